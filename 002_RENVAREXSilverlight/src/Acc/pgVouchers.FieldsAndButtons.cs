/*
 * Controls the voucher screen's edit state, cheque fields and toolbar actions. EnableBtnFields
 * flips the screen between two sets of controls: the voucher data fields, which follow its
 * argument, and the navigation and record buttons, which take the opposite value. It also looks at
 * the screen mode (_VchrTypeWindowScreen), _OnlyViewEditFlag and the SpecialSetting switches. Edit
 * checks the voucher date against the allowed edit window, sets _State to "MODIFY" and then
 * unlocks the fields. Add Row validates the row, its cost centers and the date, then hands off to
 * SaveM, SaveD or the SavSavedFlag service call. Search and the account-statement buttons open
 * other screens, through a child window or the OpenScreenFromMainProject event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using RENVAREX.Silverlight;
using System.ServiceModel;
using System.Windows.Browser;

using System.Linq;



using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using RENVAREX.Silverlight.AccVouchersService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        
        #region "Private - Functions-Sub"
        /// <summary>
        /// True unlocks the data fields and locks navigation; false does the reverse. After the
        /// mode-specific part, txtVchrNum is forced off whenever ActiveAccDraftVoucher is 1 outside
        /// mode 101, and the READ_ONLY screen permissions are applied last of all.
        /// </summary>
        private void EnableBtnFields(Boolean vVal)
        {
            // Every exception is swallowed here. A failure partway through leaves the controls
            // already set as they are and skips the draft-number and permission steps that come at
            // the end.
            try
            {
                // << Start handle Dg-Rows fields read_only        
                try { dg1.IsReadOnly = !vVal; } catch (Exception) { } // An operation is not valid because it results in row Modified [Handle here NOT only at pgLoad] 
                // << End    handle Dg-Rows fields read_only
                // << Start handle Branch-Id fields read_only        
                try
                {
                    // With ActiveBranchSubNumInAccVoucher at 1, the branch combo works against
                    // vVal: it is usable while browsing and locked while editing. Otherwise it is
                    // editable only during editing.
                    if (Convert.ToDecimal(RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"]) == 1)
                        { cmbBrnchId.IsEnabled = !vVal; } // When Active Default-Sub-Branch-Setting[Take it from Common] in Vouchers
                    else { cmbBrnchId.IsEnabled = vVal; }// When NOT Active Default-Sub-Branch-Setting[Take it from Common] in Vouchers
                }
                catch (Exception) { }
                // << End    handle Branch-Id fields read_only
                if (_VchrTypeWindowScreen == 101) //إلغاء بعض العناصر من الشاشة في حالة الدخول من خلال شاشة الإعدادات العامة لقيود الفتح والإقفال السنوي
                {
                    // Mode 101 toggles just this small set of controls and leaves the header
                    // fields and navigation buttons untouched. Edit stays the inverse of Save.
                    _EnableBtnFields = vVal;
                    sv1.IsEnabled = vVal;
                    txtDspInsertIndex.IsEnabled = vVal;
                    btnAddRow.IsEnabled = vVal;
                    btnSave.IsEnabled = vVal;
                    btnEdit.IsEnabled = !vVal;
                }
                else
                {
                    _EnableBtnFields = vVal;
                    // In View mode _EnableBtnFields is recorded as false even when vVal is true.
                    // The controls below still follow vVal itself.
                    if (ToolsShare.Nvl(_OnlyViewEditFlag, "").ToUpper() == "View".ToUpper()) { _EnableBtnFields = false; }

                    // << Start handle Voucher-Num & Voucher-Num-Reserved
                    if (Convert.ToDecimal(RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"]) == 1)
                        {
                            // when Enter Voucher-Num-Manual per Branch
                            if (Convert.ToDecimal(RENVAREXCommonDic.SpecialSetting["Enter_Voucher_Num_Manual_Branch"]) == 1)
                            { txtVchrNum.IsEnabled = vVal; } 
                            else {
                                // when NOT Enter Voucher-Num-Manual per Branch (leave it for the System)
                                txtVchrNum.IsEnabled = false;
                            }
                        }
                    else {
                        // when NOT Active Default-Sub-Branch-Setting[Take it from Common] in Vouchers
                        txtVchrNum.IsEnabled = vVal;
                    }
                    // >> End   handle Voucher-Num & Voucher-Num-Reserved
                    txtVchrNumReserved.IsEnabled = vVal;
                    txtVchrNote.IsEnabled = vVal;
                    dtpVchrDate.IsEnabled = vVal;
                    dtpVchrFromDate.IsEnabled = vVal;
                    dtpVchrToDate.IsEnabled = vVal;
                    rdbVchrEvaluative.IsEnabled = vVal;
                    rdbVchrActual.IsEnabled = vVal;
                    // The cost button can only be used for actual vouchers and only while not
                    // editing. For evaluative vouchers it is always off.
                    if (rdbVchrActual.IsChecked.Value) { btnCalculatCost.IsEnabled = !vVal; } else { btnCalculatCost.IsEnabled = false; }// when NOT Inventory Type, we have NOT Cost to Calculate
                    btnGetContractIncomeVoucher.IsEnabled = vVal;
                    cmbSalesManId.IsEnabled = vVal;
                    ckbVchrChequeFlag.IsEnabled = vVal;
                    sv1.IsEnabled = vVal;
                    txtDspInsertIndex.IsEnabled = vVal;
                    btnAddRow.IsEnabled = vVal;
                    btnSave.IsEnabled = vVal;
                    // In Edit or View mode, record creation, deletion, printing, search and
                    // navigation stay locked whatever vVal is, so the screen stays on the voucher
                    // it was opened with.
                    if (ToolsShare.Nvl(_OnlyViewEditFlag, "").ToUpper() == "Edit".ToUpper() || ToolsShare.Nvl(_OnlyViewEditFlag, "").ToUpper() == "View".ToUpper())
                    {
                        ckbRepeat.IsEnabled = false;
                        cmbVchrType.IsEnabled = false;
                        btnNew.IsEnabled = false;
                        btnDelete.IsEnabled = false;
                        btnPrint.IsEnabled = false;
                        btnSearch.IsEnabled = false;
                        btnFirst.IsEnabled = false;
                        btnPrevious.IsEnabled = false;
                        btnNext.IsEnabled = false;
                        btnLast.IsEnabled = false;
                        // In View mode Edit is never offered. In Edit mode it behaves normally: it
                        // is available only while not editing.
                        if (ToolsShare.Nvl(_OnlyViewEditFlag, "").ToUpper() == "View".ToUpper()) { btnEdit.IsEnabled = false; }else { btnEdit.IsEnabled = !vVal; }
                    }
                    else
                    {
                        // In the normal mode these buttons are the mirror of the data fields. They
                        // are usable while browsing and locked during an edit, so the user cannot
                        // leave the record or start another one mid-edit.
                        ckbRepeat.IsEnabled = !vVal;
                        cmbVchrType.IsEnabled = !vVal;
                        btnNew.IsEnabled = !vVal;
                        btnDelete.IsEnabled = !vVal;
                        btnPrint.IsEnabled = !vVal;
                        btnSearch.IsEnabled = !vVal;
                        btnFirst.IsEnabled = !vVal;
                        btnPrevious.IsEnabled = !vVal;
                        btnNext.IsEnabled = !vVal;
                        btnLast.IsEnabled = !vVal;
                        btnEdit.IsEnabled = !vVal;
                    }
                }


                // Start Handle : disable Vchr-Num-Manual (Draft-vouchers) when Active ActiveAccDraftVoucher Setting
                // when Active AccVchrDraft
                if (RENVAREXCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1) { if (_VchrTypeWindowScreen != 101) { txtVchrNum.IsEnabled = false; } }
                // End   Handle : disable Vchr-Num-Manual (Draft-vouchers) when Active ActiveAccDraftVoucher Setting


                _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            }
            catch (Exception) { }
        }

        /// <summary>
        /// The show branch reveals a cheque field only if its panel has a Width above 0, so a panel
        /// sized to zero stays hidden. The hide branch collapses every field without checking
        /// widths.
        /// </summary>
        private void ShowChequeFields(Boolean vChequeFlag)
        {
            if (vChequeFlag) // Show this fields
            {
                if (sp1spChqNum.Width > 0)
                {
                    // Each grid column is found by its name string, so a rename in the grid
                    // definition has to be matched here.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqNum")].Visibility = Visibility.Visible;
                    sp1spChqNum.Visibility = Visibility.Visible;
                    sp1txtChqNum.Visibility = Visibility.Visible;
                }
                if (sp1spChqDrawerNum.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNum")].Visibility = Visibility.Visible;
                    sp1spChqDrawerNum.Visibility = Visibility.Visible;
                    sp1txtChqDrawerNum.Visibility = Visibility.Visible;
                }
                if (sp1spChqDrawerName.Width > 0)
                {
                    // Only the drawer-name column for the current language is touched: the "A"
                    // column for Arabic, the "E" column for English. The other column keeps
                    // whatever visibility it already had.
                    if (_Lng == RENVAREXLaneguage.Arabic) { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameA")].Visibility = Visibility.Visible; }
                    if (_Lng == RENVAREXLaneguage.English) { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameE")].Visibility = Visibility.Visible; }
                    sp1spChqDrawerName.Visibility = Visibility.Visible;
                    sp1txtChqDrawerName.Visibility = Visibility.Visible;
                }
                if (sp1spChqNoteDrawer.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqNoteDrawer")].Visibility = Visibility.Visible;
                    sp1spChqNoteDrawer.Visibility = Visibility.Visible;
                    sp1txtChqNoteDrawer.Visibility = Visibility.Visible;
                }
                if (sp1spChqToOrder.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqToOrder")].Visibility = Visibility.Visible;
                    sp1spChqToOrder.Visibility = Visibility.Visible;
                    sp1txtChqToOrder.Visibility = Visibility.Visible;
                }
                if (sp1spChqDueDate.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDueDate")].Visibility = Visibility.Visible;
                    sp1spChqDueDate.Visibility = Visibility.Visible;
                    sp1dtpChqDueDate.Visibility = Visibility.Visible;
                }
                if (sp1spChqStatesName.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqStatesId")].Visibility = Visibility.Visible;
                    sp1spChqStatesName.Visibility = Visibility.Visible;
                    sp1cmbChqStatesName.Visibility = Visibility.Visible;
                }
                if (sp1spBankName.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBankId")].Visibility = Visibility.Visible;
                    sp1spBankName.Visibility = Visibility.Visible;
                    sp1cmbBankName.Visibility = Visibility.Visible;
                }
                if (sp1spBankSubName.Width > 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBankSubId")].Visibility = Visibility.Visible;
                    sp1spBankSubName.Visibility = Visibility.Visible;
                    sp1cmbBankSubName.Visibility = Visibility.Visible;
                }

               
                // The print-cheque column and its panel have no width check, so they always appear
                // whenever cheque fields are shown.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnPrintChq")].Visibility = Visibility.Visible;
                sp1spPrintChq.Visibility = Visibility.Visible;
                sp1lblPrintChq.Visibility = Visibility.Visible;
                sp1btnPrintChq.Visibility = Visibility.Visible;
            }
            else // Hide this fields
            {

                // The hide branch mirrors the show branch one field at a time. Any new cheque
                // field needs an entry in both branches.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqNum")].Visibility = Visibility.Collapsed;
                sp1spChqNum.Visibility = Visibility.Collapsed;
                sp1txtChqNum.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNum")].Visibility = Visibility.Collapsed;
                sp1spChqDrawerNum.Visibility = Visibility.Collapsed;
                sp1txtChqDrawerNum.Visibility = Visibility.Collapsed;


                // The same language rule applies when hiding: only the current language's
                // drawer-name column is collapsed.
                if (_Lng == RENVAREXLaneguage.Arabic) { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameA")].Visibility = Visibility.Collapsed; }
                if (_Lng == RENVAREXLaneguage.English) { dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDrawerNameE")].Visibility = Visibility.Collapsed; }
                sp1spChqDrawerName.Visibility = Visibility.Collapsed;
                sp1txtChqDrawerName.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqNoteDrawer")].Visibility = Visibility.Collapsed;
                sp1spChqNoteDrawer.Visibility = Visibility.Collapsed;
                sp1txtChqNoteDrawer.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqToOrder")].Visibility = Visibility.Collapsed;
                sp1spChqToOrder.Visibility = Visibility.Collapsed;
                sp1txtChqToOrder.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqDueDate")].Visibility = Visibility.Collapsed;
                sp1spChqDueDate.Visibility = Visibility.Collapsed;
                sp1dtpChqDueDate.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtChqStatesId")].Visibility = Visibility.Collapsed;
                sp1spChqStatesName.Visibility = Visibility.Collapsed;
                sp1cmbChqStatesName.Visibility = Visibility.Collapsed;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBankId")].Visibility = Visibility.Collapsed;
                sp1spBankName.Visibility = Visibility.Collapsed;
                sp1cmbBankName.Visibility = Visibility.Collapsed;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBankSubId")].Visibility = Visibility.Collapsed;
                sp1spBankSubName.Visibility = Visibility.Collapsed;
                sp1cmbBankSubName.Visibility = Visibility.Collapsed;


                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnPrintChq")].Visibility = Visibility.Collapsed;
                sp1spPrintChq.Visibility = Visibility.Collapsed;
                sp1lblPrintChq.Visibility = Visibility.Collapsed;
                sp1btnPrintChq.Visibility = Visibility.Collapsed;
            }

            // Forces a layout pass so the scroll viewer at once reflects the panels that were
            // shown or collapsed.
            _ScrollViewConnect.UpdateLayout();
        }
        #endregion { 'Sub-Function Screen }

        #region "Events"
        // << EDIT
        private void btnEdit_Click(object sender, RoutedEventArgs e) 
        {

             
            // Start Handle Can NOT  Edit Voucher, before it's CloseEditingDate
            if (dtpVchrDate.Text.Length > 0) { 
                // The voucher date is converted and compared numerically with
                // CommonValues.FromDateEdit and ToDateEdit. A date outside that window blocks
                // editing before any state changes.
                if( ToolsShare.Nvl( ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < 
                        ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl( ToolsShare.Date_To_Char(dtpVchrDate.Text),0) > 
                        ToolsShare.Nvl(CommonValues.ToDateEdit, 0  )  )
                {
                    // Closing the alert puts focus back on the Edit button.
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Closed += (sender1, e1) => 
                    { 
                        btnEdit.Focus();
                        return;
                    };
                    msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok); 
                    // Leaves the handler while the alert is still open, so neither _State nor the
                    // fields change.
                    return;
                }
            }
            // End Handle Can NOT  Edit Voucher, before it's CloseEditingDate
                         
            // Kill the Frequently-Flag from Browse-Vouchers to default
            ckbRepeat.IsChecked = false;
            
            // The order matters: the state and the old id are recorded before EnableBtnFields
            // unlocks the fields, and focus goes to the row's account number last.
            _State = "MODIFY";
            // The id of the voucher being modified is kept. It is 0 when no voucher is loaded.
            _OldVchrId = ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m); 
            EnableBtnFields(true);
            sp1txtAccNum.Focus(); sp1txtAccNum.SelectAll();
        }
  
        #region // << SEARCH
        /// <summary>
        /// Opens pgVoucherSearch in an 800 by 500 child window. The chosen voucher comes back
        /// through frmgVoucherSearch_Closed.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Start Handle Search this-Screen Role By Parameter
            RENVAREX.Silverlight.Controls.ChildWindow1 childwindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            // Stays empty unless branch sub-numbering is active, and the empty value is then
            // passed to the search as it is.
            String _BrnchId = "";
            // Joins the ids of the branch combo items into a comma list. For example, items 3 and
            // 7 give ",3,7", and Substring(1) trims that to "3,7".
            if (Convert.ToDecimal(RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"]) ==1) // When Active Defult-Sub-Branch-Setting[Take it from Common] in Vouchers
            {foreach (ListOfCombo _x in cmbBrnchId.ItemsSource) {_BrnchId += "," + ToolsShare.Nvl( _x.Id, "");   }_BrnchId = _BrnchId.Substring(1); }
            // Passes the voucher type list, the selected voucher type (0 when none is selected)
            // and the branch list. Every other search argument is a fixed value.
            pgVoucherSearch _pgVoucherSearch = new pgVoucherSearch(new pgVoucherSearchArg
                                                                            (_lstVoucherTypes
                                                                            , "pgVoucherSearch"
                                                                            , ToolsShare.Nvl(cmbVchrType.SelectedValue, 0m)
                                                                            , ""
                                                                            , _BrnchId
                                                                            , ""
                                                                            , 0
                                                                            , false
                                                                            ,""));
            _pgVoucherSearch.ChildWindowHosted = childwindow;
            childwindow.rootGrid.Children.Add((_pgVoucherSearch as pgVoucherSearch));
            childwindow.Width = 800;
            childwindow.Height = 500;

            string lblTitle = "";
            if (_Lng == RENVAREXLaneguage.Arabic) { lblTitle = "بحث"; }
            if (_Lng == RENVAREXLaneguage.English) { lblTitle = "Search"; }
            childwindow.Title = lblTitle;
            // The page's Closed event delivers the result to this screen, and the child window's
            // Closed event is passed on to the page so it can react to the window being shut.
            _pgVoucherSearch.Closed += new EventHandler(frmgVoucherSearch_Closed);
            childwindow.Closed += new EventHandler(_pgVoucherSearch.Event_Closed);
            childwindow.Show();
            // End Handle Search this-Screen Role By Parameter
        }
        #endregion // >> SEARCH

        // << ADD_ROW
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            //  Just to Raise Validation Error on Front-End
            sp1txtAccNum.RaiseValidationError();
            // These calls only surface errors in validationSummary. The HasDisplayedErrors check
            // that follows is what actually stops the add.
            sp1txtAccName.RaiseValidationError();
            dtpVchrDate.RaiseValidationErrorDtp();
            //End of Raise Validation Error on Front-End

            //  Now just go to add data if there is NO Error
            if (validationSummary.HasDisplayedErrors) { return; }

            #region // << Start Check NO Cost Center for this user
            // A user with no cost center list skips this check completely.
            if (_lstCostCentersUser.Count > 0)
            {
                // Under multi cost centers, the first cost center must be in the user's list.
                // Centers 2 to 5 are checked only when they are above 0. Example: the user has 4
                // and 9, and the row has 4, 0 and 5. The 0 is skipped, 5 is not in the list, so
                // the row is refused.
                if (Convert.ToDecimal(RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"]) == 1)
                {
                    // Start Hanlde not deleting OR edting none ower data 
                    if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0
                        || (ToolsShare.Nvl(_sp1CostCenterId2, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId2, 0)) == 0)
                        || (ToolsShare.Nvl(_sp1CostCenterId3, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId3, 0)) == 0)
                        || (ToolsShare.Nvl(_sp1CostCenterId4, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId4, 0)) == 0)
                        || (ToolsShare.Nvl(_sp1CostCenterId5, 0) > 0 && _lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId5, 0)) == 0)
                        )
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser);
                            return;
                        }
                }
                else
                {
                    // With a single cost center, only the first id has to belong to the user.
                    if (_lstCostCentersUser.Count(c => c.Id == ToolsShare.Nvl(_sp1CostCenterId, 0)) == 0) {  MessageBoxPopUp.Show(RENVAREXMessages.CstCntrOtherUser); return; }
                }
            
            }
            #endregion // >> End Check NO Cost Center for this user

            #region // << Handle Can-NOT Save In Prev. BeforFirst-Edit Date
            // The same edit-date window as btnEdit_Click, checked again because the date may have
            // changed since editing began.
            if (dtpVchrDate.Text.Length > 0)
            {
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) <
                        ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                    ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) >
                        ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Closed += (sender1, e1) => 
                    { 
                        dtpVchrDate.Focus();
                        return;
                    };
                    msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok); 
                    return;
                }
            }
            #endregion  // >> Handle Can-NOT-Save In Prev. BeforFirst-Edit Date

            // A voucher without an id, or one whose header was changed, goes through SaveM with
            // "ADD_ROW". Otherwise only the detail row is saved through SaveD.
            if (ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,0m) ==0m || _OneAccVoucherChangeFlag ) { SaveM("ADD_ROW", null); } 
            else { 
                    // Check Voucher Save Flag
                    if (_VchrTypeWindowScreen == 101) // إلغاء بعض العناصر من الشاشة في حالة الدخول من خلال شاشة الإعدادات العامة لقيود الفتح والإقفال السنوي
                    { SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m),0); }
                    else { if (_OneAccVoucher.Vchr_Saved_Flag == 1)
                           {
                                // A voucher whose Vchr_Saved_Flag is 1 first goes to the
                                // SavSavedFlag service with "ADD_ROW". Control continues in
                                // SavSavedFlag_Completed, not here.
                                svcVouchersClient _CheckClient = RenvarexWcfFactory.Create<svcVouchersClient>();
                                _CheckClient.SavSavedFlagCompleted  += new EventHandler<SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);
                                _CheckClient.SavSavedFlagAsync(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m),0, "ADD_ROW");
                            }
                           else{
                                // Vouchers without the saved flag go straight to saving the detail
                                // row.
                                SaveD(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id,0m),0);
                           }
                        }
            }
        }

        /// <summary>
        /// Asks the host application to open the account statement for the account shown in the row
        /// entry fields.
        /// </summary>
        private void sp1btnSOAccV_Click(object sender, RoutedEventArgs e) 
        {
            // Does nothing unless both the account number and the account name are filled in.
            if (sp1txtAccNum.Text.Length > 0 && sp1txtAccName.Text.Length > 0)
            { 
            // Start Handle Open Screen جرد الحساب من خلال شاشة القيود
                Dictionary<string, string> _Arguments = new Dictionary<string, string>();// Send Args to Open Parent-Acc-Screen
                _Arguments["AccNum"] =  sp1txtAccNum.Text;
                _Arguments["AccName"] = sp1txtAccName.Text;
                // The range runs from CommonValues.FromDate to today, formatted as yyyyMMdd.
                _Arguments["VchrDateFrom"] = CommonValues.FromDate; //current Year datefrom
                _Arguments["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");
                // The request is raised only when the host has subscribed to the event.
                if (OpenScreenFromMainProject != null) { OpenScreenFromMainProject(_Arguments, new EventArgs()); }
            // End Handle Open Screen جرد الحساب من خلال شاشة القيود
            }
        }

        /// <summary>
        /// Does the same as sp1btnSOAccV_Click, but for the account of the grid row that is
        /// currently selected.
        /// </summary>
        private void dg1btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> _Arguments = new Dictionary<string, string>();// Send Args to Open Parent-Acc-Screen
            // Relies on a row being selected. The Arabic account name is passed whatever the
            // screen language is.
            RENVAREX.Entities.OtherEntities.VouchersD_Cheques _drVouchersD = (dg1.SelectedItem as RENVAREX.Entities.OtherEntities.VouchersD_Cheques);
            _Arguments["AccNum"] = _drVouchersD.Acc_Num;
            _Arguments["AccName"] = _drVouchersD.Acc_Name_A;
            _Arguments["VchrDateFrom"] = CommonValues.FromDate; //current Year datefrom
            _Arguments["VchrDateTo"] = DateTime.Now.Date.ToString("yyyyMMdd");
            if (OpenScreenFromMainProject != null) { OpenScreenFromMainProject(_Arguments, new EventArgs()); } // Send Args to Open Parent-Acc-Screen
        }
        #endregion }'Events


        /// <summary>
        /// Empty closing handler. Nothing is released or saved when the page closes.
        /// </summary>
        private void pg_Closed(object sender, System.EventArgs e)
        {

        }
    }
}
