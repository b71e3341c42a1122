/*
 * Handles the clearance-bill page's service callbacks and buttons: numbering a new bill, building
 * its detail rows from the customer's clear codes, starting an edit, and running the checks before
 * a save. btnNew_Click clears the form and starts two requests: one to the numbering service
 * chosen by the settings, and one for the clear codes of the selected customer. Their callbacks
 * fill txtBlNum, the reference number and the dg1 grid. Save validates the controls, then may ask
 * whether the bill is already transferred (GetBillTransFlag) and whether the account's credit
 * ceiling would be exceeded (GetDebitBalance), and only then calls btnSaveClick. The clear-code
 * loads share _MybusyIndicatorCount under lock(this), so the busy indicator hides only after the
 * last pending load; the values captured in btnEdit_Click feed the ceiling calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using System.ServiceModel;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.Controls;

#region Entities Namespace
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.BasicEntities;
#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        #region Web service Calling Methods

        #region Get Last Bill Sub Num

        /// <summary>
        /// GetMaxBillSubNumAsync
        /// </summary>
        private void GetMaxBillSubNum_Completed(object sender, AccClearBillsService.GetMaxBillSubNumCompletedEventArgs e)
        {
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a normal result; any other string is
                // the message to show, and the handler stops there.
                String _Reslt = Tools.IsErrorEntity(e.Result);

                if (_Reslt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Reslt);
                    return;
                }
            }
            catch 
            {
                // An exception during the error check only hides the busy indicator, and the
                // numbering below still runs.
                MybusyIndicator.IsBusy = false;
            }

            // The next sub-number is the last one plus 1, left-padded with zeros to the branch's
            // Brnch_Dighit_Len. For example, result 41 with length 5 gives "00042", and a null
            // result counts as 0 and gives "00001". PadLeft never shortens a longer number.
            String BillSubNum = ToolsShare.Nvl(ToolsShare.Nvl(e.Result, 0) + 1, "").PadLeft(ToolsShare.Nvl(((ListOfCombo)(cmbBrnchId.SelectedItem)).Other["Brnch_Dighit_Len"], 0), '0');
            // Prefixes the branch symbol, so symbol "B" turns "00042" into "B00042"; a null symbol
            // adds nothing.
            BillSubNum = ToolsShare.Nvl(((ListOfCombo)(cmbBrnchId.SelectedItem)).Other["Brnch_Symb"], "") + BillSubNum;

            txtBlNum.Text = BillSubNum;
            // The numeric sub-number is kept apart from the displayed text, which carries the
            // prefix.
            _BlSubNum = ToolsShare.Nvl(e.Result, 0) + 1;
            _ClrBillAccountsOne.Bl_Num = txtBlNum.Text;

            // A reference number is generated only when no reference is already linked (_ClrRefId
            // is 0).
            if (_ClrRefId == 0)
            {
                // Auto-referencing applies if the global setting is on, if the selected customer's
                // flag in _DicCustAutoNumberingFlag is 1 (a customer missing from the dictionary
                // counts as 0), or if the user-level setting reads "1".
                if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value,"") == "1")
                {
                    // With shipment goods enabled and the always-REF setting on, every screen
                    // except the quotation screen sets the reference to "-".
                    if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && RENVAREXCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                    {
                        txtClrRefNum.Text = "-"; 
                    }
                    else
                    {
                        // Otherwise the reference is the year description, a dash and the bill
                        // number; for example, "Y1" and "B00042" give "Y1-B00042".
                        txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
                    }
                }
            }

            // A request tagged "ChangeNum" goes straight on to Save("") once the new number has
            // been written to the field and the entity.
            if (ToolsShare.Nvl(e.UserState, "") == "ChangeNum")
            {
                Save("");
            }
        }
        #endregion

        #region Get Clear Codes with No Rows

        /// <summary>
        /// GetClrCodesFromCustIdAsync
        /// </summary>
        private void GetClrCodesFromCustId_Completed(object sender, AccClearCodesService.GetClrCodesFromCustIdCompletedEventArgs e)
        {
            try
            {
                // Only the first returned element is checked for an error; an empty list passes
                // null to IsErrorEntity.
                String _Reslt = Tools.IsErrorEntity<ClrCodAccounts>(e.Result.FirstOrDefault<ClrCodAccounts>());

                if (_Reslt != "CONTINUE")
                {
                    // The error path still decrements the pending-load counter, so later loads can
                    // bring it back to zero.
                    lock (this)
                    {
                        _MybusyIndicatorCount--;
                    }
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Reslt);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
            }

            #region Get Empty Details
            if (_obsClrBillDAccounts == null)
                _obsClrBillDAccounts = new ObservableCollection<ClrBillDAccounts>();

            if (_obsClrCodAccounts == null)
                _obsClrCodAccounts = new ObservableCollection<ClrCodAccounts>();
            else
                _obsClrCodAccounts.Clear();

            _obsClrCodAccounts = e.Result;

            // When _IsLoaded is 1, existing detail rows are kept. The rows are rebuilt in
            // clear-code order: a row whose Clr_Cod_Id matches a code is reused, and a code with
            // no such row gets a new zero-amount row.
            if (_IsLoaded == 1)
            {
                Boolean isFound=false;
                // The current rows are copied first, because _obsClrBillDAccounts is cleared and
                // then refilled from the copy.
                _obsClrBillDAccountsTmp = new ObservableCollection<ClrBillDAccounts>();

                foreach (ClrBillDAccounts Item in _obsClrBillDAccounts)
                {
                    _obsClrBillDAccountsTmp.Add(Item);
                }

                // Rows whose clear code is not in the new list are not re-added, so they drop out
                // of the bill.
                _obsClrBillDAccounts.Clear();

                foreach (ClrCodAccounts Item in _obsClrCodAccounts)
                {
                    foreach (ClrBillDAccounts Item2 in _obsClrBillDAccountsTmp)
                    {
                        if (Item2.Clr_Cod_Id == Item.Clr_Cod_Id)
                        {
                            _obsClrBillDAccounts.Add(Item2);
                            isFound = true;
                            // Only the first row found for each code is kept.
                            break;
                        }
                    }

                    if (!isFound)
                    {
                        _ClrBillDAccountsOne = new ClrBillDAccounts();
                        _ClrBillDAccountsOne.Clr_Cod_Id = Item.Clr_Cod_Id;
                        _ClrBillDAccountsOne.Clr_Cod_Serial = Item.Clr_Cod_Serial;
                        _ClrBillDAccountsOne.Clr_Cod_Name_A = Item.Clr_Cod_Name_A;
                        _ClrBillDAccountsOne.Clr_Cod_Name_E = Item.Clr_Cod_Name_E;
                        _ClrBillDAccountsOne.Acc_Id = Item.Acc_Id;
                        _ClrBillDAccountsOne.Acc_Id_Ex = Item.Acc_Id_Ex;
                        _ClrBillDAccountsOne.Bld_Amount = 0;
                        _ClrBillDAccountsOne.Bld_Discount = 0;
                        _ClrBillDAccountsOne.Bld_F_Amount = 0;
                        _ClrBillDAccountsOne.Bld_F_Discount = 0;
                        _ClrBillDAccountsOne.Bld_Cost = 0;
                        _ClrBillDAccountsOne.Bld_F_Cost = 0;
                        _obsClrBillDAccounts.Add(_ClrBillDAccountsOne);
                    }
                    // Resets the flag so that each clear code is matched on its own.
                    isFound = false;
                }
            }
            else
            {
                // With no loaded bill, every clear code gets a new row with all amounts, discounts
                // and costs at 0; three codes give three zero rows.
                _obsClrBillDAccounts.Clear();
                foreach (ClrCodAccounts Item in _obsClrCodAccounts)
                {
                    _ClrBillDAccountsOne = new ClrBillDAccounts();
                    _ClrBillDAccountsOne.Clr_Cod_Id = Item.Clr_Cod_Id;
                    _ClrBillDAccountsOne.Clr_Cod_Serial = Item.Clr_Cod_Serial;
                    _ClrBillDAccountsOne.Clr_Cod_Name_A = Item.Clr_Cod_Name_A;
                    _ClrBillDAccountsOne.Clr_Cod_Name_E = Item.Clr_Cod_Name_E;
                    _ClrBillDAccountsOne.Acc_Id = Item.Acc_Id;
                    _ClrBillDAccountsOne.Acc_Id_Ex = Item.Acc_Id_Ex;
                    _ClrBillDAccountsOne.Bld_Amount = 0;
                    _ClrBillDAccountsOne.Bld_Discount = 0;
                    _ClrBillDAccountsOne.Bld_F_Amount = 0;
                    _ClrBillDAccountsOne.Bld_F_Discount = 0;
                    _ClrBillDAccountsOne.Bld_Cost = 0;
                    _ClrBillDAccountsOne.Bld_F_Cost = 0;
                    _obsClrBillDAccounts.Add(_ClrBillDAccountsOne);
                }
            }

            // Rebinds the grid and recomputes the totals. _IsLoaded then returns to 0, so the next
            // load builds fresh rows unless the flag is set to 1 again.
            dg1.ItemsSource = _obsClrBillDAccounts;

            CalculateSum();
            _IsLoaded = 0;

            #endregion

            #region Remove Busy Indicator

            // Each finished load decrements the counter, and the indicator hides only when no
            // loads are left.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
            #endregion

            dtpBlDate.Focus();
        }
        #endregion

        #region Get New Trans Num
        private void GetMaxDraftNum_Completed(object sender, AccClearBillsService.GetMaxDraftNumCompletedEventArgs e)
        {
            try
            {
                // The draft number is used exactly as the service returns it, and null becomes "".
                txtBlNum.Text = ToolsShare.Nvl(e.Result, "");
                _ClrBillAccountsOne.Bl_Num = txtBlNum.Text;

                if (_ClrRefId == 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
                    {
                        if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && RENVAREXCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                        {
                            txtClrRefNum.Text = "-"; 
                        }
                        else
                        {
                            txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception propagates, but the finally block still hides the busy indicator.
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #endregion

        #region Event Handlers

        #region DataGrid Events

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers show 1-based row numbers.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region Navigation Buttons
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            // Navigation receives the direction as one of the strings FIRST, PREVIOUS, NEXT and
            // LAST.
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        #endregion

        #region Detail Buttons
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            ShowForeignFields(ckbBlIsWithForeignCurrencyFlag.IsChecked.Value);

            // Remembers the id of the bill on screen before its fields are cleared; with no bill
            // the value is 0.
            if (_ClrBillAccountsOne != null)
                _BlIdOld = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M);
            else
                _BlIdOld = 0;


            if (_obsClrBillDAccounts == null)
                _obsClrBillDAccounts = new ObservableCollection<ClrBillDAccounts>();
            else
                _obsClrBillDAccounts.Clear();

            // The existing entity object is reused with its fields cleared, rather than replaced.
            if (_ClrBillAccountsOne == null)
                _ClrBillAccountsOne = new ClrBillAccounts();
            else
                Tools.ClearFields(_ClrBillAccountsOne);

            // A new bill starts with an empty list of deleted detail entities.
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            EnableBtnFields(true);
            ClearFields();


            dtpBlDate.SelectedDate = DateTime.Today.Date;
            // IsDraft stays "" unless auto-referencing and shipment goods are both on. In that
            // case the screen permission picks QTTN, DRFT or BILL, and the value is passed to the
            // numbering services.
            String IsDraft = "";

            if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
            {
                dtpClrRefDate.SelectedDate = DateTime.Today.Date;
                if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
                {
                    if (_ScreenPerm == "mnuShipmentQuotation")
                        IsDraft = "QTTN";
                    else if (_ScreenPerm == "mnuShipmentDraftBill")
                        IsDraft = "DRFT";
                    else
                        IsDraft = "BILL";
                }

            }

            // Draft bills are numbered by the year of the bill date, which was just set to today.
            if (IsDraft == "DRFT")
            {
                AccClearBillsService.svcClearBillsClient proxy = Utilities.RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                proxy.GetMaxDraftNumCompleted += new EventHandler<AccClearBillsService.GetMaxDraftNumCompletedEventArgs>(GetMaxDraftNum_Completed);
                proxy.GetMaxDraftNumAsync(dtpBlDate.SelectedDate.Value.Year);
            }
            else
            {
                // With branch sub-numbering active, the next number is requested for the selected
                // branch, with a default of 0; otherwise one global number is requested.
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    AccClearBillsService.svcClearBillsClient proxy = Utilities.RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                    proxy.GetMaxBillSubNumCompleted += new EventHandler<AccClearBillsService.GetMaxBillSubNumCompletedEventArgs>(GetMaxBillSubNum_Completed);
                    proxy.GetMaxBillSubNumAsync(ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0M),IsDraft);
                }
                else
                {
                    AccClearBillsService.svcClearBillsClient proxy = Utilities.RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                    proxy.GetMaxBillNumCompleted += new EventHandler<AccClearBillsService.GetMaxBillNumCompletedEventArgs>(GetMaxBillNum_Completed);
                    proxy.GetMaxBillNumAsync(IsDraft);
                }
            }

            // A cash-account value of -1 is what the save checks in this file treat as a debit
            // bill.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1 && RENVAREXCommonDic.SpecialSetting["DoNotChangeCashAccWhenClickNewClearance"] == 0)
                cmbAccIdCashAccount.SelectedValue = -1M;

            // Selects the first customs center belonging to the current branch, and _changCmbValue
            // is 1 only during this assignment. First() needs at least one center for the branch.
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
            {
                _changCmbValue = 1;
                cmbCustId.SelectedValue = ToolsShare.Nvl(((ObservableCollection<ClrCustomsCenters>)cmbCustId.ItemsSource).Where(p => p.Brnch_Id == ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0M)).First().Cust_Id, 0M);
                _changCmbValue = 0;
            }

            // The counter goes up before the request is sent, and GetClrCodesFromCustId_Completed
            // brings it back down.
            lock (this)
            {
                _MybusyIndicatorCount++;
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                AccClearCodesService.svcClearCodesClient proxy1 = Utilities.RenvarexWcfFactory.Create<AccClearCodesService.svcClearCodesClient>();
                proxy1.GetClrCodesFromCustIdCompleted += new EventHandler<AccClearCodesService.GetClrCodesFromCustIdCompletedEventArgs>(GetClrCodesFromCustId_Completed);
                proxy1.GetClrCodesFromCustIdAsync(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M));
            }

            // Allows saving again after a new bill is started.
            _DoNotSaveInvoice = 0;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Edit is refused when the bill date, compared as numbers from Date_To_Char, falls
            // outside FromDateEdit to ToDateEdit; focus returns to the Edit button once the popup
            // closes.
            if (dtpBlDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp HM = new MessageBoxPopUp();

                    HM.Closed += (sender1, e1) =>
                    {
                        btnEdit.Focus();
                    };

                    HM.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            // There is nothing to edit when the number is blank or the bill has never been saved
            // (Bl_Id of 0). The message is shown in the current language.
            if (txtBlNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M) == 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("لا يوجد شيئ للتعديل");

                if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("There is nothing to edit");

                return;
            }

            // Captures the pre-edit id, net amount and transfer flag; GetDebitBalance_Completed
            // uses them to take the old net amount out of the balance.
            _BlIdOld = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M);
            _BlNet = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Net, 0d);

            // When transfer flags are not activated, the bill is treated as transferred (1).
            if (RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 1)
                _BlTransFlag = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Trans_Flag, 0);
            else
                _BlTransFlag = 1;

            EnableBtnFields(true);
            txtBlNum.Focus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A value of 1 blocks saving entirely; btnNew_Click resets it to 0.
            if (_DoNotSaveInvoice == 1)
                return;
            
            if (dtpBlDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp HM = new MessageBoxPopUp();

                    HM.Closed += (sender1, e1) =>
                    {
                        dtpBlDate.Focus();
                    };

                    HM.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }

            // Shows an informational message saying whether the bill is debit or cash, and the
            // save carries on.
            if (RENVAREXCommonDic.SpecialSetting["Active_Debit_Msg_Clr"] == 1)
            {
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) == -1)
                    MessageBoxPopUp.Show(RENVAREXMessages.Clr_Inv_Is_Debit);
                else
                    MessageBoxPopUp.Show(RENVAREXMessages.Clr_Inv_Is_Cach);
            }

            // The errors raised here appear in validationSummary, and any displayed error stops
            // the save below.
            txtBlNum.RaiseValidationError();
            dtpBlDate.RaiseValidationErrorDtp();

            if (txtClrRefNum.Visibility == Visibility.Visible)
                txtClrRefNum.RaiseValidationError();

            if (RENVAREXCommonDic.SpecialSetting["Valid_Bill_DecNum"] == 1 && txtClrRefDecNum.Visibility == Visibility.Visible)
                txtClrRefDecNum.RaiseValidationError();

            // A debit bill (-1) requires the account number and name; a cash bill clears those
            // errors.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
            {
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) == -1)
                {
                    txtAccNum.RaiseValidationError();
                    txtAccNameA.RaiseValidationError();
                }
                else
                {
                    txtAccNum.ClearValidationError();
                    txtAccNameA.ClearValidationError();
                }
            }

            if (RENVAREXCommonDic.SpecialSetting["Valid__AccNum_AccName"] == 1)
            {
                txtAccNum.RaiseValidationError();
                txtAccNameA.RaiseValidationError();
            }

            if (validationSummary.HasDisplayedErrors)
                return;

            CalculateSum();

            #region Check if (Record Saved Before) or (Record Load was after [Will Not Save])
            // Unless _BillTransFlag is -1, the server is first asked whether the bill has already
            // been transferred; with -1 the code moves straight to the ceiling check or the save.
            if (_BillTransFlag != -1)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                AccClearBillsService.svcClearBillsClient proxy = Utilities.RenvarexWcfFactory.Create<AccClearBillsService.svcClearBillsClient>();
                proxy.GetBillTransFlagCompleted += new EventHandler<AccClearBillsService.GetBillTransFlagCompletedEventArgs>(GetBillTransFlag_Completed);
                proxy.GetBillTransFlagAsync(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M));
            }
            else
            {
                // The credit-ceiling check runs only for a debit bill that has an account (_AccId
                // not 0), and it is queried over the FromDate to ToDate period.
                if (RENVAREXCommonDic.SpecialSetting["Check_Financial_Ceiling"] == 1 && ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) == -1 && ToolsShare.Nvl(_AccId, 0M) != 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    AccVouchersService.svcVouchersClient proxy = Utilities.RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                    proxy.GetDebitBalanceCompleted += new EventHandler<AccVouchersService.GetDebitBalanceCompletedEventArgs>(GetDebitBalance_Completed);
                    proxy.GetDebitBalanceAsync(CommonValues.FromDate, CommonValues.ToDate, _AccId, RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"]);
                }
                else
                {
                    btnSaveClick();
                }
            }
            #endregion
        }

        private void GetBillTransFlag_Completed(object sender, AccClearBillsService.GetBillTransFlagCompletedEventArgs e)
        {
            try
            {
                String _Reslt = Tools.IsErrorEntity(e.Result);
                if (_Reslt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Reslt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A result of 0 means the bill is not transferred and the save may go on; any other
            // value shows Vchr_is_trans and stops.
            if (ToolsShare.Nvl(e.Result, 0) == 0)
            {
                if (RENVAREXCommonDic.SpecialSetting["Check_Financial_Ceiling"] == 1 && ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) == -1 && ToolsShare.Nvl(_AccId, 0M) != 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                    AccVouchersService.svcVouchersClient proxy = Utilities.RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                    proxy.GetDebitBalanceCompleted += new EventHandler<AccVouchersService.GetDebitBalanceCompletedEventArgs>(GetDebitBalance_Completed);
                    proxy.GetDebitBalanceAsync(CommonValues.FromDate, CommonValues.ToDate, _AccId, RENVAREXCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"]);
                }
                else
                {
                    btnSaveClick();
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.Vchr_is_trans);
            }
        }

        private void GetDebitBalance_Completed(object sender, AccVouchersService.GetDebitBalanceCompletedEventArgs e)
        {
            try
            {
                String _Reslt = Tools.IsErrorEntity(e.Result);
                if (_Reslt != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Reslt);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            Dictionary<String, Object> _Vchr = e.Result;
            // Starts from the account balance the service returns, adding Bl_Net_Note_Trans when
            // that key is present.
            Double Balance = ToolsShare.Nvl(_Vchr["Balance"], 0d);

            Double _Vchr_Net_Note_Trans = 0;
            if (_Vchr.ContainsKey("Bl_Net_Note_Trans"))
                {
                _Vchr_Net_Note_Trans = ToolsShare.Nvl(_Vchr["Bl_Net_Note_Trans"], 0d);
                    Balance += _Vchr_Net_Note_Trans;
                }
            
            // Adjusts the balance to what it would be after this save. For example, with a balance
            // of 1000, an old net of 200 already transferred, a new net of 250 and the box still
            // checked: 1000 - 200 + 250 = 1050.
            if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M) > 0 && _BlTransFlag == 1 && ckbBlTransFlag.IsChecked.Value)
            {
                Balance = Balance - _BlNet + ToolsShare.Nvl(txtBlNet.Text, 0d);
            }
            else if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M) > 0 && _BlTransFlag == 0 && ckbBlTransFlag.IsChecked.Value)
            {
                // The bill was not transferred before but is checked now, so the full new net is
                // added.
                Balance = Balance + ToolsShare.Nvl(txtBlNet.Text, 0d);
            }
            else if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M) > 0 && _BlTransFlag == 1 && !ckbBlTransFlag.IsChecked.Value)
            {
                // The bill was transferred before but is unchecked now, so the old net is removed.
                Balance = Balance - _BlNet;
            }
            else if (ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, 0M) > 0 && _BlTransFlag == 0 && !ckbBlTransFlag.IsChecked.Value)
            {
                Balance = Balance;
            }
            else
            {
                // A bill with no saved id adds its net whatever the checkbox says.
                Balance = Balance + ToolsShare.Nvl(txtBlNet.Text, 0d);
            }

            // The save is blocked when Credit_Limit minus the balance is negative; for example, a
            // limit of 1000 and a balance of 1050 give -50, which blocks it. A missing or null
            // limit counts as 0.
            if (ToolsShare.Nvl(_Vchr["Credit_Limit"], 0d) - Balance < 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling);
                MybusyIndicator.IsBusy = false;
                return;
            }

            btnSaveClick();
        }
        #endregion

        #endregion
    }
}
