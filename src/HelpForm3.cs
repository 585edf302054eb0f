/*
 * Help window: a read-only rich text box that loads docs\help.rtf from the main folder. The menu
 * handler opens it only after it has checked that the file exists.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class HelpForm3 : Form
    {
        /// <summary>
        /// Shared instance; gs_sPathMainFolder reads the static main folder set by Form1.
        /// </summary>
        static clPomocna clp = new clPomocna();
        /// <summary>
        /// Nothing in InitializeComponent creates components, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTextBoxHelp;

        public HelpForm3()
        {
            InitializeComponent();
            // Loading comes after InitializeComponent because richTextBoxHelp exists only once
            // that method has run.
            nactiNapovedu();
        }

        private void nactiNapovedu()
        {
            try
            {
                // The main folder with "\docs\help.rtf" joined by plain concatenation, so it is
                // read as a backslash-separated Windows path.
                string sCesta = clp.gs_sPathMainFolder + "\\docs\\help.rtf";
                richTextBoxHelp.LoadFile(sCesta, RichTextBoxStreamType.RichText);
            }
            catch (Exception ex)
            {
                // A file that cannot be read goes to the shared error window instead of leaving
                // the constructor as an exception.
                clPomocna.ExceptionPomocnaFC("HelpForm3 nactiNapovedu \n", ex);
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

        private void InitializeComponent()
        {
            this.richTextBoxHelp = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxHelp
            // 
            this.richTextBoxHelp.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHelp.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxHelp.Name = "richTextBoxHelp";
            this.richTextBoxHelp.ReadOnly = true;
            this.richTextBoxHelp.Size = new System.Drawing.Size(600, 450);
            this.richTextBoxHelp.TabIndex = 0;
            this.richTextBoxHelp.Text = "";
            // 
            // HelpForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.richTextBoxHelp);
            this.Name = "HelpForm3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
