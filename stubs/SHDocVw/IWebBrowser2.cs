/*
 * Stand-in for the web browser COM library (SHDocVw). It holds only the navigation call that the
 * AxWebBrowser stand-in offers the translator.
 */
namespace SHDocVw
{
    public interface IWebBrowser2
    {
        void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers);
    }
}
