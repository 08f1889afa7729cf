/*
 * Holds PvP templates. The base parser registers none, and the English one adds officer deaths,
 * transformations and duel events. Each template's Custom code (A, T, DS, DR, DD) is what
 * EnglishPvPEventLog branches on: it reads the first character, then the second.
 */
namespace UltraAlraniaMeter
{
	public class PvPEventLogParser : EventLogParser
	{
		public PvPEventLogParser()
		{
		}
	}

	public class EnglishPvPEventLogParser : PvPEventLogParser
	{
		public EnglishPvPEventLogParser()
		{
			// The rank is fixed as the RangAbyssal number in text and read back with
			// Convert.ToInt32. The officer's name fills the Attaquant slot, and Custom "A" marks an
			// officer death.
			Add( "{1} Army 5-Star Officer {2} has died in {3}.", new[]{Element.Race, Element.Attaquant, Element.Région}, new EventLogParsedElement( Element.Custom, "A" ), new EventLogParsedElement( Element.RangAbyssal, ((int)RangAbyssal.Officier5).ToString()) );
			Add( "{1} Great General {2} has died in {3}.", new[]{Element.Race, Element.Attaquant, Element.Région}, new EventLogParsedElement( Element.Custom, "A" ), new EventLogParsedElement( Element.RangAbyssal, ((int)RangAbyssal.GrandGénéral).ToString()) );
			Add( "{1} General {2} has died in {3}.", new[]{Element.Race, Element.Attaquant, Element.Région}, new EventLogParsedElement( Element.Custom, "A" ), new EventLogParsedElement( Element.RangAbyssal, ((int)RangAbyssal.General).ToString()) );
			Add( "{1} Commander {2} has died in {3}.", new[]{Element.Race, Element.Attaquant, Element.Région}, new EventLogParsedElement( Element.Custom, "A" ), new EventLogParsedElement( Element.RangAbyssal, ((int)RangAbyssal.CommandantEnChef).ToString()) );
			Add( "{1} Governor {2} has died in {3}.", new[]{Element.Race, Element.Attaquant, Element.Région}, new EventLogParsedElement( Element.Custom, "A" ), new EventLogParsedElement( Element.RangAbyssal, ((int)RangAbyssal.Gouverneur).ToString()) );
			
			// Custom "T" with Compétence captured; the rank is decoded later from the skill's
			// Roman numeral suffix. Here Attaquant comes before Race in the text.
			Add( "{1} of {2} uses Transformation: {3} in {4}.", new[]{Element.Attaquant, Element.Race, Element.Compétence, Element.Région}, new EventLogParsedElement( Element.Custom, "T" ) );
			
			Add( "A duel between {1} and {2} has started.", new[]{Element.Attaquant, Element.Défenseur}, new EventLogParsedElement( Element.Custom, "DS" ) );
			// The first-person start names only the opponent, so Attaquant is predefined as
			// Joueur.YOU.
			Add( "Starting the duel with {1}.", new[]{Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "DS" ) );
			// {1} captures the player's result word into GagnePerdu, which the event log tests
			// only for a leading 'p'.
			Add( "You {1} the duel against {2}.", new[]{Element.GagnePerdu, Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "DR" ) );
			// A third-party result names the winner first, so GagnePerdu is fixed to a word
			// starting with 'g', which is read as a win.
			Add( "{1} defeated {2} in a duel.", new[]{Element.Attaquant, Element.Défenseur}, new EventLogParsedElement( Element.Custom, "DR" ), new EventLogParsedElement( Element.GagnePerdu, "gagné" ) );
			Add( "The duel between {1} and {2} was a draw.", new[]{Element.Attaquant, Element.Défenseur}, new EventLogParsedElement( Element.Custom, "DD" ) );
		}
	}
}
