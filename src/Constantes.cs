/*
 * Application-wide constants and a few static fields that other code can change at run time:
 * marker strings used in place of names, numeric limits, separators, relic tier values and
 * highlight colours.
 */
using System.Drawing;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Constantes de l'application
    /// </summary>
    public static class Constantes
    {
        /// <summary>
        /// In damage parsing, an attacker equal to this is replaced by the defender, and a defender
        /// equal to this is replaced by the attacker.
        /// </summary>
        public const string SELF = "<HimSelf>";
        public static string INCONNU = "<Inconnu>";
        public const string NOTPARSED = "<NotParsed>";
        public const string VERSION = "1.27";
        public const string DATEVERSION = "21/10/2015";
        public const string APPNAME = "Ultra AlraniaMeter";
        public const string APP_PREFIX = "Ukm";
        public const int MAX_COPYPASTE_SIZE = 255;
        /// <summary>
        /// Damage parsing rejects any value above this, so 100001 is dropped while 100000 is kept.
        /// </summary>
        public const int MAX_DAMAGE = 100000;
        public const int LOAD_RANGE = 200;
        public const int DELAYDPS = 6;
        public const int MAX_SEARCH_HOUR = 24;
        public const char cTagSeparator = '|';
        public const char cOptionSeparator = ';';
        public static string GOLDSTONE = "<Pierres Divines>";
        public const int RELIQUE_INFERIEURE = 1;
        public const int RELIQUE_NORMALE = 2;
        public const int RELIQUE_SUPERIEURE = 3;
        public const int RELIQUE_MAJEURE = 4;
        public static string AUTOATTACK = "Attaque Normale";
        /// <summary>
        /// A skill name equal to this sets RealSkill to false on the damage event.
        /// </summary>
        public static string RENVOIATTK = "Renvoi d'attaque";
        // Divers
        public static bool DEBUG = false;

        // Couleurs
        public static Color ColorBestResultJ1 = Color.LightGreen;
        public static Color ColorBestResultJ2 = Color.Orange;
        public static Color ColorWorstResult = Color.Orange;
        public static Color ColorVotreFaction = Color.LightGreen;
        public static Color ColorFactionOpposée = Color.Orange;
    }
}
