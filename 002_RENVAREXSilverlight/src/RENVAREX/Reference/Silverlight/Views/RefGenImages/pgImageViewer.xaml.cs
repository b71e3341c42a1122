/*
 * Manages the files attached to one record, which is identified by an id, an app name and a sub
 * name: it lists them in dg1, adds or replaces them from local files, deletes them, views them and
 * prints them. _ListGenImages is the working list that every handler reads and replaces; new rows
 * are uploaded to the upload handler and also carry their bytes, and removed stored rows collect
 * in _ListGenImagesDeleted until a save sends both lists. Used space is kept in bytes and compared
 * against a quota in megabytes, both fetched from the service. Buttons stay disabled while the
 * list is busy loading or while a file choice is in progress, and each path ends by enabling them
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Browser;
using System.Text;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefGenImages;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities.Others;
using SilverFlow.Controls;

namespace RENVAREX.Reference.Silverlight.Views.RefGenImages
{
    public partial class pgImageViewer : Page
    {
        /// <summary>
        /// Per-file size limit in bytes. The default is 2 × 1024 × 1024. LoadCompanyInfo replaces
        /// it when the company sets a positive size.
        /// </summary>
        private int _Company_Doc_Max_Size = 2097152;      // 2 حجم الملف الذي سيتم تحميله للشركة بالميجا
        private int _Index;
        /// <summary>
        /// Company settings from LoadCompanyInfo. They are only read there to derive
        /// _Company_Doc_Max_Size.
        /// </summary>
        private Entities.Setting.Companies _CopmanyInfo;
        /// <summary>
        /// Uploads started by one LoadImgAll round, keyed from 1. The dictionary is rebuilt each
        /// round and cleared by Async_Completed once every upload reports complete.
        /// </summary>
        private Dictionary<int, UploadControl> UploadingDic;
        private bool _IsAllComplete;
        /// <summary>
        /// Rows bound to dg1. Service calls replace the whole collection, so code that rebinds dg1
        /// must use this field after each await.
        /// </summary>
        private ObservableCollection<GenImages> _ListGenImages = new ObservableCollection<GenImages>();
        /// <summary>
        /// Copies of stored rows the user removed. They are sent with the next save and subtracted
        /// from used space.
        /// </summary>
        private ObservableCollection<GenImages> _ListGenImagesDeleted = new ObservableCollection<GenImages>();
        private RENVAREX.Silverlight.Utilities.SearchBasic _SrchBsic;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 window;
        public FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Controls.ChildWindow1 window2;
        private decimal? _Id;
        private string _AppName;
        private string _AppSubName;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Bytes already stored on the server for the quota, from GetAllImagesSize.
        /// </summary>
        private decimal _TotalImgSizes;
        /// <summary>
        /// Quota in megabytes. TestQuota multiplies it by 1048576 and CalcUsedQuota shows it as is,
        /// so 0 means nothing can be added once any size is used.
        /// </summary>
        private decimal _QuotaSize;

        /// <summary>
        /// The three arguments scope every service call and report. The three async loads below are
        /// started without awaiting, so they run side by side and finish in any order.
        /// </summary>
        public pgImageViewer(decimal? vId, string vAppName, string vAppSubName)
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;

            // The layout is hidden while its flow direction is set to right-to-left for Arabic or
            // left-to-right for English, then shown again.
            LayoutRoot.Opacity = 0;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _ScreenPerm = "mnuImageViewer";
            LayoutRoot.Opacity = 1;

            this._Id = vId;
            this._AppName = vAppName;
            this._AppSubName = vAppSubName;
            // Buttons stay disabled and the busy indicator stays up until GetAllImagesSize has
            // loaded the list.
            this.ButtonsState(false);
            MybusyIndicator.IsBusy = true;
            // Until this call returns, the default 2 MB file limit applies.
            LoadCompanyInfo();
            GetAllImagesSize();
            // Sets the megabyte size column to the app's shared number format.
            dg1txtImgLengthM = Tools.GetColFromColName(this.dg1, "dg1txtImgLengthM") as DataGridTextColumn;
            ((DataGridBoundColumn)dg1txtImgLengthM).Binding.StringFormat = CommonValues.DigitFormat;
            ListLostImages();
        }

        /// <summary>
        /// Fetches used bytes and the quota first, because the list load that follows calls
        /// CalcUsedQuota, which needs both. A failure of the size call is kept aside and rethrown
        /// only after the list is loaded and the buttons are enabled, so the page still becomes
        /// usable.
        /// </summary>
        async private void GetAllImagesSize()
        {
            try
            {
                svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();
                Exception _Exception = null;

                try
                {
                    Dictionary<string, string> d
                        = await Task.Factory.FromAsync<Dictionary<string, string>>(svc.BeginGetAllImagesSize, svc.EndGetAllImagesSize, null);
                    // The quota is reset before reading so that a missing key leaves it at 0. The
                    // separate empty catches let either key be missing without losing the other.
                    _QuotaSize = 0;
                    try { _TotalImgSizes = Tools.Nvl(d["SIZE_USED"], (decimal)0); }
                    catch { }
                    try { _QuotaSize = Tools.Nvl(d["QUOTA_SIZE"], (decimal)0); }
                    catch { }
                }
                catch (Exception ex)
                {
                    _Exception = ex;
                }

                ArgImage xArg = new ArgImage();
                xArg.vId = _Id;
                xArg.App_Name = _AppName;
                xArg.App_Sub_Name = _AppSubName;
                // The first load asks with both content flags at 0. btnViewImgAll repeats the
                // request with both at 1 when rows still lack their content.
                xArg.With_Pics = 0;
                xArg.With_PDF = 0;

                await LoadAllImagesToArr(xArg);

                MybusyIndicator.IsBusy = false;
                this.ButtonsState(true);

                if (_Exception != null) { throw _Exception; }
            }
            catch { throw; }
        }

        /// <summary>
        /// Used space = size of new rows + stored total − size of removed stored rows, shown in MB
        /// to one decimal place. For example, 3,145,728 new bytes, 10,485,760 stored and 1,048,576
        /// deleted give 12,582,912 bytes, which is 12.0 MB; against a 50 MB quota the label shows
        /// 24%.
        /// </summary>
        private void CalcUsedQuota()
        {
            try
            {
                decimal xImgSizeDeleted = 0;
                try
                {
                    // Only deleted rows that came from the server are counted. A row still
                    // carrying the temporary "9999" status or the status LoadImgAll sets after
                    // upload was never stored, so subtracting it would understate usage.
                    xImgSizeDeleted = Tools.Nvl((from x in _ListGenImagesDeleted where !x.Img_Status.Equals("جديد") && !x.Img_Status.Equals("9999") 
                                                    select x).Sum(m => Tools.Nvl(m.Img_Length, (decimal)0)), (decimal)0);
                }
                catch { }

                // Rows with New_Flag 1 are those added by LoadImgAll in this session.
                decimal xImgSize
                    = Tools.Nvl((from x in _ListGenImages where Tools.Nvl(x.New_Flag, 0) == 1 
                                     select x).Sum(m => Tools.Nvl(m.Img_Length, (decimal)0)), (decimal)0);

                decimal xImgSizeTxt = 0;

                try { xImgSizeTxt = Math.Round((xImgSize - xImgSizeDeleted + _TotalImgSizes) / (decimal)1024 / (decimal)1024, 1); }
                catch { }

                SizeUsed.Content = " " + xImgSizeTxt + " من " + _QuotaSize + " M ";
                // The zero check keeps the percentage from dividing by a zero quota.
                if (_QuotaSize != 0)
                    PercentUsed.Content = Tools.Nvl(Math.Round((Tools.Nvl(xImgSizeTxt, (decimal)0) / Tools.Nvl((decimal)_QuotaSize, (decimal)0) * 100.0m), 2), "") + '%';
                else
                    PercentUsed.Content = 0;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the language controls and screen settings and then makes the layout visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetScreenSetting();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ListGenImages.Count >= 0)
                SavePics();
        }

        /// <summary>
        /// Saving is two service calls in order. SavePics stores the files and the deleted list and
        /// returns the rows with their outcome; failed rows are dropped; then SaveGenImages stores
        /// the row records of what remains.
        /// </summary>
        async private void SavePics()
        {
            if (_ListGenImages == null)
                return;
            // Every row is stamped with this page's owner keys before sending, so rows added
            // locally carry the same id and app names as loaded ones.
            foreach (GenImages m in _ListGenImages)
            {
                m.App_Name = this._AppName;
                m.App_Sub_Name = this._AppSubName;
                m.Id = _Id;
            }
            this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();
            ArgImage xArg = new ArgImage();
            xArg.List_Gen_Images = _ListGenImages;
            xArg.List_Gen_Images_Deleted = _ListGenImagesDeleted;
            _ListGenImages = await Task.Factory.FromAsync<ArgImage, ObservableCollection<GenImages>>(svc.BeginSavePics, svc.EndSavePics, xArg, null);

            // After the first call, a row with zero length, the "9999" status or "ERROR" counts as
            // not stored. The user is told once, then such rows are removed.
            if (_ListGenImages.Count(x => ((decimal?)x.Img_Length == 0) || x.Img_Status.Equals("9999") || x.Img_Status.Equals("ERROR")) > 0)
            {
                MessageBoxPopUp.Show("يوجد خطأ في تخزين الصور او تجاوز للكوتة");
                // Rows are removed one at a time by searching again each pass, because removing
                // from the collection while enumerating it with LINQ would throw.
                while (true)
                {
                    var xItem = _ListGenImages.Where(x => ((decimal?)x.Img_Length == 0) || x.Img_Status.Equals("9999") || x.Img_Status.Equals("ERROR")).FirstOrDefault();
                    if (xItem == null) break;
                    _ListGenImages.Remove(xItem);
                }
            }

            // The same ArgImage is reused, so the second call sends the cleaned list together with
            // the deleted list set earlier.
            xArg.List_Gen_Images = _ListGenImages;

            _ListGenImages = await Task.Factory.FromAsync<ArgImage, ObservableCollection<GenImages>>(svc.BeginSaveGenImages, svc.EndSaveGenImages, xArg, null);

            try
            {
                this.dg1.ItemsSource = _ListGenImages;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs even if rebinding throws, so the quota label and busy indicator always
                // reflect the end of the save.
                this.CalcUsedQuota();
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Reads the company's document size limit, which is given in megabytes, and converts it to
        /// bytes. For example, 5 becomes 5 × 1024 × 1024 = 5,242,880. A null result or a
        /// non-positive value keeps the current limit.
        /// </summary>
        async private void LoadCompanyInfo()
        {
            svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();

            Entities.Setting.Companies xResult;
            xResult = await Task.Factory.FromAsync<Entities.Setting.Companies>(svc.BeginLoadCompanyInfo, svc.EndLoadCompanyInfo, null);
            _CopmanyInfo = xResult;

            if (_CopmanyInfo != null && Tools.Nvl(_CopmanyInfo.Company_Doc_Max_Size, (double)0) > 0)
                _Company_Doc_Max_Size = (int)Tools.Nvl(_CopmanyInfo.Company_Doc_Max_Size, (double)0) * 1024 * 1024;
        }

        /// <summary>
        /// Opens the viewer at the first row. If every non-ERROR row already has its content
        /// loaded, the viewer opens at once; otherwise the whole list is reloaded with content
        /// first.
        /// </summary>
        async private void btnViewImgAll_Click(object sender, RoutedEventArgs e)
        {
            if (_ListGenImages.Count(x => !Tools.Nvl(x.Img_Status, "").Equals("ERROR") && Tools.Nvl(x.Img_Load_Flag, 0) == 0) == 0)
            {
                StartPage(0);
                return;
            }
            MybusyIndicator.IsBusy = true;
            ArgImage xArg = new ArgImage();
            xArg.vId = _Id;
            xArg.App_Name = _AppName;
            xArg.App_Sub_Name = _AppSubName;
            xArg.With_Pics = 1;
            xArg.With_PDF = 1;

            try
            {
                await LoadAllImagesToArr(xArg);
                this.dg1.ItemsSource = _ListGenImages;
                // A warning is shown when any row is ERROR or any non-PDF row still has no loaded
                // content after the reload.
                if (_ListGenImages.Count(x => Tools.Nvl(x.Img_Status, "").Equals("ERROR")) > 0
                    || _ListGenImages.Count(x => !Tools.Nvl(x.Img_Type, "").ToUpper().Equals("PDF")
                                                    && !(Tools.Nvl(x.Img_Load_Flag, 0) == 1)) > 0)
                {
                    MessageBoxPopUp.Show("خطا في تحميل بعض الصور");
                    this.dg1.ItemsSource = _ListGenImages;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
                // The viewer opens in finally, so it opens whether the reload found missing images
                // or not.
                StartPage(0);
            }
        }

        /// <summary>
        /// Replaces _ListGenImages with the service's rows for xArg, derives the megabyte column,
        /// refreshes the quota label and rebinds dg1. Any exception ends in the empty catch, so the
        /// previous list stays and the caller continues; the busy flag is always cleared.
        /// </summary>
        async private Task LoadAllImagesToArr(ArgImage xArg)
        {
            MybusyIndicator.IsBusy = true;
            svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();
            try
            {
                _ListGenImages = await Task.Factory.FromAsync<ArgImage, ObservableCollection<GenImages>>(svc.BeginLoadGenImagesToArr, svc.EndLoadGenImagesToArr, xArg, null);

                CalcImgLengthM();
                this.CalcUsedQuota();
                this.dg1.ItemsSource = _ListGenImages;
            }
            catch(Exception ex)
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Sets Img_Length_M to the byte length divided by 1,048,576 without rounding. For example,
        /// 524,288 becomes 0.5. A null length gives a null value.
        /// </summary>
        private void CalcImgLengthM()
        {
            int xConvert = 1024 * 1024;     // ميغا
            foreach (var item in _ListGenImages)
            {
                item.Img_Length_M = item.Img_Length / xConvert;
            }
        }
        /// <summary>
        /// Opens the images report in a new browser window by posting a generated form.
        /// btnPrintImgAll passes -1 and a row's print button passes that row's Img_Id.
        /// </summary>
        private void PrintReport(decimal? vImgId)
        {
            HtmlDocument htmlDocument = HtmlPage.Document;
            HtmlElement body = htmlDocument.Body;
            // The tick count adds a different value to each request URL. Every parameter is
            // appended with a trailing "&", which is trimmed below.
            StringBuilder txtJavascriptPost = new StringBuilder(
                Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" + "r=" + DateTime.Now.Ticks + "&");
            txtJavascriptPost.AppendFormat("{0}={1}&", "RepScreen", "RepImagesPDF");
            txtJavascriptPost.AppendFormat("{0}={1}&", "IsToExcel", 0);
            txtJavascriptPost.AppendFormatHit("{0}={1}&", "WithDocs", 1);    // True or False
            txtJavascriptPost.AppendFormatHit("{0}={1}&", "APP_NAME", this._AppName);
            txtJavascriptPost.AppendFormatHit("{0}={1}&", "IMG_ID", vImgId);
            txtJavascriptPost.AppendFormatHit("{0}={1}&", "APP_SUB_NAME", _AppSubName);
            txtJavascriptPost.AppendFormat("{0}={1}&", "ID", _Id);

            txtJavascriptPost.Remove(txtJavascriptPost.Length - 1, 1);    // remove the last "&"
            // Parameters travel in the action query string; the form itself has no fields and only
            // drives a POST into a new window.
            HtmlElement theForm = htmlDocument.CreateElement("form");
            theForm.SetAttribute("action", txtJavascriptPost.ToString());
            theForm.SetAttribute("method", "POST");
            theForm.SetAttribute("target", "_blank");    // submit to an new window

            // The form is attached to the body before submit and removed right after, leaving the
            // page as it was.
            body.AppendChild(theForm);

            txtJavascriptPost.Clear();    //clear everything
            ((ScriptObject)theForm).Invoke("submit");    // calling form's submit method to post the values
            theForm.Parent.RemoveChild(theForm);    //remove the form after postvalue
        }

        /// <summary>
        /// Opens pgGenImage over the shared list at vIndex, so the viewer sees the same row objects
        /// the grid shows. A freshly made page has no FloatingWinHst, which leads to a ChildWindow1
        /// and leaves window unassigned. Otherwise the page is hosted in a FloatingWindow1 inside
        /// this page's host.
        /// </summary>
        private void StartPage(int vIndex)
        {
            pgGenImage pg = new pgGenImage(_ListGenImages, vIndex);
            pg.SubmitClicked += new EventHandler(pg_SubmitClicked);
            pg.SubmitClickedWD += new EventHandler(pg_SubmitClickedWD);

            if (pg.FloatingWinHst == null)
            {
                window2 = new ChildWindow1();
                window2.rootGrid.Children.Add(pg);
                window2.Width = 600;
                window2.Height = 550;
                window2.Show();
                return;
            }

            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            window.rootGrid.Children.Add(pg);
            window.Width = 600;
            window.Height = 550;
            pg.FloatingWinHst = FloatingWinHst;
            this.FloatingWinHst.Add(window);
            window.Show();
        }

        /// <summary>
        /// Closes whichever window StartPage opened. When window was never created, Close throws
        /// and the catch closes window2 instead.
        /// </summary>
        void pg_SubmitClickedWD(object sender, EventArgs e)
        {
            try
            {
                window.Close();
            }
            catch (Exception )
            {
                window2.Close();
            }
        }
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
            try
            {
                window.Close();
            }
            catch (Exception )
            {
                window2.Close();
            }
        }

        /// <summary>
        /// Replaces the file of the selected row. Buttons are disabled here and LoadImgAll enables
        /// them on each of its exits.
        /// </summary>
        private void dg1btnLoadImgDGRow_Click(object sender, RoutedEventArgs e)
        {
            ButtonsState(false);
            int xIndex = this.dg1.SelectedIndex;
            LoadImgAll(xIndex);
        }

        /// <summary>
        /// Loads the content of only the selected row when it has none, marks it loaded and then
        /// opens the viewer at that row. The viewer is only reached when no exception was thrown.
        /// </summary>
        async private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MybusyIndicator.IsBusy = true;
                _Index = dg1.SelectedIndex;
                if (Tools.Nvl(_ListGenImages[_Index].Img_Load_Flag, 0) == 0)
                {
                    svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();

                    try
                    {
                        // The whole row is sent so the service can identify the image. Only
                        // Img_Image and the load flag are taken from the reply.
                        GenImages xResult =
                            await Task.Factory.FromAsync<GenImages, GenImages>(svc.BeginLoad1GenImageToArr, svc.EndLoad1GenImageToArr, _ListGenImages[_Index], null);
                        if (xResult != null)
                        {
                            _ListGenImages[_Index].Img_Image = xResult.Img_Image;
                            _ListGenImages[_Index].Img_Load_Flag = 1;
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
            StartPage(_Index);
        }

        /// <summary>
        /// Removes the selected row. A stored row, one with Img_Id &gt; 0, is refused when the user
        /// setting "User#DoNotDeleteAttachedFile" is "1"; otherwise a copy joins the deleted list
        /// for the next save. An unsaved row is just dropped.
        /// </summary>
        private void d1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Stamps the owner keys on every row, as SavePics does, so the copy taken below
            // carries them into the deleted list.
            foreach (GenImages m in _ListGenImages)
            {
                m.App_Name = this._AppName;
                m.App_Sub_Name = this._AppSubName;
                m.Id = _Id;
            }

            GenImages xImg = (GenImages)this.dg1.SelectedItem;
            if (Tools.Nvl(xImg.Img_Id, 0) > 0 && CommonValues.ReadSpecialSetting("User#DoNotDeleteAttachedFile").Set_User_Value == "1")
                return;         // User Can not delete attached file

            if (Tools.Nvl(xImg.Img_Id, 0) > 0)
            {
                Entities.Reference.GenImages xTemp = new Entities.Reference.GenImages();
                Tools.CopyEntity(xTemp, xImg);
                _ListGenImagesDeleted.Add(xTemp);
            }

            // The row is found by Img_Key, the Guid given by LoadImgAll or the key the service
            // assigned.
            _ListGenImages.Remove(_ListGenImages.Where(xx => xx.Img_Key.Equals(xImg.Img_Key)).First());
            // Used space then drops by a stored row's length or by a new row's length, since that
            // row no longer counts as new.
            this.CalcUsedQuota();

            this.dg1.ItemsSource = _ListGenImages;
        }

        /// <summary>
        /// Adds any number of files as new rows. -1 tells LoadImgAll to append instead of
        /// replacing.
        /// </summary>
        private void btnLoadImgAll_Click(object sender, RoutedEventArgs e)
        {
            ButtonsState(false);
            LoadImgAll(-1);
        }

        /// <summary>
        /// With vIndex -1 every chosen file becomes a new row; otherwise only the first chosen file
        /// replaces the row at vIndex. Each file gets a new Guid key, which also names the uploaded
        /// file, and it is read into Img_Image. Uploads are then started together, and a final
        /// quota test removes the rows of this round when the total would pass the quota.
        /// </summary>
        private void LoadImgAll(int vIndex)
        {
            // Checks rows that are already pending before the dialog opens. TestQuota enables the
            // buttons itself when it refuses.
            if(!TestQuota())
                return;
            decimal xTemp = 0;
            _IsAllComplete = false;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;

            UploadingDic = new Dictionary<int, UploadControl>();
            int j = 1;
            bool? result = dialog.ShowDialog();
            if (result.HasValue && result == true)
            {
                // In replace mode only the first file is checked, matching the single file that is
                // used.
                if ((vIndex == -1 ? dialog.Files : dialog.Files.Take(1)).Any(f => f.Length > _Company_Doc_Max_Size))
                {
                    MessageBox.Show(HITMessages.Image_Size_Exceed + " " + _Company_Doc_Max_Size);
                    this.ButtonsState(true);
                    return;
                }
                foreach (FileInfo file in dialog.Files)
                {
                    if (_ListGenImages == null)
                        _ListGenImages = new ObservableCollection<GenImages>();

                    GenImages xItem;
                    if (vIndex == -1)
                        xItem = new GenImages();
                    else
                        xItem = _ListGenImages[vIndex];
                    // "9999" marks rows of the current round. The quota rollback below finds them
                    // by it, and it is replaced at the end of the round.
                    xItem.Img_Status = "9999";
                    xItem.New_Flag = 1;
                    // A fresh key is set even on a replaced row, so its upload name differs from
                    // its old file.
                    xItem.Img_Key = Guid.NewGuid().ToString();
                    UploadControl upload = new UploadControl(file);
                    xItem.Img_Name = upload.FileName;
                    // The type is the text after the last dot. For example, "scan.final.pdf" gives
                    // "pdf"; a name without a dot gives the whole name.
                    string xType = xItem.Img_Name.Split('.').LastOrDefault();
                    xItem.Img_Type = xType;
                    // The uploaded name is the key plus the type, so two files with the same
                    // original name cannot collide on the server.
                    upload.FileName = xItem.Img_Key + '.' + xType;

                    // The relative path is resolved against the application's location.
                    upload.Ur = new System.Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.RelativeOrAbsolute);

                    UploadingDic.Add(j, upload);
                    upload.AsyncCompleted += new EventHandler<AsyncCompletedEventArgs>
                        (Async_Completed);
                    // The length is read through the dictionary entry just added, so it is the
                    // length of the same file as the upload.
                    xItem.Img_Length = (decimal)Tools.Nvl(UploadingDic[j].File.Length, 0);

                    // The limit is in bytes and the check ends the whole selection with a message.
                    // The selection is checked as a whole before the loop, so no row of this
                    // round is changed when a file is too large.
                    if (xItem.Img_Length > _Company_Doc_Max_Size)       // 2mb مقدار حجم الملف الذي سيتم تحميله للشركة , اكبر من هذا الملف لا يتم تحميله
                    {
                        MessageBox.Show(HITMessages.Image_Size_Exceed + " " + _Company_Doc_Max_Size);
                        this.ButtonsState(true);
                        return;
                    }

                    {
                        Stream stream = file.OpenRead();
                        xItem.Img_Image = StreamToArray(stream, Tools.Nvl(xItem.Img_Length, 0));
                        // Stored in MB rounded to four places. For example, 1,572,864 bytes become
                        // 1.5.
                        xItem.Img_Length_M = Math.Round((Tools.Nvl(xItem.Img_Length, 0) / (decimal)1048576), 4);
                        xTemp += Tools.Nvl(xItem.Img_Length, 0);
                        if (vIndex == -1)
                            _ListGenImages.Add(xItem);
                        else
                        {
                            // Setting the slot to null and then to the item makes the collection
                            // raise a replace even though the same object is put back. The break
                            // ends replace mode after the first file.
                            _ListGenImages[vIndex] = null;
                            _ListGenImages[vIndex] = xItem;
                            break;
                        }
                        xItem.Img_Load_Flag = 1;
                        j++;
                        stream.Close();
                    }
                }

                // Every upload of the round starts only after all rows are built, and each one
                // reports back through Async_Completed.
                foreach (var item in UploadingDic)
                {
                    item.Value.StartUpload();
                }
                // xTemp > 0 means at least one file was read in this round. The test then includes
                // those rows, and on refusal every row still marked "9999" is removed.
                if (xTemp > 0 && !TestQuota())
                {
                    while (true)
                    {
                        var xItem = _ListGenImages.FirstOrDefault(x => x.Img_Status.Equals("9999"));
                        if (xItem == null) break;
                        _ListGenImages.Remove(xItem);
                    }
                }
                // Rows that survive the round move from the temporary "9999" status to the new-row
                // status.
                foreach (var item in _ListGenImages)
                {
                    if (item.Img_Status.Equals("9999"))
                    {
                        item.Img_Status = "جديد";
                    }
                }
                CalcUsedQuota();
                ButtonsState(true);
                this.dg1.ItemsSource = _ListGenImages;
            }
            else
                this.ButtonsState(true);
        }

        /// <summary>
        /// Returns false, shows a message and enables the buttons when pending and new rows plus
        /// stored bytes minus removed stored rows exceed the quota in bytes. For example, with a 10
        /// MB quota (10,485,760), 9,437,184 stored and one 2,097,152 new file, the total 11,534,336
        /// is refused.
        /// </summary>
        private bool TestQuota()
        {
            decimal xImgSizeDeleted = 0;

            try
            {
                xImgSizeDeleted = Tools.Nvl((from x in _ListGenImagesDeleted
                                            where !x.Img_Status.Equals("جديد") && !x.Img_Status.Equals("9999")
                                            select x).Sum(m => Tools.Nvl(m.Img_Length, (decimal)0)), (decimal)0);
            }
            catch { }

            if (Tools.Nvl((from x in _ListGenImages
                           where x.Img_Status.Equals("9999") || x.Img_Status.Equals("جديد")
                           select x).Sum(m => Tools.Nvl(m.Img_Length, (decimal)0)), (decimal)0) - xImgSizeDeleted + _TotalImgSizes> _QuotaSize * 1048576)
            {
                MessageBox.Show(HITMessages.Image_Size_Will_Exceed_Quota);
                this.ButtonsState(true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// One switch for the four toolbar buttons and the grid, so no action can start while a
        /// load or file choice is running.
        /// </summary>
        private void ButtonsState(bool value)
        {
            btnLoadImgAll.IsEnabled = value;
            btnSave.IsEnabled = value;
            btnViewImgAll.IsEnabled = value;
            btnPrintImgAll.IsEnabled = value;
            dg1.IsEnabled = value;
        }

        /// <summary>
        /// Reads the stream to its end in chunks of vLength bytes and returns the collected bytes.
        /// With vLength 0 the first Read returns 0, so the result is an empty array. On any
        /// exception the result is null.
        /// </summary>
        public byte[] StreamToArray(Stream vStream, int vLength)
        {
            byte[] buffer = null;
            try
            {
                // Create the byte array to hold the data
                buffer = new byte[vLength];

                // Create a memory stream to copy to
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int read;
                    while ((read = vStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, read);
                    }

                    return memoryStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                long x= buffer.LongCount();
                int x1= buffer.Count();
                string x2= ex.Message;
                return null;
            }
        }

        // Impliment complete handler.
        private void Async_Completed(Object sender,
            AsyncCompletedEventArgs e)
        {
            // Runs after each upload and sets _IsAllComplete only when every upload of the round
            // reports IsComplete. The dictionary is then cleared. The check and the clear run
            // inside one lock so two completions cannot interleave them.
            _IsAllComplete = true;
            lock (this)
            {
                foreach (var item in UploadingDic)
                {
                    if (item.Value.IsComplete == false)
                    {
                        _IsAllComplete = false;
                        break;
                    }
                }
                if (_IsAllComplete)
                    UploadingDic.Clear();
            }
        }

        /// <summary>
        /// Appends an empty row and fills it through LoadImgAll's replace mode at the new last
        /// index.
        /// </summary>
        private void btnLoadImgOne_Click(object sender, RoutedEventArgs e)
        {
            GenImages xItem = new GenImages();
            _ListGenImages.Add(xItem);
            this.dg1.ItemsSource = _ListGenImages;
            int xIndex = _ListGenImages.Count - 1;
            LoadImgAll(xIndex);
        }

        private void Page_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        private void SaveGenImagesFinal_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Prints the report for all images of the record.
        /// </summary>
        async private void btnPrintImgAll_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(-1);
        }

        /// <summary>
        /// Posts the image report the same way PrintReport does, with the "GenImagesRep" screen. A
        /// null _Id is sent as an empty value.
        /// </summary>
        private void PrintImages(decimal? vImgId)
        {
            HtmlDocument htmlDocument = HtmlPage.Document;
            HtmlElement body = htmlDocument.Body;
            StringBuilder txtJavascriptPost = new StringBuilder(
                Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?" + "r=" + DateTime.Now.Ticks + "&");
            txtJavascriptPost.AppendFormat("{0}={1}&", "RepScreen", "GenImagesRep");
            txtJavascriptPost.AppendFormat("{0}={1}&", "ID", Tools.Nvl(_Id,""));
            txtJavascriptPost.AppendFormat("{0}={1}&", "APP_NAME", this._AppName);
            txtJavascriptPost.AppendFormat("{0}={1}&", "APP_SUB_NAME", this._AppSubName);
            txtJavascriptPost.AppendFormat("{0}={1}&", "IMG_ID", vImgId);
            txtJavascriptPost.AppendFormat("{0}={1}&", "IsToExcel", 0);

            txtJavascriptPost.Remove(txtJavascriptPost.Length - 1, 1);    // remove the last "&"
            HtmlElement theForm = htmlDocument.CreateElement("form");
            theForm.SetAttribute("action", txtJavascriptPost.ToString());
            theForm.SetAttribute("method", "POST");
            theForm.SetAttribute("target", "_blank");    // submit to an new window

            body.AppendChild(theForm);

            txtJavascriptPost.Clear();    //clear everything
            ((ScriptObject)theForm).Invoke("submit");    // calling form's submit method to post the values
            theForm.Parent.RemoveChild(theForm);    //remove the form after postvalue
        }

        /// <summary>
        /// Prints one row. A row without an Img_Id has never been saved, so the user is told and
        /// nothing is posted.
        /// </summary>
        async private void dg1btnPrintImgDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GenImages xItem = new GenImages();
                xItem = (GenImages)this.dg1.SelectedItem;
                if (Tools.Nvl(xItem.Img_Id, (decimal)0) == 0)
                {
                    MessageBoxPopUp.Show("الصورة غير مخزنة");
                    return;
                }
                PrintReport(xItem.Img_Id);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the owner's app name and sub name to the service's ListLostImages operation;
        /// nothing is returned to the page.
        /// </summary>
        async private void ListLostImages()
        {
            try
            {
                svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();
                ArgImage xArg = new ArgImage();
                xArg.App_Name = this._AppName;
                xArg.App_Sub_Name = this._AppSubName;

                await Task.Factory.FromAsync<ArgImage>(svc.BeginListLostImages, svc.EndListLostImages, xArg, null);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Switches the page into a read-only list of lost images for this app, bound directly to
        /// the service result rather than to _ListGenImages. The busy flag is cleared in finally
        /// even on the early return.
        /// </summary>
        async private void btnGetListLostImages_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            svcGenImages svc = HitWcfFactory.CreateChannel<svcGenImagesClient, svcGenImages>();
            try
            {
                ArgImage xArg = new ArgImage();
                xArg.App_Name = this._AppName;
                xArg.App_Sub_Name = this._AppSubName;
                ObservableCollection<GenImages> xResult;
                xResult = await Task.Factory.FromAsync<ArgImage, ObservableCollection<GenImages>>(svc.BeginGetListLostImages, svc.EndGetListLostImages, xArg, null);

                // A null or empty result only shows a message and leaves the page as it was.
                if (xResult == null || xResult.Count == 0)
                {
                    MessageBoxPopUp.Show("لا يوجد حاليا صور مفقودة");
                    return;
                }
                // Row action columns and the size column are hidden, since these rows are shown
                // for reference only.
                this.dg1.ItemsSource = xResult;

                ((DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1btnDelDGHeader")]).Visibility = Visibility.Collapsed;
                ((DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1btnViewDGHeader")]).Visibility = Visibility.Collapsed; 
                ((DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1btnPrintImgDGHeader")]).Visibility = Visibility.Collapsed; 
                ((DataGridTemplateColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1btnLoadImgDGHeader")]).Visibility = Visibility.Collapsed;
                ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgLengthM")]).Visibility = Visibility.Collapsed; 
                // For four known app names, the Notes, Type and Status columns get widths and
                // headers that suit what those apps put in them. Any other app name keeps the
                // default headers.
                if (xArg.App_Name.Equals("AccVouchers"))
                {
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Width = new DataGridLength(100); 
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Header = "رقم المستند";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Header = "نوعه ";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Header = "تاريخه";
                }
                else if (xArg.App_Name.Equals("pgFAMFamily"))
                {
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Width = new DataGridLength(150); 
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Width = new DataGridLength(80);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Width = new DataGridLength(80);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Header = " الاســم";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Header = "رقم العائلة ";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Header = "رقم الفرد";
                }
                else if (xArg.App_Name.Equals("pgInvoices"))
                {
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Width = new DataGridLength(100); 
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Header = "رقم الفاتورة";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Header = "نوعها ";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Header = "تاريخها";
                }
                else if (xArg.App_Name.Equals("ClearReferences"))
                {
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Width = new DataGridLength(100);
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgNotes")]).Header = "رقم الاشارة";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgType")]).Header = "ملاحظات ";
                    ((DataGridTextColumn)dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtImgStatus")]).Header = "تاريخ";
                }
    
                // The toolbar is hidden and the grid made read-only, so the page cannot save or
                // load over this list.
                this.btnViewImgAll.Visibility = Visibility.Collapsed;
                this.btnLoadImgAll.Visibility = Visibility.Collapsed;
                this.btnPrintImgAll.Visibility = Visibility.Collapsed;
                this.btnSave.Visibility = Visibility.Collapsed;
                this.btnGetListLostImages.Visibility = Visibility.Collapsed;
                dg1.IsReadOnly = true;

                // Tells the user where to open the record to reload its files, adding the personal
                // photo for the family app.
                string msg = "اذهب لعند المستند المطلوب واختار وثائق ثم اضغط مشاهدة الجميع, الصورة التي عليها ERROR غير موجودة";
                if (xArg.App_Name.Equals("pgFAMFamily"))
                    msg += "\n او الصورة الشخصية";
                    
                MessageBoxPopUp.Show(msg);
                xArg = null;
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
