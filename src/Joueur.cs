/*
 * Accumulates combat-log statistics for one pseudo: AddEvent dispatches each log by its runtime
 * type into per-skill tallies, running totals, raw event lists, dice rolls, relic gains, deaths
 * and resistances. For every opponent or heal target it keeps a nested Joueur that only receives
 * counters, and the filtered totals, DPS figures and percentages are computed from these.
 * Class-based filtering needs the full player looked up in the application's global cache, because
 * the nested entries carry no skills. Each constructor call reads a tag from Accueil.mainApp, so
 * that application object must exist before any Joueur is created, nested ones included.
 * GetGuessClasse infers a class from the skills seen so far and caches a definite answer.
 */
using System;
using System.Collections;
using System.Drawing;

namespace UltraAlraniaMeter
{
    public class Joueur : IComparable
    {
        #region Attributs
        private string m_sPseudo;
        /// <summary>
        /// There is one Competence per distinct skill name in each of these lists, created on the
        /// first occurrence and found again by a linear name scan.
        /// </summary>
        private ArrayList m_arCompetenceDPS;
        private ArrayList m_arCompetenceSubis;
        private ArrayList m_arCompetenceHeal;

        private ArrayList m_arAllDegatsInfligésEvents;
        private ArrayList m_arAllDegatsSubisEvents;
        private ArrayList m_arAllHealEvents;
        private ArrayList m_arAllResistanceEvents;
        private ArrayList m_arListeEventsVictime;
        private ArrayList m_arListeEventsAttaquant;

        /// <summary>
        /// These hold counterpart entries keyed by pseudo. Only AddDamage, AddHeal, UpdateCalculDPS
        /// or resistance events touch them, so their skill lists stay empty.
        /// </summary>
        private ArrayList m_arAttaquantList;
        private ArrayList m_arCibleHealList;
        private ArrayList m_arCibleDégâtsList;

        private int m_iCurrentDamageSubis;
        private int m_iCurrentDamage;
        private int m_iNbOccurenceDamage;
        private int m_iNbOccurenceDamageSubis;
        private int m_iCurrentHeal;
        private int m_iCurrentMana;
        /// <summary>
        /// These are the accumulated fight durations in seconds that the DPS getters divide by;
        /// UpdateCalculDPS fills them with two different gap rules.
        /// </summary>
        private double m_dCurrentSecondDPSMoyen;
        private double m_dCurrentSecondDPSPur;
        /// <summary>
        /// The value stays null until the first damage timestamp, so the first hit only starts the
        /// clock.
        /// </summary>
        private DateTime? m_lastDamage;
        private ArrayList m_arLancésDés;
        private ArrayList m_arAllGainReliquesEvents;
        private ArrayList m_arReliques;
        private ArrayList m_arMortVictime;
        private ArrayList m_arMortMeurtrier;
        private ArrayList m_arAllMortsEvents;

        private ArrayList m_arInvocations;

        private Classe m_classe; // destiné au cache pour les récursions
        private Faction m_faction; // destiné au cache pour les récursions
        private TagConfigJoueur m_tag;
        public static string YOU = "Moi";

        public EtatAbyssal EtatAbyssal { get; set; }

        #endregion Attributs

        #region Constructeurs
        public Joueur(string _sPseudo)
        {
            m_sPseudo = _sPseudo;

            m_arCompetenceDPS = new ArrayList();
            m_arCompetenceSubis = new ArrayList();
            m_arCompetenceHeal = new ArrayList();
            m_arAllDegatsInfligésEvents = new ArrayList();
            m_arAllDegatsSubisEvents = new ArrayList();
            m_arAllHealEvents = new ArrayList();
            m_arAttaquantList = new ArrayList();
            m_arCibleHealList = new ArrayList();
            m_arCibleDégâtsList = new ArrayList();
            m_arLancésDés = new ArrayList();
            m_arAllGainReliquesEvents = new ArrayList();
            m_arReliques = new ArrayList();
            m_arMortVictime = new ArrayList();
            m_arMortMeurtrier = new ArrayList();
            m_arAllMortsEvents = new ArrayList();
            m_arListeEventsVictime = new ArrayList();
            m_arListeEventsAttaquant = new ArrayList();

            m_arInvocations = new ArrayList();
            m_arAllResistanceEvents = new ArrayList();
            m_iCurrentDamage = 0;
            m_iCurrentDamageSubis = 0;
            m_iNbOccurenceDamageSubis = 0;
            m_iNbOccurenceDamage = 0;
            m_dCurrentSecondDPSMoyen = 0;
            m_dCurrentSecondDPSPur = 0;
            m_lastDamage = null;
            m_classe = Classe.Inconnue;
            m_faction = Faction.Inconnue;
            EtatAbyssal = null;

            // Every Joueur, including each nested counterpart created in AddEvent, looks up its
            // tag in the global cache by pseudo at construction.
            m_tag = Accueil.mainApp.TagJoueurCache.GetTagJoueur(m_sPseudo);
        }
        #endregion Constructeurs

        #region Accésseurs

        public void DeleteTag()
        {
            m_tag = null;
        }
        public bool IsTagged(TagObj _tag)
        {
            if (m_tag == null)
            {
                return false;
            }

            return m_tag.IsTaggedUsedByPlayer(_tag);
        }
        public void SetTag(TagConfigJoueur _tcj)
        {
            m_tag = _tcj;
        }

