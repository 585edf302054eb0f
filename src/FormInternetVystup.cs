/*
 * "New version" window of isNewVersionOnWeb: the list of changes read from the web, a link with
 * the download address that opens it in the browser, and a Close button.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class FormInternetVystup : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxZmeny;
        private System.Windows.Forms.LinkLabel linkLabelDownload;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Never null after the constructor; an empty value makes the link do nothing.
        /// </summary>
        private string _sUrl = "";

        public FormInternetVystup(string sText, string sUrl)
        {
            InitializeComponent();
            _sUrl = sUrl ?? "";
            string s = sText ?? "";
            // Turns bare \n into \r\n while leaving existing \r\n pairs single, so "a\nb" becomes
            // "a\r\nb" and "a\r\nb" stays as it is. A lone \r is left unchanged.
            textBoxZmeny.Text = s.Replace("\r\n", "\n").Replace("\n", "\r\n");
            textBoxZmeny.Select(0, 0);
            linkLabelDownload.Text = _sUrl;
        }

        /// <summary>
        /// LinkVisited is set only after otevriAdresuFC returns. If opening throws, the line is
        /// skipped, the link keeps its unvisited colour and the error is reported.
        /// </summary>
        private void linkLabelDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (_sUrl.Length > 0)
                {
                    clPomocna.otevriAdresuFC(_sUrl);
                    linkLabelDownload.LinkVisited = true;
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("linkLabelDownload_LinkClicked \n", ex);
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
        /// The Close button is both AcceptButton and CancelButton and returns DialogResult.Cancel,
        /// so Enter and Escape also close the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxZmeny = new System.Windows.Forms.TextBox();
            this.linkLabelDownload = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxZmeny
            // 
            this.textBoxZmeny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxZmeny.Location = new System.Drawing.Point(12, 12);
            this.textBoxZmeny.Multiline = true;
            this.textBoxZmeny.Name = "textBoxZmeny";
            this.textBoxZmeny.ReadOnly = true;
            this.textBoxZmeny.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxZmeny.Size = new System.Drawing.Size(460, 220);
            this.textBoxZmeny.TabIndex = 2;
            // 
            // linkLabelDownload
            // 
            this.linkLabelDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelDownload.AutoEllipsis = true;
            this.linkLabelDownload.Location = new System.Drawing.Point(12, 245);
            this.linkLabelDownload.Name = "linkLabelDownload";
            this.linkLabelDownload.Size = new System.Drawing.Size(370, 20);
            this.linkLabelDownload.TabIndex = 1;
            this.linkLabelDownload.TabStop = true;
            this.linkLabelDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDownload_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(397, 242);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormInternetVystup
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 277);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.linkLabelDownload);
            this.Controls.Add(this.textBoxZmeny);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 180);
            this.Name = "FormInternetVystup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New version";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
