/*
 * Lets the user set, for each in-game chat command, the keyword typed after a dot in chat and a
 * .wav sound, and turns chat lines back into commands. Keywords and sounds live in the COMMAND_IG
 * section of a profile file, under KEYWORD_<entry> and SOUND_<entry>; GetConfigEntryByCommand
 * supplies the entry name and GetDefaultValue the fallback keyword. The form's text boxes write
 * keywords as they change, and its browse buttons write sound paths. The static methods read the
 * same keys: GetChatCommand matches lines against the keywords and decodes parameters into ref
 * arguments, and PlaySound plays the stored sound. The constructor must build the controls before
 * it fills them from the stored keywords and translates the labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// The form keeps no state of its own besides its controls. Every edit goes straight to the
    /// profile file, and the static methods read the keys again on each call, so closing the form
    /// needs no save step.
    /// </summary>
    public class ConfigCommandIG : Form
    {
        private IContainer components;
        /// <summary>
        /// Each command row is a label, a keyword text box, a preview button and a browse button.
        /// Each of the three shared handlers matches the row to its command by comparing
        /// references, so a new row needs a branch in every handler it uses.
        /// </summary>
        private GroupBox gpe_commandList;
        private Label lab_start;
        private Label lab_stop;
        private Label lab_reset;
        private TextBox txt_reset;
        private TextBox txt_stop;
        private TextBox txt_start;
        private GroupBox gpe_copieClipBoard;
        private TextBox txt_heal;
        private TextBox txt_tank;
        private TextBox txt_dps;
        private Label lab_heal;
        private Label lab_tank;
        private Label lab_dps;
        private Button btn_preview_reset;
        private Button btn_preview_stop;
        private Button btn_preview_start;
        private Button btn_preview_heal;
        private Button btn_preview_tank;
        private Button btn_preview_dps;
        private Button btn_browsesound_reset;
        private Button btn_browsesound_stop;
        private Button btn_browsesound_start;
        private Button btn_browsesound_heal;
        private Button btn_browsesound_tank;
        private Button btn_browsesound_dps;
        private GroupBox gpe_otherCommands;
        private Button btn_browsesound_excludepnj;
        private Button btn_preview_excludepnj;
        private TextBox txt_excludepnj;
        private Label lab_excludePNJ;
        private Button btn_browsesound_topmost;
        private Button btn_preview_topmost;
        private TextBox txt_topmost;
        private Label lab_foreground;
        private Button btn_fermer;
        private Button btn_browsesound_relique;
        private Button btn_preview_relique;
        private TextBox txt_relique;
        private Label lab_relic;
        private RichTextBox lab_descRelic;
        private RichTextBox lab_descHeal;
        private Button btn_browsesound_pvp;
        private Button btn_preview_pvp;
        private TextBox txt_pvp;
        private Label lab_pvp;
        private Label lab_info_command;
        /// <summary>
        /// The countdown group has rows for three signal sounds (end, first warning, critical
        /// warning) that have a sound but no keyword box, so only the preview and browse handlers
        /// know about them.
        /// </summary>
        private GroupBox gpe_comptearebours;
        private Button btn_browsesound_time_stop;
        private Button btn_browsesound_time_start;
        private Button btn_preview_time_stop;
        private Button btn_preview_time_start;
        private TextBox txt_time_stop;
        private TextBox txt_time_start;
        private Label lab_time_stop;
        private Label lab_time_start;
        private Button btn_browsesound_dureeLog;
        private Button btn_preview_dureeLog;
        private TextBox txt_dureeLog;
        private Label lab_dureeLog;
        private RichTextBox lab_time_desc_3;
        private RichTextBox lab_time_desc_2;
        private RichTextBox lab_time_desc_1;
        private Button btn_browsesound_time_critwarn;
        private Button btn_preview_time_critwarn;
        private Label lab_time_critwarn;
        private Button btn_browsesound_time_firstwarn;
        private Button btn_preview_time_firstwarn;
        private Label lab_time_firstwarn;
        private Button btn_browsesound_time_signalfin;
        private Button btn_preview_time_signalfin;
        private Label lab_time_stopsignal;
        /// <summary>
        /// This browse button is named btn_browse_ rather than btn_browsesound_, and
        /// btn_browsesound_Click compares against this exact field.
        /// </summary>
        private Button btn_browse_tempsrestant;
        private Button btn_preview_tempsrestant;
        private TextBox txt_tempsrestant;
        private Label lab_tempsrestant;
        private Button btn_browsesound_filtrepvp;
        private Button btn_preview_filtrepvp;
        private TextBox txt_filtrepvp;
        private Label lab_filtrepvp;
        private Button btn_browsesound_rvr;
        private Button btn_preview_rvr;
        private TextBox txt_rvr;
        private Label lab_rvr;

        /// <summary>
        /// InitializeComponent must run first because RefreshKeyWord and UpdateLanguageGUI write
        /// into the controls it creates. The TextChanged handlers are already attached when
        /// RefreshKeyWord runs, so a stored keyword that differs from the initial text raises
        /// txt_TextChanged, which writes the value just read back to the file.
        /// </summary>
        public ConfigCommandIG()
        {
            InitializeComponent();
            RefreshKeyWord();
            UpdateLanguageGUI();
        }

        /// <summary>
        /// Replaces the French initial texts with strings from Language.GetTrad, and can be called
        /// again on an open form. The keyword boxes are left alone here; their contents come from
        /// RefreshKeyWord.
        /// </summary>
        public void UpdateLanguageGUI()
        {
            Text = Language.GetTrad(Language.IDS_CommandSetup);
            gpe_commandList.Text = Language.GetTrad(Language.IDS_UKMCommandList);
            gpe_copieClipBoard.Text = Language.GetTrad(Language.IDS_CopyInTheClipboard);
            gpe_otherCommands.Text = Language.GetTrad(Language.IDS_OtherCommands);
            lab_start.Text = Language.GetTrad(Language.IDS_Démarrer);
            lab_stop.Text = Language.GetTrad(Language.IDS_Stopper);
            lab_reset.Text = Language.GetTrad(Language.IDS_Reset);
            lab_dps.Text = Language.GetTrad(Language.IDS_TabDégâtsDPS);
            lab_tank.Text = Language.GetTrad(Language.IDS_TabDégâtsSubis);
            lab_heal.Text = Language.GetTrad(Language.IDS_HealAndMana);
            lab_descHeal.Text = Language.GetTrad(Language.IDS_HelpClassCommand);
            lab_relic.Text = Language.GetTrad(Language.IDS_Reliques);
            lab_descRelic.Text = Language.GetTrad(Language.IDS_HelpReliqueCommand);
            
            lab_excludePNJ.Text = Language.GetTrad(Language.IDS_ExcludePNJFromResult);
            lab_foreground.Text = Language.GetTrad(Language.IDS_SetUKMForeground);
            lab_pvp.Text = Language.GetTrad(Language.IDS_EvaluationPvP);
            btn_fermer.Text = Language.GetTrad(Language.IDS_Close);
            lab_time_start.Text = Language.GetTrad(Language.IDS_Démarrer);
            lab_time_stop.Text = Language.GetTrad(Language.IDS_Stopper);
            lab_time_stopsignal.Text = Language.GetTrad(Language.IDS_SignaldeFin);
            lab_time_firstwarn.Text = Language.GetTrad(Language.IDS_FirstWarning);
            lab_time_critwarn.Text = Language.GetTrad(Language.IDS_CriticalWarning);
            lab_time_desc_1.Text = Language.GetTrad(Language.IDS_InfoTimer_1);
            lab_time_desc_2.Text = Language.GetTrad(Language.IDS_InfoTimer_2);
            lab_time_desc_3.Text = Language.GetTrad(Language.IDS_InfoTimer_3);
            gpe_comptearebours.Text = Language.GetTrad(Language.IDS_CompteRebours);
            lab_info_command.Text = Language.GetTrad(Language.IDS_Command_Note);
            lab_dureeLog.Text = Language.GetTrad(Language.IDS_DuréeLog);
            lab_tempsrestant.Text = Language.GetTrad(Language.IDS_TempsRestant);
            lab_filtrepvp.Text = Language.GetTrad(Language.IDS_ActiverFiltrePvP);
        }

        /// <summary>
        /// Loads the sixteen keyword boxes through GetSetupKeyWord, which falls back to
        /// GetDefaultValue when nothing is stored. The countdown signals are absent because they
        /// have no box.
        /// </summary>
        public void RefreshKeyWord()
        {
            txt_dps.Text = GetSetupKeyWord(ChatCommand.GetDPSResult);
            txt_tank.Text = GetSetupKeyWord(ChatCommand.GetTankResult);
            txt_heal.Text = GetSetupKeyWord(ChatCommand.GetHealResult);
            txt_start.Text = GetSetupKeyWord(ChatCommand.Start);
            txt_stop.Text = GetSetupKeyWord(ChatCommand.Stop);
            txt_reset.Text = GetSetupKeyWord(ChatCommand.Reset);
            txt_excludepnj.Text = GetSetupKeyWord(ChatCommand.ExcludeUnknownClass);
            txt_topmost.Text = GetSetupKeyWord(ChatCommand.SetTopMost);
            txt_relique.Text = GetSetupKeyWord(ChatCommand.GetRelique);
            txt_pvp.Text = GetSetupKeyWord(ChatCommand.GetPvPResults);
            txt_dureeLog.Text = GetSetupKeyWord(ChatCommand.GetDureeLog);
            txt_time_start.Text = GetSetupKeyWord(ChatCommand.TimeStart);
            txt_time_stop.Text = GetSetupKeyWord(ChatCommand.TimeStop);
            txt_tempsrestant.Text = GetSetupKeyWord(ChatCommand.TempsRestant);
            txt_filtrepvp.Text = GetSetupKeyWord(ChatCommand.FiltrePvP);
            txt_rvr.Text = GetSetupKeyWord(ChatCommand.GeRvRStats);
        }

        /// <summary>
        /// Shared TextChanged handler for every keyword box. It finds the command by comparing the
        /// sender against each field, then writes the box's whole current text under
        /// KEYWORD_&lt;entry&gt; on each change. Erasing "dmg" and typing "x" therefore writes
        /// "dm", "d", "" and "x" in turn. GetChatCommand skips any command whose keyword reads back
        /// empty.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Guards the cast below. A TextBox that is none of the known boxes leaves _cmd as
            // Unknown, and the empty entry name then stops the write at the length check.
            if (!(sender is TextBox))return;
            ChatCommand _cmd = ChatCommand.Unknown;
            if (sender == txt_start)
            {
                _cmd = ChatCommand.Start;
            }
            else if (sender == txt_stop)
            {
                _cmd = ChatCommand.Stop;
            }
            else if (sender == txt_reset)
            {
                _cmd = ChatCommand.Reset;
            }
            else if (sender == txt_dps)
            {
                _cmd = ChatCommand.GetDPSResult;
            }
            else if (sender == txt_tank)
            {
                _cmd = ChatCommand.GetTankResult;
            }
            else if (sender == txt_heal)
            {
                _cmd = ChatCommand.GetHealResult;
            }
            else if (sender == txt_excludepnj)
            {
                _cmd = ChatCommand.ExcludeUnknownClass;
            }
            else if (sender == txt_topmost)
            {
                _cmd = ChatCommand.SetTopMost;
            }
            else if (sender == txt_relique)
            {
                _cmd = ChatCommand.GetRelique;
            }
            else if (sender == txt_pvp)
            {
                _cmd = ChatCommand.GetPvPResults;
            }
            else if (sender == txt_dureeLog)
            {
                _cmd = ChatCommand.GetDureeLog;
            }
            else if (sender == txt_time_start)
            {
                _cmd = ChatCommand.TimeStart;
            }
            else if (sender == txt_time_stop)
            {
                _cmd = ChatCommand.TimeStop;
            }
            else if (sender == txt_tempsrestant)
            {
                _cmd = ChatCommand.TempsRestant;
            }
            else if (sender == txt_filtrepvp)
            {
                _cmd = ChatCommand.FiltrePvP;
            }
            else if (sender == txt_rvr)
            {
                _cmd = ChatCommand.GeRvRStats;
            }
            string _newKeyWord = ((TextBox)sender).Text;
            string _key = GetConfigEntryByCommand(_cmd);
            // An empty _key means the sender was not matched. Without this check the text would be
            // stored under the bare key "KEYWORD_".
            if (_key.Length > 0) Tools.WritePrivateProfileString("COMMAND_IG", "KEYWORD_" + _key, _newKeyWord);
        }

        /// <summary>
        /// Shared click handler for the preview buttons, including the three countdown signals that
        /// have no keyword box. Every mapped command has an entry name, so PlaySound returns false
        /// here only when a stored file fails to play, and that is the one case reported to the
        /// user. An unset sound plays the system asterisk and counts as success.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            ChatCommand _cmd = ChatCommand.Unknown;
            if (sender == btn_preview_start)
            {
                _cmd = ChatCommand.Start;
            }
            else if (sender == btn_preview_stop)
            {
                _cmd = ChatCommand.Stop;
            }
            else if (sender == btn_preview_reset)
            {
                _cmd = ChatCommand.Reset;
            }
            else if (sender == btn_preview_dps)
            {
                _cmd = ChatCommand.GetDPSResult;
            }
            else if (sender == btn_preview_tank)
            {
                _cmd = ChatCommand.GetTankResult;
            }
            else if (sender == btn_preview_heal)
            {
                _cmd = ChatCommand.GetHealResult;
            }
            else if (sender == btn_preview_excludepnj)
            {
                _cmd = ChatCommand.ExcludeUnknownClass;
            }
            else if (sender == btn_preview_topmost)
            {
                _cmd = ChatCommand.SetTopMost;
            }
            else if (sender == btn_preview_relique)
            {
                _cmd = ChatCommand.GetRelique;
            }
            else if (sender == btn_preview_pvp)
            {
                _cmd = ChatCommand.GetPvPResults;
            }
            else if (sender == btn_preview_dureeLog)
            {
                _cmd = ChatCommand.GetDureeLog;
            }
            else if (sender == btn_preview_time_start)
            {
                _cmd = ChatCommand.TimeStart;
            }
            else if (sender == btn_preview_time_stop)
            {
                _cmd = ChatCommand.TimeStop;
            }
            else if (sender == btn_preview_time_signalfin)
            {
                _cmd = ChatCommand.SignalStop;
            }
            else if (sender == btn_preview_time_firstwarn)
            {
                _cmd = ChatCommand.SignalFirstWarning;
            }
            else if (sender == btn_preview_time_critwarn)
            {
                _cmd = ChatCommand.SignalCriticalWarning;
            }
            else if (sender == btn_preview_tempsrestant)
            {
                _cmd = ChatCommand.TempsRestant;
            }
            else if (sender == btn_preview_filtrepvp)
            {
                _cmd = ChatCommand.FiltrePvP;
            }
            else if (sender == btn_preview_rvr)
            {
                _cmd = ChatCommand.GeRvRStats;
            }
            // An unmatched sender does nothing, not even the error box.
            if (_cmd != ChatCommand.Unknown)
                if (!PlaySound(_cmd))
                    MessageBox.Show(Language.GetTrad(Language.IDS_SoundNotValid), "Ultra AlraniaMeter", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Shared click handler for the browse buttons. It opens a dialog limited to .wav files,
        /// starting from the path already stored under SOUND_&lt;entry&gt;; when none is stored it
        /// starts in the Windows media folder, if that folder exists. Only OK writes the chosen
        /// path, so Cancel keeps the old sound.
        /// </summary>
        private void btn_browsesound_Click(object sender, EventArgs e)
        {
            ChatCommand _cmd = ChatCommand.Unknown;
            if (sender == btn_browsesound_start)
            {
                _cmd = ChatCommand.Start;
            }
            else if (sender == btn_browsesound_stop)
            {
                _cmd = ChatCommand.Stop;
            }
            else if (sender == btn_browsesound_reset)
            {
                _cmd = ChatCommand.Reset;
            }
            else if (sender == btn_browsesound_dps)
            {
                _cmd = ChatCommand.GetDPSResult;
            }
            else if (sender == btn_browsesound_tank)
            {
                _cmd = ChatCommand.GetTankResult;
            }
            else if (sender == btn_browsesound_heal)
            {
                _cmd = ChatCommand.GetHealResult;
            }
            else if (sender == btn_browsesound_excludepnj)
            {
                _cmd = ChatCommand.ExcludeUnknownClass;
            }
            else if (sender == btn_browsesound_topmost)
            {
                _cmd = ChatCommand.SetTopMost;
            }
            else if (sender == btn_browsesound_relique)
            {
                _cmd = ChatCommand.GetRelique;
            }
            else if (sender == btn_browsesound_pvp)
            {
                _cmd = ChatCommand.GetPvPResults;
            }
            else if (sender == btn_browsesound_dureeLog)
            {
                _cmd = ChatCommand.GetDureeLog;
            }
            else if (sender == btn_browsesound_time_start)
            {
                _cmd = ChatCommand.TimeStart;
            }
            else if (sender == btn_browsesound_time_stop)
            {
                _cmd = ChatCommand.TimeStop;
            }
            else if (sender == btn_browsesound_time_signalfin)
            {
                _cmd = ChatCommand.SignalStop;
            }
            else if (sender == btn_browsesound_time_firstwarn)
            {
                _cmd = ChatCommand.SignalFirstWarning;
            }
            else if (sender == btn_browsesound_time_critwarn)
            {
                _cmd = ChatCommand.SignalCriticalWarning;
            }
            else if (sender == btn_browse_tempsrestant)
            {
                _cmd = ChatCommand.TempsRestant;
            }
            else if (sender == btn_browsesound_filtrepvp)
            {
                _cmd = ChatCommand.FiltrePvP;
            }
            else if (sender == btn_browsesound_rvr)
            {
                _cmd = ChatCommand.GeRvRStats;
            }
            // An unmatched sender gives an empty entry name and skips the dialog entirely.
            string _key = GetConfigEntryByCommand(_cmd);
            if (_key.Length > 0)
            {
                string _filename = Tools.GetPrivateProfileString("COMMAND_IG", "SOUND_" + _key, "");
                var filenameDiag = new OpenFileDialog();
                filenameDiag.Filter = "SoundWave file (*.wav)|*.wav";
                filenameDiag.Multiselect = false;
                // The stored path becomes the dialog's initial selection. The media folder is only
                // a starting place and is written only if the user picks a file from it.
                if (_filename.Length > 0)
                    filenameDiag.FileName = _filename;
                else if (System.IO.Directory.Exists(@"c:\windows\media"))
                    filenameDiag.InitialDirectory = @"c:\windows\media";
                if (filenameDiag.ShowDialog() == DialogResult.OK)
                {
                    Tools.WritePrivateProfileString("COMMAND_IG", "SOUND_" + _key, filenameDiag.FileName);
                }
                filenameDiag.Dispose();
            }
        }


        /// <summary>
        /// Joue un sonnon correspondant à une commande IG
        /// </summary>
        public static bool PlaySound(ChatCommand _command)
        {
            // Results by case: a command with no entry name returns false and stays silent; no
            // stored file plays the system asterisk and returns true; a stored file that
            // SoundPlayer cannot play sounds the system hand and returns false. Being static, it
            // can be called without an instance of the form.
            string _key = GetConfigEntryByCommand(_command);
            if (_key.Length > 0)
            {
                string _filename = Tools.GetPrivateProfileString("COMMAND_IG", "SOUND_" + _key, "");
                if (_filename.Length == 0) { SystemSounds.Asterisk.Play(); return true; }
                try
                {
                    // SoundPlayer.Play loads the file and plays it on another thread, so this
                    // returns without waiting for the sound to end. A missing or non-wave file
                    // throws here and lands in the catch below.
                    new SoundPlayer(_filename).Play();
                    return true;
                }
                catch { SystemSounds.Hand.Play(); return false; }
            }
            return false;
        }

        /// <summary>
        /// Retourne une chaîne d'entête de config depuis une commande IG
        /// </summary>
        public static String GetConfigEntryByCommand(ChatCommand _command)
        {
            // Gives the name appended to the KEYWORD_ and SOUND_ prefixes; for example,
            // GetDPSResult uses KEYWORD_GETDPS and SOUND_GETDPS. Changing a string here leaves
            // values already stored under the old name unread. Any other command, such as Unknown,
            // gives an empty string, which txt_TextChanged, btn_browsesound_Click, PlaySound and
            // GetSetupKeyWord check before touching the file.
            switch (_command)
            {
                case ChatCommand.Start:
                    return "START";
                case ChatCommand.Stop:
                    return "STOP";
                case ChatCommand.Reset:
                    return "RESET";
                case ChatCommand.GetDPSResult:
                    return "GETDPS";
                case ChatCommand.GetTankResult:
                    return "GETTANK";
                case ChatCommand.GetHealResult:
                    return "GETHEAL";
                case ChatCommand.ExcludeUnknownClass:
                    return "EXCLUDEPNJ";
                case ChatCommand.SetTopMost:
                    return "SETTOPMOST";
                case ChatCommand.GetRelique:
                    return "GETRELIQUE";
                case ChatCommand.GetPvPResults:
                    return "GETPVPRESULT";
                case ChatCommand.GetDureeLog:
                    return "GETDUREELOG";
                case ChatCommand.TimeStart:
                    return "TIMESTART";
                case ChatCommand.TimeStop:
                    return "TIMESTOP";
                case ChatCommand.SignalStop:
                    return "SIGNALSTOP";
                case ChatCommand.SignalFirstWarning:
                    return "SIGNALFIRSTWARNING";
                case ChatCommand.SignalCriticalWarning:
                    return "SIGNALCRITICALWARNING";
                case ChatCommand.TempsRestant:
                    return "TEMPSRESTANT";
                case ChatCommand.FiltrePvP:
                    return "FILTREPVP";
                case ChatCommand.GeRvRStats:
                    return "GETRVRSTATS";
            }
            return "";
        }

        /// <summary>
        /// Retourne l'index réel (sans CR, ni timestamp, ni cohéphase) de la commande IG et utilisée dans un tchat IG
        /// </summary>
        public static ChatCommand GetChatCommand(string _sLine, ref int _iParam, ref Int32 _IDOptions)
        {
            // Contient un charname dans, c'est une notification de loot => return Unknow
            if (_sLine.IndexOf("[charname") >= 0) return ChatCommand.Unknown;
            // Rechercher une liste d'options éventuelles
            if (_sLine.IndexOf(": .") >= 0)
            {
                // Counting starts at 1, so enum value 0 is never tested, and the loop stops before
                // ChatCommand.Last. It tries commands in enum order and returns the first one
                // whose keyword follows ": ." and whose branch accepts the rest of the line. The
                // caller's _iParam and _IDOptions are written only when a parameterised command
                // parses; some failure paths reset _iParam to 0.
                int _commandsTested = 1;
                // opts stays null when the line has no usable options, and that null later skips
                // AddOptions.
                Dictionary<string, string> opts = null;
                // Only the first '[' and the first ']' delimit the options. If ']' comes first, or
                // either one is missing, no options are read and the line is left as it is.
                var iStart = _sLine.IndexOf('[');
                var iEnd = _sLine.IndexOf(']');
                if (iStart >= 0 && iEnd >= 0 && iEnd > iStart)
                {
                    // Each separated piece must split on '=' into exactly two non-empty parts.
                    // Pieces such as "x", "x=", "=x" or "a=b=c" are dropped.
                    string options = _sLine.Substring(iStart + 1, iEnd - iStart - 1);
                    if (options.Length > 0)
                    {
                        char[] _seps = {Constantes.cOptionSeparator};
                        char[] _sep2 = {'='};
                        string[] _arrayOpts = options.Split(_seps, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string _opt in _arrayOpts)
                        {
                            string[] _argsOptParts = _opt.Split(_sep2, StringSplitOptions.RemoveEmptyEntries);
                            if (_argsOptParts.Length == 2)
                            {
                                if (opts == null) opts = new Dictionary<string, string> ();
                                // A repeated option name keeps its last value.
                                opts[_argsOptParts[0]] = _argsOptParts[1];
                           }
                        }
                    }
                    // The bracketed block is cut out before keyword matching, so "Bob:
                    // .dmg[k=v]_barde" becomes "Bob: .dmg_barde". A bracketed tag earlier in the
                    // line, such as one before the speaker, is also taken as the option block: its
                    // pieces without '=' are dropped and it is removed from the line.
                    _sLine = _sLine.Substring(0, iStart) + _sLine.Substring(iEnd + 1);
                }
                while (_commandsTested < (int)ChatCommand.Last)
                {
                    ChatCommand _testedCommand = (ChatCommand)_commandsTested;
                    // The keyword is read again on every test, with the built-in default as
                    // fallback, so a change made in the form applies to the next line parsed.
                    // Commands whose keyword reads back empty, such as the countdown signals when
                    // none is stored, are skipped.
                    string _configKeyWord = Tools.GetPrivateProfileString("COMMAND_IG", "KEYWORD_" + GetConfigEntryByCommand(_testedCommand),
                                                                          GetDefaultValue(_testedCommand));
                    if (_configKeyWord.Length > 0)
                    {
                        // Nothing ends the keyword in this search, so when one keyword begins
                        // another, the branches decide which command wins. For example, ":
                        // .start_timer 20" contains ": .start", but Start's branch needs a space
                        // right after the keyword, so the loop moves on and TimeStart claims the
                        // line.
                        int _pos = _sLine.IndexOf(": ." + _configKeyWord);
                        if (_pos >= 0)
                        {
                            if (_testedCommand == ChatCommand.GetDPSResult ||
                                _testedCommand == ChatCommand.GetTankResult ||
                                _testedCommand == ChatCommand.GetHealResult)
                            {
                                // The offset skips the three characters of ": ." plus the keyword.
                                // In "Bob: .dmg_barde", _pos is 3 and 3 + 3 + 3 = 9, so the
                                // parameter is "_barde".
                                string _sParam = _sLine.Trim().Substring(_pos + 3 + _configKeyWord.Length).Trim();
                                // A parameter that does not start with '_' is ignored, and the
                                // plain result command is returned. With '_', the rest must name a
                                // known class, whose enum value goes to _iParam; otherwise the
                                // line is rejected outright and later commands are not tried.
                                if (_sParam.Length > 0 && _sParam[0] == '_')
                                {
                                    _sParam = _sParam.Substring(1);
                                    Classe _ClassForCalculation = Skill.SkillStatic.GetClasseByLabel(_sParam);
                                    if (_ClassForCalculation != Classe.Inconnue)
                                        _iParam = (int)_ClassForCalculation;
                                    else
                                        return ChatCommand.Unknown;
                                }
                                // traîter les options
                                if (opts != null)
                                    _IDOptions = Accueil.mainApp.CommandOptions.AddOptions(opts);
                                // Options are passed to Accueil.mainApp.CommandOptions only in
                                // this branch. Every other command returns without using opts, and
                                // AddOptions' return value reaches the caller through _IDOptions.
                                return (ChatCommand)_commandsTested;
                            }
                            else if (_testedCommand == ChatCommand.GetRelique)
                            {
                                // Tester . Sec GetRelique_Field
                                string _sParam = _sLine.Trim().Substring(_pos + 3 + _configKeyWord.Length).Trim();
                                // For "Bob: .rel_4", the text after '_' converts to 4. ".rel"
                                // alone, or followed by text without '_', returns GetRelique with
                                // _iParam untouched. A non-number such as "_x", or one beyond the
                                // Int32 range, throws in Convert.ToInt32, which resets _iParam to
                                // 0 and rejects the line.
                                if (_sParam.Length > 0 && _sParam[0] == '_')
                                {
                                    _sParam = _sParam.Substring(1);
                                    try { _iParam = Convert.ToInt32(_sParam.Trim()); }
                                    catch { _iParam = 0; return ChatCommand.Unknown; }
                                }
                                return (ChatCommand)_commandsTested;
                            }
                            else if (_testedCommand == ChatCommand.TimeStart)
                            {
                                // Unlike the other branches, the remainder is not trimmed, because
                                // a space must separate the keyword from the numbers. A line
                                // ending at ".start_timer" returns TimeStart with _iParam
                                // unchanged, and ".start_timerX" also returns TimeStart and
                                // ignores the X.
                                string _sParam = _sLine.Trim().Substring(_pos + 3 + _configKeyWord.Length);
                                if (_sParam.Length > 0 && _sParam[0] == ' ')
                                {
                                    _sParam = _sParam.Substring(1);
                                    // With single spaces, "20 15 10" splits into the duration "20"
                                    // and the warnings "15 10", and the warnings split again into
                                    // "15" and "10".
                                    var iEspace1 = _sParam.Trim().IndexOf(" ");
                                    if (iEspace1 > 0)
                                    {
                                        var sDurée = _sParam.Substring(0, iEspace1);
                                        var sAvertissements = _sParam.Substring(iEspace1).Trim();
                                        var iEspace2 = sAvertissements.IndexOf(" ");
                                        if (iEspace2 > 0)
                                        {
                                            var sPremierAvert = sAvertissements.Substring(0, iEspace2);
                                            var sDernierAvert = sAvertissements.Substring(iEspace2).Trim();
                                            try
                                            {
                                                int iDurée = Convert.ToInt32(sDurée); int iPremierAvert = Convert.ToInt32(sPremierAvert); int iDernierAvert = Convert.ToInt32(sDernierAvert);
                                                // Each value must be below 1000 so it fits its
                                                // three-digit slot, and the order must be duration ≥
                                                // first warning ≥ last warning. "20 15 10" passes,
                                                // while "20 10 15" is rejected with _iParam reset to
                                                // 0.
                                                if (iDurée < 1000 && iPremierAvert < 1000 && iDernierAvert < 1000 && iDurée >= iPremierAvert && iPremierAvert >= iDernierAvert && iDurée >= iDernierAvert)
                                                {
                                                    // The duration fills the lowest three decimal
                                                    // digits, the first warning the next three and the
                                                    // last warning the three above. "20 15 10" therefore
                                                    // packs as 10*1000000 + 15*1000 + 20 = 10015020. For
                                                    // non-negative input, each value can be recovered
                                                    // with division and remainder by 1000, and the
                                                    // largest result, 999999999, fits in an Int32.
                                                    _iParam = iDernierAvert * 1000000;
                                                    _iParam += iPremierAvert * 1000;
                                                    _iParam += iDurée;
                                                }
                                                else { _iParam = 0; return ChatCommand.Unknown; }
                                            }
                                            catch { _iParam = 0; return ChatCommand.Unknown; }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                int iDurée = Convert.ToInt32(sDurée);
                                                int iPremierAvert = Convert.ToInt32(sAvertissements);
                                                if (iDurée < 1000 && iPremierAvert < 1000 && iDurée >= iPremierAvert)
                                                {
                                                    // Two values pack as firstWarning*1000 + duration,
                                                    // so "20 15" gives 15020. As with three values, the
                                                    // duration must not be below the warning.
                                                    _iParam = iPremierAvert * 1000;
                                                    _iParam += iDurée;
                                                }
                                                else { _iParam = 0; return ChatCommand.Unknown; }
                                            }
                                            catch { _iParam = 0; return ChatCommand.Unknown; }
                                        }
                                    }
                                    else
                                    {
                                        // A single number is the duration alone, so "20" gives 20.
                                        // It is capped below 1000 like the packed forms, so it
                                        // never spills into the warning slots.
                                        try { _iParam = Convert.ToInt32(_sParam.Trim()); }
                                        catch { _iParam = 0; return ChatCommand.Unknown; }
                                        if (_iParam >= 1000) { _iParam = 0; return ChatCommand.Unknown; }
                                    }
                                }
                                return (ChatCommand)_commandsTested;
                            }
                            else if (_sLine.IndexOf(": ." + _configKeyWord + " ") >= 0)
                            {
                                return (ChatCommand)_commandsTested;
                            }
                        }
                    }
                    _commandsTested++;
                }
            }
            // Reached for lines without ": ." and for lines where no command accepted the text.
            return ChatCommand.Unknown;
        }

        /// <summary>
        /// retourne la chaîne à entrer en input dans le setup
        /// </summary>
        public static String GetSetupKeyWord(ChatCommand _command)
        {
            // Uses the same key and default that GetChatCommand reads, so the text shown in the
            // form is what chat lines are matched against. A command with no entry name gives an
            // empty string.
            string _key = GetConfigEntryByCommand(_command);
            if (_key.Length > 0)
            {
                return Tools.GetPrivateProfileString("COMMAND_IG", "KEYWORD_" + _key, GetDefaultValue(_command));
            }
            return "";
        }

        /// <summary>
        /// retourne la valeur par défaut en anciene version de commande
        /// </summary>
        public static String GetDefaultValue(ChatCommand _command)
        {
            // These defaults match the initial texts InitializeComponent gives the keyword boxes,
            // so on a fresh profile RefreshKeyWord assigns unchanged text and no write happens.
            // The three countdown signals, and any command not listed, give "", so GetChatCommand
            // skips them unless a keyword is stored.
            switch (_command)
            {
                case ChatCommand.Start:
                    return "start";
                case ChatCommand.Stop:
                    return "stop";
                case ChatCommand.Reset:
                    return "reset";
                case ChatCommand.GetDPSResult:
                    return "dmg";
                case ChatCommand.GetTankResult:
                    return "tank";
                case ChatCommand.GetHealResult:
                    return "heal";
                case ChatCommand.ExcludeUnknownClass:
                    return "exc";
                case ChatCommand.SetTopMost:
                    return "show";
                case ChatCommand.GetRelique:
                    return "rel";
                case ChatCommand.GetPvPResults:
                    return "pvp";
                case ChatCommand.GetDureeLog:
                    return "chrono";
                case ChatCommand.TimeStart:
                    return "start_timer";
                case ChatCommand.TimeStop:
                    return "stop_timer";
                case ChatCommand.TempsRestant:
                    return "reste";
                case ChatCommand.FiltrePvP:
                    return "filtrepvp";
                case ChatCommand.GeRvRStats:
                    return "rvr";
            }
            return "";
        }


        #region Interface Form

        /// <summary>
        /// ControlBox is false, so the title bar has no close button and this button closes the
        /// form. Nothing needs saving, because every edit was written as it was made.
        /// </summary>
        private void btn_fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Releases the components container when disposing, then lets Form dispose the child
        /// controls.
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
        /// Builds the four group boxes and their rows and attaches the shared handlers: every
        /// keyword box uses txt_TextChanged, every preview button uses btn_preview_Click and every
        /// browse button uses btn_browsesound_Click. The initial keyword texts equal
        /// GetDefaultValue, and layout is suspended while controls are added and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.gpe_commandList = new GroupBox();
            this.btn_browsesound_reset = new Button();
            this.btn_browsesound_stop = new Button();
            this.btn_browsesound_start = new Button();
            this.btn_preview_reset = new Button();
            this.btn_preview_stop = new Button();
            this.btn_preview_start = new Button();
            this.txt_reset = new TextBox();
            this.txt_stop = new TextBox();
            this.txt_start = new TextBox();
            this.lab_reset = new Label();
            this.lab_stop = new Label();
            this.lab_start = new Label();
            this.gpe_copieClipBoard = new GroupBox();
            this.btn_browse_tempsrestant = new Button();
            this.btn_preview_tempsrestant = new Button();
            this.txt_tempsrestant = new TextBox();
            this.lab_tempsrestant = new Label();
            this.btn_browsesound_dureeLog = new Button();
            this.btn_preview_dureeLog = new Button();
            this.txt_dureeLog = new TextBox();
            this.lab_dureeLog = new Label();
            this.lab_descRelic = new RichTextBox();
            this.lab_descHeal = new RichTextBox();
            this.btn_browsesound_relique = new Button();
            this.btn_preview_relique = new Button();
            this.txt_relique = new TextBox();
            this.lab_relic = new Label();
            this.btn_browsesound_heal = new Button();
            this.btn_browsesound_tank = new Button();
            this.btn_browsesound_dps = new Button();
            this.btn_preview_heal = new Button();
            this.btn_preview_tank = new Button();
            this.btn_preview_dps = new Button();
            this.txt_heal = new TextBox();
            this.txt_tank = new TextBox();
            this.txt_dps = new TextBox();
            this.lab_heal = new Label();
            this.lab_tank = new Label();
            this.lab_dps = new Label();
            this.gpe_otherCommands = new GroupBox();
            this.btn_browsesound_filtrepvp = new Button();
            this.btn_preview_filtrepvp = new Button();
            this.txt_filtrepvp = new TextBox();
            this.lab_filtrepvp = new Label();
            this.btn_browsesound_pvp = new Button();
            this.btn_preview_pvp = new Button();
            this.txt_pvp = new TextBox();
            this.lab_pvp = new Label();
            this.btn_browsesound_topmost = new Button();
            this.btn_preview_topmost = new Button();
            this.txt_topmost = new TextBox();
            this.lab_foreground = new Label();
            this.btn_browsesound_excludepnj = new Button();
            this.btn_preview_excludepnj = new Button();
            this.txt_excludepnj = new TextBox();
            this.lab_excludePNJ = new Label();
            this.btn_fermer = new Button();
            this.lab_info_command = new Label();
            this.gpe_comptearebours = new GroupBox();
            this.lab_time_desc_3 = new RichTextBox();
            this.lab_time_desc_2 = new RichTextBox();
            this.lab_time_desc_1 = new RichTextBox();
            this.btn_browsesound_time_critwarn = new Button();
            this.btn_preview_time_critwarn = new Button();
            this.lab_time_critwarn = new Label();
            this.btn_browsesound_time_firstwarn = new Button();
            this.btn_preview_time_firstwarn = new Button();
            this.lab_time_firstwarn = new Label();
            this.btn_browsesound_time_signalfin = new Button();
            this.btn_preview_time_signalfin = new Button();
            this.lab_time_stopsignal = new Label();
            this.btn_browsesound_time_stop = new Button();
            this.btn_browsesound_time_start = new Button();
            this.btn_preview_time_stop = new Button();
            this.btn_preview_time_start = new Button();
            this.txt_time_stop = new TextBox();
            this.txt_time_start = new TextBox();
            this.lab_time_stop = new Label();
            this.lab_time_start = new Label();
            this.btn_browsesound_rvr = new Button();
            this.btn_preview_rvr = new Button();
            this.txt_rvr = new TextBox();
            this.lab_rvr = new Label();
            this.gpe_commandList.SuspendLayout();
            this.gpe_copieClipBoard.SuspendLayout();
            this.gpe_otherCommands.SuspendLayout();
            this.gpe_comptearebours.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpe_commandList
            // 
            this.gpe_commandList.Controls.Add(this.btn_browsesound_reset);
            this.gpe_commandList.Controls.Add(this.btn_browsesound_stop);
            this.gpe_commandList.Controls.Add(this.btn_browsesound_start);
            this.gpe_commandList.Controls.Add(this.btn_preview_reset);
            this.gpe_commandList.Controls.Add(this.btn_preview_stop);
            this.gpe_commandList.Controls.Add(this.btn_preview_start);
            this.gpe_commandList.Controls.Add(this.txt_reset);
            this.gpe_commandList.Controls.Add(this.txt_stop);
            this.gpe_commandList.Controls.Add(this.txt_start);
            this.gpe_commandList.Controls.Add(this.lab_reset);
            this.gpe_commandList.Controls.Add(this.lab_stop);
            this.gpe_commandList.Controls.Add(this.lab_start);
            this.gpe_commandList.Location = new Point(12, 12);
            this.gpe_commandList.Name = "gpe_commandList";
            this.gpe_commandList.Size = new Size(254, 136);
            this.gpe_commandList.TabIndex = 0;
            this.gpe_commandList.TabStop = false;
            this.gpe_commandList.Text = "Liste des commandes d'UKM";
            // 
            // btn_browsesound_reset
            // 
            this.btn_browsesound_reset.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_reset.Location = new Point(202, 93);
            this.btn_browsesound_reset.Name = "btn_browsesound_reset";
            this.btn_browsesound_reset.Size = new Size(29, 23);
            this.btn_browsesound_reset.TabIndex = 26;
            this.btn_browsesound_reset.Text = "...";
            this.btn_browsesound_reset.UseVisualStyleBackColor = true;
            this.btn_browsesound_reset.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_browsesound_stop
            // 
            this.btn_browsesound_stop.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_stop.Location = new Point(202, 63);
            this.btn_browsesound_stop.Name = "btn_browsesound_stop";
            this.btn_browsesound_stop.Size = new Size(29, 23);
            this.btn_browsesound_stop.TabIndex = 25;
            this.btn_browsesound_stop.Text = "...";
            this.btn_browsesound_stop.UseVisualStyleBackColor = true;
            this.btn_browsesound_stop.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_browsesound_start
            // 
            this.btn_browsesound_start.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_start.Location = new Point(202, 33);
            this.btn_browsesound_start.Name = "btn_browsesound_start";
            this.btn_browsesound_start.Size = new Size(29, 23);
            this.btn_browsesound_start.TabIndex = 24;
            this.btn_browsesound_start.Text = "...";
            this.btn_browsesound_start.UseVisualStyleBackColor = true;
            this.btn_browsesound_start.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_reset
            // 
            this.btn_preview_reset.BackgroundImage = Properties.Resources.right;
            this.btn_preview_reset.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_reset.Location = new Point(173, 93);
            this.btn_preview_reset.Name = "btn_preview_reset";
            this.btn_preview_reset.Size = new Size(23, 23);
            this.btn_preview_reset.TabIndex = 23;
            this.btn_preview_reset.UseVisualStyleBackColor = true;
            this.btn_preview_reset.Click += new EventHandler(this.btn_preview_Click);
            // 
            // btn_preview_stop
            // 
            this.btn_preview_stop.BackgroundImage = Properties.Resources.right;
            this.btn_preview_stop.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_stop.Location = new Point(173, 63);
            this.btn_preview_stop.Name = "btn_preview_stop";
            this.btn_preview_stop.Size = new Size(23, 23);
            this.btn_preview_stop.TabIndex = 22;
            this.btn_preview_stop.UseVisualStyleBackColor = true;
            this.btn_preview_stop.Click += new EventHandler(this.btn_preview_Click);
            // 
            // btn_preview_start
            // 
            this.btn_preview_start.BackgroundImage = Properties.Resources.right;
            this.btn_preview_start.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_start.Location = new Point(173, 33);
            this.btn_preview_start.Name = "btn_preview_start";
            this.btn_preview_start.Size = new Size(23, 23);
            this.btn_preview_start.TabIndex = 21;
            this.btn_preview_start.UseVisualStyleBackColor = true;
            this.btn_preview_start.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_reset
            // 
            this.txt_reset.Location = new Point(97, 93);
            this.txt_reset.Name = "txt_reset";
            this.txt_reset.Size = new Size(70, 22);
            this.txt_reset.TabIndex = 8;
            this.txt_reset.Text = "reset";
            this.txt_reset.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_stop
            // 
            this.txt_stop.Location = new Point(97, 63);
            this.txt_stop.Name = "txt_stop";
            this.txt_stop.Size = new Size(70, 22);
            this.txt_stop.TabIndex = 7;
            this.txt_stop.Text = "stop";
            this.txt_stop.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_start
            // 
            this.txt_start.Location = new Point(97, 33);
            this.txt_start.Name = "txt_start";
            this.txt_start.Size = new Size(70, 22);
            this.txt_start.TabIndex = 6;
            this.txt_start.Text = "start";
            this.txt_start.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_reset
            // 
            this.lab_reset.AutoSize = true;
            this.lab_reset.Location = new Point(20, 96);
            this.lab_reset.Name = "lab_reset";
            this.lab_reset.Size = new Size(50, 16);
            this.lab_reset.TabIndex = 2;
            this.lab_reset.Text = "Reset :";
            // 
            // lab_stop
            // 
            this.lab_stop.AutoSize = true;
            this.lab_stop.Location = new Point(20, 66);
            this.lab_stop.Name = "lab_stop";
            this.lab_stop.Size = new Size(62, 16);
            this.lab_stop.TabIndex = 1;
            this.lab_stop.Text = "Stopper :";
            // 
            // lab_start
            // 
            this.lab_start.AutoSize = true;
            this.lab_start.Location = new Point(20, 36);
            this.lab_start.Name = "lab_start";
            this.lab_start.Size = new Size(71, 16);
            this.lab_start.TabIndex = 0;
            this.lab_start.Text = "Démarrer :";
            // 
            // gpe_copieClipBoard
            // 
            this.gpe_copieClipBoard.Controls.Add(this.btn_browse_tempsrestant);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_tempsrestant);
            this.gpe_copieClipBoard.Controls.Add(this.txt_tempsrestant);
            this.gpe_copieClipBoard.Controls.Add(this.lab_tempsrestant);
            this.gpe_copieClipBoard.Controls.Add(this.btn_browsesound_dureeLog);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_dureeLog);
            this.gpe_copieClipBoard.Controls.Add(this.txt_dureeLog);
            this.gpe_copieClipBoard.Controls.Add(this.lab_dureeLog);
            this.gpe_copieClipBoard.Controls.Add(this.lab_descRelic);
            this.gpe_copieClipBoard.Controls.Add(this.lab_descHeal);
            this.gpe_copieClipBoard.Controls.Add(this.btn_browsesound_relique);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_relique);
            this.gpe_copieClipBoard.Controls.Add(this.txt_relique);
            this.gpe_copieClipBoard.Controls.Add(this.lab_relic);
            this.gpe_copieClipBoard.Controls.Add(this.btn_browsesound_heal);
            this.gpe_copieClipBoard.Controls.Add(this.btn_browsesound_tank);
            this.gpe_copieClipBoard.Controls.Add(this.btn_browsesound_dps);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_heal);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_tank);
            this.gpe_copieClipBoard.Controls.Add(this.btn_preview_dps);
            this.gpe_copieClipBoard.Controls.Add(this.txt_heal);
            this.gpe_copieClipBoard.Controls.Add(this.txt_tank);
            this.gpe_copieClipBoard.Controls.Add(this.txt_dps);
            this.gpe_copieClipBoard.Controls.Add(this.lab_heal);
            this.gpe_copieClipBoard.Controls.Add(this.lab_tank);
            this.gpe_copieClipBoard.Controls.Add(this.lab_dps);
            this.gpe_copieClipBoard.Location = new Point(272, 12);
            this.gpe_copieClipBoard.Name = "gpe_copieClipBoard";
            this.gpe_copieClipBoard.Size = new Size(456, 279);
            this.gpe_copieClipBoard.TabIndex = 1;
            this.gpe_copieClipBoard.TabStop = false;
            this.gpe_copieClipBoard.Text = "Copier dans le presse-papier";
            // 
            // btn_browse_tempsrestant
            // 
            this.btn_browse_tempsrestant.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browse_tempsrestant.Location = new Point(231, 242);
            this.btn_browse_tempsrestant.Name = "btn_browse_tempsrestant";
            this.btn_browse_tempsrestant.Size = new Size(29, 23);
            this.btn_browse_tempsrestant.TabIndex = 41;
            this.btn_browse_tempsrestant.Text = "...";
            this.btn_browse_tempsrestant.UseVisualStyleBackColor = true;
            this.btn_browse_tempsrestant.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_tempsrestant
            // 
            this.btn_preview_tempsrestant.BackgroundImage = Properties.Resources.right;
            this.btn_preview_tempsrestant.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_tempsrestant.Location = new Point(202, 242);
            this.btn_preview_tempsrestant.Name = "btn_preview_tempsrestant";
            this.btn_preview_tempsrestant.Size = new Size(23, 23);
            this.btn_preview_tempsrestant.TabIndex = 40;
            this.btn_preview_tempsrestant.UseVisualStyleBackColor = true;
            this.btn_preview_tempsrestant.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_tempsrestant
            // 
            this.txt_tempsrestant.Location = new Point(126, 242);
            this.txt_tempsrestant.Name = "txt_tempsrestant";
            this.txt_tempsrestant.Size = new Size(70, 22);
            this.txt_tempsrestant.TabIndex = 39;
            this.txt_tempsrestant.Text = "reste";
            this.txt_tempsrestant.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_tempsrestant
            // 
            this.lab_tempsrestant.AutoSize = true;
            this.lab_tempsrestant.Location = new Point(17, 245);
            this.lab_tempsrestant.Name = "lab_tempsrestant";
            this.lab_tempsrestant.Size = new Size(100, 16);
            this.lab_tempsrestant.TabIndex = 38;
            this.lab_tempsrestant.Text = "Temps restant :";
            // 
            // btn_browsesound_dureeLog
            // 
            this.btn_browsesound_dureeLog.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_dureeLog.Location = new Point(231, 213);
            this.btn_browsesound_dureeLog.Name = "btn_browsesound_dureeLog";
            this.btn_browsesound_dureeLog.Size = new Size(29, 23);
            this.btn_browsesound_dureeLog.TabIndex = 37;
            this.btn_browsesound_dureeLog.Text = "...";
            this.btn_browsesound_dureeLog.UseVisualStyleBackColor = true;
            this.btn_browsesound_dureeLog.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_dureeLog
            // 
            this.btn_preview_dureeLog.BackgroundImage = Properties.Resources.right;
            this.btn_preview_dureeLog.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_dureeLog.Location = new Point(202, 213);
            this.btn_preview_dureeLog.Name = "btn_preview_dureeLog";
            this.btn_preview_dureeLog.Size = new Size(23, 23);
            this.btn_preview_dureeLog.TabIndex = 36;
            this.btn_preview_dureeLog.UseVisualStyleBackColor = true;
            this.btn_preview_dureeLog.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_dureeLog
            // 
            this.txt_dureeLog.Location = new Point(126, 213);
            this.txt_dureeLog.Name = "txt_dureeLog";
            this.txt_dureeLog.Size = new Size(70, 22);
            this.txt_dureeLog.TabIndex = 35;
            this.txt_dureeLog.Text = "chrono";
            this.txt_dureeLog.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_dureeLog
            // 
            this.lab_dureeLog.AutoSize = true;
            this.lab_dureeLog.Location = new Point(17, 216);
            this.lab_dureeLog.Name = "lab_dureeLog";
            this.lab_dureeLog.Size = new Size(73, 16);
            this.lab_dureeLog.TabIndex = 34;
            this.lab_dureeLog.Text = "Durée log :";
            // 
            // lab_descRelic
            // 
            this.lab_descRelic.BackColor = Color.Lavender;
            this.lab_descRelic.BorderStyle = BorderStyle.None;
            this.lab_descRelic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lab_descRelic.Location = new Point(18, 177);
            this.lab_descRelic.Name = "lab_descRelic";
            this.lab_descRelic.ReadOnly = true;
            this.lab_descRelic.Size = new Size(263, 33);
            this.lab_descRelic.TabIndex = 33;
            this.lab_descRelic.Text = "Faire suivre la commande par _<chiffre> pour afficher le partage des reliques (ex: .rel_4)";
            // 
            // lab_descHeal
            // 
            this.lab_descHeal.BackColor = Color.Lavender;
            this.lab_descHeal.BorderStyle = BorderStyle.None;
            this.lab_descHeal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lab_descHeal.Location = new Point(18, 122);
            this.lab_descHeal.Name = "lab_descHeal";
            this.lab_descHeal.ReadOnly = true;
            this.lab_descHeal.Size = new Size(263, 33);
            this.lab_descHeal.TabIndex = 32;
            this.lab_descHeal.Text = "Faire suivre la commande par _classe pour un résultat détaillé par classe (ex: dmg_barde)";
            // 
            // btn_browsesound_relique
            // 
            this.btn_browsesound_relique.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_relique.Location = new Point(231, 155);
            this.btn_browsesound_relique.Name = "btn_browsesound_relique";
            this.btn_browsesound_relique.Size = new Size(29, 23);
            this.btn_browsesound_relique.TabIndex = 31;
            this.btn_browsesound_relique.Text = "...";
            this.btn_browsesound_relique.UseVisualStyleBackColor = true;
            this.btn_browsesound_relique.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_relique
            // 
            this.btn_preview_relique.BackgroundImage = Properties.Resources.right;
            this.btn_preview_relique.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_relique.Location = new Point(202, 155);
            this.btn_preview_relique.Name = "btn_preview_relique";
            this.btn_preview_relique.Size = new Size(23, 23);
            this.btn_preview_relique.TabIndex = 30;
            this.btn_preview_relique.UseVisualStyleBackColor = true;
            this.btn_preview_relique.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_relique
            // 
            this.txt_relique.Location = new Point(126, 155);
            this.txt_relique.Name = "txt_relique";
            this.txt_relique.Size = new Size(70, 22);
            this.txt_relique.TabIndex = 29;
            this.txt_relique.Text = "rel";
            this.txt_relique.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_relic
            // 
            this.lab_relic.AutoSize = true;
            this.lab_relic.Location = new Point(17, 158);
            this.lab_relic.Name = "lab_relic";
            this.lab_relic.Size = new Size(68, 16);
            this.lab_relic.TabIndex = 28;
            this.lab_relic.Text = "Reliques :";
            // 
            // btn_browsesound_heal
            // 
            this.btn_browsesound_heal.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_heal.Location = new Point(231, 93);
            this.btn_browsesound_heal.Name = "btn_browsesound_heal";
            this.btn_browsesound_heal.Size = new Size(29, 23);
            this.btn_browsesound_heal.TabIndex = 27;
            this.btn_browsesound_heal.Text = "...";
            this.btn_browsesound_heal.UseVisualStyleBackColor = true;
            this.btn_browsesound_heal.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_browsesound_tank
            // 
            this.btn_browsesound_tank.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_tank.Location = new Point(231, 63);
            this.btn_browsesound_tank.Name = "btn_browsesound_tank";
            this.btn_browsesound_tank.Size = new Size(29, 23);
            this.btn_browsesound_tank.TabIndex = 26;
            this.btn_browsesound_tank.Text = "...";
            this.btn_browsesound_tank.UseVisualStyleBackColor = true;
            this.btn_browsesound_tank.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_browsesound_dps
            // 
            this.btn_browsesound_dps.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_dps.Location = new Point(231, 33);
            this.btn_browsesound_dps.Name = "btn_browsesound_dps";
            this.btn_browsesound_dps.Size = new Size(29, 23);
            this.btn_browsesound_dps.TabIndex = 25;
            this.btn_browsesound_dps.Text = "...";
            this.btn_browsesound_dps.UseVisualStyleBackColor = true;
            this.btn_browsesound_dps.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_heal
            // 
            this.btn_preview_heal.BackgroundImage = Properties.Resources.right;
            this.btn_preview_heal.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_heal.Location = new Point(202, 93);
            this.btn_preview_heal.Name = "btn_preview_heal";
            this.btn_preview_heal.Size = new Size(23, 23);
            this.btn_preview_heal.TabIndex = 24;
            this.btn_preview_heal.UseVisualStyleBackColor = true;
            this.btn_preview_heal.Click += new EventHandler(this.btn_preview_Click);
            // 
            // btn_preview_tank
            // 
            this.btn_preview_tank.BackgroundImage = Properties.Resources.right;
            this.btn_preview_tank.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_tank.Location = new Point(202, 63);
            this.btn_preview_tank.Name = "btn_preview_tank";
            this.btn_preview_tank.Size = new Size(23, 23);
            this.btn_preview_tank.TabIndex = 23;
            this.btn_preview_tank.UseVisualStyleBackColor = true;
            this.btn_preview_tank.Click += new EventHandler(this.btn_preview_Click);
            // 
            // btn_preview_dps
            // 
            this.btn_preview_dps.BackgroundImage = Properties.Resources.right;
            this.btn_preview_dps.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_dps.Location = new Point(202, 33);
            this.btn_preview_dps.Name = "btn_preview_dps";
            this.btn_preview_dps.Size = new Size(23, 23);
            this.btn_preview_dps.TabIndex = 22;
            this.btn_preview_dps.UseVisualStyleBackColor = true;
            this.btn_preview_dps.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_heal
            // 
            this.txt_heal.Location = new Point(126, 93);
            this.txt_heal.Name = "txt_heal";
            this.txt_heal.Size = new Size(70, 22);
            this.txt_heal.TabIndex = 17;
            this.txt_heal.Text = "heal";
            this.txt_heal.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_tank
            // 
            this.txt_tank.Location = new Point(126, 63);
            this.txt_tank.Name = "txt_tank";
            this.txt_tank.Size = new Size(70, 22);
            this.txt_tank.TabIndex = 16;
            this.txt_tank.Text = "tank";
            this.txt_tank.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_dps
            // 
            this.txt_dps.Location = new Point(126, 33);
            this.txt_dps.Name = "txt_dps";
            this.txt_dps.Size = new Size(70, 22);
            this.txt_dps.TabIndex = 15;
            this.txt_dps.Text = "dmg";
            this.txt_dps.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_heal
            // 
            this.lab_heal.AutoSize = true;
            this.lab_heal.Location = new Point(17, 96);
            this.lab_heal.Name = "lab_heal";
            this.lab_heal.Size = new Size(87, 16);
            this.lab_heal.TabIndex = 14;
            this.lab_heal.Text = "Heal / Mana :";
            // 
            // lab_tank
            // 
            this.lab_tank.AutoSize = true;
            this.lab_tank.Location = new Point(15, 66);
            this.lab_tank.Name = "lab_tank";
            this.lab_tank.Size = new Size(93, 16);
            this.lab_tank.TabIndex = 13;
            this.lab_tank.Text = "Dégâts subis :";
            // 
            // lab_dps
            // 
            this.lab_dps.AutoSize = true;
            this.lab_dps.Location = new Point(15, 36);
            this.lab_dps.Name = "lab_dps";
            this.lab_dps.Size = new Size(96, 16);
            this.lab_dps.TabIndex = 12;
            this.lab_dps.Text = "Dégâts / DPS :";
            // 
            // gpe_otherCommands
            // 
            this.gpe_otherCommands.Controls.Add(this.btn_browsesound_rvr);
            this.gpe_otherCommands.Controls.Add(this.btn_preview_rvr);
            this.gpe_otherCommands.Controls.Add(this.txt_rvr);
            this.gpe_otherCommands.Controls.Add(this.lab_rvr);
            this.gpe_otherCommands.Controls.Add(this.btn_browsesound_filtrepvp);
            this.gpe_otherCommands.Controls.Add(this.btn_preview_filtrepvp);
            this.gpe_otherCommands.Controls.Add(this.txt_filtrepvp);
            this.gpe_otherCommands.Controls.Add(this.lab_filtrepvp);
            this.gpe_otherCommands.Controls.Add(this.btn_browsesound_pvp);
            this.gpe_otherCommands.Controls.Add(this.btn_preview_pvp);
            this.gpe_otherCommands.Controls.Add(this.txt_pvp);
            this.gpe_otherCommands.Controls.Add(this.lab_pvp);
            this.gpe_otherCommands.Controls.Add(this.btn_browsesound_topmost);
            this.gpe_otherCommands.Controls.Add(this.btn_preview_topmost);
            this.gpe_otherCommands.Controls.Add(this.txt_topmost);
            this.gpe_otherCommands.Controls.Add(this.lab_foreground);
            this.gpe_otherCommands.Controls.Add(this.btn_browsesound_excludepnj);
            this.gpe_otherCommands.Controls.Add(this.btn_preview_excludepnj);
            this.gpe_otherCommands.Controls.Add(this.txt_excludepnj);
            this.gpe_otherCommands.Controls.Add(this.lab_excludePNJ);
            this.gpe_otherCommands.Location = new Point(272, 296);
            this.gpe_otherCommands.Name = "gpe_otherCommands";
            this.gpe_otherCommands.Size = new Size(456, 195);
            this.gpe_otherCommands.TabIndex = 27;
            this.gpe_otherCommands.TabStop = false;
            this.gpe_otherCommands.Text = "Autres commandes";
            // 
            // btn_browsesound_filtrepvp
            // 
            this.btn_browsesound_filtrepvp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_filtrepvp.Location = new Point(395, 152);
            this.btn_browsesound_filtrepvp.Name = "btn_browsesound_filtrepvp";
            this.btn_browsesound_filtrepvp.Size = new Size(29, 23);
            this.btn_browsesound_filtrepvp.TabIndex = 36;
            this.btn_browsesound_filtrepvp.Text = "...";
            this.btn_browsesound_filtrepvp.UseVisualStyleBackColor = true;
            this.btn_browsesound_filtrepvp.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_filtrepvp
            // 
            this.btn_preview_filtrepvp.BackgroundImage = Properties.Resources.right;
            this.btn_preview_filtrepvp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_filtrepvp.Location = new Point(366, 152);
            this.btn_preview_filtrepvp.Name = "btn_preview_filtrepvp";
            this.btn_preview_filtrepvp.Size = new Size(23, 23);
            this.btn_preview_filtrepvp.TabIndex = 35;
            this.btn_preview_filtrepvp.UseVisualStyleBackColor = true;
            this.btn_preview_filtrepvp.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_filtrepvp
            // 
            this.txt_filtrepvp.Location = new Point(290, 152);
            this.txt_filtrepvp.Name = "txt_filtrepvp";
            this.txt_filtrepvp.Size = new Size(70, 22);
            this.txt_filtrepvp.TabIndex = 34;
            this.txt_filtrepvp.Text = "filtrepvp";
            this.txt_filtrepvp.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_filtrepvp
            // 
            this.lab_filtrepvp.AutoSize = true;
            this.lab_filtrepvp.Location = new Point(20, 155);
            this.lab_filtrepvp.Name = "lab_filtrepvp";
            this.lab_filtrepvp.Size = new Size(185, 16);
            this.lab_filtrepvp.TabIndex = 33;
            this.lab_filtrepvp.Text = "Activer / Désactiver filtre PvP :";
            // 
            // btn_browsesound_pvp
            // 
            this.btn_browsesound_pvp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_pvp.Location = new Point(395, 93);
            this.btn_browsesound_pvp.Name = "btn_browsesound_pvp";
            this.btn_browsesound_pvp.Size = new Size(29, 23);
            this.btn_browsesound_pvp.TabIndex = 32;
            this.btn_browsesound_pvp.Text = "...";
            this.btn_browsesound_pvp.UseVisualStyleBackColor = true;
            this.btn_browsesound_pvp.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_pvp
            // 
            this.btn_preview_pvp.BackgroundImage = Properties.Resources.right;
            this.btn_preview_pvp.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_pvp.Location = new Point(366, 93);
            this.btn_preview_pvp.Name = "btn_preview_pvp";
            this.btn_preview_pvp.Size = new Size(23, 23);
            this.btn_preview_pvp.TabIndex = 31;
            this.btn_preview_pvp.UseVisualStyleBackColor = true;
            this.btn_preview_pvp.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_pvp
            // 
            this.txt_pvp.Location = new Point(290, 93);
            this.txt_pvp.Name = "txt_pvp";
            this.txt_pvp.Size = new Size(70, 22);
            this.txt_pvp.TabIndex = 30;
            this.txt_pvp.Text = "pvp";
            this.txt_pvp.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_pvp
            // 
            this.lab_pvp.AutoSize = true;
            this.lab_pvp.Location = new Point(20, 96);
            this.lab_pvp.Name = "lab_pvp";
            this.lab_pvp.Size = new Size(142, 16);
            this.lab_pvp.TabIndex = 29;
            this.lab_pvp.Text = "Evaluation PvP / RvR :";
            // 
            // btn_browsesound_topmost
            // 
            this.btn_browsesound_topmost.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_topmost.Location = new Point(395, 63);
            this.btn_browsesound_topmost.Name = "btn_browsesound_topmost";
            this.btn_browsesound_topmost.Size = new Size(29, 23);
            this.btn_browsesound_topmost.TabIndex = 28;
            this.btn_browsesound_topmost.Text = "...";
            this.btn_browsesound_topmost.UseVisualStyleBackColor = true;
            this.btn_browsesound_topmost.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_topmost
            // 
            this.btn_preview_topmost.BackgroundImage = Properties.Resources.right;
            this.btn_preview_topmost.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_topmost.Location = new Point(366, 63);
            this.btn_preview_topmost.Name = "btn_preview_topmost";
            this.btn_preview_topmost.Size = new Size(23, 23);
            this.btn_preview_topmost.TabIndex = 27;
            this.btn_preview_topmost.UseVisualStyleBackColor = true;
            this.btn_preview_topmost.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_topmost
            // 
            this.txt_topmost.Location = new Point(290, 63);
            this.txt_topmost.Name = "txt_topmost";
            this.txt_topmost.Size = new Size(70, 22);
            this.txt_topmost.TabIndex = 26;
            this.txt_topmost.Text = "show";
            this.txt_topmost.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_foreground
            // 
            this.lab_foreground.AutoSize = true;
            this.lab_foreground.Location = new Point(20, 66);
            this.lab_foreground.Name = "lab_foreground";
            this.lab_foreground.Size = new Size(179, 16);
            this.lab_foreground.TabIndex = 25;
            this.lab_foreground.Text = "Mettre UKM au premier plan :";
            // 
            // btn_browsesound_excludepnj
            // 
            this.btn_browsesound_excludepnj.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_excludepnj.Location = new Point(395, 33);
            this.btn_browsesound_excludepnj.Name = "btn_browsesound_excludepnj";
            this.btn_browsesound_excludepnj.Size = new Size(29, 23);
            this.btn_browsesound_excludepnj.TabIndex = 24;
            this.btn_browsesound_excludepnj.Text = "...";
            this.btn_browsesound_excludepnj.UseVisualStyleBackColor = true;
            this.btn_browsesound_excludepnj.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_excludepnj
            // 
            this.btn_preview_excludepnj.BackgroundImage = Properties.Resources.right;
            this.btn_preview_excludepnj.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_excludepnj.Location = new Point(366, 33);
            this.btn_preview_excludepnj.Name = "btn_preview_excludepnj";
            this.btn_preview_excludepnj.Size = new Size(23, 23);
            this.btn_preview_excludepnj.TabIndex = 21;
            this.btn_preview_excludepnj.UseVisualStyleBackColor = true;
            this.btn_preview_excludepnj.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_excludepnj
            // 
            this.txt_excludepnj.Location = new Point(290, 33);
            this.txt_excludepnj.Name = "txt_excludepnj";
            this.txt_excludepnj.Size = new Size(70, 22);
            this.txt_excludepnj.TabIndex = 6;
            this.txt_excludepnj.Text = "exc";
            this.txt_excludepnj.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_excludePNJ
            // 
            this.lab_excludePNJ.AutoSize = true;
            this.lab_excludePNJ.Location = new Point(20, 36);
            this.lab_excludePNJ.Name = "lab_excludePNJ";
            this.lab_excludePNJ.Size = new Size(264, 16);
            this.lab_excludePNJ.TabIndex = 0;
            this.lab_excludePNJ.Text = "Exclure PNJ / classes inconnus du résultat :";
            // 
            // btn_fermer
            // 
            this.btn_fermer.Location = new Point(639, 497);
            this.btn_fermer.Name = "btn_fermer";
            this.btn_fermer.Size = new Size(89, 29);
            this.btn_fermer.TabIndex = 29;
            this.btn_fermer.Text = "Fermer";
            this.btn_fermer.UseVisualStyleBackColor = true;
            this.btn_fermer.Click += new EventHandler(this.btn_fermer_Click);
            // 
            // lab_info_command
            // 
            this.lab_info_command.AutoSize = true;
            this.lab_info_command.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lab_info_command.Location = new Point(12, 505);
            this.lab_info_command.Name = "lab_info_command";
            this.lab_info_command.Size = new Size(505, 13);
            this.lab_info_command.TabIndex = 30;
            this.lab_info_command.Text = "Note : pour appeler une commande depuis le chat \"Aion\", faites précéder la commande d'un \".\". Ex: .dmg";
            // 
            // gpe_comptearebours
            // 
            this.gpe_comptearebours.Controls.Add(this.lab_time_desc_3);
            this.gpe_comptearebours.Controls.Add(this.lab_time_desc_2);
            this.gpe_comptearebours.Controls.Add(this.lab_time_desc_1);
            this.gpe_comptearebours.Controls.Add(this.btn_browsesound_time_critwarn);
            this.gpe_comptearebours.Controls.Add(this.btn_preview_time_critwarn);
            this.gpe_comptearebours.Controls.Add(this.lab_time_critwarn);
            this.gpe_comptearebours.Controls.Add(this.btn_browsesound_time_firstwarn);
            this.gpe_comptearebours.Controls.Add(this.btn_preview_time_firstwarn);
            this.gpe_comptearebours.Controls.Add(this.lab_time_firstwarn);
            this.gpe_comptearebours.Controls.Add(this.btn_browsesound_time_signalfin);
            this.gpe_comptearebours.Controls.Add(this.btn_preview_time_signalfin);
            this.gpe_comptearebours.Controls.Add(this.lab_time_stopsignal);
            this.gpe_comptearebours.Controls.Add(this.btn_browsesound_time_stop);
            this.gpe_comptearebours.Controls.Add(this.btn_browsesound_time_start);
            this.gpe_comptearebours.Controls.Add(this.btn_preview_time_stop);
            this.gpe_comptearebours.Controls.Add(this.btn_preview_time_start);
            this.gpe_comptearebours.Controls.Add(this.txt_time_stop);
            this.gpe_comptearebours.Controls.Add(this.txt_time_start);
            this.gpe_comptearebours.Controls.Add(this.lab_time_stop);
            this.gpe_comptearebours.Controls.Add(this.lab_time_start);
            this.gpe_comptearebours.Location = new Point(12, 154);
            this.gpe_comptearebours.Name = "gpe_comptearebours";
            this.gpe_comptearebours.Size = new Size(254, 313);
            this.gpe_comptearebours.TabIndex = 31;
            this.gpe_comptearebours.TabStop = false;
            this.gpe_comptearebours.Text = "Compte à rebours";
            // 
            // lab_time_desc_3
            // 
            this.lab_time_desc_3.BackColor = Color.Lavender;
            this.lab_time_desc_3.BorderStyle = BorderStyle.None;
            this.lab_time_desc_3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lab_time_desc_3.Location = new Point(6, 249);
            this.lab_time_desc_3.Name = "lab_time_desc_3";
            this.lab_time_desc_3.ReadOnly = true;
            this.lab_time_desc_3.Size = new Size(242, 34);
            this.lab_time_desc_3.TabIndex = 49;
            this.lab_time_desc_3.Text = "A chaque étape, l'information du temps restant est copiée dans le presse-papier.";
            // 
            // lab_time_desc_2
            // 
            this.lab_time_desc_2.BackColor = Color.Lavender;
            this.lab_time_desc_2.BorderStyle = BorderStyle.None;
            this.lab_time_desc_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lab_time_desc_2.Location = new Point(6, 190);
            this.lab_time_desc_2.Name = "lab_time_desc_2";
            this.lab_time_desc_2.ReadOnly = true;
            this.lab_time_desc_2.Size = new Size(201, 53);
            this.lab_time_desc_2.TabIndex = 48;
            this.lab_time_desc_2.Text = ".start_timer 20 15 10\n20 = Durée du compte à rebours\n15 = Premier avertissement (facultatif)\n10 = Dernier avertissement (facultatif)";
            // 
            // lab_time_desc_1
            // 
            this.lab_time_desc_1.BackColor = Color.Lavender;
            this.lab_time_desc_1.BorderStyle = BorderStyle.None;
            this.lab_time_desc_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lab_time_desc_1.ForeColor = SystemColors.HotTrack;
            this.lab_time_desc_1.Location = new Point(6, 174);
            this.lab_time_desc_1.Name = "lab_time_desc_1";
            this.lab_time_desc_1.ReadOnly = true;
            this.lab_time_desc_1.Size = new Size(242, 16);
            this.lab_time_desc_1.TabIndex = 47;
            this.lab_time_desc_1.Text = "Utilisation :";
            // 
            // btn_browsesound_time_critwarn
            // 
            this.btn_browsesound_time_critwarn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_time_critwarn.Location = new Point(202, 145);
            this.btn_browsesound_time_critwarn.Name = "btn_browsesound_time_critwarn";
            this.btn_browsesound_time_critwarn.Size = new Size(29, 23);
            this.btn_browsesound_time_critwarn.TabIndex = 46;
            this.btn_browsesound_time_critwarn.Text = "...";
            this.btn_browsesound_time_critwarn.UseVisualStyleBackColor = true;
            this.btn_browsesound_time_critwarn.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_time_critwarn
            // 
            this.btn_preview_time_critwarn.BackgroundImage = Properties.Resources.right;
            this.btn_preview_time_critwarn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_time_critwarn.Location = new Point(173, 145);
            this.btn_preview_time_critwarn.Name = "btn_preview_time_critwarn";
            this.btn_preview_time_critwarn.Size = new Size(23, 23);
            this.btn_preview_time_critwarn.TabIndex = 45;
            this.btn_preview_time_critwarn.UseVisualStyleBackColor = true;
            this.btn_preview_time_critwarn.Click += new EventHandler(this.btn_preview_Click);
            // 
            // lab_time_critwarn
            // 
            this.lab_time_critwarn.AutoSize = true;
            this.lab_time_critwarn.Location = new Point(21, 148);
            this.lab_time_critwarn.Name = "lab_time_critwarn";
            this.lab_time_critwarn.Size = new Size(145, 16);
            this.lab_time_critwarn.TabIndex = 44;
            this.lab_time_critwarn.Text = "Dernier avertissement :";
            // 
            // btn_browsesound_time_firstwarn
            // 
            this.btn_browsesound_time_firstwarn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_time_firstwarn.Location = new Point(202, 118);
            this.btn_browsesound_time_firstwarn.Name = "btn_browsesound_time_firstwarn";
            this.btn_browsesound_time_firstwarn.Size = new Size(29, 23);
            this.btn_browsesound_time_firstwarn.TabIndex = 43;
            this.btn_browsesound_time_firstwarn.Text = "...";
            this.btn_browsesound_time_firstwarn.UseVisualStyleBackColor = true;
            this.btn_browsesound_time_firstwarn.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_time_firstwarn
            // 
            this.btn_preview_time_firstwarn.BackgroundImage = Properties.Resources.right;
            this.btn_preview_time_firstwarn.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_time_firstwarn.Location = new Point(173, 118);
            this.btn_preview_time_firstwarn.Name = "btn_preview_time_firstwarn";
            this.btn_preview_time_firstwarn.Size = new Size(23, 23);
            this.btn_preview_time_firstwarn.TabIndex = 42;
            this.btn_preview_time_firstwarn.UseVisualStyleBackColor = true;
            this.btn_preview_time_firstwarn.Click += new EventHandler(this.btn_preview_Click);
            // 
            // lab_time_firstwarn
            // 
            this.lab_time_firstwarn.AutoSize = true;
            this.lab_time_firstwarn.Location = new Point(20, 121);
            this.lab_time_firstwarn.Name = "lab_time_firstwarn";
            this.lab_time_firstwarn.Size = new Size(148, 16);
            this.lab_time_firstwarn.TabIndex = 41;
            this.lab_time_firstwarn.Text = "Premier avertissement :";
            // 
            // btn_browsesound_time_signalfin
            // 
            this.btn_browsesound_time_signalfin.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_time_signalfin.Location = new Point(202, 90);
            this.btn_browsesound_time_signalfin.Name = "btn_browsesound_time_signalfin";
            this.btn_browsesound_time_signalfin.Size = new Size(29, 23);
            this.btn_browsesound_time_signalfin.TabIndex = 40;
            this.btn_browsesound_time_signalfin.Text = "...";
            this.btn_browsesound_time_signalfin.UseVisualStyleBackColor = true;
            this.btn_browsesound_time_signalfin.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_time_signalfin
            // 
            this.btn_preview_time_signalfin.BackgroundImage = Properties.Resources.right;
            this.btn_preview_time_signalfin.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_time_signalfin.Location = new Point(173, 90);
            this.btn_preview_time_signalfin.Name = "btn_preview_time_signalfin";
            this.btn_preview_time_signalfin.Size = new Size(23, 23);
            this.btn_preview_time_signalfin.TabIndex = 39;
            this.btn_preview_time_signalfin.UseVisualStyleBackColor = true;
            this.btn_preview_time_signalfin.Click += new EventHandler(this.btn_preview_Click);
            // 
            // lab_time_stopsignal
            // 
            this.lab_time_stopsignal.AutoSize = true;
            this.lab_time_stopsignal.Location = new Point(20, 93);
            this.lab_time_stopsignal.Name = "lab_time_stopsignal";
            this.lab_time_stopsignal.Size = new Size(87, 16);
            this.lab_time_stopsignal.TabIndex = 38;
            this.lab_time_stopsignal.Text = "Signal de fin :";
            // 
            // btn_browsesound_time_stop
            // 
            this.btn_browsesound_time_stop.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_time_stop.Location = new Point(202, 60);
            this.btn_browsesound_time_stop.Name = "btn_browsesound_time_stop";
            this.btn_browsesound_time_stop.Size = new Size(29, 23);
            this.btn_browsesound_time_stop.TabIndex = 37;
            this.btn_browsesound_time_stop.Text = "...";
            this.btn_browsesound_time_stop.UseVisualStyleBackColor = true;
            this.btn_browsesound_time_stop.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_browsesound_time_start
            // 
            this.btn_browsesound_time_start.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_time_start.Location = new Point(202, 30);
            this.btn_browsesound_time_start.Name = "btn_browsesound_time_start";
            this.btn_browsesound_time_start.Size = new Size(29, 23);
            this.btn_browsesound_time_start.TabIndex = 28;
            this.btn_browsesound_time_start.Text = "...";
            this.btn_browsesound_time_start.UseVisualStyleBackColor = true;
            this.btn_browsesound_time_start.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_time_stop
            // 
            this.btn_preview_time_stop.BackgroundImage = Properties.Resources.right;
            this.btn_preview_time_stop.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_time_stop.Location = new Point(173, 60);
            this.btn_preview_time_stop.Name = "btn_preview_time_stop";
            this.btn_preview_time_stop.Size = new Size(23, 23);
            this.btn_preview_time_stop.TabIndex = 36;
            this.btn_preview_time_stop.UseVisualStyleBackColor = true;
            this.btn_preview_time_stop.Click += new EventHandler(this.btn_preview_Click);
            // 
            // btn_preview_time_start
            // 
            this.btn_preview_time_start.BackgroundImage = Properties.Resources.right;
            this.btn_preview_time_start.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_time_start.Location = new Point(173, 30);
            this.btn_preview_time_start.Name = "btn_preview_time_start";
            this.btn_preview_time_start.Size = new Size(23, 23);
            this.btn_preview_time_start.TabIndex = 27;
            this.btn_preview_time_start.UseVisualStyleBackColor = true;
            this.btn_preview_time_start.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_time_stop
            // 
            this.txt_time_stop.Location = new Point(97, 60);
            this.txt_time_stop.Name = "txt_time_stop";
            this.txt_time_stop.Size = new Size(70, 22);
            this.txt_time_stop.TabIndex = 35;
            this.txt_time_stop.Text = "stop_timer";
            this.txt_time_stop.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // txt_time_start
            // 
            this.txt_time_start.Location = new Point(97, 30);
            this.txt_time_start.Name = "txt_time_start";
            this.txt_time_start.Size = new Size(70, 22);
            this.txt_time_start.TabIndex = 26;
            this.txt_time_start.Text = "start_timer";
            this.txt_time_start.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_time_stop
            // 
            this.lab_time_stop.AutoSize = true;
            this.lab_time_stop.Location = new Point(20, 63);
            this.lab_time_stop.Name = "lab_time_stop";
            this.lab_time_stop.Size = new Size(62, 16);
            this.lab_time_stop.TabIndex = 34;
            this.lab_time_stop.Text = "Stopper :";
            // 
            // lab_time_start
            // 
            this.lab_time_start.AutoSize = true;
            this.lab_time_start.Location = new Point(20, 33);
            this.lab_time_start.Name = "lab_time_start";
            this.lab_time_start.Size = new Size(71, 16);
            this.lab_time_start.TabIndex = 25;
            this.lab_time_start.Text = "Démarrer :";
            // 
            // btn_browsesound_rvr
            // 
            this.btn_browsesound_rvr.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_browsesound_rvr.Location = new Point(395, 122);
            this.btn_browsesound_rvr.Name = "btn_browsesound_rvr";
            this.btn_browsesound_rvr.Size = new Size(29, 23);
            this.btn_browsesound_rvr.TabIndex = 40;
            this.btn_browsesound_rvr.Text = "...";
            this.btn_browsesound_rvr.UseVisualStyleBackColor = true;
            this.btn_browsesound_rvr.Click += new EventHandler(this.btn_browsesound_Click);
            // 
            // btn_preview_rvr
            // 
            this.btn_preview_rvr.BackgroundImage = Properties.Resources.right;
            this.btn_preview_rvr.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_preview_rvr.Location = new Point(366, 122);
            this.btn_preview_rvr.Name = "btn_preview_rvr";
            this.btn_preview_rvr.Size = new Size(23, 23);
            this.btn_preview_rvr.TabIndex = 39;
            this.btn_preview_rvr.UseVisualStyleBackColor = true;
            this.btn_preview_rvr.Click += new EventHandler(this.btn_preview_Click);
            // 
            // txt_rvr
            // 
            this.txt_rvr.Location = new Point(290, 122);
            this.txt_rvr.Name = "txt_rvr";
            this.txt_rvr.Size = new Size(70, 22);
            this.txt_rvr.TabIndex = 38;
            this.txt_rvr.Text = "rvr";
            this.txt_rvr.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // lab_rvr
            // 
            this.lab_rvr.AutoSize = true;
            this.lab_rvr.Location = new Point(20, 125);
            this.lab_rvr.Name = "lab_rvr";
            this.lab_rvr.Size = new Size(113, 16);
            this.lab_rvr.TabIndex = 37;
            this.lab_rvr.Text = "Statistiques RvR :";
            // 
            // ConfigCommandIG
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.ClientSize = new Size(744, 538);
            this.ControlBox = false;
            this.Controls.Add(this.gpe_comptearebours);
            this.Controls.Add(this.lab_info_command);
            this.Controls.Add(this.btn_fermer);
            this.Controls.Add(this.gpe_otherCommands);
            this.Controls.Add(this.gpe_copieClipBoard);
            this.Controls.Add(this.gpe_commandList);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "ConfigCommandIG";
            this.Text = "Configuration des commandes IG";
            this.gpe_commandList.ResumeLayout(false);
            this.gpe_commandList.PerformLayout();
            this.gpe_copieClipBoard.ResumeLayout(false);
            this.gpe_copieClipBoard.PerformLayout();
            this.gpe_otherCommands.ResumeLayout(false);
            this.gpe_otherCommands.PerformLayout();
            this.gpe_comptearebours.ResumeLayout(false);
            this.gpe_comptearebours.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
