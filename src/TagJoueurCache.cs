using System;
using System.Collections.Generic;
using System.Threading;


namespace UltraAlraniaMeter
{
    /// <summary>
    /// Cache des differents TAG "Joueur"
    /// </summary>
    public class TagJoueurCache : System.Collections.Generic.List<object>
    {
        /// <summary>
        /// protection la section critique
        /// </summary>
        private System.Threading.Mutex m_protect;

        /// <summary>
        /// Reference au cache de TAG
        /// </summary>
        private TagCache m_tagCache;

        /// <summary>
        /// Entries are TagConfigJoueur objects, kept sorted by name after Load and AddTagJoueur.
        /// </summary>
        public TagJoueurCache()
        {
            m_protect = new System.Threading.Mutex();
        }

        /// <summary>
        /// Charge tous les TAG "Joueur" depuis l'INI
        /// </summary>
        public void Load(TagCache _cache)
        {
            m_protect.WaitOne();
            // Kept so that AddTagJoueur can pass it to new players, which means Load must run
            // before AddTagJoueur.
            m_tagCache = _cache;

            // Player keys start at 1 and must be contiguous, because the first missing or empty
            // key ends the scan. Lines that fail to parse are skipped.
            Int32 iIdTag = 1;
            string sTag = Tools.GetPrivateProfileString("JOUEUR", "JOUEUR_NUM_" + iIdTag++.ToString(), "");
            while (sTag.Length > 0)
            {
                TagConfigJoueur tag = new TagConfigJoueur(_cache);
                if (tag.GetFromString(sTag))
                {
                    this.Add(tag);
                }

                sTag = Tools.GetPrivateProfileString("JOUEUR", "JOUEUR_NUM_" + iIdTag++.ToString(), "");
            }

            // Sort uses TagConfigJoueur.CompareTo, which orders by name.
            Sort();

            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Sauve tous les TAG "Joueur" dans l'INI
        /// </summary>
        public void Save()
        {
            m_protect.WaitOne();
            // Cleared first so that keys left by a longer earlier list are not reloaded. Players
            // are then renumbered from 1 in name order.
            Tools.DeleteSection("JOUEUR");

            int iIdTag = 1;

            foreach (TagConfigJoueur tag in this)
            {
                Tools.WritePrivateProfileString("JOUEUR", "JOUEUR_NUM_" + iIdTag++.ToString(), tag.IntoString());
            }
            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Indique si le tag passé en parametre est utilisé dans l'un des tags joueur
        /// et renvoie la liste des tags joueurs ou il est utilisé
        /// </summary>
        /// <param name="_tag"></param>
        /// <param name="_arJoueur"></param>
        /// <returns></returns>
        public bool IsTaggedUsedByPlayer(TagObj _tag, ref System.Collections.Generic.List<object> _arJoueur)
        {
            // Appends to the caller's list, and the return value reflects the whole list. Pass an
            // empty list to test a single tag.
            m_protect.WaitOne();

            foreach (TagConfigJoueur tag in this)
            {
                if (tag.IsTaggedUsedByPlayer(_tag))
                    _arJoueur.Add(tag);
            }

            m_protect.ReleaseMutex();

            return _arJoueur.Count > 0;
        }

        /// <summary>
        /// Detache de chaque tag joueur un tag donné
        /// </summary>
        /// <param name="_tag"></param>
        public void DetachTag(TagObj _tag)
        {
            // Pairs with TagCache.RemoveTag so that no player keeps a reference to a deleted tag.
            m_protect.WaitOne();

            foreach (TagConfigJoueur tag in this)
            {
                if (tag.IsTaggedUsedByPlayer(_tag))
                    tag.RemoveTag(_tag);
            }

            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Retourne le TAG "joueur" correspondant au nom
        /// </summary>
        /// <param name="_sName"></param>
        /// <returns></returns>
        public TagConfigJoueur GetTagJoueur(string _sName)
        {
            TagConfigJoueur trouve = null;
            m_protect.WaitOne();

            foreach (TagConfigJoueur tag in this)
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
        /// Ajoute un tag joueur
        /// </summary>
        /// <param name="_sName"></param>
        /// <returns></returns>
        public TagConfigJoueur AddTagJoueur(string _sName)
        {
            // Returns null if a player with this name already exists. The search and the
            // insertion are one critical section (the mutex may be entered again).
            m_protect.WaitOne();
            if (GetTagJoueur(_sName) != null)
            {
                m_protect.ReleaseMutex();
                return null;
            }

            TagConfigJoueur tag = new TagConfigJoueur(m_tagCache);
            tag.Name = _sName;

            Add(tag);

            // Re-sorted so the list stays in name order after the insertion.
            Sort();

            m_protect.ReleaseMutex();
            return tag;
        }

        /// <summary>
        /// Supprime dans la liste un tag joueur donné
        /// </summary>
        /// <param name="_tag"></param>
        public void RemoveTagJoueur(TagConfigJoueur _tag)
        {
            if (_tag == null)
                return;

            m_protect.WaitOne();
            Remove(_tag);
            m_protect.ReleaseMutex();
        }

        /// <summary>
        /// Synchronisation des differents tag joueur avec un tag donné
        /// </summary>
        /// <param name="_tag"></param>
        /// <param name="arJoueurLink"></param>
        public void UpdateLinkedTag(TagObj _tag, System.Collections.Generic.List<object> arJoueurLink)
        {
            // Makes the tag's membership match arJoueurLink: listed players gain the tag, unlisted
            // ones lose it, and the rest are unchanged. Matching is by instance, so the list must
            // hold objects from this cache, and entries not in this cache are ignored.
            m_protect.WaitOne();
            foreach (TagConfigJoueur joueur in this)
            {
                Boolean bAlreadyUsed = joueur.IsTaggedUsedByPlayer(_tag);
                Boolean bMustBeUsed = arJoueurLink.IndexOf(joueur) >= 0;

                if (bAlreadyUsed && !bMustBeUsed)
                {
                    joueur.RemoveTag(_tag);
                }
                else if (!bAlreadyUsed)
                {
                    if (bMustBeUsed)
                    {
                        joueur.AddTag(_tag);
                    }
                }
            }
            m_protect.ReleaseMutex();
        }
        
    }
}
