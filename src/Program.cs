/*
 * Starts the main monitor window only when no other process already holds the mutex named
 * "Monitor"; a second launch just shows a message and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Monitor
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool appIsNew;
            Mutex mutex = new Mutex(true, "Monitor", out appIsNew);
            if (appIsNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Monitor());
                // The mutex was created owned by this thread, so it is released only after the
                // main window's message loop ends.
                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("Приложение \"Монитор кадастровых запросов ORBITA\" уже запущено.");
            }
        }
    }
}
