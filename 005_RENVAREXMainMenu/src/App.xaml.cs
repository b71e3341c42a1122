/*
 * Sets up the Silverlight application: at startup it shows MainPage and registers itself with page
 * script under the name "SetWcf", so JavaScript can call SetWcf to store a token in
 * CommonValues.WcfToken. Unhandled exceptions whose inner exception message contains
 * "WcfPermission:" go to the page's fnReconnect_Modal script function together with the "un", "cm"
 * and "yr" init parameters. Every other unhandled exception is shown in an ErrorWindow.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight;

namespace RENVAREX.MainMenu
{
    [ScriptableType]
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
            HtmlPage.RegisterScriptableObject("SetWcf", this);
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            var xReason = e.ExceptionObject.InnerException;

            // The null test is needed because many exceptions have no inner exception.
            if (xReason != null && xReason.Message.Contains("WcfPermission:"))
            {
                string strReason = xReason.Message.Replace("WcfPermission:", "WCFParIbr");

                HtmlPage.Window.Invoke("fnReconnect_Modal", new object[] { Application.Current.Host.InitParams["un"], strReason, Application.Current.Host.InitParams["cm"], Application.Current.Host.InitParams["yr"]});



                e.Handled = true;

                return;
            }

            // Setting Handled keeps the runtime from ending the application, so the ErrorWindow
            // can still appear.
            e.Handled = true;
            ErrorWindow errorWindow = new ErrorWindow(e.ExceptionObject);
            errorWindow.Show();
        }

        [ScriptableMember]
        public void SetWcf(string wcfToken) 
        {
            CommonValues.WcfToken = wcfToken;


        }
    }
}
