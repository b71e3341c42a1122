/*
 * Edits a report layout, such as a balance sheet or income statement, through a WCF service that
 * loads, saves and deletes it. A layout is a numbered, named header plus an ordered grid of lines.
 * Each line has a nature (account, title, sum, profit and others), an optional parent sum line, an
 * account, a voucher type, a cost center and two flags. The constructor keeps the page transparent
 * until permissions arrive and asks the service for cost centers; the fixed picker lists are then
 * built in memory. The bound row collection is the shared state: edit mode appends a blank
 * trailing row, picker and cell-edit handlers append another when the last row is filled, and
 * leaving edit mode removes the last row. Sum and Profit rows feed the parent-sum picker, which is
 * rebuilt after each successful load and save. Deletions of saved rows are queued and sent with
 * the next Save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AccAccBlncShtMapSettingService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;//SearchLargeData---pgListVeiw
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight;//MessageBoxPopUp
using SilverFlow.Controls;//FloatingWindow

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccBlncShtMapSetting : Page
    {
        #region  Variables Declration:
        /// <summary>
        /// Host that every picker and search window of this page is added to before it is shown. It
        /// is public and never assigned in this page, so it has to be set before any picker or
        /// search button is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;             
        /// <summary>
        /// Screen key handed to LangPermSetting together with LayoutRoot when permissions are
        /// requested.
        /// </summary>
        string _ScreenPerm = "mnuAccBlncShtMapSetting";
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Stays 0 until FillComboes_Completed has built every picker list, and is then set to 1.
        /// cmbAccBlncType_SelectionChanged loads rows only when it is 1, so the combo's first
        /// selection does not start a load.
        /// </summary>
        int _FirtTime;
        /// <summary>
        /// Edit-mode flag, set only by EnableBtnFields. Every grid-row button handler checks it and
        /// does nothing in view mode.
        /// </summary>
        bool _EnableBtnFields;        
        /// <summary>
        /// Parent-sum picker list. It holds a fixed None entry with Num "0", then one entry per Sum
        /// or Profit row, keyed by that row's Acc_Blnc_Id as text. AddNewRowToDg1 looks up the "0"
        /// entry with [0], so that entry must be present before any row is added.
        /// </summary>
        ObservableCollection<ComboItem> _obsAccBlncIdRefSum = new ObservableCollection<ComboItem>();
        /// <summary>
        /// Nature list keyed by codes such as "DC", "Lbl", "Sum" and "Profit". Rows store the code
        /// and copy the display names from here.
        /// </summary>
        ObservableCollection<ComboItem> _obsAccBlncAccNature = new ObservableCollection<ComboItem>();        
        ObservableCollection<ComboItem> _obsAccBlncAccType = new ObservableCollection<ComboItem>();
        ObservableCollection<ComboItem> _ObsAccBlncCreditDebitFlag = new ObservableCollection<ComboItem>();
        ObservableCollection<ComboItem> _ObsAccBlncReceivablesCashFlag = new ObservableCollection<ComboItem>();
        /// <summary>
        /// Voucher-type picker list, in which "-1" is the entry named All.
        /// </summary>
        ObservableCollection<ComboItem> _ObsVchrTypeId = new ObservableCollection<ComboItem>();
        /// <summary>
        /// Cost-center picker list, filled from the "lstCostCenters" entries returned by
        /// FillComboes.
        /// </summary>
        ObservableCollection<ComboItem> _ObsCostCentersId = new ObservableCollection<ComboItem>();
        RENVAREXLaneguage _Lng;
        ObservableCollection<ListOfCombo> _LstCombo;
        /// <summary>
        /// Deletions queued for the next Save. It holds either one entry per removed saved row, or
        /// the single whole-layout entry built by the delete confirmation. It is cleared after a
        /// successful save.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();//BasicEntities
        /// <summary>
        /// Scratch record used by btnSave_Click while it builds the save payload.
        /// </summary>
        RENVAREX.Entities.ACC.AccBalanceShtMap _AccBalanceShtMapOne;
        /// <summary>
        /// Save payload, rebuilt from the grid rows on every save.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap> _obsAccBalanceShtMap;
        /// <summary>
        /// Scratch row used by the row builders; the grid keeps the reference once the row is
        /// added.
        /// </summary>
        RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts _AccBalanceShtMapAccountsOne;
        /// <summary>
        /// Rows bound to dg1. Every row handler indexes this list by dg1.SelectedIndex, so list
        /// order and grid order must stay the same. Handlers that replace the collection set
        /// dg1.ItemsSource again.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> _obsAccBalanceShtMapAccounts;
        decimal? _AccId;
        decimal? _AccBlncIdRefSum;
        /// <summary>
        /// Set to 1 when typing starts in a grid cell and reset to 0 by dg1_CellEditEnded. Only
        /// typed edits, not picker changes, reach the account search or the new trailing row in
        /// that handler.
        /// </summary>
        int _StartInput;
        /// <summary>
        /// Keyboard-order helper, configured by TabOrder.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #endregion
        public pgAccBlncShtMapSetting()
        {
            _StartInput = 0;
            _AccBlncIdRefSum = 0;
            _AccId = 0;
            _FirtTime = 0;
            _Lng = CommonValues.Lng;
            // Controls exist only after this call, so the permission setup, column changes and
            // handler wiring below must come after it.
            InitializeComponent();
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Permissions load asynchronously. GetPerm_Completed makes the page visible; until
            // then the opacity set next keeps it transparent.
            _LangPermSetting.GetPermAsync();
            this.LayoutRoot.Opacity = 0;
            // Only one column of each Arabic/English pair is shown. The nature and parent-sum
            // description columns are read-only because their text is written by the picker
            // handlers.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescA")].IsReadOnly = true;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescA")].IsReadOnly = true;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescE")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
           {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescE")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescE")].IsReadOnly = true;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescE")].IsReadOnly = true;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncIdRefSumDescA")].Visibility = Visibility.Collapsed;
            }           
            // The number box stays disabled. Its text comes from GetMaxAccBlncNum_Completed on
            // New, or from the search window.
            this.txtAccBlncNum.IsEnabled = false;
            // Starts in view mode. With no rows yet, the row removal inside this call returns
            // early.
            EnableBtnFields(false);
            TabOrder();
            MyToolTips();
            MyValidation();
            // FillComboes_Completed handles the reply and builds the picker lists from it.
            AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
            myProxy.FillComboesCompleted += new EventHandler<AccAccBlncShtMapSettingService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            myProxy.FillComboesAsync();
        }

        #region Form Events
        private void FillComboes_Completed(object sender, AccAccBlncShtMapSettingService.FillComboesCompletedEventArgs e)
        {
            // The first item of the result is checked for an error marker. Any message other than
            // "CONTINUE" is shown, and the lists stay empty. If the check throws, the busy
            // indicator is cleared, the exception is swallowed and processing goes on.
            try
            {
                string vAlertMsg = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (vAlertMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vAlertMsg);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; }

            _LstCombo = e.Result;            
            // Only "lstCostCenters" entries are used. Their id and both names pass through
            // ToolsShare.Nvl with an empty-string default.
            foreach (ListOfCombo vTmpCombo in _LstCombo.Where(p => p.EntityName == "lstCostCenters").ToList())
            {
                ComboItem vTmp = new ComboItem();
                vTmp.Num = ToolsShare.Nvl(vTmpCombo.Id, "");
                vTmp.NameA = ToolsShare.Nvl(vTmpCombo.NameA, "");
                vTmp.NameE = ToolsShare.Nvl(vTmpCombo.NameE, "");
                this._ObsCostCentersId.Add(vTmp);
            }

            // Layout types for cmbAccBlncType. Num is the value sent as Acc_Blnc_Type on save and
            // passed to every row load.
            ComboItem vTemp = new ComboItem();
            vTemp.Num = "1";
            vTemp.NameA = "ميزانية عمومية";
            vTemp.NameE = "Blance Sheet";
            this._obsAccBlncAccType.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "2";
            vTemp.NameA = "قائمة دخل";
            vTemp.NameE = "Income Statment";
            this._obsAccBlncAccType.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "3";
            vTemp.NameA = "تقرير خاص";
            vTemp.NameE = "Income Statment";
            this._obsAccBlncAccType.Add(vTemp);
            
            // The combo binds Num as its value and shows the name of the current language.
            cmbAccBlncType.SelectedValuePath = "Num";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbAccBlncType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbAccBlncType.DisplayMemberPath = "NameE";
            }           
            cmbAccBlncType.ItemsSource = _obsAccBlncAccType;
            // Selecting index 0 here happens while _FirtTime is still 0, so
            // cmbAccBlncType_SelectionChanged does not load rows yet.
            cmbAccBlncType.SelectedIndex= 0;

            // Nature codes. dg1_LoadingRow, the delete rule, the nature picker and the save step
            // compare rows against these same strings.
            vTemp = new ComboItem();
            vTemp.Num = "DC";
            vTemp.NameA = "حساب";
            vTemp.NameE = "Account";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "Lbl";
            vTemp.NameA = "عنوان";
            vTemp.NameE = "Title";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "Sum";
            vTemp.NameA = "مجموع";
            vTemp.NameE = "Sum";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "Profit";
            vTemp.NameA = "صافي ربح او خسارة";
            vTemp.NameE = "Net Of Profit Or Loss";
            this._obsAccBlncAccNature.Add(vTemp);

            vTemp = new ComboItem();
            vTemp.Num = "TransProfit";
            vTemp.NameA = "الارباح المدورة";
            vTemp.NameE = "Retained Earnings";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "EndPeriod";
            vTemp.NameA = "بضاعة اخر المدة";
            vTemp.NameE = "Ending Inventory";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "BeginningPeriod";
            vTemp.NameA = "بضاعة اول المدة";
            vTemp.NameE = "Beginning Inventory";
            this._obsAccBlncAccNature.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "AnyAccount";
            vTemp.NameA = " إي حساب";
            vTemp.NameE = "Any Account";
            this._obsAccBlncAccNature.Add(vTemp);

            // The parent-sum list starts with only the None entry. FillObsRefSum adds the Sum and
            // Profit rows after a load or save.
            vTemp = new ComboItem();
            vTemp.Num = "0";
            vTemp.NameA = RENVAREXMessages.None;
            vTemp.NameE = RENVAREXMessages.None;
            this._obsAccBlncIdRefSum.Add(vTemp);

            // Credit/debit codes stored in Acc_Blnc_Credit_Debit_Flag; "CD" is the entry named
            // All.
            vTemp = new ComboItem();
            vTemp.Num = "D";
            vTemp.NameA = "مدين";
            vTemp.NameE = "Debit";
            this._ObsAccBlncCreditDebitFlag.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "C";
            vTemp.NameA = "دائن";
            vTemp.NameE = "Credit";
            this._ObsAccBlncCreditDebitFlag.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "CD";
            vTemp.NameA = "الكل";
            vTemp.NameE = "All";
            this._ObsAccBlncCreditDebitFlag.Add(vTemp);

            // The receivables/cash flags reuse the same "D", "C" and "CD" codes in their own list.
            vTemp = new ComboItem();
            vTemp.Num = "D";
            vTemp.NameA = "ذمم";
            vTemp.NameE = "Receivables";
            this._ObsAccBlncReceivablesCashFlag.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "C";
            vTemp.NameA = "نقدي";
            vTemp.NameE = "Cash";
            this._ObsAccBlncReceivablesCashFlag.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "CD";
            vTemp.NameA = "الكل";
            vTemp.NameE = "All";
            this._ObsAccBlncReceivablesCashFlag.Add(vTemp);

            // Voucher types. The picker handler stores Num in Vchr_Type_Id, so picking Sales
            // Invoice stores 52.
            vTemp = new ComboItem();
            vTemp.Num = "3";
            vTemp.NameA = "قبض";
            vTemp.NameE = "Receipt";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "2";
            vTemp.NameA = "صرف";
            vTemp.NameE = "Payment";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "52";
            vTemp.NameA = "فاتورة مبيعات";
            vTemp.NameE = "Sales Invoice";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "53";
            vTemp.NameA = "مردودات مبيعات";
            vTemp.NameE = "Sales Returns";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "55";
            vTemp.NameA = "مشتريات";
            vTemp.NameE = "Purchase Voucher";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "56";
            vTemp.NameA = " مردودات مشتريات ";
            vTemp.NameE = "Purchases Returns";
            this._ObsVchrTypeId.Add(vTemp);
            vTemp = new ComboItem();
            vTemp.Num = "-1";
            vTemp.NameA = "الكل";
            vTemp.NameE = "All";
            this._ObsVchrTypeId.Add(vTemp);

            // From here on, a type change in cmbAccBlncType reloads the rows.
            _FirtTime = 1;
        }
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies language texts and permissions, then makes the page visible.
            // EnableBtnFields(false) sets the buttons to view mode and, if rows already exist,
            // also removes the last one.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
            EnableBtnFields(false);
        }
        private void EnableBtnFields(bool vVal)
        {
            // Mirrors the mode for the grid-row button handlers, which check _EnableBtnFields
            // before acting.
            _EnableBtnFields = vVal;//for dg
            txtAccBlncNameA.IsEnabled = vVal;
            txtAccBlncNameE.IsEnabled = vVal;
            // Edit mode enables the name boxes, the grid and Save; view mode enables New, Delete,
            // Edit and Search.
            dg1.IsReadOnly = !vVal;
            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            // Entering edit mode appends a blank trailing row, and leaving it removes the last
            // row. Each false call therefore expects the last row to be the blank one;
            // GetAccBlncShtMapFromAccBlncNum_Completed adds a row before switching back for this
            // reason.
            if (vVal)
            {
                AddNewRowToDg1();
            }
            else
            {
                DelRowToDg1();
            }
        }
        #endregion
        //Events
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        /// <summary>
        /// Deletes the selected row in edit mode. A saved Sum or Profit row is refused while any
        /// row names it as its parent sum; otherwise its entry leaves the parent-sum list. Example:
        /// row Id 12 is a Sum and another row has Acc_Blnc_Id_Ref_Sum 12, so the message is shown
        /// and nothing changes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            //delete
            if (_EnableBtnFields)
            {
                if (_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature == "Sum" ||
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature == "Profit")
                {
                    foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vTemp in _obsAccBalanceShtMapAccounts)
                    {
                        // The reference check applies only to saved rows. When the selected Id is
                        // 0 or null, the first condition fails and the row is removed without the
                        // check.
                        if (ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id, 0) != 0 &&
                            ToolsShare.Nvl(vTemp.Acc_Blnc_Id_Ref_Sum, 0) == ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id, 0))
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CanNotDelSumToOtherAcc);
                            return;
                        }
                    }
                    // The key is the row's Id as text, matching how FillObsRefSum builds the
                    // entries; the first match is removed.
                    foreach (ComboItem vCombi in _obsAccBlncIdRefSum)
                    {
                        if (vCombi.Num == ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id,""))
                        {
                            _obsAccBlncIdRefSum.Remove(vCombi);
                            break;
                        }
                    }
                }
                // Unsaved rows just leave the grid. Saved rows are also queued, so the next Save
                // deletes them on the server by Acc_Blnc_Id.
                if (ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id, 0m) != 0)//new isn't nessery we can delelte it without warning
                {
                    DeletedEntityInfo vTmpItem = new DeletedEntityInfo();
                    vTmpItem.EntityName = "AccBalanceShtMap";
                    vTmpItem.ColumnName = "Acc_Blnc_Id";
                    vTmpItem.ColumnData = ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(vTmpItem);
                }
                // The new instance is discarded. The selected row itself is taken from the bound
                // collection and removed.
                RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vTemp1 = new RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts();
                vTemp1 = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
                _obsAccBalanceShtMapAccounts.Remove(vTemp1);
            }
        }
        private void dg1btnAddDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Cost center -1 is set on every inserted row; btnSave_Click sends the cost center
            // only for DC rows.
            int vCostCenter = -1;
            //add befor the current row
            if (_EnableBtnFields)
            { 
                // Rebuilds the row list with a new row inserted before the selected one, then
                // rebinds the grid. Example: selecting index 2 of 5 rows gives 6 rows with the new
                // one at index 2, built from the settings of the row at index 1. With no selection
                // (index -1) no row matches, and the copy ends up the same as before.
                ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts> vObsOld = _obsAccBalanceShtMapAccounts;
                _obsAccBalanceShtMapAccounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>();
                int i = 0;
                foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vSearch in vObsOld)
                {
                    // At index 0 there is no row above, so the new row is a Title with no parent
                    // sum and font size 10.
                    if (i == dg1.SelectedIndex && i == 0)//first row for lbl
                    {
                        _AccBalanceShtMapAccountsOne = new RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts();
                        _AccBalanceShtMapAccountsOne.Cost_Center_Id = vCostCenter;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum = 0;
                        // The parent-sum and nature lookups take [0], so the codes being looked up
                        // must exist in _obsAccBlncIdRefSum and _obsAccBlncAccNature.
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_A = _obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameA;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_E = _obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameE;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature = "Lbl";
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_A = _obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameA;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_E = _obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameE;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Font_Size = 10;
                        _obsAccBalanceShtMapAccounts.Add(_AccBalanceShtMapAccountsOne);
                        _obsAccBalanceShtMapAccounts.Add(vSearch);
                    }
                    else if (i == dg1.SelectedIndex && i != 0)// the others
                    {
                        // For other rows, nature, parent sum and font size are copied from the row
                        // above, and their names are looked up in the picker lists. Account, flags
                        // and Id stay empty, so the row is new when saved.
                        _AccBalanceShtMapAccountsOne = new RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts();
                        _AccBalanceShtMapAccountsOne.Cost_Center_Id = vCostCenter;
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum = ToolsShare.Nvl(vObsOld[i - 1].Acc_Blnc_Id_Ref_Sum, 0m);
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_A = ToolsShare.Nvl(_obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameA, "");
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_E = ToolsShare.Nvl(_obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameE, "");
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature = ToolsShare.Nvl(vObsOld[i - 1].Acc_Blnc_Acc_Nature, "");
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_A = ToolsShare.Nvl(_obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameA, "");
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_E = ToolsShare.Nvl(_obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameE, "");
                        _AccBalanceShtMapAccountsOne.Acc_Blnc_Font_Size = vObsOld[i - 1].Acc_Blnc_Font_Size;
                        _obsAccBalanceShtMapAccounts.Add(_AccBalanceShtMapAccountsOne);
                        _obsAccBalanceShtMapAccounts.Add(vSearch);
                    }
                    else
                    {
                        _obsAccBalanceShtMapAccounts.Add(vSearch);
                    }
                    i++;
                }
                // The collection was replaced, so the grid has to be rebound to show the inserted
                // row.
                dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            }
        }   
        #region toolbar Events
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {           
            // New first asks the service for the highest layout number; the screen switches to
            // edit mode only when the reply arrives.
            AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
            myProxy.GetMaxAccBlncNumCompleted += new EventHandler<AccAccBlncShtMapSettingService.GetMaxAccBlncNumCompletedEventArgs>(GetMaxAccBlncNum_Completed);
            myProxy.GetMaxAccBlncNumAsync();   
        }
        private void GetMaxAccBlncNum_Completed(object sender, AccAccBlncShtMapSettingService.GetMaxAccBlncNumCompletedEventArgs e)
        {
            // Any error marker in the reply is shown, and the screen stays in view mode.
            string vAlertMsg = Tools.IsErrorEntity(e.Result);
            if (vAlertMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vAlertMsg);
                return;
            }
            // The next number is the maximum plus one, so a reply of 7 gives 8.
            txtAccBlncNum.Text = (ToolsShare.Nvl(e.Result,0) + 1).ToString();
            // Current rows are cleared so that EnableBtnFields(true) leaves only its single blank
            // row.
            if (_obsAccBalanceShtMapAccounts == null)
            {
                _obsAccBalanceShtMapAccounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>();
            }
            else
            {
                _obsAccBalanceShtMapAccounts.Clear();
            }
            EnableBtnFields(true);
            txtAccBlncNameA.Focus();
        }
        private void DelRowToDg1()
        {
            // A null or empty list is left alone. Otherwise the last row is removed, which in edit
            // mode is the blank trailing row.
            if (_obsAccBalanceShtMapAccounts == null || _obsAccBalanceShtMapAccounts.Count() == 0)
            {
                return;
            }
            _obsAccBalanceShtMapAccounts.Remove(_obsAccBalanceShtMapAccounts[_obsAccBalanceShtMapAccounts.Count() - 1]);
        }
        private void AddNewRowToDg1()
        {
            // Builds a blank Title row with no parent sum and font size 10. Both lookups take [0],
            // so "0" must be in _obsAccBlncIdRefSum and "Lbl" in the nature list.
            _AccBalanceShtMapAccountsOne = new RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts();
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum = 0;
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_A = _obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameA;
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum_Desc_E = _obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(_AccBalanceShtMapAccountsOne.Acc_Blnc_Id_Ref_Sum, "")).ToList()[0].NameE;
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature = "Lbl";
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_A = _obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameA;
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature_Desc_E = _obsAccBlncAccNature.Where(p => p.Num == _AccBalanceShtMapAccountsOne.Acc_Blnc_Acc_Nature).ToList()[0].NameE;
            _AccBalanceShtMapAccountsOne.Acc_Blnc_Font_Size = 10;
            // The list is created on first use, and the grid is rebound to it after the append.
            if (_obsAccBalanceShtMapAccounts==null)
            {
                _obsAccBalanceShtMapAccounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>();
            }
            _obsAccBalanceShtMapAccounts.Add(_AccBalanceShtMapAccountsOne);
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // An empty number means no layout is loaded, so there is nothing to edit.
            if (txtAccBlncNum.Text.Trim().Length == 0)
            {
                MessageBox.Show(RENVAREXMessages.NothingToEdit);
                return;
            }
            // Entering edit mode appends the blank trailing row to the loaded rows.
            EnableBtnFields(true);
            txtAccBlncNameA.Focus();
            this.txtAccBlncNameA.SelectAll();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            #region Rerange The Items
            // Turns the grid rows into AccBalanceShtMap records in grid order and sends them with
            // the queued deletions. Every record carries the header number, both names and the
            // type chosen in cmbAccBlncType.
            if (_obsAccBalanceShtMap == null)
            {
                _obsAccBalanceShtMap = new ObservableCollection<RENVAREX.Entities.ACC.AccBalanceShtMap>();
            }
            else
            {
                _obsAccBalanceShtMap.Clear();
            }
            int vRecOrder = 1;
            foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vItem in _obsAccBalanceShtMapAccounts)
            {
                // The last row is the blank trailing row and is not sent. With 4 rows, the first 3
                // are saved with Acc_Blnc_Order 1, 2 and 3, and the loop stops at the fourth. With
                // a single row nothing is sent.
                if (vRecOrder == _obsAccBalanceShtMapAccounts.Count())
                {
                    break;
                }
                _AccBalanceShtMapOne = new RENVAREX.Entities.ACC.AccBalanceShtMap();
                // A zero Acc_Blnc_Id marks a row the server has not stored yet.
                _AccBalanceShtMapOne.Acc_Blnc_Id = ToolsShare.Nvl(vItem.Acc_Blnc_Id, 0m);
                _AccBalanceShtMapOne.Acc_Blnc_Desc_A = ToolsShare.Nvl(vItem.Acc_Blnc_Desc_A, "");
                _AccBalanceShtMapOne.Acc_Blnc_Desc_E = ToolsShare.Nvl(vItem.Acc_Blnc_Desc_E, "");
                _AccBalanceShtMapOne.Acc_Id = ToolsShare.Nvl(vItem.Acc_Id, 0m);
                _AccBalanceShtMapOne.Acc_Blnc_Acc_Nature = ToolsShare.Nvl(vItem.Acc_Blnc_Acc_Nature, "");
                _AccBalanceShtMapOne.Acc_Blnc_Id_Ref_Sum = ToolsShare.Nvl(vItem.Acc_Blnc_Id_Ref_Sum, 0m);
                _AccBalanceShtMapOne.Acc_Blnc_Font_Size = ToolsShare.Nvl(vItem.Acc_Blnc_Font_Size, 0);                
                _AccBalanceShtMapOne.Acc_Blnc_Num = ToolsShare.Nvl(txtAccBlncNum.Text, 0);
                _AccBalanceShtMapOne.Acc_Blnc_Name_A = txtAccBlncNameA.Text;
                _AccBalanceShtMapOne.Acc_Blnc_Name_E = txtAccBlncNameE.Text;
                // Order is the row's 1-based position in the grid, so moving or inserting rows
                // renumbers every later record.
                _AccBalanceShtMapOne.Acc_Blnc_Order = vRecOrder;
                _AccBalanceShtMapOne.Acc_Blnc_Type = ToolsShare.Nvl(cmbAccBlncType.SelectedValue, 0);
                _AccBalanceShtMapOne.Acc_Blnc_Credit_Debit_Flag = ToolsShare.Nvl(vItem.Acc_Blnc_Credit_Debit_Flag, "");
                _AccBalanceShtMapOne.Vchr_Type_Id = ToolsShare.Nvl(vItem.Vchr_Type_Id, 0m);
                _AccBalanceShtMapOne.Acc_Blnc_Receivables_Cash_Flag = ToolsShare.Nvl(vItem.Acc_Blnc_Receivables_Cash_Flag, "");
                // The cost center is kept only for account rows ("DC"); every other nature sends
                // null.
                if (_AccBalanceShtMapOne.Acc_Blnc_Acc_Nature == "DC")
                {
                    _AccBalanceShtMapOne.Cost_Center_Id = ToolsShare.Nvl(vItem.Cost_Center_Id, 0m);
                }
                else
                {
                    _AccBalanceShtMapOne.Cost_Center_Id = null;
                }
                _obsAccBalanceShtMap.Add(_AccBalanceShtMapOne);
                vRecOrder++;
            }
            #endregion
            // The busy indicator stays on until Save_Completed clears it.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
            // Send and receive timeouts are raised to 20 minutes on this new proxy only.
            myProxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            myProxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            myProxy.SaveCompleted += new EventHandler<AccAccBlncShtMapSettingService.SaveCompletedEventArgs>(Save_Completed);  
            myProxy.SaveAsync(_obsAccBalanceShtMap, _obsDeletedEntitiesInfo);
        }

        private void Save_Completed(object sender, AccAccBlncShtMapSettingService.SaveCompletedEventArgs e)
        {
            // The first returned item is checked for an error marker. On error the message is
            // shown, and the screen stays in edit mode with its queued deletions.
            string vAlertMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vAlertMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vAlertMsg);
                return;
            }
            #region Set Ids
            // Returned ids are written back to the rows by position. Example: with four rows and a
            // result of 40, 41 and 42, rows 0 to 2 get those ids, and the blank fourth row is left
            // as it is.
            if (e.Result.Count()>0)
            {
                int i = 0;
                foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vTmp in _obsAccBalanceShtMapAccounts)
                {
                    if (i > e.Result.Count()-1)
                    {
                        break;
                    }
                    vTmp.Acc_Blnc_Id = e.Result[i];
                    i++;
                }
            }
            #endregion

            // Queued deletions are done, so they are cleared. The parent-sum list is then rebuilt
            // from the new ids, and view mode removes the blank row.
            _obsDeletedEntitiesInfo.Clear();
            FillObsRefSum();

            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
            btnNew.Focus();
        }
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation in the current language; messageBox_Closed_All handles the
            // reply.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed_All);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }
        void messageBox_Closed_All(object sender, EventArgs e)
        {
            // Only a true result (Yes) deletes. Any pending row deletions are replaced by one
            // entry that removes the whole layout by its number, and then the service is called.
            var result = (sender as MessageBoxPopUp).DialogResult;
            if (result == true)
            {
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo vTmpItem = new DeletedEntityInfo();
                vTmpItem.EntityName = "AccBalanceShtMapAll";
                vTmpItem.ColumnName = "Acc_Blnc_Num";
                vTmpItem.ColumnData = ToolsShare.Nvl(txtAccBlncNum.Text, 0m);
                _obsDeletedEntitiesInfo.Add(vTmpItem);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
                myProxy.DeleteCompleted += new EventHandler<AccAccBlncShtMapSettingService.DeleteCompletedEventArgs>(Delete_Completed);
                myProxy.DeleteAsync(_obsDeletedEntitiesInfo);
            }
        }
        private void Delete_Completed(object sender, AccAccBlncShtMapSettingService.DeleteCompletedEventArgs e)
        {
            // A reply of 1 empties the grid. A reply of -1 shows a fixed message and keeps the
            // rows. Any other value only clears the busy indicator.
            int vError=-1;
            string vAlertMsg = Tools.IsErrorEntity(e.Result);
            if (vAlertMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vAlertMsg);
                return;
            }
            if (e.Result==1)
            {
                _obsAccBalanceShtMapAccounts.Clear();
                dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == vError)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens a search window over "ACC_BLNC" with the number and both name columns, keyed
            // on ACC_BLNC_NUM. Focus goes to Edit when it closes.
            List<SearchColumnInfo> vLstCol = new List<SearchColumnInfo>();
            FloatingWindow1 flw1 = new FloatingWindow1();
            SearchLargeData s = null;
            vLstCol.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NUM", ColNameE = "ACC_BLNC_NUM", ColHeaderA = "الرقم", ColHeaderE="No.", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            vLstCol.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NAME_A", ColNameE = "ACC_BLNC_NAME_A", ColHeaderA = "الاسم",ColHeaderE="Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            vLstCol.Add(new SearchColumnInfo { ColNameA = "ACC_BLNC_NAME_E", ColNameE = "ACC_BLNC_NAME_E", ColHeaderA = "الاسم اجنبي",ColHeaderE="Name foreign", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            s = new SearchLargeData("ACC_BLNC", "ALL", "ACC_BLNC_NUM", vLstCol);
            s.FocusedControlAfterClosed = this.btnEdit;
            s.SearchValue = "";
            s.FloatingWindowHosted = flw1;
            flw1.rootGrid.Children.Add(s);
            flw1.Width = 400;
            flw1.Height = 400;
            FloatingWinHst.Add(flw1);
            string vTitle = "Search ";
            flw1.Title = vTitle;
            s.Closed += new EventHandler(frmSearchBlns_Closed);
            flw1.Show();
        }
        void frmSearchBlns_Closed(object sender, EventArgs e)
        {
            var frm = sender as Utilities.SearchBasic;
            var vVal = frm.DialogResult;
            // On a confirmed pick, fills the header fields. It then requests that layout's rows
            // for the type currently in cmbAccBlncType; they arrive in
            // GetAccBlncShtMapFromAccBlncNum_Completed.
            if (vVal == true)
            {  
                txtAccBlncNum.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NUM"], "");
                txtAccBlncNameA.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NAME_A"], "");
                txtAccBlncNameE.Text = ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NAME_E"], "");   
                //get Data                 
                AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
                myProxy.GetAccBlncShtMapFromAccBlncNumCompleted += new EventHandler<AccAccBlncShtMapSettingService.GetAccBlncShtMapFromAccBlncNumCompletedEventArgs>(GetAccBlncShtMapFromAccBlncNum_Completed);
                // The number comes from the search result, not from the text box set just above.
                myProxy.GetAccBlncShtMapFromAccBlncNumAsync(ToolsShare.Nvl(frm.ReValueDic["ACC_BLNC_NUM"], 0), ToolsShare.Nvl(cmbAccBlncType.SelectedValue, 0));
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        private void GetAccBlncShtMapFromAccBlncNum_Completed(object sender, AccAccBlncShtMapSettingService.GetAccBlncShtMapFromAccBlncNumCompletedEventArgs e)
        {
            // Shared by search, type change and Cancel. A null result is treated as an empty
            // layout and skips the error check; otherwise the first row is checked for an error
            // marker.
            string vAlertMsg = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>(e.Result.FirstOrDefault());
            if (vAlertMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vAlertMsg);
                return;
            }
            if (e.Result == null)
            {
                if (_obsAccBalanceShtMapAccounts == null)
                {
                    _obsAccBalanceShtMapAccounts = new ObservableCollection<RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts>();
                }
                else
                {
                    _obsAccBalanceShtMapAccounts.Clear();
                }
            }
            else
            {
                // The returned list replaces the bound rows. The parent-sum list is rebuilt from
                // them before the grid is rebound.
                _obsAccBalanceShtMapAccounts = e.Result;
            }
            FillObsRefSum();
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            MybusyIndicator.IsBusy = false;
            // Only the cancel path returns to view mode. A blank row is appended first, so the
            // last row that EnableBtnFields removes is the blank one.
            if (ToolsShare.Nvl(e.UserState, "") == "CANCEL")
            {
                AddNewRowToDg1();
                EnableBtnFields(false);
            }
        }
        #endregion
        //Another Function
        private void FillObsRefSum()
        {//-- هنا يملئ القائمة الخاصة بالتجميع
            // Rebuilds the parent-sum list from the current rows: first the None entry "0", then
            // each Sum or Profit row keyed by its Acc_Blnc_Id as text, with its descriptions as
            // names. It is called after loads and saves so the keys match the ids the server
            // assigned.
            ComboItem vTempRefSum = null;
            this._obsAccBlncIdRefSum.Clear();
            vTempRefSum = new ComboItem();
            vTempRefSum.Num = "0";
            vTempRefSum.NameA = RENVAREXMessages.None;
            vTempRefSum.NameE = RENVAREXMessages.None;
            this._obsAccBlncIdRefSum.Add(vTempRefSum);
            foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vItem1 in _obsAccBalanceShtMapAccounts)
            {
                if (ToolsShare.Nvl(vItem1.Acc_Blnc_Acc_Nature, "") == "Sum" ||
                    ToolsShare.Nvl(vItem1.Acc_Blnc_Acc_Nature, "") == "Profit")
                {
                    vTempRefSum = new ComboItem();
                    vTempRefSum.Num = ToolsShare.Nvl(vItem1.Acc_Blnc_Id, "");
                    vTempRefSum.NameA = ToolsShare.Nvl(vItem1.Acc_Blnc_Desc_A, "");
                    vTempRefSum.NameE = ToolsShare.Nvl(vItem1.Acc_Blnc_Desc_E, "");
                    this._obsAccBlncIdRefSum.Add(vTempRefSum);
                }
            }
            // Only descriptions in the current language are refreshed; the other language's text
            // stays as loaded.
            foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vItem in _obsAccBalanceShtMapAccounts)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    // A nature code that is not in the list leaves the row's description
                    // unchanged.
                    if (this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList() != null && 
                        this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList().Count() > 0)
                    {
                        vItem.Acc_Blnc_Acc_Nature_Desc_A = this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList()[0].NameA;
                    }
                    // A row whose parent sum is 0 gets the None entry's name. Rows that point at a
                    // real sum keep the name they already carry.
                    if (ToolsShare.Nvl(vItem.Acc_Blnc_Id_Ref_Sum, 0) == 0)
                    {
                        vItem.Acc_Blnc_Id_Ref_Sum_Desc_A = this._obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(vItem.Acc_Blnc_Id_Ref_Sum, "0")).ToList()[0].NameA;
                    }
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    if (this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList() != null &&
                        this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList().Count() > 0)
                    {
                        vItem.Acc_Blnc_Acc_Nature_Desc_E = this._obsAccBlncAccNature.Where(p => p.Num == vItem.Acc_Blnc_Acc_Nature).ToList()[0].NameE;
                    }
                    if (ToolsShare.Nvl(vItem.Acc_Blnc_Id_Ref_Sum, 0) == 0)
                    {
                        vItem.Acc_Blnc_Id_Ref_Sum_Desc_E = this._obsAccBlncIdRefSum.Where(p => p.Num == ToolsShare.Nvl(vItem.Acc_Blnc_Id_Ref_Sum, "0")).ToList()[0].NameE;
                    }
                }
            }
        }
        //Event for lstView
        private void dg1btnAccBlncAccNatureDGRow_Click(object sender, RoutedEventArgs e)
        {
            // In edit mode, opens a list picker over the nature codes; frmSearchNature_Closed
            // applies the choice to the selected row. The other picker buttons below follow the
            // same pattern with their own lists.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_obsAccBlncAccNature);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchNature_Closed);
            }
        }
        void frmSearchNature_Closed(object sender, EventArgs e)
        {
            // Applies the picked nature to the selected row. A saved Sum or Profit row cannot
            // change to another nature while any row names it as its parent sum: the message is
            // shown and editing moves to the parent-sum column.
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            if (vVal == true)
            {
                if ((_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature == "Sum" &&
                   ToolsShare.Nvl(frm.ReValueDic["Num"], "") != "Sum") ||
                   (_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature == "Profit" &&
                   ToolsShare.Nvl(frm.ReValueDic["Num"], "") != "Profit"))
                {
                    foreach (RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vTemp in _obsAccBalanceShtMapAccounts)
                    {
                        // The inner null check keeps a row without an Id from being blocked, even
                        // when this comparison matches.
                        if (_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id == vTemp.Acc_Blnc_Id_Ref_Sum)
                        {
                            if (_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id != null)
                            {
                                MessageBoxPopUp.Show(RENVAREXMessages.CanNotChngSumToOtherAcc);
                                dg1.ScrollIntoView(_obsAccBalanceShtMapAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccBlncIdRefSum")]);
                                dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccBlncIdRefSum")];
                                // The handler pauses 200 ms on its own thread. Focus is then
                                // queued through the Dispatcher, and editing restarts in the
                                // parent-sum cell.
                                Thread.Sleep(200);
                                this.Dispatcher.BeginInvoke(() =>
                                {
                                    dg1.Focus();
                                });
                                dg1.BeginEdit();
                                return;
                            }
                        }
                    }
                    // The change is allowed, so the row's entry leaves the parent-sum list before
                    // its new code and names are written.
                    foreach (ComboItem vCombi in _obsAccBlncIdRefSum)
                    {
                        if (ToolsShare.Nvl(vCombi.Num, "") == ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id, ""))
                        {
                            _obsAccBlncIdRefSum.Remove(vCombi);
                            break;
                        }
                    }
                }
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature = ToolsShare.Nvl(frm.ReValueDic["Num"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature_Desc_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Acc_Nature_Desc_E = ToolsShare.Nvl(frm.ReValueDic["NameE"], "");
            }
            // If the edited row is the last (blank) one, a new blank row is appended so a blank
            // row stays at the end.
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            // Selection is set again to the row at SelectedIndex after the collection is rebound.
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
            dg1.ScrollIntoView(_obsAccBalanceShtMapAccounts, _Lng == RENVAREXLaneguage.Arabic ? 
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescA")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescE")]);
            dg1.CurrentColumn = _Lng == RENVAREXLaneguage.Arabic ?
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccBlncAccNature")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncAccNatureDescE")];
            
            // Focus is set 200 ms later from a pool thread through the Dispatcher; BeginEdit runs
            // at once.
            ThreadPool.QueueUserWorkItem(delegate
            {
                System.Threading.Thread.Sleep(200);
                this.Dispatcher.BeginInvoke(() =>
                {
                    dg1.Focus();
                });
            });
            dg1.BeginEdit();
        }
        private void dg1btnAccBlncIdRefSumDGRow_Click(object sender, RoutedEventArgs e)
        {
            // In edit mode, opens a picker over the parent-sum list; frmSearchRefSum_Closed
            // applies the choice.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_obsAccBlncIdRefSum);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchRefSum_Closed);
            }
        }
        void frmSearchRefSum_Closed(object sender, EventArgs e)
        {
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            if (vVal == true)
            {
                // A row cannot be its own parent. Picking the entry whose key equals the row's Id
                // resets the parent to 0 and None and returns to the parent-sum cell. Example: row
                // Id 12 picks "12" and is reset.
                if (ToolsShare.Nvl(frm.ReValueDic["Num"], 0m) == _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CanNotBeSumToSameAcc);
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum = 0;
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum_Desc_A = RENVAREXMessages.None;
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum_Desc_E = RENVAREXMessages.None;
                    dg1.ScrollIntoView(_obsAccBalanceShtMapAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccBlncIdRefSum")]);
                    dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnAccBlncIdRefSum")];
                    Thread.Sleep(200);
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        dg1.Focus();
                    });
                    dg1.BeginEdit();
                    return;
                }
                // Otherwise the picked key becomes Acc_Blnc_Id_Ref_Sum, and its names are copied
                // into both descriptions.
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum = ToolsShare.Nvl(frm.ReValueDic["Num"], 0m);
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum_Desc_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Id_Ref_Sum_Desc_E = ToolsShare.Nvl(frm.ReValueDic["NameE"], "");
            }
            // Same trailing-row rule as the nature picker: filling the last row appends a new
            // blank one.
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Set the row's header to it's row number(from1-N)
            e.Row.Header = e.Row.GetIndex() + 1;
            // Styles each row by nature, ignoring case. Title rows get size 20 in blue, Sum rows
            // 17 in red, DC rows 14 in black. Any other nature, including an empty one, gets 17 in
            // green.
            if (e.Row.DataContext != null)
            {
                RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts vRowView = e.Row.DataContext as RENVAREX.Entities.OtherEntities.AccBalanceShtMapAccounts;
                if (ToolsShare.Nvl(vRowView.Acc_Blnc_Acc_Nature, "").ToUpper() == "Lbl".ToUpper())
                {
                    e.Row.FontSize = 20;
                    e.Row.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (ToolsShare.Nvl(vRowView.Acc_Blnc_Acc_Nature, "").ToUpper() == "Sum".ToUpper())
                {
                    e.Row.FontSize = 17;
                    e.Row.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (ToolsShare.Nvl(vRowView.Acc_Blnc_Acc_Nature, "").ToUpper() != "DC".ToUpper())
                {
                    e.Row.FontSize = 17;
                    e.Row.Foreground = new SolidColorBrush(Colors.Green);
                }
                else
                {
                    e.Row.FontSize = 14;
                    e.Row.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {            
            // Acts only after typed input, and each branch resets the flag.
            if (_StartInput == 1)
            {
                // Editing the last row appends a new blank row and skips the account search,
                // whichever column was edited.
                if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
                {
                    AddNewRowToDg1();
                    _StartInput = 0;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNum")
                {
                    SearchAcc(false, "Num");
                    _StartInput = 0;
                } 
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameA" ||
                        ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameE")
                {
                    SearchAcc(false, "Name");
                    _StartInput = 0;
                } 
                else
                {
                    _StartInput = 0;
                }
            }
        }
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // Opens an account search over "ACC" keyed on ACC_ID, with a hidden ACC_ID column
            // (width 0) and a row-number column. vType must be "Name" or "Num", ignoring case; any
            // other value leaves s null.
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vLstCol = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            RENVAREX.Entities.OtherEntities.SearchColumnInfo vTmpCol = new RENVAREX.Entities.OtherEntities.SearchColumnInfo();
            vTmpCol.ColNameA = "ACC_ID";
            vTmpCol.ColWidth = 0;
            vLstCol.Add(vTmpCol);
            vTmpCol = new RENVAREX.Entities.OtherEntities.SearchColumnInfo();
            vTmpCol.ColNameA = "RowNo";
            vTmpCol.ColWidth = 20;
            vLstCol.Add(vTmpCol);
            FloatingWindow1 flw1 = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData s = null;
            // "Name" mode makes the name searchable and starts from the row's account name in the
            // current language.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                vLstCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vLstCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم",ColHeaderE="Name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.NumberBeginning, IsSerchable = true });
                s = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ALL", "ACC_ID", vLstCol);
                // When vIsEmpty is true, the search starts with no search value.
                if (!vIsEmpty)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        s.SearchValue = ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        s.SearchValue = ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_E, "");
                    }                 
                }
                s.FocusedControlAfterClosed = this.dg1;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vLstCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = RENVAREX.SearchMode.NumberBeginning, IsSerchable = true });
                vLstCol.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم",ColHeaderE="Name", ColWidth = 200 });
                s = new RENVAREX.Silverlight.Search.SearchLargeData("ACC", "ALL", "ACC_NUM@الرقم","ACC_NUM@No", RENVAREX.SearchMode.Text, "ACC_ID", vLstCol);
                if (!vIsEmpty)
                {
                    s.SearchValue = ToolsShare.Nvl(_obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Num, "");
                }
                s.FocusedControlAfterClosed = this.dg1;
            }
            s.FloatingWindowHosted = flw1;
            flw1.rootGrid.Children.Add(s);
            flw1.Width = 400;
            flw1.Height = 400;
            FloatingWinHst.Add(flw1);
            string vTitle = "Window ";
            flw1.Title = vTitle;
            // frmSearchOneAccColumn_Closed applies the result to the row that is selected at that
            // moment.
            s.Closed += new EventHandler(frmSearchOneAccColumn_Closed);
            s.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneAccColumn_Closed(object sender, EventArgs e)
        {
            //تمام في حالة وجود قيمة
            RENVAREX.Silverlight.Utilities.SearchBasic frm = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            // A confirmed pick writes the account id, the number and the name in the current
            // language into the selected row. Any other close clears all four account fields. The
            // grid then returns to the name column in edit mode.
            var vVal = frm.DialogResult;
            if (vVal == true)
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Id = ToolsShare.Nvl(frm.ReValueDic["ACC_ID"], 0m);
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Num = ToolsShare.Nvl(frm.ReValueDic["ACC_NUM"], "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_A = ToolsShare.Nvl(frm.ReValueDic["ACC_NAME_A"], "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_E = ToolsShare.Nvl(frm.ReValueDic["ACC_NAME_E"], "");
                }
            }
            //لان الحقل فارغ
            else
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Id = 0;
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Num = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_A = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Name_E = "";
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
            dg1.ScrollIntoView(_obsAccBalanceShtMapAccounts, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")]);
            dg1.CurrentColumn = _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")];
            dg1.Focus();
            dg1.BeginEdit();
        }
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Records that the user typed, for dg1_CellEditEnded.
            _StartInput = 1;
        }
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Puts each cell into edit mode when it becomes current, except in the add and
                // delete button columns. Exceptions are ignored, for example when no column is
                // current.
                if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") != "dg1btnDelDGHeader" &&
                    ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") != "dg1btnAddDGHeader")
                {
                    dg1.BeginEdit();
                }
            }
            catch { }
        }
        private void txtAccBlncNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the English name box moves editing into the first row's description column
            // for the current language. This needs at least one row, which edit mode provides
            // through the blank trailing row.
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[0];
            dg1.ScrollIntoView(_obsAccBalanceShtMapAccounts, _Lng == RENVAREXLaneguage.Arabic ?
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescA")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescE")]);
            dg1.CurrentColumn = _Lng == RENVAREXLaneguage.Arabic ?
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescA")] :
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccBlncDescE")];
            dg1.Focus();
            dg1.BeginEdit();
        }

        private void cmbAccBlncType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Once the lists are loaded, a type change reloads the rows of the current number for
            // the new type.
            if (_FirtTime == 1)
            {
                AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
                myProxy.GetAccBlncShtMapFromAccBlncNumCompleted += new EventHandler<AccAccBlncShtMapSettingService.GetAccBlncShtMapFromAccBlncNumCompletedEventArgs>(GetAccBlncShtMapFromAccBlncNum_Completed);
                myProxy.GetAccBlncShtMapFromAccBlncNumAsync(ToolsShare.Nvl(txtAccBlncNum.Text, 0), ToolsShare.Nvl(cmbAccBlncType.SelectedValue, 0));
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Discards edits by reloading the saved rows. The "CANCEL" user state makes the
            // completion handler append a row and then return to view mode.
            AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient myProxy = RenvarexWcfFactory.Create<AccAccBlncShtMapSettingService.svcAccBlncShtMapSettingClient>();
            myProxy.GetAccBlncShtMapFromAccBlncNumCompleted += new EventHandler<AccAccBlncShtMapSettingService.GetAccBlncShtMapFromAccBlncNumCompletedEventArgs>(GetAccBlncShtMapFromAccBlncNum_Completed);
            myProxy.GetAccBlncShtMapFromAccBlncNumAsync(ToolsShare.Nvl(txtAccBlncNum.Text, 0), ToolsShare.Nvl(cmbAccBlncType.SelectedValue, 0), "CANCEL");
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        private void dg1btnVchrTypeIdDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Voucher-type picker; frmSearchVchrTypeId_Closed applies the choice.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_ObsVchrTypeId);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchVchrTypeId_Closed);
            }
        }
        void frmSearchVchrTypeId_Closed(object sender, EventArgs e)
        {
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            // A confirmed pick stores the voucher type code and its names. Closing without a pick
            // sets the type to 0 and clears the names. Filling the last row then appends a new
            // blank one.
            if (vVal == true)
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id = ToolsShare.Nvl(frm.ReValueDic["Num"], 0m);
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id_Name_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id_Name_E = ToolsShare.Nvl(frm.ReValueDic["NameE"], "");
            }
            else
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id = 0;
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id_Name_A = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Vchr_Type_Id_Name_E = "";
            }
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
        }

        private void dg1btnAccBlncCreditDebitFlagDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Credit/debit picker; frmSearchAccBlncCreditDebitFlag_Closed applies the choice.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_ObsAccBlncCreditDebitFlag);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchAccBlncCreditDebitFlag_Closed);
            }
        }
        void frmSearchAccBlncCreditDebitFlag_Closed(object sender, EventArgs e)
        {
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            // A confirmed pick stores "D", "C" or "CD" with its names. Any other close clears the
            // flag and both names.
            if (vVal == true)
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag = ToolsShare.Nvl(frm.ReValueDic["Num"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag_Name_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag_Name_E = ToolsShare.Nvl(frm.ReValueDic["NameE"], "");
            }
            else
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag_Name_A = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Credit_Debit_Flag_Name_E = "";
            }
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
        }

        private void dg1btnCostCenterIdDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Cost-center picker over the list loaded by FillComboes.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_ObsCostCentersId);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchCostCenter_Closed);
            }
        }
        void frmSearchCostCenter_Closed(object sender, EventArgs e)
        {
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            // A confirmed pick stores the id and the Arabic name only; any other close sets 0 and
            // an empty name. btnSave_Click sends this id only for DC rows.
            if (vVal == true)
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Cost_Center_Id = ToolsShare.Nvl(frm.ReValueDic["Num"], 0m);
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Cost_Center_Name_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");                
            }
            else
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Cost_Center_Id = 0;
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Cost_Center_Name_A = "";
            }
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
        }
        private void dg1btnAccBlncReceivablesCashFlagDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Receivables/cash picker; frmSearchAccBlncReceivablesCashFlag_Closed applies the
            // choice.
            if (_EnableBtnFields)
            {
                FloatingWindow1 flw1 = new FloatingWindow1();
                pgListVeiw pgListVeiw1 = null;
                pgListVeiw1 = new pgListVeiw(_ObsAccBlncReceivablesCashFlag);
                pgListVeiw1.FloatingWindowHosted = flw1;
                flw1.rootGrid.Children.Add(pgListVeiw1);
                flw1.Width = 400;
                flw1.Height = 400;
                FloatingWinHst.Add(flw1);
                string vTitle = "Window ";
                flw1.Title = vTitle;
                flw1.Show();
                pgListVeiw1.Closed += new EventHandler(frmSearchAccBlncReceivablesCashFlag_Closed);
            }
        }
        void frmSearchAccBlncReceivablesCashFlag_Closed(object sender, EventArgs e)
        {
            var frm = sender as pgListVeiw;
            var vVal = frm.DialogResult;
            // A confirmed pick stores "D", "C" or "CD" with its names. Any other close clears the
            // flag and both names.
            if (vVal == true)
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag = ToolsShare.Nvl(frm.ReValueDic["Num"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag_Name_A = ToolsShare.Nvl(frm.ReValueDic["NameA"], "");
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag_Name_E = ToolsShare.Nvl(frm.ReValueDic["NameE"], "");
            }
            else
            {
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag_Name_A = "";
                _obsAccBalanceShtMapAccounts[dg1.SelectedIndex].Acc_Blnc_Receivables_Cash_Flag_Name_E = "";
            }
            if (dg1.SelectedIndex == _obsAccBalanceShtMapAccounts.Count() - 1)
            {
                AddNewRowToDg1();
            }
            dg1.ItemsSource = _obsAccBalanceShtMapAccounts;
            dg1.SelectedItem = _obsAccBalanceShtMapAccounts[dg1.SelectedIndex];
        }

        #region TabOrder
        private void TabOrder()
        {
            // Builds the keyboard order: the type combo, both name boxes and Save, then New, Edit,
            // Delete and Search. Save and the type combo are added a second time with the tags
            // "#2" and "#1". TabOderedCount is raised by one for the build and lowered again at
            // the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;//for btnSave
            tabOrder.ControlLstAdd(cmbAccBlncType, "");
            tabOrder.ControlLstAdd(txtAccBlncNameA, "");
            tabOrder.ControlLstAdd(txtAccBlncNameE, "");
            tabOrder.ControlLstAdd(btnSave, "");   
            tabOrder.ControlLstAdd(btnSave, "#2");
            ///-----------------
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, ""); 
            ///-----------------
            tabOrder.ControlLstAdd(cmbAccBlncType, "#1"); 
            tabOrder.TabOderedCount -= 1;//for btnSave
        }
        #endregion TabOrder

        #region ToolTips
        private void MyToolTips()
        {
            // Tooltips for the five toolbar buttons come from the message resources.
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
        }
        #endregion ToolTips

        private void MyValidation()
        {
            // One CustomValidation instance marks both name boxes as required on save.
            RENVAREX.Silverlight.Controls.CustomValidation vValidation = new RENVAREX.Silverlight.Controls.CustomValidation();
            this.txtAccBlncNameA.SetValidation(vValidation, ValidationType.NotNullOnSave);
            this.txtAccBlncNameE.SetValidation(vValidation, ValidationType.NotNullOnSave);
        }
    }
}
