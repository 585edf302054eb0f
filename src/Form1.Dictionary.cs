/*
 * Drives the dictionary window's word lists: it builds flag-marked menu entries for dictionary
 * files, loads a chosen pair of lists when one is clicked, and shows six entries at a time in
 * paired rich text boxes. Both lists live on clp: gs_ListSortStrangeWords is kept in Key order and
 * gs_ListSortYourWords in Value order, and gs_bPrekladDoCestiny picks which one fillTextBoxs
 * shows. The search boxes, the add-word button, the mouse wheel and the scroll bar all end by
 * calling fillTextBoxs with a start index. fillTextBoxs stores the start it actually showed in
 * nIndexMain, and the next scroll steps from there. When bKontrolaPravopisu_G is set, the same
 * paths show listFileWords in the right-hand boxes for spell checking, and Form1_Load fills the
 * spell-check drop-down from the spell folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Diagnostics;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        #region Methods


        /// <summary>
        /// adds items of dictionares in menu 
        /// </summary>
        /// <param name="s">text</param>
        /// <param name="imageListFlagsPNG">list of flags</param>
        /// <returns></returns>
        private System.Windows.Forms.ToolStripMenuItem menuSubItemCreateFC(string sNameOfParentMenu, string s, ImageList imageListFlagsPNG)
        {
            // The item is created before the try so that a caller still gets a usable entry if
            // anything below throws; it just has no image in that case.
            ToolStripMenuItem menuSubItem = new ToolStripMenuItem();
            // Any failure, such as an image list with fewer entries than the index picked below,
            // is reported through clPomocna and the half-built item is still returned.
            try
            {
                /*    
                    s - stanice-polsky.txt
                    result[0] ... stanice reseno pres Split()
                    result[1] ... polsky                           */
                string[] result = s.Split(new char[] { '-' });

                // Name and Text both hold the full file name, such as "english-czech.txt". The
                // shared click handler reads Text to build the data path, so Text has to stay
                // equal to the file name.
                menuSubItem.Name = s;
                menuSubItem.Size = new System.Drawing.Size(152, 22);
                menuSubItem.Text = s;
                // Every entry built here uses the same handler, which tells the entries apart only
                // by their Text.
                menuSubItem.Click += new System.EventHandler(this.slovnikToolStripMenuItem_Click);

                // sName stays empty when the name has no '-'. Then none of the language prefixes
                // match and the entry gets the fallback image at index 0.
                string sName = "";
                if (result.Length >= 2)
                {
                    // Picks the language that is not the parent menu's. With parent "english" and
                    // s "english-czech.txt", s starts with the parent, so sName is "czech.txt" and
                    // the czech branch gives image 12. With s "czech-english.txt" under the same
                    // parent, sName is "czech" as well.
                    sName = s.StartsWith(sNameOfParentMenu) ? result[1] : result[0];
                }                
                // The tests use StartsWith on sName, which can still carry ".txt", so "czech.txt"
                // matches "czech". Each index is a fixed position in imageListFlagsPNG, so that
                // list must keep its images in exactly this order and hold at least 66 of them.
                // The plain "japanese" test excludes "japanese_romaji" so that the romaji entry
                // reaches its own image.
                if (result.Length >= 0)
                {
                    if (sName.StartsWith("afrikaans"))
                        menuSubItem.Image = imageListFlagsPNG.Images[0];   // afrikaans.png
                    else if (sName.StartsWith("albanian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[1];   // albanian.png                
                    else if (sName.StartsWith("arabic"))
                        menuSubItem.Image = imageListFlagsPNG.Images[2];   // arabic.png                   
                    else if (sName.StartsWith("armenian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[3];   // armenian.png                    
                    else if (sName.StartsWith("basque"))
                        menuSubItem.Image = imageListFlagsPNG.Images[4];   // basque.png                    
                    else if (sName.StartsWith("bengali"))
                        menuSubItem.Image = imageListFlagsPNG.Images[5];   // bengali.png                   
                    else if (sName.StartsWith("bosnian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[6];   //  bosnian.png                        	
                    else if (sName.StartsWith("brazilian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[7];   // brazilian.png                           
                    else if (sName.StartsWith("breton"))
                        menuSubItem.Image = imageListFlagsPNG.Images[8];   //breton.png                          
                    else if (sName.StartsWith("bulgarian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[9];   // bulgarian.png     
                    else if (sName.StartsWith("catalan"))
                        menuSubItem.Image = imageListFlagsPNG.Images[10];   // catalan.png                       
                    else if (sName.StartsWith("croatian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[11];   // croatian.png                          
                    else if (sName.StartsWith("czech"))
                        menuSubItem.Image = imageListFlagsPNG.Images[12];   // czech.png                          
                    else if (sName.StartsWith("danish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[13];   // danish.png                                             
                    else if (sName.StartsWith("dutch"))
                        menuSubItem.Image = imageListFlagsPNG.Images[14];   // dutch.png                           
                    else if (sName.StartsWith("english"))
                        menuSubItem.Image = imageListFlagsPNG.Images[15];   // english.png                        
                    else if (sName.StartsWith("esperanto"))
                        menuSubItem.Image = imageListFlagsPNG.Images[16];   // esperanto.png                         
                    else if (sName.StartsWith("estonian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[17];   // estonian.png                          
                    else if (sName.StartsWith("faroese"))
                        menuSubItem.Image = imageListFlagsPNG.Images[18];   // faroese.png                         
                    else if (sName.StartsWith("finnish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[19];   // finnish.png                     
                    else if (sName.StartsWith("french"))
                        menuSubItem.Image = imageListFlagsPNG.Images[20];   // french.png                        
                    else if (sName.StartsWith("frisian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[21];   //frisian.png                          
                    else if (sName.StartsWith("galician"))
                        menuSubItem.Image = imageListFlagsPNG.Images[22];   // galician.png                           
                    else if (sName.StartsWith("georgian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[23];   // georgian.png                          
                    else if (sName.StartsWith("german"))
                        menuSubItem.Image = imageListFlagsPNG.Images[24];   // german.png                         
                    else if (sName.StartsWith("greek"))
                        menuSubItem.Image = imageListFlagsPNG.Images[25];   // greek.png                        
                    else if (sName.StartsWith("hebrew"))
                        menuSubItem.Image = imageListFlagsPNG.Images[26];   //hebrew.png                       
                    else if (sName.StartsWith("hindi"))
                        menuSubItem.Image = imageListFlagsPNG.Images[27];   // hindi.png                          
                    else if (sName.StartsWith("hungarian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[28];   // hungarian.png                       
                    else if (sName.StartsWith("chinese"))
                        menuSubItem.Image = imageListFlagsPNG.Images[29];   // chinese.png                               
                    else if (sName.StartsWith("icelandic"))
                        menuSubItem.Image = imageListFlagsPNG.Images[30];   // icelandic.png                          
                    else if (sName.StartsWith("indonesian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[31];   // indonesian.png                          
                    else if (sName.StartsWith("interlingua"))
                        menuSubItem.Image = imageListFlagsPNG.Images[32];   // interlingua.png                        
                    else if (sName.StartsWith("irish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[33];   // irish.png                          
                    else if (sName.StartsWith("italian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[34];   // italian.png                         
                    else if (sName.StartsWith("japanese") && !sName.StartsWith("japanese_romaji"))
                        menuSubItem.Image = imageListFlagsPNG.Images[35];   // japanese.png                          
                    else if (sName.StartsWith("japanese_romaji"))
                        menuSubItem.Image = imageListFlagsPNG.Images[36];   //japanese_romaji.png                       
                    else if (sName.StartsWith("korean"))
                        menuSubItem.Image = imageListFlagsPNG.Images[37];   // korean.png                        
                    else if (sName.StartsWith("latin"))
                        menuSubItem.Image = imageListFlagsPNG.Images[38];   // latin.png                         
                    else if (sName.StartsWith("latvian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[39];   // latvian.png                          
                    else if (sName.StartsWith("lithuanian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[40];   // lithuanian.png                       
                    else if (sName.StartsWith("macedonian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[41];   // macedonian.png                       
                    else if (sName.StartsWith("maltese"))
                        menuSubItem.Image = imageListFlagsPNG.Images[42];   // maltese.png                    
                    else if (sName.StartsWith("mongolian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[43];   // mongolian.png                    
                    else if (sName.StartsWith("nepali"))
                        menuSubItem.Image = imageListFlagsPNG.Images[44];   //  nepali.png                         
                    else if (sName.StartsWith("norwegian_bokmal"))
                        menuSubItem.Image = imageListFlagsPNG.Images[45];   // norwegian_bokmal.png                         
                    else if (sName.StartsWith("norwegian_nynorsk"))
                        menuSubItem.Image = imageListFlagsPNG.Images[46];   // norwegian_nynorsk.png                      
                    else if (sName.StartsWith("papiamento"))
                        menuSubItem.Image = imageListFlagsPNG.Images[47];   // papiamento.png                      
                    else if (sName.StartsWith("persian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[48];   // persian.png                    
                    else if (sName.StartsWith("polish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[49];   // polish.png                     
                    else if (sName.StartsWith("portuguese"))
                        menuSubItem.Image = imageListFlagsPNG.Images[50];   // portuguese.png                   
                    else if (sName.StartsWith("romanian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[51];   // romanian.png                      
                    else if (sName.StartsWith("russian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[52];   //  russian.png                         
                    else if (sName.StartsWith("serbian"))
                        menuSubItem.Image = imageListFlagsPNG.Images[53];   // serbian.png                         
                    else if (sName.StartsWith("slovak"))
                        menuSubItem.Image = imageListFlagsPNG.Images[54];   // slovak.png                        
                    else if (sName.StartsWith("slovene"))
                        menuSubItem.Image = imageListFlagsPNG.Images[55];   // slovene.png                      
                    else if (sName.StartsWith("spanish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[56];   // spanish.png                     
                    else if (sName.StartsWith("swahili"))
                        menuSubItem.Image = imageListFlagsPNG.Images[57];   //  swahili.png                        
                    else if (sName.StartsWith("swedish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[58];   // swedish.png                          
                    else if (sName.StartsWith("tagalog"))
                        menuSubItem.Image = imageListFlagsPNG.Images[59];   // tagalog.png                       
                    else if (sName.StartsWith("tamil"))
                        menuSubItem.Image = imageListFlagsPNG.Images[60];   // tamil.png                   
                    else if (sName.StartsWith("telugu"))
                        menuSubItem.Image = imageListFlagsPNG.Images[61];   // telugu.png                   
                    else if (sName.StartsWith("thai"))
                        menuSubItem.Image = imageListFlagsPNG.Images[62];   // thai.png                   
                    else if (sName.StartsWith("turkish"))
                        menuSubItem.Image = imageListFlagsPNG.Images[63];   // turkish.png                       
                    else if (sName.StartsWith("vietnamese"))
                        menuSubItem.Image = imageListFlagsPNG.Images[64];   // vietnamese.png                       
                    else if (sName.StartsWith("welsh"))
                        menuSubItem.Image = imageListFlagsPNG.Images[65];   // welsh.png                            
                    else
                        menuSubItem.Image = imageListFlagsPNG.Images[0];
                }                
            }
            catch (Exception ex)
            {
                // The text passed here names this method, so the reported message shows where the
                // failure happened.
                clPomocna.ExceptionPomocnaFC("menuSubItemCreateFC \n ", ex);
                return menuSubItem;
            }
            // Normal path: the item carries name, text, click handler and, when one matched, a
            // flag image. The caller adds it to a menu.
            return menuSubItem;
        }

        /// <summary>
        /// STATUS POS Dictionary pressed
        /// top DROP-DOWN menu
        /// menu - click dicty
        /// Event Handler for Selecting German to Czech dicty
        /// </summary>
        /// <param name="sender">Touched object in menu</param>
        /// <param name="e">EventArgs</param>
        private void slovnikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception while reading or loading files is caught at the end and reported as
            // "czTool", so a bad dictionary leaves the previous lists and labels as they were.
            try
            {
                // pathToData is the raw dictionary text file inside the data folder. It is used
                // only when the sorted files cannot be reused.
                string pathToData = clp.gs_sPathMainFolder + clp.gs_sDataSlozka + "\\" + ((ToolStripMenuItem)sender).Text.Trim();
                string sKeyValue_EnCz = ((ToolStripMenuItem)sender).Text.Trim();
                // Example: "english-czech.txt" gives sKeyValue_EnCzShort "english-czech" and
                // result ["english", "czech"].
                string sKeyValue_EnCzShort = sKeyValue_EnCz.Replace(".txt", "");
                string xInvertItem = "";
                string sSortFolder = "";
                string sSortFolderInvert = "";
                string[] result = sKeyValue_EnCzShort.Split(new char[] { '-' });
                // A name without '-' leaves xInvertItem, sSortFolder and sSortFolderInvert empty.
                // The reverse sorted path then becomes just "-sorted.data" in the data folder.
                if (result.Length >= 2) //not "cti-mne.txt"
                {
                    // Swaps the first two parts for the reverse direction: "english-czech" becomes
                    // "czech-english". sSortFolder and sSortFolderInvert keep only those two
                    // parts, for the "-my.data" files.
                    xInvertItem = result[1] + "-" + result[0];
                    sSortFolder = result[0] + "-" + result[1];
                    sSortFolderInvert = result[1] + "-" + result[0];
                }
                // Any parts after the second are kept in order after the swapped pair, so "a-b-c"
                // inverts to "b-a-c". The pair folders still ignore them.
                for (int i = 2; i < result.Length; i++)
                {
                    xInvertItem = xInvertItem + "-" + result[i];
                }

                string sMainFolder = clp.gs_sPathMainFolder + clp.gs_sDataSlozka + "\\";
                // The cached files for this choice: one sorted per direction, named after the
                // short name and its inverse. For the example these are
                // "english-czech-sorted.data" and "czech-english-sorted.data".
                string sPathEnCz = sMainFolder + sKeyValue_EnCzShort + "-sorted.data";
                string sPathCzEn = sMainFolder + xInvertItem + "-sorted.data";
                // Clicking the dictionary that is already loaded does nothing, which avoids
                // reloading the same files.
                if (!((ToolStripMenuItem)sender).Text.Trim().Equals(clp.gs_sLastDicty))
                {
                    //===================  verification base --- system.Io
                    bool bSorted = false;
                    // The cache is trusted only when both direction files exist and the first line
                    // of the forward file contains the "#3740" text. A file without that line, or
                    // an empty file where ReadLine returns null, sends the load to the raw text
                    // path.
                    if (File.Exists(sMainFolder + sKeyValue_EnCzShort + "-sorted.data")
                       && File.Exists(sMainFolder + xInvertItem + "-sorted.data"))
                    {
                        // The using block closes the reader before the lists below read the same
                        // file again.
                        using (StreamReader sr = new StreamReader(sMainFolder + sKeyValue_EnCzShort + "-sorted.data"))
                        {
                            string tmp = sr.ReadLine();
                            if (tmp != null && tmp.Contains("#3740"))
                                bSorted = true;
                        }

                    }

                    //===================  if exist - else loads from PC download base                   
                    if ((File.Exists(sMainFolder + sKeyValue_EnCzShort + "-sorted.data")
                       && File.Exists(sMainFolder + xInvertItem + "-sorted.data")) && bSorted)
                    {
                        // Sorted path: both lists are rebuilt from the cached files. The last
                        // argument of fillingSortedLists differs between the two calls (true for
                        // the forward file, false for the reverse one).
                        clp.gs_bSortedFileDataLoaded = true;
                        clp.gs_sPathEnCzSorted = sPathEnCz;
                        clp.gs_sPathCzEnSorted = sPathCzEn;

                        // The lists are cleared first, so entries from the previous dictionary are
                        // not merged into the new one.
                        clp.gs_ListSortStrangeWords.Clear();
                        clp.gs_ListSortYourWords.Clear();
                        clp.fillingSortedLists(sPathEnCz, clp.gs_ListSortStrangeWords, true);
                        clp.fillingSortedLists(sPathCzEn, clp.gs_ListSortYourWords, false);
                        // Shows the first six entries right away, before the label and flags are
                        // refreshed.
                        fillTextBoxs(0);

                        // Recording the new name makes a second click on this entry a no-op.
                        // nastavVlajkyaKlavesy also reads it to choose the flags.
                        clp.gs_sLastDicty = ((ToolStripMenuItem)sender).Text.Trim();
                        clp.gs_bNewDictionary = true;
                        if (clp.gs_bNewDictionary)
                        {
                            lbDictionary.Text = clp.gs_sLastDicty;
                            fillTextBoxs(0);
                            // The "timer_Tick" argument only reaches getNameFromPathFC. The label
                            // and flags come from gs_sLastDicty set just above.
                            nastavVlajkyaKlavesy("timer_Tick");
                            clp.gs_bNewDictionary = false;
                        }
                    }
                    else
                    {
                        // Fallback path: the raw text file is parsed. Any "-my.data" file for
                        // either direction is passed along, and an empty path is passed when that
                        // file is missing.
                        bool bMy = false;
                        string pathToFileEnCzMy = "";
                        string pathToFileCzEnMy = "";
                        if (File.Exists(sMainFolder + sSortFolder + "-my.data") && !bSorted)
                        {
                            bMy = true;
                            pathToFileEnCzMy = sMainFolder + sSortFolder + "-my.data";
                        }
                        if (File.Exists(sMainFolder + sSortFolderInvert + "-my.data") && !bSorted)
                        {
                            bMy = true;
                            pathToFileCzEnMy = sMainFolder + sSortFolderInvert + "-my.data";
                        }
                        // Marks that the lists in memory did not come from the sorted cache.
                        clp.gs_bSortedFileDataLoaded = false;
                        // The sorted paths are stored only when fillingLists reports success, so a
                        // failed parse keeps the earlier paths.
                        if (clp.fillingLists(pathToData, pathToFileEnCzMy, pathToFileCzEnMy))
                        {
                            clp.gs_sPathEnCzSorted = sPathEnCz;
                            clp.gs_sPathCzEnSorted = sPathCzEn;
                        }

                        // Same finishing steps as the sorted path: remember the name, update the
                        // label, show the first entries and set the flags and character panels.
                        clp.gs_sLastDicty = ((ToolStripMenuItem)sender).Text.Trim();
                        clp.gs_bNewDictionary = true;
                        if (clp.gs_bNewDictionary)
                        {
                            lbDictionary.Text = clp.gs_sLastDicty;
                            fillTextBoxs(0);
                            nastavVlajkyaKlavesy("timer_Tick");
                            clp.gs_bNewDictionary = false;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // The exception is logged rather than rethrown, because this runs inside a menu
                // click event.
                clPomocna.ExceptionPomocnaFC("czTool \n ", ex);
            }

        }

        /// <summary>
        /// Returns everything up to the last method invoked.
        /// </summary>
        private static string GetCallingMethod(StackTrace stack)
        {
            // Frame 0 is the first frame the passed StackTrace holds. fillTextBoxs passes new
            // StackTrace(1), which skips fillTextBoxs itself, so the name returned is that of the
            // method that called fillTextBoxs.
            StackFrame sf = stack.GetFrame(0);
            string className = sf.GetMethod().DeclaringType.ToString();
            string methodName = sf.GetMethod().Name;
            // Returns "Namespace.Type.Method" for that single frame, for example
            // "ABCdictNew.Form1.findFC". It does not return a chain of frames.
            return string.Format("{0}.{1}", className, methodName);
        }

        /// <summary>
        /// BUTTON OK - adds words from form "Vloz slovicko"
        /// </summary>
        /// <param name="sender">source von BTN clicked</param>
        /// <param name="e">EventArgs</param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The empty struct is handed to the dialog. Its contents are read back only after the
            // user confirms.
            NEWITEMSTRUCT data = new NEWITEMSTRUCT();
            // after OK clicked, the form waits for save button - after save perfrom return
            FormVlozItems dlgPridej = new FormVlozItems(data);
            // Cancel leaves both lists untouched.
            if (dlgPridej.ShowDialog(this) == DialogResult.Cancel)
                return;
            dlgPridej.GetDlgPridejItemData(out data);

            //inserting item into Strange list EnCz---------------------------------------
            KeyValuePair<string, string> newItem = new KeyValuePair<string, string>(data.ForeignWord, data.OurWord);
            // Linear scan for the insert position. i is incremented on every compare, so when a
            // compare gives -1 the new word belongs at i - 1. Example with Keys [apple, cherry]
            // and new "banana": apple gives 1 (i=1), cherry gives -1 (i=2), so the insert is at 1.
            int i = 0;
            string s = newItem.Key;
            int iCompareResult = 1;
            while (iCompareResult != -1 && (clp.gs_ListSortStrangeWords.Count > i))
            {
                iCompareResult = String.Compare(s, clp.gs_ListSortStrangeWords[i++].Key, StringComparison.CurrentCultureIgnoreCase);
            }
            // When no Key sorted after the new word, i is bumped past the end, so i - 1 equals
            // Count and the word is appended. An empty list gives i = 1 and an insert at 0. Equal
            // words give 0, so the scan continues and a duplicate goes after the existing ones.
            if (iCompareResult != -1) i++;
            if (i < 0) i = 0;
            // Uses the same culture-aware, case-insensitive compare as findFC, so later searches
            // still find entries in order.
            clp.gs_ListSortStrangeWords.Insert(i - 1, newItem);
            // The view jumps to the new word only when this list is the one currently shown.
            if (!clp.gs_bPrekladDoCestiny) fillTextBoxs(i - 1);//vypis: fillTextBoxs shows this list when the flag is false

            //inserting item into your list EnCz------------------------------------------
            iCompareResult = 1;
            i = 0;
            s = newItem.Value;
            while (iCompareResult != -1 && (clp.gs_ListSortYourWords.Count > i))
            {
                iCompareResult = String.Compare(s, clp.gs_ListSortYourWords[i++].Value, StringComparison.CurrentCultureIgnoreCase);
            }
            if (iCompareResult != -1) i++;
            if (i < 0) i = 0;
            clp.gs_ListSortYourWords.Insert(i - 1, newItem);
            // Shows the new word in the second list when that direction is active, so exactly one
            // of the two fillTextBoxs calls runs.
            if (clp.gs_bPrekladDoCestiny) fillTextBoxs(i - 1);//vypis: and this one when it is true
        }

        /// <summary>
        /// compress lists to decrease memory
        /// </summary>
        /// <param name="source">original buffer</param>
        /// <param name="destination">output</param>
        void Compress(Stream source, Stream destination)
        {
            // GZip data is complete only once the GZipStream is disposed, which is why the copy
            // runs inside the using block. With this constructor, disposing it also closes
            // destination, so destination cannot be read afterwards.
            using (GZipStream stream = new GZipStream(destination, CompressionMode.Compress))
            {
                CopyStream(source, stream);
            }
        }

        /// <summary>
        /// decompress lists to recount memory
        /// </summary>
        /// <param name="source"> source buffer</param>
        /// <param name="destination"> buffer uncompressed</param>
        void Decompress(Stream source, Stream destination)
        {
            // Reads compressed bytes from source and writes plain bytes to destination. Disposing
            // the GZipStream also closes source.
            using (GZipStream stream = new GZipStream(source, CompressionMode.Decompress))
            {
                CopyStream(stream, destination);
            }
        }
        void CopyStream(Stream input, Stream output)
        {
            // Copies in 4096-byte blocks until Read returns 0, which marks the end of the stream.
            // Only the count actually read is written, so a short last block is not padded.
            byte[] buffer = new byte[4096];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) != 0)
            {
                output.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Main working method - for showing words on boxes
        /// </summary>
        /// <param name="nPos">first index to begin showing words</param>
        private void fillTextBoxs(int nPos)
        {
            // iFrom and iTo are declared outside the try but are only used inside it.
            int iFrom = 0;
            int iTo = 0;
            try
            {
                int countBoxs;
                // Every box is cleared first, so rows past the end of a short list stay empty
                // instead of keeping old text.
                if (clp.gs_arrListOfRichBox.Count > 0)
                {
                    foreach (RichTextBox item in clp.gs_arrListOfRichBox)
                    {
                        item.Clear();
                    }
                }

                // Reading Handle makes each of these controls create its window handle if it has
                // none yet.
                IntPtr firstHandler = richTextBox1.Handle;
                IntPtr secondHandler = richTextBox2.Handle;
                // Six rows are shown at a time. Each row uses two boxes, so gs_arrListOfRichBox
                // must hold at least twelve.
                countBoxs = 6;

                // nIndexMain is set again further down from iFrom, and that later value is the one
                // scrolling uses.
                nIndexMain = nPos;
                // Negative starts, such as Count - 6 from a list shorter than six, are clamped to
                // 0.
                if (nPos < 0) { nPos = 0; }
                //1.  loads data from lists 
                if (clp.gs_bPrekladDoCestiny && !bKontrolaPravopisu_G)
                {
                    int i = 0, j = 0;
                    // Cuts the row count near the end of the list. With 20 entries and nPos 17, 23
                    // is not below 20, so countBoxs becomes 3. A start at or past the end gives
                    // zero or fewer rows, and the loop does not run.
                    if (!((countBoxs + nPos) < clp.gs_ListSortYourWords.Count))
                        countBoxs = clp.gs_ListSortYourWords.Count - nPos;
                    //Do for upper limit (countBoxs entrys) or less (if limit)
                    for (int k = nPos; k < (nPos + countBoxs); k++)
                    {
                        ((RichTextBox)clp.gs_arrListOfRichBox[j]).Text = clp.gs_ListSortYourWords[nPos + i].Key;
                        ((RichTextBox)clp.gs_arrListOfRichBox[++j]).Text = clp.gs_ListSortYourWords[nPos + i].Value;
                        // j moves two boxes per row (Key left, Value right) and i moves one entry
                        // per row.
                        j++; i++;
                    }
                }
                else if (!clp.gs_bPrekladDoCestiny && !bKontrolaPravopisu_G)
                {
                    int i = 0, j = 0;
                    if (!((countBoxs + nPos) < clp.gs_ListSortStrangeWords.Count))
                        countBoxs = clp.gs_ListSortStrangeWords.Count - nPos;
                    //Do for upper limit (countBoxs entrys) or less (if limit)
                    for (int k = nPos; k < (nPos + countBoxs); k++)
                    {
                        ((RichTextBox)clp.gs_arrListOfRichBox[j]).Text = clp.gs_ListSortStrangeWords[nPos + i].Key;
                        ((RichTextBox)clp.gs_arrListOfRichBox[++j]).Text = clp.gs_ListSortStrangeWords[nPos + i].Value;
                        // Same filling as the branch above, but over the Key-ordered list, used
                        // when gs_bPrekladDoCestiny is false.
                        j++; i++;
                    }
                }
                else if (bKontrolaPravopisu_G)
                {
                    // In spell mode the start is pulled back so that six words are shown when the
                    // list has at least six. With 10 words and nPos 8, nPos becomes 4 and words 4
                    // to 9 are shown.
                    if (nPos > listFileWords.Count - 6 && listFileWords.Count >= 6)
                    {
                        nPos = listFileWords.Count - 6;
                    }
                    // Only the even-numbered boxes are filled in spell mode. ElementAtOrDefault
                    // gives null past the end, which leaves that box blank, and nPos ends six past
                    // the start.
                    richTextBox2.Text = listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox4.Text = listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox6.Text = listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox8.Text = listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox10.Text = listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox12.Text = listFileWords.ElementAtOrDefault(nPos++);
                }

                //2. processing computation indexs for scrolling
                iFrom = bKontrolaPravopisu_G ? nPos - 6 : nPos; // only the spell branch moved nPos past its six words
                // nIndexMain now holds the first shown index. The mouse wheel and scroll bar step
                // from it.
                nIndexMain = iFrom;
                iTo = nPos;
                //computation indexs from-to
                if (bKontrolaPravopisu_G)
                    vScrollBar1.Maximum = listFileWords.Count;
                else
                    vScrollBar1.Maximum = clp.gs_ListSortYourWords.Count;

                // The bar value is set only when it is within 0..Maximum, because ScrollBar.Value
                // throws outside its range.
                if (iTo - 1 < vScrollBar1.Maximum)
                {
                    if (iTo - 1 >= 0)
                        vScrollBar1.Value = iTo - 1;
                }
                int iMaxFC, iFromFC, iToFC;
                if (bKontrolaPravopisu_G)
                {
                    iMaxFC = listFileWords.Count;
                    // The label starts at iTo, or at 1 when iTo is 0, and spans six. In list mode
                    // nPos 10 gives "10 - 15 of N items". In spell mode start 10 leaves iTo at 16,
                    // so it reads "16 - 21".
                    iFromFC = iTo > 0 ? iTo : 1;
                    iToFC = iFromFC > 5 ? iFromFC + 5 : 6;
                    toolStripStatusLabel1.Text = iFromFC + " - " + iToFC + " of " + iMaxFC + " items";
                }
                else
                {
                    iFromFC = iTo > 0 ? iTo : 1;
                    iToFC = iFromFC > 5 ? iFromFC + 5 : 6;
                    iMaxFC = clp.gs_ListSortYourWords.Count;
                    toolStripStatusLabel1.Text = iFromFC + " - " + iToFC + " of " + iMaxFC + " items";
                }
            }
            catch (Exception ex)
            {
                // Logs the failing call together with the name of the method that called
                // fillTextBoxs, as found by GetCallingMethod.
                clPomocna.ExceptionPomocnaFC("fillTextBox " + GetCallingMethod(new System.Diagnostics.StackTrace(1)) + "\n", ex);
            }
        }

        private string fcGerman_Czech(string stValueFC)
        {
            // Entries containing "B2" lose that mark and the listed part-of-speech tags. Each tag
            // is replaced by a space so that the words around it stay apart.
            if (stValueFC.Contains("B2"))
            {
                stValueFC = stValueFC.Replace("B2", " ");
                stValueFC = stValueFC.Replace("v:", " ");
                stValueFC = stValueFC.Replace("adj:", " ");
                stValueFC = stValueFC.Replace(" m ", " ");
                stValueFC = stValueFC.Replace(" f ", " ");
                stValueFC = stValueFC.Replace(" pl ", " ");
                // " n: " is replaced before " n ", so the colon form is removed whole instead of
                // leaving a stray ':'.
                stValueFC = stValueFC.Replace(" n: ", " ");
                stValueFC = stValueFC.Replace(" n ", " ");
            }
            else
            {
                // Entries without "B2" lose two fixed name strings and most of the same tags. The
                // " m " tag and "v:"/"adj:" are removed only in the "B2" branch.
                stValueFC = stValueFC.Replace("KarelS", " ");
                stValueFC = stValueFC.Replace("Martin Dvorak", " ");
                stValueFC = stValueFC.Replace(" f ", " ");
                stValueFC = stValueFC.Replace(" pl ", " ");
                stValueFC = stValueFC.Replace(" n: ", " ");
                stValueFC = stValueFC.Replace(" n ", " ");
            }
            return stValueFC;
        }

        private string fcItalian_czech(string stValueFC)
        {
            // Replaces three fixed name strings and the text "evaz" with spaces and returns the
            // result. Nothing else in the entry changes.
            stValueFC = stValueFC.Replace("Pavel Horak", " ");
            stValueFC = stValueFC.Replace("Jiri Svoboda", " ");
            stValueFC = stValueFC.Replace("Lukas Cerny", " ");
            stValueFC = stValueFC.Replace("evaz", " ");
            return stValueFC;
        }

        /// <summary>
        /// For showing delegate, keyboard, flags for language back, front 
        /// </summary>
        /// <param name="root">string GS_... language 1</param>
        private bool nastavVlajkyaKlavesy(string root)
        {
            try
            {
                // lbDictionary ends up showing gs_sLastDicty, because the second assignment
                // overwrites the text from getNameFromPathFC.
                string sPath = root;
                lbDictionary.Text = getNameFromPathFC(sPath);
                lbDictionary.Text = clp.gs_sLastDicty;

                /* 
                    Update pic of flags FIRST
                */
                string[] result = clp.gs_sLastDicty.Split(new char[] { '-' });
                // The left flag comes from the part before the first '-', and the right flag from
                // the second part with ".txt" removed. "english-czech.txt" gives "english" and
                // "czech".
                if (result.Length >= 2)  //which is correct ...   !== 'cti-mne.txt'
                {
                    int i = 0;
                    bool bChecked = false;
                    foreach (Image item in imageListFlagsPNG.Images)
                    {          //ext .png                    
                        // Image keys are compared by their part before the first '.', so
                        // "english.png" matches "english". The dictionary part is lowercased but
                        // the key is not, so keys must be lowercase to match.
                        string fileName = imageListFlagsPNG.Images.Keys[i];
                        string[] source = fileName.Split(new char[] { '.' });
                        if (source != null)
                            if (result[0].ToLower().Equals(source[0]))
                            {      //en match pic en !! 
                                // On a match the panel is refilled with button rows from
                                // gs_ListPoliZnakuStatuStArr whose first element names this
                                // language, and both left-side flag images are set.
                                panel2LevyPanelZnaku.Controls.Clear();
                                foreach (string[] item2 in clp.gs_ListPoliZnakuStatuStArr)
                                {
                                    if (item2[0].Equals(source[0]))
                                        addButtonsToPanelFC(item2, panel2LevyPanelZnaku);
                                }
                                pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[i];
                                toolStripButtonStrangeFlagLangSelect.Image = imageListFlagsPNG.Images[i];
                                bChecked = true;
                                break;
                            }
                        i++;
                        // When no key matches, only the toolbar button falls back to the last
                        // image in the list. The picture box and the panel keep their earlier
                        // content.
                        if (i == imageListFlagsPNG.Images.Count && !bChecked)
                            if (i - 1 < imageListFlagsPNG.Images.Count)
                                toolStripButtonStrangeFlagLangSelect.Image = imageListFlagsPNG.Images[i - 1];
                    }

                    // The second pass repeats the matching for the right-hand side, with its own
                    // panel, picture box and toolbar button.
                    i = 0; bChecked = false;
                    foreach (Image item in imageListFlagsPNG.Images)
                    {              //ext .png          
                        string fileName = imageListFlagsPNG.Images.Keys[i];
                        string[] source = fileName.Split(new char[] { '.' });
                        string checkItem = result[1].ToLower().Replace(".txt", "");
                        if (source != null)
                            if (checkItem.Equals(source[0]))
                            {    //cs match pic cs !! 
                                panel2PravyPanelZnaku.Controls.Clear();
                                foreach (string[] item2 in clp.gs_ListPoliZnakuStatuStArr)
                                {
                                    if (item2[0].Equals(source[0]))
                                        addButtonsToPanelFC(item2, panel2PravyPanelZnaku);
                                }
                                pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[i];
                                toolStripButtonOurFlagLanguageSelect.Image = imageListFlagsPNG.Images[i];
                                bChecked = true;
                                break;
                            }
                        i++;
                        if (i == imageListFlagsPNG.Images.Count && !bChecked)
                            if (i - 1 < imageListFlagsPNG.Images.Count)
                                toolStripButtonOurFlagLanguageSelect.Image = imageListFlagsPNG.Images[i - 1];
                    }
                }
            }
            catch (Exception ex)
            {
                // Returns false after logging, so a caller can tell that the flags were not fully
                // updated.
                clPomocna.ExceptionPomocnaFC(" \n", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// method for sorting yours list czech
        /// </summary>
        /// <param name="x">The kvp.</param>
        /// <param name="y">The next kvp.</param>
        /// <returns></returns>
        private static int CompareKVPByKey(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
        {
            // Orders pairs by Key with the same culture-aware, case-insensitive compare that the
            // ordered inserts and findFC use on Keys. A list sorted with it fits those scans.
            return String.Compare(x.Key, y.Key, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// method for sorting strange list czech
        /// </summary>
        /// <param name="x">The kvp.</param>
        /// <param name="y">The next kvp.</param>
        /// <returns></returns>
        private static int CompareKVPByValue(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
        {
            // Orders pairs by Value, matching the compare that the ordered insert into
            // gs_ListSortYourWords and the Value search in findFC use.
            return String.Compare(x.Value, y.Value, StringComparison.CurrentCultureIgnoreCase);
        }


        /// <summary>
        /// Change event handling czech
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">EventArgs</param>
        private void txtbVstupNas_TextChanged(object sender, EventArgs e)
        {
            //search in your base
            bool bSave = clp.gs_bPrekladDoCestiny;
            // findFC and fillTextBoxs both read this flag: true makes findFC compare Values and
            // read richEntryCZ, and fillTextBoxs show gs_ListSortYourWords. The caller's value is
            // put back afterwards.
            clp.gs_bPrekladDoCestiny = true;
            if (!bKontrolaPravopisu_G)
                findFC(clp.gs_ListSortYourWords);
            else
                if (bKontrolaPravopisu_G)
                {
                    // In spell mode the typed text must match a word exactly, including case. No
                    // match leaves the view unchanged.
                    int iIndex = listFileWords.IndexOf(richEntryCZ.Text, 0);
                    if (iIndex != -1)
                        fillTextBoxs(iIndex);
                }
            // Restoring the flag means typing here only moves the view. It does not switch the
            // direction used elsewhere.
            clp.gs_bPrekladDoCestiny = bSave;
        }

        /// <summary>
        /// Change event handling english
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">EventArgs</param>
        private void txbEnterENG_TextChanged(object sender, EventArgs e)
        {
            //search in strange base
            bool bSave = clp.gs_bPrekladDoCestiny;
            // False makes findFC read richEntryENG and compare Keys, and fillTextBoxs show the
            // Key-ordered list. In spell mode this box does not search.
            clp.gs_bPrekladDoCestiny = false;
            if (!bKontrolaPravopisu_G)
                findFC(clp.gs_ListSortStrangeWords);
            clp.gs_bPrekladDoCestiny = bSave;
        }

        /// <summary>
        /// General method for searching
        /// </summary>
        /// <param name="listFc"> list for searching </param>
        private void findFC(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> listFc)
        {
            // loc remembers the last entry that sorts before the typed text, and the view falls
            // back to it when there is no exact match.
            int i = 0;
            int loc = 0;
            string s;
            if (!clp.gs_bPrekladDoCestiny)
            {
                s = richEntryENG.Text;
            }
            else
            {
                s = richEntryCZ.Text;
            }

            int iCompareResult = 1;
            // The scan stops at the first entry that sorts after the text, because the list is
            // assumed to be in that same order. Example with [apple, banana, cherry] and "b":
            // apple gives 1 (loc 0), banana gives -1, so the view starts at apple.
            while (iCompareResult != -1 && (listFc.Count > i))
            {
                if (!clp.gs_bPrekladDoCestiny)
                    iCompareResult = String.Compare(s, listFc[i++].Key, StringComparison.CurrentCultureIgnoreCase);
                else
                    iCompareResult = String.Compare(s, listFc[i++].Value, StringComparison.CurrentCultureIgnoreCase);

                if (iCompareResult == 1)
                {
                    loc = i - 1;
                }
                // An exact match, ignoring case, shows the list from that entry. Typing "banana"
                // in the example shows from index 1.
                if (iCompareResult == 0)
                {
                    fillTextBoxs(i - 1);
                    return;
                }
            }
            // An empty list, or text that sorts before every entry such as an empty box, leaves
            // loc at 0, so the view goes to the top.
            fillTextBoxs(loc);
        }

        /// <summary>
        /// searching by full text and put words 
        /// to second List   clp.getsetListFull
        /// </summary>
        /// <param name="listFc"></param>
        private void findFullTxt(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> listFc)
        {
            int i = 0;
            // The result list is cleared first, so each search replaces the previous hits.
            clp.getsetListFull.Clear();
            string s, fw;
            System.Collections.Generic.KeyValuePair<string, string> newItem;

            // _bCiziFullTextClick picks the field: Keys searched with richEntryENG text, or Values
            // searched with richEntryCZ text.
            if (_bCiziFullTextClick)
            {
                s = richEntryENG.Text;
                s = s.ToLower();
                while (listFc.Count > i)
                {
                    fw = listFc[i].Key.ToLower();

                    // Case-insensitive substring test done by lowercasing both sides. An empty
                    // search text is contained in every entry, so all pairs are copied.
                    if (fw.Contains(s))
                    {
                        newItem = new KeyValuePair<string, string>(listFc[i].Key, listFc[i].Value);
                        clp.getsetListFull.Add(newItem);
                    }
                    i++;
                }
            }
            else
            {
                s = richEntryCZ.Text;
                s = s.ToLower();
                while (listFc.Count > i)
                {
                    fw = listFc[i].Value.ToLower();

                    if (fw.Contains(s))
                    {
                        newItem = new KeyValuePair<string, string>(listFc[i].Key, listFc[i].Value);
                        clp.getsetListFull.Add(newItem);
                    }
                    i++;
                }
            }
            // The flag is reset after each search, so the next call searches Values unless the
            // flag is set again.
            _bCiziFullTextClick = false;//set after clearing list for searching
        }

        /// <summary>
        /// Handling Mouse Wheel event - Scrolling with values
        /// </summary>
        /// <param name="e">MouseEventArgs - event</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // A positive Delta scrolls up one entry and any other value scrolls down one entry,
            // whatever the wheel distance.
            bool bToUp = (e.Delta > 0);  //1 mouse up, 0 mouse down
            //limitation - upper record
            if (nIndexMain == 0 && bToUp)
                return;

            //Scrolling
            if (nIndexMain > 0 && bToUp)
            {
                fillTextBoxs(nIndexMain - 1);
            }
            //Limitation - bottom end
            if (!bToUp)
            {
                // Down moves only while more than six entries lie past the current start. With 20
                // entries, start 13 moves to 14, and start 14 stays.
                if ((bKontrolaPravopisu_G ? listFileWords.Count : clp.gs_ListSortYourWords.Count) > nIndexMain + 6)
                {
                    fillTextBoxs(nIndexMain + 1);
                }
            }
        }

        /// <summary>
        /// Occurse CLICK on text-box
        /// </summary>
        /// <param name="e">mouse event</param>
        protected void OnMouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handling Mouse Vertical Scroll event - Scrolling words
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">EventArgs scrolling</param>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (bKontrolaPravopisu_G)
            {
                // Range and step sizes are reset on every event, so they follow the current list
                // length.
                vScrollBar1.Maximum = listFileWords.Count;
                vScrollBar1.Minimum = 0;
                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange = 6;
                // nIndex is the bar position after the scroll.
                int nIndex = vScrollBar1.Value;

                // Last jumps to the final six words. Lists shorter than six give a negative start,
                // which fillTextBoxs clamps to 0.
                if (e.Type == ScrollEventType.Last)
                {
                    counter_G = listFileWords.Count;
                    fillTextBoxs(listFileWords.Count - 6); 
                    vScrollBar1.Value = Math.Max(0, listFileWords.Count - 6);
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.SmallDecrement)
                    fillTextBoxs(nIndex);
                else if (e.Type == ScrollEventType.SmallIncrement)
                {
                    fillTextBoxs(nIndex);
                }
                else if (e.Type == ScrollEventType.LargeDecrement)
                {
                    // Page up moves twelve back from the bar position, or to the top when the
                    // current start is 12 or less.
                    if (nIndexMain > 12)
                    {
                        fillTextBoxs(nIndex - 12);
                    }
                    else if (nIndexMain <= 12)
                    {
                        fillTextBoxs(0);
                    }
                }
                else if (e.Type == ScrollEventType.LargeIncrement)
                {
                    // Page down moves twelve on while the start is more than 24 from the end, and
                    // otherwise shows the last six. With 100 words and start 30, 30 < 76, so it
                    // moves to the bar position plus 12.
                    if (nIndexMain < listFileWords.Count - 24)
                    {
                        fillTextBoxs(nIndex + 12);
                    }
                    else if (nIndexMain >= listFileWords.Count - 24)
                    {
                        fillTextBoxs(listFileWords.Count - 6);
                    }
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.Last)
                    fillTextBoxs(listFileWords.Count - 6);
                else
                {
                    // Thumb drags and other event types show from the bar's current position.
                    fillTextBoxs(vScrollBar1.Value);
                    if (e.Type == ScrollEventType.Last)
                        fillTextBoxs(listFileWords.Count - 6);
                }
                // Puts the bar on the start fillTextBoxs actually used, since that method may have
                // clamped the requested index.
                vScrollBar1.Value = nIndexMain;
            }
            else
            {
                // List mode: the same steps as spell mode, measured on gs_ListSortYourWords.
                vScrollBar1.Maximum = clp.gs_ListSortYourWords.Count;
                vScrollBar1.Minimum = 0;
                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange = 6;
                int nIndex = vScrollBar1.Value;

                if (e.Type == ScrollEventType.Last)
                {
                    counter_G = clp.gs_ListSortYourWords.Count;
                    fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
                    vScrollBar1.Value = Math.Max(0, clp.gs_ListSortYourWords.Count - 6);
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.SmallDecrement)
                    fillTextBoxs(nIndex);
                else if (e.Type == ScrollEventType.SmallIncrement)
                {
                    fillTextBoxs(nIndex);
                }
                else if (e.Type == ScrollEventType.LargeDecrement)
                {
                    if (nIndexMain > 12)
                    {
                        fillTextBoxs(nIndex - 12);
                    }
                    else if (nIndexMain <= 12)
                    {
                        fillTextBoxs(0);
                    }
                }
                else if (e.Type == ScrollEventType.LargeIncrement)
                {
                    if (nIndexMain < clp.gs_ListSortYourWords.Count - 24)
                    {
                        fillTextBoxs(nIndex + 12);
                    }
                    else if (nIndexMain >= clp.gs_ListSortYourWords.Count - 24)
                    {
                        fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
                    }
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.Last)
                    fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
                else
                {
                    fillTextBoxs(vScrollBar1.Value);
                    if (e.Type == ScrollEventType.Last)
                        fillTextBoxs(clp.gs_ListSortYourWords.Count - 6);
                }
                // nIndexMain is kept at 0 or above, because a Value below Minimum would throw.
                if (nIndexMain < 0) nIndexMain = 0;
                vScrollBar1.Value = nIndexMain;
            }
        }

        public void LoadFilesInDirectory(string currentDirectoryValue, ref System.Collections.Generic.List<string> listW)
        {
            try
            {
                // Only files directly in the folder are listed; subfolders are not. Names are
                // added without a path and appended to whatever listW already holds.
                DirectoryInfo folderInfo = new DirectoryInfo(currentDirectoryValue);
                FileInfo[] files = folderInfo.GetFiles();
                foreach (FileInfo file in files)
                {
                    listW.Add(file.Name);
                }

            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Unauthorized Access Exception");
            }
            catch (DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// get data from clp , setings 
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //the first load
            NactiSettingsFC();
            // KeyPreview lets the form see key events before the focused control does.
            KeyPreview = true;
            //part for Splash satus
            Splash sp = new Splash();
            // The splash form is shown without waiting, so loading continues behind it.
            sp.Show();
            System.Collections.Generic.List<string> listWordsFC = new System.Collections.Generic.List<string>();

            // Parent of "<main>\spell" is the main folder, so Parent.FullName + "\spell" rebuilds
            // the spell folder path as a full path. Without a parent, nothing is listed.
            string sKT = clp.gs_sPathMainFolder;
            sKT += "\\spell";
            DirectoryInfo folderInfo = new DirectoryInfo(sKT);
            if (folderInfo.Parent != null)
                LoadFilesInDirectory(folderInfo.Parent.FullName + "\\spell", ref listWordsFC);
            foreach (string element in listWordsFC)
            {
                // The two text files are skipped by exact, case-sensitive name. Every other file
                // in the spell folder becomes a menu item.
                if(!element.Equals("CtiMne.txt")&& !element.Equals("ReadMe.txt"))
                    toolStripDropDownButtonCheckSpell.DropDown.Items.Add(element);
            }
            // Three fixed commands are always appended after the dictionary files, so they stay at
            // the bottom of the drop-down.
            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Get spell-check dictionaries from PSPad home site");
            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Open Spell folder");
            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Refresh");
        }
        #endregion
    }
}
