/*
 * Both classes open a new FormTranslation window; My2ndClass shows it on whichever thread calls
 * MyThreadProc, while MyThread runs it on a named STA thread started by its constructor, with its
 * own message loop until the window is closed.
 */
using System.Threading;


namespace ABCdictNew
{
    public class My2ndClass
    {
        public void MyThreadProc()
        {
            otevriOknoPrekladuFC();
        }

        private void otevriOknoPrekladuFC()
        {
            FormTranslation fr = new FormTranslation();
            fr.Show();
        }
    }

    public class MyThread
    {
        /// <summary>
        /// Public so callers can inspect or join the thread that the constructor has already
        /// started.
        /// </summary>
        public Thread thrd;
        public MyThread(string name)
        {
            thrd = new Thread(new ThreadStart(this.run));
            thrd.Name = name;
            thrd.SetApartmentState(ApartmentState.STA);
            thrd.Start();
        }
        // This is the entry point for thread execution. 
        void run()
        {
            FormTranslation fr = new FormTranslation();
            System.Windows.Forms.Application.Run(fr);
        }
    }
}
