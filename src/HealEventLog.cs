/*
 * Abstract base for heal events, holding the donor, beneficiary, skill name and resolved Skill,
 * the HP and MP amounts, and two flags that the English subclass sets while parsing.
 */
namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de HealEventLog
	/// </summary>
    public abstract class HealEventLog : EventLog
    {
        #region variables
        protected string m_sDonateur;
        protected string m_sBénéficiaire;
        protected int m_iSoins;
        protected int m_iMana;
        /// <summary>
        /// True by default; the English parser clears it for item, potion or unnamed heals.
        /// </summary>
        protected bool m_bRealSkill;
        protected string m_sCompétence;
        protected Skill m_skill;
        /// <summary>
        /// Starts false; the English parser sets it when both names are known and neither contains
        /// a space.
        /// </summary>
        protected bool m_bDonateurBénéficiaireKnownInLog;

        #endregion

        #region Constructeur
        public HealEventLog(string _sLine)
            : base(_sLine)
        {
            m_sDonateur = "";
            m_sBénéficiaire = "";
            m_iSoins = 0;
            m_iMana = 0;
            m_sCompétence = "";
            m_skill = null;
            m_bRealSkill = true;
            m_bDonateurBénéficiaireKnownInLog = false;
        }
        #endregion

        #region Parse()
        public override bool Parse()
        {
            return base.Parse();
        }
        #endregion

        #region Propriétés
        public bool RealSkill
        {
            get { return m_bRealSkill; }
        }
        public bool DonateurBénéficiaireKnownInLog
        {
            get { return m_bDonateurBénéficiaireKnownInLog; }
        }
        public Skill Skill
        {
            get { return m_skill; }
        }
        public string Donateur
        {
            get { return m_sDonateur; }
            set { m_sDonateur = value; }
        }
        /// <summary>
        /// The beneficiary, the amounts and the flags are read-only outside the class, while the
        /// donor and the skill name can be reassigned by callers.
        /// </summary>
        public string Bénéficiaire
        {
            get { return m_sBénéficiaire; }
        }
        public int Soins
        {
            get { return m_iSoins; }
        }
        public int Mana
        {
            get { return m_iMana; }
        }
        public string Compétence
        {
            get { return m_sCompétence; }
            set{ m_sCompétence = value; }
        }
        #endregion

    }
}
