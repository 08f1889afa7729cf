/*
 * Declares the tag trigger kinds, with Unknown as the zero default.
 */
namespace UltraAlraniaMeter
{
    public enum TagTrigger
    {
        Unknown,
        FirstSee,
        Die,
        Kill,
    }
}
