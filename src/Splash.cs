/*
 * Small borderless start window with the program name and the assembly version. Form1_Load shows
 * it and never closes it, so its own timer closes it after about two seconds.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Splash : Form
    {
        /// <summary>
        /// InitializeComponent creates components and gives it timerZavri, so Dispose(true) also
        /// disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelNazev;
        private System.Windows.Forms.Label labelVerze;
        private System.Windows.Forms.Timer timerZavri;

        public Splash()
        {
            InitializeComponent();
            try
            {
                Version v = Assembly.GetExecutingAssembly().GetName().Version;
                labelVerze.Text = "Version " + v.ToString();
                // The timer starts only after the label has its text.
                timerZavri.Start();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("Splash \n", ex);
            }
        }

        private void timerZavri_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps the tick from firing again while Close and Dispose run.
                timerZavri.Stop();
                Close();
                Dispose(); // Mono leaves Close without effect while a message or dialog window is open
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("timerZavri_Tick \n", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timerZavri's Interval of 2000 milliseconds gives the splash its lifetime of about two
        /// seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelNazev = new System.Windows.Forms.Label();
            this.labelVerze = new System.Windows.Forms.Label();
            this.timerZavri = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelNazev
            // 
            this.labelNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNazev.Location = new System.Drawing.Point(0, 30);
            this.labelNazev.Name = "labelNazev";
            this.labelNazev.Size = new System.Drawing.Size(320, 32);
            this.labelNazev.TabIndex = 0;
            this.labelNazev.Text = "ABC Transdict .NET";
            this.labelNazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVerze
            // 
            this.labelVerze.Location = new System.Drawing.Point(0, 72);
            this.labelVerze.Name = "labelVerze";
            this.labelVerze.Size = new System.Drawing.Size(320, 20);
            this.labelVerze.TabIndex = 1;
            this.labelVerze.Text = "Version";
            this.labelVerze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerZavri
            // 
            this.timerZavri.Interval = 2000;
            this.timerZavri.Tick += new System.EventHandler(this.timerZavri_Tick);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.labelVerze);
            this.Controls.Add(this.labelNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABC Transdict .NET";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