        /// <summary>
        /// This overload treats the log as something this player did rather than suffered.
        /// </summary>
        public void AddEvent(EventLog _log)
        {
            AddEvent(_log, false);
        }

        /// <summary>
        /// Log types not matched below are silently ignored. For damage, _bVictime picks the
        /// received or dealt skill list and the side of the counters; a new Competence copies Skill
        /// and RealSkill from the first log with that name only, and later logs never update them.
        /// </summary>
        public void AddEvent(EventLog _log, bool _bVictime)
        {
            if (_log == null)
                return;

            if (_log is DegatEventLog)
            {
                DegatEventLog degatLog = (DegatEventLog)_log;
                Competence compétence = null;
                if (_bVictime)
                {
                    compétence = GetCompétenceSubies(degatLog.Compétence);
                    if (compétence == null)
                    {
                        compétence = new Competence(degatLog.Compétence);
                        compétence.Skill = degatLog.Skill;
                        compétence.RealSkill = degatLog.RealSkill;
                        m_arCompetenceSubis.Add(compétence);
                    }
                }
                else
                {
                    compétence = GetCompétenceDPS(degatLog.Compétence);
                    if (compétence == null)
                    {
                        compétence = new Competence(degatLog.Compétence);
                        compétence.Skill = degatLog.Skill;
                        compétence.RealSkill = degatLog.RealSkill;
                        m_arCompetenceDPS.Add(compétence);
                    }
                }
                compétence.AddOccurence(degatLog);

                AddDamage(degatLog.Degats, _bVictime);

                // The counterpart is chosen by whether the attacker is this pseudo, not by
                // _bVictime. Example: a hit logged by another player is credited as damage dealt
                // on that attacker's entry; a hit this player dealt is credited as damage taken on
                // the defender's entry.
                if (degatLog.Attaquant != m_sPseudo)
                {
                    Joueur att = GetAttaquant(degatLog.Attaquant);
                    if (att == null)
                    {
                        att = new Joueur(degatLog.Attaquant);
                        m_arAttaquantList.Add(att);
                    }
                    att.AddDamage(degatLog.Degats, false);
                    att.UpdateCalculDPS(degatLog.DateEvent);
                }
                else
                {
                    Joueur victime = GetCibleDégâts(degatLog.Défenseur);
                    if (victime == null)
                    {
                        victime = new Joueur(degatLog.Défenseur);
                        m_arCibleDégâtsList.Add(victime);
                    }
                    victime.AddDamage(degatLog.Degats, true);
                    victime.UpdateCalculDPS(degatLog.DateEvent);
                }

                // Only damage dealt advances this player's own DPS clock, whereas the counterpart
                // entry's clock advances on every hit.
                if (!_bVictime)
                {
                    UpdateCalculDPS(_log.DateEvent);
                }

                if (_bVictime)
                {
                    m_arAllDegatsSubisEvents.Add(_log);
                }
                else
                {
                    m_arAllDegatsInfligésEvents.Add(_log);
                }
            }
            else if (_log is HealEventLog)
            {
                HealEventLog healLog = (HealEventLog)_log;
                Competence compétence = GetCompétenceHeal(healLog.Compétence);
                if (compétence == null)
                {
                    compétence = new Competence(healLog.Compétence);
                    compétence.RealSkill = healLog.RealSkill;
                    compétence.Skill = healLog.Skill;
                    m_arCompetenceHeal.Add(compétence);
                }
                compétence.AddOccurence(healLog);

                AddHeal(healLog.Soins, healLog.Mana);

                // A self-heal also creates a heal-target entry under this player's own pseudo, so
                // that target gets the same soin and mana totals again.
                Joueur cible = GetCible(healLog.Bénéficiaire);
                if (cible == null)
                {
                    cible = new Joueur(healLog.Bénéficiaire);
                    m_arCibleHealList.Add(cible);
                }
                cible.AddHeal(healLog.Soins, healLog.Mana);

                m_arAllHealEvents.Add(_log);
            }
            else if (_log is LanceDeDéEventLog)
            {
                m_arLancésDés.Add(_log);
            }
            else if (_log is GainsEventLog)
            {
                int iItemID = ((GainsEventLog)_log).ItemID;
                // Item id 0 is skipped, and only items resolved as relics are recorded; the event
                // list and the relic list grow together, one entry each.
                if (iItemID != 0)
                {
                    ReliqueAntique relique = ReliqueAntique.GetReliqueByItemID(iItemID);
                    if (relique != null)
                    {
                        m_arAllGainReliquesEvents.Add(_log);
                        m_arReliques.Add(relique);
                    }
                }
            }
            else if (_log is MortEventLog)
            {
                MortEventLog mortLog = (MortEventLog)_log;
                // The killer test runs first, so a death where this pseudo is both killer and
                // victim counts only as a kill. Every death log is stored in AllMortsEvents
                // whatever this player's role.
                if (string.Compare(mortLog.Meurtrier, Pseudo) == 0)
                {
                    m_arMortMeurtrier.Add(_log);
                    TriggerEvent(TagTrigger.Kill);
                }
                else if (string.Compare(mortLog.Victime, Pseudo) == 0)
                {
                    m_arMortVictime.Add(_log);
                    TriggerEvent(TagTrigger.Die);
                }
                m_arAllMortsEvents.Add(_log);
            }
            else if (_log is ResistEventLog)
            {
                ResistEventLog resLog = (ResistEventLog)_log;
                // When this player is the victim, the resist is filed on the attacker's entry,
                // otherwise on the defender's. In both cases it also lands in this player's own
                // list, which therefore mixes both sides.
                if (_bVictime)
                {
                    Joueur att = GetAttaquant(resLog.Attaquant);
                    if (att == null)
                    {
                        att = new Joueur(resLog.Attaquant);
                        m_arAttaquantList.Add(att);
                    }
                    att.AllResistanceEvents.Add(resLog);
                }
                else
                {
                    Joueur victime = GetCibleDégâts(resLog.Défenseur);
                    if (victime == null)
                    {
                        victime = new Joueur(resLog.Défenseur);
                        m_arCibleDégâtsList.Add(victime);
                    }
                    victime.AllResistanceEvents.Add(resLog);
                }
                m_arAllResistanceEvents.Add(_log);
            }
        }

