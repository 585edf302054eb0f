/*
 * "Add word" dialog of btnOK_Click: two text boxes with the foreign and our word, OK and Cancel.
 * The constructor shows the words it is given; GetDlgPridejItemData hands back both trimmed.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// One new pair: the foreign word and our word.
    /// </summary>
    public struct NEWITEMSTRUCT
    {
        /// <summary>
        /// Either word may be null; the constructor shows null as an empty box.
        /// </summary>
        public string ForeignWord;
        public string OurWord;
    }

    public partial class FormVlozItems : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelCizi;
        private System.Windows.Forms.Label labelNas;
        private System.Windows.Forms.TextBox textBoxCizi;
        private System.Windows.Forms.TextBox textBoxNas;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public FormVlozItems(NEWITEMSTRUCT data)
        {
            InitializeComponent();
            textBoxCizi.Text = data.ForeignWord ?? "";
            textBoxNas.Text = data.OurWord ?? "";
        }

        /// <summary>
        /// Reads whatever the boxes hold when called, trimmed at both ends, so " dog " gives "dog"
        /// and a blank box gives "". TextBox.Text is never null, so neither field is null here.
        /// </summary>
        public void GetDlgPridejItemData(out NEWITEMSTRUCT data)
        {
            data = new NEWITEMSTRUCT();
            data.ForeignWord = textBoxCizi.Text.Trim();
            data.OurWord = textBoxNas.Text.Trim();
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
        /// OK and Cancel carry DialogResult values, so either one closes a modal ShowDialog with
        /// that result; Enter means OK and Escape means Cancel. Focus starts in the foreign-word
        /// box, which has TabIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCizi = new System.Windows.Forms.Label();
            this.labelNas = new System.Windows.Forms.Label();
            this.textBoxCizi = new System.Windows.Forms.TextBox();
            this.textBoxNas = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCizi
            // 
            this.labelCizi.AutoSize = true;
            this.labelCizi.Location = new System.Drawing.Point(12, 15);
            this.labelCizi.Name = "labelCizi";
            this.labelCizi.Size = new System.Drawing.Size(70, 13);
            this.labelCizi.TabIndex = 4;
            this.labelCizi.Text = "Foreign word";
            // 
            // textBoxCizi
            // 
            this.textBoxCizi.Location = new System.Drawing.Point(100, 12);
            this.textBoxCizi.Name = "textBoxCizi";
            this.textBoxCizi.Size = new System.Drawing.Size(220, 20);
            this.textBoxCizi.TabIndex = 0;
            // 
            // labelNas
            // 
            this.labelNas.AutoSize = true;
            this.labelNas.Location = new System.Drawing.Point(12, 45);
            this.labelNas.Name = "labelNas";
            this.labelNas.Size = new System.Drawing.Size(54, 13);
            this.labelNas.TabIndex = 5;
            this.labelNas.Text = "Our word";
            // 
            // textBoxNas
            // 
            this.textBoxNas.Location = new System.Drawing.Point(100, 42);
            this.textBoxNas.Name = "textBoxNas";
            this.textBoxNas.Size = new System.Drawing.Size(220, 20);
            this.textBoxNas.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(164, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormVlozItems
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 111);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxNas);
            this.Controls.Add(this.labelNas);
            this.Controls.Add(this.textBoxCizi);
            this.Controls.Add(this.labelCizi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVlozItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add word";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
