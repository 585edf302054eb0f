/*
 * Adds word pairs to the loaded dictionary. Depending on the constructor flag, it takes either one
 * pair from two text boxes or many tab-separated rows from a rich text editor. The constructor
 * builds the two language labels from the sorted dictionary file name and lays out the controls
 * for the chosen mode. The OK handler passes each pair to clPomocna.insertWords. In batch mode it
 * then writes both sorted lists back, and in either mode it appends the input to a personal
 * -my.data file in the data folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form_insert_words : Form
    {
        /// <summary>
        /// One shared clPomocna instance for all forms of this type; the paths, lists and direction
        /// flag are read through it.
        /// </summary>
        static clPomocna clp = new clPomocna();
        /// <summary>
        /// Starts as the full path and is cut down to the bare file name in the constructor, but
        /// only when both paths contain a backslash.
        /// </summary>
        private string sEnCzName = "";
        private string sCzEnName = "";
        //bool indikujici zda se jedna o jedno slovo nebo o vice dvojic slov z textboxu

        private bool _bJednoSlovo = true;

        /// <summary>
        /// The flag must be stored before UkazPrvkyProJednoSlovo runs, because button1_Click later
        /// picks its branch from _bJednoSlovo.
        /// </summary>
        public Form_insert_words(bool bJednoSlovo)
        {
            InitializeComponent();
            _bJednoSlovo = bJednoSlovo;
            this.Text = bJednoSlovo ? "Insert only one pair of words" : "Insert one or more pair of words";

            sEnCzName = clp.gs_sPathEnCzSorted;
            sCzEnName = clp.gs_sPathCzEnSorted;

            if (sEnCzName.Contains("\\") && sCzEnName.Contains("\\"))
            {

                // Keeps the text from the last backslash onward, then strips that backslash, so a
                // path ending in \en-cz leaves en-cz, which splits into en and cz.
                sEnCzName = sEnCzName.Substring(sEnCzName.LastIndexOf('\\'), sEnCzName.Length - sEnCzName.LastIndexOf('\\'));
                sCzEnName = sCzEnName.Substring(sCzEnName.LastIndexOf('\\'), sCzEnName.Length - sCzEnName.LastIndexOf('\\'));
                sEnCzName = sEnCzName.Replace("\\", "");
                sCzEnName = sCzEnName.Replace("\\", "");
                string[] sLanguages = sEnCzName.Split('-');
                // The direction flag sets the label order: when it is false the two parts swap, so
                // en-cz shows cz on the left. A name without a dash leaves the designer labels
                // unchanged.
                if (!clp.gs_bPrekladDoCestiny && sLanguages.Length >= 2)
                {
                    this.labelLeft.Text = sLanguages[1];
                    this.labelRight.Text = sLanguages[0];
                }
                else if (clp.gs_bPrekladDoCestiny && sLanguages.Length >= 2)
                {
                    this.labelLeft.Text = sLanguages[0];
                    this.labelRight.Text = sLanguages[1];
                }
            }
            UkazPrvkyProJednoSlovo(bJednoSlovo);
        }

        private void UkazPrvkyProJednoSlovo(bool bUkaz)
        {
            this.labelLeft.Visible = bUkaz;
            this.labelRight.Visible = bUkaz;
            this.splitContainer1.Visible = bUkaz;
            // Size.Height - (Size.Height - Bottom) reduces to ClientRectangle.Bottom, the client
            // height. With the designer client height of 87 the editor becomes 47 high and the
            // button sits at y 57.
            int iVyskaFormu = Size.Height - (Size.Height - ClientRectangle.Bottom);
            // The outer width minus the client width is the border width, so the editor width
            // below equals the client width minus 10.
            int iSirkaFormu = Size.Width - ClientRectangle.Right;
            richTextBox1.Location = new System.Drawing.Point(5, 5);
            richTextBox1.Size = new System.Drawing.Size(Size.Width - iSirkaFormu - 10,iVyskaFormu - 40);
            if (bUkaz)
                richTextBox1.Visible = false;
            else
                richTextBox1.Visible = true;
            this.button1.Location = new System.Drawing.Point(Size.Width - 95,iVyskaFormu - 30);
            if (bUkaz)
                this.button1.TabStop = true;
            else
                this.button1.TabStop = false;

            this.labelAddWordsProcess.Location = new System.Drawing.Point(5, iVyskaFormu - 30);
            this.textBoxRight.Visible = bUkaz;
            this.textBoxLeft.Visible = bUkaz;
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both sorted lists must be non-empty, so nothing is inserted until a dictionary is
            // loaded.
            if (clp.gs_ListSortStrangeWords.Count == 0 || clp.gs_ListSortYourWords.Count == 0)
                MessageBox.Show("Select some database");
            else
            {
                string[] sNames = sEnCzName.Split('-');
                string sDataName = "";
                if (sNames.Length >= 2)
                    sDataName = !clp.gs_bPrekladDoCestiny ? sNames[1] + "-" + sNames[0] + "-my.data" : sNames[0] + "-" + sNames[1] + "-my.data";

                string sPathMainDataFolder = clp.gs_sPathMainFolder + clp.gs_sDataSlozka + "\\" ;
                if (_bJednoSlovo)
                {
                    // Single mode passes true and writes nothing to the sorted files here. Only a
                    // successful insert appends the tab-joined pair to the personal file.
                    if (clPomocna.insertWords(textBoxLeft.Text.Trim(), textBoxRight.Text.Trim(), true))
                    {
                        labelAddWordsProcess.Text = ">> " + textBoxLeft.Text.Trim() + " = " + textBoxRight.Text.Trim() + " << passed OK";

                        if (sNames.Length >= 2)
                            clPomocna.zapisVlozenaSlova(sPathMainDataFolder + sDataName, textBoxLeft.Text.Trim() + "\t" + textBoxRight.Text.Trim());

                    }
                    else
                        labelAddWordsProcess.Text = "Some error dont passed words";
                }
                else if (!_bJednoSlovo)
                {
                    labelAddWordsProcess.Text = "Process start";
                    string[] saRadky = richTextBox1.Text.Split('\n');
                    if (richTextBox1.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("No rows with words in editor");
                    }
                    else
                    {
                        string[] saPoleRadku;
                        foreach (string sRow in saRadky)
                        {
                            if (sRow.Contains("\t"))
                            {
                                // Only the first two tab-separated fields are used. Rows without a
                                // tab are skipped.
                                saPoleRadku = sRow.Split('\t');
                                clPomocna.insertWords(saPoleRadku[0], saPoleRadku[1], false);
                            }

                        }

                        //zapis do databazovych souboru
                        clPomocna.zapis(clp.gs_sPathEnCzSorted, clp.gs_ListSortStrangeWords);
                        // Both sorted lists are written once, after every row has been inserted
                        // with false.
                        clPomocna.zapis(clp.gs_sPathCzEnSorted, clp.gs_ListSortYourWords);

                        if (sNames.Length >= 2)
                            clPomocna.zapisVlozenaSlova(sPathMainDataFolder + sDataName, richTextBox1.Text);

                        labelAddWordsProcess.Text = "Rows passed into databaze";
                    }

                }//konec  else if (!_bJednoSlovo)
            }
        }
    }
}