        /// <summary>
        /// Gaps are not clamped, so timestamps must arrive in ascending order. Example, assuming
        /// DELAYDPS is 10: hits at 0 s, 2 s and 62 s give an average time of 2 + 1 = 3 s, because a
        /// long gap counts as one second, and a pure time of 62 s.
        /// </summary>
        public void UpdateCalculDPS(DateTime? _dtLog)
        {
            if (m_lastDamage == null)
            {
                m_lastDamage = _dtLog;
            }
            else
            {
                TimeSpan ts = _dtLog.Value - m_lastDamage.Value;
                if (ts.TotalSeconds < Constantes.DELAYDPS)
                {
                    m_dCurrentSecondDPSMoyen += ts.TotalSeconds;
                }
                else
                {
                    m_dCurrentSecondDPSMoyen++;
                }

                m_dCurrentSecondDPSPur += ts.TotalSeconds;

                m_lastDamage = _dtLog;
            }
        }

        /// <summary>
        /// The sort order comes from Competence's own IComparable implementation.
        /// </summary>
        public void TrierCompétence()
        {
            m_arCompetenceDPS.Sort();
            m_arCompetenceSubis.Sort();
            m_arCompetenceHeal.Sort();
        }
        #endregion Accésseurs

        #region Infos pertinentes publiques

