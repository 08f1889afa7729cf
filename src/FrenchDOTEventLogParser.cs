/*
 * Registers the French sentence templates that pull attacker, defender and skill out of
 * periodic-damage, chain, recovery and buff lines. In each Add call the {n} placeholders line up
 * in order with the Element array, so the first entry names what {1} captures, the second {2}, and
 * so on. Trailing EventLogParsedElement arguments fix a role the sentence only implies: Joueur.YOU
 * for second-person lines, Constantes.INCONNU where no target is named, or "<HimSelf>" where the
 * caster acts on itself. Every template is added in the constructor.
 */
namespace UltraAlraniaMeter
{
    public class FrenchDOTEventLogParser : DOTEventLogParser
    {
        public FrenchDOTEventLogParser() : base()
        {
            // The player deals the damage, so the attacker is fixed to Joueur.YOU, and {1}, the
            // amount before "points de dégâts", goes in a default(Element) slot rather than a
            // named role.
            Add("Vous avez infligé {1} points de dégâts répétés à {2} en utilisant {3}.", new Element[] { default(Element), Element.Défenseur, Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            // Same sentence behind the literal prefix "Coup critique !", which is matched with no
            // space after the exclamation mark, so critical ticks need this separate template.
            Add("Coup critique !Vous avez infligé {1} points de dégâts répétés à {2} en utilisant {3}.", new Element[] { default(Element), Element.Défenseur, Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            // Roles follow the sentence rather than a fixed position: here {1} is the attacker and
            // {2} the skill, while the player, as victim, is fixed as defender.
            Add("{1} ayant lancé {2}, vous souffrez de dégâts répétés.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a infligé des dégâts répétés à {2} en utilisant {3}.", new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            // The victim comes first in this sentence, so Défenseur leads the array.
            Add("{1} a subi les effets de l'explosion à retardement car {2} a utilisé {3}.", new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            Add("{1} a subi les effets de l'explosion à retardement car vous avez utilisé {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            // "propre" lines name no target, so the defender is set to Constantes.INCONNU, and {2}
            // sits in a default(Element) slot.
            Add("{1} a subi les effets de {2} propre {3}.", new Element[] { Element.Attaquant, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));

            Add("{1} a utilisé {2} pour donner à {3} un effet de chaîne retardé.", new Element[] { Element.Attaquant, Element.Compétence, Element.Défenseur });
            Add("Vous avez reçu un effet de chaîne retardé de la compétence {1} utilisée par {2}.", new Element[] { Element.Compétence, Element.Attaquant }
                , new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            // "<HimSelf>" as defender records that the caster gave the delayed chain effect to
            // itself.
            Add("{1} a utilisé {2} et a obtenu un effet de chaîne retardé.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, "<HimSelf>"));
            Add("{1} a reçu un effet de chaîne retardé car vous avez utilisé {2}.", new Element[] { Element.Défenseur, Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            // Both roles are fixed, the player as attacker and "<HimSelf>" as defender, so only
            // the skill is captured.
            Add("Vous avez reçu un effet de chaîne retardé en utilisant {1}.", new Element[] { Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, "<HimSelf>"));

            // A bare cast names no target, so the defender becomes Constantes.INCONNU.
            Add("{1} utilise {2}.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));

            // {1} captures the recovered resource word between "des" and "en continu" and is kept
            // in a default(Element) slot.
            Add("Vous récupérez des {1} en continu car {2} a utilisé {3}.", new Element[] { default(Element), Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));
            // With "grâce à" and no other caster named, the player is both attacker and defender.
            Add("Vous récupérez des {1} en continu grâce à {2}.", new Element[] { default(Element), Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} est en état de récupération continue de {2} car {3} a utilisé {4}.", new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            Add("{1} récupère des {2} en continu en utilisant {3}.", new Element[] { Element.Défenseur, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Attaquant, "<HimSelf>"));
            Add("{1} vous fait récupérer des {2} en continu en utilisant {3}.", new Element[] { Element.Attaquant, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            Add("{1} est en état de récupération partielle car {2} a utilisé {3}.", new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            // "<HimSelf>" as defender marks recovery the player gave to itself.
            Add("Vous avez récupéré des {1} en utilisant {2}.", new Element[] { default(Element), Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, "<HimSelf>"));
            Add("{1} récupère partiellement en utilisant {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, "<HimSelf>"));
            Add("{1} reçoit des soins de mana en utilisant {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, "<HimSelf>"));
            Add("{1} récupère ses PM car vous avez utilisé {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            Add("{1} a commencé à utiliser {2}.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));

            // The placeholder right after "empoisonn" absorbs the word's ending, so masculine and
            // feminine forms match one template.
            Add("{1} est empoisonn{2} car {3} a utilisé {4}.", new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            Add("{1} saigne car {2} a utilisé {3}.", new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            Add("Vous obtenez l'effet renvoyer les attaques en utilisant {1}.", new Element[] { Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));
            Add("Vous obtenez l'effet de soin conversion des dégâts car {1} a utilisé {2}.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("Vous obtenez l'effet de soin transformation des dégâts en utilisant {1}.", new Element[] { Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("Vous obtenez l'effet transformation de l'état de mort en soins en utilisant {1}.", new Element[] { Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} vous a fait saigner en utilisant {2}.", new Element[] { Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a modifié la vitesse d'incantation de {2} en utilisant {3}.", new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            Add("Vous avez obtenu cet effet en utilisant {1}.", new Element[] { Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Constantes.INCONNU));
            Add("{1} est en train de récupérer {2} car vous avez utilisé {3}.", new Element[] { Element.Défenseur, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            Add("{1} est en train de récupérer {2} car {3} a utilisé {4}.", new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            // Whatever follows "d", article ending included, lands in an unassigned slot, so one
            // template covers the different article forms.
            Add("{1} dispose d{2} car {3} a utilisé {4}.", new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            Add("Vous avez reçu un effet {1} car {2} a utilisé {3} sur vous.", new Element[] { default(Element), Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            // Periodic-chain counterparts of the delayed-chain templates above, with the same role
            // assignments.
            Add("Vous avez reçu un effet de chaîne périodique de la compétence {1} utilisée par {2}.", new Element[] { Element.Compétence, Element.Attaquant }
                , new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("Vous avez reçu un effet de chaîne périodique en utilisant {1}.", new Element[] { Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, "<HimSelf>"));


            Add("Vous avez dissipé certains handicaps magiques de {1}, en utilisant {2}.", new Element[] { Element.Défenseur, Element.Compétence },
                new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

            // {2} directly after "empoisonné" takes any ending before " en utilisant", and the
            // player is the defender.
            Add("{1} vous a empoisonné{2} en utilisant {3}.", new Element[] { Element.Attaquant, default(Element), Element.Compétence }
                , new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            // An activation line names only the skill, and both attacker and defender are fixed to
            // string.Empty rather than captured.
            Add("{1} a été activé.", new Element[] { Element.Compétence }
                , new EventLogParsedElement(Element.Attaquant, string.Empty), new EventLogParsedElement(Element.Défenseur, string.Empty));
        }
    }
}
