using System;
using System.Windows.Forms;
using AxSHDocVw;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = Environment.CurrentDirectory;
            string strBasePath = AppDomain.CurrentDomain.BaseDirectory;
            string strPath = clp.gs_sPathMainFolder + "\\docs\\help.rtf";
            bool fileExists = System.IO.File.Exists(strPath);
            if (fileExists)
            {

                HelpForm3 frHelp = new HelpForm3();
                frHelp.Show();
            }
            else MessageBox.Show(strPath, "Exist file help.rtf on this path? ");

        }
    }
}