        /// <summary>
        /// Only a real class is returned from the cache; PNJ and unknown results are recomputed on
        /// every call. A pseudo containing a space is PNJ unless it ends with a space and a digit
        /// 1–9. For example, "Grand Loup" is PNJ, while "Nom 2" continues to the skill analysis.
        /// </summary>
        public Classe GetGuessClasse()
        {
            if (m_classe != Classe.Inconnue && m_classe != Classe.PNJ)
            {
                return m_classe;
            }

            // forcément un perso réel, pas un pnj !
            if (m_sPseudo.IndexOf(" ") >= 0)
            {
                string sEnd = "";
                if (m_sPseudo.Length > 2)
                {
                    sEnd = m_sPseudo.Substring(m_sPseudo.Length - 2);
                }
                if (sEnd.Length != 2 || sEnd[0] != ' ' || sEnd[1] < '1' || sEnd[1] > '9')
                {
                    m_classe = Classe.PNJ;
                    return m_classe;
                }
            }

            // These two special names stay Inconnue without being cached.
            if (m_sPseudo == Constantes.INCONNU || m_sPseudo == Constantes.GOLDSTONE)
            {
                return Classe.Inconnue;
            }

            if (CompétencesDPS.Count + CompétencesHeal.Count == 0)
            {
                return Classe.Inconnue;
            }

            // 0 classe Réelle connue
            // 1 classe comp principal (par opposition aux subskill)
            int iRealClasse = 0;
            // 2 classe total par nombre de comp
            int iBestClasse1OccurrenceCount = 0;
            Classe bestClasse1 = Classe.Inconnue;
            int iBestClasse2OccurrenceCount = 0;
            Classe bestClasse2 = Classe.Inconnue;
            int iBestClasse3OccurrenceCount = 0;
            Classe bestClasse3 = Classe.Inconnue;
            foreach (Competence comp in CompétencesDPS)
            {
                if (comp.RealSkill) iRealClasse++;
                if (comp.Skill != null)
                {
                    // on commence par bestClasse1
                    if (bestClasse1 == Classe.Inconnue)
                    {
                        bestClasse1 = comp.Skill.ClassName;
                        iBestClasse1OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse1 == comp.Skill.ClassName)
                    {
                        iBestClasse1OccurrenceCount++;
                        continue;
                    }
                    if (bestClasse2 == Classe.Inconnue)
                    {
                        bestClasse2 = comp.Skill.ClassName;
                        iBestClasse2OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse2 == comp.Skill.ClassName)
                    {
                        iBestClasse2OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse3 == Classe.Inconnue)
                    {
                        bestClasse3 = comp.Skill.ClassName;
                        iBestClasse3OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse3 == comp.Skill.ClassName)
                    {
                        iBestClasse3OccurrenceCount++;
                        continue;
                    }
                }
            }

            // Heal skills feed the same counters as the damage skills, so a class can reach its
            // threshold through both lists together.
            foreach (Competence comp in CompétencesHeal)
            {
                if (comp.RealSkill) iRealClasse++;
                if (comp.Skill != null)
                {
                    // on commence par bestClasse1
                    if (bestClasse1 == Classe.Inconnue)
                    {
                        bestClasse1 = comp.Skill.ClassName;
                        iBestClasse1OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse1 == comp.Skill.ClassName)
                    {
                        iBestClasse1OccurrenceCount++;
                        continue;
                    }
                    if (bestClasse2 == Classe.Inconnue)
                    {
                        bestClasse2 = comp.Skill.ClassName;
                        iBestClasse2OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse2 == comp.Skill.ClassName)
                    {
                        iBestClasse2OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse3 == Classe.Inconnue)
                    {
                        bestClasse3 = comp.Skill.ClassName;
                        iBestClasse3OccurrenceCount++;
                        continue;
                    }
                    else if (bestClasse3 == comp.Skill.ClassName)
                    {
                        iBestClasse3OccurrenceCount++;
                        continue;
                    }
                }
            }

            // When the third class outnumbers the second, it replaces the second in the
            // comparisons below.
            if (iBestClasse3OccurrenceCount != 0 && iBestClasse3OccurrenceCount > iBestClasse2OccurrenceCount)
            {
                iBestClasse2OccurrenceCount = iBestClasse3OccurrenceCount;
                bestClasse2 = bestClasse3;
            }

            // More than two RealSkill competences with fewer than two class-attributed ones marks
            // the player as a PNJ.
            if (iRealClasse > 2 && iBestClasse1OccurrenceCount + iBestClasse2OccurrenceCount < 2)
            {
                m_classe = Classe.PNJ;
                return m_classe;
            }

            Classe classeFinal = Classe.Inconnue;
            Classe classeBest = Classe.Inconnue;

            // Each class needs more than two occurrences to be picked. A non-base class becomes
            // classeFinal and is cached; a base class only becomes classeBest, which is returned
            // but not cached. Example, with neither class a base class: A×4 and B×1 give A,
            // cached. A×3 and B×3 match no branch and give Inconnue.
            if (iBestClasse2OccurrenceCount == 0)
            {
                if (iBestClasse1OccurrenceCount > 2)
                {
                    if (!Skill.IsBaseClass(bestClasse1))
                    {
                        classeFinal = bestClasse1;
                    }
                    else
                    {
                        classeBest = bestClasse1;
                    }

                }

            }
            else if (Skill.IsBaseClass(bestClasse1) && !Skill.IsBaseClass(bestClasse2))
            {
                if (iBestClasse2OccurrenceCount > 2)
                {
                    // si on a une seule comp d'une vraie classe, c'est la classe au perfect Alloc skill qui gagne le droit d'être la classe principale
                    classeFinal = bestClasse2;
                }
                else if (iBestClasse1OccurrenceCount > 2)
                {
                    classeBest = bestClasse1;
                }
            }
            else if (Skill.IsBaseClass(bestClasse2) && !Skill.IsBaseClass(bestClasse1))
            {
                if (iBestClasse1OccurrenceCount > 2)
                {
                    classeFinal = bestClasse1;
                }
                else if (iBestClasse2OccurrenceCount > 2)
                {
                    classeBest = bestClasse2;
                }
            }
            else if (iBestClasse1OccurrenceCount > iBestClasse2OccurrenceCount)
            {
                if (iBestClasse1OccurrenceCount > 2)
                {
                    classeFinal = bestClasse1;
                }
                else if (iBestClasse2OccurrenceCount > 2)
                {
                    classeFinal = bestClasse2;
                }
            }
            else if (iBestClasse2OccurrenceCount > iBestClasse1OccurrenceCount)
            {
                if (iBestClasse2OccurrenceCount > 2)
                {
                    classeFinal = bestClasse2;
                }
                else if (iBestClasse1OccurrenceCount > 2)
                {
                    classeFinal = bestClasse1;
                }
            }

            if (classeFinal != Classe.Inconnue)
            {
                m_classe = classeFinal;
                return m_classe;
            }
            return classeBest;
        }

        public Faction GetGuessFaction()
        {
            return m_faction;
        }
        public void SetFaction(Faction _faction)
        {
            m_faction = _faction;
        }
        #endregion Infos pertinentes publiques

        #region Accésseurs
        #region Access pour l'affichage
        public string Pseudo
        {
            get { return m_sPseudo; }
        }
        public ArrayList CompétencesDPS
        {
            get { return m_arCompetenceDPS; }
        }
        public ArrayList CompétencesSubis
        {
            get { return m_arCompetenceSubis; }
        }
        public ArrayList CompétencesHeal
        {
            get { return m_arCompetenceHeal; }
        }

        #endregion Access pour l'affichage

        public ArrayList AllDégâtsInfligésEvents
        {
            get { return m_arAllDegatsInfligésEvents; }
        }
        public ArrayList AllDégâtsSubisEvents
        {
            get { return m_arAllDegatsSubisEvents; }
        }
        public ArrayList AllHealEvents
        {
            get { return m_arAllHealEvents; }
        }
        public ArrayList AllResistanceEvents
        {
            get { return m_arAllResistanceEvents; }
        }

