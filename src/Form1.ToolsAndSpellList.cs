/*
 * Handles toolbar and menu actions of the main dictionary form: a compact dictionary-only layout,
 * keeping the window on top, zoom, case changes on the lower editor's selection, and a sonar mode
 * that copies the word under the mouse in the upper editor into the lookup box. Form activation
 * picks up state left by other windows through flags on clp (a pending symbol, a finished
 * dictionary lookup) and, when the clipboard option is checked, the clipboard text. The
 * spell-check part loads a chosen word-list file from the spell folder into the shared static
 * listFileWords. The search helpers pass the word to match to the StartWith and AllWord predicates
 * through the static _sSpellingWord, so that field must be set before any Find or FindAll call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles between the compact dictionary-only view and the full layout; _bOnlyDicitonary
        /// records which one is showing, and _bMaximized remembers whether the window was maximized
        /// before entering compact mode so that leaving it can maximize again.
        /// </summary>
        private void btnOnlyDictionary_Click(object sender, System.EventArgs e)
        {
            // The splitter position is stored on every click, in both directions.
            ptLastLocacionSpliDictionary = splitContDictionary.Location;
            if (!_bOnlyDicitonary)
            {
                splitContDictionary.Location = new System.Drawing.Point(0, 50);

                // A maximized window is made normal first so that the fixed client size set below
                // applies to the visible window.
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                {
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    _bMaximized = true;
                }
                MaximizeBox = false;
                ClientSize = new System.Drawing.Size(505, 745);
                FormBorderStyle = FormBorderStyle.FixedSingle;
                _bOnlyDicitonary = true;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                splitContDictionary.Location = new System.Drawing.Point(0, 211);
                if (_bMaximized)
                {
                    // Width and Height are set before maximizing, so they become the size the
                    // window returns to when the user restores it later.
                    this.Width = 805;
                    this.Height = 500;
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    _bMaximized = false;
                }
                else
                {
                    ClientSize = new System.Drawing.Size(728, 518);
                }

                MaximizeBox = true;
                _bOnlyDicitonary = false;
            }
        }

        private void chckBxTop_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chckBxTop.Checked)
            {
                this.TopMost = false;
            }
            else
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// One menu instance is attached to both editors, so any change to its items shows in both;
        /// returns true on success, and on any exception reports it through clPomocna and returns
        /// false.
        /// </summary>
        private bool BuildMenuSystem()
        {
            ContextMenu con;
            try
            {
                con = new ContextMenu();

                con.MenuItems.Add("Copy", new System.EventHandler(mnuCopy_Click));

                con.MenuItems.Add("Paste", new System.EventHandler(mnuPaste_Click));

                con.MenuItems.Add("Cut", new System.EventHandler(mnuCut_Click));

                con.MenuItems.Add("Undo", new System.EventHandler(undoToolStripMenuItem_Click));

                con.MenuItems.Add("Select All", new System.EventHandler(mnuSelectAll_Click));

                con.MenuItems.Add("Selected text in upper editor to voice \"F6\"", new System.EventHandler(operaVoiceToolStripMenuItem_Click));

                richUp.ContextMenu = con;
                richDolni.ContextMenu = con;

                return true;
            }

            catch (System.Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("BuildMenuSystem \n", ex);
            }
            return false;
        }

        /// <summary>
        /// Sends the lookup text for the current direction to fcDolniEditVloz: richEntryENG when
        /// clp.gs_bPrekladDoCestiny is set, richEntryCZ otherwise.
        /// </summary>
        private void btnAddWordFromEdit_Click(object sender, System.EventArgs e)
        {
            string stBox = "";
            if (clp.gs_bPrekladDoCestiny) stBox = richEntryENG.Text;
            if (!clp.gs_bPrekladDoCestiny) stBox = richEntryCZ.Text;
            fcDolniEditVloz(stBox);
        }

        /// <summary>
        /// Unlike the handler above, this always takes richEntryCZ, whatever the direction.
        /// </summary>
        private void btnOurWordAddToTranslation_Click(object sender, System.EventArgs e)
        {
            string stBox = richEntryCZ.Text;
            fcDolniEditVloz(stBox);

        }

        private void lstZoom_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Item text such as "150%" has its percent signs trimmed and is parsed, then divided
            // by 100, so 150 gives a zoom factor of 1.5 in both editors.
            float value = Convert.ToSingle((e.ClickedItem.Text.Trim(new char[] { '%' })));

            richUp.ZoomFactor = value / 100.0f;
            richDolni.ZoomFactor = value / 100.0f;
        }

        /// <summary>
        /// Capitalizes the first non-space character of the selection in the lower editor and
        /// leaves the rest of it unchanged.
        /// </summary>
        private void btnFirstUpper_Click(object sender, System.EventArgs e)
        {
            try
            {
                string stFind = richDolni.SelectedText;
                if (stFind.Length > 0)
                {
                    string stSpace = "";
                    // Leading spaces are removed from the working copy and counted in stSpace so
                    // that the replacement can start after them; the Length > 1 check keeps at
                    // least one character. For example "  word" gives stSpace of two spaces and
                    // stFind "word".
                    while (stFind[0].Equals(' ') && stFind.Length > 1)
                    {
                        stFind = stFind.Remove(0, 1);
                        stSpace += " ";
                    }
                    string stTemp = stFind.ToUpper();// temporary string

                    // Only the first character comes from the upper-cased copy, so "word" becomes
                    // "Word"; a one-character selection is upper-cased whole.
                    if (stFind.Length > 1)
                        stFind = stTemp[0] + stFind.Substring(1, stFind.Length - 1);
                    else stFind = stTemp;

                    // The selection is moved past the skipped spaces and replaced; the last two
                    // lines select the new text again because assigning SelectedText leaves the
                    // caret after the insertion. With "  word" starting at index 10, characters 12
                    // to 15 are replaced.
                    int nAnchor = richDolni.SelectionStart;
                    richDolni.SelectionStart = nAnchor + stSpace.Length;
                    richDolni.SelectionLength = stFind.Length;
                    richDolni.SelectedText = stFind;
                    richDolni.SelectionStart = nAnchor + stSpace.Length;
                    richDolni.SelectionLength = stFind.Length;
                }
                else
                {
                    MessageBox.Show("Select some word in lower editor");
                }
            }
            catch (System.Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("btnFirstUpper \n ", ex);
            }
        }

        /// <summary>
        /// Same steps as btnFirstUpper_Click, but the whole selection is upper-cased and no
        /// exception is caught here.
        /// </summary>
        private void btnWordToUpper_Click(object sender, System.EventArgs e)
        {
            string stFind = richDolni.SelectedText;
            if (stFind.Length > 0)
            {
                string stSpace = "";
                while (stFind[0].Equals(' ') && stFind.Length > 1)
                {
                    stFind = stFind.Remove(0, 1);
                    stSpace += " ";

                }

                stFind = stFind.ToUpper();
                int nAnchor = richDolni.SelectionStart;
                richDolni.SelectionStart = nAnchor + stSpace.Length;
                richDolni.SelectionLength = stFind.Length;
                richDolni.SelectedText = stFind;
                richDolni.SelectionStart = nAnchor + stSpace.Length;
                richDolni.SelectionLength = stFind.Length;
            }
            else
            {
                MessageBox.Show("Select some word in lower editor");
            }
        }

        #region MouseSonar
        /// <summary>
        /// Toggles sonar mode and mirrors it on the toolbar button; richUp_mouseMove returns at
        /// once while it is off.
        /// </summary>
        private void MouseSonar_Click(object sender, System.EventArgs e)
        {
            if (!_bMouseSonar)
                _bMouseSonar = true;
            else _bMouseSonar = false;

            toolStripButtonSonar.Checked = _bMouseSonar;
        }

        private void richUp_mouseMove(object sender, MouseEventArgs e)
        {
            if (!_bMouseSonar) return;
            Point pt = new Point(e.X, e.Y);
            int nsIndex = richUp.GetCharIndexFromPosition(pt);

            int nSpaceLast = 0;
            int nSpaceNext = 0;
            int nEnterLast = 0;
            int nEnterNext = 0;
            int nLastPosition = 0;
            int nEndPosition = 0;
            string stAll = richUp.Text;
            string stUpText = "";
            if (stAll.Length > 0)
            {
                // The word under the mouse lies between the later of the nearest preceding space
                // and newline and the earlier of the nearest following ones, all searched from the
                // character index.
                nSpaceLast = stAll.LastIndexOf(' ', nsIndex);
                nSpaceNext = stAll.IndexOf(' ', nsIndex);
                nEnterLast = stAll.LastIndexOf('\n', nsIndex);
                nEnterNext = stAll.IndexOf('\n', nsIndex);

                if (nSpaceLast > nEnterLast) nLastPosition = nSpaceLast;
                else nLastPosition = nEnterLast;

                // A value of -1 means there is no separator before the index, so the word starts
                // at the beginning of the text.
                if (nLastPosition == -1)
                {
                    nLastPosition = 0;
                }

                // The chain picks the nearest following separator that exists, or the text end
                // when there is none; a space and a newline can never share an index, so the two
                // cannot tie.
                if (nSpaceNext == -1 && nEnterNext == -1)
                {
                    nEndPosition = stAll.Length;
                }
                else if (nSpaceNext == -1 && nEnterNext != -1)
                {
                    nEndPosition = nEnterNext;
                }
                else if (nSpaceNext != -1 && nEnterNext == -1)
                {
                    nEndPosition = nSpaceNext;
                }
                else if (nSpaceNext != -1 && nEnterNext != -1 && nSpaceNext < nEnterNext)
                {
                    nEndPosition = nSpaceNext;
                }
                else if (nSpaceNext != -1 && nEnterNext != -1 && nSpaceNext > nEnterNext)
                {
                    nEndPosition = nEnterNext;
                }

                if (nEndPosition == -1)
                {
                    nEndPosition = stAll.Length;
                }
                if (nLastPosition != -1 && nEndPosition != -1 && nLastPosition != nEndPosition)
                {


                    // Start 0 is taken as the beginning of the text, so nothing is skipped;
                    // otherwise the word starts after the separator. In "go home" with the mouse
                    // on "m" (index 5), the space at 2 and no separator after give Substring(3,
                    // 4), which is "home".
                    if (nLastPosition == 0)
                        stUpText = stAll.Substring(nLastPosition, nEndPosition - nLastPosition);
                    else
                        stUpText = stAll.Substring(nLastPosition + 1, nEndPosition - (nLastPosition + 1));
                }
            }
            // The result replaces the lookup box for the current direction; when the mouse is on a
            // separator, start and end coincide, so the result is empty and the box is cleared.
            if (clp.gs_bPrekladDoCestiny) richEntryENG.Text = stUpText;
            else richEntryCZ.Text = stUpText;
        }
        #endregion

        /// <summary>
        /// Runs on every activation and consumes results that other windows left in clp flags.
        /// </summary>
        private void thisActivated(object sender, System.EventArgs e)
        {
            try
            {
                if (_bFirstActivate)
                {
                    richUp.Focus();
                    _bFirstActivate = false;
                }

                // A pending symbol is first offered to the rich editors; only if that fails and
                // row translation (_bTranslateRowsG) is on does the focused output box get it. The
                // flag is cleared once the symbol is inserted, so it is not inserted again on the
                // next activation.
                if (clp.gs_bNewSymbol)
                {
                    if (fcVlozCiziZnakDoRichEditu(clp.gs_sSymbol)) clp.gs_bNewSymbol = false;
                }
                if (clp.gs_bNewSymbol && _bTranslateRowsG)
                {
                    foreach (TextBox tl in textboxyVystupArr)
                    {
                        if (tl.Focused)
                        {
                            tl.SelectedText = clp.gs_sSymbol;
                            clp.gs_bNewSymbol = false;
                            break;
                        }
                    }
                }
                if (clp.gs_bUkoncenSlovnik)
                {
                    // The counter pairs the focused input box with the output box at the same
                    // position, so textboxyVstupArr and textboxyVystupArr must be parallel; the
                    // flag is cleared even when no box has focus, so a dictionary result is used
                    // at most once.
                    int i = 0;
                    foreach (TextBox tl in textboxyVstupArr)
                    {
                        if (tl.Focused)
                        {
                            textBoxSet = (TextBox)textboxyVystupArr[i];
                            textBoxSet.Text = clp.gs_sSlovoZeSlovniku;
                            break;
                        }
                        i++;
                    }
                    clp.gs_bUkoncenSlovnik = false;
                }
                // While the clipboard option is checked, every activation overwrites the lookup
                // box for the current direction with the clipboard text.
                if (clipboardToEditToolStripMenuItem.Checked)
                {
                    clipboardToEditToolStripMenuItem.Checked = true;
                    string stClipina;
                    stClipina = Clipboard.GetText();

                    if (clp.gs_bPrekladDoCestiny) richEntryENG.Text = stClipina;
                    else richEntryCZ.Text = stClipina;
                }

            }

            catch (System.Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("this.activated \n ", ex);
            }
        }



        /// <summary>
        /// Inverts the toolbar button and the menu item together so they stay in the same state;
        /// thisActivated reads the menu item.
        /// </summary>
        private void toolStripButtonClipboardToEditDictionary_Click(object sender, EventArgs e)
        {
            //Pokud je checked tak bud se naplnuje vstupni editace nebo jsou tam vlozeny znaky 
            if (!toolStripButtonClipboardToEditDictionary.Checked)
            {
                clipboardToEditToolStripMenuItem.Checked = true;
                toolStripButtonClipboardToEditDictionary.Checked = true;
            }
            else
            {
                clipboardToEditToolStripMenuItem.Checked = false;
                toolStripButtonClipboardToEditDictionary.Checked = false;
            }
        }


        #region Spell Ceck



        /// <summary>
        /// Appends each line of the file as one entry of listFileWords, decoding it with code page
        /// 1250; the list is not cleared here, so callers clear it first. On error it shows a
        /// message and returns false; the finally block closes the stream in that case too, and
        /// lines read before the failure stay in the list.
        /// </summary>
        public static bool CteniPomociStreamReaderuDoListu(string sPath)
        {
            Stream input = null;
            try
            {
                //vytvoření StreamReaderu
                input = new FileStream(sPath, FileMode.Open, FileAccess.Read);
                TextReader reader = new StreamReader(input, System.Text.Encoding.GetEncoding(1250));

                //čtení za sebou idoucích řádků dokud se nedojde k jejich konci
                String stRadek;
                while ((stRadek = reader.ReadLine()) != null)
                    listFileWords.Add(stRadek);

            }
            catch (Exception ex)
            {
                MessageBox.Show("ListErr 1 \n" + ex.ToString());
                return false;
            }
            finally
            {
                //Uzavření StreamReaderu
                if (input != null)
                    input.Close();
            }
            return true;
        }

        private void toolStripButtonCheckSpell_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Empty");
        }

        /// <summary>
        /// The clicked item is either one of three commands or a file name from the spell folder;
        /// the name goes into sNameSpellDict_G and the list is cleared for every choice, so a
        /// command also drops the loaded words and sets _bSpellCheck to false.
        /// </summary>
        private void toolStripDropDownButtonCheckSpell_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                sNameSpellDict_G = e.ClickedItem.Text;
                listFileWords.Clear();

                if (sNameSpellDict_G.Equals("Get spell-check dictionaries from PSPad home site"))
                {
                    // Opens a web page where spell-check dictionaries can be downloaded.
                    clPomocna.otevriAdresuFC("http://www.pspad.com/en/download.php");
                    _bSpellCheck = false;
                    return;
                }

                if (sNameSpellDict_G.Equals("Open Spell folder"))
                {
                    clPomocna.otevriAdresuFC(clp.gs_sPathMainFolder + "\\spell\\");
                    _bSpellCheck = false;
                    return;
                }
                if (sNameSpellDict_G.Equals("Refresh"))
                {
                    // Rebuilds the menu from the files in the spell folder, reached through the
                    // parent of the spell path, which resolves to the same folder. The two readme
                    // files are left out, and the three commands are added last so they stay below
                    // the file names.
                    List<string> l_sFileNameList = new List<string>();
                    string s1= clp.gs_sPathMainFolder;
                    s1 = s1 + "\\spell";

                    System.IO.DirectoryInfo folderInfo = new System.IO.DirectoryInfo(s1);

                    if (folderInfo.Parent != null)
                        LoadFilesInDirectory(folderInfo.Parent.FullName
                                                + "\\spell",
                                                 ref l_sFileNameList);

                    toolStripDropDownButtonCheckSpell.DropDown.Items.Clear();

                    foreach (string st in l_sFileNameList)
                    {
                        if (!st.Equals("CtiMne.txt") && !st.Equals("ReadMe.txt"))
                            toolStripDropDownButtonCheckSpell.DropDown.Items.Add(st);

                    }
                    toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Get spell-check dictionaries from PSPad home site");
                    toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Open Spell folder");
                    toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Refresh");
                    _bSpellCheck = false;
                    return;
                }


                if (sNameSpellDict_G.Length > 0)
                {
                    listFileWords.Clear();
                    // A successful load colours the button orange and turns spell check on; a
                    // failed load leaves the flag and colour as they were.
                    if (CteniPomociStreamReaderuDoListu(clp.gs_sPathMainFolder
                                                            + "\\spell\\" + sNameSpellDict_G))
                    {
                        toolStripDropDownButtonCheckSpell.BackColor = Color.DarkOrange;
                        _bSpellCheck = true;
                    }

                    
                    
                    // The first time, the panel is shown through panelSpellVisibleFC. When it is
                    // already visible, richEntryCZ gets two different values in turn, so each
                    // assignment changes the text and raises TextChanged against the new list.
                    if (!panelSpellCheck.Visible)
                    {
                        panelSpellVisibleFC();
                        lbDictionary.Text = sNameSpellDict_G;
                    }
                    else
                    {
                        richEntryCZ.Text = "a";
                        richEntryCZ.Text = "ad";
                        lbDictionary.Text = sNameSpellDict_G;
                    }
                    

                }

            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("toolStripDropDownButtonCheckSpell_DropDownItemClicked \n ", ex);
            }
        }


        /// <summary>
        /// Puts the spell panel where panel1 was, hides panel1, collapses the splitter to 0,
        /// disables the text boxes, sets bKontrolaPravopisu_G and puts text into richEntryCZ; an
        /// exception is reported through clPomocna.
        /// </summary>
        private void panelSpellVisibleFC()
        {
            try
            {
                panelSpellCheck.Location = panel1.Location;
                bKontrolaPravopisu_G = true;
                panel1.Visible = false;
                splitContDictionary.SplitterDistance = 0;
                enabledTextBoxsFC(false);
                panelSpellCheck.Visible = true;
                richEntryCZ.Text = "ad";
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("panelSpellVisibleFC \n ", ex);
            }
        }

        /// <summary>
        /// Searches for entries starting with the trimmed, lower-cased word. With bPresne the first
        /// match goes into sSlovoF and true is returned when one exists; otherwise all matches go
        /// into sublist_G and false is returned. Text failing CheckString returns true without
        /// searching; with empty text nothing is searched and the result depends on the sSlovoF
        /// passed in.
        /// </summary>
        bool najdiSlovoVlistuSpell(string sHfc, bool bPresne, ref string sSlovoF)
        {
            sublist_G.Clear();

            sHfc = sHfc.Trim();
            if (!CheckString(sHfc)) return true;
            sHfc = sHfc.ToLower();
            // Must be set before Find or FindAll, because the static predicates read it.
            _sSpellingWord = sHfc;
            if (sHfc.Length > 0)
            {
                if (bPresne)
                {
                    sSlovoF = listFileWords.Find(StartWith);
                }
                else sublist_G = listFileWords.FindAll(StartWith);

            }
            if (sSlovoF != null && bPresne) return true;
            return false;
        }

        /// <summary>
        /// Like najdiSlovoVlistuSpell, but exact mode uses AllWord and stores the match in
        /// sSlovo_G. It returns true when prefix mode found any entry or exact mode found a match.
        /// For "Dom" with entries "dom" and "domov", exact mode finds "dom" and prefix mode returns
        /// both.
        /// </summary>
        bool vyberSlovoZdolniho(string sHfc, bool bPresne)
        {

            sublist_G.Clear();

            sHfc = sHfc.Trim();
            sHfc = sHfc.ToLower();
            _sSpellingWord = sHfc;
            if (sHfc.Length > 0)
            {
                if (bPresne) sSlovo_G = listFileWords.Find(AllWord);
                else sublist_G = listFileWords.FindAll(StartWith);

            }
            if (sublist_G.Count > 0 || (bPresne && sHfc.Length > 0 && sSlovo_G != null)) return true;


            return false;
        }

        /// <summary>
        /// Case-insensitive whole-entry equality with _sSpellingWord; entries shorter than the word
        /// are rejected before comparing.
        /// </summary>
        private static bool AllWord(string s)
        {
            s = s.ToLower();
            if (_sSpellingWord.Length <= s.Length)
            {
                if (s.ToLower() == _sSpellingWord)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Case-insensitive prefix test; the length check stops Substring from throwing on entries
        /// shorter than the word. With "dom", "Domov" matches, and "do" is rejected by length.
        /// </summary>
        private static bool StartWith(string s)
        {
            s = s.ToLower();
            string sPomoc = _sSpellingWord.ToLower();

            if (_sSpellingWord.Length <= s.Length)
            {
                if (s.Substring(0, _sSpellingWord.Length) == sPomoc)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        #endregion

    }
}
