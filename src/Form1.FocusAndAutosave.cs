/*
 * Records which of the four rich text editors last had focus and inserts a given string into that
 * editor. It also marks the lower editor's translation as changed, autosaves it once a running
 * counter passes a threshold, and takes the file name out of a backslash-separated path. The focus
 * flags are shared state: fcKteryRichMaFocus writes them and fcVlozCiziZnakDoRichEditu only reads
 * them. Insertion therefore goes to the editor recorded at the last run of the handler, not the
 * one focused now.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets exactly one of the four flags, or none when some other control has focus, so at
        /// most one is ever true after this runs; the flags keep their values after it returns,
        /// unlike the Focused property.
        /// </summary>
        private void fcKteryRichMaFocus(object sender, EventArgs e)
        {
            if (richUp.Focused)
            {
                _bUpRichFocused = true;
                _bDolniRichFocused = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }
            else if (richDolni.Focused)
            {
                _bUpRichFocused = false;
                _bDolniRichFocused = true;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }
            else if (richEntryENG.Focused)
            {
                _bUpRichFocused = false;
                _bDolniRichFocused = false;
                _brichVstupENGfocused = true;
                _brichVstupCZfocused = false;
            }
            else if (richEntryCZ.Focused)
            {
                _bUpRichFocused = false;
                _bDolniRichFocused = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = true;
            }
            else
            {
                _bUpRichFocused = false;
                _bDolniRichFocused = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }

        }

        /// <summary>
        /// Replaces the recorded editor's selection with stZnak, clears _bShiftUpiRich and gives
        /// that editor focus again; with no flag set it changes nothing and returns false.
        /// </summary>
        private bool fcVlozCiziZnakDoRichEditu(string stZnak)
        {
            if (_bUpRichFocused)
            {
                richUp.SelectedText = stZnak;
                _bShiftUpiRich = false;
                richUp.Focus();
                return true;
            }
            if (_bDolniRichFocused)
            {
                richDolni.SelectedText = stZnak;
                _bShiftUpiRich = false;
                richDolni.Focus();
                return true;
            }
            if (_brichVstupCZfocused)
            {
                richEntryCZ.SelectedText = stZnak;
                _bShiftUpiRich = false;
                richEntryCZ.Focus();
                return true;
            }
            if (_brichVstupENGfocused)
            {
                richEntryENG.SelectedText = stZnak;
                _bShiftUpiRich = false;
                richEntryENG.Focus();
                return true;
            }
            return false;
        }
        #region Dolni rich edit change
        private void richDolni_TextChanged(object sender, EventArgs e)
        {
            // Both marks are set on every edit, whether or not autosave is on.
            _bRichDown_TextChanged = true;
            cmdSaveTranslation.Checked = true;
            if (_bAutoSave)
            {
                // The value from DateTimeClass.dateFC(1) is added to a running total, and the
                // total minus _nLastAutoSave is divided by 1000. Integer division means a gap of
                // 121000 gives 121 and saves, while 120999 gives 120 and does not.
                _nStartAutosave += DateTimeClass.dateFC(1);
                int nRozdAt = (_nStartAutosave - _nLastAutoSave) / 1000;// sekund
                if (nRozdAt > 120)
                {
                    saveTranslationToolStripMenuItem_Click(sender, e);
                    // Zeroing the total makes the next save wait until the sum grows past the
                    // threshold again.
                    _nStartAutosave = 0;
                }
                // Focus goes back to the lower editor whether or not a save ran.
                richDolni.Focus();
            }
        }
        #endregion



        /// <summary>
        /// Returns the text after the last backslash, so "C:\dir\a.txt" gives "a.txt". No
        /// backslash, a one-character string or a trailing backslash gives an empty string. A null
        /// argument throws inside the try, is reported through clPomocna and also yields an empty
        /// string.
        /// </summary>
        private string getNameFromPathFC(string str)
        {
            string stVrat;
            try
            {
                stVrat = "";
                int nPosBackslash = str.LastIndexOf('\\');
                if (nPosBackslash != -1 && str.Length > 1)
                {
                    stVrat = str.Substring(nPosBackslash + 1, str.Length - (nPosBackslash + 1));
                }
                return stVrat;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("getName \n ", ex);
            }
            return "";
        }

    }
}
