/*
 * Fills the tables behind the special-letter keyboards, builds their buttons, and declares static
 * state that the other parts of Form1 share. naplnZnakoveSadyFC appends one string array per
 * language to clp.gs_ListPoliZnakuStatuStArr; element 0 of each array is the language name and the
 * rest are its letters. addButtonsToPanelFC lays such an array out as buttons and skips element 0.
 * naplnComboStatyFC fills the block picker, whose "(start - end)" hex text
 * comboBoxJazykyPanel_TextChanged parses. Every button comes from createButtonFC, so each one
 * sends its own text to buttonSpecialLetters_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Settings
        private static int nIndexMain = 0;
        /// <summary>
        /// Static menu and message texts, so every partial file of Form1 reads the same strings;
        /// the "\n" in _sExtensionError splits that message onto two lines.
        /// </summary>
        private static String _sShowTranslator = "Show Translator";
        private static String _sShowDictionary = "Show Dictionary";
        private static String _sMinimizeToSysTray = "Minimize Applikation to system tray";
        private static String _sExit = "Exit";
        private static String _sExtensionError = "File not saved.\nPlease choose some extension for file as .txt or .rtf from dialog and save file again.";
        // LangFile
        private static List<String> _listOfLangFile = new List<String>();
        private static List<String> _listLangSettContent = new List<String>();
        private static List<String> _listSettings = new List<String>();
        /// <summary>
        /// One static helper instance for all parts of Form1. In the shown code it holds the
        /// language letter table, the sorted word list checked before row translation, the
        /// upper-editor focus flag, the folder paths and the factory for character boxes.
        /// </summary>
        private static clPomocna clp = new clPomocna();
        public static List<String> _listTranslation = new List<String>();
        /// <summary>
        /// The older version check appends each download line it parses to this list.
        /// </summary>
        public static List<String> _listDownloads = new List<String>();
        private static bool _bAbort = false;
        private static bool _bFirstStart = true;
        private static bool _bFirstActivate = true;
        public static string _stZaInterpun = "";
        public static string _stPredInterpun = "";
        public static string _stTextRich = "";
        // Helpers for spell checker
        private static List<String> sublist_G = new List<string>();
        private static String sSlovo_G = "";
        private static String _sSpellingWord = "";
        private static int nIndex_G = -1;
        private static int _nStartG = 0;
        private static int _nStartLastG = 0;
        private static int _nEndG = 0;
        private static int _nEnd2G = 0;

        private static List<string> listFileWords = new List<string>();

        /// <summary>
        /// Groups a font, a foreground colour, a background colour and a string into one value.
        /// </summary>
        private struct structF
        {
            public Font font;
            public Color color;
            public Color colorBack;
            public String ss;
        }

        /// <summary>
        /// Entries are appended, never replaced, so a language's index in the list is its position
        /// in this sequence. Calling this a second time would add every language again. A language
        /// given only its name has no letters after element 0, so a panel built from it gets no
        /// buttons.
        /// </summary>
        void naplnZnakoveSadyFC()
        {
            string[] sArr;
            // One variable is reused for all entries. Each Add stores the array reference and the
            // next assignment points sArr at a new array, so entries already stored are not
            // overwritten.
            sArr = new string[] { "afrikaans" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "albanian", "ç", "ë" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            // Besides letters, some arrays hold digits and punctuation. Every element after the
            // language name becomes one button, whatever it is.
            sArr = new string[] { "arabic", "ض", "ص", "ث", "ق", "ف", "غ", "ع", "ه", "خ", "ح", "ج", "د", "ش", "س", "ي", "ب", "ل", "ا", "ت", "ن", "م", "ك", "ط", "ذ", "ـ", "ئ", "ء", "ؤ", "ر", "ﻻ", "ى", "ة", "و", "ز", "ظ", ">", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩", "٠", "-", "=" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "armenian", "փ", "բ", "ս", "մ", "ո", "ւ", "կ", "ը", "թ", "ծ", "օ", "ֆ", "վ", "գ", "ե", "ա", "ն", "ի", "տ", "հ", "պ", "դ", "թ", "զ", "լ", "ք", "խ", "շ", "՞", "՝", "ճ", "ջ", "ժ", "ձ", "յ", "ռ", "ր", "ց", "է", "ղ" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"basque"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"bengali"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "bosnian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "brazilian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "breton" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "bulgarian", "у", "е", "и", "ш", "щ", "к", "с", "д", "з", "ц", "ь", "я", "а", "о", "ж", "г", "т", "н", "в", "м", "ч", "ю", "й", "ъ", "э", "ф", "х", "п", "р", "л", "б" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "catalan" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"croatian", "š", "đ", "č", "ć"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"czech", "ě", "š", "č", "ř", "ž", "ý", "á", "í", "é", "ú", "ů", "ť"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"danish", "å", "æ", "ø", "ö", "ó"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"dutch", "ü", "ö", "ä", "ß", "ó"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            // English lists the plain Latin letters in keyboard row order, top row first.
            sArr = new string[] {"english", "q", "w", "e", "r", "t", "y", "u", "i", "o", "p", "a", "s", "d", "f", "g", "h", "j", "k", "l", "z", "x", "c", "v", "b", "n", "m"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"esperanto", "ŝ", "ĵ", "ĝ", "ŭ", "ĉ", "ó"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"estonian", "ü", "õ", "ö", "ä", "ó"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"faroese"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"finnish", "å", "ü", "ö", "ä"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"french", "é", "è", "ç", "à", "ù", "û", "ô"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"frisian"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"galician"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"georgian"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"german", "ü", "ö", "ä", "ß"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"greek", "ς", "ε", "ρ", "τ", "υ", "θ", "ι", "ο", "π", "α", "σ", "δ", "φ", "γ", "η", "ξ", "κ", "λ", "ó", "ζ", "χ", "ψ", "ω", "β", "ν"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "hebrew", "ק", "ר", "א", "ט", "ו", "ן", "ם", "פ", "ש", "ד", "ג", "כ", "ע", "י", "ח", "ל", "ך", "ף", "ז", "ס", "ב", "ה", "נ", "מ", "צ", "ת", "ץ" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "hindi", "ौ", "ै", "ा", "ी", "ू", "ब", "ह", "ग", "द", "ज", "ड", "़", "ो", "े", "्", "ि", "ु", "प", "र", "क", "त", "च", "ट", "ॐ", "ॉ", "ं", "म", "न", "व", "ल", "स" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "hungarian", "ö", "ü", "ó", "ő", "ú", "é", "á", "ű", "í" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] {"chinese"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "icelandic" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "indonesian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "interlingua" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "irish" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "italian", "à", "ç", "ì", "è", "ò", "ù"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "japanese", "ろ", "ぬ", "ふ", "あ", "う", "え", "お", "や", "ゆ", "よ", "わ", "ほ", "へ", "た", "て", "い", "す", "か", "ん", "な", "に", "ら", "せ", "゛", "゜", "ち", "と", "し", "は", "き", "く", "ま", "の", "り", "れ", "け", "む", "¥", "つ", "さ", "そ", "ひ", "こ", "み", "も", "ね", "る", "め" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "korean" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "latin" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "latvian", "ū", "ē", "č", "ó", "ž", "š", "í", "ķ", "ņ", "ī", "ā" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "lithuanian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "macedonian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "maltese" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "mongolian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "nepali" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "norwegian", "å", "æ", "ø", "ö", "ó" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "papiamento" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "persian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "polish", "ą", "ł", "ó", "ś", "ż" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "portuguese" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "romanian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "russian", "ё", "й", "ц", "у", "к", "е", "н", "г", "ш", "щ", "з", "х", "ъ", "ф", "ы", "в", "а", "п", "р", "о", "л", "д", "ж", "э", "я", "ч", "с", "м", "и", "т", "ь", "б", "ю" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "serbian" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "slovak", "ľ", "š", "č", "ť", "ž", "ý", "á", "í", "é", "ú", "ä", "ô", "ň", "ó" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "slovene" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "spanish", "ü", "¡", "¿", "ó", "ú", "ñ", "á", "é", "í"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "swahili" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "swedish", "å", "æ", "ø", "ö", "ó" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "tagalog" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "tamil" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "telugu" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "thai" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "turkish", "ğ", "ş", "ü", "ö", "ç" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "vietnamese", "ă", "â", "ê", "ô", "đ", "₫", "ư", "ơ" };
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
            sArr = new string[] { "welsh"};
            clp.gs_ListPoliZnakuStatuStArr.Add(sArr);
        }

        /// <summary>
        /// Each entry must keep the form "Name (XXXX - YYYY)", because
        /// comboBoxJazykyPanel_TextChanged reads the two hex numbers from between the brackets.
        /// Only the lower bound decides which characters the grid shows.
        /// </summary>
        void naplnComboStatyFC()
        {
            comboBoxJazykyPanel.Items.Add("Arabic (0600 - 06FF)");
            comboBoxJazykyPanel.Items.Add("Basic Latin (0000 - 007F)");
            comboBoxJazykyPanel.Items.Add("Cyrillic (0400 - 04FF)");
            comboBoxJazykyPanel.Items.Add("Cyrillic Supplement (0500 - 052F)");
            comboBoxJazykyPanel.Items.Add("Greek Extended (1F00 - 1FFF)");
            comboBoxJazykyPanel.Items.Add("Greek and Coptic (0370 - 03FF)");
        }

        /// <summary>
        /// Lays out the letters of one language array as buttons, three per row: x steps 30 px from
        /// 5 and y steps 25 px from 2. Example: {"albanian", "ç", "ë"} gives two buttons, at (5,2)
        /// and (35,2); a fourth letter would start a new row at (5,27).
        /// </summary>
        void addButtonsToPanelFC(string[] sPoleZnaku, Panel panel)
        {
            int nXB = 5;
            int nYB = 2;
            int nJ = 0;
            int nS = 0;

            foreach (string s in sPoleZnaku)
            {
                // Element 0 is the language name, so it is counted but gets no button.
                if (nS > 0)
                {
                    panel.Controls.Add(createButtonFC(nXB, nYB, s));
                    nXB = nXB + 30;
                    nJ = nJ + 1;
                    // After the third button of a row, x returns to the left edge and y moves down
                    // one row.
                    if (nJ == 3) {
                        nJ = 0;
                        nXB = 5;
                        nYB = nYB + 25;
                    }
                }
                nS = nS + 1;
            }
        }

        /// <summary>
        /// Builds a 127x83 group box at the picture box's location, titled sText and named sName.
        /// Its buttons always come from the fixed five-letter array, whatever the arguments.
        /// </summary>
        private GroupBox CreateGroupBoxFC(PictureBox pictBox, string sText, string sName)
        {
            GroupBox groupBox = new System.Windows.Forms.GroupBox();
            string[] arrPolePolish = new string[] { "ą", "ł", "ó", "ś", "ż"};
            // Anchored bottom-left, so the box keeps its distance to the form's lower-left corner
            // when the form is resized.
            groupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox.BackColor = System.Drawing.SystemColors.Control;
            groupBox.BackgroundImageLayout = ImageLayout.Stretch;

            int nXButt = 18;

            int nYButton = 11;
            int nNumOfAddedButt = 0;
            foreach (string s in arrPolePolish)
            {
                groupBox.Controls.Add(createButtonFC(nXButt, nYButton, s));
                nXButt = nXButt + 30;
                // The check runs before the increment and the counter restarts at 0 and then
                // becomes 1. The first row therefore holds three buttons, at x 18, 48 and 78, and
                // each later row holds two. The five letters end up as 3 + 2, the second row at y
                // 36.
                if (nNumOfAddedButt == 2)
                {
                    nNumOfAddedButt = 0;
                    nXButt = 18;
                    nYButton = nYButton + 25;
                }
                nNumOfAddedButt += 1;
            }
            groupBox.ForeColor = System.Drawing.Color.Black;
            groupBox.Location = pictBox.Location;
            groupBox.Name = sName;
            groupBox.Size = new System.Drawing.Size(127, 83);
            groupBox.TabStop = false;
            groupBox.Text = sText;
            groupBox.Visible = true;
            return groupBox;
        }

        /// <summary>
        /// Makes one 25x22 letter button at (nX, nY); the grid steps of 30 and 25 px leave a small
        /// gap between neighbours. The button's text is also its name, and it is wired to the
        /// shared click and hover handlers.
        /// </summary>
        private Button createButtonFC(int nX, int nY, string sText)
        {
            bool bArialUnicode = false;
            // The installed font families are listed again for every button, and the collection is
            // disposed right after. The Unicode font named in the check is used when present,
            // otherwise the plain fallback font.
            InstalledFontCollection insFontColl = new InstalledFontCollection();
            foreach (FontFamily fFam in insFontColl.Families)
            {
                if (fFam.Name.Equals("Arial Unicode MS"))
                {
                    bArialUnicode = true;
                }
            }
            insFontColl.Dispose();

            Button buttonA = new System.Windows.Forms.Button();
            if (bArialUnicode)
            {
                buttonA.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            }
            else buttonA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            buttonA.Location = new System.Drawing.Point(nX, nY);
            buttonA.Name = sText;
            buttonA.Size = new System.Drawing.Size(25, 22);
            buttonA.TabIndex = 51;
            buttonA.Text = sText;
            buttonA.UseVisualStyleBackColor = true;
            // The click inserts this button's text into the editor, upper-cased while Shift is
            // held; see buttonSpecialLetters_Click.
            buttonA.Click +=new EventHandler(buttonSpecialLetters_Click);
            buttonA.MouseHover += new EventHandler(buttonCizichZnaku_MouseHover);
            toolTip1.SetToolTip(buttonA, "Shift + for big letter");

            return buttonA;
        }
    }
}
