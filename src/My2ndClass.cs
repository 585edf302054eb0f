/*
 * Both classes open a new FormTranslation window with Show; MyThread does this on a named thread
 * started by its constructor, while My2ndClass does it on whichever thread calls MyThreadProc.
 */
using System.Threading;


namespace ABCdictNew
{
    public class My2ndClass
    {
        public void MyThreadProc()
        {
            IncCounter();
        }

        private void IncCounter()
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
            thrd.Start();
        }
        // This is the entry point for thread execution. 
        void run()
        {
            FormTranslation fr = new FormTranslation();
            fr.Show();
        }
    }
}
