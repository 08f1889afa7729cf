/*
 * Parses an English instance chat line, keeping the instance name and the kind code the parser
 * stores as the Compétence element.
 */
using System;

namespace UltraAlraniaMeter
{
	public class EnglishInstanceEventLog : InstanceEventLog
	{
		public EnglishInstanceEventLog(string _sLine)
			: base(_sLine)
		{
		}

		public override bool Parse()
		{
			base.Parse();

			ParseResult result = EventLogParser.instanceParser.Parse(m_sFullLine);
			if (result != null)
			{
				m_sInstanceName = result.GetElement(Element.Instance);
				try
				{
					m_instanceLogType = (InstanceLogType)Convert.ToInt32(result.GetElement(Element.Compétence));
					return true;
				}
				catch
				{
					// A non-numeric code falls back to Inconnu and returns false.
					m_instanceLogType = InstanceLogType.Inconnu;
				}
			}

			return false;
		}
	}
}
