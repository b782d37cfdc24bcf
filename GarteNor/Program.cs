/*
 * Starts the Windows Forms app: Main hooks two error handlers before showing the tenant list form.
 * Exceptions on the UI thread and on other threads are then logged and answered with the same
 * generic message box.
 */
using System;
using System.Windows.Forms;
using GarteNor.View;
using NLogUtil;

namespace GarteNor
{
    static class Program
    {
        static NLogUtil.Logger log = new Logger();

        [STAThread]
        static void Main()
        {
            // Covers exceptions thrown on non-UI threads; the ThreadException handler below covers
            // the UI message loop.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.ThreadException += Application_ThreadException;

            // Both rendering settings must be applied before the first window is created, so they
            // come before Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TenantListForm());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)  

        {// log this exception 
            log.Error(e.Exception, "Thread Exception");

            // or Handle it and show user firendly message  

            MessageBox.Show("Error occured.", "Fatal Error");
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // log this exception 
            log.Error((Exception)e.ExceptionObject, "Unhandled Exception");

            // or Handle it and show user firendly message  

            MessageBox.Show("Error occured.", "Fatal Error");
        }
    }
}
