/*
 * Parses resist lines (dodge, parry, block, magic resist) with resistParser into attacker,
 * defender, skill text and a Skill lookup, and rejects any other Custom code. When the template
 * lumps skill and attacker into one "... de ..." phrase and no skill matches, Parse shifts the
 * split point one segment at a time until Skill.GetSkill recognises the name.
 * EnglishResistEventLog supplies the effect-name cleanup through CheckSpecialEffect.
 */
using System;

namespace UltraAlraniaMeter
{
	public abstract class ResistEventLog : EventLog
	{
		private string m_sAttaquant;
		private string m_sDéfenseur;
		private string m_sCompétence;
		private Skill m_skill;
		private TypeRésistance m_typeRésistance;

		public ResistEventLog( string _sLine )
			: base( _sLine )
		{
			m_sAttaquant = "";
			m_sDéfenseur = "";
			m_sCompétence = "";
			m_skill = null;
			m_typeRésistance = TypeRésistance.Inconnue;
		}

		public override bool Parse()
		{
			base.Parse();
			
			ParseResult prResult = EventLogParser.resistParser.Parse( m_sFullLine );
			if ( prResult != null )
			{
				m_sAttaquant = prResult.GetElement( Element.Attaquant );
				m_sDéfenseur = prResult.GetElement( Element.Défenseur );
				m_sCompétence = CheckSpecialEffect( prResult.GetElement( Element.Compétence ) );
				string sNon_Défini_Compétence_de_Attaquant = prResult.GetElement( Element.NonDéfini_Compétence_de_Attaquant );

				// Si pas trouvé comme ca, on le cherche à l'envers
				m_skill = m_sCompétence.Length > 0 ? Skill.GetSkill( m_sCompétence ) : Skill.GetSkill( sNon_Défini_Compétence_de_Attaquant );
				string sMaybeCompetence = "", sMaybeAttaquant="";
				bool bOneCompetence = true;

				if ( sNon_Défini_Compétence_de_Attaquant.Length > 0 && m_sAttaquant.IndexOf( " de " ) >= 0 && m_skill == null )
				{
					m_sCompétence = CheckSpecialEffect( sNon_Défini_Compétence_de_Attaquant );
					// Each pass moves one more " de " segment from the attacker to the skill.
					// Example: skill "Frappe" and attacker "Glace de Nom" give "Frappe de Glace de
					// Nom". The search starts at 10, past the first " de ", and finds the one at
					// 15, so it tries skill "Frappe de Glace" with attacker "Nom". The loop stops
					// on a found skill or when no " de " is left.
					while ( m_skill == null && m_sAttaquant.Length > 0 )
					{
						// The current split is kept as a fallback when Tools.IsMajuscule accepts
						// the attacker's first character; a second such split marks the choice as
						// ambiguous.
						if ( m_sCompétence.Length > 0 && Tools.IsMajuscule( m_sAttaquant[0] ) )
						{
							if ( sMaybeCompetence.Length > 0 )
								bOneCompetence = false;
							else
							{
								sMaybeCompetence = m_sCompétence;
								sMaybeAttaquant = m_sAttaquant;
							}
						}
						string sNewParsing = m_sAttaquant;
						if ( m_sCompétence.Length > 0 )
							sNewParsing = m_sCompétence+" de "+sNewParsing;
						int iIndex = sNewParsing.IndexOf( " de ", m_sCompétence.Length + " de ".Length );
						if ( iIndex >= 0 )
						{
							string sNewCompétence = sNewParsing.Substring( 0, iIndex ).Trim();
							string sNewAttaquant = sNewParsing.Substring( iIndex+" de ".Length ).Trim();
							m_sCompétence = sNewCompétence;
							m_sAttaquant = sNewAttaquant;
							m_skill = Skill.GetSkill( sNewCompétence );
							if ( m_skill != null )
								break;
						}
						else
							break;
					}
					// A found skill keeps its split. Otherwise a single candidate overrides the split
					// the loop stopped on, and without one the line is rejected.
					if ( m_skill == null && sMaybeCompetence.Length > 0 && bOneCompetence != false )
					{
						m_sCompétence = sMaybeCompetence;
						m_sAttaquant = sMaybeAttaquant;
					}
					else if ( m_skill == null )
						return false;
				}

				string sCustom = prResult.GetElement( Element.Custom );
				// Custom must be exactly one character, so a line with no code is rejected.
				if ( sCustom.Length != 1 )
					return false;

				switch ( sCustom[0] )
				{
					case 'E': m_typeRésistance = TypeRésistance.Esquive; break;
					case 'P': m_typeRésistance = TypeRésistance.Parade; break;
					case 'B': m_typeRésistance = TypeRésistance.Blocage; break;
					case 'R': m_typeRésistance = TypeRésistance.RésistanceMagique; break;
					// par de vraie renvoi de coup
					case 'Q':
					// Returning false here leaves the attacker, defender and skill already filled.
					default:
						return false;
				}

				// The effect cleanup runs again on the final skill text, which the split walk may
				// have changed.
				m_sCompétence = CheckSpecialEffect( m_sCompétence );
				return true;
			}
			return false;
		}

		public abstract string CheckSpecialEffect( string _sEffect );

		public Skill Skill { get { return m_skill; } }
		public string Attaquant { get { return m_sAttaquant; } }
		public string Défenseur { get { return m_sDéfenseur; } }
		public string Compétence { get { return m_sCompétence; } }
		public TypeRésistance TypeRésistance { get { return m_typeRésistance; } }
	}

	public class EnglishResistEventLog : ResistEventLog
	{
		public EnglishResistEventLog( string _sLine )
			: base( _sLine )
		{
		}

		/// <summary>
		/// Strips at most one effect wording, and only when "Effect" appears; for example, "Apply
		/// Frappe Effect" gives "Frappe". The Heatwave rename then runs on every input, and it also
		/// turns "Heatwave II" into "Volcanic Heat II".
		/// </summary>
		public override string CheckSpecialEffect( string _sEffect )
		{
			if ( _sEffect.IndexOf( "Effect" ) >= 0 )
			{
				// Effet de compétence bonus
				if ( _sEffect.IndexOf( " Bonus Effect" ) >= 0 )
					_sEffect = _sEffect.Replace( " Bonus Effect", "" );
				else if ( _sEffect.IndexOf( "Additional Effect " ) >= 0 )
					_sEffect = _sEffect.Substring( "Additional Effect ".Length );
				else if ( _sEffect.IndexOf( "Apply " ) >= 0 )
				{
					_sEffect = _sEffect.Replace( "Apply ", "" );
					_sEffect = _sEffect.Replace( " Effect", "" );
				}
				else if ( _sEffect.IndexOf( "Summon " ) >= 0 )
				{
					_sEffect = _sEffect.Replace( "Summon ", "" );
					_sEffect = _sEffect.Replace( " Effect", "" );
				}
				else if ( _sEffect.IndexOf( "Effect " ) >= 0 )
					_sEffect = _sEffect.Substring( "Effect ".Length );
				else if ( _sEffect.IndexOf( " Effect" ) >= 0 )
					_sEffect = _sEffect.Replace( " Effect", "" );
			}
			if ( _sEffect.IndexOf( "Heatwave I" ) >= 0 )
			{
				_sEffect = _sEffect.Replace( "Heatwave I", "Volcanic Heat I" );
			}
			return _sEffect;
		}
	}
}
