/*
 * Extends the tagged item with a list of linked TagObj instances looked up in a shared TagCache.
 * The line format gains a seventh field holding the linked tag names separated by '|'.
 * GetFromString resolves those names through the cache and IntoString writes them back. Colours
 * and alert sounds fall back from the player's own settings to the first linked tag that defines
 * them, and CompareTo orders players by name.
 */
using System;
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Tag permettant un classement des joueurs
    /// </summary>
    public class TagConfigJoueur : ItemTagged, System.IComparable
    {
        /// <summary>
        /// Reference au cache
        /// </summary>
        private TagCache m_tagCache;

        /// <summary>
        /// Listes des configs de tags la config joueur
        /// </summary>
        private System.Collections.ArrayList m_arTagObj;

        public TagConfigJoueur( TagCache _cache ) : base()
        {
            m_tagCache = _cache;
            m_arTagObj = new System.Collections.ArrayList();
        }

        override public bool GetFromString(String _sFullLine)
        {
            // The linked list is cleared before parsing, so a failed parse leaves the player with
            // no linked tags.
            m_arTagObj.Clear();

            if (false == base.GetFromString(_sFullLine))
                return false;

            char[] spliteur = { ';' };
            char[] spliteur2 = { '|' };
            string[] tbString = _sFullLine.Split(spliteur);
            // A line without a seventh field is valid and links nothing.
            if (tbString.Length <= ItemTagged.FIELD_TAGLIST)
                return true;

            try
            {
                string sTaglist = tbString[ItemTagged.FIELD_TAGLIST];
                string[] tb2Tag = sTaglist.Split( spliteur2 );
                
                // For the tag list "Alliés|Groupe|", the split gives "Alliés", "Groupe" and an
                // empty piece that the Trim check skips. Names not found in the cache come back
                // null and AddTag drops them, so the TagCache must be loaded first.
                foreach( string sTagName in tb2Tag )
		        {
                    if (sTagName.Trim().Length > 0)
                    {
                        TagObj tag = m_tagCache.GetTag(sTagName.Trim());

                        AddTag(tag);
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        override public String IntoString()
        {
            string sTaglist = "";
            // Each name is followed by '|'. Tag names must not contain ';' or '|', or they will
            // not read back as the same list.
            foreach ( TagObj tag in m_arTagObj )
            {
                sTaglist += tag.Name;
                sTaglist += "|";
            }            

            return String.Format("{0};{1};{2};{3}|{4};{5}|{6};{7}|{8};{9}",
                                        Name,
                                        CouleurFond == null ? "0" : CouleurFond.Value.ToArgb().ToString(),
                                        CouleurTexte == null ? "0" : CouleurTexte.Value.ToArgb().ToString(),
                                        ActivateFirstSee ? "1" : "0",
                                        SoundFirstSee,
                                        ActivateDie ? "1" : "0",
                                        SoundDie,
                                        ActivateKill ? "1" : "0",
                                        SoundKill,
                                        sTaglist);
        }

        public System.Drawing.Color? GetBackColor()
        {
            // The player's own colour wins; otherwise the first linked tag, in list order, that
            // has one is used.
            if (CouleurFond != null)
                return CouleurFond;

            foreach (TagObj tag in m_arTagObj)
            {
                if (tag.CouleurFond != null)
                    return tag.CouleurFond;
            }

            return null;
        }

        public System.Drawing.Color? GetTextColor()
        {
            // Same lookup order as GetBackColor.
            if (CouleurTexte != null)
                return CouleurTexte;

            foreach (TagObj tag in m_arTagObj)
            {
                if (tag.CouleurTexte != null)
                    return tag.CouleurTexte;
            }

            return null;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it.
        /// </summary>
        public void GetLinkedTag(ref System.Collections.Generic.List<object> _arTags)
        {
            foreach (TagObj tag in m_arTagObj)
            {
                _arTags.Add(tag);
            }
        }

        /// <summary>
        /// Indique si le Tag passé en parametre est utilisé par ce Tag joueur
        /// </summary>
        /// <param name="_tag"></param>
        /// <returns></returns>
        public Boolean IsTaggedUsedByPlayer(TagObj _tag)
        {
            // IndexOf relies on Equals, which is not overridden, so only the same TagObj instance
            // counts.
            return m_arTagObj.IndexOf(_tag) >= 0;
        }

        public void TriggerEvent(TagTrigger _trigger)
        {
            switch ( _trigger )
            {
                // Each trigger plays at most one sound. The player's own alert is used if active;
                // otherwise the first linked tag whose alert is active. With none active, nothing
                // plays.
                case TagTrigger.FirstSee:
                    if (ActivateFirstSee)
                        PlaySound(SoundFirstSee);
                    else
                    {
                        foreach (TagObj tag in m_arTagObj)
                        {
                            if (tag.ActivateFirstSee)
				            {
                                PlaySound(tag.SoundFirstSee);
                                break;
                            }
                        }
                    }
                    break;

                case TagTrigger.Die:
                    if ( ActivateDie )
                        PlaySound( SoundDie );
                    else
                    {
                        foreach (TagObj tag in m_arTagObj)
                        {
                            if ( tag.ActivateDie )
                            {
                                PlaySound( tag.SoundDie );
                                break;
                            }
                        }
                    }
                break;

                case TagTrigger.Kill:
                    if (ActivateKill)
                        PlaySound(SoundKill);
                    else
                    {
                        foreach (TagObj tag in m_arTagObj)
                        {
                            if (tag.ActivateKill)
                            {
                                PlaySound(tag.SoundKill);
                                break;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Ajoute un objet Tag à ce Tag joueur
        /// </summary>
        /// <param name="_tag"></param>
        public void AddTag(TagObj _tag)
        {
            // Null is ignored, which is how unknown names from GetFromString are dropped.
            // Duplicates are not checked, and RemoveTag removes only the first occurrence.
            if (_tag == null)
                return;
            m_arTagObj.Add(_tag);
        }

        /// <summary>
        /// Supprime un objet Tag à ce Tag joueur
        /// </summary>
        /// <param name="_tag"></param>
        public void RemoveTag(TagObj _tag)
        {
            if (_tag == null)
                return;
            m_arTagObj.Remove(_tag);
        }

        /// <summary>
        /// Supprime tous les objets Tag à ce Tag joueur
        /// </summary>
        public void RemoveAllTags()
        {
            m_arTagObj.Clear();
        }



        public int CompareTo(object obj)
        {
            // Null or non-player objects compare as equal; otherwise names are ordered with
            // String.Compare, which TagJoueurCache's Sort uses.
            if (obj == null || !(obj is TagConfigJoueur))
                return 0;
            TagConfigJoueur autre = (TagConfigJoueur)obj;

            return String.Compare(this.Name, autre.Name);
        }


    }
}
