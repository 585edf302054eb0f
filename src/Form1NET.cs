/*
 * Part of the main dictionary form. It places the word tip window under the caret of the lower
 * editor and runs a word-by-word spell check of richDolni against listFileWords, with the result
 * shown in richEntryCZ. It also switches the translation direction stored in
 * clp.gs_bPrekladDoCestiny, swaps the editor fonts to a Unicode font and back, and speaks selected
 * upper-editor text through the _voice speech object. The rest pages the word boxes through
 * clp.gs_ListSortYourWords via fillTextBoxs and nIndexMain, and loads or saves .txt/.rtf text in
 * richUp and richDolni. Spell checking only runs after toolStripButton1_Click has set
 * bKontrolaPravopisu_G, and getCheckBoxStateFC must copy the ignore options from the checkboxes
 * before CheckString reads them.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using SpeechLib;


namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        #region SET SUGGIST

        // Pozice pro tip
        void SetAutoCompleteLocation(bool moveHorizontly, ref FormWordCheck mAutoCompleteForm)
        {
            // GetPositionFromCharIndex gives the caret position relative to richDolni itself, not
            // to the form, so the editor's own offset inside the form is measured separately on
            // the next line and added later.
            Point xPointSelections = richDolni.GetPositionFromCharIndex(richDolni.SelectionStart);
            // vzdalenost dolniho editoru od vrchu formulare (menu, listy, zalozky a vrchni splitter nad nim)
            int yDisForm = this.PointToClient(richDolni.PointToScreen(Point.Empty)).Y;

            //Change the form position to always stay INSIDE the screen
            Screen xActiveScreen = Screen.FromPoint(xPointSelections);

            // X sits 15 px left of the caret. Y sits below the caret by twice the form font size
            // plus 12, plus the editor's offset in the form. Example: the caret is at (100, 40) in
            // the editor, the form client origin is at screen (300, 150), the font is 8.25 and the
            // editor top is 200. Then X = 300+100-15 = 385 and Y = (int)(150+40+16.5+12+200) =
            // 418.
            Point xPointForm = new Point(this.PointToScreen(xPointSelections).X - 15, (int)((this.PointToScreen(xPointSelections).Y + (this.Font.Size * 2) + 12) + (yDisForm)));//PROMENLIVA VELIKOST FONTU V CHECKEDLISTU
            // The height comes from the tip's current size; the width is overridden right after,
            // so the tip never keeps a width of its own.
            Rectangle xRectangle = new System.Drawing.Rectangle(xPointForm,
                mAutoCompleteForm.Size);

            //FIXED velikost tipu
            xRectangle.Width = 162;
            
            // If the tip would start left of the screen, it is pinned to the screen's left edge.
            if (xRectangle.Left < xActiveScreen.Bounds.Left)
            {
                //Set at Left border
                xRectangle.X = xActiveScreen.Bounds.Left;
            }
            // Shifts the tip left by exactly its overhang, e.g. Right 1300 on a screen whose Right
            // is 1280 moves X back by 20, so the right edge touches the screen edge.
            if (xRectangle.Right > xActiveScreen.Bounds.Right)
            {
                //musi se odecist kolik o kolik je vetsi nez obrazovka, nimi je okno pusunuto a prihodne to k levemu okraji
                xRectangle.X = xRectangle.X - (xRectangle.Right - xActiveScreen.Bounds.Right);
            }
            // If the tip would drop below the screen, it is moved above the caret line instead.
            // Example with caret Y 40, yDisForm 200 and font 8.25: Y = 40 + 200 - (int)(16.5 + 34)
            // = 190.
            if (xRectangle.Bottom > xActiveScreen.Bounds.Bottom)
            {
                //Set at bottom border aligned with the bottom of the control instead of the bottom of the word
                xRectangle.Y = xPointSelections.Y + yDisForm - (int)((this.Font.Size) * 2 + 34);
            }

            // With moveHorizontly false the X from the clamps above is thrown away and the tip
            // keeps its current Left, so only the vertical position follows the caret.
            if (!moveHorizontly)
            {
                //Vertical movement only: Form does NOT move sideways
                xRectangle.X = mAutoCompleteForm.Left;
            }

            // Setting Bounds applies location and the fixed 162 px width in one step.
            mAutoCompleteForm.Bounds = xRectangle;
        }

        #endregion

        /// <summary>
        /// Whatever the flag held on entry, it is set back to true at the end, so a caller that
        /// clears bHideAutoCompleteFormDeactivate_G influences only the next deactivation.
        /// </summary>
        private void Form1_Deactivate(object sender, System.EventArgs e)
        {
            if (bHideAutoCompleteFormDeactivate_G)
            {
                try
                {
                }
                catch (Exception ex)
                {
                    clPomocna.ExceptionPomocnaFC("Form1.deactiv \n ", ex);
                }
            }
            bHideAutoCompleteFormDeactivate_G = true;
        }

        /// <summary>
        /// Flips _bAutoSave and keeps the toolbar button's check mark in step with it, so the
        /// button always shows the current auto-save state.
        /// </summary>
        private void toolStripBTNautosave_Click(object sender, System.EventArgs e)
        {
            //button automatickeho ukladani
            if (_bAutoSave)
            {
                _bAutoSave = false;
                toolStripBTNautosave.Checked = false;
            }
            else
            {
                _bAutoSave = true;
                toolStripBTNautosave.Checked = true;
            }
        }

        // otevreni www stranky pro stazeni PSPadu
        private void thenxToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Failures go to the shared clPomocna.ExceptionPomocnaFC handler, with a short label
            // naming where they came from.
            try
            {
                clPomocna.otevriAdresuFC("http://www.pspad.com/en/download.php");
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("pspad.com \n ", ex);
            }
        }

        // skryti textboxu
        private void enabledTextBoxsFC(bool bEnable)
        {
            // Only the entry line and the odd-numbered boxes 1 to 11 are toggled; the
            // even-numbered boxes and richEntryCZ keep their visibility.
            richEntryENG.Visible = bEnable;//zobrazi radek dole
            richTextBox1.Visible = bEnable;
            richTextBox3.Visible = bEnable;
            richTextBox5.Visible = bEnable;
            richTextBox7.Visible = bEnable;
            richTextBox9.Visible = bEnable;
            richTextBox11.Visible = bEnable;
        }

        // PRAVOPIS
        private void toolStripButton1_Click(object sender, System.EventArgs e)//startupik PRAVOPISU
        {

            // The visibility of panel1 decides the mode: visible means the translator view is
            // shown and the click switches to spell-check mode, hidden means the click switches
            // back.
            if (panel1.Visible == true)
            {
                // The spell-check panel takes panel1's place on screen before panel1 is hidden.
                panelSpellCheck.Location = panel1.Location;
                // This flag is the second condition KontrolaPravopisuFC checks, so spell checking
                // does nothing until this branch has run.
                bKontrolaPravopisu_G = true;
                panel1.Visible = false;
                // A splitter distance of 0 collapses the upper panel, hiding the upper editors
                // while checking; the other branch restores it to 174.
                splitContDictionary.SplitterDistance = 0;// vrchni edity skryty prekladac
                enabledTextBoxsFC(false);
                panelSpellCheck.Visible = true;
                richEntryCZ.Text = "ad";

            }
            else if (panel1.Visible == false)
            {
                panelSpellCheck.Visible = false;
                bKontrolaPravopisu_G = false;

                panel1.Visible = true;
                splitContDictionary.SplitterDistance = 174;
                enabledTextBoxsFC(true);
                // Leaving spell-check mode restores the dictionary label from clp.gs_sLastDicty
                // and resets the spell-check button colour.
                lbDictionary.Text = clp.gs_sLastDicty;
                toolStripDropDownButtonCheckSpell.BackColor = System.Drawing.SystemColors.Control;

            }
        }
        /// <summary>
        /// Scans richDolni one word at a time with ziskejSlovoZDolnihoRiche, where null means no
        /// word is left. Each word passes through odeberNeznakyZeSlovaFC, which keeps the
        /// punctuation in _stPredInterpun and _stZaInterpun. Words found in listFileWords, or that
        /// CheckString excludes, are passed over. The scan stops at the first word not in the list,
        /// and richEntryCZ then gets a suggestion for it.
        /// </summary>
        private void KontrolaPravopisuFC()
        {
            // Refreshes the ignore options from the checkboxes so CheckString uses the current
            // settings even when this is reached without the spell-check button.
            getCheckBoxStateFC();
            //<<<<<<<<<<<<<<<<<SPELLCHECK>>>>>>>>>>>>>>>>>>
            if (_bSpellCheck && bKontrolaPravopisu_G)
            {
                try
                {
                    toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                    // The bar is in marquee style here and is set back to continuous at the end of
                    // a successful run.
                    ProgressOnStartFC("Spell-Check", 25);

                    string stScanWord = ziskejSlovoZDolnihoRiche();

                    #region // osetreni ohledne znaků a krajních situaci
                    // A null first word means the text has no words left to check, so the run ends
                    // with the finished message.
                    if (stScanWord == null)
                    {
                        ProgressOnEndFC(" ");
                        System.Windows.Forms.MessageBox.Show("Spell check finished");
                    }
                    else
                    {
                        // If stripping leaves nothing usable (null), the whole scan is skipped and
                        // richEntryCZ is left unchanged.
                        stScanWord = odeberNeznakyZeSlovaFC(stScanWord, ref _stPredInterpun, ref _stZaInterpun, ref richDolni);
                        if (stScanWord != null)
                        {
                            bool bWhile = true;
                            bool bFounded = false;
                            while (bWhile)
                            {
                                if (stScanWord != null)
                                {
                                    // Words of one character, and words CheckString rejects, count
                                    // as found, so they are skipped rather than reported.
                                    if (stScanWord.Length > 1 && CheckString(stScanWord))// velikos hledaneho slova
                                    {
                                        // Linear, case-insensitive, culture-invariant search; the
                                        // first exact match marks the word as known and the loop
                                        // moves on to the next word.
                                        foreach (string item in listFileWords)
                                        {
                                            int nCompare = string.Compare(item, stScanWord, true, CultureInfo.InvariantCulture);
                                            if (nCompare == 0)
                                            {
                                                bWhile = true;
                                                bFounded = true;
                                                break;
                                            }
                                            bFounded = false;
                                        }
                                    }
                                    else bFounded = true;// slovo, ktere pravidla nekontroluji (kratke, Ignore...), se preskoci
                                }
                                // An unknown word ends the loop with stScanWord still holding it,
                                // so the suggestion step below works on that word.
                                if (!bFounded) break;

                                // Moves on to the next word; a null here means the end of the
                                // text, which shows the finished message and leaves stScanWord
                                // null.
                                stScanWord = ziskejSlovoZDolnihoRiche();
                                //osetreni konce
                                if (stScanWord == null)
                                {
                                    ProgressOnEndFC(" ");
                                    System.Windows.Forms.MessageBox.Show("Spell check finished");
                                    break;
                                }
                                stScanWord = odeberNeznakyZeSlovaFC(stScanWord, ref _stPredInterpun, ref _stZaInterpun, ref richDolni);
                                // A word that strips to null ends the scan without a message.
                                if (stScanWord == null) break;
                            }// konec while
                        }
                    }
                    #endregion

                    // The suggestion is the first list item that CompareTo reports as greater than
                    // the word (result 1). Example: for the word "hous" with items "hous" absent
                    // and "house" present, "house" compares greater and is shown in lower case.
                    bool bNalezeno = false;
                    foreach (string item in listFileWords)
                    {
                        if (stScanWord != null && item.CompareTo(stScanWord) == 1)
                        {
                            richEntryCZ.Text = item.ToLower();
                            bNalezeno = true;
                            break;
                        }
                    }

                    // When no item compares greater, the unknown word itself is put into
                    // richEntryCZ.
                    if (!bNalezeno && stScanWord != null) richEntryCZ.Text = stScanWord;

                    ProgressOnEndFC(" ");
                    // Activate brings the main form back to the front once the check has finished,
                    // e.g. after the finished message box.
                    this.Activate();
                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                }
                catch (Exception ex)
                {
                    clPomocna.ExceptionPomocnaFC("KontrolaPravopisuFC \n ", ex);
                }
            }// konec spellCHECK

        }
        /// <summary>
        /// Copies the three checkbox states into the option properties that CheckString reads
        /// through their backing fields.
        /// </summary>
        private void getCheckBoxStateFC()
        {
            if (IgnoreDigitsCheck.Checked) IgnoreWordsWithDigits = true; else IgnoreWordsWithDigits = false;
            if (IgnoreUpperCheck.Checked) IgnoreAllCapsWords = true; else IgnoreAllCapsWords = false;
            if (IgnoreHtmlCheck.Checked) IgnoreHtml = true; else IgnoreHtml = false;
        }
        private void btnSpellCheck_Click(object sender, System.EventArgs e)
        {
            getCheckBoxStateFC();
            KontrolaPravopisuFC();
        }

        private void btnEndSpell_Click(object sender, System.EventArgs e)
        {
            toolStripButton1_Click(sender, e);
        }
        //<<<<<<<<<<<<<<<<<<<<<< CheckString >>>>>>>>>>>>>>>>>>>>
        private bool CheckString(string characters)
        {
            // Returns false for words the spell check should skip and true for words to look up;
            // the rules are tried in order and the first rejecting one wins. With the all-caps
            // option set, a word is skipped when _upperRegex does not match it.
            if (_ignoreAllCapsWords &&
                !_upperRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreWordsWithDigits &&
              _digitRegex.IsMatch(characters))
            {
                return false;
            }
            else if (!_letterRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreHtml &&
                 _htmlRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreHtml &&
                 _ftpRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreHtml &&
                _wwwRegex.IsMatch(characters))
            {
                return false;
            }
            return true;
        }
        ///<summary>
        /// Option to ignore words with digits when spell checking
        ///</summary>
        [Category("Options")]
        [DefaultValue(false)]
        [Description("Ignore words with digits when spell checking")]
        public bool IgnoreWordsWithDigits
        {
            // The DefaultValue attribute only informs designers and property grids and does not
            // initialise the field, and getCheckBoxStateFC overwrites the value before each check
            // anyway.
            get { return _ignoreWordsWithDigits; }
            set { _ignoreWordsWithDigits = value; }
        }

        ///<summary>
        /// Option to ignore words with all capital letters when spell checking
        ///</summary>
        [Category("Options")]
        [DefaultValue(true), Description("Ignore words with all capital letters when spell checking")]
        public bool IgnoreAllCapsWords
        {
            // Read by CheckString through _ignoreAllCapsWords; getCheckBoxStateFC sets it from
            // IgnoreUpperCheck.
            get { return _ignoreAllCapsWords; }
            set { _ignoreAllCapsWords = value; }
        }

        ///<summary>
        /// Option to ignore HTML when spell checking
        ///</summary>
        [Category("Options")]
        [DefaultValue(true), Description("Ignore html tags when spell checking")]
        public bool IgnoreHtml
        {
            // One switch covers all three of CheckString's html, ftp and www rules.
            get { return _ignoreHtml; }
            set { _ignoreHtml = value; }
        }

        //<<<<< PROHDOZENI SMERU PREKLADU >>>>>
        private void btnProhodSmerPrekladu_Click(object sender, System.EventArgs e)//prepnuti smer prekladu
        {
            try
            {
                // With no foreign word list loaded the direction cannot change, so the user is
                // told and nothing else is touched.
                if (clp.gs_ListSortStrangeWords.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(_sNoDataMs);
                    return;
                }
                // This button and btnChangeTranslationOur replace each other, so only one
                // direction button is visible at a time.
                btnProhodSmerPrekladu.Visible = false;
                btnChangeTranslationOur.Visible = true;
                toolStripButtonOurFlagLanguageSelect.Enabled = false;
                toolStripButtonStrangeFlagLangSelect.Enabled = true;


                // The direction is toggled from its current value rather than set outright, so the
                // result depends on the state before the click.
                if (clp.gs_bPrekladDoCestiny) clp.gs_bPrekladDoCestiny = false;
                else clp.gs_bPrekladDoCestiny = true;

                // The panel colours mark the current direction: here the upper panel turns
                // yellow-green and the lower one coral; btnChangeTranslationOur_Click reverses
                // them.
                splitContDictionary.Panel1.BackColor = System.Drawing.Color.YellowGreen;
                splitContDictionary.Panel2.BackColor = System.Drawing.Color.Coral;
                // Focus returns to the upper editor so the user can keep typing text to translate.
                richUp.Focus();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("btnProhodSmerPrekladu_Click \n", ex);
            }

        }
        /// <summary>
        /// Mirror of btnProhodSmerPrekladu_Click with the buttons, flag buttons and panel colours
        /// reversed, and without its exception handling.
        /// </summary>
        private void btnChangeTranslationOur_Click(object sender, System.EventArgs e)// prepnuti smer prekladu
        {
            if (clp.gs_ListSortStrangeWords.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(_sNoDataMs);
                return;
            }
            btnProhodSmerPrekladu.Visible = true;
            btnChangeTranslationOur.Visible = false;
            toolStripButtonOurFlagLanguageSelect.Enabled = true;
            toolStripButtonStrangeFlagLangSelect.Enabled = false;

            // Also a toggle, so it relies on the button visibility staying in step with
            // clp.gs_bPrekladDoCestiny.
            if (clp.gs_bPrekladDoCestiny) clp.gs_bPrekladDoCestiny = false;
            else clp.gs_bPrekladDoCestiny = true;

            splitContDictionary.Panel2.BackColor = System.Drawing.Color.YellowGreen;
            splitContDictionary.Panel1.BackColor = System.Drawing.Color.Coral;
            richUp.Focus();
        }
        /// <summary>
        /// Unlike the two direction buttons, this toolbar handler picks the branch from the current
        /// direction and writes explicit values for the buttons, flag check marks, colours and
        /// flag.
        /// </summary>
        private void toolStripBtnPrepnoutSmerPrekladu_Click(object sender, System.EventArgs e)
        {
            if (clp.gs_ListSortStrangeWords.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(_sNoDataMs);
            }
            else
            {
                // Translating into our language switches to the foreign direction: the flag
                // becomes false and the foreign flag button is enabled and checked.
                if (clp.gs_bPrekladDoCestiny)
                {
                    btnProhodSmerPrekladu.Visible = false;
                    btnChangeTranslationOur.Visible = true;

                    splitContDictionary.Panel1.BackColor = System.Drawing.Color.YellowGreen;
                    splitContDictionary.Panel2.BackColor = System.Drawing.Color.Coral;

                    toolStripButtonOurFlagLanguageSelect.Enabled = false;
                    toolStripButtonStrangeFlagLangSelect.Enabled = true;

                    toolStripButtonStrangeFlagLangSelect.Checked = true;
                    toolStripButtonOurFlagLanguageSelect.Checked = false;

                    btnChangeTranslationOur.Visible = true;
                    clp.gs_bPrekladDoCestiny = false;
                }
                else if (!clp.gs_bPrekladDoCestiny)
                {
                    btnProhodSmerPrekladu.Visible = true;
                    btnChangeTranslationOur.Visible = false;

                    toolStripButtonOurFlagLanguageSelect.Enabled = true;
                    toolStripButtonStrangeFlagLangSelect.Enabled = false;

                    toolStripButtonStrangeFlagLangSelect.Checked = false;
                    toolStripButtonOurFlagLanguageSelect.Checked = true;

                    splitContDictionary.Panel2.BackColor = System.Drawing.Color.YellowGreen;
                    splitContDictionary.Panel1.BackColor = System.Drawing.Color.Coral;

                    clp.gs_bPrekladDoCestiny = true;

                }
                richUp.Focus();
            }
        }

        //<<<<<<<<<<<<<<< F5,F7 TRANSLATE >>>>>>>>>>>>>>
        private void translateRowF5ToolStripMenuItem_Click(object sender, System.EventArgs e)//ziskani textu z horniho rocihu pro preklad
        {
            // The menu item shares the F5 key's behaviour by calling the same method with the same
            // arguments.
            F5pressedFC(sender, e);
        }

        //<<<<<<<<<<<<<<<<<<<<<<<< JAPANESE,ARIAL UNICODE SWITCH >>>>>>>>>>>>>>>>>>>
        private void switshToArialUnicodeMSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The menu check mark is read before anything changes and decides the branch:
                // unchecked applies the Unicode font, checked restores the default fonts.
                bool bChecked = japanModeArialUnicodeFontToolStripMenuItem.Checked;
                // zjisteni zda je na pc tento font nebo ne
                clp.gs_bIsUnicodeOnPC = IsUnicodeFontOnPC();

                // Without the Unicode font, neither branch runs and the current fonts stay as they
                // are.
                if (clp.gs_bIsUnicodeOnPC == false)
                {
                    System.Windows.Forms.MessageBox.Show("No detected \"Arial Unicode MS\" font on Your PC \nTranslator this font need for correct displaying of \nJapanese and Chinese typing");
                    return;
                }
                if (clp.gs_bIsUnicodeOnPC && bChecked == false)
                {
                    const string cfont_ARIAL_UNICODEMS = "Arial Unicode MS";

                    richTextBox1.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox2.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox3.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox4.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox5.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox6.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox7.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox8.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox9.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox10.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox11.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox12.Font = new Font(cfont_ARIAL_UNICODEMS, 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                    richEntryCZ.Font = new Font(cfont_ARIAL_UNICODEMS, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richEntryENG.Font = new Font(cfont_ARIAL_UNICODEMS, 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                    richDolni.Font = new Font(cfont_ARIAL_UNICODEMS, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richUp.Font = new Font(cfont_ARIAL_UNICODEMS, 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    japanModeArialUnicodeFontToolStripMenuItem.Checked = true;
                }
                else if (bChecked == true)
                {
                    // Restoring also resets the buttons, the dictionary label, the split container
                    // and the form font, which the Unicode branch leaves untouched.
                    btnFultxtNas.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    btnFultxtCizi.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    btnOnlyDictionary.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    btnAddWordFromEdit.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    btnOurWordAddToTranslation.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                    // The restored sizes differ from the Unicode ones: 9.75 pt for the word boxes
                    // and 11.25 pt for the entry lines.
                    richTextBox1.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox2.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox3.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox4.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox5.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox6.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox7.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox8.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox9.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox10.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox11.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    richTextBox12.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    richEntryCZ.Font = new Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));//PROGRAMOVE POZADI
                    richEntryENG.Font = new Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));//

                    richDolni.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richUp.Font = new Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    lbDictionary.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                    splitContDictionary.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    this.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                    japanModeArialUnicodeFontToolStripMenuItem.Checked = false;
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("switchArial \n ", ex);
            }
        }
        /// <summary>
        /// Returns whether a family named exactly "Arial Unicode MS" is installed, using a
        /// case-sensitive Equals. As a side effect it refills toolStripComboBoxFontNames with every
        /// installed family name, which is why the loop does not stop at the match.
        /// </summary>
        private bool IsUnicodeFontOnPC()
        {
            bool bNalezen = false;// pri nenalezeni vrati false

            toolStripComboBoxFontNames.Items.Clear();

            InstalledFontCollection fColl = new InstalledFontCollection();

            foreach (FontFamily font in fColl.Families)
            {
                toolStripComboBoxFontNames.Items.Add(font.Name);

                if (font.Name.Equals("Arial Unicode MS"))
                {
                    // On a match the font is also stored in clp.gs_FontUnicode at 9.75 pt for use
                    // elsewhere.
                    clp.gs_FontUnicode = new Font("Arial Unicode MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    bNalezen = true;// je nainstalovany v TYPE WINDOWS COMBOBOXU
                }
            }
            return bNalezen;
        }
        private void toolStripBtnTTS_Click(object sender, System.EventArgs e)// TEXT TO SPEACH SAYD
        {
            try
            {
                // Speak with the default flags runs synchronously, so the form does not respond
                // until the selection has been read out.
                if (richUp.SelectedText.Length > 0)
                    _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);
                else System.Windows.Forms.MessageBox.Show(_sNotSelectedTextUpEditMs);
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("TTS \n ", ex);
            }
        }
        private void translateWordWithVoiceF7ToolStripMenuItem_Click(object sender, System.EventArgs e) //TRANSLATE ONE WORD
        {
            try
            {
                // One-word translation works only when row translation mode (_bTranslateRowsG) is
                // off.
                if (!_bTranslateRowsG)
                {
                    string sCeleSlovo = richUp.Text;
                    string sVyber = "";
                    // The search starts from the end of the current selection; when that is the
                    // end of the text, there is no next word and the user is told.
                    int nIndexPuvodni = richUp.SelectionStart + richUp.SelectionLength;
                    if (nIndexPuvodni == sCeleSlovo.Length)
                    {
                        System.Windows.Forms.MessageBox.Show("Isn't text for translation in upper editor");
                        return;
                    }
                    // LastIndexOf searches backwards from the index itself, so a caret just after
                    // a space still finds that space as the word's left boundary.
                    int nMezerax = sCeleSlovo.LastIndexOf(' ', nIndexPuvodni);
                    int nMezery = sCeleSlovo.IndexOf(' ', nMezerax + 1);

                    // Word between two spaces. Example: in "the red car" with the caret at 5, the
                    // spaces are at 3 and 7, so sVyber is " red". The selection then starts at 4
                    // with length 4, covering "red ", and Trim removes the trailing space.
                    if (nMezerax != -1 && nMezery != -1)
                    {
                        sVyber = sCeleSlovo.Substring(nMezerax, nMezery - nMezerax);
                        nIndexPuvodni = nMezerax + 1;
                    }
                    else if (nMezerax == -1 && nMezery != -1)
                    {
                        sVyber = sCeleSlovo.Substring(0, nMezery);
                        nIndexPuvodni = 0;
                    }
                    else if (nMezerax == -1 && nMezery == -1)
                    {
                        sVyber = sCeleSlovo;
                        nIndexPuvodni = 0;
                    }
                    else if (nMezerax != -1 && nMezery == -1)
                    {
                        sVyber = sCeleSlovo.Substring(nMezerax, sCeleSlovo.Length - nMezerax);
                        nIndexPuvodni = nMezerax;
                    }

                    richUp.SelectionStart = nIndexPuvodni;
                    richUp.SelectionLength = sVyber.Length;

                    if (richUp.SelectedText.Length > 0)
                    {
                        richEntryENG.Text = richUp.SelectedText.Trim();
                        // Update repaints the form so the word shows in richEntryENG before the
                        // synchronous Speak call blocks the UI.
                        this.Update();
                        _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);
                    }
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("wToVoice \n ", ex);
            }
        }
        private void replySelectedWordToVoicToolStripMenuItem_Click(object sender, System.EventArgs e) // VOICE REPLAY
        {
            try
            {
                //pokud je vybrany text v upperEdit
                if (richUp.SelectedText.Length > 0)
                    _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);
                else System.Windows.Forms.MessageBox.Show("Isn't selected text in upper editor");
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("reply \n ", ex);
            }
        }
        //<<<<<<<<<<<<<<<<<<<<<<<<<<  WEBOVE ODKAZY >>>>>>>>>>>>>>>>
        private void czechotherToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                clPomocna.otevriAdresuFC("http://www.dicts.info/");
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("czother \n ", ex);
            }
        }
        private void fromDictsinfoToolStripMenuItem_Click(object sender, System.EventArgs e)//odkaz na dict.info
        {
            try
            {
                clPomocna.otevriAdresuFC("http://dicts.info/");
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("fromDict \n ", ex);
            }
        }
        //<<<<<<<<<<<<<<<<<<<<<< ABECEDA >>>>>>>>>>>>>>>>>>>
        private void leftRichesOnDictionary_Click(object sender, System.EventArgs e)//levyzrakvaterecko
        {
            // The sender is cast to RichTextBox, so this handler may only be wired to rich text
            // boxes; the clicked box's text goes to the lower editor through fcDolniEditVloz.
            fcDolniEditVloz(((RichTextBox)sender).Text);
            //text klepnuteho boxu do dolniho editoru
            richUp.Focus();
        }
        private void rightRichesOnDictionary_Click(object sender, System.EventArgs e)//pravyznakvaterecko
        {
            // Same behaviour as the left-side handler, for the right column of boxes.
            fcDolniEditVloz(((RichTextBox)sender).Text);
            richUp.Focus();
        }
        //<<<<<<<<<<<<<<< COMMON FUNCTIONS OF FORM  >>>>>>>>>>>>>>>>>>>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //uvolneni objektu pri ukonceni aplikace
            appIcon.Dispose();
        }
        ////////////////////////////////// scrollbar
        private void btnTotalDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                //totalni zmena nahoru/totalni down ideme nakonec
                fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
                // fillTextBoxs gets the last-six start index, while Math.Max keeps the scrollbar
                // from going negative: with 4 words the scrollbar value becomes 0.
                vScrollBar1.Value = Math.Max(0, clp.gs_ListSortYourWords.Count - 6);
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, errors are shown directly with the full exception
                // text instead of going through clPomocna.
                System.Windows.Forms.MessageBox.Show("tot \n " + ex.ToString());
            }
        }
        private void btnTotalUp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Jumps to the first entry and puts the scrollbar at its top to match.
                fillTextBoxs(0);
                vScrollBar1.Value = 0;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("totUp \n " + ex.ToString());
            }
        }
        private void btnPageDown_Click(object sender, System.EventArgs e)
        {
            // Pages forward by 12 while more than 24 entries lie beyond the index, otherwise jumps
            // to the last six. Example with 100 words: index 70 goes to 82, index 80 goes to 94.
            if (nIndexMain < clp.gs_ListSortYourWords.Count - 24)
            {
                fillTextBoxs(nIndexMain + 12);
            }
            else if (nIndexMain < clp.gs_ListSortYourWords.Count - 24 == false)
            {
                fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
            }
        }
        private void btnPageUp_Click(object sender, System.EventArgs e)
        {
            // Pages back by 12, snapping to 0 at index 12 or below, e.g. index 10 goes to 0.
            if (nIndexMain > 12)
            {
                fillTextBoxs(nIndexMain - 12);
            }
            else if (nIndexMain <= 12)
            {
                fillTextBoxs(0);
            }
        }
        private void btnUpOne_Click(object sender, System.EventArgs e)
        {
            // Steps up one entry and stops at the first.
            if (nIndexMain > 0)
            {
                fillTextBoxs(nIndexMain - 1);
            }
        }
        private void btnDowOne_Click(object sender, System.EventArgs e)
        {
            // Steps down one entry while the index is below the word count.
            if (nIndexMain < clp.gs_ListSortYourWords.Count)
            {
                fillTextBoxs(nIndexMain + 1);
            }
        }
        ////////////////////////////   speciality phonetics      /////////////////////////////
        private void buttonCizichZnaku_MouseHover(object sender, System.EventArgs e)
        {
            // Hovering a special-character button delegates to fcKteryRichMaFocus with the same
            // sender and arguments.
            fcKteryRichMaFocus(sender, e);
        }
        private void btnNemecS_MouseHover(object sender, System.EventArgs e)// JEN PARAMETRIZOVANA METODA
        {
            fcKteryRichMaFocus(sender, e);
        }
        //////////////////     OriginalALI PREKLADOVA OPEN,SAVE FUNC FILE       //////////////////
        //<<<<<<<<<<<<<<<<<<< OPEN original/translation>>>>>>>>>>>>>>>>>>>>
        private void OpenFileFC(RichTextBox rich, bool bOriginalOpen)//ZATIM ORIGINAL COZ  "richUp" OR TRANSLATION "richDolni"
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // A relative path, so the dialog starts in the current working directory.
            openFileDialog1.InitialDirectory = ".\\";
            openFileDialog1.Filter = "Text files (*.txt)|*.txt|" +
                "RTF files (*.rtf)|*.rtf|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = false;


            // A cancelled dialog leaves the editor and the stored file names unchanged.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
            }
            else
            {
                System.IO.Stream fileStream;
                System.IO.StreamReader streamReader;

                //INT for strign to check file type
                int nExtensionTestIndex = openFileDialog1.FileName.LastIndexOf('.');
                //exist the correct number to check
                if (nExtensionTestIndex != -1)
                    _sExtensionOfFile = openFileDialog1.FileName.Substring(nExtensionTestIndex, openFileDialog1.FileName.Length - nExtensionTestIndex);
                //lower the extension
                _sExtensionOfFile = _sExtensionOfFile.ToLower();
                // The extension is compared in lower case, so a name ending in ".TXT" also takes
                // this branch.
                if (_sExtensionOfFile.Equals(".txt"))
                {
                    try
                    {
                        // The file name is stored and shown only after OpenFile succeeds, so a
                        // failed open keeps the previous name.
                        fileStream = openFileDialog1.OpenFile();
                        if (bOriginalOpen)
                        {
                            _fileOriginalName = openFileDialog1.FileName;//  get name of file
                            this.Text = _fileOriginalName;//set name to form header
                        }
                        else
                        {
                            fileTranslationName_G = openFileDialog1.FileName;//  get name of file
                            this.Text = fileTranslationName_G;//set name to form header
                        }
                        // StreamReader with no encoding given reads UTF-8 unless a byte order mark
                        // says otherwise.
                        streamReader = new StreamReader(fileStream);
                    }
                    catch (Exception ex)
                    {
                        string stMsg = ex.Message + "\n\nCannot open " + openFileDialog1.FileName;
                        System.Windows.Forms.MessageBox.Show(stMsg, "Open error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here leaves the target editor untouched when the file cannot
                        // be opened.
                        return;
                    }
                    rich.Text = streamReader.ReadToEnd();
                    streamReader.Close();
                    fileStream.Close();
                }
                // pokud je extenze nalezeno extension je bezi extension rtf
                else if (_sExtensionOfFile.Equals(".rtf"))
                {
                    try
                    {
                        fileStream = openFileDialog1.OpenFile();
                        if (bOriginalOpen)
                        {
                            _fileOriginalName = openFileDialog1.FileName;//  get name of file
                            this.Text = _fileOriginalName;//set name to form header
                        }
                        else
                        {
                            fileTranslationName_G = openFileDialog1.FileName;//  get name of file
                            this.Text = fileTranslationName_G;//set name to form header
                        }
                        streamReader = new StreamReader(fileStream);
                    }
                    catch (Exception ex)
                    {
                        string stMsg = ex.Message + "\n\nCannot open " + openFileDialog1.FileName;
                        System.Windows.Forms.MessageBox.Show(stMsg, "Open error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        // Assigning Rtf parses the content as RTF; a parse failure only shows a
                        // message, and the streams are still closed below.
                        rich.Rtf = streamReader.ReadToEnd();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message + "\n\nCannot open " + openFileDialog1.FileName, "Open error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    streamReader.Close();
                    fileStream.Close();

                }
            }
        }

        private void openOrginalToolStripMenuFileItem_Click(object sender, System.EventArgs e)
        {
            // Menu entry that opens a file into the upper (original) editor and records it as the
            // original file.
            OpenFileFC(richUp, true);
        }

        private void openTranslationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Menu entry that opens a file into the lower (translation) editor and records it as
            // the translation file.
            OpenFileFC(richDolni, false);
        }
        private void openOrginalOrTranslationToolButton_Click(object sender, System.EventArgs e)
        {
            // The toolbar button opens into the upper editor only when it has focus; any other
            // focus loads the translation into richDolni.
            if (richUp.Focused) OpenFileFC(richUp, true);
            else OpenFileFC(richDolni, false);
        }

        //<<<<<<<<<<<<<<<<<<<<< SAVE A SAVE AS file >>>>>>>>>>>>>>>>>>
        private void SaveFileFC(ref string sFileName, RichTextBox rich)
        {

            // Save As. On OK the chosen path is written back through the ref parameter, so a
            // caller passing its file-name field remembers the new location for later saves.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = ".\\";

            saveFileDialog1.Filter =
                "Text files (*.txt)|*.txt|RTF files (*.rtf)|*.rtf|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 1 preselects the text-file filter.
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.AddExtension = true;// add extension bez toho nepracuje a uloz jako

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo fi = new FileInfo(saveFileDialog1.FileName);
                    sFileName = fi.ToString();
                    // The extension of the chosen name tells ulozitStream which format to write.
                    string sExtensionOf = getExtension(sFileName);
                    ulozitStream(sFileName, rich, sExtensionOf);
                    this.Text = sFileName;
                }
                catch (Exception ex)
                {
                    // new StackTrace(1) skips this method's own frame, so the message names the
                    // method that called SaveFileFC.
                    clPomocna.ExceptionPomocnaFC("SaveFileFC \n " + GetCallingMethod(new StackTrace(1)) + "\n", ex);
                }

            }
        }
        // <<<<<<<< SAVE ORIGINAL >>>>>>>>>>

        private void saveOriginalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // "Original-noname" marks an original never saved, which needs the Save As dialog;
            // otherwise the text is written back to the known file in the format of its extension.
            if (_fileOriginalName.Equals("Original-noname"))
            {
                SaveFileFC(ref _fileOriginalName, richUp);
            }
            else
            {
                ulozitStream(_fileOriginalName, richUp, getExtension(_fileOriginalName));
            }
            // The save-needed mark is cleared after either path, including when the Save As dialog
            // was cancelled.
            cmdSaveOriginal.Checked = false;
        }

    }// konec form1

}// end of namespace
