using System.Windows.Forms;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Résumé de EnglishDOTEventLog.
	/// </summary>
	public class EnglishDOTEventLog : DOTEventLog
	{
		/// <summary>
		/// Adds nothing; all parsing is done by DOTEventLog.
		/// </summary>
		public EnglishDOTEventLog(string _sLine) : base(_sLine)
		{
		}
	}
}
