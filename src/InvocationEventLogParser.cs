/*
 * Registers the French summon line patterns, mapping placeholders to owner, summon, skill and
 * target; lines beginning with "Vous" take the player as owner.
 */
namespace UltraAlraniaMeter
{
	public class InvocationEventLogParser : EventLogParser
	{
		public InvocationEventLogParser()
		{
			Add("{1} a invoqué {2} en utilisant Invocation : {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			Add("{1} a invoqué {2} en utilisant Piège de {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			Add("{1} a invoqué {2} en utilisant {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// The third placeholder is filled with default(Element), so only the summon, skill and
			// target are kept.
			Add("Vous avez invoqué {1} en utilisant Invocation : {2} afin qu'{3} attaque {4}.", new Element[] { Element.Invocation, Element.Compétence, default(Element), Element.Défenseur },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			Add("Vous avez invoqué {1} en utilisant Invocation : {2}.", new Element[] { Element.Invocation, Element.Compétence },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
		}
	}
}
