/*
 * Registers the French death messages, each mapping killer to Attaquant and victim to Défenseur.
 * When the text names no killer, Attaquant is fixed to the unknown marker; when the player is
 * killer or victim, that role is fixed to the player.
 */
namespace UltraAlraniaMeter
{
    public class FrenchMortEventLogParser: MortEventLogParser
    {
        public FrenchMortEventLogParser()
            : base()
        {
            // Mort
            Add("Vous avez battu {1}.", new UltraAlraniaMeter.Element[1] { Element.Défenseur },
                new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            // The feminine and masculine forms are both registered so the player's own death is
            // caught for either character gender.
            Add("Vous êtes morte.",
                new UltraAlraniaMeter.Element[0] { },
                new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),
                new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            Add("Vous êtes mort.",
                new UltraAlraniaMeter.Element[0] { },
                new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),
                new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            Add("{1} est mort.",
                new UltraAlraniaMeter.Element[1] { Element.Défenseur },
                new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

            Add("{1} a battu {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Attaquant, Element.Défenseur });

            // A second wording for a kill, with the same two roles as the "a battu" form above.
            Add("L'attaque de {1} a été fatale à {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Attaquant, Element.Défenseur });

            Add("L'attaque de {1} vous a été fatale.",
                new UltraAlraniaMeter.Element[1] { Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
        }
    }
}
