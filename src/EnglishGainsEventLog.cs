/*
 * Turns an English gain line into a typed amount. It runs the shared gains parser, reads the
 * one-letter code that the parser's templates store in the Compétence slot, and maps that code to
 * a TypeGain. It then copies the quantities, donor, beneficiary and item id into the inherited
 * fields.
 */
using System;
using System.Windows.Forms;


namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishGainsEventLog
	/// </summary>
    public class EnglishGainsEventLog : GainsEventLog
	{
        #region Constructeur
        public EnglishGainsEventLog(string _sLine)
            : base(_sLine)
        {
        }
        #endregion

        #region Parse()
        public override bool Parse()
        {
            base.Parse();
            ParseResult pr = EventLogParser.gainsParser.Parse(m_sFullLine);
            if(pr != null)
            {
                string sType = pr.GetElement(Element.Compétence);
                // The code must be exactly one character; a longer or empty value, or a letter
                // outside K, D, A, B, G, X and I, makes the line unparsed.
                if(sType.Length != 1) return false;
                switch(sType[0])
                {
                    case 'K' :
                        m_typeGain = TypeGain.Kinah;
                        break;
                    case 'D' :
                        m_typeGain = TypeGain.KinahDépense;
                        break;
                    case 'A' :
                        m_typeGain = TypeGain.AP;
                        break;
                    case 'B' :
                        m_typeGain = TypeGain.APDépense;
                        break;
                    case 'G' :
                        m_typeGain = TypeGain.GP;
                        break;
                    case 'X' :
                        m_typeGain = TypeGain.EXP;
                        break;
                    case 'I':
                        m_typeGain = TypeGain.Item;
                        break;
                    default :
                        return false;
                }
                // A quantity that cannot be converted is recorded as 0 instead of failing the
                // parse.
                try { m_iQuantité = Tools.ConvertNumber(pr.GetElement(Element.Quantité)); } catch { m_iQuantité = 0; }
                try { m_iQuantitéComplément = Tools.ConvertNumber(pr.GetElement(Element.QuantitéComplément)); } catch { m_iQuantitéComplément = 0; }

                m_sDonateur = pr.GetElement(Element.Donateur);
                m_sBénéficiaire = pr.GetElement(Element.Bénéficiaire);
                string sObjetID = pr.GetElement(Element.ObjetID);
                // An empty capture leaves the id at 0. Otherwise only the part before the first
                // ';' is read as the number, so "123;4" yields 123, and non-numeric text yields 0.
                if (sObjetID.Length > 0)
                {
                    char[] separator = { ';' };
                    try { sObjetID = sObjetID.Split(separator)[0]; m_iObjetID = Convert.ToInt32(sObjetID); } catch { m_iObjetID = 0; }
                }
                return true;
            }
            return false;
        }
        #endregion
    }
}
