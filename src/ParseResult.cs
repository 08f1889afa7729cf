/*
 * Collects the slot values of one match, starting with the template's predefined ones, and answers
 * lookups by Element.
 */
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
	public class ParseResult
	{
		private List<EventLogParsedElement> m_arValues;

		// reprend les éléments pré-définis
		public ParseResult( EventLogParserObj _obj )
		{
			m_arValues = new List<EventLogParsedElement>();
			foreach ( EventLogParsedElement elpe in _obj.PredefinedValues )
			{
				m_arValues.Add( elpe );
			}
		}

		public void AddResult( EventLogParsedElement elpe )
		{
			m_arValues.Add( elpe );
		}

		public string GetElement( Element _element )
		{
			// Returns the first entry for the slot, so predefined values, which are added first,
			// win over parsed ones. An absent slot gives an empty string.
			foreach ( EventLogParsedElement elpe in m_arValues )
			{
				if ( elpe.Element == _element )
					return elpe.Value;
			}
			return "";
		}
	}
}
