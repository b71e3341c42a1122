/*
 * Lets the user pick files on a Silverlight page, upload them one at a time, and ask a
 * passengers-import service to process each upload. The constructor starts two loads in parallel:
 * a permission/language load and a combo load. FillComboes_Completed fills the export-type combo
 * and, on the "Get_File" screen, the source, attachment and transportation combos, while
 * cmbSourceId_SelectionChanged fetches and caches each source's attachments. The upload button
 * checks the selections, queues one UploadControl per file in UploadingDic keyed from 1, asks the
 * server for names, then starts the first upload. Each finished upload calls StartImportsAsync,
 * and each import result starts the next key, so uploads and imports run strictly in sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Text;
using System.ServiceModel;
using RENVAREX.Silverlight.TrmPassengersSearchService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefSourcesService;
using RENVAREX.Silverlight;
using System.Windows.Browser;
using System.IO;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrmPassengersImportsService;

namespace RENVAREX.Silverlight.Trm
{
    public partial class pgPassengersImports : Page
    {
        #region "Variables"

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private OpenFileDialog dlg;
        private delegate void Test();
        #region TransLate

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private decimal _ToursType;
        private List<ListOfCombo> lstComIdInternetWebKsa;
        private List<ListOfCombo> lstCommonTransportations;

        private List<ListOfCombo> lstSource;
        private StringBuilder Hajj;
        #endregion
        private string _ScreenName;



        /// <summary>
        /// Number of files in the current batch, used as the divisor that turns each file's
        /// percentage into a share of the overall progress bar.
        /// </summary>
        private double OverAllProgress;
        /// <summary>
        /// Upload queue for the current batch, keyed 1..n in the order the dialog returned the
        /// files; rebuilt on every successful file selection.
        /// </summary>
        Dictionary<int, UploadControl> UploadingDic;
        /// <summary>
        /// Key of the upload currently running; the completion handlers increment it and start the
        /// next entry while the key exists.
        /// </summary>
        int UploadingNext;
        /// <summary>
        /// Last percentage reported by any upload control, shared across all files in the batch so
        /// only the increase since the previous report is added.
        /// </summary>
        int PrevouseProgressValue;
        #endregion

        /// <summary>
        /// Permission key handed to LangPermSetting, which loads labels and permissions for this
        /// screen.
        /// </summary>
        private string _ScreenPerm = "mnuPassengersImports";
        #region Methods

        #region Layout_Control
        /// <summary>
        /// Rebuilds the keyboard focus order from scratch, listing cmbExportType first and again at
        /// the end with the "#1" tag, around the three selection combos and the upload button.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.cmbExportType, "");
            tabOrder.ControlLstAdd(this.cmbSourceId, "");
            tabOrder.ControlLstAdd(this.cmbSourceAttachId, "");
            tabOrder.ControlLstAdd(this.cmbComIdTransportation, "");
            tabOrder.ControlLstAdd(this.btnUpLaodLargFile, "");
            tabOrder.ControlLstAdd(this.cmbExportType, "#1");
            tabOrder.TabOderedCount--;


        }


        #endregion
        #endregion

        #region BackGround Worker
        private BackgroundWorker bw = new BackgroundWorker();

        #endregion

        #region Initalization
        /// <summary>
        /// Cache of attachment lists per source id, so each source is fetched from the service only
        /// once; key -1 holds the single "None" placeholder shown before any source is chosen.
        /// </summary>
        private Dictionary<decimal, List<TrmSourceAttaches>> DicSourceAttaches = new Dictionary<decimal, List<TrmSourceAttaches>>();
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        
        public pgPassengersImports( string vScreenName, decimal vToursType)
        {
            _ToursType = vToursType;
           _Lng = CommonValues.Lng;
           _ScreenName = vScreenName;
          
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

             // The layout is made invisible below and only shown again in GetPerm_Completed, so
             // the user never sees controls before labels and permissions are applied.
             _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;

            TabOrder();   
            // "Order_Num" hides the source, attachment and transportation inputs because that flow
            // only needs the export type; "Get_File" shows them, and btnUpLaodLargFile_Click
            // requires them in that case.
            if (_ScreenName == "Order_Num")
            {
            this.lblFrmName.Content = "سحب موافقة";
         this.lblSourceId.Visibility = Visibility.Collapsed;
         this.cmbSourceId.Visibility = Visibility.Collapsed;
         this.lblSourceAttachId.Visibility = Visibility.Collapsed;
         this.cmbSourceAttachId.Visibility = Visibility.Collapsed;
         this.lblComIdTransportation.Visibility = Visibility.Collapsed;
         this.cmbComIdTransportation.Visibility = Visibility.Collapsed;
            
            }
             else if (_ScreenName == "Get_File")
            {
            this.lblFrmName.Content = "جلب ملف";
         this.lblSourceId.Visibility = Visibility.Visible;
         this.cmbSourceId.Visibility = Visibility.Visible;
         this.lblSourceAttachId.Visibility = Visibility.Visible;
         this.cmbSourceAttachId.Visibility = Visibility.Visible;
         this.lblComIdTransportation.Visibility = Visibility.Visible;
         this.cmbComIdTransportation.Visibility = Visibility.Visible;
         
        }
            
            TabOrder();
            TrmPassengersSearchService.svcPassengersSearchClient SaveClient = (TrmPassengersSearchService.svcPassengersSearchClient)RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrmPassengersSearchService.svcPassengersSearchClient>();
            SaveClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            // The busy indicator stays on until FillComboes_Completed either fills the combos or
            // reports an error.
            SaveClient.FillComboesAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;


        }

        /// <summary>
        /// Runs when the asynchronous permission load returns: applies translated labels and
        /// permission-based hiding, then reveals the layout hidden in the constructor.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        #region General Evenets
        #region Loading Fiels
        /// <summary>
        /// Fills the combos from one flat list, splitting it by EntityName; only the first item is
        /// checked for an error entity, and any other value than "CONTINUE" aborts the fill and
        /// shows the message.
        /// </summary>
        private void FillComboes_Completed(object sender,FillComboesCompletedEventArgs e)
        {
             // Id given to the extra "Excel Load" entry; Async_Completed maps this same value 10
             // to the "EXCEL" code, so both must change together.
             int CountLstInternetWebKsa = 10;

            string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (IsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false ;
                MessageBoxPopUp.Show(IsError);
                return;
            }
            List<ListOfCombo> lstcombo = e.Result.ToList();
            if(_ScreenName == "Get_File")
            {

            lstCommonTransportations = lstcombo.Where(p => p.EntityName == "lstCommonTransportations").ToList();
            cmbComIdTransportation.ItemsSource = lstCommonTransportations;
            cmbComIdTransportation.SelectedValuePath = "Id";

            lstSource = lstcombo.Where(p => p.EntityName == "lstSource").ToList();
            cmbSourceId.ItemsSource = lstSource;
            cmbSourceId.SelectedValuePath = "Id";


            List<TrmSourceAttaches> _List = new List<TrmSourceAttaches>();
            // The placeholder has id 0, which the click handler and Async_Completed treat as no
            // attachment chosen.
            _List.Insert(0, new TrmSourceAttaches() { Source_Attach_Id = 0, Source_Attach_Name_A = "لا يوجد", Source_Attach_Name_E = "None" });
            // Adding key -1 throws if it already exists, so this branch relies on the combo load
            // completing once per page instance.
            DicSourceAttaches.Add(-1, _List);
            cmbSourceAttachId.SelectedValuePath = "Source_Attach_Id";
            cmbSourceAttachId.ItemsSource = DicSourceAttaches[-1];


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbComIdTransportation.DisplayMemberPath = "NameA";
                this.cmbSourceId.DisplayMemberPath = "NameA";
                this.cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbComIdTransportation.DisplayMemberPath = "NameE";
                this.cmbSourceId.DisplayMemberPath = "NameE";
                this.cmbSourceAttachId.DisplayMemberPath = "Source_Attach_Name_E";
            }


            // 0 is the value btnUpLaodLargFile_Click treats as nothing selected, so the user must
            // pick real entries before uploading.
            cmbComIdTransportation.SelectedValue = 0.To<decimal>();
            cmbSourceId.SelectedValue = 0.To<decimal>();
        
        }

            lstComIdInternetWebKsa = lstcombo.Where(p => p.EntityName == "lstComIdInternetWebKsa").ToList();
            if(_ScreenName == "Get_File")
            {
                // Inserted at index 0 so Excel loading appears first on the "Get_File" screen
                // only; the "Order_Num" screen never offers it.
                lstComIdInternetWebKsa.Insert(0,new ListOfCombo() {Id = CountLstInternetWebKsa,NameA = "تحميل اكسل",NameE = "Excel Load"});  
            }
        
            cmbExportType.ItemsSource = lstComIdInternetWebKsa;
            this.cmbExportType.SelectedValuePath = "Id";



            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.cmbExportType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.cmbExportType.DisplayMemberPath = "NameE";
            }

            cmbExportType.SelectedValue = 0.To<decimal>();

            MybusyIndicator.IsBusy = false;

        }

        #endregion

        #region Change Index
         /// <summary>
         /// Shows the attachments for the chosen source: on a cache hit it binds immediately,
         /// otherwise it requests them and returns, leaving the binding to
         /// GetSourceAttachFromSourceId_Completed.
         /// </summary>
         private void cmbSourceId_SelectionChanged(object sender, SelectionChangedEventArgs e)
                {

                    ListOfCombo SelectedItem = (sender as ComboBox).SelectedItem as ListOfCombo;
                    if (SelectedItem != null)
                    {
                        // A null Id is treated as 0, so a source without an id shares cache key 0.
                        if (!(DicSourceAttaches.ContainsKey(SelectedItem.Id.Nvl(0.To<decimal>()))))
                        {
                            var WcfClient2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefSourcesService.svcSourcesClient>();
                            WcfClient2.GetSourceAttachFromSourceIdCompleted += new EventHandler<GetSourceAttachFromSourceIdCompletedEventArgs>(GetSourceAttachFromSourceId_Completed);
                            // The source id is also sent as the call's user state, which the
                            // completion handler uses as the cache key, so replies for different
                            // sources cannot overwrite each other.
                            WcfClient2.GetSourceAttachFromSourceIdAsync(SelectedItem.Id.Nvl(0.To<decimal>()), SelectedItem.Id.Nvl(""));

                            return;
                        }

                        // Id.Value is safe here only because the cache check above found the key;
                        // a null Id would have matched key 0 via Nvl but throws here.
                        cmbSourceAttachId.ItemsSource = DicSourceAttaches[SelectedItem.Id.Value];
                        cmbSourceAttachId.SelectedValue = 0.To<decimal>();

                    }


                }

                /// <summary>
                /// Stores the fetched attachment list under the source id carried in the user
                /// state, then binds it and resets the selection to 0. The ContainsKey check guards
                /// against two requests for the same source both returning, where the second Add
                /// would otherwise throw.
                /// </summary>
                private void GetSourceAttachFromSourceId_Completed(object sender, GetSourceAttachFromSourceIdCompletedEventArgs e)
                {


                    string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                    if (IsError != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(IsError);
                        return;
                    }


                     if (!(DicSourceAttaches.ContainsKey(e.UserState.Nvl(0.To<decimal>()))))
                        {
                            DicSourceAttaches.Add(e.UserState.Nvl(0.To<decimal>()), e.Result.ToList());

                        }

                        cmbSourceAttachId.ItemsSource = DicSourceAttaches[e.UserState.Nvl(0.To<decimal>())];
                        cmbSourceAttachId.SelectedValue = 0.To<decimal>();




                }

        #endregion Change Index
        #region  Seleting Files
        /// <summary>
        /// Handles the import result for one uploaded file, then advances the queue. The result is
        /// a count of imported records; only the count from the last file in the batch is shown to
        /// the user.
        /// </summary>
        private void StartImports_Completed(object sender, RENVAREX.Silverlight.TrmPassengersImportsService.StartImportsCompletedEventArgs e)
        {
            // Report if an exception was thrown.
            string IsError = Tools.IsErrorEntity(e.Result);
            if (IsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(IsError);
                return;
            }

            // Report if the operation completed or was cancelled.
            object[] _objets = (object[])e.UserState;
            // The user state was built in Async_Completed as [UploadControl, completion args].
            // Status is only updated when those args cast to RunWorkerCompletedEventArgs;
            // otherwise the control's status is left as the upload set it.
            RunWorkerCompletedEventArgs _E = _objets[1] as RunWorkerCompletedEventArgs;
            UploadControl _uploadControl = _objets[0] as UploadControl;
            if (_E != null)
            {
                if (_E.Cancelled)
                {
                    _uploadControl.ProgressBarValue = 0;
                    _uploadControl.UpdateStatus = "Upload Canceled!";
                }
                else if (_E.Error != null)
                {
                    _uploadControl.UpdateStatus = "Error: " + _E.Error.Message;
                }
                else
                {
                    // Set to 99 rather than 100, leaving the bar just short of full when the
                    // import has returned.
                    _uploadControl.ProgressBarValue = 99;
                    _uploadControl.UpdateStatus = "File upload completed!";
                }
            }
            // Advancing here, after the import finishes rather than after the upload, keeps server
            // imports from overlapping. Example: with 3 files, key 1's import starts key 2, and
            // key 3's import finds no key 4 and shows the count.
            UploadingNext++;
            if (UploadingDic.ContainsKey(UploadingNext))
            {
                UploadingDic[UploadingNext].StartUpload();
            }
            else
            {
                if (e.Result > 0)
                {
                    MessageBox.Show(" تم تحميل " + e.Result);

                }
                else
                {
                    MessageBox.Show("لم يحمل شيء");
                }
            }
        }

        /// <summary>
        /// Checks the selections, then queues the chosen files. On "Get_File", source and
        /// transportation must be non-zero; on every screen the export type must be non-zero. Each
        /// failed check shows an alert and stops before the file dialog opens.
        /// </summary>
        private void btnUpLaodLargFile_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp MsgBox = new MessageBoxPopUp();
            if (_ScreenName == "Get_File")
            {
            if (cmbSourceId.SelectedValue.Nvl(0.To<decimal>()) == 0.To<decimal>())
            {
                MsgBox.Show("Alert", RENVAREXMessages.NoSource, Buttons.Ok);

                return;
            }

            if (cmbComIdTransportation.SelectedValue.Nvl(0.To<decimal>()) == 0.To<decimal>())
            {
                MsgBox.Show("Alert", RENVAREXMessages.NoComTransportation, Buttons.Ok);

                return;
            }
            }
            if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 0.To<decimal>())
            {
                MsgBox.Show("Alert", RENVAREXMessages.NoInterNetSelected, Buttons.Ok);

                return;
            }
            if (cmbExportType.SelectedIndex >= 0)
            {
                OpenFileDialog _myFileUpload = new OpenFileDialog();
                _myFileUpload.Multiselect = true;
                Nullable<bool> Result = _myFileUpload.ShowDialog();

                // A cancelled dialog returns false, so nothing is queued and any previous batch in
                // the panel stays as it was.
                if (Result.HasValue)
                {
                    if (Result == true)
                    {
                        UploadingDic = new Dictionary<int, UploadControl>();
                       
                        spUploadedFiles.Children.Clear();
                        int i = 1;
                        OverAllProgress = 0;
                        prbOverAllProgress.Value = 0;
                        foreach (FileInfo uploadingFile in _myFileUpload.Files)
                        {
                            UploadControl myUploadControl = new UploadControl(uploadingFile);
                            // Every control posts to the same relative handler; the stored name
                            // comes from the server ids assigned in GetIdFromServer_Completed.
                            myUploadControl.Ur = new Uri("../Services/UploadDownload/svcUploadDownload.ashx", UriKind.Relative);
                            // All controls report into one handler and one shared previous-value
                            // field, so the overall bar aggregates the whole batch.
                            myUploadControl.ProgressChanged += new ProgressChangedEventHandler(prbOverAllProgress_ProgressChanged);
                            myUploadControl.AsyncCompleted += new EventHandler<AsyncCompletedEventArgs>(Async_Completed);
                            OverAllProgress++;
                            UploadingDic.Add(i, myUploadControl);
                            i++;



                            spUploadedFiles.Children.Add(myUploadControl);
                        }
                        UploadingNext = 1;

                        RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImportsClient Wcf = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImportsClient>();
                        Wcf.GetIdFromServerCompleted += new EventHandler<RENVAREX.Silverlight.TrmPassengersImportsService.GetIdFromServerCompletedEventArgs>(GetIdFromServer_Completed);
                        // i is one past the last key here, so for 3 files the server is asked with
                        // 4.
                        Wcf.GetIdFromServerAsync(i);

                    }
                }
            }
            else
            {
                MessageBox.Show("Please select Web site");
            }
        }

        /// <summary>
        /// Gives each queued control a server-issued name (id plus ".tmp") and starts upload 1.
        /// Names are assigned in the dictionary's value order, which matches keys 1..n because
        /// entries were only ever added in that order.
        /// </summary>
        private void GetIdFromServer_Completed(object sender, RENVAREX.Silverlight.TrmPassengersImportsService.GetIdFromServerCompletedEventArgs e)
        {

            string IsError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (IsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(IsError);
                return;
            }

            int i = 0;
            foreach (UploadControl _Uc in UploadingDic.Values)
            {
                _Uc.FileName = e.Result[i] + ".tmp";
                i++;
            }
            UploadingDic[UploadingNext].StartUpload();
        }

        #endregion End Selecting Files

        #region Uploading file

        /// <summary>
        /// Runs when one file finishes uploading. It maps the export-type id to the site code sent
        /// to the import service: 85, 86, 88, 87 and 10 give the codes shown, and 10 is the Excel
        /// entry added in FillComboes_Completed. Any other id shows a message and returns before
        /// the queue advances, so later files in the batch are not started.
        /// </summary>
        private void Async_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            string WebSiteCode = "";
            if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 85.To<decimal>())
            {
                WebSiteCode = "YH";
            }
            else if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 86.To<decimal>())
            {
                WebSiteCode = "BU";
            }
                else if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 88.To<decimal>())
            {
                WebSiteCode = "UW";
            }
                else if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 87.To<decimal>())
            {
                WebSiteCode = "TF";
            }
            else if (cmbExportType.SelectedValue.Nvl(0.To<decimal>()) == 10.To<decimal>())
            {
                WebSiteCode = "EXCEL";
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.NoInterNetSelected);
                return;
            }

            UploadControl uploadControl = sender as UploadControl;
            // A cancelled or failed upload skips the import entirely and starts the next queued
            // file directly, so one bad file does not stop the batch.
            if (e.Cancelled || e.Error != null)
            {
                if (e.Cancelled)
                {
                    uploadControl.ProgressBarValue = 0;
                }
                uploadControl.UpdateStatus = e.Cancelled ? "Upload Canceled!" : "Error: " + e.Error.Message;
                UploadingNext++;
                if (UploadingDic.ContainsKey(UploadingNext))
                {
                    UploadingDic[UploadingNext].StartUpload();
                }
                return;
            }
            RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImportsClient Wcf = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrmPassengersImportsService.svcPassengersImportsClient>();
            // The send timeout is raised to 30 minutes because the import call runs on the server
            // over the whole uploaded file.
            Wcf.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            Wcf.StartImportsCompleted += new EventHandler<RENVAREX.Silverlight.TrmPassengersImportsService.StartImportsCompletedEventArgs>(StartImports_Completed);
            // The control and these completion args travel as user state so StartImports_Completed
            // can update the right control's status and continue the queue.
            Wcf.StartImportsAsync(uploadControl.FileName, WebSiteCode,_ScreenName,cmbComIdTransportation.SelectedValue.Nvl(0.To<decimal>()),cmbSourceId.SelectedValue.Nvl(0.To<decimal>()),cmbSourceAttachId.SelectedValue.Nvl(0.To<decimal>()),_ToursType, new object[] { uploadControl, e });


        }




        #endregion
        /// <summary>
        /// Adds each report's increase divided by the file count. Example with 2 files: reports of
        /// 40 then 70 add 20 then 15. When the next file starts at 10, 10 - 70 is not positive, so
        /// the full 10 is treated as new progress and adds 5.
        /// </summary>
        private void prbOverAllProgress_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prbOverAllProgress.Value += (e.ProgressPercentage - PrevouseProgressValue <= 0 ? e.ProgressPercentage : e.ProgressPercentage - PrevouseProgressValue) / OverAllProgress;
            PrevouseProgressValue = e.ProgressPercentage;
        }
        #endregion
    }
}
