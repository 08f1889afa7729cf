using System;
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
    public class ComparerAbyssalJoueur : IComparer<Joueur>
    {
        /// <summary>
        /// The earlier transformation sorts first, but only when both players have a date.
        /// Otherwise, or when either player has no EtatAbyssal, Joueur.CompareTo decides.
        /// </summary>
        public int Compare(Joueur j1, Joueur j2)
        {
            DateTime? dt1 = null;
            DateTime? dt2 = null;
            if (j1.EtatAbyssal != null && j2.EtatAbyssal != null)
            {
                if (j1.EtatAbyssal.Transfo != null)
                    dt1 = j1.EtatAbyssal.Transfo.DateEvent;
                else if (j1.EtatAbyssal.PremierSkillTransfo != null)
                    dt1 = j1.EtatAbyssal.PremierSkillTransfo.DateEvent;

                if (j2.EtatAbyssal.Transfo != null)
                    dt2 = j2.EtatAbyssal.Transfo.DateEvent;
                else if (j2.EtatAbyssal.PremierSkillTransfo != null)
                    dt2 = j2.EtatAbyssal.PremierSkillTransfo.DateEvent;

                if (dt1 != null && dt2 != null)
                    return (((DateTime)dt1).CompareTo((DateTime)dt2));
            }
            return j1.CompareTo(j2);
        }
    }
}
