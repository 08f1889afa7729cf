namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishUnknownEventLog
	/// </summary>
    public class EnglishUnknownEventLog : UnknownEventLog
	{
        #region Constructeur
        /// <summary>
        /// Fallback type used when none of the keyword tests in EnglishEventLog.GetNewEventLog
        /// match.
        /// </summary>
        public EnglishUnknownEventLog(string _sLine)
            : base(_sLine)
        {
        }
        #endregion

    }
}
