/*
 * Holds what is known of a player's abyssal state: faction, rank, the transformation and death
 * events, the first and last damage events tied to the transformation, and a list of deaths.
 * Callers fill these fields after construction.
 */
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
    public class EtatAbyssal
    {
        public EtatAbyssal(Race _race, RangAbyssal _rang)
        {
            Faction = _race;
            RangAbyssal = _rang;
            Transfo = null;
            PremierSkillTransfo = null;
            DernierSkillTransfo = null;
            Mort = null;
            MortTransfo = null;
            ListeMorts = new List<PvPEventLog>();
        }

        /// <summary>
        /// Sets faction and rank to their unknown values. Like the other constructor, it starts
        /// every event as null and ListeMorts as an empty list, so callers can add to the list
        /// without a null check.
        /// </summary>
        public EtatAbyssal()
        {
            Faction = Race.Inconnue;
            RangAbyssal = RangAbyssal.Inconnu;
            Transfo = null;
            PremierSkillTransfo = null;
            DernierSkillTransfo = null;
            Mort = null;
            MortTransfo = null;
            ListeMorts = new List<PvPEventLog>();
        }

        public Race Faction { get; set; }

        public RangAbyssal RangAbyssal { get; set; }

        public PvPEventLog Transfo { get; set; }

        public DegatEventLog PremierSkillTransfo { get; set; }

        public DegatEventLog DernierSkillTransfo { get; set; }

        public PvPEventLog Mort { get; set; }

        public PvPEventLog MortTransfo { get; set; }

        public List<PvPEventLog> ListeMorts { get; set; }
    }
}
