namespace UltraAlraniaMeter
{
    partial class Accueil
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
            this.menu_principal = new System.Windows.Forms.MenuStrip();
            this.menu_fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ouvrir = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_récents = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_raz_récents = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_quitter = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_recherche = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_copier = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_recherche_date = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_démarrer = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_stopper = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_reset = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_compte_rebours_start = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_compte_rebours_stop = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_config_commandes = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_options = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taux = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taux_best = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taux_normal = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taux_tigraki = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_taux_pandarung = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_vues = new System.Windows.Forms.TabControl();
            this.tab_dps = new System.Windows.Forms.TabPage();
            this.tab_subis = new System.Windows.Forms.TabPage();
            this.tab_heal = new System.Windows.Forms.TabPage();
            this.tab_morts = new System.Windows.Forms.TabPage();
            this.tab_reliques = new System.Windows.Forms.TabPage();
            this.tab_gains = new System.Windows.Forms.TabPage();
            this.lst_joueurs = new System.Windows.Forms.ListView();
            this.spl_listes = new System.Windows.Forms.Splitter();
            this.lst_competences = new System.Windows.Forms.ListView();
            this.pnl_bas = new System.Windows.Forms.Panel();
            this.btn_copier = new System.Windows.Forms.Button();
            this.lab_timer = new System.Windows.Forms.Label();
            this.menu_principal.SuspendLayout();
            this.tab_vues.SuspendLayout();
            this.pnl_bas.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_principal
            // 
            this.menu_principal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_fichier,
            this.menu_recherche,
            this.menu_options});
            this.menu_principal.Location = new System.Drawing.Point(0, 0);
            this.menu_principal.Name = "menu_principal";
            this.menu_principal.Size = new System.Drawing.Size(1054, 24);
            this.menu_principal.TabIndex = 0;
            // 
            // menu_fichier
            // 
            this.menu_fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ouvrir,
            this.menu_récents,
            this.menu_raz_récents,
            this.menu_quitter});
            this.menu_fichier.Name = "menu_fichier";
            this.menu_fichier.Text = "Fichier";
            // 
            // menu_ouvrir
            // 
            this.menu_ouvrir.Name = "menu_ouvrir";
            this.menu_ouvrir.Text = "Ouvrir un fichier log";
            this.menu_ouvrir.Click += new System.EventHandler(this.menu_ouvrir_Click);
            // 
            // menu_récents
            // 
            this.menu_récents.Name = "menu_récents";
            this.menu_récents.Text = "Fichiers récents";
            // 
            // menu_raz_récents
            // 
            this.menu_raz_récents.Name = "menu_raz_récents";
            this.menu_raz_récents.Text = "Effacer les fichiers récents";
            this.menu_raz_récents.Click += new System.EventHandler(this.menu_raz_récents_Click);
            // 
            // menu_quitter
            // 
            this.menu_quitter.Name = "menu_quitter";
            this.menu_quitter.Text = "Quitter";
            this.menu_quitter.Click += new System.EventHandler(this.menu_quitter_Click);
            // 
            // menu_recherche
            // 
            this.menu_recherche.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_démarrer,
            this.menu_stopper,
            this.menu_reset,
            this.menu_copier,
            this.menu_recherche_date,
            this.menu_compte_rebours_start,
            this.menu_compte_rebours_stop});
            this.menu_recherche.Name = "menu_recherche";
            this.menu_recherche.Text = "Recherche";
            // 
            // menu_copier
            // 
            this.menu_copier.Name = "menu_copier";
            this.menu_copier.Text = "Copier dans le presse-papier";
            this.menu_copier.Click += new System.EventHandler(this.menu_copier_Click);
            // 
            // menu_recherche_date
            // 
            this.menu_recherche_date.Name = "menu_recherche_date";
            this.menu_recherche_date.Text = "Recherche par date";
            this.menu_recherche_date.Click += new System.EventHandler(this.menu_recherche_date_Click);
            // 
            // menu_démarrer
            // 
            this.menu_démarrer.Name = "menu_démarrer";
            this.menu_démarrer.Text = "Démarrer";
            this.menu_démarrer.Click += new System.EventHandler(this.menu_démarrer_Click);
            // 
            // menu_stopper
            // 
            this.menu_stopper.Name = "menu_stopper";
            this.menu_stopper.Text = "Stopper";
            this.menu_stopper.Click += new System.EventHandler(this.menu_stopper_Click);
            // 
            // menu_reset
            // 
            this.menu_reset.Name = "menu_reset";
            this.menu_reset.Text = "Reset";
            this.menu_reset.Click += new System.EventHandler(this.menu_reset_Click);
            // 
            // menu_compte_rebours_start
            // 
            this.menu_compte_rebours_start.Name = "menu_compte_rebours_start";
            this.menu_compte_rebours_start.Text = "Démarrer compte à rebours";
            this.menu_compte_rebours_start.Click += new System.EventHandler(this.menu_compte_rebours_start_Click);
            // 
            // menu_compte_rebours_stop
            // 
            this.menu_compte_rebours_stop.Name = "menu_compte_rebours_stop";
            this.menu_compte_rebours_stop.Text = "Stopper le compte à rebours";
            this.menu_compte_rebours_stop.Click += new System.EventHandler(this.menu_compte_rebours_stop_Click);
            // 
            // menu_config_commandes
            // 
            this.menu_config_commandes.Name = "menu_config_commandes";
            this.menu_config_commandes.Text = "Configuration des commandes IG";
            this.menu_config_commandes.Click += new System.EventHandler(this.menu_config_commandes_Click);
            // 
            // menu_options
            // 
            this.menu_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_config_commandes,
            this.menu_taux});
            this.menu_options.Name = "menu_options";
            this.menu_options.Text = "Options";
            // 
            // menu_taux
            // 
            this.menu_taux.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_taux_best,
            this.menu_taux_normal,
            this.menu_taux_tigraki,
            this.menu_taux_pandarung});
            this.menu_taux.Name = "menu_taux";
            this.menu_taux.Text = "Choisir le taux";
            // 
            // menu_taux_best
            // 
            this.menu_taux_best.Name = "menu_taux_best";
            this.menu_taux_best.Tag = UltraAlraniaMeter.ReliqueTaux.Best;
            this.menu_taux_best.Click += new System.EventHandler(this.menu_taux_Click);
            // 
            // menu_taux_normal
            // 
            this.menu_taux_normal.Name = "menu_taux_normal";
            this.menu_taux_normal.Tag = UltraAlraniaMeter.ReliqueTaux.Normal;
            this.menu_taux_normal.Click += new System.EventHandler(this.menu_taux_Click);
            // 
            // menu_taux_tigraki
            // 
            this.menu_taux_tigraki.Name = "menu_taux_tigraki";
            this.menu_taux_tigraki.Tag = UltraAlraniaMeter.ReliqueTaux.Tigraki;
            this.menu_taux_tigraki.Click += new System.EventHandler(this.menu_taux_Click);
            // 
            // menu_taux_pandarung
            // 
            this.menu_taux_pandarung.Name = "menu_taux_pandarung";
            this.menu_taux_pandarung.Tag = UltraAlraniaMeter.ReliqueTaux.Pandarung;
            this.menu_taux_pandarung.Click += new System.EventHandler(this.menu_taux_Click);
            // 
            // tab_vues
            // 
            this.tab_vues.Controls.Add(this.tab_dps);
            this.tab_vues.Controls.Add(this.tab_subis);
            this.tab_vues.Controls.Add(this.tab_heal);
            this.tab_vues.Controls.Add(this.tab_morts);
            this.tab_vues.Controls.Add(this.tab_reliques);
            this.tab_vues.Controls.Add(this.tab_gains);
            this.tab_vues.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_vues.Location = new System.Drawing.Point(0, 24);
            this.tab_vues.Name = "tab_vues";
            this.tab_vues.SelectedIndex = 0;
            this.tab_vues.Size = new System.Drawing.Size(1054, 24);
            this.tab_vues.TabIndex = 1;
            this.tab_vues.SelectedIndexChanged += new System.EventHandler(this.tab_vues_SelectedIndexChanged);
            // 
            // tab_dps
            // 
            this.tab_dps.Name = "tab_dps";
            this.tab_dps.Tag = UltraAlraniaMeter.VueType.DPS;
            this.tab_dps.Text = "Dégâts infligés";
            // 
            // tab_subis
            // 
            this.tab_subis.Name = "tab_subis";
            this.tab_subis.Tag = UltraAlraniaMeter.VueType.DégâtsSubis;
            this.tab_subis.Text = "Dégâts subis";
            // 
            // tab_heal
            // 
            this.tab_heal.Name = "tab_heal";
            this.tab_heal.Tag = UltraAlraniaMeter.VueType.Heal;
            this.tab_heal.Text = "Soins";
            // 
            // tab_morts
            // 
            this.tab_morts.Name = "tab_morts";
            this.tab_morts.Tag = UltraAlraniaMeter.VueType.Morts;
            this.tab_morts.Text = "Morts";
            // 
            // tab_reliques
            // 
            this.tab_reliques.Name = "tab_reliques";
            this.tab_reliques.Tag = UltraAlraniaMeter.VueType.Reliques;
            this.tab_reliques.Text = "Reliques";
            // 
            // tab_gains
            // 
            this.tab_gains.Name = "tab_gains";
            this.tab_gains.Tag = UltraAlraniaMeter.VueType.GainsEtDés;
            this.tab_gains.Text = "Gains";
            // 
            // lst_joueurs
            // 
            this.lst_joueurs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_joueurs.FullRowSelect = true;
            this.lst_joueurs.HideSelection = false;
            this.lst_joueurs.Name = "lst_joueurs";
            this.lst_joueurs.TabIndex = 2;
            this.lst_joueurs.UseCompatibleStateImageBehavior = false;
            this.lst_joueurs.View = System.Windows.Forms.View.Details;
            this.lst_joueurs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lst_joueurs_ColumnClick);
            this.lst_joueurs.SelectedIndexChanged += new System.EventHandler(this.lst_joueurs_SelectedIndexChanged);
            // 
            // spl_listes
            // 
            this.spl_listes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spl_listes.Name = "spl_listes";
            this.spl_listes.Size = new System.Drawing.Size(1054, 4);
            // 
            // lst_competences
            // 
            this.lst_competences.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lst_competences.FullRowSelect = true;
            this.lst_competences.Name = "lst_competences";
            this.lst_competences.Size = new System.Drawing.Size(1054, 220);
            this.lst_competences.TabIndex = 3;
            this.lst_competences.UseCompatibleStateImageBehavior = false;
            this.lst_competences.View = System.Windows.Forms.View.Details;
            this.lst_competences.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lst_competences_ColumnClick);
            // 
            // pnl_bas
            // 
            this.pnl_bas.Controls.Add(this.lab_timer);
            this.pnl_bas.Controls.Add(this.btn_copier);
            this.pnl_bas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bas.Name = "pnl_bas";
            this.pnl_bas.Size = new System.Drawing.Size(1054, 36);
            // 
            // btn_copier
            // 
            this.btn_copier.Location = new System.Drawing.Point(6, 5);
            this.btn_copier.Name = "btn_copier";
            this.btn_copier.Size = new System.Drawing.Size(200, 26);
            this.btn_copier.TabIndex = 4;
            this.btn_copier.Text = "Copier";
            this.btn_copier.UseVisualStyleBackColor = true;
            this.btn_copier.Click += new System.EventHandler(this.menu_copier_Click);
            // 
            // lab_timer
            // 
            this.lab_timer.AutoSize = true;
            this.lab_timer.Location = new System.Drawing.Point(220, 11);
            this.lab_timer.Name = "lab_timer";
            this.lab_timer.Text = "";
            // 
            // Accueil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(Cache.WINDOW_NORMAL_WIDTH - 16, Cache.WINDOW_NORMAL_HEIGHT - 38);
            this.Controls.Add(this.lst_joueurs);
            this.Controls.Add(this.spl_listes);
            this.Controls.Add(this.lst_competences);
            this.Controls.Add(this.pnl_bas);
            this.Controls.Add(this.tab_vues);
            this.Controls.Add(this.menu_principal);
            this.MainMenuStrip = this.menu_principal;
            this.Name = "Accueil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Constantes.APPNAME + " v" + Constantes.VERSION;
            this.menu_principal.ResumeLayout(false);
            this.menu_principal.PerformLayout();
            this.tab_vues.ResumeLayout(false);
            this.pnl_bas.ResumeLayout(false);
            this.pnl_bas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menu_principal;
        private System.Windows.Forms.ToolStripMenuItem menu_fichier;
        private System.Windows.Forms.ToolStripMenuItem menu_ouvrir;
        private System.Windows.Forms.ToolStripMenuItem menu_récents;
        private System.Windows.Forms.ToolStripMenuItem menu_raz_récents;
        private System.Windows.Forms.ToolStripMenuItem menu_quitter;
        private System.Windows.Forms.ToolStripMenuItem menu_recherche;
        private System.Windows.Forms.ToolStripMenuItem menu_copier;
        private System.Windows.Forms.ToolStripMenuItem menu_recherche_date;
        private System.Windows.Forms.ToolStripMenuItem menu_démarrer;
        private System.Windows.Forms.ToolStripMenuItem menu_stopper;
        private System.Windows.Forms.ToolStripMenuItem menu_reset;
        private System.Windows.Forms.ToolStripMenuItem menu_compte_rebours_start;
        private System.Windows.Forms.ToolStripMenuItem menu_compte_rebours_stop;
        private System.Windows.Forms.ToolStripMenuItem menu_config_commandes;
        private System.Windows.Forms.ToolStripMenuItem menu_options;
        private System.Windows.Forms.ToolStripMenuItem menu_taux;
        private System.Windows.Forms.ToolStripMenuItem menu_taux_best;
        private System.Windows.Forms.ToolStripMenuItem menu_taux_normal;
        private System.Windows.Forms.ToolStripMenuItem menu_taux_tigraki;
        private System.Windows.Forms.ToolStripMenuItem menu_taux_pandarung;
        private System.Windows.Forms.TabControl tab_vues;
        private System.Windows.Forms.TabPage tab_dps;
        private System.Windows.Forms.TabPage tab_subis;
        private System.Windows.Forms.TabPage tab_heal;
        private System.Windows.Forms.TabPage tab_morts;
        private System.Windows.Forms.TabPage tab_reliques;
        private System.Windows.Forms.TabPage tab_gains;
        private System.Windows.Forms.ListView lst_joueurs;
        private System.Windows.Forms.Splitter spl_listes;
        private System.Windows.Forms.ListView lst_competences;
        private System.Windows.Forms.Panel pnl_bas;
        private System.Windows.Forms.Button btn_copier;
        private System.Windows.Forms.Label lab_timer;
    }
}
