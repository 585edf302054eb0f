/*
 * A Form subclass that keeps one progress number in a static field, so all instances share it, and
 * constructing any instance resets it to zero.
 */
using System.Windows.Forms;

namespace ABCdictNew
{
    public class classProgress:Form
    {
        private static int nProgressPlneniListu = 0;

        public classProgress()
            :
            base()
        {
            nProgressPlneniListu = 0;
        }
        public int getProgressPlneniListu()
        {
            return nProgressPlneniListu;
        }
        public void setProgressPlneniListu(int n)
        {
            nProgressPlneniListu = n;
        }
    }
}
