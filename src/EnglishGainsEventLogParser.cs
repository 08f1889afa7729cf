/*
 * Registers the sentence templates for currency, experience and item gains. Each template attaches
 * a one-letter code in the Compétence slot, which EnglishGainsEventLog.Parse turns into a
 * TypeGain.
 */
namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishGainsEventLogParser
	/// </summary>
    public class EnglishGainsEventLogParser : GainsEventLogParser
	{
        #region Constructeur
        public EnglishGainsEventLogParser()
            : base()
        {
            Add("You have earned {1} Kinah."         , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "K"));
            Add("You have gained {1} Abyss Points."  , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "A"));
            Add("You received {1} Honour Points."    , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "G"));
            Add("You have gained {1} XP from {2} (Powerful Energy of Repose {3})."  , new Element[] { Element.Quantité, Element.Donateur, Element.QuantitéComplément }   , new EventLogParsedElement(Element.Compétence, "X"));
            Add("{1} has acquired [item:{2}]."       , new Element[] { Element.Bénéficiaire, Element.ObjetID }                     , new EventLogParsedElement(Element.Compétence, "I"));
            // When the player acquires an item the sentence has no name slot, so the beneficiary
            // is fixed to Joueur.YOU; the third-person form captures the name instead.
            Add("You have acquired [item:{1}]."      , new Element[] { Element.ObjetID }                       , new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU), new EventLogParsedElement(Element.Compétence, "I"));

            Add("You spent {1} Kinah."               , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "D"));
            Add("You used {1} Abyss Points."         , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "B"));
            // The remaining experience templates are French sentences, all tagged X, so they feed
            // the same EXP gain as the English one.
            Add("Vous avez reçu {1} EP."             , new Element[] { Element.Quantité }                                          , new EventLogParsedElement(Element.Compétence, "X"));
            Add("Vous avez reçu {1} EP de {2}."      , new Element[] { Element.Quantité, Element.Donateur }                        , new EventLogParsedElement(Element.Compétence, "X"));
            Add("Vous avez reçu {1} EP (énergie de repos {2})."     , new Element[] { Element.Quantité, Element.QuantitéComplément } , new EventLogParsedElement(Element.Compétence, "X"));
            Add("Vous avez gagné {1} XP grâce à {2}." , new Element[] { Element.Quantité, Element.Donateur }                       , new EventLogParsedElement(Element.Compétence, "X"));
        }
        #endregion

    }
}
