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
            this.col_pseudo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_moyenne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_critique = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_moyenne_noncrit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_moyenne_crit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_max = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.col_pseudo,
            this.col_moyenne,
            this.col_nombre,
            this.col_critique,
            this.col_moyenne_noncrit,
            this.col_moyenne_crit,
            this.col_min,
            this.col_max});
            this.lst_comparaison.ContextMenuStrip = this.context_dataview;
            this.lst_comparaison.Location = new System.Drawing.Point(12, 55);
            this.lst_comparaison.Name = "lst_comparaison";
            this.lst_comparaison.ReadOnly = true;
            this.lst_comparaison.Size = new System.Drawing.Size(1062, 454);
            this.lst_comparaison.TabIndex = 0;
            // 
            // col_pseudo
            // 
            this.col_pseudo.HeaderText = "Joueur";
            this.col_pseudo.Name = "col_pseudo";
            this.col_pseudo.ReadOnly = true;
            this.col_pseudo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_moyenne
            // 
            this.col_moyenne.HeaderText = "Moyenne";
            this.col_moyenne.Name = "col_moyenne";
            this.col_moyenne.ReadOnly = true;
            this.col_moyenne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_nombre
            // 
            this.col_nombre.HeaderText = "Nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.ReadOnly = true;
            this.col_nombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_nombre.Width = 60;
            // 
            // col_critique
            // 
            this.col_critique.HeaderText = "% Cr.";
            this.col_critique.Name = "col_critique";
            this.col_critique.ReadOnly = true;
            this.col_critique.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_critique.Width = 60;
            // 
            // col_moyenne_noncrit
            // 
            this.col_moyenne_noncrit.HeaderText = "Moyenne non crit.";
            this.col_moyenne_noncrit.Name = "col_moyenne_noncrit";
            this.col_moyenne_noncrit.ReadOnly = true;
            this.col_moyenne_noncrit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_moyenne_crit
            // 
            this.col_moyenne_crit.HeaderText = "Moyenne Crit.";
            this.col_moyenne_crit.Name = "col_moyenne_crit";
            this.col_moyenne_crit.ReadOnly = true;
            this.col_moyenne_crit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_min
            // 
            this.col_min.HeaderText = "Min.";
            this.col_min.Name = "col_min";
            this.col_min.ReadOnly = true;
            this.col_min.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_max
            // 
            this.col_max.HeaderText = "Max.";
            this.col_max.Name = "col_max";
            this.col_max.ReadOnly = true;
            this.col_max.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn col_pseudo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_moyenne;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_critique;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_moyenne_noncrit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_moyenne_crit;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_min;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_max;
        private System.Windows.Forms.ContextMenuStrip context_dataview;
        private System.Windows.Forms.ToolStripMenuItem menu_context_dataview;
    }
}
