/*
 * Registers the French instance messages for the instance parser. No sentence states the event
 * type in words, so each template stores the InstanceLogType number as text under Compétence,
 * which FrenchInstanceEventLog converts back with Convert.ToInt32.
 */
namespace UltraAlraniaMeter
{
    public class FrenchInstanceEventLogParser : InstanceEventLogParser
    {

        public FrenchInstanceEventLogParser()
            : base()
        {
            // The second placeholder's text is matched but tagged with the enum's default value
            // rather than a named role.
            Add("L'instance {1}, {2}, s'est ouverte.",
                new UltraAlraniaMeter.Element[2] { Element.Instance, default(UltraAlraniaMeter.Element) },
                new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));

            Add("L'instance {1}, {2}, est ouverte.",
                new UltraAlraniaMeter.Element[2] { Element.Instance, default(UltraAlraniaMeter.Element) },
                new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));

            Add("Vous entrez dans l'instance : {1}. Vos alliés ne peuvent pas vous y rejoindre.",
                new UltraAlraniaMeter.Element[1] { Element.Instance },
                new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Ouverture).ToString()));

            Add("Vous avez rejoint le canal local {1}.",
                new UltraAlraniaMeter.Element[1] { Element.Instance },
                new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Canal).ToString()));

            // This message names no instance and has no placeholders; only the fixed Entrée type
            // is supplied.
            Add("Entrée réussie. Le nombre d'entrées possibles a été réduit de un.",
                new UltraAlraniaMeter.Element[0] { },
                new EventLogParsedElement(Element.Compétence, ((int)InstanceLogType.Entrée).ToString()));

        }

    }
}
