/*
 * The suggestion popup of the spell check (Form1.ShowAutoComplete, SetAutoCompleteLocation,
 * HideAutoCompleteForm). A small borderless window with a list. Each time it becomes visible it
 * fills the list with the spell words from the nearest one (Form1.getListForFormWordFC from
 * Form1.getIndexForFormWordFC). Choosing a word (click or Enter) replaces the selected text of the
 * lower editor it was handed and hides the popup; Escape hides it without a change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    public class FormWordCheck : Form
    {
        //pocet navrhovanych slov
        private const int nPocetSlov = 20;

        //odkaz na sebe sama, predany z Form1 (HideAutoCompleteForm ho chce pres ref)
        private FormWordCheck _fmWordCheck = null;
        //dolni editor, ve kterem se nahrazuje oznacene slovo
        private RichTextBox _richDolni = null;

        private ListBox listBoxSlova;

        public FormWordCheck()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listBoxSlova = new ListBox();
            this.SuspendLayout();
            //
            // listBoxSlova
            //
            this.listBoxSlova.Dock = DockStyle.Fill;
            this.listBoxSlova.IntegralHeight = false;
            this.listBoxSlova.Name = "listBoxSlova";
            this.listBoxSlova.TabIndex = 0;
            this.listBoxSlova.MouseClick += new MouseEventHandler(this.listBoxSlova_MouseClick);
            //
            // FormWordCheck
            //
            this.ClientSize = new Size(162, 120);
            this.Controls.Add(this.listBoxSlova);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormWordCheck";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Text = "FormWordCheck";
            this.VisibleChanged += new EventHandler(this.FormWordCheck_VisibleChanged);
            this.ResumeLayout(false);
        }

        public void setFormWordCheck(ref FormWordCheck f)
        {
            _fmWordCheck = f;
        }

        public void setRichDolni(ref RichTextBox r)
        {
            _richDolni = r;
        }

        private void FormWordCheck_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                naplnSeznamFC();
        }

        private void naplnSeznamFC()
        {
            try
            {
                listBoxSlova.BeginUpdate();
                listBoxSlova.Items.Clear();
                List<string> list = Form1.getListForFormWordFC();
                if (list != null && list.Count > 0)
                {
                    int nOd = Form1.getIndexForFormWordFC();
                    if (nOd < 0) nOd = 0;
                    if (nOd >= list.Count) nOd = list.Count - 1;
                    int nDo = Math.Min(list.Count, nOd + nPocetSlov);
                    for (int i = nOd; i < nDo; i++)
                        listBoxSlova.Items.Add(list[i]);
                }
                listBoxSlova.EndUpdate();
                if (listBoxSlova.Items.Count > 0)
                    listBoxSlova.SelectedIndex = 0;
                listBoxSlova.Focus();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormWordCheck.naplnSeznamFC \n", ex);
            }
        }

        /// <summary>
        /// Replaces the selected text of the lower editor with the chosen word, then hides.
        /// </summary>
        private void vyberSlovoFC()
        {
            try
            {
                if (listBoxSlova.SelectedIndex >= 0 && _richDolni != null)
                    _richDolni.SelectedText = listBoxSlova.SelectedItem.ToString();
                schovejFC();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormWordCheck.vyberSlovoFC \n", ex);
            }
        }

        /// <summary>
        /// Hides through Form1.HideAutoCompleteForm and gives the focus back to the lower editor.
        /// </summary>
        private void schovejFC()
        {
            FormWordCheck fm = _fmWordCheck != null ? _fmWordCheck : this;
            Form1.HideAutoCompleteForm(ref fm);
            if (_richDolni != null)
            {
                Form fmHlavni = _richDolni.FindForm();
                if (fmHlavni != null) fmHlavni.Activate();
                _richDolni.Focus();
            }
        }

        private void listBoxSlova_MouseClick(object sender, MouseEventArgs e)
        {
            int nIndex = listBoxSlova.IndexFromPoint(e.Location);
            if (nIndex < 0) return;
            listBoxSlova.SelectedIndex = nIndex;
            vyberSlovoFC();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                vyberSlovoFC();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                try
                {
                    schovejFC();
                }
                catch (Exception ex)
                {
                    clPomocna.ExceptionPomocnaFC("FormWordCheck.Escape \n", ex);
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
