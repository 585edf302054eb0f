/*
 * Error window that clPomocna.ExceptionPomocnaFC shows modally. The short message sits in a
 * read-only box at the top, the full exception text (details) in a scrollable read-only box below,
 * and OK closes the window. It never reports its own errors through ExceptionPomocnaFC, because
 * that would open another FormException.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class FormException : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxZprava;
        private System.Windows.Forms.TextBox textBoxDetaily;
        private System.Windows.Forms.Button btnOK;

        public FormException(string sZprava, string sDetaily)
        {
            InitializeComponent();
            // TextBox shows line breaks only as \r\n, the exception text often holds bare \n.
            textBoxZprava.Text = upravKonceRadkuFC(sZprava);
            textBoxDetaily.Text = upravKonceRadkuFC(sDetaily);
            // Leaves the caret at the start with nothing selected, so the details open at their
            // first line.
            textBoxDetaily.Select(0, 0);
        }

        /// <summary>
        /// Collapses every line-break style to \n before expanding to \r\n; without the first two
        /// steps an existing \r\n would turn into \r\r\n. For example "a\r\nb\nc\rd" becomes
        /// "a\nb\nc\nd" and then "a\r\nb\r\nc\r\nd". Null gives an empty box.
        /// </summary>
        private static string upravKonceRadkuFC(string s)
        {
            if (s == null) return "";
            return s.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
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
        /// OK is both AcceptButton and CancelButton and has TabIndex 0, so Enter and Escape both
        /// close with DialogResult.OK. Only the details box is anchored on all four sides, so it
        /// takes up any resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxZprava = new System.Windows.Forms.TextBox();
            this.textBoxDetaily = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxZprava
            // 
            this.textBoxZprava.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxZprava.Location = new System.Drawing.Point(12, 12);
            this.textBoxZprava.Multiline = true;
            this.textBoxZprava.Name = "textBoxZprava";
            this.textBoxZprava.ReadOnly = true;
            this.textBoxZprava.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxZprava.Size = new System.Drawing.Size(460, 48);
            this.textBoxZprava.TabIndex = 1;
            // 
            // textBoxDetaily
            // 
            this.textBoxDetaily.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDetaily.Location = new System.Drawing.Point(12, 68);
            this.textBoxDetaily.Multiline = true;
            this.textBoxDetaily.Name = "textBoxDetaily";
            this.textBoxDetaily.ReadOnly = true;
            this.textBoxDetaily.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDetaily.WordWrap = false;
            this.textBoxDetaily.Size = new System.Drawing.Size(460, 200);
            this.textBoxDetaily.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(397, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FormException
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 311);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxDetaily);
            this.Controls.Add(this.textBoxZprava);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "FormException";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
