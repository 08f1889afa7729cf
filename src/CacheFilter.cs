/*
 * Holds one set of filter settings: PvP and PvE flags, an IgnorePNJ flag, a name filter, a class
 * filter and a tag list. The copy constructor and SetTagFilter copy tag entries into this object's
 * own list instead of sharing the source list.
 */
namespace UltraAlraniaMeter
{
    public class CacheFilter
    {
        public bool PvPFilter { get; set; }

        public bool PvEFilter { get; set; }

        public bool IgnorePNJ { get; set; }

        public string FiltrePseudo { get; set; }

        public Classe FiltreClasse { get; set; }

        public TagFilter TagList { get; set; }

        public CacheFilter()
        {
            PvPFilter = false;
            PvEFilter = false;
            IgnorePNJ = false;
            FiltrePseudo = "";
            FiltreClasse = Classe.Inconnue;
            TagList = new TagFilter();
        }

        /// <summary>
        /// Builds a fresh TagFilter, so later changes to either tag list do not affect the other.
        /// The TagObj entries themselves are shared references.
        /// </summary>
        public CacheFilter(CacheFilter _copie)
        {
            PvPFilter = _copie.PvPFilter;
            PvEFilter = _copie.PvEFilter;
            IgnorePNJ = _copie.IgnorePNJ;
            FiltrePseudo = _copie.FiltrePseudo;
            FiltreClasse = _copie.FiltreClasse;
            TagList = new TagFilter();

            foreach (TagObj _tag in _copie.TagList.ListToDisplay)
            {
                TagList.ListToDisplay.Add(_tag);
            }
        }

        public void SetTagFilter(TagFilter _tagFilter)
        {
            // Clearing first makes this a replacement of the list, not an append.
            TagList.ListToDisplay.Clear();

            foreach (TagObj _tag in _tagFilter.ListToDisplay)
            {
                TagList.ListToDisplay.Add(_tag);
            }
        }

        /// <summary>
        /// One shared instance with every setting at its default. Its properties are settable, so a
        /// change made through it is seen by every user.
        /// </summary>
        public static CacheFilter NoFilter = new CacheFilter();
    }
}
