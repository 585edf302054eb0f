/*
 * Checks Form1's Dictionary menu, the loading of english-czech.txt, lookup by a typed word, the
 * scroll controls and the error window. Each test gets its form from Ui.NewForm and passes it to
 * Ui.Close in a finally block, and its work on controls goes to Ui.Run as lambdas. The tests share
 * the data folder under Ui.MainFolder. Loading writes english-czech-sorted.data and
 * czech-english-sorted.data there, and a later load reads them back. So tests that change that
 * folder delete the .data files or move the text file back before they end. Ui.TakeMessages is
 * called before an action without using its result, then again after it to assert on that action's
 * messages.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>The Dictionary menu, loading, looking up and browsing.</summary>
    public class DictionaryTests
    {
        [Fact]
        public void DictionaryMenuHasALanguageItemWithItsDictionaries()
        {
            Form1 f = Ui.NewForm();
            try
            {
                string[] items = Ui.Run(() =>
                {
                    ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItemDictionary");
                    ToolStripMenuItem english = (ToolStripMenuItem)menu.DropDownItems["english"];
                    return english.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                });
                // Exact equality: the english item must hold english-czech.txt and nothing else,
                // so any other dictionary file in the data folder fails this test.
                Assert.Equal(new[] { "english-czech.txt" }, items);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void LoadingShowsSixPairsAndWritesTheSortedFiles()
        {
            string sData = Path.Combine(Ui.MainFolder, "data");
            // Removing every .data file first makes this load build its lists from
            // english-czech.txt, so the two File.Exists checks below prove that this load wrote
            // them.
            foreach (string s in Directory.GetFiles(sData, "*.data")) File.Delete(s);
            Form1 f = Ui.NewForm();
            try
            {
                Ui.TakeMessages();
                Ui.LoadDictionary(f);
                Assert.Empty(Ui.TakeMessages());
                string status = Ui.Run(() => Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
                // The status names the first and last shown pair and the size of the whole list,
                // for example "1 - 6 of 40 items" for a 40-pair dictionary.
                Assert.Matches(@"^1 - 6 of \d+ items$", status);
                Assert.True(File.Exists(Path.Combine(sData, "english-czech-sorted.data")));
                Assert.True(File.Exists(Path.Combine(sData, "czech-english-sorted.data")));
                string first = Ui.Run(() => Ui.Rich(f, "richTextBox1").Text);
                Assert.NotEqual("", first);
                // the dictionary file gone since the menu was made: the error window, no sorted files
                foreach (string s in Directory.GetFiles(sData, "*.data")) File.Delete(s);
                // The menu was built while the file was there, so the dictionary item still names
                // it; loading it must give exactly one message naming the file and write no .data
                // file.
                File.Move(Path.Combine(sData, "english-czech.txt"), Path.Combine(sData, "english-czech.away"));
                Ui.LoadDictionary(f);
                Assert.Contains("english-czech.txt", Assert.Single(Ui.TakeMessages()));
                Assert.Empty(Directory.GetFiles(sData, "*.data"));
            }
            finally
            {
                // Runs even after a failed assertion, so later tests still find english-czech.txt.
                if (File.Exists(Path.Combine(sData, "english-czech.away")))
                    File.Move(Path.Combine(sData, "english-czech.away"), Path.Combine(sData, "english-czech.txt"));
                Ui.Close(f);
            }
        }

        [Fact]
        public void TypingAForeignWordBringsItToTheTop()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Ui.LoadDictionary(f);
                string[] pair = Ui.Run(() =>
                {
                    Ui.Rich(f, "richEntryENG").Text = "house";
                    return new[] { Ui.Rich(f, "richTextBox1").Text, Ui.Rich(f, "richTextBox2").Text };
                });
                // Only the entry text is set, with no key event, yet the matching pair house and
                // dům is already in the top boxes.
                Assert.Equal(new[] { "house", "dům" }, pair);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void TheNextLoadReadsTheSortedFiles()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Ui.LoadDictionary(f);
                string sSorted = Path.Combine(Ui.MainFolder, "data", "english-czech-sorted.data");
                string sInverse = Path.Combine(Ui.MainFolder, "data", "czech-english-sorted.data");
                // Lines starting with "zzz" sort after every real word; the inverse file gets the
                // same pair with its columns swapped. They exist only in the .data files, so
                // finding the pair after the second load shows that load read those files and not
                // english-czech.txt.
                File.AppendAllText(sSorted, "zzzsorted\tzzztest\n");
                File.AppendAllText(sInverse, "zzztest\tzzzsorted\n");
                Ui.LoadDictionary(f);
                string[] pair = Ui.Run(() =>
                {
                    Ui.Rich(f, "richEntryENG").Text = "zzzsorted";
                    return new[] { Ui.Rich(f, "richTextBox1").Text, Ui.Rich(f, "richTextBox2").Text };
                });
                Assert.Equal(new[] { "zzzsorted", "zzztest" }, pair);
            }
            finally
            {
                // Deletes the files holding the zzz lines, so the next test loads from
                // english-czech.txt again.
                foreach (string s in Directory.GetFiles(Path.Combine(Ui.MainFolder, "data"), "*.data")) File.Delete(s);
                Ui.Close(f);
            }
        }

        [Fact]
        public void TheScrollButtonsAndTheScrollBarMoveThePairs()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Ui.LoadDictionary(f);
                string[] seen = Ui.Run(() =>
                {
                    // A new clPomocna returns the list the form loaded, which the index checks
                    // below rely on.
                    var list = new clPomocna().gs_ListSortYourWords;
                    System.Func<string> top = () => Ui.Rich(f, "richTextBox1").Text + "/" + Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text;
                    // Entry key plus "/" must begin top(), whose box text is followed by "/"; so
                    // the box must equal the key, and a longer word with the same start does not
                    // match.
                    System.Func<int, string> at = i => list[i].Key + "/";
                    var r = new System.Collections.Generic.List<string>();
                    Ui.Get<Button>(f, "btnDowOne").PerformClick(); r.Add(top() + "|" + at(1));
                    Ui.Get<Button>(f, "btnDowOne").PerformClick(); r.Add(top() + "|" + at(2));
                    // Top index trace: two single steps give 2, page down adds 12 to give 14, one
                    // step up gives 13, and page up takes 12 to give 1.
                    Ui.Get<Button>(f, "btnPageDown").PerformClick(); r.Add(top() + "|" + at(14));
                    Ui.Get<Button>(f, "btnUpOne").PerformClick(); r.Add(top() + "|" + at(13));
                    Ui.Get<Button>(f, "btnPageUp").PerformClick(); r.Add(top() + "|" + at(1));
                    Ui.Get<Button>(f, "btnTotalDown").PerformClick(); r.Add(top() + "|" + at(list.Count - 6));
                    Ui.Get<Button>(f, "btnTotalUp").PerformClick(); r.Add(top() + "|" + at(0));
                    VScrollBar bar = Ui.Get<VScrollBar>(f, "vScrollBar1");
                    bar.Value = 9;
                    // Setting Value from code raises no Scroll event, so the handler is called
                    // directly with the same bar and value.
                    Ui.Call(f, "vScrollBar1_Scroll", bar, new ScrollEventArgs(ScrollEventType.SmallIncrement, 9));
                    r.Add(top() + "|" + at(9));
                    // With ScrollEventType.Last the value 9 is still passed, yet the last six
                    // pairs are expected, starting at Count - 6.
                    Ui.Call(f, "vScrollBar1_Scroll", bar, new ScrollEventArgs(ScrollEventType.Last, 9));
                    r.Add(top() + "|" + at(list.Count - 6));
                    return r.ToArray();
                });
                foreach (string s in seen)
                {
                    string[] parts = s.Split('|');
                    Assert.StartsWith(parts[1], parts[0]);
                }
                // The fourth entry comes after btnUpOne at top index 13; its status must read "13
                // - 18 of" followed by the full list count.
                Assert.EndsWith("/13 - 18 of " + Ui.Run(() => new clPomocna().gs_ListSortYourWords.Count) + " items|" + seen[3].Split('|')[1], seen[3]);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void ACaughtExceptionOpensTheErrorWindowWithTheShortAndTheFullText()
        {
            Ui.TakeMessages();
            // One call gives one window whose text holds the given heading, the message after a
            // space and the exception text "System.IO.IOException: Disk full".
            Ui.Run(() => clPomocna.ExceptionPomocnaFC("zapis\n", new IOException("Disk full")));
            string s = Assert.Single(Ui.TakeMessages());
            Assert.Contains("zapis", s);
            Assert.Contains(" Disk full", s);
            Assert.Contains("System.IO.IOException: Disk full", s);
        }
    }
}
