/*
 * Takes a lowercased extension from a file name and writes a rich text editor to disk as plain
 * text or RTF markup, chosen by that extension. It also drives the status-bar progress bar: the
 * start method sets a label and a value, and the end method fills the bar and resets it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns everything from the last dot on, lowercased and with the dot, so "Notes.TXT"
        /// gives ".txt"; a name with no dot gives an empty string.
        /// </summary>
        private string getExtension(string fileNameLoc)
        {
            //Ziskani koncovky souboru
            string s_extensi = "";
            int nPozice = fileNameLoc.LastIndexOf('.');
            if (nPozice != -1)
                s_extensi = fileNameLoc.Substring(nPozice, fileNameLoc.Length - nPozice);
            s_extensi = s_extensi.ToLower();
            return s_extensi;
        }

        /// <summary>
        /// Ulozeni FileStream
        /// </summary>
        /// <param name="fileNameF">Kompletni cesta k souboru</param>
        /// <param name="rich">Link na textbox</param>
        private bool ulozitStream(string fileNameF, RichTextBox rich, string sExtensi)
        {
            // Only .txt and .rtf are accepted, in any letter case; anything else shows
            // _sExtensionError and returns false before any file is touched.
            sExtensi = sExtensi.ToLower();
            if (!sExtensi.Equals(".txt") && !sExtensi.Equals(".rtf"))
            {

                MessageBox.Show(_sExtensionError);
                return false;
            }
            Stream output = null;
            try
            {
                // FileMode.Create replaces an existing file, so its old content is gone even if
                // the write below fails.
                output = new FileStream(fileNameF, System.IO.FileMode.Create);
                // A StreamWriter with no encoding given writes UTF-8 without a byte order mark.
                TextWriter writer = new StreamWriter(output);
                if (sExtensi.Equals(".txt"))
                {
                    writer.Write(rich.Text);
                }
                else if (sExtensi.Equals(".rtf"))
                {
                    writer.Write(rich.Rtf);
                }
                // Closing the writer flushes it and closes output; the finally block closes output
                // on the paths where an exception came first.
                writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("ulozitStream \n rich=" + rich.GetType() + " fileNameF=" + fileNameF + " sExtensi=" + sExtensi + "\n", ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (output != null)
                    output.Close();
            }
            return false;
        }


        /// <summary>
        /// The range is set to 0..100 before the value, so nStart must lie in it; a value outside
        /// throws ArgumentOutOfRangeException, which is logged.
        /// </summary>
        private void ProgressOnStartFC(string s, int nStart)
        {
            try
            {
                toolStripStatusLabelSpellCheck.Text = s;
                toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
                toolStripProgressBar1.Maximum = 100;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Value = nStart;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("Progress \n ", ex);
            }
        }


        private void ProgressOnEndFC(string s)
        {
            try
            {
                // Stepping through each value up to 100 fills the bar before the style switches to
                // Continuous and the value drops back to 0.
                for (int i = 0; i < 100; i++)
                {
                    toolStripProgressBar1.Value = i;
                }
                toolStripProgressBar1.Value = 100;
                toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabelSpellCheck.Text = s;
            }

            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("ProgressEnd \n ", ex);
            }
        }

    }
}
