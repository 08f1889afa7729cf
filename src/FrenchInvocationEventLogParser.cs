/*
 * Registers the French summon messages for the invocation parser, mapping summoner, summoned
 * creature and skill to Attaquant, Invocation and Compétence. Where the player summons, Attaquant
 * is fixed to the player, and where another makes the player summon, Défenseur is fixed to the
 * player.
 */
namespace UltraAlraniaMeter
{
    public class FrenchInvocationEventLogParser : InvocationEventLogParser
    {
        public FrenchInvocationEventLogParser() : base()
        {
            // These two prefixed forms keep the "Invocation : " or "Piège de " wording out of the
            // captured skill name, which the generic form below would include.
            Add("{1} a invoqué {2} en utilisant Invocation : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Attaquant, Element.Invocation, Element.Compétence });

            Add("{1} a invoqué {2} en utilisant Piège de {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Attaquant, Element.Invocation, Element.Compétence });

            Add("{1} a invoqué {2} en utilisant {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Attaquant, Element.Invocation, Element.Compétence });

            Add("Vous avez invoqué {1} en utilisant Invocation : {2} afin qu'{3} attaque {4}.",
                new UltraAlraniaMeter.Element[4] { Element.Invocation, Element.Compétence, default(UltraAlraniaMeter.Element), Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            Add("Vous avez invoqué {1} en utilisant Invocation : {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Invocation, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            Add("{1} vous a fait invoquer {2} en utilisant Invocation : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Attaquant, Element.Invocation, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

        }
    }
}
