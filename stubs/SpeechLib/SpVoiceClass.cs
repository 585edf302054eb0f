/*
 * Stand-in for the speech COM library (SpeechLib). Only what the translator calls: SpVoiceClass.Speak
 * hands the text to espeak-ng and waits until it has been spoken.
 */
using System.Diagnostics;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0
    }

    public class SpVoiceClass
    {
        /// <summary>Program that speaks; ESPEAK in the environment points elsewhere.</summary>
        public static string Program = System.Environment.GetEnvironmentVariable("ESPEAK") ?? "espeak-ng";

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            ProcessStartInfo psi = new ProcessStartInfo(Program);
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.Arguments = "--stdin";
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(Text);
                p.StandardInput.Close();
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
