/*
 * Periodic-effect log entry whose behaviour all comes from DOTEventLog.
 */
namespace UltraAlraniaMeter
{
    public class FrenchDOTEventLog : DOTEventLog
    {
        public FrenchDOTEventLog( string _sLine )
            : base( _sLine )
        {
        }
    }
}
