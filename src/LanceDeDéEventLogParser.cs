/*
 * Parser base for dice lines, adding no patterns of its own.
 */
namespace UltraAlraniaMeter
{
	public class LanceDeDéEventLogParser : EventLogParser
	{
		public LanceDeDéEventLogParser()
		{
		}
	}
}
