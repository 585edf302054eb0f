/*
 * Runs the main window's tray icon, function-key shortcuts and word-by-word walking through the
 * lower rich text box. The constructor fills clp.gs_arrListOfRichBox, then calls Start, InitMyFC,
 * naplnComboStatyFC and BuildMenuSystem, and last calls menuItemsFromDirFC. That method splits the
 * data folder's file names at '-' and '.' to build a two-level dictionary menu with flag images.
 * Shared state sits in clp's static gs_ fields: Form1_Resize reads gs_bMinimAppToTray to hide a
 * minimized window, and the tray menu toggles that flag. Word walking keeps its position in
 * _nStartG, _nEndG and _nStartLastG and always starts again from the current selection in
 * richDolni.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using SpeechLib;

namespace ABCdictNew
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public string stCiziVlozItem = "";
        /// <summary>
        /// Holds the dictionary window once showDictionaryFC has created it; it stays null until
        /// the first successful call and is replaced by a new instance whenever
        /// gs_bDictionaryClosed is found set.
        /// </summary>
        private FormDictionary fmSlovnik = null;
        /// <summary>
        /// Message texts shown through MessageBox by the methods below, for example _sNoDataMs when
        /// no dictionary words are loaded and _sIncorectPathExeMs when the startup folder has no
        /// parent directory.
        /// </summary>
        private string _sEndTextInRichMs = "No text for translation";
        private string _sIsFileInDataDirMs = "Is file in data directory?";
        private string _sNoDataMs = "Choose some dictionary.txt from menu \"Dictionary\" on ABC Transdict";
        private string _sChooseDictionaryMs = "Choose some spell dictionary";
        private string _sIncorectPathExeMs = "Your exe file must by put in path  dir:\\Program Files\\ABC Transdict\\bin\\";
        private string _sNotSelectedTextUpEditMs = "Isn't selected text in upper editor";
        private string _sSaveOriginalMs = "Save original file before exit?";
        private string _sSaveTranslationMs = "Save translation file before exit?";
        private string _sCloseProgramMs = "Close this program?";
        private string _sNoCharsLeftEditMs = "No chars in left editbox";
        private string _sNoCharsRightEditMs = "No chars in right editbox";
        /// <summary>
        /// Point sizes for the font size combo. Start lists each as a whole number: 8.25 becomes 8,
        /// 9.75 becomes 10, 14.25 becomes 14 and 27.75 becomes 28.
        /// </summary>
        private float[] _fArrSizeFont = { 8.25f, 9, 9.75f, 11.25f, 12, 14.25f, 15.75f, 18, 20.25f, 21.75f, 
            24, 26.25f, 27.75f, 36, 48, 72 };
        /// <summary>
        /// Tray icon set up by Start; double-clicking it restores the window through
        /// restoreToolStripMenuItem_Click.
        /// </summary>
        private NotifyIcon appIcon = new NotifyIcon();

        /* Create Menu for the Context Menu of the system tray icon. */
        private ContextMenu sysTrayMenu = new System.Windows.Forms.ContextMenu();
        /// <summary>
        /// Tray menu entries whose captions come from static fields; Start adds them to sysTrayMenu
        /// in this order and attaches their Click handlers.
        /// </summary>
        private MenuItem displayFiles = new System.Windows.Forms.MenuItem(_sShowTranslator);
        private MenuItem displayDictionary = new System.Windows.Forms.MenuItem(_sShowDictionary);
        private MenuItem minimizeAppToTray = new System.Windows.Forms.MenuItem(_sMinimizeToSysTray);
        private MenuItem exitApp = new System.Windows.Forms.MenuItem(_sExit);

        /// <summary>
        /// Loads transdict.ico from the application base directory for the tray icon and builds its
        /// four-item context menu. It shows a short balloon, wires the menu handlers and then fills
        /// toolComboFontSize from _fArrSizeFont. Any exception, such as the Icon constructor
        /// failing on the file, goes to clPomocna.ExceptionPomocnaFC, and the steps after the
        /// failing one are skipped.
        /// </summary>
        public void Start()
        {
            try
            {
                String strAppDir = AppDomain.CurrentDomain.BaseDirectory;
                appIcon.Icon = new Icon(strAppDir + "\\transdict.ico");
                appIcon.Text = "ABC Transdict .NET";
                // Double-click uses the same handler as the translator entry of the tray menu, so
                // both restore the window the same way.
                appIcon.DoubleClick += new System.EventHandler(restoreToolStripMenuItem_Click);

                /* Create context menu. */
                sysTrayMenu.MenuItems.Add(displayFiles);
                sysTrayMenu.MenuItems.Add(displayDictionary);
                sysTrayMenu.MenuItems.Add(minimizeAppToTray);
                sysTrayMenu.MenuItems.Add(exitApp);
                appIcon.ContextMenu = sysTrayMenu;

                /* Set-up the balloon information. */
                appIcon.BalloonTipText = "Translator";
                appIcon.BalloonTipTitle = "ABC Transdict .NET";
                appIcon.Visible = true;
                // The timeout is in milliseconds; Windows applies its own minimum display time to
                // balloon tips.
                appIcon.ShowBalloonTip(30);

                /* Define the minimize, restore and exit event for
                the different context menus. */
                displayDictionary.Click += new System.EventHandler(showDictionaryFC);
                displayFiles.Click += new System.EventHandler(restoreToolStripMenuItem_Click);
                exitApp.Click +=
                new System.EventHandler(exitToolStripMenuItem_Click);
                minimizeAppToTray.Click +=
                new System.EventHandler(minimizeAppToTray_Click);

                //naplneni toolStripComboBox combo fonty toolComboFontSize
                toolComboFontSize.Items.Clear();
                int nCelaCast;
                foreach (float fSize in _fArrSizeFont)
                {
                    // Truncates the size and adds one only when the fraction is exactly .75, so
                    // 15.75 shows as 16 while 20.25 shows as 20. The array holds no other
                    // fractions than .0, .25 and .75.
                    nCelaCast = (int)fSize;
                    if(fSize % 1 == 0.75f) nCelaCast++; 
                    toolComboFontSize.Items.Add(nCelaCast.ToString());
                }
            }
            catch (Exception ex)
            {
                // StackTrace(1) skips Start's own frame, so the method name passed on comes from
                // the frames above it.
                clPomocna.ExceptionPomocnaFC(GetCallingMethod(new StackTrace(1)) + "\n", ex);
            }
        }

        /// <summary>
        /// Flips the tray menu check mark and clp.gs_bMinimAppToTray together, so the mark matches
        /// the flag that Form1_Resize reads when the window is minimized.
        /// </summary>
        private void minimizeAppToTray_Click(object sender, System.EventArgs e)
        {
            if (minimizeAppToTray.Checked)
            {
                minimizeAppToTray.Checked = false;
                clp.gs_bMinimAppToTray = false;
            }
            else
            {
                minimizeAppToTray.Checked = true;
                clp.gs_bMinimAppToTray = true;
            }
        }

        /// <summary>
        /// Serves both the tray icon double-click and the translator entry of the tray menu. The
        /// user's minimize-to-tray choice is saved and put back after the window is shown and
        /// restored.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Mono's Show of a minimized window runs Form1_Resize, which would hide it again
            bool bMinimAppToTray = clp.gs_bMinimAppToTray;
            clp.gs_bMinimAppToTray = false;
            Show();
            WindowState = FormWindowState.Normal;
            clp.gs_bMinimAppToTray = bMinimAppToTray;
        }

        /// <summary>
        /// Opens the dictionary window and keeps at most one instance. It shows _sNoDataMs and
        /// stops when gs_ListSortStrangeWords is empty. The first call, and any call after
        /// gs_bDictionaryClosed is set, creates a new FormDictionary; otherwise the existing window
        /// is shown again and brought back from minimized.
        /// </summary>
        private void showDictionaryFC(object sender, System.EventArgs e)
        {
            if (clp.gs_ListSortStrangeWords.Count == 0)
            {
                MessageBox.Show(_sNoDataMs);
                return;
            }
            /* Show only one instance of the window. */
            try
            {
                if (clp.gs_bFirstStartOfDictionary)
                {
                    fmSlovnik = new FormDictionary("a"); 
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                    // Both flags are cleared here, so later calls take the reuse branch until
                    // gs_bDictionaryClosed is set again.
                    clp.gs_bFirstStartOfDictionary = false;
                    clp.gs_bDictionaryClosed = false;
                }
                else if (clp.gs_bDictionaryClosed)
                {
                    fmSlovnik = new FormDictionary("a"); 
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                    clp.gs_bDictionaryClosed = false;
                }
                else
                {
                    // In this method, fmSlovnik is assigned only in the two creating branches, and
                    // gs_bFirstStartOfDictionary is cleared only in the first of them.
                    fmSlovnik.Show();
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("showDict \n " , ex);
            }
        }
        
        /// <summary>
        /// Marks that closing has begun, then sends the close through exitToolStripMenuItem_Click
        /// unless _bExit is already set, so closing the window and the Exit command share one path.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            _bOnClosing = true;
            if (!_bExit) exitToolStripMenuItem_Click(this, e);
        }

        #region events and hendlers
        /// <summary>
        /// Declares a same-named event that hides the inherited one. Handlers added through a Form1
        /// reference go into the private delegate field rather than the base Control event. KeyUp
        /// and KeyPress below follow the same pattern.
        /// </summary>
        public event KeyEventHandler KeyDown
        {
            add { _keyDownHandlers += value; }
            remove { _keyDownHandlers -= value; }
        }
        public event KeyEventHandler KeyUp
        {
            add { _keyUpHandlers += value; }
            remove { _keyUpHandlers -= value; }
        }
        public event KeyPressEventHandler KeyPress
        {
            add { _keyPressHandlers += value; }
            remove { _keyPressHandlers -= value; }
        }

        /// <summary>
        /// Hides the window only when it is minimized and minimize-to-tray is on. The tray icon and
        /// its menu are then the way back, through restoreToolStripMenuItem_Click.
        /// </summary>
        public void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
                if (clp.gs_bMinimAppToTray)
                {
                    if (FormWindowState.Minimized == this.WindowState)
                        Hide();
                }
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("Form1.Resize \n ", ex);
            }
        }

        /// <summary>
        /// Keeps the last typed character in _znakKlavesy and requests a repaint of the form.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            _znakKlavesy = e.KeyChar.ToString();
            this.Invalidate();
        }

        /// <summary>
        /// Clears the Shift flag when Shift is released; MujKeyDownHandler sets it.
        /// </summary>
        private void MujKeyUpHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey) // not KeyValue: Mono's holds the Shift modifier bit too
            {
                _bShiftUpiRich = false;
            }
        }

        /// <summary>
        /// Static, so the abort flag can be polled without a Form1 instance.
        /// </summary>
        internal static bool isAbortedFC()
        {
            return _bAbort;
        }

        /// <summary>
        /// Gives other code the lower rich text box, the same control ShowAutoComplete hands to the
        /// autocomplete form.
        /// </summary>
        public RichTextBox getRichDolniForm1()
        {
            return richDolni;
        }

        /// <summary>
        /// Dispatches function keys: F4 moves to the next word, F3 runs the spell check, F5
        /// translates a row, F6 starts speech, F7 translates a word with voice and F8 replays the
        /// selected word. Each key is tested in its own if, and since KeyValue holds one key, at
        /// most one of them fires per event.
        /// </summary>
        private void MujKeyDownHandler(object sender, KeyEventArgs e)
        {
            // gs_bF4pressed is set before btnNextWord_Click runs, so the flag is already true
            // inside that handler.
            if (e.KeyValue.Equals((int)Keys.F4))
            {
                clp.gs_bF4pressed = true;
                btnNextWord_Click(sender, e);
            }

            // _bShiftUpiRich stays true only while the latest key down was Shift itself; any other
            // key down clears it.
            if (e.KeyCode == Keys.ShiftKey)
            {
                _bShiftUpiRich = true;
            }
            else
            {
                _bShiftUpiRich = false;
            }
            if (e.KeyValue.Equals((int)Keys.F3))
            {
                // Checkbox state is read before the spell check starts, the same order
                // btSpellWithAbort_Click uses.
                getCheckBoxStateFC();
                KontrolaPravopisuFC();
            }
            if (e.KeyValue.Equals((int)Keys.F5))
            {
                toolStripBtnTranslateRow_Click(sender, e);

            }
            if (e.KeyValue.Equals((int)Keys.F6))
            {
                toolStripBtnTTS_Click(sender, e);
            }
            if (e.KeyValue.Equals((int)Keys.F7))
            {
                translateWordWithVoiceF7ToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyValue.Equals((int)Keys.F8))
            {
                replySelectedWordToVoicToolStripMenuItem_Click(sender, e);
            }
        }
        #endregion lastevents and handlers

        /// <summary>
        /// Action of F5 shortcut
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F5pressedFC(object sender, EventArgs e)
        {
            // Translates the current row directly when _bTranslateRowsG is set; otherwise it falls
            // back to the toolbar translate-row handler.
            if (_bTranslateRowsG)
            {
                prelozRadekFC();
            }
            else
            {
                toolStripBtnTranslateRow_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads checkbox state, then starts the abortable run through bnSync_Click only when both
        /// _bSpellCheck and bKontrolaPravopisu_G are true; otherwise it asks the user to choose a
        /// spell dictionary.
        /// </summary>
        private void btSpellWithAbort_Click(object sender, EventArgs e)
        {
            getCheckBoxStateFC();
            if (_bSpellCheck && bKontrolaPravopisu_G)
                bnSync_Click(sender, e);
            else
                MessageBox.Show(_sChooseDictionaryMs);
        }

        /// <summary>
        /// Static accessors for the word list and its current index, usable without a Form1
        /// reference. The list object itself is returned, so changes made through it affect
        /// listFileWords.
        /// </summary>
        internal static List<string> getListForFormWordFC()
        {
            return listFileWords;
        }

        protected internal static int getIndexForFormWordFC()
        {
            return nIndex_G;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);            
        }

        #region spell checker

        /// <summary>
        /// Calls setFormWordCheck before hiding, as ShowAutoComplete does before showing, and
        /// leaves an already hidden form as it is.
        /// </summary>
        internal static void HideAutoCompleteForm(ref FormWordCheck mAuto)//"mAuto" is the autocompleteForm of FormWordCheck form
        {
            mAuto.setFormWordCheck(ref mAuto);
            if (mAuto.Visible)
            {
                mAuto.Visible = false;
            }
        }

        /// <summary>
        /// Clears bHideAutoCompleteFormDeactivate_G and gives the autocomplete form itself and
        /// richDolni. It then places the form through SetAutoCompleteLocation, and only after that
        /// makes it visible.
        /// </summary>
        public void ShowAutoComplete()
        {
            bHideAutoCompleteFormDeactivate_G = false;
            mAutoCompleteForm_G.setFormWordCheck(ref mAutoCompleteForm_G);
            mAutoCompleteForm_G.setRichDolni(ref richDolni);            
            SetAutoCompleteLocation(true, ref mAutoCompleteForm_G);
            
            if (!mAutoCompleteForm_G.Visible)
            {
                mAutoCompleteForm_G.Visible = true;
            }            
        }

        #endregion spell checker

        #region text operation

        /// <summary>
        /// Strips leading and trailing characters that are neither letters nor digits from sSlovo
        /// and returns the core word; the stripped prefix and suffix come back through sPredSlovem
        /// and sZaSlovem. For example, "(word)," returns "word" with prefix "(" and suffix "),".
        /// The format of each stripped part is stored in poleStructPred or poleStructZa. It returns
        /// null for null input or after an exception.
        /// </summary>
        string odeberNeznakyZeSlovaFC(string sSlovo, ref string sPredSlovem, ref string sZaSlovem, ref RichTextBox richFC)
        {
            try
            {
                int selStart = richFC.SelectionStart;
                int nLen = richFC.SelectedText.Length; // Mono's SelectionLength is one too many when the selection spans lines (wrapped ones too)
                sPredSlovem = sZaSlovem = "";
                if (sSlovo == null) return null;
                string s1 = sSlovo;
                // Removes leading characters one at a time. A word made only of such characters
                // ends with s1 empty: "--" returns "" with prefix "--".
                while (s1.Length > 0 && !char.IsLetter(s1[0]) && !char.IsDigit(s1[0]))
                {
                    sPredSlovem += s1[0];
                    if (s1.Length > 1)
                        s1 = s1.Remove(0, 1);
                    else
                    {
                        s1 = "";
                        break;
                    }
                }
                if (sPredSlovem != null) if (sPredSlovem.Length > 0)
                        getFormatToArrayStruct(ref poleStructPred, sPredSlovem, richFC.SelectionStart, ref richFC);
                // Stops at one character, so this loop never empties the word. Each removed
                // character is put in front of sZaSlovem to keep the original order.
                while (s1.Length > 1 && !char.IsLetter(s1[s1.Length - 1]) && !char.IsDigit(s1[s1.Length - 1]))
                {
                    sZaSlovem = s1[s1.Length - 1] + sZaSlovem;
                    s1 = s1.Remove(s1.Length - 1, 1);
                }
                int nl1 = 0, nl2 = 0;
                if (sPredSlovem != null) nl1 = sPredSlovem.Length;
                if (s1 != null) nl2 = s1.Length;
                // Index of the core word's last character: with selection start 10, prefix "(" and
                // core "word" it is 10 + 1 + 4 - 1 = 14, and the suffix format is read from there.
                // Index 0 is skipped by the check below.
                int nIndexUp = richFC.SelectionStart + nl1 + nl2 - 1;
                if (sZaSlovem.Length > 0 && nIndexUp > 0)
                    getFormatToArrayStruct(ref poleStructZa, sZaSlovem, nIndexUp, ref richFC);
                // Puts back the selection saved on entry, so the caller gets back the selection it
                // passed in.
                richFC.SelectionStart = selStart;
                richFC.SelectionLength = nLen;
                return s1;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("Nochar \n ", ex);
            }
            return null;
        }

        /// <summary>
        /// Sets nEnd to the first space or newline at or after nStart, whichever comes first, or to
        /// s.Length when neither occurs; nEnd2 keeps the raw newline index or -1. In "ab cd\nef"
        /// from 3 there is no space, the newline is at 5, so nEnd is 5.
        /// </summary>
        private static void dalsiSlovo(ref int nStart, ref int nEnd, ref int nEnd2, ref string s)
        {
            nEnd = s.IndexOf(' ', nStart);
            nEnd2 = s.IndexOf('\n', nStart);
            if (nEnd != -1 && nEnd2 != -1)
            {
                nEnd = nEnd < nEnd2 ? nEnd : nEnd2;
            }
            else if (nEnd == -1 && nEnd2 != -1)
                nEnd = nEnd2;
            else if (nEnd == -1 && nEnd2 == -1)
                nEnd = s.Length;
        }

        /// <summary>
        /// Selects and returns the word after the current selection in richDolni, so repeated calls
        /// step through the text. With "one two three" and "one" selected, the start is 3, a space,
        /// so it moves to 4. dalsiSlovo then finds the end at 7, and "two" is selected. The method
        /// returns null when fewer than two characters remain from the selection end.
        /// </summary>
        public string ziskejSlovoZDolnihoRiche()
        {
            string sHodnota = richDolni.Text;
            _nStartG = richDolni.SelectionStart + richDolni.SelectionLength;
            _nStartLastG = _nStartG;
            if (_nStartG + 1 < sHodnota.Length)
            {
                if (sHodnota[_nStartG].Equals(' ') || sHodnota[_nStartG].Equals('\n'))
                {
                    _nStartG++;
                    dalsiSlovo(ref _nStartG, ref _nEndG, ref _nEnd2G, ref sHodnota);
                    _nStartLastG = _nStartG;
                }
                else
                {
                    dalsiSlovo(ref _nStartG, ref _nEndG, ref _nEnd2G, ref sHodnota);
                }
                richDolni.SelectionStart = _nStartLastG;
                richDolni.SelectionLength = _nEndG - _nStartLastG;
                // Keeps the selected word highlighted while focus is on another control.
                richDolni.HideSelection = false;
                return richDolni.SelectedText;
            }
            else return null;
        }
        
        #endregion

        #region designer
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region variable

        private bool _bCiziFullTextClick = false;
        private bool _bInterpunc = false;
        private bool _bPredJeInterpunkce = false;
        private bool _brichVstupENGfocused = false;
        private bool _brichVstupCZfocused = false;
        private bool _bUpRichFocused = false;
        private bool _bDolniRichFocused = false;
        private bool _bOnlyDicitonary = false;
        /// <summary>
        /// True while Shift was the last key pressed; MujKeyDownHandler sets it and MujKeyUpHandler
        /// clears it.
        /// </summary>
        private bool _bShiftUpiRich = false;
        /// <summary>
        /// Set by OnClosing before it calls the exit handler.
        /// </summary>
        private bool _bOnClosing = false;
        private bool _bRichUp_TextChanged = false;
        private bool _bRichDown_TextChanged = false;
        /// <summary>
        /// When already set, OnClosing skips the exit handler.
        /// </summary>
        private bool _bExit = false;
        private bool _bNejdiDoRichUpSelectionChanged = false;
        private bool _bMaximized = false;
        private bool _bMouseSonar = false;
        private bool _bSpellCheck = false;

        private string _sNazevSouboruJazykaInterface = "";
        private string _sExtensionOfFile = "";
        private string _znakKlavesy = "";
        
        private string _fileOriginalName = "Original-noname";
        private string fileTranslationName_G = "Translation-noname";

        private bool _bAutoSave = true;
        /// <summary>
        /// Set to the current time by the constructor on first start; the two counters below start
        /// at zero.
        /// </summary>
        private DateTime _dtAutoSaveTime = new DateTime();
        private int _nStartAutosave = 0;
        private int _nLastAutoSave = 0;

        private string sNameSpellDict_G = "";
        
        private Point ptLastLocacionFlag = new Point(0,0);
        private Point ptLastLocacionSpliDictionary = new Point(0,0);

        /// <summary>
        /// One autocomplete form, created with this window and shown or hidden by ShowAutoComplete
        /// and HideAutoCompleteForm.
        /// </summary>
        private FormWordCheck mAutoCompleteForm_G = new FormWordCheck();

        bool bKontrolaPravopisu_G = false;
        /// <summary>
        /// Cleared by ShowAutoComplete each time the autocomplete form is shown.
        /// </summary>
        bool bHideAutoCompleteFormDeactivate_G = false;

        private fmProgress m_fmProgress_G = null;

        private System.ComponentModel.BackgroundWorker m_AsyncWorker_G = new System.ComponentModel.BackgroundWorker();
        
        Regex _digitRegex = new Regex(@"\d", RegexOptions.Compiled);
        Regex _htmlRegex = new Regex(@"http://\w+\.\w+");
        Regex _ftpRegex = new Regex(@"ftp://\w+\.\w+");
        Regex _wwwRegex = new Regex(@"www.\w+\.\w+");
        Regex _letterRegex = new Regex(@"\D", RegexOptions.Compiled);
        Regex _upperRegex = new Regex(@"[^A-Z]", RegexOptions.Compiled);
        /// <summary>
        /// Matches runs of ASCII letters, digits, underscore, apostrophe and characters from À to ÿ
        /// between word boundaries, so "don't" is one match rather than two.
        /// </summary>
        Regex _wordEx = new Regex(@"\b[A-Za-z0-9_'À-ÿ]+\b", RegexOptions.Compiled);
        private IEHwd _ieHwd = new IEHwd();        
        int counter_G = 0;
        /// <summary>
        /// Defaults: all-caps words and web addresses start ignored, words with digits are not, and
        /// the ignore, replace and suggestion lists start empty.
        /// </summary>
        private bool _ignoreAllCapsWords = true;
        private bool _ignoreHtml = true;
        private ArrayList _ignoreList = new ArrayList();
        private bool _ignoreWordsWithDigits = false;
        private Hashtable _replaceList = new Hashtable();
        private ArrayList _suggestions = new ArrayList();
        StringBuilder _text = new StringBuilder();

        private Font currentFont = null;
        private Panel panelTexboxuViceSlov = null;
        bool _bTranslateRowsG = false;

        string[] seznam = new string[7];

        // Vyrazna cast pro slova
        Regex _wordMy = new Regex(@"(\s\bwww\.([^\s]+)|((ftp)://(www\.)?([^\.]+)\.([^\s]+))|(http://(www\.)?([^\.]+)\.([^\s]+))|\b\w+[']\b[st]|\w+|\W)", RegexOptions.Compiled);

        //Nez. znaky
        Regex _neznakyReg = new Regex(@"(\W)", RegexOptions.Compiled);


        #endregion bool a string a var

        #region initStart

        #region konstruktor
        /// <summary>
        /// Takes the parent of the startup directory as the main folder, records whether a Unicode
        /// font is present and creates the speech voice. It registers the twelve rich text boxes,
        /// then runs the setup steps and builds the dictionary menu last. Any exception goes to
        /// clPomocna.ExceptionPomocnaFC, and the remaining steps are skipped.
        /// </summary>
        public Form1()
        {            
            InitializeComponent();
            try
            {
                DirectoryInfo diParent = new DirectoryInfo(Application.StartupPath);
                // A startup directory at a drive root has no parent. Then only a message is shown,
                // and gs_sPathMainFolder keeps whatever value it had, which the dictionary menu
                // path at the end still uses.
                if (diParent.Parent != null)
                {
                    clp.gs_sPathMainFolder = diParent.Parent.FullName;
                }
                else
                {
                    MessageBox.Show(_sIncorectPathExeMs);
                }
                clp.gs_bIsUnicodeOnPC = IsUnicodeFontOnPC();
                _voice = new SpVoiceClass();
                //zaplneni listu s richboxy
                clp.gs_arrListOfRichBox = new ArrayList();
                TraceWriter.TraceMoje(1, "end ArrayList: {0}", "OK");
                // The list order fixes each box's index: richTextBox1 is index 0 through
                // richTextBox12 at index 11.
                clp.gs_arrListOfRichBox.Add(richTextBox1);
                clp.gs_arrListOfRichBox.Add(richTextBox2);
                clp.gs_arrListOfRichBox.Add(richTextBox3);
                clp.gs_arrListOfRichBox.Add(richTextBox4);
                clp.gs_arrListOfRichBox.Add(richTextBox5);
                clp.gs_arrListOfRichBox.Add(richTextBox6);
                clp.gs_arrListOfRichBox.Add(richTextBox7);
                clp.gs_arrListOfRichBox.Add(richTextBox8);
                clp.gs_arrListOfRichBox.Add(richTextBox9);
                clp.gs_arrListOfRichBox.Add(richTextBox10);
                clp.gs_arrListOfRichBox.Add(richTextBox11);
                clp.gs_arrListOfRichBox.Add(richTextBox12);
                TraceWriter.TraceMoje(1, "end clp.gs_arrList.Add(richTextBox12): {0}", "OK");

                // Must come after InitializeComponent because Start fills toolComboFontSize, a
                // designer-created control.
                Start();
                TraceWriter.TraceMoje(1, "end Start(): {0}", "OK");

                InitMyFC();
                TraceWriter.TraceMoje(1, "end InitFC(): {0}", "OK");
                naplnComboStatyFC();
                TraceWriter.TraceMoje(1, "end ComboStat(): {0}", "OK");
                if (_bFirstStart)
                {
                    // _bFirstStart is cleared here, so the autosave clock is set at most once.
                    _bFirstStart = false;
                    _dtAutoSaveTime = DateTime.Now;
                }                
                TraceWriter.TraceMoje(1, "end bFirst: {0}", "OK");
                
                BuildMenuSystem();
                TraceWriter.TraceMoje(1, "end BuildMenuSystem: {0}", "OK");

                TraceWriter.TraceMoje(1, " end fillEditsFromList: {0}", "");

                // Records the upper box's current selection font and colours, with empty text, as
                // the default word format.
                strFormatSlova.font = richUp.SelectionFont;
                IsUnicodeFontOnPC();
                strFormatSlova.ss = "";
                strFormatSlova.color = richUp.SelectionColor;
                strFormatSlova.colorBack = richUp.SelectionBackColor;
                TraceWriter.TraceMoje(1, " end strFormat: {0}", "");
                
                TraceWriter.TraceMoje(1, " end m_AsyncWorker_G: {0}", "");

                // gs_sPathMainFolder and gs_sDataSlozka are joined without a separator, so one of
                // them must supply it.
                menuItemsFromDirFC(clp.gs_sPathMainFolder +  clp.gs_sDataSlozka, toolStripMenuItemDictionary, imageListFlagsPNG);
                TraceWriter.TraceMoje(1, " end menuItemsFromDirFC: {0}", "");

            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("Ctor \n ", ex);
            }
        }
        #endregion konstruktor

        //spousteni slovniku a dalsich programu
        public void menuItemsFromDirFC(string sPath, ToolStripMenuItem toolStripMenuItem, ImageList imageListFlagsPNG)
        {
            try
            {
                // Builds a two-level menu from the file names in sPath. Each name is split at '-':
                // the part before becomes one entry, and the part after, cut at its first '.',
                // becomes another. So "english-czech.txt" adds "english" and "czech", each only
                // once however many files repeat them.
                DirectoryInfo diParent = new DirectoryInfo(sPath);
                FileInfo[] fi = diParent.GetFiles();
                List<string> lstItems = new List<string>();
                foreach (FileInfo FIitem in fi)
                {
                    string[] str = FIitem.Name.Split('-');
                    // Names without '-' give a single part and are skipped.
                    if (str != null)
                        if (2 > str.Length) continue;
                    if (!lstItems.Contains(str[0])) 
                        lstItems.Add(str[0]);
                    string[] str2 = str[1].Split('.');
                    if (str2 != null)
                        if (str2.Length > 0)
                            if (!lstItems.Contains(str2[0])) 
                                lstItems.Add(str2[0]);
                }
                foreach (string s in lstItems)
                {
                    toolStripMenuItem.DropDownItems.Add(menuItemCreateFC(s, imageListFlagsPNG));
                }

                foreach (ToolStripMenuItem tsmItem in toolStripMenuItem.DropDownItems)
                {
                    if (lstItems.Contains(tsmItem.Name))
                    {
                        foreach (FileInfo FIitem in fi)
                        {
                            // Children are matched by substring, so "english-czech.txt" is listed
                            // under both english and czech; files ending in ".data" are left out.
                            if (FIitem.Name.Contains(tsmItem.Name) && !FIitem.Name.EndsWith(".data"))
                            {
                                ToolStripMenuItem tsmChild = menuSubItemCreateFC(tsmItem.Name, FIitem.Name, imageListFlagsPNG);
                                // When menuSubItemCreateFC returns null the file gets no menu
                                // item.
                                if (tsmChild != null) tsmItem.DropDownItems.Add(tsmChild);                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                clPomocna.ExceptionPomocnaFC("menu Dictionary \n ", ex);
            }
        }

        /// <summary>
        /// Creates a menu item whose Name and Text are both s; menuItemsFromDirFC later matches
        /// children by that Name. The flag image comes from imageListFlagsPNG at indices 0 to 65,
        /// chosen by the first matching language prefix. Names with no match get image 0, the same
        /// as afrikaans, and the list must hold at least 66 images for every branch to work.
        /// </summary>
        private static ToolStripMenuItem menuItemCreateFC(string s, ImageList imageListFlagsPNG)
        {
            ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
            tsMenuItem.Name = s;
            tsMenuItem.Size = new System.Drawing.Size(152, 22);
            tsMenuItem.Text = s;
            if (s.Length >= 0)
            {
                // Prefixes are tested in order, so "norwegian_bokmal" gets index 45.
                // "japanese_romaji" is excluded from the japanese branch so that it reaches index
                // 36.
                if(s.StartsWith("afrikaans"))tsMenuItem.Image = imageListFlagsPNG.Images[0];
                else if(s.StartsWith("albanian"))tsMenuItem.Image = imageListFlagsPNG.Images[1];
                else if(s.StartsWith("arabic"))tsMenuItem.Image = imageListFlagsPNG.Images[2];
                else if(s.StartsWith("armenian"))tsMenuItem.Image = imageListFlagsPNG.Images[3];
                else if(s.StartsWith("basque"))tsMenuItem.Image = imageListFlagsPNG.Images[4];
                else if(s.StartsWith("bengali"))tsMenuItem.Image = imageListFlagsPNG.Images[5];
                else if(s.StartsWith("bosnian"))tsMenuItem.Image = imageListFlagsPNG.Images[6];
                else if(s.StartsWith("brazilian"))tsMenuItem.Image = imageListFlagsPNG.Images[7];
                else if(s.StartsWith("breton"))tsMenuItem.Image = imageListFlagsPNG.Images[8];
                else if(s.StartsWith("bulgarian"))tsMenuItem.Image = imageListFlagsPNG.Images[9];
                else if(s.StartsWith("catalan"))tsMenuItem.Image = imageListFlagsPNG.Images[10];
                else if(s.StartsWith("croatian"))tsMenuItem.Image = imageListFlagsPNG.Images[11];
                else if(s.StartsWith("czech"))tsMenuItem.Image = imageListFlagsPNG.Images[12];
                else if(s.StartsWith("danish"))tsMenuItem.Image = imageListFlagsPNG.Images[13];
                else if(s.StartsWith("dutch"))tsMenuItem.Image = imageListFlagsPNG.Images[14];
                else if(s.StartsWith("english"))tsMenuItem.Image = imageListFlagsPNG.Images[15];
                else if(s.StartsWith("esperanto"))tsMenuItem.Image = imageListFlagsPNG.Images[16];
                else if(s.StartsWith("estonian"))tsMenuItem.Image = imageListFlagsPNG.Images[17];
                else if(s.StartsWith("faroese"))tsMenuItem.Image = imageListFlagsPNG.Images[18];
                else if(s.StartsWith("finnish"))tsMenuItem.Image = imageListFlagsPNG.Images[19];
                else if(s.StartsWith("french"))tsMenuItem.Image = imageListFlagsPNG.Images[20];
                else if(s.StartsWith("frisian"))tsMenuItem.Image = imageListFlagsPNG.Images[21];
                else if(s.StartsWith("galician"))tsMenuItem.Image = imageListFlagsPNG.Images[22];
                else if(s.StartsWith("georgian"))tsMenuItem.Image = imageListFlagsPNG.Images[23];
                else if(s.StartsWith("german"))tsMenuItem.Image = imageListFlagsPNG.Images[24];
                else if(s.StartsWith("greek"))tsMenuItem.Image = imageListFlagsPNG.Images[25];

                else if(s.StartsWith("hebrew"))tsMenuItem.Image = imageListFlagsPNG.Images[26];
                else if(s.StartsWith("hindi"))tsMenuItem.Image = imageListFlagsPNG.Images[27];
                else if(s.StartsWith("hungarian"))tsMenuItem.Image = imageListFlagsPNG.Images[28];
                else if(s.StartsWith("chinese"))tsMenuItem.Image = imageListFlagsPNG.Images[29];
                else if(s.StartsWith("icelandic"))tsMenuItem.Image = imageListFlagsPNG.Images[30];
                else if(s.StartsWith("indonesian"))tsMenuItem.Image = imageListFlagsPNG.Images[31];
                else if(s.StartsWith("interlingua"))tsMenuItem.Image = imageListFlagsPNG.Images[32];
                else if(s.StartsWith("irish"))tsMenuItem.Image = imageListFlagsPNG.Images[33];
                else if(s.StartsWith("italian"))tsMenuItem.Image = imageListFlagsPNG.Images[34];
                else if(s.StartsWith("japanese") && !s.StartsWith("japanese_romaji"))tsMenuItem.Image = imageListFlagsPNG.Images[35];
                else if(s.StartsWith("japanese_romaji"))tsMenuItem.Image = imageListFlagsPNG.Images[36];
                else if(s.StartsWith("korean"))tsMenuItem.Image = imageListFlagsPNG.Images[37];
                else if(s.StartsWith("latin"))tsMenuItem.Image = imageListFlagsPNG.Images[38];
                else if(s.StartsWith("latvian"))tsMenuItem.Image = imageListFlagsPNG.Images[39];
                else if(s.StartsWith("lithuanian"))tsMenuItem.Image = imageListFlagsPNG.Images[40];
                else if(s.StartsWith("macedonian"))tsMenuItem.Image = imageListFlagsPNG.Images[41];

                else if(s.StartsWith("maltese"))tsMenuItem.Image = imageListFlagsPNG.Images[42];
                else if(s.StartsWith("mongolian"))tsMenuItem.Image = imageListFlagsPNG.Images[43];
                else if(s.StartsWith("nepali"))tsMenuItem.Image = imageListFlagsPNG.Images[44];
                else if(s.StartsWith("norwegian_bokmal"))tsMenuItem.Image = imageListFlagsPNG.Images[45];
                else if(s.StartsWith("norwegian_nynorsk"))tsMenuItem.Image = imageListFlagsPNG.Images[46];
                else if(s.StartsWith("papiamento"))tsMenuItem.Image = imageListFlagsPNG.Images[47];
                else if(s.StartsWith("persian"))tsMenuItem.Image = imageListFlagsPNG.Images[48];
                else if(s.StartsWith("polish"))tsMenuItem.Image = imageListFlagsPNG.Images[49];
                else if(s.StartsWith("portuguese"))tsMenuItem.Image = imageListFlagsPNG.Images[50];
                else if(s.StartsWith("romanian"))tsMenuItem.Image = imageListFlagsPNG.Images[51];
                else if(s.StartsWith("russian"))tsMenuItem.Image = imageListFlagsPNG.Images[52];
                else if(s.StartsWith("serbian"))tsMenuItem.Image = imageListFlagsPNG.Images[53];
                else if(s.StartsWith("slovak"))tsMenuItem.Image = imageListFlagsPNG.Images[54];
                else if(s.StartsWith("slovene"))tsMenuItem.Image = imageListFlagsPNG.Images[55];
                else if(s.StartsWith("spanish"))tsMenuItem.Image = imageListFlagsPNG.Images[56];
                else if(s.StartsWith("swahili"))tsMenuItem.Image = imageListFlagsPNG.Images[57];
                else if(s.StartsWith("swedish"))tsMenuItem.Image = imageListFlagsPNG.Images[58];
                else if(s.StartsWith("tagalog"))tsMenuItem.Image = imageListFlagsPNG.Images[59];
                else if(s.StartsWith("tamil"))tsMenuItem.Image = imageListFlagsPNG.Images[60];
                else if(s.StartsWith("telugu"))tsMenuItem.Image = imageListFlagsPNG.Images[61];
                else if(s.StartsWith("thai"))tsMenuItem.Image = imageListFlagsPNG.Images[62];
                else if(s.StartsWith("turkish"))tsMenuItem.Image = imageListFlagsPNG.Images[63];
                else if(s.StartsWith("vietnamese"))tsMenuItem.Image = imageListFlagsPNG.Images[64];
                else if(s.StartsWith("welsh"))tsMenuItem.Image = imageListFlagsPNG.Images[65];
                else tsMenuItem.Image = imageListFlagsPNG.Images[0];
            }
            return tsMenuItem;
        }

        #endregion constructor and initials
    }
}