        /// <summary>
        /// This is a linear scan using string.Compare, which is case-sensitive and culture-aware;
        /// it returns the first match or null. The two methods below work the same way on their own
        /// lists.
        /// </summary>
        public Competence GetCompétenceDPS(string _sCompetence)
        {
            foreach (Competence compétence in m_arCompetenceDPS)
            {
                if (string.Compare(compétence.Name, _sCompetence) == 0)
                {
                    return compétence;
                }
            }
            return null;
        }
        public Competence GetCompétenceSubies(string _sCompetence)
        {
            foreach (Competence compétence in m_arCompetenceSubis)
            {
                if (string.Compare(compétence.Name, _sCompetence) == 0)
                {
                    return compétence;
                }
            }
            return null;
        }
        public Competence GetCompétenceHeal(string _sCompetence)
        {
            foreach (Competence compétence in m_arCompetenceHeal)
            {
                if (string.Compare(compétence.Name, _sCompetence) == 0)
                {
                    return compétence;
                }
            }
            return null;
        }

        public ArrayList Attaquants
        {
            get { return m_arAttaquantList; }
        }

        public ArrayList LancésDeDés
        {
            get { return m_arLancésDés; }
        }

        public ArrayList CiblesHeal
        {
            get { return m_arCibleHealList; }
        }
        public ArrayList CiblesDégâts
        {
            get { return m_arCibleDégâtsList; }
        }

        public ArrayList AllGainReliquesEvents
        {
            get { return m_arAllGainReliquesEvents; }
        }
        public ArrayList AllMortsEvents
        {
            get { return m_arAllMortsEvents; }
        }
        public ArrayList GainReliques
        {
            get { return m_arReliques; }
        }
        public ArrayList MortsVictime
        {
            get { return m_arMortVictime; }
        }
        public ArrayList MortsMeurtrier
        {
            get { return m_arMortMeurtrier; }
        }

        public ArrayList ListeEventsVictime
        {
            get { return m_arListeEventsVictime; }
        }
        public ArrayList ListeEventsAttaquant
        {
            get { return m_arListeEventsAttaquant; }
        }

        /// <summary>
        /// Occurrence counts are kept separately for dealt and received damage because the
        /// resistance rates divide by them.
        /// </summary>
        public void AddDamage(int _iDamage, bool _bSubis)
        {
            if (_bSubis)
            {
                ++m_iNbOccurenceDamageSubis;
                m_iCurrentDamageSubis += _iDamage;
            }
            else
            {
                ++m_iNbOccurenceDamage;
                m_iCurrentDamage += _iDamage;
            }
        }
        /// <summary>
        /// Heals keep no occurrence count, only the soin and mana sums.
        /// </summary>
        public void AddHeal(int _iSoin, int _iMana)
        {
            m_iCurrentHeal += _iSoin;
            m_iCurrentMana += _iMana;
        }

        public ArrayList Invocations
        {
            get { return m_arInvocations; }
        }
        /// <summary>
        /// An entry matches by invocation name, and either by the same defender or by an empty
        /// Victime. New entries from this method always record the defender, so damage is split per
        /// victim. An empty-victim entry made by a heal accepts damage on any victim.
        /// </summary>
        public void AddDégâtsInvocationEvent(DegatEventLog _degatLog, string _sInvocationName)
        {
            for (int i = 0; i < Invocations.Count; ++i)
            {
                InvocationJoueur invo = (InvocationJoueur)Invocations[i];
                if (string.Compare(invo.InvocationName, _sInvocationName) == 0)
                {
                    if (invo.Victime.Length == 0 || string.Compare(_degatLog.Défenseur, invo.Victime) == 0)
                    {
                        invo.AddStats(_degatLog.Degats);
                        return;
                    }
                }
            }
            InvocationJoueur newInvocationJoueur = new InvocationJoueur(_sInvocationName);
            newInvocationJoueur.Victime = _degatLog.Défenseur;
            newInvocationJoueur.AddStats(_degatLog.Degats);
            Invocations.Add(newInvocationJoueur);
        }

        /// <summary>
        /// Matching is by name only, so a heal adds to the first entry with that name, even one
        /// created for damage. New entries get an empty Victime.
        /// </summary>
        public void AddHealInvocationEvent(HealEventLog _healLog, string _sInvocationName)
        {
            for (int i = 0; i < Invocations.Count; ++i)
            {
                InvocationJoueur invo = (InvocationJoueur)Invocations[i];
                if (string.Compare(invo.InvocationName, _sInvocationName) == 0 && string.Compare(invo.InvocationName, _sInvocationName) == 0)
                {
                    invo.AddStats(_healLog.Soins);
                    return;
                }
            }
            InvocationJoueur newInvocationJoueur = new InvocationJoueur(_sInvocationName);
            newInvocationJoueur.Victime = "";
            newInvocationJoueur.AddStats(_healLog.Soins);
            Invocations.Add(newInvocationJoueur);
        }

