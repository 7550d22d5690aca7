using OfficeTurn.ServiceReference1;
using System;
using System.Windows.Forms;

namespace OfficeTurn
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Under Mono a service call made on the UI thread waits for its answer on that thread's
            // SynchronizationContext and so blocks itself: the UI thread keeps none.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Service1Client svr = new Service1Client();
            // The remote service's answer selects the main window: "0" opens Form1 and any other
            // value opens Main. A service call failure throws before any window opens.
            if(svr.loadPdf() =="0")
            {
               Application.Run(new Form1());
            }
            
            else
            {
                Application.Run(new Main());
            }
        }
    }
}
