/*
 * Menu, toolbar and editor event handlers for two rich-text editors: richUp holds the original
 * text and richDolni the translation. Most commands act on whichever editor reports focus, and
 * richUp is checked first. The save handlers write through ulozitStream with the extension taken
 * from the file name, keep _fileOriginalName or fileTranslationName_G current, and restart the
 * autosave clock. The text-changed flags decide what the exit and new-file commands offer to save.
 * Other handlers drive the embedded browser, rebuild the code-point grid, toggle toolbars and look
 * for newer versions over HTTP.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;


namespace ABCdictNew
{
    /// <summary>
    /// Description of Form1.
    /// </summary>

    public partial class Form1 : Form
    {
        #region ukladacidialog
        void saveTranslationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProgressOnStartFC("Save translation", 5);
            DateTimeClass.dateFC(0);
            // "Translation-noname" is the name newTranslationFileToolStripMenuItem_Click gives a
            // fresh document, so this branch opens the save dialog. Any other name is written in
            // place, using the extension of that name.
            if (fileTranslationName_G.Equals("Translation-noname"))
            {
                // Passed by ref, so SaveFileFC can replace the placeholder with the path the user
                // picks.
                SaveFileFC(ref fileTranslationName_G, richDolni);
            }
            else
            {
                ulozitStream(fileTranslationName_G, richDolni, getExtension(fileTranslationName_G));
            }
            ProgressOnEndFC("Translation saved:  " + DateTime.Now.ToString());
            // Clears the save button's mark for the translation; richHorni_TextChanged sets the
            // matching mark for the original on every edit.
            cmdSaveTranslation.Checked = false;
            // dateFC(0) returns 0 and restarts the clock. _nLastAutoSave becomes 0, and the next
            // nonzero dateFC calls count from the end of this save.
            _nLastAutoSave = DateTimeClass.dateFC(0); // last is actual now
        }
        /// <summary>
        /// Asks for a path, then asks to confirm the extension the new file will get. Answering No
        /// reopens the dialog by calling this handler again, so each refusal adds one nested call
        /// until the user picks Yes or cancels.
        /// </summary>
        void saveOriginalAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //nova instanc dialogu
            SaveFileDialog dig = new SaveFileDialog();
            // An empty original name falls back to "original" as the suggested file name.
            if (_fileOriginalName.Length > 0)
            {
                dig.FileName = _fileOriginalName;
            }
            else
            {
                dig.FileName = "original";
            }
            dig.Filter = "Text files (*.txt)|*.txt|RTF files (*.rtf)|*.rtf|All files (*.*)|*.*";
            dig.AddExtension = true;
            // Starts as Yes, so a cancelled file dialog counts as neither a refusal nor a save: no
            // recursion follows, and the title is set to the current name.
            DialogResult result1 = DialogResult.Yes;

            if (dig.ShowDialog() == DialogResult.OK)
            {

                FileInfo finfo = new FileInfo(dig.FileName); // vytvorime si nov fileInfo

                // With AddExtension set, the dialog has already appended the selected filter's
                // extension when the user typed none, so the message shows the extension the file
                // will really get.
                result1 = MessageBox.Show("New file will have extension: " + getExtension(dig.FileName) + "\nOK?", getExtension(dig.FileName), System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    // The name changes only after Yes, so a refused path never becomes
                    // _fileOriginalName.
                    _fileOriginalName = finfo.ToString();
                    ulozitStream(_fileOriginalName, richUp, getExtension(_fileOriginalName));
                }



            }
            // The title follows the name after Yes or a cancelled dialog; after No, the nested
            // call sets it instead.
            if (result1 != DialogResult.No)
                this.Text = _fileOriginalName;
            if (result1 == DialogResult.No)
                saveOriginalAsToolStripMenuItem_Click(sender, e);

        }
        /// <summary>
        /// Same flow as the original's Save As, but for richDolni and fileTranslationName_G. The
        /// exit handler also uses it for a changed translation, so leaving the program can open
        /// this dialog.
        /// </summary>
        void saveTranslationAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //nova instanc dialogu
            SaveFileDialog dig = new SaveFileDialog();

            // The placeholder "Translation-noname" is not empty and is offered as it is; only an
            // empty name suggests "translation".
            if (fileTranslationName_G.Length > 0)
            {
                dig.FileName = fileTranslationName_G;
            }
            else
            {
                dig.FileName = "translation";
            }

            dig.Filter = "Text files (*.txt)|*.txt|RTF files (*.rtf)|*.rtf|All files (*.*)|*.*";
            dig.AddExtension = true;
            DialogResult result1 = DialogResult.Yes;
            if (dig.ShowDialog() == DialogResult.OK)
            {

                FileInfo finfo = new FileInfo(dig.FileName); // vytvorime si nov fileInfo

                result1 = MessageBox.Show("New file will have extension: " + getExtension(dig.FileName) + "\nOK?", getExtension(dig.FileName), System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    fileTranslationName_G = finfo.ToString();
                    ulozitStream(fileTranslationName_G, richDolni, getExtension(fileTranslationName_G));
                }


            }
            if (result1 != DialogResult.No)
                this.Text = fileTranslationName_G;
            // No reopens the dialog through a nested call, as in the original's Save As.
            if (result1 == DialogResult.No)
                saveTranslationAsToolStripMenuItem_Click(sender, e);
        }
        #endregion
        #region konec
        /// <summary>
        /// The save prompts run before the exit question. A changed original is saved through
        /// saveOriginalToolStripMenuItem_Click, and a changed translation through the Save As
        /// dialog. Both flags are only read here, so the exit question still follows after saving.
        /// </summary>
        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_bRichUp_TextChanged)
            {
                DialogResult result = MessageBox.Show("Save original file before exit?", "Exit message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                    saveOriginalToolStripMenuItem_Click(sender, e);
            }
            if (_bRichDown_TextChanged)
            {
                DialogResult result = MessageBox.Show("Save translation file before exit?", "Exit message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                    saveTranslationAsToolStripMenuItem_Click(sender, e);
            }



            // When _bOnClosing is set, the exit question is skipped and the handler ends after the
            // save prompts.
            if (!_bOnClosing)
            {
                DialogResult result = MessageBox.Show(_sCloseProgramMs, "Exit message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    _bExit = true; // only when leaving: after No, closing the window must still ask to save
                    // appIcon is disposed before Application.Exit; Form1_FormClosed disposes it as
                    // well.
                    appIcon.Dispose();
                    Application.Exit();
                }

            }



        }
        #endregion

        #region prelozrowbutton
        void toolStripBtnTranslateRow_Click(object sender, EventArgs e)
        {
            // A caret at the very end of the text leaves no row to translate. This includes an
            // empty editor, where the start and the length are both 0.
            if (richUp.SelectionStart == richUp.Text.Length) { MessageBox.Show(_sEndTextInRichMs); return; }

            try
            {
                // Row translation also needs a non-empty clp.gs_ListSortYourWords; otherwise only
                // _sNoDataMs is shown.
                if (clp.gs_ListSortYourWords.Count > 0)
                {
                    _bTranslateRowsG = true; // prelozit vsechny radky true

                    // When the multi-word panel exists, all panels are hidden and that panel is
                    // shown before prelozRadekFC runs. When it is null, translation runs first and
                    // the panels are hidden afterwards.
                    if (panelTexboxuViceSlov != null)
                    {
                        visibleAllPanels(false);
                        panelTexboxuViceSlov.Show();

                        prelozRadekFC(); //pokud je panel otevreny

                    }
                    else
                    {
                        prelozRadekFC();
                        visibleAllPanels(false);
                    }
                }
                else
                {
                    MessageBox.Show(_sNoDataMs);
                }


            }
            catch (Exception ex)
            {
                // Reports the calling method, found one frame up the stack, together with the
                // exception; the exception is not rethrown.
                clPomocna.ExceptionPomocnaFC("transrow \n " + GetCallingMethod(new StackTrace(1)) + "\n", ex);
            }
        }
        #endregion

        #region kopirovaciEditornaBotu
        void mnuCopy_Click(object sender, EventArgs e)
        {
            // Copy requires a non-empty selection in the focused editor, richUp first; nothing
            // happens when neither editor has focus.
            if (richUp.Focused && richUp.SelectionLength > 0)
            {
                richUp.Copy();
            }
            else
                if (richDolni.Focused && richDolni.SelectionLength > 0)
                {
                    richDolni.Copy();
                }
        }
        void mnuCut_Click(object sender, EventArgs e)
        {
            // Cut follows the same rule, tested on SelectedText instead of SelectionLength.
            if (richUp.Focused && richUp.SelectedText != "")
            {
                richUp.Cut();
            }
            else
                if (richDolni.Focused && richDolni.SelectedText != "")
                {
                    richDolni.Cut();
                }
        }
        void mnuPaste_Click(object sender, EventArgs e)
        {
            // Paste needs focus only; any selected text is replaced by the clipboard content.
            if (richUp.Focused)
            {
                richUp.Paste();

            }
            else
                if (richDolni.Focused)
                {
                    richDolni.Paste();
                }
        }
        #endregion
        #region toolbarsave
        void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and redo go to the focused editor only, and each RichTextBox keeps its own undo
            // history.
            if (richUp.Focused)
            {
                richUp.Undo();

            }
            else
                if (richDolni.Focused)
                {
                    richDolni.Undo();
                }
        }
        void toolRedo_Click(object sender, EventArgs e)
        {
            if (richUp.Focused)
            {
                richUp.Redo();

            }
            else
                if (richDolni.Focused)
                {
                    richDolni.Redo();
                }
        }
        #endregion
        #region font
        void toolStripButtonFontChoose_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog1 = new FontDialog();
            // The Apply button is wired to ApplyFont, so a font can be tried while the dialog
            // stays open. Cancel returns without calling ChangeFont but keeps whatever Apply
            // already changed. The colour always starts at black, not at the editor's current
            // colour.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.Black;
            fontDialog1.ShowApply = true;
            fontDialog1.Apply += new EventHandler(ApplyFont);

            if (fontDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            ChangeFont(fontDialog1);
        }
        void ApplyFont(object sender, EventArgs e)
        {
            // The sender of Apply is the FontDialog itself, so its current choice is used.
            ChangeFont((FontDialog)sender);
        }
        /// <summary>
        /// Applies the dialog's font and colour to the focused editor, richUp first. Returns false
        /// only after an exception has been reported; every other path returns true, including the
        /// paths that change nothing.
        /// </summary>
        bool ChangeFont(FontDialog fd)
        {
            try
            {
                int nSelZacatek,
                nSelDelka;
                string s;
                if (richUp.Focused)
                {
                    // With nothing selected, the font becomes the typing font at the caret. The
                    // colour goes to ForeColor, which recolours the whole control rather than the
                    // caret position.
                    if (richUp.SelectionLength == 0)
                    {
                        if (richUp.SelectionFont == null)
                        {
                            return true;
                        }
                        richUp.SelectionFont = fd.Font;
                        richUp.ForeColor = fd.Color;
                        return true;
                    }
                    nSelZacatek = richUp.SelectionStart;
                    nSelDelka = richUp.SelectionLength;
                    s = richUp.SelectedText;
                    // A selection that mixes fonts has a null SelectionFont, so font and colour
                    // are left unchanged; the text is still written back below.
                    if (richUp.SelectionFont != null)
                    {
                        richUp.SelectionFont = fd.Font;
                        richUp.SelectionColor = fd.Color;
                    }
                    // Writing the text back replaces the selection with the same characters and
                    // moves the caret after them; the next two lines select the same range again.
                    richUp.SelectedText = s;
                    richUp.SelectionStart = nSelZacatek;
                    richUp.SelectionLength = nSelDelka;

                }
                else
                    if (richDolni.Focused)
                {
                    // The translation editor follows the same rules, but skips a mixed-font
                    // selection and does not write its text back, so its selection stays as it
                    // was.
                    if (richDolni.SelectionLength == 0)
                    {
                        if (richDolni.SelectionFont == null)
                        {
                            return true;
                        }
                        richDolni.SelectionFont = fd.Font;
                        richDolni.ForeColor = fd.Color;
                        return true;
                    }
                    if (richDolni.SelectionFont == null)
                    {
                        return true;
                    }
                    richDolni.SelectionFont = fd.Font;
                    richDolni.SelectionColor = fd.Color;
                }

                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("ChngeFont \n", ex);
                return false;
            }
        }
        void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonFontChoose_Click(sender, e);
        }
        #endregion
        #region panelcizi
        void buttonSpecialLetters_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // The pressed button's text is inserted, upper-cased while _bShiftUpiRich is set; for
            // example, a "ö" button inserts "Ö".
            string s = b.Text;
            if (_bShiftUpiRich)
                fcVlozCiziZnakDoRichEditu(s.ToUpper());
            else
                fcVlozCiziZnakDoRichEditu(s);
        }
        void richZnaky_Click(object sender, EventArgs e)
        {
            RichTextBox rich = (RichTextBox)sender;
            string s = rich.Text.Substring(1); // the box shows " " + its character (createRichsFC)
            if (_bShiftUpiRich)
                fcVlozCiziZnakDoRichEditu(s.ToUpper());
            else
                fcVlozCiziZnakDoRichEditu(s);
        }

        #endregion
        #region vlozitcassouradekzpet
        //zoomy v main
        void toolStripMenuItem2_Zoom_Click(object sender, EventArgs e)
        {
            // Menu entries are percentage texts. "150%" trims to "150", so both editors get a
            // ZoomFactor of 1.5 and the drop-down button shows "150%".
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string number = item.Text;
            number = number.Trim(new Char[] { '%' });
            float fZoom;
            fZoom = Convert.ToSingle(number);
            richUp.ZoomFactor = fZoom / 100;
            richDolni.ZoomFactor = fZoom / 100;
            toolStripDropDownButtonZoom.Text = item.Text;
        }

        #endregion
        #region toolbarfont
        void richHorni_TextChanged(object sender, EventArgs e)
        {// v textu v hornim richedit se str.nastavi, ze je treba ulozit
            // The exit and new-file handlers read this flag to decide whether to offer saving the
            // original.
            _bRichUp_TextChanged = true;
            // Mono's SelectionFont throws when the text is emptied under a selection (Clear, an empty file)
            if (richUp.TextLength == 0 || richUp.SelectionFont != null)
            {
                // A checked cmdSaveOriginal marks the original as having unsaved edits.
                cmdSaveOriginal.Checked = true;
            }
        }
        /// <summary>
        /// Each selection move in the original updates the font boxes and sets the window title
        /// back to _fileOriginalName.
        /// </summary>
        void richUp_SelectionChanged(object sender, EventArgs e)
        {
            SelectFontName(richUp);
            Text = _fileOriginalName;
            richUp.Focus();
        }
        /// <summary>
        /// Makes the font-name and size boxes follow the selection's font.
        /// </summary>
        private void SelectFontName(RichTextBox rich)
        {
            // Skipped while the flag is set, so changes this method makes to the boxes do not run
            // it again.
            if (!_bNejdiDoRichUpSelectionChanged)
            {
                if (rich.SelectionFont != null)
                {
                    if (rich.SelectionFont == null) return;

                    Font curFont = rich.SelectionFont;
                    int ix = 0;
                    _bNejdiDoRichUpSelectionChanged = true; // the box only follows the selection: its handler must not set the font again
                    foreach (string k in toolStripComboBoxFontNames.Items)
                    {
                        // Family names are compared exactly. If the family is not in the list,
                        // both boxes keep their previous selection.
                        if (k.Equals(curFont.FontFamily.Name))
                        {
                            toolStripComboBoxFontNames.SelectedIndex = ix;

                            int j = 0;
                            foreach (float flt in _fArrSizeFont)
                            {
                                // Sizes match within a quarter point: a font of 8.25 selects an
                                // entry of 8, 8.25 or 8.5. The loop does not stop at the first
                                // match, so the last matching entry in _fArrSizeFont wins.
                                if (flt.Equals(curFont.Size) || flt.Equals(curFont.Size + .25f) || flt.Equals(curFont.Size - .25f))
                                    toolComboFontSize.SelectedIndex = j;
                                j++;
                            }
                        }
                        ix++;
                    }
                    _bNejdiDoRichUpSelectionChanged = false;

                }
                else
                {
                    // A null SelectionFont, as with mixed fonts, blanks both boxes instead of
                    // showing one of the fonts.
                    toolStripComboBoxFontNames.Text = "";
                    toolComboFontSize.Text = "";
                }
            }
        }

        void richDolni_SelectionChanged(object sender, EventArgs e)
        {
            SelectFontName(richDolni);
            // Same as for the original, but the title becomes the translation's name.
            Text = fileTranslationName_G;
            richDolni.Focus();
        }
        #endregion
        #region novesouboryzmnubaru
        void newFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A changed original is saved first, and only then is the editor emptied and renamed
            // to the placeholder.
            if (_bRichUp_TextChanged)
            {
                saveOriginalToolStripMenuItem_Click(sender, e);
            }
            richUp.Clear();
            _fileOriginalName = "Original-noname";
            Text = "Original Noname";

        }
        void newTranslationFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_bRichDown_TextChanged)
            {
                saveTranslationToolStripMenuItem_Click(sender, e);
            }
            richDolni.Clear();
            // This placeholder is the value saveTranslationToolStripMenuItem_Click checks to show
            // a save dialog instead of writing in place.
            fileTranslationName_G = "Translation-noname";
            Text = "Translation Noname";

        }
        void toolStripBtnNewFileToolbar_Click(object sender, EventArgs e)
        {
            // Picks the editor by the stored focus flags, the upper one first; with neither flag
            // set, it only shows a hint.
            if (_bUpRichFocused)
                newFileToolStripMenuItem_Click(sender, e);
            else
                if (_bDolniRichFocused)
                newTranslationFileToolStripMenuItem_Click(sender, e);
            else
                MessageBox.Show("Put cursor into editor where will new file", "New file message");
        }
        #endregion
        #region coiecutpaste
        void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuCopy_Click(sender, e);
        }
        void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuCut_Click(sender, e);
        }
        void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mnuPaste_Click(sender, e);
        }


        #endregion
        #region dialogvstupy

        void toolStripBtSymbolsDialog_Click(object sender, EventArgs e)
        {

            //			Create an instance of the dialog.
            FormSymbols dlg = new FormSymbols(this.Location);
            //			Show the dialog.
            dlg.ShowDialog();
            // Mono does not activate the window again when the dialog closes: the symbol goes in here
            thisActivated(sender, e);
        }
        #endregion
        #region event
        /// <summary>
        /// FormClosed runs on every close of the form, whatever started it.
        /// </summary>
        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            appIcon.Dispose();
        }

        #endregion

        #region WEBOVY PROHLIZEC
        //Btn GO
        void btnGO_Click(object sender, EventArgs e)
        {
            // An empty address box opens the fixed start page. Otherwise the typed address is
            // remembered in the drop-down and opened, with a scheme added when it has none.
            if (cboURL.Text == "")
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The shared empty value fills the browser's four optional navigation
                    // arguments by reference.
                    axWebBrowser1.Navigate("http://dicts.info", ref empty, ref empty, ref empty, ref empty);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("go \n" + ex.Message);
                }
            }
            else
            {
                try
                {
                    addURL();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    axWebBrowser1.Navigate(appendURL(), ref empty, ref empty, ref empty, ref empty);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("go2 \n" + ex.Message);
                }
            }


        }
        /// <summary>
        /// Adds the typed address only when no item matches it exactly, so repeated visits do not
        /// add duplicates.
        /// </summary>
        private void addURL()
        {
            string strURL = cboURL.Text;

            int intIndex = cboURL.FindStringExact(strURL);
            if (intIndex == -1)
            {
                //we could not find an exact match - add the new URL to our combobox's Items collections
                cboURL.Items.Add(strURL);
            }
            else
            {
                //we found the string in the Items collection - do nothing
            }
        }

        private string appendURL()
        {
            string strRetVal = "";
            bool blnMatch = cboURL.Text.StartsWith("http://") || cboURL.Text.StartsWith("https://");
            if (blnMatch == false)
            {
                // 25 is only the starting capacity; longer addresses make the builder grow.
                System.Text.StringBuilder strRet = new System.Text.StringBuilder(25);
                strRet.Append("http://");
                strRet.Append(cboURL.Text);
                strRetVal = strRet.ToString();
            }
            else
            {
                strRetVal = cboURL.Text;
            }
            return strRetVal;
        }

        //Home btn
        void btnHome_Click(object sender, EventArgs e)
        {

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                axWebBrowser1.Navigate("http://dicts.info", ref empty, ref empty, ref empty, ref empty);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("home \n" + ex.Message);
            }

        }
        //tabControla prepise vstupni adresu
        void tabControl1_Click(object sender, EventArgs e)
        {
            // The tab is recognised by its visible text. Selecting "Online Dictionary" puts the
            // start page address back into the address box, and other tabs leave the box
            // unchanged.
            TabControl tabControl = (TabControl)sender;
            string tabText = tabControl.SelectedTab.Text;

            if (tabText.Equals("Online Dictionary"))
            {
                cboURL.Text = "http://dicts.info";
            }
        }

        void btnProgramming_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                axWebBrowser1.Navigate("http://dictauthor.example/", ref empty, ref empty, ref empty, ref empty);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("progr \n" + ex.Message);

            }
        }

        #endregion

        #region formattoolbar
        /// <summary>
        /// Toggles bold on the focused editor's selection by clearing or setting the Bold bit of
        /// the current style; Bold|Italic becomes Italic, and Regular becomes Bold. The new Font
        /// copies family and size from the current one. A mixed-font selection has a null
        /// SelectionFont and is left unchanged.
        /// </summary>
        void cmdBold_Click(object sender, EventArgs e)
        {
            try
            {
                if (richUp.Focused)
                {
                    if (richUp.SelectionFont == null)
                        return;
                    FontStyle fs = richUp.SelectionFont.Style;
                    if (richUp.SelectionFont.Bold)
                    {
                        fs &= ~FontStyle.Bold;
                    }
                    else
                    {
                        fs |= FontStyle.Bold;
                    }
                    richUp.SelectionFont = new Font(richUp.SelectionFont, fs);
                }
                else
                    if (richDolni.Focused)
                {
                    if (richDolni.SelectionFont == null)
                        return;
                    FontStyle fs = richDolni.SelectionFont.Style;
                    if (richDolni.SelectionFont.Bold)
                    {
                        fs &= ~FontStyle.Bold;
                    }
                    else
                    {
                        fs |= FontStyle.Bold;
                    }
                    richDolni.SelectionFont = new Font(richDolni.SelectionFont, fs);
                }

            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("cmdBold \n", ex);
            }

        }
        /// <summary>
        /// The same toggle as bold, using the Italic bit.
        /// </summary>
        void cmdItalic_Click(object sender, EventArgs e)
        {
            try
            {
                if (richUp.Focused)
                {
                    if (richUp.SelectionFont == null)
                        return;
                    FontStyle fs = richUp.SelectionFont.Style;
                    if (richUp.SelectionFont.Italic)
                    {
                        fs &= ~FontStyle.Italic;
                    }
                    else
                    {
                        fs |= FontStyle.Italic;
                    }
                    richUp.SelectionFont = new Font(richUp.SelectionFont, fs);
                }
                else
                    if (richDolni.Focused)
                {
                    if (richDolni.SelectionFont == null)
                        return;
                    FontStyle fs = richDolni.SelectionFont.Style;
                    if (richDolni.SelectionFont.Italic)
                    {
                        fs &= ~FontStyle.Italic;
                    }
                    else
                    {
                        fs |= FontStyle.Italic;
                    }
                    richDolni.SelectionFont = new Font(richDolni.SelectionFont, fs);
                }

            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("cmdItalic \n", ex);
            }
        }
        /// <summary>
        /// The same toggle as bold, using the Underline bit.
        /// </summary>
        void cmdUnderline_Click(object sender, EventArgs e)
        {
            try
            {
                if (richUp.Focused)
                {
                    if (richUp.SelectionFont == null)
                        return;
                    FontStyle fs = richUp.SelectionFont.Style;
                    if (richUp.SelectionFont.Underline)
                    {

                        fs &= ~FontStyle.Underline;
                    }
                    else
                    {
                        fs |= FontStyle.Underline;
                    }
                    richUp.SelectionFont = new Font(richUp.SelectionFont, fs);
                }
                else
                    if (richDolni.Focused)
                {
                    if (richDolni.SelectionFont == null)
                        return;
                    FontStyle fs = richDolni.SelectionFont.Style;
                    if (richDolni.SelectionFont.Underline)
                    {

                        fs &= ~FontStyle.Underline;
                    }
                    else
                    {
                        fs |= FontStyle.Underline;
                    }
                    richDolni.SelectionFont = new Font(richDolni.SelectionFont, fs);
                }

            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("cmdUnderline \n", ex);
            }
        }
        void mnuSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (richUp.Focused)
                {
                    richUp.SelectAll();
                }
                else
                    if (richDolni.Focused)
                {
                    richDolni.SelectAll();
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("mnuSelectAll \n", ex);
            }
        }

        void toolStripButtonFontColor_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at dark blue rather than at the current colour. The two checks
                // are separate, so the colour goes to whichever editor reports focus after the
                // dialog closes, and nothing changes when neither does.
                ColorDialog curFontColor = new ColorDialog();
                curFontColor.AllowFullOpen = true;
                curFontColor.Color = System.Drawing.Color.DarkBlue;

                if (curFontColor.ShowDialog() == DialogResult.OK)
                {
                    if (richUp.Focused)
                        richUp.SelectionColor = curFontColor.Color;
                    if (richDolni.Focused)
                        richDolni.SelectionColor = curFontColor.Color;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("FontColor \n" + ex.ToString());
            }
        }

        void toolStripButtonFontDialogOpen_Click(object sender, EventArgs e)
        {
            toolStripButtonFontChoose_Click(sender, e);
        }
        #endregion

        #region mainmenutoolbars
        void showMainToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu check mark mirrors the toolbar's visibility, so the next click reverses
            // both; the font and translation toolbar items below work the same way.
            if (showMainToolbarToolStripMenuItem.Checked)
            {
                //Main toorbar misto ToolStripSpellCheck, kde byl
                toolStripSpellCheckMain.Visible = false;
                showMainToolbarToolStripMenuItem.Checked = false;
            }
            else
            {
                toolStripSpellCheckMain.Visible = true;
                showMainToolbarToolStripMenuItem.Checked = true;
            }
        }
        void showFontToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showFontToolbarToolStripMenuItem.Checked)
            {
                toolStripFont.Visible = false;
                showFontToolbarToolStripMenuItem.Checked = false;
            }
            else
            {
                toolStripFont.Visible = true;
                showFontToolbarToolStripMenuItem.Checked = true;
            }
        }

        void toolStripButtonInsertTime_Click(object sender, EventArgs e)
        {
            // The current local time is inserted at the caret in the culture's default format,
            // replacing any selection; richUp wins when both editors report focus.
            DateTime datCas = System.DateTime.Now;
            if (richUp.Focused)
                richUp.SelectedText = datCas.ToString();
            else
                if (richDolni.Focused)
                richDolni.SelectedText = datCas.ToString();

        }
        #endregion
        #region translationtoolbar
        void showTranslationToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showTranslationToolbarToolStripMenuItem.Checked)
            {
                toolStripTranslationToolbar.Visible = false;
                showTranslationToolbarToolStripMenuItem.Checked = false;
            }
            else
            {
                toolStripTranslationToolbar.Visible = true;
                showTranslationToolbarToolStripMenuItem.Checked = true;
            }
        }

        #endregion

        void comboBoxJazykyPanel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox combo = (ComboBox)sender;
                string sText = combo.Text;

                int iHex = 0;
                int iHexNahoru = 0;
                if (sText.Length > 0)
                {
                    // Example: "Cyrillic (0400 - 04FF)" splits on '(' to "0400 - 04FF)", on ')' to
                    // "0400 - 04FF", and on '-' to "0400 " and " 04FF". The HexNumber style allows
                    // the surrounding spaces, so the values are 1024 and 1279. A text without both
                    // brackets returns before anything is cleared.
                    string[] ssArrTot = sText.Split('(');
                    if (ssArrTot.Length < 2) return;
                    string[] ssArrOrezane = ssArrTot[1].Split(')');
                    if (ssArrOrezane.Length < 2) return;
                    string[] ssZnaky = ssArrOrezane[0].Split('-');
                    int iHexi = 0;


                    foreach (string s in ssZnaky)
                    {
                        // Only the first two parts are read; any further part after another '-' is
                        // ignored.
                        if (iHexi == 0)
                            iHex = int.Parse(s, System.Globalization.NumberStyles.HexNumber);
                        if (iHexi == 1)
                            iHexNahoru = int.Parse(s, System.Globalization.NumberStyles.HexNumber);
                        iHexi++;

                    }

                    // Disposing a control removes it from the panel's collection, so the loop
                    // walks backwards to keep the indices valid; Clear then empties anything left.
                    for (int i = panel2KlavesyVsechZnaku.Controls.Count - 1; i >= 0; i--)
                        panel2KlavesyVsechZnaku.Controls[i].Dispose();
                    panel2KlavesyVsechZnaku.Controls.Clear();
                    int xX = 2; int yY = 2;
                    int iPismoZnaku = iHex;

                    //budu postupne vypisovat

                    for (int iRadek = 0; iRadek < 24; iRadek++)
                    {
                        // The grid is 24 rows of 13 boxes: 312 consecutive code points from the
                        // lower bound, whatever the upper bound. Cyrillic fills 0x0400 through
                        // 0x0537.
                        for (int j = 0; j < 13; j++)
                        {//vykresleni do panelu


                            // Boxes sit 25 px apart in both directions, starting at (2,2); x goes
                            // back to 2 at each new row.
                            Point pointLabelOne = new Point(xX, yY);
                            RichTextBox rich1 = clp.createRichsFC(pointLabelOne, iPismoZnaku);
                            // A click inserts the box's character through richZnaky_Click.
                            rich1.Click += new EventHandler(richZnaky_Click);
                            rich1.MouseHover += new EventHandler(buttonCizichZnaku_MouseHover);
                            panel2KlavesyVsechZnaku.Controls.Add(rich1);
                            xX = xX + 25;
                            iPismoZnaku++;

                        }
                        yY = yY + 25; xX = 2;
                    }





                }
            }
            catch (Exception ex)
            {
                // A hex parse failure is reported here. Because it happens before the clearing,
                // the panel keeps its previous grid.
                clPomocna.ExceptionPomocnaFC("comboBoxJazykyPanel_TextChanged \n", ex);
            }
        }
        /// <summary>
        /// Only opens the download page in the browser. Any error from opening it is shown as a
        /// network error.
        /// </summary>
        void checkNewVersionToolStripMenuItem1_Click(object sender, EventArgs e)
        {


            try
            {

                clPomocna.otevriAdresuFC("http://dictauthor.example/download/transdict.php");



            }
            catch (Exception ex)
            {
                MessageBox.Show("Network Error: " + ex.Message);

            }

        }
        void isNewVersionOnWeb()
        {
            // Only WebException is caught, and it is dropped silently, so an unreachable server or
            // a timeout ends the check without any message.
            try
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                String programName = "transdict";
                string s1 = version.ToString();
                s1 = s1.Replace(".", "");
                int version1 = Convert.ToInt32(s1);
                int versionWeb = 0;
                Uri oUri = new Uri("http://dictauthor.example/download/" + programName + ".html");
                System.Net.WebRequest wrq = System.Net.WebRequest.Create(oUri);
                // A 1.5 s timeout applies to this page request; the change-list request below
                // keeps the default timeout.
                wrq.Timeout = 1500;
                System.Net.WebResponse wrs = wrq.GetResponse();
                System.IO.Stream resStream = wrs.GetResponseStream();
                System.IO.StreamReader reader = new System.IO.StreamReader(resStream);
                string sText = reader.ReadToEnd();
                reader.Close();
                wrs.Close();
                int startIndex = 0;
                int endIndex = 0;
                string versionWeb1 = "";

                string searchStr = "<!--version ex: 1.0.2.0-->";
                startIndex = sText.IndexOf(searchStr);

                if (startIndex != -1)
                    endIndex = sText.IndexOf("<br", startIndex);
                else
                    endIndex = -1;

                if (startIndex != -1 && endIndex != -1)
                {
                    versionWeb1 = sText.Substring(startIndex + searchStr.Length, (endIndex - (startIndex + searchStr.Length)));
                    Version versionWebV = new Version(versionWeb1.Trim());
                    versionWeb1 = versionWeb1.Trim(); versionWeb1 = versionWeb1.Replace(".", "");
                    versionWeb = Convert.ToInt32(versionWeb1);
                    if (versionWebV > version)
                    {
                        Uri oUri2 = new Uri("http://dictauthor.example/download/" + programName + "/changes.inc");
                        System.Net.WebRequest wrq2 = System.Net.WebRequest.Create(oUri2);
                        System.Net.WebResponse wrs2 = wrq2.GetResponse();
                        System.IO.Stream resStream2 = wrs2.GetResponseStream();
                        System.IO.StreamReader reader2 = new System.IO.StreamReader(resStream2);
                        string sText2 = reader2.ReadToEnd();
                        reader2.Close();
                        wrs2.Close();
                        // A non-empty change list is shown in FormInternetVystup with its
                        // line-break tags turned into spaces. An empty one falls back to a yes/no
                        // box that offers the download page.
                        if (sText2.Length > 0)
                        {
                            sText2 = sText2.Replace("<br />", " "); sText2 = sText2.Replace("<br/>", " ");
                            FormInternetVystup fo2 = new FormInternetVystup(sText2, "http://dictauthor.example/download/" + programName + ".html");
                            fo2.ShowDialog();
                        }
                        else
                        {
                            DialogResult result = MessageBox.Show("This Version available:\n" + versionWeb1 + "\n" + sText2 + "\nOpen download site?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                                clPomocna.otevriAdresuFC("http://dictauthor.example/download/" + programName + ".html");
                        }
                    }



                }
                else
                {
                    // Reached when the marker or the closing "<br" after it is missing from the
                    // page.
                    DialogResult result = MessageBox.Show("No data available from server.\nOpen download site?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        clPomocna.otevriAdresuFC("http://dictauthor.example/");

                }
            }
            catch (System.Net.WebException)
            {
            }
        }

        /// <summary>
        /// Collects every segment from "TrNET" up to the next "&lt;br/&gt;" on the listing page,
        /// adding each one to _listDownloads and to the message text. If a segment has no closing
        /// "&lt;br/&gt;", the text collected so far is dropped and the no-data question is shown.
        /// </summary>
        void checkNewVersionToolStripMenuItem1_Click_Original(object sender, EventArgs e)
        {
            try
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                Uri oUri = new Uri("http://dictauthor.example/vypisdownload.php");
                System.Net.WebRequest wrq = System.Net.WebRequest.Create(oUri);
                System.Net.WebResponse wrs = wrq.GetResponse();
                System.IO.Stream resStream = wrs.GetResponseStream();
                System.IO.StreamReader reader = new System.IO.StreamReader(resStream);
                string sText = reader.ReadToEnd();
                reader.Close();
                wrs.Close();
                int startIndex = 0;
                int endIndex = 0;
                string s1 = "";
                string s2 = "";

                startIndex = sText.IndexOf("TrNET");
                if (startIndex != -1)
                {
                    while (startIndex != -1)
                    {
                        endIndex = sText.IndexOf("<br/>", startIndex);
                        if (endIndex != -1)
                        {

                            s1 = sText.Substring(startIndex, endIndex - startIndex);
                            _listDownloads.Add(s1);
                            s2 = s2 + s1 + "\n";
                        }
                        else
                        {
                            s2 = "";
                            break;
                        }
                        // The next search starts at the previous "<br/>", so segments never
                        // overlap.
                        startIndex = sText.IndexOf("TrNET", endIndex);
                    }
                    if (s2.Length > 0)
                    {

                        DialogResult result = MessageBox.Show("This Version available:\n" + s2 + "\nOpen download site?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                            clPomocna.otevriAdresuFC("http://dictauthor.example/");
                        return;
                    }

                }

                {
                    // Runs when no segment was found or the collected text ended up empty.
                    DialogResult result = MessageBox.Show("No data available from server.\nOpen download site?", "Your version is: " + version.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        clPomocna.otevriAdresuFC("http://dictauthor.example/");
                }
            }
            catch (System.Net.WebException ex)
            {
                // Unlike isNewVersionOnWeb, network errors here are shown along with their status.
                MessageBox.Show("Network Error: " + ex.Message + "\nStatus code: " + ex.Status);
            }
        }

        void refreshToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The dictionary menu is rebuilt from the data folder each time, with Refresh added
            // last. Refresh's own click runs this handler, so the item is recreated on every
            // refresh.
            toolStripMenuItemDictionary.DropDownItems.Clear();
            menuItemsFromDirFC(clp.gs_sPathMainFolder + clp.gs_sDataSlozka, toolStripMenuItemDictionary, this.imageListFlagsPNG);
            //Pridani item refresh
            toolStripMenuItemDictionary.DropDownItems.Add(createToolStripMenuItemFC("Refresh"));
        }
        /// <summary>
        /// Every item made here is wired to refreshToolStripMenuItem1_Click, whatever its text.
        /// </summary>
        ToolStripMenuItem createToolStripMenuItemFC(string s)
        {
            ToolStripMenuItem ks = new ToolStripMenuItem();
            ks.Name = s;
            ks.Size = new System.Drawing.Size(152, 22);
            ks.Text = s;
            ks.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            return ks;
        }

        void autoCheckNewVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (autoCheckNewVersionToolStripMenuItem.Checked)
            {

                autoCheckNewVersionToolStripMenuItem.Checked = false;
            }
            else
            {

                autoCheckNewVersionToolStripMenuItem.Checked = true;
            }
            // The settings file is rewritten right after the check mark flips, with content from
            // settingsAddToListFC.
            FileCreateAndWriteUTF8(clp.gs_sPathMainFolder + "\\set\\settings.dat", settingsAddToListFC());
        }


        #region menuFontChagePrehozeno

        void toolStripComboBoxFontNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while SelectFontName moves the box to follow the selection, so only a user's
            // choice changes the font.
            if (!_bNejdiDoRichUpSelectionChanged)
            {

                // The target editor comes from clp.gs_bFocusUpperRich, which richUp_MouseClick
                // sets, not from Focused, because the combo box holds the focus while it is in
                // use.
                RichTextBox rich = clp.gs_bFocusUpperRich ? richUp : richDolni;
                if (rich.SelectionFont != null)
                {
                    Font curFont = rich.SelectionFont;
                    // A blank name changes nothing; the size is kept from the selection's current
                    // font.
                    if (toolStripComboBoxFontNames.Text.Trim().Length > 0)
                    {
                        string s = toolStripComboBoxFontNames.Text.Trim();
                        rich.SelectionFont = new Font(s, curFont.Size);
                        rich.Focus();
                    }
                }
            }
        }

        private void richUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Marks the original editor as the target of the font-name box.
            clp.gs_bFocusUpperRich = true;
        }
        #endregion
    }
}
