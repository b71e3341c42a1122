/*
 * Uploads a batch of picked image files one at a time and records each on the server against the
 * tours type given to the constructor. btnUpLaodLargFile_Click filters the picked files, wraps
 * each accepted one in an UploadControl keyed from 1 in UploadingDic, and starts only the first.
 * Each finished transfer triggers a SaveImage service call. That call's completion updates the
 * file's status and starts the next key, with UploadingNext as the shared cursor through the
 * queue. Progress events from every file are folded into one overall bar by
 * prbOverAllProgress_ProgressChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using SilverFlow.Controls;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Trm
{
    public partial class pgUploadImages : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Number of accepted files in the current batch. It is held as a double so the progress
        /// division keeps fractions.
        /// </summary>
        double OverAllProgress;
        decimal _ToursType;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        Dictionary<int, UploadControl> UploadingDic;
        int UploadingNext;
        /// <summary>
        /// Last percentage reported by any upload. It turns each file's cumulative percentage into
        /// an increment for the overall bar.
        /// </summary>
        int PrevouseProgressValue;

        private BackgroundWorker bw = new BackgroundWorker();
        string _ScreenPerm = "mnuUploadImages";
        public pgUploadImages(decimal vToursType)
        {
            _Lng = CommonValues.Lng;
            _ToursType = vToursType;
            this.InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            // The busy indicator stays on until GetPerm_Completed turns it off.
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
        }

        delegate void Test();

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void btnUpLaodLargFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Multiselect = true;
            // Every click starts a new batch: the queue, the file list and the progress bars are
            // reset before the dialog opens. If the dialog is cancelled, nothing is uploaded.
            UploadingDic = new Dictionary<int, UploadControl>();
            int index = 1;
            spUploadedFiles.Children.Clear();
            OverAllProgress = 0;
            prbOverAllProgress.Value = 0;
            if (openDialog.ShowDialog() == true)
            {
                foreach (FileInfo fileInfo in openDialog.Files)
                {
                    // Accepts sizes above 2048 bytes and up to and including 15360 bytes. A file
                    // of exactly 2048 bytes is rejected. Files outside the range get a message box
                    // and are skipped.
                    if (fileInfo.Length <= 15360 && fileInfo.Length > 2048)
                    {
                        // Unless the checkbox is ticked, the part of the name before the first dot
                        // must pass IsNumberValid. For "12345.jpg" that part is "12345". When the
                        // box is ticked, any name is accepted.
                        if (ckbPassportNum.IsChecked == false)
                        {
                            if (Extensions.IsNumberValid(fileInfo.Name.Split('.')[0]))
                            {
                                UploadControl newControl1 = new UploadControl(fileInfo);
                                newControl1.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);
                                newControl1.ProgressChanged += new ProgressChangedEventHandler(prbOverAllProgress_ProgressChanged);
                                newControl1.AsyncCompleted += Async_Completed;
                                // Keys run 1, 2, 3… in acceptance order with no gaps. This lets
                                // the completion handlers find the next file just by incrementing
                                // UploadingNext.
                                OverAllProgress++;
                                UploadingDic.Add(index, newControl1);
                                index++;
                                this.spUploadedFiles.Children.Add(newControl1);
                            }
                            else
                            {
                                MessageBox.Show("اسم هذه الصورة غير صحيح \n " + fileInfo.Name);
                            }
                        }
                        else
                        {
                            UploadControl newControl1 = new UploadControl(fileInfo);
                            newControl1.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);
                            newControl1.ProgressChanged += new ProgressChangedEventHandler(prbOverAllProgress_ProgressChanged);
                            newControl1.AsyncCompleted += Async_Completed;
                            OverAllProgress++;
                            UploadingDic.Add(index, newControl1);
                            index++;
                            this.spUploadedFiles.Children.Add(newControl1);
                        }

                    }
                    else
                    {
                        MessageBox.Show("حجم هذه الصورة اكبر من 14 كيلوبيت \n " + fileInfo.Name + "  " + UploadControl.fileSizeString(fileInfo.Length));
                    }
                }
                // Only the first upload starts here; each later one is started from
                // SaveImage_Completed.
                UploadingNext = 1;
                if (UploadingDic.Count > 0)
                {
                    UploadingDic[UploadingNext].StartUpload();
                }
            }
        }
        void Async_Completed(object sender, AsyncCompletedEventArgs e)
        {
            UploadControl uc = sender as UploadControl;
            var svc = HitWcfFactory.Create<TrmPassengersService.svcPassengersClient>();
            svc.SaveImageCompleted += SaveImage_Completed;
            // The checkbox state is sent as an int through NvlBoolToInt, with 0 as the fallback.
            // The control and the transfer's completion arguments travel as UserState, so the
            // reply can be matched to its file.
            svc.SaveImageAsync(uc.FileName, _ToursType, ToolsShare.NvlBoolToInt(ckbPassportNum.IsChecked, 0), new object[] { uc, e });
        }
        void SaveImage_Completed(object sender, TrmPassengersService.SaveImageCompletedEventArgs e)
        {
            // A failed service call marks only this file as failed and still moves on to the next
            // key.
            if (e.Error != null)
            {
                UploadControl FailedUpload = ((object[])e.UserState)[0] as UploadControl;
                FailedUpload.UpdateStatus = "Error: " + e.Error.Message;
                UploadingNext++;
                if (UploadingDic.ContainsKey(UploadingNext))
                {
                    UploadingDic[UploadingNext].StartUpload();
                }
                return;
            }
            // When the server returns an error entity the method returns before advancing
            // UploadingNext, so the remaining queued files are not started.
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            object[] arr = (object[])e.UserState;
            // The transfer's arguments are inspected only when they are
            // RunWorkerCompletedEventArgs. Otherwise the status is left as it was, but the queue
            // still advances.
            RunWorkerCompletedEventArgs Arg = arr[1] as RunWorkerCompletedEventArgs;
            UploadControl CurrUpload = arr[0] as UploadControl;
            if (Arg != null)
            {
                if (Arg.Cancelled)
                {
                    CurrUpload.ProgressBarValue = 0;
                    CurrUpload.UpdateStatus = "Upload Canceled!";
                }
                else if (Arg.Error != null)
                {
                    CurrUpload.UpdateStatus = "Error: " + Arg.Error.Message;
                }
                else
                {
                    // A result of 0 is shown as a save error, with the bar turned red. Any other
                    // result sets the bar to 99 and marks the file complete.
                    if (e.Result == 0)
                    {
                        CurrUpload.UpdateStatus = "Error:  Saving File " + CurrUpload.FileName;
                        CurrUpload.progressBarClolor = Colors.Red;
                        CurrUpload.UpdateStatusClolor = Colors.White;
                    }
                    else
                    {
                        CurrUpload.ProgressBarValue = 99;
                        CurrUpload.UpdateStatus = "File upload completed!";
                    }
                }
            }
            // The batch ends once UploadingNext passes the last key.
            UploadingNext++;
            if (UploadingDic.ContainsKey(UploadingNext))
            {
                UploadingDic[UploadingNext].StartUpload();
            }
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void prbOverAllProgress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each event adds the rise since the previous event, divided by the file count. A drop
            // or no change is taken as a new file's start, so that event's whole percentage is
            // added instead. With 4 files, a move from 10 to 30 adds 20/4 = 5. A following 5 after
            // 100 adds 5/4 = 1.25.
            prbOverAllProgress.Value += ((e.ProgressPercentage - PrevouseProgressValue) <= 0 ? e.ProgressPercentage : e.ProgressPercentage - PrevouseProgressValue) / OverAllProgress;
            PrevouseProgressValue = e.ProgressPercentage;
        }
    }
}
