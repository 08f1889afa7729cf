/*
 * Stores option dictionaries under integer ids that are handed out in increasing order. One mutex
 * guards every read and write of the shared map and id counter. AddOptions returns the id that a
 * caller later passes to GetOptions or RemoveOptions. Removal can also be done with the dictionary
 * reference itself.
 */
namespace UltraAlraniaMeter
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public class CacheCommandOptions
    {
        /// <summary>
        /// The same mutex serializes GetOptions, AddOptions and both RemoveOptions overloads.
        /// </summary>
        private Mutex m_protect = null;

        /// <summary>
        /// Next id to hand out. It starts at 1, so issued ids are never 0 or negative. That is why
        /// RemoveOptions can use -1 to mean not found.
        /// </summary>
        private int m_iCurrentID;
        private Dictionary<int, Dictionary<string, string>> m_arOptions;

        public CacheCommandOptions()
        {
            m_arOptions = new Dictionary<int, Dictionary<string, string>>();

            m_protect = new Mutex();

            m_iCurrentID = 1;
        }

        /// <summary>
        /// Scans the map for the id and returns the stored dictionary, or null when the id is
        /// absent or was removed.
        /// </summary>
        public Dictionary<string, string> GetOptions(int _iID)
        {
            Dictionary<string, string> _dicoOptions = null;

            m_protect.WaitOne();

            foreach (KeyValuePair<int, Dictionary<string, string>> _pair in m_arOptions)
            {
                if (_pair.Key == _iID)
                {
                    _dicoOptions = _pair.Value;
                    break;
                }
            }

            m_protect.ReleaseMutex();

            return _dicoOptions;
        }

        /// <summary>
        /// Renvoi l'id de stockage des options.
        /// </summary>
        public int AddOptions(Dictionary<string, string> _dico)
        {
            m_protect.WaitOne();

            // The first call returns 1 and the second returns 2. Ids are not reused after a
            // removal.
            int _iID = m_iCurrentID;

            m_arOptions.Add(_iID, _dico);

            m_iCurrentID++;

            m_protect.ReleaseMutex();

            return _iID;
        }

        public void RemoveOptions(int _iID)
        {
            m_protect.WaitOne();

            m_arOptions.Remove(_iID);

            m_protect.ReleaseMutex();
        }

        public void RemoveOptions(Dictionary<string, string> _dico)
        {
            m_protect.WaitOne();

            int _iIndexToRemove = -1;

            foreach (KeyValuePair<int, Dictionary<string, string>> _pair in m_arOptions)
            {
                // Dictionary does not override Equals, so this matches only the very same
                // instance, not a dictionary with equal contents. If one instance was added twice,
                // only the first match is removed.
                if (_pair.Value.Equals(_dico))
                {
                    _iIndexToRemove = _pair.Key;
                    break;
                }
            }

            // Every issued id is at least 1, so any value of zero or more means a match was found.
            if (_iIndexToRemove >= 0)
                m_arOptions.Remove(_iIndexToRemove);

            m_protect.ReleaseMutex();
        }
    }
}
