namespace UltraAlraniaMeter
{
    partial class Comparaison
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lst_comparaison = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joueur1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Différence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Joueur2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab_joueur_classe = new System.Windows.Forms.Label();
            this.pic_joueur_classe = new System.Windows.Forms.PictureBox();
            this.lab_pseudos = new System.Windows.Forms.Label();
            this.context_dataview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_context_dataview = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lst_comparaison)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_joueur_classe)).BeginInit();
            this.context_dataview.SuspendLayout();
            this.SuspendLayout();
            // 
            // lst_comparaison
            // 
            this.lst_comparaison.AllowUserToAddRows = false;
            this.lst_comparaison.AllowUserToDeleteRows = false;
            this.lst_comparaison.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_comparaison.BackgroundColor = System.Drawing.Color.Lavender;
            this.lst_comparaison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lst_comparaison.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Joueur1,
            this.Différence,
            this.Column4,
            this.Column2,
            this.Column3,
            this.Joueur2,
            this.Column1});
            this.lst_comparaison.ContextMenuStrip = this.context_dataview;
            this.lst_comparaison.Location = new System.Drawing.Point(12, 55);
            this.lst_comparaison.Name = "lst_comparaison";
            this.lst_comparaison.ReadOnly = true;
            this.lst_comparaison.Size = new System.Drawing.Size(1062, 454);
            this.lst_comparaison.TabIndex = 0;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Joueur";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Joueur1
            // 
            this.Joueur1.HeaderText = "Moyenne";
            this.Joueur1.Name = "Joueur1";
            this.Joueur1.ReadOnly = true;
            this.Joueur1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Différence
            // 
            this.Différence.HeaderText = "Nombre";
            this.Différence.Name = "Différence";
            this.Différence.ReadOnly = true;
            this.Différence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Différence.Width = 60;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "% Cr.";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Moyenne non crit.";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Moyenne Crit.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Joueur2
            // 
            this.Joueur2.HeaderText = "Min.";
            this.Joueur2.Name = "Joueur2";
            this.Joueur2.ReadOnly = true;
            this.Joueur2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Max.";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lab_joueur_classe
            // 
            this.lab_joueur_classe.AutoSize = true;
            this.lab_joueur_classe.Location = new System.Drawing.Point(56, 21);
            this.lab_joueur_classe.Name = "lab_joueur_classe";
            this.lab_joueur_classe.Size = new System.Drawing.Size(0, 16);
            this.lab_joueur_classe.TabIndex = 26;
            // 
            // pic_joueur_classe
            // 
            this.pic_joueur_classe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_joueur_classe.Location = new System.Drawing.Point(12, 9);
            this.pic_joueur_classe.Name = "pic_joueur_classe";
            this.pic_joueur_classe.Size = new System.Drawing.Size(40, 40);
            this.pic_joueur_classe.TabIndex = 25;
            this.pic_joueur_classe.TabStop = false;
            // 
            // lab_pseudos
            // 
            this.lab_pseudos.AutoSize = true;
            this.lab_pseudos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_pseudos.Location = new System.Drawing.Point(293, 11);
            this.lab_pseudos.Name = "lab_pseudos";
            this.lab_pseudos.Size = new System.Drawing.Size(92, 29);
            this.lab_pseudos.TabIndex = 27;
            this.lab_pseudos.Text = "Pseudo";
            // 
            // context_dataview
            // 
            this.context_dataview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_context_dataview});
            this.context_dataview.Name = "context_dataview";
            this.context_dataview.Size = new System.Drawing.Size(154, 26);
            // 
            // menu_context_dataview
            // 
            this.menu_context_dataview.Image = global::UltraAlraniaMeter.Properties.Resources.export;
            this.menu_context_dataview.Name = "menu_context_dataview";
            this.menu_context_dataview.Size = new System.Drawing.Size(153, 22);
            this.menu_context_dataview.Text = "Exporter la liste";
            this.menu_context_dataview.Click += new System.EventHandler(this.menu_context_dataview_Click);
            // 
            // Comparaison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1086, 531);
            this.Controls.Add(this.lab_pseudos);
            this.Controls.Add(this.lab_joueur_classe);
            this.Controls.Add(this.pic_joueur_classe);
            this.Controls.Add(this.lst_comparaison);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Comparaison";
            this.Text = "Comparaison de 2 joueurs";
            this.Shown += new System.EventHandler(this.Comparaison_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lst_comparaison)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_joueur_classe)).EndInit();
            this.context_dataview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView lst_comparaison;
        private System.Windows.Forms.Label lab_joueur_classe;
        private System.Windows.Forms.PictureBox pic_joueur_classe;
        private System.Windows.Forms.Label lab_pseudos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joueur1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Différence;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Joueur2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.ContextMenuStrip context_dataview;
        private System.Windows.Forms.ToolStripMenuItem menu_context_dataview;
    }
}
