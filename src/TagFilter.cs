using System;
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Filtre gerant les tags dans la liste des joueurs
    /// </summary>
    public class TagFilter
    {
        /// <summary>
        /// Liste des Tags actif dans le filtre
        /// </summary>
        private System.Collections.Generic.List<object> m_arTag;

        public TagFilter()
        {
            m_arTag = new System.Collections.Generic.List<object>();
        }

        /// <summary>
        /// Propriété d'acces à la liste des Tags actifs dans le filtre
        /// </summary>
        public System.Collections.Generic.List<object> ListToDisplay
        {
            get
            {
                // Returns the live list, so callers change the filter by editing it directly.
                return m_arTag;
            }
        }

        /// <summary>
        /// Supprime du filtre le tag passé en parametre
        /// </summary>
        /// <param name="_tag"></param>
        public void NotifierSuppressionTag(TagObj _tag)
        {
            if (_tag == null)
                return;

            m_arTag.Remove(_tag);
        }

        /// <summary>
        /// Indique si le joueur passé en parametre doit être filtré (tous les tags du joueur
        /// ne sont pas dans la liste du filtre)
        /// </summary>
        /// <param name="j"></param>
        /// <returns></returns>
        public Boolean IsToBeFiltered(Joueur j)
        {
            // An empty filter hides no one, and a null player is never filtered.
            if (m_arTag.Count == 0 || j == null)
                return false;

            // A player must carry every tag in the filter. For example, the filter {Alliés,
            // Groupe} hides a player tagged only Alliés.
            foreach (TagObj tag in m_arTag)
            {
                if (!j.IsTagged(tag))
                    return true;
            }

            return false;
        }
    }


}
