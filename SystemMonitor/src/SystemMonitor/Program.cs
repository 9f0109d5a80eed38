/*
 * Starts the Windows Forms application. It sets up exception logging and a process-exit hook,
 * makes sure the configured log folder exists, and builds the device manager and the pack monitor
 * from configured timing values. It then runs the main form's message loop on the STA thread. The
 * objects it creates are kept in static properties so other code reaches them through Program, and
 * the helper methods let synchronous code block on tasks or restart the process.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZaltaLia;
using NLog;

namespace SystemMonitor
{
    internal static class Program
    {
        /// <summary>
        /// Shared static logger. Both exception handlers below write to it, so whatever NLog
        /// configuration defines "ApplicationLogger" decides where those errors end up.
        /// </summary>
        public static NLog.Logger logger = LogManager.GetLogger("ApplicationLogger");

        public static MainForm MainForm { get; private set; }
        /// <summary>
        /// Unlike the other two properties, this one has a public setter, so code outside Program
        /// can replace the monitor instance after startup.
        /// </summary>
        public static SMonitor Pack { get; set; }
        public static PhidgetManager PhidgetManager { get; private set; }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
            // Must be called before any form or control is created, or Windows Forms throws
            // InvalidOperationException. CatchException sends UI-thread exceptions to
            // OnThreadException, and the message loop keeps running after they are logged.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Exceptions on non-UI threads come here. The runtime still ends the process after
            // this handler returns; the handler only logs.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);

            //Make sure the log folder is available
            if (!Directory.Exists(Settings.LogFolder))
            {
                Directory.CreateDirectory(Settings.LogFolder);
            }

            //Init the Phidget Manager
            PhidgetManager = new PhidgetManager();
            // Copies two timing values into the library's own Settings type, which is separate
            // from this project's static Settings. Each read parses app config, so a missing or
            // non-numeric key throws here, before the main form exists.
            var fluxSettings = new ZaltaLia.Settings
            {
                PeakCanReadMessagesInterval = Settings.PeakCanReadMessagesInterval,
                PeakCanCommandTimeout = Settings.PeakCanCommandTimeout
            };
            Pack = new SMonitor(fluxSettings);

            MainForm = new MainForm();
            // Blocks until the main form closes; Main returns only after the message loop ends.
            Application.Run(MainForm);
        }


        static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            logger.Error((Exception)args.ExceptionObject);
        }

        static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logs the exception and returns. Because of CatchException mode, the application
            // keeps running after a UI-thread exception.
            logger.Error(e.Exception);
        }

        //EventHandler class
        //Provides a way for an application to clean up resources first before being closed.
        static void OnProcessExit(object sender, EventArgs e)
        {
            // Environment.Exit in Restart also raises ProcessExit, so that path ends up here too.
            Application.Exit();
        }

        /// <summary>
        /// Always returns true once the delay has elapsed. ConfigureAwait(false) lets the remainder
        /// run on a pool thread instead of returning to the UI context.
        /// </summary>
        public static async Task<bool> Sleep(int miliseconds)
        {
            await Task.Delay(miliseconds).ConfigureAwait(false);
            return true;
        }

        public static void RunTaskSynchronously(Task t)
        {
            // The await runs inside Task.Run, so its continuation goes to a pool thread without
            // the UI SynchronizationContext. Wait called from the UI thread therefore does not
            // block that continuation. A faulted t surfaces from Wait as an AggregateException.
            var task = Task.Run(async () => await t);
            task.Wait();
        }

        public static T RunTaskSynchronously<T>(Task<T> t)
        {
            T res = default(T);
            // res is captured by the lambda and written on the pool thread. It is read only after
            // Wait returns, so a completed task always yields its result; a faulted one throws
            // from Wait instead.
            var task = Task.Run(async () => res = await t);
            task.Wait();
            return res;
        }

        public static void Restart()
        {
            // Application.Restart launches a new instance and closes the forms. Environment.Exit
            // then ends this process with code 0, which also raises ProcessExit.
            Application.Restart();
            Environment.Exit(0);
        }

    }
}
