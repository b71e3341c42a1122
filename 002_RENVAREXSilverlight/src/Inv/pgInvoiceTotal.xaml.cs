/*
 * Collects point-of-sale invoice lines for one date, store and, when branches are enabled, one
 * branch from the invoices service, shows them in grid dg1 and saves them as one combined sale
 * invoice. The constructor sets language layout, permissions, column formats and setting-driven
 * visibility, then requests the combo lists that FillComboes_Completed binds. btnGet fills
 * _ObsTotalInvoices and locks the filters through Enable(false), which also enables Save. btnSave
 * sends the selected store, accounts, branch and cost center; a positive id in the reply resets
 * the screen and opens that invoice in a floating window. _CostCenterId is shared between the
 * cost-center search, Enable and the save request.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using System.Windows.Navigation;
using System.ComponentModel;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;

using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;




namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoiceTotal : Page
    {
        /// <summary>
        /// UI language, read once; it picks flow direction, the A or E name columns, the combo
        /// display paths and the converters' name property.
        /// </summary>
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Passed to the TextChangeFlag helpers built for both cost-center text boxes; the
        /// LostFocus handlers search only while it is true and then clear it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        bool _EnableBtnFields;
        /// <summary>
        /// Filled by TabOrder() with the page's input controls in entry order.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        /// <summary>
        /// Cost center picked through the search window, 0 meaning none; sent as COST_CENTER_ID on
        /// save, and set back to 0 by Enable and by a cancelled search.
        /// </summary>
        decimal _CostCenterId ;


        /// <summary>
        /// Open dereferences this host to add the invoice window, so it must be assigned before a
        /// save returns a new invoice id.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Every combo row returned by FillComboes; each list is taken from it by filtering on
        /// EntityName.
        /// </summary>
        private ObservableCollection<ListOfCombo> _LstCombo;
        /// <summary>
        /// Rows bound to dg1; btnSave checks its Count, and the reset paths clear it and rebind the
        /// grid.
        /// </summary>
        private ObservableCollection<TotalInvoices> _ObsTotalInvoices;

        public pgInvoiceTotal()
        {
            InitializeComponent();


            _Lng = CommonValues.Lng;

            _ScreenPerm = "mnuInvoiceTotal";
            
            _LstCombo =
                new ObservableCollection<ListOfCombo>();

            _ObsTotalInvoices = new ObservableCollection<TotalInvoices>();

            _CostCenterId = 0;


            // Only one of the Arabic or English item-name columns stays visible, matching the
            // language.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {

                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = System.Windows.Visibility.Visible;
     
            }





            // Permissions load asynchronously; GetPerm_Completed applies them and makes the layout
            // visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The save-setting button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click +=new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click +=new RoutedEventHandler(btnScreenSetting_Click);
            // Insertion order matters: SaveScreenSetting gets the selected index, so 0 is the
            // current setting and 1 the original.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;







            // The page stays invisible until GetPerm_Completed sets Opacity back to 1.
            LayoutRoot.Opacity = 0;




            // The numeric columns are looked up by name and given the shared
            // CommonValues.DigitFormat string format.
            dg1txtInvdQuantity = Tools.GetColFromColName(dg1, "dg1txtInvdQuantity") as DataGridTextColumn;
            dg1txtInvdQuantity.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvdPrice = Tools.GetColFromColName(dg1, "dg1txtInvdPrice") as DataGridTextColumn;
            dg1txtInvdPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvdPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll") as DataGridTextColumn;
            dg1txtInvdPriceAll.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvdTotalBeforeTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalBeforeTax") as DataGridTextColumn;
            dg1txtInvdTotalBeforeTax.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvdTotalTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalTax") as DataGridTextColumn;
            dg1txtInvdTotalTax.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtInvdTotal = Tools.GetColFromColName(dg1, "dg1txtInvdTotal") as DataGridTextColumn;
            dg1txtInvdTotal.Binding.StringFormat = CommonValues.DigitFormat;



            lblBrnchId.Visibility = Visibility.Collapsed;
            cmbBrnchId.Visibility = Visibility.Collapsed;
            // Active_Branch_Sub_Num_Inv equal to 1 turns branches on; the same flag also gates the
            // branch combo fill, the branch validation in btnGet and the branch keys sent on save.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] ==1 )
            {
                lblBrnchId.Visibility = Visibility.Visible;
                cmbBrnchId.Visibility = Visibility.Visible;
            }






            lblCostCenterId.Visibility = Visibility.Collapsed;
            txtCostCenterName.Visibility = Visibility.Collapsed;
            txtCostCenterNum.Visibility = Visibility.Collapsed;
            btnSearchCostCenterName.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameA")].Visibility = System.Windows.Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameE")].Visibility = System.Windows.Visibility.Collapsed;
            // Cost-center inputs and grid columns are shown only when ActiveCostCenterInInvoices
            // is 1, and then only the name column for the UI language.
            if (HITCommonDic.SpecialSetting["ActiveCostCenterInInvoices"] == 1)
            {
                lblCostCenterId.Visibility = Visibility.Visible;
                txtCostCenterName.Visibility = Visibility.Visible;
                txtCostCenterNum.Visibility = Visibility.Visible;
                btnSearchCostCenterName.Visibility = Visibility.Visible; 
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameA")].Visibility = System.Windows.Visibility.Visible;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenterNameE")].Visibility = System.Windows.Visibility.Visible;
                }
            }

            new TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(txtCostCenterName, _TextChangedFlag);


            TabOrder();
            MyValidation();

                
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The indicator is cleared by FillComboes_Completed on its success and service-error
            // paths.
            MybusyIndicator.IsBusy = true;



            // Each key added with value 1 is a filter flag for FillComboes; User_Acc and
            // User_TotalInv are sent every time, the other two only when their settings are 1.
            Dictionary<string, decimal> _WhereConditions = new Dictionary<string, decimal>();

            if (HITCommonDic.SpecialSetting["Get_User_Cost_Center"] == 1)
                _WhereConditions.Add("User_Cost_Center", 1);


            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                _WhereConditions.Add("User_Branch", 1);




            _WhereConditions.Add("User_Acc", 1);
            _WhereConditions.Add("User_TotalInv", 1);



            svcInvoicesClient _InvInvoicesClient = HitWcfFactory.Create<svcInvoicesClient>();
            _InvInvoicesClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);

            // The first argument, 50, is the same value FillComboes_Completed uses as the
            // point-of-sale voucher type id.
            _InvInvoicesClient.FillComboesAsync(50, _WhereConditions, 0);

        }

        /// <summary>
        /// Validates the FillComboes reply, requires six lists to be non-empty, binds the store,
        /// account and branch combos, and installs id-to-name converters on the unit, tax and
        /// voucher-type columns.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {


            int _POSId = 50;
            int _POSReturnsId = 51;



            try
            {
                // IsErrorEntity inspects the first row; any return other than "CONTINUE" is a
                // message to show, and the screen stays unfilled.
                string _Result = Tools.IsErrorEntity((from _tab in e.Result select _tab).FirstOrDefault<ListOfCombo>());
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }


            _LstCombo = e.Result;

            var _lstAccReturnsIds = (from _tab in _LstCombo where _tab.EntityName == "lstAccReturnsId" select _tab).ToList<ListOfCombo>();
            var _lstAccIdCashAccounts = (from _tab in _LstCombo where _tab.EntityName == "lstAccIdCashAccounts" select _tab).ToList<ListOfCombo>();
      

            var _lstAccStorIds = (from _tab in _LstCombo where _tab.EntityName == "lstStorIds" select _tab).ToList<ListOfCombo>();
            var _lstAccGuideIdInvs = (from _tab in _LstCombo where _tab.EntityName == "lstAccGuideIdInvs" select _tab).ToList<ListOfCombo>();
            var _lstTaxIds = (from _tab in _LstCombo where _tab.EntityName == "lstTaxIds" select _tab).ToList<ListOfCombo>();
            var _lstUnitIds = (from _tab in _LstCombo where _tab.EntityName == "lstUnitIds" select _tab).ToList<ListOfCombo>();

            // Each required list must have at least one row; the first empty one shows MustDirect
            // and stops before any combo is bound.
            if (_lstAccIdCashAccounts.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_lstAccReturnsIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_lstAccGuideIdInvs.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_lstUnitIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_lstAccStorIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_lstTaxIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }




            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                // Branch rows are read only when branches are enabled, so cmbBrnchId keeps no
                // source otherwise.
                var _lstAccBranchIDs = (from _tab in _LstCombo where _tab.EntityName == "lstBrnchIds" select _tab).ToList<ListOfCombo>();
                cmbBrnchId.ItemsSource = _lstAccBranchIDs;
                cmbBrnchId.SelectedValuePath = "Id";


            }


            cmbStorId.ItemsSource = _lstAccStorIds;
            cmbStorId.SelectedValuePath = "Id";

            cmbAccGuideIdInv.ItemsSource = _lstAccGuideIdInvs;
            cmbAccGuideIdInv.SelectedValuePath = "Id";

            cmbAccCash.ItemsSource = _lstAccIdCashAccounts;
            cmbAccCash.SelectedValuePath = "Id";

            cmbAccSalesReturns.ItemsSource = _lstAccReturnsIds;
            cmbAccSalesReturns.SelectedValuePath = "Id";


            // Display paths follow the language: NameA for Arabic, NameE for English.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    cmbBrnchId.DisplayMemberPath = "NameA";

                cmbStorId.DisplayMemberPath = "NameA";
                cmbAccGuideIdInv.DisplayMemberPath = "NameA";
                cmbAccCash.DisplayMemberPath = "NameA";
                cmbAccSalesReturns.DisplayMemberPath = "NameA";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {

                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                    cmbBrnchId.DisplayMemberPath = "NameE";

                cmbStorId.DisplayMemberPath = "NameE";
                cmbAccGuideIdInv.DisplayMemberPath = "NameE";
                cmbAccCash.DisplayMemberPath = "NameE";
                cmbAccSalesReturns.DisplayMemberPath = "NameE";
            }




            // These four lists were checked non-empty above, so index 0 always exists here.
            cmbStorId.SelectedIndex = 0;
            cmbAccGuideIdInv.SelectedIndex = 0;
            cmbAccCash.SelectedIndex = 0;
            cmbAccSalesReturns.SelectedIndex = 0;

            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                cmbBrnchId.SelectedIndex = 0;


            // The unit, tax and voucher type columns show a name in place of the id. The converter
            // looks up the row's id in its ComboList by "Id" and returns the name for the UI language.
            RowIDToNameConverter<ListOfCombo, TotalInvoices> _StrItmUnitConvert;
            _StrItmUnitConvert = new RowIDToNameConverter<ListOfCombo, TotalInvoices>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            _StrItmUnitConvert.ComboList = _lstUnitIds;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            dg1txtUnitId.Binding = new Binding { Converter = _StrItmUnitConvert, Mode = BindingMode.OneWay };




            // Same lookup for Tax_Id against the lstTaxIds rows.
            RowIDToNameConverter<ListOfCombo, TotalInvoices> _StrItmTaxConvert;
            _StrItmTaxConvert = new RowIDToNameConverter<ListOfCombo, TotalInvoices>("Tax_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            _StrItmTaxConvert.ComboList = _lstTaxIds;
            dg1txtTaxId = Tools.GetColFromColName(dg1, "dg1txtTaxId") as DataGridTextColumn;
            dg1txtTaxId.Binding = new Binding { Converter = _StrItmTaxConvert, Mode = BindingMode.OneWay };


            #region dg1txtVchrTypeId

            // Voucher types come from a local two-row list with ids 50 and 51; a grid row with
            // Vchr_Type_Id 51 shows "Points Of Sale Returns" when the language is English.
            List<ListOfCombo> _LstvsVchrTypeId = new List<ListOfCombo>();

            var itm = new ListOfCombo();
            itm.Id = _POSId;
            itm.Num = _POSId;
            itm.NameA ="نقاط البيع" ;
            itm.NameE = "Points Of Sale";
            _LstvsVchrTypeId.Add(itm);

            itm = new ListOfCombo();
            itm.Id = _POSReturnsId;
            itm.Num = _POSReturnsId;
            itm.NameA = "مردودات نقاط اليبع";
            itm.NameE = "Points Of Sale Returns";
            _LstvsVchrTypeId.Add(itm);


            RowIDToNameConverter<ListOfCombo, TotalInvoices> _VcrTypeIdConvert;
            _VcrTypeIdConvert = new RowIDToNameConverter<ListOfCombo, TotalInvoices>("Vchr_Type_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
            _VcrTypeIdConvert.ComboList = _LstvsVchrTypeId;
            dg1txtVchrTypeId = Tools.GetColFromColName(dg1, "dg1txtVchrTypeId") as DataGridTextColumn;
            dg1txtVchrTypeId.Binding = new Binding { Converter = _VcrTypeIdConvert, Mode = BindingMode.OneWay };
            #endregion



            MybusyIndicator.IsBusy = false;
        }



        /// <summary>
        /// Store and branch must be non-empty on save, and the date gets both a not-null check and
        /// the custom range check in dtpDate_Validation; the branch rule is only raised in btnGet
        /// when branches are enabled.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation _CustomValidation = new CustomValidation();

            dtpDate.SetValidationDtp(_CustomValidation, ValidationType.NotNullOnSave);
            cmbStorId.SetValidationCmb(_CustomValidation, ValidationType.NotNullOnSaveCmb);
            cmbBrnchId.SetValidationCmb(_CustomValidation, ValidationType.NotNullOnSaveCmb);


            CustomValidationHIT _CustomValidationDtpHIT = new CustomValidationHIT();
            _CustomValidationDtpHIT.customDel = dtpDate_Validation;
            dtpDate.SetValidationDtp(_CustomValidationDtpHIT);


        }

        /// <summary>
        /// Throws ValidationException for an empty date or one outside
        /// CommonValues.FromDate..ToDate; otherwise it returns the value unchanged.
        /// </summary>
        private string dtpDate_Validation(string vStrValue)
        {

            // لا يمكن ان يكون فارغ ويجب ان يكون ضمن الفترة

            if (dtpDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            else
            {
                // The selected date is formatted as yyyyMMdd and turned into an integer, so a
                // plain integer comparison with the bounds orders dates correctly.
                Int32 _ResultValue = ToolsShare.Nvl(Convert.ToDateTime(dtpDate.SelectedDate).ToString("yyyyMMdd"), 0);

                if (_ResultValue < ToolsShare.Nvl(CommonValues.FromDate, 0) || _ResultValue > ToolsShare.Nvl(CommonValues.ToDate, 0))
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException(HITMessages.TheEnterDateOutofDate);
                }

            }


            return vStrValue;
        }

        

        #region pgForeEdit

        /// <summary>
        /// Applies language texts, saved screen settings and the log permission setting, and only
        /// then reveals the layout hidden in the constructor.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {




            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            LayoutRoot.Opacity = 1;

        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {

            // Saves the choice made in cmbScreenSetting, then hides the button again.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }





        /// <summary>
        /// Registers the controls in the order branch, store, guide account, date, Get, Save;
        /// ClearDics runs first so repeated calls do not add them twice.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbBrnchId);
            tabOrder.ControlLstAdd(cmbStorId);
            tabOrder.ControlLstAdd(cmbAccGuideIdInv);
            tabOrder.ControlLstAdd(dtpDate);
            tabOrder.ControlLstAdd(btnGet);
            tabOrder.ControlLstAdd(btnSave);


            tabOrder.TabOderedCount -= 1;


        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        #endregion



        #region btn
        /// <summary>
        /// Validates the filters, then asks GetTotalInvoice for the rows of the chosen date, store
        /// and branch.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            dtpDate.RaiseValidationErrorDtp();
            cmbStorId.RaiseValidationErrorCmb();
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                cmbBrnchId.RaiseValidationErrorCmb();

            // Any error shown by the raised validations stops the request.
            if (validationSummary.HasDisplayedErrors) return;

            decimal _cmbBrnchId = 0;
            // With branches disabled the branch argument stays 0.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1) _cmbBrnchId = ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m);

            MybusyIndicator.IsBusy = true;
            svcInvoicesClient _InvInvoicesPOSClient = HitWcfFactory.Create<svcInvoicesClient>();
            _InvInvoicesPOSClient.GetTotalInvoiceCompleted += new EventHandler<GetTotalInvoiceCompletedEventArgs>(GetTotalInvoice_Completed);
            _InvInvoicesPOSClient.GetTotalInvoiceAsync(ToolsShare.Date_To_Char(dtpDate.Text), ToolsShare.Nvl(cmbStorId.SelectedValue, 0m), _cmbBrnchId);

        }

        /// <summary>
        /// Binds the returned rows; a non-empty result locks the filters and enables Save, while an
        /// empty one empties the current collection and leaves the filters as they were.
        /// </summary>
        void GetTotalInvoice_Completed(object sender, GetTotalInvoiceCompletedEventArgs e)
        {
            try
            {
                // Same error-entity check as FillComboes_Completed, applied to the first returned
                // row.
                string _Result = Tools.IsErrorEntity((from _tab in e.Result select _tab).FirstOrDefault<TotalInvoices>());

                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }


            if (e.Result != null && e.Result.Count > 0)
            {
                _ObsTotalInvoices = e.Result;
                Enable(false);
            }
            else
            {
                if (_ObsTotalInvoices == null)
                {
                    _ObsTotalInvoices = new ObservableCollection<TotalInvoices>();
                }
                else
                {
                    _ObsTotalInvoices.Clear();
                }
            }

            // The grid is rebound because _ObsTotalInvoices may now be a new instance from the
            // reply.
            dg1.ItemsSource = _ObsTotalInvoices;
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Sends the current filter and account selections to SaveTotalInvoice; the rows in the
        /// grid are not part of the request.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Nothing is sent when no rows were fetched.
            if (_ObsTotalInvoices.Count == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NothingToSave);
                return;
            }



            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            Dictionary<string, string> _DicMain = new Dictionary<string, string>();

            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                // Branch id, digit length and symbol come from the selected branch row and its
                // Other entries; with branches disabled only BRNCH "0" is sent.
                _DicMain.Add("BRNCH", ToolsShare.Nvl(cmbBrnchId.SelectedValue, ""));
                _DicMain.Add("BRNCH_DIGHIT_LEN", ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Dighit_Len"], ""));
                _DicMain.Add("BRNCH_SYMB", ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Brnch_Symb"], ""));
            }
            else
            {
                _DicMain.Add("BRNCH", "0");
            }
            _DicMain.Add("DATE", ToolsShare.Date_To_Char(dtpDate.Text));
            _DicMain.Add("STOR", ToolsShare.Nvl(cmbStorId.SelectedValue, ""));
            _DicMain.Add("ACC_GUIDE", ToolsShare.Nvl(cmbAccGuideIdInv.SelectedValue, ""));
            _DicMain.Add("ACC_GUIDE_RETURNS", ToolsShare.Nvl(cmbAccSalesReturns.SelectedValue, ""));
            _DicMain.Add("ACC_GUIDE_CASH", ToolsShare.Nvl(cmbAccCash.SelectedValue, ""));
            // 0 when no cost center was picked.
            _DicMain.Add("COST_CENTER_ID", ToolsShare.Nvl(ToolsShare.Nvl(_CostCenterId, 0), ""));
            
            svcInvoicesClient _InvInvoicesPOSClient = HitWcfFactory.Create<svcInvoicesClient>();
            // This client's send and receive timeouts are raised to 20 minutes.
            _InvInvoicesPOSClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _InvInvoicesPOSClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _InvInvoicesPOSClient.SaveTotalInvoiceCompleted += new EventHandler<SaveTotalInvoiceCompletedEventArgs>(SaveTotalInvoice_Completed);
            _InvInvoicesPOSClient.SaveTotalInvoiceAsync(_DicMain);


        }

        /// <summary>
        /// Interprets the save result: -999 shows NumFoundReadd, an error entity shows its message,
        /// and a positive value is the new invoice id.
        /// </summary>
        void SaveTotalInvoice_Completed(object sender, SaveTotalInvoiceCompletedEventArgs e)
        {

            if (ToolsShare.Nvl(e.Result,0) !=  -999)
            {
                string _Result = Tools.IsErrorEntity(e.Result);
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
                return;
            }

            // A positive id resets the screen as btnNew does and opens that invoice; other values
            // only clear the busy indicator.
            if (ToolsShare.Nvl(e.Result, 0m) > 0)
            {
                Enable(true);
                _ObsTotalInvoices.Clear();
                dg1.ItemsSource = _ObsTotalInvoices;

                Open(ToolsShare.Nvl(e.Result, 0m));

            }
            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Opens the saved sale invoice in an 866 by 550 floating window inside FloatingWinHst,
        /// passing the host on to the invoice page.
        /// </summary>
        void Open(decimal  invId)
        {

            FloatingWindow1 _floatingwindow = new FloatingWindow1();


             pgInvoices _pgDetails = new pgInvoices("mnuInvSale", 52, ToolsShare.Nvl(invId, 0m), null,0)
             {
                 FloatingWindowHosted = _floatingwindow,

             };


        


             _floatingwindow.Width = 866;
            _floatingwindow.Height = 550;



            _pgDetails.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_floatingwindow);
            string _titleName = HITMessages.InvSale;
            _floatingwindow.Title = _titleName;
            _floatingwindow.IconText = _titleName;

            _pgDetails.SubmitClicked += new EventHandler(invoice_SubmitClicked);
            _floatingwindow.Show();
        }

        void invoice_SubmitClicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlocks the filters, disables Save and empties the grid.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            Enable(true);
            _ObsTotalInvoices.Clear();
            dg1.ItemsSource = _ObsTotalInvoices;
        }

        /// <summary>
        /// true unlocks branch, store and date and disables Save; false locks them and enables
        /// Save. Each call also resets _CostCenterId, so the cost center saved is the one chosen
        /// after the last call.
        /// </summary>
        void Enable(Boolean val)
        {
            cmbBrnchId.IsEnabled = val;
            cmbStorId.IsEnabled =val;
            dtpDate.IsEnabled = val;
            _CostCenterId = 0;
            btnSave.IsEnabled = !val;
        }

        /// <summary>
        /// Calls RecoveryInvDFromInvdPOS with the same date, store and branch arguments that btnGet
        /// uses, under 50-minute timeouts.
        /// </summary>
        private void btnRecovery_Click(object sender, RoutedEventArgs e)
        {

            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;





            decimal _cmbBrnchId = 0;
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1) _cmbBrnchId = ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m);

            svcInvoicesClient _InvInvoicesClient = HitWcfFactory.Create<svcInvoicesClient>();
            _InvInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 50, 0);
            _InvInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 50, 0);
            _InvInvoicesClient.RecoveryInvDFromInvdPOSCompleted += new EventHandler<RecoveryInvDFromInvdPOSCompletedEventArgs>(RecoveryInvDFromInvdPOS_Completed);

            _InvInvoicesClient.RecoveryInvDFromInvdPOSAsync(ToolsShare.Date_To_Char(dtpDate.Text),
                ToolsShare.Nvl(cmbStorId.SelectedValue, 0m), _cmbBrnchId);
        }

        /// <summary>
        /// A result of 1 empties the grid and locks the filters; Save is then enabled but stops on
        /// NothingToSave until rows are fetched again.
        /// </summary>
        void RecoveryInvDFromInvdPOS_Completed(object sender, RecoveryInvDFromInvdPOSCompletedEventArgs e)
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result);

                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }


            if (e.Result == 1)
            {
                _ObsTotalInvoices.Clear();
                Enable(false);
                dg1.ItemsSource = _ObsTotalInvoices;

            }

            MybusyIndicator.IsBusy = false;

        }

        /// <summary>
        /// Searches by number only when one of the cost-center boxes was edited since the last
        /// search.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM");
                _TextChangedFlag.Value = false;

            }
            }

        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME");
                _TextChangedFlag.Value = false;

            }

        }


        /// <summary>
        /// vIsEmpty true opens the search without a value typed in the box.
        /// </summary>
        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {

            SearchCostCenter(true, "NAME");
        }




        /// <summary>
        /// Builds a cost-center search window; vType "NAME" or "NUM" picks the search column, and
        /// unless vIsEmpty is true the matching text box's trimmed text is the search value.
        /// </summary>
        private void SearchCostCenter(Boolean vIsEmpty, string vType)
        {


            List<SearchColumnInfo> _SearchColumnInfo = new List<SearchColumnInfo>();
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="COST_CENTER_ID"});
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="RowNo",ColWidth=20}); 
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="COST_CENTER_NUM", ColHeaderA="الرقم", ColHeaderE="Number", ColWidth=100});
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA="الاسم", ColHeaderE="Name", ColWidth=200});
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth=0});
            _SearchColumnInfo.Add(new SearchColumnInfo{ ColNameA="COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA="الاسم", ColHeaderE="Name", ColWidth=200});



            ChildWindow1 _floatingwindow = new ChildWindow1();
            SearchLargeData _SearchLargeData = null;


            if (vType == "NAME")
            {
                _SearchLargeData = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.Text, "COST_CENTER_ID", _SearchColumnInfo);
                if (!vIsEmpty)
                    _SearchLargeData.SearchValue = txtCostCenterName.Text.Trim();

                _SearchLargeData.FocusedControlAfterClosed = txtCostCenterName;
            }
            else if (vType == "NUM")
            {
                _SearchLargeData = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No", SearchMode.Text, "COST_CENTER_ID", _SearchColumnInfo);
                if (!vIsEmpty)
                    _SearchLargeData.SearchValue = txtCostCenterNum.Text.Trim();

                _SearchLargeData.FocusedControlAfterClosed = txtCostCenterName;
            }
            // frmCostCenterNameSearch_Closed reads this tag back to recognise a cost-center
            // search.
            _SearchLargeData.UserState = "CostCenter";
            _SearchLargeData.ChildWindowHosted = _floatingwindow;


            _floatingwindow.rootGrid.Children.Add(_SearchLargeData);
            _floatingwindow.Width = 400;
            _floatingwindow.Height = 400;

            string _titleName = "Window ";
            _floatingwindow.Title = _titleName;
            _SearchLargeData.Closed += new EventHandler(frmCostCenterNameSearch_Closed);

            // Closing the child window is forwarded to the search control's own Event_Closed
            // handler.
            _floatingwindow.Closed += _SearchLargeData.Event_Closed;

            _SearchLargeData.ShowAndCloseIfOneRowFound();



        }


        /// <summary>
        /// On a confirmed search copies the name for the UI language, the id and the number into
        /// the page; otherwise the name shows HITMessages.None and _CostCenterId returns to 0.
        /// </summary>
        void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {

            SearchBasic _SearchX = sender as SearchBasic;

            if (_SearchX.DialogResult == true)
            {
                if (ToolsShare.Nvl(_SearchX.UserState, "") == "CostCenter")
                {

                    txtCostCenterName.Text = ToolsShare.Nvl(_SearchX.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _CostCenterId = ToolsShare.Nvl(_SearchX.ReValueDic["COST_CENTER_ID"], 0m);
                    txtCostCenterNum.Text = ToolsShare.Nvl(_SearchX.ReValueDic["COST_CENTER_NUM"], "");

                }


            }
            else
            {
                if (ToolsShare.Nvl(_SearchX.UserState, "") == "CostCenter")
                {
                    txtCostCenterName.Text = HITMessages.None;
                    txtCostCenterNum.Text = "";
                    _CostCenterId = 0;
                }
            }


        }


        /// <summary>
        /// The edit-period bounds apply only when they are above 0; a date outside them is replaced
        /// by CommonValues.FromDate, with a message only when ShowMessageDateOutOfPeriodInReports
        /// is 1.
        /// </summary>
        private void dtpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0
                    && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0))
                || (ToolsShare.Nvl(CommonValues.ToDateEditAll ,0) > 0
                    && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll,0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                dtpDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        #endregion











    }
}
