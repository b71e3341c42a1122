/*
 * A user control that uploads one local file to a URL in base64 chunks on a BackgroundWorker,
 * showing progress in its own label and bar. The caller sets Ur, then calls StartUpload, which
 * opens the file and starts the worker. The worker first posts a create request, then one POST per
 * 57344-byte chunk. It blocks on an AutoResetEvent until each WebClient request completes,
 * reporting progress in between. Cancellation, errors and completion reach the caller through
 * AsyncCompleted, with progress forwarded through the ProgressChanged delegate.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RENVAREX.Silverlight.Controls
{
    public partial class UploadControl : UserControl, IDisposable
    {
        private FileInfo _File;
        private string _FileName;
        /// <summary>
        /// Opened in StartUpload and closed by the worker when it ends; Dispose disposes it as
        /// well.
        /// </summary>
        public Stream _FS;
        /// <summary>
        /// Total file size used for the "out of" part of the progress text.
        /// </summary>
        public long _FS_Length;
        private Uri _Ur;

        private bool _IsComplete;
        
        public UploadControl(FileInfo vFile)
        {
            InitializeComponent();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.ProgressChanged += bw_ProgressChanged;
            _File = vFile;
            _FileName = vFile.Name;
            // The argument is the file name passed to RunWorkerAsync in StartUpload.
            bw.DoWork += (s, e) => MyuploadFileToWeb((string)e.Argument, (BackgroundWorker)s, e);
        }

        public string FileName { get { return _FileName; } set { _FileName = value; } }

        public object UpdateStatus { set { lblUpdateStatus.Content = value; } }

        public double ProgressBarValue { set { progressBar1.Value = value; } }

        public Color progressBarClolor { set { progressBar1.Foreground = new SolidColorBrush(value); } }

        public Color UpdateStatusClolor { set { lblUpdateStatus.Foreground = new SolidColorBrush(value); } }

        public bool IsComplete
        {
            get { return _IsComplete; }
            // Any assigned value, true or false, marks the upload complete, sets the label and
            // fills the bar to 100.
            set
            {
                lblUpdateStatus.Content = "File upload completed!";
                progressBar1.Value = 100;
                _IsComplete = true;
            }
        }
        public Uri Ur { set { _Ur = value; } }

        public FileInfo File { get { return _File; } }


        public event EventHandler<AsyncCompletedEventArgs> AsyncCompleted;

        /// <summary>
        /// A public delegate field rather than an event; it is called after this control has
        /// updated its own label and bar.
        /// </summary>
        public ProgressChangedEventHandler ProgressChanged;

        private BackgroundWorker bw = new BackgroundWorker();

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the array built in the worker loop: bytes sent so far, then the file
            // name.
            string[] _arr = (string[])e.UserState;
            var _size = Convert.ToInt64(_arr[0]);
            lblUpdateStatus.Content = string.Format("Sent {0} out of {1}", fileSizeString(_size), fileSizeString(_FS_Length));
            progressBar1.Value = e.ProgressPercentage;

            if (ProgressChanged != null)
            {
                ProgressChanged(sender, e);
            }
        }

        public static string fileSizeString(long bytes)
        {
            var retVal = "";

            // Thresholds are strict, so exactly 1024 bytes prints "1024.00 bytes" while 1536 bytes
            // prints "1.50 Kb".
            if (bytes > 1073741824)
                retVal = string.Format("{0:0.00} Gb", bytes / 1073741824.0F);
            else if (bytes > 1048576)
                retVal = string.Format("{0:0.00} Mb", bytes / 1048576.0F);
            else if (bytes > 1024)
                retVal = string.Format("{0:0.00} Kb", bytes / 1024.0F);
            else
                retVal = string.Format("{0:0.00} bytes", bytes);

            return retVal;
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion is only shown when a listener is attached, and only after an upload that
            // was neither cancelled nor failed.
            if (AsyncCompleted != null)
            {
                if (!e.Cancelled && e.Error == null)
                    IsComplete = true;
                AsyncCompleted(this, e);
            }
        }

        private void cmdCancelUpload_Click(object sender, RoutedEventArgs e)
        {
            // This only requests cancellation; the worker stops at its next check. The button is
            // disabled so the request is not repeated.
            bw.CancelAsync();
            cmdCancelUpload.IsEnabled = false;
        }

        public void StartUpload()
        {
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            lblUpdateStatus.Content = _FileName;
            // The stream is opened here, before the worker starts, so its length is known for the
            // first progress message.
            _FS = _File.OpenRead();
            _FS_Length = _FS.Length;
            bw.RunWorkerAsync(_FileName);
        }

        private void MyuploadFileToWeb(string fileName, BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                // Each 57344-byte chunk (56 KiB) becomes 76460 base64 characters before escaping.
                byte[] myBuffer = new byte[57344];
                int bytesRead = _FS.Read(myBuffer, 0, myBuffer.Length);
                long _tot = bytesRead;

                // Turns each asynchronous WebClient call into a blocking wait on the worker
                // thread, so chunks are sent strictly one after another.
                AutoResetEvent resetEvent = new AutoResetEvent(false);

                WebClient proxy = new WebClient();
                proxy.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                string errormessage = "";

                // This handler serves every request made by this WebClient, so errormessage is
                // checked after each wait.
                proxy.UploadStringCompleted += (s, e1) =>
                {
                    if (e1.Error == null)
                    {
                        string cr = e1.Result;
                    }
                    else
                    {
                        errormessage = e1.Error.Message.ToString();
                        // An upload error flags the result as cancelled, and the worker stops once
                        // the request has returned.
                        e.Cancel = true;
                    }

                    resetEvent.Set();
                };
                //Make your file empty first for writting and appending.
                proxy.UploadStringAsync(_Ur, "POST", "filename=" + fileName + "&filestream=*#CREATE#*");
                resetEvent.WaitOne();
                // A failed create request throws before any chunk is sent; the finally block still
                // closes the stream.
                if (errormessage != "")
                    throw new WebException(errormessage);

                while (bytesRead > 0)
                {
                    // Cancellation is checked both before and after each chunk is sent.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                   
                    proxy.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                    // The base64 characters '+', '/' and '=' are percent-escaped so the
                    // form-encoded body does not alter them.
                    proxy.UploadStringAsync(_Ur, "POST", "FileName=" + fileName + "&FileStream=" + Convert.ToBase64String(myBuffer, 0, bytesRead).Replace("+", "%2B").Replace("/", "%2F").Replace("=", "%3D"));
                    resetEvent.WaitOne();
                    if (errormessage != "")
                        throw new WebException(errormessage);


                    // _tot includes the chunk just sent; for example, 57344 of 114688 bytes gives
                    // 50.
                    int percentage = (int)(((float)_tot / (float)_FS.Length) * 100);
                    worker.ReportProgress(percentage, new string[] { _tot.ToString(), _FileName });
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // A read returning 0 at end of file ends the loop; the last chunk may be
                    // shorter than the buffer.
                    bytesRead = _FS.Read(myBuffer, 0, myBuffer.Length);
                    _tot += bytesRead;
                }
            }
            finally
            {
                // This runs on completion, cancellation or exception alike; an exception reaches
                // bw_RunWorkerCompleted as e.Error.
                _FS_Length = _FS.Length;
                _FS.Close();
            }
        }

        public void Dispose()
        {
            if (_FS != null)
                _FS.Dispose();
        }
    }
}
