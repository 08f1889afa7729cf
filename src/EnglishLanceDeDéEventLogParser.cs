namespace UltraAlraniaMeter
{
	public class EnglishLanceDeDéEventLogParser : LanceDeDéEventLogParser
	{
		/// <summary>
		/// Each roll comes in a "got a {n}" and a "got {n}" form, for the player and for others.
		/// </summary>
		public EnglishLanceDeDéEventLogParser()
		{
			// "You rolled the dice and got a 7 (max. 100)."
			Add("You rolled the dice and got a {1} (max. {2}).",
				new Element[] { Element.ScoreDé, Element.ScoreDéMax },
				new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));

			// "You rolled the dice and got 7 (max. 100)."
			Add("You rolled the dice and got {1} (max. {2}).",
				new Element[] { Element.ScoreDé, Element.ScoreDéMax },
				new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));

			// "You gave up rolling the dice."
			Add("You gave up rolling the dice.", new Element[] { },
				new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));

			// "You rolled the highest."
			Add("You rolled the highest.", new Element[] { },
				new EventLogParsedElement(Element.LanceurDé, Joueur.YOU));


			// "X rolled the dice and got a 7 (max. 100)."
			Add("{1} rolled the dice and got a {2} (max. {3}).",
				new Element[] { Element.LanceurDé, Element.ScoreDé, Element.ScoreDéMax });

			// "X rolled the dice and got 7 (max. 100)."
			Add("{1} rolled the dice and got {2} (max. {3}).",
				new Element[] { Element.LanceurDé, Element.ScoreDé, Element.ScoreDéMax });


			// "X gave up rolling the dice."
			Add("{1} gave up rolling the dice.",
				new Element[] { Element.LanceurDé });

			// "Everyone passed on rolling the dice."
			Add("Everyone passed on rolling the dice.", new Element[] { });


			// "X rolled the highest (X rolled 20, while you rolled 10)."
			Add("{1} rolled the highest ({2} rolled {3}, while you rolled {4}).",
				new Element[] { Element.LanceurDé, default(Element), default(Element), default(Element) });

			// "X rolled the highest (Y rolled 18, while you passed)."
			Add("{1} rolled the highest ({2} rolled {3}, while you passed).",
				new Element[] { Element.LanceurDé, default(Element), default(Element), default(Element) });
		}
	}
}
