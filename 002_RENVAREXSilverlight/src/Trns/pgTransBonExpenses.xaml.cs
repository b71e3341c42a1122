/*
 * Code-behind for an expense-voucher page: it fills the page's combo boxes from one service
 * result, formats and binds the grid columns, wires validation and tooltips, and shows or hides
 * fields based on a setting and on combo selections. Asynchronous service callbacks share the
 * counter _MybusyIndicatorCount with the busy indicator; each successful callback decrements it
 * under a lock, and the indicator hides only when it reaches zero. On a service error the counter
 * is reset to zero and the message is shown instead. Account text boxes start an account search on
 * focus loss, but only when _TextChangedFlag shows the text was edited.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.TrnsTransService;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransBonExpenses : Page
    {
        /// <summary>
        /// Switches between two mutually exclusive field sets according to
        /// HITCommonDic.SpecialSetting["ActiveLogistics"]. When it equals 1, the logistics
        /// reference and the load and unload dates are shown and the bill and voucher-date fields
        /// are collapsed; any other value does the reverse. Each field is toggled in three places:
        /// its panel, its input control and its dg1 column, found by name. Those places must stay
        /// in step when fields are added.
        /// </summary>
        private void Haid()
        {
            if (HITCommonDic.SpecialSetting["ActiveLogistics"] == 1)
            {
                // Logistics mode: show the reference number and the load and unload date fields,
                // both in the entry panel and in the grid.
                sp1spLgsRefNum.Visibility = System.Windows.Visibility.Visible;
                sp1txtLgsRefNum.Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsRefNum")].Visibility= System.Windows.Visibility.Visible;

                sp1spTrnsBonExpDLdDate.Visibility = System.Windows.Visibility.Visible;
                sp1dtpTrnsBonExpDLdDate.Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDLdDate")].Visibility= System.Windows.Visibility.Visible;

                sp1spTrnsBonExpDUnldDate.Visibility = System.Windows.Visibility.Visible;
                sp1dtpTrnsBonExpDUnldDate.Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDUnldDate")].Visibility= System.Windows.Visibility.Visible;

                //------------------------
                sp1spTrnsBonExpDBill.Visibility = System.Windows.Visibility.Collapsed;
                sp1txtTrnsBonExpDBill.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDBill")].Visibility= System.Windows.Visibility.Collapsed;

                sp1spTrnsBonExpDBonDate.Visibility = System.Windows.Visibility.Collapsed;
                sp1dtpTrnsBonExpDBonDate.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDBonDate")].Visibility= System.Windows.Visibility.Collapsed;

            }
            else
            {
                // Non-logistics mode: the exact inverse of the branch above, so each field ends up
                // visible in exactly one of the two modes.
                sp1spLgsRefNum.Visibility = System.Windows.Visibility.Collapsed;
                sp1txtLgsRefNum.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsRefNum")].Visibility = System.Windows.Visibility.Collapsed;

                sp1spTrnsBonExpDLdDate.Visibility = System.Windows.Visibility.Collapsed;
                sp1dtpTrnsBonExpDLdDate.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDLdDate")].Visibility= System.Windows.Visibility.Collapsed;

                sp1spTrnsBonExpDUnldDate.Visibility = System.Windows.Visibility.Collapsed;
                sp1dtpTrnsBonExpDUnldDate.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDUnldDate")].Visibility = System.Windows.Visibility.Collapsed;

                //------------------------
                sp1spTrnsBonExpDBill.Visibility = System.Windows.Visibility.Visible;
                sp1txtTrnsBonExpDBill.Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDBill")].Visibility = System.Windows.Visibility.Visible;

                sp1spTrnsBonExpDBonDate.Visibility = System.Windows.Visibility.Visible;
                sp1dtpTrnsBonExpDBonDate.Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpTrnsBonExpDBonDate")].Visibility= System.Windows.Visibility.Visible;

            }
        }
        /// <summary>
        /// Callback for the account-direction check. Tools.IsErrorEntity returns "CONTINUE" when
        /// the result carries no error. Any other text is shown to the user after the busy counter
        /// is reset, so the indicator closes at once.
        /// </summary>
        void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            // Reading e.Result on a generated async proxy throws when the call failed. The catch
            // therefore handles transport errors and shows e.Error.Message.
            try {
                string val = Tools.IsErrorEntity(e.Result);
                if (val != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(val); return;
                }
            }
            catch {  
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                    return;
            }
    
            // A null result counts as 0 through Nvl. A result of 1 replaces the busy text with
            // HITMessages.MustDirect and returns before the counter is decremented, so the
            // indicator stays up showing that message.
            if (ToolsShare.Nvl(e.Result ,(decimal)0)==(decimal)1)
            {
                MybusyIndicator.BusyContent = HITMessages.MustDirect; return;
            }
            // Shared countdown with FillComboes_Completed: whichever callback brings the counter
            // to zero hides the indicator. Example: with a count of 2, the first completion leaves
            // 1 and the indicator stays; the second leaves 0 and hides it.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links scrolling between the scroll viewer sv1, the grid dg1 and panel sp1. The link
            // is created only after the page has loaded, when those controls exist.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }

        /// <summary>
        /// Runs once permissions have arrived. It applies language and screen settings, then
        /// reveals the page by setting the layout opacity to 1 and starts with every field
        /// read-only until an action enables them.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
            EnableFields(false);
        }

        /// <summary>
        /// Callback that receives every combo list in one flat result; each item's EntityName says
        /// which combo it belongs to. The first item is checked for an error entity. An empty or
        /// null result makes that check or later code fail, and the failure is handled like a
        /// service error.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // Only the first element is inspected, so a server-side error is expected to come
                // back as the sole or leading item.
                string err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (err != "CONTINUE")
                {
                   _MybusyIndicatorCount = 0;
                   MybusyIndicator.IsBusy = false;
                   MessageBoxPopUp.Show(err); return;
                }

            }
            catch{
                   _MybusyIndicatorCount = 0;
                   MybusyIndicator.IsBusy = false;
                   if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                   return;
            }
            var lstCombo = e.Result;
            // Fresh lists are built on each call, so a repeat call replaces the combo sources
            // instead of appending duplicates.
            _lstTrnsExpType = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstAccIdCash = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo>();
            _lstBonType = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.ListOfCombo>();

            
       
            _lstTrnsExpType.AddRange(lstCombo.Where(p => p.EntityName == "lstTrnsExpType").ToList());
            cmbComIdTrnsExpType.ItemsSource = _lstTrnsExpType;
            cmbComIdTrnsExpType.SelectedValuePath = "Id";


            _lstAccIdCash.AddRange(lstCombo.Where(p => p.EntityName == "lstAccIdCash").ToList());
            // With no cash accounts the method stops here and sets the busy text to MustDirect.
            // The bon-type combo, the display paths, the initial selections, the counter decrement
            // and Navigation("LAST") are then all skipped, so the indicator stays visible.
            if (_lstAccIdCash.Count == 0) { MybusyIndicator.BusyContent = HITMessages.MustDirect; return; }
            cmbAccIdCach.ItemsSource = _lstAccIdCash;
            cmbAccIdCach.SelectedValuePath = "Id";


            _lstBonType.AddRange(lstCombo.Where(p => p.EntityName == "lstBonType").ToList());
            sp1cmbTrnsBonTypeId.ItemsSource = _lstBonType;
            sp1cmbTrnsBonTypeId.SelectedValuePath = "Id";



            // The display column follows the page language: NameA for Arabic, NameE for English.
            // Any other language value leaves DisplayMemberPath unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdTrnsExpType.DisplayMemberPath = "NameA";
                cmbAccIdCach.DisplayMemberPath = "NameA";
                sp1cmbTrnsBonTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdTrnsExpType.DisplayMemberPath = "NameE";
                cmbAccIdCach.DisplayMemberPath = "NameE";
                sp1cmbTrnsBonTypeId.DisplayMemberPath = "NameE";
            }
            // Selecting index 0 raises each combo's SelectionChanged handler. For example,
            // cmbComIdTrnsExpType then applies its tip and amount layout, and cmbAccIdCach sets
            // the visibility of dg2. On an empty list, SelectedIndex 0 is out of range for the
            // combo.
            cmbComIdTrnsExpType.SelectedIndex = 0;
            cmbAccIdCach.SelectedIndex = 0;
            sp1cmbTrnsBonTypeId.SelectedIndex = 0;
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            // Once the combos are ready, the page moves to the last record. This runs even if the
            // counter is still above zero because another call is outstanding.
            Navigation("LAST");
        }

        /// <summary>
        /// Sets up dg1 columns in code. Each date column gets a new two-way Binding with no Path,
        /// so the DateConverter receives the whole TransBonExpensesD_LdUnld_Itm row. The
        /// ConverterParameter names the row field to read or write. Each numeric column keeps its
        /// existing binding and only gains CommonValues.DigitFormat as its StringFormat. Each named
        /// column must exist and be a DataGridTextColumn, because the result of the as-cast is used
        /// without a null check.
        /// </summary>
        private void initDataGrid()
        {
            //------------------------------------------------
           
            Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> iConvertBonDate = new Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>();
            // A separate converter instance per column; the parameter string, not the instance,
            // selects the field, so the three date columns differ only in that string.
            dg1dtpTrnsBonExpDBonDate = Tools.GetColFromColName(dg1, "dg1dtpTrnsBonExpDBonDate") as DataGridTextColumn;
            dg1dtpTrnsBonExpDBonDate.Binding = new System.Windows.Data.Binding() { Converter = iConvertBonDate, ConverterParameter = "Trns_Bon_Exp_D_Bon_Date", Mode = System.Windows.Data.BindingMode.TwoWay };


            Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> iConvertLdDate = new Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>();
            dg1dtpTrnsBonExpDLdDate = Tools.GetColFromColName(dg1, "dg1dtpTrnsBonExpDLdDate") as DataGridTextColumn;
            dg1dtpTrnsBonExpDLdDate.Binding = new System.Windows.Data.Binding() { Converter = iConvertLdDate, ConverterParameter = "Trns_Bon_Exp_D_Ld_Date", Mode = System.Windows.Data.BindingMode.TwoWay };


            Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm> iConvertUnldDate = new Utilities.DateConverter<RENVAREX.Entities.OtherEntities.TransBonExpensesD_LdUnld_Itm>();
            dg1dtpTrnsBonExpDUnldDate = Tools.GetColFromColName(dg1, "dg1dtpTrnsBonExpDUnldDate") as DataGridTextColumn;
            dg1dtpTrnsBonExpDUnldDate.Binding = new System.Windows.Data.Binding() { Converter = iConvertUnldDate, ConverterParameter = "Trns_Bon_Exp_D_Unld_Date", Mode = System.Windows.Data.BindingMode.TwoWay };
            // From here on, columns reuse the binding declared in XAML. Only the display format
            // changes, so their paths stay as the markup defines them.
            dg1txtTrnsBonExpDLdWt = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDLdWt") as DataGridTextColumn;
            dg1txtTrnsBonExpDLdWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDUnldWt = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDUnldWt") as DataGridTextColumn;
            dg1txtTrnsBonExpDUnldWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDLessWtMax = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDLessWtMax") as DataGridTextColumn;
            dg1txtTrnsBonExpDLessWtMax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDLessWt = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDLessWt") as DataGridTextColumn;
            dg1txtTrnsBonExpDLessWt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDAmount = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDAmount") as DataGridTextColumn;
            dg1txtTrnsBonExpDAmount.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDAmountInv = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDAmountInv") as DataGridTextColumn;
            dg1txtTrnsBonExpDAmountInv.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDLessWtTotal = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDLessWtTotal") as DataGridTextColumn;
            dg1txtTrnsBonExpDLessWtTotal.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDTip = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDTip") as DataGridTextColumn;
            dg1txtTrnsBonExpDTip.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDNuclear = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDNuclear") as DataGridTextColumn;
            dg1txtTrnsBonExpDNuclear.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDWtBridg = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDWtBridg") as DataGridTextColumn;
            dg1txtTrnsBonExpDWtBridg.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDReroute = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDReroute") as DataGridTextColumn;
            dg1txtTrnsBonExpDReroute.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDDelay = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDDelay") as DataGridTextColumn;
            dg1txtTrnsBonExpDDelay.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDReceiveCnt = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDReceiveCnt") as DataGridTextColumn;
            dg1txtTrnsBonExpDReceiveCnt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDDeliveryCnt = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDDeliveryCnt") as DataGridTextColumn;
            dg1txtTrnsBonExpDDeliveryCnt.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDTruckLeaks = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDTruckLeaks") as DataGridTextColumn;
            dg1txtTrnsBonExpDTruckLeaks.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDOthers = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDOthers") as DataGridTextColumn;
            dg1txtTrnsBonExpDOthers.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtTrnsBonExpDTotal = Tools.GetColFromColName(dg1, "dg1txtTrnsBonExpDTotal") as DataGridTextColumn;
            dg1txtTrnsBonExpDTotal.Binding.StringFormat = CommonValues.DigitFormat;


        }

        /// <summary>
        /// Attaches localized tooltip texts from HITMessages to the toolbar buttons, including the
        /// button that deletes all detail rows.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(btnDelAllD, HITMessages.DelAllRow);

        }

        /// <summary>
        /// Registers all input rules on one CustomValidation instance, so a single validation pass
        /// covers header and detail fields together. Identity fields such as account, truck,
        /// driver, load/unload points and item are NotNullOnSave. Weights and money fields are
        /// Integer.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation CV1 = new CustomValidation();

            //----------------head
            dtpTrnsBonExpDate.SetValidationDtp(CV1, ValidationType.NotNullOnSave);   
            txtAccNum.SetValidation(CV1, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsTrckNum.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDDriver.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDDriverPhone.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDBonNum.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDMnfstNum.SetValidation(CV1, ValidationType.NotNullOnSave);
            // The voucher-date picker is required here even though Haid collapses it in logistics
            // mode.
            sp1dtpTrnsBonExpDBonDate.SetValidationDtp(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDCnt.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsBonExpDLdWt.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDUnldWt.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsLdUnldNumFrom.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsLdUnldNameFrom.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsLdUnldNumTo.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsLdUnldNameTo.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsItmNum.SetValidation(CV1, ValidationType.NotNullOnSave);
            sp1txtTrnsItmName.SetValidation(CV1, ValidationType.NotNullOnSave);


            //----------------details
            sp1txtTrnsBonExpDAmount.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDAmountInv.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDLessWtTotal.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDTip.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDNuclear.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDWtBridg.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDReroute.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDDelay.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDReceiveCnt.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDDeliveryCnt.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDTruckLeaks.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDOthers.SetValidation(CV1, ValidationType.Integer);
            sp1txtTrnsBonExpDTotal.SetValidation(CV1, ValidationType.Integer);

        }

        /// <summary>
        /// Adjusts the amount and tip fields to the selected expense type. An empty selection is
        /// first forced back to the first item when one exists. That assignment raises this handler
        /// again, and afterwards the outer call also continues with the same item. With no items
        /// the handler returns and leaves the layout unchanged.
        /// </summary>
        private void cmbComIdTrnsExpType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbComIdTrnsExpType.SelectedIndex == -1)
            {
                if (cmbComIdTrnsExpType.Items.Count > 0)
                {
                    cmbComIdTrnsExpType.SelectedIndex = 0;

                }
                else { return; }
            }

            // Num of 1 (a null Num counts as 0) hides the tip field and grid column and renames
            // the amount label and column header. The tip text is set to "0" first, so a hidden
            // field cannot carry a stale value into the total.
            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbComIdTrnsExpType.SelectedItem).Num , 0) == 1)
            {
                sp1txtTrnsBonExpDTip.Text = "0";

                sp1spTrnsBonExpDTip.Visibility = Visibility.Collapsed;
                sp1lblTrnsBonExpDTip.Visibility = Visibility.Collapsed;
                sp1txtTrnsBonExpDTip.Visibility = Visibility.Collapsed;

                sp1lblTrnsBonExpDAmount.Content = "سعر المطالبة";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDTip")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDAmount")].Header = "سعر المطالبة";
            }
            else
            {
                // For any other type the tip field and column are shown again and the amount gets
                // its alternate caption. The tip text is not reset, so an earlier "0" stays until
                // edited.
                sp1spTrnsBonExpDTip.Visibility = Visibility.Visible;
                sp1lblTrnsBonExpDTip.Visibility = Visibility.Visible;
                sp1txtTrnsBonExpDTip.Visibility = Visibility.Visible;

                sp1lblTrnsBonExpDAmount.Content = "ديزل";
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDTip")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTrnsBonExpDAmount")].Header = "ديزل";
            }

        }

        /// <summary>
        /// Shows the extra account grid dg2 and btnAccPay only when the selected cash account's Id
        /// is -1. A null Id counts as 0 and so takes the hiding branch.
        /// </summary>
        private void cmbAccIdCach_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbAccIdCach.SelectedItem).Id, (decimal)0) != (decimal)-1)
            {
                dg2.Visibility = Visibility.Collapsed;
                btnAccPay.Visibility = Visibility.Collapsed;
                // Hiding also empties the dg2 collection and rebinds it, so rows entered for the
                // -1 option are discarded when the user switches to a normal cash account.
                _obsTransExpensesCredit_Acc_Chq.Clear();
                dg2.ItemsSource = _obsTransExpensesCredit_Acc_Chq;
            }
            else
            {
                dg2.Visibility = Visibility.Visible;
                btnAccPay.Visibility = Visibility.Visible;
                
            }

        }

        /// <summary>
        /// The search runs only when _TextChangedFlag shows the text was edited, so tabbing through
        /// an unchanged field does not query the server. _AccSearchCaller is set before the call so
        /// the search result can be routed back to the account fields.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                _AccSearchCaller = "ACC";
                SearchAcc(
                     false,
                    "Num", "ACC"
                    );
                // Clearing the flag after the search keeps a later focus loss without new typing
                // from searching again.
                _TextChangedFlag.Value = false;
            }


        }

        /// <summary>
        /// Same flow as the number box, but the search matches on the account name.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccSearchCaller = "ACC";
                SearchAcc(
                     false,
                    "Name", "ACC"
                    );
                _TextChangedFlag.Value = false;
            }


        }

        /// <summary>
        /// Searches by number like txtAccNum_LostFocus but tags the request "COMBINED", so the
        /// result is applied to the combined-account fields instead of the main account.
        /// </summary>
        private void txtAccNumCombined_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccSearchCaller = "COMBINED";
                SearchAcc(
                     false,
                    "Num", "COMBINED"
                    );
                _TextChangedFlag.Value = false;
            }
        }





    }
}
