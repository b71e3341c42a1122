/*
 * Loads one collection-process record into the edit form, switches the page between browsing and
 * editing, and saves the record with its detail, in and out rows through the collection-process
 * service. New clears the current record and the page-level collections bound to the grids, fills
 * the form with defaults, and asks the service for the highest process number so it can propose
 * the next one. Save checks the required fields, requires a store on every detail row, copies the
 * header and the grid rows into service entities, and sends them with "LOAD" as the last argument,
 * the value SaveM_Completed later compares with e.UserState. SaveM_Completed either reloads the
 * saved record by the id it returns, or handles the -999 result by asking for a fresh number.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvItemCollectionsProcessService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {
        #region Function
        /// <summary>
        /// Copies each field of the given record into its control, then binds the four grids to the
        /// page's shared collections. Null values get defaults: ids leave their combo untouched,
        /// texts become empty, packets and main quantity become 1, and damage quantity, costs and
        /// expenses become 0. The state "NEW" is used only for the store check at the end.
        /// </summary>
        private void FillData(ClctPrc_Itm_Unit_Stor vClctPrc_Itm_Unit_Stor, string state)
        {

            // _CmbChangFlag is 1 only while cmbStorId is set from the record and goes back to 0
            // right after, so anything that reads it during this selection change sees 1 and at
            // any other time sees 0.
            _CmbChangFlag = 1;
            // A null or zero store id keeps whatever store the combo already shows instead of
            // clearing it. The same rule holds for the unit and damage combos below.
            if (ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Stor_Id, decimal.Zero) != decimal.Zero)
            {
                cmbStorId.SelectedValue = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Stor_Id, decimal.Zero);
            }
            _CmbChangFlag = 0;
            if (ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Id, decimal.Zero) != decimal.Zero)
            {
                cmbUnitId.SelectedValue = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Id, decimal.Zero);
            }
            if (ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Id_Damage, decimal.Zero) != decimal.Zero)
            {
                cmbUnitIdDamage.SelectedValue = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Id_Damage, decimal.Zero);
            }
            if (ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Stor_Id_Damage, decimal.Zero) != decimal.Zero)
            {
                cmbStorIdDamage.SelectedValue = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Stor_Id_Damage, decimal.Zero);
            }
            // With no stored date, today is filled in only when the picker is empty, so a date the
            // user already picked is kept. btnNew sets today before calling here, so a new record
            // keeps that date.
            if (ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Date, decimal.Zero) == decimal.Zero)
            {
                if (ToolsShare.Date_To_Char(dtpClctPrcDate.Text).Length == 0)
                {
                    dtpClctPrcDate.SelectedDate = DateTime.Today.Date;
                }
            }
            else
            {
                // A stored date string is converted with Tools.Char_To_Date, and an empty text is
                // used when the conversion gives null.
                dtpClctPrcDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vClctPrc_Itm_Unit_Stor.Clct_Prc_Date), "");
            }
            txtClctPrcNum.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Num, "");


            txtItmNum.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Itm_Num, "");
            txtItmNameA.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Itm_Name_A, "");

            txtItmNumDamage.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Itm_Num_Damage, "");
            txtItmNameADamage.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Itm_Name_A_Damage, "");

            // Packets and the main quantity default to 1 and are formatted with DigitFormat or
            // QuantDigitFormat, so an empty record shows "1" in those fields, not a blank.
            txtUnitPacket.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Packet, 1.0).ToString(CommonValues.DigitFormat);
            txtUnitPacketDamage.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Unit_Packet_Damage, 1.0).ToString(CommonValues.DigitFormat);
            txtClctPrcQuantity.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 1.0).ToString(CommonValues.QuantDigitFormat);
            txtClctPrcQuantityDamage.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage, 0.0).ToString(CommonValues.QuantDigitFormat);
            txtClctCost.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Cost, 0.0).ToString(CommonValues.DigitFormat);
            txtTotalCost.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, 0.0).ToString(CommonValues.DigitFormat);
            txtClctPrcNumOfHits.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Num_Of_Hits, "");
            // The numeric expenses value is kept in _ClctExpenses because btnSave_Click reads this
            // field, not the text box, when it builds the entity to save.
            _ClctExpenses = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Expenses, 0.0);
            txtClctExpenses.Text = _ClctExpenses.ToString(CommonValues.DigitFormat);

            txtClctPrcNote.Text = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Clct_Prc_Note, "");
            // Unlike the other combos, the machine combo is always assigned, so a null machine id
            // selects the zero value.
            cmbMchnId.SelectedValue = ToolsShare.Nvl(vClctPrc_Itm_Unit_Stor.Mchn_Id, decimal.Zero);

            // CalculatCost runs only after every quantity and cost box holds the record's values.
            CalculatCost();

            // The grids show the page-level collections themselves, so clearing those collections,
            // as btnNew_Click does, empties the grids without rebinding.
            dg1.ItemsSource = _obsClctdPrcItm_UnitStor;
            dg2.ItemsSource = _ObsClctPrcOut_Itm_Unit;
            dg3.ItemsSource = _ObsClctPrcIn_Itm_Unit;
            dg4.ItemsSource = _ObsInvClctPrcEmployee;

            txtClctPrcNum.Focus();

            // The store check on the detail grid runs only for a new record and only when the
            // special setting ActiveStoreReferencesLinkedItemCollections equals 1.
            if (ToolsShare.Nvl(state, "").ToUpper() == "NEW" && HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
            {
                Checkdg1Stor();
            }
            // The busy indicator is turned off here, after all fields and grids are filled.
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Events


        /// <summary>
        /// The order matters: first the current record and every shared collection are cleared,
        /// then the form is filled from an empty record with "NEW", then editing is turned on. Only
        /// after that is the next process number requested, and it arrives later in
        /// GetMaxClctPrc_Completed.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the deleted rows and quantities here keeps values from the earlier record
            // out of the new one.
            _DicExClctdPrcQuantity.Clear();
            Tools.ClearFields(_OneClctPrc_Itm_Unit_Stor);
            _obsClctdPrcItm_UnitStor.Clear();
            _ObsClctPrcIn_Itm_Unit.Clear();
            _ObsClctPrcOut_Itm_Unit.Clear();
            _ObsInvClctPrcEmployee.Clear();
            _ClctExpenses = 0.0;
            dtpClctPrcDate.SelectedDate = DateTime.Today.Date;
            FillData(new ClctPrc_Itm_Unit_Stor(), "NEW");
            EnableBtnFields(true);

            svcItemCollectionsProcessClient myService = HitWcfFactory.Create<svcItemCollectionsProcessClient>();
            myService.GetMaxClctPrcCompleted += new EventHandler<GetMaxClctPrcCompletedEventArgs>(GetMaxClctPrc_Completed);
            // The number is requested for the voucher type now shown in the combo, which stays
            // disabled while editing, so it cannot change before the reply comes back.
            myService.GetMaxClctPrcAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 0.0M));
        }

        /// <summary>
        /// Takes the highest existing process number from the service and shows the next one. Any
        /// error shows a message and leaves the number box as it was.
        /// </summary>
        private void GetMaxClctPrc_Completed(object sender, GetMaxClctPrcCompletedEventArgs e)
        {
            // An exception in the error check is swallowed, so the code falls through and numbers
            // from the result anyway.
            try
            {
                var IsTheErrorMessage = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsTheErrorMessage != "CONTINUE")
                {
                    MessageBoxPopUp.Show(IsTheErrorMessage);
                    return;
                }
            }
            catch { }
            // The result is incremented as a number. If the service returns "41", the box shows
            // "42". An empty result means there is no earlier process, so numbering starts at "1".
            if (e.Result != "")
            {
                txtClctPrcNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtClctPrcNum.Text = "1";
            }
            txtClctPrcNum.Focus();
        }

        /// <summary>
        /// Editing needs a saved record. With no id, or an id of zero, only the busy indicator's
        /// content is changed and every field stays disabled.
        /// </summary>
        void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, decimal.Zero) == decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.ThereIsNoRecordsToEdit;
                return;
            }
            EnableBtnFields(true);
            txtClctPrcNum.Focus();
        }

        /// <summary>
        /// Switches between edit mode and browse mode. The data-entry controls, save and cancel get
        /// vVal, while new, delete, edit, search, the navigation buttons and the voucher type combo
        /// get its inverse. Because of this, navigation and editing are never enabled at the same
        /// time.
        /// </summary>
        void EnableBtnFields(Boolean vVal)
        {
            // _EnableBtnFields records the current mode, so other code can check it without
            // reading the state of the controls.
            _EnableBtnFields = vVal;
            txtClctPrcNum.IsEnabled = vVal;
            btnSearchItmNum.IsEnabled = vVal;
            btnSearchItmName.IsEnabled = vVal;
            txtItmNum.IsEnabled = vVal;
            txtItmNameA.IsEnabled = vVal;
            dtpClctPrcDate.IsEnabled = vVal;

            txtClctPrcQuantity.IsEnabled = vVal;
            cmbStorId.IsEnabled = vVal;
            cmbStorIdD.IsEnabled = vVal;

            btnChangeStoreIdD.IsEnabled = vVal;

            sv1.IsEnabled = vVal;
            sv2.IsEnabled = vVal;

            // The detail grid becomes read-only in browse mode, so its rows can be edited only
            // between New or Edit and a completed save.
            dg1.IsReadOnly = !vVal;

            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            cmbMchnId.IsEnabled = vVal;
            txtClctPrcNumOfHits.IsEnabled = vVal;
            txtClctPrcNote.IsEnabled = vVal;

            cmbVchrType.IsEnabled = !vVal;



            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }


        /// <summary>
        /// Validates the form, builds the header and row entities, and starts an asynchronous save.
        /// The response is handled in SaveM_Completed.
        /// </summary>
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Each call marks its control, and the validation summary checked next reports any
            // errors found. Nothing is sent while an error is shown.
            txtClctPrcNum.RaiseValidationError();
            txtItmNum.RaiseValidationError();
            txtItmNameA.RaiseValidationError();
            txtClctPrcQuantityDamage.RaiseValidationError();
            cmbStorIdDamage.RaiseValidationErrorCmb();
            cmbStorId.RaiseValidationErrorCmb();

            if (!validationSummary.HasDisplayedErrors)
            {
                // A single detail row without a store stops the whole save with an alert, before
                // anything is built or sent.
                foreach (var item in _obsClctdPrcItm_UnitStor)
                {
                    if (ToolsShare.Nvl(item.Store_Id, decimal.Zero) == decimal.Zero)
                    {
                        MessageBoxPopUp uiMessageBox = new MessageBoxPopUp();
                        uiMessageBox.Show(HITMessages.Alert, String.Format(HITMessages.MustSelectStorSubRefForItm), Buttons.Ok);
                        return;
                    }
                }




                InvItemCollectionsProcess OneInvItemCollectionsProcess = new InvItemCollectionsProcess();
                InvItemCollectionsProcessD OneInvItemCollectionsProcessD = new InvItemCollectionsProcessD();
                InvItemCollectionsProcessIn OneInvItemCollectionsProcessIn = null;
                InvItemCollectionsProcessOut OneInvItemCollectionsProcessOut = null;

                ObservableCollection<InvItemCollectionsProcessD> ObsInvItemCollectionsProcessD = new ObservableCollection<InvItemCollectionsProcessD>();
                ObservableCollection<InvItemCollectionsProcessIn> ObsInvItemCollectionsProcessIn = new ObservableCollection<InvItemCollectionsProcessIn>();
                ObservableCollection<InvItemCollectionsProcessOut> ObsInvItemCollectionsProcessOut = new ObservableCollection<InvItemCollectionsProcessOut>();

                // A null, zero or negative id is sent as zero. A positive id is sent as it is.
                if (ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, decimal.Zero) > decimal.Zero)
                {
                    OneInvItemCollectionsProcess.Clct_Prc_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, decimal.Zero);
                }
                else
                {
                    OneInvItemCollectionsProcess.Clct_Prc_Id = decimal.Zero;
                }
                OneInvItemCollectionsProcess.Itm_Main_Id = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Itm_Main_Id, decimal.Zero);
                OneInvItemCollectionsProcess.Itm_Main_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Itm_Main_Id_Damage, decimal.Zero);

                // When no unit or store is selected, unit 1 and store 2 are sent. Damage store and
                // machine fall back to zero instead.
                OneInvItemCollectionsProcess.Unit_Id = ToolsShare.Nvl(cmbUnitId.SelectedValue, decimal.One);
                OneInvItemCollectionsProcess.Unit_Id_Damage = ToolsShare.Nvl(cmbUnitIdDamage.SelectedValue, decimal.One);
                OneInvItemCollectionsProcess.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, 2M);
                OneInvItemCollectionsProcess.Clct_Prc_Num = ToolsShare.Nvl(txtClctPrcNum.Text, "");
                OneInvItemCollectionsProcess.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrType.SelectedValue, decimal.Zero);
                OneInvItemCollectionsProcess.Clct_Prc_Date = ToolsShare.Date_To_Char(dtpClctPrcDate.Text);
                // Quantities, costs and damage references come from the _OneClctPrc_Itm_Unit_Stor
                // record, not from the text boxes, while units, stores, number, date, note and
                // hits come from the controls.
                OneInvItemCollectionsProcess.Clct_Prc_Quantity = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 0.0);
                OneInvItemCollectionsProcess.Stor_Id_Damage = ToolsShare.Nvl(cmbStorIdDamage.SelectedValue, decimal.Zero);
                OneInvItemCollectionsProcess.Clct_Prc_Quantity_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage, 0.0);
                OneInvItemCollectionsProcess.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Inv_Stor_Ref_Id_Damage, decimal.Zero);
                OneInvItemCollectionsProcess.Clct_Prc_Cost = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost, 0.0);
                OneInvItemCollectionsProcess.Clct_Prc_Total_Cost = ToolsShare.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, 0.0);
                OneInvItemCollectionsProcess.Mchn_Id = ToolsShare.Nvl(cmbMchnId.SelectedValue, decimal.Zero);
                OneInvItemCollectionsProcess.Clct_Prc_Num_Of_Hits = ToolsShare.Nvl(txtClctPrcNumOfHits.Text, "");
                OneInvItemCollectionsProcess.Clct_Expenses = ToolsShare.Nvl(_ClctExpenses, 0.0);
                OneInvItemCollectionsProcess.Clct_Prc_Note = ToolsShare.Nvl(txtClctPrcNote.Text, "");


                // Each detail row gets a new entity with the header's Clct_Prc_Id, which is zero
                // for a record that has not been saved yet. Null fields are sent as zero.
                foreach (var item in _obsClctdPrcItm_UnitStor)
                {
                    OneInvItemCollectionsProcessD = new InvItemCollectionsProcessD();
                    OneInvItemCollectionsProcessD.Clctd_Prc_Id = ToolsShare.Nvl(item.Clctd_Prc_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Clct_Prc_Id = ToolsShare.Nvl(OneInvItemCollectionsProcess.Clct_Prc_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Itm_Id = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Unit_Id = ToolsShare.Nvl(item.Unit_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Itm_Id_Damage = ToolsShare.Nvl(item.Itm_Id_Damage, decimal.Zero);
                    OneInvItemCollectionsProcessD.Unit_Id_Damage = ToolsShare.Nvl(item.Unit_Id_Damage, decimal.Zero);
                    OneInvItemCollectionsProcessD.Stor_Id = ToolsShare.Nvl(item.Store_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Quantity = ToolsShare.Nvl(item.Clctd_Prc_Quantity, 0.0);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Quantity_Out = ToolsShare.Nvl(item.Clctd_Prc_Quantity_Out, 0.0);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Quantity_In = ToolsShare.Nvl(item.Clctd_Prc_Quantity_In, 0.0);
                    OneInvItemCollectionsProcessD.Stor_Id_Damage = ToolsShare.Nvl(item.Stor_Id_Damage, decimal.Zero);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Quantity_Damage = ToolsShare.Nvl(item.Clctd_Prc_Quantity_Damage, 0.0);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Cost = ToolsShare.Nvl(item.Clctd_Prc_Cost, 0.0);
                    OneInvItemCollectionsProcessD.Clctd_Prc_Total_Cost = ToolsShare.Nvl(item.Clctd_Prc_Total_Cost, 0.0);
                    OneInvItemCollectionsProcessD.Inv_Stor_Ref_Id = ToolsShare.Nvl(item.Inv_Stor_Ref_Id, decimal.Zero);
                    OneInvItemCollectionsProcessD.Inv_Stor_Ref_Id_Damage = ToolsShare.Nvl(item.Inv_Stor_Ref_Id_Damage, decimal.Zero);
                    ObsInvItemCollectionsProcessD.Add(OneInvItemCollectionsProcessD);
                }

                // In and out rows keep their own Clct_Prc_Id, and a null is sent as zero.
                foreach (var item in _ObsClctPrcIn_Itm_Unit)
                {
                    OneInvItemCollectionsProcessIn = new InvItemCollectionsProcessIn();
                    OneInvItemCollectionsProcessIn.Clct_Prc_Id = ToolsShare.Nvl(item.Clct_Prc_Id, decimal.Zero);
                    OneInvItemCollectionsProcessIn.Clct_Prc_In_Id = ToolsShare.Nvl(item.Clct_Prc_In_Id, decimal.Zero);
                    OneInvItemCollectionsProcessIn.Clct_Prc_In_Quantity = ToolsShare.Nvl(item.Clct_Prc_In_Quantity, 0.0);
                    OneInvItemCollectionsProcessIn.Itm_Id = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);
                    OneInvItemCollectionsProcessIn.Unit_Id = ToolsShare.Nvl(item.Unit_Id, decimal.Zero);
                    ObsInvItemCollectionsProcessIn.Add(OneInvItemCollectionsProcessIn);
                }

                foreach (var item in _ObsClctPrcOut_Itm_Unit)
                {
                    OneInvItemCollectionsProcessOut = new InvItemCollectionsProcessOut();
                    OneInvItemCollectionsProcessOut.Clct_Prc_Id = ToolsShare.Nvl(item.Clct_Prc_Id, decimal.Zero);
                    OneInvItemCollectionsProcessOut.Clct_Prc_Out_Id = ToolsShare.Nvl(item.Clct_Prc_Out_Id, decimal.Zero);
                    OneInvItemCollectionsProcessOut.Clct_Prc_Out_Quantity = ToolsShare.Nvl(item.Clct_Prc_Out_Quantity, 0.0);
                    OneInvItemCollectionsProcessOut.Itm_Id = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);
                    OneInvItemCollectionsProcessOut.Unit_Id = ToolsShare.Nvl(item.Unit_Id, decimal.Zero);
                    ObsInvItemCollectionsProcessOut.Add(OneInvItemCollectionsProcessOut);
                }


                // The send timeout is raised to 20 minutes for this save. The pending deletions
                // and the employee collection are sent as well.
                svcItemCollectionsProcessClient myService = HitWcfFactory.Create<svcItemCollectionsProcessClient>();
                myService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                myService.SaveMCompleted += new EventHandler<SaveMCompletedEventArgs>(SaveM_Completed);
                myService.SaveMAsync(OneInvItemCollectionsProcess, ObsInvItemCollectionsProcessD, _obsDeletedEntitiesInfo, ObsInvItemCollectionsProcessIn, ObsInvItemCollectionsProcessOut, _ObsInvClctPrcEmployee, "LOAD");
                // The busy indicator stays on until SaveM_Completed turns it off, either directly
                // or through the reload it starts.
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }




        /// <summary>
        /// The result is the saved process id when it is positive. A value of -999 takes a separate
        /// path that shows a number-related message. Any other result passes the error check first.
        /// </summary>
        private void SaveM_Completed(object sender, SaveMCompletedEventArgs e)
        {
            string IsTheErrorMessage;
            try
            {
                // The error check is skipped for -999, so that value reaches its own branch below.
                // If the check throws, the busy indicator is cleared and processing goes on.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    IsTheErrorMessage = Tools.IsErrorEntity(e.Result);
                    if (IsTheErrorMessage != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(IsTheErrorMessage);
                        return;
                    }
                }
            }
            catch { MybusyIndicator.IsBusy = false; }
            if (e.Result > decimal.Zero)
            {
                // Deleted-entity info is cleared once the save succeeds, so a later save does
                // not send the same deletions again.
                _obsDeletedEntitiesInfo.Clear();

                svcItemCollectionsProcessClient myService = HitWcfFactory.Create<svcItemCollectionsProcessClient>();
                // ADD_ROW and ADD_ROW_WITH_REPEAT reload the saved record but leave the page in
                // edit mode. LOAD, the state btnSave_Click sends, reloads the record and switches
                // to browse mode. Any other state switches to browse mode without a reload.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "ADD_ROW");

                }
                else if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW_WITH_REPEAT")
                {
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "ADD_ROW_WITH_REPEAT");

                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                    myService.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "LOAD");
                    EnableBtnFields(false);
                }
                else
                {
                    // Without a reload nothing else clears the busy indicator, so it is turned off
                    // here.
                    EnableBtnFields(false);
                    MybusyIndicator.IsBusy = false;
                    btnNew.Focus();
                }
                return;
            }
            else if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                MybusyIndicator.IsBusy = false;
                if (ToolsShare.IsNumeric(txtClctPrcNum.Text))
                {
                    MessageBox.Show(HITMessages.NumFoundChanged);
                    svcItemCollectionsProcessClient myService = HitWcfFactory.Create<svcItemCollectionsProcessClient>();
                    myService.GetMaxClctPrcCompleted += new EventHandler<GetMaxClctPrcCompletedEventArgs>(GetMaxClctPrc_Completed);
                    // The request carries "ChangeNum#" followed by the original user state. For
                    // example, a LOAD save sends "ChangeNum#LOAD".
                    myService.GetMaxClctPrcAsync(ToolsShare.Nvl(cmbVchrType.SelectedValue, 0.0M), "ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    // Only ADD_ROW gets the re-add message. Every other state gets the re-save
                    // message.
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show(HITMessages.NumFoundReadd);
                    }
                    else
                    {
                        MessageBox.Show(HITMessages.NumFoundResave);
                    }
                }
            }

        }
        #endregion
    }
}
