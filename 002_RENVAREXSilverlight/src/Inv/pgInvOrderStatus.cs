/*
 * Dialog page that lists, adds, removes and saves the order-status history rows of one invoice,
 * identified by the invoice id passed to the constructor. The constructor starts two asynchronous
 * loads: the permission and language settings, and the status combo list, whose completion then
 * fetches the existing rows for the grid. Rows live only in a local collection until OK is
 * pressed, while removed rows that already had a database id are kept in a second list. The OK
 * handler sends both lists in one save call, and on success closes the hosting floating window and
 * raises Closed once. A nested dialog can add new status entries, after which the combo list is
 * reloaded.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using System.Data;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvOrderStatus : Page
    {
        #region "General Variables"
        /// <summary>
        /// Language read from CommonValues.Lng in the constructor; it picks flow direction, the
        /// visible company-name grid column and the combo display member.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Applies language texts and screen permissions to LayoutRoot and dg1; its asynchronous
        /// completion makes the page visible again.
        /// </summary>
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Permission key for this screen, handed to LangPermSetting.
        /// </summary>
        private string _ScreenPerm = "mnuInvOrderStatus";

        /// <summary>
        /// Every combo list returned by FillComboesOrderStatus; only the entries with EntityName
        /// "lstInvOrderStatusCommon" are bound to sp1CmbOrdrComId.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();

        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();

        /// <summary>
        /// Set to true the first time MethodClosed raises Closed, so later calls do not raise it
        /// again.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// True after a successful save, false after Cancel, null while the dialog is open.
        /// </summary>
        public bool? DialogResult;

        /// <summary>
        /// FloatingWindow1, که پنجره فعال را نگه می دارد
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }

      
        /// <summary>عنصری که فوکوس بعد از بسته شدن صفحه به آن عنصر اختصاص می یابد را نگه می دارد</summary>
        public Control FocusedControlAfterClosed { get; set; }

        public event EventHandler SubmitClicked;
        public event EventHandler Closed;

        #endregion "General Variables"



        #region "Variables Datagrid"

        /// <summary>
        /// Rows shown in dg1 and the only source btnOK_Click saves from; edited in place by the add
        /// and delete handlers.
        /// </summary>
        ObservableCollection<InvOrderStatus_StatusCommon> _ObsInvOrderStatus_StatusCommon = new ObservableCollection<InvOrderStatus_StatusCommon>();

        /// <summary>
        /// Keys of removed rows that already existed in the database, sent with the save so the
        /// service can delete them.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        /// <summary>
        /// Window host passed down to child dialogs so they can open their own floating windows.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #endregion

        #region "Variables Sp1"

        /// <summary>سطر جاری در اجری سطر به سطر شده</summary>
        private string _sp1RowIndex;
        /// <summary>
        /// Order id copied into each row built by btnAddRow_Click; ClearField resets it to 0, which
        /// marks the row as new.
        /// </summary>
        private decimal _OrdrId;

        #endregion

        #region "Variables"

        /// <summary>
        /// Invoice whose order status rows are loaded and saved; a null argument becomes 0.
        /// </summary>
        private decimal _InvId;

        #endregion



        #region "Constructor"

        public pgInvOrderStatus(decimal invId, string invVchrNum, string accNum,string accNameA)
        {
            // The language must be known before the column visibility block below runs.
            _Lng = CommonValues.Lng;
            _OrdrId = 0;
            _InvId = ToolsShare.Nvl(invId, 0);

            _sp1RowIndex = "";

            // Controls from the XAML do not exist until InitializeComponent runs, so the field
            // assignments below must follow it.
            InitializeComponent();

            txtAccNum.Text = ToolsShare.Nvl(accNum, "");
            txtAccNameA.Text = ToolsShare.Nvl(accNameA, "");
            txtInvVchrNum.Text = ToolsShare.Nvl(invVchrNum, "");

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator stays on until the combo load or the grid load completes or
            // fails.
            MybusyIndicator.IsBusy = true;



            #region "to display according to de language used"
            // Only one of the two company-name columns is shown, matching the language; any other
            // language value leaves both as defined in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtOrdrComNameA")].Visibility = System.Windows.Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtOrdrComNameE")].Visibility = System.Windows.Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtOrdrComNameA")].Visibility = System.Windows.Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtOrdrComNameE")].Visibility = System.Windows.Visibility.Visible;
                            }
            #endregion


            // Permission and language setting is asynchronous; GetPerm_Completed finishes the
            // layout once it returns.
            this._LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);

            this._LangPermSetting.AddDG(this.dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed sets opacity back to 1, so hidden
            // or relabelled controls are never seen in their default state.
            LayoutRoot.Opacity = 0.0;

            this.sp1tmpOrdrTime.Value = DateTime.Now;

            // to display  date dd-mm-yyyy in the datagrid 
            RENVAREX.Silverlight.Utilities.DateConverter<InvOrderStatus_StatusCommon> myDateConvert = new RENVAREX.Silverlight.Utilities.DateConverter<InvOrderStatus_StatusCommon>();
            // The column is looked up by name and its binding replaced so Ordr_Date goes through
            // DateConverter, shown as dd-mm-yyyy; OneWay means grid edits never write back.
            this.dg1txtOrdrDate = Tools.GetColFromColName(dg1, "dg1txtOrdrDate") as DataGridTextColumn ;
            this.dg1txtOrdrDate.Binding = new Binding { Converter = myDateConvert, ConverterParameter = "Ordr_Date", Mode = BindingMode.OneWay, };
    


            // Validation must be attached before the user can press Add, since btnAddRow_Click
            // relies on validationSummary.
            MyValidation();
            MyToolTips();

            this.sp1dtpOrdrDate.SelectedDate = DateTime.Today.Date;

            // The "GET" user state tells FillComboesOrderStatus_Completed to go on and load the
            // grid; the reload after the nested dialog passes no state and skips that step.
            svcInvoicesClient myService1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvoicesClient>();
            myService1.FillComboesOrderStatusCompleted += new EventHandler<FillComboesOrderStatusCompletedEventArgs>(FillComboesOrderStatus_Completed);
            myService1.FillComboesOrderStatusAsync("GET");
        }





        #endregion "Constructor"

        #region "FillCombobox"

        /// <summary>
        /// Runs for both the first load and the reload after a new status entry is added;
        /// e.UserState tells the two apart.
        /// </summary>
        private void FillComboesOrderStatus_Completed(object sender, FillComboesOrderStatusCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first item is not an error entity; if
                // e.Result is null the Cast throws and the catch below reports e.Error instead.
                string strFillCompleted =
                            Tools.IsErrorEntity(e.Result.Cast<ListOfCombo>().FirstOrDefault());
                if (strFillCompleted != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strFillCompleted);
                    return;
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            _LstCombo = e.Result;
            // Without any status entries there is nothing to choose, so loading stops with the
            // MustDirect message and the grid is not fetched.
            var lstInvOrderStatusCommon = _LstCombo.Where(p => p.EntityName == "lstInvOrderStatusCommon").ToList();
            if (lstInvOrderStatusCommon.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            this.sp1CmbOrdrComId.ItemsSource = lstInvOrderStatusCommon;
            this.sp1CmbOrdrComId.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.sp1CmbOrdrComId.DisplayMemberPath = "NameA";
            }
            else
            {
                this.sp1CmbOrdrComId.DisplayMemberPath = "NameE";
            }
            // Sets the selected value to -1, which matches an entry only if one has that Id.
            this.sp1CmbOrdrComId.SelectedValue = Decimal.MinusOne;

            // Example: the constructor passes "GET", so the grid rows are requested;
            // cw_SubmitClicked passes no state, Nvl turns the null into "", and only the busy
            // indicator is cleared.
            if (ToolsShare.Nvl(e.UserState, "") == "GET")
            {
                svcInvoicesClient myService1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvoicesClient>();
                myService1.GetInvOrderStatus_StatusCommonFromInvIdCompleted += new EventHandler<GetInvOrderStatus_StatusCommonFromInvIdCompletedEventArgs>(GetInvOrderStatus_StatusCommonFromInvId_Completed);
                myService1.GetInvOrderStatus_StatusCommonFromInvIdAsync(ToolsShare.Nvl(_InvId, 0));

            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }



        }

        /// <summary>
        /// Last step of the opening sequence: binds the invoice's existing rows to dg1 and then
        /// focuses the date picker.
        /// </summary>
        private void GetInvOrderStatus_StatusCommonFromInvId_Completed(object sender, GetInvOrderStatus_StatusCommonFromInvIdCompletedEventArgs e)
        {

            try
            {
                string strFillCompleted =
                            Tools.IsErrorEntity(e.Result.Cast<InvOrderStatus_StatusCommon>().FirstOrDefault());
                if (strFillCompleted != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strFillCompleted);
                    return;
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            // An empty result keeps the current collection object, creating it if null or clearing
            // it otherwise, so dg1 always gets a non-null source.
            if (e.Result.Count > 0)
            {
                _ObsInvOrderStatus_StatusCommon = e.Result;
            }
            else if (_ObsInvOrderStatus_StatusCommon == null)
            {
                _ObsInvOrderStatus_StatusCommon = new ObservableCollection<InvOrderStatus_StatusCommon>();
            }
            else
            {
                _ObsInvOrderStatus_StatusCommon.Clear();
            }
            this.dg1.ItemsSource = _ObsInvOrderStatus_StatusCommon;


            // The busy indicator is turned off only here, after the grid is bound, so the page
            // stays blocked until both loads are done.
            MybusyIndicator.IsBusy = false;
            this.sp1dtpOrdrDate.Focus();




        }
        #endregion "FillCombobox"

        #region "Access permissions for controls on the selected user"

        /// <summary>دسترسی به سطوح دسترسی  برای کامپوننت های روی صفحه  را بر می گرداند</summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            // Called when the asynchronous permission request finishes, which may be before or
            // after the data loads.
            this._LangPermSetting.FillLanuagesControls();

            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // The note column and the note entry panel get the same 300 pixel width after the
            // permission settings have been applied.
            this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtOrdrNote")].Width = new DataGridLength(300, DataGridLengthUnitType.Pixel);
            sp1spOrdrNote.Width = 300;

            // Shows the page that the constructor hid with opacity 0.
            LayoutRoot.Opacity = 1.0;
        }


        #endregion "Access permissions for controls on the selected user"

        #region "TabOrder"

        #region "General note:-"
        /*
        //  به دلیل اینکه این صفحه توسط فرم ساخته می شود
        //تترتیب تب ها فقط بر اساس دو چیز زیر ایجاد می شود
        //  ترتیب تب های داخل گرید
        //  ترتیب تب هایی که قبل و بعد از گرید وجود دارند

        */

        #endregion "General note:-"

        #region "Tord"

        private void TabOrder()
        {
            // Rebuilds the tab order from scratch; btnAddRow is added at the start and again with
            // the "#1" marker at the end, around the entry controls.
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96.0;
            tabOrder.TabOderedCount = 1;

            //  توجه کنید که فقط این دکمه در تب اوردر قرار می گیرد 
            // که بقیه تب های این صفحه در داخل فرم در ترتیب قرار می گیرند
            //و چون در تب اوردر به دلیل زیاد شدن تعدادش برای گرید تب اوردر 
            // قرار داده می شود
            //  که البته در اصل خود گرید تب اوردر ندارد و به دلایلی که
            //  در خصوص سینک پاینتی که در ابتدای بازکردن پنجره واسط اتفاق می افتد ،
            // بود تمامی تب های پنجره واسط را مجبور با این ایجاد تب اوردر
            // کرده ایم.
            //توجه کنید ای فقط تب های داخل grid در تب اوردر قرار دارند و نه خود گرید

            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1dtpOrdrDate, "");
            tabOrder.ControlLstAdd(sp1tmpOrdrTime, "");
            tabOrder.ControlLstAdd(sp1CmbOrdrComId, "");
            tabOrder.ControlLstAdd(sp1txtOrdrNote, "");

            tabOrder.ControlLstAdd(btnAddRow, "#1");

            // ScrollWidth is read back from tabOrder after the controls are added and applied as
            // the width of sp1.
            this.sp1.Width = tabOrder.ScrollWidth;

            // TabOderedCount starts at 1 and is lowered by one after the controls have been added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion "Tord"

        #endregion "TabOrder"

        #region "ToolTip"
        /// <summary>
        /// Gives the Add Row button its tooltip text from HITMessages.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnAddRow, HITMessages.AddRow);
        }
        #endregion "ToolTip"

        #region "Validation"
        /// <summary>
        /// The note may not be empty, and the order date is checked by sp1dtpOrdrDate_Validation.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidationForTxtBox = new CustomValidation();
            this.sp1txtOrdrNote.SetValidation(customValidationForTxtBox, ValidationType.NotNull);

            CustomValidationHIT customValidationForTxtBoxHIT = new CustomValidationHIT();
            customValidationForTxtBoxHIT.customDel = sp1dtpOrdrDate_Validation;
            sp1dtpOrdrDate.SetValidationDtp(customValidationForTxtBoxHIT);

        }
        /// <summary>
        /// Validation delegate for the date picker: it throws ValidationException to report an
        /// error and returns the value unchanged when the date is accepted.
        /// </summary>
        private string sp1dtpOrdrDate_Validation(string vStrValue)
        {
            if (sp1dtpOrdrDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            // The selected date becomes an int of the form yyyyMMdd, so integer order matches date
            // order; a date is accepted only if it lies between CommonValues.FromDate and ToDate,
            // both ends included.
            int myDate =
                ToolsShare.Nvl(Convert.ToDateTime(sp1dtpOrdrDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (myDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || myDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);
            }

            return vStrValue;

        }

        #endregion "Validation"



        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }



        #region "to delete the row datagrid selected"

        //اجرای رویداد دکمه حذف
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The delete only happens in messageBox_Closed, after the user confirms.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            //ایجاد پیام جستجو بر اساس زبان
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The prompt text follows the language; with any other language value no prompt is
                // shown and nothing is deleted.
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        //بررسی پاسخ پنجره سوال برای اجرای حذف ردیف جاری
        private void messageBox_Closed(object sender, EventArgs e)
        {

            // Only a Yes answer (DialogResult true) deletes; No and Cancel leave the rows
            // unchanged.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // With no selected row there is nothing to remove.
                if (this.dg1.SelectedIndex < 0) return;
                // A row with a nonzero Ordr_Id exists in the database, so its key is queued for
                // the save call; a new row with Ordr_Id 0 only needs to leave the local
                // collection.
                if (ToolsShare.Nvl(_ObsInvOrderStatus_StatusCommon[this.dg1.SelectedIndex].Ordr_Id, 0) != 0)
                {
                    DeletedEntityInfo vdeletedEntityInfo = new DeletedEntityInfo();
                    vdeletedEntityInfo.EntityName = "InvOrderStatus";
                    vdeletedEntityInfo.ColumnName = "Ordr_Id";
                    vdeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsInvOrderStatus_StatusCommon[this.dg1.SelectedIndex].Ordr_Id, 0);
                    _ObsDeletedEntitiesInfo.Add(vdeletedEntityInfo);

                }

                // Removing from the bound collection updates dg1 directly; the server is not
                // called until OK.
                _ObsInvOrderStatus_StatusCommon.RemoveAt(this.dg1.SelectedIndex);

                MybusyIndicator.IsBusy = false;


            }
        }


        #endregion "to delete the row datagrid selected"

        //to clear the fields before entery new line
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Discards the current entry fields without touching the grid.
            ClearField();
        }

        /// <summary>
        /// Resets the entry fields and the edit state, so the next Add creates a new row with
        /// Ordr_Id 0.
        /// </summary>
        private void ClearField()
        {
            sp1txtOrdrNote.Text = "";
            sp1dtpOrdrDate.SelectedDate = DateTime.Today.Date;

            _sp1RowIndex = "";

            _OrdrId = 0;


        }

        //to save the row in datagrid
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The note's validation error is raised on demand so an empty note blocks the add
            // through validationSummary.
            this.sp1txtOrdrNote.RaiseValidationError();
            if (this.validationSummary.HasDisplayedErrors) return;

            var InvOrderStatus_StatusCommon = new InvOrderStatus_StatusCommon();

            // _OrdrId is 0 after ClearField, so rows added here are new rows for the save.
            InvOrderStatus_StatusCommon.Ordr_Id = ToolsShare.Nvl(_OrdrId, 0);
            InvOrderStatus_StatusCommon.Inv_Id = ToolsShare.Nvl(_InvId, 0);
            InvOrderStatus_StatusCommon.Ordr_Note = ToolsShare.Nvl(sp1txtOrdrNote.Text,"");

            // The picker's display text is turned into the stored date string by
            // ToolsShare.Date_To_Char.
            InvOrderStatus_StatusCommon.Ordr_Date = ToolsShare.Date_To_Char(sp1dtpOrdrDate.Text);

            InvOrderStatus_StatusCommon.Ordr_Com_Id = ToolsShare.Nvl(this.sp1CmbOrdrComId.SelectedValue, 0);
            InvOrderStatus_StatusCommon.Ordr_Com_Name_A = ToolsShare.Nvl(((ListOfCombo)(this.sp1CmbOrdrComId.SelectedItem)).NameA, "");

            //#"8:09"
            DateTime myTime = (DateTime)this.sp1tmpOrdrTime.Value;
            // Time is kept in 24-hour form, for example 8:09 PM becomes "20:09"; btnOK_Click later
            // strips the colon to "2009".
            InvOrderStatus_StatusCommon.Ordr_Time = myTime.ToString("HH:mm");

            //یعنی در حالت اضافه کردن رکورد جدید هستیم
            if (_sp1RowIndex.Length == 0)
            {
               
                // An empty _sp1RowIndex means a new row, which is added at the end of the grid.
                _ObsInvOrderStatus_StatusCommon.Add(InvOrderStatus_StatusCommon);

            }
            //حالت اصلاح یک رکورد از لیست
            if (_sp1RowIndex.Length > 0)
            {
                // A non-empty _sp1RowIndex holds the index of the row to replace; the slot is set
                // to null first and then to the new row, giving two Replace notifications.
                int myRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);

                _ObsInvOrderStatus_StatusCommon[myRowIndex] = null;
                _ObsInvOrderStatus_StatusCommon[myRowIndex] = InvOrderStatus_StatusCommon;

            }

            // Rebinding is harmless when the collection object has not changed; ClearField then
            // readies the fields for the next row.
            this.dg1.ItemsSource = _ObsInvOrderStatus_StatusCommon;

            ClearField();
        }

        #region "Save"
        /// <summary>
        /// Builds the persisted InvOrderStatus list from the grid rows and sends it together with
        /// the queued deletions in one asynchronous call.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            InvOrderStatus InvOrderStatus;
            var ObsInvOrderStatus = new ObservableCollection<InvOrderStatus>();



            foreach (InvOrderStatus_StatusCommon vInvOrderStatus_StatusCommon in _ObsInvOrderStatus_StatusCommon)
            {

                InvOrderStatus = new InvOrderStatus();

                // Only ids, note, date and time are copied; the company names shown in the grid
                // are not part of the saved entity.
                InvOrderStatus.Ordr_Id = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Ordr_Id, 0);

                InvOrderStatus.Inv_Id = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Inv_Id, 0);

                InvOrderStatus.Ordr_Com_Id = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Ordr_Com_Id, 0);
                InvOrderStatus.Ordr_Note = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Ordr_Note, "");

                InvOrderStatus.Ordr_Date = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Ordr_Date, "");
                // Example: "08:09" is saved as "0809".
                InvOrderStatus.Ordr_Time = ToolsShare.Nvl(vInvOrderStatus_StatusCommon.Ordr_Time, "").Replace(":", string.Empty);

                ObsInvOrderStatus.Add(InvOrderStatus);
            }

            // The busy indicator stays on until SaveInvOrderStatus_Completed handles the result.
            MybusyIndicator.IsBusy = true;
            svcInvoicesClient myService1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvoicesClient>();
            myService1.SaveInvOrderStatusCompleted += new EventHandler<SaveInvOrderStatusCompletedEventArgs>(SaveInvOrderStatus_Completed);
            myService1.SaveInvOrderStatusAsync(ObsInvOrderStatus, _ObsDeletedEntitiesInfo);




        }

        /// <summary>
        /// Result -2 shows the DicError[-2] text, -999 shows DuplicateNum, and any other value is
        /// checked by IsErrorEntity; only a "CONTINUE" result closes the dialog.
        /// </summary>
        private void SaveInvOrderStatus_Completed(object sender, SaveInvOrderStatusCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) == -2)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DicError[-2]);
                    return;
                }
                else if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string errMessage = Tools.IsErrorEntity(e.Result);
                    if (errMessage != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(errMessage);

                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.DuplicateNum);
                    return;
                }

                // DialogResult is set to true before MethodClosed raises Closed, so a subscriber
                // reading it sees the saved state.
                this.FloatingWindowHosted.Close();
                DialogResult = true;
                // to be fire the closed after click submit 
                //عدم اجرای چند باره ایونت بسته شدن صفحه در فراخوان های ساده متعدد
                MethodClosed(true);

                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Focus is moved 200 ms later on the UI thread through the Dispatcher,
                        // after the window has closed; Focus must not be called from the
                        // thread-pool thread.
                        System.Threading.ThreadPool.QueueUserWorkItem((state) =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() => { FocusedControlAfterClosed.Focus(); });
                        });
                    }
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
            }
        }

        #region "Closed"
        /// <summary>
        /// Closes the host window and raises Closed at most once; IsClosed is set only when a
        /// subscriber exists, so a call with no subscribers can be followed by one that raises it.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (this.Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }


            }
        }
        #endregion "Closed"
        #endregion "Save"

        #region "Cancel"
        /// <summary>
        /// Closes without saving; DialogResult false tells the caller that nothing changed.
        /// </summary>
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
            DialogResult = false;
            MethodClosed(false);

            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Same delayed focus restore as after a successful save.
                    System.Threading.ThreadPool.QueueUserWorkItem((state) =>
                    {
                        System.Threading.Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() => { FocusedControlAfterClosed.Focus(); });
                    });
                }
            }
            catch
            {
            }
        }
        #endregion

        #region "to add new row to order status"

        /// <summary>
        /// Opens the status-entry page in a new 500 by 220 floating window; the busy indicator
        /// stays on until cw_SubmitClicked runs.
        /// </summary>
        private void btnAddOrdrCom_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 cw = new FloatingWindow1();

            pgInvOrderStatusCommon myPg = new pgInvOrderStatusCommon();
            // The child page's Closed event tells this page whether a new entry was saved.
            myPg.Closed += new EventHandler(cw_SubmitClicked);


            //To  Fire the system Closed Event 
            //برای اجرای رویداد بسته شدن سیسنتمی سیستم فورم
            //که بعد از کلیک روی ضربدر فرم و ... رخ خواهد داد
            cw.Closed += new EventHandler(myPg.Event_Closed);



            cw.rootGrid.Children.Add(myPg);

            cw.Height = 220;
            cw.Width = 500;

            // The child needs its window to close it and the shared host to open further dialogs.
            myPg.FloatingWindowHosted = cw;

            myPg.FloatingWinHst = this.FloatingWinHst;

            this.FloatingWinHst.Add(cw);
            cw.Show();
        }
        /// <summary>
        /// A true DialogResult from the child reloads the combo list with no user state, so only
        /// the combo is refreshed; otherwise the busy indicator is simply cleared.
        /// </summary>
        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            if (ToolsShare.Nvl((sender as pgInvOrderStatusCommon).DialogResult, false))
            {
                svcInvoicesClient myService1 = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<svcInvoicesClient>();
                myService1.FillComboesOrderStatusCompleted += new EventHandler<FillComboesOrderStatusCompletedEventArgs>(FillComboesOrderStatus_Completed);
                myService1.FillComboesOrderStatusAsync();
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        #endregion "to add new row to order status"
        }
}
