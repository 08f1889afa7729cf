using System.Text;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Parser pour les messages anglais concernant les dégâts
	/// </summary>
	public class EnglishDegatEventLogParser : DegatEventLogParser
	{
		public EnglishDegatEventLogParser()
		{
			// Each Add registers one log sentence. The array names, in placeholder order, what
			// each {n} holds, and a null slot is a placeholder whose text is not kept. The
			// trailing EventLogParsedElement arguments give fixed values to elements the sentence
			// never names.
			string sLine;
			// You received 10 poisoning damage due to the effect of Nimble Strike.
			sLine = "You received {1} poisoning damage due to the effect of {2}.";
			// The attacker is not named in poison lines, so it is set to INCONNU. The defender is
			// always YOU because the sentence begins with "You received".
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// You received 10 bleeding damage due to the effect of Nimble Strike.
			sLine = "You received {1} bleeding damage due to the effect of {2}.";
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// You received the 100 damage inflicted on Ally by Enemy, because of the protection effect you cast on it.
			sLine = "You received the {1} damage inflicted on {2} by {3}, because of the protection effect you cast on it.";
			// Example: "You received the 100 damage inflicted on Ally by Enemy, because of..."
			// gives Dégâts 100, CompétenceComplément Ally, Attaquant Enemy, Défenseur YOU, and
			// Compétence Language.GetTrad(Language.IDS_Protection).
			this.Add(sLine, new Element[]{Element.Dégâts,Element.CompétenceComplément,Element.Attaquant},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));

			// You received the 100 damage inflicted on Ally by Enemy's Claw, because of the protection effect you cast on it.
			sLine = "You received the {1} damage inflicted on {2} by {3}'s {4}, because of the protection effect you cast on it.";
			// The {4} slot is null, so "Claw" in "Enemy's Claw" is dropped. The skill is always
			// Language.GetTrad(Language.IDS_Protection), as in the entry above.
			this.Add(sLine, new Element[]{Element.Dégâts,Element.CompétenceComplément,Element.Attaquant,default(Element)},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// You received 20 damage as the Flame Blade you used on Enemy was reflected back at you.
			sLine = "You received {1} damage as the {2} you used on {3} was reflected back at you.";
			// Here the character you hit ({3}) counts as the attacker. Compétence is your own
			// skill that came back, and you are the defender.
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Compétence,Element.Attaquant},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Critical Hit! You received 0 damage from Tiger.
			sLine = "Critical Hit! You received {1} damage from {2}.";
			// This sentence names no skill, so it is counted as AUTOATTACK. A damage of 0 is still
			// a valid match.
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Attaquant},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
			// Critical Hit! You inflicted 155 critical damage on Hampopo.
			sLine = "Critical Hit! You inflicted {1} critical damage on {2}.";
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Défenseur},new EventLogParsedElement(Element.Attaquant, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));

			// You suffer 860 damage from Shirogane.
			sLine = "You suffer {1} damage from {2}.";
			// Here {2} is read as the skill, not the attacker. "You suffer 860 damage from
			// Shirogane." gives Compétence Shirogane, Attaquant INCONNU.
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
			// Your attack on Enemy was reflected and inflicted 408 damage on you.
			sLine = "Your attack on {1} was reflected and inflicted {2} damage on you.";
			// The target of your attack ({1}) is the attacker of the reflected damage. The skill
			// is fixed to RENVOIATTK.
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Constantes.RENVOIATTK));

			// Critical Hit!You inflicted 420 damage on Enemy by using Necromancy.
			sLine = "Critical Hit!You inflicted {1} damage on {2} by using {3}.";
			// The sentence is registered both with and without a space after "Critical Hit!",
			// since each spelling needs its own entry.
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// You inflicted 210 damage on Enemy by using Necromancy.
			sLine = "You inflicted {1} damage on {2} by using {3}.";
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// Critical Hit! You inflicted 450 damage on Enemy by using Enevolator.
			sLine = "Critical Hit! You inflicted {1} damage on {2} by using {3}.";
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// You received 1139 damage due to Frozen Cut.
			sLine = "You received {1} damage due to {2}.";
			// Damage you take from your own skill effect is counted with you as both attacker and
			// defender.
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
			// Critical Hit! You received 3076 damage due to Frozen Cut.
			sLine = "Critical Hit! You received {1} damage due to {2}.";
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
			// You receive 145 damage from Enemy's Steel Will Effect.
			sLine = "You receive {1} damage from {2}'s {3} effect.";
			// "You receive 145 damage from Enemy's Steel Will effect." gives Attaquant Enemy,
			// Compétence Steel Will.
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Attaquant,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));
			// You received 125 damage from Enemy.
			sLine = "You received {1} damage from {2}.";
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Attaquant},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
			// You inflicted 210 damage on Enemy.
			sLine = "You inflicted {1} damage on {2}.";
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Défenseur},new EventLogParsedElement(Element.Attaquant, Joueur.YOU),new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
			// Target suffers 477 damage from Enemy's Shining Light Somersault Effect.
			sLine = "{1} suffers {2} damage from {3}.";
			// {3} takes everything after "from". "Enemy's Shining Light Somersault Effect" becomes
			// the whole Compétence, and the attacker stays INCONNU.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
			// Target received 5 poisoning damage after you used Nimble Strike.
			sLine = "{1} received {2} poisoning damage after you used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Target received 5 bleeding damage after you used Nimble Strike.
			sLine = "{1} received {2} bleeding damage after you used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Ally received 200 damage inflicted on Target by Enemy, because of the protection effect cast on it.
			sLine = "{1} received {2} damage inflicted on {3} by {4}, because of the protection effect cast on it.";
			// Example: "Ally received 200 damage inflicted on Target by Enemy, ..." gives
			// Défenseur Ally, Dégâts 200, CompétenceComplément Target, Attaquant Enemy.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.CompétenceComplément,Element.Attaquant},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));

			// Ally received 200 damage inflicted on you by Enemy, because of the protection effect.
			sLine = "{1} received {2} damage inflicted on you by {3}, because of the protection effect.";
			// The protected character is the literal "you", so CompétenceComplément is fixed to
			// YOU instead of being read.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Attaquant},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)),new EventLogParsedElement(Element.CompétenceComplément, Joueur.YOU));

			// Ally received 200 damage inflicted on Target, because of the protection effect cast on it.
			sLine = "{1} received {2} damage inflicted on {3}, because of the protection effect cast on it.";
			// This sentence names no attacker, so it is set to INCONNU.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.CompétenceComplément},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)),new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Ally received the 20 damage inflicted on Target by Enemy's Flame Fall, because of the protection effect cast on it.
			sLine = "{1} received the {2} damage inflicted on {3} by {4}'s {5}, because of the protection effect cast on it.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.CompétenceComplément,Element.Attaquant,default(Element)},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)));
			// Ally received the 20 damage inflicted on Target by a Flame Fall, because of the protection effect cast on it.
			sLine = "{1} received the {2} damage inflicted on {3} by a {4}, because of the protection effect cast on it.";
			// "by a {4}" names a skill but no owner, so the skill text is dropped and the attacker
			// is INCONNU.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.CompétenceComplément,default(Element)},new EventLogParsedElement(Element.Compétence, Language.GetTrad(Language.IDS_Protection)),new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
			// Target received 845 damage and was put in the pull state because You used Grasping Vine.
			sLine = "{1} received {2} damage and was put in the pull state because {3} used {4}.";
			// {3} is captured as written. In the sample line it is "You", not the YOU constant.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Attaquant,Element.Compétence});

			// Enemy has inflicted 645 damage and pulled you by using Grasping Vine.
			sLine = "{1} has inflicted {2} damage and pulled you by using {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Target received 845 damage and was put in the pull state because he used Grasping Vine.
			sLine = "{1} received {2} damage and was put in the pull state because he used {3}.";
			// Here the user is only "he", so the attacker is INCONNU.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// You received 845 damage and the pull effect as you used Grasping Vine.
			sLine = "{1} received {2} damage and the pull effect as you used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// You inflicted 645 damage and the pull effect on yourself by using Grasping Vine.
			sLine = "{1} inflicted {2} damage and the pull effect on yourself by using {3}.";
			// The leading "You" is captured into Element.Vous. The defender is fixed to YOU
			// because the effect lands "on yourself".
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			sLine = "{1} inflicted {2} damage on {3} by reflecting {4}.";
			// This entry and the next differ only in the tail. When the reflected thing is "the
			// attack", no skill is named and RENVOIATTK is used.
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,Element.Compétence});

			sLine = "{1} inflicted {2} damage on {3} by reflecting the attack.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur},new EventLogParsedElement(Element.Compétence, Constantes.RENVOIATTK));

			// Enemy has inflicted 954 damage on you by using Grasping Vine.
			sLine = "{1} has inflicted {2} damage on you by using {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Target received 5 bleeding damage after you used Nimble Strike.
			sLine = "{1} received {2} bleeding damage after you used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			sLine = "{1} received {2} bleeding damage due to the effect of {3}.";
			// {1} goes to Element.Vous, and the defender is fixed to YOU.
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			sLine = "{1} inflicted {2} damage on {3} and caused the Rune Carve effect by using {4}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,Element.Compétence});

			sLine = "{1} inflicted {2} damage and the rune carve effect on you by using {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			sLine = "{1} inflicted {2} damage and the rune carve effect on themselves by using {3}.";
			// The line names only one character, so that character is the defender and the
			// attacker is the literal marker "<HimSelf>". DOTEventLog.Parse resolves the same
			// marker to the defender.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, "<HimSelf>"));

			// You inflicted 110 damage and the rune carve effect on Archer by using Rune Carve: Dissonance.
			sLine = "You inflicted {1} damage and the rune carve effect on {2} by using {3}.";
			this.Add(sLine, new Element[]{Element.Dégâts,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// Critical Hit!You inflicted 316 damage and the rune carve effect on Tiger by using Intense Cutting.
			sLine = "Critical Hit!You inflicted {1} damage and the rune carve effect on {2} by using {3}.";
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
			// Critical Hit! You inflicted 173 damage and the rune carve effect on Enemy by using Vision of Power.
			sLine = "Critical Hit! You inflicted {1} damage and the rune carve effect on {2} by using {3}.";
			this.Add(sLine, new Element[]{Element.DégâtsCritique,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// Enemy inflicted 354 damage and the rune carve effect on Target by using Battle Sigil: Balance.
			sLine = "{1} inflicted {2} damage and the rune carve effect on {3} by using {4}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,Element.Compétence});

			// Enemy inflicted 567 damage on Target and dispelled Defensive Instinct by using Mana Strip.
			sLine = "{1} inflicted {2} damage on {3} and dispelled {4} by using {5}.";
			// {4} is the dispelled buff and is dropped, while {5} is the skill that did the
			// damage.
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,default(Element),Element.Compétence});

			// Enemy inflicted 154 damage and the rune carve effect on yourself by using Vision of Power.
			sLine = "{1} inflicted {2} damage and the rune carve effect on yourself by using {3}.";
			// {1} goes to Element.Vous, the attacker is the "<HimSelf>" marker, and the defender
			// is fixed to YOU.
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, "<HimSelf>"),new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Enemy inflicted 730 damage on Target by using Pure Annihilation.
			sLine = "{1} inflicted {2} damage on {3} by using {4}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,Element.Compétence});

			// Enemy has inflicted 954 damage on you by using Grasping Vine.
			sLine = "{1} has inflicted {2} damage on you by using {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Target received 145 damage as it used Rune Carve: Discord.
			sLine = "{1} received {2} damage as it used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
		
			// Target received 18 damage due to the effect of The Bouncer Effect.
			sLine = "{1} received {2} damage due to the effect of {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Enemy inflicted 709 damage on someone and dispelled some of its magical buffs by using Defensive Instinct.
			sLine = "{1} inflicted {2} damage on {3} and dispelled some of its magical buffs by using {4}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur,Element.Compétence});
			// You suffered 709 damage and lost some of your magical buffs because Enemy used Defensive Instinct on you.
			sLine = "{1} suffered {2} damage and lost some of your magical buffs because {3} used {4} on you.";
			// {1} goes to Element.Vous, and the defender is fixed to YOU because the buffs lost
			// are "your" buffs.
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Attaquant,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU));

			// Target suffered 400 damage and dispelled some of its magical buffs by using Defensive Instinct.
			sLine = "{1} suffered {2} damage and dispelled some of its magical buffs by using {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));
		
			// Ally inflicted 852 damage on Target and dispelled some of its magical buffs by using Defensive Instinct.
			sLine = "{1} inflicted {2} damage on {3} and dispelled some of its magical buffs by using {4}.";
			// {1} goes to Element.Vous, while the attacker is fixed to YOU and the defender is
			// read from {3}.
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Défenseur,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Joueur.YOU));
			// Target suffered 70 damage and dispelled some of the magical buffs by using Gekkago Annihilation.
			sLine = "{1} suffered {2} damage and dispelled some of the magical buffs by using {3}.";
			// No attacker is named, so it is INCONNU, and the defender is fixed to YOU.
			this.Add(sLine, new Element[]{Element.Vous,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Défenseur, Joueur.YOU),new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Critical Hit! Enemy inflicted 412 critical damage on Target.
			sLine = "Critical Hit! {1} inflicted {2} critical damage on {3}.";
			// The words "critical damage" map the number to DégâtsCritique. No skill is named, so
			// AUTOATTACK is used.
			this.Add(sLine, new Element[]{Element.Attaquant,Element.DégâtsCritique,Element.Défenseur},new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));

			// Critical Hit! Enemy inflicted 412 critical damage on Target.
			sLine = "Critical Hit! {1} inflicted {2} critical damage on {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.DégâtsCritique,Element.Défenseur},new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));

			// Enemy inflicted 250 damage on someone.
			sLine = "{1} inflicted {2} damage on {3}.";
			// This general form also fits the text of several more specific sentences registered
			// above.
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur},new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));

			// Target received 145 damage as it used Rune Carve: Discord.
			sLine = "{1} received {2} damage as it used {3}.";
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Compétence},new EventLogParsedElement(Element.Attaquant, Constantes.INCONNU));

			// Enemy inflicted 250 damage on someone.
			sLine = "{1} inflicted {2} damage on {3}.";
			this.Add(sLine, new Element[]{Element.Attaquant,Element.Dégâts,Element.Défenseur},new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));

			// Target received 158 damage from Enemy.
			sLine = "{1} received {2} damage from {3}.";
			// With no skill named, the character after "from" is the attacker and the hit counts
			// as AUTOATTACK.
			this.Add(sLine, new Element[]{Element.Défenseur,Element.Dégâts,Element.Attaquant},new EventLogParsedElement(Element.Compétence, Constantes.AUTOATTACK));
		}
	}
}
