/*
 * Holds one player's position, class, m_sPseudo, damage total and DPS in public, mutable fields.
 */
using System;

namespace UltraAlraniaMeter
{
    public class JoueurCurrentPosition
    {
        public int m_iPosition;
        public Classe m_classe;
        public string m_sPseudo;
        public Int32 m_iDégâts;
        public Int32 m_iDPS;

        /// <summary>
        /// Copies each argument into its field in the order given, with no checks, so null or
        /// negative values are stored as passed.
        /// </summary>
        public JoueurCurrentPosition(int _iPos, Classe _classe, string _sPseudo, Int32 _iDégâts, Int32 _iDPS)
        {
            m_iPosition = _iPos;
            m_classe = _classe;
            m_sPseudo = _sPseudo;
            m_iDégâts = _iDégâts;
            m_iDPS = _iDPS;
        }
    }
}
