/*
 * Registers the English sentence templates that recognise damage-over-time, periodic healing,
 * chain, buff and status-effect lines, and maps the parts captured from each sentence to attacker,
 * defender and skill roles. All of the work happens in the constructor through the inherited Add
 * method, so every template is in place once the constructor returns. When the player speaks in
 * the first person, or a role is only implied, a template adds fixed values. These are Joueur.YOU
 * for the player, Constantes.INCONNU for an unnamed party, and "<HimSelf>" where the same
 * character is on both sides.
 */
namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishDOTEventLogParser
	/// </summary>
    public class EnglishDOTEventLogParser : DOTEventLogParser
	{
        #region Constructeur
        /// <summary>
        /// Each Add call registers one sentence whose numbered placeholders {1}, {2}, ... capture
        /// text. The Element array lists, in placeholder order, the role each capture fills, and
        /// any trailing EventLogParsedElement values set roles the sentence does not spell out. In
        /// "{1} used {2} to inflict the continuous damage effect on {3}." the three captures become
        /// attacker, skill and defender, so each array must follow the placeholder numbers rather
        /// than the usual attacker-first order.
        /// </summary>
        public EnglishDOTEventLogParser() : base()
        {
            // "You" is literal text here rather than a placeholder, so the attacker is supplied as
            // the fixed value Joueur.YOU.
            Add("You inflicted continuous damage on {1} by using {2}."                      , new Element[] { Element.Défenseur, Element.Compétence }                        , new EventLogParsedElement(Element.Attaquant , Joueur.YOU));
            Add("You are sustaining continuous damage because {1} has used {2}."            , new Element[] { Element.Attaquant, Element.Compétence }                        , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("{1} used {2} to inflict the continuous damage effect on {3}."              , new Element[] { Element.Attaquant, Element.Compétence, Element.Défenseur });
            // The defender comes first and the attacker second because the array follows the
            // sentence; swapping the entries would swap who affected whom.
            Add("{1} received the Delayed Blast effect because {2} used {3}."               , new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            // For a self-inflicted effect only the attacker is captured, and the defender is set
            // to Constantes.INCONNU rather than copied from the attacker.
            Add("{1} was affected by its own {2}."                                          , new Element[] { Element.Attaquant, Element.Compétence }                        , new EventLogParsedElement(Element.Défenseur , Constantes.INCONNU));
            Add("{1} used {2} to give {3} a delayed chain effect."                          , new Element[] { Element.Attaquant, Element.Compétence, Element.Défenseur });
            Add("You received a delayed chain effect from {1} used by {2}."                 , new Element[] { Element.Compétence, Element.Attaquant }                       , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            // The subject both used the skill and received the effect, so the defender is the
            // "<HimSelf>" marker, the same marker that EnglishHealEventLog.Parse replaces with the
            // other party's name.
            Add("{1} used {2} and received a delayed chain effect."                         , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , "<HimSelf>"));
            Add("{1} received a delayed chain effect from {2} used by you."                 , new Element[] { Element.Défenseur, Element.Compétence }                       , new EventLogParsedElement(Element.Attaquant , Joueur.YOU));
            // Neither party is a placeholder: the player is the attacker and "<HimSelf>" stands
            // for the defender.
            Add("You received a delayed chain effect by using {1}."                         , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , "<HimSelf>"));
            // This is the broadest template. EnglishEventLog sends every " uses " line without
            // "Transformation:" to the DOT class, and because no target is named, the defender is
            // INCONNU.
            Add("{1} uses {2}."                                                             , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , Constantes.INCONNU));
            // The {3} slot holds the amount recovered and is given default(Element) instead of a
            // named role, so only the attacker, defender and skill are mapped.
            Add("{1} has caused {2} to recover {3} over time by using {4}."                 , new Element[] { Element.Attaquant, Element.Défenseur, default(Element), Element.Compétence });
            // Both roles are the player; the amount in {1} again takes default(Element), and the
            // cause in {2} is the skill.
            Add("You are continuously recovering {1} because of {2}."                       , new Element[] { default(Element), Element.Compétence }                                    , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("{1} is in the continuous healing state because {2} used {3}."              , new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            Add("{1} is recovering {2} because {3} used {4}."                               , new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            // For healing applied to oneself the defender is captured and the attacker carries
            // "<HimSelf>", the reverse of the self-chain templates where the defender carries the
            // marker.
            Add("{1} is in the continuous healing state because he used {2}."               , new Element[] { Element.Défenseur, Element.Compétence }                       , new EventLogParsedElement(Element.Attaquant , "<HimSelf>"));
            Add("{1} is continuously restoring your {2} by using {3}."                      , new Element[] { Element.Attaquant, default(Element), Element.Compétence }                 , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("{1} recovered HP by using {2}."                                            , new Element[] { Element.Défenseur, Element.Compétence }                       , new EventLogParsedElement(Element.Attaquant , "<HimSelf>"));
            Add("{1} is in the Mana Treatment state because he used {2}."                   , new Element[] { Element.Défenseur, Element.Compétence }                       , new EventLogParsedElement(Element.Attaquant , "<HimSelf>"));
            Add("{1} has boosted {2}'s MP by using {3}."                                    , new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            Add("{1} started using {2}."                                                    , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , Constantes.INCONNU));
            Add("{1} became poisoned because {2} used {3}."                                 , new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            Add("You recovered MP by using {1}."                                            , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , "<HimSelf>"));
            Add("{1} is bleeding because {2} used {3}."                                     , new Element[] { Element.Défenseur, Element.Attaquant, Element.Compétence });
            Add("{1} caused you to bleed by using {2} on you."                              , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("{1} changed {2}'s casting speed by using {3}."                             , new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            // Only the attacker is set to the player here; the defender is INCONNU.
            Add("You gave yourself the reflection effect by using {1}."                     , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , Constantes.INCONNU));
            Add("{1} converted {2}'s damage to healing by using {3}."                       , new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            Add("You converted damage to healing by using {1}."                             , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("You converted death to healing by using {1}."                              , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("You received the effect by using {1}."                                     , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , Constantes.INCONNU));
            Add("{1} is recovering {2} as you used {3}."                                    , new Element[] { Element.Défenseur, default(Element), Element.Compétence }                 , new EventLogParsedElement(Element.Attaquant , Joueur.YOU));
            Add("{1} restored some of {2}'s {3} by using {4}."                              , new Element[] { Element.Attaquant, Element.Défenseur, default(Element), Element.Compétence });
            // The state name in {2} takes default(Element); the next template is the same sentence
            // phrased with "was put in".
            Add("{1} is in the {2} state because {3} used {4}."                             , new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            Add("{1} was put in the {2} state because {3} used {4}."                        , new Element[] { Element.Défenseur, default(Element), Element.Attaquant, Element.Compétence });
            Add("{1} has boosted {2}'s HP by using {3}."                                    , new Element[] { Element.Attaquant, Element.Défenseur, Element.Compétence });
            Add("You received a periodic chain effect from {1} used by {2}."                , new Element[] { Element.Compétence, Element.Attaquant }                       , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("You received a periodic chain effect by using {1}."                        , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , Joueur.YOU),    new EventLogParsedElement(Element.Défenseur , "<HimSelf>"));
            Add("You received the boost skill effect because {1} used {2} on you."          , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            Add("You dispelled magical debuffs from {1} by using {2}."                      , new Element[] { Element.Défenseur, Element.Compétence }                       , new EventLogParsedElement(Element.Attaquant , Joueur.YOU));
            Add("{1} has poisoned you by using {2}."                                        , new Element[] { Element.Attaquant, Element.Compétence }                       , new EventLogParsedElement(Element.Défenseur , Joueur.YOU));
            // An activation message names only the skill, so the attacker and defender are both
            // fixed to empty strings rather than to INCONNU or the player.
            Add("{1} has been activated."                                                   , new Element[] { Element.Compétence }                                          , new EventLogParsedElement(Element.Attaquant , ""),            new EventLogParsedElement(Element.Défenseur , ""));
        }
        #endregion

    }
}
