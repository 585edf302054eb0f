/*
 * Stand-in for the web browser ActiveX control (AxSHDocVw.AxWebBrowser). It renders no page: it is a
 * plain control that shows the address it was last asked to open.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Label, SHDocVw.IWebBrowser2
    {
        public AxWebBrowser()
        {
            BackColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            Text = URL;
        }
    }
}
