/*
 * Keeps the tags in memory and saves them in the TAG section of the INI file through Tools. Load
 * reads default tags from keys 1 to 4 and other tags from key 10 upward. Save deletes the section
 * and writes the tags back in the same key layout. Load, Save, GetTag, AddTag and RemoveTag hold
 * one Mutex while they touch the list.
 */
using System;
using System.Collections.Generic;
using System.Threading;


namespace UltraAlraniaMeter
{
    /// <summary>
    /// Cache des differents TAG
    /// </summary>
    public class TagCache : System.Collections.Generic.List<object>
    {
        /// <summary>
        /// protection la section critique
        /// </summary>
        private System.Threading.Mutex m_protect;

        public TagCache()
        {
            m_protect = new System.Threading.Mutex();
        }

        /// <summary>
        /// Charge les TAG "Par defaut"
        /// </summary>
        private void LoadDefault()
        {
            // When a key is missing, the given name is used instead. That one-field line becomes a
            // tag with only a Name.
            string sTag = Tools.GetPrivateProfileString("TAG", "TAG_NUM_1", "Alliés");
            string sTag2 = Tools.GetPrivateProfileString("TAG", "TAG_NUM_2", "Ennemis");
            string sTag3 = Tools.GetPrivateProfileString("TAG", "TAG_NUM_3", "Groupe");
            string sTag4 = Tools.GetPrivateProfileString("TAG", "TAG_NUM_4", "Légion");

            TagObj tagObj = new TagObj(true);
            if (tagObj.GetFromString(sTag))
            {
                this.Add(tagObj);
            }

            tagObj = new TagObj(true);
            if (tagObj.GetFromString(sTag2))
            {
                this.Add(tagObj);
            }

            tagObj = new TagObj(true);
            if (tagObj.GetFromString(sTag3))
            {
                this.Add(tagObj);
            }

            tagObj = new TagObj(true);
            if (tagObj.GetFromString(sTag4))
            {
                this.Add(tagObj);
            }
        }

        /// <summary>
        /// Sauve les TAG "Par defaut"
        /// </summary>
        private void SaveDefault()
        {
            // Default tags are written under the key of their list position. Only the first nine
            // entries are checked, so keys 10 and up stay free for the other tags.
            for (Int32 i = 1; i < 10 && i <= this.Count; i++)
            {
                TagObj tag = (TagObj)this[i - 1];
                if (tag.DefaultTag)
                {
                    Tools.WritePrivateProfileString("TAG", "TAG_NUM_" + i.ToString(), tag.IntoString());
                }
            }
        }

        /// <summary>
        /// Charge tous les TAG depuis l'INI
        /// </summary>
        public void Load()
        {
            // Load appends to the list without clearing it first.
            m_protect.WaitOne();
            LoadDefault();

            Int32 iIdTag = 10;
            string sTag = Tools.GetPrivateProfileString("TAG", "TAG_NUM_" + iIdTag++.ToString(), "");
            // Reading stops at the first missing or empty key from 10 upward, so the keys must be
            // contiguous; Save writes them that way.
            while (sTag.Length > 0)
            {
                TagObj tag = new TagObj(false);
                if (tag.GetFromString(sTag))
                {
                    this.Add(tag);
                }

                sTag = Tools.GetPrivateProfileString("TAG", "TAG_NUM_" + iIdTag++.ToString(), "");
            }

            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Sauve tous les TAG dans l'INI
        /// </summary>
        public void Save()
        {
            m_protect.WaitOne();
            // Deleting the section first drops the keys of removed tags, which Load would
            // otherwise read back.
            Tools.DeleteSection("TAG");
            SaveDefault();

            int iIdTag = 10;

            foreach (TagObj tag in this)
            {
                if (!tag.DefaultTag)
                {
                    Tools.WritePrivateProfileString("TAG", "TAG_NUM_" + iIdTag++.ToString(), tag.IntoString());
                }
            }
            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Retourne le Tag correspondant au nom
        /// </summary>
        /// <param name="_sName"></param>
        /// <returns></returns>
        public TagObj GetTag(string _sName)
        {
            TagObj trouve = null;
            m_protect.WaitOne();

            // Every entry is cast to TagObj, so the list must hold only TagObj items. Names are
            // compared case-sensitively and the first match wins.
            foreach (TagObj tag in this)
            {
                if (String.Compare(tag.Name, _sName) == 0)
                {
                    trouve = tag;
                    break;
                }
            }

            m_protect.ReleaseMutex();

            return trouve;
        }

        /// <summary>
        /// Ajoute un tag
        /// </summary>
        /// <param name="_sName"></param>
        /// <returns></returns>
        public TagObj AddTag(string _sName)
        {
            m_protect.WaitOne();
            // GetTag takes the same mutex again; a Mutex may be re-entered by its owning thread,
            // and each WaitOne is matched by a ReleaseMutex. A duplicate name returns null and
            // adds nothing.
            if (GetTag(_sName) != null)
            {
                m_protect.ReleaseMutex();
                return null;
            }

            TagObj tag = new TagObj(false);
            tag.Name = _sName;
            
            Add( tag );
            m_protect.ReleaseMutex();
            return tag;
        }

        /// <summary>
        /// Supprime de la liste un tag donné
        /// </summary>
        /// <param name="_tag"></param>
        public void RemoveTag(TagObj _tag)
        {
            if (_tag == null)
                return;
            m_protect.WaitOne();
            // Remove matches by reference, since Equals is not overridden, and takes out only the
            // first occurrence.
            Remove(_tag);
            m_protect.ReleaseMutex();
        }
                
    }
}
