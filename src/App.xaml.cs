/*
 * Wires the application lifetime events and shows a Page as the root visual at startup. When no
 * debugger is attached, it marks unhandled exceptions as handled and rethrows them in the hosting
 * browser page as a JavaScript error.
 */
namespace TreeViewBindCheckState
{
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Browser;

    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new Page();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached, the exception stays unhandled so the debugger can break on
            // it.
            if (!Debugger.IsAttached)
            {
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(delegate { this.ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes and CRLF pairs would break the JavaScript string literal built
                // below, so they become single quotes and escaped newlines.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + errorMsg + "\");");
            }
            catch (System.Exception)
            {
            }
        }
    }
}
