using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ABCdictNew.Tests
{
    /// <summary>J1: the exe started as the README says, in its own process.</summary>
    public class StartTests
    {
        static string Windows()
        {
            ProcessStartInfo psi = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi)) { string s = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return s; }
        }

        static string StartAndLook(string sBinDir, string sExpected)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", Path.Combine(sBinDir, "ABCdictNew.exe")) { UseShellExecute = false, WorkingDirectory = sBinDir };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                string s = "";
                for (int i = 0; i < 60 && !s.Contains(sExpected); i++) { Thread.Sleep(500); s = Windows(); }
                Thread.Sleep(1000);
                s = Windows();
                p.Kill();
                p.WaitForExit();
                return s;
            }
        }

        [Fact]
        public void StartsWithMainWindowWhenTheFilesAreThere()
        {
            string s = StartAndLook(Path.Combine(Ui.RepoRoot, "bin"), "\"ABC Transdict .NET\"");
            Assert.Contains("\"ABC Transdict .NET\"", s);
        }

        [Fact]
        public void MissingSpeechLibraryGivesItsMessageAndNoWindow()
        {
            string sBin = Path.Combine(Path.GetTempPath(), "abcdict-nospeech", "bin");
            if (Directory.Exists(sBin)) Directory.Delete(sBin, true);
            Directory.CreateDirectory(sBin);
            foreach (string f in new[] { "ABCdictNew.exe", "Interop.SHDocVw.dll", "AxInterop.SHDocVw.dll", "transdict.ico" })
                File.Copy(Path.Combine(Ui.RepoRoot, "bin", f), Path.Combine(sBin, f));
            string s = StartAndLook(sBin, "Missing dll library");
            Assert.Contains("Missing dll library", s);
            Assert.DoesNotContain("\"ABC Transdict .NET\"", s);
        }
    }
}
