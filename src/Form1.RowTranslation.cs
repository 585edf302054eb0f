/*
 * Members of Form1 that the other parts use: the key handlers handed on to the form's events, the
 * row translation panel (F5), the spell check with suggestions and abort, and the voice item of the
 * editors' context menu.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using SpeechLib;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        // An object field behind a property: Mono lays out Form1's fields when it compiles
        // Program.Main, and a field typed from a missing Interop.SpeechLib.dll would stop the
        // program before Main could name the missing file.
        private object _voiceObjekt = null;
        private SpVoiceClass _voice { get { return (SpVoiceClass)_voiceObjekt; } set { _voiceObjekt = value; } }
        private object empty = null;
        private KeyEventHandler _keyDownHandlers;
        private KeyEventHandler _keyUpHandlers;
        private KeyPressEventHandler _keyPressHandlers;
        private structF strFormatSlova;
        private structF[] poleStructPred = new structF[0];
        private structF[] poleStructZa = new structF[0];
        private ArrayList textboxyVstupArr = new ArrayList();
        private ArrayList textboxyVystupArr = new ArrayList();
        private TextBox textBoxSet = null;

        private void InitMyFC()
        {
            try
            {
                KeyDown += new KeyEventHandler(MujKeyDownHandler);
                KeyUp += new KeyEventHandler(MujKeyUpHandler);
                KeyPress += new KeyPressEventHandler(MujKeyPressHandler);
                base.KeyDown += _keyDownHandlers;
                base.KeyUp += _keyUpHandlers;
                base.KeyPress += _keyPressHandlers;
                naplnZnakoveSadyFC();
                databazeToolStripMenuItem.DropDownItems.Add("Insert only one pair of words", null, delegate { new Form_insert_words(true).Show(); });
                databazeToolStripMenuItem.DropDownItems.Add("Insert one or more pair of words", null, delegate { new Form_insert_words(false).Show(); });
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("InitMyFC \n ", ex);
            }
        }

        /// <summary>
        /// Hides or shows the dictionary panels; the row translation panel takes their place.
        /// </summary>
        private void visibleAllPanels(bool bVisible)
        {
            splitContDictionary.Visible = bVisible;
            panel1.Visible = bVisible && !bKontrolaPravopisu_G;
            panelSpellCheck.Visible = bVisible && bKontrolaPravopisu_G;
        }

        /// <summary>
        /// F5: puts the translation of the row shown in the panel into the lower editor, then, while
        /// rows are translated, lays out the next row of the upper editor word by word, each word
        /// beside its translation found as F4 finds it.
        /// </summary>
        private void prelozRadekFC()
        {
            try
            {
                if (textboxyVystupArr.Count > 0)
                {
                    string sPreklad = "";
                    foreach (TextBox tb in textboxyVystupArr)
                        sPreklad += (sPreklad.Length > 0 ? " " : "") + tb.Text;
                    richDolni.SelectionStart = richDolni.TextLength;
                    richDolni.SelectionLength = 0; // else Mono keeps the old length and its SelectionFont fails on a new empty line
                    richDolni.SelectedText = sPreklad + "\n";
                    textboxyVstupArr.Clear();
                    textboxyVystupArr.Clear();
                }
                if (panelTexboxuViceSlov == null)
                {
                    panelTexboxuViceSlov = new Panel();
                    panelTexboxuViceSlov.AutoScroll = true;
                    panelTexboxuViceSlov.BorderStyle = BorderStyle.FixedSingle;
                    panelTexboxuViceSlov.Location = splitContDictionary.Location;
                    panelTexboxuViceSlov.Size = new Size(splitContDictionary.Width + panel1.Width, splitContDictionary.Height);
                    panelTexboxuViceSlov.Anchor = splitContDictionary.Anchor;
                    splitContDictionary.Parent.Controls.Add(panelTexboxuViceSlov);
                    panelTexboxuViceSlov.BringToFront();
                }
                panelTexboxuViceSlov.Controls.Clear();
                if (!_bTranslateRowsG) return;

                string sText = richUp.Text;
                int nStart = richUp.SelectionStart + richUp.SelectedText.Length; // Mono's SelectionLength is one too many when the selection spans lines (wrapped ones too)
                while (nStart < sText.Length && sText[nStart] == '\n') nStart++;
                int nKonec = sText.IndexOf('\n', nStart);
                if (nKonec == -1) nKonec = sText.Length;
                if (nStart >= nKonec)
                {
                    _bTranslateRowsG = false;
                    panelTexboxuViceSlov.Hide();
                    visibleAllPanels(true);
                    MessageBox.Show(_sEndTextInRichMs);
                    return;
                }
                richUp.SelectionStart = nStart;
                richUp.SelectionLength = nKonec - nStart;
                string sPred = "", sZa = "";
                int nY = 5;
                foreach (string sSlovo in sText.Substring(nStart, nKonec - nStart).Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string sCiste = odeberNeznakyZeSlovaFC(sSlovo, ref sPred, ref sZa, ref richUp);
                    string sPrelozene = "";
                    if (sCiste.Length > 0)
                    {
                        if (clp.gs_bPrekladDoCestiny) richEntryENG.Text = sCiste;
                        else richEntryCZ.Text = sCiste;
                        sPrelozene = clp.gs_bPrekladDoCestiny ? richTextBox2.Text : richTextBox1.Text;
                    }
                    TextBox tbVstup = new TextBox();
                    tbVstup.ReadOnly = true;
                    tbVstup.Text = sSlovo;
                    tbVstup.Location = new Point(5, nY);
                    tbVstup.Width = 200;
                    TextBox tbVystup = new TextBox();
                    tbVystup.Text = sPred + sPrelozene + sZa;
                    tbVystup.Location = new Point(210, nY);
                    tbVystup.Width = 250;
                    panelTexboxuViceSlov.Controls.Add(tbVstup);
                    panelTexboxuViceSlov.Controls.Add(tbVystup);
                    textboxyVstupArr.Add(tbVstup);
                    textboxyVystupArr.Add(tbVystup);
                    nY += 25;
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("prelozRadekFC \n ", ex);
            }
        }

        /// <summary>
        /// Spell check with suggestions: walks the lower editor's words from the cursor as F3 does,
        /// while the progress window can abort it; the first word that is not in the list is
        /// selected and the suggestion popup opens from the nearest list word.
        /// </summary>
        private void bnSync_Click(object sender, EventArgs e)
        {
            try
            {
                _bAbort = false;
                // okno s navrhy, jeste otevrene z minula, by se pri zobrazeni znovu nenaplnilo
                HideAutoCompleteForm(ref mAutoCompleteForm_G);
                m_fmProgress_G = new fmProgress();
                m_fmProgress_G.Abort += delegate { _bAbort = true; };
                m_fmProgress_G.Show(this);
                string sSlovo;
                while ((sSlovo = ziskejSlovoZDolnihoRiche()) != null)
                {
                    Application.DoEvents();
                    if (isAbortedFC()) break;
                    m_fmProgress_G.nastavProgressFC(100 * _nStartLastG / Math.Max(1, richDolni.TextLength), sSlovo);
                    sSlovo = odeberNeznakyZeSlovaFC(sSlovo, ref _stPredInterpun, ref _stZaInterpun, ref richDolni);
                    if (sSlovo == null || sSlovo.Length < 2 || !CheckString(sSlovo)) continue;
                    vyberSlovoZdolniho(sSlovo, true);
                    if (sSlovo_G != null) continue;

                    string sNejblizsi = null;
                    najdiSlovoVlistuSpell(sSlovo, true, ref sNejblizsi);
                    nIndex_G = sNejblizsi != null ? listFileWords.IndexOf(sNejblizsi)
                        : listFileWords.FindIndex(delegate (string s) { return string.Compare(s, sSlovo, true) > 0; });
                    if (nIndex_G < 0) nIndex_G = listFileWords.Count - 1;// za koncem seznamu je nejblizsi posledni slovo
                    richDolni.SelectionStart += _stPredInterpun.Length;
                    richDolni.SelectionLength = sSlovo.Length;
                    m_fmProgress_G.Close();
                    ShowAutoComplete();
                    return;
                }
                bool bPreruseno = isAbortedFC();
                m_fmProgress_G.Close();
                if (!bPreruseno) MessageBox.Show("Spell check finished");
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("bnSync_Click \n ", ex);
            }
        }

        private void operaVoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnTTS_Click(sender, e);
        }
    }
}
