/*
 * Keeps the parsed log state for one session and answers questions about it. It holds players,
 * events split by kind, invocations, zone effects, deaths and PvP events. GetJoueur finds a player
 * by binary search over Joueurs, and every method that resolves a name goes through it, so that
 * list must stay sorted by pseudo. The attribution helpers scan invocation and event lists from
 * newest to oldest and stop at a time window, so those lists must be in chronological order. The
 * report builders read display options from the profile file, rank players with GetJoueursSorted
 * and add entries until a size cap is reached. StartEvaluateFaction repeats several inference
 * passes over damage, heal, death and PvP events until no player gets a new faction, then returns
 * the inferred race.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Common = UltraAlraniaMeter;
using DPSApp = UltraAlraniaMeter;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Every list field is created in the constructor. Each getter property returns that same list
    /// object, so callers add to and read from the live collections directly rather than a copy.
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// Static, so every Cache instance shares it, and constructing a new Cache does not reset
        /// it.
        /// </summary>
        public static List<string> TempLineCache = new List<string>();
        private List<string> g_arLines;
        private List<Common.EventLog> g_arEventList;
        /// <summary>
        /// GetJoueur uses a binary search on this list. Entries must stay sorted by Pseudo in
        /// string.CompareTo order; otherwise lookups return null even for names that are present.
        /// </summary>
        private List<Joueur> g_arJoueur;
        /// <summary>
        /// GetLastAttaquant scans this list from the end and stops at the first entry more than 300
        /// seconds from the event. Entries must therefore be appended oldest first.
        /// </summary>
        private List<Common.JoueurEvent> g_arEffetsZone;
        /// <summary>
        /// Both GetLastInvocateur overloads scan this list from the end and break at the first
        /// entry outside the invocation window, which only works when entries are in chronological
        /// order.
        /// </summary>
        private List<Common.InvocationEventLog> g_arInvocations;
        private List<Common.EventLog> g_arAllAndNotParsedEventList;
        private List<Common.LanceDeDéEventLog> g_arLancéDé;
        private List<Common.GainsEventLog> g_arGains;
        /// <summary>
        /// StartEvaluateFaction reads these deaths to carry a faction guess from a victim to the
        /// killer, or from the killer to the victim.
        /// </summary>
        private List<Common.MortEventLog> g_arMorts;
        /// <summary>
        /// Held most recent first. AddRecentFile inserts at index 0 and LoadRecentFiles reads the
        /// slots in order, while SaveRecentFiles persists at most the first nine.
        /// </summary>
        private List<string> g_arRecentFiles;
        /// <summary>
        /// IsSelfJoueur matches these names case-insensitively. The list is stored as a
        /// ';'-terminated string under SELF_CHAR/LIST.
        /// </summary>
        private List<string> g_arSelfJoueurList;
        /// <summary>
        /// GetGSResult sums these events for its damage total and count.
        /// </summary>
        private List<Common.DegatEventLog> g_arProcGS;
        private List<Common.Instance> g_arListInstances;
        /// <summary>
        /// GetDuel reads duel pairs from this list, and the race pass of StartEvaluateFaction reads
        /// its OffDead and OffTransfo events.
        /// </summary>
        private List<Common.PvPEventLog> g_arPvPEvents;
        /// <summary>
        /// These four sizes are public static fields and not readonly, so any code can change them
        /// and every instance sees the change.
        /// </summary>
        public static int WINDOW_NORMAL_WIDTH = 1070;
        public static int WINDOW_NORMAL_HEIGHT = 667;
        public static int WINDOW_MINIMAL_WIDTH = 340;
        public static int WINDOW_MINIMAL_HEIGHT = 145;
        /// <summary>
        /// Creates every list, so no getter property ever returns null. The static TempLineCache is
        /// left as it is.
        /// </summary>
        public Cache()
        {
            this.g_arLines = new List<string>();
            this.g_arEventList = new List<Common.EventLog>();
            this.g_arJoueur = new List<Joueur>();
            this.g_arAllAndNotParsedEventList = new List<Common.EventLog>();
            this.g_arLancéDé = new List<Common.LanceDeDéEventLog>();
            this.g_arGains = new List<Common.GainsEventLog>();
            this.g_arMorts = new List<Common.MortEventLog>();
            this.g_arRecentFiles = new List<string>();
            this.g_arSelfJoueurList = new List<string>();
            this.g_arProcGS = new List<Common.DegatEventLog>();
            this.g_arListInstances = new List<Common.Instance>();
            this.g_arPvPEvents = new List<Common.PvPEventLog>();
            this.g_arEffetsZone = new List<Common.JoueurEvent>();
            this.g_arInvocations = new List<Common.InvocationEventLog>();
        }
        /// <summary>
        /// Returns the summed Degats of all ProcGS events, formatted, followed by the event count.
        /// For example, two events of 100 and 250 give the formatted 350 followed by " (x 2)". With
        /// no events the result is an empty string rather than a zero total.
        /// </summary>
        public string GetGSResult()
        {
            int iDégats = 0;
            int i = 0;
            foreach (Common.DegatEventLog log in this.g_arProcGS)
            {
                iDégats += log.Degats;
                ++i;
            }
            if (i > 0)
            {
                return FormatResultat.GetFormattedNumber(iDégats.ToString()) + " (x " + i.ToString() + ")";
            }
            return "";
        }
        /// <summary>
        /// Linear scan with a case-insensitive comparison, so "Name" and "NAME" are treated as the
        /// same character.
        /// </summary>
        public bool IsSelfJoueur(string _sPseudo)
        {
            foreach (string sSelf in this.SelfJoueurList)
            {
                if (string.Compare(sSelf, _sPseudo, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Binary search over Joueurs. The list must be sorted by Pseudo in the order
        /// string.CompareTo uses. The search is case-sensitive: a name that differs only in case
        /// from the stored Pseudo is not found and null is returned.
        /// </summary>
        public Joueur GetJoueur(string _sPseudo)
        {
            int min = 0;
            int max = this.Joueurs.Count - 1;
            int im = 0;
            while (max >= min)
            {
                // Midpoint of the remaining range. With five players, min=0 and max=4 give im=2;
                // the next probe is 3 or 4 when the target sorts after, or 0 or 1 when it sorts
                // before.
                im = (min + max) / 2;
                Joueur joueur = this.Joueurs[im];
                int iCompare = joueur.Pseudo.CompareTo(_sPseudo);
                if (iCompare > 0)
                {
                    max = im - 1;
                }
                else if (iCompare < 0)
                {
                    min = im + 1;
                }
                else
                {
                    return joueur;
                }
            }
            // Reached once the range is empty, which includes an empty Joueurs list because max
            // then starts at -1.
            return null;
        }
        /// <summary>
        /// Returns the players that pass the filter, ranked for the given view. For DPS the key is
        /// damage dealt, for DégâtsSubis damage taken, for Heal the total chosen by
        /// Accueil.HealDisplayType, for Reliques AP, and for Morts kills, then deaths, then name.
        /// Any other view keeps the filtered players in Joueurs order.
        /// </summary>
        public ArrayList GetJoueursSorted(VueType _vue, CacheFilter _filtre)
        {
            ArrayList arSorted = new ArrayList();
            bool bJoueurFound = false;
            int i = 0;
            // Filters through a copy, so clearing PvPFilter for views other than DPS and
            // DégâtsSubis never changes the caller's filter object.
            CacheFilter filtreCopy = new CacheFilter(_filtre);
            if (_vue != VueType.DPS && _vue != VueType.DégâtsSubis)
            {
                filtreCopy.PvPFilter = false;
            }
            // Finds the first player that passes the filter to seed the result. If no player
            // passes, the empty list is returned.
            while (i < this.Joueurs.Count)
            {
                Joueur joueur = this.Joueurs[i];
                if (joueur.HasToBeFiltered(filtreCopy) == false)
                {
                    bJoueurFound = true;
                    break;
                }
                ++i;
            }
            if (bJoueurFound == false)
            {
                return arSorted;
            }
            arSorted.Add(this.Joueurs[i]);
            for (int j = i + 1; j < this.Joueurs.Count; ++j)
            {
                Joueur joueur = this.Joueurs[j];
                if (joueur.HasToBeFiltered(filtreCopy) == false)
                {
                    bool bInsert = false;
                    // Insertion sort. A player is inserted before the first entry it strictly
                    // beats, so ties land after existing entries. Example with DPS totals 100,
                    // 300, 200: the list starts as [100]; 300 beats 100, giving [300,100]; 200
                    // does not beat 300 but beats 100, giving [300,200,100].
                    for (int k = 0; k < arSorted.Count; ++k)
                    {
                        Joueur val = (Joueur)arSorted[k];
                        if (_vue == VueType.DPS && joueur.GetTotalDamageInfligés(_filtre) > val.GetTotalDamageInfligés(_filtre))
                        {
                            arSorted.Insert(k, joueur);
                            bInsert = true;
                            break;
                        }
                        else if (_vue == VueType.DégâtsSubis && joueur.GetTotalDamageSubis(_filtre) > val.GetTotalDamageSubis(_filtre))
                        {
                            arSorted.Insert(k, joueur);
                            bInsert = true;
                            break;
                        }
                        else if (_vue == VueType.Heal && (((Accueil.HealDisplayType == HealDisplayType.HealMana) && (joueur.GetTotalHealMana() > val.GetTotalHealMana())) || ((Accueil.HealDisplayType == HealDisplayType.Heal) && (joueur.GetTotalSoin() > val.GetTotalSoin())) || ((Accueil.HealDisplayType == HealDisplayType.Mana) && (joueur.GetTotalMana() > val.GetTotalMana()))))
                        {
                            arSorted.Insert(k, joueur);
                            bInsert = true;
                            break;
                        }
                        else if (_vue == VueType.Reliques && joueur.GetCurrentAP() > val.GetCurrentAP())
                        {
                            arSorted.Insert(k, joueur);
                            bInsert = true;
                            break;
                        }
                        else if (_vue == VueType.Morts && (joueur.MortsMeurtrier.Count > val.MortsMeurtrier.Count || (joueur.MortsMeurtrier.Count == val.MortsMeurtrier.Count && joueur.MortsVictime.Count < val.MortsVictime.Count) || (joueur.MortsMeurtrier.Count == val.MortsMeurtrier.Count && joueur.MortsVictime.Count == val.MortsVictime.Count && string.Compare(joueur.Pseudo, val.Pseudo) == -1)))
                        {
                            arSorted.Insert(k, joueur);
                            bInsert = true;
                            break;
                        }
                    }
                    // The player beat no entry, or the view has no branch above, so it is appended
                    // at the end.
                    if (!bInsert)
                    {
                        arSorted.Add(joueur);
                    }
                }
            }

            return arSorted;
        }
        /// <summary>
        /// Finds the summoner behind a damage event dealt by an invocation. Invocations are walked
        /// newest to oldest inside a time window, and matching ones are collected.
        /// GetBestInvocationStatic picks one of them; when it returns INCONNU, the attacker name
        /// from the event is returned instead.
        /// </summary>
        public string GetLastInvocateur(Common.DegatEventLog _log)
        {
            ArrayList arTempList = new ArrayList();
            // GetSecondPossible returns the window, in seconds, allowed for this attacker name.
            int iWaitSecond = Common.InvocationEventLog.GetSecondPossible(_log.Attaquant);
            for (int i = this.Invocations.Count - 1; i >= 0; --i)
            {
                Common.InvocationEventLog invoc = this.Invocations[i];
                // Both events must have a DateEvent. The cast truncates TotalSeconds, so a gap of
                // 10.9 s counts as 10. An invocation dated after the event gives a negative gap
                // and never ends the scan.
                long iDiff = (long)_log.DateEvent.Value.Subtract(invoc.DateEvent.Value).TotalSeconds;
                // Example with a 10-second window: an event at 12:00:30 and an invocation at
                // 12:00:15 give 15 > 10, so the scan stops and this invocation and all older ones
                // are ignored.
                if (iDiff > iWaitSecond)
                {
                    break;
                }
                else if (
                    (string.Compare(_log.Compétence, invoc.Compétence) == 0) 
                    || (string.Compare(_log.Compétence.Replace(Language.GetTrad(Language.IDS_Piège_préfixe, true), ""), invoc.Compétence) == 0) 
                    || (string.Compare(_log.Attaquant, invoc.Invocation) == 0)
                    )
                {
                    arTempList.Add(invoc);
                }
            }

            // Candidates are passed newest first, in the order the backward scan added them.
            string sResultat = Common.InvocationEventLog.GetBestInvocationStatic(_log, arTempList);

            if (sResultat == Constantes.INCONNU)
            {
                return _log.Attaquant;
            }
            return sResultat;
        }
        /// <summary>
        /// Heal counterpart of the damage overload. It uses the healer's name for the window and as
        /// the fallback result.
        /// </summary>
        public string GetLastInvocateur(Common.HealEventLog _log)
        {
            ArrayList arTempList = new ArrayList();
            int iWaitSecond = Common.InvocationEventLog.GetSecondPossible(_log.Donateur);
            for (int i = this.Invocations.Count - 1; i >= 0; --i)
            {
                Common.InvocationEventLog invoc = this.Invocations[i];
                long iDiff = (long)_log.DateEvent.Value.Subtract(invoc.DateEvent.Value).TotalSeconds;
                if (iDiff > iWaitSecond)
                {
                    break;
                }
                else if (string.Compare(_log.Compétence, invoc.Compétence) == 0)
                {
                    arTempList.Add(invoc);
                }
            }

            string sResultat = Common.InvocationEventLog.GetBestInvocationStatic(_log, arTempList);

            if (sResultat == Constantes.INCONNU)
            {
                return _log.Donateur;
            }
            return sResultat;
        }
        /// <summary>
        /// Works out who caused an effect on _sDestinataire, trying four sources in order and
        /// returning the first hit. First recent zone effects, then the recipient's recent events
        /// as a victim, then, for heals only, the recipient's own recent skills. Last, the one
        /// player whose guessed class fits the skill. INCONNU is returned when every step fails.
        /// </summary>
        public string GetLastAttaquant(string _sDestinataire, string _skill, DateTime _dtEvent, bool _bHeal)
        {
            Joueur destinataire = this.GetJoueur(_sDestinataire);
            // Pass 1: zone effects from newest to oldest, stopping at the first entry more than
            // 300 seconds away from _dtEvent.
            for (int i = this.EffetsZone.Count - 1; i >= 0; --i)
            {
                Common.JoueurEvent zoneEvent = this.EffetsZone[i];
                long lEcartSecondes = zoneEvent.GetDiff(_dtEvent);
                if (lEcartSecondes > 300)
                {
                    break;
                }
                else if (
                    string.Compare(zoneEvent.Skill, _skill, true) == 0 ||
                    (zoneEvent.Skill.IndexOf(_skill) >= 0) ||
                    (_skill.IndexOf(zoneEvent.Skill) >= 0))
                {
                    return zoneEvent.Attaquant.Pseudo;
                }
            }
            // Pass 2: the recipient's events as a victim, newest first, with the same 300-second
            // limit.
            if (destinataire != null)
            {
                for (int i = destinataire.ListeEventsVictime.Count - 1; i >= 0; --i)
                {
                    Common.JoueurEvent joueurEvent = (Common.JoueurEvent)destinataire.ListeEventsVictime[i];
                    long lEcartSecondes = joueurEvent.GetDiff(_dtEvent);
                    if (lEcartSecondes > 300)
                    {
                        break;
                    }
                    else if ((joueurEvent.Heal != null) && (joueurEvent.Heal.Value != _bHeal))
                    {
                        continue;
                    }
                    else if (
                        string.Compare(joueurEvent.Skill, _skill) == 0 ||
                        (joueurEvent.Skill.IndexOf(Language.GetTrad(Language.IDS_RenvoiAttaqueSkill, true)) >= 0 && _skill.IndexOf(Language.GetTrad(Language.IDS_RenvoiAttaqueSkill, true)) >= 0) ||
                        (joueurEvent.Skill.IndexOf(_skill) == 0))
                    {
                        return joueurEvent.Attaquant.Pseudo;
                    }
                }
            }
            if (destinataire != null)
            {
                // Pass 3, heals only. If the recipient itself used a matching skill within 300
                // seconds, the recipient's own name is returned.
                if (_bHeal == true)
                {
                    //_sDestinataire est aussi un joueur celui la
                    for (int i = destinataire.ListeEventsAttaquant.Count - 1; i >= 0; --i)
                    {
                        Common.JoueurEvent joueurEvent = (Common.JoueurEvent)destinataire.ListeEventsAttaquant[i];
                        long lEcartSecondes = joueurEvent.GetDiff(_dtEvent);
                        if (lEcartSecondes > 300)
                        {
                            break;
                        }
                        else if (
                            string.Compare(joueurEvent.Skill, _skill) == 0 ||
                            (joueurEvent.Skill.IndexOf(_skill) >= 0) ||
                            (_skill.IndexOf(joueurEvent.Skill) >= 0))
                        {
                            return destinataire.Pseudo;
                        }
                    }
                }
            }
            // Last resort: GetJoueurUniqueBySkill returns a player only when exactly one guessed
            // class fits the skill. A skill that Skill.GetSkill cannot resolve reaches it as null
            // and yields null.
            Joueur jUnique = this.GetJoueurUniqueBySkill(Common.Skill.GetSkill(_skill));
            if (jUnique != null)
            {
                return jUnique.Pseudo;
            }
            return Constantes.INCONNU;
        }
        /// <summary>
        /// Returns the single player whose guessed class is compatible with the skill's class. It
        /// returns null for a null skill, for no compatible player, and as soon as a second
        /// compatible player is found.
        /// </summary>
        public Joueur GetJoueurUniqueBySkill(Common.Skill _skill)
        {
            if (_skill == null)
            {
                return null;
            }
            Common.Classe classOfSkill = _skill.ClassName;
            Joueur joueurTrouve = null;
            bool bIsTrouve = false;
            foreach (Joueur j in this.g_arJoueur)
            {
                Common.Classe classe = j.GetGuessClasse();
                if (Common.Skill.IsCompatible(classe, classOfSkill))
                {
                    if (bIsTrouve)
                    {
                        //plusieurs correspondances
                        return null;
                    }
                    else
                    {
                        joueurTrouve = j;
                        bIsTrouve = true;
                    }
                }
            }
            return joueurTrouve;
        }
        /// <summary>
        /// Returns 0 when the pseudo is not a known player. Otherwise it returns that player's
        /// GetMoyenneInvocation for the invocation name, with an empty string as the second
        /// argument.
        /// </summary>
        public int GetMoyenneDégatsInvocationJoueur(string _sPseudo, string _invocationName, DateTime _dtEvent)
        {
            int iResult = 0;
            Joueur joueur = this.GetJoueur(_sPseudo);
            if (joueur != null)
            {
                iResult = joueur.GetMoyenneInvocation(_invocationName, "");
            }

            return iResult;
        }
        /// <summary>
        /// Delegates to the shared parser instance Common.EventLogParser.eventParser.
        /// </summary>
        public static bool IsInvocation(string _sName)
        {
            return (Common.EventLogParser.eventParser.IsInvocation(_sName));
        }
        /// <summary>
        /// Runs the same parser check as IsInvocation.
        /// </summary>
        public static bool IsInvocationPet(string _sName)
        {
            return (Common.EventLogParser.eventParser.IsInvocation(_sName));
        }
        /// <summary>
        /// Sum of damage dealt by every player that passes the filter, with each player's total
        /// computed under the same filter.
        /// </summary>
        public int GetTotalDamageInfligés(CacheFilter _filtre)
        {
            int iResult = 0;
            foreach (Joueur j in this.Joueurs)
            {
                if (j.HasToBeFiltered(_filtre) == false)
                {
                    iResult += j.GetTotalDamageInfligés(_filtre);
                }
            }
            return iResult;
        }
        /// <summary>
        /// Same as GetTotalDamageInfligés but for damage taken. The DégâtsSubis report divides by
        /// this value to get each percentage.
        /// </summary>
        public int GetTotalDamageSubis(CacheFilter _filtre)
        {
            int iResult = 0;
            foreach (Joueur j in this.Joueurs)
            {
                if (j.HasToBeFiltered(_filtre) == false)
                {
                    iResult += j.GetTotalDamageSubis(_filtre);
                }
            }
            return iResult;
        }
        /// <summary>
        /// Sums GetTotalHealMana over players. When _bIgnorePNJ is set, players whose guessed class
        /// is Inconnue or PNJ are left out; no other filter is applied.
        /// </summary>
        public int GetTotalHeal(bool _bIgnorePNJ)
        {
            int iResult = 0;
            foreach (Joueur j in this.Joueurs)
            {
                Common.Classe classe = j.GetGuessClasse();
                if (_bIgnorePNJ && ((classe == Common.Classe.Inconnue) || (classe == Common.Classe.PNJ)))
                {
                    continue;
                }
                iResult += j.GetTotalHealMana();
            }
            return iResult;
        }
        /// <summary>
        /// Same as the three-argument overload with no extra options, so FiltrePseudo is cleared
        /// and no tags are added.
        /// </summary>
        public string GetCurrentResult(VueType _vue, CacheFilter _filtre)
        {
            return this.GetCurrentResult(_vue, _filtre, null);
        }
        /// <summary>
        /// Builds a one-line text report for the view: an optional version prefix, a title,
        /// bracketed filter labels, then ranked "pos.Pseudo(values)" entries joined by the
        /// configured separator. Entries are added only while the text stays under
        /// Constantes.MAX_COPYPASTE_SIZE. The method writes into the caller's _filtre: FiltrePseudo
        /// is always overwritten and resolved tags are appended to TagList.ListToDisplay. Views
        /// without a branch return an empty string.
        /// </summary>
        public string GetCurrentResult(VueType _vue, CacheFilter _filtre, Dictionary<string, string> _filterOptions)
        {
            // DPS_MODE 0, the default, selects the mean DPS; any other value selects the real DPS.
            // NOMVERSION and POSITION default to 1, so the prefix and rank numbers are shown
            // unless turned off.
            bool bDPSMoyen = (Tools.GetPrivateProfileInt("CONFIG", "DPS_MODE", 0) == 0);
            bool bShowVersion = (Tools.GetPrivateProfileInt("FORMAT_RESULT", "NOMVERSION", 1) != 0);
            bool bShowPos = (Tools.GetPrivateProfileInt("FORMAT_RESULT", "POSITION", 1) != 0);
            string sSeparateur = FormatResultat.GetFormatSeparateurJoueur();
            #region dps
            string sForcePseudo = "";
            // "target" sets the pseudo filter and "tag" holds tag names split on
            // Constantes.cTagSeparator. Tag names unknown to the TagCache are dropped, and
            // repeated calls add the same tags again.
            if (_filterOptions != null)
            {
                if (!_filterOptions.TryGetValue("target", out sForcePseudo))
                {
                    sForcePseudo = "";
                }
                string tags = "";
                if (!_filterOptions.TryGetValue("tag", out tags))
                {
                    tags = "";
                }
                char[] splitter = { Constantes.cTagSeparator };
                string[] sTags = tags.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                foreach (string tag in sTags)
                {
                    Common.TagObj tObj = Accueil.mainApp.TagCache.GetTag(tag);
                    if (tObj != null)
                    {
                        _filtre.TagList.ListToDisplay.Add(tObj);
                    }
                }
            }
            // Runs even when _filterOptions is null, so a pseudo filter set earlier on the same
            // filter object is cleared to "".
            _filtre.FiltrePseudo = sForcePseudo;
            if (_vue == VueType.DPS)
            {
                string sTempResult = "";
                if (bShowVersion)
                {
                    sTempResult += "Ukm_v1.27 ";
                }
                // DPS_OPTION 1 shows damage only, 2 shows DPS only, and any other value shows
                // damage/DPS. Accueil.PvPFilter forces option 1.
                int iOption = Tools.GetPrivateProfileInt("FORMAT_RESULT", "DPS_OPTION", 0);
                if (Accueil.PvPFilter == true)
                {
                    iOption = 1;
                }
                if (iOption == 1)
                {
                    sTempResult += Language.GetTrad(Language.IDS_Dégâts);
                    if (_filtre.PvPFilter)
                    {
                        sTempResult += " (PvP)";
                    }
                }
                else if (iOption == 2)
                {
                    sTempResult += bDPSMoyen ? Language.GetTrad(Language.IDS_DPSMean) : Language.GetTrad(Language.IDS_DPSReal);
                }
                else
                {
                    sTempResult += bDPSMoyen ? Language.GetTrad(Language.IDS_DégâtsDPSMoyen) : Language.GetTrad(Language.IDS_DégâtsDPSRéel);
                }
                // An explicit target overrides the saved DPS filter in the title; only one of the
                // two is shown.
                string sFiltreSauve = Accueil.mainApp.GetFilter(VueType.DPS);
                if (_filtre.FiltrePseudo.Length > 0)
                {
                    sTempResult += " [" + _filtre.FiltrePseudo + "]";
                }
                else if (sFiltreSauve.Length > 0)
                {
                    sTempResult += " [" + sFiltreSauve + "]";
                }
                if (_filtre.FiltreClasse != Common.Classe.Inconnue && _filtre.FiltreClasse != Common.Classe.PNJ)
                {
                    sTempResult += " [" + Common.Skill.SkillStatic.GetLabelByClasse(_filtre.FiltreClasse) + "]";
                }
                if (_filtre.TagList.ListToDisplay.Count > 0)
                {
                    sTempResult += " [Tag: ";
                    foreach (Common.TagObj tObj in _filtre.TagList.ListToDisplay)
                    {
                        sTempResult += tObj.Name;
                        sTempResult += "/";
                    }
                    // Each tag name is written followed by "/" and the last slash is cut. Tags A
                    // and B give " [Tag: A/B]".
                    sTempResult = sTempResult.Substring(0, sTempResult.Length - 1); //remove last /
                    sTempResult += "]";
                }
                sTempResult += ": ";

                //on trie
                ArrayList arSorted = this.GetJoueursSorted(VueType.DPS, _filtre);
                int iPos = 1;
                string sCommuniqué = "";
                bool bHasSomething = false;
                // GetJoueursSorted has already filtered and ordered the players. The filter is
                // checked again here against _filtre, and players with zero damage are skipped
                // without using up a rank number.
                foreach (Joueur j in arSorted)
                {
                    j.GetGuessClasse();
                    if (j.HasToBeFiltered(_filtre) == false && j.GetTotalDamageInfligés(_filtre) != 0)
                    {
                        sCommuniqué = "";
                        bHasSomething = true;
                        if (bShowPos)
                        {
                            sCommuniqué = iPos++ + ".";
                        }
                        sCommuniqué += j.Pseudo + "(";

                        // With option 0 an entry reads "1.Name(damage/dps)", with option 1
                        // "1.Name(damage)" and with option 2 "1.Name(dps)", the numbers passed
                        // through FormatResultat.GetFormattedNumber.
                        if (iOption != 2)
                        {
                            sCommuniqué += FormatResultat.GetFormattedNumber(j.GetTotalDamageInfligés(_filtre).ToString());
                            if (iOption == 0)
                            {
                                sCommuniqué += "/" + FormatResultat.GetFormattedNumber((!bDPSMoyen ? j.GetDPSPur(_filtre) : j.GetDPSMoyen(_filtre)).ToString());
                            }
                        }
                        else
                        {
                            sCommuniqué += FormatResultat.GetFormattedNumber((!bDPSMoyen ? j.GetDPSPur(_filtre) : j.GetDPSMoyen(_filtre)).ToString());
                        }

                        sCommuniqué += ")";
                        sCommuniqué += sSeparateur;

                        // The first entry that would reach the size cap ends the list, even if
                        // shorter entries come after it. The separator after the last entry kept
                        // is not removed.
                        if (sTempResult.Length + sCommuniqué.Length >= Constantes.MAX_COPYPASTE_SIZE)
                        {
                            break;
                        }
                        else
                        {
                            sTempResult += sCommuniqué;
                        }
                    }
                }
                // Also covers every player being filtered out or having zero damage.
                if (bHasSomething == false)
                {
                    sTempResult += Language.GetTrad(Language.IDS_Personne);
                }
                return sTempResult;
            #endregion
            }
            #region taunt
            else if (_vue == VueType.DégâtsSubis)
            {
                // Damage-taken report, built the same way as the DPS one but with TANK_OPTION.
                // Option 1 shows totals, option 2 percentages, and any other value shows
                // total/percentage.
                string sTempResult = "";
                if (bShowVersion)
                {
                    sTempResult += "Ukm_v1.27 ";
                }
                int iOption = Tools.GetPrivateProfileInt("FORMAT_RESULT", "TANK_OPTION", 0);
                if (iOption == 1)
                {
                    sTempResult += Language.GetTrad(Language.IDS_TabDégâtsSubis);
                }
                else if (iOption == 2)
                {
                    sTempResult += Language.GetTrad(Language.IDS_PercentDamageTaken);
                }
                else
                {
                    sTempResult += Language.GetTrad(Language.IDS_DégâtsSubisPercentTotal);
                }

                // The "(PvP)" tag follows the global Accueil.PvPFilter here, not _filtre.PvPFilter
                // as in the DPS title.
                if (Accueil.PvPFilter == true)
                {
                    sTempResult += " (PvP)";
                }

                string sFiltreSauve = Accueil.mainApp.GetFilter(VueType.DégâtsSubis);
                if (sFiltreSauve.Length > 0)
                {
                    sTempResult += " [" + sFiltreSauve + "]";
                }
                if (_filtre.FiltreClasse != Common.Classe.Inconnue && _filtre.FiltreClasse != Common.Classe.PNJ)
                {
                    sTempResult += " [" + Common.Skill.SkillStatic.GetLabelByClasse(_filtre.FiltreClasse) + "]";
                }
                if (_filtre.TagList.ListToDisplay.Count > 0)
                {
                    sTempResult += " [Tag: ";
                    foreach (Common.TagObj tObj in _filtre.TagList.ListToDisplay)
                    {
                        sTempResult += tObj.Name;
                        sTempResult += "/";
                    }
                    sTempResult = sTempResult.Substring(0, sTempResult.Length - 1); //remove last /
                    sTempResult += "]";
                }
                sTempResult += ": ";

                //on trie
                ArrayList arSorted = this.GetJoueursSorted(VueType.DégâtsSubis, _filtre);
                // The denominator uses the same filter as the ranking, so the shown percentages
                // add up to about 100 across all players that pass it.
                int iTotal = this.GetTotalDamageSubis(_filtre);
                int iPos = 1;
                bool bHasSomething = false;

                string sCommuniqué = "";
                foreach (Joueur j in arSorted)
                {
                    j.GetGuessClasse();
                    if (j.HasToBeFiltered(_filtre) == false && j.GetTotalDamageSubis(_filtre) != 0)
                    {
                        sCommuniqué = "";
                        bHasSomething = true;
                        if (bShowPos)
                        {
                            sCommuniqué = iPos++ + ".";
                        }
                        sCommuniqué += j.Pseudo + "(";

                        if (iOption != 2)
                        {
                            sCommuniqué += FormatResultat.GetFormattedNumber(j.GetTotalDamageSubis(_filtre).ToString());
                            // The percentage is rounded to two decimals. Example: 250 taken out of
                            // a total of 1,000 gives 25, so the entry shows "/25%".
                            if (iOption == 0 && iTotal > 0)
                            {
                                double dRatio = System.Math.Round((j.GetTotalDamageSubis(_filtre) * 100.0 / iTotal), 2);
                                sCommuniqué += "/" + dRatio.ToString() + "%";
                            }
                        }
                        else
                        {
                            // With option 2 and a zero total, the whole entry, including the rank
                            // and name already written, is replaced by "-", and ")" is still
                            // appended.
                            if (iTotal > 0)
                            {
                                double dRatio = System.Math.Round((j.GetTotalDamageSubis(_filtre) * 100.0 / iTotal), 2);
                                sCommuniqué += dRatio.ToString() + "%";
                            }
                            else
                            {
                                sCommuniqué = "-";
                            }
                        }

                        sCommuniqué += ")";
                        sCommuniqué += sSeparateur;

                        if (sTempResult.Length + sCommuniqué.Length >= Constantes.MAX_COPYPASTE_SIZE)
                        {
                            break;
                        }
                        else
                        {
                            sTempResult += sCommuniqué;
                        }
                    }
                }
                if (bHasSomething == false)
                {
                    sTempResult += Language.GetTrad(Language.IDS_Personne);
                }
                return sTempResult;
            #endregion
            }
            #region heal
            else if (_vue == VueType.Heal)
            {
                // Heal report. The title and the value shown depend on the global
                // Accueil.HealDisplayType: heal+mana shows total/heal/mana, heal shows heal only,
                // mana shows mana only.
                string sTempResult = "";
                if (bShowVersion)
                {
                    sTempResult += "Ukm_v1.27 ";
                }

                if (Accueil.HealDisplayType == HealDisplayType.HealMana)
                {
                    sTempResult += "HealMeter (Total/Heal/Mana)";
                }
                else if (Accueil.HealDisplayType == HealDisplayType.Heal)
                {
                    sTempResult += "HealMeter (Heal)";
                }
                else if (Accueil.HealDisplayType == HealDisplayType.Mana)
                {
                    sTempResult += "ManaMeter (Mana)";
                }
                string sFiltreSauve = Accueil.mainApp.GetFilter(VueType.Heal);
                if (sFiltreSauve.Length > 0)
                {
                    sTempResult += " [" + sFiltreSauve + "]";
                }
                if (_filtre.FiltreClasse != Common.Classe.Inconnue && _filtre.FiltreClasse != Common.Classe.PNJ)
                {
                    sTempResult += " [" + Common.Skill.SkillStatic.GetLabelByClasse(_filtre.FiltreClasse) + "]";
                }
                if (_filtre.TagList.ListToDisplay.Count > 0)
                {
                    sTempResult += " [Tag: ";
                    foreach (Common.TagObj tObj in _filtre.TagList.ListToDisplay)
                    {
                        sTempResult += tObj.Name;
                        sTempResult += "/";
                    }
                    sTempResult = sTempResult.Substring(0, sTempResult.Length - 1); //remove last /
                    sTempResult += "]";
                }
                sTempResult += ": ";

                //on trie
                ArrayList arSorted = this.GetJoueursSorted(VueType.Heal, _filtre);
                int iPos = 1;
                bool bHasSomething = false;
                string sCommuniqué = "";
                foreach (Joueur j in arSorted)
                {
                    Common.Classe classe = j.GetGuessClasse();
                    // Players with a zero value for the selected display type are skipped and use
                    // up no rank number.
                    if (j.HasToBeFiltered(_filtre) == false)
                    {
                        if (Accueil.HealDisplayType == HealDisplayType.HealMana && j.GetTotalHealMana() == 0)
                        {
                            continue;
                        }
                        else if (Accueil.HealDisplayType == HealDisplayType.Heal && j.GetTotalSoin() == 0)
                        {
                            continue;
                        }
                        else if (Accueil.HealDisplayType == HealDisplayType.Mana && j.GetTotalMana() == 0)
                        {
                            continue;
                        }
                        bHasSomething = true;
                        sCommuniqué = "";
                        // Decides whether an entry is written for this display type. A player that
                        // passes is then formatted and added under the same size cap as the other
                        // views.
                        if (Accueil.HealDisplayType == HealDisplayType.HealMana ||
                            (Accueil.HealDisplayType == HealDisplayType.Heal && (j.GetTotalSoin() > 0 || j.GetTotalMana() == 0))
                            ||
                            (Accueil.HealDisplayType == HealDisplayType.Mana && (j.GetTotalMana() > 0 || j.GetTotalSoin() == 0))
                        )
                        {
                            if (bShowPos)
                            {
                                sCommuniqué = iPos++ + ".";
                            }
                            sCommuniqué += j.Pseudo + "(";
                            // HealMana writes three numbers, "Name(total/heal/mana)". The other
                            // two types write one number.
                            if (Accueil.HealDisplayType == HealDisplayType.HealMana)
                            {
                                sCommuniqué += FormatResultat.GetFormattedNumber(j.GetTotalHealMana().ToString()) +
                                    "/" +
                                    FormatResultat.GetFormattedNumber(j.GetTotalSoin().ToString()) +
                                    "/" +
                                    FormatResultat.GetFormattedNumber(j.GetTotalMana().ToString()) +
                                    ")";
                            }
                            else if (Accueil.HealDisplayType == HealDisplayType.Heal)
                            {
                                sCommuniqué += FormatResultat.GetFormattedNumber(j.GetTotalSoin().ToString()) + ")";
                            }
                            else if (Accueil.HealDisplayType == HealDisplayType.Mana)
                            {
                                sCommuniqué += FormatResultat.GetFormattedNumber(j.GetTotalMana().ToString()) + ")";
                            }
                            sCommuniqué += sSeparateur;

                            if (sTempResult.Length + sCommuniqué.Length >= Constantes.MAX_COPYPASTE_SIZE)
                            {
                                break;
                            }
                            else
                            {
                                sTempResult += sCommuniqué;
                            }
                        }
                    }
                }
                if (bHasSomething == false)
                {
                    sTempResult += Language.GetTrad(Language.IDS_Personne);
                }
                return sTempResult;
            #endregion
            }
            #region ap
            else if (_vue == VueType.Reliques)
            {
                // AP report. It reads Accueil.mainApp.Cache rather than this instance and uses
                // CacheFilter.NoFilter, so the caller's filter and tag options have no effect on
                // this ranking.
                string sTempResult = "";
                if (bShowVersion)
                {
                    sTempResult += "Ukm_v1.27 ";
                }
                sTempResult += Language.GetTrad(Language.IDS_GainsAP) + ": ";

                //on trie
                ArrayList arSorted = Accueil.mainApp.Cache.GetJoueursSorted(VueType.Reliques, CacheFilter.NoFilter);
                int iPos = 1;
                string sCommuniqué = "";
                DPSApp.ReliqueTaux taux = Accueil.mainApp.GetCurrentTaux();
                bool bHasSomething = false;
                foreach (Joueur j in arSorted)
                {
                    sCommuniqué = "";
                    // The ranking comes from GetCurrentAP(), but the value shown uses the current
                    // rate. The loop stops at the first player at or below zero and assumes that
                    // everyone ranked after that player is also at or below zero.
                    int iAP = j.GetCurrentAP(taux);

                    //trie sur la partie
                    if (iAP <= 0)
                    {
                        break;
                    }

                    bHasSomething = true;
                    if (bShowPos)
                    {
                        sCommuniqué = iPos++ + ".";
                    }
                    sCommuniqué += j.Pseudo + "(";

                    sCommuniqué += iAP;
                    sCommuniqué += ")";
                    sCommuniqué += sSeparateur;

                    //taille max
                    if (sTempResult.Length + sCommuniqué.Length >= Constantes.MAX_COPYPASTE_SIZE)
                    {
                        break;
                    }
                    else
                    {
                        sTempResult += sCommuniqué;
                    }
                }
                if (bHasSomething == false)
                {
                    // This view uses IDS_FiltreAucun when nothing is listed; the other views use IDS_Personne.
                    sTempResult += Language.GetTrad(Language.IDS_FiltreAucun);
                }
                return sTempResult;
            #endregion
            }

            // Returned for any view without its own branch.
            return "";
        }
        /// <summary>
        /// Builds the PvP summary from PvP_RvR.GetPvPResult: the head count of each side, then a
        /// kill summary, then total damage for each side. When either side has zero players, only
        /// the no-activity text follows the title.
        /// </summary>
        public string GetCurrentResultPvP()
        {
            bool bShowVersion = (Tools.GetPrivateProfileInt("FORMAT_RESULT", "NOMVERSION", 1) != 0);
            string sTempResult = "";
            if (bShowVersion)
            {
                sTempResult += "Ukm_v1.27 ";
            }
            sTempResult += Language.GetTrad(Language.IDS_PvPRapport);
            Common.PvPResult res = Common.PvP_RvR.GetPvPResult();

            if (res.NombreAsmos == 0 || res.NombreElyos == 0)
            {
                sTempResult += Language.GetTrad(Language.IDS_PvPNoActivity);
                return sTempResult;
            }
            string sLabelElyos = "Elyos";
            string sLabelAsmos = "Asmos";
            // When the race is not known, the two sides are labelled "my faction" and "other
            // faction" through translations instead of the fixed Elyos and Asmos names.
            if (res.RaceConnue == false)
            {
                sLabelElyos = Language.GetTrad(Language.IDS_PvPDeMaFaction);
                sLabelAsmos = Language.GetTrad(Language.IDS_PvPDeLAutreFaction);
            }
            sTempResult = sTempResult + Language.GetTrad(Language.IDS_PvPPrésencede)
                + res.NombreElyos.ToString() + " " + sLabelElyos 
                + Language.GetTrad(Language.IDS_PvPContre) 
                + res.NombreAsmos.ToString() + " " + sLabelAsmos  + " ; ";

            // With Accueil.RapportRvROnlyNumber set, the report ends after the head counts.
            if (Accueil.RapportRvROnlyNumber)
            {
                return sTempResult;
            }

            // NombreKillElyos is written as deaths on the sLabelAsmos side, and NombreKillAsmos as
            // deaths on the sLabelElyos side. This branch covers kills by one side only; the next
            // two cover the other side only and no kills at all.
            if (res.NombreKillAsmos == 0 && res.NombreKillElyos > 0)
            {
                sTempResult += Language.GetTrad(Language.IDS_PvPNombreTotalMorts);
                sTempResult = sTempResult + res.NombreKillElyos.ToString() + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelAsmos + Language.GetTrad(Language.IDS_PvPAucuneMort) + sLabelElyos + ") ;";
            }
            else if (res.NombreKillElyos == 0 && res.NombreKillAsmos > 0)
            {
                sTempResult += Language.GetTrad(Language.IDS_PvPNombreTotalMorts);
                sTempResult = sTempResult + res.NombreKillAsmos.ToString() + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelElyos + Language.GetTrad(Language.IDS_PvPAucuneMort) + sLabelAsmos + ") ;";
            }
            else if (res.NombreKillAsmos == 0 && res.NombreKillElyos == 0)
            {
                sTempResult += Language.GetTrad(Language.IDS_PvPPersonneMort);
            }
            else
            {
                sTempResult += Language.GetTrad(Language.IDS_PvPNombreTotalMorts);
                // Both counts are non-zero here. Both above 1 use the plural form. Otherwise the
                // single-death forms are used, and the Asmos count is tested first, so 1 against 1
                // takes the NombreKillAsmos == 1 branch.
                if (res.NombreKillAsmos > 1 && res.NombreKillElyos > 1)
                {
                    sTempResult = sTempResult + res.NombreKillAsmos.ToString() + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelElyos + Language.GetTrad(Language.IDS_PvPContre) + res.NombreKillElyos.ToString() + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelAsmos + " ;";
                }
                else if (res.NombreKillAsmos == 1)
                {
                    sTempResult = sTempResult + Language.GetTrad(Language.IDS_PvPUneSeuleMort)
                        + sLabelElyos + Language.GetTrad(Language.IDS_PvPContre) + res.NombreKillElyos.ToString()
                        + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelAsmos + " ;";
                }
                else if (res.NombreKillElyos == 1)
                {
                    sTempResult = sTempResult + res.NombreKillAsmos.ToString() + Language.GetTrad(Language.IDS_PvPDuCoté) + sLabelElyos + Language.GetTrad(Language.IDS_PvPContreUneSeuleMort) + sLabelAsmos + " ;";
                }
            }

            // Damage totals always list the Elyos value first, whether they are labelled by race
            // or by my faction and other faction.
            if (res.RaceConnue)
            {
                sTempResult = sTempResult + Language.GetTrad(Language.IDS_PvPTotalDamageElyos) + FormatResultat.GetFormattedNumber(res.TotalDégâtsElyos.ToString()) + ") - Asmos (" + FormatResultat.GetFormattedNumber(res.TotalDégâtsAsmos.ToString()) + ")";
            }
            else
            {
                sTempResult = sTempResult + Language.GetTrad(Language.IDS_PvPTotalDamageMyFaction) + FormatResultat.GetFormattedNumber(res.TotalDégâtsElyos.ToString()) + Language.GetTrad(Language.IDS_PvPTotalDamageOther) + FormatResultat.GetFormattedNumber(res.TotalDégâtsAsmos.ToString()) + ")";
            }
            return sTempResult;
        }

        /// <summary>
        /// Builds the RvR summary from AnalyseRvR.GetRvRAnalysis. It lists the transformation count
        /// for each side (GetNombreTransfo plus TransfoDouble entries), the most-killed ranked
        /// victim with its death count, the shortest transformation with its duration, and
        /// optionally the average duration. Missing data shows as "-".
        /// </summary>
        public string GetCurrentResultRvR()
        {
            Common.RvR rvr = Common.AnalyseRvR.GetRvRAnalysis();
            bool bShowVersion = (Tools.GetPrivateProfileInt("FORMAT_RESULT", "NOMVERSION", 1) != 0);
            string sTempResult = "";
            if (bShowVersion)
            {
                sTempResult += "Ukm_v1.27 ";
            }
            sTempResult += "Stats RvR: ";
            sTempResult += String.Format("[Transfo]: <{0} Ely - {1} Asmo> ", rvr.Elyos.GetNombreTransfo() + rvr.Elyos.TransfoDouble.Count, rvr.Asmo.GetNombreTransfo() + rvr.Asmo.TransfoDouble.Count);
            string sElyo = "-";
            string sAsmo = "-";
            string sDuréeElyo = "-";
            string sDuréeAsmo = "-";
            int iElyoKills = 0;
            int iAsmoKills = 0;
            // The kill count is the number of entries in the ranked victim's
            // EtatAbyssal.ListeMorts. It stays 0 when EtatAbyssal is null.
            if (rvr.Elyos.VictimeRanked != null)
            {
                sElyo = rvr.Elyos.VictimeRanked.Pseudo;
                if (rvr.Elyos.VictimeRanked.EtatAbyssal != null)
                {
                    iElyoKills = rvr.Elyos.VictimeRanked.EtatAbyssal.ListeMorts.Count;
                }
            }
            if (rvr.Asmo.VictimeRanked != null)
            {
                sAsmo = rvr.Asmo.VictimeRanked.Pseudo;
                if (rvr.Asmo.VictimeRanked.EtatAbyssal != null)
                {
                    iAsmoKills = rvr.Asmo.VictimeRanked.EtatAbyssal.ListeMorts.Count;
                }
            }
            // Placeholder {4} receives the translated section label, and {0} to {3} receive the
            // two names and counts.
            sTempResult += String.Format("[{4}]: <Ely: {0} (x{1}) - Asmo: {2} (x{3})> ", sElyo, iElyoKills, sAsmo, iAsmoKills, Language.GetTrad(Language.IDS_Off5MortLePlusSouventRapport));
            sElyo = "-";
            sAsmo = "-";
            sDuréeElyo = "-";
            sDuréeAsmo = "-";
            if (rvr.Elyos.TransfoLaPlusCourte != null)
            {
                sElyo = rvr.Elyos.TransfoLaPlusCourte.Pseudo;
                sDuréeElyo = Common.AnalyseRvR.ConvertSecondeToLabel(rvr.Elyos.TransfoLaPlusCourteDuréeSec);
            }
            if (rvr.Asmo.TransfoLaPlusCourte != null)
            {
                sAsmo = rvr.Asmo.TransfoLaPlusCourte.Pseudo;
                sDuréeAsmo = Common.AnalyseRvR.ConvertSecondeToLabel(rvr.Asmo.TransfoLaPlusCourteDuréeSec);
            }
            sTempResult += String.Format("[{4}]: <Ely: {0} ({1}) - Asmo: {2} ({3})> ", sElyo, sDuréeElyo, sAsmo, sDuréeAsmo, Language.GetTrad(Language.IDS_TransfoCourtRapport));
            sDuréeElyo = "-";
            sDuréeAsmo = "-";
            if (rvr.Elyos.MoyenneTransfo > 0)
            {
                sDuréeElyo = Common.AnalyseRvR.ConvertSecondeToLabel(rvr.Elyos.MoyenneTransfo);
            }
            if (rvr.Asmo.MoyenneTransfo > 0)
            {
                sDuréeAsmo = Common.AnalyseRvR.ConvertSecondeToLabel(rvr.Asmo.MoyenneTransfo);
            }
            string sTempResultMoyTransfo = String.Format("[{2}]: <Ely: {0} - Asmo {1}>", sDuréeElyo, sDuréeAsmo, Language.GetTrad(Language.IDS_MoyenneTransfoRapport));
            // The average-duration section is added only when the result would stay under 256
            // characters, a limit separate from Constantes.MAX_COPYPASTE_SIZE.
            if ((sTempResult.Length + sTempResultMoyTransfo.Length) < 256)
            {
                sTempResult += sTempResultMoyTransfo;
            }

            return sTempResult;
        }
        /// <summary>
        /// Builds a sharing report. The title carries the AP total of every player, with no filter,
        /// at the current rate. It is followed by the players Accueil.mainApp.GetPartageRelique
        /// returns for _iNbPart, each with its AP and no rank numbers, under the usual size cap.
        /// </summary>
        public string GetCurrentResultPartageRelique(int _iNbPart)
        {
            bool bShowVersion = (Tools.GetPrivateProfileInt("FORMAT_RESULT", "NOMVERSION", 1) != 0);
            string sSeparateur = FormatResultat.GetFormatSeparateurJoueur();
            string sTempResult = "";
            if (bShowVersion)
            {
                sTempResult += "Ukm_v1.27 ";
            }
            DPSApp.ReliqueTaux taux = Accueil.mainApp.GetCurrentTaux();
            int iTotalAP = 0;
            foreach (Joueur j in this.Joueurs)
            {
                iTotalAP += j.GetCurrentAP(taux);
            }
            sTempResult = sTempResult + Language.GetTrad(Language.IDS_ShareAP) + " (" + iTotalAP + "): ";
            Joueur[] aJoueurs = Accueil.mainApp.GetPartageRelique(_iNbPart, taux);
            string sCommuniqué = "";
            foreach (Joueur j in aJoueurs)
            {
                sCommuniqué = "";
                int iAP = j.GetCurrentAP(taux);

                // Players at exactly 0 AP are skipped. Negative values are still listed.
                if (iAP == 0)
                {
                    continue;
                }
                sCommuniqué = sCommuniqué + j.Pseudo + "(";
                sCommuniqué += iAP;
                sCommuniqué += ")";
                sCommuniqué += sSeparateur;

                //taille max
                if (sTempResult.Length + sCommuniqué.Length >= Constantes.MAX_COPYPASTE_SIZE)
                {
                    break;
                }
                else
                {
                    sTempResult += sCommuniqué;
                }
            }

            return sTempResult;
        }
        /// <summary>
        /// Reads SELF_CHAR/LIST, splits it on ';' and drops empty pieces. For example, "A;B;" gives
        /// A and B. Names are appended without clearing the list, so a second call adds them again.
        /// </summary>
        public void LoadSelfJoueurList()
        {
            char[] splitter = { ';' };
            string sSelfJoueurList = Tools.GetPrivateProfileString("SELF_CHAR", "LIST", "");
            string[] arTemp = sSelfJoueurList.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
            foreach (string pseudo in arTemp)
            {
                this.SelfJoueurList.Add(pseudo);
            }
        }
        /// <summary>
        /// Returns false, without saving, when the name is already present in any letter case.
        /// Otherwise it adds the name, saves the whole list to the profile and returns true.
        /// </summary>
        public bool UpdateSelfJoueur(string _sPseudo)
        {
            if (this.IsSelfJoueur(_sPseudo) == false)
            {
                this.SelfJoueurList.Add(_sPseudo);
            }
            else
            {
                return false;
            }
            this.SaveSelfJoueur();
            return true;
        }
        /// <summary>
        /// Sorts SelfJoueurList in place, so callers see the new order, then writes each name
        /// followed by ';'. For example, ["b","a"] is stored as "a;b;".
        /// </summary>
        public void SaveSelfJoueur()
        {
            string sSelfJoueurList = "";
            this.SelfJoueurList.Sort();
            foreach (string sSelf in this.SelfJoueurList)
            {
                sSelfJoueurList += sSelf;
                sSelfJoueurList += ";";
            }
            Tools.WritePrivateProfileString("SELF_CHAR", "LIST", sSelfJoueurList);
        }
        /// <summary>
        /// Clears the list and reads slots RECENT_FILE_1 to RECENT_FILE_9, stopping at the first
        /// empty slot. Entries after a gap are therefore never loaded.
        /// </summary>
        public void LoadRecentFiles()
        {
            this.RecentFiles.Clear();
            for (int i = 1; i <= 9; ++i)
            {
                string sTemp = Tools.GetPrivateProfileString("RECENT_FILE", "RECENT_FILE_" + i.ToString(), "");
                if (sTemp.Length == 0)
                {
                    return;
                }
                // Forward slashes become backslashes, the same normalization AddRecentFile
                // applies, so case-insensitive comparisons there find stored paths.
                sTemp = sTemp.Replace('/', '\\');
                this.RecentFiles.Add(sTemp);
            }
        }
        /// <summary>
        /// Always writes all nine slots, using an empty string for slots beyond the list's length
        /// so older entries are cleared. Entries past the ninth are not saved.
        /// </summary>
        public void SaveRecentFiles()
        {
            for (int i = 1; i <= 9; ++i)
            {
                string sTemp = "";
                if (this.RecentFiles.Count >= i)
                {
                    sTemp = this.RecentFiles[i - 1];
                }
                Tools.WritePrivateProfileString("RECENT_FILE", "RECENT_FILE_" + i.ToString(), sTemp);
            }
        }
        /// <summary>
        /// Moves the path to the front. The first case-insensitive match found from the end is
        /// removed, then the path is inserted at index 0 and all slots are saved. For example, [a,
        /// b, c] plus b gives [b, a, c].
        /// </summary>
        public void AddRecentFile(string _sPath)
        {
            string sPath = _sPath.Replace('/', '\\');
            for (int i = this.RecentFiles.Count - 1; i >= 0; --i)
            {
                string sCurPath = this.RecentFiles[i];
                if (string.Compare(sCurPath, sPath, true) == 0)
                {
                    this.RecentFiles.RemoveAt(i);
                    break;
                }
            }
            this.RecentFiles.Insert(0, sPath);
            this.SaveRecentFiles();
        }
        /// <summary>
        /// True only for a known player whose guessed class is neither PNJ nor Inconnue.
        /// </summary>
        public bool IsPvPJoueur(string _sPseudo)
        {
            Joueur joueur = this.GetJoueur(_sPseudo);
            if (joueur == null)
            {
                return false;
            }
            Common.Classe classe = joueur.GetGuessClasse();
            return joueur != null && classe != Common.Classe.PNJ && classe != Common.Classe.Inconnue;
        }
        /// <summary>
        /// Infers factions relative to the own character, then the race of that faction. It runs
        /// several passes over the events and repeats all of them while any pass assigned a faction
        /// (bFound). Each assignment goes to a player whose guess was Inconnue. The returned race
        /// stays Inconnue unless an OffDead or OffTransfo event names a player whose faction is
        /// known.
        /// </summary>
        public Common.Race StartEvaluateFaction()
        {
            Common.Race race = Common.Race.Inconnue;
            Joueur app = this.GetJoueur(Joueur.YOU);
            // Duel pairs are collected once. Hits between the two players of a pair are ignored in
            // the passes below.
            ArrayList arDudu = this.GetDuel();

            bool bFound = true;
            while (bFound)
            {
                bFound = false;

                // Seed pass from the own character, Joueur.YOU. It is set to MaFaction on every
                // outer round. Players it damages or is damaged by get FactionOpposée, and players
                // it heals get MaFaction. Targets whose class is Inconnue or PNJ, or whose faction
                // is already known, are skipped.
                if (app != null)
                {
                    app.SetFaction(Common.Faction.MaFaction);
                    foreach (Common.DegatEventLog log in app.AllDégâtsInfligésEvents)
                    {
                        // Damage dealt by the own character marks the target as the other side.
                        // The event is ignored when it has no skill, when either name is not known
                        // in the log, when the skill name contains the text of IDS_Invocation, or when
                        // the two players are a duel pair.
                        if (log.Skill != null && log.AttaquantDéfenseurKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0 && !JoueurOntDudu(ref arDudu, app.Pseudo, log.Défenseur))
                        {
                            Joueur jDef = this.GetJoueur(log.Défenseur);
                            if (jDef != null)
                            {
                                Common.Classe classeDef = jDef.GetGuessClasse();
                                if (classeDef == Common.Classe.Inconnue || classeDef == Common.Classe.PNJ)
                                {
                                    continue;
                                }
                                if (jDef.GetGuessFaction() == Common.Faction.Inconnue)
                                {
                                    jDef.SetFaction(Common.Faction.FactionOpposée);
                                    bFound = true;
                                }
                            }
                        }
                    }
                    // Heal events have no duel check: any player the own character heals is placed
                    // on its side.
                    foreach (Common.HealEventLog log in app.AllHealEvents)
                    {
                        if (log.Skill != null && log.DonateurBénéficiaireKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0)
                        {
                            Joueur jDest = this.GetJoueur(log.Bénéficiaire);
                            if (jDest != null)
                            {
                                Common.Classe classeDest = jDest.GetGuessClasse();
                                if (classeDest == Common.Classe.Inconnue || classeDest == Common.Classe.PNJ)
                                {
                                    continue;
                                }
                                if (jDest.GetGuessFaction() == Common.Faction.Inconnue)
                                {
                                    jDest.SetFaction(Common.Faction.MaFaction);
                                    bFound = true;
                                }
                            }
                        }
                    }

                    // Attackers of the own character are marked as the other side. Duel opponents
                    // and attacks through a skill whose name contains the IDS_Invocation text are
                    // ignored.
                    foreach (Common.DegatEventLog log in app.AllDégâtsSubisEvents)
                    {
                        if (log.Skill != null && log.AttaquantDéfenseurKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0 && !JoueurOntDudu(ref arDudu, app.Pseudo, log.Attaquant))
                        {
                            Joueur jAtk = this.GetJoueur(log.Attaquant);
                            if (jAtk != null)
                            {
                                Common.Classe classeAtk = jAtk.GetGuessClasse();
                                if (classeAtk == Common.Classe.Inconnue || classeAtk == Common.Classe.PNJ)
                                {
                                    continue;
                                }
                                if (jAtk.GetGuessFaction() == Common.Faction.Inconnue)
                                {
                                    jAtk.SetFaction(Common.Faction.FactionOpposée);
                                    bFound = true;
                                }
                            }
                        }
                    }
                }

                //meurtriers et victimes
                bool bFoundLoop = true;
                // Deaths: the killer of a victim with a known side gets the opposite side, and an
                // unknown victim gets the side opposite a known killer. Deaths with INCONNU or a
                // PNJ on either end are ignored.
                while (bFoundLoop)
                {
                    bFoundLoop = false;
                    foreach (Common.MortEventLog log in this.g_arMorts)
                    {
                        if (log.Victime != Constantes.INCONNU && log.Meurtrier != Constantes.INCONNU)
                        {
                            Joueur jVictime = this.GetJoueur(log.Victime);
                            Joueur jMeurtrier = this.GetJoueur(log.Meurtrier);
                            if (jVictime != null && jMeurtrier != null && jVictime.GetGuessClasse() != Common.Classe.PNJ && jMeurtrier.GetGuessClasse() != Common.Classe.PNJ)
                            {
                                Common.Faction factionVictime = jVictime.GetGuessFaction();
                                Common.Faction factionMeurtrier = jMeurtrier.GetGuessFaction();
                                // Only assigning a killer repeats this inner loop. Assigning a
                                // victim sets bFound alone, so any further use of that victim
                                // waits for the next outer round.
                                if (factionVictime != Common.Faction.Inconnue)
                                {
                                    if (factionMeurtrier == Common.Faction.Inconnue)
                                    {
                                        jMeurtrier.SetFaction((factionVictime == Common.Faction.MaFaction ? Common.Faction.FactionOpposée : Common.Faction.MaFaction));
                                        bFound = true;
                                        bFoundLoop = true;
                                    }
                                }
                                else
                                {
                                    if (factionMeurtrier != Common.Faction.Inconnue)
                                    {
                                        jVictime.SetFaction((factionMeurtrier == Common.Faction.MaFaction ? Common.Faction.FactionOpposée : Common.Faction.MaFaction));
                                        bFound = true;
                                    }
                                }
                            }
                        }
                    }
                }

                //Ceux qui passent transfo
                bFoundLoop = true;
                // Race pass. The first OffDead or OffTransfo event whose player has a known
                // faction fixes race: log.Race when that player is MaFaction, otherwise the
                // opposite race. The loop then restarts, and players with an unknown faction in
                // later events get MaFaction when their race equals race, and FactionOpposée
                // otherwise.
                while (bFoundLoop)
                {
                    bFoundLoop = false;
                    foreach (Common.PvPEventLog log in this.PvPEvents)
                    {
                        if (log.Type == Common.TypePvPEvent.OffDead || log.Type == Common.TypePvPEvent.OffTransfo)
                        {
                            Joueur jVictime = this.GetJoueur(log.Pseudo);
                            if (jVictime != null)
                            {
                                Common.Faction factionVictime = jVictime.GetGuessFaction();

                                // race is set only once per call. After that, only the second
                                // branch runs, and it does not restart this loop.
                                if (factionVictime != Common.Faction.Inconnue && race == Common.Race.Inconnue)
                                {
                                    race = (factionVictime == Common.Faction.MaFaction ? log.Race : Common.PvPEventLog.GetOppositeRace(log.Race));
                                    bFoundLoop = true;
                                    break;
                                }
                                else if (race != Common.Race.Inconnue && factionVictime == Common.Faction.Inconnue)
                                {
                                    if (race == log.Race)
                                    {
                                        factionVictime = Common.Faction.MaFaction;
                                    }
                                    else
                                    {
                                        factionVictime = Common.Faction.FactionOpposée;
                                    }
                                    jVictime.SetFaction(factionVictime);
                                    bFound = true;
                                }
                            }
                        }
                    }
                }

                //ceux qui s'attaquent
                bFoundLoop = true;
                // Attack pass. An unknown, non-PNJ player who damaged a player of known faction
                // gets the opposite faction. The player's scan stops at the first such hit, and
                // the whole pass repeats.
                while (bFoundLoop)
                {
                    bFoundLoop = false;
                    foreach (Joueur j in this.Joueurs)
                    {
                        if (j.GetGuessFaction() == Common.Faction.Inconnue && j.GetGuessClasse() != Common.Classe.PNJ)
                        {
                            foreach (Common.DegatEventLog log in j.AllDégâtsInfligésEvents)
                            {
                                //on sait que la personne tappe et que les logs sont complets
                                if (JoueurOntDudu(ref arDudu, j.Pseudo, log.Défenseur))
                                {
                                    continue;
                                }
                                else if (log.Skill != null && log.AttaquantDéfenseurKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0)
                                {
                                    Joueur jDef = this.GetJoueur(log.Défenseur);
                                    if (jDef != null)
                                    {
                                        jDef.GetGuessClasse();
                                        Common.Faction factionDef = jDef.GetGuessFaction();
                                        if (factionDef != Common.Faction.Inconnue)
                                        {
                                            if (factionDef == Common.Faction.MaFaction)
                                            {
                                                j.SetFaction(Common.Faction.FactionOpposée);
                                            }
                                            else if (factionDef == Common.Faction.FactionOpposée)
                                            {
                                                j.SetFaction(Common.Faction.MaFaction);
                                            }
                                            bFound = true;
                                            bFoundLoop = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Ceux qui se heal ensembles
                bFoundLoop = true;
                // Heal pass. A heal between two non-PNJ players copies a known faction to the side
                // that is still unknown, in either direction, and the pass repeats after each
                // copy.
                while (bFoundLoop)
                {
                    bFoundLoop = false;
                    foreach (Joueur j in this.Joueurs)
                    {
                        if (j.GetGuessClasse() != Common.Classe.PNJ)
                        {
                            foreach (Common.HealEventLog log in j.AllHealEvents)
                            {
                                if (log.Skill != null && log.DonateurBénéficiaireKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0)
                                {
                                    Joueur jHeal = this.GetJoueur(log.Bénéficiaire);
                                    if (jHeal != null && jHeal.GetGuessClasse() != Common.Classe.PNJ)
                                    {
                                        Common.Faction factionHeal = jHeal.GetGuessFaction();
                                        if (j.GetGuessFaction() == Common.Faction.Inconnue && factionHeal != Common.Faction.Inconnue)
                                        {
                                            j.SetFaction(factionHeal);
                                            bFound = true;
                                            bFoundLoop = true;
                                            break;
                                        }
                                        else if (j.GetGuessFaction() != Common.Faction.Inconnue && factionHeal == Common.Faction.Inconnue)
                                        {
                                            jHeal.SetFaction(j.GetGuessFaction());
                                            bFound = true;
                                            bFoundLoop = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //ceux qui se font attaquer
                bFoundLoop = true;
                // Attacked pass. An unknown, non-PNJ player damaged by a player of known faction
                // gets the opposite faction. Duel pairs and invocation skills are ignored, as in
                // the seed pass.
                while (bFoundLoop)
                {
                    bFoundLoop = false;
                    foreach (Joueur j in this.Joueurs)
                    {
                        Common.Faction factionAtk = j.GetGuessFaction();
                        if ((j.GetGuessClasse() != Common.Classe.PNJ) && (factionAtk == Common.Faction.Inconnue))
                        {
                            //on test les events
                            foreach (Common.DegatEventLog log in j.AllDégâtsSubisEvents)
                            {
                                if (log.Skill != null && log.AttaquantDéfenseurKnownInLog && log.Skill.SkillName.IndexOf(Language.GetTrad(Language.IDS_Invocation, true)) < 0 && !JoueurOntDudu(ref arDudu, j.Pseudo, log.Attaquant))
                                {
                                    Joueur jAtk = this.GetJoueur(log.Attaquant);
                                    if (jAtk != null)
                                    {
                                        Common.Faction factionAttaquant = jAtk.GetGuessFaction();
                                        if (factionAttaquant != Common.Faction.Inconnue)
                                        {
                                            if (factionAttaquant == Common.Faction.MaFaction)
                                            {
                                                j.SetFaction(Common.Faction.FactionOpposée);
                                            }
                                            else if (factionAttaquant == Common.Faction.FactionOpposée)
                                            {
                                                j.SetFaction(Common.Faction.MaFaction);
                                            }
                                            bFound = true;
                                            bFoundLoop = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Factions are stored on the Joueur objects through SetFaction; the return value
            // carries only the race.
            return race;
        }
        /// <summary>
        /// Collects DuelStart and DuelDraw events, keeping one event per pair of names in either
        /// order. A later duel between the same two players therefore adds nothing.
        /// </summary>
        public ArrayList GetDuel()
        {
            ArrayList arDudu = new ArrayList();
            foreach (Common.PvPEventLog log in this.PvPEvents)
            {
                if (log.Type == Common.TypePvPEvent.DuelStart || log.Type == Common.TypePvPEvent.DuelDraw)
                {
                    if (!JoueurOntDudu(ref arDudu, log.Pseudo, log.PseudoVictime))
                    {
                        arDudu.Add(log);
                    }
                }
            }
            return arDudu;
        }
        /// <summary>
        /// True when any stored event pairs the two names, in either order. The comparison is
        /// case-sensitive.
        /// </summary>
        public bool JoueurOntDudu(ref ArrayList _arDudu, string _sPseudo1, string _sPseudo2)
        {
            foreach (Common.PvPEventLog log in _arDudu)
            {
                if ((string.Compare(log.Pseudo, _sPseudo1) == 0 && string.Compare(log.PseudoVictime, _sPseudo2) == 0) || (string.Compare(log.Pseudo, _sPseudo2) == 0 && string.Compare(log.PseudoVictime, _sPseudo1) == 0))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Each property returns the backing list itself, so changes made through it affect this
        /// cache directly.
        /// </summary>
        public List<string> Lines
        {
            get { return this.g_arLines; }
        }
        public List<Common.EventLog> EventList
        {
            get { return this.g_arEventList; }
        }
        public List<Joueur> Joueurs
        {
            get { return this.g_arJoueur; }
        }
        public List<Common.EventLog> AllAndNotParsedEventList
        {
            get { return this.g_arAllAndNotParsedEventList; }
        }
        public List<Common.LanceDeDéEventLog> LancéDé
        {
            get { return this.g_arLancéDé; }
        }
        public List<Common.GainsEventLog> Gains
        {
            get { return this.g_arGains; }
        }
        public List<Common.MortEventLog> Morts
        {
            get { return this.g_arMorts; }
        }
        public List<string> RecentFiles
        {
            get { return this.g_arRecentFiles; }
        }
        public List<string> SelfJoueurList
        {
            get { return this.g_arSelfJoueurList; }
        }
        public List<Common.DegatEventLog> ProcGS
        {
            get { return this.g_arProcGS; }
        }
        public List<Common.Instance> ListeInstances
        {
            get { return this.g_arListInstances; }
        }
        public List<Common.PvPEventLog> PvPEvents
        {
            get { return this.g_arPvPEvents; }
        }
        public List<Common.JoueurEvent> EffetsZone
        {
            get { return this.g_arEffetsZone; }
        }
        public List<Common.InvocationEventLog> Invocations
        {
            get { return this.g_arInvocations; }
        }
    }
}
