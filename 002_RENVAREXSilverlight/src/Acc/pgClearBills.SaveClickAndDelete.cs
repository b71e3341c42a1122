/*
 * Handles saving, deleting, searching, cancelling and customer changes for a clearance bill page,
 * working on the shared header object _ClrBillAccountsOne and the detail collection
 * _obsClrBillDAccounts. Saving first totals the detail lines and refuses an empty bill, then
 * copies form fields into the header before calling Save. Deleting runs a period check, an expense
 * check and a confirmation dialog, then sends a list of DeletedEntityInfo records to the bills
 * service and handles the result in Delete_Completed. Several service calls are asynchronous, so
 * the busy indicator is switched on before each call and off in the completion handlers or on
 * early exits.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccClearBillsService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.AccClearCodesService;

namespace RENVAREX.Silverlight.Acc
{
	public partial class pgClearBills : Page
    {
        #region *** RIA Service Methods ***
        private void btnSaveClick()
        {
            // Written to Acc_Guide_Id_Cash_Acc when the debit/credit clearance setting is off, in
            // place of a chosen cash account.
            int MinusOne = -1;

            // Six running totals over the detail lines, local and foreign for amount, expenses and
            // cost; a null field counts as 0 through Nvl.
            double TotalAmount = 0;
            double TotalAmountF = 0;
            double TotalExpenses = 0;
            double TotalExpensesF = 0;
            double TotalCost = 0;
            double TotalCostF = 0;

            foreach (ClrBillDAccounts ListOfObject in _obsClrBillDAccounts)
            {
                TotalAmount += ToolsShare.Nvl(ListOfObject.Bld_Amount, (double)0);
                TotalAmountF += ToolsShare.Nvl(ListOfObject.Bld_F_Amount, (double)0);
                TotalExpenses += ToolsShare.Nvl(ListOfObject.Bld_Expenses, (double)0);
                TotalExpensesF += ToolsShare.Nvl(ListOfObject.Bld_F_Expenses, (double)0);
                TotalCost += ToolsShare.Nvl(ListOfObject.Bld_Cost, (double)0);
                TotalCostF += ToolsShare.Nvl(ListOfObject.Bld_F_Cost, (double)0);
            }
            // The two branches use different sets of totals to decide "nothing to save": this
            // branch tests cost and foreign cost but not foreign expenses. For example, a bill
            // whose only non-zero value is TotalExpensesF = 50 is refused here but accepted by the
            // other branch.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                if (TotalCost == 0 && TotalCostF == 0 && TotalAmount == 0 && TotalExpenses == 0
                    && ToolsShare.Nvl(txtBlNet.Text, (double)0) == 0 && ToolsShare.Nvl(txtBlExNet.Text, (double)0) == 0)
                {
                    // The busy indicator is cleared before returning so the page is not left
                    // blocked after the message.
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.NothingToSave);
                    return;
                }
            }
            else
            {
                // This block runs only when shipment goods are not active. A bill is saved only if at least one of
                // foreign cost, amount, expenses, foreign expenses, net or extra net is non-zero.
                if (TotalCostF == 0 && TotalAmount == 0 && TotalExpenses == 0 && TotalExpensesF == 0
                 && ToolsShare.Nvl(txtBlNet.Text, (double)0) == 0 && ToolsShare.Nvl(txtBlExNet.Text, (double)0) == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(HITMessages.NothingToSave);
                    return;
                }
            }
             // From here the form values are copied into the shared header object that Save sends;
             // this only runs once the empty-bill check has passed.
             _ClrBillAccountsOne.Acc_Id =_AccId;
		     _ClrBillAccountsOne.Wh_Id =_WhId;
		     _ClrBillAccountsOne.Bl_Date =ToolsShare.Date_To_Char(dtpBlDate.Text);
		     _ClrBillAccountsOne.Bl_Discount =ToolsShare.Nvl(txtBlDiscount.Text,(double)0);
             _ClrBillAccountsOne.Bl_Ex_Net = ToolsShare.Nvl(txtBlExNet.Text, (double)0);
            
             // When the transfer flag setting is off, the checkbox is forced on, so Bl_Trans_Flag
             // always ends up 1 in that case.
             if (HITCommonDic.SpecialSetting["Activate_Transfer_Flag_Bill"] == 0)
                 ckbBlTransFlag.IsChecked = true;

             if (ckbBlTransFlag.IsChecked == true)
		     {_ClrBillAccountsOne.Bl_Trans_Flag =1;}
		     else
		     {_ClrBillAccountsOne.Bl_Trans_Flag =0;}
		     _ClrBillAccountsOne.Bl_Note =ToolsShare.Nvl(txtBlNote.Text,"") ;
		     _ClrBillAccountsOne.Bl_Attached =ToolsShare.Nvl(txtBlAttached.Text,"");
		     _ClrBillAccountsOne.Bl_Num =ToolsShare.Nvl(txtBlNum.Text,"");
		     _ClrBillAccountsOne.Bl_Sub_Num =ToolsShare.Nvl(_BlSubNum,0);
             // Bl_Total is only taken from the text box when shipment goods are off; otherwise the
             // header keeps whatever Bl_Total it already held.
             if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 0)
             { _ClrBillAccountsOne.Bl_Total = ToolsShare.Nvl(txtBlTotal.Text, (double)0); }
		     _ClrBillAccountsOne.Clr_Ref_Id =ToolsShare.Nvl(_ClrRefId,Convert.ToDecimal(0));
		     _ClrBillAccountsOne.Cust_Id =ToolsShare.Nvl(cmbCustId.SelectedValue,Convert.ToDecimal(0));

             // With the setting on, the chosen cash account is stored (0 if none is selected);
             // with it off, the -1 marker is stored.
             if (HITCommonDic.SpecialSetting["Activate_Debit_Credit_Clearance_Bill"] == 1)
            {_ClrBillAccountsOne.Acc_Guide_Id_Cash_Acc =ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue,Convert.ToDecimal(0));}
             else { _ClrBillAccountsOne.Acc_Guide_Id_Cash_Acc = MinusOne; }
            
            // Hands off to Save with an empty argument once the header is filled.
            Save("");

        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // To check if the user see the screen at the valid date edit or delete or not
            if (dtpBlDate.Text.Length > 0)
            {
                // Both the bill date and the allowed edit range go through Nvl with 0, so an unset
                // FromDateEdit becomes 0 and an unset ToDateEdit also becomes 0, which puts every
                // non-empty date above the upper bound.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0)   || 
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpBlDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp MsgOutOfPeriod = new MessageBoxPopUp();
                    // Focus goes back to the delete button only after the user closes the alert.
                    MsgOutOfPeriod.Closed += new System.EventHandler((object sender1, EventArgs e1) =>
                    {
                        btnDelete.Focus();
                    });
                    MsgOutOfPeriod.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }

            }
            // A bill with expenses can not be deleted
            if (_obsClrBillDAccounts != null)
            {
                // Any single line with Bld_Expenses above 0 blocks the delete; zero or negative
                // expenses do not.
                foreach (ClrBillDAccounts ListOfObject in _obsClrBillDAccounts)
                {
                    if (ToolsShare.Nvl(ListOfObject.Bld_Expenses, 0) > 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.CanNotDellExpFound);
                        return;
                    }
                }
            }
            MessageBoxPopUp MsgDeleteRecord = new MessageBoxPopUp();
            MsgDeleteRecord.Closed += new System.EventHandler(this.messageBox_Closed_All);
            // The confirmation is only shown for Arabic or English; for any other language value
            // no dialog opens and nothing is deleted.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // Same confirmation as the English branch below, using the Arabic caption and
                // text.
                MsgDeleteRecord.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                MsgDeleteRecord.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }
        private void messageBox_Closed_All(object sender, EventArgs e)
        {
            // Only a Yes answer proceeds; No and Cancel leave the bill untouched.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The shared list is emptied first so entries from an earlier delete attempt are
                // not sent again.
                _obsDeletedEntitiesInfo.Clear();
                if (_ScreenPerm == "mnuShipmentQuotation")
                {
                    #region ShipmentQuotation *** Entities to be deleted from database before deleting Clearance Bill Record ***
                    /// Delete ClrVesselScheduleAll With BlId
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    // Added only for the shipment quotation screen, keyed on the bill id; a null
                    // Bl_Id becomes 0.
                    _DeletedEntitiesInfoOne.EntityName = "ClrVesselScheduleAll";
                    _DeletedEntitiesInfoOne.ColumnName = "BL_ID";
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                    #endregion
                }
                #region *** Entities to be deleted from database before deleting Clearance Bill Record ***
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "BillsD";
                _DeletedEntitiesInfoOne.ColumnName = "BL_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, Convert.ToDecimal(0));
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "Bills";
                _DeletedEntitiesInfoOne.ColumnName = "BL_ID";
                _DeletedEntitiesInfoOne.ColumnData =ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id,Convert.ToDecimal(0));
                // The bill type travels with the header entry as a string, an empty string when
                // Bl_Type is null.
                _DeletedEntitiesInfoOne.ColumnDataStr = ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Type, "");
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                // Delete Generating Codes for bill if auto ref
                if (HITCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, Convert.ToDecimal(0))) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, Convert.ToDecimal(0))] : 0) == 1 ||
                               ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
                {
                    /// Delete General Ref Details With RefId 
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    // These two entries carry only EntityName and ColumnData, keyed on _ClrRefId
                    // rather than the bill id, with no ColumnName set.
                    _DeletedEntitiesInfoOne.EntityName = "GenGoodsDetailsAll";
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_ClrRefId, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                    /// Delete Clearance Ref With RefId
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    _DeletedEntitiesInfoOne.EntityName = "ClrRef";
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_ClrRefId, Convert.ToDecimal(0));
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                }
                #endregion

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                // A new client is created per delete and its completion goes to Delete_Completed.
                svcClearBillsClient svc = HitWcfFactory.Create<svcClearBillsClient>();
                svc.DeleteCompleted += new EventHandler<AccClearBillsService.DeleteCompletedEventArgs>(Delete_Completed);
                svc.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }
        }
        private void Delete_Completed(object sender, AccClearBillsService.DeleteCompletedEventArgs e)
        {
            int MinusOne = -1;
            string  DeletedEntityInfoIsError;

            try
            {
                // A result other than "CONTINUE" is an error text to show. If the check throws,
                // the busy indicator is cleared and the error is shown.
                DeletedEntityInfoIsError = Tools.IsErrorEntity(e.Result);
                if (DeletedEntityInfoIsError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;                   
                    MessageBoxPopUp.Show(DeletedEntityInfoIsError);
                    return;
                }

            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                // Reading e.Result throws when the async call failed, so the service error in
                // e.Error is preferred over the local exception.
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
           
            // A result of 1 with a loaded detail list clears the lines and header and moves to the
            // previous bill.
            if ((e.Result == 1) && _obsClrBillDAccounts != null)
            {
                _obsClrBillDAccounts.Clear();
                Tools.ClearFields<ClrBillAccounts>(_ClrBillAccountsOne);

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                Navigation("PREVIOUS");
            }
            // This runs right after Navigation returns, so the busy state set just above is
            // switched off again here.
            MybusyIndicator.IsBusy = false;
            // A result of -1 shows a fixed message through the standard MessageBox rather than
            // MessageBoxPopUp.
            if (e.Result == MinusOne)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }
        
        #endregion
        #region *** Buttons Click ***
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The search mode is "ForworderCons" when ckbSearch2 is ticked, otherwise "Bill"; the
            // two flags are passed as "ALL"/"DET" or as empty strings.
            if (ckbSearch2.IsChecked == true )
            {
                SearchBillRef("ForworderCons", ((ckbSearchAll.IsChecked == true) ? "ALL" : ""), ((ckbSearchDet.IsChecked == true) ? "DET" : ""));
            }
            else
            {
                SearchBillRef("Bill", ((ckbSearchAll.IsChecked == true) ? "ALL" : ""), ((ckbSearchDet.IsChecked == true) ? "DET" : ""));
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A non-zero _BlIdOld reloads that bill from the service, replacing the edits on
            // screen; with 0 nothing is reloaded.
            if (_BlIdOld != 0)
            {

                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;

                svcClearBillsClient svcGetClearBill = HitWcfFactory.Create<svcClearBillsClient>();
                svcGetClearBill.GetClrBillFromBlIdCompleted += new EventHandler<GetClrBillFromBlIdCompletedEventArgs>(GetClrBillFromBlId_Completed);
                svcGetClearBill.GetClrBillFromBlIdAsync(_BlIdOld);
            }
            // These two steps run whether or not a reload was started.
            _DoNotSaveInvoice = 0;
            EnableBtnFields(false);
        }
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
        }
        #endregion
        #region *** Selected Changed ***
        private void cmbCustId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Set to 1 while code itself resets the combo, so the reset does not start this
            // handler's logic again.
            if (_changCmbValue == 1)
            {
                return;
            }
            // The check runs only when _FirstTime is 1 and _IsLoaded is 0; in any other state a
            // change of customer does nothing here.
            if (_FirstTime == 1 && _IsLoaded == 0)
            {
                double TotAmnt = 0;
                double TotAmntF = 0;
                double TotExpses = 0;
                double TotExpsesF = 0;

                if (_obsClrBillDAccounts != null )
                {
                    foreach (ClrBillDAccounts one in _obsClrBillDAccounts)
                    {
                        TotAmnt += ToolsShare.Nvl(one.Bld_Amount, 0.0);
                        TotAmntF += ToolsShare.Nvl(one.Bld_F_Amount, 0.0);
                        TotExpses += ToolsShare.Nvl(one.Bld_Expenses, 0.0);
                        TotExpsesF += ToolsShare.Nvl(one.Bld_F_Expenses, 0.0);
                    }
                }

                // Only positive local amount or local expenses trigger the confirmation; the
                // foreign totals are summed but not tested.
                if (TotAmnt > 0 || TotExpses > 0)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += new System.EventHandler((object sender1, EventArgs e1) =>
                        {
                            if (messageBox.DialogResult == true)
                            {
                                // The counter update and the service call run under a lock on the
                                // page object.
                                lock (this)
                                {
                                    _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                                    MybusyIndicator.IsBusy = true;



                                    // Fetches clearance codes for the newly selected customer, 0
                                    // when nothing is selected; the result goes to
                                    // GetClrCodesFromCustId_Completed.
                                    svcClearCodesClient svcGetClearCodes = HitWcfFactory.Create<svcClearCodesClient>();
                                    svcGetClearCodes.GetClrCodesFromCustIdCompleted += new EventHandler<GetClrCodesFromCustIdCompletedEventArgs>(GetClrCodesFromCustId_Completed);
                                    svcGetClearCodes.GetClrCodesFromCustIdAsync(ToolsShare.Nvl(cmbCustId.SelectedValue, Convert.ToDecimal(0)));
                                }

                            }
                            else
                            {
                                // On a No answer the combo is set back to the bill's stored
                                // customer, with the guard raised so this handler ignores that
                                // change.
                                _changCmbValue = 1;
                                this.cmbCustId.SelectedValue = ToolsShare.Nvl(_ClrBillAccountsOne.Cust_Id, Convert.ToDecimal(0));
                                _changCmbValue = 0;
                            }

                        });


                    // The method returns right after showing the dialog, so the code fetch only
                    // happens in the Yes branch of the close handler.
                    messageBox.Show(HITMessages.Alert, HITMessages.WhenChangeCustCenterResetInv, Buttons.YesNo);
                    return;
                }


                // With no amounts or expenses on the lines the codes are fetched directly without
                // asking.
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                    svcClearCodesClient svcGetClearCodes = HitWcfFactory.Create<svcClearCodesClient>();
                    svcGetClearCodes.GetClrCodesFromCustIdCompleted += new EventHandler<GetClrCodesFromCustIdCompletedEventArgs>(GetClrCodesFromCustId_Completed);
                    svcGetClearCodes.GetClrCodesFromCustIdAsync(ToolsShare.Nvl(cmbCustId.SelectedValue, Convert.ToDecimal(0)));
                
            }
        }
        #endregion

        private void btnClrRefNumSearch_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Searches in "Ref" mode with both flags empty.
            SearchBillRef("Ref", "", "");
        }
		}
    }
