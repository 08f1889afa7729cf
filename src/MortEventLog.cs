/*
 * Handles death lines. Parse fills the killer and victim from the mortParser templates. AddEvent
 * then gathers the log entries tied to that death, along with a deduplicated list of the other
 * party in each damage entry, and IsAgresseur looks names up in that list. Victime must be set, by
 * Parse or by the setter, before AddEvent, because each aggressor is chosen relative to it.
 */
namespace UltraAlraniaMeter
{
	public abstract class MortEventLog : EventLog
	{
		protected string m_sAttaquant;
		protected string m_sDéfenseur;

		/// <summary>
		/// Every added log, damage or not, in the order of the calls.
		/// </summary>
		protected System.Collections.ArrayList m_arLastLog;
		protected System.Collections.ArrayList m_arAgresseurList;

		public MortEventLog( string _sLine )
			: base( _sLine )
		{
			m_sAttaquant = "";
			m_sDéfenseur = "";

			m_arLastLog = new System.Collections.ArrayList();
			m_arAgresseurList = new System.Collections.ArrayList();
		}

		public override bool Parse()
		{
			base.Parse();
			ParseResult prResult = EventLogParser.mortParser.Parse( m_sFullLine );
			if ( prResult != null )
			{
				m_sAttaquant = prResult.GetElement( Element.Attaquant );
				m_sDéfenseur = prResult.GetElement( Element.Défenseur );
				return true;
			}
			return false;
		}

		public void AddEvent( EventLog _log )
		{
			m_arLastLog.Add( _log );
			if ( _log is DegatEventLog )
			{
				DegatEventLog dégat = (DegatEventLog)_log;
				// The aggressor is whichever side is not the victim. For example, a damage line
				// where the victim is the attacker records its defender instead.
				string sAgresseur = dégat.Attaquant == Victime ? dégat.Défenseur : dégat.Attaquant;
				bool bDéjaNoté = false;
				foreach ( string s in m_arAgresseurList )
				{
					if ( s == sAgresseur )
					{
						bDéjaNoté = true;
						break;
					}
				}
				if ( !bDéjaNoté )
				{
					m_arAgresseurList.Add( sAgresseur );
				}
			}
		}

		public bool IsAgresseur( string _sPseudo )
		{
			foreach ( string s in m_arAgresseurList )
			{
				if ( s == _sPseudo )
					return true;
			}
			return false;
		}

		public string Victime
		{
			get{return m_sDéfenseur;}
			set{m_sDéfenseur = value;}
		}

		public string Meurtrier
		{
			get{return m_sAttaquant;}
			set{m_sAttaquant = value;}
		}

		public System.Collections.ArrayList AllMortsEvents
		{
			get{return m_arLastLog;}
		}
	}

	public class EnglishMortEventLog : MortEventLog
	{
		public EnglishMortEventLog( string _sLine )
			: base(_sLine )
		{
		}
	}
}