        /// <summary>
        /// An empty _sVictime returns the average of the first entry with that name; it returns 0
        /// when no entry matches.
        /// </summary>
        public int GetMoyenneInvocation(string _sInvocationName, string _sVictime)
        {
            foreach (InvocationJoueur invo in Invocations)
            {
                if (string.Compare(invo.InvocationName, _sInvocationName) == 0)
                {
                    if (_sVictime.Length == 0 || string.Compare(invo.Victime, _sVictime) == 0)
                    {
                        return invo.Moyenne;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// This is a linear scan with ordinal == equality, unlike the culture-aware string.Compare
        /// used for skills and invocations. GetCible and GetCibleDégâts scan their own lists the
        /// same way.
        /// </summary>
        public Joueur GetAttaquant(string _sPseudo)
        {
            foreach (Joueur att in m_arAttaquantList)
            {
                if (att.Pseudo == _sPseudo)
                {
                    return att;
                }
            }
            return null;
        }

        public Joueur GetCible(string _sPseudo)
        {
            foreach (Joueur cible in m_arCibleHealList)
            {
                if (cible.Pseudo == _sPseudo)
                {
                    return cible;
                }
            }
            return null;
        }
        public Joueur GetCibleDégâts(string _sPseudo)
        {
            foreach (Joueur cible in m_arCibleDégâtsList)
            {
                if (cible.Pseudo == _sPseudo)
                {
                    return cible;
                }
            }
            return null;
        }

        #region Calcul de ratio pour l'affichage
        /// <summary>
        /// Without a PvP or pseudo filter, this is the raw dealt counter. Otherwise it sums the
        /// damage taken recorded on each target entry, which is the damage this player dealt to it,
        /// and judges the target's class from the full player in the global cache. Targets missing
        /// from the cache are skipped. Example: 300 dealt to a real class and 200 to a PNJ give 300
        /// under PvP.
        /// </summary>
        public int GetTotalDamageInfligés(CacheFilter _filtre)
        {
            bool bFilterPseudo = _filtre.FiltrePseudo.Length > 0;
            if (!_filtre.PvPFilter && !bFilterPseudo)
            {
                return m_iCurrentDamage;
            }

            int iCurrentDamage = 0;
            foreach (Joueur cible in CiblesDégâts)
            {
                if (bFilterPseudo && string.Compare(cible.Pseudo, _filtre.FiltrePseudo) != 0)
                {
                    continue;
                }

                Joueur victime = Accueil.mainApp.Cache.GetJoueur(cible.Pseudo);
                if (victime != null)
                {
                    Classe classeVictime = victime.GetGuessClasse();
                    bool bIgnore = false;
                    if (_filtre.PvPFilter)
                    {
                        switch (classeVictime)
                        {
                            case Classe.Inconnue:
                            case Classe.PNJ:
                                bIgnore = true;
                                break;
                            default:
                                break;
                        }
                    }

                    if (!bIgnore)
                    {
                        iCurrentDamage += cible.GetTotalDamageSubis(CacheFilter.NoFilter);
                    }
                    // With a pseudo filter, the loop stops at the first matching target found in
                    // the cache.
                    if (bFilterPseudo)
                    {
                        break;
                    }
                }
            }

            return iCurrentDamage;
        }
        /// <summary>
        /// Under PvP, this sums the damage recorded on each attacker entry whose cached player has
        /// a real class. Otherwise it returns the raw received counter, and the pseudo filter plays
        /// no part here.
        /// </summary>
        public int GetTotalDamageSubis(CacheFilter _filtre)
        {
            if (_filtre.PvPFilter)
            {
                int iDamageSubis = 0;
                foreach (Joueur att in Attaquants)
                {
                    Joueur attaquant = Accueil.mainApp.Cache.GetJoueur(att.Pseudo);
                    if (attaquant != null)
                    {
                        switch (attaquant.GetGuessClasse())
                        {
                            case Classe.Inconnue:
                            case Classe.PNJ:
                                continue;
                            default:
                                break;
                        }

                        iDamageSubis += att.GetTotalDamageInfligés(CacheFilter.NoFilter);
                    }
                }

                return iDamageSubis;
            }

            return m_iCurrentDamageSubis;
        }
        public int GetTotalSoin()
        {
            return m_iCurrentHeal;
        }
        public int GetTotalMana()
        {
            return m_iCurrentMana;
        }
        public int GetTotalHealMana()
        {
            return m_iCurrentHeal + m_iCurrentMana;
        }
        /// <summary>
        /// All the percentage methods return the literal "0.00" on a zero denominator. Otherwise
        /// they return Math.Round(…, 2).ToString() in the current culture, so 250 of 1000 shows as
        /// "25", not "25.00".
        /// </summary>
        public string GetPourcentHealMana(Competence comp)
        {
            int iComp = comp.TotalHealMana;
            if (m_iCurrentHeal + m_iCurrentMana == 0)
            {
                return "0.00";
            }
            double fRatio = (double)iComp / (m_iCurrentHeal + m_iCurrentMana);
            fRatio *= 100;
            return Math.Round(fRatio, 2).ToString();
        }
        public string GetPourcentHeal(Competence comp)
        {
            int iComp = comp.TotalHeal;
            if (m_iCurrentHeal == 0)
            {
                return "0.00";
            }
            double fRatio = (double)iComp / m_iCurrentHeal;
            fRatio *= 100;
            return Math.Round(fRatio, 2).ToString();
        }
        public string GetPourcentMana(Competence comp)
        {
            int iComp = comp.TotalMana;
            if (m_iCurrentMana == 0)
            {
                return "0.00";
            }
            double fRatio = (double)iComp / m_iCurrentMana;
            fRatio *= 100;
            return Math.Round(fRatio, 2).ToString();
        }
        /// <summary>
        /// The numerator follows _bPvP, but the denominator is always the unfiltered dealt total.
        /// </summary>
        public string GetPourcentDamage(bool _bPvP, Competence comp)
        {
            int iComp = comp.GetTotalDégâts(_bPvP);
            if (m_iCurrentDamage == 0)
            {
                return "0.00";
            }
            double fRatio = (double)iComp / m_iCurrentDamage;
            fRatio *= 100;
            return Math.Round(fRatio, 2).ToString();
        }
        /// <summary>
        /// j is expected to be a target entry, so its received damage is what this player dealt to
        /// it. Example: 300 on j out of a filtered total of 1200 gives "25".
        /// </summary>
        public string GetPourcentDamageInfligés(CacheFilter _filtre, Joueur j)
        {
            int iCurrentDamageSubis = j.GetTotalDamageSubis(CacheFilter.NoFilter);
            int iCurrentDamage = GetTotalDamageInfligés(_filtre);
            if (iCurrentDamage == 0)
            {
                return "0.00";
            }
            double fRatio = (double)iCurrentDamageSubis / iCurrentDamage;
            fRatio *= 100;
            return Math.Round(fRatio, 2).ToString();
        }
        public string GetPourcentResistance(TypeRésistance _type, bool _bSubis)
        {
            return Math.Round(GetDoublePourcentResistance(_type, _bSubis), 2).ToString();
        }
        /// <summary>
        /// This counts every stored resist of the type, whichever side this player was on, and
        /// divides by hit occurrences chosen by _bSubis. Dodge and magic resistance also add the
        /// resist count to the denominator. Example: 3 dodges and 7 hits give 3/10 = 30, while
        /// another type with 2 resists and 8 hits gives 25.
        /// </summary>
        public double GetDoublePourcentResistance(TypeRésistance _type, bool _bSubis)
        {
            int iNbResistance = 0;
            foreach (ResistEventLog res in AllResistanceEvents)
            {
                if (res.TypeRésistance == _type)
                    iNbResistance++;
            }

            double dNbOccurence = _bSubis ? m_iNbOccurenceDamageSubis : m_iNbOccurenceDamage;
            if (_type == TypeRésistance.Esquive ||
                _type == TypeRésistance.RésistanceMagique)
            {
                dNbOccurence += iNbResistance;
            }
            if (dNbOccurence == 0)
            {
                return 0;
            }

            return iNbResistance / dNbOccurence * 100;
        }

        /// <summary>
        /// PvP always yields 0. A zero duration is first rewritten to 1 in the field, and the
        /// divisor is always duration + 1, so it is never below 2. Example: 1000 damage over 3 s
        /// gives 1000/4 = 250, truncated to int. With a pseudo filter, the matching target entry's
        /// received-damage rate is used instead.
        /// </summary>
        public int GetDPSMoyen(CacheFilter _filtre)
        {
            if (_filtre.PvPFilter)
            {
                return 0;
            }

            if (_filtre.FiltrePseudo.Length == 0)
            {
                if (m_dCurrentSecondDPSMoyen == 0)
                {
                    m_dCurrentSecondDPSMoyen = 1;
                }
                return (int)(m_iCurrentDamage / (m_dCurrentSecondDPSMoyen + 1));
            }

            foreach (Joueur cible in CiblesDégâts)
            {
                if (string.Compare(cible.Pseudo, _filtre.FiltrePseudo) == 0)
                {
                    return cible.GetDPSMoyenSubis();
                }
            }

            return 0;
        }
        /// <summary>
        /// This mirrors GetDPSMoyen but uses the unadjusted gap total, so pauses in combat lower
        /// the result.
        /// </summary>
        public int GetDPSPur(CacheFilter _filtre)
        {
            if (_filtre.PvPFilter)
            {
                return 0;
            }

            if (_filtre.FiltrePseudo.Length == 0)
            {
                if (m_dCurrentSecondDPSPur == 0)
                {
                    m_dCurrentSecondDPSPur = 1;
                }
                return (int)(m_iCurrentDamage / (m_dCurrentSecondDPSPur + 1));
            }

            foreach (Joueur cible in CiblesDégâts)
            {
                if (string.Compare(cible.Pseudo, _filtre.FiltrePseudo) == 0)
                {
                    return cible.GetDPSPurSubis();
                }
            }
            return 0;
        }
        /// <summary>
        /// This is the received-damage counterpart of the average rate, with the same zero-to-1
        /// rewrite and the same +1 divisor; it is used on target entries by the filtered DPS
        /// getters.
        /// </summary>
        public int GetDPSMoyenSubis()
        {
            if (m_dCurrentSecondDPSMoyen == 0)
            {
                m_dCurrentSecondDPSMoyen = 1;
            }
            return (int)(m_iCurrentDamageSubis / (m_dCurrentSecondDPSMoyen + 1));
        }
        public int GetDPSPurSubis()
        {
            if (m_dCurrentSecondDPSPur == 0)
            {
                m_dCurrentSecondDPSPur = 1;
            }
            return (int)(m_iCurrentDamageSubis / (m_dCurrentSecondDPSPur + 1));
        }

        /// <summary>
        /// Rolls with an unknown result are skipped, renounced rolls are only counted, and rolls
        /// actually thrown add their score to either the winning or the losing totals. Any other
        /// roll type is ignored.
        /// </summary>
        public StatistiquesLancés GetLancésStatistiques()
        {
            StatistiquesLancés stats = new StatistiquesLancés();
            stats.Init();
            foreach (LanceDeDéEventLog lancé in m_arLancésDés)
            {
                if (!lancé.RésultatConnu)
                {
                    continue;
                }

                switch (lancé.TypeLancé)
                {
                    case TypeLancéDésLog.Renonce:
                        ++stats.NombreRenoncé;
                        continue;
                    case TypeLancéDésLog.Lancé:
                        ++stats.NombreLancé;
                        stats.TotalLancé += lancé.Score;
                        if (lancé.Win)
                        {
                            ++stats.LancéGagnant;
                            stats.TotalLancéGagnant += lancé.Score;
                        }
                        else
                        {
                            ++stats.LancéPerdant;
                            stats.TotalLancéPerdant += lancé.Score;
                        }
                        break;
                    default:
                        continue;
                }
            }

            return stats;
        }

        public int GetCurrentAP()
        {
            return GetCurrentAP(Accueil.mainApp.GetCurrentTaux());
        }
        /// <summary>
        /// Each relic gained counts every time it appears in the list, valued at the given rate;
        /// the parameterless overload uses the application's current rate.
        /// </summary>
        public int GetCurrentAP(ReliqueTaux _taux)
        {
            int iCurrentAp = 0;
            foreach (ReliqueAntique relique in GainReliques)
            {
                iCurrentAp += relique.GetAPValue(_taux);
            }
            return iCurrentAp;
        }
        #endregion Calcul de ratio pour l'affichage
        #endregion Accésseurs

        #region Méthodes publiques Globale
        /// <summary>
        /// The pseudo is rejected under the same space rule that marks PNJ names; it is written to
        /// the CONFIG/MY_PSEUDO profile key only when accepted.
        /// </summary>
        public static bool UpdateYouPseudo(string _sPseudo)
        {
            if (_sPseudo == Constantes.INCONNU || _sPseudo == Constantes.GOLDSTONE || _sPseudo.IndexOf(" ") >= 0)
            {
                return false;
            }

            Tools.WritePrivateProfileString("CONFIG", "MY_PSEUDO", _sPseudo);

            return true;
        }

        /// <summary>
        /// A tag's background colour takes precedence over the faction colours; null means no
        /// colour applies.
        /// </summary>
        public Color? GetCouleurFond()
        {
            if (m_tag != null)
            {
                Color? cColor = m_tag.GetBackColor();
                if (cColor != null)
                {
                    return cColor;
                }
            }

            if (GetGuessFaction() == Faction.MaFaction)
            {
                return Constantes.ColorVotreFaction;
            }

            if (GetGuessFaction() == Faction.FactionOpposée)
            {
                return Constantes.ColorFactionOpposée;
            }


            return null;
        }
        public Color? GetCouleurTexte()
        {
            if (m_tag == null)
            {
                return null;
            }

            return m_tag.GetTextColor();
        }
        /// <summary>
        /// The tag is notified only while the application reports a search in progress.
        /// </summary>
        public void TriggerEvent(TagTrigger _trigger)
        {
            if (m_tag == null || !Accueil.mainApp.IsSearching())
            {
                return;
            }

            m_tag.TriggerEvent(_trigger);
        }

        /// <summary>
        /// This overload skips the pseudo test.
        /// </summary>
        public bool HasToBeFiltered(CacheFilter _filter)
        {
            return HasToBeFiltered(_filter, true);
        }

        /// <summary>
        /// A FiltreClasse of Inconnue disables the class test. Both the PvP and the IgnorePNJ
        /// options exclude players whose guessed class is Inconnue or PNJ.
        /// </summary>
        public bool HasToBeFiltered(CacheFilter _filter, bool _bIgnorePseudo)
        {
            Classe classe = GetGuessClasse();
            if (_filter.PvPFilter || _filter.IgnorePNJ)
            {
                switch (classe)
                {
                    case Classe.Inconnue:
                    case Classe.PNJ:
                        return true;
                    default:
                        break;
                }
            }

            // si le filte de class est utilisé mais que le joueur n'appartient pas à la classe, on ignore
            if (_filter.FiltreClasse != Classe.Inconnue && _filter.FiltreClasse != classe)
            {
                return true;
            }

            if (_filter.TagList.IsToBeFiltered(this))
            {
                return true;
            }

            if (_filter.FiltrePseudo.Length > 0 && !_bIgnorePseudo && string.Compare(_filter.FiltrePseudo, Pseudo) != 0)
            {
                return true;
            }

            return false;
        }

        #endregion Méthodes publiques Globale

        #region Implementation de IComparable
        /// <summary>
        /// obj must be a Joueur, since the cast is unchecked; the order is a culture-aware
        /// comparison of pseudos.
        /// </summary>
        public int CompareTo(object obj)
        {
            return m_sPseudo.CompareTo(((Joueur)obj).Pseudo);
        }
        #endregion Implementation de IComparable
    }
}
