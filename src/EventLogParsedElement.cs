/*
 * Holds one Element slot and the text value captured or predefined for it.
 */
namespace UltraAlraniaMeter
{
	public class EventLogParsedElement
	{
		public Element Element;
		public string Value;

		public EventLogParsedElement( Element _ele, string _Value )
		{
			this.Element = _ele;
			this.Value = _Value;
		}
	}
}
