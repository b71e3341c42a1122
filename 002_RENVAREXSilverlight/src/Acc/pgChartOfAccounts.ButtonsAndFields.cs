/*
 * Switches the chart-of-accounts page between browsing and editing, and starts the account service
 * calls behind its Cancel, Edit, Delete and Reindex buttons. EnableBtnFields is the single switch:
 * it enables the data fields and Save/Cancel together and the browsing commands opposite to them.
 * Edit saves the current account id in _OldAccId so that Cancel can reload that row from the
 * service. Delete runs in two steps: a confirmation popup first, and the service call from its
 * Closed handler. Checking the main/sub radio button changes the main-flag fields and hides or
 * shows the detail fields with ShowDetailsFields.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using System.Windows.Controls.Primitives;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
    {
        /// <summary>
        /// Puts the page into edit mode (vVal true) or browse mode (vVal false). The branch depends
        /// on _EditSubAccOrEditLevelFlag: 0 is a normal edit, where every data field follows vVal;
        /// any other value allows only the main-account fields and the main/sub radio buttons to
        /// change. Both branches set Save/Cancel to vVal, so whenever editing is possible the page
        /// can also be saved or abandoned.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            // Keeps the last requested mode in a field so other code on the page can read it
            // without checking control states.
            _EnableBtnFields = vVal;
            // Normal edit mode: the data fields, row buttons, Save and Cancel take vVal, and the
            // browsing commands below take !vVal, so the two groups are never both enabled.
            if (_EditSubAccOrEditLevelFlag == 0)
            {
                sp5txtAccNum.IsEnabled = vVal;
                sp5txtAccName.IsEnabled = vVal;
                txtAccNameA.IsEnabled = vVal;
                txtAccNameE.IsEnabled = vVal;
                txtAccKerat.IsEnabled = vVal;
                txtAccMainNum.IsEnabled = vVal;
                txtAccMainNameA.IsEnabled = vVal;
                rdbAccMainFlagM.IsEnabled = vVal;
                rdbAccMainFlagS.IsEnabled = vVal;
                dtpAccDate.IsEnabled = vVal;
                txtAccNote.IsEnabled = vVal;
                txtPosLatitude.IsEnabled = vVal;
                txtPosLongitude.IsEnabled = vVal;
                ckbAccCanceledFlag.IsEnabled = vVal;
                txtAccCanceledDate.IsEnabled = vVal;
                cmbCountryId.IsEnabled = vVal;
                cmbComIdAccType.IsEnabled = vVal;
                cmbAccType.IsEnabled = vVal;
                cmbCtyId.IsEnabled = vVal;
                txtAreaName.IsEnabled = vVal;
                btnAreaNameSearch.IsEnabled = vVal;
                txtAccPhone1.IsEnabled = vVal;
                txtAccPhone2.IsEnabled = vVal;
                txtAccPhone3.IsEnabled = vVal;
                txtAccPostZone.IsEnabled = vVal;
                txtAccCommercialRecord.IsEnabled = vVal;
                txtAccBuildingNumber.IsEnabled = vVal;
                txtAccStreet.IsEnabled = vVal;
                txtAccQuarter.IsEnabled = vVal;
                txtAccFax.IsEnabled = vVal;
                txtAccPoBox.IsEnabled = vVal;
                txtAccEmail.IsEnabled = vVal;
                txtAccAddress.IsEnabled = vVal;
                txtAccAddress2.IsEnabled = vVal;
                txtAccNationalId.IsEnabled = vVal;
                txtAccResponsibleName.IsEnabled = vVal;
                txtAccVatTax.IsEnabled = vVal;
                // The company-percent box is only touched when the special setting equals 1; with
                // any other value its enabled state is left as it was.
                if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1) { txtAccCompanyPercent.IsEnabled = vVal; }
                cmbComIdStabilizationState.IsEnabled = vVal;
                cmbCurId.IsEnabled = vVal;
                cmbSalesManId.IsEnabled = vVal;
                cmbComIdDays.IsEnabled = vVal;
                ckbAccCreditFlag.IsEnabled = vVal;
                ckbAccCreditWithChequeFlag.IsEnabled = vVal;
                txtAccCreditLimit.IsEnabled = vVal;
                ckbAccAllowDebitPeriodFlag.IsEnabled = vVal;
                ckbAccStopPosFlag.IsEnabled = vVal;
                ckbAccStopAndroidFlag.IsEnabled = vVal;
                txtAccAllowDebitPeriodDays.IsEnabled = vVal;
                ckbAccAllowDebitPeriodChqFlag.IsEnabled = vVal;
                txtAccAllowDebitPeriodChqDays.IsEnabled = vVal;

                // The row add/cancel buttons and the account search are part of the editable set,
                // so they are usable only while editing.
                btnAddRow.IsEnabled = vVal;
                btnAccSearch5.IsEnabled = vVal;
                btnAddRow5.IsEnabled = vVal;
                btnCancelRow5.IsEnabled = vVal;

                btnCancelRow.IsEnabled = vVal;
                sp1cmbComIdDaysName.IsEnabled = vVal;

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                // The browsing commands (New, Delete, Edit, Print, Search, Reindex,
                // expand/collapse and the sub-account/level switch) are the inverse of vVal. This
                // stops a second operation from starting while a record is open for editing.
                btnNew.IsEnabled = !vVal;
                btnDelete.IsEnabled = !vVal;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnReindex.IsEnabled = !vVal;
                btnCollapseAll.IsEnabled = !vVal;
                btnExpandAll.IsEnabled = !vVal;
                btnEditSubAccOrEditLevel.IsEnabled = !vVal;
            }
            else
            { 
                // Restricted edit mode: every data field, including txtAccNum, is disabled
                // whatever vVal is.
                sp5txtAccNum.IsEnabled =  false;
                sp5txtAccName.IsEnabled =  false;
                txtAccNum.IsEnabled =  false;
                txtAccNameA.IsEnabled =  false;
                txtAccNameE.IsEnabled =  false;
                txtAccKerat.IsEnabled =  false;
                // Only the parent-account number/name and the main/sub choice follow vVal here, so
                // in this mode only the account's position and type can change.
                txtAccMainNum.IsEnabled =  vVal;
                txtAccMainNameA.IsEnabled =  vVal;
                rdbAccMainFlagM.IsEnabled =  vVal;
                rdbAccMainFlagS.IsEnabled =  vVal;
                dtpAccDate.IsEnabled =  false;
                txtAccNote.IsEnabled =  false;
                txtPosLatitude.IsEnabled =  false;
                txtPosLongitude.IsEnabled =  false;
                ckbAccCanceledFlag.IsEnabled =  false;
                txtAccCanceledDate.IsEnabled =  false;
                cmbCountryId.IsEnabled =  false;
                cmbComIdAccType.IsEnabled =  false;
                cmbAccType.IsEnabled =  false;
                cmbCtyId.IsEnabled =  false;
                txtAreaName.IsEnabled =  false;
                btnAreaNameSearch.IsEnabled =  false;
                txtAccPhone1.IsEnabled =  false;
                txtAccPhone2.IsEnabled =  false;
                txtAccPhone3.IsEnabled =  false;
                txtAccPostZone.IsEnabled =  false;
                txtAccCommercialRecord.IsEnabled =  false;
                txtAccBuildingNumber.IsEnabled =  false;
                txtAccStreet.IsEnabled =  false;
                txtAccQuarter.IsEnabled =  false;
                txtAccFax.IsEnabled =  false;
                txtAccPoBox.IsEnabled =  false;
                txtAccEmail.IsEnabled =  false;
                txtAccAddress.IsEnabled =  false;
                txtAccAddress2.IsEnabled =  false;
                txtAccNationalId.IsEnabled =  false;
                txtAccResponsibleName.IsEnabled =  false;
                txtAccVatTax.IsEnabled =  false;
                if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1) { txtAccCompanyPercent.IsEnabled =  false; }
                cmbComIdStabilizationState.IsEnabled =  false;
                cmbCurId.IsEnabled =  false;
                cmbSalesManId.IsEnabled =  false;
                cmbComIdDays.IsEnabled =  false;
                ckbAccCreditFlag.IsEnabled =  false;
                ckbAccCreditWithChequeFlag.IsEnabled =  false;
                txtAccCreditLimit.IsEnabled =  false;
                ckbAccAllowDebitPeriodFlag.IsEnabled =  false;
                ckbAccStopPosFlag.IsEnabled =  false;
                ckbAccStopAndroidFlag.IsEnabled =  false;
                txtAccAllowDebitPeriodDays.IsEnabled =  false;
                ckbAccAllowDebitPeriodChqFlag.IsEnabled =  false;
                txtAccAllowDebitPeriodChqDays.IsEnabled =  false;

                btnAddRow.IsEnabled =  false;
                btnAccSearch5.IsEnabled =  false;
                btnAddRow5.IsEnabled =  false;
                btnCancelRow5.IsEnabled =  false;

                btnCancelRow.IsEnabled =  false;
                sp1cmbComIdDaysName.IsEnabled =  false;

                // Save and Cancel still follow vVal, and Edit and Search take its inverse. The
                // remaining commands stay disabled in both states, so this mode can only be left
                // by saving or cancelling.
                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled =  vVal;
                btnNew.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnReindex.IsEnabled = false;
                btnCollapseAll.IsEnabled = false;
                btnExpandAll.IsEnabled = false;
                btnEditSubAccOrEditLevel.IsEnabled = false;
            }
            // Runs after every mode change so the read-only permission rule is applied on top of
            // the enable states set above.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }
        
        /// <summary>
        /// Abandons an edit. When an account was open (_OldAccId not 0), its stored row is
        /// requested again so the fields show the saved values; with _OldAccId 0 nothing is
        /// reloaded.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldAccId != 0)
            {
                // The busy indicator is switched on here and left on; turning it off belongs to
                // the completion handler of the request.
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                var svcClient = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                svcClient.GetRowOfAccountCompleted += new EventHandler<GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
                // The user-state string is passed to GetRowOfAccount_Completed with the result, so
                // that handler can see which caller sent the request.
                svcClient.GetRowOfAccountAsync(_OldAccId, "treeView1_SelectedItemChanged");
            }
            // The fields are locked at once, without waiting for the reload to finish, so the user
            // cannot type into them while the old row is being fetched.
            EnableBtnFields(false);
        }
        /// <summary>
        /// Starts editing the account shown on the page. An account number is required, and _AccId
        /// must not be null or 0 (Nvl turns null into 0); otherwise a message is shown and nothing
        /// changes.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtAccNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_AccId, 0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.NothingToEdit);
                return;
            }
            // Remembers which account is being edited so that Cancel can reload it.
            _OldAccId = _AccId;
            // Keeps the parent id from the moment editing began, so code that runs later can
            // compare it with _AccMainId after the user changes the parent account.
            _AccMainIdFirstEditValue = _AccMainId;
            // The fields are enabled before Focus is called, because a disabled control cannot
            // take focus.
            EnableBtnFields(true);
            txtAccNum.Focus();                
        }
        /// <summary>
        /// Asks for confirmation before deleting. The delete itself happens only in
        /// messageBox_Closed, after the popup closes with a positive result.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            
            if (ToolsShare.Nvl(_AccId, 0) != 0)
            {
                // The Closed handler must be attached before Show, so the user's answer is not
                // missed.
                MessageBoxPopUp MessageBox = new MessageBoxPopUp();
                MessageBox.Closed += new EventHandler(messageBox_Closed);
                MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            }
            else
            {
                // This line is outside the block that declares the local popup variable, so here
                // MessageBox is the framework message box.
                MessageBox.Show(RENVAREXMessages.ChooseAccount);
            }
        }

        /// <summary>
        /// Finishes a delete after the confirmation popup closes. Any result other than true, such
        /// as No or Cancel, does nothing.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // _TreeViewItemCount is used as the number of accounts under the selected one.
                // When the account is its own parent (_AccId equals _AccMainId), it is counted in
                // that number, so it is removed first. Example: count 1 with _AccId == _AccMainId
                // gives newcount 0, and the delete goes ahead.
                int newcount = _TreeViewItemCount;
                if (_AccId == _AccMainId)
                {
                    newcount--;
                }
                // Only a main account (M checked) with remaining child accounts is refused. A sub
                // account is sent for deletion whatever the count is.
                if (newcount > 0)
                {
                    if (rdbAccMainFlagM.IsChecked == true)
                    {
                        MessageBox.Show(RENVAREXMessages.CanNotDeletedForExistenceAccounts);
                        return;
                    }
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                // A fresh client is created for each request and the handler is attached before
                // the async call. Delete_Completed deals with the result and the busy indicator.
                var svcClient = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
                svcClient.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                svcClient.DeleteAsync(_AccId);
            }

        }
        /// <summary>
        /// Asks the service to reorder the account keys. The call takes no arguments and acts on
        /// the whole chart, not on the selected account.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            var svcClient = RenvarexWcfFactory.Create<svcChartOfAccountsClient>();
            // TimeSpan(0, 2, 20, 0) is 0 days, 2 hours, 20 minutes and 0 seconds. It is set on the
            // binding before the call starts, so a long reordering is not cut off by the default
            // send timeout.
            svcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 2, 20, 0);
            svcClient.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            svcClient.reOrderKeyAsync();
        }
        /// <summary>
        /// Shows (vVisible true) or collapses (false) the label and input pairs for an account's
        /// detail data: address, contact, tax, location, sales, currency, credit and period
        /// settings, and the tab ItmTab4. Collapsed controls take no layout space, so the form
        /// shrinks to its basic fields.
        /// </summary>
        private void ShowDetailsFields(bool vVisible)
        {
            if (vVisible == true)
            {
                // The company-percent pair is shown only when the special setting equals 1.
                // Otherwise it keeps its current visibility.
                if (RENVAREXCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] == 1) { lblAccCompanyPercent.Visibility = Visibility.Visible ; txtAccCompanyPercent.Visibility = Visibility.Visible ; }

                lblCountryId.Visibility = Visibility.Visible ;cmbCountryId.Visibility = Visibility.Visible ;
                lblComIdAccType.Visibility = Visibility.Visible ;cmbComIdAccType.Visibility = Visibility.Visible ;
                lblAccType.Visibility = Visibility.Visible ;cmbAccType.Visibility = Visibility.Visible ;
                lblCtyId.Visibility = Visibility.Visible ;cmbCtyId.Visibility = Visibility.Visible ;
                lblAreaName.Visibility = Visibility.Visible ;txtAreaName.Visibility = Visibility.Visible ;btnAreaNameSearch.Visibility = Visibility.Visible ;
                lblAccPhone1.Visibility = Visibility.Visible ;txtAccPhone1.Visibility = Visibility.Visible ;
                lblAccPhone2.Visibility = Visibility.Visible ;txtAccPhone2.Visibility = Visibility.Visible ;
                lblAccPhone3.Visibility = Visibility.Visible ;txtAccPhone3.Visibility = Visibility.Visible ;
                lblAccPostZone.Visibility = Visibility.Visible ;txtAccPostZone.Visibility = Visibility.Visible ;
                lblAccCommercialRecord.Visibility = Visibility.Visible ;txtAccCommercialRecord.Visibility = Visibility.Visible ;
                lblAccBuildingNumber.Visibility = Visibility.Visible ;txtAccBuildingNumber.Visibility = Visibility.Visible ;
                lblAccStreet.Visibility = Visibility.Visible ;txtAccStreet.Visibility = Visibility.Visible ;
                lblAccQuarter.Visibility = Visibility.Visible ;txtAccQuarter.Visibility = Visibility.Visible ;
                lblAccFax.Visibility = Visibility.Visible ;txtAccFax.Visibility = Visibility.Visible ;
                lblAccPoBox.Visibility = Visibility.Visible ;txtAccPoBox.Visibility = Visibility.Visible ;
                lblAccEmail.Visibility = Visibility.Visible ;txtAccEmail.Visibility = Visibility.Visible ;
                lblAccAddress.Visibility = Visibility.Visible ;txtAccAddress.Visibility = Visibility.Visible ;
                lblAccAddress2.Visibility = Visibility.Visible ;txtAccAddress2.Visibility = Visibility.Visible ;
                lblAccNationalId.Visibility = Visibility.Visible ; lblAccResponsibleName.Visibility = Visibility.Visible ;txtAccNationalId.Visibility = Visibility.Visible ; txtAccResponsibleName.Visibility = Visibility.Visible;
                lblAccVatTax.Visibility = Visibility.Visible ;txtAccVatTax.Visibility = Visibility.Visible ;
                lblPosLongitude.Visibility = Visibility.Visible;txtPosLongitude.Visibility = Visibility.Visible;
                lblPosLatitude.Visibility = Visibility.Visible;txtPosLatitude.Visibility = Visibility.Visible;
                lblSalesManId.Visibility = Visibility.Visible;cmbSalesManId.Visibility = Visibility.Visible ;
                lblComIdDays.Visibility = Visibility.Visible;cmbComIdDays.Visibility = Visibility.Visible ;
                lblCurID.Visibility = Visibility.Visible;cmbCurId.Visibility = Visibility.Visible ;
                ckbAccCanceledFlag.Visibility = Visibility.Visible; txtAccCanceledDate.Visibility = Visibility.Visible ;
                ckbAccCreditFlag.Visibility = Visibility.Visible ;ItmTab4.Visibility = Visibility.Visible;
                ckbAccAllowDebitPeriodFlag.Visibility = Visibility.Visible;ckbAccStopPosFlag.Visibility = Visibility.Visible;ckbAccStopAndroidFlag.Visibility = Visibility.Visible;
                txtAccAllowDebitPeriodDays.Visibility = Visibility.Visible;ckbAccAllowDebitPeriodChqFlag.Visibility = Visibility.Visible;
                txtAccAllowDebitPeriodChqDays.Visibility = Visibility.Visible ;

            }
            else
            {
                 
                // When hiding, the company-percent pair is collapsed without checking the setting,
                // so it is always hidden for a main account.
                lblAccCompanyPercent.Visibility = Visibility.Collapsed ; txtAccCompanyPercent.Visibility = Visibility.Collapsed ; 

                lblCountryId.Visibility = Visibility.Collapsed ; cmbCountryId.Visibility = Visibility.Collapsed ;
                lblComIdAccType.Visibility = Visibility.Collapsed ; cmbComIdAccType.Visibility = Visibility.Collapsed ;
                lblAccType.Visibility = Visibility.Collapsed ;cmbAccType.Visibility = Visibility.Collapsed ;
                lblCtyId.Visibility = Visibility.Collapsed ;cmbCtyId.Visibility = Visibility.Collapsed ;
                lblAreaName.Visibility = Visibility.Collapsed ;txtAreaName.Visibility = Visibility.Collapsed ;btnAreaNameSearch.Visibility = Visibility.Collapsed ;
                lblAccPhone1.Visibility = Visibility.Collapsed ;txtAccPhone1.Visibility = Visibility.Collapsed ;
                lblAccPhone2.Visibility = Visibility.Collapsed ;txtAccPhone2.Visibility = Visibility.Collapsed ;
                lblAccPhone3.Visibility = Visibility.Collapsed ;txtAccPhone3.Visibility = Visibility.Collapsed ;
                lblAccPostZone.Visibility = Visibility.Collapsed ;txtAccPostZone.Visibility = Visibility.Collapsed ;
                lblPosLongitude.Visibility = Visibility.Collapsed;
                txtPosLongitude.Visibility = Visibility.Collapsed;
                lblPosLatitude.Visibility = Visibility.Collapsed;
                txtPosLatitude.Visibility = Visibility.Collapsed;
                lblAccCommercialRecord.Visibility = Visibility.Collapsed ;txtAccCommercialRecord.Visibility = Visibility.Collapsed ;
                lblAccBuildingNumber.Visibility = Visibility.Collapsed ;txtAccBuildingNumber.Visibility = Visibility.Collapsed ;
                lblAccStreet.Visibility = Visibility.Collapsed ;txtAccStreet.Visibility = Visibility.Collapsed ;
                lblAccQuarter.Visibility = Visibility.Collapsed ;txtAccQuarter.Visibility = Visibility.Collapsed ;
                lblAccFax.Visibility = Visibility.Collapsed ;txtAccFax.Visibility = Visibility.Collapsed ;
                lblAccPoBox.Visibility = Visibility.Collapsed ;txtAccPoBox.Visibility = Visibility.Collapsed ;
                lblAccEmail.Visibility = Visibility.Collapsed ;txtAccEmail.Visibility = Visibility.Collapsed ;
                lblAccAddress.Visibility = Visibility.Collapsed ;txtAccAddress.Visibility = Visibility.Collapsed ;
                lblAccAddress2.Visibility = Visibility.Collapsed ;txtAccAddress2.Visibility = Visibility.Collapsed ;
                lblAccNationalId.Visibility = Visibility.Collapsed ; lblAccResponsibleName.Visibility = Visibility.Collapsed ;txtAccNationalId.Visibility = Visibility.Collapsed ;txtAccResponsibleName.Visibility = Visibility.Collapsed ;
                lblAccVatTax.Visibility = Visibility.Collapsed ;txtAccVatTax.Visibility = Visibility.Collapsed ;
                      
                lblSalesManId.Visibility = Visibility.Collapsed ;cmbSalesManId.Visibility = Visibility.Collapsed ;
                lblComIdDays.Visibility = Visibility.Collapsed ;cmbComIdDays.Visibility = Visibility.Collapsed ;
                lblCurID.Visibility = Visibility.Collapsed ;cmbCurId.Visibility = Visibility.Collapsed ;
                ckbAccCanceledFlag.Visibility = Visibility.Collapsed ;txtAccCanceledDate.Visibility = Visibility.Collapsed ;
                ckbAccCreditFlag.Visibility = Visibility.Collapsed ;ItmTab4.Visibility = Visibility.Collapsed ;
                ckbAccAllowDebitPeriodFlag.Visibility = Visibility.Collapsed ;ckbAccStopPosFlag.Visibility = Visibility.Collapsed ;ckbAccStopAndroidFlag.Visibility = Visibility.Collapsed ;txtAccAllowDebitPeriodDays.Visibility = Visibility.Collapsed ;
                ckbAccAllowDebitPeriodChqFlag.Visibility = Visibility.Collapsed ;
                txtAccAllowDebitPeriodChqDays.Visibility = Visibility.Collapsed ;
            }
            // Called after the visibility changes so that TabOrder works with the controls as they
            // are now shown.
            TabOrder();
        }

        /// <summary>
        /// Responds to a change of the main/sub radio choice: when M is checked the page hides the
        /// detail fields and uses flag 1, otherwise it shows them and uses flag 2.
        /// </summary>
        private void rdbAccMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbAccMainFlagM.IsChecked == true)
            {
                ShowDetailsFields(false);
                _CurrentMainFlag = 1;
                // _CurrentMainFlag always follows the radio button. _CorrectMainFlag is updated
                // only while _GetAccMainFlag is false; when it is true, _CorrectMainFlag keeps its
                // earlier value.
                if (_GetAccMainFlag == false) { _CorrectMainFlag = 1; }
            }
            else
            {
                // Any state other than M checked, including an unchecked or null IsChecked, counts
                // as a sub account: the detail fields are shown and the flag is set to 2.
                ShowDetailsFields(true);
                _CurrentMainFlag = 2;
                if (_GetAccMainFlag == false) { _CorrectMainFlag = 2; }
            }
        }
    }
}
