/*
 * Edits one clearance record in a child window: a header, a grid of detail rows (dg1) and a grid
 * of payment rows, each linked to a receipt voucher (dg2). Loading is a chain of service calls
 * that the constructor starts with GetAccId. Each completion handler starts the next step: either
 * the next free record number for a new record, or the header, then its detail rows, then its
 * payments. Rows are added or edited through the field panels sp1 and sp2 and held only in two
 * observable collections, while deletions of saved rows are queued in a shared list. OK sends the
 * header, rows, payments and that list in one Save call; Delete replaces the list with
 * whole-record entries and calls Delete; on success both raise SubmitClicked and close the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.RefClearancesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Reference.ClearancesCards
{
    public partial class pgClearances : ChildWindow
    {
        

        #region Properties
        // Executes when the user clicks Submit.
        public event EventHandler SubmitClicked;
        /// <summary>
        /// True from the moment a confirmed delete is sent until Save_Completed or a failed
        /// Delete_Completed resets it; while true, btnOK_Click builds nothing and sends nothing.
        /// </summary>
        private bool _DeleteFlag = false;
        /// <summary>
        /// Detail rows bound to dg1. The load handlers may replace this with the service's own
        /// collection, so code that holds the old reference would no longer see the grid's rows.
        /// </summary>
        private ObservableCollection<GenClearancesD> _ObsGenClearancesD;
        private ObservableCollection<ClearancesPayment_Vchr> _ObsClearancesPayment_Vchr;
        /// <summary>
        /// Pending server-side deletions, sent with the next Save. Grid deletions append to it;
        /// btnDelete_Click clears it and refills it with whole-record entries.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Id of the detail row being edited in sp1, or 0 for a new row; copied into Clrd_Id when
        /// the row is added.
        /// </summary>
        private Decimal _sp1ClddId = 0;
        /// <summary>
        /// Index of the dg1 row being edited, kept as text. An empty string means the sp1 panel
        /// adds a new row instead of replacing one.
        /// </summary>
        private string _sp1RowIndex = "";
        private Decimal _sp2ClrPayId = 0;
        private string _sp2RowIndex = "";
        /// <summary>
        /// Voucher id returned by the receipts window through cw_SubmitClicked and copied into the
        /// next payment row's Vchr_Id.
        /// </summary>
        private Decimal _sp2VchrId = 0;
        /// <summary>
        /// Account id taken from GetAccId and then, for an existing record, from its header. It is
        /// sent as the header's Acc_Id and passed to the receipts window.
        /// </summary>
        private Decimal _AccId = 0;
        private bool _HideTabFlag = true;
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Permission key handed to LangPermSetting together with the layout root.
        /// </summary>
        string _ScreenPerm = "mnuSources";
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        private ConnectScrolls ScrollViewConnect;
        private ConnectScrolls ScrollViewConnect2;
        /// <summary>
        /// 0 until the receipts window first reports a voucher, then 1. It selects which pgReceipts
        /// constructor arguments AddVchr uses and is not reset by ClearSp2.
        /// </summary>
        private Int32 _ReceiptsEditFlag = 0;
        private Controls.ChildWindow1 _ChildWindow1;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        #endregion

        #region Methods and Functions

        /// <summary>
        /// Sets up the fields, grids, validators and tab order, then shows the busy indicator and
        /// starts the asynchronous load. The window becomes usable when the load chain clears the
        /// indicator.
        /// </summary>
        public pgClearances(Decimal vClrId)
        {
            _Lng = CommonValues.Lng;
            _ObsGenClearancesD = new ObservableCollection<GenClearancesD>();
            _ObsClearancesPayment_Vchr = new ObservableCollection<ClearancesPayment_Vchr>();
            // Replaces the list created by the field initializer, so every window starts with no
            // queued deletions.
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // Required to initialize variables


            _sp1ClddId = 0;
            _sp2ClrPayId = 0;
            _sp2VchrId = 0;
            _AccId = 0;
            _HideTabFlag = true;
           
            InitializeComponent();
            // With _HideTabFlag true this collapses ItmTab2.
            HideTab(_HideTabFlag);
           
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
           

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            // Links sp2txtVchrNum to the shared _TextChangedFlag holder. The TextChangeFlag object
            // itself is not kept in a field.
            TextChangeFlag _TextChangeFlag = new TextChangeFlag(sp2txtVchrNum, _TextChangedFlag);
            DateConverter<ClearancesPayment_Vchr> a = new DateConverter<ClearancesPayment_Vchr>();
            // The date columns are looked up by name and rebound to a DateConverter with the
            // property name as parameter. Each column gets its own converter instance, and the
            // binding is one-way because the cells only display dates.
            dg2txtClrPayFromDate = Tools.GetColFromColName(dg2, "dg2txtClrPayFromDate") as DataGridTextColumn;
            dg2txtClrPayFromDate.Binding = new System.Windows.Data.Binding() { Converter = a, ConverterParameter = "Clr_Pay_From_Date", Mode = System.Windows.Data.BindingMode.OneWay };
            a = new DateConverter<ClearancesPayment_Vchr>();
            dg2txtClrPayToDate = Tools.GetColFromColName(dg2, "dg2txtClrPayToDate") as DataGridTextColumn;
            dg2txtClrPayToDate.Binding = new System.Windows.Data.Binding() { Converter = a, ConverterParameter = "Clr_Pay_To_Date", Mode = System.Windows.Data.BindingMode.OneWay };
           
            sp2dtpClrPayFromDate.SelectedDateFormat = DatePickerFormat.Short;
            sp2dtpClrPayToDate.SelectedDateFormat = DatePickerFormat.Short;
            
            TabOrder();
            MyValidation();

            var _SvcClearanceAccIdClient = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();
            _SvcClearanceAccIdClient.GetAccIdCompleted += new EventHandler<RefClearancesService.GetAccIdCompletedEventArgs>(GetAccId_Completed);
            // Starts the load chain. A missing id becomes 0 through Nvl, and GetAccId_Completed
            // decides from its result whether to go on.
            _SvcClearanceAccIdClient.GetAccIdAsync(ToolsShare.Nvl(vClrId, 0));

            // Both payment date pickers start at today's date, the same values ClearSp2 restores
            // after each row.
            sp2dtpClrPayFromDate.SelectedDate = DateTime.Today.Date;
            sp2dtpClrPayToDate.SelectedDate = DateTime.Today.Date;

        }

       
        

        /// <summary>
        /// Scroll linking runs here rather than in the constructor because it needs the visual tree
        /// laid out.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {

            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ScrollViewConnect2 = new ConnectScrolls(sv2, dg2, sp2);
            ConnectScrollView();
            ConnectScrollView2();
        }

        private void ConnectScrollView()
        {
            // The IsConnected guard makes a second Loaded event a no-op. UpdateLayout forces a
            // layout pass so the scroll viewer measures current sizes before it is connected.
            if (!ScrollViewConnect.IsConnected )
            {

                base.UpdateLayout();
                ScrollViewConnect.ConnectScroll();

            }
        }

        private void ConnectScrollView2()
        {
            // Same guard and layout pass as ConnectScrollView, for sv2, dg2 and sp2.
            if (!ScrollViewConnect2.IsConnected)
            {

                base.UpdateLayout();
                ScrollViewConnect2.ConnectScroll();

            }
        }

       

        /// <summary>
        /// Used only for a new record: it proposes the next clearance number and ends the load by
        /// clearing the busy indicator.
        /// </summary>
        private void GetMaxGenClearancesNum_Completed(Object sender, RefClearancesService.GetMaxGenClearancesNumCompletedEventArgs e)
        {
            // An exception from reading the result clears the busy indicator, shows the error and
            // stops here.
            try
            {
                // The result is compared with an empty string below, so it is text here, and
                // FirstOrDefault passes its first character to the error check.
                var vErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

                // A non-empty result is taken as the current highest number plus one, so "41"
                // gives "42". An empty result means no records exist and numbering starts at 1.
                if (e.Result != "")
                {
                    txtClrNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
                }
                else
                {
                    txtClrNum.Text = "1";
                }
                MybusyIndicator.IsBusy = false;
                // Focus and select-all let the user overwrite the proposed number straight away.
                txtClrNum.Focus();
                txtClrNum.SelectAll();
            
        }

        /// <summary>
        /// First step of the load chain. It stores the account id and then branches on the call's
        /// user state to either load an existing record or prepare a new one.
        /// </summary>
        private void GetAccId_Completed(object sender, RefClearancesService.GetAccIdCompletedEventArgs e)
        {
            try
            {
                // A result of -999 is reported as a duplicate number and stops the chain. Any
                // other value goes through the common error-entity check. Reading e.Result after a
                // failed call throws, and the catch shows the call's error in preference to the
                // exception.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string vErrMsg = Tools.IsErrorEntity(e.Result);
                    if (vErrMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(vErrMsg);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }


            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }

            // Both branches end with the plain result or 0, so _AccId is the numeric result either
            // way.
            if (e.Result != 0)
            {
                _AccId = ToolsShare.Nvl(e.Result, 0);

            }
            else
            {
                _AccId = 0;
            }

            var vSvcClearancesClient = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();
            // A positive user state is used as the clearance id to load. Otherwise the record is
            // new: the next number is requested and both grids are bound to the empty collections
            // made in the constructor.
            if (ToolsShare.Nvl(e.UserState, 0) > 0)
            {
                vSvcClearancesClient.GetGenClearancesFromClrIdCompleted += new EventHandler<RefClearancesService.GetGenClearancesFromClrIdCompletedEventArgs>(GetGenClearancesFromClrId_Completed);
                vSvcClearancesClient.GetGenClearancesFromClrIdAsync(ToolsShare.Nvl(e.UserState, 0));
            }
            else
            {
                vSvcClearancesClient.GetMaxGenClearancesNumCompleted += new EventHandler<RefClearancesService.GetMaxGenClearancesNumCompletedEventArgs>(GetMaxGenClearancesNum_Completed);
                vSvcClearancesClient.GetMaxGenClearancesNumAsync();
                dg1.ItemsSource = _ObsGenClearancesD;
                dg2.ItemsSource = _ObsClearancesPayment_Vchr;
            }

        }

        /// <summary>
        /// Second step for an existing record. It fills the header boxes from the first returned
        /// entity and then requests that record's detail rows.
        /// </summary>
        private void GetGenClearancesFromClrId_Completed(Object sender, RefClearancesService.GetGenClearancesFromClrIdCompletedEventArgs e)
        {
            try
            {
                var vErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show((e.Error ?? ex).Message);
                    return;
            }



            // No returned header means nothing is filled and no further step is started.
            if (e.Result == null || e.Result.Count == 0)
            {
                return;
            }
            // txtClrId must be filled here because GetGenClearancesDFromClrId_Completed reads it
            // to request the payments, and btnOK_Click and btnDelete_Click key on it.
            txtClrId.Text = ToolsShare.Nvl(e.Result[0].Clr_Id, "");
            txtClrNum.Text = ToolsShare.Nvl(e.Result[0].Clr_Num, "");
            txtClrNameA.Text = ToolsShare.Nvl(e.Result[0].Clr_Name_A, "");
            txtClrNameE.Text = ToolsShare.Nvl(e.Result[0].Clr_Name_E, "");
            txtClrAddress.Text = ToolsShare.Nvl(e.Result[0].Clr_Address, "");
            txtClrPhon1.Text = ToolsShare.Nvl(e.Result[0].Clr_Phon1, "");

            
            // The header's account id replaces the value GetAccId_Completed stored.
            _AccId = ToolsShare.Nvl(e.Result[0].Acc_Id , 0);


            var vSvcClearancesClient = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();
            vSvcClearancesClient.GetGenClearancesDFromClrIdCompleted += new EventHandler<RefClearancesService.GetGenClearancesDFromClrIdCompletedEventArgs>(GetGenClearancesDFromClrId_Completed);
            vSvcClearancesClient.GetGenClearancesDFromClrIdAsync(ToolsShare.Nvl(e.Result[0].Clr_Id, 0));
        }

        /// <summary>
        /// The header number and Arabic name, and the sp1 number and Arabic name, are checked only
        /// when RaiseValidationError is called on them in btnOK_Click and btnAddRow_Click. The sp2
        /// amount, number and voucher fields must be numeric, and the two date pickers get delegate
        /// validators.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation2 = new CustomValidation();
            txtClrNum.SetValidation(customValidation2, ValidationType.NotNullOnSave);
            txtClrNameA.SetValidation(customValidation2, ValidationType.NotNullOnSave);
            
            sp1txtClrdNum.SetValidation(customValidation2, ValidationType.NotNullOnSave);
            sp1txtClrdNameA.SetValidation(customValidation2, ValidationType.NotNullOnSave);

            sp2txtClrPayNum.SetValidation(customValidation2, ValidationType.Numeric);
            sp2txtClrPayPayment.SetValidation(customValidation2, ValidationType.Numeric);
            sp2txtVchrNum.SetValidation(customValidation2 , ValidationType.Numeric);

            CustomValidationRENVAREX customValidationRENVAREX_sp2dtpClrPayFromDate = new CustomValidationRENVAREX();
            customValidationRENVAREX_sp2dtpClrPayFromDate.customDel = new CustomValidationRENVAREX.CustomDel(sp2dtpClrPayFromDate_Validation);
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp2dtpClrPayFromDate, customValidationRENVAREX_sp2dtpClrPayFromDate);

            CustomValidationRENVAREX customValidationRENVAREX_sp2dtpClrPayToDate = new CustomValidationRENVAREX();
            customValidationRENVAREX_sp2dtpClrPayToDate.customDel = new CustomValidationRENVAREX.CustomDel(sp2dtpClrPayToDate_Validation);
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp2dtpClrPayToDate, customValidationRENVAREX_sp2dtpClrPayToDate);
            

        }
        /// <summary>
        /// Throws ValidationException when the picker is empty or its date lies outside
        /// CommonValues.FromDate to ToDate. Otherwise it returns the value unchanged.
        /// </summary>
        private string sp2dtpClrPayFromDate_Validation(string vStrValue)
        {
            if (this.sp2dtpClrPayFromDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
          
            // The date is written as a yyyyMMdd string and read back as an eight-digit integer, so
            // ordinary integer comparison follows calendar order. Both bounds are inclusive.
            Int32 vDate = ToolsShare.Nvl(Convert.ToDateTime(sp2dtpClrPayFromDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (vDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

        
            return vStrValue;
        }

        /// <summary>
        /// Same rules as the from-date validator, applied to the to-date picker.
        /// </summary>
        private string sp2dtpClrPayToDate_Validation(string vStrValue)
        {
            if (this.sp2dtpClrPayToDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            Int32 vDate = ToolsShare.Nvl(Convert.ToDateTime(sp2dtpClrPayToDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (vDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }


            return vStrValue;
        }

        /// <summary>
        /// Third step for an existing record. It binds the detail rows and then requests the
        /// payment rows.
        /// </summary>
        private void GetGenClearancesDFromClrId_Completed(Object sender, RefClearancesService.GetGenClearancesDFromClrIdCompletedEventArgs e)
        {
            
            try
            {
                var vErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show((e.Error ?? ex).Message);
                    return;
            }

                // A non-empty result replaces the collection object. An empty one empties the
                // current collection in place, creating it first if it is null.
                if (e.Result.Count > 0)
                {
                    _ObsGenClearancesD = e.Result;

                }
                else if (_ObsGenClearancesD == null)
                {
                    _ObsGenClearancesD = new ObservableCollection<GenClearancesD>();
                }
                else
                {
                    _ObsGenClearancesD.Clear();
                }

                dg1.ItemsSource = _ObsGenClearancesD;

                var svcClrq80 = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();
                svcClrq80.GetClearancesPayment_VchrFromClrIdCompleted += new EventHandler<RefClearancesService.GetClearancesPayment_VchrFromClrIdCompletedEventArgs>(GetClearancesPayment_VchrFromClrId_Completed);
                // Uses the id that GetGenClearancesFromClrId_Completed wrote into txtClrId, so
                // this step has to follow that one.
                svcClrq80.GetClearancesPayment_VchrFromClrIdAsync(ToolsShare.Nvl(txtClrId.Text, 0));
           
           
        }

        /// <summary>
        /// Last step of the load chain. It binds the payment rows and clears the busy indicator.
        /// </summary>
        private void GetClearancesPayment_VchrFromClrId_Completed(Object sender, RefClearancesService.GetClearancesPayment_VchrFromClrIdCompletedEventArgs e)
        {
            try
            {
                var vErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrMsg);
                    return;
                }
            }
            catch (Exception ex)
            {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show((e.Error ?? ex).Message);
                    return;
            }
            

                // Same replace-or-empty rule as the detail rows.
                if (e.Result.Count > 0)
                {
                    _ObsClearancesPayment_Vchr = e.Result;

                }
                else if (_ObsClearancesPayment_Vchr == null)
                {
                    _ObsClearancesPayment_Vchr = new ObservableCollection<ClearancesPayment_Vchr>();
                }
                else
                {
                    _ObsClearancesPayment_Vchr.Clear();
                }


                MybusyIndicator.IsBusy = false;
                dg2.ItemsSource = _ObsClearancesPayment_Vchr;

                txtClrNum.Focus();
                txtClrNum.SelectAll();

          
        }

        
        /// <summary>
        /// Rebuilds the keyboard order from scratch: header fields, then the sp1 panel, then the
        /// sp2 panel, then the window buttons. Each add button is listed both before and after its
        /// panel's fields, the second time with the "#1" tag.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            
            tabOrder.ControlLstAdd(txtClrNum);
            tabOrder.ControlLstAdd(txtClrNameA);
            tabOrder.ControlLstAdd(txtClrNameE);
            tabOrder.ControlLstAdd(txtClrAddress);
            tabOrder.ControlLstAdd(txtClrPhon1);
            tabOrder.ControlLstAdd(btnAddRow);

            tabOrder.ControlLstAdd(sp1txtClrdNum);
            tabOrder.ControlLstAdd(sp1txtClrdNameA);
            tabOrder.ControlLstAdd(sp1txtClrdNameE);
            tabOrder.ControlLstAdd(sp1txtClrdPhon1);
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnAddRow2);
            tabOrder.ControlLstAdd(sp2txtClrPayNum);
            tabOrder.ControlLstAdd(sp2dtpClrPayFromDate);
            tabOrder.ControlLstAdd(sp2dtpClrPayToDate);
            
            tabOrder.ControlLstAdd(sp2txtClrPayPayment);
            tabOrder.ControlLstAdd(sp2txtVchrNum);
            tabOrder.ControlLstAdd(sp2btnOpenReceipts);
            tabOrder.ControlLstAdd(btnAddRow2, "#1");

            tabOrder.ControlLstAdd(btnOK);
            tabOrder.ControlLstAdd(btnCancel);
            tabOrder.ControlLstAdd(btnDelete);

            // Both field panels take the width held by the tab-order helper once all controls are
            // registered.
            sp1.Width = tabOrder.ScrollWidth;
            sp2.Width = tabOrder.ScrollWidth;

            // Takes one off the counter that started at 1 before the controls were added.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }

        #endregion


        /// <summary>
        /// Adds the sp1 fields as a new detail row, or replaces the row chosen by Edit, after the
        /// two required fields pass validation.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            
            sp1txtClrdNum.RaiseValidationError();
            sp1txtClrdNameA.RaiseValidationError();

            // Any displayed validation error blocks the add, including errors left on other
            // fields.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            GenClearancesD vControlData = new GenClearancesD();
            vControlData.Clrd_Id = ToolsShare.Nvl(_sp1ClddId, 0);
            // An empty number box falls back to 1 through Nvl's second argument.
            vControlData.Clrd_Num = ToolsShare.Nvl(sp1txtClrdNum.Text, 1);
            vControlData.Clrd_Name_A = ToolsShare.Nvl(sp1txtClrdNameA.Text, "");
            vControlData.Clrd_Name_E = ToolsShare.Nvl(sp1txtClrdNameE.Text, "");
            vControlData.Clrd_Phon1 = ToolsShare.Nvl(sp1txtClrdPhon1.Text, "");
            


            // The two checks exclude each other: an empty index appends, and a non-empty one is
            // parsed back to an int and used for replacement.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsGenClearancesD.Add(vControlData);
            }

            if (_sp1RowIndex.Length > 0)
            {

                int vRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                // Setting the slot to null and then to the new object replaces the whole item in
                // the collection, so dg1 shows a fresh row rather than relying on property change
                // notices from the old one.
                _ObsGenClearancesD[vRowIndex] = null;
                _ObsGenClearancesD[vRowIndex] = vControlData;
            }

            // Restores the add caption that dg1btnEditDGRow_Click changed to Edit.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsGenClearancesD;
            _sp1RowIndex = "";
            ClearSp1();
        }
        /// <summary>
        /// Empties the sp1 panel and drops the edited row's id. _sp1RowIndex is reset by
        /// btnAddRow_Click, not here.
        /// </summary>
        private void ClearSp1()
        {
            Tools.ClearStackPanelFields(sp1);
            sp1txtClrdNum.Text = "";
            sp1txtClrdNameA.Text = "";
            sp1txtClrdNameE.Text = "";
            sp1txtClrdPhon1.Text = "";
            _sp1ClddId = 0;
        }
        /// <summary>
        /// Clearing the validation summary matters because btnAddRow_Click refuses to add while any
        /// error is still displayed.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
           
            validationSummary.Errors.Clear();
            ClearSp1();
        }
        /// <summary>
        /// Asks for confirmation, then removes the clicked detail row. A row with a saved id is
        /// also queued for server deletion at the next save.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The index is taken before the dialog opens and used when it closes.
            int intRowIndex = _ObsGenClearancesD.IndexOf((GenClearancesD)((FrameworkElement)sender).DataContext);
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Rows with id 0 were added in this window and never saved, so they are only
                    // removed locally.
                    if (ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Id, 0) != 0)
                    {
                        DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                        vDeletedEntityInfo.EntityName = "GenClearancesD";
                        vDeletedEntityInfo.ColumnName = "Clrd_Id";
                        vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Id, 0);
                        _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfo);
                    }
                    _ObsGenClearancesD.RemoveAt(intRowIndex);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }

        /// <summary>
        /// Loads the clicked detail row into the sp1 fields and switches the add button into
        /// replace mode for that row.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

           
            
            // The clicked row's index is kept as text; an empty string is the marker for adding a
            // new row.
            int intRowIndex = _ObsGenClearancesD.IndexOf((GenClearancesD)((FrameworkElement)sender).DataContext);
            _sp1RowIndex = ToolsShare.Nvl(intRowIndex, "");
            // Keeping the row's id means the replacement row built by btnAddRow_Click still
            // carries it, so saving updates the stored row rather than adding one.
            _sp1ClddId = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Id, 0);
            sp1txtClrdNum.Text = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Num, "");
            sp1txtClrdNameA.Text = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Name_A, "");
            sp1txtClrdNameE.Text = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Name_E, "");
            sp1txtClrdPhon1.Text = ToolsShare.Nvl(_ObsGenClearancesD[intRowIndex].Clrd_Phon1, "");
            

            btlAddRow.Text = RENVAREXMessages.Edit;
           
           
           // Focus moves to the add button so the user can confirm the change directly.
           btnAddRow.Focus();
           
        }

        /// <summary>
        /// Validates the header, builds the header entity and the payment list, and sends them with
        /// the detail rows and the queued deletions in one Save call. The window closes in
        /// Save_Completed.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            
            txtClrNum.RaiseValidationError();
            txtClrNameA.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            GenClearances _GenClearance = new GenClearances();

            // While a delete is pending, pressing OK does nothing.
            if (_DeleteFlag == false)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                // SearchHeader
                _GenClearance.Clr_Id = ToolsShare.Nvl(txtClrId.Text, 0);
                _GenClearance.Clr_Num = ToolsShare.Nvl(txtClrNum.Text, 0);
                _GenClearance.Clr_Name_A = ToolsShare.Nvl(txtClrNameA.Text, "");
                _GenClearance.Clr_Name_E = ToolsShare.Nvl(txtClrNameE.Text, "");
                _GenClearance.Clr_Address = ToolsShare.Nvl(txtClrAddress.Text, "");
                _GenClearance.Clr_Phon1 = ToolsShare.Nvl(txtClrPhon1.Text, "");
                _GenClearance.Acc_Id = ToolsShare.Nvl(_AccId, 0);


                ObservableCollection<GenClearancesPayment> _ObsGenClearancesPayment = new ObservableCollection<GenClearancesPayment>();
                // Each grid payment is copied into a GenClearancesPayment. Only the listed fields
                // move across, so the voucher number shown in the grid is not sent, only Vchr_Id.
                foreach (ClearancesPayment_Vchr lvClrPay in _ObsClearancesPayment_Vchr)
                {
                    GenClearancesPayment vControlData = new GenClearancesPayment();
                    // For a new record the header id is 0, because txtClrId is empty and Nvl
                    // yields 0.
                    vControlData.Clr_Id = ToolsShare.Nvl(_GenClearance.Clr_Id, 0);
                    vControlData.Clr_Pay_Id = ToolsShare.Nvl(lvClrPay.Clr_Pay_Id, 0);
                    vControlData.Clr_Pay_Num = ToolsShare.Nvl(lvClrPay.Clr_Pay_Num, "");
                    vControlData.Clr_Pay_From_Date = ToolsShare.Nvl(lvClrPay.Clr_Pay_From_Date, "");
                    vControlData.Clr_Pay_To_Date = ToolsShare.Nvl(lvClrPay.Clr_Pay_To_Date, "");
                    vControlData.Clr_Pay_Payment = ToolsShare.Nvl(lvClrPay.Clr_Pay_Payment, 0.0);
                    vControlData.Vchr_Id = ToolsShare.Nvl(lvClrPay.Vchr_Id,0);
                    _ObsGenClearancesPayment.Add(vControlData);
                    
                } 
                    


                foreach (GenClearancesD _GenClearancesD_New in this._ObsGenClearancesD)
                {
                    // A row with an empty number gets its id written into its number before
                    // saving. This changes the rows shown in the grid as well.
                    if (_GenClearancesD_New.Clrd_Num.ToString().Trim().Length == 0)
                    {
                        _GenClearancesD_New.Clrd_Num = ToolsShare.Nvl(_GenClearancesD_New.Clrd_Id, 0);
                    }
                }

                var SvcClearanceSaveClient = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();

               
                SvcClearanceSaveClient.SaveCompleted += new EventHandler<RefClearancesService.SaveCompletedEventArgs>(Save_Completed);
                // The detail rows go as the live grid collection, and _ObsDeletedEntitiesInfo is
                // sent as it stands and is not cleared here.
                SvcClearanceSaveClient.SaveAsync(_GenClearance, _ObsGenClearancesD, _ObsGenClearancesPayment, _ObsDeletedEntitiesInfo);
               

            }

        }



        /// <summary>
        /// Any error keeps the window open with its data so the user can retry. Success notifies
        /// the owner and closes the window with a true result.
        /// </summary>
        private void Save_Completed(Object sender, RefClearancesService.SaveCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            // Also cleared when the save fails, so OK works again afterwards.
            _DeleteFlag = false;
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            SubmitClicked(this, new EventArgs());
            this.DialogResult = true;
        }
        /// <summary>
        /// Closes without saving, and queued row deletions are discarded with the window.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
         
            this.DialogResult = false;
        }

       

        /// <summary>
        /// After confirmation it replaces any queued row deletions with three whole-record entries,
        /// all keyed by the clearance id, and sends them in one Delete call.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Row-level deletions are dropped because the whole-record entries below cover
                    // the same rows.
                    _ObsDeletedEntitiesInfo.Clear();
                    // The entries are added in this order: all payments, then all detail rows,
                    // then the header itself.
                    DeletedEntityInfo vDeletedEntityInfo1 = new DeletedEntityInfo();
                    vDeletedEntityInfo1.EntityName = "GenClearancesPaymentAll";
                    vDeletedEntityInfo1.ColumnName = "Clr_Id";
                    vDeletedEntityInfo1.ColumnData = ToolsShare.Nvl(txtClrId.Text, 0);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfo1);

                    DeletedEntityInfo vDeletedEntityInfo2 = new DeletedEntityInfo();
                    vDeletedEntityInfo2.EntityName = "GenClearancesDAll";
                    vDeletedEntityInfo2.ColumnName = "Clr_Id";
                    vDeletedEntityInfo2.ColumnData = ToolsShare.Nvl(txtClrId.Text, 0);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfo2);

                    DeletedEntityInfo vDeletedEntityInfo3 = new DeletedEntityInfo();
                    vDeletedEntityInfo3.EntityName = "GenClearances";
                    vDeletedEntityInfo3.ColumnName = "Clr_Id";
                    vDeletedEntityInfo3.ColumnData = ToolsShare.Nvl(txtClrId.Text, 0);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfo3);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // Blocks btnOK_Click until Delete_Completed resets the flag on failure or
                    // closes the window on success.
                    _DeleteFlag = true;

                    var _SvcDepartmentServiceClient = RenvarexWcfFactory.Create<RefClearancesService.svcClearancesClient>();

                    _SvcDepartmentServiceClient.DeleteCompleted += new EventHandler<RefClearancesService.DeleteCompletedEventArgs>(Delete_Completed);
                    _SvcDepartmentServiceClient.DeleteAsync(_ObsDeletedEntitiesInfo);
                }


            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// A result above zero counts as success: the form and grids are emptied, the owner is
        /// notified and the window closes. Zero or less shows a message and unblocks saving.
        /// </summary>
        private void Delete_Completed(Object sender, RefClearancesService.DeleteCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            if (e.Result > 0)
            {
                txtClrId.Text = "";
                txtClrNum.Text = "";
                txtClrNameA.Text = "";
                txtClrNameE.Text = "";
                txtClrPhon1.Text = "";
                _ObsGenClearancesD.Clear();
                _ObsClearancesPayment_Vchr.Clear();
                dg1.ItemsSource = _ObsGenClearancesD;
                dg2.ItemsSource = _ObsClearancesPayment_Vchr;
                SubmitClicked(this, new EventArgs());
                this.DialogResult = true;
                
            }
            else
            {
                // The failure message is chosen by the current language. Only Arabic and English
                // have one, so any other language shows nothing.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("خطأ بالحذف");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Erroe in delete");
                }
                _DeleteFlag = false;

               
            }
        }


        /// <summary>
        /// Validates the sp2 fields, the date order and the expected amount, then adds or replaces
        /// a payment row.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {

            sp2txtClrPayNum.RaiseValidationError();
            sp2txtClrPayPayment.RaiseValidationError();
            sp2txtVchrNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Both dates are converted with Date_To_Char and compared as numbers, so a from-date
            // later than the to-date is refused. Equal dates pass.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpClrPayFromDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpClrPayToDate.Text), 0))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.Date2GraterThanDate1, Buttons.Ok);
                return;

            }

            // The amount rule depends only on how many rows the grid already has. With no rows the
            // amount must be exactly 25, so entering 15 shows EmptyFirstPay. With one or more rows
            // it must be exactly 15, so entering 25 shows ErrorPay.
            if (_ObsClearancesPayment_Vchr.Count == 0 && ToolsShare.Nvl(sp2txtClrPayPayment.Text, 0.0) != 25.0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFirstPay, Buttons.Ok);
                return;

            }


            if (_ObsClearancesPayment_Vchr.Count > 0 && ToolsShare.Nvl(sp2txtClrPayPayment.Text, 0.0) != 15.0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorPay, Buttons.Ok);
                return;

            }


            



            // Dates are stored as the text from Date_To_Char. The voucher id comes from the
            // receipts window, while the number is read from the text box.
            ClearancesPayment_Vchr vControlData = new ClearancesPayment_Vchr();
            vControlData.Clr_Pay_Id = ToolsShare.Nvl(_sp2ClrPayId, 0);
            vControlData.Clr_Pay_Num = ToolsShare.Nvl(sp2txtClrPayNum.Text, "");
            vControlData.Clr_Pay_From_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpClrPayFromDate.Text), "");
            vControlData.Clr_Pay_To_Date = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp2dtpClrPayToDate.Text), "");
            vControlData.Clr_Pay_Payment = ToolsShare.Nvl(sp2txtClrPayPayment.Text, 0.0);
            vControlData.Vchr_Id = ToolsShare.Nvl(_sp2VchrId, 0);
            vControlData.Vchr_Num = ToolsShare.Nvl(sp2txtVchrNum.Text, "");



            // Same add-or-replace rule as the detail rows, driven by _sp2RowIndex.
            if (_sp2RowIndex.Length == 0)
            {
                _ObsClearancesPayment_Vchr.Add(vControlData);
            }

            if (_sp2RowIndex.Length > 0)
            {
                int vRowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);
                _ObsClearancesPayment_Vchr[vRowIndex] = null;
                _ObsClearancesPayment_Vchr[vRowIndex] = vControlData;
            }

            btlAddRow2.Text = RENVAREXMessages.btnAddRow;
            dg2.ItemsSource = _ObsClearancesPayment_Vchr;
            ClearSp2();
        }
        /// <summary>
        /// Resets the sp2 panel to today's dates, no voucher and add mode. _ReceiptsEditFlag and
        /// the receipts button caption keep their values.
        /// </summary>
        private void ClearSp2()
        {
            Tools.ClearStackPanelFields(sp2);
            sp2txtVchrNum.Text = "";
            sp2txtClrPayNum.Text = "";
            sp2txtClrPayPayment.Text = "";
            sp2dtpClrPayFromDate.SelectedDate = DateTime.Today.Date;
            sp2dtpClrPayToDate.SelectedDate = DateTime.Today.Date;
            _sp2VchrId = 0;
            _sp2ClrPayId = 0;
            _sp2RowIndex = "";
        }
        /// <summary>
        /// Unlike btnCancelRow_Click, this leaves the validation summary as it is.
        /// </summary>
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearSp2();
        }

        /// <summary>
        /// Asks for confirmation, then removes the clicked payment row and queues a server deletion
        /// keyed by Clr_Pay_Id.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            int intRowIndex = _ObsClearancesPayment_Vchr.IndexOf((ClearancesPayment_Vchr)((FrameworkElement)sender).DataContext);
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();
                    vDeletedEntityInfo.EntityName = "GenClearancesPayment";
                    vDeletedEntityInfo.ColumnName = "Clr_Pay_Id";
                    // Unlike the detail grid, there is no id check, so removing an unsaved row
                    // also queues an entry with id 0.
                    vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsClearancesPayment_Vchr[intRowIndex].Clr_Pay_Id, 0);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfo);
                    _ObsClearancesPayment_Vchr.RemoveAt(intRowIndex);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void sp2btnOpenReceipts_Click(object sender, RoutedEventArgs e)
        {

            AddVchr();
        }

        /// <summary>
        /// Opens pgReceipts in a 900 by 582 child window for the current account. Its SubmitClicked
        /// event returns the voucher to cw_SubmitClicked.
        /// </summary>
        private void AddVchr()
        {
            _ChildWindow1 = new Controls.ChildWindow1();

            // With flag 0 the receipts window gets no voucher number and id 0. With flag 1 it gets
            // the current voucher number and _sp2VchrId.
            if (_ReceiptsEditFlag == 0)
            {
                RENVAREX.Silverlight.Acc.pgReceipts _pgReceipts = new RENVAREX.Silverlight.Acc.pgReceipts("Receipt", ToolsShare.Nvl( _AccId, 0), "", 0, null);
                _ChildWindow1.Width = 900;
                _ChildWindow1.Height = 582;
                _ChildWindow1.Title = RENVAREXMessages.Receipt;
                _pgReceipts.FloatingWindowHosted = null;
                _ChildWindow1.Content = _pgReceipts;
                _pgReceipts.SubmitClicked += cw_SubmitClicked;
                _ChildWindow1.Show();
            }
            else if (_ReceiptsEditFlag == 1)
            {
                RENVAREX.Silverlight.Acc.pgReceipts _pgReceipts = new RENVAREX.Silverlight.Acc.pgReceipts("Receipt", ToolsShare.Nvl(_AccId , 0), ToolsShare.Nvl(sp2txtVchrNum.Text, ""), ToolsShare.Nvl(_sp2VchrId, 0), null);
                _ChildWindow1.Width = 900;
                _ChildWindow1.Height = 582;
                _ChildWindow1.Title = RENVAREXMessages.Receipt;
                _pgReceipts.FloatingWindowHosted = null;
                _ChildWindow1.Content = _pgReceipts;
                _pgReceipts.SubmitClicked += cw_SubmitClicked;
                _ChildWindow1.Show();
            }

        }

        /// <summary>
        /// The receipts window passes its result as the sender: a dictionary with VCHR_ID and
        /// VCHR_NUM, or null. A sender of any other type makes the cast throw.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            Dictionary<string, object> vDictionary = (Dictionary<string, object>)sender;
            if (vDictionary != null)
            {
                // Both keys are read directly, so a dictionary without either key throws
                // KeyNotFoundException.
                _sp2VchrId = ToolsShare.Nvl(vDictionary["VCHR_ID"], 0);
                sp2txtVchrNum.Text = ToolsShare.Nvl(vDictionary["VCHR_NUM"], "");
                // Only the first returned voucher switches the button caption and moves
                // _ReceiptsEditFlag to 1, so later calls to AddVchr use the second set of
                // arguments.
                if (_ReceiptsEditFlag == 0)
                {
                    sp2btnOpenReceipts.Content = "تعديل القبض";
                    _ReceiptsEditFlag = 1;

                }
            }
            else
            {
                // A null result clears any voucher chosen earlier for the row being entered.
                sp2txtVchrNum.Text = "";
                _sp2VchrId = 0;
            }
            // Focus moves to the add button so the payment row can be added next.
            btnAddRow2.Focus();
        }


        /// <summary>
        /// True collapses ItmTab2 and false shows it.
        /// </summary>
        private void HideTab(bool hideTab)
        {
            Visibility vVisibility;
            if (hideTab == true)
            {
                vVisibility = Visibility.Collapsed;
            }
            else
            {
                vVisibility = Visibility.Visible;
            }
           
            ItmTab2.Visibility = vVisibility;
        
            
        }
    }
}
