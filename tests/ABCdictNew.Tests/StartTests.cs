using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>The exe started as the README says, in its own process.</summary>
    public class StartTests
    {
        /// <summary>The window list, less the windows (and the lines) of sBefore: the test host's own,
        /// such as the splash of a window an earlier test made, still open. The host holds thousands
        /// of windows late in a run, so they are looked up by id in a set, not searched for in the text.</summary>
        static string Windows(string sBefore = "")
        {
            ProcessStartInfo psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                HashSet<string> before = new HashSet<string>(sBefore.Split('\n').Select(Id));
                return string.Join("\n", s.Split('\n').Where(l => !before.Contains(Id(l))));
            }
        }

        /// <summary>The first word of an xwininfo line: the window id on a window's line.</summary>
        static string Id(string sLine) { return sLine.Trim().Split(' ')[0]; }

        /// <summary>Starts the exe; gives the window lists seen while it starts and the last one.</summary>
        static string[] StartAndLook(string sBinDir, string sExpected)
        {
            string before = Windows();
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(sBinDir, "ABCdictNew.exe")) { UseShellExecute = false, WorkingDirectory = sBinDir };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                string s = "", seen = "";
                for (int i = 0; i < 60 && !s.Contains(sExpected); i++) { Thread.Sleep(300); seen += s = Windows(before); }
                Thread.Sleep(3000);
                s = Windows(before);
                p.Kill();
                p.WaitForExit();
                return new[] { seen, s };
            }
        }

        [Fact]
        public void StartsWithSplashTrayAndMainWindowWhenTheFilesAreThere()
        {
            string[] s = StartAndLook(Path.Combine(Ui.RepoRoot, "bin"), "\"Version ");
            Assert.Contains("\"Version ", s[0]);            // the splash
            Assert.DoesNotContain("\"Version ", s[1]);      // gone by itself
            Assert.Contains("\"ABC Transdict .NET\"", s[1]); // the main window
            Assert.Matches("(?m)^     0x[0-9a-f]+ \"Translator\"", s[1]); // the tray icon's balloon, a top window
        }

        [Fact]
        public void MissingSpeechLibraryGivesItsMessageAndNoWindow()
        {
            string sBin = Path.Combine(Path.GetTempPath(), "abcdict-nospeech", "bin");
            if (Directory.Exists(sBin)) Directory.Delete(sBin, true);
            Directory.CreateDirectory(sBin);
            foreach (string f in new[] { "ABCdictNew.exe", "Interop.SHDocVw.dll", "AxInterop.SHDocVw.dll", "transdict.ico" })
                File.Copy(Path.Combine(Ui.RepoRoot, "bin", f), Path.Combine(sBin, f));
            string[] s = StartAndLook(sBin, "Missing dll library");
            Assert.Contains("Missing dll library", s[1]);
            Assert.DoesNotContain("\"ABC Transdict .NET\"", s[1]);
        }
    }
}
