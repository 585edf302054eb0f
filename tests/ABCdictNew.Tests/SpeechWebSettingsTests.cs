/*
 * Tests the main window's tray menu, speech keys, online tab, web links, version check, interface
 * language, help window and the separate translation window, each on a fresh Form1 from OnNewForm.
 * Effects outside the program are redirected: speech goes to a shell script whose log Spoken reads
 * back, links go to an xdg-open script placed first on PATH, and web requests go through FakeWeb,
 * a loopback proxy that records each address. Settings pass between windows through
 * set/settings.dat and Form1's static _listSettings, so NoSettings empties both around the tests
 * that write them. Changed shared state (PATH, SpVoiceClass.Program, the default proxy, clp
 * fields, a moved help file) is restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SpeechLib;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>Tray menu, speech, online dictionary tab, web links, version check,
    /// interface language, help and the translation window.</summary>
    public class SpeechWebSettingsTests
    {
        /// <summary>
        /// One clPomocna instance for all tests; tests read and set its gs_ fields through it and
        /// restore them in finally blocks.
        /// </summary>
        static readonly clPomocna clp = new clPomocna();
        /// <summary>
        /// Built from Ui.MainFolder on each read.
        /// </summary>
        static string Settings { get { return Path.Combine(Ui.MainFolder, "set", "settings.dat"); } }
        /// <summary>
        /// The English no-selection message; the Czech interface shows a translated text instead.
        /// </summary>
        const string NotSelected = "Isn't selected text in upper editor";

        /// <summary>No set/settings.dat (unless kept), and no settings kept from an earlier window:
        /// Form1 keeps them in a static list that the next window's start reads again.</summary>
        static void NoSettings(bool bFileToo = true)
        {
            // With bFileToo false the file stays for the next window to read, while the static
            // list is still cleared so that window really reads the file.
            if (bFileToo && File.Exists(Settings)) File.Delete(Settings);
            ((List<string>)typeof(Form1).GetField("_listSettings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
        }

        /// <summary>
        /// Drops carriage returns so the section checks can match on \n alone.
        /// </summary>
        static string SettingsText() { return File.ReadAllText(Settings).Replace("\r", ""); }

        /// <summary>Runs the action on the UI thread with the speech program replaced by a script
        /// that writes down what it is given; returns the texts spoken, trimmed.</summary>
        static string[] Spoken(Action a)
        {
            string dir = Path.Combine(Path.GetTempPath(), "abcdict-speech");
            Directory.CreateDirectory(dir);
            string script = Path.Combine(dir, "speak.sh"), log = Path.Combine(dir, "spoken.txt");
            // The script appends its standard input to the log and then a "|" line, so each spoken
            // text ends with "|\n".
            Script(script, "cat >> '" + log + "'\necho '|' >> '" + log + "'");
            // Deleting the log after writing the script means only this call's speech is returned.
            File.Delete(log);
            // SpVoiceClass.Program is static, so it is put back in finally even when the action
            // throws.
            string old = SpVoiceClass.Program;
            SpVoiceClass.Program = script;
            try { Ui.Run(a); }
            finally { SpVoiceClass.Program = old; }
            // No log means nothing was spoken.
            if (!File.Exists(log)) return new string[0];
            // A log such as "big|\ndog\n|\n" splits into "big" and "dog\n", and both are trimmed.
            return File.ReadAllText(log).Split(new[] { "|\n" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        /// <summary>A new main window for the test, closed after it; earlier messages dropped.</summary>
        static void OnNewForm(Action<Form1> test)
        {
            // Drops messages left over from earlier tests, so each test sees only its own.
            Ui.TakeMessages();
            Form1 f = Ui.NewForm();
            try { test(f); }
            finally { Ui.Close(f); }
        }

        /// <summary>
        /// Writes a /bin/sh script and waits for chmod to make it executable, so it can be run
        /// straight away.
        /// </summary>
        static void Script(string path, string body)
        {
            File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x " + path).WaitForExit();
        }

        /// <summary>
        /// Calls the form's OnKeyDown by name with the given key.
        /// </summary>
        static void Key(Form1 f, Keys k) { Ui.Call(f, "OnKeyDown", new KeyEventArgs(k)); }

        static ToolStripMenuItem Item(Form1 f, string name) { return Ui.Get<ToolStripMenuItem>(f, name); }

        /// <summary>
        /// Single fails the test if the menu has no item with that text, or more than one.
        /// </summary>
        static ToolStripItem Sub(Form1 f, string menu, string text) { return Item(f, menu).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text); }

        /// <summary>Marks the window minimized (or not) as a window manager does; Xvfb has none,
        /// so setting WindowState alone does not minimize it.</summary>
        static void WmMinimized(Form f, bool bMin)
        {
            // Hwnd is an internal Windows Forms type reached by name; its WholeWindow handle is
            // the window id passed to xprop.
            Type ht = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            object hw = ht.GetMethod("ObjectFromHandle").Invoke(null, new object[] { f.Handle });
            IntPtr whole = (IntPtr)ht.GetProperty("WholeWindow").GetValue(hw);
            // Minimizing sets _NET_WM_STATE to _NET_WM_STATE_HIDDEN, and restoring removes the
            // property.
            Process.Start("xprop", "-id " + whole + (bMin ? " -f _NET_WM_STATE 32a -set _NET_WM_STATE _NET_WM_STATE_HIDDEN" : " -remove _NET_WM_STATE")).WaitForExit();
            // Ten rounds of 50 ms with DoEvents give the property change time to reach the form
            // before the caller checks it.
            for (int i = 0; i < 10; i++) { Thread.Sleep(50); Application.DoEvents(); }
        }

        /// <summary>A stand-in web: the program's requests go through a proxy on this machine, which
        /// answers each address with Answer(address) (null: the connection is dropped).</summary>
        class FakeWeb : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            /// the proxy.
            /// </summary>
            readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Kept so that Dispose can restore it.
            /// </summary>
            readonly IWebProxy _oldProxy = WebRequest.DefaultWebProxy;
            /// <summary>
            /// Addresses are added under a lock because the accept loop runs on its own thread.
            /// </summary>
            public readonly List<string> Asked = new List<string>();
            /// <summary>
            /// By default every request is dropped without an answer.
            /// </summary>
            public Func<string, string> Answer = url => null;

            public FakeWeb()
            {
                _listener.Start();
                // The proxy replaces WebRequest.DefaultWebProxy for the whole process until
                // Dispose.
                WebRequest.DefaultWebProxy = new WebProxy("localhost", ((IPEndPoint)_listener.LocalEndpoint).Port);
                // A background thread, so it does not keep the test process alive.
                new Thread(() =>
                {
                    try
                    {
                        // Serves one connection at a time until Stop makes AcceptTcpClient throw,
                        // which the empty catch ends.
                        while (true)
                            using (TcpClient c = _listener.AcceptTcpClient())
                            {
                                NetworkStream ns = c.GetStream();
                                StreamReader r = new StreamReader(ns);
                                // A request sent through a proxy carries the full address on its
                                // request line, so first[1] is the whole URL the program asked
                                // for.
                                string[] first = (r.ReadLine() ?? "").Split(' '); // GET <address> HTTP/1.1
                                // Skips the header lines up to the blank line that ends them.
                                while (!string.IsNullOrEmpty(r.ReadLine())) { }
                                string url = first.Length > 1 ? first[1] : "";
                                lock (Asked) Asked.Add(url);
                                string body = Answer(url);
                                // continue disposes the client without writing anything, so the
                                // program sees a closed connection.
                                if (body == null) continue;
                                byte[] b = Encoding.UTF8.GetBytes(body);
                                // Content-Length counts the bytes of the UTF-8 body, and
                                // Connection: close ends the exchange after this one response.
                                byte[] h = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                                ns.Write(h, 0, h.Length);
                                ns.Write(b, 0, b.Length);
                            }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // The old proxy is put back before the listener stops, so later requests no longer
                // go to the closed port.
                WebRequest.DefaultWebProxy = _oldProxy;
                _listener.Stop();
            }
        }

        // ------------------------------------------------------------------ one test per job

        [Fact]
        public void TrayMenuShowsTheWindowHidesItOnMinimizeAndAsksBeforeExit()
        {
            // The try puts the shared tray flag back even if an assertion fails inside the
            // UI-thread run.
            try
            {
                OnNewForm(f => Ui.Run(() =>
                {
                    MenuItem show = Ui.Get<MenuItem>(f, "displayFiles"), min = Ui.Get<MenuItem>(f, "minimizeAppToTray");
                    Assert.Equal(new[] { "Show Translator", "Show Dictionary", "Minimize Applikation to system tray", "Exit" },
                        Ui.Get<NotifyIcon>(f, "appIcon").ContextMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                    // Clicking the tray's minimize item sets both its check mark and the shared
                    // gs_bMinimAppToTray flag.
                    min.PerformClick();
                    Assert.True(min.Checked && clp.gs_bMinimAppToTray);
                    // With the flag on, a minimize from the window manager hides the window.
                    WmMinimized(f, true);
                    Assert.False(f.Visible);
                    show.PerformClick();
                    WmMinimized(f, false); // the window manager restores the window that is mapped again
                    Assert.True(f.Visible && f.WindowState == FormWindowState.Normal);
                    // A second click clears both, and minimizing then leaves the window visible.
                    min.PerformClick();
                    Assert.False(min.Checked || clp.gs_bMinimAppToTray);
                    WmMinimized(f, true);
                    Assert.True(f.Visible);
                    WmMinimized(f, false);
                    // Exit from the tray only asks its question: the question is recorded in
                    // Ui.Messages, and the window stays open and undisposed.
                    Ui.Get<MenuItem>(f, "exitApp").PerformClick();
                    Assert.True(f.Visible && !f.IsDisposed);
                    Assert.Contains(Ui.Messages, m => m.Contains("Exit message|Close this program?"));
                }));
            }
            finally { clp.gs_bMinimAppToTray = false; }
        }

        [Fact]
        public void F6F8TheContextItemAndF7SpeakTheUpperEditorsText()
        {
            OnNewForm(f =>
            {
                string[] spoken = Spoken(() =>
                {
                    // Text and selections are set directly on the editor inside Spoken, so the log
                    // holds each command's speech in order.
                    RichTextBox up = Ui.Rich(f, "richUp");
                    up.Text = "the big dog runs";
                    up.Select(4, 3);
                    // F6 speaks offsets 4 to 6 ("big"), F8 speaks offsets 8 to 10 ("dog"), and the
                    // context item speaks offsets 0 to 2 ("the").
                    Key(f, Keys.F6);
                    up.Select(8, 3);
                    Key(f, Keys.F8);
                    up.Select(0, 3);
                    up.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Selected text in upper editor to voice \"F6\"").PerformClick();
                    // With the caret at 13, inside "runs", F7 copies that word into the entry box
                    // and speaks it.
                    up.Select(13, 0);
                    Key(f, Keys.F7);
                    Assert.Equal("runs", Ui.Rich(f, "richEntryENG").Text);
                });
                Assert.Equal(new[] { "big", "dog", "the", "runs" }, spoken);
                Assert.Empty(Ui.TakeMessages());
            });
        }

        [Fact]
        public void OnlineTabOpensTheTypedHomeAndProgrammingAddresses()
        {
            OnNewForm(f =>
            {
                Ui.Run(() =>
                {
                    TabControl tabs = Ui.Get<TabControl>(f, "tabControl1");
                    ComboBox cbo = Ui.Get<ComboBox>(f, "cboURL");
                    Control browser = Ui.Get<Control>(f, "_axWebBrowser1Objekt");
                    Button go = Ui.Get<Button>(f, "btnGO");
                    tabs.SelectedTab = Ui.Get<TabPage>(f, "tabPageOnlineDictionary");
                    // Selecting the tab in code does not raise the form's click handler, so
                    // tabControl1_Click is called by name; it puts the home address into the box.
                    Ui.Call(f, "tabControl1_Click", tabs, EventArgs.Empty);
                    Assert.Equal("http://dicts.info", cbo.Text);
                    cbo.Text = "dicts.info";
                    go.PerformClick();
                    go.PerformClick();
                    Assert.Equal("http://dicts.info", browser.Text);
                    Assert.Equal(new object[] { "dicts.info" }, cbo.Items.Cast<object>());
                    cbo.Text = "http://dicts.info/english";
                    go.PerformClick();
                    Assert.Equal("http://dicts.info/english", browser.Text);
                    Ui.Get<Button>(f, "btnProgramming").PerformClick();
                    Assert.Equal("http://dictauthor.example/", browser.Text);
                    Ui.Get<Button>(f, "btnHome").PerformClick();
                    Assert.Equal("http://dicts.info", browser.Text);
                    // With both the box and the browser empty, Go falls back to the home address.
                    cbo.Text = browser.Text = "";
                    go.PerformClick();
                    Assert.Equal("http://dicts.info", browser.Text);
                });
                Assert.Empty(Ui.TakeMessages());
            });
        }

        /// <summary>Mono 6.8 here starts no program for Process.Start(address): it throws "Cannot find
        /// the specified file" even with xdg-open on PATH. Each link, the download link of the new
        /// version window and Open Spell folder then hand their address to xdg-open, here a script
        /// that writes them down.</summary>
        [Fact]
        public void WebLinksAndTheSpellFolderGoToTheDesktopsOpener()
        {
            string dir = Path.Combine(Path.GetTempPath(), "abcdict-browser"), log = Path.Combine(dir, "opened.txt");
            Directory.CreateDirectory(dir);
            // The fake xdg-open appends its first argument as one line; its folder goes first on
            // PATH so it is found before any other.
            Script(Path.Combine(dir, "xdg-open"), "echo \"$1\" >> '" + log + "'");
            File.Delete(log);
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                OnNewForm(f =>
                {
                    Ui.Run(() =>
                    {
                        // Four menu items, two spell-menu items and the link in a new-version
                        // window give seven openings, one for each expected entry.
                        foreach (string s in new[] { "czechotherToolStripMenuItem", "fromDictsinfoToolStripMenuItem", "thenxToolStripMenuItem", "openDownloadSiteToolStripMenuItem1" })
                            Item(f, s).PerformClick();
                        foreach (string s in new[] { "Get spell-check dictionaries from PSPad home site", "Open Spell folder" })
                            Ui.Get<ToolStripDropDownButton>(f, "toolStripDropDownButtonCheckSpell").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == s).PerformClick();
                        using (FormInternetVystup fo = new FormInternetVystup("Czech menus", "http://dictauthor.example/download/transdict.html"))
                            Ui.Call(fo, "linkLabelDownload_LinkClicked", fo, new LinkLabelLinkClickedEventArgs(null));
                    });
                    Assert.Empty(Ui.TakeMessages());
                    // One address appears twice, so the count of openings matters as well as the
                    // addresses, and the spell folder is expected as Ui.MainFolder plus /spell/.
                    string[] expected = { "http://www.dicts.info/", "http://dicts.info/", "http://www.pspad.com/en/download.php",
                        "http://dictauthor.example/download/transdict.php", "http://www.pspad.com/en/download.php",
                        Ui.MainFolder + "/spell/", "http://dictauthor.example/download/transdict.html" };
                    string[] opened = new string[0];
                    // Polls up to 50 times at 100 ms, because each opener runs as a separate
                    // process and may finish later.
                    for (int i = 0; i < 50 && opened.Length < expected.Length; i++)
                    {
                        Thread.Sleep(100);
                        if (File.Exists(log)) opened = File.ReadAllLines(log);
                    }
                    // Both lists are sorted before comparing, because the script runs may write
                    // their lines in any order.
                    Assert.Equal(expected.OrderBy(s => s), opened.OrderBy(s => s));
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void AutoCheckIsSavedAndTheStartReadsTheVersionPageQuietly()
        {
            // Both the settings file and the static list start empty, so the first window starts
            // with the check off and asks for nothing.
            NoSettings();
            try
            {
                using (FakeWeb web = new FakeWeb())
                {
                    // Clicking the item writes the setting to the file when it changes.
                    OnNewForm(f => Ui.Run(() => Item(f, "autoCheckNewVersionToolStripMenuItem").PerformClick()));
                    Assert.Contains("[checkNewVersion]\nTrue\n", SettingsText());
                    Assert.Empty(web.Asked);
                    // The file is kept, so the second window starts with the check on and requests
                    // the version page at start.
                    NoSettings(false);
                    OnNewForm(f =>
                    {
                        Assert.Contains("http://dictauthor.example/download/transdict.html", web.Asked);
                        // FakeWeb drops that request by default, and the start-up check shows no
                        // message and no new-version window about it.
                        Assert.Empty(Ui.Messages);
                        Ui.Run(() =>
                        {
                            Assert.Empty(Application.OpenForms.OfType<FormInternetVystup>());
                            Assert.True(Item(f, "autoCheckNewVersionToolStripMenuItem").Checked);
                            // Clicking again turns the check off, and the file then shows False.
                            Item(f, "autoCheckNewVersionToolStripMenuItem").PerformClick();
                        });
                        Assert.Contains("[checkNewVersion]\nFalse\n", SettingsText());
                    });
                }
            }
            finally { NoSettings(); }
        }

        [Fact]
        public void CzechRenamesTheInterfaceIsSavedAndComesUpAtTheNextStart()
        {
            NoSettings();
            try
            {
                OnNewForm(f =>
                {
                    Ui.Run(() =>
                    {
                        Assert.Equal(new[] { "Czech", "English" }, Item(f, "interfaceLanguageToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(s => s));
                        // Choosing Czech renames menus, buttons and tray items at once, and F6
                        // without a selection then gives the Czech message.
                        Sub(f, "interfaceLanguageToolStripMenuItem", "Czech").PerformClick();
                        Assert.Equal("Soubor", Item(f, "fileToolStripMenuItem").Text);
                        Assert.Equal("Jazyk rozhraní", Item(f, "interfaceLanguageToolStripMenuItem").Text);
                        Assert.Equal("Další slovo F4", Ui.Get<Button>(f, "btnNextWord").Text);
                        Assert.Equal("Zobrazit překladač", Ui.Get<MenuItem>(f, "displayFiles").Text);
                        Key(f, Keys.F6);
                    });
                    Assert.Contains(Ui.TakeMessages(), m => m.Contains("V horním editoru není vybrán text"));
                    // The language file is written as the first section of the settings file.
                    Assert.StartsWith("[lang]\nczech.po\n", SettingsText());
                });
                // The file is kept, so the second window starts in Czech; switching to English
                // writes english.po.
                NoSettings(false);
                OnNewForm(f =>
                {
                    Ui.Run(() =>
                    {
                        Assert.Equal("Soubor", Item(f, "fileToolStripMenuItem").Text);
                        Sub(f, "interfaceLanguageToolStripMenuItem", "English").PerformClick();
                        Assert.Equal("File", Item(f, "fileToolStripMenuItem").Text);
                        Assert.Equal("Next word F4", Ui.Get<Button>(f, "btnNextWord").Text);
                        Key(f, Keys.F6);
                    });
                    Assert.Contains(Ui.TakeMessages(), m => m.Contains(NotSelected));
                    Assert.StartsWith("[lang]\nenglish.po\n", SettingsText());
                });
                // settings naming a language file that is gone: the window opens all the same, with
                // the error window
                NoSettings(false);
                File.WriteAllText(Settings, "[lang]\ngone.po\n");
                OnNewForm(f =>
                {
                    Assert.Equal("File", Ui.Run(() => Item(f, "fileToolStripMenuItem").Text));
                    // Assert.Single returns the only message, which must name the missing file.
                    Assert.Contains("gone.po", Assert.Single(Ui.TakeMessages()));
                });
            }
            finally { NoSettings(); }
        }

        [Fact]
        public void HelpOpensHelpRtfInTheHelpWindow()
        {
            OnNewForm(f =>
            {
                string text = Ui.Run(() =>
                {
                    // The help window is found among the open forms and closed within the same UI
                    // call; if it is not visible the text counts as empty.
                    Item(f, "helpToolStripMenuItem").PerformClick();
                    HelpForm3 h = Application.OpenForms.OfType<HelpForm3>().Single();
                    string s = h.Visible ? Ui.Get<RichTextBox>(h, "richTextBoxHelp").Text : "";
                    h.Close();
                    return s;
                });
                Assert.Contains("Loading a dictionary", text);
                // The text must be the rendered RTF, not its raw control words.
                Assert.DoesNotContain("\\rtf", text);
                Assert.Empty(Ui.TakeMessages());
            });
        }

        /// <summary>MyThread runs the window on its own STA thread, whose message loop handles it
        /// until it is closed; then the thread ends.</summary>
        [Fact]
        public void My2ndClassAndMyThreadOpenATranslationWindow()
        {
            Ui.Run(() =>
            {
                // MyThreadProc returns with the window already open on the calling UI thread, so
                // it is checked and closed there.
                new My2ndClass().MyThreadProc();
                FormTranslation fr = Application.OpenForms.OfType<FormTranslation>().Single();
                Assert.True(fr.Visible);
                fr.Close();
            });
            // MyThread starts its own thread, and the loop waits up to 10 s for its window to
            // appear in OpenForms.
            MyThread t = new MyThread("translation");
            FormTranslation fr2 = null;
            for (int i = 0; i < 100 && fr2 == null; i++)
            {
                Thread.Sleep(100);
                fr2 = Application.OpenForms.OfType<FormTranslation>().FirstOrDefault();
            }
            Assert.Equal(ApartmentState.STA, t.thrd.GetApartmentState());
            bool bVisible = false;
            // The window belongs to the other thread, so it is read and closed through BeginInvoke
            // on that thread's loop.
            IAsyncResult r = fr2.BeginInvoke((MethodInvoker)delegate { bVisible = fr2.Visible; fr2.Close(); });
            Assert.True(r.AsyncWaitHandle.WaitOne(10000));
            Assert.True(bVisible);
            // Closing the window ends that thread's loop, so Join must succeed within 10 s.
            Assert.True(t.thrd.Join(10000));
            Assert.False(Ui.Run(() => Application.OpenForms.OfType<FormTranslation>().Any()));
        }

        // ------------------------------------------------------------------ rules and branches

        [Fact]
        public void NothingToActOnGivesItsMessage()
        {
            // help.rtf is moved away during the test and the strange-word list is replaced;
            // finally puts both back.
            string help = Path.Combine(Ui.MainFolder, "docs", "help.rtf"), moved = help + ".away";
            var words = clp.gs_ListSortStrangeWords;
            try
            {
                OnNewForm(f =>
                {
                    string[] spoken = Spoken(() =>
                    {
                        RichTextBox up = Ui.Rich(f, "richUp");
                        up.Text = "the dog";
                        up.Select(2, 0);
                        Key(f, Keys.F6);
                        Key(f, Keys.F8);
                        // The last context item with only a caret gives the same no-selection
                        // message as F6 and F8.
                        up.ContextMenu.MenuItems.Cast<MenuItem>().Last().PerformClick();
                        up.Select(7, 0);
                        // F7 at the end of "the dog" and F7 in an empty editor each give the
                        // no-text message.
                        Key(f, Keys.F7);
                        up.Text = "";
                        Key(f, Keys.F7);
                        // An empty strange-word list makes Show Dictionary ask for a dictionary
                        // file.
                        clp.gs_ListSortStrangeWords = new List<KeyValuePair<string, string>>();
                        Ui.Get<MenuItem>(f, "displayDictionary").PerformClick();
                        // Without help.rtf, Help opens no window and names the path it looked for.
                        File.Move(help, moved);
                        Item(f, "helpToolStripMenuItem").PerformClick();
                        Assert.Empty(Application.OpenForms.OfType<HelpForm3>());
                    });
                    Assert.Empty(spoken);
                    // The messages follow the order of the commands; the help message joins the
                    // path with backslashes and puts its question in the caption part.
                    Assert.Equal(new[] {
                        "|" + NotSelected + "|OK", "|" + NotSelected + "|OK", "|" + NotSelected + "|OK",
                        "|Isn't text for translation in upper editor|OK", "|Isn't text for translation in upper editor|OK",
                        "|Choose some dictionary.txt from menu \"Dictionary\" on ABC Transdict|OK",
                        "Exist file help.rtf on this path? |" + Ui.MainFolder + "\\docs\\help.rtf|OK" }, Ui.TakeMessages());
                });
            }
            finally
            {
                clp.gs_ListSortStrangeWords = words;
                if (File.Exists(moved)) File.Move(moved, help);
            }
        }

        [Fact]
        public void F7TakesTheWordAtTheCursorAndWalksOnWordByWord()
        {
            OnNewForm(f =>
            {
                List<string> entries = new List<string>();
                string[] spoken = Spoken(() =>
                {
                    RichTextBox up = Ui.Rich(f, "richUp"), entry = Ui.Rich(f, "richEntryENG");
                    up.Text = "the big dog runs";
                    up.Select(0, 0);
                    // Five presses on four words: the fifth leaves "runs" in the entry box, speaks
                    // nothing and shows the no-text message once.
                    for (int i = 0; i < 5; i++) { Key(f, Keys.F7); entries.Add(entry.Text); }
                    up.Text = "dog";
                    // In the single word "dog", F7 with the caret at 1 selects the whole word,
                    // from 0 with length 3.
                    up.Select(1, 0);
                    Key(f, Keys.F7);
                    entries.Add(entry.Text + "@" + up.SelectionStart + "," + up.SelectionLength);
                });
                Assert.Equal(new[] { "the", "big", "dog", "runs", "runs", "dog@0,3" }, entries);
                Assert.Equal(new[] { "the", "big", "dog", "runs", "dog" }, spoken);
                Assert.Equal(new[] { "|Isn't text for translation in upper editor|OK" }, Ui.TakeMessages());
            });
        }

        /// <summary>isNewVersionOnWeb with the web answering as given, through a new stand-in web.</summary>
        static List<string> Check(Form1 f, Func<string, string> answer)
        {
            // A new proxy for each check means Asked lists only this check's addresses; the list
            // is returned after Dispose restores the proxy.
            using (FakeWeb web = new FakeWeb { Answer = answer })
            {
                Ui.Run(() => Ui.Call(f, "isNewVersionOnWeb"));
                return web.Asked;
            }
        }

        [Fact]
        public void VersionPageAnswersGiveTheChangesWindowTheNoDataQuestionOrNothing()
        {
            string[] shown = null;
            // Every modal form is cancelled; only the new-version window's caption, change list
            // and link are recorded.
            Ui.OnModal = fm =>
            {
                if (fm is FormInternetVystup)
                    shown = new[] { fm.Text, Ui.Get<TextBox>(fm, "textBoxZmeny").Text, Ui.Get<LinkLabel>(fm, "linkLabelDownload").Text };
                fm.DialogResult = DialogResult.Cancel;
            };
            try
            {
                OnNewForm(f =>
                {
                    List<string> asked = Check(f, url => url.EndsWith("/transdict.html") ? "<p><!--version ex: 1.0.2.0--> 1.2.0.0 <br/></p>"
                        : url.EndsWith("/transdict/changes.inc") ? "Faster lookup<br />Czech menus" : null);
                    Assert.Equal(new[] { "http://dictauthor.example/download/transdict.html", "http://dictauthor.example/download/transdict/changes.inc" }, asked);
                    Assert.Equal(new[] { "New version", "Faster lookup Czech menus", "http://dictauthor.example/download/transdict.html" }, shown);
                    Assert.Empty(Ui.TakeMessages());

                    shown = null;
                    Check(f, url => url.EndsWith(".html") ? "<!--version ex: 1.0.2.0-->1.0.0.0<br>" : "Nothing new");
                    Assert.Null(shown);
                    Assert.Empty(Ui.TakeMessages());

                    // A page without the version marker gives one no-data question that offers the
                    // download site.
                    Check(f, url => "<p>moved</p>");
                    Assert.Equal(new[] { "Your version is: 1.0.0.0|No data available from server.\nOpen download site?|Yes|No" }, Ui.TakeMessages());
                });
            }
            finally { Ui.OnModal = null; }
        }
    }
}
