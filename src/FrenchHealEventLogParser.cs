/*
 * Registers the French wording of every heal and mana-restore line the heal parser recognizes.
 * Each Add call pairs a sentence template with the roles its numbered placeholders fill, in order,
 * plus fixed values for roles the sentence leaves implicit, such as the player or an unknown
 * donor. PV lines put the amount in Soins and PM lines put it in Mana, and each PV template has a
 * PM twin with the same roles.
 */
namespace UltraAlraniaMeter
{
    public class FrenchHealEventLogParser : HealEventLogParser
    {
        public FrenchHealEventLogParser()
            : base()
        {
            // Cure
            Add("Vous avez récupéré {1} PV.",
                new UltraAlraniaMeter.Element[1] { Element.Soins },
                new EventLogParsedElement(Element.Donateur, Joueur.YOU),
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

            // Mana twin of the line above: the single placeholder fills Mana, and both donor and
            // beneficiary are fixed to the player.
            Add("Vous avez récupéré {1} PM.",
                new UltraAlraniaMeter.Element[1] { Element.Mana },
                new EventLogParsedElement(Element.Donateur, Joueur.YOU),
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

            // The sentence names the beneficiary and the skill but not the caster, so the donor is
            // fixed to the unknown marker rather than guessed.
            Add("{1} a récupéré {2} PV grâce à {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Soins, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

            Add("{1} a récupéré {2} PM grâce à {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

            Add("Vous avez récupéré {1} PV grâce à {2}.", new UltraAlraniaMeter.Element[2] { Element.Soins, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
                new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

            Add("Vous avez récupéré {1} PM grâce à {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Mana, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
                new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

            // With "en utilisant" the player used the skill on themself, so the donor gets the
            // "<HimSelf>" marker instead of the unknown marker used by the "grâce à" forms.
            Add("Vous avez récupéré {1} PV en utilisant {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Soins, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

            Add("Vous avez récupéré {1} PM en utilisant {2}.",
                new UltraAlraniaMeter.Element[2] { Element.Mana, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

            // Both people appear in the text here, so four placeholders fill beneficiary, amount,
            // donor and skill, and no fixed value is needed.
            Add("{1} a récupéré {2} PV car {3} a utilisé {4}.",
                new UltraAlraniaMeter.Element[4] { Element.Bénéficiaire, Element.Soins, Element.Donateur, Element.Compétence });

            Add("{1} a récupéré {2} PM car {3} a utilisé {4}.",
                new UltraAlraniaMeter.Element[4] { Element.Bénéficiaire, Element.Mana, Element.Donateur, Element.Compétence });

            // When the player is the caster, only the beneficiary, amount and skill come from the
            // text, and the donor is fixed to the player.
            Add("{1} a récupéré {2} PV car vous avez utilisé {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Soins, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, Joueur.YOU));

            Add("{1} a récupéré {2} PM car vous avez utilisé {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, Joueur.YOU));

            // Mirror of the case above: another player healed the player, so the text supplies
            // amount, donor and skill while the beneficiary is fixed.
            Add("Vous récupérez {1} PV car {2} a utilisé {3} sur vous.",
                new UltraAlraniaMeter.Element[3] { Element.Soins, Element.Donateur, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

            Add("Vous récupérez {1} PM car {2} a utilisé {3} sur vous.",
                new UltraAlraniaMeter.Element[3] { Element.Mana, Element.Donateur, Element.Compétence },
                new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

            Add("{1} a récupéré {2} PV en utilisant {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Soins, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

            Add("{1} a récupéré {2} PM en utilisant {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));
            
            // "a redonné" lines give only who recovered and the amount, with no skill placeholder,
            // and the donor is set to "<HimSelf>" as in the "en utilisant" forms.
            Add("{1} a redonné {2} PV.",
                new UltraAlraniaMeter.Element[2] { Element.Bénéficiaire, Element.Soins },
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

            Add("{1} a redonné {2} PM.",
                new UltraAlraniaMeter.Element[2] { Element.Bénéficiaire, Element.Mana },
                new EventLogParsedElement(Element.Donateur, "<HimSelf>"));
            
        }
    }
}
