/*
 * Tallies the number of damage hits recorded for one named invocation and their total damage, and
 * reports the average damage per hit.
 */
namespace UltraAlraniaMeter
{
    public class InvocationJoueur
    {
        private string m_sInvocationName;
        private string m_sVictime;
        private int m_iCount;
        int m_iTotalDégâts;

        public InvocationJoueur(string _sInvocationName)
        {
            m_sInvocationName = _sInvocationName;
        }

        public string InvocationName
        {
            get { return m_sInvocationName; }
            set { m_sInvocationName = value; }
        }

        public string Victime
        {
            get { return m_sVictime; }
            set { m_sVictime = value; }
        }

        public int Count
        {
            get { return m_iCount; }
        }

        public int TotalDégâts
        {
            get { return m_iTotalDégâts; }
        }

        public int Moyenne
        {
            get
            {
                // The average stays 0 until at least three hits are recorded. After that it uses
                // integer division, so 10 damage over 3 hits gives 3.
                if (Count < 3)
                    return 0;

                return TotalDégâts / Count;
            }
        }

        /// <summary>
        /// Each call counts as one hit whatever the amount, including 0.
        /// </summary>
        public void AddStats(int _iDégâts)
        {
            m_iTotalDégâts += _iDégâts;
            m_iCount++;
        }
    }
}
