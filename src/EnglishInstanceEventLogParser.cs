namespace UltraAlraniaMeter
{
	public class EnglishInstanceEventLogParser : InstanceEventLogParser
	{
		/// <summary>
		/// Every template stores its InstanceLogType as an integer string under Compétence, which
		/// EnglishInstanceEventLog converts back.
		/// </summary>
		public EnglishInstanceEventLogParser()
		{
			// "nom with a nom has opened."
			Add("{1} with a {2} has opened.", new Element[] { Element.Instance, default(Element) }, new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));

			// "You have joined the nom region channel."
			Add("You have joined the {1} region channel.", new Element[] { Element.Instance }, new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Canal).ToString()));


			// "Entry was successful. The amount of possible entries has been reduced by one."
			Add("Entry was successful. The amount of possible entries has been reduced by one.", new Element[] { }, new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Entrée).ToString()));

			// "You have entered the ** region. Your allies are barred from joining you."
			Add("You have entered {1}. Your allies are barred from joining you.", new Element[] { Element.Instance }, new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));

			// "nom with a nom is currently open."
			Add("{1} with a {2} is currently open.", new Element[] { Element.Instance, default(Element) }, new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));
		}
	}
}
