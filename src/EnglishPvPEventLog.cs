/*
 * Turns an English PvP log line into event fields. The shared pvpParser matches the whole line,
 * and names recognised as the player's own become Joueur.YOU. The Custom code then picks the event
 * type: officer deaths read a numeric rank, transformations decode the rank from the skill's Roman
 * numeral, and duel results read a win or loss word.
 */
using System;

namespace UltraAlraniaMeter
{
	public class EnglishPvPEventLog : PvPEventLog
	{
		public EnglishPvPEventLog( string _sLine )
			: base( _sLine )
		{
		}

		public override bool Parse()
		{
			base.Parse();

			ParseResult prResult = EventLogParser.pvpParser.Parse( m_sFullLine );
			if ( prResult != null )
			{
				string sRace = prResult.GetElement( Element.Race ); //Race de l'attaquant
				string sAttaquant = prResult.GetElement( Element.Attaquant );
				string sDéfenseur = prResult.GetElement( Element.Défenseur );
				string sCompétence = prResult.GetElement( Element.Compétence );
				string sCustom = prResult.GetElement( Element.Custom );
				string sGagnePerdu = prResult.GetElement( Element.GagnePerdu );
				string sRang = prResult.GetElement(Element.RangAbyssal);
				string sRégion = prResult.GetElement(Element.Région);

				// Absent slots come back as empty strings, so a matched line without a Custom code
				// or an attacker is still rejected.
				if ( sCustom.Length == 0 || sAttaquant.Length == 0 )
					return false;

				m_sPseudo = sAttaquant;
				m_sPseudoVictime = sDéfenseur;
				if ( m_sPseudo != Constantes.INCONNU && m_sPseudo != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur( m_sPseudo ) )
					m_sPseudo = Joueur.YOU;
				if ( m_sPseudoVictime != Constantes.INCONNU && m_sPseudoVictime != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur( m_sPseudoVictime ) )
					m_sPseudoVictime = Joueur.YOU;

				if ( sRace.Length > 0 )
				{
					// Only the first letter of the race word counts; any other letter leaves
					// Race.Inconnue.
					if ( sRace[0] == 'E' )
						m_race = Race.Elyséen;
					else if ( sRace[0] == 'A' )
						m_race = Race.Asmodien;
				}

				if ( sCustom[0] == 'A' ) // Off of rank
				{
					m_type = TypePvPEvent.OffDead;
					// An empty rank text makes Convert.ToInt32 throw, and the catch swallows it,
					// leaving 0, which falls through to the message box below. Only 1 to 5 are
					// cast to a rank.
					int iRang = 0;
					try
					{
						iRang = Convert.ToInt32(sRang);
					}
					catch{}
					if ( iRang > 0 && iRang < 6 )
						m_rang = (RangAbyssal)iRang;
					else
						System.Windows.Forms.MessageBox.Show("Rang Abyssal inconnu !! : "+sRang);
					m_région = sRégion;
				}
				else if ( sCustom[0] == 'T' ) // Off of transfo
				{
					m_type = TypePvPEvent.OffTransfo;
					// The first occurrence of each pattern must be the suffix. Example: for a name
					// ending " III", both " I" and " II" sit at Length-4, so only the " III" test
					// matches, giving GrandGénéral.
					if ( sCompétence.IndexOf(" I") == sCompétence.Length-2 )
						m_rang = RangAbyssal.Officier5;
					else if ( sCompétence.IndexOf(" II") == sCompétence.Length-3 )
						m_rang = RangAbyssal.General;
					else if ( sCompétence.IndexOf(" III") == sCompétence.Length-4 )
						m_rang = RangAbyssal.GrandGénéral;
					else if ( sCompétence.IndexOf(" IV") == sCompétence.Length-3 )
						m_rang = RangAbyssal.CommandantEnChef;
					else if ( sCompétence.IndexOf(" V") == sCompétence.Length-2 )
						m_rang = RangAbyssal.Gouverneur;
					m_région = sRégion;
				}
				else if ( sCustom[0] == 'D' && sCustom.Length > 1 )
				{
					if ( sCustom[1] == 'S' ) // duel start
					{
						m_type = TypePvPEvent.DuelStart;
					}
					else if ( sCustom[1] == 'R' && sGagnePerdu.Length > 0 ) // duel result
					{
						m_type = TypePvPEvent.DuelEnd;
						// m_bGagné starts true, so only a result word starting with 'p' records a
						// loss.
						if ( sGagnePerdu[0] == 'p' )
							m_bGagné = false;
					}
					else if ( sCustom[1] == 'D' ) // duel draw
						m_type = TypePvPEvent.DuelDraw;
				}

				// A matched line counts as parsed even when no type was chosen, which leaves
				// TypePvPEvent.Inconnu.
				return true;
			}
			return false;
		}
	}
}
