/*
 * Estimates, from the shared Accueil.mainApp.Cache, how many players of each faction were seen,
 * how many deaths each side caused and how much damage each side dealt. The static GetPvPResult
 * walks the cached players once and fills a PvPResult. When the form is first shown, it calls that
 * method, writes the numbers into the labels, and warns if the user's own race or one whole side
 * is missing. Labels are translated in the constructor. The copy button takes its text from the
 * cache, not from the computed result.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class PvP_RvR : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox img_elyos;
        private PictureBox img_asmos;
        private Label lab_elyos;
        private Label lab_asmos;
        /// <summary>
        /// Read-only, borderless RichTextBox used as a multi-line label for the translated
        /// description.
        /// </summary>
        private RichTextBox lab_pvpDesc;
        private Label lab_NbPersonne2;
        private Label lab_NbPersonne;
        private Label lab_nb_asmos;
        private Label lab_nb_elyos;
        private Label lab_nbEnemiTués;
        private Label lab_nbEnemiTués2;
        private Label lab_totalDamage;
        private Label lab_totalDamage2;
        private Label lab_kill_elyos;
        private Label lab_kill_asmos;
        private Label lab_degats_elyos;
        private Label lab_degats_asmos;
        private Button btn_copier;
        private Button btn_fermer;

        public PvP_RvR()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into the labels that
            // InitializeComponent creates.
            UpdateLanguageGUI();
        }

        private void PvP_RvR_Shown(object sender, EventArgs e)
        {
            PvPResult myResult = GetPvPResult();
            // When the race was only assumed to be Elyséen, the top row holds the user's own
            // faction and the bottom row the opposite one. The headers are renamed to say so
            // instead of naming races.
            if (!myResult.RaceConnue)
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_RaceCannotBeDetected), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lab_elyos.Text = Language.GetTrad(Language.IDS_FactionMine);
                lab_asmos.Text = Language.GetTrad(Language.IDS_FactionTheir);
            }

            lab_nb_elyos.Text = myResult.NombreElyos.ToString();
            lab_nb_asmos.Text = myResult.NombreAsmos.ToString();
            lab_kill_elyos.Text = myResult.NombreKillElyos.ToString();
            lab_kill_asmos.Text = myResult.NombreKillAsmos.ToString();
            // Damage totals are long values passed to the formatter as strings, while counts are
            // shown raw.
            lab_degats_elyos.Text = FormatResultat.GetFormattedNumber(myResult.TotalDégâtsElyos.ToString());
            lab_degats_asmos.Text = FormatResultat.GetFormattedNumber(myResult.TotalDégâtsAsmos.ToString());

            // The numbers stay displayed; the message only reports that one side counted zero
            // players.
            if (myResult.NombreElyos == 0 || myResult.NombreAsmos == 0)
                MessageBox.Show(Language.GetTrad(Language.IDS_PvPNotDetected), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void UpdateLanguageGUI()
        {
            lab_pvpDesc.Text = Language.GetTrad(Language.IDS_EstimationPvP);
            lab_elyos.Text = Language.GetTrad(Language.IDS_Elyos);
            lab_asmos.Text = Language.GetTrad(Language.IDS_Asmodian);
            lab_NbPersonne.Text = Language.GetTrad(Language.IDS_NbPersonnePrésentes);
            lab_nbEnemiTués.Text = Language.GetTrad(Language.IDS_NbEnnemisTués);
            lab_totalDamage.Text = Language.GetTrad(Language.IDS_TotalDégâtsEnnemis);
            lab_NbPersonne2.Text = Language.GetTrad(Language.IDS_NbPersonnePrésentes);
            lab_nbEnemiTués2.Text = Language.GetTrad(Language.IDS_NbEnnemisTués);
            lab_totalDamage2.Text = Language.GetTrad(Language.IDS_TotalDégâtsEnnemis);
            btn_copier.Text = Language.GetTrad(Language.IDS_CopyInClipboard);
            btn_fermer.Text = Language.GetTrad(Language.IDS_Close);
        }

        /// <summary>
        /// Returns per-side player counts, deaths caused and damage dealt. Every player with a
        /// known guessed faction goes to exactly one side, chosen by combining that faction with
        /// the user's race.
        /// </summary>
        public static PvPResult GetPvPResult()
        {
            PvPResult myResult = new PvPResult();

            // connaître sa race
            Race myRace = Accueil.mainApp.Cache.StartEvaluateFaction();
            // Race resolution order: cache evaluation first, then Accueil.RaceDéfaut, then Elyséen
            // as an assumption.
            if (myRace == Race.Inconnue)
            {
                if (Accueil.RaceDéfaut != Race.Inconnue)
                {
                    myRace = Accueil.RaceDéfaut;
                }
                else
                {
                    // With Elyséen assumed, own-faction players land in the Elyos totals.
                    // RaceConnue=false tells the caller to relabel the two rows.
                    myRace = Race.Elyséen;
                    myResult.RaceConnue = false;
                }
            }

            // compter les morts
            ArrayList LstPersoElyos = new ArrayList();
            ArrayList LstPersoAsmos = new ArrayList();
            int NombreKillElyos = 0;
            int NombreKillAsmos = 0;
            long TotalDégâtsElyos = 0;
            long TotalDégâtsAsmos = 0;
            foreach (Joueur joueur in Accueil.mainApp.Cache.Joueurs)
            {
                Faction faction = joueur.GetGuessFaction();
                // Players whose faction cannot be guessed add nothing to any count, kill or damage
                // total.
                if (faction == Faction.Inconnue)
                    continue;

                int mortsCount = 0;

                // The size of MortsMeurtrier is added to the kill total of this player's side.
                mortsCount = joueur.MortsMeurtrier.Count;

                // Example: with myRace Asmodien, a FactionOpposée player gives isElyos true, while
                // a MaFaction player goes to the Asmos side.
                bool isElyos = (faction == Faction.MaFaction && myRace == Race.Elyséen)
                    || (faction == Faction.FactionOpposée && myRace == Race.Asmodien);
                if (isElyos)
                {
                    LstPersoElyos.Add(joueur.Pseudo);
                    NombreKillElyos += mortsCount;
                }
                else
                {
                    LstPersoAsmos.Add(joueur.Pseudo);
                    NombreKillAsmos += mortsCount;
                }

                foreach (Joueur cible in joueur.CiblesDégâts)
                {
                    // Each target is looked up by Pseudo in the cache and skipped if absent or of
                    // unknown faction. The target's faction is not compared with the attacker's.
                    // The added amount is read from the cible entry with no filter and credited to
                    // the attacker's side.
                    Joueur j_cible = Accueil.mainApp.Cache.GetJoueur(cible.Pseudo);
                    if (j_cible != null)
                    {
                        if (j_cible.GetGuessFaction() != Faction.Inconnue)
                        {
                            if (isElyos)
                                TotalDégâtsElyos += cible.GetTotalDamageSubis(CacheFilter.NoFilter);
                            else
                                TotalDégâtsAsmos += cible.GetTotalDamageSubis(CacheFilter.NoFilter);
                        }
                    }
                }
            }

            // Player counts are list sizes, so each kept Joueur entry counts once.
            myResult.NombreElyos = LstPersoElyos.Count;
            myResult.NombreAsmos = LstPersoAsmos.Count;
            myResult.NombreKillElyos = NombreKillElyos;
            myResult.NombreKillAsmos = NombreKillAsmos;
            myResult.TotalDégâtsElyos = TotalDégâtsElyos;
            myResult.TotalDégâtsAsmos = TotalDégâtsAsmos;
            return myResult;
        }

        private void btn_fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_copier_Click(object sender, EventArgs e)
        {
            string result = Accueil.mainApp.Cache.GetCurrentResultPvP();
            // Clipboard.SetText throws on an empty string, so an empty result copies nothing.
            if (result.Length > 0) {
                Clipboard.SetText(result);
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
            this.img_asmos = new System.Windows.Forms.PictureBox();
            this.img_elyos = new System.Windows.Forms.PictureBox();
            this.lab_elyos = new System.Windows.Forms.Label();
            this.lab_asmos = new System.Windows.Forms.Label();
            this.lab_pvpDesc = new System.Windows.Forms.RichTextBox();
            this.lab_NbPersonne2 = new System.Windows.Forms.Label();
            this.lab_NbPersonne = new System.Windows.Forms.Label();
            this.lab_nb_asmos = new System.Windows.Forms.Label();
            this.lab_nb_elyos = new System.Windows.Forms.Label();
            this.lab_nbEnemiTués = new System.Windows.Forms.Label();
            this.lab_nbEnemiTués2 = new System.Windows.Forms.Label();
            this.lab_totalDamage = new System.Windows.Forms.Label();
            this.lab_totalDamage2 = new System.Windows.Forms.Label();
            this.lab_kill_elyos = new System.Windows.Forms.Label();
            this.lab_kill_asmos = new System.Windows.Forms.Label();
            this.lab_degats_elyos = new System.Windows.Forms.Label();
            this.lab_degats_asmos = new System.Windows.Forms.Label();
            this.btn_copier = new System.Windows.Forms.Button();
            this.btn_fermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.img_asmos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_elyos)).BeginInit();
            this.SuspendLayout();
            // 
            // img_asmos
            // 
            this.img_asmos.BackgroundImage = global::UltraAlraniaMeter.Properties.Resources.Asmo;
            this.img_asmos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.img_asmos.Location = new System.Drawing.Point(12, 218);
            this.img_asmos.Name = "img_asmos";
            this.img_asmos.Size = new System.Drawing.Size(145, 164);
            this.img_asmos.TabIndex = 1;
            this.img_asmos.TabStop = false;
            // 
            // img_elyos
            // 
            this.img_elyos.BackgroundImage = global::UltraAlraniaMeter.Properties.Resources.Ely;
            this.img_elyos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.img_elyos.Location = new System.Drawing.Point(12, 61);
            this.img_elyos.Name = "img_elyos";
            this.img_elyos.Size = new System.Drawing.Size(145, 151);
            this.img_elyos.TabIndex = 0;
            this.img_elyos.TabStop = false;
            // 
            // lab_elyos
            // 
            this.lab_elyos.AutoSize = true;
            this.lab_elyos.Location = new System.Drawing.Point(58, 184);
            this.lab_elyos.Name = "lab_elyos";
            this.lab_elyos.Size = new System.Drawing.Size(64, 16);
            this.lab_elyos.TabIndex = 2;
            this.lab_elyos.Text = "Elyséens";
            // 
            // lab_asmos
            // 
            this.lab_asmos.AutoSize = true;
            this.lab_asmos.Location = new System.Drawing.Point(46, 385);
            this.lab_asmos.Name = "lab_asmos";
            this.lab_asmos.Size = new System.Drawing.Size(76, 16);
            this.lab_asmos.TabIndex = 3;
            this.lab_asmos.Text = "Asmodiens";
            // 
            // lab_pvpDesc
            // 
            this.lab_pvpDesc.BackColor = System.Drawing.Color.Lavender;
            this.lab_pvpDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lab_pvpDesc.Location = new System.Drawing.Point(12, 12);
            this.lab_pvpDesc.Name = "lab_pvpDesc";
            this.lab_pvpDesc.ReadOnly = true;
            this.lab_pvpDesc.Size = new System.Drawing.Size(568, 43);
            this.lab_pvpDesc.TabIndex = 6;
            this.lab_pvpDesc.Text = "Estimation des forces en présence pendant la période de log.\nRappel : les chiffres" +
                " présentés correspondent aux événements qui ont eu lieu autour de vous. ";
            // 
            // lab_NbPersonne2
            // 
            this.lab_NbPersonne2.AutoSize = true;
            this.lab_NbPersonne2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_NbPersonne2.Location = new System.Drawing.Point(177, 234);
            this.lab_NbPersonne2.Name = "lab_NbPersonne2";
            this.lab_NbPersonne2.Size = new System.Drawing.Size(280, 20);
            this.lab_NbPersonne2.TabIndex = 7;
            this.lab_NbPersonne2.Text = "Nombre de personnes présentes :";
            // 
            // lab_NbPersonne
            // 
            this.lab_NbPersonne.AutoSize = true;
            this.lab_NbPersonne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_NbPersonne.Location = new System.Drawing.Point(177, 61);
            this.lab_NbPersonne.Name = "lab_NbPersonne";
            this.lab_NbPersonne.Size = new System.Drawing.Size(280, 20);
            this.lab_NbPersonne.TabIndex = 8;
            this.lab_NbPersonne.Text = "Nombre de personnes présentes :";
            // 
            // lab_nb_asmos
            // 
            this.lab_nb_asmos.AutoSize = true;
            this.lab_nb_asmos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_nb_asmos.Location = new System.Drawing.Point(283, 265);
            this.lab_nb_asmos.Name = "lab_nb_asmos";
            this.lab_nb_asmos.Size = new System.Drawing.Size(19, 20);
            this.lab_nb_asmos.TabIndex = 9;
            this.lab_nb_asmos.Text = "0";
            // 
            // lab_nb_elyos
            // 
            this.lab_nb_elyos.AutoSize = true;
            this.lab_nb_elyos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_nb_elyos.Location = new System.Drawing.Point(283, 90);
            this.lab_nb_elyos.Name = "lab_nb_elyos";
            this.lab_nb_elyos.Size = new System.Drawing.Size(19, 20);
            this.lab_nb_elyos.TabIndex = 10;
            this.lab_nb_elyos.Text = "0";
            // 
            // lab_nbEnemiTués
            // 
            this.lab_nbEnemiTués.AutoSize = true;
            this.lab_nbEnemiTués.Location = new System.Drawing.Point(181, 136);
            this.lab_nbEnemiTués.Name = "lab_nbEnemiTués";
            this.lab_nbEnemiTués.Size = new System.Drawing.Size(156, 16);
            this.lab_nbEnemiTués.TabIndex = 11;
            this.lab_nbEnemiTués.Text = "Nombre d\'ennemis tués :";
            // 
            // lab_nbEnemiTués2
            // 
            this.lab_nbEnemiTués2.AutoSize = true;
            this.lab_nbEnemiTués2.Location = new System.Drawing.Point(178, 312);
            this.lab_nbEnemiTués2.Name = "lab_nbEnemiTués2";
            this.lab_nbEnemiTués2.Size = new System.Drawing.Size(156, 16);
            this.lab_nbEnemiTués2.TabIndex = 12;
            this.lab_nbEnemiTués2.Text = "Nombre d\'ennemis tués :";
            // 
            // lab_totalDamage
            // 
            this.lab_totalDamage.AutoSize = true;
            this.lab_totalDamage.Location = new System.Drawing.Point(181, 162);
            this.lab_totalDamage.Name = "lab_totalDamage";
            this.lab_totalDamage.Size = new System.Drawing.Size(165, 16);
            this.lab_totalDamage.TabIndex = 13;
            this.lab_totalDamage.Text = "Total dégâts sur ennemis :";
            // 
            // lab_totalDamage2
            // 
            this.lab_totalDamage2.AutoSize = true;
            this.lab_totalDamage2.Location = new System.Drawing.Point(178, 340);
            this.lab_totalDamage2.Name = "lab_totalDamage2";
            this.lab_totalDamage2.Size = new System.Drawing.Size(165, 16);
            this.lab_totalDamage2.TabIndex = 14;
            this.lab_totalDamage2.Text = "Total dégâts sur ennemis :";
            // 
            // lab_kill_elyos
            // 
            this.lab_kill_elyos.AutoSize = true;
            this.lab_kill_elyos.Location = new System.Drawing.Point(343, 136);
            this.lab_kill_elyos.Name = "lab_kill_elyos";
            this.lab_kill_elyos.Size = new System.Drawing.Size(15, 16);
            this.lab_kill_elyos.TabIndex = 15;
            this.lab_kill_elyos.Text = "0";
            // 
            // lab_kill_asmos
            // 
            this.lab_kill_asmos.AutoSize = true;
            this.lab_kill_asmos.Location = new System.Drawing.Point(343, 312);
            this.lab_kill_asmos.Name = "lab_kill_asmos";
            this.lab_kill_asmos.Size = new System.Drawing.Size(15, 16);
            this.lab_kill_asmos.TabIndex = 16;
            this.lab_kill_asmos.Text = "0";
            // 
            // lab_degats_elyos
            // 
            this.lab_degats_elyos.AutoSize = true;
            this.lab_degats_elyos.Location = new System.Drawing.Point(343, 162);
            this.lab_degats_elyos.Name = "lab_degats_elyos";
            this.lab_degats_elyos.Size = new System.Drawing.Size(15, 16);
            this.lab_degats_elyos.TabIndex = 17;
            this.lab_degats_elyos.Text = "0";
            // 
            // lab_degats_asmos
            // 
            this.lab_degats_asmos.AutoSize = true;
            this.lab_degats_asmos.Location = new System.Drawing.Point(343, 340);
            this.lab_degats_asmos.Name = "lab_degats_asmos";
            this.lab_degats_asmos.Size = new System.Drawing.Size(15, 16);
            this.lab_degats_asmos.TabIndex = 18;
            this.lab_degats_asmos.Text = "0";
            // 
            // btn_copier
            // 
            this.btn_copier.Location = new System.Drawing.Point(177, 416);
            this.btn_copier.Name = "btn_copier";
            this.btn_copier.Size = new System.Drawing.Size(283, 32);
            this.btn_copier.TabIndex = 19;
            this.btn_copier.Text = "Copier le résultat dans le presse-papier";
            this.btn_copier.UseVisualStyleBackColor = true;
            this.btn_copier.Click += new System.EventHandler(this.btn_copier_Click);
            // 
            // btn_fermer
            // 
            this.btn_fermer.Location = new System.Drawing.Point(466, 416);
            this.btn_fermer.Name = "btn_fermer";
            this.btn_fermer.Size = new System.Drawing.Size(98, 32);
            this.btn_fermer.TabIndex = 20;
            this.btn_fermer.Text = "Fermer";
            this.btn_fermer.UseVisualStyleBackColor = true;
            this.btn_fermer.Click += new System.EventHandler(this.btn_fermer_Click);
            // 
            // PvP_RvR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(576, 460);
            this.ControlBox = false;
            this.Controls.Add(this.btn_fermer);
            this.Controls.Add(this.btn_copier);
            this.Controls.Add(this.lab_degats_asmos);
            this.Controls.Add(this.lab_degats_elyos);
            this.Controls.Add(this.lab_kill_asmos);
            this.Controls.Add(this.lab_kill_elyos);
            this.Controls.Add(this.lab_totalDamage2);
            this.Controls.Add(this.lab_totalDamage);
            this.Controls.Add(this.lab_nbEnemiTués2);
            this.Controls.Add(this.lab_nbEnemiTués);
            this.Controls.Add(this.lab_nb_elyos);
            this.Controls.Add(this.lab_nb_asmos);
            this.Controls.Add(this.lab_NbPersonne);
            this.Controls.Add(this.lab_NbPersonne2);
            this.Controls.Add(this.lab_pvpDesc);
            this.Controls.Add(this.lab_asmos);
            this.Controls.Add(this.lab_elyos);
            this.Controls.Add(this.img_asmos);
            this.Controls.Add(this.img_elyos);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PvP_RvR";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PvP / RvR / Estimation des forces en présence";
            this.Shown += new System.EventHandler(this.PvP_RvR_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.img_asmos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_elyos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

    /// <summary>
    /// Plain holder filled by GetPvPResult and read by PvP_RvR_Shown.
    /// </summary>
    public class PvPResult
    {
        public bool RaceConnue;
        public int NombreElyos;
        public int NombreAsmos;
        public int NombreKillElyos;
        public int NombreKillAsmos;
        /// <summary>
        /// Damage sums are long because they add up every target's total damage taken.
        /// </summary>
        public long TotalDégâtsElyos;
        public long TotalDégâtsAsmos;

        public PvPResult()
        {
            NombreElyos = 0;
            NombreAsmos = 0;
            NombreKillElyos = 0;
            NombreKillAsmos = 0;
            TotalDégâtsElyos = 0;
            TotalDégâtsAsmos = 0;
            // Starts true; GetPvPResult clears it only when no race could be determined.
            RaceConnue = true;
        }
    }
}
