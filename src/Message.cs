/*
 * Holds the message numbers that windows and components use to signal one another. Each public
 * static uint is set by passing a different name string to Tools.RegisterWindowMessage. These
 * initializers run once, before any static member of the class is first read. A sender and a
 * receiver match only when both read the same field.
 */
namespace UltraAlraniaMeter
{
    public class Message
    {
        public static uint WM_RefreshView = Tools.RegisterWindowMessage("WM_REFRESHVIEW");
        public static uint WM_CmdStart = Tools.RegisterWindowMessage("WM_CMDSTART");
        public static uint WM_CmdStop = Tools.RegisterWindowMessage("WM_CMDSTOP");
        public static uint WM_CmdReset = Tools.RegisterWindowMessage("WM_CMDRESET");
        public static uint WM_CmdDPS = Tools.RegisterWindowMessage("WM_CMDDPS");
        public static uint WM_CmdTank = Tools.RegisterWindowMessage("WM_CMDTANK");
        public static uint WM_CmdHeal = Tools.RegisterWindowMessage("WM_CMDHEAL");
        public static uint WM_CmdExcludePNJ = Tools.RegisterWindowMessage("WM_CMDEXCLUDEPNJ");
        public static uint WM_CmdTopMost = Tools.RegisterWindowMessage("WM_CMDTOPMOST");
        public static uint WM_CmdRelique = Tools.RegisterWindowMessage("WM_CMDRELIQUE");
        public static uint WM_ShowInstances = Tools.RegisterWindowMessage("WM_SHOWINSTANCES");
        /// <summary>
        /// The registered string sets the value, not the field name: this field uses WM_GETPVP, and
        /// WM_CmdRvR below uses WM_GETRVR.
        /// </summary>
        public static uint WM_CmdPvP = Tools.RegisterWindowMessage("WM_GETPVP");
        public static uint WM_CmdFilterPvP = Tools.RegisterWindowMessage("WM_FILTERPVP");
        public static uint WM_WaitAddTick = Tools.RegisterWindowMessage("WM_WAITADDTICK");
        public static uint WM_UpdateTimer = Tools.RegisterWindowMessage("WM_UPDATETIMER");
        public static uint WM_CmdStartTimer = Tools.RegisterWindowMessage("WM_CMDSTARTTIMER");
        public static uint WM_CmdStopTimer = Tools.RegisterWindowMessage("WM_CMDSTOPTIMER");
        /// <summary>
        /// The identifier keeps its accented letter, but the registered string is plain
        /// WM_CMDGETDUREELOG.
        /// </summary>
        public static uint WM_CmdGetDuréeLog = Tools.RegisterWindowMessage("WM_CMDGETDUREELOG");
        public static uint WM_CmdGetTempsRestant = Tools.RegisterWindowMessage("WM_CMDGETTEMPSRESTANT");
        public static uint WM_CountDownAlertFirst = Tools.RegisterWindowMessage("WM_COUNTDOWNALERTFIRST");
        public static uint WM_CountDownAlertCritical = Tools.RegisterWindowMessage("WM_COUNTDOWNALERTCRITICAL");
        /// <summary>
        /// This field registers the string ending in END.
        /// </summary>
        public static uint WM_CountDownAlertFin = Tools.RegisterWindowMessage("WM_COUNTDOWNALERTEND");
        public static uint WM_CmdRvR = Tools.RegisterWindowMessage("WM_GETRVR");
    }
}
