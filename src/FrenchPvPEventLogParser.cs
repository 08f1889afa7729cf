/*
 * Registers the French PvP messages and tags each with a Custom code that FrenchPvPEventLog
 * switches on: "A" for officer deaths, "T" for transformations, and "DS", "DR" and "DD" for duel
 * start, result and draw. Officer deaths have one template per rank, each fixing the RangAbyssal
 * number as text.
 */
namespace UltraAlraniaMeter
{
    public class FrenchPvPEventLogParser: PvPEventLogParser
    {
        public FrenchPvPEventLogParser()
            : base()
        {
            // On accepte pas OPTION dans régions, soit en étant plus restrictif, 
            // soit en supprimant le champ région (car il ne renvoie pas de regex correcte)
            Add("{1}, Officier cinq étoiles {2} a trouvé la mort à : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Race, Element.Attaquant, Element.Région }, 
                new EventLogParsedElement(Element.Custom, "A"),
                new EventLogParsedElement(Element.RangAbyssal, ((int)RangAbyssal.Officier5).ToString()));

            // Identical to the five-star officer template except for the title and the fixed rank
            // number, which FrenchPvPEventLog accepts only in the range 1 to 5.
            Add("{1}, Général {2} a trouvé la mort à : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Race, Element.Attaquant, Element.Région },
                new EventLogParsedElement(Element.Custom, "A"),
                new EventLogParsedElement(Element.RangAbyssal, ((int)RangAbyssal.General).ToString()));

            Add("{1}, Grand général {2} a trouvé la mort à : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Race, Element.Attaquant, Element.Région },
                new EventLogParsedElement(Element.Custom, "A"),
                new EventLogParsedElement(Element.RangAbyssal, ((int)RangAbyssal.GrandGénéral).ToString()));

            Add("{1}, Commandant en chef {2} a trouvé la mort à : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Race, Element.Attaquant, Element.Région },
                new EventLogParsedElement(Element.Custom, "A"),
                new EventLogParsedElement(Element.RangAbyssal, ((int)RangAbyssal.CommandantEnChef).ToString()));

            Add("{1}, Gouverneur {2} a trouvé la mort à : {3}.",
                new UltraAlraniaMeter.Element[3] { Element.Race, Element.Attaquant, Element.Région },
                new EventLogParsedElement(Element.Custom, "A"),
                new EventLogParsedElement(Element.RangAbyssal, ((int)RangAbyssal.Gouverneur).ToString()));

            // Here the race is the second placeholder, and the skill carries the transformation
            // name whose roman numeral suffix yields the rank.
            Add("{1} des {2} utilise Transformation : {3} à : {4}.",
                new UltraAlraniaMeter.Element[4] { Element.Attaquant, Element.Race, Element.Compétence, Element.Région },
                new EventLogParsedElement(Element.Custom, "T"));

            // Both duelists are read from the text, unlike the player-centred form that follows.
            Add("Un duel entre {1} et {2} a débuté.",
                new UltraAlraniaMeter.Element[2] { Element.Attaquant, Element.Défenseur },
                new EventLogParsedElement(Element.Custom, "DS"));

            // The player is fixed as Attaquant, and only the opponent is read from the text.
            Add("Début du duel avec {1}.",
                new UltraAlraniaMeter.Element[1] { Element.Défenseur },
                new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "DS"));

            // GagnePerdu captures the French result word; FrenchPvPEventLog marks the duel lost
            // only when that word starts with 'p'.
            Add("Vous avez {1} le duel contre {2}.",
                new UltraAlraniaMeter.Element[2] { Element.GagnePerdu, Element.Défenseur },
                new EventLogParsedElement(Element.Attaquant, Joueur.YOU), new EventLogParsedElement(Element.Custom, "DR"));

            // Another player's win has no result word in the text, so GagnePerdu is fixed to
            // "gagné" to pass the non-empty check in FrenchPvPEventLog.
            Add("{1} a vaincu {2} en duel.", new UltraAlraniaMeter.Element[2] { Element.Attaquant, Element.Défenseur },
                new EventLogParsedElement(Element.Custom, "DR"), new EventLogParsedElement(Element.GagnePerdu, "gagné"));

            // Un duel se termine par un KO !! on ne saura donc jamais si le résultat est vrai, il faut attendre + tard (comme pour le draw)
            Add("Le duel entre {1} et {2} n'a pas eu de vainqueur.",
                new UltraAlraniaMeter.Element[2] { Element.Attaquant, Element.Défenseur },
                new EventLogParsedElement(Element.Custom, "DD"));
        }
    }
}
