/*
 * Fills a heal entry through the heal parser, then normalizes names so amounts are credited to the
 * right people. The "<HimSelf>" marker is replaced by the other party, and "Effet …" and
 * invocation prefixes are stripped from the skill. Consumable-style and self-cast heals get the
 * beneficiary as donor, and the local player's own name becomes Joueur.YOU. The skill object is
 * looked up from the raw name, then again after a strip only while it is still null. With
 * Accueil.HealExcludeItem on, skill-less lines and listed item heals return false.
 */
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class FrenchHealEventLog : HealEventLog
    {
        public FrenchHealEventLog( string _sLine )
            : base( _sLine )
        {
        }

        public override bool Parse()
        {
            // Base parsing runs first, but its return value is ignored; success depends only on a
            // template match below.
            base.Parse();

            ParseResult result = EventLogParser.healParser.Parse( m_sFullLine );

            if( result != null )
            {
                m_sBénéficiaire = result.GetElement( Element.Bénéficiaire );
                m_sDonateur = result.GetElement( Element.Donateur );

                #region Skill Parse
                m_sCompétence = result.GetElement( Element.Compétence );
                m_skill = UltraAlraniaMeter.Skill.GetSkill(m_sCompétence);
                #endregion


                #region Effets égarés qui n'ont pas été parsés
                string strHeal = result.GetElement( Element.Soins );

                // "<NotParsed>" and empty text both leave the amount untouched, and a conversion
                // error shows a modal error box while parsing carries on.
                if ( strHeal != "<NotParsed>" && strHeal.Length > 0 )
                {
                    try
                    {
                        m_iSoins = Tools.ConvertNumber( strHeal );
                    }
                    catch
                    {
                        MessageBox.Show( "HealEventLog (PV): Erreur de Parse !\n" + m_sFullLine, "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                }

                string strMana = result.GetElement( Element.Mana );

                if ( strMana != "<NotParsed>" && strMana.Length > 0 )
                {
                    try
                    {
                        m_iMana = Tools.ConvertNumber( strMana );
                    }
                    catch
                    {
                        MessageBox.Show( "HealEventLog (PM): Erreur de Parse !\n" + m_sFullLine, "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                }
                #endregion

                #region Void soins -> next : 0 source
                // Only one side is resolved: a "<HimSelf>" donor takes the beneficiary's name,
                // otherwise a "<HimSelf>" beneficiary takes the donor's.
                if ( m_sDonateur == "<HimSelf>" )
                {
                    m_sDonateur = m_sBénéficiaire;
                }
                else
                    if ( m_sBénéficiaire == "<HimSelf>" )
                    {
                        m_sBénéficiaire = m_sDonateur;
                    }
                #endregion


                #region Cas 'Effet'
                // Strips a leading "Effet de", "Effet d'", "Effet bonus de" or "Effet bonus d'" so
                // that the skill lookup uses the bare name, e.g. "Effet de Soin" becomes "Soin".
                // "Effet d'invocation de " is left whole for the invocation strip below.
                if ( m_sCompétence.IndexOf( "Effet" ) >= 0 )
                {
                    if ( m_sCompétence.IndexOf( "Effet de " ) >= 0 )
                    {
                        m_sCompétence = m_sCompétence.Substring( "Effet de ".Length );
                    }
                    if ( m_sCompétence.IndexOf( "Effet d'" ) >= 0 && m_sCompétence.IndexOf( "Effet d'invocation de " ) < 0 )
                    {
                        m_sCompétence = m_sCompétence.Substring( "Effet d'".Length );
                    }
                    if ( m_sCompétence.IndexOf( "Effet bonus de " ) >= 0 )
                    {
                        m_sCompétence = m_sCompétence.Substring( "Effet bonus de ".Length );
                    }
                    if ( m_sCompétence.IndexOf( "Effet bonus d'" ) >= 0 )
                    {
                        m_sCompétence = m_sCompétence.Substring( "Effet bonus d'".Length );
                    }

                    // Effet égaré bien parsé
                    if ( m_skill == null )
                    {
                        m_skill = UltraAlraniaMeter.Skill.GetSkill( m_sCompétence );
                    }
                }
                else
                    // No skill
                    if ( m_sCompétence.Length == 0 )
                    {
                        m_bRealSkill = false;
                        m_sCompétence = "Divers";

                        if ( Accueil.HealExcludeItem )
                        {
                            return false;
                        }
                    }
                #endregion

                #region Known donateur betneficiary
                // Both names must be known and free of spaces to count as read from the log; this
                // runs before the rules below overwrite the donor.
                if ( m_sDonateur != Constantes.INCONNU && m_sBénéficiaire != Constantes.INCONNU && m_sDonateur.IndexOf( " " ) < 0 && m_sBénéficiaire.IndexOf( " " ) < 0 )
                    m_bDonateurBénéficiaireKnownInLog = true;
                #endregion

                #region Cas effet invocation (mana)
                // "Effet d'invocation de X" or "Invocation : X" is cut down to "X", and the skill
                // is looked up again only if it is still unknown.
                if ( m_sCompétence.IndexOf( "Effet d'invocation de " ) >= 0 )
                {
                    m_sCompétence = m_sCompétence.Substring( "Effet d'invocation de ".Length );
                }
                else if ( m_sCompétence.IndexOf( "Invocation : " ) >= 0 )
                {
                    m_sCompétence = m_sCompétence.Substring( "Invocation : ".Length );
                }

                if ( m_skill == null )
                {
                    m_skill = UltraAlraniaMeter.Skill.GetSkill( m_sCompétence );
                }
                #endregion

                #region Cas autoheal
                // These skills are treated as healing their caster, so the donor is forced to the
                // beneficiary whatever the line said.
                if ( m_sCompétence.IndexOf( "Activation de la régénération" ) >= 0
                || m_sCompétence.IndexOf( "Mélodie de méditation" ) >= 0
                || m_sCompétence.IndexOf( "Pénitence" ) >= 0)
                {
                    m_sDonateur = m_sBénéficiaire;
                }

                // With no known donor, a listed restoration, such as a "Potion …" heal, makes the
                // beneficiary its own donor and marks the heal as not a real skill.
                if ( m_sDonateur == Constantes.INCONNU || m_sDonateur.Length == 0 )
                {
                    if ( m_sCompétence.IndexOf( "Traitement de mana" ) >= 0
                        || m_sCompétence.IndexOf( "Récupération" ) == 0
                        || m_sCompétence.IndexOf( "Absorption spirituelle" ) >= 0
                        || m_sCompétence.IndexOf( "Guérison" ) == 0
                        || m_sCompétence.IndexOf( "Soin de mana" ) >= 0
                        || m_sCompétence.IndexOf( "Potion " ) >= 0
                        || m_sCompétence.IndexOf( "Restauration de " ) == 0
                        || m_sCompétence.IndexOf( "Phytothérapie" ) >= 0
                        )
                    {
                        m_bRealSkill = false;
                        m_sDonateur = m_sBénéficiaire;
                        
                        if ( Accueil.HealExcludeItem )
                        {
                            // Exclusion covers only part of the list above: "Absorption
                            // spirituelle", "Soin de mana" and "Phytothérapie" are kept even when
                            // HealExcludeItem is on.
                            if ( m_sCompétence.IndexOf( "Traitement de mana" ) >= 0
                                || m_sCompétence.IndexOf( "Récupération" ) == 0
                                || m_sCompétence.IndexOf( "Guérison" ) == 0
                                || m_sCompétence.IndexOf( "Potion " ) >= 0
                                || m_sCompétence.IndexOf( "Restauration de " ) == 0
                                )
                            {
                                return false;
                            }
                        }
                    }
                }
                #endregion

                #region Joueur réel voit son pseudo --> joueur à la place
                // Runs last, so a donor just copied from the beneficiary is also checked; any name
                // for which Cache.IsSelfJoueur returns true becomes Joueur.YOU.
                if ( m_sDonateur != Constantes.INCONNU && m_sDonateur != Joueur.YOU 
                    && Accueil.mainApp.Cache.IsSelfJoueur(m_sDonateur) )
                {
                    m_sDonateur = Joueur.YOU;
                }

                if ( m_sBénéficiaire != Constantes.INCONNU && m_sBénéficiaire != Joueur.YOU
                    && Accueil.mainApp.Cache.IsSelfJoueur(m_sBénéficiaire) )
                {
                    m_sBénéficiaire = Joueur.YOU;
                }
                #endregion

                return true;
            }

            return false;
        }
    }
}
