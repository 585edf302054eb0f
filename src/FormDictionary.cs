/*
 * The dictionary window opened from the tray menu (Form1.showDictionaryFC). A search box at the top
 * and a list below that shows about 200 loaded pairs as "word - translation", starting at the entry
 * nearest to the search text. When clp.gs_bPrekladDoCestiny is true the foreign words (Keys of the
 * list sorted by Key) are searched, else our words (Values of the list sorted by Value). Choosing a
 * pair hands its translation to the main window (gs_sSlovoZeSlovniku, gs_bUkoncenSlovnik); closing
 * the window sets gs_bDictionaryClosed so the next Show Dictionary makes a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    public class FormDictionary : Form
    {
        /// <summary>
        /// One shared clPomocna instance; the lists, direction flag and hand-over flags are read
        /// and written through it.
        /// </summary>
        static clPomocna clp = new clPomocna();

        //pocet dvojic zobrazenych v seznamu
        private const int nPocetZobrazenych = 200;
        //index v seradenem seznamu, od ktereho je ListBox naplnen
        private int _nPrvniIndex = 0;

        private TextBox textBoxHledej;
        private ListBox listBoxSlovnik;

        public FormDictionary(string sHledany)
        {
            InitializeComponent();
            try
            {
                textBoxHledej.Text = sHledany == null ? "" : sHledany;
                naplnSeznamFC();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormDictionary \n", ex);
            }
        }

        private void InitializeComponent()
        {
            this.textBoxHledej = new TextBox();
            this.listBoxSlovnik = new ListBox();
            this.SuspendLayout();
            //
            // textBoxHledej
            //
            this.textBoxHledej.Dock = DockStyle.Top;
            this.textBoxHledej.Name = "textBoxHledej";
            this.textBoxHledej.TabIndex = 0;
            this.textBoxHledej.TextChanged += new EventHandler(this.textBoxHledej_TextChanged);
            this.textBoxHledej.KeyDown += new KeyEventHandler(this.textBoxHledej_KeyDown);
            //
            // listBoxSlovnik
            //
            this.listBoxSlovnik.Dock = DockStyle.Fill;
            this.listBoxSlovnik.IntegralHeight = false;
            this.listBoxSlovnik.Name = "listBoxSlovnik";
            this.listBoxSlovnik.TabIndex = 1;
            this.listBoxSlovnik.DoubleClick += new EventHandler(this.listBoxSlovnik_DoubleClick);
            this.listBoxSlovnik.KeyDown += new KeyEventHandler(this.listBoxSlovnik_KeyDown);
            //
            // FormDictionary
            //
            this.ClientSize = new Size(320, 440);
            this.Controls.Add(this.listBoxSlovnik);
            this.Controls.Add(this.textBoxHledej);
            this.Name = "FormDictionary";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dictionary";
            this.FormClosed += new FormClosedEventHandler(this.FormDictionary_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The list searched in the current direction: foreign words sorted by Key when
        /// gs_bPrekladDoCestiny is true, else our words sorted by Value.
        /// </summary>
        private List<KeyValuePair<string, string>> seznamFC()
        {
            return clp.gs_bPrekladDoCestiny ? clp.gs_ListSortStrangeWords : clp.gs_ListSortYourWords;
        }

        private string hledaneSlovoFC(KeyValuePair<string, string> kvp)
        {
            return clp.gs_bPrekladDoCestiny ? kvp.Key : kvp.Value;
        }

        private string prekladFC(KeyValuePair<string, string> kvp)
        {
            return clp.gs_bPrekladDoCestiny ? kvp.Value : kvp.Key;
        }

        /// <summary>
        /// Binary search for the first entry that is not smaller than the text (the list is sorted
        /// with the same comparison); past the end it gives the last entry.
        /// </summary>
        private int najdiNejblizsiFC(List<KeyValuePair<string, string>> list, string s)
        {
            int nDolni = 0;
            int nHorni = list.Count;
            while (nDolni < nHorni)
            {
                int nStred = nDolni + (nHorni - nDolni) / 2;
                if (String.Compare(hledaneSlovoFC(list[nStred]), s, StringComparison.CurrentCultureIgnoreCase) < 0)
                    nDolni = nStred + 1;
                else
                    nHorni = nStred;
            }
            if (nDolni >= list.Count) nDolni = list.Count - 1;
            return nDolni < 0 ? 0 : nDolni;
        }

        private void naplnSeznamFC()
        {
            try
            {
                List<KeyValuePair<string, string>> list = seznamFC();
                listBoxSlovnik.BeginUpdate();
                listBoxSlovnik.Items.Clear();
                if (list == null || list.Count == 0)
                {
                    listBoxSlovnik.EndUpdate();
                    return;
                }
                _nPrvniIndex = najdiNejblizsiFC(list, textBoxHledej.Text.Trim());
                int nKonec = Math.Min(list.Count, _nPrvniIndex + nPocetZobrazenych);
                for (int i = _nPrvniIndex; i < nKonec; i++)
                    listBoxSlovnik.Items.Add(hledaneSlovoFC(list[i]) + " - " + prekladFC(list[i]));
                listBoxSlovnik.EndUpdate();
                if (listBoxSlovnik.Items.Count > 0)
                    listBoxSlovnik.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormDictionary.naplnSeznamFC \n", ex);
            }
        }

        /// <summary>
        /// Hands the translation of the selected pair to the main window, which writes it into the
        /// focused row box when it is activated again.
        /// </summary>
        private void vyberDvojiciFC()
        {
            try
            {
                List<KeyValuePair<string, string>> list = seznamFC();
                int nIndex = listBoxSlovnik.SelectedIndex;
                if (nIndex < 0 || list == null || _nPrvniIndex + nIndex >= list.Count) return;
                clp.gs_sSlovoZeSlovniku = prekladFC(list[_nPrvniIndex + nIndex]);
                clp.gs_bUkoncenSlovnik = true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FormDictionary.vyberDvojiciFC \n", ex);
            }
        }

        private void textBoxHledej_TextChanged(object sender, EventArgs e)
        {
            naplnSeznamFC();
        }

        private void textBoxHledej_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && listBoxSlovnik.Items.Count > 0)
            {
                listBoxSlovnik.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                vyberDvojiciFC();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void listBoxSlovnik_DoubleClick(object sender, EventArgs e)
        {
            vyberDvojiciFC();
        }

        private void listBoxSlovnik_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                vyberDvojiciFC();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void FormDictionary_FormClosed(object sender, FormClosedEventArgs e)
        {
            clp.gs_bDictionaryClosed = true;
        }
    }
}
