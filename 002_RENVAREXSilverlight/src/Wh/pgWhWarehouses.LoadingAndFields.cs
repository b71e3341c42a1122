/*
 * Loads a warehouse record and its stored-item rows from a WCF service into this page. It fills
 * the form from the loaded header, switches the controls between view mode and edit mode, and
 * reformats and recalculates numeric fields when they lose focus after an edit. Loading is a chain
 * of async callbacks. Navigation yields an id, the header fetch with user state "LOAD" sets the
 * shared id and flag fields, and the detail fetch then binds the rows to dg1, calls FillData and
 * clears the busy indicator. A zero id starts a blank record and asks for the next number instead.
 * The handlers share _WhId, _WhIdOld, _WhWarehouses_Acc, the row collection and _TextChangedFlag,
 * and _VcherTypeId decides which controls stay locked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using SilverFlow.Controls;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.WhWarehousesService;

using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Wh
{
    public partial class pgWhWarehouses : Page
    {

        #region NavigationCompleted
        /// <summary>
        /// Receives the record id chosen by navigation and starts either a load of that record or a
        /// blank new record.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                // e.Result is passed to IsErrorEntity, and any answer other than "CONTINUE" is
                // error text that is shown, which ends the load. Reading e.Result on a failed call
                // throws, which lands in the catch below.
                string strResult = Tools.IsErrorEntity(e.Result);
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                // The service error is preferred over the local exception, because it usually
                // carries the real cause.
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            MybusyIndicator.IsBusy = true;
            var svcWW = HitWcfFactory.Create<svcWhWarehousesClient>();
            // A null result becomes 0, which sends control to the new-record branch below.
            _WhId = ToolsShare.Nvl(e.Result, 0m);
            if (ToolsShare.Nvl(_WhId, 0m) != 0)
            {
                svcWW.GetWhWarehouses_AccFromWhIdCompleted += new EventHandler<GetWhWarehouses_AccFromWhIdCompletedEventArgs>(GetWhWarehouses_AccFromWhId_Completed);
                // The "LOAD" user state tells the header callback to go on and fetch the detail
                // rows. Without it the grid would not be refilled.
                svcWW.GetWhWarehouses_AccFromWhIdAsync(ToolsShare.Nvl(_WhId, 0m), "LOAD");
            }
            else
            {
                // For a new record, the form is filled from an empty entity, so every field takes
                // its default. Each date picker shows today.
                FillData(new Entities.OtherEntities.WhWarehouses_Acc());
                _ObsWhWarehousesD_Stord_Itm_Unt.Clear();
                // Deleted-row tracking is cleared as well, so that rows removed from an earlier
                // record are not carried into the new one.
                _ObsDeletedEntitiesInfo.Clear();
                dg1.ItemsSource = _ObsWhWarehousesD_Stord_Itm_Unt;
                _WhWarehouses_Acc = new Entities.OtherEntities.WhWarehouses_Acc();
                svcWW.GetFactors_MaxWhNumCompleted += new EventHandler<GetFactors_MaxWhNumCompletedEventArgs>(GetFactors_MaxWhNum_Completed);
                // Asks for the next free number for the current _VcherTypeId, to prefill the new
                // record.
                svcWW.GetFactors_MaxWhNumAsync(ToolsShare.Nvl(_VcherTypeId, ""));
            }
            // The async calls above complete later, so this busy text is in place while they run.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
        }
        #endregion

        #region GetWhWarehouses_AccFromWhId_Completed
        /// <summary>
        /// Handles the header fetch. e.UserState is "MODE" or "MODE#DIRECTION", for example
        /// "LOAD#NEXT".
        /// </summary>
        private void GetWhWarehouses_AccFromWhId_Completed(object sender, GetWhWarehouses_AccFromWhIdCompletedEventArgs e)
        {
            try
            {
                string strResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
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
            // For the state "LOAD#NEXT", strUserState[0] is "LOAD" and strUserState[1] is "NEXT".
            string[] strUserState = e.UserState.ToString().Split('#');
            // An empty result means there is no record for the requested id. That happens, for
            // example, when stepping past either end of the list.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                // The busy indicator stays on and shows the no-records text. The detail callback
                // or a further navigation turns it off.
                MybusyIndicator.IsBusy = true;
                if (_WhWarehouses_Acc == null)
                {
                    _WhWarehouses_Acc = new Entities.OtherEntities.WhWarehouses_Acc();
                }
                else
                {
                    Tools.ClearFields(_WhWarehouses_Acc);
                }
                // Stepping past the end with NEXT jumps to the last record, and stepping past the
                // start with PREVIOUS jumps to the first. Either jump starts a new fetch, so this
                // handler returns at once.
                if (strUserState.Count() > 1)
                {
                    if (strUserState[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                        return;
                    }
                    else if (strUserState[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                        return;
                    }
                }
                // With no header record, the id falls back to -1 when Wh_Id is null. The detail
                // fetch below then returns no rows, and its callback empties the grid.
                _WhId = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, -1m);
                _ClrId = ToolsShare.Nvl(_WhWarehouses_Acc.Clr_Id, 0m);
                _RsntId = ToolsShare.Nvl(_WhWarehouses_Acc.Rsnt_Id, 0m);
                _WhOutputDate = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Output_Date, "");
                var svcWW = HitWcfFactory.Create<svcWhWarehousesClient>();
                svcWW.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted += new EventHandler<GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs>(GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed);
                svcWW.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(ToolsShare.Nvl(_WhId, -1m), ToolsShare.Nvl(_VcherTypeId, 0m), 0);
                return;
            }
            // Only the first returned header is used. Its id is also kept in _WhIdOld, which
            // btnCancel_Click reloads later.
            _WhWarehouses_Acc = e.Result[0];
            _WhId = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, 0m);
            _WhIdOld = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id, 0m);
            // The ton flag is stored twice. _WhTonFlagOld keeps the loaded value, and _WhTonFlag
            // is overwritten again by FillData.
            _WhTonFlagOld = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Ton_Flag, 0);
            _WhTonFlag = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Ton_Flag, 0);
            _ClrId = ToolsShare.Nvl(_WhWarehouses_Acc.Clr_Id, 0m);
            _RsntId = ToolsShare.Nvl(_WhWarehouses_Acc.Rsnt_Id, 0m);
            _WhOutputDate = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Output_Date, "");
            // Only the "LOAD" mode goes on to fetch the rows, and with them FillData. Other modes
            // just update the id fields kept here.
            if (ToolsShare.Nvl(strUserState[0], "") == "LOAD")
            {
                var svcWW = HitWcfFactory.Create<svcWhWarehousesClient>();
                svcWW.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompleted += new EventHandler<GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs>(GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed);
                svcWW.GetWhWhWarehousesD_Stord_Itm_UntFromWhIdAsync(ToolsShare.Nvl(_WhId, 0m), ToolsShare.Nvl(_VcherTypeId, 0m), 0);
            }
        }
        #endregion

        #region GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed
        /// <summary>
        /// Final step of the load chain. It binds the detail rows, fills the header controls and
        /// turns off the busy indicator.
        /// </summary>
        private void GetWhWhWarehousesD_Stord_Itm_UntFromWhId_Completed(object sender, GetWhWhWarehousesD_Stord_Itm_UntFromWhIdCompletedEventArgs e)
        {
            try
            {
                string strResult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                // An exception alone, with a result still present and no service error, does not
                // stop processing. The rows are still bound below.
                if (e.Error != null || e.Result == null)
                {
                    MessageBoxPopUp.Show((e.Error ?? ex).Message);
                    return;
                }
            }
            // A non-empty result replaces the collection reference. An empty result reuses the
            // existing collection and clears it, creating one only if there is none yet.
            if (e.Result.Count > 0)
            {
                _ObsWhWarehousesD_Stord_Itm_Unt = e.Result;
            }
            else if (_ObsWhWarehousesD_Stord_Itm_Unt == null)
            {
                _ObsWhWarehousesD_Stord_Itm_Unt = new ObservableCollection<Entities.OtherEntities.WhWarehousesD_Stord_Itm_Unt>();
            }
            else
            {
                _ObsWhWarehousesD_Stord_Itm_Unt.Clear();
            }
            FillData(_WhWarehouses_Acc);
            // ItemsSource is assigned again because the collection instance may have changed
            // above.
            dg1.ItemsSource = _ObsWhWarehousesD_Stord_Itm_Unt;
            MybusyIndicator.IsBusy = false;
            // A _FirstTime value of 2 is left unchanged. Any other value is reset to 1 once a load
            // finishes.
            if (ToolsShare.Nvl(_FirstTime, 0) == 2)
            {
                return;
            }
            _FirstTime = 1;
        }
        #endregion

        #region FillData
        /// <summary>
        /// Copies every header property into its control, using defaults for null values: "" for
        /// text and 0 for numbers and selections.
        /// </summary>
        private void FillData(Entities.OtherEntities.WhWarehouses_Acc whWarehouses_Acc)
        {
            txtWhNum.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Num, "");
            if (ToolsShare.Nvl(whWarehouses_Acc.Stor_Id, 0m) > 0)
            {
                // Only a positive store id is selected. Otherwise the first store in the list is
                // shown.
                cmbStorId.SelectedValue = ToolsShare.Nvl(whWarehouses_Acc.Stor_Id, 0m);
            }
            else
            {
                cmbStorId.SelectedIndex = 0;
            }
            // The selection-changed handler is called directly, so its logic runs even when
            // setting the value did not change the selection. Setting an unchanged value raises no
            // event.
            cmbStorId_SelectionChanged(null, null);
            _WhTonFlag = ToolsShare.Nvl(whWarehouses_Acc.Wh_Ton_Flag, 0);
            // A ton flag of 0 checks the kilo option and 1 checks the ton option. Any other value
            // leaves both radio buttons as they were. Each branch also runs the matching Checked
            // handler directly.
            if (ToolsShare.Nvl(_WhTonFlag, 0) == 0)
            {
                rdbWhKilo.IsChecked = true;
                rdbWhKilo_Checked(null, null);
            }
            else if (ToolsShare.Nvl(_WhTonFlag, 0) == 1)
            {
                rdbWhTon.IsChecked = true;
                rdbWhTon_Checked(null, null);
            }
            cmbComIdClclate.SelectedValue = ToolsShare.Nvl(whWarehouses_Acc.Com_Id_Clclate, 0m);
            cmbSrcId.SelectedValue = ToolsShare.Nvl(whWarehouses_Acc.Src_Id, 0m);
            cmbStatId.SelectedValue = ToolsShare.Nvl(whWarehouses_Acc.Stat_Id, 0m);
            txtFacFactor.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Factor, "");
            txtWhDepositNum.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Deposit_Num, "");
            txtWhWaiverNum.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Waiver_Num, "");
            // The price always shows five decimals. For example, 1234.5 becomes "1,234.50000".
            txtWhPrice.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Price, 0.0).ToString("###,##0.00000");
            txtWhMinimumInsur.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Minimum_Insur, 0.0).ToString(CommonValues.DigitFormat);
            txtWhMinimumFees.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Minimum_Fees, 0.0).ToString(CommonValues.DigitFormat);
            ckbWhCalculateByMonthFlag.IsChecked = ToolsShare.Nvl(whWarehouses_Acc.Wh_Calculate_By_Month_Flag, false);
            // A null or zero stored date shows today in the picker. Otherwise the stored value is
            // converted with Char_To_Date. The same rule applies to the output date and the
            // calculate date below.
            if (ToolsShare.Nvl(whWarehouses_Acc.Wh_Deposit_Date, 0m) == 0)
            {
                dtpWhDepositDate.SelectedDate = DateTime.Today.Date;
            }
            else
            {
                dtpWhDepositDate.Text = Tools.Char_To_Date(whWarehouses_Acc.Wh_Deposit_Date);
            }
            if (ToolsShare.Nvl(whWarehouses_Acc.Wh_Output_Date, 0m) == 0)
            {
                dtpWhOutputDate.SelectedDate = DateTime.Today.Date;
            }
            else
            {
                dtpWhOutputDate.Text = Tools.Char_To_Date(whWarehouses_Acc.Wh_Output_Date);
            }
            if (ToolsShare.Nvl(whWarehouses_Acc.Wh_Calculate_Deposit_Date, 0m) == 0)
            {
                dtpWhCalculateDepositDate.SelectedDate = DateTime.Today.Date;
                // _CalculateDate always ends up in the stored character form. In this branch it is
                // converted back from today's picker text, and in the else branch it is taken
                // straight from the record.
                _CalculateDate = ToolsShare.Date_To_Char(dtpWhCalculateDepositDate.Text);
            }
            else
            {
                dtpWhCalculateDepositDate.Text = Tools.Char_To_Date(whWarehouses_Acc.Wh_Calculate_Deposit_Date);
                _CalculateDate = ToolsShare.Nvl(whWarehouses_Acc.Wh_Calculate_Deposit_Date, "");
            }
            txtWhBol.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Bol, "");
            txtWhValueOfGoods.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Value_Of_Goods, "");
            txtWhInsurPer1.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Insur_Per1, 0.0).ToString(CommonValues.DigitFormat);
            txtAccNum.Text = ToolsShare.Nvl(whWarehouses_Acc.Acc_Num, "");
            txtAccNameA.Text = ToolsShare.Nvl(whWarehouses_Acc.Acc_Name_A, "");
            cmbComIdStoreType.SelectedValue = ToolsShare.Nvl(whWarehouses_Acc.Com_Id_Store_Type, 0m);
            txtWhDescribeGoods.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Describe_Goods, "");
            txtWhNote.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Note, "");
            txtWhFees.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Fees, 0.0).ToString(CommonValues.DigitFormat);
            txtWhTotalPackages.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Total_Packages, 0.0).ToString(CommonValues.DigitFormat);
            txtWhTotalInsur.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Total_Insur, 0.0).ToString(CommonValues.DigitFormat);
            txtClrNameA.Text = ToolsShare.Nvl(whWarehouses_Acc.Clr_Name_A, "");
            txtRsntNameA.Text = ToolsShare.Nvl(whWarehouses_Acc.Rsnt_Name_A, "");
            txtWhCstmDecrn.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Cstm_Decrn, "");
            txtWhFzNum.Text = ToolsShare.Nvl(whWarehouses_Acc.Wh_Fz_Num, "");
            // For voucher types 92, 93, 97 and 98, the stored days are the output date minus the
            // calculate date. For example, an output date on the 10th and a calculate date on the
            // 3rd gives 7 days.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 93 || ToolsShare.Nvl(_VcherTypeId, 0m) == 92 || ToolsShare.Nvl(_VcherTypeId, 0m) == 97 || ToolsShare.Nvl(_VcherTypeId, 0m) == 98)
            {
                TimeSpan ts = (DateTime)dtpWhOutputDate.SelectedDate - (DateTime)dtpWhCalculateDepositDate.SelectedDate;
                txtWhStoredDays.Text = ToolsShare.Nvl(ts.Days, "");
            }
        }
        #endregion

        #region EnableFields
        /// <summary>
        /// Switches the page between edit mode (true) and view mode (false). The action buttons are
        /// set opposite to the input controls, and the voucher type can keep some controls locked
        /// whatever the flag says.
        /// </summary>
        private void EnableFields(bool enableFlag)
        {
            txtWhNum.IsEnabled = enableFlag;
            // The store can only be changed while the grid has no rows. Once rows exist, the combo
            // keeps whatever state it already had.
            if (_ObsWhWarehousesD_Stord_Itm_Unt.Count == 0)
            {
                cmbStorId.IsEnabled = enableFlag;
            }
            txtWhDepositNum.IsEnabled = enableFlag;
            txtWhFzNum.IsEnabled = enableFlag;
            dtpWhOutputDate.IsEnabled = enableFlag;
            txtWhValueOfGoods.IsEnabled = enableFlag;
            cmbComIdClclate.IsEnabled = enableFlag;
            cmbStatId.IsEnabled = enableFlag;
            cmbSrcId.IsEnabled = enableFlag;

            txtWhWaiverNum.IsEnabled = enableFlag;

            // For voucher type 91 the deposit-number search is always off, and for types 91 and 95
            // the waiver-number search is always off.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 91)
            {
                btnSarchWhDepositNum.IsEnabled = false;
            }
            else
            {
                btnSarchWhDepositNum.IsEnabled = enableFlag;
            }
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 91 || ToolsShare.Nvl(_VcherTypeId, 0m) == 95)
            {
                btnSarchWhWaiverNum.IsEnabled = false;
            }
            else
            {
                btnSarchWhWaiverNum.IsEnabled = enableFlag;
            }
            txtRsntNameA.IsEnabled = enableFlag;
            btnSarchRsntNameA.IsEnabled = enableFlag;
            txtClrNameA.IsEnabled = enableFlag;
            btnSarchClrNameA.IsEnabled = enableFlag;

            txtWhPrice.IsEnabled = enableFlag;
            txtFacFactor.IsEnabled = enableFlag;
            txtWhInsurPer1.IsEnabled = enableFlag;

            txtWhMinimumInsur.IsEnabled = enableFlag;
            txtWhMinimumFees.IsEnabled = enableFlag;
            ckbWhCalculateByMonthFlag.IsEnabled = enableFlag;

            rdbWhTon.IsEnabled = enableFlag;
            rdbWhKilo.IsEnabled = enableFlag;
            // The requested mode is recorded in _EnabledFlag before enableFlag may be overridden
            // further down.
            _EnabledFlag = enableFlag;
            sv1.IsEnabled = enableFlag;

            // For types 97 and 98, adding rows and the sv1 panel stay disabled, which overrides
            // the value set just above. The output-date label is also given different text.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 97 || ToolsShare.Nvl(_VcherTypeId, 0m) == 98)
            {
                btnAddRow.IsEnabled = false;
                sv1.IsEnabled = false;
                lblWhOutputDate.Content = "تاريخ المطالبة";
            }
            else
            {
                btnAddRow.IsEnabled = enableFlag;
            }
            // Save and Cancel follow the edit mode. New, Print, Delete, Edit and Search work the
            // other way round, so they are only available in view mode.
            btnCancel.IsEnabled = enableFlag;
            btnSave.IsEnabled = enableFlag;
            btnNew.IsEnabled = !enableFlag;
            btnPrint.IsEnabled = !enableFlag;
            btnDelete.IsEnabled = !enableFlag;
            btnEdit.IsEnabled = !enableFlag;
            btnSearch.IsEnabled = !enableFlag;
            // From here on, types 92, 93, 97 and 98 use false for the remaining controls. The
            // account fields, the deposit date and the detail editors therefore stay read-only for
            // those types even in edit mode.
            if (ToolsShare.Nvl(_VcherTypeId, 0m) == 92 || ToolsShare.Nvl(_VcherTypeId, 0m) == 93 || ToolsShare.Nvl(_VcherTypeId, 0m) == 97 || ToolsShare.Nvl(_VcherTypeId, 0m) == 98)
            {
                enableFlag = false;
            }
            btnSarchAccNameA.IsEnabled = enableFlag;
            btnSarchAccNum.IsEnabled = enableFlag;

            dtpWhDepositDate.IsEnabled = enableFlag;
            txtWhStoredDays.IsEnabled = enableFlag;
            txtWhBol.IsEnabled = enableFlag;
            txtAccNum.IsEnabled = enableFlag;
            txtAccNameA.IsEnabled = enableFlag;
            cmbComIdStoreType.IsEnabled = enableFlag;
            txtWhDescribeGoods.IsEnabled = enableFlag;
            txtWhNote.IsEnabled = enableFlag;
            txtWhFees.IsEnabled = enableFlag;
            txtWhTotalPackages.IsEnabled = enableFlag;
            txtWhTotalInsur.IsEnabled = enableFlag;
            txtWhCstmDecrn.IsEnabled = enableFlag;

            sp1txtWhdDescription.IsEnabled = enableFlag;
            sp1dtpWhdExpirationDate.IsEnabled = enableFlag;
            sp1txtWhdPackage1.IsEnabled = enableFlag;
            sp1cmbUnitId1.IsEnabled = enableFlag;
            sp1cmbUnitId2.IsEnabled = enableFlag;
            sp1txtWhdWidth.IsEnabled = enableFlag;
            sp1txtWhdWeight.IsEnabled = enableFlag;
            sp1txtWhdHight.IsEnabled = enableFlag;
            sp1txtWhdLength.IsEnabled = enableFlag;
            sp1cmbStordId.IsEnabled = enableFlag;



        }
        #endregion

        #region txtWhInsurPer1_LostFocus
        /// <summary>
        /// Runs only if the text changed since focus arrived. A valid number is stored on the
        /// header, shown again in the digit format, and triggers the main recalculation.
        /// </summary>
        private void txtWhInsurPer1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(txtWhInsurPer1.Text))
                {
                    _WhWarehouses_Acc.Wh_Insur_Per1 = ToolsShare.Nvl(txtWhInsurPer1.Text, 0.0);
                    txtWhInsurPer1.Text = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Insur_Per1, 0.0).ToString(CommonValues.DigitFormat);
                    CalculateMain();
                }
                // The changed flag is reset even when the text is not a number, so that a stale
                // flag does not trigger the next field's handler.
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel drops the edits. It returns to view mode and reloads the last loaded record,
            // _WhIdOld, in "LOAD" mode, so that both the header and the rows are fetched again.
            _FirstTime = 1;
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            ClearSp1();
            EnableFields(false);
            var svcWW = HitWcfFactory.Create<svcWhWarehousesClient>();
            svcWW.GetWhWarehouses_AccFromWhIdCompleted += new EventHandler<GetWhWarehouses_AccFromWhIdCompletedEventArgs>(GetWhWarehouses_AccFromWhId_Completed);
            svcWW.GetWhWarehouses_AccFromWhIdAsync(ToolsShare.Nvl(_WhIdOld, 0m), "LOAD");
        }
        #endregion

        #region ManageEvents

        #region btnSarchAccNum_Click
        private void btnSarchAccNum_Click(object sender, RoutedEventArgs e)
        {
            // The second argument, "BTN", marks that the search came from the button rather than
            // from typing in the field.
            SearchAcc("NUM", "BTN");
        }
        #endregion

        #region btnSarchAccNameA_Click
        private void btnSarchAccNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("NAME", "BTN");
        }
        #endregion

        #region sp1txtItmNum_LostFocus
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // For voucher types 91 and 95 the number is looked up as an item. For every other
                // type it is looked up as an existing detail row.
                if (ToolsShare.Nvl(_VcherTypeId, 0m) == 91 || ToolsShare.Nvl(_VcherTypeId, 0m) == 95)
                {
                    SearchItm("NUM");
                }
                else
                {
                    SearchWhd("NUM");
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region txtWhValueOfGoods_LostFocus
        private void txtWhValueOfGoods_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(txtWhValueOfGoods.Text))
                {
                    // The cap applies only when the header has a reference id. For example, with a
                    // maximum of 5000, an entry of 7000 is cut to 5000 and an alert is shown.
                    if (ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Id_Ref, 0.0) > 0 && ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Value_Of_Goods_Max, 0.0) < ToolsShare.Nvl(txtWhValueOfGoods.Text, 0.0))
                    {
                        txtWhValueOfGoods.Text = ToolsShare.Nvl(_WhWarehouses_Acc.Wh_Value_Of_Goods_Max, 0.0).ToString(CommonValues.DigitFormat);
                        MessageBoxPopUp msg1 = new MessageBoxPopUp();
                        msg1.Show(HITMessages.Alert, HITMessages.ValueOfGoodsBiggerThanExist, Buttons.Ok);
                    }
                    txtWhValueOfGoods.Text = ToolsShare.Nvl(txtWhValueOfGoods.Text, 0.0).ToString(CommonValues.DigitFormat);
                    // The detail rows are recalculated from the header value first, and the main
                    // totals after that.
                    CalculateSpByMTxt();
                    CalculateMain();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region txtWhPrice_LostFocus
        private void txtWhPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(txtWhPrice.Text))
                {
                    // A valid price is reformatted to five decimals and only the detail rows are
                    // recalculated. The main totals are not recalculated here.
                    txtWhPrice.Text = ToolsShare.Nvl(txtWhPrice.Text, 0.0).ToString("###,##0.00000");
                    CalculateSpByMTxt();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtWhdWeight_LostFocus
        private void sp1txtWhdWeight_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp1txtWhdWeight.Text))
                {
                    // The weight is written to the detail row currently in the editor, shown again
                    // from that row in the digit format, and the row's derived values are
                    // recalculated. The length, width and height handlers below follow the same
                    // steps.
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Weight = ToolsShare.Nvl(sp1txtWhdWeight.Text, 0.0);
                    sp1txtWhdWeight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Weight, 0.0).ToString(CommonValues.DigitFormat);
                    CalculateSpBySp();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtWhdLength_LostFocus
        private void sp1txtWhdLength_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp1txtWhdLength.Text))
                {
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Length = ToolsShare.Nvl(sp1txtWhdLength.Text, 0.0);
                    sp1txtWhdLength.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Length, 0.0).ToString(CommonValues.DigitFormat);
                    CalculateSpBySp();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtWhdWidth_LostFocus
        private void sp1txtWhdWidth_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp1txtWhdWidth.Text))
                {
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Width = ToolsShare.Nvl(sp1txtWhdWidth.Text, 0.0);
                    sp1txtWhdWidth.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Width, 0.0).ToString(CommonValues.DigitFormat);
                    CalculateSpBySp();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtWhdHight_LostFocus
        private void sp1txtWhdHight_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (Tools.IsDouble(sp1txtWhdHight.Text))
                {
                    _WhWarehousesD_Stord_Itm_Unt.Whd_Hight = ToolsShare.Nvl(sp1txtWhdHight.Text, 0.0);
                    sp1txtWhdHight.Text = ToolsShare.Nvl(_WhWarehousesD_Stord_Itm_Unt.Whd_Hight, 0.0).ToString(CommonValues.DigitFormat);
                    CalculateSpBySp();
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #endregion

    }
}
