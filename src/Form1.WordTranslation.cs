/*
 * Translates text word by word. The next word after richUp's selection is split from the
 * punctuation around it, and the font and colors of each character are recorded. The bare word
 * goes into the entry box for the current direction, and its translation is appended to richDolni
 * with the punctuation and formats restored around it. ZiskejFormatSlovaFC writes the state it
 * shares with fcDolniEditVloz: poleStructPred, poleStructZa, strFormatSlova, _stPredInterpun and
 * _stZaInterpun. fcDolniEditVloz reads that state, so it must run after ZiskejFormatSlovaFC to
 * rebuild the same punctuation around a replacement. The exit handler offers to save before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Asks three yes/no questions in order: save the original, save the translation, then
        /// close. Each save runs only on Yes, and Close is called only if the last answer is Yes,
        /// so a No there keeps the window open after any saves.
        /// </summary>
        private void Form1_Close(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_sSaveOriginalMs, "Exit message",    // Show exit question
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                saveOriginalToolStripMenuItem_Click(sender, e);
            }
            result = MessageBox.Show(_sSaveTranslationMs, "Exit message",      // Show exit2 question
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                saveTranslationAsToolStripMenuItem_Click(sender, e);
            }
            result = MessageBox.Show(_sCloseProgramMs, "Exit message",     // Close program
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Close();
            }
        }


        /// <summary>
        /// Works on the left entry box and does nothing but show a message when it is empty. The
        /// flag is set to true before findFullTxt runs on gs_ListSortStrangeWords, and the new
        /// window is built from clp.getsetListFull.
        /// </summary>
        private void btnFultxtCizi_Click(object sender, EventArgs e)
        {
            if (richEntryENG.Text.Length > 0)
            {
                _bCiziFullTextClick = true;
                findFullTxt(clp.gs_ListSortStrangeWords);
                FormFulltxt form = new FormFulltxt(clp.getsetListFull);
                form.Show();
            }
            else MessageBox.Show(_sNoCharsLeftEditMs);
          }

        /// <summary>
        /// Same as the left-box handler but for the right box, with the flag cleared; both handlers
        /// pass gs_ListSortStrangeWords.
        /// </summary>
        private void btnFultxtNas_Click(object sender, EventArgs e)
        {
            if (richEntryCZ.Text.Length > 0)
            {
                _bCiziFullTextClick = false;
                findFullTxt(clp.gs_ListSortStrangeWords);
                FormFulltxt form = new FormFulltxt(clp.getsetListFull);
                form.Show();
            }
            else MessageBox.Show(_sNoCharsRightEditMs);
        } 

        /// <summary>
        /// Returns the input only when it has neither a space nor a tab, else an empty string; for
        /// example "cat" gives "cat", while "cat dog" or "a\tb" gives "".
        /// </summary>
        private string Translation(string stTr)
        {
            string st = "";
            int nPosSpace = stTr.IndexOf(' ');
            if (nPosSpace == -1)
            {
                nPosSpace = stTr.IndexOf('\t');
            }
            if (nPosSpace == -1)
            {
                st = stTr;
            }

            return st;
        }
        private void ZiskejFormatSlovaFC(ref RichTextBox richFC)
        {
            string stFind = "";
            int nLength = richUp.Text.Length;
            int nAnchor = richUp.SelectionStart;
            int nSel = richUp.SelectedText.Length; // Mono's SelectionLength is one too many when the selection spans lines (wrapped ones too)
            // The search starts just after the current selection, so repeated calls walk through
            // the text; with "Hi, dog." and "Hi," selected (start 0, length 3) the start is 3.
            nAnchor = nAnchor + nSel;
            if (nAnchor == nLength)
            {
                MessageBox.Show(_sEndTextInRichMs);
            }
            else
            {
                // nStart je pocatek hledaneho slova 
                int nStart = nAnchor;
                int nAnchor2 = nAnchor;
                string s_all = richUp.Text;
                try
                {
                    // nStart stays at the anchor, so the spaces and newlines skipped here become
                    // part of stFind and are later moved into stPredInterpun. The next loop then
                    // runs to the next space, newline or text end, and the breaks keep the index
                    // inside the text. In the example this skips index 3 and stops at 8, giving "
                    // dog.".
                    if (nAnchor2 < nLength)
                    {
                        while (s_all[nAnchor2].Equals(' ') || s_all[nAnchor2] == '\n')
                        {
                            nAnchor2++;
                            if (nAnchor2 == nLength) break;
                        }
                    }
                }

                catch (Exception ex)
                {
                    clPomocna.ExceptionPomocnaFC("GetFormatCatch \n ", ex);
                }

                try
                {
                    if (nAnchor2 < nLength)
                    {
                        while (!s_all[nAnchor2].Equals(' ')
                                 && !s_all[nAnchor2].Equals('\n'))
                        {
                            nAnchor2++;
                            if (nAnchor2 == nLength) break;

                        }
                    }
                }
                catch (Exception ex)
                {
                    clPomocna.ExceptionPomocnaFC("GetFormat_2_catch \n ", ex);
                }
                //nAnchor2 je konec hledaneho slova
                stFind = s_all.Substring(nStart, nAnchor2 - nStart);
                
                // Leading characters that are neither letters nor digits, whitespace included, are
                // moved into stPredInterpun; " dog." gives " " and "dog.", and a word like "--" is
                // emptied entirely.
                string stPredInterpun = "";
                int nLengthFind = stFind.Length;

                while ((stFind.Length > 0) && ((!Char.IsLetter(stFind[0])) &&
                                               (!Char.IsDigit(stFind[0]))))
                {
                    stPredInterpun += Convert.ToString(stFind[0]);

                    if (stFind.Length > 1)
                        stFind = stFind.Remove(0, 1);
                    else
                    {
                        stFind = "";
                        break;
                    }
                }

                // Formats are read at text positions: leading marks from nStart, the word from
                // just after them, and trailing marks from just after the bare word, so positions
                // 3, 4 and 7 in the example. getFormatToArrayStruct leaves an array untouched for
                // an empty string, so an older array may remain; that is why the inserting loops
                // below test the string length instead.
                getFormatToArrayStruct(ref poleStructPred, stPredInterpun, nStart, ref richFC);

                string stZaInterpun = "";

                // Stops at one character, so a non-empty word keeps at least one character; "dog."
                // gives "dog" and ".".
                while ((stFind.Length > 1) && ((!Char.IsLetter(stFind[stFind.Length - 1])) &&
                                               (!Char.IsDigit(stFind[stFind.Length - 1]))))
                {
                    stZaInterpun = stFind[stFind.Length - 1] + stZaInterpun;
                    stFind = stFind.Remove(stFind.Length - 1, 1);
                }

                getSelectionFormat(ref strFormatSlova, nStart + stPredInterpun.Length, ref richFC);
                getFormatToArrayStruct(ref poleStructZa, stZaInterpun, nStart + stPredInterpun.Length + stFind.Length,
                                       ref richFC);

                if (clp.gs_bPrekladDoCestiny)
                {
                    richEntryENG.Text = stFind;
                }
                else
                {
                    richEntryCZ.Text = stFind;
                }

                // Reading formats moved richUp's caret, so the selection is restored here. Its
                // length is the word before stripping, so the highlight covers the punctuation and
                // skipped whitespace, and the next call starts after it.
                richUp.SelectionStart = nAnchor;
                richUp.SelectionLength = nLengthFind;
                richUp.HideSelection = false;
                string stTranslation = "";
                string stTranslationLink = "";
                // A translation is taken from richTextBox2 or richTextBox1 only for a non-empty
                // word; otherwise only the punctuation is appended.
                if (stFind.Length > 0)
                {
                    if (clp.gs_bPrekladDoCestiny)
                    {
                        stTranslationLink = stTranslation = richTextBox2.Text;
                    }
                    else if (clp.gs_bPrekladDoCestiny == false)
                    {
                        stTranslationLink = stTranslation = richTextBox1.Text;
                    }
                }
                // Kept for fcDolniEditVloz, which rebuilds the same punctuation around a
                // replacement word.
                _stPredInterpun = stPredInterpun;
                _stZaInterpun = stZaInterpun;
                stTranslation = stPredInterpun + stTranslation + stZaInterpun;
                // Covers the whole appended block, so the final selection spans punctuation and
                // translation.
                int nRTE2Length = stTranslation.Length;
                int nSelDolni = richDolni.SelectionLength;
                if (nSelDolni > 0)
                {
                    richDolni.SelectionStart = richDolni.SelectionStart + richDolni.SelectionLength;
                }
                // Appending always happens at the end of richDolni, wherever its selection was.
                richDolni.SelectionStart = richDolni.TextLength;
                richDolni.SelectionLength = 0; // else Mono keeps the old length and its SelectionFont fails on a new empty line
                int nStartInterp2 = richDolni.TextLength;

                // Each punctuation character is inserted with the font and colors it had in
                // richUp.
                if (stPredInterpun.Length > 0)
                {
                    foreach (structF format in poleStructPred)
                    {
                        setSelectionFormat(format, true);
                    }
                }

                if (stTranslationLink.Length > 0)
                {
                    // Each character is inserted separately after the word's format is reapplied,
                    // so the translation takes the look of the source word.
                    foreach (char ch in stTranslationLink)
                    {
                        setSelectionFormat(strFormatSlova, false);
                        richDolni.SelectedText = ch.ToString();
                    }
                }

                if (stZaInterpun.Length > 0)
                {
                    foreach (structF format in poleStructZa)
                    {
                        setSelectionFormat(format, true);
                    }
                }

                // Leaving the appended block selected lets fcDolniEditVloz replace it, since that
                // method first deletes the current selection.
                richDolni.SelectionStart = nStartInterp2;
                richDolni.SelectionLength = nRTE2Length;
                richDolni.HideSelection = false;
            }

            richUp.Focus();
        }



        private void btnNextWord_Click(object sender, EventArgs e)
        {
            // The empty check is on gs_ListSortYourWords in both directions.
            if (clp.gs_ListSortYourWords.Count == 0)
            {
                MessageBox.Show(_sNoDataMs);
            }
            else if (_bTranslateRowsG)
            {

                // In row mode the flag is cleared and the current row is handled by prelozRadekFC.
                // The multi-word panel is then swapped for the normal panels before moving to the
                // next word.
                _bTranslateRowsG = false;
                prelozRadekFC();
                if (panelTexboxuViceSlov != null) panelTexboxuViceSlov.Hide();
                visibleAllPanels(true);
                ZiskejFormatSlovaFC(ref richUp);
                return;
            }
            else
            {
                _bTranslateRowsG = false;
                ZiskejFormatSlovaFC(ref richUp);
            }
        }


        /// <summary>
        /// Returns false only when an exception is caught. With a font set, the format is applied
        /// to richDolni's selection, and when bVlozIpismenka is true the stored character is
        /// inserted with it. Without a font, the whole box's font is reset to the one chosen by the
        /// menu check, and the character goes in with that.
        /// </summary>
        private bool setSelectionFormat(structF strFormat, bool bVlozIpismenka)
        {
            try
            {
                if (strFormat.font != null)
                {
                    richDolni.SelectionFont = strFormat.font;
                    richDolni.SelectionColor = strFormat.color;
                    richDolni.SelectionBackColor = strFormat.colorBack;
                    if (bVlozIpismenka) richDolni.SelectedText = strFormat.ss;
                    return true;
                }
                bool bFontArialUnicode_loc = japanModeArialUnicodeFontToolStripMenuItem.Checked;
                if (bFontArialUnicode_loc)
                    richDolni.Font = new System.Drawing.Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                else
                    richDolni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f,
                                                             System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                if (bVlozIpismenka) richDolni.SelectedText = strFormat.ss;
                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("setSelFormat \n ", ex);
                return false;
            }
        }

        /// <summary>
        /// Allocates one entry per character of st and fills entry i from position nStart + i.
        /// </summary>
        private void getFormatToArrayStruct(ref structF[] strF, string st, int nStart, ref RichTextBox richFC)
        {
            if (st.Length > 0)
            {
                strF = new structF[st.Length];

                for (int i = 0; i < st.Length; i++)
                {
                    getSelectionFormat(ref strF[i], nStart + i, ref richFC);
                }
            }
        }


        /// <summary>
        /// Returns false and leaves strFormat unchanged when the position is past the text.
        /// Otherwise the caret is put just after the character with zero length, so the selection
        /// properties report that character's format. This moves richFC's caret, which callers
        /// restore. A null font falls back to the clp font chosen by the menu check, black on
        /// white.
        /// </summary>
        private bool getSelectionFormat(ref structF strFormat, int nStartSelection, ref RichTextBox richFC)
        {
            if (nStartSelection < richFC.Text.Length)
                richFC.SelectionStart = nStartSelection + 1;
            else
                return false;
            richFC.SelectionLength = 0;
            string ss = richFC.Text.Substring(nStartSelection, 1);
            if (richFC.SelectionFont != null)
            {
                strFormat.font = richFC.SelectionFont;
                strFormat.color = richFC.SelectionColor;
                strFormat.colorBack = richFC.SelectionBackColor;
                strFormat.ss = ss;
            }
            else
            {
                if (japanModeArialUnicodeFontToolStripMenuItem.Checked)
                    strFormat.font = clp.gs_FontUnicode;
                else
                    strFormat.font = clp.gs_FontMain;
                strFormat.color = System.Drawing.Color.Black;
                strFormat.colorBack = System.Drawing.Color.White;
                strFormat.ss = ss;
            }
            return true;
        }

        private void fcDolniEditVloz(string stBox)
        {
            string stPom;
            int nSel, nAnchor;
            // A non-empty stBox replaces the current selection with the stored leading
            // punctuation, stBox in the word format and the trailing punctuation, each in its
            // recorded format. The result is then selected, so the next call replaces it again.
            if (stBox.Length > 0)
            {
                stPom = "";
                nSel = richDolni.SelectionLength;

                if (nSel > 0)
                {
                    richDolni.SelectionStart = richDolni.SelectionStart;
                }

                nAnchor = richDolni.SelectionStart;
                stPom = _stPredInterpun + stBox + _stZaInterpun;

                // Deleting the selection first is what replaces the block left selected by
                // ZiskejFormatSlovaFC or an earlier call.
                richDolni.SelectedText = "";

                if (_stPredInterpun.Length > 0)
                {
                    foreach (structF format in poleStructPred)
                    {
                        setSelectionFormat(format, true);
                    }
                }

                if (stBox.Length > 0)
                {
                    setSelectionFormat(strFormatSlova, false);
                    richDolni.SelectedText = stBox;
                }

                if (_stZaInterpun.Length > 0)
                {
                    foreach (structF format in poleStructZa)
                    {
                        setSelectionFormat(format, true);
                    }
                }

                richDolni.SelectionStart = nAnchor;
                richDolni.SelectionLength = stPom.Length;
                richDolni.HideSelection = false;
            }
            else
            {
                // With an empty stBox, plain text without formats is inserted at the selection. It
                // is the punctuation chosen by _bInterpunc and _bPredJeInterpunkce, or a single
                // space when neither is set, and the inserted text is then selected.
                stPom = "";
                nSel = richDolni.SelectionLength;
                if (nSel > 0)
                {
                    richDolni.SelectionStart = richDolni.SelectionStart;
                }
                nAnchor = richDolni.SelectionStart;
                if (_bInterpunc && _bPredJeInterpunkce)
                {
                    richDolni.SelectedText = stPom = _stPredInterpun + stBox + _stZaInterpun;
                }
                else if (_bPredJeInterpunkce)
                {
                    richDolni.SelectedText = stPom = _stPredInterpun + stBox;
                }
                else if (_bInterpunc)
                {
                    richDolni.SelectedText = stPom = stBox + _stZaInterpun;
                }
                else
                {
                    richDolni.SelectedText = stPom = stBox + " ";
                }
                richDolni.SelectionStart = nAnchor;
                richDolni.SelectionLength = stPom.Length;
                richDolni.HideSelection = false;
            }
        }



        private void MujKeyPressHandler(object sender, KeyPressEventArgs ea)
        {
        }  // neni nutne pouzivat.
    }
}
