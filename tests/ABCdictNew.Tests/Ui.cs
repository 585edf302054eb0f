using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ABCdictNew;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ABCdictNew.Tests
{
    /// <summary>
    /// Runs test code on one Windows Forms thread, closes message boxes and error windows as they
    /// open (keeping their texts in Messages), and lays out the program's main folder.
    /// </summary>
    public static class Ui
    {
        public static List<string> Messages { get { return Pump.Messages; } }
        /// <summary>Fills and closes the modal windows the test opens; null again after the test.</summary>
        public static Action<Form> OnModal { set { Pump.OnModal = value; } }
        public static string MainFolder;
        public static string RepoRoot;

        static Ui()
        {
            RepoRoot = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(RepoRoot, "ABCdictNew.slnx"))) RepoRoot = Path.GetDirectoryName(RepoRoot.TrimEnd('/'));
            Pump.Start();
            // The program's main folder is the parent of the running exe's folder; under the test
            // host that is the host's folder, so the program's files are laid out there.
            MainFolder = Run(() => new DirectoryInfo(Application.StartupPath).Parent.FullName);
            foreach (string sDir in new[] { "data", "spell", "lang", "docs", "set" })
                if (Directory.Exists(Path.Combine(MainFolder, sDir))) Directory.Delete(Path.Combine(MainFolder, sDir), true);
            foreach (string sDir in new[] { "data", "spell", "lang", "docs" })
                CopyDir(Path.Combine(RepoRoot, sDir), Path.Combine(MainFolder, sDir));
        }

        static void CopyDir(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string s in Directory.GetFiles(from)) File.Copy(s, Path.Combine(to, Path.GetFileName(s)), true);
        }

        public static void Run(Action a)
        {
            Run<object>(() => { a(); return null; });
        }

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            Pump.Form.Invoke((MethodInvoker)delegate
            {
                try { result = f(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null) throw new Exception("on the UI thread: " + error, error);
            return result;
        }

        /// <summary>The texts of the message boxes shown since the last call.</summary>
        public static List<string> TakeMessages()
        {
            Thread.Sleep(150);
            Run(() => Application.DoEvents());
            lock (Messages)
            {
                List<string> l = new List<string>(Messages);
                Messages.Clear();
                return l;
            }
        }

        /// <summary>A new main window, shown, as the program makes it.</summary>
        public static Form1 NewForm()
        {
            return Run(() =>
            {
                DateTimeClass.dateFC(0); // a new window starts the autosave count anew, as a new process does
                Form1 f = new Form1();
                f.Show();
                Application.DoEvents();
                return f;
            });
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return mi.Invoke(mi.IsStatic ? null : target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return fi;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Field(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target.GetType(), name).SetValue(target, value);
        }

        /// <summary>Dictionary > english > english-czech.txt, as the user clicks it.</summary>
        public static void LoadDictionary(Form1 f)
        {
            Run(() =>
            {
                new clPomocna().gs_sLastDicty = "";
                ToolStripMenuItem menu = Get<ToolStripMenuItem>(f, "toolStripMenuItemDictionary");
                ToolStripMenuItem lang = (ToolStripMenuItem)menu.DropDownItems["english"];
                lang.DropDownItems["english-czech.txt"].PerformClick();
                Application.DoEvents();
            });
        }

        public static RichTextBox Rich(Form1 f, string name)
        {
            return Get<RichTextBox>(f, name);
        }

        public static void Close(Form1 f)
        {
            Run(() =>
            {
                Get<NotifyIcon>(f, "appIcon").Dispose();
                f.Dispose();
            });
        }
    }

    /// <summary>The Windows Forms thread of the tests; a timer on it closes message boxes and error
    /// windows as they open and keeps their texts.</summary>
    static class Pump
    {
        public static Form Form;
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Called on the UI thread for every other open modal window (a test fills and
        /// closes its dialog here).</summary>
        public static Action<Form> OnModal;

        public static void Start()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                Form = new Form();
                IntPtr h = Form.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { CloseDialogs(); };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        /// <summary>Message boxes and error windows are closed; their texts are kept.</summary>
        public static void CloseDialogs()
        {
            foreach (Form fm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (fm.GetType().Name == "MessageBoxForm" || fm is FormException)
                {
                    string s = fm.Text;
                    foreach (FieldInfo fi in fm.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                        if (fi.FieldType == typeof(string) && fi.GetValue(fm) != null) s += "|" + fi.GetValue(fm);
                    foreach (Control c in fm.Controls) s += "|" + c.Text;
                    lock (Messages) Messages.Add(s);
                    fm.DialogResult = DialogResult.No;
                    fm.Close();
                }
                else if (fm.Modal && OnModal != null) OnModal(fm);
                else if (fm.Modal && fm != Form)
                {
                    // a dialog no test asked for (a file dialog, say): cancelled, never left to block
                    lock (Messages) Messages.Add("unexpected dialog|" + fm.Text);
                    fm.DialogResult = DialogResult.Cancel;
                }
            }
        }

    }
}
