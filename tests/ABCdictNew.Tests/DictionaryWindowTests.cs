/*
 * Exercises the parts of Form1 beyond plain lookup: full-text search windows, the Add word dialog,
 * the Database menu's Form_insert_words, FormDictionary filling the row boxes, and the letter,
 * symbol and Unicode-block buttons. The static helpers read the sorted lists through one
 * clPomocna, which sees the lists the form fills, and files through sData. A modal dialog is
 * answered by a delegate put into Ui.OnModal before the click that opens it and reset to null in
 * finally. Tests that write .data files call DropDataFiles before and after. Load also sets the
 * translation direction back, because a direction swap leaves that static flag changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>Full-text search, Add word, Form_insert_words, the dictionary window,
    /// special characters.</summary>
    public class DictionaryWindowTests
    {
        static readonly clPomocna clp = new clPomocna();
        static readonly string sData = Path.Combine(Ui.MainFolder, "data");

        /// <summary>
        /// Cizi gives the keys of the list sorted by foreign words and Nase the values of the list
        /// sorted by our words, both in list order, so a neighbour at index minus one shows a
        /// sorted position.
        /// </summary>
        static string[] Cizi() { return clp.gs_ListSortStrangeWords.Select(k => k.Key).ToArray(); }
        static string[] Nase() { return clp.gs_ListSortYourWords.Select(k => k.Value).ToArray(); }
        static string[] TopPair(Form1 f) { return new[] { Ui.Rich(f, "richTextBox1").Text, Ui.Rich(f, "richTextBox2").Text }; }

        /// <summary>Every FormFulltxt open now, as its rows "foreign=our", closed afterwards.</summary>
        static List<string[]> TakeFulltxt()
        {
            List<string[]> l = new List<string[]>();
            // ToList copies first because Close takes the form out of Application.OpenForms, which
            // would change the collection while it is being enumerated.
            foreach (FormFulltxt fm in Application.OpenForms.OfType<FormFulltxt>().ToList())
            {
                // Each row becomes its first column, "=", then subitem 1, for example
                // "book=kniha".
                l.Add(Ui.Get<ListView>(fm, "listViewVysledky").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray());
                fm.Close();
            }
            return l;
        }

        /// <summary>Add word with the two words; OK or Cancel.</summary>
        static void AddWord(Form1 f, string sCizi, string sNas, bool bOK)
        {
            // Forms other than FormVlozItems are let through; setting DialogResult on a modal form
            // closes it with that result.
            Ui.OnModal = fm =>
            {
                if (!(fm is FormVlozItems)) return;
                Ui.Get<TextBox>(fm, "textBoxCizi").Text = sCizi;
                Ui.Get<TextBox>(fm, "textBoxNas").Text = sNas;
                fm.DialogResult = bOK ? DialogResult.OK : DialogResult.Cancel;
            };
            // The delegate must be in place before the click, since the dialog is modal; it is
            // cleared in finally so another test's dialog is not filled.
            try { Ui.Run(() => Ui.Get<Button>(f, "btnOK").PerformClick()); }
            finally { Ui.OnModal = null; }
        }

        /// <summary>Database menu > the item of the mode; the form it opens.</summary>
        static Form_insert_words OpenInsert(Form1 f, string sItem)
        {
            ToolStripMenuItem db = Ui.Get<ToolStripMenuItem>(f, "databazeToolStripMenuItem");
            // Single fails the test if no item, or more than one, has that text.
            db.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == sItem).PerformClick();
            return Application.OpenForms.OfType<Form_insert_words>().Last();
        }

        static void InsertOne(Form_insert_words fi, string sLeft, string sRight)
        {
            Ui.Get<TextBox>(fi, "textBoxLeft").Text = sLeft;
            Ui.Get<TextBox>(fi, "textBoxRight").Text = sRight;
            Ui.Get<Button>(fi, "button1").PerformClick();
        }

        /// <summary>english-czech.txt loaded in the starting direction (static flags persist
        /// between tests).</summary>
        static void Load(Form1 f)
        {
            // gs_bPrekladDoCestiny is static, so a direction swap in an earlier test would
            // otherwise carry over into this load.
            Ui.Run(() => clp.gs_bPrekladDoCestiny = true);
            Ui.LoadDictionary(f);
            Ui.TakeMessages();
        }

        static string[] DataLines(string sName)
        {
            // Lines starting with "#" are dropped, so only pair lines are compared.
            return File.ReadAllLines(Path.Combine(sData, sName)).Where(s => !s.StartsWith("#")).ToArray();
        }

        /// <summary>The -sorted.data and -my.data files written by a test go, so the next load
        /// builds the lists from english-czech.txt again.</summary>
        static void DropDataFiles()
        {
            foreach (string s in Directory.GetFiles(sData, "*.data")) File.Delete(s);
        }

        /// <summary>Gives focus to the box and lets the hover handler record it, as moving the
        /// mouse onto a character button does.</summary>
        static void FocusForInsert(Form1 f, RichTextBox box, int nCursor)
        {
            // The box must hold focus with its cursor at nCursor before btnNemecS_MouseHover runs,
            // since that handler records the box that later inserts go to.
            box.Focus();
            box.SelectionStart = nCursor;
            box.SelectionLength = 0;
            Ui.Call(f, "btnNemecS_MouseHover", null, EventArgs.Empty);
        }

        [Fact]
        public void FullTextSearchListsEveryPairContainingTheEntry()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Load(f);
                List<string[]> found = Ui.Run(() =>
                {
                    // "oo" matches book, door, good, moon and school in the foreign column, and
                    // the first window lists them in that sorted order.
                    Ui.Rich(f, "richEntryENG").Text = "oo";
                    Ui.Get<Button>(f, "btnFultxtCizi").PerformClick();
                    List<string[]> l = TakeFulltxt();
                    // "Slov" with a capital S finds slovník, slovo and slova, so searching our
                    // words ignores case.
                    Ui.Rich(f, "richEntryCZ").Text = "Slov";
                    Ui.Get<Button>(f, "btnFultxtNas").PerformClick();
                    l.AddRange(TakeFulltxt());
                    // Empty entries open no window, so only two windows are found, but each empty
                    // search adds one message, giving the two checked below.
                    Ui.Rich(f, "richEntryENG").Text = "";
                    Ui.Get<Button>(f, "btnFultxtCizi").PerformClick();
                    Ui.Rich(f, "richEntryCZ").Text = "";
                    Ui.Get<Button>(f, "btnFultxtNas").PerformClick();
                    l.AddRange(TakeFulltxt());
                    return l;
                });
                Assert.Equal(2, found.Count);
                Assert.Equal(new[] { "book=kniha", "door=dveře", "good=dobrý", "moon=měsíc", "school=škola" }, found[0]);
                Assert.Equal(new[] { "dictionary=slovník", "word=slovo", "words=slova" }, found[1]);
                List<string> msgs = Ui.TakeMessages();
                Assert.Equal(2, msgs.Count);
                Assert.Contains("No chars in left editbox", msgs[0]);
                Assert.Contains("No chars in right editbox", msgs[1]);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void AddWordPutsThePairAtItsSortedPlaceAndCancelAddsNothing()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Load(f);
                int nCount = Ui.Run(() => clp.gs_ListSortStrangeWords.Count);
                // Only the pair confirmed with OK is added: "dove" lands right after "door" in the
                // foreign sort and "holub" right after "hlava" in ours, and each list grows by
                // exactly one.
                AddWord(f, "dove", "holub", true);
                AddWord(f, "zebra", "zebra", false);
                Ui.Run(() =>
                {
                    Assert.Equal(nCount + 1, clp.gs_ListSortStrangeWords.Count);
                    Assert.Equal(nCount + 1, clp.gs_ListSortYourWords.Count);
                    Assert.Equal("door", Cizi()[Array.IndexOf(Cizi(), "dove") - 1]);
                    Assert.Equal("hlava", Nase()[Array.IndexOf(Nase(), "holub") - 1]);
                    // After the pair is added it also appears in the two top boxes.
                    Assert.Equal(new[] { "dove", "holub" }, TopPair(f));
                    Assert.DoesNotContain("zebra", Cizi());
                });
            }
            finally { Ui.Close(f); }
        }

        /// <summary>btnOK_Click's insert index at both ends of the lists, and the word boxes in both
        /// directions (fillTextBoxs shows the list sorted by our words, or after a direction swap
        /// the one sorted by foreign words).</summary>
        [Fact]
        public void AddWordAtTheListEndsShowsThePairInBothDirections()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Load(f);
                // "aardvark" sorts before every foreign word, so it must go to index 0, the start
                // of the foreign list.
                AddWord(f, "aardvark", "aaa", true);
                Ui.Run(() =>
                {
                    Assert.Equal(0, Array.IndexOf(Cizi(), "aardvark"));
                    Assert.Equal("aaa", Nase()[1]); // after "a"
                    Assert.Equal(new[] { "aardvark", "aaa" }, TopPair(f));
                    // After the swap the pair added next must land at the ends of both lists and
                    // still appear in the top boxes in foreign, our order.
                    Ui.Get<Button>(f, "btnProhodSmerPrekladu").PerformClick();
                });
                AddWord(f, "zoo", "zzz", true);
                Ui.Run(() =>
                {
                    Assert.Equal("zoo", Cizi().Last());
                    Assert.Equal("zzz", Nase().Last());
                    Assert.Equal(new[] { "zoo", "zzz" }, TopPair(f));
                });
            }
            finally
            {
                // Sets the static direction back even when an assertion failed, so later tests
                // start in the first direction.
                Ui.Run(() => clp.gs_bPrekladDoCestiny = true);
                Ui.Close(f);
            }
        }

        [Fact]
        public void DatabaseMenuInsertsPairsIntoListsAndFiles()
        {
            Form1 f = Ui.NewForm();
            try
            {
                // Starting with no .data files means english-czech-my.data will hold only the
                // three pairs this test adds.
                DropDataFiles();
                Load(f);
                Ui.Run(() =>
                {
                    Form_insert_words one = OpenInsert(f, "Insert only one pair of words");
                    Assert.Equal("Insert only one pair of words", one.Text);
                    InsertOne(one, "dove", "holub");
                    one.Close();
                    Form_insert_words more = OpenInsert(f, "Insert one or more pair of words");
                    Assert.Equal("Insert one or more pair of words", more.Text);
                    // In the several-pairs mode each line is one pair, foreign word, tab, our
                    // word.
                    Ui.Get<RichTextBox>(more, "richTextBox1").Text = "fox\tliška\nowl\tsova";
                    Ui.Get<Button>(more, "button1").PerformClick();
                    more.Close();
                    foreach (string s in new[] { "dove", "fox", "owl" }) Assert.Contains(s, Cizi());
                    foreach (string s in new[] { "holub", "liška", "sova" }) Assert.Contains(s, Nase());
                });
                Assert.Empty(Ui.TakeMessages());
                // Each inserted pair is written to both sorted files, in the inverse file with its
                // columns swapped; the -my.data file holds exactly the added pairs in the order
                // they were added.
                Assert.Contains("dove\tholub", DataLines("english-czech-sorted.data"));
                Assert.Contains("owl\tsova", DataLines("english-czech-sorted.data"));
                Assert.Contains("holub\tdove", DataLines("czech-english-sorted.data"));
                Assert.Equal(new[] { "dove\tholub", "fox\tliška", "owl\tsova" }, DataLines("english-czech-my.data"));

                // without a loaded dictionary
                Ui.Run(() =>
                {
                    // Emptied lists act as no loaded dictionary, and an insertion then gives a
                    // message containing "Select some database".
                    clp.gs_ListSortStrangeWords.Clear();
                    clp.gs_ListSortYourWords.Clear();
                    Form_insert_words one = OpenInsert(f, "Insert only one pair of words");
                    InsertOne(one, "cow", "kráva");
                    one.Close();
                });
                Assert.Contains(Ui.TakeMessages(), m => m.Contains("Select some database"));
            }
            finally { Ui.Close(f); DropDataFiles(); }
        }

        /// <summary>insertWords' slot (aproximaceFC + nalezeniPoziceFC) before the first and after
        /// the last entry, and the -sorted.data files it writes read back right by the next load.</summary>
        [Fact]
        public void InsertedPairsKeepTheirPlaceAtTheEndsAndAfterReload()
        {
            Form1 f = Ui.NewForm();
            try
            {
                DropDataFiles();
                Load(f);
                Ui.Run(() =>
                {
                    Form_insert_words one = OpenInsert(f, "Insert only one pair of words");
                    InsertOne(one, "aardvark", "aaa");
                    // The label reports each insertion: "passed OK" after the first, and the pair
                    // written as "zoo = zzz" after the second.
                    Assert.Contains("passed OK", Ui.Get<Label>(one, "labelAddWordsProcess").Text);
                    InsertOne(one, "zoo", "zzz");
                    Assert.Contains("zoo = zzz", Ui.Get<Label>(one, "labelAddWordsProcess").Text);
                    one.Close();
                    Assert.Equal(0, Array.IndexOf(Cizi(), "aardvark"));
                    Assert.Equal(1, Array.IndexOf(Nase(), "aaa"));
                    Assert.Equal("zoo", Cizi().Last());
                    Assert.Equal("zzz", Nase().Last());
                });
                Assert.Empty(Ui.TakeMessages());
                // This load reads the -sorted.data files that the inserts wrote, so zoo and zzz
                // must still come back as the last pair of the list sorted by our words.
                Ui.LoadDictionary(f);
                string[] pair = Ui.Run(() =>
                {
                    Ui.Rich(f, "richEntryCZ").Text = "zzz";
                    return TopPair(f);
                });
                Assert.Equal(new[] { "zoo", "zzz" }, pair);
                Ui.Run(() => Assert.Equal(new KeyValuePair<string, string>("zoo", "zzz"), clp.gs_ListSortYourWords.Last()));
            }
            finally { Ui.Close(f); DropDataFiles(); }
        }

        [Fact]
        public void DictionaryWindowPutsTheChosenWordIntoTheFocusedRowBox()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Load(f);
                Ui.Run(() =>
                {
                    // With the flag set, the next thisActivated call runs as the window's first
                    // activation.
                    clp.gs_bFirstStartOfDictionary = true;
                    Ui.Call(f, "thisActivated", f, EventArgs.Empty); // the window's first activation
                    RichTextBox up = Ui.Rich(f, "richUp");
                    up.Text = "big dog\nred cat";
                    up.SelectionStart = 0;
                    // Translating splits richUp's two lines into two rows, so each of the input
                    // and output lists holds two boxes.
                    Ui.Call(f, "toolStripBtnTranslateRow_Click", null, EventArgs.Empty);
                    ArrayList vstup = Ui.Get<ArrayList>(f, "textboxyVstupArr"), vystup = Ui.Get<ArrayList>(f, "textboxyVystupArr");
                    Assert.Equal(2, vystup.Count);
                    ((TextBox)vstup[0]).Focus();

                    MenuItem show = Ui.Get<MenuItem>(f, "displayDictionary");
                    show.PerformClick();
                    FormDictionary fd = Application.OpenForms.OfType<FormDictionary>().Single();
                    Assert.True(fd.Visible);
                    Ui.Get<TextBox>(fd, "textBoxHledej").Text = "cat";
                    ListBox lb = Ui.Get<ListBox>(fd, "listBoxSlovnik");
                    // Typing into the search box alone selects the entry, which shows the word and
                    // its translation joined by " - ".
                    Assert.Equal("cat - kočka", lb.SelectedItem);
                    // The double click does not write into a row box by itself; the chosen word
                    // reaches the output box of the focused row at the next thisActivated, hence
                    // the focus and the call that follow.
                    Ui.Call(fd, "listBoxSlovnik_DoubleClick", lb, EventArgs.Empty);
                    ((TextBox)vstup[0]).Focus();
                    Ui.Call(f, "thisActivated", f, EventArgs.Empty);
                    Assert.Equal("kočka", ((TextBox)vystup[0]).Text);
                    Assert.Equal("pes", ((TextBox)vystup[1]).Text);

                    fd.Close();
                    // Closing sets gs_bDictionaryClosed, and the next menu click then opens a new
                    // FormDictionary, not the closed one.
                    Assert.True(clp.gs_bDictionaryClosed);
                    show.PerformClick();
                    FormDictionary fd2 = Application.OpenForms.OfType<FormDictionary>().Single();
                    Assert.NotSame(fd, fd2);
                    fd2.Close();
                });
                Assert.Empty(Ui.TakeMessages());
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void LetterButtonsAndSymbolsGoIntoTheBoxThatHadFocus()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Ui.LoadDictionary(f);
                Ui.Run(() =>
                {
                    Panel levy = Ui.Get<Panel>(f, "panel2LevyPanelZnaku"), pravy = Ui.Get<Panel>(f, "panel2PravyPanelZnaku");
                    // Distinct keeps the first of repeated texts, so each string is the panel's
                    // letters in control order.
                    Assert.Equal("qwertyuiopasdfghjklzxcvbnm", string.Concat(levy.Controls.Cast<Control>().Select(c => c.Text).Distinct()));
                    Assert.Equal("ěščřžýáíéúůť", string.Concat(pravy.Controls.Cast<Control>().Select(c => c.Text).Distinct()));
                    Button r = pravy.Controls.OfType<Button>().First(b => b.Text == "ř");
                    RichTextBox up = Ui.Rich(f, "richUp");
                    up.Text = "ab";
                    FocusForInsert(f, up, 1);
                    r.PerformClick();
                    // Cursor trace: at 1 in "ab", the first click gives "arb"; after Shift the
                    // second inserts "Ř" after it, giving "ařŘb".
                    Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift)); // Shift as Mono delivers it
                    r.PerformClick();
                    Assert.Equal("ařŘb", up.Text);
                    FocusForInsert(f, Ui.Rich(f, "richEntryENG"), 0);
                });
                Ui.OnModal = fm =>
                {
                    // The fifth symbol button's character, "€", is expected to go into
                    // richEntryENG, the box focused before the dialog opened.
                    if (fm is FormSymbols) fm.Controls.Find("btnSymbol5", true).Cast<Button>().Single().PerformClick();
                };
                try { Ui.Run(() => Ui.Get<ToolStripButton>(f, "toolStripBtSymbolsDialog").PerformClick()); }
                finally { Ui.OnModal = null; }
                Ui.Run(() =>
                {
                    // no Activated when the dialog closes, as under Mono
                    Assert.Equal("€", Ui.Rich(f, "richEntryENG").Text);
                    Assert.False(clp.gs_bNewSymbol);
                });
            }
            finally { Ui.Close(f); }
        }

        /// <summary>The Unicode block table: 13 x 24 boxes from the block's first code, a click
        /// inserting the box's character (not the space shown before it) into the focused box,
        /// Shift giving the capital; the entry box of our words takes it too.</summary>
        [Fact]
        public void UnicodeBlockTableInsertsItsCharacter()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Ui.Run(() =>
                {
                    ComboBox combo = Ui.Get<ComboBox>(f, "comboBoxJazykyPanel");
                    combo.Text = combo.Items.Cast<string>().Single(s => s.StartsWith("Cyrillic ("));
                    Panel tabulka = Ui.Get<Panel>(f, "panel2KlavesyVsechZnaku");
                    // 13 rows of 24 boxes make 312, and the first shows a space, then U+0400, the
                    // first code of the Cyrillic block.
                    Assert.Equal(13 * 24, tabulka.Controls.Count);
                    Assert.Equal(" \u0400", tabulka.Controls[0].Text);
                    RichTextBox dolni = Ui.Rich(f, "richDolni");
                    dolni.Text = "xy";
                    FocusForInsert(f, dolni, 1);
                    // Box 0x30 holds U+0400 + 0x30 = U+0430, which lands between x and y at cursor
                    // 1.
                    Ui.Call(f, "richZnaky_Click", tabulka.Controls[0x30], EventArgs.Empty);
                    Assert.Equal("x\u0430y", dolni.Text);
                    RichTextBox cz = Ui.Rich(f, "richEntryCZ");
                    FocusForInsert(f, cz, 0);
                    // With Shift the same box inserts U+0410, the capital of U+0430, into the
                    // entry box of our words.
                    Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
                    Ui.Call(f, "richZnaky_Click", tabulka.Controls[0x30], EventArgs.Empty);
                    Assert.Equal("\u0410", cz.Text);
                    // another block: the last block's boxes are let go, not only taken out
                    Control old = tabulka.Controls[0];
                    combo.Text = "Basic Latin (0000 - 007F)";
                    // Choosing another block disposes the old boxes; in Basic Latin, box 0x41 then
                    // shows " A", U+0041.
                    Assert.True(old.IsDisposed);
                    Assert.Equal(" A", tabulka.Controls[0x41].Text);
                });
            }
            finally { Ui.Close(f); }
        }
    }
}
