/*
 * Turns a French PvP line into an event type plus its details. The parser's Custom element selects
 * the branch: "A" for an officer's death with an abyssal rank, "T" for a transformation whose rank
 * comes from a roman numeral ending the skill, and "D" followed by S, R or D for duel start,
 * result and draw. Names the cache knows as the player's own are replaced by the player marker.
 */
using System;

namespace UltraAlraniaMeter
{
    public class FrenchPvPEventLog : PvPEventLog
    {
        public FrenchPvPEventLog(string _sLine)
            : base(_sLine)
        {

        }

        public override bool Parse()
        {
            base.Parse();

            ParseResult result = EventLogParser.pvpParser.Parse(m_sFullLine);

            if (result != null)
            {
                string sRace = result.GetElement(Element.Race);
                string sAttaquant = result.GetElement(Element.Attaquant);
                string sDéfenseur = result.GetElement(Element.Défenseur);
                string sCompetence = result.GetElement(Element.Compétence);
                string sCustom = result.GetElement(Element.Custom);
                string sGagnePerdu = result.GetElement(Element.GagnePerdu);
                string sRangAbyssal = result.GetElement(Element.RangAbyssal);
                string sRegion = result.GetElement(Element.Région);

                // A match without a Custom code or an attacker is rejected; this guard also keeps
                // the later sCustom[0] read in range.
                if (sCustom.Length == 0 || sAttaquant.Length <= 0)
                    return false;

                m_sPseudo = sAttaquant;
                m_sPseudoVictime = sDéfenseur;

                if (m_sPseudo != Constantes.INCONNU && m_sPseudo != Joueur.YOU &&
                    Accueil.mainApp.Cache.IsSelfJoueur(m_sPseudo))
                    m_sPseudo = Joueur.YOU;

                if (m_sPseudoVictime != Constantes.INCONNU && m_sPseudoVictime != Joueur.YOU && 
                    Accueil.mainApp.Cache.IsSelfJoueur(m_sPseudoVictime))
                    m_sPseudoVictime = Joueur.YOU;

                // Race is read from the first letter only, É for Elyséen and A for Asmodien;
                // anything else leaves m_race unchanged.
                if (sRace.Length > 0)
                {
                    if (sRace[0] == 'É')
                        m_race = Race.Elyséen;
                    else if (sRace[0] == 'A')
                        m_race = Race.Asmodien;
                }

                if (sCustom[0] == 'A')
                {
                    m_type = TypePvPEvent.OffDead;
                    int rang = 0;

                    try
                    {
                        rang = Convert.ToInt32(sRangAbyssal);
                    }
                    catch
                    {
                    }

                    // Only ranks 1 to 5 are cast to RangAbyssal; any other value, including one
                    // that failed to convert and stayed 0, leaves m_rang as it was and shows a
                    // message box with the raw text.
                    if (rang > 0 && rang < 6)
                        m_rang = (RangAbyssal)rang;
                    else
                        System.Windows.Forms.MessageBox.Show("Rang Abyssal inconnu !! : " + sRangAbyssal);

                    m_région = sRegion;
                }
                else if (sCustom[0] == 'T')
                {
                    m_type = TypePvPEvent.OffTransfo;

                    // IndexOf finds the first occurrence, so each test means that suffix ends the
                    // name: for "… II", " I" sits at Length - 3, the first test fails and the
                    // second matches. With no matching suffix m_rang is left unchanged.
                    if (sCompetence.IndexOf(" I") == sCompetence.Length - 2)
                        m_rang = RangAbyssal.Officier5;
                    else if (sCompetence.IndexOf(" II") == sCompetence.Length - 3)
                        m_rang = RangAbyssal.General;
                    else if (sCompetence.IndexOf(" III") == sCompetence.Length - 4)
                        m_rang = RangAbyssal.GrandGénéral;
                    else if (sCompetence.IndexOf(" IV") == sCompetence.Length - 3)
                        m_rang = RangAbyssal.CommandantEnChef;
                    else if (sCompetence.IndexOf(" V") == sCompetence.Length - 2)
                        m_rang = RangAbyssal.Gouverneur;

                    m_région = sRegion;
                }
                else if (sCustom[0] == 'D' && sCustom.Length > 1)
                {
                    // A lone "D", or an unknown second letter, sets no type, but Parse still
                    // returns true.
                    if (sCustom[1] == 'S')
                        m_type = TypePvPEvent.DuelStart;
                    else if (sCustom[1] == 'R' && sGagnePerdu.Length > 0)
                    {
                        m_type = TypePvPEvent.DuelEnd;

                        // On gagne toujours : le duel ne se termine pas au KO, il faut supprimé le PV à 0
                        if (sGagnePerdu[0] == 'p')
                            m_bGagné = false;
                    }
                    else if (sCustom[1] == 'D')
                        m_type = TypePvPEvent.DuelDraw;
                }
                return true;
            }

            return false;
        }
    }
}
