/*
 * Text prompt dialog: a caller sets Title, QuestionTxt and DefaultRéponse, shows the form, then
 * reads DialogResult and Réponse. On Shown, non-empty values replace the designer's title,
 * question text and empty answer box, and focus moves to the answer box. Validating by button or
 * Enter stores the typed text in Réponse with DialogResult.OK. Cancelling sets DialogResult.Cancel
 * and leaves Réponse as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class Question : Form
    {
        private string m_sTitle;
        private string m_sQuestion;
        private string m_sDefaultRéponse;
        /// <summary>
        /// Holds "" or a caller-set value until validation copies the answer box into it.
        /// </summary>
        private string m_sRéponse;
        private System.ComponentModel.IContainer components;
        private RichTextBox txt_question;
        private TextBox txt_réponse;
        private Button btn_valider;
        private Button btn_annuler;

        public Question()
        {
            InitializeComponent();

            // Empty defaults let Question_Shown keep the designer texts. The properties accept
            // null, but Shown reads Length, so values set on them must be non-null.
            m_sTitle = "";
            m_sQuestion = "";
            m_sDefaultRéponse = "";
            m_sRéponse = "";

            UpdateLanguageGUI();
        }

        /// <summary>
        /// Values are applied here only, so properties changed after the form is shown do not reach
        /// the controls.
        /// </summary>
        private void Question_Shown(object sender, EventArgs e)
        {
            if (m_sTitle.Length > 0)
                this.Text = m_sTitle;

            if (m_sQuestion.Length > 0)
                txt_question.Text = m_sQuestion;

            if (m_sDefaultRéponse.Length > 0)
                txt_réponse.Text = m_sDefaultRéponse;

            txt_réponse.Focus();
        }

        public void UpdateLanguageGUI()
        {
            btn_valider.Text = Language.GetTrad(Language.IDS_Valider);
            btn_annuler.Text = Language.GetTrad(Language.IDS_Annuler);
        }

        public string Title
        {
            get
            {
                return m_sTitle;
            }
            set
            {
                m_sTitle = value;
            }
        }

        public string QuestionTxt
        {
            get
            {
                return m_sQuestion;
            }
            set
            {
                m_sQuestion = value;
            }
        }

        public string DefaultRéponse
        {
            get
            {
                return m_sDefaultRéponse;
            }
            set
            {
                m_sDefaultRéponse = value;
            }
        }

        public string Réponse
        {
            get
            {
                return m_sRéponse;
            }
            set
            {
                m_sRéponse = value;
            }
        }

        private void btn_valider_Click(object sender, EventArgs e)
        {
            // The answer is stored before DialogResult is set, so a caller reading Réponse after
            // OK sees the typed text.
            m_sRéponse = txt_réponse.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_annuler_Click(object sender, EventArgs e)
        {
            // Réponse is left untouched, so a caller must check DialogResult before trusting it.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txt_réponse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the validate path; the handler ignores its sender and args, so
                // nulls are passed.
                btn_valider_Click(null, null);
            }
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_question = new System.Windows.Forms.RichTextBox();
            this.txt_réponse = new System.Windows.Forms.TextBox();
            this.btn_valider = new System.Windows.Forms.Button();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_question
            // 
            this.txt_question.BackColor = System.Drawing.Color.Lavender;
            this.txt_question.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_question.Cursor = System.Windows.Forms.Cursors.Default;
            this.txt_question.Location = new System.Drawing.Point(12, 12);
            this.txt_question.Name = "txt_question";
            this.txt_question.ReadOnly = true;
            this.txt_question.Size = new System.Drawing.Size(287, 45);
            this.txt_question.TabIndex = 0;
            this.txt_question.Text = "Veuillez répondre à la question :";
            // 
            // txt_réponse
            // 
            this.txt_réponse.Location = new System.Drawing.Point(62, 60);
            this.txt_réponse.Name = "txt_réponse";
            this.txt_réponse.Size = new System.Drawing.Size(167, 22);
            this.txt_réponse.TabIndex = 1;
            this.txt_réponse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_réponse_KeyDown);
            // 
            // btn_valider
            // 
            this.btn_valider.Location = new System.Drawing.Point(12, 92);
            this.btn_valider.Name = "btn_valider";
            this.btn_valider.Size = new System.Drawing.Size(84, 30);
            this.btn_valider.TabIndex = 2;
            this.btn_valider.Text = "Valider";
            this.btn_valider.UseVisualStyleBackColor = true;
            this.btn_valider.Click += new System.EventHandler(this.btn_valider_Click);
            // 
            // btn_annuler
            // 
            this.btn_annuler.Location = new System.Drawing.Point(202, 91);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(84, 30);
            this.btn_annuler.TabIndex = 3;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new System.EventHandler(this.btn_annuler_Click);
            // 
            // Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(302, 134);
            this.ControlBox = false;
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_valider);
            this.Controls.Add(this.txt_réponse);
            this.Controls.Add(this.txt_question);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Question";
            this.Text = "Question";
            this.Shown += new System.EventHandler(this.Question_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
