/*
 * Fills the instance name and event type from a French instance line: the instance parser's result
 * gives the name, and its Compétence slot carries the numeric type that
 * FrenchInstanceEventLogParser stores there.
 */
using System;

namespace UltraAlraniaMeter
{
    public class FrenchInstanceEventLog : InstanceEventLog
    {
        public FrenchInstanceEventLog(string _sLine)
            : base(_sLine)
        {

        }

        public override bool Parse()
        {
            base.Parse();

            ParseResult result = EventLogParser.instanceParser.Parse(m_sFullLine);

            if (result != null)
            {
                m_sInstanceName = result.GetElement(UltraAlraniaMeter.Element.Instance);

                try
                {
                    // A non-numeric value makes the conversion throw; the type then becomes
                    // Inconnu and Parse returns false.
                    m_instanceLogType = (InstanceLogType)Convert.ToInt32(result.GetElement(UltraAlraniaMeter.Element.Compétence));
                    return true;
                }
                catch
                {
                    m_instanceLogType = InstanceLogType.Inconnu;
                }


            }

            return false;
        }

    }
}
