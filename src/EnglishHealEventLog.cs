/*
 * Fills a heal event from an English log line: the shared heal parser extracts the donor,
 * beneficiary, skill and HP or MP amounts, and a series of rewrites then normalises them. Player
 * references become Joueur.YOU, "<HimSelf>" is replaced by the other party, and effect and summon
 * wording is stripped from the skill name. Potion-like heals with no known donor are credited to
 * the beneficiary and marked as not being a real skill. Accueil.HealExcludeItem can reject such
 * item heals entirely.
 */
using System;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishHealEventLog
	/// </summary>
    public class EnglishHealEventLog : HealEventLog
	{
        #region Constructeur
        public EnglishHealEventLog(string _sLine)
            : base(_sLine)
        {
        }
        #endregion

        #region Parse()
        public override bool Parse()
        {
            base.Parse();
            ParseResult pr = EventLogParser.healParser.Parse(m_sFullLine);
            if (pr != null)
            {
                m_sBénéficiaire = pr.GetElement(Element.Bénéficiaire);
                m_sDonateur = pr.GetElement(Element.Donateur);
                m_sCompétence = pr.GetElement(Element.Compétence);
                m_skill = UltraAlraniaMeter.Skill.GetSkill(m_sCompétence);
                string sSoins = pr.GetElement(Element.Soins);
                // An amount that was not captured is skipped and stays 0. One that fails to
                // convert shows an error box and also stays 0, yet the parse still succeeds.
                if (sSoins != "<NotParsed>" && sSoins.Length > 0)
                {
                    try
                    {
                        m_iSoins = Tools.ConvertNumber(sSoins);
                    }
                    catch
                    {
                        MessageBox.Show("HealEventLog (PV): Erreur de Parse !\n" + m_sFullLine, "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                string sMana = pr.GetElement(Element.Mana);
                if (sMana != "<NotParsed>" && sMana.Length > 0)
                {
                    try
                    {
                        m_iMana = Tools.ConvertNumber(sMana);
                    }
                    catch
                    {
                        MessageBox.Show("HealEventLog (PM): Erreur de Parse !\n" + m_sFullLine, "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                // Only an exact lower-case "you" is mapped here; names of the player's own
                // characters are resolved by the cache check at the end.
                if (String.Compare(m_sDonateur, "you", false) == 0)
                    m_sDonateur = Joueur.YOU;

                // This runs on the raw skill name, before the effect wording is stripped below.
                CheckInstantHeal();

                if (m_sDonateur == "<HimSelf>")
                    m_sDonateur = m_sBénéficiaire;
                else if (m_sBénéficiaire == "<HimSelf>")
                    m_sBénéficiaire = m_sDonateur;

                // Only the first matching rule applies: "X Bonus Effect", "Additional Effect X"
                // and "Apply X Effect" each become "X". The skill lookup is retried with the
                // shorter name only if the first lookup found nothing.
                if (m_sCompétence.IndexOf("Effect") >= 0)
                {
                    if (m_sCompétence.IndexOf(" Bonus Effect") >= 0)
                        m_sCompétence = m_sCompétence.Replace(" Bonus Effect", "");
                    else if (m_sCompétence.IndexOf("Additional Effect ") >= 0)
                        m_sCompétence = m_sCompétence.Substring("Additional Effect ".Length);
                    else if (m_sCompétence.IndexOf("Apply ") >= 0)
                    {
                        m_sCompétence = m_sCompétence.Replace("Apply ", "");
                        m_sCompétence = m_sCompétence.Replace(" Effect", "");
                    }
                    else if (m_sCompétence.IndexOf("Effect ") >= 0)
                        m_sCompétence = m_sCompétence.Substring("Effect ".Length);
                    else if (m_sCompétence.IndexOf(" Effect") >= 0)
                        m_sCompétence = m_sCompétence.Replace(" Effect", "");
                    if(m_skill == null) m_skill = UltraAlraniaMeter.Skill.GetSkill(m_sCompétence);
                }
                else if(m_sCompétence.Length == 0)
                {
                    // A heal with no skill name is filed under "Divers" as a non-skill, and is
                    // dropped when item heals are excluded.
                    m_bRealSkill = false;
                    m_sCompétence = "Divers";
                    if (Accueil.HealExcludeItem)
                        return false;
                }

                // A pair counts as known when neither side is INCONNU and neither name contains a
                // space. Summon prefixes are stripped only when the pair is not known, so "Summon:
                // X" keeps its prefix between two single-word names.
                if (m_sDonateur != Constantes.INCONNU && m_sBénéficiaire != Constantes.INCONNU && m_sDonateur.IndexOf(" ") < 0 && m_sBénéficiaire.IndexOf(" ") < 0)
                    m_bDonateurBénéficiaireKnownInLog = true;
                else if (m_sCompétence.IndexOf("Summon: ") >= 0)
                    m_sCompétence = m_sCompétence.Substring("Summon: ".Length);
                else if (m_sCompétence.IndexOf("Summon ") >= 0)
                    m_sCompétence = m_sCompétence.Substring("Summon ".Length);
                if(m_skill == null) m_skill = UltraAlraniaMeter.Skill.GetSkill(m_sCompétence);

                // For these skills the heal is credited to the character who received it, whatever
                // donor the log named.
                if (m_sCompétence.IndexOf("Charging Activation") >= 0 || m_sCompétence.IndexOf("Siphoning Shells") >= 0 || m_sCompétence.IndexOf("Melody of Reflection") >= 0 || m_sCompétence.IndexOf("Resonating Melody") >= 0 || m_sCompétence.IndexOf("Penance") >= 0)
                    m_sDonateur = m_sBénéficiaire;

                // With no known donor, recovery items and potions are credited to the beneficiary.
                // When HealExcludeItem is set, most of them are rejected, but Spirit Absorption
                // and Herb Treatment are kept because they are absent from the second list.
                if (m_sDonateur == Constantes.INCONNU || m_sDonateur.Length == 0)
                {
                    if (m_sCompétence.IndexOf("Mana Treatment") >= 0 || m_sCompétence.IndexOf("Strong Instant Recovery") >= 0 || m_sCompétence.IndexOf("Special Recovery") >= 0
                        || m_sCompétence.IndexOf("Recovery ") == 0 || m_sCompétence.IndexOf("Spirit Absorption") >= 0 || m_sCompétence.IndexOf("Healing") == 0
                        || m_sCompétence.IndexOf(" Potion") >= 0 || m_sCompétence.IndexOf("Herb Treatment") >= 0 || m_sCompétence.IndexOf("Premium Restoration") >= 0)
                    {
                        m_bRealSkill = false;
                        m_sDonateur = m_sBénéficiaire;
                        if (Accueil.HealExcludeItem)
                        {
                            if (m_sCompétence.IndexOf("Mana Treatment") >= 0 || m_sCompétence.IndexOf("Strong Instant Recovery") >= 0 || m_sCompétence.IndexOf("Special Recovery") >= 0
                                || m_sCompétence.IndexOf("Recovery ") == 0 || m_sCompétence.IndexOf("Healing") == 0 || m_sCompétence.IndexOf(" Potion") >= 0
                                 || m_sCompétence.IndexOf("Premium Restoration") >= 0)
                                return false;
                        }
                    }
                }
                // Names that the cache reports as the player's own become Joueur.YOU, for the
                // donor and the beneficiary alike.
                if (m_sDonateur != Constantes.INCONNU && m_sDonateur != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur(m_sDonateur))
                    m_sDonateur = Joueur.YOU;
                if (m_sBénéficiaire != Constantes.INCONNU && m_sBénéficiaire != Joueur.YOU && Accueil.mainApp.Cache.IsSelfJoueur(m_sBénéficiaire))
                    m_sBénéficiaire = Joueur.YOU;
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Credits a heal to the player when the donor is unknown, the line starts with "You ", and
        /// the skill name contains one of the listed heal names. These are substring tests, so any
        /// name containing "Soothing " matches.
        /// </summary>
        public void CheckInstantHeal()
        {
            if (m_sDonateur == Constantes.INCONNU)
            {
                if (m_sFullLine.IndexOf("You ") == 0)
                {
                    if (m_sCompétence.IndexOf("Healing Light") >= 0 || m_sCompétence.IndexOf("Healing Wind") >= 0 || m_sCompétence.IndexOf("Healing Majesty") >= 0
                        || m_sCompétence.IndexOf("Light of Recovery") >= 0 || m_sCompétence.IndexOf("Radiant Cure") >= 0 || m_sCompétence.IndexOf("Splendor of Recovery") >= 0
                        || m_sCompétence.IndexOf("Flash of Recovery") >= 0 || m_sCompétence.IndexOf("Life Curtain") >= 0 || m_sCompétence.IndexOf("Marchutan's Light") >= 0
                        || m_sCompétence.IndexOf("Soothing ") >= 0)
                        m_sDonateur = Joueur.YOU;
                }
            }
        }
    }
}
