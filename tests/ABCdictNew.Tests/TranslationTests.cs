/*
 * End-to-end tests of translating the upper editor into the lower one, all run on the shared
 * Windows Forms thread through Ui. Each test makes a main window with english-czech.txt loaded and
 * text in richUp. It drives the window by sending key messages, clicking buttons and calling
 * handlers by reflection, then reads private fields and editor texts back. Message boxes are
 * checked through Ui.TakeMessages. Translation direction, punctuation strings and word lists are
 * static state that outlives one window, so it is reset before a test and put back after it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>Translating the upper editor into the lower one.</summary>
    public class TranslationTests
    {
        const string Text2 = "The big, red dog.\n(House) is good!";
        /// <summary>
        /// Eight copies of the same eight words make 64 words on one line, long enough that the row
        /// wraps in the editor.
        /// </summary>
        static readonly string Long = string.Join(" ", Enumerable.Repeat("the big red dog and the small cat", 8));

        /// <summary>A main window (english-czech.txt loaded) with the text in the upper editor, cursor at 0.</summary>
        internal static Form1 Start(string sUp, bool bDictionary = true)
        {
            Form1 f = Ui.NewForm();
            if (bDictionary) Ui.LoadDictionary(f);
            Ui.Run(() =>
            {
                new clPomocna().gs_bPrekladDoCestiny = true;
                // Both static strings are emptied so that values left by an earlier test's window
                // don't reach this one's first word.
                Form1._stPredInterpun = Form1._stZaInterpun = "";
                DateTimeClass.dateFC(0);
                Ui.Rich(f, "richUp").Text = sUp;
                Ui.Rich(f, "richUp").Select(0, 0);
                Ui.Rich(f, "richUp").Focus();
            });
            // Throws away messages from start-up and the dictionary load, so a test's assertions
            // see only its own messages.
            Ui.TakeMessages();
            return f;
        }

        /// <summary>Runs the test on such a window, then closes it and puts the translation direction (static) back.</summary>
        static void Start(string sUp, Action<Form1> test)
        {
            Form1 f = Start(sUp);
            // The finally sets the direction back before closing, because some tests leave it
            // reversed and the next window would start that way.
            try { test(f); }
            finally { Ui.Run(() => new clPomocna().gs_bPrekladDoCestiny = true); Ui.Close(f); }
        }

        /// <summary>The key pressed in the upper editor; it reaches the form's KeyDown through KeyPreview.</summary>
        internal static void Key(Form1 f, Keys k)
        {
            Ui.Run(() =>
            {
                RichTextBox up = Ui.Rich(f, "richUp");
                // A WM_KEYDOWN message with the key code as wParam, sent straight to the control,
                // so no real keyboard or OS focus is needed.
                object[] args = { Message.Create(up.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)k, IntPtr.Zero) };
                // ProcessKeyMessage is non-public, hence the reflection call.
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(up, args);
                // Lets any messages the key handler posted run before the caller asserts.
                Application.DoEvents();
            });
        }

        internal static void Click(Form1 f, string name)
        {
            // The field must hold a Button or a ToolStripItem. Anything else fails the cast on the
            // UI thread, and Run rethrows that.
            Ui.Run(() => { object o = Ui.Get<object>(f, name); if (o is Button) ((Button)o).PerformClick(); else ((ToolStripItem)o).PerformClick(); });
        }

        internal static T G<T>(Form1 f, string name) { return Ui.Run(() => Ui.Get<T>(f, name)); }
        internal static string T(Form1 f, string rich) { return Ui.Run(() => Ui.Rich(f, rich).Text); }
        /// <summary>The message box the program shows with the text of its field.</summary>
        static string Box(Form1 f, string field) { return "|" + G<string>(f, field) + "|OK"; }
        /// <summary>
        /// The row panel keeps its boxes in an ArrayList field. Each item is cast to TextBox and
        /// its text read in order.
        /// </summary>
        static string[] Boxes(Form1 f, string list) { return Ui.Run(() => Ui.Get<ArrayList>(f, list).Cast<TextBox>().Select(t => t.Text).ToArray()); }
        static bool Direction() { return Ui.Run(() => new clPomocna().gs_bPrekladDoCestiny); }

        static bool RowPanelShown(Form1 f)
        {
            return Ui.Run(() =>
            {
                Panel p = Ui.Get<Panel>(f, "panelTexboxuViceSlov");
                // Row mode counts only when the panel is visible and the dictionary split
                // container is hidden.
                return p != null && p.Visible && !Ui.Get<SplitContainer>(f, "splitContDictionary").Visible;
            });
        }

        /// <summary>Runs the action with both word lists empty (no dictionary loaded), then puts them back.</summary>
        static void WithoutDictionary(Action a)
        {
            clPomocna clp = Ui.Run(() => new clPomocna());
            // The lists are copied before clearing so the finally can restore them even if the
            // action throws. The test relies on this instance's lists being the ones the window
            // reads.
            var strange = clp.gs_ListSortStrangeWords.ToList();
            var your = clp.gs_ListSortYourWords.ToList();
            try { clp.gs_ListSortStrangeWords.Clear(); clp.gs_ListSortYourWords.Clear(); a(); }
            finally { clp.gs_ListSortStrangeWords.AddRange(strange); clp.gs_ListSortYourWords.AddRange(your); }
        }

        [Fact]
        public void F4TranslatesTheTextWordByWordWithItsPunctuationUpToTheEnd() => Start(Text2, f =>
        {
            Key(f, Keys.F4);
            Assert.Equal(new[] { "The", "ten" }, new[] { T(f, "richEntryENG"), T(f, "richDolni") });
            // Text2 has seven words. After "The", five F4s take big, red, dog., (House) and is,
            // and the toolbar button takes the seventh, "good".
            for (int i = 0; i < 5; i++) Key(f, Keys.F4);
            Click(f, "toolStripBtnNextWordToolbarTranslation");
            Assert.Equal(new[] { "good", "ten velký, červený pes.\n(dům) je dobrý!" }, new[] { T(f, "richEntryENG"), T(f, "richDolni") });
            Assert.Empty(Ui.TakeMessages());
            Key(f, Keys.F4);
            // With no word left, F4 gives exactly one end-of-text message.
            Assert.Equal(new[] { Box(f, "_sEndTextInRichMs") }, Ui.TakeMessages());
        });

        [Fact]
        public void F5ShowsTheRowWordByWordF5PutsItInAndTakesTheNextF4GoesOnWordByWord() => Start(Text2 + "\nA cat.", f =>
        {
            Key(f, Keys.F5);
            Assert.True(RowPanelShown(f));
            Assert.Equal(new[] { "The", "big,", "red", "dog." }, Boxes(f, "textboxyVstupArr"));
            Assert.Equal(new[] { "ten", "velký,", "červený", "pes." }, Boxes(f, "textboxyVystupArr"));
            // Editing the first output box shows that the next F5 puts in the boxes' texts, not a
            // fresh translation.
            Ui.Run(() => ((TextBox)Ui.Get<ArrayList>(f, "textboxyVystupArr")[0]).Text = "Ten");
            Key(f, Keys.F5);
            Assert.Equal("Ten velký, červený pes.\n", T(f, "richDolni"));
            Assert.Equal(new[] { "(dům)", "je", "dobrý!" }, Boxes(f, "textboxyVystupArr"));
            Key(f, Keys.F4);
            // F4 leaves row mode: the panel is hidden and _bTranslateRowsG is false.
            Assert.False(RowPanelShown(f) || G<bool>(f, "_bTranslateRowsG"));
            Assert.StartsWith("Ten velký, červený pes.\n(dům) je dobrý!\n", T(f, "richDolni"));
            Assert.Equal("A", T(f, "richEntryENG"));
            Key(f, Keys.F4);
            Assert.EndsWith("a kočka.", T(f, "richDolni"));
            Assert.Empty(Ui.TakeMessages());
        });

        [Fact]
        public void RowsThatWrapAreLaidOutWholeAndAfterTheLastRowTheMessage() => Start("The dog.\n" + Long + "\n" + Long, f =>
        {
            Key(f, Keys.F4);
            // "The" is already translated, so only the row's rest, "dog.", is laid out.
            Click(f, "translateRowF5ToolStripMenuItem"); // the rest of the row
            Assert.Equal(new[] { "dog." }, Boxes(f, "textboxyVstupArr"));
            Key(f, Keys.F5);
            Key(f, Keys.F5);
            // The first F5 puts in "dog." and lays out the first long row, and the second puts
            // that in and lays out the next. All 64 words appear whole though the row wraps.
            Assert.Equal(Long.Split(' '), Boxes(f, "textboxyVstupArr"));
            // after the last row: its translation goes in, the panel closes, the message
            Key(f, Keys.F5);
            Assert.StartsWith("ten", T(f, "richDolni"));
            Assert.Contains("pes.\nten velký", T(f, "richDolni"));
            Assert.EndsWith("malý kočka\n", T(f, "richDolni"));
            // Three newlines: after "pes.", after the first long row and after the last one.
            Assert.Equal(3, T(f, "richDolni").Count(c => c == '\n'));
            Assert.False(RowPanelShown(f));
            Assert.Equal(new[] { Box(f, "_sEndTextInRichMs") }, Ui.TakeMessages());
        });

        [Fact]
        public void DirectionButtonsAndToolbarFlagsSwapTheSearchedSide() => Start("dům pes", f =>
        {
            // Direction, the hidden-or-shown our-language button, the foreign flag's enabled state
            // and the dictionary panel colour, read together.
            Func<object[]> state = () => Ui.Run(() => new object[] { new clPomocna().gs_bPrekladDoCestiny, Ui.Get<Button>(f, "btnChangeTranslationOur").Visible,
                Ui.Get<ToolStripButton>(f, "toolStripButtonStrangeFlagLangSelect").Enabled, Ui.Get<SplitContainer>(f, "splitContDictionary").Panel1.BackColor });
            Click(f, "btnProhodSmerPrekladu");
            Key(f, Keys.F4);
            Key(f, Keys.F4);
            // After the swap, "dům pes" is looked up from the Czech side, so the second word fills
            // richEntryCZ.
            Assert.Equal(new[] { "pes", "house dog" }, new[] { T(f, "richEntryCZ"), T(f, "richDolni") });
            // Each click below flips all four values together, and the flags reach the same states
            // as the buttons.
            Assert.Equal(new object[] { false, true, true, Color.YellowGreen }, state());
            Click(f, "btnChangeTranslationOur");
            Assert.Equal(new object[] { true, false, false, Color.Coral }, state());
            Click(f, "toolStripButtonOurFlagLanguageSelect");
            Assert.Equal(new object[] { false, true, true, Color.YellowGreen }, state());
            Click(f, "toolStripButtonStrangeFlagLangSelect");
            Assert.Equal(new object[] { true, false, false, Color.Coral }, state());
            Assert.Empty(Ui.TakeMessages());
        });

        [Fact]
        public void WithoutADictionaryF4F5AndTheDirectionButtonsGiveTheMessage() => Start(Text2, f =>
        {
            WithoutDictionary(() =>
            {
                foreach (Keys k in new[] { Keys.F4, Keys.F5 }) Key(f, k);
                Click(f, "toolStripButtonOurFlagLanguageSelect");
                Click(f, "btnProhodSmerPrekladu");
                // Button.PerformClick does nothing on a button that can't be selected, so the
                // handler is called directly with a null sender.
                Ui.Run(() => Ui.Call(f, "btnChangeTranslationOur_Click", null, EventArgs.Empty)); // hidden button
            });
            // Five actions give five identical no-data messages.
            Assert.Equal(Enumerable.Repeat(Box(f, "_sNoDataMs"), 5), Ui.TakeMessages());
            Assert.Equal(new[] { "", "" }, new[] { T(f, "richDolni"), T(f, "richEntryENG") });
            // Nothing changed: the direction is still to Czech, no row panel is shown and the swap
            // button stays visible.
            Assert.True(Direction() && !RowPanelShown(f) && Ui.Run(() => Ui.Get<Button>(f, "btnProhodSmerPrekladu").Visible));
        });

        [Fact]
        public void ClickedWordBoxesAndAddButtonsPutTheirWordIntoTheTranslation() => Start("pretty, London", f =>
        {
            Key(f, Keys.F4);
            string[] pair = { T(f, "richTextBox3"), T(f, "richTextBox4") };
            Assert.Equal("pretty", pair[0]);
            // Before the click, the lower editor doesn't yet hold richTextBox4's word.
            Assert.NotEqual(pair[1] + ",", T(f, "richDolni"));
            // a clicked word box takes the place of the translation just added, with the word's punctuation
            Ui.Run(() => Ui.Call(Ui.Rich(f, "richTextBox4"), "OnClick", EventArgs.Empty));
            Assert.Equal(pair[1] + ",", T(f, "richDolni"));
            Key(f, Keys.F4);
            Click(f, "btnAddWordFromEdit");
            // The entry box's word goes in after ", ".
            Assert.Equal(pair[1] + ", London", T(f, "richDolni"));
            Ui.Run(() => Ui.Rich(f, "richEntryCZ").Text = "Londýn");
            Click(f, "btnOurWordAddToTranslation");
            // The button replaces the word just added rather than appending a second one.
            Assert.Equal(pair[1] + ", Londýn", T(f, "richDolni"));
            Ui.Run(() => Ui.Call(Ui.Rich(f, "richTextBox1"), "OnClick", EventArgs.Empty));
            Assert.Equal(pair[1] + ", " + T(f, "richTextBox1"), T(f, "richDolni"));
            Assert.Empty(Ui.TakeMessages());
        });

        [Fact]
        public void SonarAndClipboardToEditFillTheEntryBox() => Start("The big dog is here", f =>
        {
            Action<int> mouseOver = n => Ui.Run(() =>
        {
                // The top-left corner of character n; the +2 puts the mouse inside it. In "The big
                // dog is here", index 5 falls in "big" and 9 in "dog".
                Point pt = Ui.Rich(f, "richUp").GetPositionFromCharIndex(n);
            Ui.Call(Ui.Rich(f, "richUp"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, pt.X + 2, pt.Y + 2, 0));
        });
            mouseOver(5);
            // With sonar off, hovering fills nothing.
            Assert.Equal("", T(f, "richEntryENG"));
            Click(f, "toolStripButtonSonar");
            mouseOver(9);
            Assert.Equal(new[] { "dog", "dog", "pes" }, new[] { T(f, "richEntryENG"), T(f, "richTextBox1"), T(f, "richTextBox2") });
            Click(f, "toolStripButtonSonar");
            mouseOver(5);
            // Once sonar is off again, hovering "big" leaves "dog" in place.
            Assert.Equal("dog", T(f, "richEntryENG"));
            // clipboard to edit: the clipboard's text goes into the entry box when the window is activated
            Ui.Run(() => { Clipboard.SetText("house"); Ui.Call(f, "OnActivated", EventArgs.Empty); });
            // With clipboard-to-edit off, activating the window ignores the clipboard.
            Assert.Equal("dog", T(f, "richEntryENG"));
            Click(f, "toolStripButtonClipboardToEditDictionary");
            Ui.Run(() => Ui.Call(f, "OnActivated", EventArgs.Empty));
            Assert.Equal(new[] { "house", "dům" }, new[] { T(f, "richEntryENG"), T(f, "richTextBox2") });
            // The toolbar button also checks the matching menu item.
            Assert.True(Ui.Run(() => Ui.Get<ToolStripMenuItem>(f, "clipboardToEditToolStripMenuItem").Checked));
        });
    }
}
