/*
 * Two helpers for French damage lines: one strips effect wording from a skill name, the other maps
 * transformation skill names to an abyssal rank.
 */
using System;

namespace UltraAlraniaMeter
{
	public class FrenchDegatEventLog : DegatEventLog
	{
		public FrenchDegatEventLog( string _sLine )
			: base( _sLine )
		{
		}

		public override string CheckSpecialEffect( string _sEffect )
		{
			// At most one prefix is cut, the first match in this order, and it is cut by its
			// length from the start, so the prefix must begin the text. For example, "Effet bonus
			// de Frappe" becomes "Frappe". The trap rename runs first, so its result no longer
			// contains "Effet" and nothing is cut from it.
			if ( _sEffect.IndexOf( "Effet " ) >= 0 )
			{
				// Effet de compétence bonus
				_sEffect = _sEffect.Replace( "Effet de Piège : Tempête", "Piège de Tempête" );
				if ( _sEffect.IndexOf( "Effet bonus de " ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet bonus de ".Length );
				else if ( _sEffect.IndexOf( "Effet bonus d'" ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet bonus d'".Length );
				else if ( _sEffect.IndexOf( "Effet de " ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet de ".Length );
				else if ( _sEffect.IndexOf( "Effet d'" ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet d'".Length );
				else if ( _sEffect.IndexOf( "Effet supplémentaire de " ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet supplémentaire de ".Length );
				else if ( _sEffect.IndexOf( "Effet : " ) >= 0 )
					_sEffect = _sEffect.Substring( "Effet : ".Length );
			}
			return _sEffect;
		}

		public override RangAbyssal IsTransfoSkill()
		{
			if ( Compétence.IndexOf( "Orage des Abysses" ) == 0 )
			{
				// Suffix tests work as for the transformation skill, except that " IV" gives
				// RangIndeterminé. A name with none of these suffixes falls through to the checks
				// below and ends as Inconnu.
				if ( Compétence.IndexOf( " I" ) == Compétence.Length-2 )
					return RangAbyssal.Officier5;
				else if ( Compétence.IndexOf( " II" ) == Compétence.Length-3 )
					return RangAbyssal.General;
				else if ( Compétence.IndexOf( " III" ) == Compétence.Length-4 )
					return RangAbyssal.GrandGénéral;
				else if ( Compétence.IndexOf( " IV" ) == Compétence.Length-3 )
					return RangAbyssal.RangIndeterminé;
			}
			if ( Compétence.IndexOf( "Exécution des Abysses" ) == 0 || Compétence.IndexOf( "Raz-de-marée des Abysses" ) == 0 )
				return RangAbyssal.Gouverneur;
			return RangAbyssal.Inconnu;
		}
	}
}
