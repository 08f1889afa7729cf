/*
 * Records one immutable player action: attacker, skill, time and a nullable heal flag, all fixed
 * by the constructor.
 */
using System;

namespace UltraAlraniaMeter
{
    public class JoueurEvent
    {
        private Joueur m_attaquant = null;
        private string m_skill = null;
        private DateTime m_dtEvent = new DateTime();
        private bool? m_bHeal = null;

        public JoueurEvent(Joueur _attaquant, string _skill, DateTime _dtEvent, bool? _bHeal)
        {
            m_attaquant = _attaquant;
            m_skill = _skill;
            m_dtEvent = _dtEvent;
            m_bHeal = _bHeal;
        }

        public Joueur Attaquant { get { return m_attaquant; } }
        public string Skill { get { return m_skill; } }
        public DateTime DateEvent { get { return m_dtEvent; } }
        public bool? Heal { get { return m_bHeal; } }

        /// <summary>
        /// Whole seconds from the event to _dtRef, truncated toward zero by the int cast. For
        /// example, 10:00:00 to 10:01:30.9 gives 90, and a reference earlier than the event gives a
        /// negative result.
        /// </summary>
        public int GetDiff(DateTime _dtRef)
        {
            return (int)(_dtRef - m_dtEvent).TotalSeconds;
        }
    }
}
