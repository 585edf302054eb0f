/*
 * Builds the interface-language menu from the .po files in the main folder's lang subfolder.
 * Settings are read from and written to settings.dat as a flat list of marker lines, each followed
 * by its value line. A language is applied by scanning its .po file for msgid lines and taking
 * each value from the line below. NactiSettingsFC fills the menu, reads the settings into
 * _listSettings and acts on each marker in turn. Picking a language rebuilds the settings with
 * settingsAddToListFC, writes them with FileCreateAndWriteUTF8 and reapplies them through
 * nastavNovyJazykMenu, which sets control texts and message strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns bare file names, without the folder, of the files whose trimmed name ends in
        /// ".po". The match is case-sensitive, so "english.PO" is left out, and subfolders are not
        /// searched.
        /// </summary>
        public static List<string> GetDirectoryFileToList(string sPath)
        {
            //davam vsechny
            List<string> listSt = new List<string>();
            try
            {
                // DirectoryInfo does not check that the folder exists; GetFiles then throws
                // DirectoryNotFoundException for a missing folder, and the catch below turns that
                // into an empty result.
                DirectoryInfo dir = new DirectoryInfo(sPath);

                FileInfo[] filesInDir = dir.GetFiles();

                foreach (FileInfo fileOnDir in filesInDir)
                {
                    if (fileOnDir.Name.Trim().EndsWith(".po"))
                        listSt.Add(fileOnDir.Name);
                }
                return listSt;
            }
            catch (Exception ex)
            {
                // A missing or unreadable folder is logged and gives back the names gathered so
                // far, usually none, so callers always get a list and never null.
                clPomocna.ExceptionPomocnaFC("GetDirectoryFileToList \n ", ex);
                return listSt;
            }
        }


        /// <summary>
        /// The language menu is filled first, then settings.dat is read and each marker is acted on
        /// at the point it is met in the file.
        /// </summary>
        private void NactiSettingsFC()
        {
            //protoze je mozna EXE v jine slozce, paklize je PortableAPP             

            _listOfLangFile = GetDirectoryFileToList(clp.gs_sPathMainFolder + "\\lang");

            // Empty names are skipped because pridaniPolozekMenuFC reads the first character of
            // the name directly.
            foreach (string pSt in _listOfLangFile)
            {
                if (pSt.Length > 0)
                {
                    interfaceLanguageToolStripMenuItem.DropDownItems.Add(pridaniPolozekMenuFC(pSt));
                }
            }

            // settings.dat lives in the set subfolder, the same folder FileCreateAndWriteUTF8
            // creates before writing.
            string sFilePath = clp.gs_sPathMainFolder + "\\set\\settings.dat";

            // When the file is absent nothing is read and _listSettings keeps whatever it held;
            // when present, its lines are appended to that list.
            if (File.Exists(sFilePath))
                Form1.ReadFileToListFC(/*pokud cesta neexistuje, vyvola to MesBox*/sFilePath, ref _listSettings);

            // iPol counts every line, value lines included, so it stays the index of stFC and
            // _listSettings[iPol + 1] is the value under a marker. The Count checks below skip a
            // marker on the last line, which has no value.
            int iPol = 0;
            string pSt1;

            foreach (string stFC in _listSettings)
            {
                // The marker is compared after Trim here; with the lines "[lang]" and
                // "english.po", the file name becomes english.po and the language is applied at
                // once.
                if (stFC.Trim().Equals("[lang]") && _listSettings.Count > iPol + 1)
                {
                    _sNazevSouboruJazykaInterface = _listSettings[iPol + 1];

                    if (_sNazevSouboruJazykaInterface.Length > 0)
                    {
                        // The whole list is passed on, and nastavNovyJazykMenu finds the value
                        // under [lang] in it again by itself.
                        nastavNovyJazykMenu(_listSettings);
                    }
                }

                // The stored text is only kept in clp.gs_sLastVersionEXE; nothing is compared
                // here.
                if (stFC.Trim().Equals("[lastVersion]") && _listSettings.Count > iPol + 1)
                {
                    clp.gs_sLastVersionEXE = _listSettings[iPol + 1];
                }

                pSt1 = "";
                // The value is lowercased because settingsAddToListFC writes the bool with
                // ToString, which gives "True" or "False". Any non-empty value other than "true"
                // unchecks the item, and an empty value leaves the item as it was.
                if (stFC.Trim().Equals("[checkNewVersion]") && _listSettings.Count > iPol + 1)
                {
                    pSt1 = _listSettings[iPol + 1].ToLower();
                    if (pSt1.Length > 0)
                    {
                        if (pSt1.Equals("true"))
                            autoCheckNewVersionToolStripMenuItem.Checked = true;
                        else
                            autoCheckNewVersionToolStripMenuItem.Checked = false;
                    }
                    // The check runs only where a [checkNewVersion] marker is met and the item
                    // ends up checked. In a file written by settingsAddToListFC, that marker comes
                    // before [lastVersion], so at this point clp.gs_sLastVersionEXE has not yet
                    // been read from the file.
                    if (autoCheckNewVersionToolStripMenuItem.Checked) isNewVersionOnWeb();
                }
                iPol++;
            }
        }


        /// <summary>
        /// Needs a non-empty name. The caption is the name with its first letter uppercased and
        /// everything from the first dot cut off, so "english.po" becomes "English"; the Name is
        /// the file name without its dots, "englishpo".
        /// </summary>
        private ToolStripMenuItem pridaniPolozekMenuFC(string sJmenoSouboruLang)
        {
            string sJmenoJazyka = sJmenoSouboruLang[0].ToString().ToUpper() + sJmenoSouboruLang.Substring(1, sJmenoSouboruLang.Length - 1);
            int i = sJmenoJazyka.IndexOf('.');
            if (i != -1)
                sJmenoJazyka = sJmenoJazyka.Substring(0, i);

            ToolStripMenuItem myToolStripMenuItem = new ToolStripMenuItem();
            myToolStripMenuItem.Name = sJmenoSouboruLang.Replace(".", "");//nazev zadavame id, bez mezer
            myToolStripMenuItem.Size = new Size(152, 22);
            myToolStripMenuItem.Text = sJmenoJazyka;
            // Every language item shares one click handler, which tells the items apart by their
            // caption alone.
            myToolStripMenuItem.Click += new EventHandler(myToolStripMenuItem_Click);//priradime click                                   
            return myToolStripMenuItem;
        }


        /// <summary>
        /// Turns the caption back into a file name by lowercasing it and adding ".po", so "English"
        /// gives "english.po". The round trip matches the file only when its name was all lowercase
        /// before the extension, because pridaniPolozekMenuFC changed just the first letter.
        /// </summary>
        void myToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            _sNazevSouboruJazykaInterface = ((ToolStripMenuItem)sender).Text.ToLower() + ".po";
            // 8 selects UTF-8 decoding in ReadTextFileLineByLineToListSt; the file's lines are
            // kept in _listLangSettContent.
            _listLangSettContent = Form1.ReadTextFileLineByLineToListSt(clp.gs_sPathMainFolder + "\\lang\\" + _sNazevSouboruJazykaInterface, 8);

            // settingsAddToListFC has to run before nastavNovyJazykMenu: it rebuilds _listSettings
            // with the new file name under [lang], and nastavNovyJazykMenu reads the name from
            // that same list.
            Form1.FileCreateAndWriteUTF8(clp.gs_sPathMainFolder + "\\set\\settings.dat", settingsAddToListFC());

            nastavNovyJazykMenu(_listSettings);
        }


        /// <summary>
        /// Clears and refills the shared _listSettings in the marker/value pairs NactiSettingsFC
        /// reads, and returns that same list instead of a copy. The version written is that of the
        /// running assembly, so [lastVersion] records the build that last saved the settings.
        /// </summary>
        private List<string> settingsAddToListFC()
        {
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            _listSettings.Clear();
            _listSettings.Add("[lang]");
            _listSettings.Add(_sNazevSouboruJazykaInterface);
            _listSettings.Add("[checkNewVersion]");
            _listSettings.Add(autoCheckNewVersionToolStripMenuItem.Checked.ToString());
            _listSettings.Add("[lastVersion]");
            _listSettings.Add(ver.ToString());

            return _listSettings;
        }


        /// <summary>
        /// Creates the set folder under the main folder, whatever folder lPath names, then writes
        /// each list item as its own line. Errors are logged, not thrown, so the caller gets no
        /// sign of a failed write.
        /// </summary>
        public static void FileCreateAndWriteUTF8(string lPath, List<string> list)
        {
            FileStream fs = null;
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(clp.gs_sPathMainFolder + "\\set");
                if (!dirInfo.Exists) dirInfo.Create();

                // FileMode.Create replaces an existing file from its start; Encoding.UTF8 puts a
                // byte order mark before the first line.
                fs = new FileStream(lPath, FileMode.Create);
                StreamWriter w = new StreamWriter(fs, Encoding.UTF8);

                foreach (string s in list)
                {
                    w.WriteLine(s);
                }
                // Flush and Close write out the buffered lines; closing the writer also closes fs.
                w.Flush();
                w.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                clPomocna.ExceptionPomocnaFC("FileCreateAndWriteUTF8 \n ", ex);
            }
            finally
            {
                // Closing again in finally covers an exception thrown after the stream opened;
                // closing a FileStream that is already closed does nothing.
                if (fs != null) fs.Close();
            }
        }


        /// <summary>
        /// nUTF picks the decoding: 7, 8, 16 for UTF-16 little-endian, or 32, and any other number
        /// leaves StreamReader to detect the encoding, falling back to UTF-8. Each line becomes one
        /// item without its line break, and an empty file gives an empty list.
        /// </summary>
        public static List<string> ReadTextFileLineByLineToListSt(string sFilePath, int nUTF)
        {
            //8 = UTF-8, 16 = Unicode

            string text;
            List<string> listSt = new List<string>();
            try
            {
                // FileShare.Read lets other readers open the file while it is read here.
                FileStream fileStream = new FileStream(sFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader sr = null;

                switch (nUTF)
                {
                    case 7:
                        sr = new StreamReader(fileStream, Encoding.UTF7);
                        break;
                    case 8:
                        sr = new StreamReader(fileStream, Encoding.UTF8);
                        break;
                    case 16:
                        sr = new StreamReader(fileStream, Encoding.Unicode);
                        break;
                    case 32:
                        sr = new StreamReader(fileStream, Encoding.UTF32);
                        break;
                    default:
                        sr = new StreamReader(fileStream);
                        break;
                }
                // The first line is read before the loop and the loop reads the rest, stopping at
                // the null that marks the end.
                text = sr.ReadLine();
                if (text != null) listSt.Add(text);
                while (text != null)
                {
                    text = sr.ReadLine();
                    if (text != null) listSt.Add(text);
                }
                fileStream.Close();
                sr.Close();
            }
            catch (IOException ex)
            {
                // Only IOException is caught. A missing file is one of those and yields an empty
                // list, while errors of other types, such as UnauthorizedAccessException, reach
                // the caller.
                clPomocna.ExceptionPomocnaFC("ReadTextFileByLineToList \n ", ex);
            }
            return listSt;
        }


        /// <summary>
        /// Appends each line of sPath to list without clearing it first, using StreamReader's
        /// default encoding detection.
        /// </summary>
        static void ReadFileToListFC(string sPath, ref List<string> list)
        {
            FileStream fs;
            try
            {
                fs = new FileStream(sPath, FileMode.Open, FileAccess.Read);
            }
            catch (FileNotFoundException ex)
            {
                // A missing file shows its message and returns with the list unchanged; other
                // errors from opening the file are not caught here.
                MessageBox.Show(ex.Message, "Cannot open file:");
                return;
            }
            // The using block disposes the reader, which also closes fs.
            using (StreamReader sr = new StreamReader(fs))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    list.Add(line);
                }
            }
        }


        /// <summary>
        /// Finds the language file name under the [lang] marker in listFC, opens that file in the
        /// lang folder and sets the text of each control or message string whose key it recognises.
        /// Controls with no entry in the file keep their current text.
        /// </summary>
        public void nastavNovyJazykMenu(List<string> listFC)
        {
            string sFilePathLg = clp.gs_sPathMainFolder + "\\lang\\";

            int ipol = 0;

            foreach (string s in listFC)
            {
                if (s != null)
                {
                    // Here the marker must match exactly, with no surrounding spaces, and each
                    // [lang] marker that has a following line adds that line to the path.
                    if (s.Equals("[lang]"))
                    {
                        if (ipol + 1 < listFC.Count)
                            sFilePathLg += listFC[ipol + 1];
                    }
                }
                ipol++;
            }

            // Path.Combine returns the second path unchanged when it is rooted, so an absolute
            // main folder makes Application.StartupPath irrelevant; a relative one is resolved
            // from the startup folder.
            string sPath = Path.Combine(Application.StartupPath, sFilePathLg);

            FileStream fileStream;
            try
            {
                fileStream = new FileStream(sPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (IOException ex)
            {
                // A missing or unreadable language file is logged and the interface keeps its
                // present texts.
                clPomocna.ExceptionPomocnaFC("nastavNovyJazykMenu \n ", ex);
                return;
            }
            // The .po file is decoded as UTF-8, and a UTF-8 byte order mark at its start is
            // skipped by StreamReader.
            StreamReader sr = new StreamReader(fileStream, Encoding.UTF8);

            string sPom, sNazevVeci;
            int i1, i2;

            //changing interface language to selected language
            while (sr.Peek() >= 0)
            {
                // Lines are trimmed, so indentation in the .po file does not matter, and empty
                // lines are skipped.
                sPom = sr.ReadLine().Trim();

                if (sPom.Length > 0)
                {
                    // Only lines starting with "msgid " are examined; msgstr lines are read inside
                    // the case that matches their msgid, and any other line is passed over.
                    if (sPom.StartsWith("msgid "))
                    {
                        // The key is the text between the first two double quotes, so msgid
                        // "btnOK" gives btnOK; a line with fewer than two quotes is skipped.
                        i1 = sPom.IndexOf('"');
                        i2 = sPom.IndexOf('"', i1 + 1);

                        if (i1 != -1 && i2 != -1 && i1 < i2)
                        {

                            sNazevVeci = sPom.Substring(i1 + 1, i2 - (i1 + 1));

                            // Keys are compared case-sensitively. Every case reads one more line
                            // and takes its quoted text, so the msgstr has to sit on the line
                            // right after its msgid. A msgid with no case leaves its msgstr line
                            // to the loop, which skips it because it does not start with "msgid ".
                            switch (sNazevVeci)
                            {
                                //menuStrip displayFiles
                                case "printOriginalToolStripMenuItem":
                                    // Most keys are the field names of the controls they set, so
                                    // giving a new control a translated text needs both a .po
                                    // entry and a case here.
                                    printOriginalToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "printTranslationToolStripMenuItem":
                                    printTranslationToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "autoCheckNewVersionToolStripMenuItem":
                                    autoCheckNewVersionToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //tlačítka nahoře podle velikosti okna
                                case "btnFultxtNas":
                                    btnFultxtNas.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnFultxtCizi":
                                    btnFultxtCizi.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnOnlyDictionary":
                                    btnOnlyDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnAddWordFromEdit":
                                    btnAddWordFromEdit.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnOurWordAddToTranslation":
                                    btnOurWordAddToTranslation.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnFirstUpper":
                                    btnFirstUpper.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnWordToUpper":
                                    btnWordToUpper.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnOK":
                                    btnOK.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //menuStrip          
                                case "menuStrip1":
                                    menuStrip1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "fileToolStripMenuItem":
                                    fileToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "newFileToolStripMenuItem":
                                    newFileToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openOrginalToolStripMenuItem":
                                    openOrginalToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "saveOriginalToolStripMenuItem":
                                    saveOriginalToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "saveOriginalAsToolStripMenuItem":
                                    saveOriginalAsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "newTranslationFileToolStripMenuItem":
                                    newTranslationFileToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openTranslationToolStripMenuItem":
                                    openTranslationToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "saveTranslationToolStripMenuItem":
                                    saveTranslationToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "saveTranslationAsToolStripMenuItem":
                                    saveTranslationAsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "exitToolStripMenuItem":
                                    exitToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "editToolStripMenuItem":
                                    editToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "copyToolStripMenuItem":
                                    copyToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cutToolStripMenuItem":
                                    cutToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "pasteToolStripMenuItem":
                                    pasteToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "undoToolStripMenuItem":
                                    undoToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem":
                                    selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItemDictionary":
                                    toolStripMenuItemDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "downloadDatabasesToolStripMenuItem1":
                                    downloadDatabasesToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "czechotherToolStripMenuItem":
                                    czechotherToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "fromDictsinfoToolStripMenuItem":
                                    fromDictsinfoToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "refreshToolStripMenuItem1":
                                    refreshToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "databazeToolStripMenuItem":
                                    databazeToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openToolStripMenuItem":
                                    openToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openGermSlovakToolStripMenuItem":
                                    openGermSlovakToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openGermanCzechToolStripMenuItem":
                                    openGermanCzechToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openGermanSlovakToolStripMenuItem":
                                    openGermanSlovakToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openToolStripMenuItem1":
                                    openToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openLatinCzechToolStripMenuItem":
                                    openLatinCzechToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "refreshToolStripMenuItem":
                                    refreshToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "clipboardToEditToolStripMenuItem":
                                    clipboardToEditToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openDatabaseToolStripMenuItem":
                                    openDatabaseToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "translationToolStripMenuItem":
                                    translationToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "translateWordF4ToolStripMenuItem":
                                    translateWordF4ToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "translateRowF5ToolStripMenuItem":
                                    translateRowF5ToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "translateWordWithVoiceF7ToolStripMenuItem":
                                    translateWordWithVoiceF7ToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "replySelectedWordToVoicToolStripMenuItem":
                                    replySelectedWordToVoicToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "japanModeArialUnicodeFontToolStripMenuItem":
                                    japanModeArialUnicodeFontToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "selectedTextToSpeechToolStripMenuItem":
                                    selectedTextToSpeechToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "settingsToolStripMenuItem":
                                    settingsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "fontToolStripMenuItem1":
                                    fontToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolsToolStripMenuItem":
                                    toolsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "showMainToolbarToolStripMenuItem":
                                    showMainToolbarToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "showFontToolbarToolStripMenuItem":
                                    showFontToolbarToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "showTranslationToolbarToolStripMenuItem":
                                    showTranslationToolbarToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "helpMenuToolStripMenuItem":
                                    helpMenuToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "helpToolStripMenuItem":
                                    helpToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "homeSiteToolStripMenuItem":
                                    homeSiteToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "mailMeToolStripMenuItem":
                                    mailMeToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem":
                                    pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "checkNewVersionToolStripMenuItem2":
                                    checkNewVersionToolStripMenuItem2.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "openDownloadSiteToolStripMenuItem1":
                                    openDownloadSiteToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "checkHomeWebToolStripMenuItem1":
                                    checkHomeWebToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "thenxToolStripMenuItem":
                                    thenxToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "aboutToolStripMenuItem1":
                                    aboutToolStripMenuItem1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //statusStrip 
                                case "statusStrip1":
                                    statusStrip1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripStatusLabel1":
                                    toolStripStatusLabel1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripStatusLabel2":
                                    toolStripStatusLabel2.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripDropDownButtonZoom":
                                    toolStripDropDownButtonZoom.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripMenuItem7":
                                    // toolStripMenuItem2 to toolStripMenuItem7 are keyed by these
                                    // exact names, so the .po file has to use them as written.
                                    toolStripMenuItem7.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItem6":
                                    toolStripMenuItem6.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItem5":
                                    toolStripMenuItem5.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItem4":
                                    toolStripMenuItem4.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItem3":
                                    toolStripMenuItem3.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripMenuItem2":
                                    toolStripMenuItem2.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripStatusLabelSeparator":
                                    toolStripStatusLabelSeparator.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;


                                //INSERT            
                                case "lbDictionary":
                                    lbDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnNextWord":
                                    btnNextWord.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "operaVoiceToolStripMenuItem":
                                    operaVoiceToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnAddOrginalUnderNext":
                                    btnAddOrginalUnderNext.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "button12":
                                    button12.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "button7":
                                    button7.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //kontrola
                                case "btSpellWithAbort":
                                    btSpellWithAbort.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "IgnoreHtmlCheck":
                                    IgnoreHtmlCheck.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "IgnoreUpperCheck":
                                    IgnoreUpperCheck.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "IgnoreDigitsCheck":
                                    IgnoreDigitsCheck.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnEndSpell":
                                    btnEndSpell.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnSpellCheck":
                                    btnSpellCheck.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //mainform <ToolStripMain
                                case "toolStripSpellCheckMain":
                                    toolStripSpellCheckMain.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripBtnNewFileToolbar":
                                    toolStripBtnNewFileToolbar.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdOpenOrginal":
                                    cmdOpenOrginal.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdSaveOriginal":
                                    cmdSaveOriginal.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdSaveTranslation":
                                    // Only the text is set here; the Checked mark that
                                    // richDolni_TextChanged puts on cmdSaveTranslation is left
                                    // alone.
                                    cmdSaveTranslation.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //mainform ToolStrinEditor=
                                case "toolCopy":
                                    toolCopy.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolCut":
                                    toolCut.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolPaste":
                                    toolPaste.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolUndo":
                                    toolUndo.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolRedo":
                                    toolRedo.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripBTNautosave":
                                    toolStripBTNautosave.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripButtonInsertTime":
                                    toolStripButtonInsertTime.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripButtonSonar":
                                    toolStripButtonSonar.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripButtonClipboardToEditDictionary":
                                    toolStripButtonClipboardToEditDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripDropDownButtonCheckSpell":
                                    toolStripDropDownButtonCheckSpell.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdOpenTranslation":
                                    cmdOpenTranslation.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripBtSymbolsDialog":
                                    toolStripBtSymbolsDialog.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //mainform ToolStrinTranslation
                                case "toolStripContainer1":
                                    toolStripContainer1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "tabPageTranslator":
                                    tabPageTranslator.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "tabPageOnlineDictionary":
                                    tabPageOnlineDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnProgramming":
                                    btnProgramming.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnHome":
                                    btnHome.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "btnGO":
                                    btnGO.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "cmdBold":
                                    cmdBold.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdItalic":
                                    cmdItalic.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "cmdUnderline":
                                    cmdUnderline.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripButtonFontColor":
                                    toolStripButtonFontColor.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripButtonFontDialogOpen":
                                    toolStripButtonFontDialogOpen.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "toolStripBtnNextWordToolbarTranslation":
                                    toolStripBtnNextWordToolbarTranslation.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripBtnTranslateRowToolTranslation":
                                    toolStripBtnTranslateRowToolTranslation.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripButtonStrangeFlagLangSelect":
                                    toolStripButtonStrangeFlagLangSelect.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "toolStripButtonOurFlagLanguageSelect":
                                    toolStripButtonOurFlagLanguageSelect.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "interfaceLanguageToolStripMenuItem":
                                    // The language menu's own caption can be translated, but the
                                    // per-language items added by pridaniPolozekMenuFC have no
                                    // keys and keep their file-derived captions.
                                    interfaceLanguageToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                //vnorene
                                case "FormText":
                                    // "FormText" is the one key that sets the caption of the form
                                    // itself.
                                    this.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;

                                case "_sEndTextInRichMs":
                                    // From here most keys fill message strings instead of
                                    // controls: _sEndTextInRichMs is shown when row translation
                                    // runs past the end of the upper editor, and _sExtensionError
                                    // when ulozitStream gets an extension other than .txt or .rtf.
                                    _sEndTextInRichMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sIsFileInDataDirMs":
                                    _sIsFileInDataDirMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sNoDataMs":
                                    _sNoDataMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sChooseDictionaryMs":
                                    _sChooseDictionaryMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sIncorectPathExeMs":
                                    _sIncorectPathExeMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sNotSelectedTextUpEditMs":
                                    _sNotSelectedTextUpEditMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sSaveOriginalMs":
                                    _sSaveOriginalMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sSaveTranslationMs":
                                    _sSaveTranslationMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sCloseProgramMs":
                                    _sCloseProgramMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sNoCharsLeftEditMs":
                                    _sNoCharsLeftEditMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sNoCharsRightEditMs":
                                    _sNoCharsRightEditMs = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sShowTranslator":
                                    // In these four cases the key is not the field it sets:
                                    // _sShowTranslator sets displayFiles, _sShowDictionary sets
                                    // displayDictionary, _sMinimizeToSysTray sets
                                    // minimizeAppToTray and _sExit sets exitApp.
                                    displayFiles.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sShowDictionary":
                                    displayDictionary.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sMinimizeToSysTray":
                                    minimizeAppToTray.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sExit":
                                    exitApp.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                                case "_sExtensionError":
                                    _sExtensionError = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                    break;
                            }
                        }
                    }
                }
            }
            // Closing the reader also closes fileStream, so the second Close finds the stream
            // already closed.
            sr.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Returns the text between the first two double quotes, so msgstr "Soubor" gives Soubor. A
        /// line with fewer than two quotes comes back whole: with none, i1 is -1, the second search
        /// starts at position 0 and also finds nothing.
        /// </summary>
        private string VyberZ_msgstrFC(string sPom)
        {
            int i1 = sPom.IndexOf('"');
            int i2 = sPom.IndexOf('"', i1 + 1);

            if (i1 != -1 && i2 != -1 && i1 < i2)
            {
                // The value ends at the second quote, so msgstr "" gives an empty string and the
                // control's text is cleared.
                sPom = sPom.Substring(i1 + 1, i2 - (i1 + 1));
            }

            return sPom;
        }
    }
}
