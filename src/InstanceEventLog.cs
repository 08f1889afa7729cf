/*
 * Base for instance chat lines, holding the instance name and kind a language subclass fills in,
 * with defaults of empty and Inconnu.
 */
namespace UltraAlraniaMeter
{
	public abstract class InstanceEventLog : EventLog
	{
		protected string m_sInstanceName;
		protected InstanceLogType m_instanceLogType;

		public InstanceEventLog(string _sLine)
			: base(_sLine)
		{
			m_sInstanceName = "";
			m_instanceLogType = InstanceLogType.Inconnu;
		}

		public override bool Parse()
		{
			return base.Parse();
		}

		public InstanceLogType LogType
		{
			get { return m_instanceLogType; }
		}

		public string InstanceName
		{
			get { return m_sInstanceName; }
		}
	}
}
