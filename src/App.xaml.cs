/*
 * Sets the page as the application's root visual at startup. When no debugger is attached, it
 * marks any unhandled exception as handled and rethrows its message and stack trace as a
 * JavaScript error in the hosting browser page.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Bubbles
{
    public partial class App : Application
    {
        public App()
        {
            // Handlers are attached before InitializeComponent so they are in place before the
            // application raises any of these events.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new Page();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The possible external error handling
        /// </summary>
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached the exception is left unhandled, so the debugger can break
            // on it.
            if (!Debugger.IsAttached)
            {
                e.Handled = true;
                try
                {
                    string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                    // The text goes inside a double-quoted JavaScript literal, so quotes become
                    // apostrophes and line breaks become the two characters \n. "\r\n" is replaced
                    // first; doing "\n" first would leave a stray carriage return.
                    errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n").Replace("\n", @"\n");

                    System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight 2 Application " + errorMsg + "\");");
                }
                catch (Exception)
                {
                    // ignore failure 
                }
            }
        }
    }
}
