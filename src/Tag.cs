/*
 * A Windows Forms dialog that edits either the tag list or the per-player tag configurations, as
 * chosen by the constructor flag; both come from the shared caches on Accueil.mainApp. Choosing a
 * list entry loads it into the editor fields. The add/modify button writes the fields back, saves
 * both caches and reloads the list, and the delete button removes the entry. m_currentTag and
 * m_arTempLink hold the editor state across handlers: a null current entry means the next save
 * adds a new one, and link edits made through CheckList stay in the temporary list until that
 * save.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UltraAlraniaMeter.Properties;

#endregion

namespace UltraAlraniaMeter
{
    public class Tag : Form
    {
        #region Private members

        /// <summary>
        /// True: entries are TagObj items from TagCache. False: entries are TagConfigJoueur items
        /// from TagJoueurCache. Set once in the constructor, it decides every cast below, so the
        /// list must only ever hold the matching type.
        /// </summary>
        private bool m_bMarque;
        /// <summary>
        /// Null means the editor holds a new, unsaved entry. It is set by selecting an entry or by
        /// a successful add in btn_modifier_Click.
        /// </summary>
        private ItemTagged m_currentTag;
        /// <summary>
        /// Working copy of the links for the current entry. In tag mode it holds the player
        /// configurations using the tag; in player mode, the player's tags. It is filled on
        /// selection, edited by CheckList, and applied only when btn_modifier_Click runs.
        /// </summary>
        private List<object> m_arTempLink;
        /// <summary>
        /// Sound paths live in fields because no control shows them; an empty string means no sound
        /// chosen. The browse handlers read .Length, so these must be non-null before a browse
        /// button is used.
        /// </summary>
        private string m_sSoundFirstSee;
        private string m_sSoundDie;
        private string m_sSoundKill;

        private IContainer components;
        private Button btn_modifier;
        private Button btn_supprimer;
        private Button btn_nouveau;
        private Label lab_listemarques;
        private Label lab_nommarque;
        private TextBox txt_nom;
        private Button btn_color_fond;
        private Label lab_colorfond;
        private Label lab_colortexte;
        private Button btn_color_texte;
        private CheckBox chk_alert_firstsee;
        private Button btn_browsesound_firstsee;
        private Button btn_preview_alert_firstsee;
        private CheckBox chk_alert_die;
        private Button btn_browsesound_die;
        private Button btn_preview_alert_die;
        private Button btn_browsesound_kill;
        private Button btn_preview_alert_kill;
        private CheckBox chk_alert_kill;
        private GroupBox groupBox1;
        private GroupBox gpe_customColor;
        private CheckBox chk_customColor;
        private ListBox lst_tag;
        private Button btn_selection;

        #endregion

        #region Constructors

        /// <summary>
        /// Order matters: controls exist only after InitializeComponent. RefreshList(null) fills
        /// the list without selecting anything. The final btn_nouveau_Click puts the editor in
        /// new-entry state, which also sets the sound fields to "" and captions the add button.
        /// </summary>
        public Tag(bool _bMarque)
            : base()
        {
            InitializeComponent();
            m_bMarque = _bMarque;

            m_currentTag = null;
            m_arTempLink = new List<object>();
            RefreshList(null);
            // This caption depends on the mode and is set only here, not in UpdateLanguageGUI.
            btn_selection.Text = m_bMarque ? Language.GetTrad(Language.IDS_ListeJoueursMarque) : Language.GetTrad(Language.IDS_ListeMarquesJoueur);
            UpdateLanguageGUI();
            btn_nouveau_Click(null, null);
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Reapplies the translated captions. btn_modifier is left out because its caption (add or
        /// modify) follows the editor state set by btn_nouveau_Click and
        /// lst_tag_SelectedIndexChanged.
        /// </summary>
        public void UpdateLanguageGUI()
        {
            lab_listemarques.Text = Language.GetTrad(Language.IDS_ListeMarques);
            lab_nommarque.Text = m_bMarque ? Language.GetTrad(Language.IDS_NomMarque) : Language.GetTrad(Language.IDS_NomJoueur);
            chk_customColor.Text = Language.GetTrad(Language.IDS_Personnaliser);
            lab_colorfond.Text = Language.GetTrad(Language.IDS_CouleurFond);
            lab_colortexte.Text = Language.GetTrad(Language.IDS_CouleurTexte);
            chk_alert_firstsee.Text = Language.GetTrad(Language.IDS_AlertDétection);
            chk_alert_die.Text = Language.GetTrad(Language.IDS_AlertMort);
            chk_alert_kill.Text = Language.GetTrad(Language.IDS_AlertKill);
            btn_nouveau.Text = Language.GetTrad(Language.IDS_New);
            btn_supprimer.Text = Language.GetTrad(Language.IDS_Supprimer);
        }

        /// <summary>
        /// The list holds the cache objects themselves, so later Remove and reselection work by
        /// reference. An object not found in the rebuilt list is silently not selected. The
        /// explicit handler call makes sure the editor is reloaded from the selected entry.
        /// </summary>
        public void RefreshList(object _itemToSelect)
        {
            lst_tag.Items.Clear();
            if (m_bMarque)
            {
                foreach (TagObj tag in Accueil.mainApp.TagCache)
                {
                    lst_tag.Items.Add(tag);
                }
            }
            else
            {
                foreach (TagConfigJoueur tag in Accueil.mainApp.TagJoueurCache)
                {
                    lst_tag.Items.Add(tag);
                }
            }

            if (_itemToSelect != null && lst_tag.Items.IndexOf(_itemToSelect) >= 0)
            {
                lst_tag.SelectedItem = _itemToSelect;
                lst_tag_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// The dialog opens on the current swatch colour. The button's BackColor is where the
        /// chosen colour is kept until btn_modifier_Click reads it, and Cancel leaves it unchanged.
        /// </summary>
        private void btn_color_fond_Click(object sender, EventArgs e)
        {
            ColorDialog myColorDlg = new ColorDialog();
            myColorDlg.Color = btn_color_fond.BackColor;
            if (myColorDlg.ShowDialog() == DialogResult.OK)
            {
                btn_color_fond.BackColor = myColorDlg.Color;
            }
        }

        private void btn_color_texte_Click(object sender, EventArgs e)
        {
            ColorDialog myColorDlg = new ColorDialog();
            myColorDlg.Color = btn_color_texte.BackColor;
            if (myColorDlg.ShowDialog() == DialogResult.OK)
            {
                btn_color_texte.BackColor = myColorDlg.Color;
            }
        }

        /// <summary>
        /// Plays the path held in the field, so a sound just browsed can be previewed before it is
        /// saved.
        /// </summary>
        private void btn_preview_alert_firstsee_Click(object sender, EventArgs e)
        {
            ItemTagged.PlaySound(m_sSoundFirstSee);
        }

        private void btn_preview_alert_die_Click(object sender, EventArgs e)
        {
            ItemTagged.PlaySound(m_sSoundDie);
        }

        private void btn_preview_alert_kill_Click(object sender, EventArgs e)
        {
            ItemTagged.PlaySound(m_sSoundKill);
        }

        /// <summary>
        /// If a sound is already set, the dialog opens on that file; otherwise it starts in the
        /// Windows media folder when that folder exists. Cancel keeps the previous path. The die
        /// and kill handlers below follow the same steps for their own field.
        /// </summary>
        private void btn_browsesound_firstsee_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "SoundWave file (*.wav)|*.wav";
            dialog.Multiselect = false;
            if (m_sSoundFirstSee.Length > 0)
            {
                dialog.FileName = m_sSoundFirstSee;
            }
            else if (Directory.Exists(@"c:\windows\media"))
            {
                dialog.InitialDirectory = @"c:\windows\media";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_sSoundFirstSee = dialog.FileName;
            }
            dialog.Dispose();
        }

        private void btn_browsesound_die_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "SoundWave file (*.wav)|*.wav";
            dialog.Multiselect = false;
            if (m_sSoundDie.Length > 0)
            {
                dialog.FileName = m_sSoundDie;
            }
            else if (Directory.Exists(@"c:\windows\media"))
            {
                dialog.InitialDirectory = @"c:\windows\media";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_sSoundDie = dialog.FileName;
            }
            dialog.Dispose();
        }

        private void btn_browsesound_kill_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "SoundWave file (*.wav)|*.wav";
            dialog.Multiselect = false;
            if (m_sSoundKill.Length > 0)
            {
                dialog.FileName = m_sSoundKill;
            }
            else if (Directory.Exists(@"c:\windows\media"))
            {
                dialog.InitialDirectory = @"c:\windows\media";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                m_sSoundKill = dialog.FileName;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Returns the editor to new-entry state. Because m_currentTag becomes null, the next
        /// btn_modifier_Click adds an entry. The white/black swatches match the designer defaults.
        /// </summary>
        private void btn_nouveau_Click(object sender, EventArgs e)
        {
            m_currentTag = null;
            m_arTempLink.Clear();
            txt_nom.Text = "";
            chk_customColor.Checked = false;
            lab_colorfond.Enabled = false;
            lab_colortexte.Enabled = false;
            btn_color_fond.Enabled = false;
            btn_color_texte.Enabled = false;
            btn_color_fond.BackColor = Color.White;
            btn_color_texte.BackColor = Color.Black;
            chk_alert_firstsee.Checked = false;
            chk_alert_die.Checked = false;
            chk_alert_kill.Checked = false;
            m_sSoundFirstSee = "";
            m_sSoundDie = "";
            m_sSoundKill = "";
            btn_modifier.Text = Language.GetTrad(Language.IDS_Ajouter); // Ajouter
        }

        /// <summary>
        /// Validates, creates the entry if needed, copies every editor field onto the entry,
        /// applies the links, saves both caches and reloads the list.
        /// </summary>
        private void btn_modifier_Click(object sender, EventArgs e)
        {
            if (txt_nom.Text.Length == 0)
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_VeuillezSaisirNom), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Names containing any of these five characters are rejected before anything is
            // created or changed.
            if (txt_nom.Text.IndexOfAny(new char[] {';', '|', '=', '[', ']'}) >= 0)
            {
                MessageBox.Show(Language.GetTrad(Language.IDS_NomCaractèreInterdit), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For a new entry, the add call returns null when the name cannot be added, and
            // nothing is stored. On success the entry already carries the typed name, so the
            // rename check below is skipped.
            bool bNew = (m_currentTag == null);
            if (bNew)
            {
                if (m_bMarque)
                {
                    m_currentTag = Accueil.mainApp.TagCache.AddTag(txt_nom.Text);
                }
                else
                {
                    m_currentTag = Accueil.mainApp.TagJoueurCache.AddTagJoueur(txt_nom.Text);
                }
                if (m_currentTag == null)
                {
                    MessageBox.Show(Language.GetTrad(Language.IDS_ImpossibleDoublons), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                lst_tag.Items.Add(m_currentTag);
            }
            // Runs only for an existing entry whose name was edited. For example, renaming "A" to
            // "B" while "B" exists aborts here, before any field of "A" is changed.
            if (m_currentTag.Name != txt_nom.Text)
            {// le nom a été modifié : doit etre unique
                bool bAlreadyExist = (m_bMarque ? (Accueil.mainApp.TagCache.GetTag(txt_nom.Text) != null) : (Accueil.mainApp.TagJoueurCache.GetTagJoueur(txt_nom.Text) != null));
                if (bAlreadyExist)
                {
                    MessageBox.Show(Language.GetTrad(Language.IDS_ImpossibleDoublons), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            m_currentTag.Name = txt_nom.Text;
            // When unchecked, both colours are stored as null. lst_tag_SelectedIndexChanged treats
            // an entry as custom only when both colours have a value.
            if (chk_customColor.Checked == true)
            {
                m_currentTag.CouleurFond = btn_color_fond.BackColor;
                m_currentTag.CouleurTexte = btn_color_texte.BackColor;
            }
            else
            {
                m_currentTag.CouleurFond = null;
                m_currentTag.CouleurTexte = null;
            }
            m_currentTag.ActivateFirstSee = chk_alert_firstsee.Checked;
            m_currentTag.ActivateDie = chk_alert_die.Checked;
            m_currentTag.ActivateKill = chk_alert_kill.Checked;
            m_currentTag.SoundFirstSee = m_sSoundFirstSee;
            m_currentTag.SoundDie = m_sSoundDie;
            m_currentTag.SoundKill = m_sSoundKill;

            // In tag mode the player configurations are updated from the temporary list. In player
            // mode the player's tags are cleared and re-added from it, so the list fully replaces
            // the previous set.
            if (m_bMarque)
            {
                Accueil.mainApp.TagJoueurCache.UpdateLinkedTag((TagObj)m_currentTag, m_arTempLink);
            }
            else
            {
                TagConfigJoueur tagJoueur = (TagConfigJoueur)m_currentTag;
                tagJoueur.RemoveAllTags();
                foreach (TagObj tag in m_arTempLink)
                {
                    tagJoueur.AddTag(tag);
                }
            }

            // Both caches are saved whatever the mode, since links touch both sides.
            Accueil.mainApp.TagCache.Save();
            Accueil.mainApp.TagJoueurCache.Save();

            // Reselecting the stored entry reloads the editor from it and switches the button
            // caption to modify.
            RefreshList(m_currentTag);
        }

        private void btn_supprimer_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to delete.
            if (m_currentTag == null) return;

            if (m_bMarque)
            {
                // Default tags cannot be deleted.
                if (((TagObj)m_currentTag).DefaultTag)
                {
                    MessageBox.Show(Language.GetTrad(Language.IDS_ImpossibleMarqueDéfaut), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                List<object> ar = new List<object>();
                // If players use the tag, their names are listed one per line in a Yes/No prompt,
                // and No cancels the deletion.
                if (Accueil.mainApp.TagJoueurCache.IsTaggedUsedByPlayer((TagObj)m_currentTag, ref ar) == true)
                {
                    string sMessage = Language.GetTrad(Language.IDS_MarqueUtilisée);
                    foreach (TagConfigJoueur tag in ar)
                    {
                        sMessage = sMessage + tag.Name + "\n";
                    }
                    sMessage += Language.GetTrad(Language.IDS_ConfirmSupprimerMarque);
                    if (MessageBox.Show(sMessage, "Ultra AlraniaMeter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.No)
                        return;
                }

                // The tag is detached from players, removed from its cache, both caches are saved,
                // and only then is TagFilter told of the deletion.
                Accueil.mainApp.TagJoueurCache.DetachTag((TagObj)m_currentTag);
                Accueil.mainApp.TagCache.RemoveTag((TagObj)m_currentTag);
                Accueil.mainApp.TagJoueurCache.Save();
                Accueil.mainApp.TagCache.Save();
                Accueil.mainApp.TagFilter.NotifierSuppressionTag((TagObj)m_currentTag);
            }
            else
            {
                // A player entry is matched to a Joueur by name; if one is found, its tag is
                // cleared before the configuration is removed.
                Joueur j = Accueil.mainApp.Cache.GetJoueur(m_currentTag.Name);
                if (j != null)
                {// Sans doute pas nécessaire
                    j.DeleteTag();
                }
                Accueil.mainApp.TagJoueurCache.RemoveTagJoueur((TagConfigJoueur)m_currentTag);
                Accueil.mainApp.TagJoueurCache.Save();
            }
            // Removes the same object from the list, then resets the editor.
            lst_tag.Items.Remove(m_currentTag);
            btn_nouveau_Click(null, null);
        }

        private void lst_tag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores a null selection, such as after the list is cleared.
            if (lst_tag.SelectedItem == null) return;

            m_currentTag = (ItemTagged)lst_tag.SelectedItem;
            // Cleared first because both calls below fill the list passed by ref.
            m_arTempLink.Clear();
            if (m_bMarque)
            {
                Accueil.mainApp.TagJoueurCache.IsTaggedUsedByPlayer((TagObj)m_currentTag, ref m_arTempLink);
            }
            else
            {
                ((TagConfigJoueur)m_currentTag).GetLinkedTag(ref m_arTempLink);
            }
            txt_nom.Text = m_currentTag.Name;
            // Colours count as custom only when both are set. Otherwise the swatches fall back to
            // white and black, the same values btn_nouveau_Click uses.
            bool custom = (m_currentTag.CouleurFond.HasValue) && (m_currentTag.CouleurTexte.HasValue);
            chk_customColor.Checked = custom;
            lab_colorfond.Enabled = custom;
            lab_colortexte.Enabled = custom;
            btn_color_fond.Enabled = custom;
            btn_color_texte.Enabled = custom;
            if (custom)
            {
                btn_color_fond.BackColor = m_currentTag.CouleurFond.Value;
                btn_color_texte.BackColor = m_currentTag.CouleurTexte.Value;
            }
            else
            {
                btn_color_fond.BackColor = Color.FromArgb(255, 255, 255);
                btn_color_texte.BackColor = Color.FromArgb(0, 0, 0);
            }
            chk_alert_firstsee.Checked = m_currentTag.ActivateFirstSee;
            chk_alert_die.Checked = m_currentTag.ActivateDie;
            chk_alert_kill.Checked = m_currentTag.ActivateKill;
            m_sSoundFirstSee = m_currentTag.SoundFirstSee;
            m_sSoundDie = m_currentTag.SoundDie;
            m_sSoundKill = m_currentTag.SoundKill;
            btn_modifier.Text = Language.GetTrad(Language.IDS_Modifier); // modifier
        }

        /// <summary>
        /// Only enables or disables the colour controls. The swatches keep their colours, so
        /// unchecking and rechecking restores the earlier picks, and btn_modifier_Click decides
        /// whether they are stored.
        /// </summary>
        private void chk_customColor_CheckedChanged(object sender, EventArgs e)
        {
            bool custom = chk_customColor.Checked;
            lab_colorfond.Enabled = custom;
            lab_colortexte.Enabled = custom;
            btn_color_texte.Enabled = custom;
            btn_color_fond.Enabled = custom;            
            // keep color between user action
        }

        private void btn_selection_Click(object sender, EventArgs e)
        {
            // A new, unsaved entry has nothing to link yet, so the button does nothing.
            if (m_currentTag == null)
                return;
            var sTitle = Language.GetTrad(Language.IDS_ListeAssocier);
            // The candidates come from the other cache: players when editing a tag, tags when
            // editing a player. CheckList gets the temporary link list by ref.
            var arIn = m_bMarque ? (List<object>)Accueil.mainApp.TagJoueurCache : Accueil.mainApp.TagCache;
            CheckList frm = new CheckList(sTitle, ref arIn, ref m_arTempLink);
            // The child dialog takes on TopMost so it does not open behind this form.
            if (TopMost == true)
                frm.TopMost = true;
            frm.StartPosition = FormStartPosition.CenterParent;
            // OK saves at once through btn_modifier_Click, which validates again. If that
            // validation fails, the edited links stay only in m_arTempLink.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                btn_modifier_Click(null, null);
            }
            frm.Dispose();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The captions set here are replaced at construction by UpdateLanguageGUI
        /// and btn_nouveau_Click. The colour controls start disabled to match the unchecked
        /// custom-colour box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Tag));
            btn_modifier = new Button();
            btn_supprimer = new Button();
            btn_nouveau = new Button();
            lab_listemarques = new Label();
            lab_nommarque = new Label();
            txt_nom = new TextBox();
            btn_color_fond = new Button();
            lab_colorfond = new Label();
            lab_colortexte = new Label();
            btn_color_texte = new Button();
            chk_alert_firstsee = new CheckBox();
            btn_browsesound_firstsee = new Button();
            chk_alert_die = new CheckBox();
            btn_browsesound_die = new Button();
            btn_browsesound_kill = new Button();
            chk_alert_kill = new CheckBox();
            groupBox1 = new GroupBox();
            btn_selection = new Button();
            gpe_customColor = new GroupBox();
            chk_customColor = new CheckBox();
            btn_preview_alert_kill = new Button();
            btn_preview_alert_die = new Button();
            btn_preview_alert_firstsee = new Button();
            lst_tag = new ListBox();
            groupBox1.SuspendLayout();
            gpe_customColor.SuspendLayout();
            SuspendLayout();
            // 
            // btn_modifier
            // 
            btn_modifier.Location = new Point(143, 348);
            btn_modifier.Name = "btn_modifier";
            btn_modifier.Size = new Size(89, 29);
            btn_modifier.TabIndex = 8;
            btn_modifier.Text = "Modifier";
            btn_modifier.UseVisualStyleBackColor = true;
            btn_modifier.Click += new EventHandler(btn_modifier_Click);
            // 
            // btn_supprimer
            // 
            btn_supprimer.Location = new Point(259, 348);
            btn_supprimer.Name = "btn_supprimer";
            btn_supprimer.Size = new Size(89, 29);
            btn_supprimer.TabIndex = 7;
            btn_supprimer.Text = "Supprimer";
            btn_supprimer.UseVisualStyleBackColor = true;
            btn_supprimer.Click += new EventHandler(btn_supprimer_Click);
            // 
            // btn_nouveau
            // 
            btn_nouveau.Location = new Point(29, 348);
            btn_nouveau.Name = "btn_nouveau";
            btn_nouveau.Size = new Size(89, 29);
            btn_nouveau.TabIndex = 6;
            btn_nouveau.Text = "Nouveau";
            btn_nouveau.UseVisualStyleBackColor = true;
            btn_nouveau.Click += new EventHandler(btn_nouveau_Click);
            // 
            // lab_listemarques
            // 
            lab_listemarques.AutoSize = true;
            lab_listemarques.Location = new Point(17, 17);
            lab_listemarques.Name = "lab_listemarques";
            lab_listemarques.Size = new Size(118, 16);
            lab_listemarques.TabIndex = 10;
            lab_listemarques.Text = "Liste des marques";
            // 
            // lab_nommarque
            // 
            lab_nommarque.AutoSize = true;
            lab_nommarque.Location = new Point(45, 33);
            lab_nommarque.Name = "lab_nommarque";
            lab_nommarque.Size = new Size(119, 16);
            lab_nommarque.TabIndex = 11;
            lab_nommarque.Text = "Nom de la marque";
            // 
            // txt_nom
            // 
            txt_nom.Location = new Point(173, 30);
            txt_nom.Name = "txt_nom";
            txt_nom.Size = new Size(135, 22);
            txt_nom.TabIndex = 12;
            // 
            // btn_color_fond
            // 
            btn_color_fond.BackColor = Color.White;
            btn_color_fond.Enabled = false;
            btn_color_fond.Location = new Point(144, 20);
            btn_color_fond.Name = "btn_color_fond";
            btn_color_fond.Size = new Size(36, 30);
            btn_color_fond.TabIndex = 13;
            btn_color_fond.UseVisualStyleBackColor = false;
            btn_color_fond.Click += new EventHandler(btn_color_fond_Click);
            // 
            // lab_colorfond
            // 
            lab_colorfond.AutoSize = true;
            lab_colorfond.Enabled = false;
            lab_colorfond.Location = new Point(10, 27);
            lab_colorfond.Name = "lab_colorfond";
            lab_colorfond.Size = new Size(102, 16);
            lab_colorfond.TabIndex = 14;
            lab_colorfond.Text = "Couleur de fond";
            // 
            // lab_colortexte
            // 
            lab_colortexte.AutoSize = true;
            lab_colortexte.Enabled = false;
            lab_colortexte.Location = new Point(10, 62);
            lab_colortexte.Name = "lab_colortexte";
            lab_colortexte.Size = new Size(104, 16);
            lab_colortexte.TabIndex = 15;
            lab_colortexte.Text = "Couleur de texte";
            // 
            // btn_color_texte
            // 
            btn_color_texte.BackColor = Color.Black;
            btn_color_texte.Enabled = false;
            btn_color_texte.Location = new Point(144, 55);
            btn_color_texte.Name = "btn_color_texte";
            btn_color_texte.Size = new Size(36, 30);
            btn_color_texte.TabIndex = 16;
            btn_color_texte.UseVisualStyleBackColor = false;
            btn_color_texte.Click += new EventHandler(btn_color_texte_Click);
            // 
            // chk_alert_firstsee
            // 
            chk_alert_firstsee.AutoSize = true;
            chk_alert_firstsee.Location = new Point(29, 171);
            chk_alert_firstsee.Name = "chk_alert_firstsee";
            chk_alert_firstsee.Size = new Size(202, 20);
            chk_alert_firstsee.TabIndex = 17;
            chk_alert_firstsee.Text = "Alerte à la première détection";
            chk_alert_firstsee.UseVisualStyleBackColor = true;
            // 
            // btn_browsesound_firstsee
            // 
            btn_browsesound_firstsee.BackgroundImageLayout = ImageLayout.Stretch;
            btn_browsesound_firstsee.Location = new Point(319, 169);
            btn_browsesound_firstsee.Name = "btn_browsesound_firstsee";
            btn_browsesound_firstsee.Size = new Size(29, 23);
            btn_browsesound_firstsee.TabIndex = 30;
            btn_browsesound_firstsee.Text = "...";
            btn_browsesound_firstsee.UseVisualStyleBackColor = true;
            btn_browsesound_firstsee.Click += new EventHandler(btn_browsesound_firstsee_Click);
            // 
            // chk_alert_die
            // 
            chk_alert_die.AutoSize = true;
            chk_alert_die.Location = new Point(29, 197);
            chk_alert_die.Name = "chk_alert_die";
            chk_alert_die.Size = new Size(147, 20);
            chk_alert_die.TabIndex = 31;
            chk_alert_die.Text = "Alerte mort détectée";
            chk_alert_die.UseVisualStyleBackColor = true;
            // 
            // btn_browsesound_die
            // 
            btn_browsesound_die.BackgroundImageLayout = ImageLayout.Stretch;
            btn_browsesound_die.Location = new Point(319, 195);
            btn_browsesound_die.Name = "btn_browsesound_die";
            btn_browsesound_die.Size = new Size(29, 23);
            btn_browsesound_die.TabIndex = 33;
            btn_browsesound_die.Text = "...";
            btn_browsesound_die.UseVisualStyleBackColor = true;
            btn_browsesound_die.Click += new EventHandler(btn_browsesound_die_Click);
            // 
            // btn_browsesound_kill
            // 
            btn_browsesound_kill.BackgroundImageLayout = ImageLayout.Stretch;
            btn_browsesound_kill.Location = new Point(319, 221);
            btn_browsesound_kill.Name = "btn_browsesound_kill";
            btn_browsesound_kill.Size = new Size(29, 23);
            btn_browsesound_kill.TabIndex = 36;
            btn_browsesound_kill.Text = "...";
            btn_browsesound_kill.UseVisualStyleBackColor = true;
            btn_browsesound_kill.Click += new EventHandler(btn_browsesound_kill_Click);
            // 
            // chk_alert_kill
            // 
            chk_alert_kill.AutoSize = true;
            chk_alert_kill.Location = new Point(29, 223);
            chk_alert_kill.Name = "chk_alert_kill";
            chk_alert_kill.Size = new Size(186, 20);
            chk_alert_kill.TabIndex = 34;
            chk_alert_kill.Text = "Alerte assassinat détectée";
            chk_alert_kill.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btn_selection);
            groupBox1.Controls.Add(gpe_customColor);
            groupBox1.Controls.Add(btn_browsesound_kill);
            groupBox1.Controls.Add(btn_preview_alert_kill);
            groupBox1.Controls.Add(chk_alert_kill);
            groupBox1.Controls.Add(btn_browsesound_die);
            groupBox1.Controls.Add(btn_preview_alert_die);
            groupBox1.Controls.Add(chk_alert_die);
            groupBox1.Controls.Add(btn_browsesound_firstsee);
            groupBox1.Controls.Add(btn_preview_alert_firstsee);
            groupBox1.Controls.Add(chk_alert_firstsee);
            groupBox1.Controls.Add(txt_nom);
            groupBox1.Controls.Add(lab_nommarque);
            groupBox1.Controls.Add(btn_modifier);
            groupBox1.Controls.Add(btn_supprimer);
            groupBox1.Controls.Add(btn_nouveau);
            groupBox1.Location = new Point(235, 18);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(388, 394);
            groupBox1.TabIndex = 37;
            groupBox1.TabStop = false;
            // 
            // btn_selection
            // 
            btn_selection.Location = new Point(29, 250);
            btn_selection.Name = "btn_selection";
            btn_selection.Size = new Size(319, 29);
            btn_selection.TabIndex = 38;
            btn_selection.Text = "Liste des joueurs associés à cette marque";
            btn_selection.UseVisualStyleBackColor = true;
            btn_selection.Click += new EventHandler(btn_selection_Click);
            // 
            // gpe_customColor
            // 
            gpe_customColor.Controls.Add(chk_customColor);
            gpe_customColor.Controls.Add(btn_color_texte);
            gpe_customColor.Controls.Add(lab_colortexte);
            gpe_customColor.Controls.Add(lab_colorfond);
            gpe_customColor.Controls.Add(btn_color_fond);
            gpe_customColor.Location = new Point(29, 62);
            gpe_customColor.Name = "gpe_customColor";
            gpe_customColor.Size = new Size(201, 91);
            gpe_customColor.TabIndex = 37;
            gpe_customColor.TabStop = false;
            // 
            // chk_customColor
            // 
            chk_customColor.AutoSize = true;
            chk_customColor.Location = new Point(4, -2);
            chk_customColor.Name = "chk_customColor";
            chk_customColor.Size = new Size(110, 20);
            chk_customColor.TabIndex = 17;
            chk_customColor.Text = "Personnaliser";
            chk_customColor.UseVisualStyleBackColor = true;
            chk_customColor.CheckedChanged += new EventHandler(chk_customColor_CheckedChanged);
            // 
            // btn_preview_alert_kill
            // 
            btn_preview_alert_kill.BackgroundImage = Resources.right;
            btn_preview_alert_kill.BackgroundImageLayout = ImageLayout.Stretch;
            btn_preview_alert_kill.Location = new Point(290, 221);
            btn_preview_alert_kill.Name = "btn_preview_alert_kill";
            btn_preview_alert_kill.Size = new Size(23, 23);
            btn_preview_alert_kill.TabIndex = 35;
            btn_preview_alert_kill.UseVisualStyleBackColor = true;
            btn_preview_alert_kill.Click += new EventHandler(btn_preview_alert_kill_Click);
            // 
            // btn_preview_alert_die
            // 
            btn_preview_alert_die.BackgroundImage = Resources.right;
            btn_preview_alert_die.BackgroundImageLayout = ImageLayout.Stretch;
            btn_preview_alert_die.Location = new Point(290, 195);
            btn_preview_alert_die.Name = "btn_preview_alert_die";
            btn_preview_alert_die.Size = new Size(23, 23);
            btn_preview_alert_die.TabIndex = 32;
            btn_preview_alert_die.UseVisualStyleBackColor = true;
            btn_preview_alert_die.Click += new EventHandler(btn_preview_alert_die_Click);
            // 
            // btn_preview_alert_firstsee
            // 
            btn_preview_alert_firstsee.BackgroundImage = Resources.right;
            btn_preview_alert_firstsee.BackgroundImageLayout = ImageLayout.Stretch;
            btn_preview_alert_firstsee.Location = new Point(290, 169);
            btn_preview_alert_firstsee.Name = "btn_preview_alert_firstsee";
            btn_preview_alert_firstsee.Size = new Size(23, 23);
            btn_preview_alert_firstsee.TabIndex = 29;
            btn_preview_alert_firstsee.UseVisualStyleBackColor = true;
            btn_preview_alert_firstsee.Click += new EventHandler(btn_preview_alert_firstsee_Click);
            // 
            // lst_tag
            // 
            lst_tag.FormattingEnabled = true;
            lst_tag.ItemHeight = 16;
            lst_tag.Location = new Point(12, 36);
            lst_tag.Name = "lst_tag";
            lst_tag.Size = new Size(217, 372);
            lst_tag.TabIndex = 38;
            lst_tag.SelectedIndexChanged += new EventHandler(lst_tag_SelectedIndexChanged);
            // 
            // Tag
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Lavender;
            ClientSize = new Size(649, 417);
            Controls.Add(lst_tag);
            Controls.Add(groupBox1);
            Controls.Add(lab_listemarques);
            Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "Tag";
            Text = "Gestion des marques";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            gpe_customColor.ResumeLayout(false);
            gpe_customColor.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
