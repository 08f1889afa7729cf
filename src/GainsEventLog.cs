/*
 * Abstract base for gain events. It holds the gain type, the amounts, the item id and the donor
 * and beneficiary names, which a language-specific subclass fills in its Parse override, and
 * exposes them as properties.
 */
namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de GainsEventLog
	/// </summary>
    public abstract class GainsEventLog : EventLog
    {
        #region Variable
        /// <summary>
        /// Stays TypeGain.Inconnu until a subclass recognises the gain code, and its property has
        /// no setter, so only parsing changes it.
        /// </summary>
        protected TypeGain m_typeGain;
        protected int m_iQuantité;
        protected int m_iQuantitéComplément;
        protected int m_iObjetID;
        protected string m_sDonateur;
        protected string m_sBénéficiaire;
        #endregion

        #region Constructeur
        /// <summary>
        /// Amounts and the item id start at 0 and names start as empty strings, so any field a
        /// template does not capture reads as 0 or empty.
        /// </summary>
        public GainsEventLog(string _sLine)
            : base(_sLine)
        {
            m_iQuantité = 0;
            m_iQuantitéComplément = 0;
            m_iObjetID = 0;
            m_sDonateur = "";
            m_sBénéficiaire = "";
            m_typeGain = TypeGain.Inconnu;
        }
        #endregion

        #region Parse()
        public override bool Parse()
        {
            return base.Parse();
        }
        #endregion

        #region Propriétés
        public TypeGain Gain
        {
            get { return m_typeGain; }
        }
        public int Quantité
        {
            get { return m_iQuantité; }
            set { m_iQuantité = value; }
        }
        public int QuantitéComplément
        {
            get { return m_iQuantitéComplément; }
            set { m_iQuantitéComplément = value; }
        }
        public int ItemID
        {
            get { return m_iObjetID; }
            set { m_iObjetID = value; }
        }
        public string Donateur
        {
            get { return m_sDonateur; }
            set { m_sDonateur = value; }
        }
        public string Bénéficiaire
        {
            get { return m_sBénéficiaire; }
            set { m_sBénéficiaire = value; }
        }
        #endregion
    }
}
