/*
 * The progress window of the spell check with abort (Form1 field m_fmProgress_G). A label, a bar
 * from 0 to 100 and an Abort button. nastavProgressFC sets the bar and the label; the Abort event
 * is raised once, when the Abort button is clicked or when the user closes the window before the
 * bar reached 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    public class fmProgress : Form
    {
        /// <summary>
        /// Raised at most once for each window, by vyvolejAbortFC, whether the button or the window
        /// close came first.
        /// </summary>
        public event EventHandler Abort;

        //Abort uz byl vyvolan, podruhe se nevyvola
        private bool _bAbortVyvolan = false;

        private Label labelText;
        private ProgressBar progressBarKontrola;
        private Button btnAbort;

        public fmProgress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelText = new Label();
            this.progressBarKontrola = new ProgressBar();
            this.btnAbort = new Button();
            this.SuspendLayout();
            //
            // labelText
            //
            this.labelText.AutoEllipsis = true;
            this.labelText.Location = new Point(10, 10);
            this.labelText.Name = "labelText";
            this.labelText.Size = new Size(280, 18);
            this.labelText.Text = "";
            //
            // progressBarKontrola
            //
            this.progressBarKontrola.Location = new Point(10, 32);
            this.progressBarKontrola.Maximum = 100;
            this.progressBarKontrola.Minimum = 0;
            this.progressBarKontrola.Name = "progressBarKontrola";
            this.progressBarKontrola.Size = new Size(280, 20);
            //
            // btnAbort
            //
            this.btnAbort.Location = new Point(215, 60);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 25);
            this.btnAbort.TabIndex = 0;
            this.btnAbort.Text = "Abort";
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            //
            // fmProgress
            //
            this.ClientSize = new Size(300, 95);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.progressBarKontrola);
            this.Controls.Add(this.btnAbort);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Spell check";
            this.FormClosing += new FormClosingEventHandler(this.fmProgress_FormClosing);
            this.ResumeLayout(false);
        }

        public void nastavProgressFC(int nProcent, string sText)
        {
            try
            {
                // Clamped because setting ProgressBar.Value outside Minimum to Maximum throws
                // ArgumentOutOfRangeException: 130 becomes 100, and -5 becomes 0.
                if (nProcent < 0) nProcent = 0;
                if (nProcent > 100) nProcent = 100;
                progressBarKontrola.Value = nProcent;
                labelText.Text = sText == null ? "" : sText;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("fmProgress.nastavProgressFC \n", ex);
            }
        }

        private void vyvolejAbortFC()
        {
            if (_bAbortVyvolan) return;
            _bAbortVyvolan = true;
            // The handler is copied to a local first, so a subscriber removed between the check
            // and the call cannot cause a null call.
            EventHandler h = Abort;
            if (h != null) h(this, EventArgs.Empty);
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button stops a second click; the flag in vyvolejAbortFC still
                // keeps a later close from raising Abort again.
                btnAbort.Enabled = false;
                vyvolejAbortFC();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("fmProgress.btnAbort_Click \n", ex);
            }
        }

        private void fmProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // At 100 the check has finished, so closing then is not an abort; below 100 a
                // close with CloseReason.UserClosing is treated as one.
                if (e.CloseReason == CloseReason.UserClosing && progressBarKontrola.Value < 100)
                    vyvolejAbortFC();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("fmProgress.FormClosing \n", ex);
            }
        }
    }
}
