namespace UltraAlraniaMeter
{
    public class FrenchGainsEventLogParser : GainsEventLogParser
    {
        public FrenchGainsEventLogParser() : base()
        {
            Add( "Vous avez gagné {1} Kinah.", new Element[] { Element.Quantité }, new EventLogParsedElement(Element.Compétence, "K") );
            Add( "Vous avez dépensé {1} Kinah.", new Element[] { Element.Quantité }, new EventLogParsedElement( Element.Compétence, "D" ) );
            Add( "Vous avez gagné {1} Points abyssaux.", new Element[] { Element.Quantité }, new EventLogParsedElement( Element.Compétence, "A" ) );
            Add( "Vous avez utilisé {1} Points abyssaux.", new Element[] { Element.Quantité }, new EventLogParsedElement( Element.Compétence, "B" ) );
            Add( "Vous avez obtenu {1} points d'honneur.", new Element[] { Element.Quantité }, new EventLogParsedElement( Element.Compétence, "G" ) );
            // The text after "grâce à" goes into a default(Element) slot rather than Donateur,
            // while the code stays K.
            Add( "Vous avez gagné {1} Kinah grâce à {2}.", new Element[] { Element.Quantité, default(Element) }, new EventLogParsedElement( Element.Compétence, "K" ) );
            Add( "Vous avez gagné {1} points d'honneur grâce à {2}.", new Element[] { Element.Quantité, default(Element) }, new EventLogParsedElement( Element.Compétence, "G" ) );
            Add( "Vous avez reçu {1} EP.", new Element[] { Element.Quantité }, new EventLogParsedElement( Element.Compétence, "X" ) );
            // EP and XP lines both use X; "de {2}" names the donor, and the rest-energy figure
            // goes to QuantitéComplément.
            Add( "Vous avez reçu {1} EP de {2}.", new Element[] { Element.Quantité, Element.Donateur }, new EventLogParsedElement( Element.Compétence, "X" ) );
            Add( "Vous avez reçu {1} EP de {2} (énergie de repos {3}).", new Element[] { Element.Quantité, Element.Donateur, Element.QuantitéComplément }, new EventLogParsedElement( Element.Compétence, "X" ) );
            Add( "Vous avez reçu {1} EP (énergie de repos {2}).", new Element[] { Element.Quantité, Element.QuantitéComplément }, new EventLogParsedElement( Element.Compétence, "X" ) );
            Add( "Vous avez gagné {1} XP grâce à {2}.", new Element[] { Element.Quantité, Element.Donateur }, new EventLogParsedElement( Element.Compétence, "X" ) );
            Add( "Vous avez gagné {1} XP de {2} (Énergie de repos : {3}).", new Element[] { Element.Quantité, Element.Donateur, Element.QuantitéComplément }, new EventLogParsedElement( Element.Compétence, "X" ) );
            // For the player's own item the recipient is fixed to Joueur.YOU; another player's
            // line captures the recipient's name at {1}.
            Add( "Vous avez gagné [item:{1}].", new Element[] { Element.ObjetID }, new EventLogParsedElement( Element.Bénéficiaire, Joueur.YOU ), new EventLogParsedElement( Element.Compétence, "I" ) );
            Add( "{1} a gagné [item:{2}].", new Element[] { Element.Bénéficiaire, Element.ObjetID }, new EventLogParsedElement( Element.Compétence, "I" ) );
        }
    }
}
