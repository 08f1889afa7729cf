namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de HealEventLogParser
	/// </summary>
    public class HealEventLogParser : EventLogParser
	{
        #region Constructeur
        /// <summary>
        /// Adds no templates of its own.
        /// </summary>
        public HealEventLogParser()
            : base()
        {
        }
        #endregion

    }
}
