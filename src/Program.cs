/*
 * Checks that the COM interop libraries and the tray icon file are present in the application base
 * directory before starting the main window. Main lists the file names there through
 * GetDirectoryFileToList and compares them with four required names. It stops with a message at
 * the first one that is missing. Only after all four are found does it set up visual styles and
 * run Form1. Trace calls mark each stage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ABCdictNew
{
    static class Program
    {
        /// <summary>
        /// Reprezentuje hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {


            try
            {
                TraceWriter.TraceMoje(0, "start Main(): {0}", "OK");
                TraceWriter.TraceMoje(1, "start CLP : {0}", "OK");
                TraceWriter.TraceMoje(1, "end CLP NEW: {0}", "OK");
                bool bInterop = false;
                bool bSpeechLib = false;

                bool bAxInterop = false;


                bool bIcon = false;

                TraceWriter.TraceMoje(1, "end bool: {0}", "OK");

                // Only files directly in the base directory are listed, not subdirectories. On an
                // error the list comes back empty.
                List<string> LSoubory = GetDirectoryFileToList(AppDomain.CurrentDomain.BaseDirectory);

                TraceWriter.TraceMoje(1, "end  LIST: {0}", "OK");

                // The message does not stop startup. With an empty list every flag stays false, so
                // the first check below returns.
                if (LSoubory.Count == 0)
                    MessageBox.Show("Empty path");

                foreach (string s in LSoubory)
                {
                    // Equals is ordinal and case-sensitive, so a file differing only in letter
                    // case does not count.
                    if (s.Equals("Interop.SHDocVw.dll"))
                        bInterop = true;

                    if (s.Equals("Interop.SpeechLib.dll"))
                        bSpeechLib = true;

                    if (s.Equals("AxInterop.SHDocVw.dll"))
                        bAxInterop = true;

                    if (s.Equals("transdict.ico"))
                        bIcon = true;
                    
                }

                TraceWriter.TraceMoje(1, "end FOREACH: {0}", "OK");

                // The checks run in a fixed order and return at the first missing file, so only
                // one missing item is reported per start.
                if(bSpeechLib != true)
                {
                    MessageBox.Show("You need Interop.SpeechLib.dll in dir:\n" + AppDomain.CurrentDomain.BaseDirectory, "Missing dll library");
                    return;
                }

                if (bInterop != true)
                {
                    MessageBox.Show("You need Interop.SHDocVw.dll in dir:\n" + AppDomain.CurrentDomain.BaseDirectory,"Missing dll library"); 
                    return;
                }

                if (bAxInterop != true)
                {
                    MessageBox.Show("You need AxInterop.SHDocVw.dll in dir:\n" + AppDomain.CurrentDomain.BaseDirectory, "Missing dll library"); 
                    return;
                }

                if (bIcon != true)
                {
                    MessageBox.Show("You need some file transdict.ico for system tray in dir:\n" + AppDomain.CurrentDomain.BaseDirectory, "Missing Icon"); 
                    return;
                }

                TraceWriter.TraceMoje(1, "end CHECK DLL: {0}", "OK");

                // Both calls must run before any form is created.
                // SetCompatibleTextRenderingDefault throws once a window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                TraceWriter.TraceMoje(1, "end directoryObject: {0}", "OK");
                Application.Run(new Form1());
                TraceWriter.TraceMoje(1, "end Main(): {0}", "OK");

            }
            catch (Exception ex)
            {
                // Catches exceptions that reach Main, including those from creating Form1, and
                // shows the full exception text.
                MessageBox.Show("Exception in Main() \n " + ex.ToString());
            }
        }



        /// <summary>
        /// Each entry is the name of a file in sPath (FileInfo.Name; under Mono FileInfo.ToString()
        /// gives the full path), and Main compares these with bare file names.
        /// </summary>
        public static List<string> GetDirectoryFileToList(string sPath)
        {

            List<string> listSouboru = new List<string>();

            try
            {
                DirectoryInfo directoryObject = new DirectoryInfo(sPath);

                FileInfo[] FileInfoArray = directoryObject.GetFiles();

                foreach (var FileInfoObject in FileInfoArray)
                {
                    listSouboru.Add(FileInfoObject.Name);
                }

                return listSouboru;

            }
            catch (Exception ex)
            {
                // The exception is shown rather than rethrown, and the fallthrough return gives
                // the list collected so far.
                System.Windows.Forms.MessageBox.Show("Error: Kontrola dll v slozce ABC Transdict-bin: \n" + sPath + "\n" + ex.ToString());
            }

            return listSouboru;

        }

    }//konec tridy
}//konec namespace
