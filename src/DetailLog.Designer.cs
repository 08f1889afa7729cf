namespace UltraAlraniaMeter
{
    partial class DetailLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailLog));
            this.lst_events = new System.Windows.Forms.ListBox();
            this.btn_save_as = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_events
            // 
            this.lst_events.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_events.FormattingEnabled = true;
            this.lst_events.ItemHeight = 16;
            this.lst_events.Location = new System.Drawing.Point(12, 28);
            this.lst_events.Name = "lst_events";
            this.lst_events.Size = new System.Drawing.Size(1105, 452);
            this.lst_events.TabIndex = 0;
            // 
            // btn_save_as
            // 
            this.btn_save_as.Location = new System.Drawing.Point(11, 2);
            this.btn_save_as.Name = "btn_save_as";
            this.btn_save_as.Size = new System.Drawing.Size(140, 24);
            this.btn_save_as.TabIndex = 1;
            this.btn_save_as.Text = "Enregistrer sous ...";
            this.btn_save_as.UseVisualStyleBackColor = true;
            this.btn_save_as.Click += new System.EventHandler(this.btn_save_as_Click);
            // 
            // DetailLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1129, 493);
            this.Controls.Add(this.btn_save_as);
            this.Controls.Add(this.lst_events);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DetailLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Détails du calcul";
            this.Shown += new System.EventHandler(this.DetailLog_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_events;
        private System.Windows.Forms.Button btn_save_as;
    }
}
