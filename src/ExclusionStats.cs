namespace UltraAlraniaMeter
{
    /// <summary>
    /// Séparateurs de l'export des exclusions de joueurs
    /// </summary>
    public static class ExclusionStats
    {
        /// <summary>
        /// Sépare les champs d'une exclusion (pseudo, dégâts infligés, dégâts subis)
        /// </summary>
        public static char[] SousSeparateur = new char[] { ',' };
    }
}
