/*
 * Fallback for lines no other class recognises: Parse runs the base parse and then always reports
 * failure.
 */
namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de UnknownEventLog
	/// </summary>
    public class UnknownEventLog : EventLog
	{
        #region Constructeur
        public UnknownEventLog(string _sLine)
            : base(_sLine)
        {
        }
        #endregion

        #region Parse()
        public override bool Parse()
        {
            base.Parse();
            return false;
        }
        #endregion

    }
}
