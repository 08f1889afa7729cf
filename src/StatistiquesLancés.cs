/*
 * Counts dice rolls: how many were cast, renounced, won and lost, with the sum of scores for all,
 * winning and losing casts. The fields are public and filled by the caller. The getters turn them
 * into counts and two-decimal averages for display. Init zeroes everything, matching a default
 * struct.
 */
using System;

namespace UltraAlraniaMeter
{
    public struct StatistiquesLancés
    {
        public int NombreLancé;
        public int NombreRenoncé;
        public int LancéGagnant;
        public int LancéPerdant;
        public double TotalLancé;
        public double TotalLancéGagnant;
        public double TotalLancéPerdant;

        public void Init()
        {
            NombreLancé = 0;
            NombreRenoncé = 0;
            LancéGagnant = 0;
            LancéPerdant = 0;
            TotalLancé = 0.0;
            TotalLancéGagnant = 0.0;
            TotalLancéPerdant = 0.0;
        }

        /// <summary>
        /// Counts renounced rolls as cast too: 5 cast plus 2 renounced gives 7.
        /// </summary>
        public int GetNombreLancé()
        {
            return this.NombreLancé + this.NombreRenoncé;
        }

        public int GetNombreRenoncé()
        {
            return this.NombreRenoncé;
        }

        public int GetNombreGagné()
        {
            return this.LancéGagnant;
        }

        public int GetNombrePerdu()
        {
            return this.LancéPerdant;
        }

        /// <summary>
        /// Averages only the NombreLancé casts, not renounced ones. For example, 250 over 3 gives
        /// 83.33, formatted in the current culture, and a count of 0 gives "-" instead of dividing.
        /// </summary>
        public string GetMoyenneLancé()
        {
            return (this.NombreLancé == 0) ? "-" : Math.Round(this.TotalLancé / NombreLancé, 2).ToString();
        }

        public string GetMoyenneLancéGagnant()
        {
            // Same rule as GetMoyenneLancé, over winning casts only.
            return (this.LancéGagnant == 0) ? "-" : Math.Round(this.TotalLancéGagnant / LancéGagnant, 2).ToString();
        }

        public string GetMoyenneLancéPerdant()
        {
            // Same rule, over losing casts only.
            return (this.LancéPerdant == 0) ? "-" : Math.Round(this.TotalLancéPerdant / LancéPerdant, 2).ToString();
        }
    }
}
