/*
 * Loads and edits one company's settings record and its logo on a Silverlight page. The
 * constructor starts a label and permission load, which shows the hidden layout when it finishes,
 * and a countries lookup. Once the lookup finishes, three more service calls fetch the company
 * fields, the logo bytes and the saved logo size. Calls made after the lookup and during saving
 * raise _MybusyIndicatorCount before they start and lower it in their completion handlers, and the
 * handler that brings it to zero clears the busy indicator. Saving always sends the form fields
 * and, depending on which image is shown, either uploads a newly picked file or stores only the
 * current logo size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.SettingCompanyInfoService;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.AccChartOfAccountsService;
using RENVAREX.Entities.OtherEntities;
using System.IO;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.Controls;
namespace RENVAREX.Silverlight.Setting
{
    public partial class pgCompaniesInfo : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds only the country entries taken from the combined lookup result and serves as the
        /// country combo's item source.
        /// </summary>
        private List<ListOfCombo> lstCountries;
        /// <summary>
        /// One dialog instance lives as long as the page, so the file picked in
        /// btnUpLaodLargFile_Click stays in its File property until btnSave_Click uploads it.
        /// </summary>
        private OpenFileDialog _OpenFileDialog = new OpenFileDialog();
        /// <summary>
        /// Shared bitmap that receives a user-picked file; btnSave_Click compares the displayed
        /// source with this exact object to decide that a new file must be uploaded.
        /// </summary>
        BitmapImage _LogoBitmap = new BitmapImage();
        /// <summary>
        /// The image the XAML shows at start, kept so the page can fall back to it and so saving
        /// can tell that no logo is shown.
        /// </summary>
        ImageSource imgCompanyLogoDefault;
        /// <summary>
        /// Border size read once at construction; it is the upper bound for the zoom-in buttons and
        /// the size a newly picked logo starts at.
        /// </summary>
        int _DefultWidth, _DefultHeight;
        /// <summary>
        /// Number of pending service calls; each handler lowers it, and the handler that brings it
        /// to zero clears the busy indicator.
        /// </summary>
        private int _MybusyIndicatorCount;

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        string _ScreenPerm ;

        public pgCompaniesInfo()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

           
            // Read after InitializeComponent, because the named XAML elements do not exist before
            // it runs.
            this._DefultWidth = brdCompanyLogoImge.Width.Nvl(0).ToInt();
            this._DefultHeight = brdCompanyLogoImge.Height.Nvl(0).ToInt();

            // Screen key passed to LangPermSetting to look up this page's labels and permissions.
            _ScreenPerm = "mnuCompaniesInfo";
            //اتجاه الضفحه
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            //لتعبئة التعريفات وصلاحيات العرض
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The page stays invisible from here until GetPerm_Completed sets Opacity back to 1.
            LayoutRoot.Opacity = 0;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "الشركات";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Companies";
            }

            // Captured before any logo is loaded, so it is still the startup image that later code
            // restores and compares against.
            imgCompanyLogoDefault = imgCompanyLogoImge.Source;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Start of the load chain; the company data requests are issued only from the
            // countries handler.
            GetCombos();
        }

        private void GetCombos()
        {
            svcChartOfAccountsClient wcf = HitWcfFactory.Create<svcChartOfAccountsClient>();
            wcf.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            wcf.FillComboesAsync();
        }
        //تعبئة الكومبو بوكس للدول
        public void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {


            try
            {
                // Tools.IsErrorEntity judges the first item of the result; any answer other than
                // "CONTINUE" is shown to the user as the message, and an exception while reading
                // the result lands in the catch below.
                string mxg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (mxg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(mxg);
                    // Returning here still runs the finally block, so the company data is
                    // requested even when the countries lookup failed.
                    return;
                }


                ObservableCollection<ListOfCombo> lstComboes = e.Result;
                // One result list can hold entries with different EntityName values; only those
                // tagged "lstCountries" are kept.
                lstCountries = (from p in lstComboes where p.EntityName == "lstCountries" select p).ToList();
                cmbCountryId.ItemsSource = lstCountries;


                cmbCountryId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cmbCountryId.DisplayMemberPath = "NameA";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cmbCountryId.DisplayMemberPath = "NameE";
                }
                // Preselects the first country; GetCompanyInfo_Completed later replaces it with
                // the stored Country_Id.
                cmbCountryId.SelectedIndex = 0;

            }
            catch
            {

                MybusyIndicator.IsBusy = false;

            }
            finally
            {
                //جلب معلومات الشركة
                lock (this) { _MybusyIndicatorCount += 1; }
                // The three requests below run in parallel on separate clients and may complete in
                // any order. They are issued only after ItemsSource is set, so the stored country
                // value can be matched to an item.
                SettingCompanyInfoService.svcCompanyInfoClient wcf = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
                wcf.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
                wcf.GetCompanyInfoAsync();

                lock (this) { _MybusyIndicatorCount += 1; }
                SettingCompanyInfoService.svcCompanyInfoClient wcf2 = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
                wcf2.GetCompanyLogoCompleted += new EventHandler<GetCompanyLogoCompletedEventArgs>(GetCompanyLogo_Completed);
                wcf2.GetCompanyLogoAsync();

                lock (this) { _MybusyIndicatorCount += 1; }
                SettingCompanyInfoService.svcCompanyInfoClient wcf3 = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
                wcf3.GetWidthAndLengthCompleted += new EventHandler<GetWidthAndLengthCompletedEventArgs>(GetWidthAndLengthCompleted);
                wcf3.GetWidthAndLengthAsync();
            }
        }

        // جلب معلومات الصلاحيات والتعريفات
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Labels are filled and the "HIDDEN" permission setting is applied before the layout
            // becomes visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        //انتهاء جلب معلومات صلاحيات الشاشة
        private void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            // A failed, cancelled or empty reply leaves the fields as they are, but it must still
            // lower the counter or the indicator would stay on.
            if (e.Error != null || e.Cancelled || e.Result == null)
            {
                if (e.Error != null)
                    MessageBoxPopUp.Show(e.Error.Message);
                lock (this) { _MybusyIndicatorCount -= 1; }
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
                return;
            }


            // Each text field is passed through Nvl with an empty-string argument; the country is
            // set through SelectedValue, which matches an item's Id because SelectedValuePath is
            // "Id".
            txtCombanyNum.Text = e.Result.Company_Num.Nvl("");
            txtCompanyAddress1A.Text = e.Result.Company_Address1_A.Nvl("");
            txtCompanyAddress1E.Text = e.Result.Company_Address1_E.Nvl("");
            txtCompanyAddress2A.Text = e.Result.Company_Address2_A.Nvl("");
            txtCompanyAddress2E.Text = e.Result.Company_Address2_E.Nvl("");
            txtCompanyBox.Text = e.Result.Company_Box.Nvl("");
            txtCompanyCity.Text = e.Result.Company_City.Nvl("");
            cmbCountryId.SelectedValue = e.Result.Country_Id.Nvl(decimal.Zero);
            txtCompanyDigitalFormat.Text = e.Result.Company_Digital_Format.Nvl("");
            txtCompanyFax.Text = e.Result.Company_Fax.Nvl("");
            txtCompanyId.Text = e.Result.Company_Id.Nvl("").Nvl("");
            txtCompanyQuantDigitalFormat.Text = e.Result.Company_Quant_Digital_Format.Nvl("");
            txtCompanyTaxNum.Text = e.Result.Company_Tax_Num.Nvl("");
            txtCompanyTel1.Text = e.Result.Company_Tel1.Nvl("");
            txtCompanyTel2.Text = e.Result.Company_Tel2.Nvl("");
            txtCompanyZipCode.Text = e.Result.Company_Zip_Code.Nvl("");
            txtCopanyNameA.Text = e.Result.Company_Name_A.Nvl("");
            txtCopanyNameE.Text = e.Result.Company_Name_E.Nvl("");
            txtCompanyPlotIdentification.Text = e.Result.Company_Plot_Identification.Nvl("");
            txtCompanyCommercialRegister.Text = e.Result.Company_Commercial_Register.Nvl("");
            txtCompanyLaborLicense.Text = e.Result.Company_Labor_License.Nvl("");
            txtCompanyCountrySubentity.Text = e.Result.Company_Country_Subentity.Nvl("");
            txtCompanyCitySubdivision.Text = e.Result.Company_City_Subdivision.Nvl("");
            txtCompanyStreet.Text = e.Result.Company_Street.Nvl("");
            txtCompanyBuildingNumber.Text = e.Result.Company_Building_Number.Nvl("");





            // This reply is finished, so it no longer counts as pending.
            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }


        }
        //انتهاء جلب معلومات الشركة  
        //جلب معلومات صورة شعار الشركة
        private void GetCompanyLogo_Completed(object sender, GetCompanyLogoCompletedEventArgs e)
        {
            // Only a successful, non-null byte array is decoded; a decode failure is swallowed and
            // leaves the current image in place, and in either case the counter below is lowered.
            if (e.Error == null && e.Result != null)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(e.Result, 0, e.Result.Length))
                    {
                        // This local bitmap is a different object from the _LogoBitmap field, so a
                        // logo loaded from the server never equals the field, and saving it takes
                        // the size-only branch of btnSave_Click.
                        BitmapImage _LogoBitmap = new BitmapImage();
                        _LogoBitmap.SetSource(ms);
                        imgCompanyLogoImge.Source = _LogoBitmap;
                        // A stored logo ticks the box and enables the upload button, the same
                        // state ckbInsartLogo_Click sets for a ticked box.
                        ckbInsartLogo.IsChecked = true;
                        btnUpLaodLargFile.IsEnabled = true;
                    }


                }
                catch
                {

                }
            }
            else
            {
                // With no logo on the server, the startup image is shown, so saving skips all logo
                // work.
                imgCompanyLogoImge.Source = imgCompanyLogoDefault;
            }



            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }


        }
        //انتهاء جلب معلومات صورة شعار الشركة
        //جلب معلومات طول وحجم صورة شعار الشركة
        private void GetWidthAndLengthCompleted(object sender, GetWidthAndLengthCompletedEventArgs e)
        {
            // Index 0 is the width and index 1 the height. A failed call, a null result or a zero
            // in either keeps the XAML size of 200 by 100.
            if (e.Error == null && e.Result != null && e.Result[0] != 0 && e.Result[1] != 0)
            {
                imgCompanyLogoImge.Width = System.Convert.ToInt32(e.Result[0]);
                // The border takes the image's size so the zoom handlers start from equal values.
                this.brdCompanyLogoImge.Width = imgCompanyLogoImge.Width;

                imgCompanyLogoImge.Height = System.Convert.ToInt32(e.Result[1]);
                this.brdCompanyLogoImge.Height = imgCompanyLogoImge.Height;
            }



            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        //انتهاء جلب معلومات طول وحجم صورة شعار الشركة
        //الحفظ
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // Reference comparisons on the image source pick the branch: the startup image means
            // no logo work, the shared _LogoBitmap means a file picked this session that must be
            // uploaded, and anything else is the server logo, whose size alone is saved.
            if (this.imgCompanyLogoImge.Source != this.imgCompanyLogoDefault)
            {
                if (this.imgCompanyLogoImge.Source == _LogoBitmap)
                {

                    lock (this) { _MybusyIndicatorCount++; }
                    // The upload counts as one pending call; it is released in Async_Completed on
                    // failure or in SaveLogo_Completed after the service records the file.
                    UploadControl upload = new UploadControl(_OpenFileDialog.File);
                    upload.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.Relative);

                    upload.AsyncCompleted += Async_Completed;
                    upload.StartUpload();


                }
                else
                {
                    //update only the width and length ofo the IMAGE
                    lock (this) { _MybusyIndicatorCount += 1; }
                    SettingCompanyInfoService.svcCompanyInfoClient svcCom = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
                    svcCom.SaveWidthAndLengthCompleted += new EventHandler<SaveWidthAndLengthCompletedEventArgs>(svcCom_SaveWidthAndLengthCompleted);
                    // Sends the size currently shown, which the zoom buttons may have changed.
                    svcCom.SaveWidthAndLengthAsync(imgCompanyLogoImge.Width.Nvl(0).ToInt(), imgCompanyLogoImge.Height.Nvl(0).ToInt());
                }
            }
            // The form fields are saved in every case, in parallel with any logo work started
            // above.
            lock (this) { _MybusyIndicatorCount += 1; }
            SettingCompanyInfoService.svcCompanyInfoClient svcCom2 = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
            svcCom2.SaveCompleted += new EventHandler<SettingCompanyInfoService.SaveCompletedEventArgs>(Save_Completed);
            svcCom2.SaveAsync(Save());
        }
        //انتهاءالحفظ
        //تحميل صورة الشعار
        private void btnUpLaodLargFile_Click(object sender, RoutedEventArgs e)
        {
            // Only a true result means a file was chosen; false or null leaves the current image
            // untouched.
            bool? blosRes = _OpenFileDialog.ShowDialog();
            if (blosRes == true)
            {
                Stream fileStream = _OpenFileDialog.File.OpenRead();

                // Loading into the shared field is what lets btnSave_Click recognise this image as
                // new.
                _LogoBitmap.SetSource(fileStream);

                this.imgCompanyLogoImge.Source = _LogoBitmap;
                // A new pick resets image and border to the size captured at construction,
                // dropping any earlier zoom or stored size.
                this.imgCompanyLogoImge.Width = this._DefultWidth;
                this.brdCompanyLogoImge.Width = this._DefultWidth;

                this.imgCompanyLogoImge.Height = this._DefultHeight;
                this.brdCompanyLogoImge.Height = this._DefultHeight;

                fileStream.Close();
            }
        }
        private void svcCom_SaveWidthAndLengthCompleted(object sender, SaveWidthAndLengthCompletedEventArgs e)
        {
            // The reply's content is not read; only the pending count is lowered.
            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        private void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            UploadControl upload = sender as UploadControl;

            // On cancel or error the status is shown on the upload control and the counter is
            // lowered, and SaveLogo is not called, so the service does not record the file.
            if (e.Cancelled || e.Error != null)
            {
                if (e.Cancelled)
                {
                    upload.ProgressBarValue = 0;
                    upload.UpdateStatus = "Upload Canceled!";
                }
                else
                {
                    upload.UpdateStatus = "Error: " + e.Error.Message;
                }
                lock (this) { _MybusyIndicatorCount -= 1; }
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
                return;
            }

            SettingCompanyInfoService.svcCompanyInfoClient svcCom = HitWcfFactory.Create<SettingCompanyInfoService.svcCompanyInfoClient>();
            svcCom.SaveLogoCompleted += SaveLogo_Completed;
            // The upload control and these event args travel as user state so SaveLogo_Completed
            // can report on the same control; the currently displayed size is stored together with
            // the file name.
            svcCom.SaveLogoAsync(upload.FileName, imgCompanyLogoImge.Width.Nvl(0).ToInt(), imgCompanyLogoImge.Height.Nvl(0).ToInt(), new object[] { upload, e });

            
        }
        private void Save_Completed(object sender, SettingCompanyInfoService.SaveCompletedEventArgs e)
        {

            // The save reply's content is not read; only the pending count is lowered.
            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        private void SaveLogo_Completed(object sender, SaveLogoCompletedEventArgs e)
        {
            object[] cust_args = ((object[])e.UserState);
            // The args are cast to RunWorkerCompletedEventArgs; if the upload raised some other
            // AsyncCompletedEventArgs type, args is null, no status is shown and only the counter
            // is lowered.
            RunWorkerCompletedEventArgs args = cust_args[1] as RunWorkerCompletedEventArgs;
            UploadControl upload = cust_args[0] as UploadControl;

            if (args != null)
            {
                if (args.Cancelled)
                {
                    upload.ProgressBarValue = 0;
                    upload.UpdateStatus = "Upload Canceled!";
                }
                else if (args.Error != null)
                {
                    upload.UpdateStatus = "Error: " + args.Error.Message;
                }

                else if (e.Result == 0)
                {
                    // A SaveLogo result of 0 is reported as a failure to save the file, with a red
                    // progress bar and white status text.
                    upload.UpdateStatus = "Error:  Saving File " + upload.FileName;
                    upload.progressBarClolor = Colors.Red;
                    upload.UpdateStatusClolor = Colors.White;

                }
                else
                {
                    // Success sets the progress bar to 99 and shows the completion message.
                    upload.ProgressBarValue = 99;
                    // Display result
                    upload.UpdateStatus = "File upload completed!";
                }
            }
            lock (this) { _MybusyIndicatorCount -= 1; }

            if (_MybusyIndicatorCount == 0)
            {
                MybusyIndicator.IsBusy = false;
            }


        }
        private RENVAREX.Entities.Setting.Companies Save()
        {

            // Builds a fresh entity from the current form values on each call, with no checks on
            // them; Company_Id and Country_Id take decimal.Zero as the Nvl argument, and the text
            // fields take an empty string.
            RENVAREX.Entities.Setting.Companies entity = new RENVAREX.Entities.Setting.Companies()
            {

                Company_Num = txtCombanyNum.Text.Nvl(""),
                Company_Address1_A = txtCompanyAddress1A.Text.Nvl(""),
                Company_Address1_E = txtCompanyAddress1E.Text.Nvl(""),
                Company_Address2_A = txtCompanyAddress2A.Text.Nvl(""),
                Company_Address2_E = txtCompanyAddress2E.Text.Nvl(""),
                Company_Box = txtCompanyBox.Text.Nvl(""),
                Company_City = txtCompanyCity.Text.Nvl(""),
                Country_Id = cmbCountryId.SelectedValue.Nvl(decimal.Zero),
                Company_Digital_Format = txtCompanyDigitalFormat.Text.Nvl(""),
                Company_Fax = txtCompanyFax.Text.Nvl(""),
                Company_Id = txtCompanyId.Text.Nvl(decimal.Zero),
                Company_Quant_Digital_Format = txtCompanyQuantDigitalFormat.Text.Nvl(""),
                Company_Tax_Num = txtCompanyTaxNum.Text.Nvl(""),
                Company_Tel1 = txtCompanyTel1.Text.Nvl(""),
                Company_Tel2 = txtCompanyTel2.Text.Nvl(""),
                Company_Zip_Code = txtCompanyZipCode.Text.Nvl(""),
                Company_Name_A = txtCopanyNameA.Text.Nvl(""),

                Company_Name_E = txtCopanyNameE.Text.Nvl(""),
                Company_Plot_Identification = txtCompanyPlotIdentification.Text.Nvl(""),
                Company_Commercial_Register = txtCompanyCommercialRegister.Text.Nvl(""),
                Company_Labor_License = txtCompanyLaborLicense.Text.Nvl(""),

                Company_Country_Subentity = txtCompanyCountrySubentity.Text.Nvl(""),
                Company_City_Subdivision = txtCompanyCitySubdivision.Text.Nvl(""),

                Company_Street = txtCompanyStreet.Text.Nvl(""),
                Company_Building_Number = txtCompanyBuildingNumber.Text.Nvl(""),
            };
            return entity;

        }
        private void ckbInsartLogo_Click(object sender, RoutedEventArgs e)
        {

            // Ticking only enables the upload button; unticking disables it and deletes the stored
            // logo on the server straight away.
            if (ckbInsartLogo.IsChecked.Value == true)
            {
                btnUpLaodLargFile.IsEnabled = true;
            }
            else
            {
                btnUpLaodLargFile.IsEnabled = false;
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // The busy indicator is set directly here, outside _MybusyIndicatorCount.
                MybusyIndicator.IsBusy = true;
                svcCompanyInfoClient svcCom = HitWcfFactory.Create<svcCompanyInfoClient>();
                svcCom.DeleteLogoCompleted += DeleteLogo_Completed;
                svcCom.DeleteLogoAsync();

            }
        }
        private void DeleteLogo_Completed(object sender, DeleteLogoCompletedEventArgs e)
        {
            // The startup image is restored whatever the outcome of the delete call, and the
            // indicator is cleared without touching the counter.
            imgCompanyLogoImge.Source = imgCompanyLogoDefault;
            MybusyIndicator.IsBusy = false;
        }

        private void btnHorizontalZoomIn_Click(object sender, RoutedEventArgs e)
        {
            // The image width is first forced back to the border width. It then grows by one only
            // while both are below _DefultWidth: with a default of 200, a width of 150 becomes 151
            // and a width of 200 stays 200.
            if (imgCompanyLogoImge.Width != brdCompanyLogoImge.Width)
            {
                imgCompanyLogoImge.Width = brdCompanyLogoImge.Width;
            }
            if (imgCompanyLogoImge.Width < _DefultWidth && brdCompanyLogoImge.Width < _DefultWidth)
            {
                imgCompanyLogoImge.Width = imgCompanyLogoImge.Width + 1;
                this.brdCompanyLogoImge.Width = imgCompanyLogoImge.Width;
            }
        }

        private void btnHorizontalZoomOut_Click(object sender, RoutedEventArgs e)
        {
            if (imgCompanyLogoImge.Width != brdCompanyLogoImge.Width)
            {
                imgCompanyLogoImge.Width = brdCompanyLogoImge.Width;
            }

            // Shrinks by one only while both widths are above 0, so a width of 1 goes to 0 and 0
            // stays put.
            if (imgCompanyLogoImge.Width > 0 && brdCompanyLogoImge.Width > 0)
            {
                imgCompanyLogoImge.Width = imgCompanyLogoImge.Width - 1;
                this.brdCompanyLogoImge.Width = imgCompanyLogoImge.Width;
            }

        }

        private void btnVerticalZoomIn_Click(object sender, RoutedEventArgs e)
        {
            // Same steps as the horizontal zoom-in, applied to heights and bounded by
            // _DefultHeight.
            if (imgCompanyLogoImge.Height != brdCompanyLogoImge.Height)
            {
                imgCompanyLogoImge.Height = brdCompanyLogoImge.Height;
            }
            if (imgCompanyLogoImge.Height < _DefultHeight && brdCompanyLogoImge.Height < _DefultHeight)
            {
                imgCompanyLogoImge.Height = imgCompanyLogoImge.Height + 1;
                this.brdCompanyLogoImge.Height = imgCompanyLogoImge.Height;
            }
            
            
            
        }

        private void btnVerticalZoomOut_Click(object sender, RoutedEventArgs e)
        {
            if (imgCompanyLogoImge.Height != brdCompanyLogoImge.Height)
            {
                imgCompanyLogoImge.Height = brdCompanyLogoImge.Height;
            }

            // Shrinks by one only while both heights are above 0, so the height never goes below
            // 0.
            if (imgCompanyLogoImge.Height > 0 && brdCompanyLogoImge.Height > 0)
            {
                imgCompanyLogoImge.Height = imgCompanyLogoImge.Height - 1;
                this.brdCompanyLogoImge.Height = imgCompanyLogoImge.Height;
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The tab order is built once the page's controls are loaded.
            TabOrder();

        }
        void TabOrder()
        {
            // Earlier registrations are cleared and the count is set to 1 before the controls are
            // added in form order; txtCombanyNum is added a second time at the end with "#1".
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCompanyId, "");
            tabOrder.ControlLstAdd(txtCombanyNum, "");
            tabOrder.ControlLstAdd(txtCopanyNameA, "");
            tabOrder.ControlLstAdd(txtCopanyNameE ,"");
            tabOrder.ControlLstAdd(txtCompanyAddress1A ,"");
            tabOrder.ControlLstAdd(txtCompanyAddress1E, "");
            tabOrder.ControlLstAdd(txtCompanyAddress2A, ""); 
            tabOrder.ControlLstAdd(txtCompanyAddress2E, "");
            tabOrder.ControlLstAdd(txtCompanyTel1, "");
            tabOrder.ControlLstAdd(txtCompanyTel2, "");
            tabOrder.ControlLstAdd(txtCompanyFax, "");
            tabOrder.ControlLstAdd(txtCompanyBox, "");
            tabOrder.ControlLstAdd(txtCompanyZipCode, "");
            tabOrder.ControlLstAdd(txtCompanyPlotIdentification, "");
            tabOrder.ControlLstAdd(txtCompanyTaxNum, "");
            tabOrder.ControlLstAdd(txtCompanyCommercialRegister, "");
            tabOrder.ControlLstAdd(txtCompanyLaborLicense, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(txtCompanyCountrySubentity, "");
            tabOrder.ControlLstAdd(txtCompanyCity, "");
            tabOrder.ControlLstAdd(txtCompanyCitySubdivision, "");
            tabOrder.ControlLstAdd(txtCompanyStreet, "");
            tabOrder.ControlLstAdd(txtCompanyBuildingNumber, "");
            tabOrder.ControlLstAdd(txtCompanyDigitalFormat, "");
            tabOrder.ControlLstAdd(txtCompanyQuantDigitalFormat, "");
            tabOrder.ControlLstAdd(txtCombanyNum, "#1");

        }
    }
}
