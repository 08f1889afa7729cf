/*
 * Holds a name with an entry and an exit DateTime, and converts it to and from one
 * semicolon-separated text line. The string constructor parses such a line through Import and
 * records in Loaded whether the parse succeeded, while the three-value constructor always marks it
 * loaded. CompareTo sorts by name ascending and, for equal names, puts the latest entry first.
 */
using System;

namespace UltraAlraniaMeter
{
    public class Instance : IComparable
    {
        #region Attributs
        private string m_sInstanceName;
        private DateTime m_dtEntrée;
        private DateTime m_dtSortie;
        private bool m_bLoaded;
        /// <summary>
        /// One shared separator array serves both Export, which writes its first character, and
        /// Import, which splits on it, so both sides always agree on the delimiter.
        /// </summary>
        private static char[] m_cSeparator = new char[] { ';' };

        #endregion Attributs

        #region Constructeurs
        public Instance(string _sName, DateTime _dtDébut, DateTime _dtFin)
        {
            m_sInstanceName = _sName;
            m_dtEntrée = _dtDébut;
            m_dtSortie = _dtFin;
            m_bLoaded = true;
        }

        /// <summary>
        /// Loaded ends up false when the line has fewer than three fields or a date fails to parse;
        /// the fields then keep their defaults or are only partly assigned.
        /// </summary>
        public Instance(string _sLine)
        {
            m_bLoaded = Import(_sLine);
        }
        #endregion Constructeurs

        #region Accéseurs

        public string Name
        {
            get { return m_sInstanceName; }
            set { m_sInstanceName = value; }
        }
        public DateTime Entrée
        {
            get { return m_dtEntrée; }
            set { m_dtEntrée = value; }
        }
        public DateTime Sortie
        {
            get { return m_dtSortie; }
            set { m_dtSortie = value; }
        }
        public bool Loaded
        {
            get { return m_bLoaded; }
            set { m_bLoaded = value; }
        }

        #endregion Accéseurs

        #region Méthodes publiques

        /// <summary>
        /// Produces "name;entry;exit", with each date written by DateTime.ToString() in the current
        /// culture, so Import can only read it back under a culture that parses that same text.
        /// </summary>
        public string Export()
        {
            string sInfos = "";
            sInfos += m_sInstanceName;
            sInfos += m_cSeparator[0];
            sInfos += m_dtEntrée.ToString();
            sInfos += m_cSeparator[0];
            sInfos += m_dtSortie.ToString();
            return sInfos;
        }

        /// <summary>
        /// Fields beyond the third are ignored. The name is assigned before the dates are parsed,
        /// so a false return from a parse failure still leaves the new name, and possibly the entry
        /// date, in place.
        /// </summary>
        public bool Import(string _sLine)
        {
            string[] results = _sLine.Split(m_cSeparator);
            if (results.Length >= 3)
            {
                m_sInstanceName = results[0];
                try
                {
                    m_dtEntrée = Convert.ToDateTime(results[1]);
                    m_dtSortie = Convert.ToDateTime(results[2]);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Any argument that is not an Instance counts as equal. Example: ("A", 10:00) against
        /// ("B", 09:00) gives -1 from the name test alone; ("A", 10:00) against ("A", 09:00) gives
        /// -1 because the later entry sorts first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is Instance))
            {
                return 0;
            }

            Instance instance = (Instance)obj;
            int nComp = string.Compare(instance.Name, Name);
            if (nComp > 0)
            {
                return -1;
            }

            if (nComp < 0)
            {
                return 1;
            }

            DateTime dt2 = instance.Entrée;
            if (dt2 < Entrée)
            {
                return -1;
            }

            if (dt2 > Entrée)
            {
                return 1;
            }

            return 0;
        }

        #endregion Méthodes publiques
    }
}
