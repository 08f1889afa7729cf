/*
 * Declares the chat command set, heal display and clock modes, and a countdown parameter struct
 * shared through one static field.
 */
namespace UltraAlraniaMeter
{
    public struct CompteAReboursParam
    {
        /// <summary>
        /// Current is a mutable static struct: copying it into a local gives a detached copy, so
        /// edits must go through CompteAReboursParam.Current itself.
        /// </summary>
        public static CompteAReboursParam Current = new CompteAReboursParam();
        public int TempsTotal;
        public int AlertFirst;
        public int AlertLast;
    }

    public enum ChatCommand
    {
        Unknown,
        Start,
        Stop,
        Reset,
        GetDPSResult,
        GetTankResult,
        GetHealResult,
        ExcludeUnknownClass,
        SetTopMost,
        GetRelique,
        GetPvPResults,
        GetDureeLog,
        TimeStart,
        TimeStop,
        SignalStop,
        SignalFirstWarning,
        SignalCriticalWarning,
        TempsRestant,
        FiltrePvP,
        GeRvRStats,
        /// <summary>
        /// Last equals 20, the number of members declared before it.
        /// </summary>
        Last
    }

    public enum HealDisplayType
    {
        HealMana, // Heal Et mana
        Heal, 
        Mana,
    }

    public enum ChronoType
    {
        Horloge,
        Rebours
    }
}
