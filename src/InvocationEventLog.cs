/*
 * Holds one summon's owner, summon name and skill, and credits later damage or heal events to it
 * so callers can total, average or find the last hit on a given target. GetBestInvocationStatic
 * picks the language-specific matcher to decide which summon an event belongs to, and matched
 * events are appended through AddVictime.
 */
using System;
using System.Collections;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// A summon event. It collects the damage and heal events credited to this summon in
	/// m_arVictimes, oldest first.
	/// </summary>
	public abstract class InvocationEventLog : EventLog
	{
		protected string m_sPropriétaire;
		protected string m_sInvocationName;
		protected string m_sCompétence;
		/// <summary>
		/// Seconds from the summon to its first credited event, modulo 5, set once by AddVictime.
		/// </summary>
		protected int m_iServiteurFirstDOTMod5;
		public ArrayList m_arVictimes;

		public abstract string GetBestInvocation(EventLog _log, ArrayList _arInvocation);

		public InvocationEventLog(string _sLine)
			: base(_sLine)
		{
			m_sPropriétaire = "";
			m_sInvocationName = "";
			m_sCompétence = "";
			m_iServiteurFirstDOTMod5 = 0;
			m_arVictimes = new ArrayList();
		}

		public override bool Parse()
		{
			return base.Parse();
		}

		// Durée de vie possible d'une invocation (en secondes)
		public static int GetSecondPossible(string _sInvocatioName)
		{
			// IndexOf equal to 0 means the name starts with the prefix, ignoring case, so a name
			// such as "Holy Servant" matches none and gets 300.
			if (_sInvocatioName.IndexOf("Serviteur ", StringComparison.CurrentCultureIgnoreCase) == 0
				|| _sInvocatioName.IndexOf("Énergie ", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return 82;
			}

			if (_sInvocatioName.IndexOf("Piège ", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return 600;
			}

			if (_sInvocatioName.IndexOf("Esprit ", StringComparison.CurrentCultureIgnoreCase) == 0
				|| _sInvocatioName.IndexOf("Ondine", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return 3600;
			}

			return 300;
		}

		public static string GetBestInvocationStatic(EventLog _log, ArrayList _arInvocation)
		{
			switch (Accueil.g_currentLanguageChatLog)
			{
				case LanguageChatLog.Français:
					// A throwaway instance with an empty line is made only to reach the language's
					// override; NA and UK share the English rules, and other languages give null.
					return new FrenchInvocationEventLog("").GetBestInvocation(_log, _arInvocation);
				case LanguageChatLog.NA:
				case LanguageChatLog.UK:
					return new EnglishInvocationEventLog("").GetBestInvocation(_log, _arInvocation);
				default:
					return null;
			}
		}

		public void AddVictime(EventLog _log)
		{
			if (m_arVictimes.Count == 0)
			{
				// Only the first event sets it, so an event 12 s after the summon gives 2.
				m_iServiteurFirstDOTMod5 = (int)(_log.DateEvent.Value - DateEvent.Value).TotalSeconds % 5;
			}

			m_arVictimes.Add(_log);
		}

		public int GetMoyenne()
		{
			if (m_arVictimes.Count == 0)
			{
				return 0;
			}

			// Integer division, so totals of 100 and 51 over two events average 75.
			return GetTotal() / m_arVictimes.Count;
		}

		public int GetTotal()
		{
			int iTotal = 0;
			foreach (EventLog log in m_arVictimes)
			{
				if (log is DegatEventLog)
				{
					iTotal += ((DegatEventLog)log).Degats;
				}
				else if (log is HealEventLog)
				{
					iTotal += ((HealEventLog)log).Soins;
				}
			}

			return iTotal;
		}

		public EventLog GetLastEvent()
		{
			if (m_arVictimes.Count > 0)
			{
				return (EventLog)m_arVictimes[m_arVictimes.Count - 1];
			}

			return null;
		}

		public EventLog GetLastVictime(string _sPseudo)
		{
			// Walks newest first, so the most recent damage to or heal on the name is returned.
			for (int i = m_arVictimes.Count - 1; i >= 0; i--)
			{
				EventLog log = (EventLog)m_arVictimes[i];
				if (log is DegatEventLog && ((DegatEventLog)log).Défenseur == _sPseudo)
				{
					return log;
				}

				if (log is HealEventLog && ((HealEventLog)log).Bénéficiaire == _sPseudo)
				{
					return log;
				}
			}

			return null;
		}

		public string Propriétaire
		{
			get { return m_sPropriétaire; }
		}

		public string Compétence
		{
			get { return m_sCompétence; }
		}

		public string Invocation
		{
			get { return m_sInvocationName; }
		}

		public int InvocationCount
		{
			get { return m_arVictimes.Count; }
		}
	}
}
