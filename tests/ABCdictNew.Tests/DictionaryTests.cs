using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>J3-J6: the Dictionary menu, loading, looking up and browsing.</summary>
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
                Assert.Equal(new[] { "english-czech.txt" }, items);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void LoadingShowsSixPairsAndWritesTheSortedFiles()
        {
            string sData = Path.Combine(Ui.MainFolder, "data");
            foreach (string s in Directory.GetFiles(sData, "*.data")) File.Delete(s);
            Form1 f = Ui.NewForm();
            try
            {
                Ui.LoadDictionary(f);
                Assert.Empty(Ui.TakeMessages());
                string status = Ui.Run(() => Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
                Assert.Matches(@"^1 - 6 of \d+ items$", status);
                Assert.True(File.Exists(Path.Combine(sData, "english-czech-sorted.data")));
                Assert.True(File.Exists(Path.Combine(sData, "czech-english-sorted.data")));
                string first = Ui.Run(() => Ui.Rich(f, "richTextBox1").Text);
                Assert.NotEqual("", first);
            }
            finally { Ui.Close(f); }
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
                Assert.Equal(new[] { "house", "dům" }, pair);
            }
            finally { Ui.Close(f); }
        }
    }
}
