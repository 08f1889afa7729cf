namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de GainsEventLogParser
	/// </summary>
    public class GainsEventLogParser : EventLogParser
	{

        #region Constructeur
        /// <summary>
        /// Adds no templates of its own. EnglishGainsEventLogParser supplies the English ones.
        /// </summary>
        public GainsEventLogParser()
            : base()
        {
        }
        #endregion

    }
}
