/*
 * Shows and saves a list of text lines that callers place in EventList before the form appears.
 * When the form is first shown, each entry is copied into the list box. The save button writes
 * every entry to a user-chosen file, one per line. Caption and button texts come from Language
 * lookups at construction.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace UltraAlraniaMeter
{
    public partial class DetailLog : Form
    {
        // ***
        // Properties
        // ***      
        private System.Collections.ArrayList m_arListe;
        /// <summary>
        /// Returns the live list rather than a copy, so callers fill it directly before showing the
        /// form.
        /// </summary>
        public System.Collections.ArrayList EventList
        {
            get { return m_arListe; }
        }
   

        /// <summary>
        /// Constructor
        /// </summary>
        public DetailLog()
        {
            InitializeComponent();

            // Parameters
            m_arListe = new System.Collections.ArrayList();

            // Language
            UpdateLanguageGUI();
        }



        private void DetailLog_Shown(object sender, EventArgs e)
        {
            // Each entry must be a string or this cast throws; lines added after the first Shown
            // event are not displayed.
            foreach (string sLigne in m_arListe)
            {
                lst_events.Items.Add(sLigne);
            }
        }


        public void UpdateLanguageGUI()
        {
            // Replaces the texts set in InitializeComponent.
            this.Text           = Language.GetTrad(Language.IDS_DétailsCalcul);
            btn_save_as.Text    = Language.GetTrad( Language.IDS_SaveAs);
        }

        private void btn_save_as_Click(object sender, EventArgs e)
        {
            // Si pas de data
            if (m_arListe.Count == 0)
            {
                // With an empty list, only a notice is shown and no file dialog opens.
                MessageBox.Show(Language.GetTrad(Language.IDS_NothingToSave), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // On demande ou on sauvegarde
            SaveFileDialog fd = new SaveFileDialog();
            fd.FileName = "MyCustomSave.log";
            fd.Filter = "Aion log file|*.log";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileMode.Create truncates an existing file; Encoding.Default writes in the
                    // system's code page.
                    FileStream monStream = new FileInfo(fd.FileName).Open(FileMode.Create);
                    StreamWriter monTexte = new StreamWriter(monStream, System.Text.Encoding.Default);
                    foreach (string sLigne in m_arListe)
                    {
                        monTexte.WriteLine(sLigne);
                    }
                    // Closing the writer flushes the buffered lines to the file.
                    monTexte.Close();
                    monStream.Close();
                    MessageBox.Show(Language.GetTrad(Language.IDS_FileSaved), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    // Any exception raised while opening or writing the file ends up here.
                    MessageBox.Show(Language.GetTrad(Language.IDS_ErrorSaving), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }      
        }
    }
}
