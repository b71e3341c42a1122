/*
 * A backup page that works in either BACKUP or RESTORE mode, chosen by the constructor argument
 * that hides the other mode's controls. A backup asks the backup service to build a file, which
 * returns a dictionary holding the file name under "N" and its size under "S". After the user
 * confirms and picks a save location, the file is pulled in 1 MB chunks, one request at a time.
 * Each completion writes its chunk and requests the next offset until the offset reaches the size.
 * A restore uploads the chosen file through UploadControl, then asks the backup service to restore
 * it by that file name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

// #################################
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SettingDataBackupService;
using RENVAREX.Silverlight.UploadDownloadService;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgDataBackup : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private OpenFileDialog _dlg = new OpenFileDialog();

        private svcDownloadClient _svcDownload;
        /// <summary>
        /// Both the requested chunk length and the step added to `_I64Offset` after each chunk.
        /// </summary>
        private int _i32ChunkSize = 1024 * 1024;        // chunk = 1 MB
        private long _I64Offset = 0;
        private string _DocName = string.Empty;
        private bool _IsFileToAppend = false;
        private string _FileName = string.Empty;
        private long _FileSize = 0;
        /// <summary>
        /// Opened in MsgBox_Closed and kept open across all chunk callbacks; closed when the last
        /// chunk is written or when a chunk fails.
        /// </summary>
        private Stream _FileStream;
        private SaveFileDialog _FileDialog;

        public pgDataBackup(string vWindowMode)
        {
            InitializeComponent();
            // Any value other than BACKUP or RESTORE leaves every control's visibility as set in
            // XAML.
            if (vWindowMode == "BACKUP")
            {
                this.btnRestoreBackup.Visibility = System.Windows.Visibility.Collapsed;
                this.lbldspPath.Visibility = System.Windows.Visibility.Collapsed;
                this.txtdspPath.Visibility = System.Windows.Visibility.Collapsed;
                this.btnOpenFile.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (vWindowMode == "RESTORE")
            {
                this.btnCreateBackup.Visibility = System.Windows.Visibility.Collapsed;
                this.lbldspPath.Visibility = System.Windows.Visibility.Visible;
                this.txtdspPath.Visibility = System.Windows.Visibility.Visible;
                this.btnOpenFile.Visibility = System.Windows.Visibility.Visible;
            }
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {}

        private void btnCreateBackup_Click(object sender, RoutedEventArgs e)
        {
            svcDataBackupClient proxy = Utilities.RenvarexWcfFactory.Create<svcDataBackupClient>();
            proxy.CreateBackupCompleted += new EventHandler<RENVAREX.Silverlight.SettingDataBackupService.CreateBackupCompletedEventArgs>(CreateBackup_Completed);
            proxy.CreateBackupAsync("");
        }

        private void CreateBackup_Completed(object sender, CreateBackupCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Any result other than CONTINUE is treated as a list of messages, with each key and
            // value joined and shown one per line, and nothing is downloaded.
            if (Tools.IsErrorEntity(e.Result) != "CONTINUE")
            {
                string sMessages = "";
                foreach (KeyValuePair<string, string> ret in e.Result)
                {
                    sMessages =  sMessages+ ret.Key+ret.Value + "\n"; 
                }

                MessageBoxPopUp.Show(sMessages);
                return;
            }

            // The download client is created once per page, and its handler is attached only here,
            // so later backups reuse it without adding duplicate handlers; the 30-minute timeout
            // applies to each chunk call.
            if (this._svcDownload == null)
            {
                this._svcDownload = Utilities.RenvarexWcfFactory.Create<svcDownloadClient>();
                _svcDownload.InnerChannel.OperationTimeout = new TimeSpan(0, 30, 0);   //// Set timeout
                this._svcDownload.DownloadChunkCompleted += new EventHandler<DownloadChunkCompletedEventArgs>(DownloadChunk_Completed);
            }

            this._FileName = e.Result["N"];
            this._FileSize = ToolsShare.Nvl(e.Result["S"], 0L);

            MessageBoxPopUp msg = new MessageBoxPopUp();
            msg.Closed += new EventHandler(MsgBox_Closed);
            // Only the popup's Closed event moves on; MsgBox_Closed starts the download when the
            // user confirms.
            msg.Show("Download file in chunk", "Are you sure to download the file " , Buttons.OkCancel);
        }

        private void DownloadChunk_Completed(object sender, DownloadChunkCompletedEventArgs e)
        {
            try
            {
                byte[] data = e.Result;
                if (this._FileDialog != null)
                {
                    this.WriteIntoFile(data);
                    // The offset advances by the requested size, not by bytes received. For
                    // example, a 2,621,440-byte file is fetched at offsets 0, 1,048,576 and
                    // 2,097,152, after which the offset reaches 3,145,728, which is at least the
                    // size, so the stream closes after three requests.
                    this._I64Offset += this._i32ChunkSize;
                    if (this._I64Offset < this._FileSize)
                    {
                        this._IsFileToAppend = true;
                        this._svcDownload.DownloadChunkAsync(this._FileName, this._I64Offset, this._i32ChunkSize);
                    }
                    else
                    {
                        // Resetting the offset here and in the catch lets a later backup start
                        // from the beginning of its file.
                        this._I64Offset = 0;
                        this._FileStream.Close();
                        MessageBox.Show("File downloaded successfully.");
                    }
                }
            }
            catch (Exception ex)
            {
                this._I64Offset = 0;
                if (this._FileStream != null)
                {
                    this._FileStream.Close();
                }
                MessageBox.Show("File download failed: " + ex.Message);
            }
        }

        public void WriteIntoFile(byte[] data)
        {
            try
            {
                if (this._FileStream != null)
                {
                    // WriteIntoFile rethrows any write failure, so DownloadChunk_Completed's catch
                    // closes the stream and resets the offset.
                    this._FileStream.Write(data, 0, data.Length);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The download only starts after the user confirms the popup and picks a save location.
        /// The file stream opened here stays open until the last chunk arrives or a chunk fails.
        /// </summary>
        private void MsgBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                SaveFileDialog FileDialog = new SaveFileDialog();
                FileDialog.DefaultFileName = this._FileName;
                FileDialog.Filter = "ZIP Files (*.zip)|*.zip";
                if (FileDialog.ShowDialog() == true)
                {
                    this._FileDialog = FileDialog;
                    this._FileStream = FileDialog.OpenFile();
                    // The first request uses the current `_I64Offset`, which is 0 unless an
                    // earlier download was left unfinished.
                    this._svcDownload.DownloadChunkAsync(this._FileName, this._I64Offset, this._i32ChunkSize);
                }
            }
        }

        private void btnRestoreBackup_Click(object sender, RoutedEventArgs e)
        {
            // The path box is filled only by btnOpenFile_Click, so this requires a file chosen in
            // `_dlg`; each click adds another upload control to spUploadedFiles.
            if (this.txtdspPath.Text.Length > 0)
            {
                UploadControl upl = new UploadControl(this._dlg.File);
                upl.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.Relative);
                upl.AsyncCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Async_Completed);
                upl.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(prbOverAllProgress_ProgressChanged);
                this.spUploadedFiles.Children.Add(upl);
                upl.StartUpload();
            }
        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            if (this._dlg.ShowDialog() == true)
            {
                txtdspPath.Text = this._dlg.File.Name;
            }
            else
            {
                // Cancelling clears the shown path, which stops btnRestoreBackup_Click from
                // uploading the previously chosen file.
                this.txtdspPath.Text = "";
            }
        }

        private void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            svcDataBackupClient proxy = Utilities.RenvarexWcfFactory.Create<svcDataBackupClient>();
            proxy.RestoreBackupCompleted += new EventHandler<RENVAREX.Silverlight.SettingDataBackupService.RestoreBackupCompletedEventArgs>(RestoreBackup_Completed);
            // The restore is requested with the file name held by the finished UploadControl.
            proxy.RestoreBackupAsync("", (sender as UploadControl).FileName);
        }
        private void RestoreBackup_Completed(object sender, RestoreBackupCompletedEventArgs e)
        {
            MessageBox.Show ("eeeeeeeeeeeeeee");
        }
 
        private void prbOverAllProgress_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

    }
}
