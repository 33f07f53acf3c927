/*
 * Starts the PELVETEC update utility. Main attaches process-wide handlers for UI-thread exceptions
 * and other unhandled exceptions, then runs a form derived from a shared update-client base form,
 * passing it the application name and the command-line arguments. It detaches the handlers once
 * the message loop ends. UI-thread exceptions are shown in a message box. Other unhandled
 * exceptions are appended to a log beside the executable and reported to the user, with a fallback
 * message box if that reporting fails.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PELVETEC.UpdateUtility
{
    /// <summary>
    /// Update behaviour comes from the base form, since InitializeComponent here adds no controls
    /// of its own.
    /// </summary>
    public class MainForm : VCLib.Update.Client.MainForm
    {
        public MainForm (string appName, string[] args) : base (appName, args)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        #region ------ private methods ---------------------------------------------------

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }


        #endregion


        #region ------ main entry point ------

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main (string[] args)
        {
            try	
            {
                // Both handlers are attached before Run, so exceptions raised while the form is
                // built or while the message loop runs reach them.
                AppDomain.CurrentDomain.UnhandledException += 
                    new UnhandledExceptionEventHandler (OnUnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler (OnThreadException);

                Run (args);

                // The handlers are detached only when Run returns normally; if Run throws, control
                // jumps to the catch and they stay attached.
                Application.ThreadException -= new ThreadExceptionEventHandler(OnThreadException);
                AppDomain.CurrentDomain.UnhandledException -= 
                    new UnhandledExceptionEventHandler (OnUnhandledException);
            }
            catch (Exception ex)
            {
                MessageBox.Show (ex.Message, "Ошибка", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private static void Run (string[] args)
        {
            Application.Run (new MainForm ("PELVETEC", args));
        }

        #endregion


        #region ------ private static fields --------------------------------------------

        /// <summary>
        /// When true, unhandled exceptions are logged to a file and the user sees a generic notice;
        /// when false, the full exception text is shown instead.
        /// </summary>
        static bool EnableUnhandledExceptionLogging = true;

        #endregion 


        #region ------ private static methods -------------------------------------------

        private static void OnThreadException (object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                // After a successful report the application keeps running. Only if this box fails
                // is a bare message tried, and the finally clause then exits whether or not that
                // second box succeeds.
                MessageBox.Show (t.Exception.ToString (), "Fatal Error");
            }
            catch
            {
                try
                {
                    MessageBox.Show ("Fatal Error");
                }
                finally
                {
                    Application.Exit ();
                }
            }
        }

        private static void OnUnhandledException (object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ex is null when ExceptionObject is null, which the log lines check before using
                // it.
                Exception ex = (Exception) e.ExceptionObject;

                if (EnableUnhandledExceptionLogging)
                {
                    // The second argument opens the file in append mode, so each report is added
                    // to unhandle.log in the startup folder rather than replacing earlier ones.
                    using (StreamWriter sw = new StreamWriter (
                               Path.Combine (Application.StartupPath, "unhandle.log"), true))
                    {
                        sw.WriteLine ("Exception stack trace: {0}", ex == null ? "<NULL>" : ex.StackTrace);
                        // A null check guards this line too.
                        sw.WriteLine ("Exception object: {0}", e.ExceptionObject == null ? "<NULL>" : 
                             e.ExceptionObject.ToString ());
                        sw.WriteLine ("IsTerminating: {0}", e.IsTerminating);

                        sw.Flush ();
                    }

                    // Exception details go only to the log; the user is asked to contact the
                    // developers.
                    MessageBox.Show ("Уважаемый пользователь. Вывод этого окна сообщения " +
                        "означает, что в программе произошла критическая ошибка. " + 
                        "Пожалуйста, свяжитесь с разработчиками программы и проинформируйте " +
                        "об этой ошибке.", "Критическая ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show (ex.ToString (), 
                        "Критическая ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // If writing the log or showing a message fails, for example because the file
                // cannot be opened, the text of that new failure is shown instead.
                System.Windows.Forms.MessageBox.Show (ex.ToString (), 
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion 
    }
}
