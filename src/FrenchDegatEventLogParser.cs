/*
 * Registers the French wordings of damage lines so that a combat log line can be split into
 * attacker, defender, skill and damage values. Each Add call gives three things: a template whose
 * {n} markers capture text, an array naming the role of each marker in turn, and optional fixed
 * role values for roles the wording leaves implicit. All the work happens in the constructor, and
 * the parser holds its full template set once the constructor returns.
 */
namespace UltraAlraniaMeter
{
    public class FrenchDegatEventLogParser : DegatEventLogParser
    {
        /// <summary>
        /// Templates are registered in one fixed sequence. Longer wordings, such as the gravure and
        /// dissipation variants, sit above the shorter templates that share their opening words.
        /// When adding a wording that begins like an existing one, place it the way the surrounding
        /// entries are placed, with the longer variant first.
        /// </summary>
        public FrenchDegatEventLogParser()
        {
            // The n-th entry of the Element array names the role of marker {n}, so here {1} is the
            // attacker, {2} the damage and {3} the defender. The text never names a skill, so the
            // skill is fixed to Constantes.RENVOIATTK.
            Add("{1} a infligé {2} points de dégâts à {3} en renvoyant l'attaque.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur }, new EventLogParsedElement(Element.Compétence, Constantes.RENVOIATTK));
            Add("{1} a infligé {2} points de dégâts à {3}, et a dissipé certaines de ses améliorations magiques, en utilisant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur, Element.Compétence });
            // In the second-person wordings, marker {1} captures the word Vous itself and is
            // tagged Element.Vous. The attacker role comes from the fixed Joueur.YOU value, not
            // from captured text.
            Add("{1} avez infligé {2} points de dégâts à {3}, et avez dissipé certaines de ses améliorations magiques en utilisant {4}.", new Element[] { Element.Vous, Element.Dégâts, Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            Add("{1} vous a infligé {2} points de dégâts en utilisant {3}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            // The log names no source here, so the attacker is fixed to Constantes.INCONNU and the
            // entry still carries an attacker value.
            Add("{1} a subi {2} points de dégâts en utilisant {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            // This opens the same way as the plain 'avez infligé ... en utilisant' template
            // registered just after it. The extra gravure de motifs clause makes it the more
            // specific wording of the two.
            Add("{1} avez infligé {2} points de dégâts à {3}, ainsi que l'effet gravure de motifs en utilisant {4}.", new Element[] { Element.Vous, Element.Dégâts, Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            Add("{1} avez infligé {2} points de dégâts à {3} en utilisant {4}.", new Element[] { Element.Vous, Element.Dégâts, Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            // The player damages themselves here. The text names no one apart from Vous, so both
            // the attacker and the defender are fixed to Joueur.YOU.
            Add("{1} vous êtes infligé {2} points de dégâts en utilisant {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} saigne et a subi {2} points de dégâts après que vous ayez utilisé {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} saignez et avez subi {2} points de dégâts à cause de {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a infligé {2} points de dégâts et l'effet gravure de motifs à {3}, en utilisant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur, Element.Compétence });
            Add("{1} avez subi {2} points de dégâts et l'effet gravure de motifs car {3} vous a lancé {4}.", new Element[] { Element.Vous, Element.Dégâts, Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            // The attacker is the literal "<HimSelf>" instead of Constantes.INCONNU, which marks
            // damage the defender caused to themselves through the skill.
            Add("{1} a subi {2} points de dégâts et a reçu l'effet gravure de motifs après avoir utilisé {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, "<HimSelf>"));
            Add("{1} avez subi {2} points de dégâts et vous pouvez vous servir de gravure de motifs après avoir utilisé {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, "<HimSelf>"), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a infligé {2} points de dégâts à {3} en utilisant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur, Element.Compétence });
            Add("{1} vous a infligé {2} points de dégâts en utilisant {3}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a subi {2} points de dégâts en utilisant {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} a subi {2} points de dégâts à cause de {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} avez subi {2} points de dégâts à cause de {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} avez subi {2} points de dégâts et perdu certaines de vos améliorations magiques car {3} vous a lancé {4}.", new Element[] { Element.Vous, Element.Dégâts, Element.Attaquant, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a subi {2} points de dégâts et a dissipé certaines de ses améliorations magiques en utilisant {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} avez subi {2} points de dégâts et avez dissipé certaines améliorations magiques après avoir utilisé {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} inflige {2} points de dégâts à {3} en utilisant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur, Element.Compétence });
            // The array follows marker numbers, not a set role order: {1} is the skill, {2} the
            // attacker and {3} the damage. For example, a line naming skill X, character N and 500
            // maps to Compétence X, Attaquant N and Dégâts "500", with Défenseur fixed to
            // Joueur.YOU.
            Add("L'effet de la capacité {1} de {2} vous inflige {3} points de dégâts.", new Element[] { Element.Compétence, Element.Attaquant, Element.Dégâts }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} subit {2} points de dégâts en utilisant {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            // The leading Votre identifies the player as attacker, so only the skill, the damage
            // and the defender are captured.
            Add("Votre {1} inflige {2} points de dégâts à {3}.", new Element[] { Element.Compétence, Element.Dégâts, Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            Add("{1} vous inflige {2} points de dégâts.", new Element[] { Element.Compétence, Element.Dégâts }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            // Marker {2} absorbs the varying ending after "empoisonn" and is tagged
            // default(Element), the enum's zero value, instead of a named member. This template
            // differs from the next one only by the "Effet de" words before {4}, so in this
            // wording {4} captures the skill name without them.
            Add("{1} est empoisonn{2} et a subi {3} points de dégâts après que vous ayez utilisé Effet de {4}.", new Element[] { Element.Défenseur, default(Element), Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} est empoisonn{2} et a subi {3} points de dégâts après que vous ayez utilisé {4}.", new Element[] { Element.Défenseur, default(Element), Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("Vous êtes empoisonn{1} et avez subi {2} points de dégâts à cause de {3}.", new Element[] { default(Element), Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            // Protection templates cover damage aimed at one character and taken by another.
            // CompétenceComplément holds the character named after "infligés à", and the skill is
            // the translated Protection label. Language.GetTrad runs once, here in the
            // constructor, so the label follows the language that is selected when the parser is
            // built.
            Add("Vous avez subi {1} points de dégâts infligés à {2} par {3} à cause de la protection que vous avez lancé sur {4}.", new Element[] { Element.Dégâts, Element.CompétenceComplément, Element.Attaquant, default(Element) }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));
            Add("{1} a subi {2} points de dégâts infligés à {3} par {4} grâce à l'effet de protection.", new Element[] { Element.Défenseur, Element.Dégâts, Element.CompétenceComplément, Element.Attaquant }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));
            // The damage was aimed at the player and absorbed by the named defender, so
            // CompétenceComplément is fixed to Joueur.YOU and the attacker is unknown.
            Add("{1} a subi {2} points de dégâts qui vous avaient été infligés grâce à l'effet de protection.", new Element[] { Element.Défenseur, Element.Dégâts }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)), new EventLogParsedElement(Element.CompétenceComplément, Joueur.YOU), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} a subi {2} points de dégâts infligés à {3} grâce à l'effet de protection lancé sur {4}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.CompétenceComplément, default(Element) }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            // This wording has five markers. Marker {3}, the skill used by attacker {4}, is tagged
            // default(Element), and so is {5}, the character the protection was cast on.
            Add("Vous avez subi {1} points de dégâts infligés à {2} par {3} de {4} à cause de l'effet de protection que vous avez lancé sur {5}.", new Element[] { Element.Dégâts, Element.CompétenceComplément, default(Element), Element.Attaquant, default(Element) }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)), new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a subi {2} points de dégâts infligés à {3} par {4} de {5} grâce à l'effet de protection lancé sur {6}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.CompétenceComplément, default(Element), Element.Attaquant, default(Element) }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));
            Add("{1} a subi {2} points de dégâts infligés à {3} par {4} grâce à l'effet de protection lancé sur {5}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.CompétenceComplément, default(Element), default(Element) }, new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} a subi {2} points de dégâts et est sous le coup de l'effet attirer vers soi car {3} a utilisé {4}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Attaquant, Element.Compétence });
            // In 'tir{3}', marker {3} absorbs the varying ending of the word and is tagged
            // default(Element), so only the attacker, the damage and the skill are kept under
            // named roles.
            Add("{1} vous a infligé {2} points de dégâts et vous a tir{3} vers l'avant en utilisant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
            Add("{1} a subi {2} points de dégâts et est tir{3} vers l'avant en utilisant {4}.", new Element[] { Element.Défenseur, Element.Dégâts, default(Element), Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            Add("{1} a subi {2} points de dégâts et s'est fait attirer par votre {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
            Add("{1} avez subi {2} points de dégâts et obtenez l'effet attirer vers soi après avoir utilisé {3}.", new Element[] { Element.Vous, Element.Dégâts, Element.Compétence }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
            // The player is the defender here, the character named in the text becomes the
            // attacker, and the skill is fixed to Constantes.RENVOIATTK.
            Add("Votre attaque sur {1} a été renvoyée et vous avez subi {2} points de dégâts.", new Element[] { Element.Attaquant, Element.Dégâts }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Constantes.RENVOIATTK));
            Add("{1} a infligé {2} points de dégâts à {3} en renvoyant {4}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur, Element.Compétence });
            // Unlike the fixed RENVOIATTK entries, this wording captures the reflected skill's own
            // name as Compétence, with {3} being the character who reflected it.
            Add("Vous avez subi {1} points de dégâts car {2} vous a été renvoyé par {3}.", new Element[] { Element.Dégâts, Element.Compétence, Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

            // From here on the wordings name no skill, so each one fixes Compétence to
            // Constantes.AUTOATTACK. The "Coup critique !" variants tag their number as
            // Element.DégâtsCritique instead of Element.Dégâts.
            Add("Vous avez subi {1} points de dégâts de la part de : {2}.", new Element[] { Element.Dégâts, Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("Coup critique ! Vous avez subi {1} points de dégâts critiques de la part de : {2}.", new Element[] { Element.DégâtsCritique, Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("Vous avez infligé {1} points de dégâts à {2}.", new Element[] { Element.Dégâts, Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("Coup critique ! Vous avez infligé {1} points de dégâts critiques à {2}.", new Element[] { Element.DégâtsCritique, Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("{1} a infligé {2} points de dégâts à {3}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur }, new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("Coup critique ! {1} a infligé {2} points de dégâts critiques à {3}.", new Element[] { Element.Attaquant, Element.DégâtsCritique, Element.Défenseur }, new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("{1} a subi {2} points de dégâts de la part de : {3}.", new Element[] { Element.Défenseur, Element.Dégâts, Element.Attaquant }, new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("Coup critique ! {1} a infligé {2} points de dégâts critiques à {3}.", new Element[] { Element.Attaquant, Element.DégâtsCritique, Element.Défenseur }, new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
            Add("{1} a infligé {2} points de dégâts à {3}.", new Element[] { Element.Attaquant, Element.Dégâts, Element.Défenseur }, new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
        }
    }
}
