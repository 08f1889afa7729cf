/*
 * Adds nothing to MortEventLog beyond passing the raw line to its constructor.
 */
namespace UltraAlraniaMeter
{
    public class FrenchMortEventLog : MortEventLog
    {
        public FrenchMortEventLog(string _sLine) : base(_sLine) { }
    }
}
