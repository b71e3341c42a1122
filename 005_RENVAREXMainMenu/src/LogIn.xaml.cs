/*
 * Sign-in dialog that shows a captcha image, collects user name, password and key, and posts them
 * to the Home/Reconnect route. BuildRequest opens the request. GetRequestStream_Callback writes
 * the fields on the UI thread, then asks for the response. GetResponse_Callback reads the reply,
 * raises SubmitClicked and closes the dialog with DialogResult true. Cancel closes it with false.
 * WebRequest posts other field names to an address the caller gives.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.MainMenu
{
    public partial class LogIn : ChildWindow
    {
        public LogIn()
        {
            InitializeComponent();
            LoadImag();

            // The InitParams indexer throws if the host page gives no "un" parameter.
            txtUserName.Text = Application.Current.Host.InitParams["un"];
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            BuildRequest();
        }

        public FloatingWindowHost FloatingWinHst;
        int LogCount;
        /// <summary>
        /// Raised after a reply has been read and before the dialog closes.
        /// </summary>
        public event EventHandler SubmitClicked;

        public void WebRequest(string uri)
        {
            HttpWebRequest xRequest = System.Net.WebRequest.CreateHttp(uri);

            xRequest.Accept = "application/json";
            xRequest.ContentType = "application/json";
            xRequest.Method = "POST";
            // Also sets a header named "Method".
            xRequest.Headers["Method"] = "POST";
            // This callback runs off the UI thread, so the stream is taken here but the control
            // values are read through the Dispatcher.
            xRequest.BeginGetRequestStream((requestReady) =>
            {
                HttpWebRequest request = requestReady.AsyncState as HttpWebRequest;
                Stream oStream = request.EndGetRequestStream(requestReady);

                FormUtility xForm = new FormUtility(oStream);

                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    xForm.Add("SecurityValue", "");
                    xForm.Add("UserName", txtUserName.Text);
                    xForm.Add("Password", txtPassword.Password);
                    xForm.Add("Captcha", txtKey.Text);

                    // The body is completed and its stream closed before BeginGetResponse, because
                    // HttpWebRequest sends nothing while the request stream is still open.
                    xForm.Complete();

                    oStream.Close();

                    request.BeginGetResponse(s => {
                        HttpWebRequest requestComplete = s.AsyncState as HttpWebRequest;
                    },request);
                }));
            }, xRequest);
        }

        /// <summary>
        /// The endpoint is taken from the host source's scheme, host and port plus the "AppFolder" and
        /// "RouteConfigPath" init parameters, as LoadImag and the logout address are.
        /// </summary>
        private void BuildRequest()
        {
            Uri theUri = new Uri(new UriBuilder(
            Application.Current.Host.Source.Scheme,
            Application.Current.Host.Source.Host,
            Application.Current.Host.Source.Port).Uri, string.Format("{0}/{1}/Home/Reconnect",
                 Application.Current.Host.InitParams["AppFolder"], Application.Current.Host.InitParams["RouteConfigPath"]));


            // Initialize the web service request
            HttpWebRequest xRequest = System.Net.WebRequest.CreateHttp(theUri);

            xRequest.Method = "POST";
            xRequest.ContentType = "application/json";
            xRequest.Accept = "application/json";
            xRequest.Headers["Method"] = "POST";

            // The request itself is passed as AsyncState so that the callback can end the call and
            // keep using it.
            xRequest.BeginGetRequestStream(new AsyncCallback(GetRequestStream_Callback), xRequest);
        }

        private void GetRequestStream_Callback(IAsyncResult requestReady)
        {
            HttpWebRequest xRequest = (HttpWebRequest)requestReady.AsyncState;
            Stream oStream = xRequest.EndGetRequestStream(requestReady);

            FormUtility xForm = new FormUtility(oStream);

            // Text boxes may only be read on the UI thread, so writing the form is marshalled
            // there.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                xForm.Add("Name", txtUserName.Text);
                xForm.Add("Password", txtPassword.Password);
                xForm.Add("Key", txtKey.Text);

                xForm.Complete();

                oStream.Close();

                xRequest.BeginGetResponse(new AsyncCallback(GetResponse_Callback), xRequest);
            }));

        }

        /// <summary>
        /// Reads the sign-in answer and, on the UI thread, shows it and closes the window as submitted.
        /// </summary>
        private void GetResponse_Callback(IAsyncResult responseReady)
        {
            HttpWebRequest xRequest = (HttpWebRequest)responseReady.AsyncState;
            string msg;
            // The using blocks dispose the reader and the response once the whole body is in msg.
            using (WebResponse xResponse = xRequest.EndGetResponse(responseReady))
            using (StreamReader xReader = new StreamReader(xResponse.GetResponseStream()))
            {
                msg = xReader.ReadToEnd();
            }

            // DisplayResponse, SubmitClicked handlers and DialogResult touch the UI, so they run
            // through the Dispatcher.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                DisplayResponse(msg);
                if (SubmitClicked != null)
                {
                    SubmitClicked(this, EventArgs.Empty);
                }
                // Setting DialogResult on a ChildWindow closes it.
                DialogResult = true;
            }));
        }

        void DisplayResponse(string msg)
        {
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void LoadImag()
        {
            // The current tick count forms the query string, so each load uses a new address and
            // no cached image is reused.
            Uri path = new Uri(new UriBuilder(
            Application.Current.Host.Source.Scheme, 
            Application.Current.Host.Source.Host, 
            Application.Current.Host.Source.Port).Uri, string.Format("{0}/Services/Setting/svcImageCaptcha.ashx?{1}",
                 Application.Current.Host.InitParams["AppFolder"],DateTime.Now.Ticks));

            BitmapImage theImg = new BitmapImage(path);

            imgCimage.Source = theImg;
        }

        /// <summary>
        /// Loads a fresh captcha image with a new tick value.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            LoadImag();
        }
    }
}
