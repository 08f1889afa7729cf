/*
 * Registers the French wordings of attacks that were avoided, and tags each with a one-letter
 * Custom code: P for paré, B for bloqué, E for esquivé and R for résisté. As with the damage
 * templates, the Element array gives the role of each {n} marker in order. Fixed values fill the
 * roles the text leaves out, with Joueur.YOU used when the player is implied. None of these
 * templates captures a damage value.
 */
namespace UltraAlraniaMeter
{
    public class FrenchResistEventLogParser : ResistEventLogParser
    {
        public FrenchResistEventLogParser()
        {
            Add("Vous avez paré l'attaque de {1}.", new Element[] { Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "P"));
            Add("{1} a paré l'attaque de {2}.", new Element[] { Element.Défenseur, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "P"));
            // The text names no attacker, so the attack is taken to be the player's own and
            // Attaquant is fixed to Joueur.YOU.
            Add("{1} a paré l'attaque.", new Element[] { Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "P"));

            Add("Vous avez bloqué l'attaque de {1}.", new Element[] { Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "B"));
            // The item in 'avec {3}' is captured but tagged default(Element), the enum's zero
            // value. This longer wording sits above the plain 'a bloqué l'attaque de' template.
            Add("{1} a bloqué l'attaque de {2} avec {3}.", new Element[] { Element.Défenseur, Element.Attaquant, default(Element) }, new EventLogParsedElement(Element.Custom, "B"));
            Add("{1} a bloqué l'attaque de {2}.", new Element[] { Element.Défenseur, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "B"));
            Add("{1} a bloqué l'attaque.", new Element[] { Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "B"));

            Add("Vous avez esquivé l'attaque de {1}.", new Element[] { Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "E"));
            // When the text names the avoided skill next to its user, the skill is tagged
            // NonDéfini_Compétence_de_Attaquant. Only the wordings that name no attacker tag it as
            // Compétence.
            Add("Vous avez esquivé {1} de {2}.", new Element[] { Element.NonDéfini_Compétence_de_Attaquant, Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "E"));
            Add("{1} a esquivé l'attaque de {2}.", new Element[] { Element.Défenseur, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "E"));
            Add("{1} a esquivé l'attaque.", new Element[] { Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "E"));
            Add("{1} a esquivé {2} de {3}.", new Element[] { Element.Défenseur, Element.NonDéfini_Compétence_de_Attaquant, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "E"));
            Add("{1} a esquivé {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "E"));

            Add("Vous avez résisté à {1} de {2}.", new Element[] { Element.NonDéfini_Compétence_de_Attaquant, Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "R"));
            Add("Vous avez résisté à l'attaque de {1}.", new Element[] { Element.Attaquant }, new EventLogParsedElement(Element.Défenseur, Joueur.YOU), new EventLogParsedElement(Element.Custom, "R"));
            // This wording uses the blocking verb but is tagged R, so it is counted with the
            // resist entries, not with the B entries above.
            Add("{1} a bloqué votre attaque.", new Element[] { Element.Défenseur }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "R"));
            Add("{1} a résisté à {2} de {3}.", new Element[] { Element.Défenseur, Element.NonDéfini_Compétence_de_Attaquant, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "R"));
            Add("{1} a résisté à l'attaque de {2}.", new Element[] { Element.Défenseur, Element.Attaquant }, new EventLogParsedElement(Element.Custom, "R"));
            Add("{1} a résisté à {2}.", new Element[] { Element.Défenseur, Element.Compétence }, new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "R"));
        }
    }
}
