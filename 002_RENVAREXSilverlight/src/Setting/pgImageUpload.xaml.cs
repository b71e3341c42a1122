/*
 * Edits one report image record in a Silverlight child window: the reference choice, X and Y
 * position, width and height, the resize and visibility flags, and the picture itself. The
 * constructor fills the controls from the record it is given. If that record has a non-zero id, it
 * instead asks the settings service for the stored record, and GetImageUpload_Completed shows that
 * record when it arrives. Save takes one of two paths: it uploads a newly picked file through
 * UploadControl and then saves the record with the file name, or it saves the record directly with
 * its image bytes cleared. _MybusyIndicatorCount counts pending asynchronous calls, and
 * ChildWindow_Closed raises SubmitClicked only when that count is zero.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Media.Imaging;
using System.IO;

#endregion

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgImageUpload : ChildWindow
    {
        #region Class Properties
        /// <summary>
        /// The record being edited. GetImageUpload_Completed replaces it with the service result,
        /// both save paths fill it from the controls, and ChildWindow_Closed passes it on through
        /// SubmitClicked.
        /// </summary>
        RepReportsImages _RepReportsImages;
        RepReportsImages _RepReportsImagesOld;
        /// <summary>
        /// Keeps the image source the XAML shows before any picture is loaded.
        /// </summary>
        ImageSource _ImgRepImgImageDefault;
        /// <summary>
        /// Id of the edited record, where zero means a new record. It is refreshed from the loaded
        /// record and again from the id the save call returns.
        /// </summary>
        decimal? _RepImgId;
        decimal? _RepSetId;
        /// <summary>
        /// Preview border size read from the XAML at construction; the zoom-in buttons never grow
        /// the preview past these values.
        /// </summary>
        int _DefultWidth;
        int _DefultHeight;

        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Count of asynchronous calls still pending. Each start adds one and each completion
        /// removes one; the busy indicator clears, and the close handler acts, only when it is back
        /// at zero.
        /// </summary>
        int _MybusyIndicatorCount;

        /// <summary>
        /// Helper that holds the keyboard order set up in TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion

        #region Class Variables
        /// <summary>
        /// One dialog is reused, so the file picked last is the one btnSave_Click hands to
        /// UploadControl.
        /// </summary>
        System.Windows.Controls.OpenFileDialog _OpenFileDialog = new System.Windows.Controls.OpenFileDialog();
        /// <summary>
        /// Holds the picked file's bitmap; btnSave_Click compares the displayed Source with this
        /// exact instance to decide whether an upload is needed.
        /// </summary>
        BitmapImage _LogoBitmap = new BitmapImage();

        /// <summary>
        /// Raised from ChildWindow_Closed, with the saved record as sender or null when no record
        /// id exists.
        /// </summary>
        public event EventHandler SubmitClicked;
        #endregion

        #region Class Methods

        public pgImageUpload(RepReportsImages vRepReportsImages, List<ListOfCombo> lstRepImgReference)
        {
            _Lng = CommonValues.Lng;

            // Nvl turns missing ids into 0, so later checks only need to test against zero.
            _RepSetId = ToolsShare.Nvl(vRepReportsImages.Rep_Set_Id, 0m);
            _RepImgId = ToolsShare.Nvl(vRepReportsImages.Rep_Img_Id, 0m);
            InitializeComponent();
            cmbRepImgReference.ItemsSource = lstRepImgReference;
            // Matching runs on the IdName property of each ListOfCombo item, so the record's
            // reference must equal one of those values to be preselected.
            cmbRepImgReference.SelectedValuePath = "IdName";
            cmbRepImgReference.SelectedValue = vRepReportsImages.Rep_Img_Reference;
            // The display column depends on the language; any other language keeps the combo's
            // default display.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbRepImgReference.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbRepImgReference.DisplayMemberPath = "NameE";
            _RepReportsImagesOld = vRepReportsImages;
            _RepReportsImages = vRepReportsImages;
            // Read after InitializeComponent because the border's XAML size exists only from then
            // on. These values become the zoom limits and the default size text.
            _DefultWidth = ToolsShare.Nvl(brdRepImgImage.Width, 0);
            _DefultHeight = ToolsShare.Nvl(brdRepImgImage.Height, 0);
            txtRepImgWidth.Text = ToolsShare.Nvl(brdRepImgImage.Width, "");
            txtRepImgHeight.Text = ToolsShare.Nvl(brdRepImgImage.Height, "");
            _ImgRepImgImageDefault = imgRepImgImage.Source;
            MyValidation();
            // A stored record (non-zero id) is loaded from the service, and its completion handler
            // fills the controls; the else branch fills them from the passed record right away.
            if (ToolsShare.Nvl(_RepImgId, 0m) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The counter is changed under lock(this) here and in every completion handler.
                lock (this)
                {
                    _MybusyIndicatorCount++;
                    RepSettingService.svcReportsSettingClient vClient = HitWcfFactory.Create<RepSettingService.svcReportsSettingClient>();

                    vClient.GetImageUploadCompleted += GetImageUpload_Completed;
                    vClient.GetImageUploadAsync(ToolsShare.Nvl(_RepImgId, 0m));
                }
            }
            else
            {
                // Heights above 176 and widths above 439 go into the Temp text boxes, while
                // smaller values go into the regular boxes. For example, height 200 sets
                // txtRepImgHeightTemp to "200" and leaves txtRepImgHeight at the border height;
                // the save code prefers a non-empty Temp box.
                if (_RepReportsImages.Rep_Img_Height > 176)
                {
                    txtRepImgHeightTemp.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, "");
                }
                else
                {
                    txtRepImgHeight.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, "");
                }

                if (_RepReportsImages.Rep_Img_Width > 439)
                {
                    txtRepImgWidthTepm.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, "");
                }
                else
                {
                    txtRepImgWidth.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, "");
                }
                txtRepImgX.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_X, "");
                txtRepImgY.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Y, "");
                ckbRepImgDisableResize.IsChecked = ToolsShare.NvlIntToBool(_RepReportsImages.Rep_Img_Disable_Resize, false);
                ckbRepImgIsVisiable.IsChecked = ToolsShare.NvlIntToBool(_RepReportsImages.Rep_Img_Is_Visiable, false);
                // The preview is resized only for a non-zero width with height at most 176 and
                // width at most 439. For example, 300 by 100 sets both image and border to
                // 300×100; larger values leave the XAML size.
                if
                    (
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d) != 0 &&
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d) <= 176 &&
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d) <= 439
                    )
                {
                    if (ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d) > 439)
                    {
                        imgRepImgImage.Width = 439;
                        brdRepImgImage.Width = 439;
                    }
                    else
                    {
                        imgRepImgImage.Width = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d);
                        brdRepImgImage.Width = imgRepImgImage.Width;
                    }

                    if (ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d) > 176)
                    {
                        imgRepImgImage.Height = 176;
                        brdRepImgImage.Height = 176;
                    }
                    else
                    {
                        imgRepImgImage.Height = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d);
                        brdRepImgImage.Height = imgRepImgImage.Height; 
                    }
                }
            }

            MyToolTips();

            TabOrder();
        }

        /// <summary>
        /// Handles the loaded record. A message other than "CONTINUE" hides the indicator, gives
        /// back this call's count and shows the text.
        /// </summary>
        private void GetImageUpload_Completed(object sender, RENVAREX.Silverlight.RepSettingService.GetImageUploadCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the result is usable. Any other text is shown
            // to the user, and the count is released.
            string Message = Tools.IsErrorEntity(e.Result);
            if (Message != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                _MybusyIndicatorCount--;
                MessageBoxPopUp.Show(Message);
                return;
            }

            // A null result skips straight to releasing the count, so the controls keep what the
            // constructor put there.
            if (e.Result != null)
            {
                _RepReportsImages = e.Result;
                _RepImgId = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Id, 0m);

                // Decodes the stored bytes into a new BitmapImage. Any exception, such as missing
                // or undecodable bytes, is swallowed and the previous image stays on screen.
                try
                {
                    using (MemoryStream ms = new MemoryStream(_RepReportsImages.Rep_Img_Image, 0, _RepReportsImages.Rep_Img_Image.Length))
                    {
                        BitmapImage bi = new BitmapImage();
                        bi.SetSource(ms);
                        imgRepImgImage.Source = bi;
                    }
                }
                catch
                {

                }
                // Unlike the constructor, both the Temp and the regular boxes receive the same
                // stored width and height here.
                txtRepImgHeightTemp.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, "");
                txtRepImgHeight.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, "");
                txtRepImgWidthTepm.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, "");
                txtRepImgWidth.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, "");
                txtRepImgX.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_X, "");
                txtRepImgY.Text = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Y, "");
                ckbRepImgDisableResize.IsChecked = ToolsShare.NvlIntToBool(_RepReportsImages.Rep_Img_Disable_Resize, false);
                ckbRepImgIsVisiable.IsChecked = ToolsShare.NvlIntToBool(_RepReportsImages.Rep_Img_Is_Visiable, false);
                // The preview takes the stored size only when both dimensions are non-zero and fit
                // within 439 by 176; otherwise it keeps its XAML size.
                if 
                    (
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d) != 0 &&
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d) != 0 &&
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d) <= 176 &&
                        ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d) <= 439
                    )
                {
                    imgRepImgImage.Width = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Width, 0d);
                    brdRepImgImage.Width = imgRepImgImage.Width;
                    imgRepImgImage.Height = ToolsShare.Nvl(_RepReportsImages.Rep_Img_Height, 0d);
                    brdRepImgImage.Height = imgRepImgImage.Height;
                }
            }
            // Gives back the count taken in the constructor; the indicator hides only if no other
            // call is pending.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnUpLaodLargFile, HITMessages.ToolTipBtnUpLaodLargFile);
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }
        /// <summary>
        /// Attaches numeric checks to X and Y; btnSave_Click raises them again before saving.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation vCustomValidation = new Controls.CustomValidation();

            txtRepImgX.SetValidation(vCustomValidation, ValidationType.Numeric);
            txtRepImgY.SetValidation(vCustomValidation, ValidationType.Numeric);
        }
        /// <summary>
        /// Lets the user pick a file, shows it in the preview and writes its pixel size into the
        /// Temp boxes. On Cancel nothing changes.
        /// </summary>
        private void btnUpLaodLargFile_Click(object sender, RoutedEventArgs e)
        {
            string vFilter = "All Graphics Types|*.bmp;*.jpg;*.jpeg;*.png;*.gif; | JPEG Files(*.jpeg) | *.jpeg | PNG Files(*.png) | *.png | JPG Files(*.jpg) | *.jpg | GIF Files(*.gif) | *.gif | Pdf Files(*.pdf)| *.pdf";
            _OpenFileDialog.Filter = vFilter;

            if(_OpenFileDialog.ShowDialog() == true)
            {
                // The stream is closed on both the failure path and the success path.
                Stream redstream = _OpenFileDialog.File.OpenRead();
                try
                {
                    // Files the bitmap cannot decode end up here: the stream is closed, a message
                    // is shown and the preview is left unchanged.
                    _LogoBitmap.SetSource(redstream);
                }
                catch
                {
                    redstream.Close();
                    MessageBoxPopUp.Show(HITMessages.CannotLoadImage);
                    return;
                }
                imgRepImgImage.Source = _LogoBitmap;
                
                // Pixel size of the decoded file, where g is the height and h the width. For
                // example, an 800×400 picture sets the Temp boxes to 400 and 800.
                double g = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelHeight,0);
                double h = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelWidth,0);

                txtRepImgHeightTemp.Text = ToolsShare.Nvl(g , "");
                txtRepImgWidthTepm.Text = ToolsShare.Nvl(h, "");

                redstream.Close();
            }
        }

        /// <summary>
        /// First puts the image width back to the border width, then grows both by 1 only while
        /// below _DefultWidth. With a default of 439 and a width of 438, one click gives 439, and
        /// further clicks keep it at 439.
        /// </summary>
        private void btnHorizontalZoomIn_Click(object sender, RoutedEventArgs e)
        {
            if (imgRepImgImage.Width != brdRepImgImage.Width)
            {
                imgRepImgImage.Width = brdRepImgImage.Width;
            }
            if (imgRepImgImage.Width < _DefultWidth && brdRepImgImage.Width < _DefultWidth)
            {
                imgRepImgImage.Width = imgRepImgImage.Width + 1;
                brdRepImgImage.Width = imgRepImgImage.Width;
            }

            txtRepImgWidth.Text = ToolsShare.Nvl(imgRepImgImage.Width , "");
        }

        /// <summary>
        /// Same resync as zoom-in, then shrinks both by 1 while above 0, so the width never goes
        /// below 0.
        /// </summary>
        private void btnHorizontalZoomOut_Click(object sender, RoutedEventArgs e)
        {
            if (imgRepImgImage.Width != brdRepImgImage.Width)
            {
                imgRepImgImage.Width = brdRepImgImage.Width;
            }
            if (imgRepImgImage.Width > 0 && brdRepImgImage.Width > 0)
            {
                imgRepImgImage.Width = imgRepImgImage.Width - 1;
                brdRepImgImage.Width = imgRepImgImage.Width;
            }

            txtRepImgWidth.Text = ToolsShare.Nvl(imgRepImgImage.Width , "");
        }

        /// <summary>
        /// Height version of horizontal zoom-in, capped at _DefultHeight and shown in
        /// txtRepImgHeight.
        /// </summary>
        private void btnVerticalZoomIn_Click(object sender, RoutedEventArgs e)
        {
            if (imgRepImgImage.Height != brdRepImgImage.Height)
            {
                imgRepImgImage.Height = brdRepImgImage.Height;
            }
            if (imgRepImgImage.Height < _DefultHeight && brdRepImgImage.Height < _DefultHeight)
            {
                imgRepImgImage.Height = imgRepImgImage.Height + 1;
                brdRepImgImage.Height = imgRepImgImage.Height;
            }

            txtRepImgHeight.Text = ToolsShare.Nvl(imgRepImgImage.Height , "");
        }

        /// <summary>
        /// Height version of horizontal zoom-out, floored at 0.
        /// </summary>
        private void btnVerticalZoomOut_Click(object sender, RoutedEventArgs e)
        {
            if (imgRepImgImage.Height != brdRepImgImage.Height)
            {
                imgRepImgImage.Height = brdRepImgImage.Height;
            }
            if (imgRepImgImage.Height > 0 && brdRepImgImage.Height > 0)
            {
                imgRepImgImage.Height = imgRepImgImage.Height - 1;
                brdRepImgImage.Height = imgRepImgImage.Height;
            }

            txtRepImgHeight.Text = ToolsShare.Nvl(imgRepImgImage.Height , "");
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Clears old errors and checks X and Y again; any displayed error stops the save
            // before the indicator is shown.
            validationSummary.Errors.Clear();
            txtRepImgX.RaiseValidationError();
            txtRepImgY.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Reference comparison: the displayed source is _LogoBitmap only after a successful
            // pick in this window. A picture loaded from the service is a separate BitmapImage, so
            // it takes the else path.
            if (imgRepImgImage.Source ==  _LogoBitmap)
            {
            lock (this)
            {
                _MybusyIndicatorCount++;

                // Uploads the picked file to the handler at the relative URL; the record itself is
                // saved later, in Async_Completed.
                Controls.UploadControl upload = new Controls.UploadControl(_OpenFileDialog.File);
                upload.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);
                upload.AsyncCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(Async_Completed);
                upload.StartUpload();
            }
            }
            else
            {
                // Without a new pick, the record is saved with no image bytes and a null file
                // name.
                _RepReportsImages.Rep_Img_Image = null;
                _RepReportsImages.Rep_Img_Id = ToolsShare.Nvl(_RepImgId, 0m);
                _RepReportsImages.Rep_Set_Id = ToolsShare.Nvl(_RepSetId, 0m);
                // A non-empty Temp box wins over the regular box. For example, Temp "" with
                // regular "300" saves 300, while Temp "800" saves 800 whatever the regular box
                // holds.
                _RepReportsImages.Rep_Img_Width = 
                    ToolsShare.Nvl(txtRepImgWidthTepm.Text.Trim(), "") == "" ?
                    ToolsShare.Nvl(txtRepImgWidth.Text, 0) :
                    ToolsShare.Nvl(txtRepImgWidthTepm.Text, 0);
                _RepReportsImages.Rep_Img_Height =
                    ToolsShare.Nvl(txtRepImgHeightTemp.Text.Trim(), "") == "" ?
                    ToolsShare.Nvl(txtRepImgHeight.Text, 0) :
                    ToolsShare.Nvl(txtRepImgHeightTemp.Text, 0);
                _RepReportsImages.Rep_Img_X = ToolsShare.Nvl(txtRepImgX.Text, 0);
                _RepReportsImages.Rep_Img_Y = ToolsShare.Nvl(txtRepImgY.Text, 0);                
                _RepReportsImages.Rep_Img_Reference = ToolsShare.Nvl(cmbRepImgReference.SelectedValue, "");
                _RepReportsImages.Rep_Img_Disable_Resize = ToolsShare.NvlBoolToInt(ckbRepImgDisableResize.IsChecked, 0);

                _RepReportsImages.Rep_Img_Is_Visiable = ToolsShare.NvlBoolToInt(ckbRepImgIsVisiable.IsChecked, 0);

                lock (this)
                {
                    _MybusyIndicatorCount++;

                    RepSettingService.svcReportsSettingClient vClient = HitWcfFactory.Create<RepSettingService.svcReportsSettingClient>();

                    vClient.SaveImageUploadCompleted += SaveImageUpload_Completed;
                    vClient.SaveImageUploadAsync(null, _RepReportsImages);
                }
            }
        }

        /// <summary>
        /// Finishes the upload. On cancel or error it reports and releases the count; on success it
        /// fills the record the same way btnSave_Click does, then saves it together with the
        /// uploaded file name.
        /// </summary>
        private void Async_Completed(object sender, AsyncCompletedEventArgs e)
        {
                RENVAREX.Silverlight.Controls.UploadControl oUploadControl = sender as Controls.UploadControl;

                if (e.Cancelled || e.Error != null)
                {
                    // Cancel is shown on the upload control's status only when sender really is an
                    // UploadControl; errors are shown in a message box.
                    if (e.Cancelled && oUploadControl != null)
                    {
                        oUploadControl.ProgressBarValue = 0;
                        oUploadControl.UpdateStatus = "Upload Canceled!";
                    }
                    else if (e.Error != null)
                    {
                        MessageBoxPopUp.Show("Error: " + e.Error.Message);
                    }
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                        if (_MybusyIndicatorCount == 0)
                        {
                            MybusyIndicator.IsBusy = false;
                        }
                    }
                    return;
                }


                _RepReportsImages.Rep_Img_Id = ToolsShare.Nvl(_RepImgId, 0m);
                _RepReportsImages.Rep_Set_Id = ToolsShare.Nvl(_RepSetId, 0m);
                _RepReportsImages.Rep_Img_Width =
                    ToolsShare.Nvl(txtRepImgWidthTepm.Text.Trim(), "") == "" ?
                    ToolsShare.Nvl(txtRepImgWidth.Text, 0) :
                    ToolsShare.Nvl(txtRepImgWidthTepm.Text, 0);
                _RepReportsImages.Rep_Img_Height =
                    ToolsShare.Nvl(txtRepImgHeightTemp.Text.Trim(), "") == "" ?
                    ToolsShare.Nvl(txtRepImgHeight.Text, 0) :
                    ToolsShare.Nvl(txtRepImgHeightTemp.Text, 0);
                _RepReportsImages.Rep_Img_X = ToolsShare.Nvl(txtRepImgX.Text, 0);
                _RepReportsImages.Rep_Img_Y = ToolsShare.Nvl(txtRepImgY.Text, 0);                
                _RepReportsImages.Rep_Img_Reference = ToolsShare.Nvl(cmbRepImgReference.SelectedValue, "");
                _RepReportsImages.Rep_Img_Disable_Resize = ToolsShare.NvlBoolToInt(ckbRepImgDisableResize.IsChecked, 0);
                _RepReportsImages.Rep_Img_Is_Visiable = ToolsShare.NvlBoolToInt(ckbRepImgIsVisiable.IsChecked, 0);

                // The save call's count is added before the upload's count is removed, so the
                // counter never reaches zero between them. For example, 1 becomes 2 and then 1,
                // and the indicator stays busy until SaveImageUpload_Completed brings it to 0.
                lock (this)
                {
                    _MybusyIndicatorCount++;

                    RepSettingService.svcReportsSettingClient vClient = HitWcfFactory.Create<RepSettingService.svcReportsSettingClient>();

                    vClient.SaveImageUploadCompleted += SaveImageUpload_Completed;
                    // The UploadControl and the upload's event args travel as UserState, so the
                    // save handler can report on the upload.
                    vClient.SaveImageUploadAsync(oUploadControl.FileName, _RepReportsImages, new object[]{oUploadControl,e});
                }


                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                }
        }

        /// <summary>
        /// Finishes a save from either path. A message other than "CONTINUE" hides the indicator,
        /// releases the count and keeps the window open.
        /// </summary>
        private void SaveImageUpload_Completed(object sender, RENVAREX.Silverlight.RepSettingService.SaveImageUploadCompletedEventArgs e)
        {
            string Message = Tools.IsErrorEntity(e.Result);
            if (Message != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                _MybusyIndicatorCount--;
                MessageBoxPopUp.Show(Message);
                return;
            }

            // UserState is set only by the upload path. The args are cast with as, so oe is null,
            // and the block is skipped, unless that object is a RunWorkerCompletedEventArgs.
            if (e.UserState != null)
            {
                object[] objs = (object[])e.UserState;

                System.ComponentModel.RunWorkerCompletedEventArgs oe = (objs[1] as System.ComponentModel.RunWorkerCompletedEventArgs);
                RENVAREX.Silverlight.Controls.UploadControl oUploadControl = objs[0] as Controls.UploadControl;

                if (oe != null)
                {
                    if (oe.Cancelled == true)
                    {
                        oUploadControl.ProgressBarValue = 0;
                        oUploadControl.UpdateStatus = "Upload Canceled!";
                    }
                    else if (oe.Error != null)
                    {
                        MessageBoxPopUp.Show("Error: " + oe.Error.Message);
                    }
                }

            }

            // The service result is taken as the record id, with null giving 0, and
            // ChildWindow_Closed later tests that id.
            _RepImgId = ToolsShare.Nvl(e.Result, 0m);
            _RepReportsImages.Rep_Img_Id = ToolsShare.Nvl(_RepImgId, 0m);

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

            // Setting DialogResult closes the ChildWindow, which raises Closed and so runs
            // ChildWindow_Closed.
            DialogResult = true;
        }

        /// <summary>
        /// Acts only when no call is pending; a close during a call re-enables nothing and raises
        /// no event. It sends the record when its id is non-zero, otherwise null.
        /// </summary>
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            if (_MybusyIndicatorCount == 0)
            {
                Application.Current.RootVisual.SetValue(Control.IsEnabledProperty, true);
                if (ToolsShare.Nvl(_RepReportsImages.Rep_Img_Id , 0m) != 0)
                {
                    SubmitClicked(_RepReportsImages, new EventArgs());
                }
                else
                {
                    SubmitClicked(null, new EventArgs());
                }
            }
        } 
        #endregion

        /// <summary>
        /// Rebuilds the keyboard order. The list starts and ends with txtRepImgX, the second time
        /// under the tag "#1", and TabOderedCount is then reduced by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtRepImgX);
            tabOrder.ControlLstAdd(txtRepImgY);
            tabOrder.ControlLstAdd(btnUpLaodLargFile);
            tabOrder.ControlLstAdd(btnHorizontalZoomIn);
            tabOrder.ControlLstAdd(btnHorizontalZoomOut);
            tabOrder.ControlLstAdd(btnVerticalZoomIn);
            tabOrder.ControlLstAdd(btnVerticalZoomOut);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(txtRepImgX, "#1");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// When the link box is checked, height follows width using the picture's pixel
        /// proportions. For an 800×400 picture, width 200 gives 200 × (400/800) = 100 in the height
        /// Temp box.
        /// </summary>
        private void TxtRepImgWidthTepm_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (ckbConnectHeightWithWidth.IsChecked == true)
            {
                double g = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelHeight, 0);
                double h = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelWidth, 0);
            
                txtRepImgHeightTemp.Text = ToolsShare.Nvl(ToolsShare.Nvl((ToolsShare.Nvl(txtRepImgWidthTepm.Text, 0d)) * (g/h), 0), "");
            }
        }

        /// <summary>
        /// The reverse link: width follows height. For an 800×400 picture, height 100 gives 100 ×
        /// (800/400) = 200 in the width Temp box.
        /// </summary>
        private void TxtRepImgHeightTemp_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (ckbConnectHeightWithWidth.IsChecked == true)
            {
                double g = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelHeight, 0);
                double h = ToolsShare.Nvl(((BitmapImage)imgRepImgImage.Source).PixelWidth, 0);

                txtRepImgWidthTepm.Text = ToolsShare.Nvl(ToolsShare.Nvl((ToolsShare.Nvl(txtRepImgHeightTemp.Text, 0d)) * (h / g), 0), "");
            }
        }
    }
}
