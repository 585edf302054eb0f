/*
 * Holds the dictionary's shared state in static fields behind instance properties, and turns
 * tab-separated word-pair files into two sorted lists of key/value pairs. fillingLists reads the
 * source file and optional user files, expands ';'-separated synonyms through
 * roztriditListNaSlova, sorts one list by Key and the other by Value, and saves each through
 * UlozSeznam as a '-sorted.data' file that starts with the '#' header. insertWords later puts a
 * new pair into both lists at its sorted slot, using aproximaceFC and then nalezeniPoziceFC, and
 * can rewrite the files through zapis. The static flag _bNaplnTxboxyCesky decides whether those
 * searches compare Keys or Values, so it must match the list being searched. Failures are caught
 * and shown through ExceptionPomocnaFC.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace ABCdictNew
{
    /// <summary>
    /// A Form subclass used mostly as a state holder: nearly every property reads and writes a
    /// static field, so all instances, including clp, see the same values.
    /// </summary>
    public class clPomocna : Form
    {
        private String _sPathOfExe = AppDomain.CurrentDomain.BaseDirectory;
        public clPomocna()
        {
        }
        /// <summary>
        /// Static slot for a shared instance; it starts as null, so readers must make sure it has
        /// been assigned first.
        /// </summary>
        public static clPomocna clp = null;
        /// <summary>
        /// Values are numbered from 0 in declaration order, so engCzech is 0, croatianSlovak is 14
        /// and othersDictionary is 15.
        /// </summary>
        public enum eDatabase { engCzech = 0, engSlovak, gerCzech, gerSlovak, rusCzech, rusSlovak, francCzech, francSlovak, espCzech, espSlovak, italCzech, italSlovak, latinCzech, croatianCzech, croatianSlovak, othersDictionary };
        public String gs_sIsFileInDataDir
        {
            get
            {
                return _sIsFileInDataDir;
            }
            set { _sIsFileInDataDir = value; }
        }
        public bool gs_bFocusUpperRich
        {
            get
            {
                return bFocusUpperRich;
            }
            set { bFocusUpperRich = value; }
        }
        /// <summary>
        /// Chooses the path fillingLists takes: true reads an already sorted file as one pair per
        /// line, false merges the user files and expands synonyms.
        /// </summary>
        public bool gs_bSortedFileDataLoaded
        {
            get
            {
                return bSortedFileDataLoaded;
            }
            set { bSortedFileDataLoaded = value; }
        }

        public bool gs_bIsUnicodeOnPC
        {
            get
            {
                return bIsUnicodeOnPC;
            }
            set { bIsUnicodeOnPC = value; }
        }
        public Font gs_FontMain
        {
            get
            {
                return FontMain;
            }
            set { FontMain = value; }
        }
        public Font gs_FontUnicode
        {
            get
            {
                return FontUnicode;
            }
            set { FontUnicode = value; }
        }
        public String gs_sPathEnCzSorted
        {
            get
            {
                return sPathEnCzSorted;
            }
            set { sPathEnCzSorted = value; }
        }
        public String gs_sLastVersionEXE
        {
            get
            {
                return sLastVersionEXE;
            }
            set { sLastVersionEXE = value; }
        }
        public String gs_sPathCzEnSorted
        {
            get
            {
                return sPathCzEnSorted;
            }
            set { sPathCzEnSorted = value; }
        }
        public bool gs_bF4pressed
        {
            get
            {
                return _F4pressed;
            }
            set { _F4pressed = value; }
        }
        public ArrayList gs_richeZnakuArrList
        {
            get
            {
                return _richeZnaku;
            }
            set { _richeZnaku = value; }
        }
        public bool gs_bBylaTecka
        {
            get
            {
                return _bBylaTecka;
            }
            set { _bBylaTecka = value; }
        }
        public bool gs_bBylaMinuleTecka
        {
            get
            {
                return _bBylaMinuleTecka;
            }
            set { _bBylaMinuleTecka = value; }
        }
        public List<String[]> gs_ListPoliZnakuStatuStArr
        {
            get
            {
                return _listZnakuStatu;
            }
            set { _listZnakuStatu = value; }
        }
        public List<KeyValuePair<String, String[]>> gs_ListZnakovaPodpora
        {
            get
            {
                return _listZnakovaPodpora;
            }
            set { _listZnakovaPodpora = value; }
        }
        public String gs_sPathMainFolder
        {
            get
            {
                return _sPathOfMainFolder;
            }
            set { _sPathOfMainFolder = value; }
        }
        public String gs_sDataSlozka
        {
            get
            {
                return _sDataSlozka;
            }
            set { _sDataSlozka = value; }
        }
        /// <summary>
        /// Backed by an instance field, unlike most properties here, so each instance has its own
        /// value, starting as the application domain's base directory.
        /// </summary>
        public String gs_sPathOfExe
        {
            get { return this._sPathOfExe; }
            set { _sPathOfExe = value; }
        }
        public bool gs_bMinimAppToTray
        {
            get
            {
                return _bMinimAppToTray;
            }
            set { _bMinimAppToTray = value; }
        }
        public String gs_sLastDicty
        {
            get
            {
                return _sLastDicty;
            }
            set { _sLastDicty = value; }
        }
        public eDatabase gs_eDat
        {
            get
            {
                return eDat;
            }
            set { eDat = value; }
        }
        public bool gs_bNewDictionary
        {
            get
            {
                return _bNewDictionary;
            }
            set { _bNewDictionary = value; }
        }
        public bool gs_bFirstStartOfDictionary
        {
            get
            {
                return _bFirstStartOfDictionary;
            }
            set { _bFirstStartOfDictionary = value; }
        }
        public bool gs_bDictionaryMinimized
        {
            get { return _bDictionaryMinimized; }
            set { _bDictionaryMinimized = value; }
        }
        public bool gs_bDictionaryClosed
        {
            get { return _bDictionaryClosed; }
            set { _bDictionaryClosed = value; }
        }

        /// <summary>
        /// Exposes _bNaplnTxboxyCesky, the same flag that makes aproximaceFC and nalezeniPoziceFC
        /// compare Keys (true) or Values (false), so setting it also changes how insertWords
        /// searches.
        /// </summary>
        public bool gs_bPrekladDoCestiny
        {
            get { return _bNaplnTxboxyCesky; }
            set { _bNaplnTxboxyCesky = value; }
        }
        public Point gs_pThisLocation
        {
            get { return _pThisLocation; }
            set { _pThisLocation = value; }
        }
        public System.Drawing.Size gs_ThisSize
        {
            get { return _ThisSize; }
            set { _ThisSize = value; }
        }
        public int gs_nScreenWidth
        {
            get { return _nScreenWidth; }
            set { _nScreenWidth = value; }
        }
        public int gs_nScreenHeight
        {
            get { return _nScreenHeight; }
            set { _nScreenHeight = value; }
        }
        public bool gs_bJeSlovnikTab
        {
            get { return _bJeSlovnikTab; }
            set { _bJeSlovnikTab = value; }
        }
        public bool gs_bUkoncenSlovnik
        {
            get { return _bUkoncenSlovnik; }
            set { _bUkoncenSlovnik = value; }
        }
        public String gs_sSlovoZeSlovniku
        {
            get { return _sSlovoZeSlovniku; }
            set { _sSlovoZeSlovniku = value; }
        }
        public List<KeyValuePair<String, String>> getsetListFull
        {
            get { return _listFullText; }
            set { _listFullText = value; }
        }
        /// <summary>
        /// After fillingLists this list is sorted by Value; replacing it here changes the list that
        /// all static search and insert methods use.
        /// </summary>
        public List<KeyValuePair<String, String>> gs_ListSortYourWords
        {
            get { return _listSortYourWords; }
            set { _listSortYourWords = value; }
        }
        /// <summary>
        /// After fillingLists this list is sorted by Key; it is the list searched by Key when the
        /// flag is true.
        /// </summary>
        public List<KeyValuePair<String, String>> gs_ListSortStrangeWords
        {
            get { return _listSortStrangeWords; }
            set { _listSortStrangeWords = value; }
        }
        public String gs_sJazykComboboxu
        {
            get { return _sJazykComboboxu; }
            set { _sJazykComboboxu = value; }
        }
        public int gs_nHodnotaAltu
        {
            get { return _nHodnotaAltu; }
            set { _nHodnotaAltu = value; }
        }
        public bool gs_bNewSymbol
        {
            get { return _bNewSymbol; }
            set { _bNewSymbol = value; }
        }
        public String gs_sSymbol
        {
            get { return _sSymbol; }
            set { _sSymbol = value; }
        }
        public ArrayList gs_arrListOfRichBox
        {
            get { return _arrList; }
            set { _arrList = value; }
        }
        public static RichTextBox getRichPomocna()
        {
            return rich;
        }
        /// <summary>
        /// Stores the caller's box in the static field, so later calls to getRichPomocna return
        /// that same object.
        /// </summary>
        public static void setRichDolniPomocna(ref RichTextBox richek)
        {
            rich = richek;
        }
        public static Boolean CancelPomocna
        {
            get
            {
                return bCancelPomocna;
            }
            set { bCancelPomocna = value; }
        }
        /// <summary>
        /// Appends pairs to both static lists from lines of the form "left\tright"; lines without a
        /// tab are skipped, and the lists are not cleared first. For unsorted data each side is
        /// split on ';' and every trimmed non-empty left part is paired with every trimmed
        /// non-empty right part, so "a; b\tx;y" yields (a,x), (a,y), (b,x), (b,y). For sorted data
        /// the first two tab fields form one pair and any later fields are ignored. The same pair
        /// goes into both lists. Returns false after showing the error dialog.
        /// </summary>
        public static Boolean roztriditListNaSlova(List<String> listS, Boolean bSortedData)
        {
            try
            {
                foreach (String st in listS)
                {
                    String[] saDvojice = st.Split('\t');
                    if (saDvojice.Length > 1)
                    {
                        if (!bSortedData)
                        {
                            String[] saLevaStrana = saDvojice[0].Split(';');
                            String[] saPravaStrana = saDvojice[1].Split(';');
                            foreach (String s in saLevaStrana)
                            {
                                String sLocS = s.Trim();
                                foreach (String ss in saPravaStrana)
                                {
                                    String slocSS = ss.Trim();
                                    if (sLocS != null && slocSS != null)
                                    {
                                        if (sLocS.Length > 0 && slocSS.Length > 0)
                                        {
                                            KeyValuePair<String, String> kvp = new KeyValuePair<String, String>(sLocS, slocSS);
                                            _listSortStrangeWords.Add(kvp);
                                            _listSortYourWords.Add(kvp);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            KeyValuePair<String, String> kvp = new KeyValuePair<String, String>(saDvojice[0].Trim(), saDvojice[1].Trim());
                            _listSortStrangeWords.Add(kvp);
                            _listSortYourWords.Add(kvp);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionPomocnaFC("rostridListNaSlova\n", ex);
            }
            return false;
        }
        /// <summary>
        /// Reads a UTF-8 file into a list of its non-empty lines. Lines starting with '#' are
        /// dropped only while the counter i is below 100, and i counts every line, empty ones
        /// included, so a '#' line at position 100 or later is kept. That is enough to skip the
        /// header written by UlozSeznam and zapis. An error goes on to the caller, whose catch shows
        /// the dialog, so no part of a file is taken for all of it; the finally block closes the
        /// stream on both paths.
        /// </summary>
        public static List<String> CteniPomociStreamReaderuOdKrizku(String sPathFile)
        {
            List<String> listS = new List<string>();
            Stream fileStream = null;
            try
            {
                fileStream = new FileStream(sPathFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                TextReader reader = new StreamReader(fileStream, Encoding.UTF8);
                String sLocal;
                int i = 0;
                while ((sLocal = reader.ReadLine()) != null)
                {
                    if (sLocal.Length > 0)
                    {
                        if (i < 100 && sLocal[0].Equals('#'))
                        {
                            i++;
                            continue;
                        }
                        else
                        {
                            listS.Add(sLocal);
                        }
                    }
                    i++;
                }
                return listS;
            }
            catch (Exception)
            {
                throw; // the caller's catch shows the dialog, and a load stops before it saves anything
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
        }
        /// <summary>
        /// Culture-aware, case-insensitive order, the same comparison aproximaceFC and
        /// nalezeniPoziceFC use, so inserts land in positions consistent with this sort.
        /// </summary>
        private static Int32 CompareKVPByKey(KeyValuePair<String, String> x, KeyValuePair<String, String> y)
        {
            return String.Compare(x.Key, y.Key, StringComparison.CurrentCultureIgnoreCase);
        }
        private static Int32 CompareKVPByValue(KeyValuePair<String, String> x, KeyValuePair<String, String> y)
        {
            return String.Compare(x.Value, y.Value, StringComparison.CurrentCultureIgnoreCase);
        }
        /// <summary>
        /// Header of '#'-prefixed lines ending in a newline, written at the start of '-sorted.data'
        /// files and of new files made by zapisVlozenaSlova; readers skip it because each line
        /// starts with '#'.
        /// </summary>
        private static String _sPreambule = "#3740 (c) Copyright 2005 by All free dictionaries project\n#\n# ALL FREE DICTIONARIES PROJECT DISCLAIMS ALL\n# WARRANTIES WITH REGARD TO THESE TRANSLATIONS, INCLUDING ALL\n# IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS. IN NO\n# EVENT SHALL ALL FREE DICTIONARIES PROJECT OR ANY OF ITS CONTRIBUTORS\n# BE LIABLE FOR ANY SPECIAL, INDIRECT OR CONSEQUENTIAL DAMAGES\n# OR ANY DAMAGES WHATSOEVER RESULTING FROM LOSS OF USE, DATA OR\n# PROFITS, WHETHER IN AN ACTION OF CONTRACT, NEGLIGENCE\n# OR OTHER ACTION, ARISING OUT OF OR IN CONNECTION\n# WITH THE USE OR PERFORMANCE OF THESE TRANSLATIONS.\n#\n# In other words there may be incorrect translations.\n# If you need to be sure never use these translations!\n#\n# You may not place this file on WWW, ftp and equivalent servers because\n# this file gets outdated very quickly. You may not distribute this file\n# with your dictionary applications without permission. You can contact\n# authors of the Universal dictionary at: http://dicts.info/contact.php\n#\n";
        /// <summary>
        /// Clears both static lists, then loads them the same way as the unsorted branch of
        /// roztriditListNaSlova. Every '#' line is skipped wherever it occurs, and a line needs at
        /// least two tab fields. The lists are not sorted here. Returns false after showing the
        /// dialog.
        /// </summary>
        public static Boolean NacteniLekceDoListuFC(String sPath)
        {
            Stream fileStream = null;
            try
            {
                _listSortStrangeWords.Clear();
                _listSortYourWords.Clear();
                fileStream = new FileStream(sPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                KeyValuePair<String, String> kvp;
                TextReader reader = new StreamReader(fileStream, Encoding.UTF8);
                String sLocal;

                while ((sLocal = reader.ReadLine()) != null)
                {
                    if (sLocal.Length > 0 && !sLocal[0].Equals('#'))
                    {
                        String[] arrL = sLocal.Split('\t');
                        if (arrL.Length >= 2)
                        {
                            String[] arrLKey = arrL[0].Split(';');
                            String[] arrLValue = arrL[1].Split(';');
                            foreach (String st in arrLKey)
                            {
                                String stLocal = st.Trim();
                                foreach (String stValue in arrLValue)
                                {
                                    String stVal = stValue.Trim();
                                    if (stLocal.Length > 0 && stVal.Length > 0)
                                    {
                                        kvp = new KeyValuePair<String, String>(stLocal, stVal);
                                        _listSortStrangeWords.Add(kvp);
                                        _listSortYourWords.Add(kvp);
                                    }

                                }
                            }
                        }
                    }
                }
                reader.Close();
                fileStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionPomocnaFC("NacteniLekceDoListu\n", ex);
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
            return false;
        }
        /// <summary>
        /// Builds a 25x25 read-only, single-line box that shows the character with code i after a
        /// space; for example, i = 65 gives the text " A" and the name "richTextBox1A". The box is
        /// not added to any container, so the caller has to place it.
        /// </summary>
        public RichTextBox createRichsFC(Point point, int i)
        {
            char c = (char)i;
            return new RichTextBox()
            {
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = System.Drawing.Color.White,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238))),
                Location = point,
                Multiline = false,
                Name = "richTextBox1" + c.ToString(),
                ReadOnly = true,
                Size = new System.Drawing.Size(25, 25),
                TabIndex = 0,
                Text = " " + c.ToString(),
            };
        }
        /// <summary>
        /// Appends to the caller's list one pair per line that has exactly two tab fields; lines
        /// with more tabs are dropped. With bFirstKey false the fields are swapped so the second
        /// becomes the Key. Nothing is trimmed, sorted or cleared here.
        /// </summary>
        public Boolean fillingSortedLists(String file1, List<KeyValuePair<String, String>> listLoc, Boolean bFirstKey)
        {
            try
            {
                List<String> listS = clPomocna.CteniPomociStreamReaderuOdKrizku(file1);
                foreach (String st in listS)
                {
                    String[] saDvojice = st.Split(new Char[] { '\t' });
                    if (saDvojice.Length == 2)
                    {
                        KeyValuePair<String, String> kvp;
                        kvp = bFirstKey ? new KeyValuePair<String, String>(saDvojice[0], saDvojice[1]) : new KeyValuePair<String, String>(saDvojice[1], saDvojice[0]);
                        listLoc.Add(kvp);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("fillingSortedLists\n", ex);
            }
            return false;
        }
        /// <summary>
        /// Builds both sorted lists from file1 and saves them as two '-sorted.data' files, one per
        /// translation direction. Returns false after showing the dialog if any step throws,
        /// including the saves.
        /// </summary>
        public Boolean fillingLists(String file1, String sEnCzFileMyData, String sCzEnFileMyData)
        {
            try
            {
                _listSortYourWords.Clear();
                _listSortStrangeWords.Clear();
                List<String> listS = new List<String>(), listR = new List<String>();
                // Unsorted path: gathers every line into listR in one direction, left word first,
                // before synonyms are expanded.
                if (!bSortedFileDataLoaded)
                {
                    // Lines from the first user file are already in file1's direction and are kept
                    // unchanged.
                    if (sEnCzFileMyData.Length > 0)
                    {
                        listS = clPomocna.CteniPomociStreamReaderuOdKrizku(sEnCzFileMyData);
                        foreach (String ss in listS)
                        {
                            listR.Add(ss);
                        }
                    }
                    listS.Clear();
                    // Lines from the second user file run the other way, so the two fields are
                    // swapped; lines without exactly two fields are dropped.
                    if (sCzEnFileMyData.Length > 0)
                    {
                        listS = clPomocna.CteniPomociStreamReaderuOdKrizku(sCzEnFileMyData);
                        foreach (String ss in listS)
                        {
                            String[] saDvojiceLocal = ss.Split(new Char[] { '\t' });
                            if (saDvojiceLocal.Length == 2)
                            {
                                String sDvojiceLocal = saDvojiceLocal[1] + "\t" + saDvojiceLocal[0];
                                listR.Add(sDvojiceLocal);
                            }
                        }
                    }
                    listS.Clear();
                    listS = clPomocna.CteniPomociStreamReaderuOdKrizku(file1);
                    // Sorting puts identical lines next to each other, so comparing with the
                    // previous line removes exact, case-sensitive duplicates from file1 only; user
                    // lines added before are not deduplicated.
                    listS.Sort();
                    String sLast = "";
                    foreach (String sLoc in listS)
                    {
                        if (!sLoc.Equals(sLast)) listR.Add(sLoc);
                        sLast = sLoc;
                    }
                }
                else listR = clPomocna.CteniPomociStreamReaderuOdKrizku(file1);
                // Its return value is not checked, but a failure has already shown the dialog.
                roztriditListNaSlova(listR, bSortedFileDataLoaded);
                listR.Clear();
                // Key order serves searches from the left language, and Value order serves
                // searches from the right language.
                gs_ListSortStrangeWords.Sort(CompareKVPByKey);
                gs_ListSortYourWords.Sort(CompareKVPByValue);
                // file1 must contain a backslash. For "C:\d\en-cz.txt" the folder becomes "C:\d"
                // and the name "en-cz"; Replace removes ".txt" wherever it appears in the name.
                String sPathLocal = file1.Substring(0, file1.LastIndexOf("\\"));
                String sNameLocal = file1.Substring(file1.LastIndexOf("\\") + 1, file1.Length - (file1.LastIndexOf("\\") + 1));
                sNameLocal = sNameLocal.Replace(".txt", "");
                // Written Key first, giving "en-cz-sorted.data" in the example.
                UlozSeznam(sPathLocal, sNameLocal, gs_ListSortStrangeWords, true);
                // Swaps the first two '-' parts and keeps the rest in order, so "en-cz" becomes
                // "cz-en" and "en-cz-x" becomes "cz-en-x".
                String[] sarrL = sNameLocal.Split(new Char[] { '-' });
                if (sarrL.Length >= 2) sNameLocal = sarrL[1] + "-" + sarrL[0];
                for (int i = 2; i < sarrL.Length; i++)
                {
                    sNameLocal = sNameLocal + "-" + sarrL[i];
                }
                // Written Value first, so the reverse-direction file lists the right-language word
                // first, in the list's Value order.
                UlozSeznam(sPathLocal, sNameLocal, gs_ListSortYourWords, false);
                _bNewDictionary = true;
                return true;
            }
            catch (Exception ex)
            {
                ExceptionPomocnaFC("fillingLists\n", ex);
            }
            return false;
        }
        /// <summary>
        /// Creates or overwrites "&lt;folder&gt;\&lt;name&gt;-sorted.data" with StreamWriter's
        /// default UTF-8 encoding, then writes the header and one tab-separated pair per line.
        /// There is no catch here, so errors reach the caller's handler in fillingLists.
        /// </summary>
        private void UlozSeznam(String sCestaData, String sNazevSlovniku, List<KeyValuePair<String, String>> listL, bool bFirstIsKey)
        {
            Stream fileSt = new FileStream(sCestaData + "\\" + sNazevSlovniku + "-sorted.data", FileMode.Create);
            TextWriter tw = new StreamWriter(fileSt);
            tw.Write(_sPreambule);
            foreach (KeyValuePair<String, String> kvp in listL)
            {
                if (bFirstIsKey) tw.WriteLine(kvp.Key + "\t" + kvp.Value);
                else tw.WriteLine(kvp.Value + "\t" + kvp.Key);
            }
            tw.Close();
            fileSt.Close();
        }
        /// <summary>
        /// Inserts one pair into both sorted lists. It needs two non-empty words and both lists
        /// loaded; the count check also keeps aproximaceFC from indexing an empty list. In each
        /// branch the flag is switched so one list is searched by Key and the other by Value, then
        /// restored to its value on entry. As a result the new pair's Key lands in Key order in
        /// _listSortStrangeWords and its Value in Value order in _listSortYourWords. With
        /// bZapsatIhned set, each list is rewritten in full to its stored path right after its
        /// insert.
        /// </summary>
        public static Boolean insertWords(String sLevy, String sPravy, Boolean bZapsatIhned)
        {
            if (sLevy.Length == 0 || sPravy.Length == 0)
            {
                MessageBox.Show("No words in input");
                return false;
            }
            if (_listSortStrangeWords.Count == 0 || _listSortYourWords.Count == 0)
            {
                MessageBox.Show("Select some database");
                return false;
            }

            if (!_bNaplnTxboxyCesky)
            {
                // With the flag false, the pair is stored with sPravy as Key and sLevy as Value,
                // so sLevy is searched among the Values of the Value-sorted list.
                KeyValuePair<String, String> kvpL = new KeyValuePair<String, String>(sPravy, sLevy);
                Int32 nPosition = aproximaceFC(sLevy, _listSortYourWords);
                nPosition = nalezeniPoziceFC(sLevy, _listSortYourWords, nPosition);
                _listSortYourWords.Insert(nPosition, kvpL);
                if (bZapsatIhned) zapis(sPathCzEnSorted, _listSortYourWords);

                // Switched to true so the next search compares sPravy against Keys of the
                // Key-sorted list, then switched back.
                _bNaplnTxboxyCesky = true;
                nPosition = aproximaceFC(sPravy, _listSortStrangeWords);
                nPosition = nalezeniPoziceFC(sPravy, _listSortStrangeWords, nPosition);
                _listSortStrangeWords.Insert(nPosition, kvpL);
                if (bZapsatIhned) zapis(sPathEnCzSorted, _listSortStrangeWords);
                _bNaplnTxboxyCesky = false;
            }
            else
            {
                // With the flag true, sLevy is the Key: it is searched among the Keys first, then
                // the flag is cleared so sPravy is searched among the Values.
                KeyValuePair<String, String> kvpL = new KeyValuePair<String, String>(sLevy, sPravy);

                Int32 nPosition = aproximaceFC(sLevy, _listSortStrangeWords);
                nPosition = nalezeniPoziceFC(sLevy, _listSortStrangeWords, nPosition);
                _listSortStrangeWords.Insert(nPosition, kvpL);
                if (bZapsatIhned) zapis(sPathEnCzSorted, _listSortStrangeWords);
                _bNaplnTxboxyCesky = false;

                nPosition = aproximaceFC(sPravy, _listSortYourWords);
                nPosition = nalezeniPoziceFC(sPravy, _listSortYourWords, nPosition);
                _listSortYourWords.Insert(nPosition, kvpL);
                if (bZapsatIhned) zapis(sPathCzEnSorted, _listSortYourWords);
                _bNaplnTxboxyCesky = true;
            }
            return true;
        }
        /// <summary>
        /// Gives a rough start index for nalezeniPoziceFC using a coarse bisection over Keys or
        /// Values, chosen by the flag. The search starts at Count/2, and the step halves on each
        /// pass while it is above 10. The index moves up when the comparison returns 1 and down
        /// when it returns -1; any other result, including 0 for an exact match, stops the loop. A
        /// step that would leave the list also stops it. Lists of up to 21 entries skip the loop.
        /// Example with Count 100 and a word after every entry: index 50, then 75, 87 and 93, which
        /// is returned.
        /// </summary>
        public static Int32 aproximaceFC(String stSearched, List<KeyValuePair<String, String>> listFc)
        {
            Int32 nLocPosun = listFc.Count / 2;
            Int32 nStav = 0;
            Int32 nIndexAna = nLocPosun;

            if (_bNaplnTxboxyCesky)
            {
                nStav = String.Compare(stSearched, listFc[nIndexAna].Key, StringComparison.CurrentCultureIgnoreCase);
            }
            else
            {
                nStav = String.Compare(stSearched, listFc[nIndexAna].Value, StringComparison.CurrentCultureIgnoreCase);
            }
            // Only 'break' or a step of 10 or less ends the loop, so at most about log2(Count)
            // comparisons are made.
            while (nLocPosun > 10)
            {
                nLocPosun = nLocPosun / 2;
                if (nLocPosun + nIndexAna < listFc.Count && nIndexAna - nLocPosun > 0)
                {
                    if (nStav == 1)
                    {
                        nIndexAna = nIndexAna + nLocPosun;
                        if (_bNaplnTxboxyCesky)
                        {
                            nStav = String.Compare(stSearched, listFc[nIndexAna].Key, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else
                        {
                            nStav = String.Compare(stSearched, listFc[nIndexAna].Value, StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    else if (nStav == -1)
                    {
                        nIndexAna = nIndexAna - nLocPosun;
                        if (_bNaplnTxboxyCesky)
                        {
                            nStav = String.Compare(stSearched, listFc[nIndexAna].Key, StringComparison.CurrentCultureIgnoreCase);
                        }
                        else
                        {
                            nStav = String.Compare(stSearched, listFc[nIndexAna].Value, StringComparison.CurrentCultureIgnoreCase);
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
            // When the word is still below or equal to the current entry, the index goes back one
            // more step, so the returned index mostly sits at or before the target; near the
            // list's start it can stay past it, and nalezeniPoziceFC moves it back.
            if (nStav == -1 && (nIndexAna - (nLocPosun * 2)) > 0)
                nIndexAna = nIndexAna - nLocPosun;
            else if (nStav == 0 && (nIndexAna - (nLocPosun * 2)) > 0)
                nIndexAna = nIndexAna - nLocPosun;
            else if (nStav == -1 && (nIndexAna - (nLocPosun)) < 0)
                nIndexAna = 0;
            return nIndexAna;
        }
        /// <summary>
        /// Scans forward from nPar while the word compares as 1 (greater), then steps back one,
        /// returning the index of the first entry not below the word, which is the insert position.
        /// Example: starting at 93, entries 93 and 94 compare 1 and entry 95 compares -1, so the
        /// index ends at 96 and 95 is returned. An equal entry also stops the scan, so a duplicate
        /// goes before the existing one. A start past the target slot (aproximaceFC gives one for
        /// words near the list's start) is first moved back, and a word after every entry gets
        /// Count, the end of the list.
        /// </summary>
        public static Int32 nalezeniPoziceFC(String stSearched, List<KeyValuePair<String, String>> listFc, Int32 nPar)
        {
            Int32 nStavLocal = 1;
            Int32 nIndexAnaLocal = nPar;
            while (nIndexAnaLocal > 0 && String.Compare(stSearched, _bNaplnTxboxyCesky ? listFc[nIndexAnaLocal - 1].Key : listFc[nIndexAnaLocal - 1].Value, StringComparison.CurrentCultureIgnoreCase) <= 0)
                nIndexAnaLocal--;
            while (nStavLocal == 1 && nIndexAnaLocal < listFc.Count)
            {
                if (_bNaplnTxboxyCesky)
                {
                    nStavLocal = String.Compare(stSearched, listFc[nIndexAnaLocal].Key, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    nStavLocal = String.Compare(stSearched, listFc[nIndexAnaLocal].Value, StringComparison.CurrentCultureIgnoreCase);
                }
                nIndexAnaLocal++;
            }
            if (nStavLocal != 1) nIndexAnaLocal--;
            return nIndexAnaLocal;
        }

        /// <summary>
        /// Overwrites the file with every pair as "Key\tValue" in UTF-8 (the list sorted by our
        /// words as "Value\tKey", the way UlozSeznam writes it and fillingSortedLists reads it
        /// back), writing the header first only when the path contains "-sorted.data". Returns
        /// false after showing the dialog.
        /// </summary>
        public static Boolean zapis(String sPathFile, List<KeyValuePair<String, String>> listFc)
        {
            Stream fileStream = null;
            try
            {
                fileStream = new FileStream(sPathFile, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                TextWriter tw = new StreamWriter(fileStream, Encoding.UTF8);
                if (sPathFile.Contains("-sorted.data"))
                {
                    tw.Write(_sPreambule);
                }
                foreach (KeyValuePair<String, String> kvp in listFc)
                {
                    if (listFc == _listSortYourWords) tw.WriteLine(kvp.Value + "\t" + kvp.Key);
                    else tw.WriteLine(kvp.Key + "\t" + kvp.Value);
                }
                tw.Close();
                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("zapis\n", ex);
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
            return false;
        }
        /// <summary>
        /// Appends one line to a user file, ending it with "\n". An existing file is opened in
        /// append mode with no header. A new file gets the header first unless its path contains
        /// "-my.data", because sLocal holds the header only in the create branch.
        /// </summary>
        public static Boolean zapisVlozenaSlova(String sPathFile, String sSlova)
        {
            Stream fileStream = null;
            try
            {
                String sLocal = "";
                if (File.Exists(sPathFile))
                    fileStream = new FileStream(sPathFile, FileMode.Append, FileAccess.Write, FileShare.Write);
                else
                {
                    sLocal = _sPreambule;
                    fileStream = new FileStream(sPathFile, FileMode.Create, FileAccess.Write, FileShare.Write);
                }
                TextWriter tw = new StreamWriter(fileStream, Encoding.UTF8);

                if (sLocal.Contains("#") && !sPathFile.Contains("-my.data")) tw.Write(sLocal);
                tw.Write(sSlova + "\n");
                tw.Close();
                return true;
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("zapisVlozenaSlova\n", ex);
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
            return false;
        }
        /// <summary>
        /// Shows a modal FormException that has a short message and the full exception text. The
        /// short message is the assembly name, version and header, a '-', and the part of
        /// ex.ToString() between its first ':' and its first newline, which is the first line's
        /// text after the type name. For "System.IO.IOException: Disk full\r\n at ..." it gets "
        /// Disk full\r". If no such range exists, the whole exception text is used instead.
        /// </summary>
        public static void ExceptionPomocnaFC(String sHlavicka, Exception ex)
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            String sAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            sHlavicka = sAssemblyName + " " + v.ToString() + " " + sHlavicka + "-";
            String stLocalV = ex.ToString();
            String stFileName = "";
            Int32 nPolohaRadku = stLocalV.IndexOf('\n');
            Int32 nPolohaZavorky = stLocalV.IndexOf(':');
            String StrOut = "";
            string sLogu1 = @"G:\docum_nty";
            string sLogu = @"g:\docum_nty";
            // Looks for a fixed folder prefix in either drive-letter case; both spellings have the
            // same length, so sLogu1.Length locates the text after the prefix in either case.
            Int32 nZacatekLogu = stLocalV.LastIndexOf(sLogu1);
            if (nZacatekLogu == -1) nZacatekLogu = stLocalV.LastIndexOf(sLogu);
            // When the prefix is found, everything after its last occurrence is added as an "In
            // File:" part.
            if (nZacatekLogu != -1 && nZacatekLogu + sLogu1.Length < stLocalV.Length)
                stFileName = "\n In File: " + stLocalV.Substring(nZacatekLogu + sLogu1.Length, stLocalV.Length - (nZacatekLogu + sLogu1.Length));
            if (nPolohaRadku != -1 &&
                nPolohaZavorky != -1 &&
                nPolohaZavorky + 1 < stLocalV.Length &&
                nPolohaRadku > nPolohaZavorky)
            {
                StrOut = sHlavicka +
                    stLocalV.Substring(nPolohaZavorky + 1, nPolohaRadku - nPolohaZavorky - 1)
                    + stFileName;
            }
            else
            {
                StrOut = sHlavicka + ex.ToString();
            }
            FormException fr = new FormException(StrOut, sAssemblyName + " " + v.ToString() + stLocalV);
            // ShowDialog blocks the caller until the user closes the dialog.
            fr.ShowDialog();
        }
        /// <summary>
        /// Opens a web address or a folder as Process.Start does. Mono on Linux starts no program
        /// for it (Win32Exception "Cannot find the specified file"), so there the desktop's opener
        /// xdg-open gets it, with the backslashes of a folder path turned into this system's ones.
        /// </summary>
        public static void otevriAdresuFC(String sAdresa)
        {
            try
            {
                System.Diagnostics.Process.Start(sAdresa);
            }
            catch (System.ComponentModel.Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + sAdresa.Replace('\\', '/') + "\"");
            }
        }
        private static String _sIsFileInDataDir = "Is file in data directory?";
        private static bool bFocusUpperRich = true;
        /// <summary>
        /// False by default, so fillingLists takes the merge-and-expand path until the flag is set.
        /// </summary>
        private static bool bSortedFileDataLoaded = false;
        private static bool bIsUnicodeOnPC = false;
        private static Font FontMain = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        private static Font FontUnicode = null;
        /// <summary>
        /// Empty until set; insertWords with bZapsatIhned true writes through zapis to this path
        /// and the one below.
        /// </summary>
        private static String sPathEnCzSorted = "";
        private static String sLastVersionEXE = "";
        private static String sPathCzEnSorted = "";
        private static bool _F4pressed = false;
        private static ArrayList _richeZnaku = new ArrayList();
        private static bool _bBylaTecka = true;
        private static bool _bBylaMinuleTecka = true;
        private static List<String[]> _listZnakuStatu = new List<String[]>();
        private static List<KeyValuePair<String, String[]>> _listZnakovaPodpora = new List<KeyValuePair<string, string[]>>();
        private static String _sPathOfMainFolder = "";
        /// <summary>
        /// Starts with a backslash so it can be appended directly to a folder path.
        /// </summary>
        private static String _sDataSlozka = "\\data";
        private static bool _bMinimAppToTray = false;
        private static String _sLastDicty = "";
        private static bool _bNewDictionary = false;
        private static bool _bFirstStartOfDictionary = true;
        private static bool _bDictionaryMinimized = false;
        private static bool _bDictionaryClosed = true;
        /// <summary>
        /// Starts true, so searches compare Keys until the flag is changed.
        /// </summary>
        private static bool _bNaplnTxboxyCesky = true;
        private static bool _bUkoncenSlovnik = false;
        private static String _sSlovoZeSlovniku = "";
        private static List<KeyValuePair<String, String>> _listFullText = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// The two lists shared by every static reader, search and insert method; they stay in step
        /// only if both are filled and changed together.
        /// </summary>
        private static List<KeyValuePair<String, String>> _listSortYourWords = new List<KeyValuePair<string, string>>();
        private static List<KeyValuePair<String, String>> _listSortStrangeWords = new List<KeyValuePair<string, string>>();
        private static String _sJazykComboboxu = "";
        private static int _nHodnotaAltu = 0;
        private static bool _bNewSymbol = false;
        private static String _sSymbol = "";
        /// <summary>
        /// Created when the class is first used, and replaced by setRichDolniPomocna.
        /// </summary>
        private static RichTextBox rich = new RichTextBox();
        private static Boolean bCancelPomocna = false;

        /// <summary>
        /// Instance fields that start at their default values.
        /// </summary>
        Point _pThisLocation;
        Size _ThisSize;
        int _nScreenWidth;
        private int _nScreenHeight;
      
        private static ArrayList _arrList;
        private eDatabase eDat = clPomocna.eDatabase.engCzech;

        private bool _bJeSlovnikTab = true;
    }

}
