namespace UltraAlraniaMeter
{
	/// <summary>
	/// English heal and mana lines. Each Add gives a template, the elements its placeholders fill
	/// in order ({1} gets the first entry), and fixed elements for roles the line does not name.
	/// </summary>
	public class EnglishHealEventLogParser : HealEventLogParser
	{
		/// <summary>
		/// Several templates overlap: a line ending "used Y on you." also fits the shorter "because
		/// {3} used {4}." form, so which fields come out depends on how the base parser picks among
		/// matching templates.
		/// </summary>
		public EnglishHealEventLogParser()
		{
			// "You recovered 1,625 HP."
			Add("You recovered {1} HP.", new Element[] { Element.Soins },
				new EventLogParsedElement(Element.Donateur, Joueur.YOU),
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

			// MP lines fill Mana instead of Soins and otherwise keep the same roles as their HP
			// twin.
			Add("You recovered {1} MP.", new Element[] { Element.Mana },
				new EventLogParsedElement(Element.Donateur, Joueur.YOU),
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

			// "You restored 2,329 of X's HP by using Restore Life."
			Add("You restored {1} of {2}'s HP by using {3}.", new Element[] { Element.Soins, Element.Bénéficiaire, Element.Compétence },
				new EventLogParsedElement(Element.Donateur, Joueur.YOU));

			// "You recovered 276 MP due to the effect of Blood Buddy."
			Add("You recovered {1} MP due to the effect of {2}.", new Element[] { Element.Mana, Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
				new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

			// "X recovered 1,797 MP due to the effect of Blood Buddy." (par un autre)
			Add("{1} recovered {2} MP due to the effect of {3}.", new Element[] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
				new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

			// "You recovered 15,727 HP because X used Resonance of Temperance on you."
			Add("You recovered {1} HP because {2} used {3} on you.", new Element[] { Element.Soins, Element.Donateur,Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

			// "You recovered 4,789 MP because X used Resonance of Temperance on you."
			Add("You recovered {1} MP because {2} used {3} on you.", new Element[] { Element.Mana, Element.Donateur, Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU));

			// "You recovered 7,050 HP by using Resonance of Temperance."
			Add("You recovered {1} HP by using {2}.", new Element[] { Element.Soins, Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
				new EventLogParsedElement(Element.Donateur, Constantes.INCONNU));

			// "... after using ..."
			Add("You recovered {1} HP after using {2}.", new Element[] { Element.Soins, Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

			// "<HimSelf>" as donor marks a skill used on oneself, unlike Constantes.INCONNU, which
			// leaves the donor unknown.
			Add("You recovered {1} MP after using {2}.", new Element[] { Element.Mana, Element.Compétence },
				new EventLogParsedElement(Element.Bénéficiaire, Joueur.YOU),
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

			// "X recovered 7,050 HP because Y used Resonance of Temperance on you." (par un autre)
			Add("{1} recovered {2} HP because {3} used {4} on you.", new Element[] { Element.Bénéficiaire, Element.Soins, Element.Donateur, Element.Compétence });

			// X recovered 1,682 HP because you used Resto Substitution on X.
			Add("{1} recovered {2} HP because {3} used {4}.", new Element[] { Element.Bénéficiaire, Element.Soins, Element.Donateur, Element.Compétence });
			// No fixed elements: donor and beneficiary both come from the line, so {3} can hold
			// the word "you" itself.
			Add("{1} recovered {2} MP because {3} used {4}.", new Element[] { Element.Bénéficiaire, Element.Mana, Element.Donateur, Element.Compétence });

			// "X recovered 1,534 MP because you used Mana Substitution on X."
			Add("{1} recovered {2} MP because you used {3}.", new Element[] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
				new EventLogParsedElement(Element.Donateur, Joueur.YOU));


			// "X recovered 2,250 HP by using Auxiliaires de soin."
			Add("{1} recovered {2} HP by using {3}.", new Element[] { Element.Bénéficiaire, Element.Soins, Element.Compétence },
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

			// "X recovered 214 MP by using Resonance of Magic."
			Add("{1} recovered {2} MP by using {3}.", new Element[] { Element.Bénéficiaire, Element.Mana, Element.Compétence },
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));

			// "X restored 2,063 HP."   (par soit-meme)
			Add("{1} restored {2} HP.", new Element[] { Element.Bénéficiaire, Element.Soins },
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));
			// Third-party restore lines name no donor, so the beneficiary is counted as healing
			// itself.
			Add("{1} restored {2} MP.", new Element[] { Element.Bénéficiaire, Element.Mana },
				new EventLogParsedElement(Element.Donateur, "<HimSelf>"));
		}
	}
}
