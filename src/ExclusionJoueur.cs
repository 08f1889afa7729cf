/*
 * Records one player's name with two flags that exclude damage dealt and damage received, and
 * converts it to and from a line of three fields split by ExclusionStats.SousSeparateur.
 */
using System;

namespace UltraAlraniaMeter
{
	public class ExclusionJoueur : IComparable 
	{
		private string m_sPseudo;
		private bool m_bExclureDégâtsInfligés;
		private bool m_bExclureDégâtsSubis;

		public ExclusionJoueur()
		{
			m_sPseudo = "";
			m_bExclureDégâtsInfligés = false;
			m_bExclureDégâtsSubis = false;
		}

		public ExclusionJoueur(string _sJoueur)
		{
			m_sPseudo = _sJoueur;
			m_bExclureDégâtsInfligés = false;
			m_bExclureDégâtsSubis = false;
		}

		public override string ToString()
		{
			// Shows the flags as letters, e.g. both set gives name(IS) and none gives name().
			return m_sPseudo + "(" + (m_bExclureDégâtsInfligés ? "I" : "") + (m_bExclureDégâtsSubis ? "S" : "") + ")";
		}
		public void GetFrom(string _sConfig)
		{

			// Fields are reset first, so input with fewer than three fields yields an empty name
			// and both flags off.
			m_sPseudo = "";
			m_bExclureDégâtsInfligés = false;
			m_bExclureDégâtsSubis = false;

			string[] infos = _sConfig.Split(ExclusionStats.SousSeparateur);
			if (infos.Length >= 3)
			{
				m_sPseudo = infos[0];
				// Only the exact text 1 counts as true.
				m_bExclureDégâtsInfligés = infos[1] == "1";
				m_bExclureDégâtsSubis = infos[2] == "1";
			}
		}

		public string Export()
		{
			// Fields go in the order GetFrom reads them, e.g. name, 1, 0.
			return Pseudo + ExclusionStats.SousSeparateur[0] + (m_bExclureDégâtsInfligés ? "1" : "0") +
				ExclusionStats.SousSeparateur[0] + (m_bExclureDégâtsSubis ? "1" : "0");
		}

		public string Pseudo
		{
			set
			{
				m_sPseudo = value;
			}
			get
			{
				return m_sPseudo;
			}
		}

		public bool ExclureDégâtsInfligés
		{
			set
			{
				m_bExclureDégâtsInfligés = value;
			}
			get
			{
				return m_bExclureDégâtsInfligés;
			}
		}

		public bool ExclureDégâtsSubis
		{
			set
			{
				m_bExclureDégâtsSubis = value;
			}
			get
			{
				return m_bExclureDégâtsSubis;
			}
		}

        public int CompareTo(object obj)
        {
            // Orders by name only; obj must be an ExclusionJoueur.
            return this.Pseudo.CompareTo(((ExclusionJoueur)obj).Pseudo);
        }

	}
}
