/*
 * Classifies an English dice-roll line as a pass, a result or a roll, and for rolls reads the
 * score and its maximum.
 */
using System;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
	public class EnglishLanceDeDéEventLog : LanceDeDéEventLog
	{
		public EnglishLanceDeDéEventLog(string _sLine)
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
				// Phrases are checked on the whole line, and both "Everyone passed on" and "rolled
				// the highest" count as a result.
				if (m_sFullLine.IndexOf("Everyone passed on") >= 0)
				{
					m_typeLancé = TypeLancéDésLog.Résultat;
				}
				else if (m_sFullLine.IndexOf("gave up rolling") >= 0)
				{
					m_typeLancé = TypeLancéDésLog.Renonce;
				}
				else if (m_sFullLine.IndexOf("rolled the highest") >= 0)
				{
					m_typeLancé = TypeLancéDésLog.Résultat;
				}
				else
				{
					try
					{
						m_dScore = Tools.ConvertNumber(result.GetElement(Element.ScoreDé));
						m_dScoreMax = Tools.ConvertNumber(result.GetElement(Element.ScoreDéMax));

						// Scores out of more than 100 are rescaled to a percentage, so 30 of 200
						// becomes 15.
						if (m_dScoreMax > 100)
						{
							m_dScore = m_dScore * 100 / m_dScoreMax;
						}
					}
					catch (Exception e)
					{
						// Unreadable numbers show an error box and the roll is rejected.
						MessageBox.Show("Log non géré (" + e.Message + ")\nLog: \"" + m_sFullLine + "\"", "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}

					m_typeLancé = TypeLancéDésLog.Lancé;
				}

				return true;
			}

			return false;
		}
	}
}
