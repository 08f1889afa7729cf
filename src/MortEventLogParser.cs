/*
 * Registers death-line templates. Each {n} placeholder fills the nth entry of the Element array,
 * and the trailing EventLogParsedElement arguments supply slots the text itself doesn't hold, such
 * as Joueur.YOU for first-person lines. The English parser's constructor runs after the base one,
 * so it holds the French templates too.
 */
namespace UltraAlraniaMeter
{
	public class MortEventLogParser : EventLogParser
	{
		public MortEventLogParser()
		{
			//Vous avez battu 
			Add( "Vous avez battu {1}.", new Element[]{Element.Défenseur }, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ) );
			// Lines with no named killer set Attaquant to Constantes.INCONNU; the two French forms
			// cover both grammatical genders.
			Add( "Vous êtes morte.", new Element[]{}, new EventLogParsedElement( Element.Attaquant, Constantes.INCONNU ), new EventLogParsedElement( Element.Défenseur, Joueur.YOU ) );
			Add( "Vous êtes mort.", new Element[]{}, new EventLogParsedElement( Element.Attaquant, Constantes.INCONNU ), new EventLogParsedElement( Element.Défenseur, Joueur.YOU ) );
			Add( "{1} est mort.", new Element[]{ Element.Défenseur }, new EventLogParsedElement( Element.Attaquant, Constantes.INCONNU ) );

			//{1} a battu {2}.
			Add( "{1} a battu {2}.", new Element[]{ Element.Attaquant, Element.Défenseur } );

			Add( "L'attaque de {1} a été fatale à {2}.", new Element[] { Element.Attaquant, Element.Défenseur } );

			Add( "L'attaque de {1} vous a été fatale.", new Element[] { Element.Attaquant }, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ) );
		}
	}

	public class EnglishMortEventLogParser : MortEventLogParser
	{
		public EnglishMortEventLogParser()
		{
			//Vous avez battu 
			Add( "You have defeated {1}.", new Element[]{Element.Défenseur }, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ) );
			Add( "You have died.", new Element[]{}, new EventLogParsedElement( Element.Attaquant, Constantes.INCONNU ), new EventLogParsedElement( Element.Défenseur, Joueur.YOU ) );
			Add( "{1} has died.", new Element[]{ Element.Défenseur }, new EventLogParsedElement( Element.Attaquant, Constantes.INCONNU ) );

			//has Element[1] has defeated Element[2]
			Add( "{1} has defeated {2}.", new Element[]{ Element.Attaquant, Element.Défenseur } );

			// The slot order follows the text: in "A was killed by B's attack." {1} is the victim,
			// so Défenseur comes first. The match captures {1} up to " was killed by " and {2} up
			// to "'s attack.".
			Add( "{1} was killed by {2}'s attack.", new Element[] { Element.Défenseur, Element.Attaquant } );

			Add( "You were killed by {1}'s attack.", new Element[] { Element.Attaquant }, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ) );
		}
	}
}
