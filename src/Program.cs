/*
 * Starts the application. It hooks assembly resolution so that System.Data.SQLite loads from a
 * folder matching the runtime and bitness, and it sends unhandled exceptions to an error report
 * window that then exits. It checks that the required files exist, and only then runs the wizard
 * between opening and updating the usage log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using DeleteSkypeHistory.BusinessObjects;
using System.Reflection;

namespace DeleteSkypeHistory
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered first, before any code that needs System.Data.SQLite runs, so the load
            // request reaches the handler.
            AppDomain.CurrentDomain.AssemblyResolve += currentDomain_AssemblyResolve;

            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // When a file is missing, the user is warned and the wizard never starts, so no usage
            // entry is written.
            if (ValidatePresentanceOfAssemblies())
            {
                UsageLogWriter.Instance.AppendNewLogEntry();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new UIElements.WizardForm());

                UsageLogWriter.Instance.UpdateUsageLog();
            }

        }

        static Boolean ValidatePresentanceOfAssemblies()
        {
            var filesToCheck = new List<String> 
            {
                @"Native\v2\32\System.Data.SQLite.dll",
                @"Native\v2\64\System.Data.SQLite.dll",
                @"Native\v4\32\System.Data.SQLite.dll",
                @"Native\v4\64\System.Data.SQLite.dll",
                @"Core.dll"
            };

            var result = true;
            // Paths are relative to the current working directory; the loop stops at the first
            // missing file, so only one file is reported.
            foreach (var f in filesToCheck)
            {
                var path = Path.Combine(Environment.CurrentDirectory, f);
                if (!File.Exists(path))
                {
                    var msg = String.Format(@"Cannot find system file:{1}""{0}""{1}{1}Please be sure that all application files were unzipped or installed correctly", path, Environment.NewLine);
                    MessageBox.Show(
                        msg,
                        @"Delete Skype History",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    result = false;
                    break;
                }

            }
            return result;
        }

        static Assembly currentDomain_AssemblyResolve(Object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains(@"System.Data.SQLite"))
            {
                 String pathSQlLibrary = Path.Combine(Environment.CurrentDirectory, "Native");

                 // Picks the folder by CLR major version; for example, CLR 4 in a 64-bit process
                 // loads Native\v4\64\System.Data.SQLite.DLL. Other versions fall through to
                 // Native\64 or Native\32, which the file check does not cover.
                 switch (Environment.Version.Major)
                 {
                     case 2:
                         pathSQlLibrary = Path.Combine(pathSQlLibrary, @"v2");
                         break;
                     case 4:
                         pathSQlLibrary = Path.Combine(pathSQlLibrary, @"v4");
                         break;
                     default:
                         break;
                 }
                
                // A pointer size of 8 means a 64-bit process.
                if(IntPtr.Size == 8)
                    pathSQlLibrary = Path.Combine(pathSQlLibrary, @"64");
                else
                    pathSQlLibrary = Path.Combine(pathSQlLibrary, @"32");                
                
                pathSQlLibrary = Path.Combine(pathSQlLibrary, @"System.Data.SQLite.DLL");
                return Assembly.LoadFrom(pathSQlLibrary);

            }

            // Any other assembly is left to default resolution.
            return null;
        }

        static void CurrentDomain_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may not be an Exception, in which case null reaches the error form.
            _handleException(e.ExceptionObject as Exception);
        }

        static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            _handleException(e.Exception);
        }

        /// <summary>
        /// Shows the report form modally, then ends the message loop, so the application does not
        /// go on after an unhandled error.
        /// </summary>
        static void _handleException(Exception e)
        {

            var errorForm = new Core.UI.ErrorReportForm(
                e,
                ActivationManager.Instance.IsLicensed(),
                WebSiteHelper.DEF_SEND_ERROR_URL,
                WebSiteHelper.DEF_HOME_URL,
                UsageLogWriter.Instance,
                "Delete Skype History",
                Properties.Resources.MainIcon);

            errorForm.ShowDialog();
            Application.Exit();
        }
    }
}
