/*
 * Keeps a count of relics for each type and level, with one counter per pair and zero meaning none
 * seen.
 */
namespace UltraAlraniaMeter
{
    public class ReliqueComptage
    {
        /// <summary>
        /// The outer index is the type's enum value minus 1 (five types) and the inner index is the
        /// level minus 1 (four levels); any value outside these ranges throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int[][] Relique = new int[][]{
            new int[4], new int[4], new int[4], new int[4], new int[4]
        };

        public ReliqueComptage()
        {
        }

        public void AddRelique( ReliqueType _type, int _iLevel )
        {
            Relique[(int)_type - 1][_iLevel - 1]++;
        }

        public int GetReliqueCount( ReliqueType _type, int _iLevel )
        {
            return Relique[(int)_type - 1][_iLevel - 1];
        }

        /// <summary>
        /// A zero count gives an empty string, so empty cells stay blank.
        /// </summary>
        public string GetReliqueCountString( ReliqueType _type, int _iLevel )
        {
            int count = GetReliqueCount( _type, _iLevel );
            if( count > 0 )
                return count.ToString();

            return "";
        }
    }
}
