/*
 * Plain "Translation" window with one rich text box for a translation text. My2ndClass and
 * MyThread open it; nothing else uses it.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class FormTranslation : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the form and not read-only, so the text can be edited and grows with the
        /// window.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxPreklad;

        /// <summary>
        /// Only builds the controls; the text box starts empty.
        /// </summary>
        public FormTranslation()
        {
            InitializeComponent();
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
            this.richTextBoxPreklad = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxPreklad
            // 
            this.richTextBoxPreklad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPreklad.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxPreklad.Name = "richTextBoxPreklad";
            this.richTextBoxPreklad.Size = new System.Drawing.Size(500, 350);
            this.richTextBoxPreklad.TabIndex = 0;
            this.richTextBoxPreklad.Text = "";
            // 
            // FormTranslation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.richTextBoxPreklad);
            this.Name = "FormTranslation";
            this.Text = "Translation";
            this.ResumeLayout(false);
        }
    }
}
