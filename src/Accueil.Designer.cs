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
            this.menu_self_joueurs = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_format = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_heal_affichage = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_heal_mana = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_heal_heal = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_heal_manaseul = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_dps_mode = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_dps_moyen = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_dps_reel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_heal_item = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_filtre_pvp = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_rapport_nombre = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_exclure_pnj = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_faction = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_faction_inconnue = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_faction_elyos = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_faction_asmo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_log = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_log_fr = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_log_na = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_log_uk = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_gui = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_gui_fr = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_langue_gui_en = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_marques = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_marquage = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_filtre_marque = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_pvp = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_comparer = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_logs = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_marquer = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_copier_dps = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_moi = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_gs = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_partage = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_exporter = new System.Windows.Forms.ToolStripMenuItem();
            this.ctx_joueur = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.menu_options,
            this.menu_pvp});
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
            // menu_self_joueurs
            // 
            this.menu_self_joueurs.Name = "menu_self_joueurs";
            this.menu_self_joueurs.Text = "Pseudos Moi";
            this.menu_self_joueurs.Click += new System.EventHandler(this.menu_self_joueurs_Click);
            // 
            // menu_format
            // 
            this.menu_format.Name = "menu_format";
            this.menu_format.Text = "Format du résultat";
            this.menu_format.Click += new System.EventHandler(this.menu_format_Click);
            // 
            // menu_heal_affichage
            // 
            this.menu_heal_affichage.Name = "menu_heal_affichage";
            this.menu_heal_affichage.Text = "Heal Meter affichage";
            // 
            // menu_heal_mana
            // 
            this.menu_heal_mana.Name = "menu_heal_mana";
            this.menu_heal_mana.Text = "Heal + Mana";
            this.menu_heal_mana.Tag = UltraAlraniaMeter.HealDisplayType.HealMana;
            this.menu_heal_mana.Click += new System.EventHandler(this.menu_heal_affichage_Click);
            // 
            // menu_heal_heal
            // 
            this.menu_heal_heal.Name = "menu_heal_heal";
            this.menu_heal_heal.Text = "Heal";
            this.menu_heal_heal.Tag = UltraAlraniaMeter.HealDisplayType.Heal;
            this.menu_heal_heal.Click += new System.EventHandler(this.menu_heal_affichage_Click);
            // 
            // menu_heal_manaseul
            // 
            this.menu_heal_manaseul.Name = "menu_heal_manaseul";
            this.menu_heal_manaseul.Text = "Mana";
            this.menu_heal_manaseul.Tag = UltraAlraniaMeter.HealDisplayType.Mana;
            this.menu_heal_manaseul.Click += new System.EventHandler(this.menu_heal_affichage_Click);
            // 
            // menu_dps_mode
            // 
            this.menu_dps_mode.Name = "menu_dps_mode";
            this.menu_dps_mode.Text = "Mode de calcul du DPS";
            // 
            // menu_dps_moyen
            // 
            this.menu_dps_moyen.Name = "menu_dps_moyen";
            this.menu_dps_moyen.Text = "DPS Moyen";
            this.menu_dps_moyen.Tag = "0";
            this.menu_dps_moyen.Click += new System.EventHandler(this.menu_dps_mode_Click);
            // 
            // menu_dps_reel
            // 
            this.menu_dps_reel.Name = "menu_dps_reel";
            this.menu_dps_reel.Text = "DPS Réel";
            this.menu_dps_reel.Tag = "1";
            this.menu_dps_reel.Click += new System.EventHandler(this.menu_dps_mode_Click);
            // 
            // menu_heal_item
            // 
            this.menu_heal_item.Name = "menu_heal_item";
            this.menu_heal_item.Text = "Ne pas compter les items";
            this.menu_heal_item.Click += new System.EventHandler(this.menu_heal_item_Click);
            // 
            // menu_filtre_pvp
            // 
            this.menu_filtre_pvp.Name = "menu_filtre_pvp";
            this.menu_filtre_pvp.Text = "Filtre PvP";
            this.menu_filtre_pvp.Click += new System.EventHandler(this.menu_filtre_pvp_Click);
            // 
            // menu_rapport_nombre
            // 
            this.menu_rapport_nombre.Name = "menu_rapport_nombre";
            this.menu_rapport_nombre.Text = "Rapport PvP : population";
            this.menu_rapport_nombre.Click += new System.EventHandler(this.menu_rapport_nombre_Click);
            // 
            // menu_exclure_pnj
            // 
            this.menu_exclure_pnj.Name = "menu_exclure_pnj";
            this.menu_exclure_pnj.Text = "Exclure PNJ";
            this.menu_exclure_pnj.Click += new System.EventHandler(this.menu_exclure_pnj_Click);
            // 
            // menu_faction
            // 
            this.menu_faction.Name = "menu_faction";
            this.menu_faction.Text = "Faction";
            // 
            // menu_faction_inconnue
            // 
            this.menu_faction_inconnue.Name = "menu_faction_inconnue";
            this.menu_faction_inconnue.Text = "Inconnue";
            this.menu_faction_inconnue.Tag = UltraAlraniaMeter.Race.Inconnue;
            this.menu_faction_inconnue.Click += new System.EventHandler(this.menu_faction_Click);
            // 
            // menu_faction_elyos
            // 
            this.menu_faction_elyos.Name = "menu_faction_elyos";
            this.menu_faction_elyos.Text = "Elyséen";
            this.menu_faction_elyos.Tag = UltraAlraniaMeter.Race.Elyséen;
            this.menu_faction_elyos.Click += new System.EventHandler(this.menu_faction_Click);
            // 
            // menu_faction_asmo
            // 
            this.menu_faction_asmo.Name = "menu_faction_asmo";
            this.menu_faction_asmo.Text = "Asmodien";
            this.menu_faction_asmo.Tag = UltraAlraniaMeter.Race.Asmodien;
            this.menu_faction_asmo.Click += new System.EventHandler(this.menu_faction_Click);
            // 
            // menu_langue_log
            // 
            this.menu_langue_log.Name = "menu_langue_log";
            this.menu_langue_log.Text = "Langage du chat.log";
            // 
            // menu_langue_log_fr
            // 
            this.menu_langue_log_fr.Name = "menu_langue_log_fr";
            this.menu_langue_log_fr.Text = "Français";
            this.menu_langue_log_fr.Tag = UltraAlraniaMeter.LanguageChatLog.Français;
            this.menu_langue_log_fr.Click += new System.EventHandler(this.menu_langue_log_Click);
            // 
            // menu_langue_log_na
            // 
            this.menu_langue_log_na.Name = "menu_langue_log_na";
            this.menu_langue_log_na.Text = "NA";
            this.menu_langue_log_na.Tag = UltraAlraniaMeter.LanguageChatLog.NA;
            this.menu_langue_log_na.Click += new System.EventHandler(this.menu_langue_log_Click);
            // 
            // menu_langue_log_uk
            // 
            this.menu_langue_log_uk.Name = "menu_langue_log_uk";
            this.menu_langue_log_uk.Text = "UK";
            this.menu_langue_log_uk.Tag = UltraAlraniaMeter.LanguageChatLog.UK;
            this.menu_langue_log_uk.Click += new System.EventHandler(this.menu_langue_log_Click);
            // 
            // menu_langue_gui
            // 
            this.menu_langue_gui.Name = "menu_langue_gui";
            this.menu_langue_gui.Text = "Langage de l'interface";
            // 
            // menu_langue_gui_fr
            // 
            this.menu_langue_gui_fr.Name = "menu_langue_gui_fr";
            this.menu_langue_gui_fr.Text = "Français";
            this.menu_langue_gui_fr.Tag = UltraAlraniaMeter.LanguageInterface.Français;
            this.menu_langue_gui_fr.Click += new System.EventHandler(this.menu_langue_gui_Click);
            // 
            // menu_langue_gui_en
            // 
            this.menu_langue_gui_en.Name = "menu_langue_gui_en";
            this.menu_langue_gui_en.Text = "English";
            this.menu_langue_gui_en.Tag = UltraAlraniaMeter.LanguageInterface.Anglais;
            this.menu_langue_gui_en.Click += new System.EventHandler(this.menu_langue_gui_Click);
            // 
            // menu_marques
            // 
            this.menu_marques.Name = "menu_marques";
            this.menu_marques.Text = "Gestion des marques";
            this.menu_marques.Click += new System.EventHandler(this.menu_marques_Click);
            // 
            // menu_marquage
            // 
            this.menu_marquage.Name = "menu_marquage";
            this.menu_marquage.Text = "Marquage des joueurs";
            this.menu_marquage.Click += new System.EventHandler(this.menu_marquage_Click);
            // 
            // menu_filtre_marque
            // 
            this.menu_filtre_marque.Name = "menu_filtre_marque";
            this.menu_filtre_marque.Text = "Filtre par marque";
            this.menu_filtre_marque.Click += new System.EventHandler(this.menu_filtre_marque_Click);
            // 
            // menu_pvp
            // 
            this.menu_pvp.Name = "menu_pvp";
            this.menu_pvp.Text = "PvP / RvR";
            this.menu_pvp.Click += new System.EventHandler(this.menu_pvp_Click);
            // 
            // ctx_comparer
            // 
            this.ctx_comparer.Name = "ctx_comparer";
            this.ctx_comparer.Text = "Comparer";
            this.ctx_comparer.Click += new System.EventHandler(this.ctx_comparer_Click);
            // 
            // ctx_logs
            // 
            this.ctx_logs.Name = "ctx_logs";
            this.ctx_logs.Text = "Liste des logs";
            this.ctx_logs.Click += new System.EventHandler(this.ctx_logs_Click);
            // 
            // ctx_marquer
            // 
            this.ctx_marquer.Name = "ctx_marquer";
            this.ctx_marquer.Text = "Marquer ce joueur";
            this.ctx_marquer.Click += new System.EventHandler(this.ctx_marquer_Click);
            // 
            // ctx_copier_dps
            // 
            this.ctx_copier_dps.Name = "ctx_copier_dps";
            this.ctx_copier_dps.Text = "Copier le DPS sur ce PJ/PNJ";
            this.ctx_copier_dps.Click += new System.EventHandler(this.ctx_copier_dps_Click);
            // 
            // ctx_moi
            // 
            this.ctx_moi.Name = "ctx_moi";
            this.ctx_moi.Text = "Enregistrer ce pseudo comme Moi";
            this.ctx_moi.Click += new System.EventHandler(this.ctx_moi_Click);
            // 
            // ctx_gs
            // 
            this.ctx_gs.Name = "ctx_gs";
            this.ctx_gs.Text = "Procs GS";
            this.ctx_gs.Click += new System.EventHandler(this.ctx_gs_Click);
            // 
            // ctx_partage
            // 
            this.ctx_partage.Name = "ctx_partage";
            this.ctx_partage.Text = "Partage des reliques";
            this.ctx_partage.Click += new System.EventHandler(this.ctx_partage_Click);
            // 
            // ctx_exporter
            // 
            this.ctx_exporter.Name = "ctx_exporter";
            this.ctx_exporter.Text = "Exporter la liste";
            this.ctx_exporter.Click += new System.EventHandler(this.ctx_exporter_Click);
            this.menu_heal_affichage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_heal_mana,
            this.menu_heal_heal,
            this.menu_heal_manaseul});
            this.menu_dps_mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_dps_moyen,
            this.menu_dps_reel});
            this.menu_faction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_faction_inconnue,
            this.menu_faction_elyos,
            this.menu_faction_asmo});
            this.menu_langue_log.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_langue_log_fr,
            this.menu_langue_log_na,
            this.menu_langue_log_uk});
            this.menu_langue_gui.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_langue_gui_fr,
            this.menu_langue_gui_en});
            // 
            // ctx_joueur
            // 
            this.ctx_joueur.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctx_comparer,
            this.ctx_logs,
            this.ctx_marquer,
            this.ctx_copier_dps,
            this.ctx_moi,
            this.ctx_gs,
            this.ctx_partage,
            this.ctx_exporter});
            this.ctx_joueur.Name = "ctx_joueur";
            this.ctx_joueur.Opening += new System.ComponentModel.CancelEventHandler(this.ctx_joueur_Opening);
            // 
            // menu_options
            // 
            this.menu_options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_config_commandes,
            this.menu_self_joueurs,
            this.menu_format,
            this.menu_heal_affichage,
            this.menu_dps_mode,
            this.menu_heal_item,
            this.menu_filtre_pvp,
            this.menu_rapport_nombre,
            this.menu_exclure_pnj,
            this.menu_faction,
            this.menu_langue_log,
            this.menu_langue_gui,
            this.menu_taux,
            this.menu_marques,
            this.menu_marquage,
            this.menu_filtre_marque});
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
            this.lst_joueurs.ContextMenuStrip = this.ctx_joueur;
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
        private System.Windows.Forms.ToolStripMenuItem menu_self_joueurs;
        private System.Windows.Forms.ToolStripMenuItem menu_format;
        private System.Windows.Forms.ToolStripMenuItem menu_heal_affichage;
        private System.Windows.Forms.ToolStripMenuItem menu_heal_mana;
        private System.Windows.Forms.ToolStripMenuItem menu_heal_heal;
        private System.Windows.Forms.ToolStripMenuItem menu_heal_manaseul;
        private System.Windows.Forms.ToolStripMenuItem menu_dps_mode;
        private System.Windows.Forms.ToolStripMenuItem menu_dps_moyen;
        private System.Windows.Forms.ToolStripMenuItem menu_dps_reel;
        private System.Windows.Forms.ToolStripMenuItem menu_heal_item;
        private System.Windows.Forms.ToolStripMenuItem menu_filtre_pvp;
        private System.Windows.Forms.ToolStripMenuItem menu_rapport_nombre;
        private System.Windows.Forms.ToolStripMenuItem menu_exclure_pnj;
        private System.Windows.Forms.ToolStripMenuItem menu_faction;
        private System.Windows.Forms.ToolStripMenuItem menu_faction_inconnue;
        private System.Windows.Forms.ToolStripMenuItem menu_faction_elyos;
        private System.Windows.Forms.ToolStripMenuItem menu_faction_asmo;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_log;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_log_fr;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_log_na;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_log_uk;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_gui;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_gui_fr;
        private System.Windows.Forms.ToolStripMenuItem menu_langue_gui_en;
        private System.Windows.Forms.ToolStripMenuItem menu_marques;
        private System.Windows.Forms.ToolStripMenuItem menu_marquage;
        private System.Windows.Forms.ToolStripMenuItem menu_filtre_marque;
        private System.Windows.Forms.ToolStripMenuItem menu_pvp;
        private System.Windows.Forms.ToolStripMenuItem ctx_comparer;
        private System.Windows.Forms.ToolStripMenuItem ctx_logs;
        private System.Windows.Forms.ToolStripMenuItem ctx_marquer;
        private System.Windows.Forms.ToolStripMenuItem ctx_copier_dps;
        private System.Windows.Forms.ToolStripMenuItem ctx_moi;
        private System.Windows.Forms.ToolStripMenuItem ctx_gs;
        private System.Windows.Forms.ToolStripMenuItem ctx_partage;
        private System.Windows.Forms.ToolStripMenuItem ctx_exporter;
        private System.Windows.Forms.ContextMenuStrip ctx_joueur;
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
