/*
 * Parses a damage-over-time log line with the shared EventLogParser.dotParser and fills the
 * attacker, defender, skill name and Skill lookup, which the read-only properties expose. The
 * names are then cleaned up: the critical-hit marker is removed, self-references are mirrored from
 * the other side, and the local player's names become Joueur.YOU. Call Parse first; until then, or
 * if it fails, the names are empty and Skill is null.
 */
using System;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Cette classe est la classe mère de tous les événements liés aux DOT
	/// DOT: Dégâts sur la durée
	/// </summary>
	public abstract class DOTEventLog : EventLog
	{
		protected string m_sAttaquant;
		protected string m_sDéfenseur;
		protected string m_sCompétence;
		protected Skill m_skill;

		public DOTEventLog( string _sLine) : base(_sLine)
		{
			m_sAttaquant = "";
			m_sDéfenseur = "";
			m_sCompétence = "";
			m_skill = null;
		}

		public override bool Parse()
		{
			base.Parse();
			ParseResult result = EventLogParser.dotParser.Parse(m_sFullLine);
			if (result != null)
			{
				m_sAttaquant = result.GetElement(Element.Attaquant);
				m_sDéfenseur = result.GetElement(Element.Défenseur);
				m_sCompétence = result.GetElement(Element.Compétence);
				m_skill = Skill.GetSkill(m_sCompétence);

				// Strips Language.GetTrad(Language.IDS_CriticalHit) followed by either " !" or "!" from the name. Both
				// spellings are removed.
				if (m_sAttaquant.IndexOf(Language.GetTrad(Language.IDS_CriticalHit,true)) >=0)
				{
					m_sAttaquant = m_sAttaquant.Replace(Language.GetTrad(Language.IDS_CriticalHit,true) + " !", "");
					m_sAttaquant = m_sAttaquant.Replace(Language.GetTrad(Language.IDS_CriticalHit,true) + "!", "");
				}
				if (m_sDéfenseur.IndexOf(Language.GetTrad(Language.IDS_CriticalHit,true)) >=0)
				{
					m_sDéfenseur = m_sDéfenseur.Replace(Language.GetTrad(Language.IDS_CriticalHit,true) + " !", "");
					m_sDéfenseur = m_sDéfenseur.Replace(Language.GetTrad(Language.IDS_CriticalHit,true) + "!", "");
				}

				// A match here means the defender hit itself. The comparisons are case-sensitive,
				// so "He" is not matched.
				if (m_sAttaquant == "<HimSelf>"
					|| String.Compare(m_sAttaquant,"he", false) == 0
					|| String.Compare(m_sAttaquant,"she", false) == 0)
				{
					m_sAttaquant = m_sDéfenseur;
				}
				else if (m_sDéfenseur == "<HimSelf>")
				{
					m_sDéfenseur = m_sAttaquant;
				}

				// Any skill name containing the IDS_MantraClémenceDOT text is renamed to the
				// IDS_MantraClémenceDam text. The skill lookup is retried only if the first lookup
				// found nothing.
				if (m_sCompétence.IndexOf(Language.GetTrad(Language.IDS_MantraClémenceDOT,true))>=0)
				{
					m_sCompétence = Language.GetTrad(Language.IDS_MantraClémenceDam,true);
					if (m_skill == null)
					{
						m_skill = Skill.GetSkill(m_sCompétence);
					}
				}

				// INCONNU and YOU are skipped, so only real names are checked against the cache.
				if ((m_sAttaquant != Constantes.INCONNU) 
					&& (m_sAttaquant != Joueur.YOU)
					&& (Accueil.mainApp.Cache.IsSelfJoueur(m_sAttaquant)))
				{
					m_sAttaquant = Joueur.YOU;
				}

				if ((m_sDéfenseur != Constantes.INCONNU) 
					&& (m_sDéfenseur != Joueur.YOU)
					&& (Accueil.mainApp.Cache.IsSelfJoueur(m_sDéfenseur)))
				{
					m_sDéfenseur = Joueur.YOU;
				}

				return true;
			}
			// No dotParser pattern matched, so the fields keep their earlier values.
			return false;
		}

		public Skill Skill
		{
			get{return m_skill;}
		}

		
		public string Attaquant
		{
			get{return m_sAttaquant;}
		}
		public string Défenseur
		{
			get{return m_sDéfenseur;}
		}
		public string Compétence
		{
			get{return m_sCompétence;}
		}

	}
}
