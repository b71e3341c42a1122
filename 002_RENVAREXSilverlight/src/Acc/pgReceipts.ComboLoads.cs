/*
 * Handles two asynchronous service callbacks for the receipts page. FillComboes_Completed splits
 * one combined list of lookup entities by EntityName into per-combo lists. It binds those lists to
 * the page's combo boxes and grid columns, sets display language and default selections, then
 * calls HideFields. GetVoucherFromVchrId_Completed takes a voucher header result, and its
 * UserState string decides the next step: saving detail rows (SaveD/SaveD2), loading cheques, or,
 * when nothing came back, clearing the voucher and navigating. Both methods read and write fields
 * shared with the rest of the partial class, such as _OneAccVoucher, the lookup lists and
 * _VchrTypeWindowScreen.
 */
using System;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using System.Windows.Controls;
using System.Windows;
using System.ServiceModel;
using RENVAREX.Silverlight.AccReceiptsService;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region Vouchers Methods

        /// <summary>
        /// Callback for the combined lookup request. e.Result holds entities of many kinds, each
        /// tagged by EntityName. Each required list (currencies, cheque states, banks, bank subs,
        /// voucher types, first cash accounts) returns early with HITMessages.MustDirect when
        /// empty. On such a return, every combo, grid binding and HideFields after that point is
        /// skipped.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // If reading e.Result throws, the busy indicator is switched off before the exception
            // is rethrown, so the page is not left showing as busy.
            try
            {
                // Any value other than "CONTINUE" is treated as error text: the busy indicator is
                // cleared, the text is shown, and no combos are filled.
                string errorMege = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errorMege != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorMege);
                    return;
                }

            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            var Combos = e.Result;

            // These cost center and receipt account lists are stored without an empty check, so
            // each may hold zero items.
            _lstCostCentersUser = Combos.Where(p => p.EntityName == "lstCostCentersUser").ToList();
            _lsUserReceiptAcc = Combos.Where(p => p.EntityName == "lsUserReceiptAcc").ToList();
            _lstCostCentersBrnch = Combos.Where(p => p.EntityName == "lstCostCentersBrnch").ToList();
            _lstCostCenters = Combos.Where(p => p.EntityName == "lstCostCenters").ToList();
            _lstCostCenterClass = Combos.Where(p => p.EntityName == "lstCostCenterClass").ToList();
            // When the user has a receipt account, the first one's Id (0 if null) becomes
            // _AccIdFromOtherScreen and the account number and name boxes are locked.
            if (_lsUserReceiptAcc != null && _lsUserReceiptAcc.Count > 0)
            {
                _AccIdFromOtherScreen = ToolsShare.Nvl(_lsUserReceiptAcc[0].Id, 0);
                txtAccNum.IsEnabled = false;
                txtAccName.IsEnabled = false;
            }

            _lstCurrencies = Combos.Where(p => p.EntityName == "lstCurrencies").ToList();
            // This early return, and the ones like it below, leave MybusyIndicator as it was.
            if (_lstCurrencies.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect );
                return ;
            }

            sp1cmbCurId.ItemsSource = _lstCurrencies;
            sp1cmbCurId.SelectedValuePath = "Id";

            // A second list is built from the same currency entities, so the cheque panel's combo
            // gets its own List instance.
            _lstCurrencies2 = Combos.Where(p => p.EntityName == "lstCurrencies").ToList();
            sp2cmbCurId.ItemsSource = _lstCurrencies2;
            sp2cmbCurId.SelectedValuePath = "Id";

            _lstChequeStates2 = Combos.Where(p => p.EntityName == "lstChequeStates").ToList();
            if (_lstChequeStates2.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp2cmbChqStatesName.ItemsSource = _lstChequeStates2;
            sp2cmbChqStatesName.SelectedValuePath = "Id";



            _lstBanks2 = Combos.Where(p => p.EntityName == "lstBanks").ToList();
            if (_lstBanks2.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp2cmbBankName.ItemsSource = _lstBanks2;
            sp2cmbBankName.SelectedValuePath = "Id";



            _lstBanksSub = Combos.Where(p => p.EntityName == "lstBankSub").ToList();
            if (_lstBanksSub.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            sp2cmbBankSubName.ItemsSource = _lstBanksSub;
            sp2cmbBankSubName.SelectedValuePath = "Id";


            _lstVoucherTypes = Combos.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            if (_lstVoucherTypes.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbVchrType.ItemsSource = _lstVoucherTypes;
            cmbVchrType.SelectedValuePath = "Id";

            _lstAccountsGuidesAccounts = Combos.Where(p => p.EntityName == "lstAccCash").ToList();
            if (_lstAccountsGuidesAccounts.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            cmbAccId.ItemsSource = _lstAccountsGuidesAccounts;
            cmbAccId.SelectedValuePath = "Id";


            // Unlike the lists above, an empty second cash account list does not stop loading. It
            // shows MustDirect through MybusyIndicator2, binding continues, and its SelectedIndex
            // is set only when the list has items.
            _lstAccountsGuidesAccounts2 = Combos.Where(p => p.EntityName == "lstAccCash2").ToList();
            if (_lstAccountsGuidesAccounts2.Count() == 0)
            {
                MybusyIndicator2.BusyContent = HITMessages.MustDirect;
                MybusyIndicator2.IsBusy = true;
            }

            cmbAccId2.ItemsSource = _lstAccountsGuidesAccounts2;
            cmbAccId2.SelectedValuePath = "Id";



            // Salesmen are optional: the combo is bound even when the list is empty, and selection
            // is guarded below.
            _lstSalesManIds = Combos.Where(p => p.EntityName == "lstSalesManIds").ToList();
            cmbSalesManId.ItemsSource = _lstSalesManIds;
            cmbSalesManId.SelectedValuePath = "Id";




            // The branch combo is filled only when the Get_User_Branch setting equals 1. The same
            // check guards its display path and its default selection.
            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
                _lstBranch = Combos.Where(p => p.EntityName == "lstBranch").ToList();
                cmbBrnchId.ItemsSource = _lstBranch;
                cmbBrnchId.SelectedValuePath = "Id";
            }

            // If _Lng is neither Arabic nor English, no DisplayMemberPath is set on any of these
            // combos.
            if (_Lng == RENVAREXLaneguage.Arabic )
            {
                sp1cmbCurId.DisplayMemberPath = "NameA";
                sp2cmbCurId.DisplayMemberPath = "NameA";
                sp2cmbChqStatesName.DisplayMemberPath = "NameA";
                sp2cmbBankName.DisplayMemberPath = "NameA";
                sp2cmbBankSubName.DisplayMemberPath = "NameA";
                cmbVchrType.DisplayMemberPath = "NameA";
                cmbAccId.DisplayMemberPath = "NameA";
                cmbAccId2.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
                if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
                {
                  cmbBrnchId.DisplayMemberPath = "NameA";
                }
              
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbCurId.DisplayMemberPath = "NameE";
                sp2cmbCurId.DisplayMemberPath = "NameE";
                sp2cmbChqStatesName.DisplayMemberPath = "NameE";
                sp2cmbBankName.DisplayMemberPath = "NameE";
                sp2cmbBankSubName.DisplayMemberPath = "NameE";
                cmbVchrType.DisplayMemberPath = "NameE";
                cmbAccId.DisplayMemberPath = "NameE";
                cmbAccId2.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
                if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
                {
                  cmbBrnchId.DisplayMemberPath = "NameE";
                }
           
            }


            // Both currency combos are given the value 0m, matched against the Id path set above.
            sp1cmbCurId.SelectedValue = 0m ;
            sp2cmbCurId.SelectedValue = 0m ;


            // The default cheque state depends on the screen type. Receipt screens select Id 1.
            // Payment selects Id 7 and also shows the cheque-print grid column, panel and button.
            // Any other screen type changes none of these.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {

                sp2cmbChqStatesName.SelectedValue = 1m ;
            }

            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp2cmbChqStatesName.SelectedValue = 7m ;
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnPrintChq")].Visibility = System.Windows.Visibility.Visible;
                sp2spPrintChq.Visibility = System.Windows.Visibility.Visible;
                sp2btnPrintChq.Visibility = System.Windows.Visibility.Visible;
            }

            // Index 0 is safe here only because the function already returned when
            // _lstAccountsGuidesAccounts was empty.
            cmbAccId.SelectedIndex = 0;
            if (_lstAccountsGuidesAccounts2.Count != 0)
            {
                cmbAccId2.SelectedIndex = 0;
            }
            
            sp2cmbBankName.SelectedIndex = 0;
            sp2cmbBankSubName.SelectedIndex = 0;
            if (_lstSalesManIds != null && _lstSalesManIds.Count != 0)
                cmbSalesManId.SelectedIndex = 0;
            if (HITCommonDic.SpecialSetting["Get_User_Branch"] == 1)
            {
               cmbBrnchId.SelectedIndex = 0; 
            }


            #region dg1_txtCurId_Binding;

            // The binding has no Path, so the converter receives the whole row object, with the
            // property to look up named in ConverterParameter. The converter is built from
            // _lstCurrencies, so grid 1 resolves currency ids against the same list as
            // sp1cmbCurId.
            RowIdToNameFromListOfCombo lvD_1 = new RowIdToNameFromListOfCombo(_lstCurrencies);

            dg1txtCurId = Tools.GetColFromColName(dg1, "dg1txtCurId") as DataGridTextColumn;
            dg1txtCurId.Binding = new System.Windows.Data.Binding() { Converter = lvD_1, ConverterParameter = "Cur_Id", Mode = System.Windows.Data.BindingMode.OneWay, };
         

            #endregion dg1_txtCurId_Binding;



            // Grid 2 uses the second currency list, matching the combo in the cheque panel.
            RowIdToNameFromListOfCombo lvD_2 = new RowIdToNameFromListOfCombo(_lstCurrencies2);

            dg2txtCurId = Tools.GetColFromColName(dg2, "dg2txtCurId") as DataGridTextColumn;
            dg2txtCurId.Binding = new System.Windows.Data.Binding() { Converter = lvD_2, ConverterParameter = "Cur_Id", Mode = System.Windows.Data.BindingMode.OneWay, };
            

            #region Binding Grid 2;

             // The cheque state, bank and bank sub columns follow the same pattern, each with its
             // own list and row property name.
             RowIdToNameFromListOfCombo lD3 = new RowIdToNameFromListOfCombo(_lstChequeStates2);
            dg2txtChqStatesId = Tools.GetColFromColName(dg2, "dg2txtChqStatesId") as DataGridTextColumn;
            dg2txtChqStatesId.Binding = new System.Windows.Data.Binding() { Converter = lD3, ConverterParameter = "Chq_States_Id", Mode = System.Windows.Data.BindingMode.OneWay, };


             RowIdToNameFromListOfCombo lD4 = new RowIdToNameFromListOfCombo(_lstBanks2);

             RowIdToNameFromListOfCombo lD5 = new RowIdToNameFromListOfCombo(_lstBanksSub);
            dg2txtBankId = Tools.GetColFromColName(dg2, "dg2txtBankId") as DataGridTextColumn;
            dg2txtBankSubId = Tools.GetColFromColName(dg2, "dg2txtBankSubId") as DataGridTextColumn;

            dg2txtBankId.Binding = new System.Windows.Data.Binding() { Converter = lD4, ConverterParameter = "Bank_Id", Mode = System.Windows.Data.BindingMode.OneWay, };
            dg2txtBankSubId.Binding = new System.Windows.Data.Binding() { Converter = lD5, ConverterParameter = "Bank_Sub_Id", Mode = System.Windows.Data.BindingMode.OneWay, };


            // The due-date column uses a DateConverter typed to VouchersD_Cheques, told through
            // ConverterParameter to read Chq_Due_Date from the row.
            DateConverter<VouchersD_Cheques> _LV3 = new DateConverter<VouchersD_Cheques>();
            dg2txtChqDueDate = Tools.GetColFromColName(dg2, "dg2txtChqDueDate") as DataGridTextColumn;
            dg2txtChqDueDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = _LV3,
                ConverterParameter = "Chq_Due_Date",
                Mode = System.Windows.Data.BindingMode.OneWay,
            };

            #endregion Binding Grid 2;

            #region Grid Money Formatting

             // For the money columns only StringFormat is changed on the existing binding, to
             // CommonValues.DigitFormat; the bound path stays as declared.
             dg3txtAmount=Tools.GetColFromColName(dg3, "dg3txtAmount") as DataGridTextColumn;
             dg3txtAmount.Binding.StringFormat =  CommonValues.DigitFormat;

            dg1txtVchrdFDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdFDebit") as DataGridTextColumn;
            dg1txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtVchrdFCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdFCredit") as DataGridTextColumn;
            dg1txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtVchrdDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;


            dg2txtVchrdFDebit = Tools.GetColFromColName(dg2, "dg2txtVchrdFDebit") as DataGridTextColumn;
            dg2txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtVchrdFCredit = Tools.GetColFromColName(dg2, "dg2txtVchrdFCredit") as DataGridTextColumn;
            dg2txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtVchrdDebit = Tools.GetColFromColName(dg2, "dg2txtVchrdDebit") as DataGridTextColumn;
            dg2txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtVchrdCredit = Tools.GetColFromColName(dg2, "dg2txtVchrdCredit") as DataGridTextColumn;
            dg2txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;

            #endregion Grid Money Formatting


            // The voucher type is taken from _DicV["VchrTypeIdClr"] when that key exists, with
            // null mapped to 0m by Nvl. Otherwise the first voucher type is selected.
            if (_DicV != null && _DicV.ContainsKey("VchrTypeIdClr"))
            {
                cmbVchrType.SelectedValue = ToolsShare.Nvl(_DicV["VchrTypeIdClr"], 0m);
            }
            else
            {
                this.cmbVchrType.SelectedIndex = 0;
            }

            // HideFields is reached only when every required list above had items.
            HideFields();
        }

        //---------------- Voucher
        public void GetVoucherFromVchrId_Completed(object sender, GetVoucherFromVchrIdCompletedEventArgs e)
        {
            // userToken holds UserState split on '#'. Its second part, if present, tells which
            // navigation direction produced this request.
            string[] userToken;
            try
            {
                // This is the same error-entity check as in FillComboes_Completed.
                string errorMege = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (errorMege != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorMege);
                    return ;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            userToken = e.UserState.ToString().Split('#');
            // No voucher found. NoRecords is shown through the busy indicator, and _OneAccVoucher
            // is created or has its fields cleared. The branch from cmbBrnchId is copied when
            // Active_Branch_Sub_Num is 1. Cheque details are then requested for its Vchr_Id, or -1
            // when that is null.
            if ( e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;
                if (_OneAccVoucher == null)
                {
                    _OneAccVoucher = new AccVouchers();
                }
                else { Tools.ClearFields(_OneAccVoucher); };

                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
                {
                    _OneAccVoucher.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m);
                }
               

                svcReceiptsClient emptyClient = HitWcfFactory.Create<svcReceiptsClient>();
                emptyClient.GetVouchersD_ChequesFromVchrIdCompleted += GetVouchersD_ChequesFromVchrId_Completed;
                emptyClient.GetVouchersD_ChequesFromVchrIdAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, -1m), _VchrTypeWindowScreen );


                // Comparison is case-insensitive. Example: UserState "12#next" splits into
                // ["12","next"]; "NEXT" matches, so Navigation("LAST") runs. "PREVIOUS" instead
                // leads to Navigation("FIRST").
                if (userToken.Count() > 1)
                {
                    if (userToken[1].ToUpper() == "NEXT")
                      Navigation("LAST");

                    if (userToken[1].ToUpper() == "PREVIOUS")
                      Navigation("FIRST");
                }
                   
   

                return;
            }
            // A voucher was found, so the first result becomes the current voucher. The checks
            // below compare the whole UserState string, so a state containing '#' matches none of
            // them and nothing further happens.
            _OneAccVoucher = e.Result.FirstOrDefault();

            if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
            {
                // Grid 1 detail rows are saved against the found voucher's Vchr_Id, or 0 when it
                // is null, and the method stops there.
                SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
                return;
            }

            if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW2")
            {
                // ADD_ROW2 does the same for the second grid through SaveD2.
                SaveD2(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m));
                return;
            }



            if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
            {
                // A new client is created for each request, and the completion handler is attached
                // before the asynchronous call is started.
                svcReceiptsClient loadClient = HitWcfFactory.Create<svcReceiptsClient>();
                loadClient.GetVouchersD_ChequesFromVchrIdCompleted += GetVouchersD_ChequesFromVchrId_Completed;
                loadClient.GetVouchersD_ChequesFromVchrIdAsync(_OneAccVoucher.Vchr_Id, _VchrTypeWindowScreen);
            }
        }
        
        #endregion  Voucher
    }
}
