/*
 * Loads a chat log into a Cache of parsed events and players, either all at once from a file or
 * line by line while the file grows, and shows a ranking of players for the chosen view. A full
 * load runs in two passes: ParseLigne turns each line into an event, then AjouterEvent files each
 * kept event into the Cache and onto the players it names. Live reading runs on a background
 * thread that locks m_verrou around every change to the Cache and posts window messages, so all
 * display and in-game command handling happens in WndProc on the window's thread. The countdown
 * timer works the same way, posting messages that WndProc turns into commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Fenêtre principale : charge un log de tchat dans le Cache et affiche le classement des
    /// joueurs pour la vue choisie.
    /// </summary>
    public partial class Accueil : Form
    {
        #region Statiques
        /// <summary>
        /// La fenêtre principale en cours ; tout Joueur créé lit ses marques dans ses caches.
        /// </summary>
        public static Accueil mainApp = null;
        /// <summary>
        /// Shared by the views and by the in-game commands; toggled from the menu or by the
        /// FiltrePvP command.
        /// </summary>
        public static bool PvPFilter = false;
        public static HealDisplayType HealDisplayType = HealDisplayType.HealMana;
        public static bool HealExcludeItem = false;
        public static Race RaceDéfaut = Race.Inconnue;
        public static LanguageChatLog g_currentLanguageChatLog = LanguageChatLog.Français;
        public static bool RapportRvROnlyNumber = false;
        #endregion

        #region Attributs
        /// <summary>
        /// Replaced as a whole by FlushCache rather than cleared, so code that needs the current
        /// instance must read this field again after any reload.
        /// </summary>
        private Cache m_cache;
        private TagCache m_tagCache;
        private TagJoueurCache m_tagJoueurCache;
        private TagFilter m_tagFilter;
        private CacheCommandOptions m_commandOptions;
        private ReliqueTaux m_taux = ReliqueTaux.Best;
        private VueType m_vue = VueType.DPS;
        private CacheFilter m_filtre = new CacheFilter();
        private Wait m_wait = null;
        /// <summary>
        /// Date range kept by ParseLigne; null means every dated event is kept. Recharger reuses it
        /// so a reload keeps the same range.
        /// </summary>
        private DateTime? m_dtDébut = null;
        private DateTime? m_dtFin = null;
        /// <summary>
        /// Last log opened; Démarrer follows this file and only asks for one when it is still
        /// empty.
        /// </summary>
        private string m_sFichier = "";
        /// <summary>
        /// Protège le Cache entre le thread qui le remplit et l'affichage
        /// </summary>
        private readonly object m_verrou = new object();
        /// <summary>
        /// Window handle taken on the window's thread, so the scan thread and the timer callback
        /// can post messages without touching the Form.
        /// </summary>
        private IntPtr m_hFenêtre;
        /// <summary>
        /// Volatile because the scan thread reads it on each loop turn while the window's thread
        /// clears it in Stopper.
        /// </summary>
        private volatile bool m_bScan = false;
        private DateTime? m_dtDémarrageScan = null;
        /// <summary>
        /// Non-null only while a countdown runs; RépondreCommande and WndProc test it to tell
        /// whether one is running.
        /// </summary>
        private System.Threading.Timer m_compteARebours = null;
        private DateTime m_dtDébutCompteARebours;
        /// <summary>
        /// Remaining seconds at the previous tick, so TopCompteARebours signals a threshold once,
        /// when it is crossed, not on every tick below it.
        /// </summary>
        private int m_iRestantPrécédent;
        /// <summary>
        /// Commande IG de chaque message que la recherche ou le compte à rebours poste à la fenêtre
        /// </summary>
        private readonly Dictionary<uint, ChatCommand> m_arCommandes = new Dictionary<uint, ChatCommand>
        {
            { Message.WM_CmdStart, ChatCommand.Start },
            { Message.WM_CmdStop, ChatCommand.Stop },
            { Message.WM_CmdReset, ChatCommand.Reset },
            { Message.WM_CmdDPS, ChatCommand.GetDPSResult },
            { Message.WM_CmdTank, ChatCommand.GetTankResult },
            { Message.WM_CmdHeal, ChatCommand.GetHealResult },
            { Message.WM_CmdExcludePNJ, ChatCommand.ExcludeUnknownClass },
            { Message.WM_CmdTopMost, ChatCommand.SetTopMost },
            { Message.WM_CmdRelique, ChatCommand.GetRelique },
            { Message.WM_CmdPvP, ChatCommand.GetPvPResults },
            { Message.WM_CmdGetDuréeLog, ChatCommand.GetDureeLog },
            { Message.WM_CmdStartTimer, ChatCommand.TimeStart },
            { Message.WM_CmdStopTimer, ChatCommand.TimeStop },
            { Message.WM_CmdGetTempsRestant, ChatCommand.TempsRestant },
            { Message.WM_CmdFilterPvP, ChatCommand.FiltrePvP },
            { Message.WM_CmdRvR, ChatCommand.GeRvRStats },
            { Message.WM_CountDownAlertFin, ChatCommand.SignalStop },
            { Message.WM_CountDownAlertFirst, ChatCommand.SignalFirstWarning },
            { Message.WM_CountDownAlertCritical, ChatCommand.SignalCriticalWarning },
        };
        #endregion

        #region Constructeur
        public Accueil()
        {
            // Set first, before any cache is loaded, because players created while loading read
            // their tags through this static.
            mainApp = this;
            Language.LanguageStatic = FrenchLanguage.Instance();
            SetLanguageChatLog(g_currentLanguageChatLog);

            m_cache = new Cache();
            m_tagCache = new TagCache();
            m_tagJoueurCache = new TagJoueurCache();
            m_tagFilter = new TagFilter();
            m_commandOptions = new CacheCommandOptions();
            // The caches are loaded before InitializeComponent, and the player tags only after the
            // tag list, since TagJoueurCache.Load takes the loaded TagCache.
            m_cache.LoadSelfJoueurList();
            m_cache.LoadRecentFiles();
            m_tagCache.Load();
            m_tagJoueurCache.Load(m_tagCache);

            InitializeComponent();
            // Skill images must be loaded before the list gets their ImageList; UpdateLanguageGUI
            // then labels every control and draws the first view, so it needs the controls
            // created.
            Skill.LoadImages();
            lst_joueurs.SmallImageList = Skill.GetImageList();
            UpdateLanguageGUI();
            RefreshRecentFiles();
        }
        #endregion

        #region Accesseurs
        public Cache Cache
        {
            get { return m_cache; }
        }

        public TagCache TagCache
        {
            get { return m_tagCache; }
        }

        public TagJoueurCache TagJoueurCache
        {
            get { return m_tagJoueurCache; }
        }

        public TagFilter TagFilter
        {
            get { return m_tagFilter; }
        }

        public CacheCommandOptions CommandOptions
        {
            get { return m_commandOptions; }
        }

        /// <summary>
        /// Taux des reliques choisi dans le menu des options
        /// </summary>
        public ReliqueTaux GetCurrentTaux()
        {
            // Read by RefreshView for the relic column and by GetPartageRelique callers; changed
            // only by menu_taux_Click.
            return m_taux;
        }

        /// <summary>
        /// Filtre sauvé pour la vue ; les vues sans filtre donnent "".
        /// </summary>
        public string GetFilter(VueType _vue)
        {
            // Only the DPS, damage-taken and heal views have a saved filter; Morts, Reliques and
            // GainsEtDés fall to the default.
            switch (_vue)
            {
                case VueType.DPS:
                    return ViewFilter.FilterDPS;
                case VueType.DégâtsSubis:
                    return ViewFilter.FilterSubis;
                case VueType.Heal:
                    return ViewFilter.FilterHeal;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Les _iNbPart joueurs ayant le plus d'AP au taux donné, du plus riche au moins riche.
        /// </summary>
        public Joueur[] GetPartageRelique(int _iNbPart, ReliqueTaux _taux)
        {
            // Players with zero or negative AP at this rate are left out, so fewer than _iNbPart
            // players may come back.
            List<Joueur> arPartage = new List<Joueur>();
            foreach (Joueur j in m_cache.Joueurs)
            {
                if (j.GetCurrentAP(_taux) > 0)
                    arPartage.Add(j);
            }
            // The comparison is reversed (j2 against j1) to sort by AP from highest to lowest.
            // Example: AP 300, 800, 500 with _iNbPart 2 gives the 800 and 500 players.
            arPartage.Sort((j1, j2) => j2.GetCurrentAP(_taux).CompareTo(j1.GetCurrentAP(_taux)));
            if (arPartage.Count > _iNbPart)
                arPartage.RemoveRange(_iNbPart, arPartage.Count - _iNbPart);
            return arPartage.ToArray();
        }

        /// <summary>
        /// Vrai pendant la recherche en direct dans le log
        /// </summary>
        public bool IsSearching()
        {
            return m_bScan;
        }

        /// <summary>
        /// Change la langue du log lu : parseurs et table des compétences suivent.
        /// </summary>
        public void SetLanguageChatLog(LanguageChatLog _langue)
        {
            g_currentLanguageChatLog = _langue;
            EventLogParser.SetParserLanguage(_langue);
            // NA takes the English skill table and UK its own; every other language, French
            // included, takes the French table.
            switch (_langue)
            {
                case LanguageChatLog.NA:
                    Skill.SkillStatic = new EnglishSkill("", "", "", "", "");
                    break;
                case LanguageChatLog.UK:
                    Skill.SkillStatic = new UKSkill("", "", "", "", "");
                    break;
                default:
                    Skill.SkillStatic = new FrenchSkill("", "", "", "", "");
                    break;
            }
        }
        #endregion

        #region Chargement du log
        /// <summary>
        /// Vide le Cache ; les pseudos "Moi" et les fichiers récents sont rechargés.
        /// </summary>
        /// <param name="_bRafraîchir">Redessine la vue une fois vidé</param>
        public void FlushCache(bool _bRafraîchir)
        {
            // The swap is locked because the scan thread may be adding a line to the old Cache at
            // the same moment.
            lock (m_verrou)
            {
                m_cache = new Cache();
                // A new Cache starts empty, so the "Moi" nicknames and recent files are read again
                // to carry them over.
                m_cache.LoadSelfJoueurList();
                m_cache.LoadRecentFiles();
            }
            if (_bRafraîchir)
                RefreshView();
        }

        /// <summary>
        /// Lit un fichier de log et le charge dans le Cache
        /// </summary>
        /// <param name="_sFichier">Chemin du log</param>
        public void OuvrirFichier(string _sFichier)
        {
            // A load replaces the Cache the scan thread is filling, so it is refused while a
            // search runs.
            if (IsSearching())
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_SearchAlready), Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string[] arLignes;
            try
            {
                // The whole file is read before any state changes; on failure the message shows
                // the exception text and the loaded log, file name and recent list stay as they
                // were.
                arLignes = File.ReadAllLines(_sFichier, Encoding.Default);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_ErrorLoadingFile) + " (" + ex.Message + ")", Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_sFichier = _sFichier;
            // The file goes into the recent list only after a successful read.
            m_cache.AddRecentFile(_sFichier);
            RefreshRecentFiles();
            ChargerLignes(arLignes);
        }

        /// <summary>
        /// Charge des lignes de log dans un Cache neuf : parsing puis tri, chacun sous une fenêtre
        /// Wait. Avec une plage de dates, seuls ses événements sont gardés.
        /// </summary>
        public void ChargerLignes(IEnumerable<string> _arLignes, DateTime? _dtDébut = null, DateTime? _dtFin = null)
        {
            m_dtDébut = _dtDébut;
            m_dtFin = _dtFin;
            // The range is stored before the flush and the parse, since ParseLigne reads m_dtDébut
            // and m_dtFin for every line.
            FlushCache(false);
            m_cache.Lines.AddRange(_arLignes);
            // Each Wait dialog is modal, so the sorting pass starts only after parsing ends; its
            // count is taken then, when EventList is complete.
            m_wait = new Wait(m_cache.Lines.Count, WaitType.Parsing);
            m_wait.ShowDialog(this);
            m_wait = new Wait(m_cache.EventList.Count, WaitType.Sorting);
            m_wait.ShowDialog(this);
            // Cleared so that AddTick and the Stop calls do nothing for lines handled later by the
            // live search.
            m_wait = null;
            RefreshView();
        }

        /// <summary>
        /// Recharge le log en ne gardant que les événements entre ces deux dates
        /// </summary>
        public void ChargerPlage(DateTime _dtDébut, DateTime _dtFin)
        {
            // The lines are copied first because ChargerLignes flushes the Cache they are read
            // from.
            ChargerLignes(new List<string>(m_cache.Lines), _dtDébut, _dtFin);
        }

        /// <summary>
        /// Corps du thread de parsing : chaque ligne du Cache devient un événement.
        /// </summary>
        public void ParseTheCache()
        {
            int i = 0;
            foreach (string sLigne in m_cache.Lines)
            {
                ParseLigne(sLigne);
                // The count is read on every turn; with no lock here, this pass relies on nothing
                // else adding lines during the load.
                AddTick(++i, m_cache.Lines.Count);
            }
            m_wait?.Stop();
        }

        /// <summary>
        /// Corps du thread de tri : les événements, dans l'ordre du log, remplissent les joueurs.
        /// </summary>
        public void FillTheCache()
        {
            int i = 0;
            foreach (EventLog log in m_cache.EventList)
            {
                // Events are filed in log order because AjouterEvent resolves unknown attackers,
                // summons and dice results from what earlier events built.
                AjouterEvent(log);
                AddTick(++i, m_cache.EventList.Count);
            }
            foreach (Joueur j in m_cache.Joueurs)
                j.TrierCompétence();
            m_wait?.Stop();
        }

        /// <summary>
        /// Avance la barre de la fenêtre Wait, une fois par centième au plus.
        /// </summary>
        private void AddTick(int _i, int _iMax)
        {
            // The step is a hundredth of the total, at least 1, plus the last item. Example: 250
            // items give a step of 2, so ticks at 2, 4, up to 250; 50 items give a tick per item.
            if (m_wait != null && (_i % Math.Max(1, _iMax / 100) == 0 || _i == _iMax))
                m_wait.AddTick(_i);
        }

        /// <summary>
        /// Crée et parse l'événement d'une ligne. Il va dans AllAndNotParsedEventList, et dans
        /// EventList s'il est compris, daté et dans la plage horaire cherchée.
        /// </summary>
        /// <returns>L'événement retenu, sinon null</returns>
        private EventLog ParseLigne(string _sLigne)
        {
            // A null event means the line holds nothing to record; it does not even go into
            // AllAndNotParsedEventList.
            EventLog log = EventLogParser.eventParser.GetNewEventLog(_sLigne);
            if (log == null)
                return null;
            bool bParsé = log.Parse();
            // A line that fails to parse as an ordinary event gets a second try as an instance
            // event, whose result replaces the first one.
            if (!bParsé && log is UnknownEventLog)
            {
                InstanceEventLog instance = EventLogParser.eventParser.GetNewInstanceEventLog(_sLigne);
                if (instance != null)
                {
                    log = instance;
                    bParsé = instance.Parse();
                }
            }
            // Every created event is kept here, parsed or not and in range or not; only EventList
            // is filtered.
            m_cache.AllAndNotParsedEventList.Add(log);
            if (!bParsé || log.DateEvent == null)
                return null;
            // Both bounds are inclusive. Example: with a range of 20:00 to 21:00, an event at
            // 21:00 is kept and one at 21:01 is dropped.
            if (m_dtDébut != null && (log.DateEvent < m_dtDébut || log.DateEvent > m_dtFin))
                return null;
            m_cache.EventList.Add(log);
            return log;
        }

        /// <summary>
        /// Le joueur de ce pseudo, créé et inséré à sa place (Joueurs reste trié) s'il manque.
        /// </summary>
        private Joueur GetOuCréerJoueur(string _sPseudo)
        {
            // Player lookup goes through the Cache first; only a miss creates a player.
            Joueur joueur = m_cache.GetJoueur(_sPseudo);
            if (joueur == null)
            {
                joueur = new Joueur(_sPseudo);
                // BinarySearch needs Joueurs sorted; a miss returns the complement of the
                // insertion point, which ~iPos turns back into an index so the list stays sorted.
                int iPos = m_cache.Joueurs.BinarySearch(joueur);
                m_cache.Joueurs.Insert(iPos < 0 ? ~iPos : iPos, joueur);
                // Fired once per player, when the player is first created, so FirstSee tag rules
                // run one time only.
                joueur.TriggerEvent(TagTrigger.FirstSee);
            }
            return joueur;
        }

        /// <summary>
        /// Le pseudo tel que les joueurs le portent : un de ses propres personnages devient "Moi",
        /// comme Parse le fait pour les noms lus dans la ligne.
        /// </summary>
        private string GetPseudo(string _sPseudo)
        {
            // Summoner names from GetLastInvocateur come in raw, so they go through this step to
            // match the "Moi" name the player lists use.
            return m_cache.IsSelfJoueur(_sPseudo) ? Joueur.YOU : _sPseudo;
        }

        /// <summary>
        /// Range un événement dans le Cache, contre ce que les lignes précédentes ont construit.
        /// </summary>
        private void AjouterEvent(EventLog _log)
        {
            // Each branch tests one event type; the order of the branches matters only if an event
            // type derives from another listed type.
            if (_log is DegatEventLog)
            {
                DegatEventLog dégât = (DegatEventLog)_log;
                // With no attacker named, the last attacker of this defender with the same skill
                // at this date is taken; false asks for a damage source, not a healer.
                if (dégât.Attaquant == Constantes.INCONNU)
                    dégât.Attaquant = m_cache.GetLastAttaquant(dégât.Défenseur, dégât.Compétence, dégât.DateEvent.Value, false);
                else if (Cache.IsInvocation(dégât.Attaquant) || Cache.IsInvocation(dégât.Compétence))
                    dégât.Attaquant = GetPseudo(m_cache.GetLastInvocateur(dégât));
                // Gold stone procs are recorded before the attacker check, so they count even when
                // no attacker is found.
                if (Skill.SkillStatic.IsGoldStone(dégât.Compétence))
                    m_cache.ProcGS.Add(dégât);
                if (dégât.Attaquant != Constantes.INCONNU)
                    GetOuCréerJoueur(dégât.Attaquant).AddEvent(dégât);
                // The defender is always credited, with the victim flag set, even when the
                // attacker stays unknown.
                GetOuCréerJoueur(dégât.Défenseur).AddEvent(dégât, true);
            }
            else if (_log is HealEventLog)
            {
                HealEventLog soin = (HealEventLog)_log;
                // Unlike damage, the resolved healer goes into a local only, so the heal event
                // keeps the name read from the line.
                string sDonateur = soin.Donateur;
                if (sDonateur == Constantes.INCONNU)
                    sDonateur = m_cache.GetLastAttaquant(soin.Bénéficiaire, soin.Compétence, soin.DateEvent.Value, true);
                else if (Cache.IsInvocation(sDonateur))
                    sDonateur = GetPseudo(m_cache.GetLastInvocateur(soin));
                // A heal with no known healer is dropped from the players; the beneficiary is not
                // credited with it.
                if (sDonateur != Constantes.INCONNU)
                    GetOuCréerJoueur(sDonateur).AddEvent(soin);
            }
            else if (_log is DOTEventLog)
            {
                DOTEventLog dot = (DOTEventLog)_log;
                // A DOT without an attacker is skipped entirely, even when it has a target.
                if (dot.Attaquant == Constantes.INCONNU || dot.Attaquant.Length == 0)
                    return;
                Joueur attaquant = GetOuCréerJoueur(dot.Attaquant);
                JoueurEvent joueurEvent = new JoueurEvent(attaquant, dot.Compétence, dot.DateEvent.Value, null);
                // With no target the DOT counts as an area effect of the attacker, kept only in
                // EffetsZone.
                if (dot.Défenseur == Constantes.INCONNU || dot.Défenseur.Length == 0)
                {
                    m_cache.EffetsZone.Add(joueurEvent);
                }
                else
                {
                    GetOuCréerJoueur(dot.Défenseur).ListeEventsVictime.Add(joueurEvent);
                    attaquant.ListeEventsAttaquant.Add(joueurEvent);
                }
            }
            else if (_log is InvocationEventLog)
            {
                m_cache.Invocations.Add((InvocationEventLog)_log);
            }
            else if (_log is GainsEventLog)
            {
                GainsEventLog gain = (GainsEventLog)_log;
                m_cache.Gains.Add(gain);
                // Every gain is listed in Gains for the totals, but only an item gain with a
                // beneficiary goes to a player.
                if (gain.Gain == TypeGain.Item && gain.Bénéficiaire.Length > 0)
                    GetOuCréerJoueur(gain.Bénéficiaire).AddEvent(gain);
            }
            else if (_log is MortEventLog)
            {
                MortEventLog mort = (MortEventLog)_log;
                m_cache.Morts.Add(mort);
                // Killer and victim are each credited only when named, so a death with one side
                // unknown still counts for the other.
                if (mort.Meurtrier != Constantes.INCONNU && mort.Meurtrier.Length > 0)
                    GetOuCréerJoueur(mort.Meurtrier).AddEvent(mort);
                if (mort.Victime != Constantes.INCONNU && mort.Victime.Length > 0)
                    GetOuCréerJoueur(mort.Victime).AddEvent(mort);
            }
            else if (_log is PvPEventLog)
            {
                m_cache.PvPEvents.Add((PvPEventLog)_log);
            }
            else if (_log is LanceDeDéEventLog)
            {
                LanceDeDéEventLog lancé = (LanceDeDéEventLog)_log;
                // A result line closes the run of throws since the previous result.
                if (lancé.TypeLancé == TypeLancéDésLog.Résultat)
                {
                    // Le résultat clôt les lancés en attente : seul le gagnant a gagné
                    for (int i = m_cache.LancéDé.Count - 1; i >= 0 && m_cache.LancéDé[i].TypeLancé != TypeLancéDésLog.Résultat; --i)
                    {
                        m_cache.LancéDé[i].Win = string.Compare(m_cache.LancéDé[i].LanceurDé, lancé.LanceurDé) == 0;
                        m_cache.LancéDé[i].ResultLog = lancé;
                    }
                }
                else if (lancé.LanceurDé.Length > 0)
                {
                    // Throws with no thrower name are kept in LancéDé but credited to no player.
                    GetOuCréerJoueur(lancé.LanceurDé).AddEvent(lancé);
                }
                // The result itself is added after the walk, so it bounds the next result's walk.
                m_cache.LancéDé.Add(lancé);
            }
            else if (_log is ResistEventLog)
            {
                ResistEventLog résiste = (ResistEventLog)_log;
                GetOuCréerJoueur(résiste.Défenseur).AddEvent(résiste, true);
                GetOuCréerJoueur(résiste.Attaquant).AddEvent(résiste);
            }
            else if (_log is InstanceEventLog)
            {
                InstanceEventLog instance = (InstanceEventLog)_log;
                // Only an opening creates an instance; its start and end both take the opening
                // date.
                if (instance.LogType == InstanceLogType.Ouverture)
                    m_cache.ListeInstances.Add(new Instance(instance.InstanceName, instance.DateEvent.Value, instance.DateEvent.Value));
            }
        }
        #endregion

        #region Recherche en direct
        /// <summary>
        /// Suit le log choisi depuis sa fin actuelle : chaque ligne écrite ensuite va dans le Cache
        /// et aux commandes IG.
        /// </summary>
        public void Démarrer()
        {
            if (IsSearching())
                return;
            // With no file opened yet the user is asked for one; a cancelled dialog gives null,
            // turned into "" so the check below catches it.
            if (m_sFichier.Length == 0)
            {
                m_sFichier = ChoisirFichier() ?? "";
                if (m_sFichier.Length == 0)
                {
                    MessageBox.Show(Language.GetTrad(Language.IDS_UnableToStartNotLocated), Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            FileStream fs;
            try
            {
                // FileShare.ReadWrite lets the game keep writing the file while it is read.
                fs = new FileStream(m_sFichier, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Reading starts at the current end, so only lines written after the start reach
                // the Cache and the command check.
                fs.Seek(0, SeekOrigin.End);
            }
            catch
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_UnableToStartNotReadable), Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The handle is read here, on the window's thread, before the scan thread needs it for
            // PostMessage.
            m_hFenêtre = Handle;
            m_bScan = true;
            m_dtDémarrageScan = DateTime.Now;
            System.Threading.Thread thread = new System.Threading.Thread(() => Scanner(new StreamReader(fs, Encoding.Default)));
            // A background thread does not keep the process alive once the window closes.
            thread.IsBackground = true;
            thread.Start();
            RefreshMenuOptions();
        }

        /// <summary>
        /// Only clears the flag: the scan thread leaves its loop after its current read or sleep
        /// and disposes the reader on the way out.
        /// </summary>
        public void Stopper()
        {
            m_bScan = false;
            m_dtDémarrageScan = null;
            RefreshMenuOptions();
        }

        /// <summary>
        /// Corps du thread de recherche : lit les lignes complètes au fur et à mesure qu'elles sont
        /// écrites.
        /// </summary>
        private void Scanner(StreamReader _lecteur)
        {
            // The reader owns the FileStream opened in Démarrer, so leaving this block closes the
            // file.
            using (_lecteur)
            {
                char[] arBuffer = new char[4096];
                string sReste = "";
                while (m_bScan)
                {
                    int iLus = _lecteur.Read(arBuffer, 0, arBuffer.Length);
                    // Zero chars means the end of the file has been reached for now; the loop
                    // waits 200 ms and reads again.
                    if (iLus == 0)
                    {
                        System.Threading.Thread.Sleep(200);
                        continue;
                    }
                    // Text after the last newline is kept in sReste until the rest of the line
                    // arrives. Example: "abc\r\nde" handles "abc" and keeps "de".
                    sReste += new string(arBuffer, 0, iLus);
                    int iFin;
                    while ((iFin = sReste.IndexOf('\n')) >= 0)
                    {
                        TraiterLigne(sReste.Substring(0, iFin).TrimEnd('\r'));
                        sReste = sReste.Substring(iFin + 1);
                    }
                    // One redraw is posted per chunk read rather than per line; RefreshView then
                    // runs on the window's thread.
                    Tools.PostMessage(m_hFenêtre, Message.WM_RefreshView, 0, 0);
                }
            }
        }

        /// <summary>
        /// Une ligne lue en direct : elle remplit le Cache, et une commande IG est postée à la
        /// fenêtre avec son paramètre et ses options.
        /// </summary>
        private void TraiterLigne(string _sLigne)
        {
            // Adding the line, parsing it and filing the event happen under one lock, so
            // RefreshView never sees the line without its event.
            lock (m_verrou)
            {
                m_cache.Lines.Add(_sLigne);
                EventLog log = ParseLigne(_sLigne);
                if (log != null)
                    AjouterEvent(log);
            }
            int iParam = 0;
            int iOptions = 0;
            // The command is looked up outside the lock; a matching command is posted, not run, so
            // it executes on the window's thread through WndProc.
            ChatCommand commande = ConfigCommandIG.GetChatCommand(_sLigne, ref iParam, ref iOptions);
            // Every message mapped to this command is posted; a line with no mapped command posts
            // nothing.
            foreach (KeyValuePair<uint, ChatCommand> paire in m_arCommandes)
            {
                if (paire.Value == commande)
                    Tools.PostMessage(m_hFenêtre, paire.Key, iParam, iOptions);
            }
        }
        #endregion

        #region Commandes IG
        /// <summary>
        /// Exécute une commande IG et donne le texte à coller dans le tchat, ou null sans réponse.
        /// </summary>
        /// <param name="_commande">Commande reçue</param>
        /// <param name="_iParam">Classe, nombre de parts ou paramètres du compte à rebours</param>
        /// <param name="_iOptions">Id des options dans CommandOptions</param>
        public string RépondreCommande(ChatCommand _commande, int _iParam, int _iOptions)
        {
            CacheFilter filtre = new CacheFilter();
            // The parameter is read as a class filter for every command, though only the result
            // commands use this filter.
            filtre.FiltreClasse = (Classe)_iParam;
            filtre.PvPFilter = PvPFilter;
            filtre.IgnorePNJ = m_filtre.IgnorePNJ;
            switch (_commande)
            {
                case ChatCommand.Start:
                    Démarrer();
                    return null;
                case ChatCommand.Stop:
                    Stopper();
                    return null;
                case ChatCommand.Reset:
                    FlushCache(true);
                    return null;
                case ChatCommand.GetDPSResult:
                case ChatCommand.GetTankResult:
                case ChatCommand.GetHealResult:
                    VueType vue = _commande == ChatCommand.GetDPSResult ? VueType.DPS : _commande == ChatCommand.GetTankResult ? VueType.DégâtsSubis : VueType.Heal;
                    string sRésultat;
                    // Only the Cache reads are locked; the options for this id are removed after
                    // use, so each set of options serves one answer.
                    lock (m_verrou)
                    {
                        sRésultat = m_cache.GetCurrentResult(vue, filtre, m_commandOptions.GetOptions(_iOptions));
                    }
                    m_commandOptions.RemoveOptions(_iOptions);
                    return sRésultat;
                case ChatCommand.GetRelique:
                    lock (m_verrou)
                    {
                        // A positive parameter asks for a relic share among that many players;
                        // zero or less gives the relic ranking with an empty filter.
                        return _iParam > 0 ? m_cache.GetCurrentResultPartageRelique(_iParam) : m_cache.GetCurrentResult(VueType.Reliques, new CacheFilter());
                    }
                case ChatCommand.GetPvPResults:
                    lock (m_verrou)
                    {
                        return m_cache.GetCurrentResultPvP();
                    }
                case ChatCommand.GeRvRStats:
                    lock (m_verrou)
                    {
                        return m_cache.GetCurrentResultRvR();
                    }
                case ChatCommand.FiltrePvP:
                    // A toggle also redraws the window, and its answer names the new state.
                    PvPFilter = !PvPFilter;
                    RefreshMenuOptions();
                    RefreshView();
                    return Language.GetTrad(Language.IDS_FiltrePvP) + " " + Language.GetTrad(PvPFilter ? Language.IDS_Activé : Language.IDS_Désactivé);
                case ChatCommand.ExcludeUnknownClass:
                    m_filtre.IgnorePNJ = !m_filtre.IgnorePNJ;
                    RefreshMenuOptions();
                    RefreshView();
                    return Language.GetTrad(Language.IDS_ExcludePNJFromResult) + " " + Language.GetTrad(m_filtre.IgnorePNJ ? Language.IDS_Activé : Language.IDS_Désactivé);
                case ChatCommand.SetTopMost:
                    TopMost = true;
                    WindowState = FormWindowState.Normal;
                    Activate();
                    return null;
                case ChatCommand.GetDureeLog:
                    if (m_dtDémarrageScan == null)
                        return Language.GetTrad(Language.IDS_TimerNonDémarré);
                    // The elapsed time since Démarrer, in whole seconds; the answer says the timer
                    // has not started when no search has run since the last Stopper.
                    return Language.GetTrad(Language.IDS_ScanDémarréDepuis) + AnalyseRvR.ConvertSecondeToLabel((int)(DateTime.Now - m_dtDémarrageScan.Value).TotalSeconds);
                case ChatCommand.TimeStart:
                    // The parameter carries the three countdown values, decoded in
                    // DémarrerCompteARebours.
                    DémarrerCompteARebours(_iParam);
                    return null;
                case ChatCommand.TimeStop:
                // SignalStop is the timer's own end signal, so reaching zero stops the countdown
                // just like the stop command.
                case ChatCommand.SignalStop:
                    StopperCompteARebours();
                    return null;
                case ChatCommand.TempsRestant:
                    if (m_compteARebours == null)
                        return Language.GetTrad(Language.IDS_CompteAReboursNonDémarré);
                    return Language.GetTrad(Language.IDS_CompteAReboursIlReste) + AnalyseRvR.ConvertSecondeToLabel(GetSecondesRestantes())
                        + Language.GetTrad(Language.IDS_ParRapportAuDémart) + CompteAReboursParam.Current.TempsTotal + " " + Language.GetTrad(Language.IDS_Minutes);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Les messages postés par la recherche et le compte à rebours, traités sur le thread de la
        /// fenêtre.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            ChatCommand commande;
            if ((uint)m.Msg == Message.WM_RefreshView)
            {
                RefreshView();
            }
            else if ((uint)m.Msg == Message.WM_UpdateTimer)
            {
                // Posted every second by the timer; once the countdown is stopped the label is
                // blanked instead.
                lab_timer.Text = m_compteARebours == null ? "" : Language.GetTrad(Language.IDS_TempsRestant) + " " + AnalyseRvR.ConvertSecondeToLabel(GetSecondesRestantes());
            }
            else if (m_arCommandes.TryGetValue((uint)m.Msg, out commande))
            {
                string sRéponse = RépondreCommande(commande, (int)m.WParam, (int)m.LParam);
                // A non-null answer goes to the clipboard so it can be pasted into the chat.
                if (sRéponse != null)
                    Clipboard.SetText(sRéponse);
                // The command's sound plays whether or not there was an answer.
                ConfigCommandIG.PlaySound(commande);
            }
            // Every message, handled or not, still goes to the base Form.
            base.WndProc(ref m);
        }
        #endregion

        #region Compte à rebours
        /// <summary>
        /// Démarre le compte à rebours : le paramètre porte la durée, puis le premier et le dernier
        /// avertissement, en minutes, par tranches de mille (dernier * 1000000 + premier * 1000 +
        /// durée).
        /// </summary>
        public void DémarrerCompteARebours(int _iParam)
        {
            // Any running countdown is stopped first, so at most one timer is alive.
            StopperCompteARebours();
            // Example: 5010020 gives a total of 5010020 % 1000 = 20 minutes, a first warning of
            // 5010 % 1000 = 10, and a last warning of 5010020 / 1000000 = 5.
            CompteAReboursParam.Current.TempsTotal = _iParam % 1000;
            CompteAReboursParam.Current.AlertFirst = _iParam / 1000 % 1000;
            CompteAReboursParam.Current.AlertLast = _iParam / 1000000;
            m_hFenêtre = Handle;
            m_dtDébutCompteARebours = DateTime.Now;
            // Starting from the full time means a threshold already at or above the total never
            // counts as crossed.
            m_iRestantPrécédent = GetSecondesRestantes();
            // The callback first runs after one second, then every second, on a pool thread, which
            // is why it only posts messages.
            m_compteARebours = new System.Threading.Timer(TopCompteARebours, null, 1000, 1000);
        }

        public void StopperCompteARebours()
        {
            if (m_compteARebours != null)
                m_compteARebours.Dispose();
            m_compteARebours = null;
            // Touches a label, so it must be called on the window's thread; the timer path reaches
            // it through WndProc.
            lab_timer.Text = "";
        }

        private int GetSecondesRestantes()
        {
            // Clamped at zero. Example: a 20-minute countdown after 125 seconds leaves 1200 - 125
            // = 1075 seconds.
            return Math.Max(0, CompteAReboursParam.Current.TempsTotal * 60 - (int)(DateTime.Now - m_dtDébutCompteARebours).TotalSeconds);
        }

        /// <summary>
        /// Chaque seconde : le temps affiché, puis un signal au passage de chaque seuil et à la fin.
        /// </summary>
        private void TopCompteARebours(object _état)
        {
            // Zero is tested first, then the last warning, then the first; if both warning
            // thresholds are crossed in one tick only the last one is signalled.
            int iRestant = GetSecondesRestantes();
            Tools.PostMessage(m_hFenêtre, Message.WM_UpdateTimer, 0, 0);
            // The end message is posted while the time stays at zero, until WndProc handles it and
            // stops the timer.
            if (iRestant == 0)
                Tools.PostMessage(m_hFenêtre, Message.WM_CountDownAlertFin, 0, 0);
            else if (m_iRestantPrécédent > CompteAReboursParam.Current.AlertLast * 60 && iRestant <= CompteAReboursParam.Current.AlertLast * 60)
                Tools.PostMessage(m_hFenêtre, Message.WM_CountDownAlertCritical, 0, 0);
            else if (m_iRestantPrécédent > CompteAReboursParam.Current.AlertFirst * 60 && iRestant <= CompteAReboursParam.Current.AlertFirst * 60)
                Tools.PostMessage(m_hFenêtre, Message.WM_CountDownAlertFirst, 0, 0);
            m_iRestantPrécédent = iRestant;
        }
        #endregion

        #region Affichage
        /// <summary>
        /// Called at startup and whenever the interface language changes; it ends by refreshing the
        /// option checks and the view, so every label is redrawn.
        /// </summary>
        public void UpdateLanguageGUI()
        {
            menu_fichier.Text = Language.GetTrad(Language.IDS_File);
            menu_ouvrir.Text = Language.GetTrad(Language.IDS_OpenLogFile);
            menu_récents.Text = Language.GetTrad(Language.IDS_RecentFiles);
            menu_raz_récents.Text = Language.GetTrad(Language.IDS_RAZRecentFiles);
            menu_quitter.Text = Language.GetTrad(Language.IDS_Quit);
            menu_recherche.Text = Language.GetTrad(Language.IDS_Search);
            menu_démarrer.Text = Language.GetTrad(Language.IDS_StartAlrania);
            menu_stopper.Text = Language.GetTrad(Language.IDS_StopAlrania);
            menu_reset.Text = Language.GetTrad(Language.IDS_Reset);
            menu_compte_rebours_start.Text = Language.GetTrad(Language.IDS_DémarrerCompteARebours);
            menu_compte_rebours_stop.Text = Language.GetTrad(Language.IDS_StopperCompteARebours);
            menu_config_commandes.Text = Language.GetTrad(Language.IDS_CommandSetup);
            menu_copier.Text = Language.GetTrad(Language.IDS_CopyInClipboard);
            menu_recherche_date.Text = Language.GetTrad(Language.IDS_DateSearch);
            menu_options.Text = Language.GetTrad(Language.IDS_Options);
            menu_self_joueurs.Text = Language.GetTrad(Language.IDS_ListNickForMe);
            menu_format.Text = Language.GetTrad(Language.IDS_ResultFormat);
            menu_heal_affichage.Text = Language.GetTrad(Language.IDS_HealDisplay);
            menu_heal_mana.Text = Language.GetTrad(Language.IDS_HealMana);
            menu_heal_heal.Text = Language.GetTrad(Language.IDS_Heal);
            menu_heal_manaseul.Text = Language.GetTrad(Language.IDS_Mana);
            menu_dps_mode.Text = Language.GetTrad(Language.IDS_DPSMode);
            menu_dps_moyen.Text = Language.GetTrad(Language.IDS_DPSMean);
            menu_dps_reel.Text = Language.GetTrad(Language.IDS_DPSReal);
            menu_heal_item.Text = Language.GetTrad(Language.IDS_DoNotUseHealItem);
            menu_filtre_pvp.Text = Language.GetTrad(Language.IDS_FiltrePvP);
            menu_rapport_nombre.Text = Language.GetTrad(Language.IDS_RapportPvPOnlyPeople);
            menu_exclure_pnj.Text = Language.GetTrad(Language.IDS_ExcludePNJFromResult);
            menu_faction.Text = Language.GetTrad(Language.IDS_SelectFaction);
            menu_faction_inconnue.Text = Language.GetTrad(Language.IDS_Inconnue);
            menu_faction_elyos.Text = Language.GetTrad(Language.IDS_Elyos);
            menu_faction_asmo.Text = Language.GetTrad(Language.IDS_Asmodian);
            menu_langue_log.Text = Language.GetTrad(Language.IDS_LanguageChatLog);
            menu_langue_gui.Text = Language.GetTrad(Language.IDS_LanguageGUI);
            menu_marques.Text = Language.GetTrad(Language.IDS_GestiondesMarques);
            menu_marquage.Text = Language.GetTrad(Language.IDS_MarquageJoueurs);
            menu_filtre_marque.Text = Language.GetTrad(Language.IDS_FiltreParMarque);
            menu_pvp.Text = Language.GetTrad(Language.IDS_MenuPvP);
            ctx_comparer.Text = Language.GetTrad(Language.IDS_ComparePlayer);
            ctx_logs.Text = Language.GetTrad(Language.IDS_LogList);
            ctx_marquer.Text = Language.GetTrad(Language.IDS_MarquerCeJoueur);
            ctx_copier_dps.Text = Language.GetTrad(Language.IDS_CopierDPSPJPNJ);
            ctx_moi.Text = Language.GetTrad(Language.IDS_SaveNickForMe);
            ctx_gs.Text = Language.GetTrad(Language.IDS_GSProc);
            ctx_partage.Text = Language.GetTrad(Language.IDS_DisplayShare);
            ctx_exporter.Text = Language.GetTrad(Language.IDS_ExporterLaListe);
            menu_taux.Text = Language.GetTrad(Language.IDS_ChoisirTaux);
            menu_taux_best.Text = Language.GetTrad(Language.IDS_BestForAll);
            menu_taux_normal.Text = Language.GetTrad(Language.IDS_Normal);
            menu_taux_tigraki.Text = Language.GetTrad(Language.IDS_Tigraki);
            menu_taux_pandarung.Text = Language.GetTrad(Language.IDS_Pandarung);
            btn_copier.Text = Language.GetTrad(Language.IDS_CopyInClipboard);
            tab_dps.Text = Language.GetTrad(Language.IDS_DamageInflicted);
            tab_subis.Text = Language.GetTrad(Language.IDS_DamageTaken);
            tab_heal.Text = Language.GetTrad(Language.IDS_HealGiven);
            tab_morts.Text = Language.GetTrad(Language.IDS_DeathAnalyze);
            tab_reliques.Text = Language.GetTrad(Language.IDS_Reliques);
            tab_gains.Text = Language.GetTrad(Language.IDS_GainsKinahXP);
            RefreshMenuOptions();
            RefreshView();
        }

        /// <summary>
        /// Coche dans le menu des options l'état courant
        /// </summary>
        private void RefreshMenuOptions()
        {
            // Start and stop are enabled as opposites, so only one of them can be used at a time.
            menu_démarrer.Enabled = !IsSearching();
            menu_stopper.Enabled = IsSearching();
            CocherSelon(menu_taux, m_taux);
            CocherSelon(menu_heal_affichage, HealDisplayType);
            // The DPS mode menu items carry string tags, so the INI integer is turned into a
            // string before the Equals comparison.
            CocherSelon(menu_dps_mode, Tools.GetPrivateProfileInt("CONFIG", "DPS_MODE", 0).ToString());
            CocherSelon(menu_faction, RaceDéfaut);
            CocherSelon(menu_langue_log, g_currentLanguageChatLog);
            // Any language other than English shows French as checked.
            CocherSelon(menu_langue_gui, Language.LanguageStatic is EnglishLanguage ? LanguageInterface.Anglais : LanguageInterface.Français);
            menu_heal_item.Checked = HealExcludeItem;
            menu_filtre_pvp.Checked = PvPFilter;
            menu_rapport_nombre.Checked = RapportRvROnlyNumber;
            menu_exclure_pnj.Checked = m_filtre.IgnorePNJ;
        }

        /// <summary>
        /// Coche le choix du sous-menu dont le Tag est la valeur courante
        /// </summary>
        private static void CocherSelon(ToolStripMenuItem _menu, object _valeur)
        {
            // Each drop-down item must be a ToolStripMenuItem with a non-null Tag of the same type
            // as _valeur, since boxed values of different types are never Equal.
            foreach (ToolStripMenuItem item in _menu.DropDownItems)
                item.Checked = item.Tag.Equals(_valeur);
        }

        /// <summary>
        /// Relit les marques de chaque joueur après leur modification
        /// </summary>
        public void RelireMarques()
        {
            // Players with no tag entry get whatever GetTagJoueur returns for an unknown nickname.
            foreach (Joueur j in m_cache.Joueurs)
                j.SetTag(m_tagJoueurCache.GetTagJoueur(j.Pseudo));
            RefreshView();
        }

        /// <summary>
        /// Le joueur sélectionné dans la liste, sinon null
        /// </summary>
        private Joueur GetJoueurSélectionné()
        {
            // With several rows selected, only the first one counts.
            return lst_joueurs.SelectedItems.Count > 0 ? (Joueur)lst_joueurs.SelectedItems[0].Tag : null;
        }

        /// <summary>
        /// Remplit le menu des fichiers récents
        /// </summary>
        private void RefreshRecentFiles()
        {
            menu_récents.DropDownItems.Clear();
            foreach (string sFichier in m_cache.RecentFiles)
            {
                // Each item's text is the path, which is read back on click to open that file.
                menu_récents.DropDownItems.Add(sFichier, null, (s, e) => OuvrirFichier(((ToolStripItem)s).Text));
            }
            // The menu is disabled when no file is remembered.
            menu_récents.Enabled = m_cache.RecentFiles.Count > 0;
        }

        /// <summary>
        /// Filtre des vues : exclusion des classes inconnues et marques choisies
        /// </summary>
        private CacheFilter GetFiltreVue()
        {
            // The shared filter is brought up to date with the PvP flag and the chosen tags, then
            // a new CacheFilter is built from it for the caller.
            m_filtre.PvPFilter = PvPFilter;
            m_filtre.SetTagFilter(m_tagFilter);
            return new CacheFilter(m_filtre);
        }

        /// <summary>
        /// Ligne de résultat de la vue courante
        /// </summary>
        public string GetCurrentResult()
        {
            // Locked because the scan thread may be filling the Cache while the result line is
            // built.
            lock (m_verrou)
            {
                return m_cache.GetCurrentResult(m_vue, GetFiltreVue());
            }
        }

        /// <summary>
        /// Ajoute une colonne par texte
        /// </summary>
        private static void SetColonnes(ListView _liste, params short[] _arIDs)
        {
            _liste.Columns.Clear();
            foreach (short iID in _arIDs)
                _liste.Columns.Add(Language.GetTrad(iID), iID == Language.IDS_Joueur || iID == Language.IDS_Compétence ? 140 : 90);
        }

        /// <summary>
        /// Redessine la liste des joueurs de la vue courante, puis les compétences du joueur choisi
        /// </summary>
        public void RefreshView()
        {
            // Taken before the items are cleared, so the same player, matched by nickname, is
            // selected again in the rebuilt list.
            Joueur joueurSélectionné = GetJoueurSélectionné();
            // An INI value of 0 means mean DPS; any other value shows real DPS.
            bool bDPSMoyen = Tools.GetPrivateProfileInt("CONFIG", "DPS_MODE", 0) == 0;
            lst_joueurs.BeginUpdate();
            lst_joueurs.Items.Clear();
            switch (m_vue)
            {
                case VueType.DPS:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_TotalDamage, bDPSMoyen ? Language.IDS_DPSMean : Language.IDS_DPSReal, Language.IDS_PercentTotal);
                    break;
                case VueType.DégâtsSubis:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_TotalDamage, bDPSMoyen ? Language.IDS_DPSMean : Language.IDS_DPSReal, Language.IDS_PercentTotal);
                    break;
                case VueType.Heal:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_Soins, Language.IDS_Mana, Language.IDS_Total);
                    break;
                case VueType.Morts:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_NbMorts, Language.IDS_NbMeurtres);
                    break;
                case VueType.Reliques:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_AP);
                    break;
                case VueType.GainsEtDés:
                    SetColonnes(lst_joueurs, Language.IDS_PositionAbbr, Language.IDS_Joueur, Language.IDS_Tirages, Language.IDS_Renoncé, Language.IDS_Gagné, Language.IDS_Perdu, Language.IDS_MoyenneScore);
                    break;
            }
            lock (m_verrou)
            {
                CacheFilter filtre = GetFiltreVue();
                // Totals are computed with the same filter as the rows, so each row's percentage
                // is its share of the filtered total.
                int iTotalInfligés = m_cache.GetTotalDamageInfligés(filtre);
                int iTotalSubis = m_cache.GetTotalDamageSubis(filtre);
                foreach (Joueur j in m_cache.GetJoueursSorted(m_vue, filtre))
                {
                    string[] arValeurs = null;
                    switch (m_vue)
                    {
                        case VueType.DPS:
                            int iInfligés = j.GetTotalDamageInfligés(filtre);
                            // Players with no damage are left out. Example: 1500 dealt out of a
                            // total of 6000 shows 25.
                            if (iInfligés > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, iInfligés.ToString(), (bDPSMoyen ? j.GetDPSMoyen(filtre) : j.GetDPSPur(filtre)).ToString(), Math.Round(iInfligés * 100.0 / iTotalInfligés, 2).ToString() };
                            break;
                        case VueType.DégâtsSubis:
                            int iSubis = j.GetTotalDamageSubis(filtre);
                            if (iSubis > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, iSubis.ToString(), (bDPSMoyen ? j.GetDPSMoyenSubis() : j.GetDPSPurSubis()).ToString(), Math.Round(iSubis * 100.0 / iTotalSubis, 2).ToString() };
                            break;
                        case VueType.Heal:
                            if (j.GetTotalHealMana() > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, j.GetTotalSoin().ToString(), j.GetTotalMana().ToString(), j.GetTotalHealMana().ToString() };
                            break;
                        case VueType.Morts:
                            if (j.MortsVictime.Count + j.MortsMeurtrier.Count > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, j.MortsVictime.Count.ToString(), j.MortsMeurtrier.Count.ToString() };
                            break;
                        case VueType.Reliques:
                            int iAP = j.GetCurrentAP(GetCurrentTaux());
                            if (iAP > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, iAP.ToString() };
                            break;
                        case VueType.GainsEtDés:
                            StatistiquesLancés stats = j.GetLancésStatistiques();
                            if (stats.GetNombreLancé() + stats.GetNombreRenoncé() > 0)
                                arValeurs = new string[] { (lst_joueurs.Items.Count + 1).ToString(), j.Pseudo, stats.GetNombreLancé().ToString(), stats.GetNombreRenoncé().ToString(), stats.GetNombreGagné().ToString(), stats.GetNombrePerdu().ToString(), stats.GetMoyenneLancé() };
                            break;
                    }
                    // No row for a player with nothing to show in this view.
                    if (arValeurs == null)
                        continue;
                    ListViewItem item = new ListViewItem(arValeurs);
                    item.Tag = j;
                    // A player with no tag colour falls back to the list's own colours.
                    item.BackColor = j.GetCouleurFond() ?? lst_joueurs.BackColor;
                    item.ForeColor = j.GetCouleurTexte() ?? lst_joueurs.ForeColor;
                    item.ImageIndex = Skill.GetImageIndexByClasse(j.GetGuessClasse());
                    lst_joueurs.Items.Add(item);
                    item.Selected = joueurSélectionné != null && j.Pseudo == joueurSélectionné.Pseudo;
                }
            }
            // Setting a sorter makes the ListView sort its items, so this comes after the rows are
            // added.
            lst_joueurs.ListViewItemSorter = new ComparateurColonne(GetColonneTri(), GetTriAscendant());
            lst_joueurs.EndUpdate();
            // The skill list depends on the selected player, so it is redrawn after the selection
            // is restored.
            RefreshCompétences();
        }

        /// <summary>
        /// Compétences du joueur choisi pour les vues de dégâts et de soins
        /// </summary>
        private void RefreshCompétences()
        {
            lst_competences.BeginUpdate();
            lst_competences.Items.Clear();
            Joueur j = GetJoueurSélectionné();
            // The heal percentage column follows HealDisplayType: heal only, mana only, or both
            // combined for any other value.
            if (m_vue == VueType.Heal)
            {
                SetColonnes(lst_competences, Language.IDS_Compétence, Language.IDS_Soins, Language.IDS_Mana, Language.IDS_Total, Language.IDS_PercentTotal, Language.IDS_Nombre);
                if (j != null)
                {
                    foreach (Competence comp in j.CompétencesHeal)
                    {
                        string sPourcent = HealDisplayType == HealDisplayType.Heal ? j.GetPourcentHeal(comp) : HealDisplayType == HealDisplayType.Mana ? j.GetPourcentMana(comp) : j.GetPourcentHealMana(comp);
                        lst_competences.Items.Add(new ListViewItem(new string[] { comp.Name, comp.TotalHeal.ToString(), comp.TotalMana.ToString(), comp.TotalHealMana.ToString(), sPourcent, comp.NombreOccurence.ToString() }));
                    }
                }
            }
            else if (m_vue == VueType.GainsEtDés)
            {
                SetColonnes(lst_competences, Language.IDS_Détails, Language.IDS_Gain, Language.IDS_Dépense);
                lst_competences.Items.Add(new ListViewItem(new string[] { "Kinah", GetTotalGains(TypeGain.Kinah), GetTotalGains(TypeGain.KinahDépense) }));
                lst_competences.Items.Add(new ListViewItem(new string[] { Language.GetTrad(Language.IDS_AP), GetTotalGains(TypeGain.AP), GetTotalGains(TypeGain.APDépense) }));
                lst_competences.Items.Add(new ListViewItem(new string[] { Language.GetTrad(Language.IDS_GP), GetTotalGains(TypeGain.GP), "0" }));
                lst_competences.Items.Add(new ListViewItem(new string[] { Language.GetTrad(Language.IDS_EXP), GetTotalGains(TypeGain.EXP), "0" }));
            }
            else
            {
                SetColonnes(lst_competences, Language.IDS_Compétence, Language.IDS_TotalDamage, Language.IDS_MoyenneNonCrit, Language.IDS_PercentCritique, Language.IDS_PrcentDamage, Language.IDS_Nombre, Language.IDS_MoyenneCrit, Language.IDS_Min, Language.IDS_Max);
                // For the Morts and Reliques views the columns are set but the list stays empty.
                if (j != null && (m_vue == VueType.DPS || m_vue == VueType.DégâtsSubis))
                {
                    bool bPvP = PvPFilter;
                    // The percentage base is the player's unfiltered total, while each skill's
                    // damage follows the PvP flag; a zero base shows "0.00".
                    int iTotal = m_vue == VueType.DPS ? j.GetTotalDamageInfligés(CacheFilter.NoFilter) : j.GetTotalDamageSubis(CacheFilter.NoFilter);
                    foreach (Competence comp in m_vue == VueType.DPS ? j.CompétencesDPS : j.CompétencesSubis)
                    {
                        string sPourcent = iTotal == 0 ? "0.00" : Math.Round(comp.GetTotalDégâts(bPvP) * 100.0 / iTotal, 2).ToString();
                        lst_competences.Items.Add(new ListViewItem(new string[] { comp.Name, comp.GetTotalDégâts(bPvP).ToString(), comp.GetMoyenneNonCritique(bPvP).ToString(), comp.PourcentCritique(bPvP), sPourcent, comp.NombreOccurence.ToString(), comp.GetMoyenneCritique(bPvP).ToString(), comp.GetMinDégâts(bPvP).ToString(), comp.GetMaxDégâts(bPvP).ToString() }));
                    }
                }
            }
            lst_competences.ListViewItemSorter = new ComparateurColonne(GetColonneTriCompétence(), GetTriCompétenceAscendant());
            lst_competences.EndUpdate();
        }

        /// <summary>
        /// Somme des quantités des gains de ce type lus dans le log
        /// </summary>
        private string GetTotalGains(TypeGain _type)
        {
            lock (m_verrou)
            {
                // Locked because Gains may grow during a live search; no matching gain gives "0".
                return m_cache.Gains.Where(gain => gain.Gain == _type).Sum(gain => gain.Quantité).ToString();
            }
        }
        #endregion

        #region Options et dialogues
        /// <summary>
        /// Relit le log chargé, par exemple après un changement des pseudos "Moi"
        /// </summary>
        private void Recharger()
        {
            // The lines are copied before the flush, and the same date range is kept.
            ChargerLignes(new List<string>(m_cache.Lines), m_dtDébut, m_dtFin);
        }

        private void menu_self_joueurs_Click(object sender, EventArgs e)
        {
            SelfJoueur frm = new SelfJoueur();
            frm.ShowDialog(this);
            // The log is parsed again only when the dialog reports a change, since "Moi" names are
            // applied while events are filed.
            if (frm.Modif)
                Recharger();
        }

        private void menu_format_Click(object sender, EventArgs e)
        {
            new FormatResultat().ShowDialog(this);
        }

        private void menu_heal_affichage_Click(object sender, EventArgs e)
        {
            HealDisplayType = (HealDisplayType)((ToolStripMenuItem)sender).Tag;
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_dps_mode_Click(object sender, EventArgs e)
        {
            // The menu item's Tag is written as the INI value that RefreshMenuOptions and
            // RefreshView read back.
            Tools.WritePrivateProfileString("CONFIG", "DPS_MODE", (string)((ToolStripMenuItem)sender).Tag);
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_heal_item_Click(object sender, EventArgs e)
        {
            HealExcludeItem = !HealExcludeItem;
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_filtre_pvp_Click(object sender, EventArgs e)
        {
            PvPFilter = !PvPFilter;
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_rapport_nombre_Click(object sender, EventArgs e)
        {
            // Only the RvR report uses this flag, so the view is not redrawn.
            RapportRvROnlyNumber = !RapportRvROnlyNumber;
            RefreshMenuOptions();
        }

        private void menu_exclure_pnj_Click(object sender, EventArgs e)
        {
            m_filtre.IgnorePNJ = !m_filtre.IgnorePNJ;
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_faction_Click(object sender, EventArgs e)
        {
            // No redraw follows; the default race is read elsewhere.
            RaceDéfaut = (Race)((ToolStripMenuItem)sender).Tag;
            RefreshMenuOptions();
        }

        private void menu_langue_log_Click(object sender, EventArgs e)
        {
            // Only lines parsed from now on use the new language; the loaded log is not parsed
            // again.
            SetLanguageChatLog((LanguageChatLog)((ToolStripMenuItem)sender).Tag);
            RefreshMenuOptions();
        }

        private void menu_langue_gui_Click(object sender, EventArgs e)
        {
            if ((LanguageInterface)((ToolStripMenuItem)sender).Tag == LanguageInterface.Anglais)
                Language.LanguageStatic = EnglishLanguage.Instance();
            else
                Language.LanguageStatic = FrenchLanguage.Instance();
            UpdateLanguageGUI();
        }

        private void menu_marques_Click(object sender, EventArgs e)
        {
            new Tag(true).ShowDialog(this);
            // Tags may have changed in the dialog, so every player's tag is read again and the
            // view redrawn.
            RelireMarques();
        }

        private void menu_marquage_Click(object sender, EventArgs e)
        {
            new Tag(false).ShowDialog(this);
            RelireMarques();
        }

        /// <summary>
        /// Les marques cochées filtrent les vues
        /// </summary>
        private void menu_filtre_marque_Click(object sender, EventArgs e)
        {
            List<object> arMarques = m_tagCache;
            List<object> arFiltre = m_tagFilter.ListToDisplay;
            // The view is redrawn only when the dialog is confirmed with OK.
            if (new CheckList(Language.GetTrad(Language.IDS_SélectionnerFiltre), ref arMarques, ref arFiltre).ShowDialog(this) == DialogResult.OK)
                RefreshView();
        }

        private void menu_pvp_Click(object sender, EventArgs e)
        {
            new PvP_RvR().ShowDialog(this);
        }

        private void ctx_joueur_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu does not open without a selection, which is why the item handlers can use
            // the selected player without a null check.
            e.Cancel = GetJoueurSélectionné() == null;
            // Comparison needs exactly two selected players.
            ctx_comparer.Enabled = lst_joueurs.SelectedItems.Count == 2;
        }

        private void ctx_comparer_Click(object sender, EventArgs e)
        {
            new Comparaison((Joueur)lst_joueurs.SelectedItems[0].Tag, (Joueur)lst_joueurs.SelectedItems[1].Tag).ShowDialog(this);
        }

        /// <summary>
        /// Les lignes du log des dégâts, soins et morts du joueur, dans l'ordre du log
        /// </summary>
        private void ctx_logs_Click(object sender, EventArgs e)
        {
            Joueur j = GetJoueurSélectionné();
            List<EventLog> arEvents = new List<EventLog>();
            // The four lists are merged, then sorted by date; OrderBy is stable, so events with
            // the same date keep this list order.
            foreach (ArrayList arListe in new ArrayList[] { j.AllDégâtsInfligésEvents, j.AllDégâtsSubisEvents, j.AllHealEvents, j.AllMortsEvents })
                arEvents.AddRange(arListe.Cast<EventLog>());
            DetailLog frm = new DetailLog();
            foreach (EventLog log in arEvents.OrderBy(log => log.DateEvent))
                frm.EventList.Add(log.GetLine());
            frm.ShowDialog(this);
        }

        private void ctx_marquer_Click(object sender, EventArgs e)
        {
            string sPseudo = GetJoueurSélectionné().Pseudo;
            Tag frm = new Tag(false);
            // A player with no tag entry gets one created, so the dialog always has an entry to
            // edit.
            frm.RefreshList(m_tagJoueurCache.GetTagJoueur(sPseudo) ?? m_tagJoueurCache.AddTagJoueur(sPseudo));
            frm.ShowDialog(this);
            RelireMarques();
        }

        private void ctx_copier_dps_Click(object sender, EventArgs e)
        {
            // The "target" option names the selected player for the DPS result built from the
            // current view filter.
            Dictionary<string, string> arOptions = new Dictionary<string, string> { { "target", GetJoueurSélectionné().Pseudo } };
            lock (m_verrou)
            {
                Clipboard.SetText(m_cache.GetCurrentResult(VueType.DPS, GetFiltreVue(), arOptions));
            }
        }

        private void ctx_moi_Click(object sender, EventArgs e)
        {
            // The log is parsed again only when the "Moi" list has actually changed.
            if (m_cache.UpdateSelfJoueur(GetJoueurSélectionné().Pseudo))
                Recharger();
        }

        private void ctx_gs_Click(object sender, EventArgs e)
        {
            string sGS = m_cache.GetGSResult();
            MessageBox.Show(sGS.Length > 0 ? sGS : Language.GetTrad(Language.IDS_NoProc), Language.GetTrad(Language.IDS_GSProc), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ctx_partage_Click(object sender, EventArgs e)
        {
            Question frm = new Question();
            frm.Title = Language.GetTrad(Language.IDS_ShareReliques);
            frm.QuestionTxt = Language.GetTrad(Language.IDS_PleaseEnterNbShareRelic);
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            int iNbPart;
            // Anything that is not a whole number above zero is refused before any result is
            // built.
            if (!int.TryParse(frm.Réponse.Trim(), out iNbPart) || iNbPart <= 0)
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_NombreInvalide), Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Clipboard.SetText(m_cache.GetCurrentResultPartageRelique(iNbPart));
        }

        private void ctx_exporter_Click(object sender, EventArgs e)
        {
            Tools.ExportList(lst_joueurs);
        }
        #endregion

        #region Tri
        /// <summary>
        /// Compare deux lignes sur une colonne : en nombre si les deux textes en sont, sinon en
        /// texte.
        /// </summary>
        private class ComparateurColonne : IComparer
        {
            private int m_iColonne;
            private bool m_bAscendant;

            public ComparateurColonne(int _iColonne, bool _bAscendant)
            {
                m_iColonne = _iColonne;
                m_bAscendant = _bAscendant;
            }

            public int Compare(object x, object y)
            {
                ListViewItem.ListViewSubItemCollection arX = ((ListViewItem)x).SubItems;
                ListViewItem.ListViewSubItemCollection arY = ((ListViewItem)y).SubItems;
                // Rows with fewer cells than the sort column compare as equal.
                if (m_iColonne >= arX.Count || m_iColonne >= arY.Count)
                    return 0;
                double dX, dY;
                // Both cells must parse as numbers for a numeric compare; otherwise both are
                // compared as text. Example: "9" and "10" sort 9 before 10 as numbers, but "10"
                // first as text.
                int iCompare = double.TryParse(arX[m_iColonne].Text, out dX) && double.TryParse(arY[m_iColonne].Text, out dY)
                    ? dX.CompareTo(dY) : string.Compare(arX[m_iColonne].Text, arY[m_iColonne].Text);
                // Descending order is the ascending result with its sign flipped.
                return m_bAscendant ? iCompare : -iCompare;
            }
        }

        /// <summary>
        /// Colonne de tri de la vue : la position est la colonne 0, les types de tri commencent au
        /// pseudo en colonne 1.
        /// </summary>
        private int GetColonneTri()
        {
            switch (m_vue)
            {
                // The DPS and damage-taken sorts are stored as column indexes, while the other
                // views store an enum that starts at the nickname column, hence the +1.
                case VueType.DPS: return TriOptions.JoueurDPSSort;
                case VueType.DégâtsSubis: return TriOptions.JoueurSubisSort;
                case VueType.Heal: return (int)TriOptions.JoueurHealSort + 1;
                case VueType.Morts: return (int)TriOptions.MortSort + 1;
                case VueType.Reliques: return (int)TriOptions.ReliqueSort + 1;
                // GainsEtDés has no stored sort, so it sorts on the position column, ascending.
                default: return 0;
            }
        }

        private bool GetTriAscendant()
        {
            switch (m_vue)
            {
                case VueType.DPS: return TriOptions.JoueurDPSAscending;
                case VueType.DégâtsSubis: return TriOptions.JoueurSubisAscending;
                case VueType.Heal: return TriOptions.JoueurHealSortAscending;
                case VueType.Morts: return TriOptions.MortSortAscending;
                case VueType.Reliques: return TriOptions.ReliqueSortAscending;
                default: return true;
            }
        }

        private int GetColonneTriCompétence()
        {
            switch (m_vue)
            {
                case VueType.DPS: return TriOptions.CompetenceDPSSort;
                case VueType.DégâtsSubis: return TriOptions.DétailsDégâtsSubisSort;
                // Every view other than DPS and damage taken uses the heal details sort, stored as
                // a plain column index.
                default: return (int)TriOptions.DétailsJoueurHealSort;
            }
        }

        private bool GetTriCompétenceAscendant()
        {
            switch (m_vue)
            {
                case VueType.DPS: return TriOptions.CompetenceDPSAscending;
                case VueType.DégâtsSubis: return TriOptions.DétailsDégâtsSubisAscending;
                default: return TriOptions.DétailsJoueurHealSortAscending;
            }
        }

        /// <summary>
        /// Un clic sur une colonne trie sur elle ; un second clic inverse l'ordre.
        /// </summary>
        private void lst_joueurs_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The same column clicked again flips the order; a new column starts descending.
            // Example: a first click on the total column sorts highest first, a second lowest
            // first.
            bool bAscendant = e.Column == GetColonneTri() ? !GetTriAscendant() : false;
            switch (m_vue)
            {
                case VueType.DPS: TriOptions.JoueurDPSSort = e.Column; TriOptions.JoueurDPSAscending = bAscendant; break;
                case VueType.DégâtsSubis: TriOptions.JoueurSubisSort = e.Column; TriOptions.JoueurSubisAscending = bAscendant; break;
                // The clicked column is turned back into the enum that starts at the nickname
                // column, the inverse of GetColonneTri.
                case VueType.Heal: TriOptions.JoueurHealSort = (SortTypeJoueursHeal)(e.Column - 1); TriOptions.JoueurHealSortAscending = bAscendant; break;
                case VueType.Morts: TriOptions.MortSort = (SortTypeMort)(e.Column - 1); TriOptions.MortSortAscending = bAscendant; break;
                case VueType.Reliques: TriOptions.ReliqueSort = (SortTypeRelique)(e.Column - 1); TriOptions.ReliqueSortAscending = bAscendant; break;
            }
            // Nothing is stored for GainsEtDés, so its click sort lasts only until the next
            // RefreshView.
            lst_joueurs.ListViewItemSorter = new ComparateurColonne(e.Column, bAscendant);
        }

        private void lst_competences_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            bool bAscendant = e.Column == GetColonneTriCompétence() ? !GetTriCompétenceAscendant() : false;
            switch (m_vue)
            {
                case VueType.DPS: TriOptions.CompetenceDPSSort = e.Column; TriOptions.CompetenceDPSAscending = bAscendant; break;
                case VueType.DégâtsSubis: TriOptions.DétailsDégâtsSubisSort = e.Column; TriOptions.DétailsDégâtsSubisAscending = bAscendant; break;
                default: TriOptions.DétailsJoueurHealSort = (SortTypeJoueursHeal)e.Column; TriOptions.DétailsJoueurHealSortAscending = bAscendant; break;
            }
            lst_competences.ListViewItemSorter = new ComparateurColonne(e.Column, bAscendant);
        }
        #endregion

        #region Evénements
        /// <summary>
        /// Demande un fichier de log ; null si l'utilisateur annule
        /// </summary>
        private static string ChoisirFichier()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Aion log file|*.log|All files (*.*)|*.*";
            // Null on cancel; the callers tell cancel apart from a chosen file only by this null.
            return fd.ShowDialog() == DialogResult.OK ? fd.FileName : null;
        }

        private void menu_ouvrir_Click(object sender, EventArgs e)
        {
            string sFichier = ChoisirFichier();
            if (sFichier != null)
                OuvrirFichier(sFichier);
        }

        private void menu_raz_récents_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.GetTrad(Language.IDS_SureToClean), Constantes.APPNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The cleared list is saved right away so the removal outlasts the session.
            m_cache.RecentFiles.Clear();
            m_cache.SaveRecentFiles();
            RefreshRecentFiles();
        }

        private void menu_quitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menu_copier_Click(object sender, EventArgs e)
        {
            string sRésultat = GetCurrentResult();
            // An empty result leaves the clipboard as it was.
            if (sRésultat.Length > 0)
                Clipboard.SetText(sRésultat);
        }

        private void menu_recherche_date_Click(object sender, EventArgs e)
        {
            RecherchePlageHoraire frm = new RecherchePlageHoraire();
            if (frm.ShowDialog(this) == DialogResult.OK)
                ChargerPlage(frm.GetStart(), frm.GetEnd());
        }

        private void menu_taux_Click(object sender, EventArgs e)
        {
            m_taux = (ReliqueTaux)((ToolStripMenuItem)sender).Tag;
            RefreshMenuOptions();
            RefreshView();
        }

        private void menu_démarrer_Click(object sender, EventArgs e)
        {
            Démarrer();
        }

        private void menu_stopper_Click(object sender, EventArgs e)
        {
            Stopper();
        }

        private void menu_reset_Click(object sender, EventArgs e)
        {
            FlushCache(true);
        }

        /// <summary>
        /// Demande "durée;premier avertissement;dernier avertissement" en minutes
        /// </summary>
        private void menu_compte_rebours_start_Click(object sender, EventArgs e)
        {
            Question frm = new Question();
            frm.Title = Language.GetTrad(Language.IDS_DémarrerCompteARebours);
            frm.QuestionTxt = Language.GetTrad(Language.IDS_SaisirCompteARebours);
            // The default shows the expected order: total, first warning, last warning.
            frm.DefaultRéponse = "20;10;5";
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            string[] arMinutes = frm.Réponse.Split(Constantes.cOptionSeparator);
            int iParam = 0;
            try
            {
                // Each value is cut to three digits and placed in its own block of a thousand.
                // Example: "20;10;5" gives 20 + 10 × 1000 + 5 × 1000000 = 5010020; missing values
                // count as zero and extra ones are ignored.
                for (int i = 0; i < arMinutes.Length && i < 3; ++i)
                    iParam += Convert.ToInt32(arMinutes[i].Trim()) % 1000 * (int)Math.Pow(1000, i);
            }
            catch
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_NombreInvalide), Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DémarrerCompteARebours(iParam);
        }

        private void menu_compte_rebours_stop_Click(object sender, EventArgs e)
        {
            StopperCompteARebours();
        }

        private void menu_config_commandes_Click(object sender, EventArgs e)
        {
            new ConfigCommandIG().ShowDialog(this);
        }

        private void tab_vues_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab carries its VueType in its Tag.
            m_vue = (VueType)tab_vues.SelectedTab.Tag;
            RefreshView();
        }

        private void lst_joueurs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the skill list depends on the selected player, so the player list is left as it
            // is.
            RefreshCompétences();
        }
        #endregion
    }
}
