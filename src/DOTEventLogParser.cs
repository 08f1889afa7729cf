using System.Windows.Forms;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Résumé de DOTEventLogParser.
	/// </summary>
	public class DOTEventLogParser : EventLogParser
	{
	}
}
