/*
 * Handles the car-shipping page's commands: staging detail rows in a side panel, starting a new
 * record, editing, saving, cancelling, deleting and searching. Every server call builds a fresh
 * client with HitWcfFactory, attaches its Completed handler before starting the async call, and
 * turns on MybusyIndicator. Each handler first passes the result through Tools.IsErrorEntity and
 * goes on only when it returns "CONTINUE". The handlers share state: _CShCarsOne holds the current
 * header and its ObsCShCarsd rows, _sp1RowIndex tells whether the panel is editing an existing
 * row, _CarShipCarIdOld is the record to reload after cancel or delete, and
 * _obsDeletedEntitiesInfo is sent with saves and deletes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.CarShippingService;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars : Page
    {
        /// <summary>
        /// Turns the detail panel (the sp1 controls) into a CShCarsd and stores it in
        /// _CShCarsOne.ObsCShCarsd. A new row is appended, or the row at _sp1RowIndex is replaced
        /// when an existing row is being edited. The grid is then rebound and the panel reset.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // _EnableBtnFields is false while the page is in view mode, so rows can only be added
            // after New or Edit has enabled the fields.
            if (!_EnableBtnFields)
                return;

            // Clearing the summary first means HasDisplayedErrors below reflects only the panel
            // checks raised here, not errors left over from a save attempt.
            validationSummary.Errors.Clear();

            // Each call pushes the control's current validation state into validationSummary. If
            // any check fails, the row is not built.
            sp1txtAccNameEx.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccNumEx.RaiseValidationError();
            sp1txtCarShipCardPrice.RaiseValidationError();
            sp1txtRateAmount.RaiseValidationError();
            sp1dtpCarShipCardDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
                return;

            CShCarsd oCShCarsd = new CShCarsd();
            // ClearSp1 resets _sp1CarShipCardId to 0, so a row typed in fresh carries card id 0.
            // Other missing ids also fall back to 0 through Nvl.
            oCShCarsd.Car_Ship_Card_Id = ToolsShare.Nvl(_sp1CarShipCardId, (decimal)0);
            oCShCarsd.Show_In_Cont_Flag = ToolsShare.NvlBoolToInt(sp1ckbShowInContFlag.IsChecked, 0);
            oCShCarsd.Cur_Id = ToolsShare.Nvl(sp1cmbCurName.SelectedValue, (decimal)0);
            // The currency's Arabic and English names come from the selected ListOfCombo item.
            // With no selection both names are empty strings, while Cur_Id falls back to 0.
            oCShCarsd.Cur_Name_A = sp1cmbCurName.SelectedItem == null ? "" : ToolsShare.Nvl(((ListOfCombo)(sp1cmbCurName.SelectedItem)).NameA, "");
            oCShCarsd.Cur_Name_E = sp1cmbCurName.SelectedItem == null ? "" : ToolsShare.Nvl(((ListOfCombo)(sp1cmbCurName.SelectedItem)).NameE, "");
            oCShCarsd.Rate_Amount = ToolsShare.Nvl(sp1txtRateAmount.Text, (double)0);
            oCShCarsd.Car_Ship_Card_Price = ToolsShare.Nvl(sp1txtCarShipCardPrice.Text, (double)0);
            oCShCarsd.Car_Ship_Card_F_Price = ToolsShare.Nvl(sp1txtCarShipCardFPrice.Text, (double)0);
            // The picker text is converted to the canonical date string and back to a date, so the
            // stored value does not depend on how the picker formats its text.
            oCShCarsd.Car_Ship_Card_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(sp1dtpCarShipCardDate.Text));
            oCShCarsd.Car_Ship_Card_Specs = ToolsShare.Nvl(sp1txtCarShipCardSpecs.Text, "");
            oCShCarsd.Acc_Id_Ex = ToolsShare.Nvl(_sp1AccIdEx, (decimal)0);
            oCShCarsd.Acc_Id = ToolsShare.Nvl(_sp1AccId, (decimal)0);
            oCShCarsd.Acc_Num_Ex = ToolsShare.Nvl(sp1txtAccNumEx.Text, "");
            oCShCarsd.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            oCShCarsd.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            oCShCarsd.Acc_Name_A_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            oCShCarsd.Acc_Name_E_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            oCShCarsd.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");



            // An empty _sp1RowIndex means the panel holds a new row. Both checks read the same
            // field, so exactly one branch runs.
            if (_sp1RowIndex.Length == 0)
                _CShCarsOne.ObsCShCarsd.Add(oCShCarsd);

            if (_sp1RowIndex.Length > 0)
            {
                // The index is kept as a string. For example, "2" parses to 2 and replaces the
                // third row. Text that does not parse falls back to 0 through Nvl, which replaces
                // the first row.
                int i = ToolsShare.Nvl(_sp1RowIndex, 0);
                // The slot is cleared before the new object is stored, so the collection raises
                // one replace notification for each assignment.
                _CShCarsOne.ObsCShCarsd[i] = null;
                _CShCarsOne.ObsCShCarsd[i] = oCShCarsd;
            }

           
            // Resets this picker's entry in _DicChangedDate. btnSave_Click treats a value of 2 in
            // this dictionary as a signal to validate the matching picker.
            this._DicChangedDate["sp1dtpCarShipCardDate"] = "0";

            // Reassigning ItemsSource makes dg1 rebind to the collection after the add or replace.
            dg1.ItemsSource = _CShCarsOne.ObsCShCarsd;
            // Resets the panel so the next Add starts a new row instead of overwriting the one
            // just stored.
            ClearSp1();
        }

        /// <summary>
        /// Returns the detail panel to its defaults. The row index becomes empty, so the next Add
        /// appends. All ids become 0, the rate becomes 1, both prices become 0, the date becomes
        /// today, and the button caption goes back to the add text.
        /// </summary>
        private void ClearSp1()
        {
            validationSummary.Errors.Clear();
            _sp1RowIndex = "";
            _sp1AccIdEx = 0;
            _sp1AccId = 0;
            _sp1CarShipCardId = 0;
            sp1ckbShowInContFlag.IsChecked = false;
            sp1cmbCurName.SelectedValue = (decimal)0;
            // A rate of 1 is the neutral default for the rate field.
            sp1txtRateAmount.Text = "1";
            sp1txtCarShipCardFPrice.Text = "0";
            sp1txtCarShipCardPrice.Text = "0";
            sp1dtpCarShipCardDate.SelectedDate = DateTime.Now;
            sp1txtCarShipCardSpecs.Text = "";
            sp1txtAccNumEx.Text = "";
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtAccNameEx.Text = "";
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Throws away only what is typed in the panel. Rows already stored in ObsCShCarsd stay as
        /// they are.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Starts a blank record. The current id is saved in _CarShipCarIdOld first so that Cancel
        /// or Delete can reload it. The form is then filled from an empty CShCars, and the next car
        /// number is requested from the service.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            _CarShipCarIdOld = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0);

            // Replaces the whole header object. The row collection is created before FillData so
            // that the grid and btnAddRow_Click have a list to work with.
            _CShCarsOne = new CShCars();
            _CShCarsOne.ObsCShCarsd = new ObservableCollection<CShCarsd>();
            // The default transfer commission of 35 is set before FillData so that the form shows
            // it.
            _CShCarsOne.Car_Ship_Car_Trnsf_Comis = 35;
            FillData(_CShCarsOne);

            this.dtpCarShipCarDate.SelectedDate = DateTime.Now;
            this.EnableBtnFields(true);

            // The busy indicator stays on across both chained calls: the max number, then the
            // country rows.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.CarShippingService.svcCarShippingClient mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            mySvcCarShipping.GetMaxCarShipCarNumCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetMaxCarShipCarNumCompletedEventArgs>(GetMaxCarShipCarNum_Completed);
            mySvcCarShipping.GetMaxCarShipCarNumAsync();
        }

        /// <summary>
        /// Handles the max-number reply. It fills in the next car number, then asks for the default
        /// detail rows of the selected country. Those rows arrive in
        /// GetCShCarsdFromCountryId_Completed.
        /// </summary>
        private void GetMaxCarShipCarNum_Completed(object sender, RENVAREX.Silverlight.CarShippingService.GetMaxCarShipCarNumCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result on a faulted async call throws. The catch then just clears the
                // busy indicator, and the number stays blank.
                string sITL = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (sITL != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sITL);
                    return;
                }

            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }



            // The next number is the maximum plus one. For example, a result of "57" gives "58",
            // and an empty result (no records yet) gives "1".
            if (e.Result != "")
                this.txtCarShipCarNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            else this.txtCarShipCarNum.Text = "1";

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;

            // The header's country is set from the combo before its rows are fetched, so the
            // header and the request use the same country id.
            _CShCarsOne.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);

            var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            mySvcCarShipping.GetCShCarsdFromCountryIdCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShCarsdFromCountryIdCompletedEventArgs>(GetCShCarsdFromCountryId_Completed);
            mySvcCarShipping.GetCShCarsdFromCountryIdAsync(ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0));

        }

        /// <summary>
        /// Editing is allowed only for a loaded record, which needs both a car number and an id
        /// above 0. Otherwise a message is shown in the language in _Lng, and the fields stay
        /// locked.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (this.txtCarShipCarNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0) == 0)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                    MessageBox.Show("لا يوجد شيئ للتعديل");
                if (_Lng == RENVAREXLaneguage.English)
                    MessageBox.Show("There is nothing to edit");

                return;
            }

            this.EnableBtnFields(true);
        }

        /// <summary>
        /// Validates the header form, builds a CarShipCars header and CarShipCarsd rows from
        /// _CShCarsOne, and sends them to SaveCar together with the pending deletion list.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            txtCarShipContExpPrtAmount.RaiseValidationError();
            txtAccNum.RaiseValidationError();
            txtAccNumLocalAmount.RaiseValidationError();
            txtCarShipCarProvince.RaiseValidationError();
            txtCarShipCarCity.RaiseValidationError();
            cmbCountryId.RaiseValidationErrorCmb();
            txtAccName.RaiseValidationError();
            txtAccNameLocalAmount.RaiseValidationError();
            txtCarShipActnNum.RaiseValidationError();
            txtCarShipCarValues.RaiseValidationError();
            txtCarShipCarChassis.RaiseValidationError();
            txtCarShipCarLot.RaiseValidationError();

            // The date pickers are validated only when their entry in _DicChangedDate is 2. A
            // missing or other value skips the check.
            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarPayInvDate"], 0) == 2)
                dtpCarShipCarPayInvDate.RaiseValidationErrorDtp();

            if (ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarDate"], 0) == 2)
                dtpCarShipCarDate.RaiseValidationErrorDtp();

            // The completion-expense date is required only when the special setting
            // ActiveDepositIntermediateShipping is 1 and its flag box is checked. In that case an
            // empty date, or a marker of 2, raises the error.
            if ((HITCommonDic.SpecialSetting["ActiveDepositIntermediateShipping"] == 1) &&
                (ToolsShare.Nvl(ckbCarShipCarCompletExpensFlag.IsChecked, false)))
            {
                if ((ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarCompletExpensDate"], 0) == 2) ||
                    (ToolsShare.Date_To_Char(dtpCarShipCarCompletExpensDate.Text) == ""))
                    dtpCarShipCarCompletExpensDate.RaiseValidationErrorDtp();
            }
                

            // Likewise, a checked transfer-carry flag requires its date.
            if (ToolsShare.Nvl(ckbCarShipCarTrnsfrCrryPriceFlag.IsChecked, false))
            {
                if ((ToolsShare.Nvl(_DicChangedDate["dtpCarShipCarTrnsfrCrryPriceDate"], 0) == 2) ||
                    (ToolsShare.Date_To_Char(dtpCarShipCarTrnsfrCrryPriceDate.Text)==""))
                    dtpCarShipCarTrnsfrCrryPriceDate.RaiseValidationErrorDtp();
            }


            if (validationSummary.HasDisplayedErrors)
                return;

            // The pay-invoice date is always required. It is checked after validation and reported
            // with a popup instead of through validationSummary.
            if (ToolsShare.Date_To_Char(dtpCarShipCarPayInvDate.Text) == "")
            {
                MessageBoxPopUp.Show(HITMessages.EmptyPayInvDate);   
                return;
            }

            CarShipCars oCarShipCars = new CarShipCars();
            // After New this id is 0, since btnNew_Click creates a fresh CShCars. Otherwise it is
            // the loaded record's id.
            oCarShipCars.Car_Ship_Car_Id = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0);
            oCarShipCars.Acc_Id = ToolsShare.Nvl(_AccId, (decimal)0);
            oCarShipCars.Acc_Id_Local_Amount = ToolsShare.Nvl(_AccIdLocalAmount, (decimal)0);
            oCarShipCars.Car_Ship_Actn_Id = ToolsShare.Nvl(_CarShipActnId, (decimal)0);
            oCarShipCars.Car_Ship_Cont_Exp_Id = ToolsShare.Nvl(_CarShipContExpId, (decimal)0);
            oCarShipCars.Country_Id = ToolsShare.Nvl(cmbCountryId.SelectedValue, (decimal)0);
            oCarShipCars.Car_Ship_Car_City = ToolsShare.Nvl(txtCarShipCarCity.Text, "");
            oCarShipCars.Car_Ship_Car_Province = ToolsShare.Nvl(txtCarShipCarProvince.Text, "");
            oCarShipCars.Car_Ship_Car_Port = ToolsShare.Nvl(txtCarShipCarPort.Text, "");
            oCarShipCars.Car_Ship_Car_Num = ToolsShare.Nvl(txtCarShipCarNum.Text, "");
            oCarShipCars.Car_Ship_Car_Date = ToolsShare.Date_To_Char(dtpCarShipCarDate.Text);
            oCarShipCars.Car_Ship_Car_Pay_Inv_Num = ToolsShare.Nvl(txtCarShipCarPayInvNum.Text, "");
            oCarShipCars.Car_Ship_Car_Pay_Inv_Date = ToolsShare.Date_To_Char(dtpCarShipCarPayInvDate.Text);
            // The container-arrival date is sent only when a container expense id is set.
            // Otherwise the property keeps its default.
            if (ToolsShare.Nvl(_CarShipContExpId, (decimal)0) > 0)
                oCarShipCars.Car_Ship_Car_Cont_Arv_Date = ToolsShare.Date_To_Char(dtpCarShipCarContArvDate.Text);
            oCarShipCars.Car_Ship_Car_Lot = ToolsShare.Nvl(txtCarShipCarLot.Text, "");
            oCarShipCars.Car_Ship_Car_Type = ToolsShare.Nvl(txtCarShipCarType.Text, "");
            oCarShipCars.Car_Ship_Car_Model = ToolsShare.Nvl(txtCarShipCarModel.Text, "");
            oCarShipCars.Car_Ship_Car_Trnsf_Comis = ToolsShare.Nvl(txtCarShipCarTrnsfComis.Text, (double)0);
            oCarShipCars.Car_Ship_Car_Chassis = ToolsShare.Nvl(txtCarShipCarChassis.Text, "");
            oCarShipCars.Car_Ship_Car_Values = ToolsShare.Nvl(txtCarShipCarValues.Text, "");
            oCarShipCars.Car_Ship_Car_Expense_Total = ToolsShare.Nvl(txtCarShipCarExpenseTotal.Text, (double)0);
            oCarShipCars.Car_Ship_Car_Transfer_Price = ToolsShare.Nvl(txtCarShipCarTransferPrice.Text, (double)0);
            oCarShipCars.Car_Ship_Car_Trnsfr_Crry_Price_Date = ToolsShare.Date_To_Char(dtpCarShipCarTrnsfrCrryPriceDate.Text);
            oCarShipCars.Car_Ship_Car_Trnsfr_Crry_Price_Flag = ToolsShare.NvlBoolToInt(ckbCarShipCarTrnsfrCrryPriceFlag.IsChecked, 0);
            oCarShipCars.Car_Ship_Car_Complet_Expens_Date = ToolsShare.Date_To_Char(dtpCarShipCarCompletExpensDate.Text);
            oCarShipCars.Car_Ship_Car_Complet_Expens_Flag= ToolsShare.NvlBoolToInt(ckbCarShipCarCompletExpensFlag.IsChecked, 0);

            // Copies each grid row into the service type. Only ids, amounts, the date as a string,
            // the specs and the flag are copied. The display names for currency and accounts are
            // not sent.
            ObservableCollection<CarShipCarsd> oObsCShCarsd = new ObservableCollection<CarShipCarsd>();
            CarShipCarsd oCarShipCarsd;
            foreach (CShCarsd oCShCarsdX in _CShCarsOne.ObsCShCarsd)
            {
                oCarShipCarsd = new CarShipCarsd();
                oCarShipCarsd.Car_Ship_Card_Id = ToolsShare.Nvl(oCShCarsdX.Car_Ship_Card_Id, (decimal)0);
                oCarShipCarsd.Acc_Id = ToolsShare.Nvl(oCShCarsdX.Acc_Id, (decimal)0);
                oCarShipCarsd.Acc_Id_Ex = ToolsShare.Nvl(oCShCarsdX.Acc_Id_Ex, (decimal)0);
                oCarShipCarsd.Car_Ship_Card_Date = ToolsShare.Date_To_Char(oCShCarsdX.Car_Ship_Card_Date);
                oCarShipCarsd.Car_Ship_Card_Price = ToolsShare.Nvl(oCShCarsdX.Car_Ship_Card_Price, (double)0);
                oCarShipCarsd.Rate_Amount = ToolsShare.Nvl(oCShCarsdX.Rate_Amount, (double)0);
                oCarShipCarsd.Cur_Id = ToolsShare.Nvl(oCShCarsdX.Cur_Id, (decimal)0);
                oCarShipCarsd.Car_Ship_Card_F_Price = ToolsShare.Nvl(oCShCarsdX.Car_Ship_Card_F_Price, (double)0);
                oCarShipCarsd.Car_Ship_Card_Specs = ToolsShare.Nvl(oCShCarsdX.Car_Ship_Card_Specs,"");
                oCarShipCarsd.Show_In_Cont_Flag = ToolsShare.Nvl(oCShCarsdX.Show_In_Cont_Flag, 0);
                oObsCShCarsd.Add(oCarShipCarsd);
            }

            

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
            mySvcCarShipping.SaveCarCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.SaveCarCompletedEventArgs>(SaveCar_Completed);
            // _obsDeletedEntitiesInfo is sent along with the save.
            mySvcCarShipping.SaveCarAsync(oCarShipCars,oObsCShCarsd,_obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// e.Result is the saved record's id. A value above 0 reloads that record, and
        /// GetCShCarsFromCarShipCarId_Completed then fills the page. A value of 0 shows a save
        /// error and leaves the page in edit mode. A negative value that passes the error check
        /// skips both branches.
        /// </summary>
        private void SaveCar_Completed(object sender, RENVAREX.Silverlight.CarShippingService.SaveCarCompletedEventArgs e)
        {
            string sITL = Tools.IsErrorEntity(e.Result);

            if (sITL != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sITL);
                return;
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                mySvcCarShipping.GetCShCarsFromCarShipCarIdCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShCarsFromCarShipCarIdCompletedEventArgs>(GetCShCarsFromCarShipCarId_Completed);
                mySvcCarShipping.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(e.Result, (decimal)0));
            }
            else
                if (e.Result == 0)
                {
                    MessageBoxPopUp myMessageBox = new MessageBoxPopUp();
                    myMessageBox.Show("Alert", HITMessages.SaveError, Buttons.Ok);
                    return;
                }

            // This is reached while the reload is still in flight, so the panel is reset and the
            // page leaves edit mode right away.
            ClearSp1();
            EnableBtnFields(false);
        }

        /// <summary>
        /// Leaves edit mode without saving. The record remembered in _CarShipCarIdOld is reloaded
        /// if its id is above 0. Otherwise Navigation("LAST") decides what to show.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            EnableBtnFields(false);

            if (ToolsShare.Nvl(_CarShipCarIdOld, (decimal)0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var mySvcCarShipping = HitWcfFactory.Create<svcCarShippingClient>();
                mySvcCarShipping.GetCShCarsFromCarShipCarIdCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShCarsFromCarShipCarIdCompletedEventArgs>(GetCShCarsFromCarShipCarId_Completed);
                mySvcCarShipping.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(_CarShipCarIdOld, (decimal)0));
            }
            else
                this.Navigation("LAST");
        }

        /// <summary>
        /// Asks for confirmation, then deletes the current record through DeleteCar. Only a Yes
        /// answer (DialogResult true) and a record id above 0 lead to a server call. No, Cancel, or
        /// an unsaved record do nothing.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The list is cleared first, so any row deletions queued earlier are replaced
                    // by the two whole-record entries below.
                    _obsDeletedEntitiesInfo.Clear();

                    if (ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0) > 0)
                    {
                        DeletedEntityInfo oDeletedEntityInfo = new DeletedEntityInfo();
                        // Two entries are queued, both keyed by Car_Ship_Car_Id: all detail rows
                        // ("CarShipCarsdAll") first, then the header ("CarShipCars").
                        oDeletedEntityInfo.EntityName = "CarShipCarsdAll";
                        oDeletedEntityInfo.ColumnName = "Car_Ship_Car_Id";
                        oDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0);
                        _obsDeletedEntitiesInfo.Add(oDeletedEntityInfo);

                        oDeletedEntityInfo = new DeletedEntityInfo();
                        oDeletedEntityInfo.EntityName = "CarShipCars";
                        oDeletedEntityInfo.ColumnName = "Car_Ship_Car_Id";
                        oDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_CShCarsOne.Car_Ship_Car_Id, (decimal)0);
                        _obsDeletedEntitiesInfo.Add(oDeletedEntityInfo);

                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                        mySvcCarShipping.DeleteCarCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.DeleteCarCompletedEventArgs>(DeleteCar_Completed);
                        mySvcCarShipping.DeleteCarAsync(_obsDeletedEntitiesInfo);
                    }
                }
            });

            // Show is called after the Closed handler is attached, so the handler sees the final
            // DialogResult.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On a positive result the page leaves edit mode and reloads _CarShipCarIdOld if it is
        /// above 0, or falls back to Navigation("LAST"). A result of 0 or below only clears the
        /// busy indicator.
        /// </summary>
        private void DeleteCar_Completed(object sender, RENVAREX.Silverlight.CarShippingService.DeleteCarCompletedEventArgs e)
        {
            string sITL = Tools.IsErrorEntity(e.Result);

            if (sITL != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sITL);
                return;
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result > 0)
            {
                this.EnableBtnFields(false);

                if (ToolsShare.Nvl(_CarShipCarIdOld, (decimal)0) > 0)
                {
                    var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                    mySvcCarShipping.GetCShCarsFromCarShipCarIdCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShCarsFromCarShipCarIdCompletedEventArgs>(GetCShCarsFromCarShipCarId_Completed);
                    mySvcCarShipping.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(_CarShipCarIdOld, (decimal)0));
                }
                else
                    this.Navigation("LAST");
            }
        }

        /// <summary>
        /// Builds the column layout for the search window and opens SearchLargeData over the
        /// CAR_SHIPPING/CAR source, keyed by CAR_SHIP_CAR_ID, inside a 400 by 400 floating window
        /// registered in FloatingWinHst.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> myListOfFields = new List<SearchColumnInfo>();
            // The id columns get zero width. CAR_SHIP_CAR_ID is the value frmSearchCar_Closed
            // reads back from ReValueDic to load the chosen record.
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_ID", ColWidth = 0 });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 100, SearchMode = SearchMode.Date, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc no", ColWidth = 100, IsSerchable = true });
            // Where ColNameE is given, it names the English-language column, and ColNameA names
            // the Arabic one.
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc name", ColWidth = 100, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_NAME_A", ColNameE = "CAR_SHIP_ACTN_NAME_E", ColHeaderA = "الاكشن", ColHeaderE = "Auction", ColWidth = 100, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_CHASSIS", ColNameE = "CAR_SHIP_CAR_CHASSIS", ColHeaderA = "الشاصي", ColHeaderE = "Chassis", ColWidth = 120, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_LOT", ColNameE = "CAR_SHIP_CAR_LOT", ColHeaderA = "اللوت", ColHeaderE = "Lot", ColWidth = 120, IsSerchable = true });
            myListOfFields.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_CAR_TYPE", ColNameE = "CAR_SHIP_CAR_TYPE", ColHeaderA = "نوع السيارة", ColHeaderE = "Car type", ColWidth = 120, IsSerchable = true });

            FloatingWindow1 myFloatingWinHst = new FloatingWindow1();
            SearchLargeData myFrmSearch = null;
            myFrmSearch = new SearchLargeData("CAR_SHIPPING", "CAR", "CAR_SHIP_CAR_ID", myListOfFields);

            // After the search closes, focus moves back to the car number box.
            myFrmSearch.FocusedControlAfterClosed = txtCarShipCarNum;
            myFrmSearch.FloatingWindowHosted = myFloatingWinHst;
            myFloatingWinHst.rootGrid.Children.Add(myFrmSearch);
            myFloatingWinHst.Width = 400;
            myFloatingWinHst.Height = 400; 
            FloatingWinHst.Add(myFloatingWinHst);

            string S = "Window ";
            myFloatingWinHst.Title = S;
            myFrmSearch.Closed += new EventHandler(frmSearchCar_Closed);
            myFrmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Runs when the search window closes. Only DialogResult true loads a record, by the
        /// CAR_SHIP_CAR_ID the user chose, with 0 as the fallback. Any other result leaves the page
        /// unchanged.
        /// </summary>
        void frmSearchCar_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic myFrmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (myFrmSearch.DialogResult == true)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                var mySvcCarShipping = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                mySvcCarShipping.GetCShCarsFromCarShipCarIdCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.GetCShCarsFromCarShipCarIdCompletedEventArgs>(GetCShCarsFromCarShipCarId_Completed);
                mySvcCarShipping.GetCShCarsFromCarShipCarIdAsync(ToolsShare.Nvl(myFrmSearch.ReValueDic["CAR_SHIP_CAR_ID"], (decimal)0));
            }
        }




    }

}
