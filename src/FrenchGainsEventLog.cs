/*
 * Fills a gain entry from its line. The gains parser supplies a one-letter code in the Compétence
 * slot that picks the TypeGain, along with quantity, bonus quantity, donor, recipient and item ID.
 * Parse returns false when no template matches or the code is not one known letter, and true
 * otherwise, even when a number fails to convert.
 */
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class FrenchGainsEventLog : GainsEventLog
    {
        public FrenchGainsEventLog( string _sLine )
            : base( _sLine )
        {
        }

        public override bool Parse()
        {
            // Base parsing runs first, but its return value is ignored; only the checks below
            // decide the result.
            base.Parse();

            ParseResult result = EventLogParser.gainsParser.Parse( m_sFullLine );

            if( result != null )
            {
                string sGainType = result.GetElement( Element.Compétence );

                // The code must be exactly one character, one of the letters
                // FrenchGainsEventLogParser sets: K, D, A, B, G, X or I.
                if( sGainType.Length != 1 )
                    return false;

                char type = sGainType[0];

                if( type == 'K' )
                    m_typeGain = TypeGain.Kinah;
                else
                    if( type == 'D' )
                        m_typeGain = TypeGain.KinahDépense;
                    else
                        if( type == 'A' )
                            m_typeGain = TypeGain.AP;
                        else
                        {
                            if( type == 'B' )
                                m_typeGain = TypeGain.APDépense;
                            else
                                if( type == 'G' )
                                    m_typeGain = TypeGain.GP;
                                else
                                    if( type == 'X' )
                                        m_typeGain = TypeGain.EXP;
                                    else
                                        if( type == 'I' )
                                            m_typeGain = TypeGain.Item;
                                        else
                                            return false;
                        }

                try
                {
                    // An unconvertible quantity becomes 0 instead of failing the parse.
                    m_iQuantité = Tools.ConvertNumber( result.GetElement( Element.Quantité ) );
                }
                catch
                {
                    m_iQuantité = 0;
                }

                try
                {
                    // A missing or unreadable bonus amount, such as the rest-energy figure on EP
                    // lines, also defaults to 0.
                    m_iQuantitéComplément = Tools.ConvertNumber( result.GetElement( Element.QuantitéComplément ) );
                }
                catch
                {
                    m_iQuantitéComplément = 0;
                }

                m_sDonateur = result.GetElement( Element.Donateur );
                m_sBénéficiaire = result.GetElement( Element.Bénéficiaire );

                string sObjetID = result.GetElement( Element.ObjetID );

                if( sObjetID.Length > 0 )
                {
                    char[] separator = new char[] { ';' };

                    try
                    {
                        // Only the text before the first ';' is converted, for example "125001414"
                        // from "Vous avez gagné [item:125001414]."; a non-numeric ID leaves 0.
                        sObjetID = sObjetID.Split( separator )[0];
                        m_iObjetID = System.Convert.ToInt32( sObjetID );
                    }
                    catch
                    {
                        m_iObjetID = 0;
                    }
                }

                return true;
            }

            return false;
        }
    }
}
