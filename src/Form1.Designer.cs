using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxSHDocVw;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strPath = clp.gs_sPathMainFolder + "\\docs\\help.rtf";
            bool fileExists = System.IO.File.Exists(strPath);
            if (fileExists)
            {

                HelpForm3 frHelp = new HelpForm3();
                frHelp.Show();
            }
            else MessageBox.Show(strPath, "Exist file help.rtf on this path? ");

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openOrginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOriginalAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newTranslationFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTranslationAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operaVoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.databazeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermSlovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermanCzechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermanSlovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openLatinCzechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadDatabasesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.czechotherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromDictsinfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateWordF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateRowF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedTextToSpeechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateWordWithVoiceF7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replySelectedWordToVoicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.japanModeArialUnicodeFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipboardToEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.interfaceLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckNewVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showMainToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFontToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTranslationToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.thenxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkNewVersionToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openDownloadSiteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkHomeWebToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripSpellCheckMain = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNewFileToolbar = new System.Windows.Forms.ToolStripButton();
            this.cmdOpenOrginal = new System.Windows.Forms.ToolStripButton();
            this.cmdSaveOriginal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonCheckSpell = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSonar = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtSymbolsDialog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdOpenTranslation = new System.Windows.Forms.ToolStripButton();
            this.cmdSaveTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolCut = new System.Windows.Forms.ToolStripButton();
            this.toolPaste = new System.Windows.Forms.ToolStripButton();
            this.toolUndo = new System.Windows.Forms.ToolStripButton();
            this.toolRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBTNautosave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInsertTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClipboardToEditDictionary = new System.Windows.Forms.ToolStripButton();
            this.toolStripFont = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxFontNames = new System.Windows.Forms.ToolStripComboBox();
            this.toolComboFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.cmdBold = new System.Windows.Forms.ToolStripButton();
            this.cmdItalic = new System.Windows.Forms.ToolStripButton();
            this.cmdUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFontColor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFontDialogOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripTranslationToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNextWordToolbarTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnTranslateRowToolTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStrangeFlagLangSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOurFlagLanguageSelect = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSpellCheck = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripDropDownButtonZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageTranslator = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richUp = new System.Windows.Forms.RichTextBox();
            this.richDolni = new System.Windows.Forms.RichTextBox();
            this.tabPageOnlineDictionary = new System.Windows.Forms.TabPage();
            this.cboURL = new System.Windows.Forms.ComboBox();
            this.btnGO = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnProgramming = new System.Windows.Forms.Button();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.splitContDictionary = new System.Windows.Forms.SplitContainer();
            this.richEntryENG = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.richTextBox11 = new System.Windows.Forms.RichTextBox();
            this.panel2LevyPanelZnaku = new System.Windows.Forms.Panel();
            this.richEntryCZ = new System.Windows.Forms.RichTextBox();
            this.btnOnlyDictionary = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.richTextBox12 = new System.Windows.Forms.RichTextBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.btnTotalUp = new System.Windows.Forms.Button();
            this.btnUpOne = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnDowOne = new System.Windows.Forms.Button();
            this.btnTotalDown = new System.Windows.Forms.Button();
            this.panel2PravyPanelZnaku = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxFirstFlag = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondFlag = new System.Windows.Forms.PictureBox();
            this.lbDictionary = new System.Windows.Forms.Label();
            this.btnFultxtCizi = new System.Windows.Forms.Button();
            this.btnFultxtNas = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnNextWord = new System.Windows.Forms.Button();
            this.btnAddWordFromEdit = new System.Windows.Forms.Button();
            this.btnOurWordAddToTranslation = new System.Windows.Forms.Button();
            this.btnProhodSmerPrekladu = new System.Windows.Forms.Button();
            this.btnChangeTranslationOur = new System.Windows.Forms.Button();
            this.chckBxTop = new System.Windows.Forms.CheckBox();
            this.btnFirstUpper = new System.Windows.Forms.Button();
            this.btnWordToUpper = new System.Windows.Forms.Button();
            this.btnAddOrginalUnderNext = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.comboBoxJazykyPanel = new System.Windows.Forms.ComboBox();
            this.panel2KlavesyVsechZnaku = new System.Windows.Forms.Panel();
            this.panelSpellCheck = new System.Windows.Forms.Panel();
            this.btnSpellCheck = new System.Windows.Forms.Button();
            this.btSpellWithAbort = new System.Windows.Forms.Button();
            this.btnEndSpell = new System.Windows.Forms.Button();
            this.IgnoreHtmlCheck = new System.Windows.Forms.CheckBox();
            this.IgnoreUpperCheck = new System.Windows.Forms.CheckBox();
            this.IgnoreDigitsCheck = new System.Windows.Forms.CheckBox();
            this.imageListFlagsPNG = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageTranslator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabPageOnlineDictionary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContDictionary)).BeginInit();
            this.splitContDictionary.Panel1.SuspendLayout();
            this.splitContDictionary.Panel2.SuspendLayout();
            this.splitContDictionary.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirstFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondFlag)).BeginInit();
            this.panelSpellCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolStripMenuItemDictionary,
            this.databazeToolStripMenuItem,
            this.translationToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpMenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(728, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileToolStripMenuItem,
            this.openOrginalToolStripMenuItem,
            this.saveOriginalToolStripMenuItem,
            this.saveOriginalAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.newTranslationFileToolStripMenuItem,
            this.openTranslationToolStripMenuItem,
            this.saveTranslationToolStripMenuItem,
            this.saveTranslationAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.printOriginalToolStripMenuItem,
            this.printTranslationToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newFileToolStripMenuItem
            // 
            this.newFileToolStripMenuItem.Name = "newFileToolStripMenuItem";
            this.newFileToolStripMenuItem.Text = "New";
            this.newFileToolStripMenuItem.Click += new System.EventHandler(this.newFileToolStripMenuItem_Click);
            // 
            // openOrginalToolStripMenuItem
            // 
            this.openOrginalToolStripMenuItem.Name = "openOrginalToolStripMenuItem";
            this.openOrginalToolStripMenuItem.Text = "Open original";
            this.openOrginalToolStripMenuItem.Click += new System.EventHandler(this.openOrginalToolStripMenuFileItem_Click);
            // 
            // saveOriginalToolStripMenuItem
            // 
            this.saveOriginalToolStripMenuItem.Name = "saveOriginalToolStripMenuItem";
            this.saveOriginalToolStripMenuItem.Text = "Save original";
            this.saveOriginalToolStripMenuItem.Click += new System.EventHandler(this.saveOriginalToolStripMenuItem_Click);
            // 
            // saveOriginalAsToolStripMenuItem
            // 
            this.saveOriginalAsToolStripMenuItem.Name = "saveOriginalAsToolStripMenuItem";
            this.saveOriginalAsToolStripMenuItem.Text = "Save original as";
            this.saveOriginalAsToolStripMenuItem.Click += new System.EventHandler(this.saveOriginalAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // newTranslationFileToolStripMenuItem
            // 
            this.newTranslationFileToolStripMenuItem.Name = "newTranslationFileToolStripMenuItem";
            this.newTranslationFileToolStripMenuItem.Text = "New translation";
            this.newTranslationFileToolStripMenuItem.Click += new System.EventHandler(this.newTranslationFileToolStripMenuItem_Click);
            // 
            // openTranslationToolStripMenuItem
            // 
            this.openTranslationToolStripMenuItem.Name = "openTranslationToolStripMenuItem";
            this.openTranslationToolStripMenuItem.Text = "Open translation";
            this.openTranslationToolStripMenuItem.Click += new System.EventHandler(this.openTranslationToolStripMenuItem_Click);
            // 
            // saveTranslationToolStripMenuItem
            // 
            this.saveTranslationToolStripMenuItem.Name = "saveTranslationToolStripMenuItem";
            this.saveTranslationToolStripMenuItem.Text = "Save translation";
            this.saveTranslationToolStripMenuItem.Click += new System.EventHandler(this.saveTranslationToolStripMenuItem_Click);
            // 
            // saveTranslationAsToolStripMenuItem
            // 
            this.saveTranslationAsToolStripMenuItem.Name = "saveTranslationAsToolStripMenuItem";
            this.saveTranslationAsToolStripMenuItem.Text = "Save translation as";
            this.saveTranslationAsToolStripMenuItem.Click += new System.EventHandler(this.saveTranslationAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // printOriginalToolStripMenuItem
            // 
            this.printOriginalToolStripMenuItem.Name = "printOriginalToolStripMenuItem";
            this.printOriginalToolStripMenuItem.Text = "Print original";
            // 
            // printTranslationToolStripMenuItem
            // 
            this.printTranslationToolStripMenuItem.Name = "printTranslationToolStripMenuItem";
            this.printTranslationToolStripMenuItem.Text = "Print translation";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.toolStripSeparator4,
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem,
            this.operaVoiceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem
            // 
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Name = "selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem";
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Text = "Selected text in upper editor to voice F6";
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Click += new System.EventHandler(this.operaVoiceToolStripMenuItem_Click);
            // 
            // operaVoiceToolStripMenuItem
            // 
            this.operaVoiceToolStripMenuItem.Name = "operaVoiceToolStripMenuItem";
            this.operaVoiceToolStripMenuItem.Text = "Text to voice F6";
            this.operaVoiceToolStripMenuItem.Click += new System.EventHandler(this.operaVoiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDictionary
            // 
            this.toolStripMenuItemDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem1});
            this.toolStripMenuItemDictionary.Name = "toolStripMenuItemDictionary";
            this.toolStripMenuItemDictionary.Text = "Dictionary";
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.Text = "Refresh";
            this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            // 
            // databazeToolStripMenuItem
            // 
            this.databazeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openGermSlovakToolStripMenuItem,
            this.openGermanCzechToolStripMenuItem,
            this.openGermanSlovakToolStripMenuItem,
            this.openToolStripMenuItem1,
            this.openLatinCzechToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.openDatabaseToolStripMenuItem,
            this.downloadDatabasesToolStripMenuItem1});
            this.databazeToolStripMenuItem.Name = "databazeToolStripMenuItem";
            this.databazeToolStripMenuItem.Text = "Database";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "Open English-Czech";
            this.openToolStripMenuItem.Visible = false;
            // 
            // openGermSlovakToolStripMenuItem
            // 
            this.openGermSlovakToolStripMenuItem.Name = "openGermSlovakToolStripMenuItem";
            this.openGermSlovakToolStripMenuItem.Text = "Open Slovak-German";
            this.openGermSlovakToolStripMenuItem.Visible = false;
            // 
            // openGermanCzechToolStripMenuItem
            // 
            this.openGermanCzechToolStripMenuItem.Name = "openGermanCzechToolStripMenuItem";
            this.openGermanCzechToolStripMenuItem.Text = "Open German-Czech";
            this.openGermanCzechToolStripMenuItem.Visible = false;
            // 
            // openGermanSlovakToolStripMenuItem
            // 
            this.openGermanSlovakToolStripMenuItem.Name = "openGermanSlovakToolStripMenuItem";
            this.openGermanSlovakToolStripMenuItem.Text = "Open German-Slovak";
            this.openGermanSlovakToolStripMenuItem.Visible = false;
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Text = "Open Czech-English";
            this.openToolStripMenuItem1.Visible = false;
            // 
            // openLatinCzechToolStripMenuItem
            // 
            this.openLatinCzechToolStripMenuItem.Name = "openLatinCzechToolStripMenuItem";
            this.openLatinCzechToolStripMenuItem.Text = "Open Latin-Czech";
            this.openLatinCzechToolStripMenuItem.Visible = false;
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            // 
            // openDatabaseToolStripMenuItem
            // 
            this.openDatabaseToolStripMenuItem.Name = "openDatabaseToolStripMenuItem";
            this.openDatabaseToolStripMenuItem.Text = "Open database";
            this.openDatabaseToolStripMenuItem.Visible = false;
            // 
            // downloadDatabasesToolStripMenuItem1
            // 
            this.downloadDatabasesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.czechotherToolStripMenuItem,
            this.fromDictsinfoToolStripMenuItem});
            this.downloadDatabasesToolStripMenuItem1.Name = "downloadDatabasesToolStripMenuItem1";
            this.downloadDatabasesToolStripMenuItem1.Text = "Download databases";
            // 
            // czechotherToolStripMenuItem
            // 
            this.czechotherToolStripMenuItem.Name = "czechotherToolStripMenuItem";
            this.czechotherToolStripMenuItem.Text = "Czech - other languages";
            this.czechotherToolStripMenuItem.Click += new System.EventHandler(this.czechotherToolStripMenuItem_Click);
            // 
            // fromDictsinfoToolStripMenuItem
            // 
            this.fromDictsinfoToolStripMenuItem.Name = "fromDictsinfoToolStripMenuItem";
            this.fromDictsinfoToolStripMenuItem.Text = "From dicts.info";
            this.fromDictsinfoToolStripMenuItem.Click += new System.EventHandler(this.fromDictsinfoToolStripMenuItem_Click);
            // 
            // translationToolStripMenuItem
            // 
            this.translationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateWordF4ToolStripMenuItem,
            this.translateRowF5ToolStripMenuItem,
            this.selectedTextToSpeechToolStripMenuItem,
            this.translateWordWithVoiceF7ToolStripMenuItem,
            this.replySelectedWordToVoicToolStripMenuItem,
            this.toolStripSeparator5,
            this.japanModeArialUnicodeFontToolStripMenuItem,
            this.clipboardToEditToolStripMenuItem});
            this.translationToolStripMenuItem.Name = "translationToolStripMenuItem";
            this.translationToolStripMenuItem.Text = "Translation";
            // 
            // translateWordF4ToolStripMenuItem
            // 
            this.translateWordF4ToolStripMenuItem.Name = "translateWordF4ToolStripMenuItem";
            this.translateWordF4ToolStripMenuItem.Text = "Translate word F4";
            this.translateWordF4ToolStripMenuItem.Click += new System.EventHandler(this.btnNextWord_Click);
            // 
            // translateRowF5ToolStripMenuItem
            // 
            this.translateRowF5ToolStripMenuItem.Name = "translateRowF5ToolStripMenuItem";
            this.translateRowF5ToolStripMenuItem.Text = "Translate row F5";
            this.translateRowF5ToolStripMenuItem.Click += new System.EventHandler(this.translateRowF5ToolStripMenuItem_Click);
            // 
            // selectedTextToSpeechToolStripMenuItem
            // 
            this.selectedTextToSpeechToolStripMenuItem.Name = "selectedTextToSpeechToolStripMenuItem";
            this.selectedTextToSpeechToolStripMenuItem.Text = "Selected text to speech F6";
            this.selectedTextToSpeechToolStripMenuItem.Click += new System.EventHandler(this.toolStripBtnTTS_Click);
            // 
            // translateWordWithVoiceF7ToolStripMenuItem
            // 
            this.translateWordWithVoiceF7ToolStripMenuItem.Name = "translateWordWithVoiceF7ToolStripMenuItem";
            this.translateWordWithVoiceF7ToolStripMenuItem.Text = "Translate word with voice F7";
            this.translateWordWithVoiceF7ToolStripMenuItem.Click += new System.EventHandler(this.translateWordWithVoiceF7ToolStripMenuItem_Click);
            // 
            // replySelectedWordToVoicToolStripMenuItem
            // 
            this.replySelectedWordToVoicToolStripMenuItem.Name = "replySelectedWordToVoicToolStripMenuItem";
            this.replySelectedWordToVoicToolStripMenuItem.Text = "Repeat selected word by voice F8";
            this.replySelectedWordToVoicToolStripMenuItem.Click += new System.EventHandler(this.replySelectedWordToVoicToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // japanModeArialUnicodeFontToolStripMenuItem
            // 
            this.japanModeArialUnicodeFontToolStripMenuItem.Name = "japanModeArialUnicodeFontToolStripMenuItem";
            this.japanModeArialUnicodeFontToolStripMenuItem.Text = "Japanese mode (Arial Unicode MS)";
            this.japanModeArialUnicodeFontToolStripMenuItem.Click += new System.EventHandler(this.switshToArialUnicodeMSToolStripMenuItem_Click);
            // 
            // clipboardToEditToolStripMenuItem
            // 
            this.clipboardToEditToolStripMenuItem.Name = "clipboardToEditToolStripMenuItem";
            this.clipboardToEditToolStripMenuItem.Text = "Clipboard to entry box";
            this.clipboardToEditToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonClipboardToEditDictionary_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripMenuItem1,
            this.interfaceLanguageToolStripMenuItem,
            this.autoCheckNewVersionToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // fontToolStripMenuItem1
            // 
            this.fontToolStripMenuItem1.Name = "fontToolStripMenuItem1";
            this.fontToolStripMenuItem1.Text = "Font";
            this.fontToolStripMenuItem1.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // interfaceLanguageToolStripMenuItem
            // 
            this.interfaceLanguageToolStripMenuItem.Name = "interfaceLanguageToolStripMenuItem";
            this.interfaceLanguageToolStripMenuItem.Text = "Interface language";
            // 
            // autoCheckNewVersionToolStripMenuItem
            // 
            this.autoCheckNewVersionToolStripMenuItem.Name = "autoCheckNewVersionToolStripMenuItem";
            this.autoCheckNewVersionToolStripMenuItem.Text = "Check new version at start";
            this.autoCheckNewVersionToolStripMenuItem.Click += new System.EventHandler(this.autoCheckNewVersionToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMainToolbarToolStripMenuItem,
            this.showFontToolbarToolStripMenuItem,
            this.showTranslationToolbarToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "View";
            // 
            // showMainToolbarToolStripMenuItem
            // 
            this.showMainToolbarToolStripMenuItem.Checked = true;
            this.showMainToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showMainToolbarToolStripMenuItem.Name = "showMainToolbarToolStripMenuItem";
            this.showMainToolbarToolStripMenuItem.Text = "Show main toolbar";
            this.showMainToolbarToolStripMenuItem.Click += new System.EventHandler(this.showMainToolbarToolStripMenuItem_Click);
            // 
            // showFontToolbarToolStripMenuItem
            // 
            this.showFontToolbarToolStripMenuItem.Checked = true;
            this.showFontToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showFontToolbarToolStripMenuItem.Name = "showFontToolbarToolStripMenuItem";
            this.showFontToolbarToolStripMenuItem.Text = "Show font toolbar";
            this.showFontToolbarToolStripMenuItem.Click += new System.EventHandler(this.showFontToolbarToolStripMenuItem_Click);
            // 
            // showTranslationToolbarToolStripMenuItem
            // 
            this.showTranslationToolbarToolStripMenuItem.Checked = true;
            this.showTranslationToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showTranslationToolbarToolStripMenuItem.Name = "showTranslationToolbarToolStripMenuItem";
            this.showTranslationToolbarToolStripMenuItem.Text = "Show translation toolbar";
            this.showTranslationToolbarToolStripMenuItem.Click += new System.EventHandler(this.showTranslationToolbarToolStripMenuItem_Click);
            // 
            // helpMenuToolStripMenuItem
            // 
            this.helpMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.homeSiteToolStripMenuItem,
            this.mailMeToolStripMenuItem,
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem,
            this.toolStripSeparator6,
            this.thenxToolStripMenuItem,
            this.checkNewVersionToolStripMenuItem2,
            this.toolStripSeparator7,
            this.aboutToolStripMenuItem1});
            this.helpMenuToolStripMenuItem.Name = "helpMenuToolStripMenuItem";
            this.helpMenuToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Show help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // homeSiteToolStripMenuItem
            // 
            this.homeSiteToolStripMenuItem.Name = "homeSiteToolStripMenuItem";
            this.homeSiteToolStripMenuItem.Text = "Home site";
            // 
            // mailMeToolStripMenuItem
            // 
            this.mailMeToolStripMenuItem.Name = "mailMeToolStripMenuItem";
            this.mailMeToolStripMenuItem.Text = "Mail to author";
            // 
            // pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem
            // 
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Name = "pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem";
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Text = "Please take part in the database project";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // thenxToolStripMenuItem
            // 
            this.thenxToolStripMenuItem.Name = "thenxToolStripMenuItem";
            this.thenxToolStripMenuItem.Text = "Thanks";
            this.thenxToolStripMenuItem.Click += new System.EventHandler(this.thenxToolStripMenuItem_Click);
            // 
            // checkNewVersionToolStripMenuItem2
            // 
            this.checkNewVersionToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDownloadSiteToolStripMenuItem1,
            this.checkHomeWebToolStripMenuItem1});
            this.checkNewVersionToolStripMenuItem2.Name = "checkNewVersionToolStripMenuItem2";
            this.checkNewVersionToolStripMenuItem2.Text = "Check new version";
            // 
            // openDownloadSiteToolStripMenuItem1
            // 
            this.openDownloadSiteToolStripMenuItem1.Name = "openDownloadSiteToolStripMenuItem1";
            this.openDownloadSiteToolStripMenuItem1.Text = "Open download site";
            this.openDownloadSiteToolStripMenuItem1.Click += new System.EventHandler(this.checkNewVersionToolStripMenuItem1_Click);
            // 
            // checkHomeWebToolStripMenuItem1
            // 
            this.checkHomeWebToolStripMenuItem1.Name = "checkHomeWebToolStripMenuItem1";
            this.checkHomeWebToolStripMenuItem1.Text = "Check new version";
            this.checkHomeWebToolStripMenuItem1.Click += new System.EventHandler(this.checkNewVersionToolStripMenuItem1_Click_Original);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "About";
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(728, 1);
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(728, 26);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripSpellCheckMain);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripFont);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripTranslationToolbar);
            // 
            // toolStripSpellCheckMain
            // 
            this.toolStripSpellCheckMain.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSpellCheckMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripSpellCheckMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSpellCheckMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNewFileToolbar,
            this.cmdOpenOrginal,
            this.cmdSaveOriginal,
            this.toolStripSeparator8,
            this.toolStripDropDownButtonCheckSpell,
            this.toolStripButton1,
            this.toolStripButtonSonar,
            this.toolStripBtSymbolsDialog,
            this.toolStripSeparator9,
            this.cmdOpenTranslation,
            this.cmdSaveTranslation,
            this.toolStripSeparator10,
            this.toolCopy,
            this.toolCut,
            this.toolPaste,
            this.toolUndo,
            this.toolRedo,
            this.toolStripSeparator11,
            this.toolStripBTNautosave,
            this.toolStripButtonInsertTime,
            this.toolStripButtonClipboardToEditDictionary});
            this.toolStripSpellCheckMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripSpellCheckMain.MaximumSize = new System.Drawing.Size(304, 25);
            this.toolStripSpellCheckMain.Name = "toolStripSpellCheckMain";
            this.toolStripSpellCheckMain.Size = new System.Drawing.Size(304, 25);
            this.toolStripSpellCheckMain.TabIndex = 0;
            this.toolStripSpellCheckMain.Text = "Main toolbar";
            // 
            // toolStripBtnNewFileToolbar
            // 
            this.toolStripBtnNewFileToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnNewFileToolbar.Name = "toolStripBtnNewFileToolbar";
            this.toolStripBtnNewFileToolbar.Text = "New";
            this.toolStripBtnNewFileToolbar.ToolTipText = "New file in the editor with the cursor";
            this.toolStripBtnNewFileToolbar.Click += new System.EventHandler(this.toolStripBtnNewFileToolbar_Click);
            this.toolStripBtnNewFileToolbar.MouseHover += new System.EventHandler(this.btnNemecS_MouseHover);
            // 
            // cmdOpenOrginal
            // 
            this.cmdOpenOrginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdOpenOrginal.Name = "cmdOpenOrginal";
            this.cmdOpenOrginal.Text = "Open";
            this.cmdOpenOrginal.ToolTipText = "Open original";
            this.cmdOpenOrginal.Click += new System.EventHandler(this.openOrginalToolStripMenuFileItem_Click);
            // 
            // cmdSaveOriginal
            // 
            this.cmdSaveOriginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSaveOriginal.Name = "cmdSaveOriginal";
            this.cmdSaveOriginal.Text = "Save";
            this.cmdSaveOriginal.ToolTipText = "Save original";
            this.cmdSaveOriginal.Click += new System.EventHandler(this.saveOriginalToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripDropDownButtonCheckSpell
            // 
            this.toolStripDropDownButtonCheckSpell.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonCheckSpell.Name = "toolStripDropDownButtonCheckSpell";
            this.toolStripDropDownButtonCheckSpell.Text = "Spell";
            this.toolStripDropDownButtonCheckSpell.ToolTipText = "Spell check: choose a word list";
            this.toolStripDropDownButtonCheckSpell.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButtonCheckSpell_DropDownItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "ABC";
            this.toolStripButton1.ToolTipText = "Spell check panel on/off";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonSonar
            // 
            this.toolStripButtonSonar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSonar.Name = "toolStripButtonSonar";
            this.toolStripButtonSonar.Text = "Sonar";
            this.toolStripButtonSonar.ToolTipText = "Mouse sonar: the word under the mouse goes into the entry box";
            this.toolStripButtonSonar.Click += new System.EventHandler(this.MouseSonar_Click);
            // 
            // toolStripBtSymbolsDialog
            // 
            this.toolStripBtSymbolsDialog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtSymbolsDialog.Name = "toolStripBtSymbolsDialog";
            this.toolStripBtSymbolsDialog.Text = "Ω";
            this.toolStripBtSymbolsDialog.ToolTipText = "Symbols";
            this.toolStripBtSymbolsDialog.Click += new System.EventHandler(this.toolStripBtSymbolsDialog_Click);
            this.toolStripBtSymbolsDialog.MouseHover += new System.EventHandler(this.btnNemecS_MouseHover);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // cmdOpenTranslation
            // 
            this.cmdOpenTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdOpenTranslation.Name = "cmdOpenTranslation";
            this.cmdOpenTranslation.Text = "Open translation";
            this.cmdOpenTranslation.Click += new System.EventHandler(this.openTranslationToolStripMenuItem_Click);
            // 
            // cmdSaveTranslation
            // 
            this.cmdSaveTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSaveTranslation.Name = "cmdSaveTranslation";
            this.cmdSaveTranslation.Text = "Save translation";
            this.cmdSaveTranslation.Click += new System.EventHandler(this.saveTranslationToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolCopy
            // 
            this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Text = "Copy";
            this.toolCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // toolCut
            // 
            this.toolCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolCut.Name = "toolCut";
            this.toolCut.Text = "Cut";
            this.toolCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // toolPaste
            // 
            this.toolPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolPaste.Name = "toolPaste";
            this.toolPaste.Text = "Paste";
            this.toolPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // toolUndo
            // 
            this.toolUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolUndo.Name = "toolUndo";
            this.toolUndo.Text = "Undo";
            this.toolUndo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolRedo
            // 
            this.toolRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolRedo.Name = "toolRedo";
            this.toolRedo.Text = "Redo";
            this.toolRedo.Click += new System.EventHandler(this.toolRedo_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // toolStripBTNautosave
            // 
            this.toolStripBTNautosave.Checked = true;
            this.toolStripBTNautosave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripBTNautosave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBTNautosave.Name = "toolStripBTNautosave";
            this.toolStripBTNautosave.Text = "Autosave";
            this.toolStripBTNautosave.Click += new System.EventHandler(this.toolStripBTNautosave_Click);
            // 
            // toolStripButtonInsertTime
            // 
            this.toolStripButtonInsertTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonInsertTime.Name = "toolStripButtonInsertTime";
            this.toolStripButtonInsertTime.Text = "Insert date and time";
            this.toolStripButtonInsertTime.Click += new System.EventHandler(this.toolStripButtonInsertTime_Click);
            // 
            // toolStripButtonClipboardToEditDictionary
            // 
            this.toolStripButtonClipboardToEditDictionary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClipboardToEditDictionary.Name = "toolStripButtonClipboardToEditDictionary";
            this.toolStripButtonClipboardToEditDictionary.Text = "Clipboard to entry box";
            this.toolStripButtonClipboardToEditDictionary.Click += new System.EventHandler(this.toolStripButtonClipboardToEditDictionary_Click);
            // 
            // toolStripFont
            // 
            this.toolStripFont.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFont.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFont.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxFontNames,
            this.toolComboFontSize,
            this.cmdBold,
            this.cmdItalic,
            this.cmdUnderline,
            this.toolStripButtonFontColor,
            this.toolStripButtonFontDialogOpen});
            this.toolStripFont.Location = new System.Drawing.Point(304, 0);
            this.toolStripFont.MaximumSize = new System.Drawing.Size(283, 25);
            this.toolStripFont.Name = "toolStripFont";
            this.toolStripFont.Size = new System.Drawing.Size(283, 25);
            this.toolStripFont.TabIndex = 1;
            this.toolStripFont.Text = "Font toolbar";
            // 
            // toolStripComboBoxFontNames
            // 
            this.toolStripComboBoxFontNames.AutoSize = false;
            this.toolStripComboBoxFontNames.DropDownWidth = 180;
            this.toolStripComboBoxFontNames.Name = "toolStripComboBoxFontNames";
            this.toolStripComboBoxFontNames.Size = new System.Drawing.Size(110, 23);
            this.toolStripComboBoxFontNames.ToolTipText = "Font name";
            this.toolStripComboBoxFontNames.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFontNames_SelectedIndexChanged);
            // 
            // toolComboFontSize
            // 
            this.toolComboFontSize.AutoSize = false;
            this.toolComboFontSize.Name = "toolComboFontSize";
            this.toolComboFontSize.Size = new System.Drawing.Size(40, 23);
            this.toolComboFontSize.ToolTipText = "Font size";
            // 
            // cmdBold
            // 
            this.cmdBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBold.Name = "cmdBold";
            this.cmdBold.Text = "B";
            this.cmdBold.ToolTipText = "Bold";
            this.cmdBold.Click += new System.EventHandler(this.cmdBold_Click);
            // 
            // cmdItalic
            // 
            this.cmdItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdItalic.Name = "cmdItalic";
            this.cmdItalic.Text = "I";
            this.cmdItalic.ToolTipText = "Italic";
            this.cmdItalic.Click += new System.EventHandler(this.cmdItalic_Click);
            // 
            // cmdUnderline
            // 
            this.cmdUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnderline.Name = "cmdUnderline";
            this.cmdUnderline.Text = "U";
            this.cmdUnderline.ToolTipText = "Underline";
            this.cmdUnderline.Click += new System.EventHandler(this.cmdUnderline_Click);
            // 
            // toolStripButtonFontColor
            // 
            this.toolStripButtonFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFontColor.ForeColor = System.Drawing.Color.Red;
            this.toolStripButtonFontColor.Name = "toolStripButtonFontColor";
            this.toolStripButtonFontColor.Text = "A";
            this.toolStripButtonFontColor.ToolTipText = "Font color";
            this.toolStripButtonFontColor.Click += new System.EventHandler(this.toolStripButtonFontColor_Click);
            // 
            // toolStripButtonFontDialogOpen
            // 
            this.toolStripButtonFontDialogOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFontDialogOpen.Name = "toolStripButtonFontDialogOpen";
            this.toolStripButtonFontDialogOpen.Text = "Aa";
            this.toolStripButtonFontDialogOpen.ToolTipText = "Font";
            this.toolStripButtonFontDialogOpen.Click += new System.EventHandler(this.toolStripButtonFontDialogOpen_Click);
            // 
            // toolStripTranslationToolbar
            // 
            this.toolStripTranslationToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTranslationToolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTranslationToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTranslationToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNextWordToolbarTranslation,
            this.toolStripBtnTranslateRowToolTranslation,
            this.toolStripButtonStrangeFlagLangSelect,
            this.toolStripButtonOurFlagLanguageSelect});
            this.toolStripTranslationToolbar.Location = new System.Drawing.Point(587, 0);
            this.toolStripTranslationToolbar.MaximumSize = new System.Drawing.Size(137, 25);
            this.toolStripTranslationToolbar.Name = "toolStripTranslationToolbar";
            this.toolStripTranslationToolbar.Size = new System.Drawing.Size(137, 25);
            this.toolStripTranslationToolbar.TabIndex = 2;
            this.toolStripTranslationToolbar.Text = "Translation toolbar";
            // 
            // toolStripBtnNextWordToolbarTranslation
            // 
            this.toolStripBtnNextWordToolbarTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnNextWordToolbarTranslation.Name = "toolStripBtnNextWordToolbarTranslation";
            this.toolStripBtnNextWordToolbarTranslation.Text = "F4";
            this.toolStripBtnNextWordToolbarTranslation.ToolTipText = "Next word F4";
            this.toolStripBtnNextWordToolbarTranslation.Click += new System.EventHandler(this.btnNextWord_Click);
            // 
            // toolStripBtnTranslateRowToolTranslation
            // 
            this.toolStripBtnTranslateRowToolTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnTranslateRowToolTranslation.Name = "toolStripBtnTranslateRowToolTranslation";
            this.toolStripBtnTranslateRowToolTranslation.Text = "F5";
            this.toolStripBtnTranslateRowToolTranslation.ToolTipText = "Translate row F5";
            this.toolStripBtnTranslateRowToolTranslation.Click += new System.EventHandler(this.toolStripBtnTranslateRow_Click);
            // 
            // toolStripButtonStrangeFlagLangSelect
            // 
            this.toolStripButtonStrangeFlagLangSelect.AutoSize = false;
            this.toolStripButtonStrangeFlagLangSelect.Name = "toolStripButtonStrangeFlagLangSelect";
            this.toolStripButtonStrangeFlagLangSelect.Size = new System.Drawing.Size(38, 22);
            this.toolStripButtonStrangeFlagLangSelect.Text = "L1";
            this.toolStripButtonStrangeFlagLangSelect.ToolTipText = "Translate from the foreign language";
            this.toolStripButtonStrangeFlagLangSelect.Click += new System.EventHandler(this.toolStripBtnPrepnoutSmerPrekladu_Click);
            // 
            // toolStripButtonOurFlagLanguageSelect
            // 
            this.toolStripButtonOurFlagLanguageSelect.AutoSize = false;
            this.toolStripButtonOurFlagLanguageSelect.Name = "toolStripButtonOurFlagLanguageSelect";
            this.toolStripButtonOurFlagLanguageSelect.Size = new System.Drawing.Size(38, 22);
            this.toolStripButtonOurFlagLanguageSelect.Text = "L2";
            this.toolStripButtonOurFlagLanguageSelect.ToolTipText = "Translate from our language";
            this.toolStripButtonOurFlagLanguageSelect.Click += new System.EventHandler(this.toolStripBtnPrepnoutSmerPrekladu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelSeparator,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelSpellCheck,
            this.toolStripProgressBar1,
            this.toolStripDropDownButtonZoom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 496);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(728, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "0 items";
            // 
            // toolStripStatusLabelSeparator
            // 
            this.toolStripStatusLabelSeparator.Name = "toolStripStatusLabelSeparator";
            this.toolStripStatusLabelSeparator.Text = "|";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "Translator";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelSpellCheck
            // 
            this.toolStripStatusLabelSpellCheck.Name = "toolStripStatusLabelSpellCheck";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripDropDownButtonZoom
            // 
            this.toolStripDropDownButtonZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.toolStripDropDownButtonZoom.Name = "toolStripDropDownButtonZoom";
            this.toolStripDropDownButtonZoom.Text = "100%";
            this.toolStripDropDownButtonZoom.ToolTipText = "Zoom of the editors";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "50%";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "75%";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "100%";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "125%";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "150%";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "200%";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem2_Zoom_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageTranslator);
            this.tabControl1.Controls.Add(this.tabPageOnlineDictionary);
            this.tabControl1.Location = new System.Drawing.Point(0, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(728, 161);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPageTranslator
            // 
            this.tabPageTranslator.Controls.Add(this.splitContainer1);
            this.tabPageTranslator.Location = new System.Drawing.Point(4, 22);
            this.tabPageTranslator.Name = "tabPageTranslator";
            this.tabPageTranslator.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTranslator.Size = new System.Drawing.Size(720, 135);
            this.tabPageTranslator.TabIndex = 0;
            this.tabPageTranslator.Text = "Translator";
            this.tabPageTranslator.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.richUp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richDolni);
            this.splitContainer1.Size = new System.Drawing.Size(714, 129);
            this.splitContainer1.SplitterDistance = 63;
            this.splitContainer1.TabIndex = 0;
            // 
            // richUp
            // 
            this.richUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richUp.HideSelection = false;
            this.richUp.Location = new System.Drawing.Point(0, 0);
            this.richUp.Name = "richUp";
            this.richUp.Size = new System.Drawing.Size(714, 63);
            this.richUp.TabIndex = 0;
            this.richUp.Text = "";
            this.richUp.SelectionChanged += new System.EventHandler(this.richUp_SelectionChanged);
            this.richUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richUp_MouseClick);
            this.richUp.TextChanged += new System.EventHandler(this.richHorni_TextChanged);
            this.richUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.richUp_mouseMove);
            // 
            // richDolni
            // 
            this.richDolni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richDolni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richDolni.HideSelection = false;
            this.richDolni.Location = new System.Drawing.Point(0, 0);
            this.richDolni.Name = "richDolni";
            this.richDolni.Size = new System.Drawing.Size(714, 62);
            this.richDolni.TabIndex = 0;
            this.richDolni.Text = "";
            this.richDolni.SelectionChanged += new System.EventHandler(this.richDolni_SelectionChanged);
            this.richDolni.TextChanged += new System.EventHandler(this.richDolni_TextChanged);
            // 
            // tabPageOnlineDictionary
            // 
            this.tabPageOnlineDictionary.Controls.Add(this.cboURL);
            this.tabPageOnlineDictionary.Controls.Add(this.btnGO);
            this.tabPageOnlineDictionary.Controls.Add(this.btnHome);
            this.tabPageOnlineDictionary.Controls.Add(this.btnProgramming);
            this.tabPageOnlineDictionary.Controls.Add(this.axWebBrowser1);
            this.tabPageOnlineDictionary.Location = new System.Drawing.Point(4, 22);
            this.tabPageOnlineDictionary.Name = "tabPageOnlineDictionary";
            this.tabPageOnlineDictionary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOnlineDictionary.Size = new System.Drawing.Size(720, 135);
            this.tabPageOnlineDictionary.TabIndex = 1;
            this.tabPageOnlineDictionary.Text = "Online Dictionary";
            this.tabPageOnlineDictionary.UseVisualStyleBackColor = true;
            // 
            // cboURL
            // 
            this.cboURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboURL.FormattingEnabled = true;
            this.cboURL.Location = new System.Drawing.Point(3, 4);
            this.cboURL.Name = "cboURL";
            this.cboURL.Size = new System.Drawing.Size(516, 21);
            this.cboURL.TabIndex = 0;
            // 
            // btnGO
            // 
            this.btnGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGO.Location = new System.Drawing.Point(522, 3);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(44, 23);
            this.btnGO.TabIndex = 1;
            this.btnGO.Text = "GO";
            this.btnGO.UseVisualStyleBackColor = true;
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHome.Location = new System.Drawing.Point(569, 3);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(55, 23);
            this.btnHome.TabIndex = 2;
            this.btnHome.Text = "Home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnProgramming
            // 
            this.btnProgramming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgramming.Location = new System.Drawing.Point(627, 3);
            this.btnProgramming.Name = "btnProgramming";
            this.btnProgramming.Size = new System.Drawing.Size(90, 23);
            this.btnProgramming.TabIndex = 3;
            this.btnProgramming.Text = "Programming";
            this.btnProgramming.UseVisualStyleBackColor = true;
            this.btnProgramming.Click += new System.EventHandler(this.btnProgramming_Click);
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWebBrowser1.Location = new System.Drawing.Point(3, 30);
            this.axWebBrowser1.Name = "axWebBrowser1";
            this.axWebBrowser1.Size = new System.Drawing.Size(714, 102);
            this.axWebBrowser1.TabIndex = 4;
            // 
            // splitContDictionary
            // 
            this.splitContDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContDictionary.Location = new System.Drawing.Point(0, 211);
            this.splitContDictionary.Name = "splitContDictionary";
            // 
            // splitContDictionary.Panel1
            // 
            this.splitContDictionary.Panel1.Controls.Add(this.richEntryENG);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox1);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox3);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox5);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox7);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox9);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox11);
            this.splitContDictionary.Panel1.Controls.Add(this.panel2LevyPanelZnaku);
            this.splitContDictionary.Panel1MinSize = 0;
            // 
            // splitContDictionary.Panel2
            // 
            this.splitContDictionary.Panel2.Controls.Add(this.richEntryCZ);
            this.splitContDictionary.Panel2.Controls.Add(this.btnOnlyDictionary);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox2);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox4);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox6);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox8);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox10);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox12);
            this.splitContDictionary.Panel2.Controls.Add(this.vScrollBar1);
            this.splitContDictionary.Panel2.Controls.Add(this.btnTotalUp);
            this.splitContDictionary.Panel2.Controls.Add(this.btnUpOne);
            this.splitContDictionary.Panel2.Controls.Add(this.btnPageUp);
            this.splitContDictionary.Panel2.Controls.Add(this.btnPageDown);
            this.splitContDictionary.Panel2.Controls.Add(this.btnDowOne);
            this.splitContDictionary.Panel2.Controls.Add(this.btnTotalDown);
            this.splitContDictionary.Panel2.Controls.Add(this.panel2PravyPanelZnaku);
            this.splitContDictionary.Size = new System.Drawing.Size(505, 285);
            this.splitContDictionary.SplitterDistance = 174;
            this.splitContDictionary.TabIndex = 3;
            // 
            // richEntryENG
            // 
            this.richEntryENG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richEntryENG.Location = new System.Drawing.Point(3, 3);
            this.richEntryENG.Multiline = false;
            this.richEntryENG.Name = "richEntryENG";
            this.richEntryENG.Size = new System.Drawing.Size(168, 24);
            this.richEntryENG.TabIndex = 0;
            this.richEntryENG.Text = "";
            this.toolTip1.SetToolTip(this.richEntryENG, "Foreign word");
            this.richEntryENG.TextChanged += new System.EventHandler(this.txbEnterENG_TextChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(3, 32);
            this.richTextBox1.Multiline = false;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(168, 22);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox3.Location = new System.Drawing.Point(3, 54);
            this.richTextBox3.Multiline = false;
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(168, 22);
            this.richTextBox3.TabIndex = 2;
            this.richTextBox3.Text = "";
            this.richTextBox3.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox5
            // 
            this.richTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox5.Location = new System.Drawing.Point(3, 76);
            this.richTextBox5.Multiline = false;
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.ReadOnly = true;
            this.richTextBox5.Size = new System.Drawing.Size(168, 22);
            this.richTextBox5.TabIndex = 3;
            this.richTextBox5.Text = "";
            this.richTextBox5.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox7
            // 
            this.richTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox7.Location = new System.Drawing.Point(3, 98);
            this.richTextBox7.Multiline = false;
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.ReadOnly = true;
            this.richTextBox7.Size = new System.Drawing.Size(168, 22);
            this.richTextBox7.TabIndex = 4;
            this.richTextBox7.Text = "";
            this.richTextBox7.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox9
            // 
            this.richTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox9.Location = new System.Drawing.Point(3, 120);
            this.richTextBox9.Multiline = false;
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.ReadOnly = true;
            this.richTextBox9.Size = new System.Drawing.Size(168, 22);
            this.richTextBox9.TabIndex = 5;
            this.richTextBox9.Text = "";
            this.richTextBox9.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox11
            // 
            this.richTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox11.Location = new System.Drawing.Point(3, 142);
            this.richTextBox11.Multiline = false;
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox11.ReadOnly = true;
            this.richTextBox11.Size = new System.Drawing.Size(168, 22);
            this.richTextBox11.TabIndex = 6;
            this.richTextBox11.Text = "";
            this.richTextBox11.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // panel2LevyPanelZnaku
            // 
            this.panel2LevyPanelZnaku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2LevyPanelZnaku.AutoScroll = true;
            this.panel2LevyPanelZnaku.Location = new System.Drawing.Point(3, 167);
            this.panel2LevyPanelZnaku.Name = "panel2LevyPanelZnaku";
            this.panel2LevyPanelZnaku.Size = new System.Drawing.Size(168, 115);
            this.panel2LevyPanelZnaku.TabIndex = 7;
            // 
            // richEntryCZ
            // 
            this.richEntryCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richEntryCZ.Location = new System.Drawing.Point(3, 3);
            this.richEntryCZ.Multiline = false;
            this.richEntryCZ.Name = "richEntryCZ";
            this.richEntryCZ.Size = new System.Drawing.Size(200, 24);
            this.richEntryCZ.TabIndex = 0;
            this.richEntryCZ.Text = "";
            this.toolTip1.SetToolTip(this.richEntryCZ, "Our word");
            this.richEntryCZ.TextChanged += new System.EventHandler(this.txtbVstupNas_TextChanged);
            // 
            // btnOnlyDictionary
            // 
            this.btnOnlyDictionary.Location = new System.Drawing.Point(207, 3);
            this.btnOnlyDictionary.Name = "btnOnlyDictionary";
            this.btnOnlyDictionary.Size = new System.Drawing.Size(117, 24);
            this.btnOnlyDictionary.TabIndex = 1;
            this.btnOnlyDictionary.Text = "Only dictionary";
            this.toolTip1.SetToolTip(this.btnOnlyDictionary, "Only the dictionary in a small window, or the whole translator");
            this.btnOnlyDictionary.UseVisualStyleBackColor = true;
            this.btnOnlyDictionary.Click += new System.EventHandler(this.btnOnlyDictionary_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(3, 32);
            this.richTextBox2.Multiline = false;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(200, 22);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            this.richTextBox2.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox4.Location = new System.Drawing.Point(3, 54);
            this.richTextBox4.Multiline = false;
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.Size = new System.Drawing.Size(200, 22);
            this.richTextBox4.TabIndex = 3;
            this.richTextBox4.Text = "";
            this.richTextBox4.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox6
            // 
            this.richTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox6.Location = new System.Drawing.Point(3, 76);
            this.richTextBox6.Multiline = false;
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.ReadOnly = true;
            this.richTextBox6.Size = new System.Drawing.Size(200, 22);
            this.richTextBox6.TabIndex = 4;
            this.richTextBox6.Text = "";
            this.richTextBox6.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox8
            // 
            this.richTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox8.Location = new System.Drawing.Point(3, 98);
            this.richTextBox8.Multiline = false;
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.ReadOnly = true;
            this.richTextBox8.Size = new System.Drawing.Size(200, 22);
            this.richTextBox8.TabIndex = 5;
            this.richTextBox8.Text = "";
            this.richTextBox8.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox10
            // 
            this.richTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox10.Location = new System.Drawing.Point(3, 120);
            this.richTextBox10.Multiline = false;
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.ReadOnly = true;
            this.richTextBox10.Size = new System.Drawing.Size(200, 22);
            this.richTextBox10.TabIndex = 6;
            this.richTextBox10.Text = "";
            this.richTextBox10.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox12
            // 
            this.richTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox12.Location = new System.Drawing.Point(3, 142);
            this.richTextBox12.Multiline = false;
            this.richTextBox12.Name = "richTextBox12";
            this.richTextBox12.ReadOnly = true;
            this.richTextBox12.Size = new System.Drawing.Size(200, 22);
            this.richTextBox12.TabIndex = 7;
            this.richTextBox12.Text = "";
            this.richTextBox12.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 6;
            this.vScrollBar1.Location = new System.Drawing.Point(205, 32);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 132);
            this.vScrollBar1.TabIndex = 8;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // btnTotalUp
            // 
            this.btnTotalUp.Location = new System.Drawing.Point(225, 32);
            this.btnTotalUp.Name = "btnTotalUp";
            this.btnTotalUp.Size = new System.Drawing.Size(99, 22);
            this.btnTotalUp.TabIndex = 9;
            this.btnTotalUp.Text = "Top";
            this.btnTotalUp.UseVisualStyleBackColor = true;
            this.btnTotalUp.Click += new System.EventHandler(this.btnTotalUp_Click);
            // 
            // btnUpOne
            // 
            this.btnUpOne.Location = new System.Drawing.Point(225, 54);
            this.btnUpOne.Name = "btnUpOne";
            this.btnUpOne.Size = new System.Drawing.Size(99, 22);
            this.btnUpOne.TabIndex = 10;
            this.btnUpOne.Text = "Up";
            this.btnUpOne.UseVisualStyleBackColor = true;
            this.btnUpOne.Click += new System.EventHandler(this.btnUpOne_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(225, 76);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(99, 22);
            this.btnPageUp.TabIndex = 11;
            this.btnPageUp.Text = "Page up";
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(225, 98);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(99, 22);
            this.btnPageDown.TabIndex = 12;
            this.btnPageDown.Text = "Page down";
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnDowOne
            // 
            this.btnDowOne.Location = new System.Drawing.Point(225, 120);
            this.btnDowOne.Name = "btnDowOne";
            this.btnDowOne.Size = new System.Drawing.Size(99, 22);
            this.btnDowOne.TabIndex = 13;
            this.btnDowOne.Text = "Down";
            this.btnDowOne.UseVisualStyleBackColor = true;
            this.btnDowOne.Click += new System.EventHandler(this.btnDowOne_Click);
            // 
            // btnTotalDown
            // 
            this.btnTotalDown.Location = new System.Drawing.Point(225, 142);
            this.btnTotalDown.Name = "btnTotalDown";
            this.btnTotalDown.Size = new System.Drawing.Size(99, 22);
            this.btnTotalDown.TabIndex = 14;
            this.btnTotalDown.Text = "End";
            this.btnTotalDown.UseVisualStyleBackColor = true;
            this.btnTotalDown.Click += new System.EventHandler(this.btnTotalDown_Click);
            // 
            // panel2PravyPanelZnaku
            // 
            this.panel2PravyPanelZnaku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2PravyPanelZnaku.AutoScroll = true;
            this.panel2PravyPanelZnaku.Location = new System.Drawing.Point(3, 167);
            this.panel2PravyPanelZnaku.Name = "panel2PravyPanelZnaku";
            this.panel2PravyPanelZnaku.Size = new System.Drawing.Size(321, 115);
            this.panel2PravyPanelZnaku.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.pictureBoxFirstFlag);
            this.panel1.Controls.Add(this.pictureBoxSecondFlag);
            this.panel1.Controls.Add(this.lbDictionary);
            this.panel1.Controls.Add(this.btnFultxtCizi);
            this.panel1.Controls.Add(this.btnFultxtNas);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnNextWord);
            this.panel1.Controls.Add(this.btnAddWordFromEdit);
            this.panel1.Controls.Add(this.btnOurWordAddToTranslation);
            this.panel1.Controls.Add(this.btnProhodSmerPrekladu);
            this.panel1.Controls.Add(this.btnChangeTranslationOur);
            this.panel1.Controls.Add(this.chckBxTop);
            this.panel1.Controls.Add(this.btnFirstUpper);
            this.panel1.Controls.Add(this.btnWordToUpper);
            this.panel1.Controls.Add(this.btnAddOrginalUnderNext);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button12);
            this.panel1.Controls.Add(this.comboBoxJazykyPanel);
            this.panel1.Controls.Add(this.panel2KlavesyVsechZnaku);
            this.panel1.Location = new System.Drawing.Point(505, 211);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 285);
            this.panel1.TabIndex = 4;
            // 
            // pictureBoxFirstFlag
            // 
            this.pictureBoxFirstFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxFirstFlag.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxFirstFlag.Name = "pictureBoxFirstFlag";
            this.pictureBoxFirstFlag.Size = new System.Drawing.Size(22, 15);
            this.pictureBoxFirstFlag.TabIndex = 0;
            this.pictureBoxFirstFlag.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxFirstFlag, "Foreign language");
            // 
            // pictureBoxSecondFlag
            // 
            this.pictureBoxSecondFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxSecondFlag.Location = new System.Drawing.Point(30, 5);
            this.pictureBoxSecondFlag.Name = "pictureBoxSecondFlag";
            this.pictureBoxSecondFlag.Size = new System.Drawing.Size(22, 15);
            this.pictureBoxSecondFlag.TabIndex = 1;
            this.pictureBoxSecondFlag.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxSecondFlag, "Our language");
            // 
            // lbDictionary
            // 
            this.lbDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDictionary.Location = new System.Drawing.Point(56, 5);
            this.lbDictionary.Name = "lbDictionary";
            this.lbDictionary.Size = new System.Drawing.Size(162, 15);
            this.lbDictionary.TabIndex = 2;
            this.lbDictionary.Text = "Dictionary";
            // 
            // btnFultxtCizi
            // 
            this.btnFultxtCizi.Location = new System.Drawing.Point(5, 23);
            this.btnFultxtCizi.Name = "btnFultxtCizi";
            this.btnFultxtCizi.Size = new System.Drawing.Size(105, 23);
            this.btnFultxtCizi.TabIndex = 3;
            this.btnFultxtCizi.Text = "Full text";
            this.toolTip1.SetToolTip(this.btnFultxtCizi, "Every pair whose foreign word contains the foreign entry");
            this.btnFultxtCizi.UseVisualStyleBackColor = true;
            this.btnFultxtCizi.Click += new System.EventHandler(this.btnFultxtCizi_Click);
            // 
            // btnFultxtNas
            // 
            this.btnFultxtNas.Location = new System.Drawing.Point(113, 23);
            this.btnFultxtNas.Name = "btnFultxtNas";
            this.btnFultxtNas.Size = new System.Drawing.Size(105, 23);
            this.btnFultxtNas.TabIndex = 4;
            this.btnFultxtNas.Text = "Full text";
            this.toolTip1.SetToolTip(this.btnFultxtNas, "Every pair whose word of ours contains our entry");
            this.btnFultxtNas.UseVisualStyleBackColor = true;
            this.btnFultxtNas.Click += new System.EventHandler(this.btnFultxtNas_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(5, 47);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Add word";
            this.toolTip1.SetToolTip(this.btnOK, "Add a pair of words to the dictionary");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnNextWord
            // 
            this.btnNextWord.Location = new System.Drawing.Point(113, 47);
            this.btnNextWord.Name = "btnNextWord";
            this.btnNextWord.Size = new System.Drawing.Size(105, 23);
            this.btnNextWord.TabIndex = 6;
            this.btnNextWord.Text = "Next word F4";
            this.btnNextWord.UseVisualStyleBackColor = true;
            this.btnNextWord.Click += new System.EventHandler(this.btnNextWord_Click);
            // 
            // btnAddWordFromEdit
            // 
            this.btnAddWordFromEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddWordFromEdit.Location = new System.Drawing.Point(5, 71);
            this.btnAddWordFromEdit.Name = "btnAddWordFromEdit";
            this.btnAddWordFromEdit.Size = new System.Drawing.Size(213, 23);
            this.btnAddWordFromEdit.TabIndex = 7;
            this.btnAddWordFromEdit.Text = "Word to translation";
            this.toolTip1.SetToolTip(this.btnAddWordFromEdit, "The word of the entry box into the lower editor");
            this.btnAddWordFromEdit.UseVisualStyleBackColor = true;
            this.btnAddWordFromEdit.Click += new System.EventHandler(this.btnAddWordFromEdit_Click);
            // 
            // btnOurWordAddToTranslation
            // 
            this.btnOurWordAddToTranslation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOurWordAddToTranslation.Location = new System.Drawing.Point(5, 95);
            this.btnOurWordAddToTranslation.Name = "btnOurWordAddToTranslation";
            this.btnOurWordAddToTranslation.Size = new System.Drawing.Size(213, 23);
            this.btnOurWordAddToTranslation.TabIndex = 8;
            this.btnOurWordAddToTranslation.Text = "Our word to translation";
            this.toolTip1.SetToolTip(this.btnOurWordAddToTranslation, "Our entry box\'s word into the lower editor");
            this.btnOurWordAddToTranslation.UseVisualStyleBackColor = true;
            this.btnOurWordAddToTranslation.Click += new System.EventHandler(this.btnOurWordAddToTranslation_Click);
            // 
            // btnProhodSmerPrekladu
            // 
            this.btnProhodSmerPrekladu.Location = new System.Drawing.Point(5, 119);
            this.btnProhodSmerPrekladu.Name = "btnProhodSmerPrekladu";
            this.btnProhodSmerPrekladu.Size = new System.Drawing.Size(105, 23);
            this.btnProhodSmerPrekladu.TabIndex = 9;
            this.btnProhodSmerPrekladu.Text = "Our -> foreign";
            this.toolTip1.SetToolTip(this.btnProhodSmerPrekladu, "Translate from our language into the foreign one");
            this.btnProhodSmerPrekladu.UseVisualStyleBackColor = true;
            this.btnProhodSmerPrekladu.Click += new System.EventHandler(this.btnProhodSmerPrekladu_Click);
            // 
            // btnChangeTranslationOur
            // 
            this.btnChangeTranslationOur.Location = new System.Drawing.Point(5, 119);
            this.btnChangeTranslationOur.Name = "btnChangeTranslationOur";
            this.btnChangeTranslationOur.Size = new System.Drawing.Size(105, 23);
            this.btnChangeTranslationOur.TabIndex = 10;
            this.btnChangeTranslationOur.Text = "Foreign -> our";
            this.toolTip1.SetToolTip(this.btnChangeTranslationOur, "Translate from the foreign language into ours");
            this.btnChangeTranslationOur.UseVisualStyleBackColor = true;
            this.btnChangeTranslationOur.Visible = false;
            this.btnChangeTranslationOur.Click += new System.EventHandler(this.btnChangeTranslationOur_Click);
            // 
            // chckBxTop
            // 
            this.chckBxTop.Location = new System.Drawing.Point(116, 121);
            this.chckBxTop.Name = "chckBxTop";
            this.chckBxTop.Size = new System.Drawing.Size(102, 20);
            this.chckBxTop.TabIndex = 11;
            this.chckBxTop.Text = "Always on top";
            this.chckBxTop.UseVisualStyleBackColor = true;
            this.chckBxTop.CheckedChanged += new System.EventHandler(this.chckBxTop_CheckedChanged);
            // 
            // btnFirstUpper
            // 
            this.btnFirstUpper.Location = new System.Drawing.Point(5, 143);
            this.btnFirstUpper.Name = "btnFirstUpper";
            this.btnFirstUpper.Size = new System.Drawing.Size(105, 23);
            this.btnFirstUpper.TabIndex = 12;
            this.btnFirstUpper.Text = "First upper";
            this.toolTip1.SetToolTip(this.btnFirstUpper, "First letter of the selection in the lower editor to upper case");
            this.btnFirstUpper.UseVisualStyleBackColor = true;
            this.btnFirstUpper.Click += new System.EventHandler(this.btnFirstUpper_Click);
            // 
            // btnWordToUpper
            // 
            this.btnWordToUpper.Location = new System.Drawing.Point(113, 143);
            this.btnWordToUpper.Name = "btnWordToUpper";
            this.btnWordToUpper.Size = new System.Drawing.Size(105, 23);
            this.btnWordToUpper.TabIndex = 13;
            this.btnWordToUpper.Text = "Word upper";
            this.toolTip1.SetToolTip(this.btnWordToUpper, "Selection in the lower editor to upper case");
            this.btnWordToUpper.UseVisualStyleBackColor = true;
            this.btnWordToUpper.Click += new System.EventHandler(this.btnWordToUpper_Click);
            // 
            // btnAddOrginalUnderNext
            // 
            this.btnAddOrginalUnderNext.Enabled = false;
            this.btnAddOrginalUnderNext.Location = new System.Drawing.Point(5, 167);
            this.btnAddOrginalUnderNext.Name = "btnAddOrginalUnderNext";
            this.btnAddOrginalUnderNext.Size = new System.Drawing.Size(95, 23);
            this.btnAddOrginalUnderNext.TabIndex = 14;
            this.btnAddOrginalUnderNext.Text = "Add original";
            this.btnAddOrginalUnderNext.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(103, 167);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(56, 23);
            this.button7.TabIndex = 15;
            this.button7.Text = "Insert";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Location = new System.Drawing.Point(162, 167);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(56, 23);
            this.button12.TabIndex = 16;
            this.button12.Text = "Add";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // comboBoxJazykyPanel
            // 
            this.comboBoxJazykyPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxJazykyPanel.FormattingEnabled = true;
            this.comboBoxJazykyPanel.Location = new System.Drawing.Point(5, 192);
            this.comboBoxJazykyPanel.Name = "comboBoxJazykyPanel";
            this.comboBoxJazykyPanel.Size = new System.Drawing.Size(213, 21);
            this.comboBoxJazykyPanel.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comboBoxJazykyPanel, "Unicode block shown below");
            this.comboBoxJazykyPanel.TextChanged += new System.EventHandler(this.comboBoxJazykyPanel_TextChanged);
            // 
            // panel2KlavesyVsechZnaku
            // 
            this.panel2KlavesyVsechZnaku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2KlavesyVsechZnaku.AutoScroll = true;
            this.panel2KlavesyVsechZnaku.Location = new System.Drawing.Point(5, 216);
            this.panel2KlavesyVsechZnaku.Name = "panel2KlavesyVsechZnaku";
            this.panel2KlavesyVsechZnaku.Size = new System.Drawing.Size(213, 66);
            this.panel2KlavesyVsechZnaku.TabIndex = 18;
            // 
            // panelSpellCheck
            // 
            this.panelSpellCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSpellCheck.Controls.Add(this.btnSpellCheck);
            this.panelSpellCheck.Controls.Add(this.btSpellWithAbort);
            this.panelSpellCheck.Controls.Add(this.btnEndSpell);
            this.panelSpellCheck.Controls.Add(this.IgnoreHtmlCheck);
            this.panelSpellCheck.Controls.Add(this.IgnoreUpperCheck);
            this.panelSpellCheck.Controls.Add(this.IgnoreDigitsCheck);
            this.panelSpellCheck.Location = new System.Drawing.Point(505, 211);
            this.panelSpellCheck.Name = "panelSpellCheck";
            this.panelSpellCheck.Size = new System.Drawing.Size(223, 285);
            this.panelSpellCheck.TabIndex = 5;
            this.panelSpellCheck.Visible = false;
            // 
            // btnSpellCheck
            // 
            this.btnSpellCheck.Location = new System.Drawing.Point(5, 5);
            this.btnSpellCheck.Name = "btnSpellCheck";
            this.btnSpellCheck.Size = new System.Drawing.Size(213, 23);
            this.btnSpellCheck.TabIndex = 0;
            this.btnSpellCheck.Text = "Check F3";
            this.toolTip1.SetToolTip(this.btnSpellCheck, "Next word of the lower editor that is not in the word list");
            this.btnSpellCheck.UseVisualStyleBackColor = true;
            this.btnSpellCheck.Click += new System.EventHandler(this.btnSpellCheck_Click);
            // 
            // btSpellWithAbort
            // 
            this.btSpellWithAbort.Location = new System.Drawing.Point(5, 31);
            this.btSpellWithAbort.Name = "btSpellWithAbort";
            this.btSpellWithAbort.Size = new System.Drawing.Size(213, 23);
            this.btSpellWithAbort.TabIndex = 1;
            this.btSpellWithAbort.Text = "Check with suggestions";
            this.btSpellWithAbort.UseVisualStyleBackColor = true;
            this.btSpellWithAbort.Click += new System.EventHandler(this.btSpellWithAbort_Click);
            // 
            // btnEndSpell
            // 
            this.btnEndSpell.Location = new System.Drawing.Point(5, 57);
            this.btnEndSpell.Name = "btnEndSpell";
            this.btnEndSpell.Size = new System.Drawing.Size(213, 23);
            this.btnEndSpell.TabIndex = 2;
            this.btnEndSpell.Text = "End spell";
            this.btnEndSpell.UseVisualStyleBackColor = true;
            this.btnEndSpell.Click += new System.EventHandler(this.btnEndSpell_Click);
            // 
            // IgnoreHtmlCheck
            // 
            this.IgnoreHtmlCheck.Checked = true;
            this.IgnoreHtmlCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreHtmlCheck.Location = new System.Drawing.Point(5, 88);
            this.IgnoreHtmlCheck.Name = "IgnoreHtmlCheck";
            this.IgnoreHtmlCheck.Size = new System.Drawing.Size(213, 20);
            this.IgnoreHtmlCheck.TabIndex = 3;
            this.IgnoreHtmlCheck.Text = "Ignore html";
            this.toolTip1.SetToolTip(this.IgnoreHtmlCheck, "Skip web addresses");
            this.IgnoreHtmlCheck.UseVisualStyleBackColor = true;
            // 
            // IgnoreUpperCheck
            // 
            this.IgnoreUpperCheck.Checked = true;
            this.IgnoreUpperCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreUpperCheck.Location = new System.Drawing.Point(5, 110);
            this.IgnoreUpperCheck.Name = "IgnoreUpperCheck";
            this.IgnoreUpperCheck.Size = new System.Drawing.Size(213, 20);
            this.IgnoreUpperCheck.TabIndex = 4;
            this.IgnoreUpperCheck.Text = "Ignore upper";
            this.toolTip1.SetToolTip(this.IgnoreUpperCheck, "Skip words written in capitals");
            this.IgnoreUpperCheck.UseVisualStyleBackColor = true;
            // 
            // IgnoreDigitsCheck
            // 
            this.IgnoreDigitsCheck.Location = new System.Drawing.Point(5, 132);
            this.IgnoreDigitsCheck.Name = "IgnoreDigitsCheck";
            this.IgnoreDigitsCheck.Size = new System.Drawing.Size(213, 20);
            this.IgnoreDigitsCheck.TabIndex = 5;
            this.IgnoreDigitsCheck.Text = "Ignore digits";
            this.toolTip1.SetToolTip(this.IgnoreDigitsCheck, "Skip words with digits");
            this.IgnoreDigitsCheck.UseVisualStyleBackColor = true;
            // 
            // imageListFlagsPNG
            // 
            this.imageListFlagsPNG.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListFlagsPNG.ImageSize = new System.Drawing.Size(16, 11);
            this.imageListFlagsPNG.TransparentColor = System.Drawing.Color.Transparent;
            string[] flagNames = { "afrikaans", "albanian", "arabic", "armenian", "basque", "bengali", "bosnian", "brazilian",
                "breton", "bulgarian", "catalan", "croatian", "czech", "danish", "dutch", "english", "esperanto", "estonian",
                "faroese", "finnish", "french", "frisian", "galician", "georgian", "german", "greek", "hebrew", "hindi",
                "hungarian", "chinese", "icelandic", "indonesian", "interlingua", "irish", "italian", "japanese",
                "japanese_romaji", "korean", "latin", "latvian", "lithuanian", "macedonian", "maltese", "mongolian", "nepali",
                "norwegian_bokmal", "norwegian_nynorsk", "papiamento", "persian", "polish", "portuguese", "romanian",
                "russian", "serbian", "slovak", "slovene", "spanish", "swahili", "swedish", "tagalog", "tamil", "telugu",
                "thai", "turkish", "vietnamese", "welsh" };
            foreach (string flagName in flagNames)
            {
                using (Stream flagStream = GetType().Assembly.GetManifestResourceStream("flags." + flagName + ".png"))
                using (Image flagImage = Image.FromStream(flagStream))
                {
                    this.imageListFlagsPNG.Images.Add(flagName + ".png", new Bitmap(flagImage));
                }
            }
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(728, 518);
            this.Controls.Add(this.panelSpellCheck);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContDictionary);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABC Transdict .NET";
            this.Activated += new System.EventHandler(this.thisActivated);
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPageTranslator.ResumeLayout(false);
            this.tabPageOnlineDictionary.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.splitContDictionary.Panel1.ResumeLayout(false);
            this.splitContDictionary.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContDictionary)).EndInit();
            this.splitContDictionary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirstFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondFlag)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelSpellCheck.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openOrginalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOriginalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOriginalAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem newTranslationFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTranslationAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printOriginalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operaVoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDictionary;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem databazeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermSlovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermanCzechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermanSlovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openLatinCzechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadDatabasesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem czechotherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromDictsinfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateWordF4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateRowF5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedTextToSpeechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateWordWithVoiceF7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replySelectedWordToVoicToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem japanModeArialUnicodeFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clipboardToEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem interfaceLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCheckNewVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showMainToolbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFontToolbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showTranslationToolbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem thenxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkNewVersionToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem openDownloadSiteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem checkHomeWebToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStripSpellCheckMain;
        private System.Windows.Forms.ToolStripButton toolStripBtnNewFileToolbar;
        private System.Windows.Forms.ToolStripButton cmdOpenOrginal;
        private System.Windows.Forms.ToolStripButton cmdSaveOriginal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonCheckSpell;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSonar;
        private System.Windows.Forms.ToolStripButton toolStripBtSymbolsDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton cmdOpenTranslation;
        private System.Windows.Forms.ToolStripButton cmdSaveTranslation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolCopy;
        private System.Windows.Forms.ToolStripButton toolCut;
        private System.Windows.Forms.ToolStripButton toolPaste;
        private System.Windows.Forms.ToolStripButton toolUndo;
        private System.Windows.Forms.ToolStripButton toolRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripBTNautosave;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertTime;
        private System.Windows.Forms.ToolStripButton toolStripButtonClipboardToEditDictionary;
        private System.Windows.Forms.ToolStrip toolStripFont;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFontNames;
        private System.Windows.Forms.ToolStripComboBox toolComboFontSize;
        private System.Windows.Forms.ToolStripButton cmdBold;
        private System.Windows.Forms.ToolStripButton cmdItalic;
        private System.Windows.Forms.ToolStripButton cmdUnderline;
        private System.Windows.Forms.ToolStripButton toolStripButtonFontColor;
        private System.Windows.Forms.ToolStripButton toolStripButtonFontDialogOpen;
        private System.Windows.Forms.ToolStrip toolStripTranslationToolbar;
        private System.Windows.Forms.ToolStripButton toolStripBtnNextWordToolbarTranslation;
        private System.Windows.Forms.ToolStripButton toolStripBtnTranslateRowToolTranslation;
        private System.Windows.Forms.ToolStripButton toolStripButtonStrangeFlagLangSelect;
        private System.Windows.Forms.ToolStripButton toolStripButtonOurFlagLanguageSelect;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSeparator;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSpellCheck;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonZoom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageTranslator;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox richUp;
        private System.Windows.Forms.RichTextBox richDolni;
        private System.Windows.Forms.TabPage tabPageOnlineDictionary;
        private System.Windows.Forms.ComboBox cboURL;
        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnProgramming;
        // Kept in an object field, like _voice: Mono lays out Form1's fields when it compiles
        // Program.Main, and a field typed from a missing interop library would stop the program
        // before Main could name the missing file.
        private object _axWebBrowser1Objekt;
        private AxSHDocVw.AxWebBrowser axWebBrowser1 { get { return (AxSHDocVw.AxWebBrowser)_axWebBrowser1Objekt; } set { _axWebBrowser1Objekt = value; } }
        private System.Windows.Forms.SplitContainer splitContDictionary;
        private System.Windows.Forms.RichTextBox richEntryENG;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.RichTextBox richTextBox9;
        private System.Windows.Forms.RichTextBox richTextBox11;
        private System.Windows.Forms.Panel panel2LevyPanelZnaku;
        private System.Windows.Forms.RichTextBox richEntryCZ;
        private System.Windows.Forms.Button btnOnlyDictionary;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.RichTextBox richTextBox10;
        private System.Windows.Forms.RichTextBox richTextBox12;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Button btnTotalUp;
        private System.Windows.Forms.Button btnUpOne;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnDowOne;
        private System.Windows.Forms.Button btnTotalDown;
        private System.Windows.Forms.Panel panel2PravyPanelZnaku;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxFirstFlag;
        private System.Windows.Forms.PictureBox pictureBoxSecondFlag;
        private System.Windows.Forms.Label lbDictionary;
        private System.Windows.Forms.Button btnFultxtCizi;
        private System.Windows.Forms.Button btnFultxtNas;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnNextWord;
        private System.Windows.Forms.Button btnAddWordFromEdit;
        private System.Windows.Forms.Button btnOurWordAddToTranslation;
        private System.Windows.Forms.Button btnProhodSmerPrekladu;
        private System.Windows.Forms.Button btnChangeTranslationOur;
        private System.Windows.Forms.CheckBox chckBxTop;
        private System.Windows.Forms.Button btnFirstUpper;
        private System.Windows.Forms.Button btnWordToUpper;
        private System.Windows.Forms.Button btnAddOrginalUnderNext;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.ComboBox comboBoxJazykyPanel;
        private System.Windows.Forms.Panel panel2KlavesyVsechZnaku;
        private System.Windows.Forms.Panel panelSpellCheck;
        private System.Windows.Forms.Button btnSpellCheck;
        private System.Windows.Forms.Button btSpellWithAbort;
        private System.Windows.Forms.Button btnEndSpell;
        private System.Windows.Forms.CheckBox IgnoreHtmlCheck;
        private System.Windows.Forms.CheckBox IgnoreUpperCheck;
        private System.Windows.Forms.CheckBox IgnoreDigitsCheck;
        private System.Windows.Forms.ImageList imageListFlagsPNG;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
