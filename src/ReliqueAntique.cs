/*
 * Represents one antique relic as a type and a level, works out how many AP it is worth under a
 * chosen exchange rate, builds it from an in-game item ID and gives a localized display name.
 * GetAPValue starts from a base per type, adds a bonus that depends on the rate and on the type,
 * then multiplies by the level. CompareTo uses that value with the rate currently selected in the
 * main application, so sorting a list of relics orders them by AP as the user sees it at that
 * moment.
 */
using System;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Instances are immutable after construction: type and level are only set by the constructor.
    /// </summary>
    public class ReliqueAntique : IComparable
    {
        private ReliqueType m_type;
        private int m_iLevel;

        public ReliqueAntique( ReliqueType _type, int _level )
        {
            m_type = _type;
            m_iLevel = _level;
        }

        public ReliqueType ReliqueType { get { return m_type; } }
        public int Level { get { return m_iLevel; } }

        /// <summary>
        /// Delegates to the static overload so that per-instance and per-type callers share one
        /// calculation.
        /// </summary>
        public int GetAPValue( ReliqueTaux _taux )
        {
            return GetAPValue( m_type, m_iLevel, _taux );
        }

        /// <summary>
        /// Works without an instance so callers can price a type and level they only hold as
        /// counts; a type not in the first switch keeps ap at 0 and the result is 0 at any level.
        /// </summary>
        public static int GetAPValue( ReliqueType _type, int _iNiveau, ReliqueTaux _taux )
        {
            int ap = 0;
            switch( _type )
            {
                case ReliqueType.Icone:
                    ap = 300;
                    break;

                case ReliqueType.Sceau:
                    ap = 600;
                    break;

                case ReliqueType.Timbale:
                    ap = 800;
                    break;

                case ReliqueType.Couronne:
                    ap = 1600;
                    break;

                case ReliqueType.Ruhn:
                    ap = 1700;
                    break;
            }

            // Bonuses use integer division; every base (300, 600, 800, 1600, 1700) divides evenly
            // by 20 and by 2, so no rounding is lost.
            switch( _taux )
            {
                case ReliqueTaux.Pandarung:
                    // Adds 5% to every type, for example a Sceau goes from 600 to 600 + 30 = 630.
                    ap = ap + ( ap / 20 );
                    break;

                case ReliqueTaux.Tigraki:
                    // Adds 50% only to Timbale, Couronne and Ruhn; Icone and Sceau keep their base
                    // value under this rate.
                    if( _type == ReliqueType.Timbale || _type == ReliqueType.Couronne || _type == ReliqueType.Ruhn )
                        ap = ap + ( ap / 2 );
                    break;

                // Takes the better of the two other rates per type: 50% for Timbale, Couronne and
                // Ruhn, 5% for Icone and Sceau, so an Icone gives 315 and a Couronne 2400.
                case ReliqueTaux.Best:
                    if( _type == ReliqueType.Timbale || _type == ReliqueType.Couronne || _type == ReliqueType.Ruhn )
                        ap = ap + ( ap / 2 );
                    else
                        ap = ap + ( ap / 20 );
                    break;
            }

            // The level acts as a multiplier on the adjusted value, for example a Couronne under
            // Tigraki at level 3 gives 2400 × 3 = 7200.
            return ap * _iNiveau;
        }

        /// <summary>
        /// Each of the five types has four item IDs, one per level constant.
        /// </summary>
        public static ReliqueAntique GetReliqueByItemID( int _itemID )
        {
            switch( _itemID )
            {
                // Timbales
                case 186000055: return new ReliqueAntique( ReliqueType.Timbale, Constantes.RELIQUE_MAJEURE );
                case 186000056: return new ReliqueAntique( ReliqueType.Timbale, Constantes.RELIQUE_SUPERIEURE );
                case 186000057: return new ReliqueAntique( ReliqueType.Timbale, Constantes.RELIQUE_NORMALE );
                case 186000058: return new ReliqueAntique( ReliqueType.Timbale, Constantes.RELIQUE_INFERIEURE );

                // Sceaux
                case 186000059: return new ReliqueAntique( ReliqueType.Sceau, Constantes.RELIQUE_MAJEURE );
                case 186000060: return new ReliqueAntique( ReliqueType.Sceau, Constantes.RELIQUE_SUPERIEURE );
                case 186000061: return new ReliqueAntique( ReliqueType.Sceau, Constantes.RELIQUE_NORMALE );
                case 186000062: return new ReliqueAntique( ReliqueType.Sceau, Constantes.RELIQUE_INFERIEURE );

                // Icones
                case 186000063: return new ReliqueAntique( ReliqueType.Icone, Constantes.RELIQUE_MAJEURE );
                case 186000064: return new ReliqueAntique( ReliqueType.Icone, Constantes.RELIQUE_SUPERIEURE );
                case 186000065: return new ReliqueAntique( ReliqueType.Icone, Constantes.RELIQUE_NORMALE );
                case 186000066: return new ReliqueAntique( ReliqueType.Icone, Constantes.RELIQUE_INFERIEURE );

                // Couronnes
                case 186000051: return new ReliqueAntique( ReliqueType.Couronne, Constantes.RELIQUE_MAJEURE );
                case 186000052: return new ReliqueAntique( ReliqueType.Couronne, Constantes.RELIQUE_SUPERIEURE );
                case 186000053: return new ReliqueAntique( ReliqueType.Couronne, Constantes.RELIQUE_NORMALE );
                case 186000054: return new ReliqueAntique( ReliqueType.Couronne, Constantes.RELIQUE_INFERIEURE );

                // Ruhn
                case 186000247: return new ReliqueAntique( ReliqueType.Ruhn, Constantes.RELIQUE_MAJEURE );
                case 186000248: return new ReliqueAntique( ReliqueType.Ruhn, Constantes.RELIQUE_SUPERIEURE );
                case 186000249: return new ReliqueAntique( ReliqueType.Ruhn, Constantes.RELIQUE_NORMALE );
                case 186000250: return new ReliqueAntique( ReliqueType.Ruhn, Constantes.RELIQUE_INFERIEURE );
            }

            // An unknown item ID gives null, so callers must check before using the result.
            return null;
        }

        /// <summary>
        /// Combines the translated relic name with a translated grade in parentheses.
        /// </summary>
        public override string ToString()
        {
            switch( ReliqueType )
            {
                case ReliqueType.Icone:
                    switch( Level )
                    {
                        case Constantes.RELIQUE_INFERIEURE: return Language.GetTrad( Language.IDS_IconeAntique ) + " (" + Language.GetTrad( Language.IDS_Inférieur ) + ")";
                        // The normal level shows the name alone, with no grade suffix.
                        case Constantes.RELIQUE_NORMALE: return Language.GetTrad( Language.IDS_IconeAntique );
                        case Constantes.RELIQUE_SUPERIEURE: return Language.GetTrad( Language.IDS_IconeAntique ) + " (" + Language.GetTrad( Language.IDS_Supérieur ) + ")";
                        case Constantes.RELIQUE_MAJEURE: return Language.GetTrad( Language.IDS_IconeAntique ) + " (" + Language.GetTrad( Language.IDS_Majeur ) + ")";
                    }
                    break;

                case ReliqueType.Sceau:
                    switch( Level )
                    {
                        case Constantes.RELIQUE_INFERIEURE: return Language.GetTrad( Language.IDS_SceauAntique ) + " (" + Language.GetTrad( Language.IDS_Inférieur ) + ")";
                        case Constantes.RELIQUE_NORMALE: return Language.GetTrad( Language.IDS_SceauAntique );
                        case Constantes.RELIQUE_SUPERIEURE: return Language.GetTrad( Language.IDS_SceauAntique ) + " (" + Language.GetTrad( Language.IDS_Supérieur ) + ")";
                        case Constantes.RELIQUE_MAJEURE: return Language.GetTrad( Language.IDS_SceauAntique ) + " (" + Language.GetTrad( Language.IDS_Majeur ) + ")";
                    }
                    break;

                case ReliqueType.Timbale:
                    switch( Level )
                    {
                        case Constantes.RELIQUE_INFERIEURE: return Language.GetTrad( Language.IDS_TimbaleAntique ) + " (" + Language.GetTrad( Language.IDS_Inférieur ) + ")";
                        case Constantes.RELIQUE_NORMALE: return Language.GetTrad( Language.IDS_TimbaleAntique );
                        case Constantes.RELIQUE_SUPERIEURE: return Language.GetTrad( Language.IDS_TimbaleAntique ) + " (" + Language.GetTrad( Language.IDS_Supérieur ) + ")";
                        case Constantes.RELIQUE_MAJEURE: return Language.GetTrad( Language.IDS_TimbaleAntique ) + " (" + Language.GetTrad( Language.IDS_Majeur ) + ")";
                    }
                    break;

                case ReliqueType.Couronne:
                    switch( Level )
                    {
                        case Constantes.RELIQUE_INFERIEURE: return Language.GetTrad( Language.IDS_CouronneAntique ) + " (" + Language.GetTrad( Language.IDS_Inférieur ) + ")";
                        case Constantes.RELIQUE_NORMALE: return Language.GetTrad( Language.IDS_CouronneAntique );
                        case Constantes.RELIQUE_SUPERIEURE: return Language.GetTrad( Language.IDS_CouronneAntique ) + " (" + Language.GetTrad( Language.IDS_Supérieur ) + ")";
                        case Constantes.RELIQUE_MAJEURE: return Language.GetTrad( Language.IDS_CouronneAntique ) + " (" + Language.GetTrad( Language.IDS_Majeur ) + ")";
                    }
                    break;

                case ReliqueType.Ruhn:
                    switch( Level )
                    {
                        case Constantes.RELIQUE_INFERIEURE: return Language.GetTrad( Language.IDS_ReliqueRuhnAntique ) + " (" + Language.GetTrad( Language.IDS_Inférieur ) + ")";
                        case Constantes.RELIQUE_NORMALE: return Language.GetTrad( Language.IDS_ReliqueRuhnAntique );
                        case Constantes.RELIQUE_SUPERIEURE: return Language.GetTrad( Language.IDS_ReliqueRuhnAntique ) + " (" + Language.GetTrad( Language.IDS_Supérieur ) + ")";
                        case Constantes.RELIQUE_MAJEURE: return Language.GetTrad( Language.IDS_ReliqueRuhnAntique ) + " (" + Language.GetTrad( Language.IDS_Majeur ) + ")";
                    }
                    break;
            }

            // A type or level that matches none of the cases gives an empty string rather than an
            // exception.
            return "";
        }

        /// <summary>
        /// Orders relics by descending AP value, so the most valuable come first when sorting; obj
        /// must be a ReliqueAntique, otherwise the cast throws.
        /// </summary>
        public int CompareTo( object obj )
        {
            // The rate is read again on every comparison, so the resulting order follows whatever
            // rate the main application holds at that moment.
            ReliqueTaux taux = Accueil.mainApp.GetCurrentTaux();

            int newValue = ( (ReliqueAntique)obj ).GetAPValue( taux );
            int value = GetAPValue( taux );

            // Valeur en AP de l'antique
            if( newValue > value )
                return 1;
            else if( newValue < value )
                return -1;

            // For equal AP, the relic with the lower level is placed first.
            int newlevel = ( (ReliqueAntique)obj ).Level;
            int level = Level;

            if( newlevel > level )
                return -1;
            else if( level > newlevel )
                return 1;

            // Zero only when both AP value and level are equal.
            return 0;
        }
    }
}
