using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace UltraAlraniaMeter
{
    /// <summary>
    /// Classe utilitaire 
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Fonction pour lire une valeur dans un fichier Ini
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]        
        static extern uint GetPrivateProfileString(
            string _sAppName,
            string _sKeyName,
            string _sDefault,
            StringBuilder _return,
            uint _size,
            string _sFileName
            );


        /// <summary>
        /// Fonction pour ecrire une valeur dans un fichier Ini
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern long WritePrivateProfileString(
            string section, 
            string key, 
            string val, 
            string filePath);

        /// <summary>
        /// DeleteSection calls this with a null key and null data to remove a whole section.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int WritePrivateProfileStruct(
            string lpszSections, 
            string lpszKey, 
            Byte[] lpStruct, 
            int uSizeStruct, 
            string szFile);

        /// <summary>
        /// Returns the same message id for the same string in every process. It returns 0 on
        /// failure, and the error code is kept for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint RegisterWindowMessage(string lpString);

        /// <summary>
        /// Queues the message and returns at once, without waiting for it to be handled.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Blocks until the target window has processed the message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Nom du fichier de "persistence", à côté du programme
        /// </summary>
        public static String IniFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UltraAlraniaMeter.ini");

        /// <summary>
        /// Lit une valeur entiere dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_iDefaultValue"></param>
        /// <param name="_sFileName"></param>
        /// <returns></returns>
        public static int GetPrivateProfileInt(string _sSection, string _sEntry, int _iDefaultValue, string _sFileName)
        {
            // The default goes through as text, so a missing key yields _iDefaultValue, but a
            // present non-numeric value yields 0. For example, a missing key with default 5 gives
            // 5, while the value "abc" gives 0.
            string value = GetPrivateProfileString(
                _sSection,
                _sEntry,
                _iDefaultValue.ToString(),
                _sFileName);

            Int32 iValue = 0;
            try
            {
                iValue = Convert.ToInt32(value);
            }
            catch
            {
                iValue = 0;
            }

            return iValue;
        }

        /// <summary>
        /// Lit une valeur entiere dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_iDefaultValue"></param>
        /// <returns></returns>
        public static int GetPrivateProfileInt(string _sSection, string _sEntry, int _iDefaultValue)
        {
            return GetPrivateProfileInt(_sSection, _sEntry, _iDefaultValue, IniFilePath);
        }

        /// <summary>
        /// Lit une valeur chaine de caracteres dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_sDefaultValue"></param>
        /// <param name="_sIniFile"></param>
        /// <returns></returns>
        public static string GetPrivateProfileString(string _sSection, string _sEntry, string _sDefaultValue, string _sIniFile)
        {
            // The API answers size - 1 when the value did not fit in the buffer: the buffer then
            // doubles until the whole value is read. When the key is missing, the default is
            // returned.
            StringBuilder sbValue = new StringBuilder(256);

            while (GetPrivateProfileString(
                _sSection,
                _sEntry,
                _sDefaultValue,
                sbValue,
                (uint)sbValue.Capacity,
                _sIniFile) >= sbValue.Capacity - 1)
                sbValue.Capacity *= 2;

            return sbValue.ToString();
        }

        /// <summary>
        /// Lit une valeur chaine de caracteres dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_sDefaultValue"></param>
        /// <returns></returns>
        public static string GetPrivateProfileString(string _sSection, string _sEntry, string _sDefaultValue)
        {
            return GetPrivateProfileString(_sSection, _sEntry, _sDefaultValue, IniFilePath);
        }

        /// <summary>
        /// Ecrit une valeur chaine de caracteres dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_sValue"></param>
        public static void WritePrivateProfileString(string _sSection, string _sEntry, string _sValue)
        {
            WritePrivateProfileString(_sSection, _sEntry, _sValue, IniFilePath);
        }

        /// <summary>
        /// Ecrit une valeur entiere dans l'INI
        /// </summary>
        /// <param name="_sSection"></param>
        /// <param name="_sEntry"></param>
        /// <param name="_iValue"></param>
        public static void WritePrivateProfileInt(string _sSection, string _sEntry, int _iValue)
        {
            WritePrivateProfileString(_sSection, _sEntry, _iValue.ToString(), IniFilePath);
        }

        /// <summary>
        /// Supprime une section dans le fichier INI
        /// </summary>
        /// <param name="_sSection"></param>
        public static void DeleteSection(string _sSection)
        {
            // The caches' Save methods call this before rewriting their keys, so every key in the
            // section is replaced.
            WritePrivateProfileStruct(_sSection, null, null, 0, IniFilePath);
        }


        /// <summary>
        /// Export des données presentes dans un handle de ListView ou DataGridView.
        /// </summary>
        /// <param name="_control"></param>
        public static void ExportList(Control _control)
        {
            // Writes the control's rows as ';'-separated text. Only ListView and DataGridView are
            // handled, and any other control is treated as empty.
            Int32 iNbElmts = 0;
            if (_control is ListView)
                iNbElmts = ((ListView)_control).Items.Count;
            else if (_control is DataGridView)
                iNbElmts = ((DataGridView)_control).Rows.Count;

            // An empty control shows a message and opens no dialog.
            if (iNbElmts == 0)
            {
                System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_IlnYaRinSauvegarde), "Ultra AlraniaMeter",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV file (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.FileName = "ExportList";
            saveFileDialog1.Title = Language.GetTrad(Language.IDS_SelectEmplacement);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs = null;
                System.IO.StreamWriter sw = null;

                try
                {
                    fs = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create);
                    // Encoding.Default is the system ANSI code page in .NET Framework, and it
                    // writes no byte-order mark.
                    sw = new System.IO.StreamWriter(fs, Encoding.Default);
                                                                              
                    if (_control is ListView)
                    {
                        ListView listView = (ListView)_control;
                        
                        string sLine = "";
                        Int32 iNbCol = listView.Columns.Count;
                        foreach (ColumnHeader col in listView.Columns)
                        {
                            // Every field ends with ';', the last one included, so columns "Nom"
                            // and "DPS" give "Nom;DPS;".
                            sLine += col.Text;
                            sLine += ";";
                        }
                        sw.WriteLine(sLine);

                        foreach (ListViewItem item in listView.Items)
                        {
                            sLine = "";
                            // Each item needs a sub-item for every column. A short item throws,
                            // and the outer catch reports the error with the file partly written.
                            for (Int32 iCol = 0; iCol < iNbCol; iCol++)
                            {
                                sLine += item.SubItems[iCol].Text;
                                sLine += ";";
                            }
                            sw.WriteLine(sLine);
                        }
                    }
                    else if (_control is DataGridView)
                    {
                        DataGridView gridView = (DataGridView)_control;

                        // The leading ';' is the empty header of the row-header column, which
                        // keeps names aligned with row values. Columns Nom and DPS give
                        // ";Nom;DPS;".
                        string sLine = ";";
                        Int32 iNbCol = gridView.Columns.Count;
                        foreach (DataGridViewColumn col in gridView.Columns)
                        {
                            sLine += col.HeaderText;
                            sLine += ";";
                        }
                        sw.WriteLine(sLine);

                        // When the grid allows adding rows, its empty new row is included here and
                        // in the count above.
                        foreach (DataGridViewRow row in gridView.Rows)
                        {
                            sLine = "";
                            if (row.HeaderCell.Value != null)
                            {
                                sLine += row.HeaderCell.Value.ToString();
                            }
                            sLine += ";";
                            // A missing cell or a null value still writes ';' so that later
                            // columns keep their position.
                            for (Int32 iCol = 0; iCol < iNbCol; iCol++)
                            {
                                if (iCol < row.Cells.Count)
                                {
                                    if (row.Cells[iCol] != null)
                                    {
                                        if (row.Cells[iCol].Value != null)
                                        {
                                            sLine += row.Cells[iCol].Value.ToString();
                                        }
                                    }
                                }
                                sLine += ";";
                            }
                            sw.WriteLine(sLine);

                        }
                    }

                    // Closed before asking to open the file, so the data is flushed and the handle
                    // released first. Closing the writer also closes fs, so the second Close has
                    // no effect.
                    sw.Close();
                    fs.Close();

                    if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_ListExported), "Ultra AlraniaMeter",
                                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                                    MessageBoxDefaultButton.Button1))
                    {
                        try
                        {
                            // Opens the file with the program tied to its extension. A failure
                            // here is reported, but the export itself has already succeeded.
                            System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                        }
                        catch ( Exception ex )
                        {
                            System.Windows.Forms.MessageBox.Show( Language.GetTrad(Language.IDS_ImpossibleOuvrirFile) + " ("+ex.Message+")", "Ultra AlraniaMeter",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
                catch ( Exception e)
                {
                    System.Windows.Forms.MessageBox.Show( Language.GetTrad(Language.IDS_ImpossibleSave) + " ("+e.Message+")", "Ultra AlraniaMeter",
						                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Closed here so an error doesn't leave the file handle open. Whatever was
                    // written stays on disk.
                    if (sw != null)
                        sw.Close();
                    if (fs != null)
                        fs.Close();
                }
            }

        }

        /// <summary>
        /// Converti en int un string pouvant contenir des espaces
        /// </summary>       
        /// <param name="_sNumber"></param>
        /// <returns></returns>
        public static Int32 ConvertNumber(String _sNumber)
        {
            
            // Strips spaces, commas, dots and the culture's group separator before parsing, so
            // decimal marks are removed too: "1 234,5" gives 12345. Empty or non-numeric text
            // throws FormatException, values beyond Int32 throw OverflowException, and null
            // throws.
            return Convert.ToInt32(_sNumber.Replace(" ", "").Replace(",", "").Replace(".", "").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
        }

        /// <summary>
        /// indique si une lettre est une majuscule
        /// </summary>
        /// <param name="_char"></param>
        /// <returns></returns>
        public static Boolean IsMajuscule(char _char)
        {
            // Only ASCII A–Z and these five accented capitals count, so other accented capitals
            // such as 'È' return false.
            if (_char >= 'A' && _char <= 'Z')
                return true;

            if (_char == 'É' ||
                _char == 'Ä' ||
                _char == 'Ç' ||
                _char == 'Ö' ||
                _char == 'Ü' )
                return true;

            return false;
        }
    }

    /// <summary>
    /// Information sur l'affichage de la liste des joueurs
    /// </summary>
    public static class TriOptions
    {
        /// <summary>
        /// Type de tri dans la liste des joueurs (DPS)
        /// </summary>
        public static Int32 JoueurDPSSort = 2;

        /// <summary>
        /// Type de tri dans la liste des competences (DPS)
        /// </summary>
        public static Int32 CompetenceDPSSort = 1;

        /// <summary>
        /// Type de tri dans la liste des joueurs (subis)
        /// </summary>
        public static Int32 JoueurSubisSort = 2;

        /// <summary>
        /// Type de tri dans la liste des details des degats subis
        /// </summary>
        public static Int32 DétailsDégâtsSubisSort = 1;

        /// <summary>
        /// Type de tri dans la liste des joueurs (heal)
        /// </summary>
        public static SortTypeJoueursHeal JoueurHealSort = SortTypeJoueursHeal.Total;

        /// <summary>
        /// Type de tri dans la liste des details des degats heal
        /// </summary>
        public static SortTypeJoueursHeal DétailsJoueurHealSort = SortTypeJoueursHeal.Total;

        /// <summary>
        /// Type de tri dans la liste des reliques
        /// </summary>
        public static SortTypeRelique ReliqueSort = SortTypeRelique.AP;

        /// <summary>
        /// Type de tri dans la liste des morts
        /// </summary>
        public static SortTypeMort MortSort = SortTypeMort.Mort;


        /// <summary>
        /// Ordre dans la liste des joueurs (DPS)
        /// </summary>
        public static Boolean JoueurDPSAscending = false;

        /// <summary>
        /// Ordre dans la liste des competences (DPS)
        /// </summary>
        public static Boolean CompetenceDPSAscending = false;

        /// <summary>
        /// Ordre dans la liste des joueurs (subis)
        /// </summary>
        public static Boolean JoueurSubisAscending = false;

        /// <summary>
        /// Ordre dans la liste des details des degats subis
        /// </summary>
        public static Boolean DétailsDégâtsSubisAscending = false;

        /// <summary>
        /// Ordre dans la liste des joueurs (heal)
        /// </summary>
        public static Boolean JoueurHealSortAscending = false;

        /// <summary>
        /// Ordre dans la liste des details des degats heal
        /// </summary>
        public static Boolean DétailsJoueurHealSortAscending = false;

        /// <summary>
        /// Ordre dans la liste des reliques
        /// </summary>
        public static Boolean ReliqueSortAscending = false;

        /// <summary>
        /// Ordre dans la liste des morts
        /// </summary>
        public static Boolean MortSortAscending = false;
    }

    /// <summary>
    /// Filtre pour l'affichage de la liste des joueurs
    /// </summary>
    public static class ViewFilter
    {
        /// <summary>
        /// Filtre dans la liste des joueurs (DPS)
        /// </summary>
        public static String FilterDPS = "";

        /// <summary>
        /// Filtre dans la liste des joueurs (subis)
        /// </summary>
        public static String FilterSubis = "";

        /// <summary>
        /// Filtre dans la liste des joueurs (Heal)
        /// </summary>
        public static String FilterHeal = "";
    }

    /// <summary>
    /// Taille de l'affichage de la liste des joueurs
    /// </summary>
    public enum AffichageSize
    {
        /// <summary>
        /// Normal and Large take 1 and 2 from their position, so reordering the members changes
        /// their numeric values.
        /// </summary>
        Small = 0,
        Normal,
        Large,
    }

}
