/*
 * A Windows Forms dialog that edits the list of player names kept in
 * Accueil.mainApp.Cache.SelfJoueurList. The list box mirrors that cache list, and selecting an
 * entry copies it into the text box and into m_currentJoueur. Whether m_currentJoueur is set
 * decides whether the Modifier button renames the selected entry or adds the typed one.
 * RefreshList rebuilds the list box from the cache and then resets the editor through the Nouveau
 * handler. Modif tells the caller, after the dialog closes, whether any add, rename or delete
 * happened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace UltraAlraniaMeter
{
	public class SelfJoueur : System.Windows.Forms.Form
	{
		public static char [] Separateur = new char [] { ';' };

		/// <summary>
		/// Name of the entry being edited; null means the text box holds a new entry rather than a
		/// rename.
		/// </summary>
		private string m_currentJoueur = null;
		/// <summary>
		/// Becomes true after any successful add, rename or delete and is never reset once the
		/// constructor has run.
		/// </summary>
		private bool m_bModif = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button bn_fermer;
		private System.Windows.Forms.Button btn_modifier;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btn_supprimer;
		private System.Windows.Forms.Button btn_nouveau;
		private System.Windows.Forms.Label lab_pseudoNom;
		private System.Windows.Forms.TextBox txt_pseudo;
		private System.Windows.Forms.ListBox lst_pseudo;

		public SelfJoueur ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_currentJoueur = null;
			m_bModif = false;
			// Needs the controls built by InitializeComponent, so it must come after it.
			RefreshList ();
			
			//Traduction
            UpdateLanguageGUI();
		}

        public void UpdateLanguageGUI()
        {
            //Traduction
            this.Text = Language.GetTrad (Language.IDS_ListeConsidérérMoi);
            lab_pseudoNom.Text = Language.GetTrad (Language.IDS_PeseudoNom);
            btn_modifier.Text = Language.GetTrad (Language.IDS_Modifier);
            btn_nouveau.Text = Language.GetTrad (Language.IDS_New);
            btn_supprimer.Text = Language.GetTrad (Language.IDS_Supprimer);
            bn_fermer.Text = Language.GetTrad(Language.IDS_Close);
        }

		public bool Modif { get { return m_bModif; } }

		public void RefreshList ()
		{
			lst_pseudo.Items.Clear ();
			foreach (string s in Accueil.mainApp.Cache.SelfJoueurList)
				lst_pseudo.Items.Add (s);
			
			// Clears m_currentJoueur and the text box so no stale selection survives the rebuild.
			btn_nouveau_Click (null, null); //Revient a l'etat initial
		}

		private void btn_nouveau_Click(object sender, System.EventArgs e)
		{
			m_currentJoueur = null;
			txt_pseudo.Text = null;
			btn_modifier.Text = Language.GetTrad (Language.IDS_Modifier); 
			txt_pseudo.Focus();
		}

		/// <summary>
		/// Renames when an entry is selected and text is present: select "Bob" and type "Rob", and
		/// "Bob" leaves the cache list while "Rob" goes to UpdateSelfJoueur. Without a selection
		/// the text is added instead. Empty text shows a message and leaves Modif unchanged.
		/// </summary>
		private void btn_modifier_Click(object sender, System.EventArgs e)
		{
			if (m_currentJoueur != null && txt_pseudo.Text.Length > 0)
			{
				Accueil.mainApp.Cache.SelfJoueurList.Remove (m_currentJoueur);
                m_currentJoueur = txt_pseudo.Text;
				Accueil.mainApp.Cache.UpdateSelfJoueur (m_currentJoueur);
				RefreshList ();
				// RefreshList has nulled m_currentJoueur, so reselecting the new name fires
				// SelectedIndexChanged, which restores it and the text box.
				int i = lst_pseudo.FindStringExact (m_currentJoueur);
				if (i >= 0)
					lst_pseudo.SelectedIndex = i;
			}
			else if (txt_pseudo.Text.Length > 0)
			{
                m_currentJoueur = txt_pseudo.Text;
				Accueil.mainApp.Cache.UpdateSelfJoueur (m_currentJoueur);
				RefreshList ();
			}	
			else
			{
				MessageBox.Show ("Saisir le nom du PJ/PNJ !", "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			m_bModif = true;

			txt_pseudo.Focus();
		}
		
		/// <summary>
		/// Removes only the list row instead of rebuilding, then saves the cache and resets the
		/// editor.
		/// </summary>
		private void btn_supprimer_Click(object sender, System.EventArgs e)
		{
			if (m_currentJoueur == null || lst_pseudo.SelectedItem == null)
				return;
            m_currentJoueur = (string)lst_pseudo.SelectedItem;
			Accueil.mainApp.Cache.SelfJoueurList.Remove (m_currentJoueur);
			Accueil.mainApp.Cache.SaveSelfJoueur ();
			
			int i = lst_pseudo.FindStringExact (m_currentJoueur);
			if (i >= 0)
				lst_pseudo.Items.RemoveAt (i);

			m_bModif = true;
			
			btn_nouveau_Click (null, null); //Revient a l'etat initial
		}

		private void bn_fermer_Click(object sender, System.EventArgs e)
		{
			Close ();
		}

		private void lst_pseudo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Cleared before the null check, so losing the selection turns the next Modifier click
			// into an add.
			m_currentJoueur = null;
			if (lst_pseudo.SelectedItem == null)
				return;

			m_currentJoueur = (string)lst_pseudo.SelectedItem;
			txt_pseudo.Text = m_currentJoueur;
			btn_modifier.Text = Language.GetTrad (Language.IDS_Modifier); 
		}

		private void txt_pseudo_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelfJoueur));
            this.bn_fermer = new System.Windows.Forms.Button();
            this.btn_modifier = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_supprimer = new System.Windows.Forms.Button();
            this.btn_nouveau = new System.Windows.Forms.Button();
            this.lab_pseudoNom = new System.Windows.Forms.Label();
            this.txt_pseudo = new System.Windows.Forms.TextBox();
            this.lst_pseudo = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bn_fermer
            // 
            this.bn_fermer.Location = new System.Drawing.Point(470, 339);
            this.bn_fermer.Name = "bn_fermer";
            this.bn_fermer.Size = new System.Drawing.Size(89, 29);
            this.bn_fermer.TabIndex = 7;
            this.bn_fermer.Text = "Fermer";
            this.bn_fermer.UseVisualStyleBackColor = true;
            this.bn_fermer.Click += new System.EventHandler(this.bn_fermer_Click);
            // 
            // btn_modifier
            // 
            this.btn_modifier.Location = new System.Drawing.Point(107, 81);
            this.btn_modifier.Name = "btn_modifier";
            this.btn_modifier.Size = new System.Drawing.Size(89, 29);
            this.btn_modifier.TabIndex = 5;
            this.btn_modifier.Text = "Modifier";
            this.btn_modifier.UseVisualStyleBackColor = true;
            this.btn_modifier.Click += new System.EventHandler(this.btn_modifier_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_modifier);
            this.groupBox1.Controls.Add(this.btn_supprimer);
            this.groupBox1.Controls.Add(this.btn_nouveau);
            this.groupBox1.Controls.Add(this.lab_pseudoNom);
            this.groupBox1.Controls.Add(this.txt_pseudo);
            this.groupBox1.Location = new System.Drawing.Point(243, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 132);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // btn_supprimer
            // 
            this.btn_supprimer.Location = new System.Drawing.Point(209, 81);
            this.btn_supprimer.Name = "btn_supprimer";
            this.btn_supprimer.Size = new System.Drawing.Size(89, 29);
            this.btn_supprimer.TabIndex = 4;
            this.btn_supprimer.Text = "Supprimer";
            this.btn_supprimer.UseVisualStyleBackColor = true;
            this.btn_supprimer.Click += new System.EventHandler(this.btn_supprimer_Click);
            // 
            // btn_nouveau
            // 
            this.btn_nouveau.Location = new System.Drawing.Point(6, 81);
            this.btn_nouveau.Name = "btn_nouveau";
            this.btn_nouveau.Size = new System.Drawing.Size(89, 29);
            this.btn_nouveau.TabIndex = 3;
            this.btn_nouveau.Text = "Nouveau";
            this.btn_nouveau.UseVisualStyleBackColor = true;
            this.btn_nouveau.Click += new System.EventHandler(this.btn_nouveau_Click);
            // 
            // lab_pseudoNom
            // 
            this.lab_pseudoNom.AutoSize = true;
            this.lab_pseudoNom.Location = new System.Drawing.Point(18, 38);
            this.lab_pseudoNom.Name = "lab_pseudoNom";
            this.lab_pseudoNom.Size = new System.Drawing.Size(94, 16);
            this.lab_pseudoNom.TabIndex = 2;
            this.lab_pseudoNom.Text = "Pseudo / Nom";
            // 
            // txt_pseudo
            // 
            this.txt_pseudo.Location = new System.Drawing.Point(136, 35);
            this.txt_pseudo.Name = "txt_pseudo";
            this.txt_pseudo.Size = new System.Drawing.Size(162, 22);
            this.txt_pseudo.TabIndex = 1;
            this.txt_pseudo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pseudo_KeyPress);
            // 
            // lst_pseudo
            // 
            this.lst_pseudo.FormattingEnabled = true;
            this.lst_pseudo.ItemHeight = 16;
            this.lst_pseudo.Location = new System.Drawing.Point(12, 12);
            this.lst_pseudo.Name = "lst_pseudo";
            this.lst_pseudo.Size = new System.Drawing.Size(225, 356);
            this.lst_pseudo.TabIndex = 8;
            this.lst_pseudo.SelectedIndexChanged += new System.EventHandler(this.lst_pseudo_SelectedIndexChanged);
            // 
            // SelfJoueur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(589, 388);
            this.Controls.Add(this.bn_fermer);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lst_pseudo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "SelfJoueur";
            this.Text = "Liste des joueurs à considérer comme étant \"Moi\"";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
