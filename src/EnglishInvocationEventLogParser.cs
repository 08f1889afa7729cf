namespace UltraAlraniaMeter
{
	/// <summary>
	/// English summon templates, added after the French ones from the base constructor.
	/// </summary>
	public class EnglishInvocationEventLogParser : InvocationEventLogParser
	{
		public EnglishInvocationEventLogParser()
		{
			// Serv DPS
			// "X has requested Fiery Servant to be summoned by using Summon Servant."
			Add("{1} has requested {2} to be summoned by using Summon {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// Trap Air
			// "X has requested Sandstorm Trap to be summoned by using Trap of Air."
			Add("{1} has requested {2} to be summoned by using Trap of {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// Piege DPS/Healer
			// "nom has requested DPS Catcher to be summoned by using Catch DPS."    
			// "nom has requested Healer Catcher to be summoned by using Catch Healer."
			Add("{1} has requested {2} to be summoned by using {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// Serv DPS
			// "X has summoned Healing Servant II to attack Y by using Summon Servant."
			Add("{1} has summoned {2} to attack {3} by using Summon {4}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Défenseur, Element.Compétence });

			// Autre serv DPS
			// "X has summoned Hurricane Servant to attack Y by using Energize."
			Add("{1} has summoned {2} to attack {3} by using {4}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Défenseur, Element.Compétence });

			// Autre serv DPS - Dans le cas dun joueur
			// "You summoned Flaming Spirit by using Summon Spirit to let it attack X."
			Add("You summoned {1} by using Summon {2} to let it attack {3}.", new Element[] { Element.Invocation, Element.Compétence, Element.Défenseur },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			//  "You summoned Taijia Spirit by using Taijia Spirit to let it attack X."
			Add("You summoned {1} by using {2} to let it attack {3}.", new Element[] { Element.Invocation, Element.Compétence, Element.Défenseur },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			// "You summoned Elemental Spirit by using Summon Spirit."
			Add("You summoned {1} by using Summon {2}.", new Element[] { Element.Invocation, Element.Compétence },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));

			//  "You summoned Shadow Servant by using Resourcefulness."
			Add("You summoned {1} by using {2}.", new Element[] { Element.Invocation, Element.Compétence },
				new EventLogParsedElement(Element.Attaquant, Joueur.YOU));


			// NE PAS TOUCHER - Serv DPS
			// "X summoned Shadow Servant by using Summon Servant."
			Add("{1} summoned {2} by using Summon {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// Trap Air
			// NE PAS TOUCHER - Trap Earth, Fire, Water utilisés
			// "X summoned Sandstorm Trap by using Trap of Air."
			Add("{1} summoned {2} by using Trap of {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

			// NE PAS TOUCHER - Autre serv DPS
			// "X summoned Hurricane Servant by using Energize."
			Add("{1} summoned {2} by using {3}.", new Element[] { Element.Attaquant, Element.Invocation, Element.Compétence });

		}
	}
}
