/*
 * Tests that drive Form1's spell check through the Ui helper, without real mouse or keyboard
 * input. Each test opens a new form, picks a word list from the check-spell drop-down, writes text
 * into the lower editor and calls the click handlers by name. It then asserts the selection, the
 * panels, the word boxes, the suggestion popup and the messages collected by Ui.TakeMessages.
 * Every control access goes through Ui.Run. The tests share the spell folder under Ui.MainFolder,
 * so those that add list files delete them in finally. Ui.TakeMessages is called first to drain
 * messages left from earlier steps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>The spell check from the word lists of spell/ (F3) and the check with
    /// suggestions and abort.</summary>
    public class SpellTests
    {
        /// <summary>
        /// Finds the drop-down item whose text equals item exactly; First throws if there is none.
        /// It passes that item to the handler, then calls DoEvents so pending messages are
        /// processed before the caller asserts.
        /// </summary>
        static void Click(Form1 f, string item)
        {
            Ui.Run(() =>
            {
                ToolStripDropDownButton b = Ui.Get<ToolStripDropDownButton>(f, "toolStripDropDownButtonCheckSpell");
                Ui.Call(f, "toolStripDropDownButtonCheckSpell_DropDownItemClicked", b, new ToolStripItemClickedEventArgs(b.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item)));
                Application.DoEvents();
            });
        }

        /// <summary>
        /// Returns the item texts in menu order, so most tests compare against an ordered array.
        /// </summary>
        static string[] Items(Form1 f)
        {
            return Ui.Run(() => Ui.Get<ToolStripDropDownButton>(f, "toolStripDropDownButtonCheckSpell").DropDownItems
                .Cast<ToolStripItem>().Select(i => i.Text).ToArray());
        }

        /// <summary>Puts the text into the lower editor, the cursor at its start, and calls the handler.</summary>
        static void Check(Form1 f, string text, string handler)
        {
            Ui.Run(() =>
            {
                RichTextBox r = Ui.Rich(f, "richDolni");
                r.Text = text;
                // An empty selection at index 0 makes the check start from the first word.
                r.Select(0, 0);
                Ui.Call(f, handler, f, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Formats the selection as start and text, for example "4:hous" for "the hous is big",
        /// where hous begins at index 4.
        /// </summary>
        static string Selected(Form1 f)
        {
            return Ui.Run(() => Ui.Rich(f, "richDolni").SelectionStart + ":" + Ui.Rich(f, "richDolni").SelectedText);
        }

        /// <summary>
        /// The suggestion form is kept in the field mAutoCompleteForm_G; the tests check its
        /// Visible flag.
        /// </summary>
        static FormWordCheck Popup(Form1 f)
        {
            return Ui.Run(() => Ui.Get<FormWordCheck>(f, "mAutoCompleteForm_G"));
        }

        static string[] PopupWords(Form1 f)
        {
            return Ui.Run(() => Ui.Get<ListBox>(Popup(f), "listBoxSlova").Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        /// <summary>Clicks the n-th word of the suggestion popup.</summary>
        static void Choose(Form1 f, int n)
        {
            Ui.Run(() =>
            {
                FormWordCheck p = Popup(f);
                ListBox lb = Ui.Get<ListBox>(p, "listBoxSlova");
                Rectangle rc = lb.GetItemRectangle(n);
                // Clicks two pixels inside item n's rectangle so the handler's hit test lands on
                // that item.
                Ui.Call(p, "listBoxSlova_MouseClick", lb, new MouseEventArgs(MouseButtons.Left, 1, rc.X + 2, rc.Y + 2, 0));
            });
        }

        static void Close(Form1 f)
        {
            // Disposes the popup before the main form is closed.
            Ui.Run(() => Popup(f).Dispose());
            Ui.Close(f);
        }

        [Fact]
        public void ChosenListOpensThePanelAndF3StopsAtTheUnknownWord()
        {
            Ui.TakeMessages();
            Form1 f = Ui.NewForm();
            try
            {
                // The menu lists the word list file first, then three fixed entries.
                Assert.Equal(new[] { "english.txt", "Get spell-check dictionaries from PSPad home site", "Open Spell folder", "Refresh" }, Items(f));
                Click(f, "english.txt");
                Assert.True(Ui.Run(() => Ui.Get<Panel>(f, "panelSpellCheck").Visible && !Ui.Get<Panel>(f, "panel1").Visible));
                // The first two word boxes are filled as soon as a list is chosen, before any
                // check runs.
                Assert.Equal(new[] { "ad", "add" }, Ui.Run(() => new[] { Ui.Rich(f, "richTextBox2").Text, Ui.Rich(f, "richTextBox4").Text }));

                Check(f, "the hous is big", "btnSpellCheck_Click");
                // The check stops at the unknown word, and richEntryCZ shows the suggested list
                // word.
                Assert.Equal("4:hous", Selected(f));
                Assert.Equal("house", Ui.Run(() => Ui.Rich(f, "richEntryCZ").Text));
                Assert.Empty(Ui.TakeMessages());
                // A second call continues after hous, finds nothing more and reports the end.
                Ui.Run(() => Ui.Call(f, "btnSpellCheck_Click", f, EventArgs.Empty));
                Assert.Contains(Ui.TakeMessages(), m => m.Contains("Spell check finished"));
                Assert.Equal("house", Ui.Run(() => Ui.Rich(f, "richEntryCZ").Text)); // the end puts no list word there

                Ui.Run(() => Ui.Get<Button>(f, "btnEndSpell").PerformClick());
                Assert.True(Ui.Run(() => Ui.Get<Panel>(f, "panel1").Visible && !Ui.Get<Panel>(f, "panelSpellCheck").Visible && Ui.Rich(f, "richTextBox1").Visible));
            }
            finally { Close(f); }
        }

        [Fact]
        public void CheckWithSuggestionsSelectsTheWordAndReplacesItWithTheChosenOne()
        {
            Ui.TakeMessages();
            Form1 f = Ui.NewForm();
            try
            {
                Check(f, "the hous is big", "btSpellWithAbort_Click");
                // With no list chosen, the only message is the text of _sChooseDictionaryMs, and
                // no popup is shown.
                Assert.Equal(new[] { "|" + Ui.Run(() => Ui.Get<string>(f, "_sChooseDictionaryMs")) + "|OK" }, Ui.TakeMessages());
                Assert.False(Ui.Run(() => Popup(f).Visible));

                Click(f, "english.txt");
                Check(f, "the hous is big", "btSpellWithAbort_Click");
                Assert.Equal("4:hous", Selected(f));
                Assert.Equal("house", PopupWords(f)[0]);
                Rectangle popup = Ui.Run(() => Popup(f).Visible ? Popup(f).Bounds : Rectangle.Empty);
                Point word = Ui.Run(() =>
                {
                    RichTextBox r = Ui.Rich(f, "richDolni");
                    return r.PointToScreen(r.GetPositionFromCharIndex(r.SelectionStart) + new Size(0, r.Font.Height));
                });
                // The popup must sit at or below the bottom of the word's line and span the word's
                // left edge horizontally.
                Assert.True(popup.Top >= word.Y && popup.Left <= word.X && word.X < popup.Right, popup + " under " + word);

                Choose(f, 0);
                Assert.Equal("the house is big", Ui.Run(() => Ui.Rich(f, "richDolni").Text));
                Assert.False(Ui.Run(() => Popup(f).Visible));
                Assert.Empty(Ui.TakeMessages());
            }
            finally { Close(f); }
        }

        [Fact]
        public void CheckWithSuggestionsStopsWhenAborted()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Click(f, "english.txt");
                Ui.TakeMessages();
                // The text is 500 copies of 16 characters joined by 499 spaces, which makes 8499
                // characters, followed by " hous". That puts hous at index 8500, so a finished
                // check would select it there.
                string text = string.Join(" ", Enumerable.Repeat("the house is big", 500)) + " hous";
                bool pressed = Ui.Run(() =>
                {
                    bool b = false;
                    // This is a WinForms timer, so a tick can only run while the handler processes
                    // messages during its work; it polls every 50 ms until the progress form
                    // appears.
                    Timer t = new Timer { Interval = 50 };
                    t.Tick += delegate
                    {
                        fmProgress pf = Application.OpenForms.OfType<fmProgress>().FirstOrDefault();
                        if (pf == null) return;
                        // Stopping the timer first means Abort is clicked only once.
                        t.Stop();
                        Ui.Get<Button>(pf, "btnAbort").PerformClick();
                        b = true;
                    };
                    t.Start();
                    RichTextBox r = Ui.Rich(f, "richDolni");
                    r.Text = text;
                    r.Select(0, 0);
                    // The timer is disposed even if the handler throws.
                    try { Ui.Call(f, "btSpellWithAbort_Click", f, EventArgs.Empty); }
                    finally { t.Dispose(); }
                    return b;
                });
                Assert.True(pressed);
                Assert.False(Ui.Run(() => Popup(f).Visible));
                // A selection before 8499 shows that the check stopped before it reached the
                // trailing hous.
                Assert.True(Ui.Run(() => Ui.Rich(f, "richDolni").SelectionStart) < text.Length - 5);
                // Aborting also closes the progress form.
                Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<fmProgress>().ToArray()));
                Assert.Empty(Ui.TakeMessages());
            }
            finally { Close(f); }
        }

        [Fact]
        public void F3PassesOverWordsTheIgnoreBoxesSkip()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Click(f, "english.txt");
                Ui.TakeMessages();
                // Each pair holds a checkbox name and a text whose first word is unknown but falls
                // under that box's ignore rule.
                foreach (var c in new[] { new[] { "IgnoreUpperCheck", "HOUS is big" }, new[] { "IgnoreDigitsCheck", "h0us is big" },
                    new[] { "IgnoreHtmlCheck", "http://www.hous.cz is big" } })
                {
                    // checked: passed over, also as the first word; unchecked: F3 stops at it
                    Ui.Run(() => Ui.Get<CheckBox>(f, c[0]).Checked = true);
                    Check(f, c[1], "btnSpellCheck_Click");
                    Assert.Contains(Ui.TakeMessages(), m => m.Contains("Spell check finished"));
                    Ui.Run(() => Ui.Get<CheckBox>(f, c[0]).Checked = false);
                    // The prefix "is " is a known word, so the ignored word now starts at index 3
                    // and is not the first word.
                    Check(f, "is " + c[1], "btnSpellCheck_Click");
                    Assert.Equal("3:" + c[1].Split(' ')[0], Selected(f));
                    Assert.Empty(Ui.TakeMessages());
                }
                // a one-letter word is not checked either
                Check(f, "x is big", "btnSpellCheck_Click");
                Assert.Contains(Ui.TakeMessages(), m => m.Contains("Spell check finished"));
            }
            finally { Close(f); }
        }

        [Fact]
        public void SuggestionsSkipPunctuationAndFollowEachNewWord()
        {
            Form1 f = Ui.NewForm();
            try
            {
                Click(f, "english.txt");
                Ui.TakeMessages();
                // The parenthesis is skipped, so hous is found at index 1.
                Check(f, "(hous), zzzq.", "btSpellWithAbort_Click");
                Assert.Equal("1:hous", Selected(f));
                Assert.Equal("house", PopupWords(f)[0]);
                // run again while the popup is open: the next word, with the list words before it
                // (nothing in the list comes after it: the last list word is the nearest)
                Ui.Run(() => Ui.Call(f, "btSpellWithAbort_Click", f, EventArgs.Empty));
                // "(hous), " is 8 characters long, so zzzq starts at index 8.
                Assert.Equal("8:zzzq", Selected(f));
                // The expected suggestion is read from the list file itself, so the test does not
                // depend on the list's content.
                string last = File.ReadAllLines(Path.Combine(Ui.MainFolder, "spell", "english.txt")).Last();
                Assert.Equal(last, PopupWords(f)[0]);
                Choose(f, 0);
                // Only zzzq is replaced; the surrounding punctuation and the earlier hous stay as
                // they were.
                Assert.Equal("(hous), " + last + ".", Ui.Run(() => Ui.Rich(f, "richDolni").Text));
                Assert.Empty(Ui.TakeMessages());
                // nothing unknown: the end message, no popup
                Check(f, "The house, is BIG.", "btSpellWithAbort_Click");
                // Capitals and punctuation do not stop the check here.
                Assert.Contains(Ui.TakeMessages(), m => m.Contains("Spell check finished"));
                Assert.False(Ui.Run(() => Popup(f).Visible));
            }
            finally { Close(f); }
        }

        /// <summary>A list of fewer than twelve words: the word boxes show its last six words; one of
        /// fewer than six shows them all.</summary>
        [Fact]
        public void F3WithAShortListShowsItsLastWords()
        {
            string sList = Path.Combine(Ui.MainFolder, "spell", "short.txt");
            // A ten-word list, which is fewer than twelve words.
            File.WriteAllText(sList, "auto\nbahn\nder\ndie\nhaus\nhund\nmaus\nrad\nsee\nzug\n");
            Form1 f = Ui.NewForm();
            // The six word boxes are richTextBox2 to richTextBox12, using even numbers only.
            Func<string[]> words = () => Ui.Run(() => new[] { 2, 4, 6, 8, 10, 12 }.Select(i => Ui.Rich(f, "richTextBox" + i).Text).ToArray());
            try
            {
                Click(f, "short.txt");
                Ui.TakeMessages();
                // The check stops at Hnud at index 11, so Der and KATZZE are passed over.
                Check(f, "Der KATZZE Hnud", "btnSpellCheck_Click");
                Assert.Equal("11:Hnud", Selected(f));
                Assert.Empty(Ui.TakeMessages());
                // Of the ten words, only the last six are shown.
                Assert.Equal(new[] { "haus", "hund", "maus", "rad", "see", "zug" }, words());
                // Rewriting the file to three words and clicking the list again reloads it from
                // disk.
                File.WriteAllText(sList, "auto\nbahn\nder\n");
                Click(f, "short.txt");
                Check(f, "Aut", "btnSpellCheck_Click");
                Assert.Empty(Ui.TakeMessages());
                // With fewer than six words, every word is shown and the remaining boxes stay
                // empty.
                Assert.Equal(new[] { "auto", "bahn", "der", "", "", "" }, words());
            }
            finally
            {
                File.Delete(sList);
                Close(f);
            }
        }

        [Fact]
        public void RefreshListsTheSpellFolderAgain()
        {
            string sSpell = Path.Combine(Ui.MainFolder, "spell");
            Form1 f = Ui.NewForm();
            try
            {
                File.WriteAllText(Path.Combine(sSpell, "extra.txt"), "house\n");
                // ReadMe.txt is absent from the expected menu, so Refresh leaves that file out.
                File.WriteAllText(Path.Combine(sSpell, "ReadMe.txt"), "about\n");
                Click(f, "Refresh");
                Assert.Equal(new[] { "english.txt", "extra.txt", "Get spell-check dictionaries from PSPad home site", "Open Spell folder", "Refresh" },
                    Items(f).OrderBy(s => s.EndsWith(".txt") ? 0 : 1).ThenBy(s => s, StringComparer.Ordinal).ToArray());
                Click(f, "extra.txt");
                // extra.txt contains only "house", so "the" at index 6 is unknown, which shows
                // that this list replaced english.txt.
                Check(f, "house the", "btnSpellCheck_Click");
                Assert.Equal("6:the", Selected(f));
            }
            finally
            {
                // The added files are removed so other tests see only the usual spell folder.
                File.Delete(Path.Combine(sSpell, "extra.txt"));
                File.Delete(Path.Combine(sSpell, "ReadMe.txt"));
                Close(f);
            }
        }
    }
}
