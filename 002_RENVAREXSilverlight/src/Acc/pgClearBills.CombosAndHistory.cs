/*
 * Fills the bill page's combo boxes and grid column converters from two service replies, then
 * loads one bill or moves to the last record. The customs-center and combo callbacks each check
 * their reply with Tools.IsErrorEntity, bind their lists and decrement the shared
 * _MybusyIndicatorCount under a lock. Whichever callback brings the count to zero starts the final
 * load. When _HId is above zero, the customs-center callback instead requests the history header.
 * That callback fills the form and then requests the history detail lines, which bind dg1 and
 * clear the busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {










        #region GetClrCustomsCenters
        /// <summary>
        /// Binds the customs centers to cmbCustId and records each center's auto-numbering flag. It
        /// then sets up validation, tab order and disabled buttons, and either starts the history
        /// load or takes part in the shared countdown.
        /// </summary>
        private void GetClrCustomsCenters_Completed(object sender, AccClearCodesService.GetClrCustomsCentersCompletedEventArgs e)
        {
            #region Validate Result IntegrityEntity
            string strErr2 = "";
            try
            {
                // Only the first element is checked. The text "CONTINUE" means the reply is
                // usable; any other text is shown to the user, and the callback stops after giving
                // back its share of the busy count.
                strErr2 = Tools.IsErrorEntity(e.Result.FirstOrDefault());//<==== 20151026
                if (strErr2 != "CONTINUE")
                {
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr2);
                    return;
                }
            }
            catch
            {
                // If the check throws, for example because e.Result is null, the counter is still
                // decremented. The method then returns.
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            cmbCustId.ItemsSource = e.Result;
            // DisplayMemberPath is set only for Arabic or English; for any other _Lng it is left
            // as it was.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbCustId.DisplayMemberPath = @"Cust_Name_A";
            if (_Lng == RENVAREXLaneguage.English)
                cmbCustId.DisplayMemberPath = @"Cust_Name_E";
            cmbCustId.SelectedValuePath = "Cust_Id";
            // _changCmbValue is 1 only during this SelectedIndex assignment, so code run by the
            // selection change it raises can tell that the change came from loading.
            _changCmbValue = 1;
            cmbCustId.SelectedIndex = 0;
            _changCmbValue = 0;

            // The dictionary keeps the first flag seen for each customer id. A null Cust_Id and a
            // null flag both become 0, so two centers with null ids share key 0 and only the first
            // one's flag is stored.
            foreach (ClrCustomsCenters Cust in e.Result)
            {
                if (!_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(Cust.Cust_Id, 0)))
                {
                    _DicCustAutoNumberingFlag.Add(ToolsShare.Nvl(Cust.Cust_Id, 0), ToolsShare.Nvl(Cust.Cust_Auto_Ref_Numbering, 0));
                }
            }
            MyValidation();
            TabOrder();
            EnableBtnFields(false);

            // The lock makes each decrement-and-test of _MybusyIndicatorCount a single step, since
            // both this callback and FillComboes_Completed change it.
            lock (this)
            {
                // With a history id, the bill comes from history and this callback leaves the
                // counter unchanged. The busy indicator stays on until the history detail callback
                // clears it.
                if (_HId > 0)
                {
                    svcClearBillsClient MyClient = HitWcfFactory.Create<svcClearBillsClient>();
                    MyClient.GetClrBillFromHistoryCompleted += new EventHandler<GetClrBillFromHistoryCompletedEventArgs>(GetClrBillFromHistory_Completed);
                    MyClient.GetClrBillFromHistoryAsync(_HId);
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                    {
                        // Reached only by the callback that brings the count to zero, so the bill
                        // is loaded after both reply lists are bound. A nonzero _BlIdFromDet loads
                        // that bill; otherwise the page moves to the last record and _FirstTime is
                        // set to 1.
                        if (_BlIdFromDet != 0)
                        {
                            svcClearBillsClient MyClient = HitWcfFactory.Create<svcClearBillsClient>();
                            MyClient.GetClrBillFromBlIdCompleted += new EventHandler<GetClrBillFromBlIdCompletedEventArgs>(GetClrBillFromBlId_Completed);
                            MyClient.GetClrBillFromBlIdAsync(_BlIdFromDet);
                            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                            MybusyIndicator.IsBusy = true;
                        }
                        else
                        {
                            Navigation("LAST");
                            MybusyIndicator.IsBusy = false;
                            _FirstTime = 1;
                        }
                    }
                }


            }

        }
        #endregion
        #region GetClrBillFromHistory
        /// <summary>
        /// Stores the history header in _ClrBillAccountsOne and shows it through FillData. Only
        /// then does it ask for the detail lines with the same _HId, so the details arrive after
        /// the header. On a null result no detail request is sent and IsBusy is not cleared here.
        /// </summary>
        private void GetClrBillFromHistory_Completed(object sender, GetClrBillFromHistoryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ClrBillAccountsOne = e.Result;
                    FillData();
                    svcClearBillsClient MyClient = HitWcfFactory.Create<svcClearBillsClient>();
                    MyClient.GetClrBill_DFromHistoryCompleted += new EventHandler<GetClrBill_DFromHistoryCompletedEventArgs>(GetClrBill_DFromHistory_Completed);
                    MyClient.GetClrBill_DFromHistoryAsync(_HId);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
        #region GetClrBill_DFromHistory_Completed
        /// <summary>
        /// Details are kept in _obsClrBillDAccounts and bound to dg1 before CalculateSum runs. The
        /// finally block clears the busy indicator whether the result was null or an exception was
        /// thrown.
        /// </summary>
        private void GetClrBill_DFromHistory_Completed(object sender, GetClrBill_DFromHistoryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _obsClrBillDAccounts = e.Result;
                    dg1.ItemsSource = e.Result;
                    CalculateSum();
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally { MybusyIndicator.IsBusy = false; }
        }
        #endregion






        #region FillComboes
        /// <summary>
        /// One reply carries every lookup list, with each row tagged by EntityName. The rows are
        /// split into lists by that tag and bound to the header and sub-grid combos. They are then
        /// turned into name converters for dg2, and the shared countdown is decremented.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region Validate Result IntegrityEntity
            string strErr2 = "";
            try
            {
                strErr2 = Tools.IsErrorEntity(e.Result.FirstOrDefault());//<==== 20151026
                if (strErr2 != "CONTINUE")
                {
                    _MybusyIndicatorCount--;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr2);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount--;
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion
            var dummy = e.Result;
            // For example, a row whose EntityName is "lstBranch" ends up only in _lstBranch; rows
            // with a tag not named here are dropped.
            var lstExportAndImport = dummy.Where(p => p.EntityName == "lstExportAndImport").ToList();
            _lstBranch = dummy.Where(p => p.EntityName == "lstBranch").ToList();
            var lstService = dummy.Where(p => p.EntityName == "lstService").ToList();
            var lstIncoterms = dummy.Where(p => p.EntityName == "lstIncoterms").ToList();
            _lstCurIds = dummy.Where(p => p.EntityName == "lstCurIds").ToList();
            _lstCntType = dummy.Where(p => p.EntityName == "lstCntType").ToList();
            _lstCntSize = dummy.Where(p => p.EntityName == "lstCntSize").ToList();
            _lstUnitIds = dummy.Where(p => p.EntityName == "lstUnitIds").ToList();
            #region sp sub grid
            sp2cmbUnitId.ItemsSource = _lstUnitIds;
            sp2cmbUnitId.SelectedValuePath = "Id";
            sp2cmbShipRefIdCntSize.ItemsSource = _lstCntSize;
            sp2cmbShipRefIdCntSize.SelectedValuePath = "Id";
            sp2cmbShipRefIdCntType.ItemsSource = _lstCntType;
            sp2cmbShipRefIdCntType.SelectedValuePath = "Id";
            #endregion
            cmbBrnchId.ItemsSource = _lstBranch;
            cmbBrnchId.SelectedValuePath = "Id";
            cmbShipRefIdService.ItemsSource = lstService;
            cmbShipRefIdService.SelectedValuePath = "Id";
            cmbShipRefIdIncoterms.ItemsSource = lstIncoterms;
            cmbShipRefIdIncoterms.SelectedValuePath = "Id";
            _obsAccIdCashAccounts = dummy.Where(p => p.EntityName == "lstAccIdCashAccounts").ToList();
            // An empty cash-account list or currency list shows HITMessages.MustDirect and returns
            // before any later step. The remaining combos are then left unbound, and this callback
            // does not decrement _MybusyIndicatorCount.
            if (_obsAccIdCashAccounts.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbAccIdCashAccount.ItemsSource = _obsAccIdCashAccounts;
            cmbAccIdCashAccount.SelectedValuePath = "Id";

            if (_lstCurIds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            cmbCurId.ItemsSource = _lstCurIds;
            cmbCurId.SelectedValuePath = "Id";
            // The export/import combo gets its list only when the special setting
            // ShowingExportAndImportInClearance equals 1; its DisplayMemberPath below is set
            // either way.
            if (HITCommonDic.SpecialSetting[@"ShowingExportAndImportInClearance"] == 1)
            {
                cmbExportAndImport.ItemsSource = lstExportAndImport;
                cmbExportAndImport.SelectedValuePath = "Id";
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbBrnchId.DisplayMemberPath = "NameA";
                cmbAccIdCashAccount.DisplayMemberPath = "NameA";
                cmbExportAndImport.DisplayMemberPath = "NameA";
                cmbShipRefIdService.DisplayMemberPath = "NameA";
                cmbShipRefIdIncoterms.DisplayMemberPath = "NameA";
                cmbCurId.DisplayMemberPath = "NameA";
                sp2cmbShipRefIdCntType.DisplayMemberPath = "NameA";
                sp2cmbShipRefIdCntSize.DisplayMemberPath = "NameA";
                sp2cmbUnitId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbBrnchId.DisplayMemberPath = "NameE";
                cmbAccIdCashAccount.DisplayMemberPath = "NameE";
                cmbExportAndImport.DisplayMemberPath = "NameE";
                cmbShipRefIdService.DisplayMemberPath = "NameE";
                cmbShipRefIdIncoterms.DisplayMemberPath = "NameE";
                cmbCurId.DisplayMemberPath = "NameE";
                sp2cmbShipRefIdCntType.DisplayMemberPath = "NameE";
                sp2cmbShipRefIdCntSize.DisplayMemberPath = "NameE";
                sp2cmbUnitId.DisplayMemberPath = "NameE";
            }
            // Lists are checked for emptiness, since setting SelectedIndex to 0 on an empty
            // list throws in Silverlight.
            if (_lstBranch != null && _lstBranch.Count != 0)
                cmbBrnchId.SelectedIndex = 0;
            if (lstService.Count != 0)
                cmbShipRefIdService.SelectedIndex = 0;
            if (lstIncoterms.Count != 0)
                cmbShipRefIdIncoterms.SelectedIndex = 0;
            // No emptiness check is needed here, because an empty _lstCurIds has already returned
            // above.
            cmbCurId.SelectedIndex = 0;

            if (_lstCntType.Count != 0)
                sp2cmbShipRefIdCntType.SelectedIndex = 0;
            if (_lstCntSize.Count != 0)
                sp2cmbShipRefIdCntSize.SelectedIndex = 0;
            if (_lstUnitIds.Count != 0)
                sp2cmbUnitId.SelectedIndex = 0;
            // The decimal -1 is given as SelectedValue rather than as an index, so an item is
            // selected only if one has Id equal to -1m.
            cmbAccIdCashAccount.SelectedValue = -1m;
            if (HITCommonDic.SpecialSetting[@"ShowingExportAndImportInClearance"] == 1)
                cmbExportAndImport.SelectedIndex = 0;

            //******************dg sub grid ***********************
            RowIDToNameConverter<RENVAREX.Entities.OtherEntities.ListOfCombo, RENVAREX.Entities.Reference.GenGoodsDetails> UnitConv = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");//<=== Version 20150623      
            // Each converter gets the row property (Unit_Id, Ship_Ref_Id_Cnt_Type or
            // Ship_Ref_Id_Cnt_Size), the list key "Id" and the name property chosen by language,
            // with its lookup list in ComboList. The bindings have no Path, so the converter
            // receives the whole row.
            UnitConv.ComboList = _lstUnitIds;
            // The column is looked up by name and cast with as, so it must be a DataGridTextColumn
            // for the Binding assignment on the next line to succeed.
            dg2txtUnitId = Tools.GetColFromColName(dg2, "dg2txtUnitId") as DataGridTextColumn;
            dg2txtUnitId.Binding = new Binding() { Converter = UnitConv, Mode = BindingMode.OneWay };//<=== Version 20150623      

            RowIDToNameConverter<RENVAREX.Entities.OtherEntities.ListOfCombo, RENVAREX.Entities.Reference.GenGoodsDetails> TypeConv = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Ship_Ref_Id_Cnt_Type", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");//<=== Version 20150623      
            TypeConv.ComboList = _lstCntType;
            dg2txtShipRefIdCntType = Tools.GetColFromColName(dg2, "dg2txtShipRefIdCntType") as DataGridTextColumn;
            dg2txtShipRefIdCntType.Binding = new Binding() { Converter = TypeConv, Mode = BindingMode.OneWay };//<=== Version 20150623      

            RowIDToNameConverter<RENVAREX.Entities.OtherEntities.ListOfCombo, RENVAREX.Entities.Reference.GenGoodsDetails> SizeConv = new RowIDToNameConverter<ListOfCombo, GenGoodsDetails>("Ship_Ref_Id_Cnt_Size", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");//<=== Version 20150623      
            SizeConv.ComboList = _lstCntSize;
            dg2txtShipRefIdCntSize = Tools.GetColFromColName(dg2, "dg2txtShipRefIdCntSize") as DataGridTextColumn;
            dg2txtShipRefIdCntSize.Binding = new Binding() { Converter = SizeConv, Mode = BindingMode.OneWay };//<=== Version 20150623      
            //******************dg sub grid ***********************
            lock (this)
            {
                // This is the same countdown as in GetClrCustomsCenters_Completed; only the
                // callback that reaches zero starts the bill load or the move to the last record.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    if (_BlIdFromDet != 0)
                    {
                        svcClearBillsClient MyClient = HitWcfFactory.Create<svcClearBillsClient>();
                        MyClient.GetClrBillFromBlIdCompleted += new EventHandler<GetClrBillFromBlIdCompletedEventArgs>(GetClrBillFromBlId_Completed);
                        MyClient.GetClrBillFromBlIdAsync(_BlIdFromDet);
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                    }
                    else
                    {
                        Navigation("LAST");
                        MybusyIndicator.IsBusy = false;
                        _FirstTime = 1;
                    }
                }
            }
        }
        #endregion
    }
}
