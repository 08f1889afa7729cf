/*
 * Shows a progress window while a background thread fills or parses the main app's cache. The
 * constructor picks the title from the WaitType, and the Shown event starts the matching thread.
 * That thread reports progress through AddTick, which sends a custom window message to the static
 * handle, and WndProc turns the tick count into a percentage. Cancel aborts the thread and flushes
 * the cache, and Stop closes the window.
 */
using System;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Chargement de la boîte de fight
    /// </summary>
    public class Wait : Form
    {
        //attirbut
        private int m_iMax;
        private System.Threading.Thread m_thread;
        private WaitType m_type;
        /// <summary>
        /// Each constructor overwrites this, so AddTick always targets the most recently created
        /// Wait window.
        /// </summary>
        public static nint handle;
        private System.ComponentModel.IContainer components;
        private ProgressBar mainProgressBar;
        private Button btn_annuler;
        private Label lab_num;
        private Label lab_title;

        /// <summary>
        /// Constructeur de la forme
        /// </summary>
        /// <param name="_iMax">Nombre de fight</param>
        /// <param name="_waitType">Type de chargement</param>
        public Wait(int _iMax, WaitType _waitType)
        {
            InitializeComponent();
            handle = this.Handle;
            m_iMax = _iMax;
            m_type = _waitType;
            this.mainProgressBar.Value = 0;
            this.mainProgressBar.Minimum = 0;
            // The bar counts hundredths of a percent, so the range 0 to 10000 keeps the two
            // decimals shown in the label.
            this.mainProgressBar.Maximum = 100 * 100;
            // This is a placeholder until the first tick replaces it with a percentage.
            this.lab_num.Text = "1 / " + (_iMax).ToString();

            switch (_waitType)
            {
                case WaitType.Parsing:
                    this.lab_title.Text = Language.GetTrad(Language.IDS_Parsing);
                    Tools.SendMessage(this.mainProgressBar.Handle, 1040, 3, 0);
                    break;
                case WaitType.Sorting:
                    this.lab_title.Text = Language.GetTrad(Language.IDS_Analyzeing);
                    Tools.SendMessage(this.mainProgressBar.Handle, 1040, 1, 0);
                    break;
                default:
                    this.lab_title.Text = Language.GetTrad(Language.IDS_PleaseWait);
                    break;
            }
            this.UpdateLanguageGUI();
        }

        /// <summary>
        /// Met à jour les langues de la form
        /// </summary>
        public void UpdateLanguageGUI()
        {
            this.Text = Language.GetTrad(Language.IDS_LoadingData);
            this.btn_annuler.Text = Language.GetTrad(Language.IDS_Annuler);
        }

        /// <summary>
        /// Ajoute un élément à la tick bar
        /// </summary>
        /// <param name="_i">Numéro de la tick bar</param>
        public void AddTick(int _i)
        {
            // Progress goes through a window message so the bar is updated inside WndProc on the
            // form's thread, not on the caller's thread. _i must stay between 0 and the maximum
            // given to the constructor, otherwise the computed Value falls outside 0 to 10000 and
            // setting it throws.
            Tools.SendMessage(handle, Message.WM_WaitAddTick, _i, 0);
        }

        private void Wait_Shown(object sender, EventArgs e)
        {
            // Only Sorting and Parsing start work, and any other type closes the window at once.
            switch (m_type)
            {
                case WaitType.Sorting:
                    m_thread = new System.Threading.Thread(Accueil.mainApp.FillTheCache);
                    break;
                case WaitType.Parsing:
                    m_thread = new System.Threading.Thread(Accueil.mainApp.ParseTheCache);
                    break;
                default:
                    this.Close();
                    return;
            }
            // The thread is a background thread so it does not keep the process alive once the
            // forms have closed.
            m_thread.IsBackground = true;
            m_thread.Start();

        }

        /// <summary>
        /// Close Wait
        /// </summary>
        public void Stop()
        {
            Extension.InvokeIfRequired(this, () =>
            {
                this.Close();
            });            
        }

        private void btn_annuler_Click(object sender, EventArgs e)
        {
            // Any exception in these steps is ignored, and it also skips the steps after the one
            // that threw.
            try
            {
                m_thread.Abort();
                Accueil.mainApp.FlushCache(true);
                this.Close();
            }
            catch { }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == Message.WM_WaitAddTick)
            {
                int iTick = (int)m.WParam;
                // For example, tick 3 of 7 gives 42.857, which rounds to 42.86, is stored as 4286
                // and is shown as "42.86 %".
                double dPercent = Math.Round((iTick * 100d / m_iMax), 2);
                this.mainProgressBar.Value = (int)(dPercent * 100);
                this.lab_num.Text = dPercent.ToString() + " %";
            }
            // Every message, including the custom one, is still passed on to the base handler.
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainProgressBar = new ProgressBar();
            this.btn_annuler = new Button();
            this.lab_num = new Label();
            this.lab_title = new Label();
            this.SuspendLayout();
            // 
            // mainProgressBar
            // 
            this.mainProgressBar.Location = new System.Drawing.Point(12, 31);
            this.mainProgressBar.Name = "mainProgressBar";
            this.mainProgressBar.Size = new System.Drawing.Size(326, 33);
            this.mainProgressBar.TabIndex = 0;
            // 
            // btn_annuler
            // 
            this.btn_annuler.Location = new System.Drawing.Point(251, 81);
            this.btn_annuler.Name = "btn_annuler";
            this.btn_annuler.Size = new System.Drawing.Size(87, 29);
            this.btn_annuler.TabIndex = 1;
            this.btn_annuler.Text = "Annuler";
            this.btn_annuler.UseVisualStyleBackColor = true;
            this.btn_annuler.Click += new EventHandler(this.btn_annuler_Click);
            // 
            // lab_num
            // 
            this.lab_num.AutoSize = true;
            this.lab_num.Location = new System.Drawing.Point(139, 67);
            this.lab_num.Name = "lab_num";
            this.lab_num.Size = new System.Drawing.Size(54, 16);
            this.lab_num.TabIndex = 2;
            this.lab_num.Text = "25.26 %";
            // 
            // lab_title
            // 
            this.lab_title.AutoSize = true;
            this.lab_title.Location = new System.Drawing.Point(12, 9);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(139, 16);
            this.lab_title.TabIndex = 3;
            this.lab_title.Text = "En cours de parsing ...";
            // 
            // Wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(350, 131);
            this.ControlBox = false;
            this.Controls.Add(this.lab_title);
            this.Controls.Add(this.lab_num);
            this.Controls.Add(this.btn_annuler);
            this.Controls.Add(this.mainProgressBar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "Wait";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chargement des données ...";
            this.Shown += new EventHandler(this.Wait_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
