using System;
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Builds the RvR report from the officer events of the current cache. Each side only
    /// describes its own officers: an event goes to the side of its Race, and events with an
    /// unknown race or no date are left out.
    /// </summary>
    public static class AnalyseRvR
    {
        #region Méthodes publiques

        /// <summary>
        /// Analyses Accueil.mainApp.Cache. Every officer met in the PvP events gets a fresh
        /// EtatAbyssal, so a new call starts again from scratch. An officer missing from
        /// Cache.Joueurs gets his own Joueur, which is not added to the cache.
        /// </summary>
        public static RvR GetRvRAnalysis()
        {
            Cache cache = Accueil.mainApp.Cache;
            RvR rvr = new RvR();

            // connaître sa race
            rvr.MyRace = cache.StartEvaluateFaction();
            if (rvr.MyRace == Race.Inconnue)
            {
                rvr.MyRace = Accueil.RaceDéfaut;
            }

            AnalyseFaction(cache, rvr.Elyos, Race.Elyséen);
            AnalyseFaction(cache, rvr.Asmo, Race.Asmodien);
            return rvr;
        }

        /// <summary>
        /// Minutes, then seconds on two digits: 95 gives "1:35", 600 gives "10:00" and 5 gives
        /// "0:05".
        /// </summary>
        public static string ConvertSecondeToLabel(int _iSecondes)
        {
            return String.Format("{0}:{1:00}", _iSecondes / 60, _iSecondes % 60);
        }

        #endregion Méthodes publiques

        #region Méthodes privées

        /// <summary>
        /// Fills _data from the OffTransfo and OffDead events of _race, in the time order of
        /// Cache.PvPEvents. A death is paired with the officer's latest transformation when that
        /// transformation has not already ended in a death; these pairs give the shortest and the
        /// average transformation.
        /// </summary>
        private static void AnalyseFaction(Cache _cache, RvRData _data, Race _race)
        {
            Dictionary<string, Joueur> dicOfficiers = new Dictionary<string, Joueur>();
            List<Joueur> arOfficiers = new List<Joueur>();
            int iTotalDurées = 0;
            int iNombreDurées = 0;

            foreach (PvPEventLog log in _cache.PvPEvents)
            {
                if (log.DateEvent == null || log.Race != _race ||
                    (log.Type != TypePvPEvent.OffTransfo && log.Type != TypePvPEvent.OffDead))
                    continue;

                Joueur officier;
                if (!dicOfficiers.TryGetValue(log.Pseudo, out officier))
                {
                    officier = _cache.GetJoueur(log.Pseudo);
                    if (officier == null)
                        officier = new Joueur(log.Pseudo);
                    officier.EtatAbyssal = new EtatAbyssal(log.Race, log.RangAbyssal);
                    dicOfficiers.Add(log.Pseudo, officier);
                    arOfficiers.Add(officier);
                }
                EtatAbyssal etat = officier.EtatAbyssal;
                if (etat.RangAbyssal == RangAbyssal.Inconnu)
                    etat.RangAbyssal = log.RangAbyssal;
                _data.AllTransfoAndMort.Add(log);

                if (log.Type == TypePvPEvent.OffTransfo)
                {
                    // The first transformation puts the officer in his rank list (none for an
                    // unknown rank); every later one adds his pseudo to TransfoDouble.
                    if (etat.Transfo == null)
                    {
                        List<Joueur> arRang = _data.GetTransfoRvRCache(log.RangAbyssal);
                        if (arRang != null && !arRang.Contains(officier))
                            arRang.Add(officier);
                    }
                    else
                    {
                        _data.TransfoDouble.Add(officier.Pseudo);
                    }
                    etat.Transfo = log;
                    etat.MortTransfo = null;

                    if (_data.PremièreTransfo == null)
                        _data.PremièreTransfo = log;
                    _data.DernièreTransfo = log;
                }
                else
                {
                    etat.ListeMorts.Add(log);
                    etat.Mort = log;
                    if (etat.Transfo != null && etat.MortTransfo == null)
                    {
                        etat.MortTransfo = log;
                        int iDurée = (int)((DateTime)log.DateEvent - (DateTime)etat.Transfo.DateEvent).TotalSeconds;
                        iTotalDurées += iDurée;
                        iNombreDurées++;
                        if (iDurée < _data.TransfoLaPlusCourteDuréeSec)
                        {
                            _data.TransfoLaPlusCourteDuréeSec = iDurée;
                            _data.TransfoLaPlusCourte = officier;
                        }
                    }
                }
            }

            if (iNombreDurées > 0)
                _data.MoyenneTransfo = iTotalDurées / iNombreDurées;

            foreach (Joueur officier in arOfficiers)
            {
                EtatAbyssal etat = officier.EtatAbyssal;
                // Ties keep the officer met first; an officer never dead cannot be the victim.
                if (etat.ListeMorts.Count > 0 &&
                    (_data.VictimeRanked == null || etat.ListeMorts.Count > _data.VictimeRanked.EtatAbyssal.ListeMorts.Count))
                    _data.VictimeRanked = officier;

                foreach (DegatEventLog degat in officier.AllDégâtsInfligésEvents)
                {
                    if (degat.DateEvent == null || degat.IsTransfoSkill() == RangAbyssal.Inconnu)
                        continue;
                    if (etat.PremierSkillTransfo == null || degat.DateEvent < etat.PremierSkillTransfo.DateEvent)
                        etat.PremierSkillTransfo = degat;
                    if (etat.DernierSkillTransfo == null || degat.DateEvent >= etat.DernierSkillTransfo.DateEvent)
                        etat.DernierSkillTransfo = degat;
                }
            }
        }

        #endregion Méthodes privées
    }
}
