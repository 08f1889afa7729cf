/*
 * Shows the given choices in a checkable list, pre-checking those already in the checked list. On
 * Valider it rewrites that same list object in place with the ticked items and ends with
 * DialogResult.OK. Annuler leaves the list untouched and ends with Cancel, so the caller reads the
 * result from the list it passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Liste de choix a cocher. Sur OK, la liste des cochés est remplacée par les choix cochés ;
    /// sur Annuler, elle reste telle quelle.
    /// </summary>
    public class CheckList : Form
    {
        private List<object> m_arChoix;
        /// <summary>
        /// Holds the caller's list itself, not a copy, which is why clearing and refilling it in
        /// btn_valider_Click reaches the caller.
        /// </summary>
        private List<object> m_arCoches;
        private System.ComponentModel.IContainer components;
        private ExtendedCheckListBox lst_choix;
        private Button btn_valider;
        private Button btn_annuler;

        /// <summary>
        /// Constructeur de la forme
        /// </summary>
        /// <param name="_sTitle">Titre de la fenetre</param>
        /// <param name="_arChoix">Choix proposés</param>
        /// <param name="_arCoches">Choix cochés, remplis sur OK</param>
        public CheckList(string _sTitle, ref List<object> _arChoix, ref List<object> _arCoches)
        {
            // Must run first, because lst_choix and both buttons are null until the designer code
            // creates them.
            InitializeComponent();
            m_arChoix = _arChoix;
            m_arCoches = _arCoches;
            this.Text = _sTitle;
            foreach (object choix in m_arChoix)
            {
                // A choice starts checked when the checked list contains it by Equals, so an equal
                // but different object also counts.
                lst_choix.Items.Add(choix, m_arCoches.Contains(choix));
            }
            // Replaces the designer's fixed "Valider" and "Annuler" labels with the current
            // language's texts.
            UpdateLanguageGUI();
        }

        public void UpdateLanguageGUI()
        {
            btn_valider.Text = Language.GetTrad(Language.IDS_Valider);
            btn_annuler.Text = Language.GetTrad(Language.IDS_Annuler);
        }

        private void btn_valider_Click(object sender, EventArgs e)
        {
            // Clearing before refilling drops unticked items and any entry not among the choices,
            // and keeps the list box order.
            m_arCoches.Clear();
            foreach (object choix in lst_choix.CheckedItems)
            {
                m_arCoches.Add(choix);
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_annuler_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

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
            this.lst_choix = new ExtendedCheckListBox();
            this.btn_valider = new Button();
            this.btn_annuler = new Button();
            this.SuspendLayout();
            // 
            // lst_choix
            // 
            this.lst_choix.CheckOnClick = true;
            this.lst_choix.FormattingEnabled = true;
            this.lst_choix.Location = new System.Drawing.Point(12, 12);
            this.lst_choix.Name = "lst_choix";
            this.lst_choix.Size = new System.Drawing.Size(260, 214);
            this.lst_choix.TabIndex = 0;
            // 
            // btn_valider
            // 
            this.btn_valider.Location = new System.Drawing.Point(116, 236);
            this.btn_valider.Name = "btn_valider";
            this.btn_valider.Size = new System.Drawing.Size(75, 25);
            this.btn_valider.TabIndex = 1;
            this.btn_valider.Text = "Valider";
            this.btn_valider.UseVisualStyleBackColor = true;
            this.btn_valider.Click += new EventHandler(this.btn_valider_Click);
            // 
            // btn_annuler
            // 
            this.btn_annuler.Location = new System.Drawing.Point(197, 236);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(75, 25);
            this.btn_annuler.TabIndex = 2;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new EventHandler(this.btn_annuler_Click);
            // 
            // CheckList
            // 
            this.AcceptButton = this.btn_valider;
            this.CancelButton = this.btn_annuler;
            this.ClientSize = new System.Drawing.Size(284, 271);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_valider);
            this.Controls.Add(this.lst_choix);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CheckList";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
