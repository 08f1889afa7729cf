/*
 * Registers the French dice messages: rolls capture thrower, score and max, while pass and result
 * sentences capture at most the thrower, with the player fixed as thrower where the text says
 * "Vous".
 */
namespace UltraAlraniaMeter
{
    public class FrenchLanceDeDéEventLogParser: LanceDeDéEventLogParser
    {
        public FrenchLanceDeDéEventLogParser() : base()
        {
            Add("Vous avez lancé les dés et obtenu {1} (max. {2}).",
                new UltraAlraniaMeter.Element[2] { Element.ScoreDé, Element.ScoreDéMax }, new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));

            Add("{1} a lancé les dés et a obtenu {2} (max. {3}).",
                new UltraAlraniaMeter.Element[3] { Element.LanceurDé, Element.ScoreDé, Element.ScoreDéMax });

            Add("{1} a renoncé à lancer les dés.",
                new UltraAlraniaMeter.Element[1] { Element.LanceurDé });
            
            Add("Vous avez renoncé à lancer les dés.",
                new UltraAlraniaMeter.Element[0] { }, new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));

            // No one is named here, so no thrower is supplied; FrenchLanceDeDéEventLog still
            // classifies the line as a result from its text.
            Add("Tout le monde a renoncé à lancer les dés.",
                new UltraAlraniaMeter.Element[0] { });

            // Only the winner is kept; the other three placeholders take the enum's default value.
            Add("{1} a obtenu le meilleur score ({2} a fait {3}, et vous {4}).",
                new UltraAlraniaMeter.Element[4] { Element.LanceurDé, default(UltraAlraniaMeter.Element), default(UltraAlraniaMeter.Element), default(UltraAlraniaMeter.Element) });

            Add("Vous avez obtenu le meilleur score.",
                new UltraAlraniaMeter.Element[0] { }, new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));
        }
    }
}
