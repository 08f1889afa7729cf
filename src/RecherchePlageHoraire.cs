/*
 * A modal dialog that turns the user's choice of a search window into a start and end time: the
 * last hour, the last N minutes, the last N hours, or an explicit date-and-time range. The
 * constructor selects last-hour mode, restores the last saved range from the profile into the
 * pickers, then applies translated texts. The search button computes the window for the checked
 * mode and rejects bad numbers, inverted ranges and spans over Constantes.MAX_SEARCH_HOUR. Only
 * then does it close with OK, and GetStart and GetEnd expose the result. Each radio button's
 * handler enables just the inputs its mode reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class RecherchePlageHoraire : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by btn_chercher_Click; until a search passes its checks both hold the default
        /// DateTime (year 1).
        /// </summary>
        System.DateTime m_dtStart;
        System.DateTime m_dtEnd;

        private System.Windows.Forms.Button btn_chercher;
        private System.Windows.Forms.DateTimePicker dt_datebegin;
        private System.Windows.Forms.Label lab_to;
        private System.Windows.Forms.DateTimePicker dt_dateend;
        private System.Windows.Forms.DateTimePicker dt_timebegin;
        private System.Windows.Forms.DateTimePicker dt_timeend;
        private System.Windows.Forms.Button btn_annuler;
        private System.Windows.Forms.RadioButton opt_lasthour;
        private System.Windows.Forms.RadioButton opt_lastminutes;
        private System.Windows.Forms.TextBox txt_minutes;
        private System.Windows.Forms.Label lab_minutes;
        private System.Windows.Forms.Label lab_hours;
        private System.Windows.Forms.TextBox txt_hours;
        private System.Windows.Forms.RadioButton opt_lasthours;
        private System.Windows.Forms.RadioButton opt_plagehoraire;
        private System.Windows.Forms.GroupBox gpe_effectuerecherche;
        private System.ComponentModel.IContainer components;

        public RecherchePlageHoraire()
        {
            InitializeComponent();

            // Checks last-hour mode, then calls its handler directly with null arguments, which it
            // ignores, so every count and range input starts disabled.
            opt_lasthour.Checked = true;
            opt_lasthour_CheckedChanged(null, null);

            m_dtStart = new DateTime();
            m_dtEnd = new DateTime();

            String str_minstart;
            String str_maxend;
            // Reads the range saved by the last successful range-mode search; the empty default
            // means nothing was saved yet.
            str_minstart = Tools.GetPrivateProfileString("CONFIG", "LAST_BEGIN_SEARCH", "");
            str_maxend = Tools.GetPrivateProfileString("CONFIG", "LAST_END_SEARCH", "");

            // Both bounds must be present; otherwise the pickers keep their designer defaults.
            if((str_minstart.Length > 0) && (str_maxend.Length > 0))
            {
                // A string that no longer parses, or a value the pickers refuse, is dropped
                // silently and the defaults stay.
                try
                {
                    DateTime dtBegin = Convert.ToDateTime(str_minstart);
                    DateTime dtEnd = Convert.ToDateTime(str_maxend);

                    // Date pickers get the date part; time pickers get the full value, but only
                    // its hour, minute and second are read back later.
                    dt_datebegin.Value = dtBegin.Date;
                    dt_dateend.Value = dtEnd.Date;
                    dt_timebegin.Value = dtBegin;
                    dt_timeend.Value = dtEnd;
                }
                catch
                {
                }
            }

            // Runs last so the translated texts replace the French designer texts.
            UpdateLanguageGUI();
        }

        /// <summary>
        /// Both "last N" radio buttons get the same prefix text; the labels after their text boxes
        /// finish the phrase.
        /// </summary>
        public void UpdateLanguageGUI()
        {
            this.Text = Language.GetTrad(Language.IDS_DateRangeSearch);
            gpe_effectuerecherche.Text = Language.GetTrad(Language.IDS_DateRangeSearch);
            opt_lasthour.Text = Language.GetTrad(Language.IDS_LastHour);
            opt_lastminutes.Text = Language.GetTrad(Language.IDS_Les);
            lab_minutes.Text = Language.GetTrad(Language.IDS_LastXMinutes);
            lab_hours.Text = Language.GetTrad(Language.IDS_LastXHours);
            opt_lasthours.Text = Language.GetTrad(Language.IDS_Les);
            opt_plagehoraire.Text = Language.GetTrad(Language.IDS_ParPlageHoraire);
            lab_to.Text = Language.GetTrad(Language.IDS_Au);
            btn_annuler.Text = Language.GetTrad(Language.IDS_Annuler);
            btn_chercher.Text = Language.GetTrad(Language.IDS_Chercher);
            
        }

        /// <summary>
        /// Joins the date from one picker with the time of day from the other, dropping
        /// milliseconds: date 13/06/2014 with time 08:30:15 gives 13/06/2014 08:30:15.
        /// </summary>
        private System.DateTime GetMinDateTime()
        {
            return new DateTime(dt_datebegin.Value.Year, dt_datebegin.Value.Month, dt_datebegin.Value.Day, dt_timebegin.Value.Hour, dt_timebegin.Value.Minute, dt_timebegin.Value.Second);
        }

        private System.DateTime GetMaxDateTime()
        {
            return new DateTime(dt_dateend.Value.Year, dt_dateend.Value.Month, dt_dateend.Value.Day, dt_timeend.Value.Hour, dt_timeend.Value.Minute, dt_timeend.Value.Second);
        }

        /// <summary>
        /// Meaningful only after the dialog closed with OK; otherwise it is the default or a value
        /// left from a rejected attempt.
        /// </summary>
        public System.DateTime GetStart()
        {
            return m_dtStart;
        }

        public System.DateTime GetEnd()
        {
            return m_dtEnd;
        }

        /// <summary>
        /// Each branch sets both fields; any failed check shows a message and returns, leaving the
        /// dialog open.
        /// </summary>
        private void btn_chercher_Click(object sender, EventArgs e)
        {
            if (opt_lasthour.Checked)
            {
                // Relative modes pair a start before now with a fixed end of 31/12/2099 at
                // midnight.
                m_dtStart = System.DateTime.Now.AddHours(-1);
                m_dtEnd = new System.DateTime(2099, 12, 31);
            }
            else if (opt_lastminutes.Checked)
            {
                Int32 NMinutes = 0;

                try
                {
                    // Empty, non-numeric or out-of-range text throws and is reported as invalid; a
                    // negative count is accepted and puts the start after now.
                    NMinutes = Convert.ToInt32(txt_minutes.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_ValeurNonValide), "Ultra AlraniaMeter",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // The fields are written before the limit check, so a rejected attempt still
                // changes them.
                m_dtEnd = new System.DateTime(2099, 12, 31);
                m_dtStart = System.DateTime.Now.AddMinutes(-NMinutes);

                // Integer division compares whole hours: 179 minutes counts as 2, so up to 59
                // minutes beyond the limit still pass.
                if ((NMinutes / 60) > Constantes.MAX_SEARCH_HOUR)
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_SelectDateRange), "Ultra AlraniaMeter",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            else if (opt_lasthours.Checked)
            {
                Int32 NHours = 0;

                try
                {
                    NHours = Convert.ToInt32(txt_hours.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_ValeurNonValide), "Ultra AlraniaMeter",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                m_dtEnd = new System.DateTime(2099, 12, 31);
                m_dtStart = System.DateTime.Now.AddHours(-NHours);

                // Compared directly in hours, so a count equal to the limit is allowed.
                if (NHours > Constantes.MAX_SEARCH_HOUR)
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_SelectDateRange), "Ultra AlraniaMeter",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            else if (opt_plagehoraire.Checked)
            {
                // Start after end is rejected; equal bounds pass.
                if (GetMinDateTime() > GetMaxDateTime())
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_DatesNonValides), "Ultra AlraniaMeter",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                m_dtEnd = GetMaxDateTime();
                m_dtStart = GetMinDateTime();

                // TotalHours keeps fractions, so exceeding the limit by any amount is rejected.
                if ((m_dtEnd - m_dtStart).TotalHours > Constantes.MAX_SEARCH_HOUR)
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_SelectDateRange), "Ultra AlraniaMeter",
                              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // Only range mode saves its bounds, written with ToString and read back with
                // Convert.ToDateTime by the constructor.
                Tools.WritePrivateProfileString("CONFIG", "LAST_BEGIN_SEARCH", m_dtStart.ToString());
                Tools.WritePrivateProfileString("CONFIG", "LAST_END_SEARCH", m_dtEnd.ToString());
            }

            // Setting DialogResult before Close makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel leaves the start and end fields as they were.
        /// </summary>
        private void btn_annuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// None of these handlers checks the sender's Checked state; each simply sets all eight
        /// inputs for its own mode.
        /// </summary>
        private void opt_lasthour_CheckedChanged(object sender, EventArgs e)
        {
            txt_minutes.Enabled = false;
            txt_hours.Enabled = false;
            lab_minutes.Enabled = false;
            lab_hours.Enabled = false;
            dt_datebegin.Enabled = false;
            dt_dateend.Enabled = false;
            dt_timebegin.Enabled = false;
            dt_timeend.Enabled = false;
        }

        private void opt_lastminutes_CheckedChanged(object sender, EventArgs e)
        {
            txt_minutes.Enabled = true;
            txt_hours.Enabled = false;
            lab_minutes.Enabled = true;
            lab_hours.Enabled = false;
            dt_datebegin.Enabled = false;
            dt_dateend.Enabled = false;
            dt_timebegin.Enabled = false;
            dt_timeend.Enabled = false;
        }

        private void opt_lasthours_CheckedChanged(object sender, EventArgs e)
        {
            txt_minutes.Enabled = false;
            txt_hours.Enabled = true;
            lab_minutes.Enabled = false;
            lab_hours.Enabled = true;
            dt_datebegin.Enabled = false;
            dt_dateend.Enabled = false;
            dt_timebegin.Enabled = false;
            dt_timeend.Enabled = false;
        }

        private void opt_plagehoraire_CheckedChanged(object sender, EventArgs e)
        {
            txt_minutes.Enabled = false;
            txt_hours.Enabled = false;
            lab_minutes.Enabled = false;
            lab_hours.Enabled = false;
            dt_datebegin.Enabled = true;
            dt_dateend.Enabled = true;
            dt_timebegin.Enabled = true;
            dt_timeend.Enabled = true;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// dt_dateend defaults to 31/12/2099 and dt_timeend to 23:59:59, so with no saved range the
        /// range mode's end is 31/12/2099 23:59:59, while the begin pickers keep the current date
        /// and time.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_chercher = new System.Windows.Forms.Button();
            this.dt_datebegin = new System.Windows.Forms.DateTimePicker();
            this.lab_to = new System.Windows.Forms.Label();
            this.dt_dateend = new System.Windows.Forms.DateTimePicker();
            this.dt_timebegin = new System.Windows.Forms.DateTimePicker();
            this.dt_timeend = new System.Windows.Forms.DateTimePicker();
            this.btn_annuler = new System.Windows.Forms.Button();
            this.opt_lasthour = new System.Windows.Forms.RadioButton();
            this.opt_lastminutes = new System.Windows.Forms.RadioButton();
            this.txt_minutes = new System.Windows.Forms.TextBox();
            this.lab_minutes = new System.Windows.Forms.Label();
            this.lab_hours = new System.Windows.Forms.Label();
            this.txt_hours = new System.Windows.Forms.TextBox();
            this.opt_lasthours = new System.Windows.Forms.RadioButton();
            this.opt_plagehoraire = new System.Windows.Forms.RadioButton();
            this.gpe_effectuerecherche = new System.Windows.Forms.GroupBox();
            this.gpe_effectuerecherche.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_chercher
            // 
            this.btn_chercher.Location = new System.Drawing.Point(298, 205);
            this.btn_chercher.Name = "btn_chercher";
            this.btn_chercher.Size = new System.Drawing.Size(147, 27);
            this.btn_chercher.TabIndex = 15;
            this.btn_chercher.Text = "Chercher";
            this.btn_chercher.UseVisualStyleBackColor = true;
            this.btn_chercher.Click += new System.EventHandler(this.btn_chercher_Click);
            // 
            // dt_datebegin
            // 
            this.dt_datebegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_datebegin.Location = new System.Drawing.Point(171, 121);
            this.dt_datebegin.Name = "dt_datebegin";
            this.dt_datebegin.Size = new System.Drawing.Size(103, 22);
            this.dt_datebegin.TabIndex = 11;
            // 
            // lab_to
            // 
            this.lab_to.AutoSize = true;
            this.lab_to.Location = new System.Drawing.Point(141, 154);
            this.lab_to.Name = "lab_to";
            this.lab_to.Size = new System.Drawing.Size(23, 16);
            this.lab_to.TabIndex = 14;
            this.lab_to.Text = "au";
            // 
            // dt_dateend
            // 
            this.dt_dateend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_dateend.Location = new System.Drawing.Point(170, 149);
            this.dt_dateend.Name = "dt_dateend";
            this.dt_dateend.Size = new System.Drawing.Size(104, 22);
            this.dt_dateend.TabIndex = 13;
            this.dt_dateend.Value = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            // 
            // dt_timebegin
            // 
            this.dt_timebegin.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dt_timebegin.Location = new System.Drawing.Point(280, 121);
            this.dt_timebegin.Name = "dt_timebegin";
            this.dt_timebegin.Size = new System.Drawing.Size(87, 22);
            this.dt_timebegin.TabIndex = 10;
            // 
            // dt_timeend
            // 
            this.dt_timeend.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dt_timeend.Location = new System.Drawing.Point(280, 149);
            this.dt_timeend.Name = "dt_timeend";
            this.dt_timeend.Size = new System.Drawing.Size(87, 22);
            this.dt_timeend.TabIndex = 12;
            this.dt_timeend.Value = new System.DateTime(2014, 6, 13, 23, 59, 59, 0);
            // 
            // btn_annuler
            // 
            this.btn_annuler.Location = new System.Drawing.Point(145, 205);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(147, 27);
            this.btn_annuler.TabIndex = 17;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new System.EventHandler(this.btn_annuler_Click);
            // 
            // opt_lasthour
            // 
            this.opt_lasthour.AutoSize = true;
            this.opt_lasthour.Location = new System.Drawing.Point(11, 22);
            this.opt_lasthour.Name = "opt_lasthour";
            this.opt_lasthour.Size = new System.Drawing.Size(131, 20);
            this.opt_lasthour.TabIndex = 18;
            this.opt_lasthour.TabStop = true;
            this.opt_lasthour.Text = "La dernière heure";
            this.opt_lasthour.UseVisualStyleBackColor = true;
            this.opt_lasthour.CheckedChanged += new System.EventHandler(this.opt_lasthour_CheckedChanged);
            // 
            // opt_lastminutes
            // 
            this.opt_lastminutes.AutoSize = true;
            this.opt_lastminutes.Location = new System.Drawing.Point(11, 56);
            this.opt_lastminutes.Name = "opt_lastminutes";
            this.opt_lastminutes.Size = new System.Drawing.Size(48, 20);
            this.opt_lastminutes.TabIndex = 19;
            this.opt_lastminutes.TabStop = true;
            this.opt_lastminutes.Text = "Les";
            this.opt_lastminutes.UseVisualStyleBackColor = true;
            this.opt_lastminutes.CheckedChanged += new System.EventHandler(this.opt_lastminutes_CheckedChanged);
            // 
            // txt_minutes
            // 
            this.txt_minutes.Location = new System.Drawing.Point(65, 55);
            this.txt_minutes.Name = "txt_minutes";
            this.txt_minutes.Size = new System.Drawing.Size(77, 22);
            this.txt_minutes.TabIndex = 20;
            // 
            // lab_minutes
            // 
            this.lab_minutes.AutoSize = true;
            this.lab_minutes.Location = new System.Drawing.Point(148, 58);
            this.lab_minutes.Name = "lab_minutes";
            this.lab_minutes.Size = new System.Drawing.Size(114, 16);
            this.lab_minutes.TabIndex = 21;
            this.lab_minutes.Text = "dernières minutes";
            // 
            // lab_hours
            // 
            this.lab_hours.AutoSize = true;
            this.lab_hours.Location = new System.Drawing.Point(148, 92);
            this.lab_hours.Name = "lab_hours";
            this.lab_hours.Size = new System.Drawing.Size(109, 16);
            this.lab_hours.TabIndex = 24;
            this.lab_hours.Text = "dernières heures";
            // 
            // txt_hours
            // 
            this.txt_hours.Location = new System.Drawing.Point(65, 89);
            this.txt_hours.Name = "txt_hours";
            this.txt_hours.Size = new System.Drawing.Size(77, 22);
            this.txt_hours.TabIndex = 23;
            // 
            // opt_lasthours
            // 
            this.opt_lasthours.AutoSize = true;
            this.opt_lasthours.Location = new System.Drawing.Point(11, 90);
            this.opt_lasthours.Name = "opt_lasthours";
            this.opt_lasthours.Size = new System.Drawing.Size(48, 20);
            this.opt_lasthours.TabIndex = 22;
            this.opt_lasthours.TabStop = true;
            this.opt_lasthours.Text = "Les";
            this.opt_lasthours.UseVisualStyleBackColor = true;
            this.opt_lasthours.CheckedChanged += new System.EventHandler(this.opt_lasthours_CheckedChanged);
            // 
            // opt_plagehoraire
            // 
            this.opt_plagehoraire.AutoSize = true;
            this.opt_plagehoraire.Location = new System.Drawing.Point(11, 124);
            this.opt_plagehoraire.Name = "opt_plagehoraire";
            this.opt_plagehoraire.Size = new System.Drawing.Size(154, 20);
            this.opt_plagehoraire.TabIndex = 25;
            this.opt_plagehoraire.TabStop = true;
            this.opt_plagehoraire.Text = "Par plage horaire, du ";
            this.opt_plagehoraire.UseVisualStyleBackColor = true;
            this.opt_plagehoraire.CheckedChanged += new System.EventHandler(this.opt_plagehoraire_CheckedChanged);
            // 
            // gpe_effectuerecherche
            // 
            this.gpe_effectuerecherche.Controls.Add(this.opt_plagehoraire);
            this.gpe_effectuerecherche.Controls.Add(this.lab_hours);
            this.gpe_effectuerecherche.Controls.Add(this.txt_hours);
            this.gpe_effectuerecherche.Controls.Add(this.opt_lasthours);
            this.gpe_effectuerecherche.Controls.Add(this.lab_minutes);
            this.gpe_effectuerecherche.Controls.Add(this.txt_minutes);
            this.gpe_effectuerecherche.Controls.Add(this.opt_lastminutes);
            this.gpe_effectuerecherche.Controls.Add(this.opt_lasthour);
            this.gpe_effectuerecherche.Controls.Add(this.dt_datebegin);
            this.gpe_effectuerecherche.Controls.Add(this.lab_to);
            this.gpe_effectuerecherche.Controls.Add(this.dt_dateend);
            this.gpe_effectuerecherche.Controls.Add(this.dt_timebegin);
            this.gpe_effectuerecherche.Controls.Add(this.dt_timeend);
            this.gpe_effectuerecherche.Location = new System.Drawing.Point(12, 12);
            this.gpe_effectuerecherche.Name = "gpe_effectuerecherche";
            this.gpe_effectuerecherche.Size = new System.Drawing.Size(433, 187);
            this.gpe_effectuerecherche.TabIndex = 26;
            this.gpe_effectuerecherche.TabStop = false;
            this.gpe_effectuerecherche.Text = "Effectuer une recherche dans le fichier :";
            // 
            // RecherchePlageHoraire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(461, 242);
            this.Controls.Add(this.gpe_effectuerecherche);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.btn_chercher);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "RecherchePlageHoraire";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche par Plage Horaire";
            this.gpe_effectuerecherche.ResumeLayout(false);
            this.gpe_effectuerecherche.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
