/*
 * Shows two players' damage skills side by side in a read-only grid. When the form is first shown,
 * each DPS skill of the first player that has hits under Accueil.PvPFilter is looked up by name
 * among the second player's skills. Each match appends a three-row block: first player, second
 * player, then a thin separator. In each compared column the higher value is tinted with that
 * player's colour. UpdateLanguageGUI replaces the designer's header texts with translated ones,
 * and the grid's context menu passes the grid to Tools.ExportList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Cette classe permet d'offrir la possibilité de comparer les compétences de 2 joueurs.
    /// Par exemple pour voir si l'un fait plus de coups critiques que l'autre, si l'autre en fait plus que vous, etc...
    /// </summary>
    public partial class Comparaison : Form
    {
        /// <summary>
        /// m_j1 drives the display: its skill order sets the row order, and its guessed class
        /// supplies the icon and label. m_j2 only supplies the skills that match by name.
        /// </summary>
        private Joueur m_j1;
        private Joueur m_j2;
        /// <summary>
        /// These indexes follow the order in which InitializeComponent adds the columns to
        /// lst_comparaison, so reordering columns there means renumbering these constants.
        /// </summary>
        public const int COL_PSEUDO = 0;
        public const int COL_MOYENNE = 1;
        public const int COL_NOMBRE = 2;
        public const int COL_CRITIQUE = 3;
        public const int COL_MOYENNE_NONCRIT = 4;
        public const int COL_MOYENNE_CRIT = 5;
        public const int COL_MIN = 6;
        public const int COL_MAX = 7;
        /// <summary>
        /// COL_LAST is the highest column index and is used as an inclusive bound by the separator
        /// loop, so it must move if a column is appended after COL_MAX.
        /// </summary>
        public const int COL_LAST = 7;

        public Comparaison(Joueur j1, Joueur j2)
        {
            m_j1 = j1;
            m_j2 = j2;

            // UpdateLanguageGUI indexes lst_comparaison.Columns, which stays empty until
            // InitializeComponent has built the grid, so the order of these two calls matters.
            InitializeComponent();
            UpdateLanguageGUI();
        }

        private void Comparaison_Shown(object sender, EventArgs e)
        {
            // Each block writes the skill name into the header cell of its first row, so the row
            // header is widened to make room for it.
            lst_comparaison.RowHeadersWidth = 250;
            pic_joueur_classe.BackgroundImage = Skill.GetImageByClasse(m_j1.GetGuessClasse());
            lab_joueur_classe.Text = Skill.SkillStatic.GetLabelByClasse(m_j1.GetGuessClasse());
            lab_pseudos.Text = m_j1.Pseudo + "    Vs    " + m_j2.Pseudo;

            // Rows appear in the order of m_j1's skill list, and skills that only m_j2 has are
            // never shown.
            foreach (Competence compJ1 in m_j1.CompétencesDPS)
            {
                bool bFound = false;

                int totalDegats = 0, totalCoups = 0, totalCoupsCrit = 0;
                compJ1.GetTotalDégâts(Accueil.PvPFilter, ref totalDegats, ref totalCoups, ref totalCoupsCrit);

                // A skill with zero hits is skipped because AddCompareSkill divides total damage
                // by the hit count.
                if (totalCoups != 0)
                {
                    foreach (Competence compJ2 in m_j2.CompétencesDPS)
                    {
                        // The name comparison is exact and case-sensitive. The loop does not stop
                        // at the first match, so every m_j2 skill with the same name adds its own
                        // block.
                        if (String.Compare(compJ1.Name, compJ2.Name) == 0)
                        {
                            // The same ref variables receive compJ2's totals, and the check below
                            // reads totalCoups after this call.
                            compJ2.GetTotalDégâts(Accueil.PvPFilter, ref totalDegats, ref totalCoups, ref totalCoupsCrit);

                            if (totalCoups != 0)
                            {
                                bFound = true;
                                AddCompareSkill(compJ1, compJ2);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every header text and the window title come from Language.GetTrad, which overrides the
        /// French texts set in the designer.
        /// </summary>
        public void UpdateLanguageGUI()
        {
            this.Text                                   = Language.GetTrad(Language.IDS_ComparaisonJoueurs);
            lst_comparaison.Columns[COL_PSEUDO].HeaderText = Language.GetTrad(Language.IDS_Joueur);
            lst_comparaison.Columns[COL_MOYENNE].HeaderText = Language.GetTrad(Language.IDS_Moyenne);
            lst_comparaison.Columns[COL_NOMBRE].HeaderText = Language.GetTrad(Language.IDS_Nombre);                        
            lst_comparaison.Columns[COL_CRITIQUE].HeaderText = Language.GetTrad(Language.IDS_PercentCritique);
            lst_comparaison.Columns[COL_MOYENNE_NONCRIT].HeaderText = Language.GetTrad(Language.IDS_MoyenneNonCrit);
            lst_comparaison.Columns[COL_MOYENNE_CRIT].HeaderText = Language.GetTrad(Language.IDS_MoyenneCrit);
            lst_comparaison.Columns[COL_MIN].HeaderText             = Language.GetTrad(Language.IDS_Min);
            lst_comparaison.Columns[COL_MAX].HeaderText             = Language.GetTrad(Language.IDS_Max);
        }

        /// <summary>
        /// Each call appends three rows to the end of the grid and fills them from both skills'
        /// statistics under Accueil.PvPFilter.
        /// </summary>
        public void AddCompareSkill(Competence _compJ1, Competence _compJ2)
        {
            lst_comparaison.Rows.Add(3);

            // Indexes are counted back from the end after the add. On an empty grid the count is
            // 3, giving rows 0, 1 and 2; the next call gives 3, 4 and 5. AllowUserToAddRows is
            // false, so no placeholder row shifts these indexes.
            int indexJ1 = lst_comparaison.Rows.Count - 3;
            int indexJ2 = lst_comparaison.Rows.Count - 2;
            int indexVide = lst_comparaison.Rows.Count - 1;

            // For the auto attack skill the three critical-hit columns are left blank and grayed
            // instead of compared.
            bool isAutoAttack = ( _compJ1.Name == Constantes.AUTOATTACK ) ? true : false;

            // Titre de la compétence.
            lst_comparaison.Rows[indexJ1].HeaderCell.Value = _compJ1.Name;
            // Only the first row of the block carries the skill name, so the two rows read as one
            // group.
            lst_comparaison.Rows[indexJ2].HeaderCell.Value = "" ;

            // Colonne réservée pour les noms des joueurs
            lst_comparaison.Rows[indexJ1].Cells[COL_PSEUDO].Value = m_j1.Pseudo;
            lst_comparaison.Rows[indexJ2].Cells[COL_PSEUDO].Value = m_j2.Pseudo;

            // Partie Moyenne
            int totalDegatsJ1 = 0, totalCoupsJ1 = 0, totalCoupsCritJ1 = 0;
            int totalDegatsJ2 = 0, totalCoupsJ2 = 0, totalCoupsCritJ2 = 0;

            _compJ1.GetTotalDégâts(Accueil.PvPFilter, ref totalDegatsJ1, ref totalCoupsJ1, ref totalCoupsCritJ1);
            _compJ2.GetTotalDégâts(Accueil.PvPFilter, ref totalDegatsJ2, ref totalCoupsJ2, ref totalCoupsCritJ2);

            // Integer division truncates: 1050 damage over 4 hits shows 262. A hit count of zero
            // would throw DivideByZeroException, which is why Comparaison_Shown filters on the hit
            // count first.
            int moyenneJ1 = totalDegatsJ1 / totalCoupsJ1;
            int moyenneJ2 = totalDegatsJ2 / totalCoupsJ2;

            lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE].Value = moyenneJ1.ToString() ;
            lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE].Value = moyenneJ2.ToString();
            // The higher value is tinted with the colour of the player who has it. On a tie
            // neither cell is tinted.
            if (moyenneJ1 > moyenneJ2)
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE].Style.BackColor = Constantes.ColorBestResultJ1;
            else if (moyenneJ2 > moyenneJ1)
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE].Style.BackColor = Constantes.ColorBestResultJ2;

            // Nombre de frappe.
            lst_comparaison.Rows[indexJ1].Cells[COL_NOMBRE].Value = totalCoupsJ1.ToString();
            lst_comparaison.Rows[indexJ2].Cells[COL_NOMBRE].Value = totalCoupsJ2.ToString();

            // % coups critique.
            double pourcentCritJ1, pourcentCritJ2;
            if (!isAutoAttack)
            {
                pourcentCritJ1 = _compJ1.GetPourcentCritique(Accueil.PvPFilter);
                pourcentCritJ2 = _compJ2.GetPourcentCritique(Accueil.PvPFilter);
                // The double is formatted with the current culture and without rounding, so the
                // decimal separator and the number of digits vary.
                lst_comparaison.Rows[indexJ1].Cells[COL_CRITIQUE].Value = pourcentCritJ1.ToString();
                lst_comparaison.Rows[indexJ2].Cells[COL_CRITIQUE].Value = pourcentCritJ2.ToString();
                if (pourcentCritJ1 > pourcentCritJ2)
                    lst_comparaison.Rows[indexJ1].Cells[COL_CRITIQUE].Style.BackColor = Constantes.ColorBestResultJ1;
                else if (pourcentCritJ2 > pourcentCritJ1)
                    lst_comparaison.Rows[indexJ2].Cells[COL_CRITIQUE].Style.BackColor = Constantes.ColorBestResultJ2;
            }
            else
            {
                lst_comparaison.Rows[indexJ1].Cells[COL_CRITIQUE].Value = "";
                lst_comparaison.Rows[indexJ2].Cells[COL_CRITIQUE].Value = "";
                lst_comparaison.Rows[indexJ1].Cells[COL_CRITIQUE].Style.BackColor = Color.LightGray;
                lst_comparaison.Rows[indexJ2].Cells[COL_CRITIQUE].Style.BackColor = Color.LightGray;
            }

            // Moyenne non critique
            int moyenneNonCritJ1, moyenneNonCritJ2;
            if (!isAutoAttack)
            {
                moyenneNonCritJ1 = _compJ1.GetMoyenneNonCritique(Accueil.PvPFilter);
                moyenneNonCritJ2 = _compJ2.GetMoyenneNonCritique(Accueil.PvPFilter);
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_NONCRIT].Value = moyenneNonCritJ1.ToString();
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_NONCRIT].Value = moyenneNonCritJ2.ToString();
                if (moyenneNonCritJ1 > moyenneNonCritJ2)
                    lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_NONCRIT].Style.BackColor = Constantes.ColorBestResultJ1;
                else if (moyenneNonCritJ2 > moyenneNonCritJ1)
                    lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_NONCRIT].Style.BackColor = Constantes.ColorBestResultJ2;
            }
            else
            {
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_NONCRIT].Value = "";
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_NONCRIT].Value = "";
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_NONCRIT].Style.BackColor = Color.LightGray;
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_NONCRIT].Style.BackColor = Color.LightGray;
            }

            // Moyenne critique
            int moyenneCritJ1, moyenneCritJ2;
            if (!isAutoAttack)
            {
                moyenneCritJ1 = _compJ1.GetMoyenneCritique(Accueil.PvPFilter);
                moyenneCritJ2 = _compJ2.GetMoyenneCritique(Accueil.PvPFilter);
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_CRIT].Value = moyenneCritJ1.ToString();
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_CRIT].Value = moyenneCritJ2.ToString();
                if (moyenneCritJ1 > moyenneCritJ2)
                    lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_CRIT].Style.BackColor = Constantes.ColorBestResultJ1;
                else if (moyenneCritJ2 > moyenneCritJ1)
                    lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_CRIT].Style.BackColor = Constantes.ColorBestResultJ2;
            }
            else
            {
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_CRIT].Value = "";
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_CRIT].Value = "";
                lst_comparaison.Rows[indexJ1].Cells[COL_MOYENNE_CRIT].Style.BackColor = Color.LightGray;
                lst_comparaison.Rows[indexJ2].Cells[COL_MOYENNE_CRIT].Style.BackColor = Color.LightGray;
            }

            // Minimum
            int degatMinJ1 = _compJ1.GetMinDégâts(Accueil.PvPFilter);
            int degatMinJ2 = _compJ2.GetMinDégâts(Accueil.PvPFilter);
            lst_comparaison.Rows[indexJ1].Cells[COL_MIN].Value = degatMinJ1.ToString();
            lst_comparaison.Rows[indexJ2].Cells[COL_MIN].Value = degatMinJ2.ToString();
            // The same higher-wins rule applies to the minimum, so the player with the larger
            // minimum hit is highlighted.
            if (degatMinJ1 > degatMinJ2)
                lst_comparaison.Rows[indexJ1].Cells[COL_MIN].Style.BackColor = Constantes.ColorBestResultJ1;
            else if (degatMinJ2 > degatMinJ1)
                lst_comparaison.Rows[indexJ2].Cells[COL_MIN].Style.BackColor = Constantes.ColorBestResultJ2;

            // Maximum
            int degatMaxJ1 = _compJ1.GetMaxDégâts(Accueil.PvPFilter);
            int degatMaxJ2 = _compJ2.GetMaxDégâts(Accueil.PvPFilter);
            lst_comparaison.Rows[indexJ1].Cells[COL_MAX].Value = degatMaxJ1.ToString();
            lst_comparaison.Rows[indexJ2].Cells[COL_MAX].Value = degatMaxJ2.ToString();
            if (degatMaxJ1 > degatMaxJ2)
                lst_comparaison.Rows[indexJ1].Cells[COL_MAX].Style.BackColor = Constantes.ColorBestResultJ1;
            else if (degatMaxJ2 > degatMaxJ1)
                lst_comparaison.Rows[indexJ2].Cells[COL_MAX].Style.BackColor = Constantes.ColorBestResultJ2;

            // Ligne vide de séparation.
            for (int j = 0; j <= COL_LAST; j++)
            {
                lst_comparaison.Rows[indexVide].Cells[j].Style.BackColor = Color.DarkGray;
            }
            lst_comparaison.Rows[indexVide].HeaderCell.Style.BackColor = Color.DarkGray;
            // A 5-pixel height turns the empty third row into a thin bar between two skill blocks.
            lst_comparaison.Rows[indexVide].Height = 5;
        }

        private void menu_context_dataview_Click(Object sender, EventArgs e)
        {
            // The as cast yields null when the sender is not a drop-down item, and the method then
            // does nothing.
            ToolStripDropDownItem menu = sender as ToolStripDropDownItem;
            
            // On regarde le menu d'origine
            if (menu != null)
            {
                // Owner is the strip that holds the clicked item. Its SourceControl below is the
                // control on which the menu was opened.
                ContextMenuStrip owner = (ContextMenuStrip)menu.Owner;
            
                // On récuère le control source du menu
                if (owner != null)
                {
                    // Only lst_comparaison uses context_dataview, so a DataGridView here is that
                    // grid, and its rows are passed to the shared export routine.
                    Control sourceControl = owner.SourceControl;

                    // Si c'est une dataview on appelle la fonction d'export standard.
                    if ( sourceControl is DataGridView )
                        Tools.ExportList(sourceControl);
                }
            }
        }
    }
}
