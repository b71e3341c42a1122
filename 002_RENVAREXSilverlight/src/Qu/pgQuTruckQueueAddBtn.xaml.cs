/*
 * Runs a child dialog that adds or edits one truck-queue entry together with the driver record and
 * truck record saved with it. The constructor starts two async service calls. The first loads
 * language and permission settings and reveals the layout when it finishes. The second loads the
 * combo lists, and its callback either loads an existing entry by id or asks for the next queue
 * number. Lost-focus handlers on the truck number, driver name and national number boxes start
 * lookups and search windows, whose results chain into more service calls that vet the truck and
 * fill the truck and driver fields. OK builds a queue entity, a driver entity and a truck entity
 * from the fields and sends all three in one save call. The save and delete callbacks raise
 * SubmitClicked and close the dialog, and the handlers coordinate through _SaveFlag,
 * _TextChangedFlag, _TrucksId and _DriverId.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.QU;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.QuTruckQueueService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgQuTruckQueueAddBtn : ChildWindow
    {
        /// <summary>
        /// Set to false after a successful save in Save_Completed; no other code in this class
        /// reads or writes it.
        /// </summary>
        bool _DeleteFlag = false;
        /// <summary>
        /// Gate for btnOK_Click, which does nothing unless this is 0. It is set to 1 just before a
        /// truck or driver search window opens. Callbacks that apply or clear the search result set
        /// it back to 0: GetGenDriversFromTrckId_Completed, GetGenDriversFromDriverId_Completed,
        /// ClearDrvAndTrck, and the "no match" branches of the count callbacks. Paths that end in
        /// ClearTruckAndDriver or in the stopped-truck prompts leave it as it was.
        /// </summary>
        int _SaveFlag = 0;
        /// <summary>
        /// A single RefBool instance handed to all three TextChangeFlag helpers built in the
        /// constructor. The lost-focus handlers of the truck number, driver name and national
        /// number boxes read it, and clear it once they have started their lookup. Because the
        /// three boxes share one value, a lookup runs only while the flag is set, and a box that
        /// loses focus without the flag set does nothing.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Holds the whole combo payload from FillComboes. FillComboes_Completed splits it by
        /// EntityName into one list per combo box.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Filled by TabOrder() with the controls in keyboard order.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Id of the truck record the entry refers to; 0 means no truck has been chosen. It is
        /// taken from a loaded entry or a truck search. It is sent as Trck_Id in all three saved
        /// entities, and btnImgViewer_Click refuses to open when it is 0.
        /// </summary>
        decimal? _TrucksId = null;
        /// <summary>
        /// Id of the driver record; 0 means none chosen. It is taken from a loaded entry, a driver
        /// search, or the first driver of a chosen truck. It is sent as Driver_Id in the queue and
        /// driver entities.
        /// </summary>
        decimal? _DriverId = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// Built in the constructor from the layout root and _ScreenPerm. Its GetPermCompleted
        /// event drives GetPerm_Completed, which applies texts, screen settings and permissions to
        /// the controls.
        /// </summary>
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key for this screen, passed to LangPermSetting.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Interface language read once from CommonValues at construction; it decides the layout
        /// flow direction.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// vTrckQuId selects the mode: a positive id loads that entry for editing, while null or 0
        /// starts a new entry. vTruckQuType preselects the queue-type combo. Both are turned into
        /// strings with "0" as the Nvl default and travel through the combo-loading call as user
        /// state.
        /// </summary>
        public pgQuTruckQueueAddBtn(decimal? vTrckQuId, decimal? vTruckQuType)
        {
            _Lng = CommonValues.Lng;
            // Starts in the state where OK is allowed; only a pending search window raises it to
            // 1.
            _SaveFlag = 0;
            InitializeComponent();

            _ScreenPerm = "mnuQuTruckQueueAddBtn";

            // The image-viewer button is hidden when the dialog is built; btnImgViewer_Click still
            // checks for a truck id before opening anything.
            btnImgViewer.Visibility = Visibility.Collapsed;
            // Twenty-four-hour format, matching the "HH:mm:ss" string that btnOK_Click writes into
            // Trck_Qu_Time from this picker.
            tmpTrckQuTime.Format = new CustomTimeFormat("HH:mm:ss"); // HH For 24 Hour , hh For 12 Hour

            // Each helper ties one text box to the shared _TextChangedFlag. Only these three boxes
            // have lost-focus lookups.
            var textChangeFlag = new TextChangeFlag(txtTrckNum, _TextChangedFlag);
            var textChangeFlag2 = new TextChangeFlag(txtDriverNameA, _TextChangedFlag);
            var textChangeFlag3 = new TextChangeFlag(txtDriverNtNum, _TextChangedFlag);


            // Arabic switches the layout to right-to-left and English to left-to-right; any other
            // language keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion cannot fire
            // before anything listens for it.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied the hidden and
            // read-only settings and set opacity back to 1, so restricted controls are never
            // briefly shown.
            LayoutRoot.Opacity = 0;
            // Tab order and validators are registered against controls created by
            // InitializeComponent, so both calls must come after it.
            TabOrder();
            MyValidation();
            dtpTrckQuDate.SelectedDateFormat = DatePickerFormat.Long;
            // Busy stays on through the whole load chain. GetMaxQuTruckQueueNum_Completed or
            // GetQuTruckQueueFromTrckQuId_Completed clears it at the end, and the error paths of
            // FillComboes_Completed also clear it.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            // This dictionary is handed to FillComboesAsync and read back from e.UserState in
            // FillComboes_Completed. That callback uses it to preselect the queue type and to
            // choose between edit and new mode.
            Dictionary<string, string> UState = new Dictionary<string, string>();
            UState.Add("TrckQuId", ToolsShare.Nvl(vTrckQuId, "0"));
            UState.Add("TruckQuType", ToolsShare.Nvl(vTruckQuType, "0"));

            // Every service call in this class creates its own client from the factory and
            // attaches the completion handler before starting the async call.
            svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
            wcfAc.FillComboesCompleted += FillComboes_Completed;
            wcfAc.FillComboesAsync(UState);
            
        }

        /// <summary>
        /// Runs after permissions arrive. Texts, screen settings, then HIDDEN and READ_ONLY
        /// permissions are applied in that order. After that, the label of each of the three date
        /// pickers is hidden if permissions collapsed its picker, so no caption is left without a
        /// field. Showing the layout is the last step.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            // These checks must follow the GetLogPermSettingScreen calls, because only those calls
            // can have collapsed the pickers.
            if (dtpTrckQuLicenseDateTrk.Visibility == Visibility.Collapsed)
            {
                lblTrckQuLicenseDateTrk.Visibility = Visibility.Collapsed;
            }

            if (dtpTrckInsuranceDate.Visibility == Visibility.Collapsed)
            {
                lblTrckInsuranceDate.Visibility = Visibility.Collapsed;
            }

            if (dtpTrckQuExpiryIcnDateDrv.Visibility == Visibility.Collapsed)
            {
                lblTrckQuExpiryIcnDateDrv.Visibility = Visibility.Collapsed;
            }
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Completes the combo load. It checks the payload for an error entity, splits it into six
        /// lists by EntityName, and stops with the MustDirect message if any of five required lists
        /// is empty. It then binds all six combos with Id as value and NameA as text. The UState it
        /// got back decides the next request: load the entry when TrckQuId is positive, otherwise
        /// fetch the next queue number.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            Dictionary<string, string> UState = (Dictionary<string, string>)e.UserState;
            try
            {
                // Only the first item is tested for an error marker; the code goes on only when
                // IsErrorEntity returns "CONTINUE". Any exception here, such as one thrown by a
                // null result, is swallowed after busy is cleared, leaving the combos empty.
                string StrError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            _LstCombo = e.Result;

            // The request-class list is the one list not checked for emptiness below, so an empty
            // request-class list does not block setup.
            List<ListOfCombo> lstComIdTruckReqClass = _LstCombo.Where(p => p.EntityName == "lstComIdTruckReqClass").ToList<ListOfCombo>();
            List<ListOfCombo> lstCountryId = _LstCombo.Where(p => p.EntityName == "lstCountryId").ToList<ListOfCombo>();
            List<ListOfCombo> lstComIdTruckType = _LstCombo.Where(p => p.EntityName == "lstComIdTruckType").ToList<ListOfCombo>();
            List<ListOfCombo> lstComIdTruckQuType = _LstCombo.Where(p => p.EntityName == "lstComIdTruckQuType").ToList<ListOfCombo>();
            List<ListOfCombo> lstComIdTrckQuStatus = _LstCombo.Where(p => p.EntityName == "lstComIdTrckQuStatus").ToList<ListOfCombo>();
            List<ListOfCombo> lstComIdLicense = _LstCombo.Where(p => p.EntityName == "lstLicense").ToList<ListOfCombo>();

            // An empty required list shows MustDirect and returns. The combos after that point
            // stay unbound, and neither the entry load nor the number request is started.
            if (lstCountryId.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (lstComIdLicense.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (lstComIdTruckType.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (lstComIdTruckQuType.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            if (lstComIdTrckQuStatus.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }

            cmbCountryId.ItemsSource = lstCountryId;
            cmbCountryId.SelectedValuePath = "Id";
            cmbCountryId.DisplayMemberPath = "NameA";
            // Country, truck type and license default to their first item. Queue type, request
            // class and status are chosen by id instead.
            cmbCountryId.SelectedIndex = 0;

            cmbComIdTruckType.ItemsSource = lstComIdTruckType;
            cmbComIdTruckType.SelectedValuePath = "Id";
            cmbComIdTruckType.DisplayMemberPath = "NameA";
            cmbComIdTruckType.SelectedIndex = 0;

            cmbComIdLicense.ItemsSource = lstComIdLicense;
            cmbComIdLicense.SelectedValuePath = "Id";
            cmbComIdLicense.DisplayMemberPath = "NameA";
            cmbComIdLicense.SelectedIndex = 0;

            cmbComIdTruckQuType.ItemsSource = lstComIdTruckQuType;
            cmbComIdTruckQuType.SelectedValuePath = "Id";
            cmbComIdTruckQuType.DisplayMemberPath = "NameA";
            // The constructor's vTruckQuType arrives as a string. A value such as "0", which
            // matches no item, leaves nothing selected; a missing value falls back to 220 through
            // the Nvl default.
            cmbComIdTruckQuType.SelectedValue = ToolsShare.Nvl(UState["TruckQuType"], (decimal)220);

            cmbComIdTruckReqClass.ItemsSource = lstComIdTruckReqClass;
            cmbComIdTruckReqClass.SelectedValuePath = "Id";
            cmbComIdTruckReqClass.DisplayMemberPath = "NameA";
            // Request class starts at id 247. btnOK_Click and the selection handler treat id 245
            // differently for the receipt number.
            cmbComIdTruckReqClass.SelectedValue = (decimal)247;

            cmbComIdTrckQuStatus.ItemsSource = lstComIdTrckQuStatus;
            cmbComIdTrckQuStatus.SelectedValuePath = "Id";
            cmbComIdTrckQuStatus.DisplayMemberPath = "NameA";
            cmbComIdTrckQuStatus.SelectedValue = (decimal)225;

            svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();

            // Edit mode. The id string from the constructor, for example "15", converts to 15 and
            // the entry is fetched. "0" takes the new-entry branch.
            if (ToolsShare.Nvl(UState["TrckQuId"], (decimal)0) > 0)
            {
                wcfAc.GetQuTruckQueueFromTrckQuIdCompleted += GetQuTruckQueueFromTrckQuId_Completed;
                wcfAc.GetQuTruckQueueFromTrckQuIdAsync(ToolsShare.Nvl(UState["TrckQuId"], (decimal)0));
            }
            else
            {

                wcfAc.GetMaxQuTruckQueueNumCompleted += GetMaxQuTruckQueueNum_Completed;
                // When the In_Qu_Active_Two_Numbering setting is 1, the next number is requested
                // for the selected queue type; otherwise type 0 is sent. The combo was bound just
                // above, so SelectedValue already holds the preselected type.
                if (RENVAREXCommonDic.SpecialSetting["In_Qu_Active_Two_Numbering"] == 1)
                {
                    wcfAc.GetMaxQuTruckQueueNumAsync(ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0));
                }
                else
                {
                    wcfAc.GetMaxQuTruckQueueNumAsync((decimal)0);
                }
            }
        }

        /// <summary>
        /// Registers the controls in keyboard order after clearing any earlier registration. The
        /// counter starts at 1 and is reduced by one after the last control is added.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(tmpTrckQuTime, "");
            tabOrder.ControlLstAdd(txtTrckQuNum, "");
            tabOrder.ControlLstAdd(cmbComIdTrckQuStatus, "");
            tabOrder.ControlLstAdd(dtpTrckQuDate, "");
            tabOrder.ControlLstAdd(txtTrckQuTime, "");
            tabOrder.ControlLstAdd(cmbComIdTruckQuType, "");
            tabOrder.ControlLstAdd(txtTrckQuReceiptNum, "");
            tabOrder.ControlLstAdd(cmbComIdTruckReqClass, "");
            tabOrder.ControlLstAdd(txtTrckNum, "");
            tabOrder.ControlLstAdd(cmbComIdTruckType, "");
            tabOrder.ControlLstAdd(txtTrckLength, "");
            tabOrder.ControlLstAdd(txtTrckWidth, "");
            tabOrder.ControlLstAdd(txtTrckWeight, "");
            tabOrder.ControlLstAdd(dtpTrckQuLicenseDateTrk, "");
            tabOrder.ControlLstAdd(txtTrckQuTrckModel, "");
            tabOrder.ControlLstAdd(txtTrckQuMnfcturYear, "");
            tabOrder.ControlLstAdd(txtTrckQuTrckSize, "");
            tabOrder.ControlLstAdd(txtTrckHight, "");
            tabOrder.ControlLstAdd(txtTrckTrckWeight, "");
            tabOrder.ControlLstAdd(txtTrckUprightWeight, "");
            tabOrder.ControlLstAdd(txtTrckInsuranceType, "");
            tabOrder.ControlLstAdd(dtpTrckInsuranceDate, "");
            tabOrder.ControlLstAdd(txtTrckDoor, "");
            tabOrder.ControlLstAdd(txtTrckRoof, "");
            tabOrder.ControlLstAdd(txtTrckFloor, "");
            tabOrder.ControlLstAdd(txtTrckOwner, "");
            tabOrder.ControlLstAdd(txtTrckOwnerPhone, "");
            tabOrder.ControlLstAdd(txtDriverNameA, "");
            tabOrder.ControlLstAdd(txtDriverNtNum, "");
            tabOrder.ControlLstAdd(txtDriverPhon1, "");
            tabOrder.ControlLstAdd(cmbCountryId, "");
            tabOrder.ControlLstAdd(txtDriverLicenseNum, "");
            tabOrder.ControlLstAdd(dtpTrckQuExpiryIcnDateDrv, "");
            tabOrder.ControlLstAdd(cmbComIdLicense, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Wires the validators. Queue number, driver name, truck number and receipt number must be
        /// filled on save, and truck weight and length must be numeric. The two date pickers get
        /// custom delegates that require a date within the CommonValues range. btnOK_Click triggers
        /// these rules with RaiseValidationError before it reads validationSummary.
        /// </summary>
        void MyValidation()
        {

            CustomValidation textValidator = new CustomValidation();
            
            txtTrckQuNum.SetValidation(textValidator, ValidationType.NotNullOnSave);
            txtDriverNameA.SetValidation( textValidator, ValidationType.NotNullOnSave);
            txtTrckNum.SetValidation(textValidator, ValidationType.NotNullOnSave);
            txtTrckTrckWeight.SetValidation(textValidator, ValidationType.Numeric);
            txtTrckLength.SetValidation(textValidator, ValidationType.Numeric);
            txtTrckQuReceiptNum.SetValidation(textValidator, ValidationType.NotNullOnSave);
            
            CustomValidationRENVAREX dtpTrckQuExpiryIcnDateDrv_Validation = new CustomValidationRENVAREX();
            dtpTrckQuExpiryIcnDateDrv_Validation.customDel = dtpTrckQuExpiryIcnDateDrv_Validation_;
            dtpTrckQuExpiryIcnDateDrv.SetValidationDtp(dtpTrckQuExpiryIcnDateDrv_Validation);

            CustomValidationRENVAREX dtpTrckQuLicenseDateTrk_Validation = new CustomValidationRENVAREX();
            dtpTrckQuLicenseDateTrk_Validation.customDel = dtpTrckQuLicenseDateTrk_Validation_;
            dtpTrckQuLicenseDateTrk.SetValidationDtp(dtpTrckQuLicenseDateTrk_Validation);
        }

        /// <summary>
        /// Delegate for the driver expiry date. Empty text raises ThisFieldMustBeFill. Otherwise
        /// the selected date becomes a yyyyMMdd integer and is compared with CommonValues.FromDate
        /// and ToDate. A value outside that range raises TheEnterDateOutofDate, and a value inside
        /// it is returned unchanged.
        /// </summary>
        string dtpTrckQuExpiryIcnDateDrv_Validation_(string vStrValue)
        {
            if (dtpTrckQuExpiryIcnDateDrv.Text.Trim().Length == 0)
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            // A yyyyMMdd integer sorts the same way as the date itself, so plain integer
            // comparison against the bounds is enough.
            int _Val = ToolsShare.Nvl(Convert.ToDateTime(dtpTrckQuExpiryIcnDateDrv.SelectedDate).ToString("yyyyMMdd"), 0);


            if (_Val < ToolsShare.Nvl(CommonValues.FromDate, 0) || _Val > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            return vStrValue;
        }

        /// <summary>
        /// Same rule as the expiry-date delegate, applied to the truck license date picker: it must
        /// be filled and must fall inside the CommonValues date range.
        /// </summary>
        string dtpTrckQuLicenseDateTrk_Validation_(string vStrValue)
        {
            if (dtpTrckQuLicenseDateTrk.Text.Trim().Length == 0)
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            int _Val = ToolsShare.Nvl(Convert.ToDateTime(dtpTrckQuLicenseDateTrk.SelectedDate).ToString("yyyyMMdd"), 0);


            if (_Val < ToolsShare.Nvl(CommonValues.FromDate, 0) || _Val > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            return vStrValue;
        }

        /// <summary>
        /// Completes the next-number request for a new entry. The date is set to today. The queue
        /// number becomes NUM plus one, so a stored 41 gives "42", and a missing NUM or an empty
        /// result gives "1". The time picker takes TIME, or midnight when TIME is absent. Busy is
        /// then cleared and focus goes to the date.
        /// </summary>
        void GetMaxQuTruckQueueNum_Completed(object sender, GetMaxQuTruckQueueNumCompletedEventArgs e)
        {
            try
            {
                // The result is a dictionary, so FirstOrDefault yields its first key/value pair,
                // and that pair is what is checked for an error marker.
                string StrError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }
            // Today's client date is used even though the time may come from the server in TIME.
            dtpTrckQuDate.SelectedDate = DateTime.Today.Date;

            if (e.Result.Count != 0)
            {
                if (e.Result.ContainsKey("NUM"))
                {
                    txtTrckQuNum.Text = (ToolsShare.Nvl(e.Result["NUM"], 0) + 1).ToString();
                }
                else
                {
                    txtTrckQuNum.Text = "1";
                }

                if (e.Result.ContainsKey("TIME"))
                {
                    tmpTrckQuTime.Value = Convert.ToDateTime(ToolsShare.Nvl(e.Result["TIME"], ""));
                }
                else
                {
                    tmpTrckQuTime.Value = Convert.ToDateTime("00:00:00");
                }
            }
            else
            {
                txtTrckQuNum.Text = "1";
                tmpTrckQuTime.Value = Convert.ToDateTime("00:00:00");
            }

            MybusyIndicator.IsBusy = false;
            dtpTrckQuDate.Focus();
        }

        /// <summary>
        /// Completes the edit-mode load by copying the first returned record into every field.
        /// _DriverId and _TrucksId are taken from the record, so a later save refers to the same
        /// driver and truck rows. Numeric truck values are shown in CommonValues.DigitFormat. Busy
        /// is cleared last, which ends the load chain started in the constructor.
        /// </summary>
        void GetQuTruckQueueFromTrckQuId_Completed(object sender, GetQuTruckQueueFromTrckQuIdCompletedEventArgs e)
        {
            txtTrckQuId.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Id, "");
            cmbComIdTrckQuStatus.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Trck_Qu_Status, (decimal)0);
            dtpTrckQuDate.Text = ToolsShare.Nvl((Tools.Char_To_Date(e.Result[0].Trck_Qu_Date)), "");
            txtTrckQuNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Num, "");
            // The raw stored time goes into txtTrckQuTime. The picker below gets a normalized
            // copy.
            txtTrckQuTime.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Time, "");
            cmbComIdTruckQuType.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Trck_Qu_Type, (decimal)0);

            // A five-character time like "07:30" gains ":00" and becomes "07:30:00" before
            // Convert.ToDateTime. This changes the result object itself, not only the picker
            // value.
            if (ToolsShare.Nvl(e.Result[0].Trck_Qu_Time, "").Length == 5)
            {
                e.Result[0].Trck_Qu_Time = ToolsShare.Nvl(e.Result[0].Trck_Qu_Time, "") + ":00";
            }
            tmpTrckQuTime.Value = Convert.ToDateTime(ToolsShare.Nvl(e.Result[0].Trck_Qu_Time, ""));

            txtTrckQuReceiptNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Receipt_Num, "");
            cmbComIdTruckReqClass.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Truck_Req_Class, (decimal)0);
            
            _DriverId = ToolsShare.Nvl(e.Result[0].Driver_Id, (decimal)0);
            txtDriverNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Drv_Num, "");
            txtDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Drv_Name_A, "");
            txtDriverNtNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Drv_Nt_Num, "");
            txtDriverLicenseNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Drv_License_Num, "");
            txtDriverPhon1.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Drv_Phone1, "");
            dtpTrckQuExpiryIcnDateDrv.Text = Tools.Char_To_Date(e.Result[0].Trck_Qu_Expiry_Icn_Date_Drv);
            cmbCountryId.SelectedValue = ToolsShare.Nvl(e.Result[0].Country_Id, (decimal)0);
            cmbComIdLicense.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_License, (decimal)0);

            
            _TrucksId = ToolsShare.Nvl(e.Result[0].Trck_Id, (decimal)0);
            txtTrckNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Num, "");
            txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckLength.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Length, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckWidth.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Width, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Size, 0.0).ToString(CommonValues.DigitFormat);
            dtpTrckQuLicenseDateTrk.Text = Tools.Char_To_Date(e.Result[0].Trck_Qu_License_Date_Trk);
            txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Model, "");
            txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Mnfctur_Year, "");
            dtpTrckInsuranceDate.Text = ToolsShare.Nvl((Tools.Char_To_Date(e.Result[0].Trck_Qu_Trck_Insurance_Date)), "");
            txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Insurance_Type, "");
            txtTrckRoof.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Roof, "");
            txtTrckFloor.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Floor, "");
            txtTrckOwner.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Owner, "");
            txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Owner_Phone, "");
            txtTrckDoor.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Door, "");
            txtTrckHight.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
            txtTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Qu_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
            cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Truck_Type, (decimal)0);
            MybusyIndicator.IsBusy = false;
            
        }

        /// <summary>
        /// Saves only when _SaveFlag is 0, so a click while a lookup search is pending is ignored.
        /// It raises validation on the required fields and combos, and returns if the summary shows
        /// any error. It then checks the truck license date when the ActiveChooseEndedLicenseCars
        /// setting is 0. Finally it builds a queue, a driver and a truck entity from the same
        /// fields and sends them together.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            
            if (_SaveFlag == 0)
            {

                (txtTrckQuId).RaiseValidationError();
                (txtTrckQuNum).RaiseValidationError();
                (txtDriverNameA).RaiseValidationError();
                (txtTrckNum).RaiseValidationError();
                (txtTrckTrckWeight).RaiseValidationError();
                (txtTrckLength).RaiseValidationError();
                // The receipt number is required for every request class except id 245, whose
                // stale error is cleared here so it cannot block the summary check.
                if (ToolsShare.Nvl(cmbComIdTruckReqClass.SelectedValue, (decimal)0) != 245)
                {
                    (txtTrckQuReceiptNum).RaiseValidationError();
                }
                else
                {
                    (txtTrckQuReceiptNum).ClearValidationError();
                }
                (cmbComIdTruckType).RaiseValidationErrorCmb();
                (cmbCountryId).RaiseValidationErrorCmb();
                (cmbComIdLicense).RaiseValidationErrorCmb();

                if (validationSummary.HasDisplayedErrors) return;

                // Diff is the license yyyyMMdd minus today's yyyyMMdd. It is not a day count
                // across month ends, but within one month it is: license day 20 with today on day
                // 18 gives 2. Any Diff of 0 or less shows LicenseDateEnd and stops the save.
                // Values from 1 to 3 pass here without a warning.
                if (RENVAREXCommonDic.SpecialSetting["ActiveChooseEndedLicenseCars"] == 0)
                {
                    DateTime _date = DateTime.Today.Date;
                    string _viewTho = _date.ToString("yyyyMMdd");
                    int Diff = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckQuLicenseDateTrk.Text), 0)
                        - ToolsShare.Nvl(_viewTho, 0);
                    if (ToolsShare.Nvl(Diff, 0) <= 3)
                    {
                        if (ToolsShare.Nvl(Diff, 0) <= 0)
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LicenseDateEnd, Buttons.Ok);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                    }
                }
                    // Queue entity: ids and combo values go through Nvl with a default of 0, text
                    // fields default to "", and dates go through Date_To_Char.
                    QuTruckQueue entityQuTruckQueue = new QuTruckQueue();
                entityQuTruckQueue.Trck_Qu_Id = ToolsShare.Nvl(txtTrckQuId.Text, (decimal)0);
                entityQuTruckQueue.Com_Id_Trck_Qu_Status = ToolsShare.Nvl(cmbComIdTrckQuStatus.SelectedValue, (decimal)0);
                entityQuTruckQueue.Trck_Qu_Num = ToolsShare.Nvl(txtTrckQuNum.Text, (decimal)0);
                entityQuTruckQueue.Trck_Qu_Date = ToolsShare.Date_To_Char(dtpTrckQuDate.Text);
                entityQuTruckQueue.Trck_Qu_Time = ToolsShare.Nvl(txtTrckQuTime.Text, "");
                entityQuTruckQueue.Com_Id_Trck_Qu_Type = ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0);

                // Trck_Qu_Time is first set from the text box and then replaced here by the
                // picker's value in HH:mm:ss, so the picker is what is saved.
                DateTime dt = this.tmpTrckQuTime.Value.Value;
                entityQuTruckQueue.Trck_Qu_Time = dt.ToString("HH:mm:ss");

                entityQuTruckQueue.Trck_Qu_Receipt_Num = ToolsShare.Nvl(txtTrckQuReceiptNum.Text, "");
                entityQuTruckQueue.Com_Id_Truck_Req_Class = ToolsShare.Nvl(cmbComIdTruckReqClass.SelectedValue, (decimal)0);
                entityQuTruckQueue.Driver_Id = ToolsShare.Nvl(_DriverId, (decimal)0);
                entityQuTruckQueue.Trck_Qu_Drv_Num = ToolsShare.Nvl(txtDriverNum.Text, 0);
                entityQuTruckQueue.Trck_Qu_Drv_Name_A = ToolsShare.Nvl(txtDriverNameA.Text, "");
                entityQuTruckQueue.Trck_Qu_Drv_Nt_Num = ToolsShare.Nvl(txtDriverNtNum.Text, "");
                entityQuTruckQueue.Trck_Qu_Drv_License_Num = ToolsShare.Nvl(txtDriverLicenseNum.Text, "");
                entityQuTruckQueue.Trck_Qu_Drv_Phone1 = ToolsShare.Nvl(txtDriverPhon1.Text, "");
                entityQuTruckQueue.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);
                entityQuTruckQueue.Com_Id_License = ToolsShare.Nvl(cmbComIdLicense.SelectedValue, (decimal)0);
                entityQuTruckQueue.Trck_Qu_Expiry_Icn_Date_Drv = ToolsShare.Date_To_Char(dtpTrckQuExpiryIcnDateDrv.Text);
                entityQuTruckQueue.Trck_Id = ToolsShare.Nvl(_TrucksId, (decimal)0);
                // The truck number is trimmed in both the queue entity and the truck entity,
                // matching the trimmed value the lookups search for.
                entityQuTruckQueue.Trck_Qu_Trck_Num = ToolsShare.Nvl(txtTrckNum.Text, "").Trim();
                entityQuTruckQueue.Trck_Qu_Trck_Trck_Weight = ToolsShare.Nvl(txtTrckTrckWeight.Text, 0.0);
                entityQuTruckQueue.Trck_Qu_Trck_Length = ToolsShare.Nvl(txtTrckLength.Text, (decimal)0);
                entityQuTruckQueue.Trck_Qu_Trck_Width = ToolsShare.Nvl(txtTrckWidth.Text, (decimal)0);
                entityQuTruckQueue.Com_Id_Truck_Type = ToolsShare.Nvl(cmbComIdTruckType.SelectedValue, (decimal)0);
                entityQuTruckQueue.Trck_Qu_License_Date_Trk = ToolsShare.Date_To_Char(dtpTrckQuLicenseDateTrk.Text);
                entityQuTruckQueue.Trck_Qu_Trck_Model = ToolsShare.Nvl(txtTrckQuTrckModel.Text, "");
                entityQuTruckQueue.Trck_Qu_Mnfctur_Year = ToolsShare.Nvl(txtTrckQuMnfcturYear.Text, 0);
                entityQuTruckQueue.Trck_Qu_Trck_Size = ToolsShare.Nvl(txtTrckQuTrckSize.Text, 0.0);
                entityQuTruckQueue.Trck_Qu_Trck_Insurance_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckInsuranceDate.Text), "");
                entityQuTruckQueue.Trck_Qu_Trck_Insurance_Type = ToolsShare.Nvl(txtTrckInsuranceType.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Roof = ToolsShare.Nvl(txtTrckRoof.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Floor = ToolsShare.Nvl(txtTrckFloor.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Owner = ToolsShare.Nvl(txtTrckOwner.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Owner_Phone = ToolsShare.Nvl(txtTrckOwnerPhone.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Door = ToolsShare.Nvl(txtTrckDoor.Text, "");
                entityQuTruckQueue.Trck_Qu_Trck_Hight = ToolsShare.Nvl(txtTrckHight.Text, 0.0);
                entityQuTruckQueue.Trck_Qu_Trck_Upright_Weight = ToolsShare.Nvl(txtTrckUprightWeight.Text, 0.0);
                entityQuTruckQueue.Trck_Qu_Trck_Weight = ToolsShare.Nvl(txtTrckWeight.Text, (decimal)0);


                // Busy is cleared in Save_Completed, on success and on every error branch.
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess; MybusyIndicator.IsBusy = true;

                // Driver entity built from the same driver fields as the queue entity.
                // Driver_Name_E and Driver_Phone2 are sent as empty strings, and Trck_Id links the
                // driver to the chosen truck.
                GenDrivers entityGenDrivers = new GenDrivers();
                entityGenDrivers.Driver_Id = ToolsShare.Nvl(_DriverId, (decimal)0);
                entityGenDrivers.Driver_Num = ToolsShare.Nvl(txtDriverNum.Text, 0);
                entityGenDrivers.Driver_Name_A = ToolsShare.Nvl(txtDriverNameA.Text, "");
                entityGenDrivers.Driver_Name_E = "";
                entityGenDrivers.Driver_Nt_Num = ToolsShare.Nvl(txtDriverNtNum.Text, "");
                entityGenDrivers.Driver_License_Num = ToolsShare.Nvl(txtDriverLicenseNum.Text, "");
                entityGenDrivers.Driver_Phon1 = ToolsShare.Nvl(txtDriverPhon1.Text, "");
                entityGenDrivers.Driver_Phone2 = "";
                entityGenDrivers.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);
                entityGenDrivers.Com_Id_License = ToolsShare.Nvl(cmbComIdLicense.SelectedValue, (decimal)0);
                entityGenDrivers.Trck_Id = ToolsShare.Nvl(_TrucksId, (decimal)0);
                entityGenDrivers.Driver_Expiry_Icn_Date = ToolsShare.Date_To_Char(dtpTrckQuExpiryIcnDateDrv.Text);

                // Truck entity built from the truck fields. Trck_Stop_Flag is sent as 0 on every
                // save from this dialog.
                GenTrucks entityGenTrucks = new GenTrucks();
                entityGenTrucks.Trck_Id = ToolsShare.Nvl(_TrucksId, (decimal)0);
                entityGenTrucks.Trck_Num = ToolsShare.Nvl(txtTrckNum.Text, "").Trim();
                entityGenTrucks.Trck_Stop_Flag = 0;
                entityGenTrucks.Trck_Length = ToolsShare.Nvl(txtTrckLength.Text, (decimal)0);
                entityGenTrucks.Trck_Trck_Weight = ToolsShare.Nvl(txtTrckTrckWeight.Text, 0.0);
                entityGenTrucks.Trck_Width = ToolsShare.Nvl(txtTrckWidth.Text, (decimal)0);
                entityGenTrucks.Com_Id_Truck_Type = ToolsShare.Nvl(cmbComIdTruckType.SelectedValue, (decimal)0);
                entityGenTrucks.Trck_License_Date = ToolsShare.Date_To_Char(dtpTrckQuLicenseDateTrk.Text);
                entityGenTrucks.Trck_Model = ToolsShare.Nvl(txtTrckQuTrckModel.Text, "");
                entityGenTrucks.Trck_Mnfctur_Year = ToolsShare.Nvl(txtTrckQuMnfcturYear.Text, 0);
                entityGenTrucks.Trck_Size = ToolsShare.Nvl(txtTrckQuTrckSize.Text, 0.0);
                entityGenTrucks.Trck_Insurance_Date = ToolsShare.Nvl((ToolsShare.Date_To_Char(dtpTrckInsuranceDate.Text)), "");
                entityGenTrucks.Trck_Insurance_Type = ToolsShare.Nvl(txtTrckInsuranceType.Text, "");
                entityGenTrucks.Trck_Roof = ToolsShare.Nvl(txtTrckRoof.Text, "");
                entityGenTrucks.Trck_Floor = ToolsShare.Nvl(txtTrckFloor.Text, "");
                entityGenTrucks.Trck_Owner = ToolsShare.Nvl(txtTrckOwner.Text, "");
                entityGenTrucks.Trck_Owner_Phone = ToolsShare.Nvl(txtTrckOwnerPhone.Text, "");
                entityGenTrucks.Trck_Door = ToolsShare.Nvl(txtTrckDoor.Text, "");
                entityGenTrucks.Trck_Hight = ToolsShare.Nvl(txtTrckHight.Text, 0.0);
                entityGenTrucks.Trck_Upright_Weight = ToolsShare.Nvl(txtTrckUprightWeight.Text, 0.0);
                entityGenTrucks.Trck_Weight = ToolsShare.Nvl(txtTrckWeight.Text, (decimal)0);

                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.SaveCompleted += Save_Completed;
                // All three entities go in one call, so the service receives the queue entry,
                // driver and truck together.
                wcfAc.SaveAsync(entityQuTruckQueue, entityGenDrivers, entityGenTrucks);
            }
        }

        /// <summary>
        /// Completes the save. A result of -999 shows DuplicateNtOrTrckNum and moves focus to the
        /// national-number box. Any other result is checked with IsErrorEntity. On success the
        /// returned id and the queue number are passed to SubmitClicked and the dialog closes with
        /// DialogResult true.
        /// </summary>
        void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string StrError = Tools.IsErrorEntity(e.Result);
                    if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNtOrTrckNum);
                    txtDriverNtNum.Focus();
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            MybusyIndicator.IsBusy = false;
            Dictionary<string, string> UState = new Dictionary<string, string>();
            // The returned value is turned into the string stored under TrckQuId, and the queue
            // number is taken from the box as shown.
            UState.Add("TrckQuId", ToolsShare.Nvl(ToolsShare.Nvl(e.Result, 0), ""));
            UState.Add("TrckQuNum", ToolsShare.Nvl(txtTrckQuNum.Text, ""));
            _DeleteFlag = false;
            // Subscribers get the UState dictionary as the sender argument. The delete path passes
            // the window itself instead, so handlers must tell the two apart.
            SubmitClicked.Invoke(UState, new EventArgs());
            DialogResult = true;
        }

        /// <summary>
        /// Closes without saving; no service call is made.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Deleting needs a loaded entry. An empty or zero id in txtTrckQuId, as for a new entry,
        /// makes the click do nothing.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtTrckQuId.Text, (decimal)0) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess; MybusyIndicator.IsBusy = true;

                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.DeleteCompleted += Delete_Completed;
                wcfAc.DeleteAsync(ToolsShare.Nvl(txtTrckQuId.Text, (decimal)0));
            }
        }

        /// <summary>
        /// Completes the delete. A result IsErrorEntity rejects shows CanNotDeleted when it equals
        /// -2, and the error text otherwise. A positive result clears every field, raises
        /// SubmitClicked with the window as sender and closes the dialog. A result of 0 or less
        /// that passes the check leaves the dialog open with busy cleared.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int notDeleted = -2;
            try
            {
                string StrError = Tools.IsErrorEntity(e.Result);
                if (StrError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;

                    if (e.Result == notDeleted)
                    {
                        MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                    }
                    else
                    {
                        MessageBoxPopUp.Show(StrError);
                    }

                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // Fields are reset before SubmitClicked runs, so a subscriber reading the window sees
            // an empty form.
            if (e.Result > 0)
            {
                txtTrckQuId.Text = "";
                cmbComIdTrckQuStatus.SelectedIndex = 0;
                txtTrckQuNum.Text = "";
                txtTrckQuTime.Text = "";
                cmbComIdTruckQuType.SelectedIndex = 0;
                txtTrckQuReceiptNum.Text = "";
                cmbComIdTruckReqClass.SelectedValue = (decimal)247;
                _DriverId = 0;
                txtDriverNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverNtNum.Text = "";
                txtDriverLicenseNum.Text = "";
                txtDriverPhon1.Text = "";
                cmbCountryId.SelectedIndex = 0;
                cmbComIdLicense.SelectedIndex = 0;
                _TrucksId = 0;
                txtTrckNum.Text = "";
                txtTrckTrckWeight.Text = "";
                txtTrckLength.Text = "";
                txtTrckWidth.Text = "";
                cmbComIdTruckType.SelectedIndex = 0;
                txtTrckQuTrckModel.Text = "";
                txtTrckQuMnfcturYear.Text = "";
                txtTrckQuTrckSize.Text = "";
                dtpTrckInsuranceDate.Text = "";
                txtTrckInsuranceType.Text = "";
                txtTrckRoof.Text = "";
                txtTrckFloor.Text = "";
                txtTrckOwner.Text = "";
                txtTrckOwnerPhone.Text = "";
                txtTrckDoor.Text = "";
                txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
                txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);

                SubmitClicked.Invoke(this, new EventArgs());
                DialogResult = true;
            }
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Raised after a successful save, with a dictionary as sender, or after a successful
        /// delete, with this window as sender.
        /// </summary>
        public event EventHandler SubmitClicked;



        /// <summary>
        /// Runs only while the shared change flag is set. It asks how many trucks match the trimmed
        /// number for the selected queue type, shows busy, and clears the flag. Leaving the box
        /// again without an edit therefore starts no second lookup.
        /// </summary>
        private void txtTrckNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.GetCountTrucksCompleted += GetCountTrucks_Completed;
                wcfAc.GetCountTrucksAsync(txtTrckNum.Text.Trim() , ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0));
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Completes the truck count. A positive count opens a search window over trucks, filtered
        /// by queue type, and sets _SaveFlag to 1 until a result is applied. A count of 0 clears
        /// the truck details and the driver while keeping the typed truck number, and sets
        /// _SaveFlag back to 0. Busy is then cleared and focus moves to the truck-type combo.
        /// </summary>
        void GetCountTrucks_Completed(object sender, GetCountTrucksCompletedEventArgs e)
        {
            Dictionary<string, string> UState = (Dictionary<string, string>)e.UserState;
            try
            {
                string StrError = Tools.IsErrorEntity(e.Result);
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            if (e.Result > 0)
            {
                _SaveFlag = 1;
                List<SearchColumnInfo> _ListOfColumnInfo = new List<SearchColumnInfo>();
                // These width-0 columns are listed so their values come back with the chosen row.
                // frmSearchOneColumnTrck_Closed reads TRCK_ID, TRCK_EDITION, TRK_PAY_FROM_DATE,
                // TRCK_NOT_BLOCK_FLAG, TRCK_NOT_BLOCK_DATE and TRCK_QU_DATE_MAX from ReValueDic by
                // these names.
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_ID", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_EDITION", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRK_PAY_FROM_DATE", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_NOT_BLOCK_FLAG", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_NOT_BLOCK_DATE", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_DATE_MAX", ColWidth = 0 });
                
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "TRCK_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Text });

                ChildWindow1 childwindow = new ChildWindow1();
                SearchLargeData frmSearch = null;

                string _strCondition = "";

                // Queue type 220 limits the search to TRCK_WEIGHT of 3 or less, and type 221 to
                // more than 3. Any other type adds no condition. For example, type 221 yields "
                // AND TRCK_WEIGHT  > 3", which is passed to SearchLargeData.
                if (ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0) == 220)
                {
                    _strCondition += String.Format(" AND {0} <= {1}", "TRCK_WEIGHT ", 3);
                }
                else if (ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0) == 221)
                {
                    _strCondition += String.Format(" AND {0} > {1}", "TRCK_WEIGHT ", 3);
                }


                frmSearch = new SearchLargeData("GEN_TRUCKS", "TRUCKS_PAY", "TRCK_ID", _ListOfColumnInfo, _strCondition);
                // The search starts from the trimmed truck number. Focus returns to the number box
                // when the window closes.
                frmSearch.SearchValue = txtTrckNum.Text.Trim();
                frmSearch.FocusedControlAfterClosed = txtTrckNum;
                frmSearch.ChildWindowHosted = childwindow;
                childwindow.rootGrid.Children.Add(frmSearch);
                childwindow.Width = 400;
                childwindow.Height = 400;
                childwindow.Title = "Window ";
                frmSearch.Closed += frmSearchOneColumnTrck_Closed;
                frmSearch.ShowAndCloseIfOneRowFound();
            }
            else
            {
                _DriverId = 0;
                txtDriverNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverNtNum.Text = "";
                txtDriverLicenseNum.Text = "";
                txtDriverPhon1.Text = "";
                cmbCountryId.SelectedIndex = 0;
                cmbComIdLicense.SelectedIndex = 0;
                _TrucksId = 0;
                txtTrckTrckWeight.Text = "";
                txtTrckLength.Text = "";
                txtTrckWidth.Text = "";
                cmbComIdTruckType.SelectedIndex = 0;
                txtTrckQuTrckModel.Text = "";
                txtTrckQuMnfcturYear.Text = "";
                txtTrckQuTrckSize.Text = "";
                dtpTrckInsuranceDate.Text = "";
                txtTrckInsuranceType.Text = "";
                txtTrckRoof.Text = "";
                txtTrckFloor.Text = "";
                txtTrckOwner.Text = "";
                txtTrckOwnerPhone.Text = "";
                txtTrckDoor.Text = "";
                txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
                txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                _SaveFlag = 0;
            }
            MybusyIndicator.IsBusy = false;
            cmbComIdTruckType.Focus();
        }

        /// <summary>
        /// Vets the truck picked in the search. A blank TRCK_EDITION is rejected, and so is a
        /// subscription whose end is not after the queue date. A truck whose last queue date is
        /// over three months before the queue date is rejected too, unless a not-block flag with a
        /// recent enough date exempts it. Each rejection shows a message and clears driver and
        /// truck fields. A truck that passes is sent to the server-side validity check, and a
        /// cancelled search only clears.
        /// </summary>
        void frmSearchOneColumnTrck_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            // Any "#" characters are removed from the search's UserState before the result is
            // used.
            if (ToolsShare.Nvl(frmSearch.UserState, "").Contains("#"))
            {
                frmSearch.UserState = ToolsShare.Nvl(frmSearch.UserState, "").Replace("#", "");
            }

            if (frmSearch.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_EDITION"], "").Trim() == "")
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyTrckEdition, Buttons.Ok);

                    ClearDrvAndTrck();
                    return;
                }

                // The subscription runs one year less a day from TRK_PAY_FROM_DATE; a start on the
                // first day of a year ends on the last day of that same year. The truck is
                // rejected when that end, as yyyyMMdd, is less than or equal to the queue date, so
                // a queue on the last covered day is rejected as well.
                DateTime _subscriptionTrkPayFromDate = DateTime.ParseExact(ToolsShare.Nvl(frmSearch.ReValueDic["TRK_PAY_FROM_DATE"], "").Trim(), "yyyyMMdd",
                System.Globalization.CultureInfo.InvariantCulture);

                _subscriptionTrkPayFromDate = _subscriptionTrkPayFromDate.AddYears(1);
                _subscriptionTrkPayFromDate = _subscriptionTrkPayFromDate.AddDays(-1);

                if (ToolsShare.Nvl(_subscriptionTrkPayFromDate.ToString("yyyyMMdd"), 0) <= ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckQuDate.Text), 0))
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.TruckSubscriptionExpired, Buttons.Ok);

                    ClearDrvAndTrck();
                    return;
                }



                DateTime _NotBlockDate;

                // Without a TRCK_QU_DATE_MAX the reference is now. Its yyyyMMdd is today, so only
                // a queue date after today can fail the three-month test.
                DateTime _Date = DateTime.Now;
                int _PastPeriod = 0;

                if (ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_QU_DATE_MAX"], "") != "")
                {
                    _Date = DateTime.ParseExact(ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_QU_DATE_MAX"], "").Trim()
                    , "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                    // The window closes three months after the truck's last queue date. A queue
                    // date later than that window triggers the not-block check below.
                    _Date = _Date.AddMonths(3);
                }


                if (ToolsShare.Nvl(_Date.ToString("yyyyMMdd"), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckQuDate.Text), 0))
                {

                    // With TRCK_NOT_BLOCK_FLAG equal to 1, the truck is exempt while the not-block
                    // date plus three months is not before the queue date. A blank not-block date
                    // falls back to a fixed early date, which always fails the test. Any other
                    // flag value marks the period as passed.
                    if (ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_NOT_BLOCK_FLAG"], 0) == 1)
                    {
                        if (ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_NOT_BLOCK_DATE"], "") != "")
                        {
                            _NotBlockDate = DateTime.ParseExact(ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_NOT_BLOCK_DATE"], "").Trim()
                                , "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                            _NotBlockDate = _NotBlockDate.AddMonths(3);
                        }
                        else
                        {
                            _NotBlockDate = DateTime.ParseExact("19900101"
                                    , "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        }


                        if (ToolsShare.Nvl(_NotBlockDate.ToString("yyyyMMdd"), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckQuDate.Text), 0))
                        {
                            _PastPeriod = 1;
                        }
                    }
                    else
                    {
                        _PastPeriod = 1;
                    }

                }

                if (ToolsShare.Nvl(_PastPeriod, 0) == 1)
                {

                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ThreeMonthPassFromLastQu, Buttons.Ok);

                    ClearDrvAndTrck();
                    return;
                }


                // Busy stays on until a branch of GetGenTrucks_Validat_CountFromTrckId_Completed,
                // or the driver load it starts, clears it.
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                _TrucksId = ToolsShare.Nvl(frmSearch.ReValueDic["TRCK_ID"], (decimal)0);
                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.GetGenTrucks_Validat_CountFromTrckIdCompleted += GetGenTrucks_Validat_CountFromTrckId_Completed;

                // As with numbering, the In_Qu_Active_Two_Numbering setting decides whether the
                // selected queue type or 0 is sent with the truck id.
                if (RENVAREXCommonDic.SpecialSetting["In_Qu_Active_Two_Numbering"] == 1)
                {
                    wcfAc.GetGenTrucks_Validat_CountFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0), ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, (decimal)0));
                }
                else
                {
                    wcfAc.GetGenTrucks_Validat_CountFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0), (decimal)0);
                }
            }
            else
            {
                ClearDrvAndTrck();
            }
        }

        /// <summary>
        /// Resets the driver fields, the truck number and details, both ids and _SaveFlag. The
        /// truck license date picker and the driver expiry picker are left unchanged.
        /// </summary>
        private void ClearDrvAndTrck()
        {
            _DriverId = 0;
            txtDriverNum.Text = "";
            txtDriverNameA.Text = "";
            txtDriverNtNum.Text = "";
            txtDriverLicenseNum.Text = "";
            txtDriverPhon1.Text = "";
            cmbCountryId.SelectedIndex = 0;
            cmbComIdLicense.SelectedIndex = 0;
            _TrucksId = 0;
            txtTrckNum.Text = "";
            txtTrckTrckWeight.Text = "";
            txtTrckLength.Text = "";
            txtTrckWidth.Text = "";
            cmbComIdTruckType.SelectedIndex = 0;
            txtTrckQuTrckModel.Text = "";
            txtTrckQuMnfcturYear.Text = "";
            txtTrckQuTrckSize.Text = "";
            dtpTrckInsuranceDate.Text = "";
            txtTrckInsuranceType.Text = "";
            txtTrckRoof.Text = "";
            txtTrckFloor.Text = "";
            txtTrckOwner.Text = "";
            txtTrckOwnerPhone.Text = "";
            txtTrckDoor.Text = "";
            txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
            _SaveFlag = 0;
        }

        /// <summary>
        /// Completes the server-side truck check. Only the first matching case runs. A stop flag
        /// shows StoppedTruck. Valid24H of 1 shows StoppedTruckValidEmpty and clears everything.
        /// Valid24H of 2, or Valid6D of 6 or more, asks Yes/No and fills the truck on Yes.
        /// Otherwise the truck is filled at once. Every fill first warns about a license ending
        /// within the Diff window, then loads the truck's driver.
        /// </summary>
        void GetGenTrucks_Validat_CountFromTrckId_Completed(object sender, GetGenTrucks_Validat_CountFromTrckIdCompletedEventArgs e)
        {
            try
            {
                string StrError = Tools.IsErrorEntity(e.Result);
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            // For a stopped truck, the work happens when the message box closes with DialogResult
            // true. The driver fields, truck id, number, length, width and type are cleared, while
            // the remaining truck details are copied from the result. Busy is cleared only in that
            // case.
            if (ToolsShare.NvlIntToBool(e.Result.Trck_Stop_Flag, false))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed
                    += (object sender1, EventArgs e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            _DriverId = 0;
                            txtDriverNum.Text = "";
                            txtDriverNameA.Text = "";
                            txtDriverNtNum.Text = "";
                            txtDriverLicenseNum.Text = "";
                            txtDriverPhon1.Text = "";
                            cmbCountryId.SelectedIndex = 0;
                            cmbComIdLicense.SelectedIndex = 0;
                            _TrucksId = 0;
                            txtTrckNum.Text = "";
                            txtTrckWeight.Text = "";
                            txtTrckLength.Text = "";
                            txtTrckWidth.Text = "";
                            cmbComIdTruckType.SelectedIndex = 0;
                            txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result.Trck_Model, "");
                            txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result.Trck_Mnfctur_Year, "");
                            txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result.Trck_Size, "");
                            dtpTrckInsuranceDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(e.Result.Trck_Insurance_Date), "");
                            txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result.Trck_Insurance_Type, "");
                            txtTrckRoof.Text = ToolsShare.Nvl(e.Result.Trck_Roof, "");
                            txtTrckFloor.Text = ToolsShare.Nvl(e.Result.Trck_Floor, "");
                            txtTrckOwner.Text = ToolsShare.Nvl(e.Result.Trck_Owner, "");
                            txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result.Trck_Owner_Phone, "");
                            txtTrckDoor.Text = ToolsShare.Nvl(e.Result.Trck_Door, "");
                            txtTrckHight.Text = ToolsShare.Nvl(e.Result.Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
                            txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result.Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
                            txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
                            MybusyIndicator.IsBusy = false;
                        }
                    };

                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.StoppedTruck, Buttons.Ok);
            }
            else if (ToolsShare.Nvl(e.Result.Valid24H, 0) == 1)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed
                    += (object sender1, EventArgs e1) =>
                    {

                        if (messageBox.DialogResult == false)
                        {
                            _DriverId = 0;
                            txtDriverNum.Text = "";
                            txtDriverNameA.Text = "";
                            txtDriverNtNum.Text = "";
                            txtDriverLicenseNum.Text = "";
                            txtDriverPhon1.Text = "";
                            cmbCountryId.SelectedIndex = 0;
                            cmbComIdLicense.SelectedIndex = 0;
                            _TrucksId = 0;
                            txtTrckNum.Text = "";
                            txtTrckTrckWeight.Text = "";
                            txtTrckLength.Text = "";
                            txtTrckWidth.Text = "";
                            cmbComIdTruckType.SelectedIndex = 0;
                            txtTrckQuTrckModel.Text = "";
                            txtTrckQuMnfcturYear.Text = "";
                            txtTrckQuTrckSize.Text = "";
                            dtpTrckInsuranceDate.Text = "";
                            txtTrckInsuranceType.Text = "";
                            txtTrckRoof.Text = "";
                            txtTrckFloor.Text = "";
                            txtTrckOwner.Text = "";
                            txtTrckOwnerPhone.Text = "";
                            txtTrckDoor.Text = "";
                            txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                        else
                        {
                            _DriverId = 0;
                            txtDriverNum.Text = "";
                            txtDriverNameA.Text = "";
                            txtDriverNtNum.Text = "";
                            txtDriverLicenseNum.Text = "";
                            txtDriverPhon1.Text = "";
                            cmbCountryId.SelectedIndex = 0;
                            cmbComIdLicense.SelectedIndex = 0;
                            _TrucksId = 0;
                            txtTrckNum.Text = "";
                            txtTrckTrckWeight.Text = "";
                            txtTrckLength.Text = "";
                            txtTrckWidth.Text = "";
                            cmbComIdTruckType.SelectedIndex = 0;
                            txtTrckQuTrckModel.Text = "";
                            txtTrckQuMnfcturYear.Text = "";
                            txtTrckQuTrckSize.Text = "";
                            dtpTrckInsuranceDate.Text = "";
                            txtTrckInsuranceType.Text = "";
                            txtTrckRoof.Text = "";
                            txtTrckFloor.Text = "";
                            txtTrckOwner.Text = "";
                            txtTrckOwnerPhone.Text = "";
                            txtTrckDoor.Text = "";
                            txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }
                    };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.StoppedTruckValidEmpty, Buttons.Ok);
            }
            else if (ToolsShare.Nvl(e.Result.Valid24H, 0) == 2)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed
                    += (object sender1, EventArgs e1) =>
                    {
                        if (messageBox.DialogResult == false)
                        {
                            ClearTruckAndDriver();
                            MybusyIndicator.IsBusy = false;
                            return;
                        }

                        DateTime _date = DateTime.Today.Date;
                        string _viewTho = _date.ToString("yyyyMMdd");
                        int Diff = ToolsShare.Nvl(e.Result.Trck_License_Date, 0)
                            - ToolsShare.Nvl(_viewTho, 0);

                        // Same window as the other license checks. A Diff of 1 to 3 shows
                        // LicenseDate with Diff inserted, 0 or less shows LicenseDateEnd, and
                        // anything above 3 shows nothing. This is only a warning here; the fields
                        // are filled in every case.
                        if (ToolsShare.Nvl(Diff, 0) <= 3)
                        {
                            if (ToolsShare.Nvl(Diff, 0) > 0)
                            {
                                messageBox = new MessageBoxPopUp();
                                messageBox.Show(RENVAREXMessages.Alert, String.Format(RENVAREXMessages.LicenseDate, ToolsShare.Nvl(Diff, 0)), Buttons.Ok);
                            }
                            else if (ToolsShare.Nvl(Diff, 0) <= 0)
                            {
                                messageBox = new MessageBoxPopUp();
                                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LicenseDateEnd, Buttons.Ok);
                            }
                        }

                        txtTrckNum.Text = ToolsShare.Nvl(e.Result.Trck_Num, "");
                        txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckLength.Text = ToolsShare.Nvl(e.Result.Trck_Length, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckWidth.Text = ToolsShare.Nvl(e.Result.Trck_Width, 0.0).ToString(CommonValues.DigitFormat);
                        cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result.Com_Id_Truck_Type, (decimal)0);
                        dtpTrckQuLicenseDateTrk.Text = Tools.Char_To_Date(e.Result.Trck_License_Date);
                        txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result.Trck_Model, "");
                        txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result.Trck_Mnfctur_Year, "");
                        txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result.Trck_Size, "");
                        dtpTrckInsuranceDate.Text = ToolsShare.Nvl((Tools.Char_To_Date(e.Result.Trck_Insurance_Date)), "");
                        txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result.Trck_Insurance_Type, "");
                        txtTrckRoof.Text = ToolsShare.Nvl(e.Result.Trck_Roof, "");
                        txtTrckFloor.Text = ToolsShare.Nvl(e.Result.Trck_Floor, "");
                        txtTrckOwner.Text = ToolsShare.Nvl(e.Result.Trck_Owner, "");
                        txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result.Trck_Owner_Phone, "");
                        txtTrckDoor.Text = ToolsShare.Nvl(e.Result.Trck_Door, "");
                        txtTrckHight.Text = ToolsShare.Nvl(e.Result.Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result.Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Weight, (decimal)0).ToString(CommonValues.DigitFormat);

                        // The driver is looked up by _TrucksId, which was set from the search row
                        // before this check ran.
                        svcTruckQueueClient wcfAc1 = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                        wcfAc1.GetGenDriversFromTrckIdCompleted += GetGenDriversFromTrckId_Completed;
                        wcfAc1.GetGenDriversFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0));
                    };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.StoppedTruckValid48H, Buttons.YesNo);
            }
            else if (ToolsShare.Nvl(e.Result.Valid6D, 0) >= 6)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed
                    += (object sender1, EventArgs e1) =>
                    {
                        if (messageBox.DialogResult == false)
                        {
                            ClearTruckAndDriver();
                            MybusyIndicator.IsBusy = false;
                            return;
                        }

                        DateTime _date = DateTime.Today.Date;
                        string _viewTho = _date.ToString("yyyyMMdd");
                        int Diff = ToolsShare.Nvl(e.Result.Trck_License_Date, 0)
                            - ToolsShare.Nvl(_viewTho, 0);

                        if (ToolsShare.Nvl(Diff, 0) <= 3)
                        {
                            if (ToolsShare.Nvl(Diff, 0) > 0)
                            {
                                messageBox = new MessageBoxPopUp();
                                messageBox.Show(RENVAREXMessages.Alert, String.Format(RENVAREXMessages.LicenseDate, ToolsShare.Nvl(Diff, 0)), Buttons.Ok);
                            }
                            else if (ToolsShare.Nvl(Diff, 0) <= 0)
                            {
                                messageBox = new MessageBoxPopUp();
                                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LicenseDateEnd, Buttons.Ok);
                            }
                        }

                        txtTrckNum.Text = ToolsShare.Nvl(e.Result.Trck_Num, "");
                        txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckLength.Text = ToolsShare.Nvl(e.Result.Trck_Length, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckWidth.Text = ToolsShare.Nvl(e.Result.Trck_Width, 0.0).ToString(CommonValues.DigitFormat);
                        cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result.Com_Id_Truck_Type, (decimal)0);
                        dtpTrckQuLicenseDateTrk.Text = Tools.Char_To_Date(e.Result.Trck_License_Date);
                        txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result.Trck_Model, "");
                        txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result.Trck_Mnfctur_Year, "");
                        txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result.Trck_Size, "");
                        dtpTrckInsuranceDate.Text = ToolsShare.Nvl((Tools.Char_To_Date(e.Result.Trck_Insurance_Date)), "");
                        txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result.Trck_Insurance_Type, "");
                        txtTrckRoof.Text = ToolsShare.Nvl(e.Result.Trck_Roof, "");
                        txtTrckFloor.Text = ToolsShare.Nvl(e.Result.Trck_Floor, "");
                        txtTrckOwner.Text = ToolsShare.Nvl(e.Result.Trck_Owner, "");
                        txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result.Trck_Owner_Phone, "");
                        txtTrckDoor.Text = ToolsShare.Nvl(e.Result.Trck_Door, "");
                        txtTrckHight.Text = ToolsShare.Nvl(e.Result.Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result.Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
                        txtTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);

                        svcTruckQueueClient wcfAc1 = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                        wcfAc1.GetGenDriversFromTrckIdCompleted += GetGenDriversFromTrckId_Completed;
                        wcfAc1.GetGenDriversFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0));
                    };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.StoppedTruckValid6D, Buttons.YesNo);
            }
            else
            {
                DateTime _date = DateTime.Today.Date;
                string _viewTho = _date.ToString("yyyyMMdd");
                int Diff = ToolsShare.Nvl(e.Result.Trck_License_Date, 0)
                    - ToolsShare.Nvl(_viewTho, 0);

                if (ToolsShare.Nvl(Diff, 0) <= 3)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    if (ToolsShare.Nvl(Diff, 0) > 0)
                    {
                        messageBox.Show(RENVAREXMessages.Alert, String.Format(RENVAREXMessages.LicenseDate, ToolsShare.Nvl(Diff, 0)), Buttons.Ok);
                    }
                    else if (ToolsShare.Nvl(Diff, 0) <= 0)
                    {
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LicenseDateEnd, Buttons.Ok);
                    }
                }

                txtTrckNum.Text = ToolsShare.Nvl(e.Result.Trck_Num, "");
                txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
                txtTrckLength.Text = ToolsShare.Nvl(e.Result.Trck_Length, 0.0).ToString(CommonValues.DigitFormat);
                txtTrckWidth.Text = ToolsShare.Nvl(e.Result.Trck_Width, 0.0).ToString(CommonValues.DigitFormat);
                cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result.Com_Id_Truck_Type, (decimal)0);
                dtpTrckQuLicenseDateTrk.Text = Tools.Char_To_Date(e.Result.Trck_License_Date);
                txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result.Trck_Model, "");
                txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result.Trck_Mnfctur_Year, "");
                txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result.Trck_Size, "");
                dtpTrckInsuranceDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(e.Result.Trck_Insurance_Date), "");
                txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result.Trck_Insurance_Type, "");
                txtTrckRoof.Text = ToolsShare.Nvl(e.Result.Trck_Roof, "");
                txtTrckFloor.Text = ToolsShare.Nvl(e.Result.Trck_Floor, "");
                txtTrckOwner.Text = ToolsShare.Nvl(e.Result.Trck_Owner, "");
                txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result.Trck_Owner_Phone, "");
                txtTrckDoor.Text = ToolsShare.Nvl(e.Result.Trck_Door, "");
                txtTrckHight.Text = ToolsShare.Nvl(e.Result.Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
                txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result.Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
                txtTrckWeight.Text = ToolsShare.Nvl(e.Result.Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);

                // The chain ends in GetGenDriversFromTrckId_Completed, which resets _SaveFlag and
                // busy.
                svcTruckQueueClient wcfAc1 = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc1.GetGenDriversFromTrckIdCompleted += GetGenDriversFromTrckId_Completed;
                wcfAc1.GetGenDriversFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0));
            }


        }

        /// <summary>
        /// Clears the same driver and truck fields and ids as ClearDrvAndTrck but leaves _SaveFlag
        /// unchanged.
        /// </summary>
        void ClearTruckAndDriver()
        {
            _DriverId = 0;
            txtDriverNum.Text = "";
            txtDriverNameA.Text = "";
            txtDriverNtNum.Text = "";
            txtDriverLicenseNum.Text = "";
            txtDriverPhon1.Text = "";
            cmbCountryId.SelectedIndex = 0;
            cmbComIdLicense.SelectedIndex = 0;
            _TrucksId = 0;
            txtTrckNum.Text = "";
            txtTrckTrckWeight.Text = "";
            txtTrckLength.Text = "";
            txtTrckWidth.Text = "";
            cmbComIdTruckType.SelectedIndex = 0;
            txtTrckQuTrckModel.Text = "";
            txtTrckQuMnfcturYear.Text = "";
            txtTrckQuTrckSize.Text = "";
            dtpTrckInsuranceDate.Text = "";
            txtTrckInsuranceType.Text = "";
            txtTrckRoof.Text = "";
            txtTrckOwner.Text = "";
            txtTrckOwnerPhone.Text = "";
            txtTrckFloor.Text = "";
            txtTrckDoor.Text = "";
            txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Handles a truck list looked up by id. An empty list changes nothing. For a stopped
        /// truck, messageBox_Closed clears the form whatever button closed the box. Otherwise the
        /// license warning and field fill run as in the check above, followed by the driver load
        /// for _TrucksId.
        /// </summary>
        void GetGenTrucksFromTrckId_Completed(object sender, GetGenTrucksFromTrckIdCompletedEventArgs e)
        {
            if (e.Result.Count != 0)
            {
                if (ToolsShare.NvlIntToBool(e.Result[0].Trck_Stop_Flag, false))
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += messageBox_Closed;
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.StoppedTruck, Buttons.Ok);
                }
                else
                {
                    DateTime _date = DateTime.Today.Date;
                    string _viewTho = _date.ToString("yyyyMMdd");
                    int Diff = ToolsShare.Nvl(e.Result[0].Trck_License_Date, 0)
                        - ToolsShare.Nvl(_viewTho, 0);

                    if (ToolsShare.Nvl(Diff, 0) <= 3)
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        if (ToolsShare.Nvl(Diff, 0) > 0)
                        {
                            messageBox.Show(RENVAREXMessages.Alert, String.Format(RENVAREXMessages.LicenseDate, ToolsShare.Nvl(Diff, 0)), Buttons.Ok);
                        }
                        else if (ToolsShare.Nvl(Diff, 0) <= 0)
                        {
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LicenseDateEnd, Buttons.Ok);
                        }
                    }

                    txtTrckNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Num, "");
                    txtTrckTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);
                    txtTrckLength.Text = ToolsShare.Nvl(e.Result[0].Trck_Length, 0.0).ToString(CommonValues.DigitFormat);
                    txtTrckWidth.Text = ToolsShare.Nvl(e.Result[0].Trck_Width, 0.0).ToString(CommonValues.DigitFormat);
                    cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_Truck_Type, (decimal)0);
                    dtpTrckQuLicenseDateTrk.Text = Tools.Char_To_Date(e.Result[0].Trck_License_Date);
                    txtTrckQuTrckModel.Text = ToolsShare.Nvl(e.Result[0].Trck_Model, "");
                    txtTrckQuMnfcturYear.Text = ToolsShare.Nvl(e.Result[0].Trck_Mnfctur_Year, "");
                    txtTrckQuTrckSize.Text = ToolsShare.Nvl(e.Result[0].Trck_Size, "");
                    dtpTrckInsuranceDate.Text = ToolsShare.Nvl((Tools.Char_To_Date(e.Result[0].Trck_Insurance_Date)), "");
                    txtTrckInsuranceType.Text = ToolsShare.Nvl(e.Result[0].Trck_Insurance_Type, "");
                    txtTrckRoof.Text = ToolsShare.Nvl(e.Result[0].Trck_Roof, "");
                    txtTrckFloor.Text = ToolsShare.Nvl(e.Result[0].Trck_Floor, "");
                    txtTrckOwner.Text = ToolsShare.Nvl(e.Result[0].Trck_Owner, "");
                    txtTrckOwnerPhone.Text = ToolsShare.Nvl(e.Result[0].Trck_Owner_Phone, "");
                    txtTrckDoor.Text = ToolsShare.Nvl(e.Result[0].Trck_Door, "");
                    txtTrckHight.Text = ToolsShare.Nvl(e.Result[0].Trck_Hight, 0.0).ToString(CommonValues.DigitFormat);
                    txtTrckUprightWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Upright_Weight, 0.0).ToString(CommonValues.DigitFormat);
                    txtTrckWeight.Text = ToolsShare.Nvl(e.Result[0].Trck_Weight, 0.0).ToString(CommonValues.DigitFormat);

                    svcTruckQueueClient wcfAc1 = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                    wcfAc1.GetGenDriversFromTrckIdCompleted += GetGenDriversFromTrckId_Completed;
                    wcfAc1.GetGenDriversFromTrckIdAsync(ToolsShare.Nvl(_TrucksId, (decimal)0));
                }
            }
        }

        /// <summary>
        /// Resets driver and truck fields and ids and clears busy, without looking at the dialog
        /// result. The truck size box is set to a formatted zero instead of "".
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            _DriverId = 0;
            txtDriverNum.Text = "";
            txtDriverNameA.Text = "";
            txtDriverNtNum.Text = "";
            txtDriverLicenseNum.Text = "";
            txtDriverPhon1.Text = "";
            cmbCountryId.SelectedIndex = 0;
            cmbComIdLicense.SelectedIndex = 0;
            _TrucksId = 0;
            txtTrckNum.Text = "";
            txtTrckTrckWeight.Text = "";
            txtTrckLength.Text = "";
            txtTrckWidth.Text = "";
            cmbComIdTruckType.SelectedIndex = 0;
            txtTrckQuTrckModel.Text = "";
            txtTrckQuMnfcturYear.Text = "";
            txtTrckQuTrckSize.Text = 0.0.ToString(CommonValues.DigitFormat);
            dtpTrckInsuranceDate.Text = "";
            txtTrckInsuranceType.Text = "";
            txtTrckRoof.Text = "";
            txtTrckFloor.Text = "";
            txtTrckOwner.Text = "";
            txtTrckOwnerPhone.Text = "";
            txtTrckDoor.Text = "";
            txtTrckHight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckUprightWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
            txtTrckWeight.Text = 0.0.ToString(CommonValues.DigitFormat);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Takes the first driver linked to the chosen truck. With no driver, the id, texts and
        /// combos are reset, but the expiry picker keeps its value. In both cases _SaveFlag returns
        /// to 0 and busy ends, which closes the truck-selection chain.
        /// </summary>
        void GetGenDriversFromTrckId_Completed(object sender, GetGenDriversFromTrckIdCompletedEventArgs e)
        {
            if (e.Result.Count != 0)
            {
                _DriverId = ToolsShare.Nvl(e.Result[0].Driver_Id, (decimal)0);
                txtDriverNum.Text = ToolsShare.Nvl(e.Result[0].Driver_Num, "");
                txtDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Driver_Name_A, "");
                txtDriverNtNum.Text = ToolsShare.Nvl(e.Result[0].Driver_Nt_Num, "");
                txtDriverLicenseNum.Text = ToolsShare.Nvl(e.Result[0].Driver_License_Num, "");
                txtDriverPhon1.Text = ToolsShare.Nvl(e.Result[0].Driver_Phon1, "");
                cmbCountryId.SelectedValue = ToolsShare.Nvl(e.Result[0].Country_Id, (decimal)0);
                cmbComIdLicense.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_License, (decimal)0);
                dtpTrckQuExpiryIcnDateDrv.Text = Tools.Char_To_Date(e.Result[0].Driver_Expiry_Icn_Date);
            }
            else
            {
                _DriverId = 0;
                txtDriverNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverNtNum.Text = "";
                txtDriverLicenseNum.Text = "";
                txtDriverPhon1.Text = "";
                cmbCountryId.SelectedIndex = 0;
                cmbComIdLicense.SelectedIndex = 0;
            }
            _SaveFlag = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The driver name has no count query first. While the shared flag is set, it opens a
        /// driver search with the name column searchable, sets _SaveFlag to 1 and clears the flag.
        /// </summary>
        private void txtDriverNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _SaveFlag = 1;
                List<SearchColumnInfo> _ListOfColumnInfo = new List<SearchColumnInfo>();
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_ID", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_NAME_A", ColNameE = "DRIVER_NAME_E" , ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                ChildWindow1 childwindow = new ChildWindow1();
                SearchLargeData frmSearch = null;

                // The column is looked up by name and marked searchable after the list is built.
                // SingleOrDefault expects at most one DRIVER_NAME_A column in the list.
                SearchColumnInfo _ColinfoDriverNam = _ListOfColumnInfo.Where(s => s.ColNameA == "DRIVER_NAME_A").SingleOrDefault();
                if (_ColinfoDriverNam != null)
                {
                    _ColinfoDriverNam.IsSerchable = true;
                    _ColinfoDriverNam.SearchMode = SearchMode.Text;
                }

                frmSearch = new SearchLargeData("GEN_DRIVER", "ALL", "DRIVER_ID", _ListOfColumnInfo);
                frmSearch.SearchValue = txtDriverNameA.Text.Trim();
                frmSearch.ChildWindowHosted = childwindow;
                childwindow.rootGrid.Children.Add(frmSearch);
                childwindow.Width = 400;
                childwindow.Height = 400;
                childwindow.Title = "Window ";
                frmSearch.Closed += frmSearchClrOneColumnDriver_Closed;
                frmSearch.ShowAndCloseIfOneRowFound();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Shared by the driver-name and national-number searches. A chosen row sets _DriverId and
        /// loads that driver's details. Cancelling resets the driver id, number, national number,
        /// license, phone and combos, but keeps the typed name. It then sets _SaveFlag to 0 and
        /// focuses the national-number box.
        /// </summary>
        void frmSearchClrOneColumnDriver_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (ToolsShare.Nvl(frmSearch.UserState, "").Contains("#"))
            {
                frmSearch.UserState = ToolsShare.Nvl(frmSearch.UserState, "").Replace("#", "");
            }

            if (frmSearch.DialogResult == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                _DriverId = ToolsShare.Nvl(frmSearch.ReValueDic["DRIVER_ID"], (decimal)0);
                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.GetGenDriversFromDriverIdCompleted += GetGenDriversFromDriverId_Completed;
                wcfAc.GetGenDriversFromDriverIdAsync(ToolsShare.Nvl(_DriverId, (decimal)0));
            }
            else
            {
                _DriverId = 0;
                txtDriverNum.Text = "";
                txtDriverNtNum.Text = "";
                txtDriverLicenseNum.Text = "";
                txtDriverPhon1.Text = "";
                cmbCountryId.SelectedIndex = 0;
                cmbComIdLicense.SelectedIndex = 0;

                _SaveFlag = 0;
                txtDriverNtNum.Focus();
            }

        }

        /// <summary>
        /// Fills the driver fields for the id chosen in the search; _DriverId was set before this
        /// call. An empty result leaves the fields as they are. _SaveFlag and busy are reset either
        /// way.
        /// </summary>
        void GetGenDriversFromDriverId_Completed(object sender, GetGenDriversFromDriverIdCompletedEventArgs e)
        {
            if (e.Result.Count != 0)
            {
               
                txtDriverNum.Text = ToolsShare.Nvl(e.Result[0].Driver_Num, "");
                txtDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Driver_Name_A, "");
                txtDriverNtNum.Text = ToolsShare.Nvl(e.Result[0].Driver_Nt_Num, "");
                txtDriverLicenseNum.Text = ToolsShare.Nvl(e.Result[0].Driver_License_Num, "");
                txtDriverPhon1.Text = ToolsShare.Nvl(e.Result[0].Driver_Phon1, "");
                cmbCountryId.SelectedValue = ToolsShare.Nvl(e.Result[0].Country_Id, (decimal)0);
                cmbComIdLicense.SelectedValue = ToolsShare.Nvl(e.Result[0].Com_Id_License, (decimal)0);
                dtpTrckQuExpiryIcnDateDrv.Text = Tools.Char_To_Date(e.Result[0].Driver_Expiry_Icn_Date);
            }
            _SaveFlag = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// While the shared flag is set, counts drivers with the trimmed national number, shows
        /// busy and clears the flag.
        /// </summary>
        private void txtDriverNtNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
                wcfAc.GetCountDriverCompleted += GetCountDriver_Completed;
                wcfAc.GetCountDriverAsync(txtDriverNtNum.Text.Trim());
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// A positive count opens the driver search with the national-number column searchable and
        /// sets _SaveFlag to 1. A count of 0 resets the driver id and the other driver fields but
        /// keeps the typed name and national number, so a save sends Driver_Id 0 with them. Busy is
        /// cleared and focus moves to the phone box in both cases.
        /// </summary>
        void GetCountDriver_Completed(object sender, GetCountDriverCompletedEventArgs e)
        {
            try
            {
                string StrError = Tools.IsErrorEntity(e.Result);
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            Dictionary<string, string> UState = (Dictionary<string, string>)e.UserState;

            if (e.Result > 0)
            {
                _SaveFlag = 1;
                List<SearchColumnInfo> _ListOfColumnInfo = new List<SearchColumnInfo>();
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_ID", ColWidth = 0 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_NAME_A", ColNameE = "DRIVER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                _ListOfColumnInfo.Add(new SearchColumnInfo { ColNameA = "DRIVER_NT_NUM", ColHeaderA = "الرقم الوطني", ColHeaderE = "ID Number", ColWidth = 200 ,
                    IsSerchable = true, SearchMode = SearchMode.Text });

                ChildWindow1 childwindow = new ChildWindow1();
                SearchLargeData frmSearch = null;

                frmSearch = new SearchLargeData("GEN_DRIVER", "ALL", "DRIVER_ID", _ListOfColumnInfo);
                frmSearch.SearchValue = txtDriverNtNum.Text.Trim();
                frmSearch.ChildWindowHosted = childwindow;
                childwindow.rootGrid.Children.Add(frmSearch);
                childwindow.Width = 400;
                childwindow.Height = 400;
                childwindow.Title = "Window ";
                frmSearch.Closed += frmSearchClrOneColumnDriver_Closed;
                frmSearch.ShowAndCloseIfOneRowFound();
            }
            else
            {
                _DriverId = 0;
                txtDriverNum.Text = "";
                txtDriverLicenseNum.Text = "";
                txtDriverPhon1.Text = "";
                cmbCountryId.SelectedIndex = 0;
                cmbComIdLicense.SelectedIndex = 0;
                _SaveFlag = 0;
            }
            MybusyIndicator.IsBusy = false;
            txtDriverPhon1.Focus();
        }

        /// <summary>
        /// Choosing id 245 removes a pending receipt-number error at once. Other choices do not
        /// raise one here; btnOK_Click raises it on save.
        /// </summary>
        private void cmbComIdTruckReqClass_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbComIdTruckReqClass.SelectedValue, (decimal)0) == 245)
            {
                (txtTrckQuReceiptNum).ClearValidationError();
            }
        }


        /// <summary>
        /// Asks the server for the current time; GetTime_Completed clears busy.
        /// </summary>
        private void btnGetTime_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            svcTruckQueueClient wcfAc = RenvarexWcfFactory.Create<svcTruckQueueClient>();
            wcfAc.GetTimeCompleted += GetTime_Completed;
            wcfAc.GetTimeAsync();
        }

        /// <summary>
        /// The error check looks at the first character of the returned string. A non-empty result
        /// sets the time picker and an empty one sets midnight. The date is set to today's client
        /// date in both cases, and focus moves to the time picker.
        /// </summary>
        void GetTime_Completed(object sender, GetTimeCompletedEventArgs e)
        {
            try
            {
                string StrError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (StrError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(StrError); return; }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            dtpTrckQuDate.SelectedDate = DateTime.Today.Date;

            if (e.Result != "")
            {
                tmpTrckQuTime.Value = Convert.ToDateTime(ToolsShare.Nvl(e.Result, ""));
            }
            else
            {
                tmpTrckQuTime.Value = Convert.ToDateTime("00:00:00");
            }
            

            MybusyIndicator.IsBusy = false;
            tmpTrckQuTime.Focus();

        }

        /// <summary>
        /// Needs a chosen truck. With _TrucksId at 0 it shows a fixed message and returns.
        /// Otherwise it opens pgImageViewer for that truck id with the "pgTrucks" and "TruckDocs"
        /// keys in a 750 by 500 child window.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)

        {
            ChildWindow1 childwindow1 = new ChildWindow1();
            if (ToolsShare.Nvl(_TrucksId, (decimal)0) == 0)
            {
                MessageBox.Show("لا يوجد تعريف للمركبة");
                return;
            }
            else
            {
                RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer _pgTrucksDocs =
                    new RENVAREX.Reference.Silverlight.Views.RefGenImages.pgImageViewer(_TrucksId, "pgTrucks", "TruckDocs"); 
                
                childwindow1.rootGrid.Children.Add(_pgTrucksDocs);
                childwindow1.Width = 750;
                childwindow1.Height = 500;
                childwindow1.Show();
            }
        }

        /// <summary>
        /// Enables or disables every truck detail editor together. The truck number box and both
        /// ids are not affected.
        /// </summary>
        private void EnableBtnFieldsForTruck(bool val)
        {
            txtTrckTrckWeight.IsEnabled = val;
            txtTrckLength.IsEnabled = val;
            txtTrckWidth.IsEnabled = val;
            cmbComIdTruckType.IsEnabled = val;
            txtTrckQuTrckModel.IsEnabled = val;
            txtTrckQuMnfcturYear.IsEnabled = val;
            txtTrckQuTrckSize.IsEnabled = val;
            dtpTrckInsuranceDate.IsEnabled = val;
            txtTrckInsuranceType.IsEnabled = val;
            txtTrckRoof.IsEnabled = val;
            txtTrckFloor.IsEnabled = val;
            txtTrckOwner.IsEnabled = val;
            txtTrckOwnerPhone.IsEnabled = val;
            txtTrckDoor.IsEnabled = val;
            txtTrckHight.IsEnabled = val;
            txtTrckUprightWeight.IsEnabled = val;
            txtTrckWeight.IsEnabled = val;
            dtpTrckQuLicenseDateTrk.IsEnabled = val;
        }
    }
}
