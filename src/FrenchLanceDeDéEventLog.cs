/*
 * Reads a French dice-roll line into a thrower, a roll kind and, for actual rolls, a score. The
 * line text, not the matched template, decides the kind.
 */
using System;

namespace UltraAlraniaMeter
{
    public class FrenchLanceDeDéEventLog : LanceDeDéEventLog
    {
        public FrenchLanceDeDéEventLog(string _sLine)
            : base(_sLine)
        {

        }

        public override bool Parse()
        {
            base.Parse();

            ParseResult result = EventLogParser.lancéParser.Parse(m_sFullLine);

            if (result != null)
            {
                m_sLanceur = result.GetElement(Element.LanceurDé);

                // Checked before "renoncé à lancer les dés" because the everyone-passed sentence
                // also contains that phrase and must count as a result, not as one player passing.
                if (m_sFullLine.IndexOf("Tout le monde a renoncé") >= 0)
                {
                    m_typeLancé = TypeLancéDésLog.Résultat;
                }
                else if (m_sFullLine.IndexOf("renoncé à lancer les dés") >= 0)
                {
                    m_typeLancé = TypeLancéDésLog.Renonce;
                }
                else if (m_sFullLine.IndexOf("obtenu le meilleur score") >= 0)
                {
                    m_typeLancé = TypeLancéDésLog.Résultat;
                }
                else
                {
                    m_dScore = Tools.ConvertNumber(result.GetElement(Element.ScoreDé));
                    m_dScoreMax = Tools.ConvertNumber(result.GetElement(Element.ScoreDéMax));
                    // Scores from dice with a max above 100 are rescaled to 0–100: 750 of max 1000
                    // gives 750 * 100 / 1000 = 75.
                    if (m_dScoreMax > 100)
                        m_dScore = m_dScore * 100 / m_dScoreMax;

                    m_typeLancé = TypeLancéDésLog.Lancé;
                }

                return true;
            }

            return false;
        }
    }
}
