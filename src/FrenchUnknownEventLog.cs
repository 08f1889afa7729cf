/*
 * Fallback entry for French lines that match no other marker.
 */
namespace UltraAlraniaMeter
{
    public class FrenchUnknownEventLog : UnknownEventLog
    {
        public FrenchUnknownEventLog( string _sLine ) : base( _sLine )
        {
        }
    }
}
