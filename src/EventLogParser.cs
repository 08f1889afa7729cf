using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Parser d'événements.
    /// </summary>
    public class EventLog : IComparable
    {
        /// <summary>
        /// Parse strips the date prefix from this field. m_sOriginalLine always keeps the line as
        /// received.
        /// </summary>
        protected string m_sFullLine;
        protected DateTime? m_dtEvent;
        protected string m_sOriginalLine;
        protected LanguageChatLog m_parserLanguage;

        /// <summary>
        /// A null line throws in Replace.
        /// </summary>
        public EventLog(string _sLine)
        {
            m_sOriginalLine = _sLine;
            // Non-breaking spaces (U+00A0) become ordinary spaces, so the fixed offsets below and
            // patterns written with " " still match.
            m_sFullLine = _sLine.Replace(char.ConvertFromUtf32(160), " ").Trim();
        }

        /// <summary>
        /// Parse le log de l'événement
        /// </summary>
        /// <returns></returns>
        public virtual bool Parse()
        {
            try
            {
                // The first 19 characters are the date, and 3 separator characters follow, so the
                // event text starts at index 22. A 30-character line keeps 8 characters.
                string sDate = m_sFullLine.Substring(0, 19);
                // If the line has fewer than 22 characters, a Substring throws. The catch then
                // clears the date, so a date is kept only when the whole prefix was removed.
                m_dtEvent = Convert.ToDateTime(sDate);
                m_sFullLine = m_sFullLine.Substring(22);
                return true;
            }
            catch { m_dtEvent = null; }// Pas une date

            // On failure m_sFullLine still holds the date prefix.
            return false;//On s'en branle car de toutes façon si on détecte pas l'heure, on arrivera pas à parser l'évènement
        }

        /// <summary>
        /// Récupère la ligne originale
        /// </summary>
        /// <returns></returns>
        public string GetLine()
        {
            return m_sOriginalLine;
        }

        #region Accesseurs
        public string FullLine
        {
            get { return m_sFullLine; }
        }

        public DateTime? DateEvent
        {
            get { return m_dtEvent; }
        }
        #endregion

        /// <summary>
        /// Retourne un nouveau objet EventLog
        /// </summary>
        /// <returns></returns>
        public virtual EventLog GetNewEventLog(string _sLine)
        {
            // The base type has no language, so calling this factory on it always throws. The
            // language classes must supply it.
            throw new Exception();
        }

        /// <summary>
        /// Retourne un nouveau objet InstanceEventLog
        /// </summary>
        /// <returns></returns>
        public virtual InstanceEventLog GetNewInstanceEventLog(string _sLine)
        {
            throw new Exception();
        }

        /// <summary>
        /// Identifie si l'invocation est valide
        /// </summary>
        /// <returns></returns>
        public virtual bool IsInvocation(string _sInvocation)
        {
            throw new Exception();
        }

        /// <summary>
        /// Identifie si l'invocation est valide
        /// </summary>
        /// <returns></returns>
        public virtual bool IsInvocationPet(string _sInvocation)
        {
            throw new Exception();
        }

        /// <summary>
        /// Sorts newest first: a later date in obj gives 1. A null date on either side compares as
        /// equal, because lifted comparisons with null are false. obj must be an EventLog, or the
        /// cast throws.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            if (((EventLog)obj).DateEvent > DateEvent)
                return 1;
            else if (DateEvent > ((EventLog)obj).DateEvent)
                return -1;
            else
                return 0;
        }

        public void SetParserLanguage(LanguageChatLog _langu)
        {
            m_parserLanguage = _langu;
        }

        public LanguageChatLog GetParserLanguage()
        {
            return m_parserLanguage;
        }
    }

    /// <summary>
    /// Parser d'événement de dégâts.
    /// </summary>
    public abstract class DegatEventLog : EventLog
    {
        protected string m_sAttaquant;
        protected string m_sDéfenseur;
        protected int m_iDegats;
        protected string m_sCompétence;
        protected bool m_bCritique;
        protected bool m_bRealSkill;
        protected Skill m_skill;
        // Détecte si l'impact nécessite une assignation riche de l'attaquant et défenseur ou non
        // Par exemple un dot on assigne l'attaquant et défenseur dès le début car le dégât est forcément appliqué sur le défenseur et l'attaquant doit être trouvé dans le cache joueur
        // Alors qu'un événement dégât via compétence active c'est obliger de détecter que l'attaquant c'est les PJ et défenseur PNJ ou l'inverse
        protected bool m_bAttaquantDéfenseurKnown;
        protected bool m_bImpactSecondaire;

        /// <summary>
        /// Turns an effect name from the log into the plain skill name.
        /// </summary>
        public abstract string CheckSpecialEffect(string _sEffect);

        /// <summary>
        /// Gives the abyssal rank that the skill name implies, or Inconnu.
        /// </summary>
        public abstract RangAbyssal IsTransfoSkill();

        public DegatEventLog(string _sLine)
            : base(_sLine)
        {
            // Init données
            m_sAttaquant = "";
            m_sDéfenseur = "";
            m_iDegats = 0;
            m_sCompétence = "";
            m_bCritique = false;
            // An event counts as a real skill unless Parse finds the attack-return skill.
            m_bRealSkill = true;
            m_skill = null;
            m_bAttaquantDéfenseurKnown = false;
            m_bImpactSecondaire = false;
        }

        public override bool Parse()
        {
            string sCritique;
            string sDégâts; 
            string sDégâtsCritiques;
            
            // The date result is ignored. A line without a parsable date is still matched with its
            // prefix in place.
            base.Parse();

            // Regex parsing
            ParseResult matchDegat = EventLogParser.degatParser.Parse(m_sFullLine);
            // No pattern of the current language matched.
            if (matchDegat == null)
                return false;

            m_sAttaquant = matchDegat.GetElement(Element.Attaquant);
            m_sDéfenseur = matchDegat.GetElement(Element.Défenseur);
            m_sCompétence = matchDegat.GetElement(Element.Compétence);
            // The skill is looked up before the complement is added. "X" with complement "Y" is
            // found as "X" but stored as "X (Y)".
            m_skill = Skill.GetSkill(m_sCompétence);
            if (matchDegat.GetElement(Element.CompétenceComplément).Length > 0)
                m_sCompétence = m_sCompétence + " (" + matchDegat.GetElement(Element.CompétenceComplément) + ")";
            sCritique = matchDegat.GetElement(Element.Vous);
            // IDS_CriticalHit is the critical marker. Finding it in the Vous group marks the hit as
            // critical.
            if (sCritique.IndexOf(Language.GetTrad(Language.IDS_CriticalHit, true)) >= 0)
                m_bCritique = true;

            sDégâts = matchDegat.GetElement(Element.Dégâts);
            sDégâtsCritiques = matchDegat.GetElement(Element.DégâtsCritique);
            // The critical damage group is used only when the plain damage group is empty, and
            // then the hit is critical.
            if (sDégâtsCritiques.Length > 0 && sDégâts.Length == 0)
            {
                sDégâts = sDégâtsCritiques;
                m_bCritique = true;
            }

            try
            {
                // Results above MAX_DAMAGE are dropped below.
                m_iDegats = Tools.ConvertNumber(sDégâts);
            }
            catch (Exception ex)
            {
                // A message box is shown for every line whose amount can't be converted, and the
                // line is dropped.
                MessageBox.Show("Log non géré (" + ex.Message + ")\nLog: \"" + m_sFullLine + "\"", Constantes.APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;// On ne prend pas en compte ce que l'on peut pas parser à 100% !
            }

            // Les dégâts "inimaginables" (doublés, toutes les erreurs de log datant, car on ne peut pas se faire plus 100000 en dégâts en 1 coup à niveau actuel)
            if (m_iDegats > Constantes.MAX_DAMAGE)
                return false;

            // On vérifie si l'attaquant ou le défenseur coup de manière critique
            if (m_sAttaquant.IndexOf(Language.GetTrad(Language.IDS_CriticalHit, true)) >= 0)
            {
                // Both spacings of the marker are removed, with and without a space before "!".
                m_sAttaquant = m_sAttaquant.Replace(Language.GetTrad(Language.IDS_CriticalHit, true) + " !", "");
                m_sAttaquant = m_sAttaquant.Replace(Language.GetTrad(Language.IDS_CriticalHit, true) + "!", "");
                m_bCritique = true;
            }

            // The marker is removed from the defender but does not make the hit critical.
            if (m_sDéfenseur.IndexOf(Language.GetTrad(Language.IDS_CriticalHit)) >= 0)
            {
                m_sDéfenseur = m_sDéfenseur.Replace(Language.GetTrad(Language.IDS_CriticalHit, true) + " !", "");
                m_sDéfenseur = m_sDéfenseur.Replace(Language.GetTrad(Language.IDS_CriticalHit, true) + "!", "");
            }

            // On déduit l'inconnu du log
            if (m_sAttaquant == Constantes.SELF)
                m_sAttaquant = m_sDéfenseur;
            else if (m_sDéfenseur == Constantes.SELF)
                m_sDéfenseur = m_sAttaquant;

            // The IDS_Invocation prefix is stripped only when the name starts with it.
            if (m_sAttaquant.IndexOf(Language.GetTrad(Language.IDS_Invocation, true) + " ") == 0)
                m_sAttaquant = m_sAttaquant.Replace(Language.GetTrad(Language.IDS_Invocation, true) + " ", "");
            // IndexOf also matches longer names such as "Heatwave II".
            if (m_sAttaquant.IndexOf("Heatwave I") >= 0)
                m_sAttaquant = Constantes.INCONNU;

            // This runs after the first skill lookup, so the lookup below retries with the cleaned
            // name.
            m_sCompétence = CheckSpecialEffect(m_sCompétence);

            // Un skill de DOT ou d'aoe peuvent êtres inconnu, mais on fait tout de même le check!
            if (m_skill == null)
                m_skill = Skill.GetSkill(m_sCompétence);

            #region Un vérifications supplémentaires pour déterminer si le log contient un attaquant/defenseur
            // Only single-word names count as known. "Foo" against "Bar" is known, while "Foo Bar"
            // is not.
            if (m_sAttaquant != Constantes.INCONNU
                && m_sDéfenseur != Constantes.INCONNU
                && m_sAttaquant.IndexOf(" ") < 0
                && m_sDéfenseur.IndexOf(" ") < 0)
            {
                m_bAttaquantDéfenseurKnown = true;
            }
            #endregion

            // On change le nom du joueur si c'est vous
            if (m_sAttaquant != Constantes.INCONNU && m_sAttaquant != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur(m_sAttaquant))
                m_sAttaquant = Joueur.YOU;
            // The cache decides whether a name is the player's own. Those names are replaced by
            // Joueur.YOU.
            if (m_sDéfenseur != Constantes.INCONNU && m_sDéfenseur != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur(m_sDéfenseur))
                m_sDéfenseur = Joueur.YOU;

            // This is an exact comparison made after CheckSpecialEffect, so a name with a "(…)"
            // complement does not match.
            if (m_sCompétence == Constantes.RENVOIATTK)
                m_bRealSkill = false;

            // The result is true even when no date was found.
            return true;
        }

        #region Accesseurs
        /// <summary>
        /// Savoir si c'est un skill auprès duquel il ne faut pas mettre en liste de skill
        /// </summary>
        public bool RealSkill
        {
            get { return m_bRealSkill; }
        }
        public bool AttaquantDéfenseurKnownInLog{
            get { return m_bAttaquantDéfenseurKnown; }
        }

        public Skill Skill
        {
            get { return m_skill; }
        }

        /// <summary>
        /// Récupère l'attaquant
        /// </summary>
        /// <returns></returns>
        public string Attaquant
        {
            get { return m_sAttaquant; }
            set { m_sAttaquant = value; }
        }

        /// <summary>
        /// Récupère le défenseur
        /// </summary>
        /// <returns></returns>
        public string Défenseur
        {
            get { return m_sDéfenseur; }
        }

        /// <summary>
        /// Récupère les dégâts de l'attaque
        /// </summary>
        /// <returns></returns>
        public int Degats
        {
            get { return m_iDegats; }
        }

        /// <summary>
        /// La compétence utilisée
        /// </summary>
        public string Compétence
        {
            get { return m_sCompétence; }
            set { m_sCompétence = value; }
        }

        /// <summary>
        /// Savoir si l'attaque est critique
        /// </summary>
        public bool Critique
        {
            get { return m_bCritique; }
            set { m_bCritique = value; }
        }

        /// <summary>
        /// Savoir si le log est un impact secondaire
        /// </summary>
        public bool ImpactSecondaire
        {
            get { return m_bImpactSecondaire; }
            set { m_bImpactSecondaire = value; }
        }
        #endregion
    }

    /// <summary>
    /// Parser d'événements.
    /// </summary>
    public class EventLogParser
    {
        /// <summary>
        /// These are shared by every event and replaced as a set by SetParserLanguage. It must run
        /// before any Parse, because DegatEventLog.Parse uses degatParser.
        /// </summary>
        public static EventLog eventParser;
        public static DegatEventLogParser degatParser;
        public static DOTEventLogParser dotParser;
        public static GainsEventLogParser gainsParser;
        public static HealEventLogParser healParser;
        public static InstanceEventLogParser instanceParser;        
        public static InvocationEventLogParser invocationParser;        
        public static LanceDeDéEventLogParser lancéParser;        
        public static MortEventLogParser mortParser;        
        public static PvPEventLogParser pvpParser;        
        public static ResistEventLogParser resistParser;        

        #region Attributs
        List<EventLogParserObj> m_parser;
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public EventLogParser()
        {
            m_parser = new List<EventLogParserObj>();
        }

        /// <summary>
        /// Ajouter l'expression
        /// </summary>
        /// <returns></returns>
        public EventLogParserObj Add(string _sLine, Element[] _element)
        {
            EventLogParserObj t_obj = new EventLogParserObj(_sLine, _element);
            m_parser.Add(t_obj);
            return t_obj;
        }

        /// <summary>
        /// Ajouter l'expression avec 1 add-on
        /// </summary>
        /// <returns></returns>
        public EventLogParserObj Add(string _sLine, Element[] _element, EventLogParsedElement _addOn1)
        {
            // Each overload chains to the previous one, so add-ons are set in order after the
            // pattern is added.
            EventLogParserObj t_obj = Add(_sLine, _element);
            t_obj.SetElement(_addOn1.Element, _addOn1.Value);
            return t_obj;
        }

        /// <summary>
        /// Ajouter l'expression avec 2 add-ons
        /// </summary>
        /// <returns></returns>
        public EventLogParserObj Add(string _sLine, Element[] _element, EventLogParsedElement _addOn1, EventLogParsedElement _addOn2)
        {
            EventLogParserObj t_obj = Add(_sLine, _element, _addOn1);
            t_obj.SetElement(_addOn2.Element, _addOn2.Value);
            return t_obj;
        }
        
        /// <summary>
        /// Ajouter l'expression avec 3 add-ons
        /// </summary>
        /// <returns></returns>
        public EventLogParserObj Add(string _sLine, Element[] _element, EventLogParsedElement _addOn1, EventLogParsedElement _addOn2, EventLogParsedElement _addOn3)
        {
            EventLogParserObj t_obj = Add(_sLine, _element, _addOn1, _addOn2);
            t_obj.SetElement(_addOn3.Element, _addOn3.Value);
            return t_obj;
        }

        /// <summary>
        /// Parser par des expressions régulières de la DLL
        /// </summary>
        /// <returns></returns>
        public ParseResult Parse(string _sLine)
        {
            ParseResult ret = null;

            // The first pattern that matches wins, so the order of Add calls sets the priority.
            foreach (EventLogParserObj parser in m_parser)
            {
                ret = parser.Parse(_sLine);
                if (ret != null)
                    return ret;
            }

            // The result is null when no pattern is registered or none matches.
            return ret;
        }

        /// <summary>
        /// Change le langage d'initialisation
        /// </summary>
        /// <param name="_langu"></param>
        public static void SetParserLanguage(LanguageChatLog _langu)
        {
            switch (_langu)
            {
                // UK and NA share the English parsers. Any other language falls to the French
                // ones.
                case LanguageChatLog.UK:
                case LanguageChatLog.NA:
                    eventParser = new EnglishEventLog("");
                    degatParser = new EnglishDegatEventLogParser();
                    dotParser = new EnglishDOTEventLogParser();
                    gainsParser = new EnglishGainsEventLogParser();
                    healParser = new EnglishHealEventLogParser();
                    instanceParser = new EnglishInstanceEventLogParser();
                    invocationParser = new EnglishInvocationEventLogParser();
                    lancéParser = new EnglishLanceDeDéEventLogParser();
                    mortParser = new EnglishMortEventLogParser();
                    pvpParser = new EnglishPvPEventLogParser();
                    resistParser = new EnglishResistEventLogParser();
                break;
                default:
                    eventParser =       new FrenchEventLog("");
                    degatParser =       new FrenchDegatEventLogParser();
                    dotParser =         new FrenchDOTEventLogParser();
                    gainsParser =       new FrenchGainsEventLogParser();
                    healParser =        new FrenchHealEventLogParser();
                    instanceParser =    new FrenchInstanceEventLogParser();
                    invocationParser =  new FrenchInvocationEventLogParser();
                    lancéParser =       new FrenchLanceDeDéEventLogParser();
                    mortParser =        new FrenchMortEventLogParser();
                    pvpParser =         new FrenchPvPEventLogParser();
                    resistParser =      new FrenchResistEventLogParser();
                    break;
            }

            // The language is stored only on eventParser. CheckSpecialEffect reads it there to
            // tell NA from UK.
            eventParser.SetParserLanguage(_langu);
        }
    }

    /// <summary>
    /// Parser d'événement de dégâts.
    /// </summary>
    public class DegatEventLogParser : EventLogParser
    {
    }

    public class EnglishDegatEventLog : DegatEventLog
    {
        public EnglishDegatEventLog(string _sLine): base(_sLine){}

        public override string CheckSpecialEffect(string _sEffect)
        {
            // Only the first matching branch applies. " Bonus Effect" and "Effect Trap: " must
            // come before the shorter " Effect" and "Effect " checks.
            if(_sEffect.IndexOf("Effect") >= 0)
            {
                if(_sEffect.IndexOf(" Bonus Effect") >= 0)
                {   
                    _sEffect = _sEffect.Replace(" Bonus Effect","");
                }
                else if(_sEffect.IndexOf("Additional Effect ") >= 0)
                {
                    // Substring drops a fixed count of leading characters, so this assumes the
                    // phrase starts the name. "Additional Effect Foo" becomes "Foo".
                    _sEffect = _sEffect.Substring( "Additional Effect ".Length );
                }
                else if(_sEffect.IndexOf("Apply ") >= 0)
                {
                    _sEffect = _sEffect.Replace(" Effect","");
                    _sEffect = _sEffect.Replace("Effect ","");
                }
                else if(_sEffect.IndexOf("Summon ") >= 0)
                {
                    _sEffect = _sEffect.Replace("Summon ","");
                    _sEffect = _sEffect.Replace(" Effect","");
                }
                else if(_sEffect.IndexOf("Effect Trap: ") >= 0)
                {
                    _sEffect = _sEffect.Substring( "Effect Trap: ".Length );
                }
                else if(_sEffect.IndexOf("Effect ") >= 0)
                {
                    _sEffect = _sEffect.Substring( "Effect ".Length );
                }
                else if(_sEffect.IndexOf(" Effect") >= 0)
                {
                    _sEffect = _sEffect.Replace(" Effect","");
                }
            }
            // This rename applies only to NA logs.
            if (_sEffect.IndexOf("Heatwave I") >= 0 && EventLogParser.eventParser.GetParserLanguage() == LanguageChatLog.NA)
            {
                _sEffect = _sEffect.Replace("Heatwave I", "Volcanic Heat I");
            }

            return _sEffect;
        }

        public override RangAbyssal IsTransfoSkill()
        {
            // IndexOf == 0 means the name starts with the phrase. The rank then comes from the
            // numeral suffix.
            if (Compétence.IndexOf("Abyssal Fury") == 0)
            {
                // A suffix matches only where it ends the name. "Abyssal Fury III" has 16
                // characters, and " III" sits at 12 = 16 − 4. " I" and " II" first appear at 12
                // too, which is not 14 or 13.
                if (Compétence.IndexOf(" I") == (Compétence.Length - 2))
                    return RangAbyssal.Officier5;
                else if (Compétence.IndexOf(" II") == (Compétence.Length - 3))
                    return RangAbyssal.General;
                else if (Compétence.IndexOf(" III") == (Compétence.Length - 4))
                    return RangAbyssal.GrandGénéral;
                else if (Compétence.IndexOf(" IV") == (Compétence.Length - 3))
                    return RangAbyssal.RangIndeterminé;
            }
            else if (Compétence.IndexOf("Abyssal Verdict") == 0 || Compétence.IndexOf("Abyssal Tidal Wave") == 0)
                return RangAbyssal.Gouverneur;
            // Other names, and Fury names with no listed suffix, return Inconnu.
            return RangAbyssal.Inconnu;
        }
    }
}
