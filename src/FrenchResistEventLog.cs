/*
 * Normalises an effect name from a French resist line by removing the French "Effet ..." prefixes
 * that come before the skill name, with one rename for the storm trap wording.
 */
namespace UltraAlraniaMeter {
    public class FrenchResistEventLog : ResistEventLog {
        public FrenchResistEventLog(string _sLine)
          : base(_sLine) {
        }

        /// <summary>
        /// Prefixes are tested in a fixed order. "Effet d'invocation" is checked before "Effet d'"
        /// so that the longer prefix is removed whole before trimming. For example, "Effet de Feu"
        /// becomes "Feu".
        /// </summary>
        public override string CheckSpecialEffect(string _sEffect) {
            if (_sEffect.IndexOf("Effet ") >= 0) {
                // After this rename the text no longer contains "Effet de", so no branch below
                // cuts anything and "Piège de Tempête" is returned as it is.
                _sEffect = _sEffect.Replace("Effet de Piège : Tempête", "Piège de Tempête");

                if (_sEffect.IndexOf("Effet bonus de ") >= 0)
                    _sEffect = _sEffect.Substring("Effet bonus de ".Length);
                else if (_sEffect.IndexOf("Effet bonus d'") >= 0)
                    _sEffect = _sEffect.Substring("Effet bonus d'".Length);
                else if (_sEffect.IndexOf("Effet de ") >= 0)
                    _sEffect = _sEffect.Substring("Effet de ".Length);
                else if (_sEffect.IndexOf("Effet d'invocation") >= 0)
                    _sEffect = _sEffect.Substring("Effet d'invocation".Length).Trim();
                else if (_sEffect.IndexOf("Effet d'") >= 0)
                    _sEffect = _sEffect.Substring("Effet d'".Length);
                else if (_sEffect.IndexOf("Effet supplémentaire de ") >= 0)
                    _sEffect = _sEffect.Substring("Effet supplémentaire de ".Length);
                else if (_sEffect.IndexOf("Effet : ") >= 0)
                    _sEffect = _sEffect.Substring("Effet : ".Length);
            } else if (_sEffect.IndexOf("Ordre : ") >= 0)
                _sEffect = _sEffect.Substring("Ordre : ".Length).Trim();
            else if (_sEffect == "Effet")
                return "";

            // A bare "Effet" with no following space comes back as an empty string. Any text with
            // none of the listed prefixes is returned unchanged.
            return _sEffect;
        }
    }
}
