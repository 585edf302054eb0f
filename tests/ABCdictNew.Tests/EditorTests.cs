/*
 * Drives the main window's two rich-text editors through their menu items, toolbar buttons and
 * keys, then checks the files written to a temp folder, the caption, fonts, zoom, clipboard and
 * message-box texts. Each test gets its window from Start, which fills the upper editor through
 * TranslationTests.Start and the lower one directly, and closes the window in a finally block even
 * when an assertion fails. Helpers wrap every UI access in Ui.Run and read or write private
 * members by name. The next modal dialog is scripted through Ui.OnModal, and Ui.TakeMessages
 * drains the recorded message boxes so each test can assert exactly which ones appeared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static ABCdictNew.Tests.TranslationTests;

namespace ABCdictNew.Tests
{
    /// <summary>Files, autosave, edit, format and view of the two editors.</summary>
    public class EditorTests
    {
        /// <summary>
        /// Gives a path in a shared abcdict-editor folder under the temp directory, creating the
        /// folder and deleting any leftover file of that name, so a test can assert the file is
        /// absent until the program writes it; File.Delete does nothing when no such file exists.
        /// </summary>
        static string TempFile(string sName)
        {
            string s = Path.Combine(Path.GetTempPath(), "abcdict-editor", sName);
            Directory.CreateDirectory(Path.GetDirectoryName(s));
            File.Delete(s);
            return s;
        }

        /// <summary>Runs the test on a main window (no dictionary) with the two texts in the editors.</summary>
        static void Start(string sUp, string sDown, Action<Form1> test)
        {
            // The false argument goes to TranslationTests.Start, so the window has no dictionary;
            // only the upper text is placed there, and the lower editor is filled in the next
            // step.
            Form1 f = TranslationTests.Start(sUp, false);
            // test(f) runs outside Ui.Run, and each helper it calls wraps its own UI access; the
            // finally closes the window even when an assertion throws.
            try { Ui.Run(() => Ui.Rich(f, "richDolni").Text = sDown); test(f); }
            finally { Ui.Close(f); }
        }

        /// <summary>
        /// Writes a private field of the form by name, which lets the tests set file names and the
        /// autosave counter without going through dialogs.
        /// </summary>
        static void Set(Form1 f, string field, object value) { Ui.Run(() => Ui.Set(f, field, value)); }
        /// <summary>
        /// Reflection lets one helper read the Checked property of any named item, whether it is a
        /// toolbar button or a menu item.
        /// </summary>
        static bool Checked(Form1 f, string item) { return Ui.Run(() => { object o = Ui.Get<object>(f, item); return (bool)o.GetType().GetProperty("Checked").GetValue(o); }); }
        /// <summary>
        /// The caption names the file of the editor the form treats as active, which the first test
        /// checks after moving the cursor.
        /// </summary>
        static string Title(Form1 f) { return Ui.Run(() => f.Text); }
        /// <summary>The text of each message box shown (caption|text|buttons).</summary>
        static string[] Questions() { return Ui.TakeMessages().Select(m => m.Split('|')[1]).ToArray(); }

        /// <summary>
        /// Collapses any earlier selection, then selects the range. DoEvents lets pending selection
        /// and focus events reach the form's handlers before the caller goes on. Style passes
        /// bFocus false so that reading a font does not move focus to the other editor.
        /// </summary>
        static void Select(Form1 f, string rich, int nStart, int nLength, bool bFocus = true)
        {
            Ui.Run(() => { RichTextBox r = Ui.Rich(f, rich); if (bFocus) r.Focus(); r.SelectionLength = 0; r.Select(nStart, nLength); Application.DoEvents(); });
        }

        /// <summary>The next file dialog (Mono's) gets the path typed in and Open or Save clicked.</summary>
        static void ChooseFile(string sPath)
        {
            // The handler removes itself before acting, so only the next modal form gets the path.
            // It then fills the dialog's private file-name box and calls the dialog's private
            // Open/Save handler with a null sender.
            Ui.OnModal = fm =>
            {
                Ui.OnModal = null;
                // The modal form is the dialog's window, and its private owner field leads back to
                // the FileDialog object.
                FileDialog d = Ui.Get<FileDialog>(fm, "owner");
                Ui.Get<ComboBox>(d, "fileNameComboBox").Text = sPath;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
            };
        }

        /// <summary>
        /// Reads the font style of a range without moving focus, so the editor that had the cursor
        /// keeps it.
        /// </summary>
        static FontStyle Style(Form1 f, string rich, int nStart, int nLength)
        {
            Select(f, rich, nStart, nLength, false);
            return Ui.Run(() => Ui.Rich(f, rich).SelectionFont.Style);
        }

        /// <summary>
        /// Bolds "velký" (offset 4, length 5) in the lower editor, saves the lower text as RTF and
        /// the upper text as plain text, then loads them back swapped. The RTF now sits in the
        /// upper editor as "ten velký pes", so offset 5 falls inside the bold word, which spans
        /// offsets 4 to 8.
        /// </summary>
        [Fact]
        public void TranslationAndOriginalSaveAndOpenAgainAndTheTitleShowsTheFile() => Start("The big dog", "ten velký pes", f =>
        {
            string sRtf = TempFile("translation.rtf"), sTxt = TempFile("original.txt");
            Select(f, "richDolni", 4, 5);
            Click(f, "cmdBold");
            Set(f, "fileTranslationName_G", sRtf);
            Set(f, "_fileOriginalName", sTxt);
            // A checked save button marks unsaved text: after Start both are checked, and each
            // save clears only its own button.
            Assert.True(Checked(f, "cmdSaveTranslation") && Checked(f, "cmdSaveOriginal"));
            Click(f, "cmdSaveTranslation");
            Click(f, "saveOriginalToolStripMenuItem");
            Assert.False(Checked(f, "cmdSaveTranslation") || Checked(f, "cmdSaveOriginal"));
            Assert.Equal("The big dog", File.ReadAllText(sTxt));
            // opened again the way OpenFileFC reads them (Mono's RTF reader adds a line end)
            Ui.Run(() => { Ui.Rich(f, "richUp").Rtf = File.ReadAllText(sRtf); Ui.Rich(f, "richDolni").Text = File.ReadAllText(sTxt); });
            // TrimEnd removes the line end that the RTF reader adds; the plain-text side needs no
            // trimming.
            Assert.Equal(new[] { "ten velký pes", "The big dog" }, new[] { T(f, "richUp").TrimEnd('\n'), T(f, "richDolni") });
            Assert.Equal(FontStyle.Bold, Style(f, "richUp", 5, 1));
            // The caption shows the original's path at first and switches to the translation's
            // path once the lower editor gets a focused caret.
            Assert.Equal(sTxt, Title(f));
            Select(f, "richDolni", 2, 0);
            Assert.Equal(sRtf, Title(f));
            Assert.Empty(Ui.TakeMessages());
            // a .rtf file the RTF reader refuses: the open error, nothing escapes the handler
            string sBad = TempFile("broken.rtf");
            // An RTF header followed by a hex escape whose characters are not hex digits, so
            // loading fails and the program shows its open error instead of letting the exception
            // out.
            File.WriteAllText(sBad, "{\\rtf1 \\'zz}");
            ChooseFile(sBad);
            Click(f, "openOrginalToolStripMenuItem");
            // Only the caption part, before the first |, is compared, and exactly one box is
            // expected.
            Assert.Equal(new[] { "Open error" }, Ui.TakeMessages().Select(m => m.Split('|')[0]).ToArray());
        });

        /// <summary>
        /// A translation name without an extension is refused with the form's own extension-error
        /// text, read from its private field, and no file is written.
        /// </summary>
        [Fact]
        public void NameWithoutExtensionNewFileExitAndClosingAsk() => Start("The dog", "pes", f =>
        {
            string sNoExt = TempFile("translation"), sTxt = TempFile("translation.txt");
            Set(f, "fileTranslationName_G", sNoExt);
            Click(f, "saveTranslationToolStripMenuItem");
            Assert.Equal(new[] { G<string>(f, "_sExtensionError") }, Questions());
            Assert.False(File.Exists(sNoExt));
            // File > New translation saves the changed translation first, then empties the editor
            Set(f, "fileTranslationName_G", sTxt);
            Click(f, "newTranslationFileToolStripMenuItem");
            // Expected order: the file holds the old lower text, the editor is empty, and the
            // caption shows the untitled translation.
            Assert.Equal(new[] { "pes", "", "Translation Noname" }, new[] { File.ReadAllText(sTxt), T(f, "richDolni"), Title(f) });
            // ... and the new translation has no file yet: Save asks for a name (cancelled here)
            string sAsked = null;
            // Any modal form is cancelled and its caption recorded; the finally clears the hook so
            // that later dialogs are not cancelled as well.
            Ui.OnModal = fm => { sAsked = fm.Text; fm.DialogResult = DialogResult.Cancel; };
            try { Click(f, "saveTranslationToolStripMenuItem"); }
            finally { Ui.OnModal = null; }
            // The cancelled Save As leaves the earlier file as it was.
            Assert.Equal(new[] { "Save As", "pes" }, new[] { sAsked, File.ReadAllText(sTxt) });
            // Exit with both texts changed asks three questions (all answered No)
            Ui.Run(() => { Ui.Rich(f, "richUp").AppendText("s"); Ui.Rich(f, "richDolni").AppendText("psi"); });
            Click(f, "exitToolStripMenuItem");
            string[] save = { "Save original file before exit?", "Save translation file before exit?" };
            // The two save questions come first, then the program's close question taken from its
            // private field; the window stays visible afterwards.
            Assert.Equal(save.Concat(new[] { G<string>(f, "_sCloseProgramMs") }), Questions());
            Assert.True(Ui.Run(() => f.Visible));
            // closing the window afterwards still asks to save both
            Ui.Run(() => f.Close());
            // Closing the window afterwards repeats only the two save questions, because both
            // texts are still unsaved; no close question follows them.
            Assert.Equal(save, Questions());
        });

        [Fact]
        public void NewAfterF4LeavesTheUpperEditorEmptyAndTheToolbarNewActsOnTheEditorWithTheCursor()
        {
            // The one-argument Start fills the lower editor by itself; sDown captures that text
            // before the toolbar New empties the editor.
            Form1 f = TranslationTests.Start("The big dog");
            try
            {
                string sTxt = TempFile("new-original.txt"), sTranslation = TempFile("new-translation.txt");
                Set(f, "_fileOriginalName", sTxt);
                // Two F4 presses leave text selected in the upper editor, which the next line
                // checks, so New runs with a selection in place.
                Key(f, Keys.F4);
                Key(f, Keys.F4);
                Assert.NotEqual("", Ui.Run(() => Ui.Rich(f, "richUp").SelectedText));
                // File > New with a word still selected (Mono's SelectionFont threw here)
                Click(f, "newFileToolStripMenuItem");
                Assert.Equal(new[] { "The big dog", "", "Original Noname" }, new[] { File.ReadAllText(sTxt), T(f, "richUp"), Title(f) });
                // After New, the untitled original counts as unsaved.
                Assert.True(Checked(f, "cmdSaveOriginal"));
                // the toolbar's New learns on its hover which editor has the cursor
                string sDown = T(f, "richDolni");
                Set(f, "fileTranslationName_G", sTranslation);
                Select(f, "richDolni", 0, 0);
                // The caret is placed in the lower editor first, and then the button's private
                // OnMouseHover is raised by reflection before the click.
                Ui.Run(() => typeof(ToolStripItem).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<ToolStripItem>(f, "toolStripBtnNewFileToolbar"), new object[] { EventArgs.Empty }));
                Click(f, "toolStripBtnNewFileToolbar");
                // No dialog appears because the translation already has a file name, so its text
                // is saved straight to that file.
                Assert.Empty(Ui.TakeMessages());
                Assert.Equal(new[] { sDown, "", "Translation Noname" }, new[] { File.ReadAllText(sTranslation), T(f, "richDolni"), Title(f) });
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void AutosaveSavesTheTranslationOnceMoreThan120sPassedSinceTheLastSave() => Start("", "", f =>
        {
            string sTxt = TempFile("autosave.txt");
            // typeAfter sets the private autosave counter in milliseconds, calls
            // DateTimeClass.dateFC(0) and appends text, all in one UI-thread call, so the text
            // change sees the new counter.
            Action<int, string> typeAfter = (nMs, s) => Ui.Run(() => { Ui.Set(f, "_nStartAutosave", nMs); DateTimeClass.dateFC(0); Ui.Rich(f, "richDolni").AppendText(s); });
            Assert.True(Checked(f, "toolStripBTNautosave"));
            Set(f, "fileTranslationName_G", sTxt);
            // Exactly 120000 ms does not save: the limit must be passed.
            typeAfter(120000, "a");
            Assert.False(File.Exists(sTxt));
            // 121000 ms passes the limit: the file gets both letters, the counter restarts at 0,
            // and the save button is unchecked.
            typeAfter(121000, "b");
            Assert.Equal(new object[] { "ab", 0, false }, new object[] { File.ReadAllText(sTxt), G<int>(f, "_nStartAutosave"), Checked(f, "cmdSaveTranslation") });
            // Typing right after the save marks the text as changed again before autosave is
            // switched off.
            Ui.Run(() => { DateTimeClass.dateFC(0); Ui.Rich(f, "richDolni").AppendText("c"); });
            Click(f, "toolStripBTNautosave");
            Assert.False(Checked(f, "toolStripBTNautosave"));
            // With autosave off, even 500000 ms saves nothing: the file keeps "ab" and the changed
            // mark stays.
            typeAfter(500000, "d");
            Assert.Equal(new object[] { "ab", true }, new object[] { File.ReadAllText(sTxt), Checked(f, "cmdSaveTranslation") });
        });

        [Fact]
        public void EditCommandsActOnTheFocusedEditor() => Start("The big dog", "ten pes", f =>
        {
            Func<string> down = () => T(f, "richDolni").TrimEnd('\n'); // Mono pastes copied rich text with a line end
            Func<string> clip = () => Ui.Run(() => Clipboard.GetText());
            Select(f, "richUp", 4, 4);
            // Copy acts on the upper editor, which holds the focused selection; offsets 4 to 7
            // give "big ".
            Click(f, "toolCopy");
            Assert.Equal("big ", clip());
            Select(f, "richDolni", 4, 0);
            // Pasting at offset 4 of "ten pes" gives "ten big pes".
            Click(f, "pasteToolStripMenuItem");
            Assert.Equal(new[] { "The big dog", "ten big pes" }, new[] { T(f, "richUp"), down() });
            Select(f, "richDolni", 0, 4);
            // Cutting offsets 0 to 3 moves "ten " to the clipboard and leaves "big pes".
            Click(f, "cutToolStripMenuItem");
            Assert.Equal(new[] { "big pes", "ten " }, new[] { down(), clip() });
            // (Mono's own undo and redo miss a character or two: only that they act here is checked)
            Click(f, "toolUndo");
            string sUndone = down();
            Assert.StartsWith("ten", sUndone);
            Click(f, "toolRedo");
            Assert.NotEqual(sUndone, down());
            Assert.Equal("The big dog", T(f, "richUp"));
            Select(f, "richUp", 0, 0);
            // The context menu's Select All selects text only in its own editor; the lower editor
            // keeps no selection.
            Ui.Run(() => Ui.Rich(f, "richUp").ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Text == "Select All").PerformClick());
            Assert.Equal(new[] { "The big dog", "" }, Ui.Run(() => new[] { Ui.Rich(f, "richUp").SelectedText, Ui.Rich(f, "richDolni").SelectedText }));
        });

        [Fact]
        public void FormatButtonsChangeTheSelection() => Start("The big dog", "ten velký pes", f =>
        {
            Select(f, "richDolni", 4, 5);
            foreach (string s in new[] { "cmdBold", "cmdItalic", "cmdUnderline" }) Click(f, s);
            // All three styles stack on the same selection, while text outside it stays Regular.
            Assert.Equal(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, Style(f, "richDolni", 4, 5));
            Assert.Equal(FontStyle.Regular, Style(f, "richDolni", 0, 3));
            // Style left "ten" (offsets 0 to 2) selected, so the first-letter button turns it into
            // "Ten"; the reselected "velký" is then upper-cased.
            Click(f, "btnFirstUpper");
            Select(f, "richDolni", 4, 5);
            Click(f, "btnWordToUpper");
            Assert.Equal("Ten VELKÝ pes", T(f, "richDolni"));
            // This item sets both editors' zoom to 1.5, and the zoom button shows 150%.
            Click(f, "toolStripMenuItem6");
            Assert.Equal(new object[] { 1.5f, 1.5f, "150%" }, Ui.Run(() => new object[] { Ui.Rich(f, "richUp").ZoomFactor, Ui.Rich(f, "richDolni").ZoomFactor, Ui.Get<ToolStripDropDownButton>(f, "toolStripDropDownButtonZoom").Text }));
            Select(f, "richDolni", 13, 0);
            // Offset 13 is the end of "Ten VELKÝ pes", so everything from there on is the inserted
            // time, which must parse and fall within the range around now.
            Click(f, "toolStripButtonInsertTime");
            Assert.InRange((DateTime.Now - DateTime.Parse(T(f, "richDolni").Substring(13))).TotalSeconds, -1, 10);
            Assert.Empty(Ui.TakeMessages());
        });

        [Fact]
        public void BoldStaysWhenTheSelectionMovesFontBoxFollowsAndUpperNeedsASelection() => Start("The big dog", "ten pes", f =>
        {
            // caretAt puts the caret at offset n without focus and returns the font family at the
            // caret together with the text of the font box.
            Func<int, string[]> caretAt = n => { Select(f, "richUp", n, 0, false); return Ui.Run(() => new[] {
                Ui.Rich(f, "richUp").SelectionFont.FontFamily.Name, Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxFontNames").Text }); };
            Select(f, "richUp", 4, 3);
            Click(f, "cmdBold");
            Assert.Equal(FontStyle.Bold, Style(f, "richUp", 4, 3));
            // A second click on the same selection removes the bold again, giving Regular.
            Click(f, "cmdBold");
            Assert.Equal(FontStyle.Regular, Style(f, "richUp", 4, 3));
            // the font-name box sets the selection's font, and follows the selection
            string sFont = Ui.Run(() =>
            {
                ToolStripComboBox box = Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxFontNames");
                // Picks the first listed font other than the current one, so the change can be
                // seen; the assigned item is what the lambda returns.
                return (string)(box.SelectedItem = box.Items.Cast<string>().First(n => n != Ui.Rich(f, "richUp").SelectionFont.FontFamily.Name));
            });
            // Offset 6 lies inside "big" (offsets 4 to 6), which took the new font, so both values
            // agree. Offset 2 lies in "The", where the box must show another name, and going back
            // to 6 shows the new font again.
            Assert.Equal(new[] { sFont, sFont }, caretAt(6));
            Assert.NotEqual(sFont, caretAt(2)[1]);
            Assert.Equal(new[] { sFont, sFont }, caretAt(6));
            // With only a caret in the lower editor, both case buttons show the same message and
            // leave the text unchanged.
            Select(f, "richDolni", 2, 0);
            Click(f, "btnFirstUpper");
            Click(f, "btnWordToUpper");
            Assert.Equal(Enumerable.Repeat("Select some word in lower editor", 2), Questions());
            Assert.Equal("ten pes", T(f, "richDolni"));
        });

        [Fact]
        public void ViewItemsHideAndShowToolbarsAndChangeTheWindow() => Start("", "", f =>
        {
            // Gathers the values the view buttons change: the dictionary split container's
            // location, the border style, the client size and TopMost.
            Func<object[]> window = () => Ui.Run(() => new object[] { Ui.Get<SplitContainer>(f, "splitContDictionary").Location, f.FormBorderStyle, f.ClientSize, f.TopMost });
            foreach (string s in new[] { "MainToolbar/toolStripSpellCheckMain", "FontToolbar/toolStripFont", "TranslationToolbar/toolStripTranslationToolbar" })
            {
                // Builds the menu item name, such as showMainToolbarToolStripMenuItem, from the
                // part before the slash; the part after the slash is the toolbar field.
                string[] item = { "show" + s.Split('/')[0] + "ToolStripMenuItem", s.Split('/')[1] };
                Click(f, item[0]);
                Assert.Equal(new[] { false, false }, new[] { Ui.Run(() => Ui.Get<ToolStrip>(f, item[1]).Visible), Checked(f, item[0]) });
                Click(f, item[0]);
                Assert.Equal(new[] { true, true }, new[] { Ui.Run(() => Ui.Get<ToolStrip>(f, item[1]).Visible), Checked(f, item[0]) });
            }
            Click(f, "btnOnlyDictionary");
            object[] small = window();
            // Dictionary-only mode moves the split container to (0,50) and fixes the border.
            Assert.Equal(new object[] { new Point(0, 50), FormBorderStyle.FixedSingle }, small.Take(2));
            // (Mono keeps the window's size when the border becomes fixed: the client area grows by 2)
            Assert.InRange(((Size)small[2]).Width - 505, 0, 2);
            Assert.InRange(((Size)small[2]).Height - 745, 0, 2);
            // A second click brings back the full layout, and ticking the checkbox alone must make
            // the window TopMost.
            Click(f, "btnOnlyDictionary");
            Ui.Run(() => Ui.Get<CheckBox>(f, "chckBxTop").Checked = true);
            Assert.Equal(new object[] { new Point(0, 211), FormBorderStyle.Sizable, new Size(728, 518), true }, window());
            Ui.Run(() => Ui.Get<CheckBox>(f, "chckBxTop").Checked = false);
            Assert.False(Ui.Run(() => f.TopMost));
            Assert.Empty(Ui.TakeMessages());
            // Without the Arial Unicode MS font, this item shows one message and stays unchecked.
            Click(f, "japanModeArialUnicodeFontToolStripMenuItem");
            Assert.Single(Questions(), s => s.StartsWith("No detected \"Arial Unicode MS\" font"));
            Assert.False(Checked(f, "japanModeArialUnicodeFontToolStripMenuItem"));
        });
    }
}
