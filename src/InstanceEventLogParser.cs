/*
 * Parser base for instance lines, adding no patterns of its own.
 */
namespace UltraAlraniaMeter
{
	public class InstanceEventLogParser : EventLogParser
	{
		public InstanceEventLogParser()
		{
		}
	}
}
