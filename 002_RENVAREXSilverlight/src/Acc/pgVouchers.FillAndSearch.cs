/*
 * Handles the detail side of a voucher page: the reply from saving one detail row, loading a
 * voucher into the header controls and detail grid, resetting the detail entry panel, and looking
 * up accounts and cheque drawers through search dialogs. The detail rows live in
 * _obsVouchersDCheques, which is bound to dg1. The entry panel sp1 edits one row at a time, and
 * _sp1RowIndex tells a new row (empty) from an edited one (its index). Account lookups start in
 * SearchAcc and come back through frmSearchOneColumn_Closed. The "sp1" or "dg1" string carried in
 * UserState decides whether results go into the panel or into the current grid row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Utilities;
using ComboBoxItem = System.Windows.Controls.ComboBoxItem;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        #region Save

        #region SaveD

        /// <summary>
        /// Handles the asynchronous reply to a detail save. Tools.IsErrorEntity must return
        /// "CONTINUE"; any other text is shown to the user and the handler stops. A "SAVE_M" user
        /// state only continues with SaveM. A positive detail Id commits the panel row into the
        /// grid and resets the panel. A zero or negative Id only clears the busy indicator at the
        /// end.
        /// </summary>
        public void SaveD_Completed(object sender, SaveDCompletedEventArgs e)
        {
            try
            {
                string sValidate = null;
                sValidate = Tools.IsErrorEntity(e.Result);
                if (sValidate != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sValidate);                    
                    return;
                }
            }
            catch 
            {
                // Clears the busy indicator before rethrowing, so a failed check does not leave
                // the page blocked.
                MybusyIndicator.IsBusy = false;
                throw; 
            }

            #region PageRegion
            // The reply belongs to a master save, so it only continues that save in "LOAD" mode.
            // No detail handling runs, and the busy indicator is left for SaveM.
            if (e.UserState as string == "SAVE_M")
            {
                SaveM("LOAD", null);
                return;
            }
            #endregion PageRegion

            // The header id is taken from the reply even when the detail Id below is not positive.
            _H_Vchr_Id = e.Result.IdH.Nvl(0M);
            if (e.Result.Id > 0)
            {
                _EditProcessFlag = 0;
                txtDspInsertIndex.IsEnabled = true;

                // "SAVED_DG1" marks a save started from the grid. The row is already in the
                // collection, so the panel is not copied in or cleared, but totals are still
                // recomputed.
                if (e.UserState as string != "SAVED_DG1")
                {
                    #region Detail

                    #region New
                    // An empty _sp1RowIndex means the panel held a new row. The server's new
                    // detail id is stamped on it before it joins the collection.
                    if (_sp1RowIndex.Nvl("").Length == 0)
                    {
                        _VouchersDChequesOne.Vchrd_Id = e.Result.Id;
                        // With an insert position the row goes in at that index, otherwise it is
                        // appended. For example, position 1 with rows [a, b] gives [a, new, b].
                        if (_VouchersDChequesOne.New_Inserted_Position != null)
                        {
                            _obsVouchersDCheques.Insert(_VouchersDChequesOne.New_Inserted_Position ?? 0, _VouchersDChequesOne);
                        }
                        else
                        {
                            _obsVouchersDCheques.Add(_VouchersDChequesOne);
                        }
                        // The first row of an empty voucher resets _CancelWithNoRows and puts the
                        // save button back to its plain Save image and text.
                        if (_obsVouchersDCheques.Count == 1)
                        {
                            _CancelWithNoRows = 0;
                            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                            btlSave.Text = RENVAREXMessages.Save;
                        }
                    }
                    #endregion New

                    #region Edit
                    if (_sp1RowIndex.Nvl("").Length > 0)
                    {
                        // An edit replaces the grid row at the stored index. For example, "2"
                        // replaces the third row with the panel's object.
                        _obsVouchersDCheques[_sp1RowIndex.Nvl(0)] = _VouchersDChequesOne;
                    }
                    #endregion Edit               

                    MybusyIndicator.IsBusy = false;

                    if (_sp1RowIndex.Nvl("").Length == 0)
                    {
                        #region ScrollToRow
                        // A scrolling failure is ignored so it cannot stop the panel reset and the
                        // totals that follow.
                        try
                        {
                            if ( _VouchersDChequesOne.New_Inserted_Position != null)
                            {
                                // An inserted row is scrolled to directly. An appended row is
                                // reached by scrolling to the vertical scrollbar's maximum.
                                this.dg1.ScrollIntoView(_VouchersDChequesOne, this.dg1.Columns.First());
                            }                            
                            else
                            {
                                dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                            }
                        }
                        catch
                        { ; }
                        #endregion ScrollToRow
                    }
                    // ClearFields empties _sp1RowIndex, so it must run after every check of that
                    // index above.
                    ClearFields();
                    #endregion Detail

                    txbAddRow.Text = RENVAREXMessages.btnAddRow;
                    imgAddRow.Source = _imgAddRowAdd;
                }
                // Totals are recomputed for both panel saves and grid saves.
                SumVoucher();
                btnAddRow.Focus();
            }
            // Also covers the case where the detail Id is not positive, which skips all the row
            // handling above.
            MybusyIndicator.IsBusy = false;
        }

        #endregion SaveD
      
        #endregion Save

        #region Fill
        /// <summary>
        /// Copies a loaded voucher header into the page controls and binds its detail rows to dg1.
        /// It finishes a load: it clears the busy indicator, focuses the number box and resets
        /// _FromSearchScreen.
        /// </summary>
        private void FillData(RENVAREX.Entities.ACC.AccVouchers vAccVchr, ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques> vVouchersD_Cheques)
        {
            // Keeps the loaded voucher id; a null id is stored as 0.
            _OldVchrId = vAccVchr.Vchr_Id.Nvl(0M);
            // On screen 101 the date shows CommonValues.FromDate instead of the voucher's own
            // date.
            if (_VchrTypeWindowScreen == 101)
            {
                dtpVchrDate.Text = Tools.Char_To_Date(CommonValues.FromDate).Nvl("");
            }
            else
            {
                dtpVchrDate.Text = Tools.Char_To_Date(vAccVchr.Vchr_Date).Nvl("");
            }
            dtpVchrFromDate.Text = Tools.Char_To_Date(vAccVchr.Vchr_From_Date).Nvl("");
            dtpVchrToDate.Text = Tools.Char_To_Date(vAccVchr.Vchr_To_Date).Nvl("");
            // A flag of 0 selects evaluative. A flag of 1 selects actual and enables cost
            // calculation. Any other value, null included, leaves both radio buttons as they were.
            if (vAccVchr.Vchr_Actual_Flag == 0)
            {
                rdbVchrEvaluative.IsChecked = true;
            }
            else if (vAccVchr.Vchr_Actual_Flag == 1)
            {
                rdbVchrActual.IsChecked = true;
                btnCalculatCost.IsEnabled = true;
            }
            // A zero or null type leaves the combo untouched. Left unselected, it makes the check
            // below disable the toolbar.
            if (vAccVchr.Vchr_Type_Id.Nvl(0) != 0)
            {
                cmbVchrType.SelectedValue = vAccVchr.Vchr_Type_Id.Nvl(0);
            }
            // A missing salesman or branch falls back to the first combo item instead of keeping
            // the previous voucher's choice.
            if (vAccVchr.Sales_Man_Id.Nvl(0) != 0)
            {
                cmbSalesManId.SelectedValue = vAccVchr.Sales_Man_Id.Nvl(0);
            }
            else
            {
                cmbSalesManId.SelectedIndex = 0;
            }

            if (vAccVchr.Brnch_Id.Nvl(0) != 0)
            {
                cmbBrnchId.SelectedValue = vAccVchr.Brnch_Id.Nvl(0);
            }
            else
            {
                cmbBrnchId.SelectedIndex = 0;
            }


            txtVchrNum.Text = vAccVchr.Vchr_Num.Nvl("");
            txtVchrNote.Text = vAccVchr.Vchr_Note.Nvl("");
            txtVchrNumReserved.Text = vAccVchr.Vchr_Num_Reserved.Nvl("");
            // Only a flag of exactly 1 checks the box. ShowChequeFields then follows the box's
            // final state.
            if (vAccVchr.Vchr_Cheque_Flag.Nvl(0) == 1)
            {
                ckbVchrChequeFlag.IsChecked = true;
            }
            else
            {
                ckbVchrChequeFlag.IsChecked = false;
            }
            ShowChequeFields(ckbVchrChequeFlag.IsChecked.Value);
            // With no incoming rows, the current collection is reused (cleared) or created.
            // Otherwise the incoming collection itself becomes the page's collection, so later
            // edits change that same object.
            if (vVouchersD_Cheques == null || vVouchersD_Cheques.Count == 0)
            {
                if (_obsVouchersDCheques == null)
                {
                    _obsVouchersDCheques = new ObservableCollection<RENVAREX.Entities.OtherEntities.VouchersD_Cheques>();
                }
                else
                {
                    _obsVouchersDCheques.Clear();
                }
            }
            else
            {
                _obsVouchersDCheques = vVouchersD_Cheques;
            }
            
            // The status label reads complete only when Vchr_Saved_Flag is 1, in Arabic or English
            // by page language.
            lblContSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ?
                (vAccVchr.Vchr_Saved_Flag.Nvl(0) == 1 ? "مكتمل" : "غير مكتمل") :
                (vAccVchr.Vchr_Saved_Flag.Nvl(0) == 1 ? "Compleated" : "Uncompleted");
            // Rebinding is needed because _obsVouchersDCheques may now point to a different
            // collection than the grid holds.
            dg1.ItemsSource = _obsVouchersDCheques;            
            

            SumVoucher();
            // Without a voucher type, navigation, new, edit, save, delete and search are all
            // switched off.
            if (cmbVchrType.SelectedValue.Nvl(0) == 0)
            {
                DisableBtn();
            }           
            MybusyIndicator.IsBusy = false;
            txtVchrNum.Focus();
            _FromSearchScreen = false;
        }
        /// <summary>
        /// Switches off the toolbar's navigation, new, edit, save, delete and search buttons.
        /// </summary>
        private void DisableBtn()
        {
            btnFirst.IsEnabled = false;
            btnPrevious.IsEnabled = false;
            btnNext.IsEnabled = false;
            btnLast.IsEnabled = false;
            btnNew.IsEnabled = false;
            btnEdit.IsEnabled = false;
            btnSave.IsEnabled = false;
            btnDelete.IsEnabled = false;
            btnSearch.IsEnabled = false;

        }
        #endregion Fill
      
        #region Methods

        #region ClearFields
        /// <summary>
        /// Resets the detail entry panel to an empty new row. Amounts read as zero in
        /// CommonValues.DigitFormat, the rate is 1, all five cost centers are "0" and None, and the
        /// cheque due date is today. Clearing _sp1RowIndex makes the next panel save count as a new
        /// row in SaveD_Completed.
        /// </summary>
        private void ClearFields()
        {
            Tools.ClearStackPanelFields(this.sp1);
            _EditProcessFlag = 0;
            _sp1RowIndex = "";
            _sp1VchrdId = 0;
            _Balance = 0;
            sp1lblAccName.Content = _sp1lblAccNameTmp;
            _BalanceCostCenter = 0;
            sp1txtVchrdRcptNum.Text = "";
            sp1ckbVchrdOutOfCost.IsChecked = false;
            sp1ckbVchrdCustomsValueFlag.IsChecked = false;
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtVchrdAllowDebitPeriodChqDays.Text = "";
            txtDspInsertIndex.Text = "";
            // _OrderKey is only filled by account search on screen 78, so only that screen clears
            // it.
            if (_VchrTypeWindowScreen == 78)
            {
                _OrderKey = "";
            }

            sp1txtCostCenterNum.Text = "0";
            sp1txtCostCenter2Num.Text = "0";
            sp1txtCostCenter3Num.Text = "0";
            sp1txtCostCenter4Num.Text = "0";
            sp1txtCostCenter5Num.Text = "0";
            sp1txtCostCenterName.Text = RENVAREXMessages.None;
            sp1txtCostCenter2Name.Text = RENVAREXMessages.None;
            sp1txtCostCenter3Name.Text = RENVAREXMessages.None;
            sp1txtCostCenter4Name.Text = RENVAREXMessages.None;
            sp1txtCostCenter5Name.Text = RENVAREXMessages.None;
            _sp1CostCenterId = 0;
            _sp1CostCenterId2 = 0;
            _sp1CostCenterId3 = 0;
            _sp1CostCenterId4 = 0;
            _sp1CostCenterId5 = 0;
            this.sp1cmbCurId.SelectedIndex = 0;
            this.sp1txtRateAmount.Text = (1).ToString();
            this.sp1txtVchrdFDebit.Text = (0).ToString(CommonValues.DigitFormat);
            this.sp1txtVchrdFCredit.Text = (0).ToString(CommonValues.DigitFormat);
            this.sp1txtVchrdDebit.Text = (0).ToString(CommonValues.DigitFormat);
            this.sp1txtVchrdCredit.Text = (0).ToString(CommonValues.DigitFormat);
            this.sp1txtVchrdNote.Text = "";
            this.sp1txtChqId.Text = (0).ToString();
            this.sp1txtChqNum.Text = "";
            this.sp1txtChqNoteDrawer.Text = "";
            this.sp1txtChqToOrder.Text = "";
            this.sp1dtpChqDueDate.SelectedDate = (DateTime.Today.Date);
            this.sp1cmbChqStatesName.SelectedIndex = 0;
            this.sp1cmbBankName.SelectedIndex = 0;
            this.sp1cmbBankSubName.SelectedIndex = 0;
            sp1cmbChqStatesName.SelectedValue = 0M;
            // When the AccActiveSalesmanInAcc setting is 1, the header salesman and branch combos
            // are also reset to 0. Both resets test that same setting.
            if (RENVAREXCommonDic.SpecialSetting["AccActiveSalesmanInAcc"] == 1)
            {
                cmbSalesManId.SelectedValue = 0M;
            }
            if (RENVAREXCommonDic.SpecialSetting["AccActiveSalesmanInAcc"] == 1)
            {
                cmbBrnchId.SelectedValue = 0M;
            }
        }
        #endregion ClearFields

        #region SearchRelatedMethods
        /// <summary>
        /// After the voucher search dialog closes with OK and a nonzero ReValue, fetches that
        /// voucher by its VCHR_ID asynchronously with user state "LOAD". _FromSearchScreen stays
        /// true until FillData resets it. The busy indicator shows while the request runs.
        /// </summary>
        void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {
            var win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (win.DialogResult == true)
            {
                if(win.ReValue != 0)
                {
                    _FromSearchScreen = true;
                    svcVouchersClient _client = RenvarexWcfFactory.Create<svcVouchersClient>();
                    _client.GetVoucherFromVchrIdCompleted += GetVoucherFromVchrId_Completed;
                    _client.GetVoucherFromVchrIdAsync((decimal?)win.ReValueDic["VCHR_ID"], "LOAD");
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            }
        }
        /// <summary>
        /// Copies the chosen cheque drawer's id, number and language-specific name into the panel.
        /// Focus moves to the drawer name whether or not a row was chosen.
        /// </summary>
        private void frmSearchLargeDataChq_Closed(object sender, EventArgs e)
        {
            var win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (win.DialogResult == true)
            {
                if (win.ReValue != 0)
                {
                    sp1txtChqDrawerId.Text = win.ReValueDic["CHQ_DRAWER_ID"].Nvl("");
                    _sp1ChqDrawerId = win.ReValueDic["CHQ_DRAWER_ID"].Nvl(0);
                    sp1txtChqDrawerNum.Text = win.ReValueDic["CHQ_DRAWER_NUM"].Nvl("");
                    // Only Arabic and English are handled; any other language leaves the name box
                    // unchanged.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1txtChqDrawerName.Text = win.ReValueDic["CHQ_DRAWER_NAME_A"].Nvl("");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1txtChqDrawerName.Text = win.ReValueDic["CHQ_DRAWER_NAME_E"].Nvl("");
                    }
                }
            }
            sp1txtChqDrawerName.Focus();
        }
        /// <summary>
        /// Looks up the account only if its number changed since the flag was last reset. Resetting
        /// the flag stops repeated focus loss from opening the search again.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "sp1");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion SearchRelatedMethods

        /// <summary>
        /// Builds and opens an account search over "ACC_SUB" keyed by ACC_ID. vType "Num" or "Name"
        /// (case-insensitive) picks which column is searchable. txtDgflag "sp1" or "dg1" picks
        /// where the search text comes from and where results go. With vIsEmpty true the dialog
        /// opens blank. Otherwise the current text is searched and ShowAndCloseIfOneRowFound
        /// handles it directly.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string txtDgflag)
        {
            var _SearchColumnInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // ACC_ID has zero width but is still returned in ReValueDic, where the closed handler
            // reads it.
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 win = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData search = null;

            #region IfTypeNum
            // Number mode: ACC_NUM is searched by its leading digits.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                }
                );
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A_MAIN", ColNameE = "ACC_NAME_E_MAIN", ColHeaderA = "الرئيسي", ColHeaderE = "Main", ColWidth = 200 });
                // Hidden column so the cheque-days value comes back with the chosen account.
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS", ColHeaderA = "Chq Days", ColHeaderE = "Chq Days", ColWidth = 0 });
                // Screen 78 also asks for the hidden order key, which the closed handler stores in
                // _OrderKey.
                if (_VchrTypeWindowScreen == 78)
                {
                    _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ORDERKEY", ColHeaderA = "OrderKey", ColHeaderE = "OrderKey", ColWidth = 0 });
                }
                search = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _SearchColumnInfo);
                if (vIsEmpty == false)
                {
                    if (txtDgflag.ToUpper() == "sp1".ToUpper())
                    {
                        search.SearchValue = sp1txtAccNum.Text.Trim();
                    }
                    else if (txtDgflag.ToUpper() == "dg1".ToUpper())
                    {
                        // Grid searches read the row at _CurrentRowIndex, which must be a valid
                        // index into the collection.
                        search.SearchValue = _obsVouchersDCheques[_CurrentRowIndex].Acc_Num.Nvl("");
                    }

                }
            }

            #endregion IfTypeNum

            #region IfTypeName

            // Name mode: the name is searched as text and the number is shown only for display.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                }
               );
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A_MAIN", ColNameE = "ACC_NAME_E_MAIN", ColHeaderA = "الرئيسي", ColHeaderE = "Main", ColWidth = 200 });
                _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS", ColHeaderA = "Chq Days", ColHeaderE = "Chq Days", ColWidth = 0 });
                if (_VchrTypeWindowScreen == 78)
                {
                    _SearchColumnInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ORDERKEY", ColHeaderA = "OrderKey", ColHeaderE = "OrderKey", ColWidth = 0 });
                }
                search = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _SearchColumnInfo);
                if (vIsEmpty == false)
                {
                    if (txtDgflag.ToUpper() == "sp1".ToUpper())
                    {
                        search.SearchValue = sp1txtAccName.Text.Trim();
                    }
                    else if (txtDgflag.ToUpper() == "dg1".ToUpper())
                    {

                        // Searches the name in the page's language for the current grid row.
                        search.SearchValue = (
                        _Lng == RENVAREXLaneguage.Arabic ?
                        _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_A.Nvl("") :
                        _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_E.Nvl("")
                        );
                    }
                }
            }
            #endregion IfTypeName
            #region CommonToBothType
            // After the dialog closes, focus returns to the panel's name box or to the grid,
            // matching the search source.
            if (txtDgflag.ToUpper() == "sp1".ToUpper())
            {
                search.FocusedControlAfterClosed = sp1txtAccName;

            }
            else if (txtDgflag.ToUpper() == "dg1".ToUpper())
            {
                search.FocusedControlAfterClosed = dg1;
            }
            search.ChildWindowHosted = win;
            win.rootGrid.Children.Add(search);
            win.Width = 800;
            win.Height = 400;
            const string windowTitle = "Window ";
            win.Title = windowTitle;
            // The shared closed handler reads this flag to decide whether to fill the panel or the
            // current grid row.
            search.UserState = txtDgflag;
            search.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // Closing the host window is forwarded to the search control's own close logic.
            win.Closed += search.Event_Closed;
            if (vIsEmpty == true)
            {
                win.Show();

            }
            else
            {
                search.ShowAndCloseIfOneRowFound(txtDgflag);
            }
            #endregion CommonToBothType
        }
        /// <summary>
        /// Applies an account search result. OK for "sp1" fills the panel, updates the debit and
        /// credit sums and may request balances. OK for "dg1" writes into the current grid row and
        /// reopens editing. On cancel, the panel's account fields are blanked, or the grid row gets
        /// back the number and name saved in _AccNum and _AccName.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var win = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (win.DialogResult == true)
            {
                if (win.UserState.Nvl("").ToUpper() == "sp1".ToUpper())
                {
                    sp1txtAccId.Text = win.ReValueDic["ACC_ID"].Nvl("");
                    sp1txtAccNum.Text = win.ReValueDic["ACC_NUM"].Nvl("");
                    // The name key follows the page language: ACC_NAME_A for Arabic, ACC_NAME_E
                    // otherwise.
                    sp1txtAccName.Text = win.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"].Nvl("");
                    sp1txtVchrdAllowDebitPeriodChqDays.Text = win.ReValueDic["ACC_ALLOW_DEBIT_PERIOD_CHQ_DAYS"].Nvl(0).Nvl("");
                    if (_VchrTypeWindowScreen == 78)
                    {
                        _OrderKey = win.ReValueDic["ACC_ORDERKEY"].Nvl("");
                    }

                    FillSumDebitCredit();

                    //Balance

                    if (RENVAREXCommonDic.SpecialSetting["ActiveAccBalace"] == 1)
                    {
                        // When ActiveAccBalace is 1, requests the account balance from
                        // CommonValues.FromDate to the voucher date, formatted as yyyyMMdd.
                        // "sp1txtAccName" is passed as user state to
                        // GetDebitBalanceOptions_Completed.
                        MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                        MybusyIndicator.IsBusy = true;
                        _dicDebitBalanceOptions.Clear();
                        _dicDebitBalanceOptions.Add("Balance", "");
                        svcVouchersClient _client3 = RenvarexWcfFactory.Create<svcVouchersClient>();
                        _client3.GetDebitBalanceOptionsCompleted += GetDebitBalanceOptions_Completed;
                        _client3.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd").Nvl(""), sp1txtAccId.Text.Nvl(0), _dicDebitBalanceOptions, "sp1txtAccName");
                    }
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                    {
                        // When ActiveContract is 1, also requests the cost center balance for
                        // _sp1CostCenterId. The shared options dictionary is cleared and refilled
                        // before each request.
                        MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                        MybusyIndicator.IsBusy = true;
                        _dicDebitBalanceOptions.Clear();
                        _dicDebitBalanceOptions.Add("BalanceCostCenter", "");
                        _dicDebitBalanceOptions.Add("CostCenter", (_sp1CostCenterId).Nvl(0M).Nvl(""));
                        _dicDebitBalanceOptions.Add("Balance", "");
                        svcVouchersClient _client4 = RenvarexWcfFactory.Create<svcVouchersClient>();
                        _client4.GetDebitBalanceOptionsCompleted += GetDebitBalanceOptions_Completed;
                        _client4.GetDebitBalanceOptionsAsync(CommonValues.FromDate, Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd").Nvl(""), sp1txtAccId.Text.Nvl(0), _dicDebitBalanceOptions, "sp1txtAccName");
                    }
                }
                else if (win.UserState.Nvl("").ToUpper() == "dg1".ToUpper())
                {
                    // Only the name for the current language is overwritten; the other language's
                    // name stays as it was.
                    _obsVouchersDCheques[_CurrentRowIndex].Acc_Id = win.ReValueDic["ACC_ID"].Nvl(0M);
                    _obsVouchersDCheques[_CurrentRowIndex].Acc_Num = win.ReValueDic["ACC_NUM"].Nvl("");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_A = win.ReValueDic["ACC_NAME_A"].Nvl("");
                    }
                    else
                    {
                        _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_E = win.ReValueDic["ACC_NAME_E"].Nvl("");
                    }
                    // Rebinding, focusing and BeginEdit return the user to editing the same row.
                    dg1.ItemsSource = _obsVouchersDCheques;
                  
                    dg1.Focus();

                    dg1.BeginEdit();
                }
            }
            else if (win.UserState.Nvl("").ToUpper() == "sp1".ToUpper())
            {
                // A cancelled panel search leaves no account, with zero cheque days.
                sp1txtAccId.Text = "";
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
                sp1txtVchrdAllowDebitPeriodChqDays.Text = "0";
                if (_VchrTypeWindowScreen == 78)
                {
                    _OrderKey = "";
                }
            }
            else if (win.UserState.Nvl("").ToUpper() == "dg1".ToUpper())
            {
                // A cancelled grid search puts back the number and name saved in _AccNum and
                // _AccName, writing the name into both language fields. The saved values are then
                // cleared.
                _obsVouchersDCheques[_CurrentRowIndex].Acc_Num = _AccNum;
                _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_A = _AccName;
                _obsVouchersDCheques[_CurrentRowIndex].Acc_Name_E = _AccName;
                _AccNum = "";
                _AccName = "";
            }
        }
        #endregion Methods
    }
}
