/*
 * An ItemTagged plus a flag that decides which INI keys TagCache uses.
 */
using System;

namespace UltraAlraniaMeter
{
    public class TagObj : ItemTagged
    {
        public Boolean DefaultTag { get; set; }

        public TagObj( Boolean _default)
        {
            DefaultTag = _default;
        }

    }
}
