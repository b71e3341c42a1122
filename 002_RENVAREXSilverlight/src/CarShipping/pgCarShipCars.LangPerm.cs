/*
 * Prepares the car shipping screen and reacts to its controls: it sizes and centres the floating
 * window from stored screen settings, sets the tab sequence and validation rules, switches the
 * editable state of fields and buttons, and handles deleting and editing rows of the dg1 detail
 * grid. EnableBtnFields stores its flag in _EnableBtnFields, and the grid delete and edit handlers
 * read that flag and do nothing while it is false. The delete handler removes rows from
 * _CShCarsOne.ObsCShCarsd and queues already saved rows in _obsDeletedEntitiesInfo. The edit
 * handler copies one row of that collection into the sp1 entry controls and keeps its index and
 * keys in _sp1 fields.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.BasicEntities;
using System.Windows;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.CarShipping;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarShipCars
    {
        // --------- أسباب لازمة لعمل ضبط شاشة مع نوع المستخدم او مركز العمل
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // These three calls run before ScreenSetting is queried below, so the width and height
            // lookups see whatever the calls leave in that list.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // FirstOrDefault gives null when no FORM_WIDTH row exists, and the null checks below
            // then leave the window width unchanged.
            var _GenScreenSettingLST = _LangPermSetting.ScreenSetting
                                       .Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var _GenScreenSettingLSTHeight = _LangPermSetting.ScreenSetting
                          .Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (_GenScreenSettingLST != null)
            {
                // Nvl turns a missing stored width into 0 before it is assigned.
                Int32 _W = ToolsShare.Nvl(_GenScreenSettingLST.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = _W;
            }
            if (_GenScreenSettingLSTHeight != null)
            {
                // The FORM_HEIGHT row keeps its value in the same Scrn_Set_Field_Width column that
                // the width row uses.
                Int32 _W = ToolsShare.Nvl(_GenScreenSettingLSTHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = _W;
            }
            // Centres the window in its host. For example, a 1200 by 800 host and an 800 by 600
            // window give the position (200, 100). A window larger than the host gets negative
            // coordinates.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // The layout is made fully opaque only after the size and position have been applied.
            LayoutRoot.Opacity = 1;
        } // End_of_Function

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Shows the button that saves the screen setting. btnScreenSetting_Click hides it
            // again.
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        } // End_of_Function

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the selected index of cmbScreenSetting, then collapses the save button, so the
            // button is visible only between a btnSetting click and the next save.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0)); btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        } // End_of_Function
        // --------- --------- -------------- --------- ---------

        private void TabOrder()
        {
            // Runs first, before any control is registered. TabOderedCount starts at 1 and is
            // reduced by one once every control has been added.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            // Registration order runs from the header fields, through the dg1 detail entry group,
            // to the completion flag and date and the action buttons.
            tabOrder.ControlLstAdd(txtCarShipCarNum, ""); // تسلسل
            tabOrder.ControlLstAdd(dtpCarShipCarDate, "");
            tabOrder.ControlLstAdd(txtCarShipActnNum, "");
            tabOrder.ControlLstAdd(txtCarShipActnName, "");
            tabOrder.ControlLstAdd(txtCarShipCarPayInvNum, ""); // رقم فاتورة دفع
            tabOrder.ControlLstAdd(dtpCarShipCarPayInvDate, ""); // تاريخ فاتورة دفع
            tabOrder.ControlLstAdd(cmbCountryId, ""); // بلد
            tabOrder.ControlLstAdd(txtCarShipCarProvince, ""); // مرمى
            tabOrder.ControlLstAdd(txtCarShipCarCity, ""); // مدينة
            tabOrder.ControlLstAdd(txtCarShipCarPort, ""); // ميناء
            tabOrder.ControlLstAdd(txtAccNum, ""); // رقم الحساب طرف العملة الاساسية
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(dtpCarShipCarContArvDate, ""); // تاريخ وصول الحاوية
            tabOrder.ControlLstAdd(dtpCarShipContArvDateAqaba, ""); // تاريخ وصول ميناء عقبة
            tabOrder.ControlLstAdd(txtCarShipCarTransferPrice, ""); // تسعيرة ناقلة
            tabOrder.ControlLstAdd(dtpCarShipCarTrnsfrCrryPriceDate, ""); //  تاريخ نجويل ناقلة
            tabOrder.ControlLstAdd(txtAccNumLocalAmount, ""); // رقم الحساب طرف العملة المحلية
            tabOrder.ControlLstAdd(txtAccNameLocalAmount, "");
            tabOrder.ControlLstAdd(dtpCarShipCarCarBayDate, ""); // تاريخ ايصال سيارة
            tabOrder.ControlLstAdd(txtCarShipCarValues, ""); // قيمة سيارات
            tabOrder.ControlLstAdd(txtCarShipCarTrnsfComis, ""); // عمولة نقل
            tabOrder.ControlLstAdd(txtCarShipCarLot, ""); // Lot
            tabOrder.ControlLstAdd(txtCarShipCarType, ""); // نوع
            tabOrder.ControlLstAdd(txtCarShipCarModel, ""); // موديل
            tabOrder.ControlLstAdd(txtCarShipCarChassis, ""); // هيكل
            tabOrder.ControlLstAdd(txtCarShipContExpContNum, "");
            tabOrder.ControlLstAdd(txtCarShipContExpPrtAmount, ""); // المبلغ المقدر
            tabOrder.ControlLstAdd(txtCarShipCarExpenseTotal, "");
          //dg1 Group
            tabOrder.ControlLstAdd(sp1dtpCarShipCardDate, "");
            tabOrder.ControlLstAdd(sp1cmbCurName, "");
            tabOrder.ControlLstAdd(sp1txtRateAmount, "");
            tabOrder.ControlLstAdd(sp1txtCarShipCardFPrice, "");
            tabOrder.ControlLstAdd(sp1txtCarShipCardPrice, "");
            tabOrder.ControlLstAdd(sp1txtCarShipCardSpecs, ""); 
            tabOrder.ControlLstAdd(sp1txtAccNumEx, "");
            tabOrder.ControlLstAdd(sp1txtAccNameEx, "");
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, ""); 
            // btnAddRow closes the detail group. The detail date picker is then registered a
            // second time, tagged "#1".
            tabOrder.ControlLstAdd(btnAddRow, ""); // uAddDGrdRow
            tabOrder.ControlLstAdd(sp1dtpCarShipCardDate, "#1");
            //E_dg1 Group
            tabOrder.ControlLstAdd(ckbCarShipCarCompletExpensFlag, ""); // expense complete Fleage
            tabOrder.ControlLstAdd(dtpCarShipCarCompletExpensDate, ""); // expense complete date
            tabOrder.ControlLstAdd(btnSave, ""); // الحفظ
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            // Reduced by one only after the last control has been registered.
            tabOrder.TabOderedCount -= 1;
        } // End_of_Function

        private void MyValidation()
        {
            // One CustomValidation instance is shared by every SetValidation call below. Fields
            // marked NotNullOnSave must have a value on save, and fields marked Numeric take
            // numbers.
            CustomValidation uCtmVal = new CustomValidation();

            (dtpCarShipCarCarBayDate).SetValidationDtp(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipCarProvince).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipCarPort).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipCarCity).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (cmbCountryId).SetValidationCmb(uCtmVal, ValidationType.NotNullOnSaveCmb);
            (txtAccNum).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtAccNumLocalAmount).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipActnNum).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtAccName).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtAccNameLocalAmount).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipContExpPrtAmount).SetValidation(uCtmVal, ValidationType.Numeric);
            (txtCarShipCarTrnsfComis).SetValidation(uCtmVal, ValidationType.Numeric);
            (txtCarShipCarTransferPrice).SetValidation(uCtmVal, ValidationType.Numeric);
            (txtCarShipCarValues).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipCarChassis).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (txtCarShipCarLot).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (sp1txtRateAmount).SetValidation(uCtmVal, ValidationType.Numeric);
            (sp1txtCarShipCardPrice).SetValidation(uCtmVal, ValidationType.Numeric);
            (sp1txtAccNum).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (sp1txtAccNumEx).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (sp1txtAccName).SetValidation(uCtmVal, ValidationType.NotNullOnSave);
            (sp1txtAccNameEx).SetValidation(uCtmVal, ValidationType.NotNullOnSave);

            // Each date picker gets its own CustomValidationRENVAREX instance, because customDel
            // holds a single delegate and that delegate reads its own picker.
            CustomValidationRENVAREX uCtmValRENVAREX = new CustomValidationRENVAREX();
            // Each delegate returns the value it receives unchanged when the date passes, and
            // throws ValidationException otherwise.
            uCtmValRENVAREX.customDel = this.dtpTrnsfrCrryPriceDate_Validation;
            (dtpCarShipCarTrnsfrCrryPriceDate).SetValidationDtp(uCtmValRENVAREX);

            CustomValidationRENVAREX uCtmValHITT = new CustomValidationRENVAREX();
            uCtmValHITT.customDel = this.dtpCompletExpensDate_Validation;
            (dtpCarShipCarCompletExpensDate).SetValidationDtp(uCtmValHITT);

            CustomValidationRENVAREX uCtmValHITTT = new CustomValidationRENVAREX();
            uCtmValHITTT.customDel = this.dtpCarDate_Validation;
            (dtpCarShipCarDate).SetValidationDtp(uCtmValHITTT);

            CustomValidationRENVAREX uCtmValHITTTT = new CustomValidationRENVAREX();
            uCtmValHITTTT.customDel = this.dtpCarPayInvDate_Validation;
            (dtpCarShipCarPayInvDate).SetValidationDtp(uCtmValHITTTT);

            CustomValidationRENVAREX uCtmValHITTTTT = new CustomValidationRENVAREX();
            uCtmValHITTTTT.customDel = this.sp1dtpCardDate_Validation;
            (sp1dtpCarShipCardDate).SetValidationDtp(uCtmValHITTTTT);
        }
        /// <summary>
        /// Checks the detail entry date. Empty text throws ThisFieldMustBeFill. Otherwise the
        /// selected date becomes a yyyyMMdd integer and must lie within CommonValues.FromDate to
        /// ToDate, inclusive.
        /// </summary>
        private string sp1dtpCardDate_Validation(string vStrValue)
        {
            // This check on the picker text comes first, so an empty picker reports the fill
            // message and not the range message.
            if (sp1dtpCarShipCardDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            // A yyyyMMdd integer is year*10000 + month*100 + day, so integer order matches
            // calendar order and a plain comparison works.
            int _ValidateDate = ToolsShare.Nvl(Convert.ToDateTime(sp1dtpCarShipCardDate.SelectedDate).ToString("yyyyMMdd"), 0);
            // Both bounds pass through Nvl with 0. If ToDate resolves to 0, every date is greater
            // and is rejected.
            if ((_ValidateDate < ToolsShare.Nvl(CommonValues.FromDate, 0)) || (_ValidateDate > ToolsShare.Nvl(CommonValues.ToDate, 0)))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            return vStrValue;
        }
        /// <summary>
        /// Applies the same empty check and range check as sp1dtpCardDate_Validation, here to
        /// dtpCarShipCarDate.
        /// </summary>
        private string dtpCarDate_Validation(string vStrValue)
        {
            if (dtpCarShipCarDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int _ValidateDate = ToolsShare.Nvl(Convert.ToDateTime(dtpCarShipCarDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if ((_ValidateDate < ToolsShare.Nvl(CommonValues.FromDate, 0)) || (_ValidateDate > ToolsShare.Nvl(CommonValues.ToDate, 0)))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            return vStrValue;
        }
        /// <summary>
        /// Applies the same empty check and range check as sp1dtpCardDate_Validation, here to
        /// dtpCarShipCarPayInvDate.
        /// </summary>
        private string dtpCarPayInvDate_Validation(string vStrValue)
        {
            if (dtpCarShipCarPayInvDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int _ValidateDate = ToolsShare.Nvl(Convert.ToDateTime(dtpCarShipCarPayInvDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if ((_ValidateDate < ToolsShare.Nvl(CommonValues.FromDate, 0)) || (_ValidateDate > ToolsShare.Nvl(CommonValues.ToDate, 0)))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            return vStrValue;
        }
        /// <summary>
        /// Applies the same empty check and range check as sp1dtpCardDate_Validation, here to
        /// dtpCarShipCarTrnsfrCrryPriceDate.
        /// </summary>
        private string dtpTrnsfrCrryPriceDate_Validation(string vStrValue)
        {
            if (dtpCarShipCarTrnsfrCrryPriceDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int _ValidateDate = ToolsShare.Nvl(Convert.ToDateTime(dtpCarShipCarTrnsfrCrryPriceDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if ((_ValidateDate < ToolsShare.Nvl(CommonValues.FromDate, 0)) || (_ValidateDate > ToolsShare.Nvl(CommonValues.ToDate, 0)))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            return vStrValue;
        } // End_of_Function
        /// <summary>
        /// Applies the same empty check and range check as sp1dtpCardDate_Validation, here to
        /// dtpCarShipCarCompletExpensDate.
        /// </summary>
        private string dtpCompletExpensDate_Validation(string vStrValue)
        {
            if (dtpCarShipCarCompletExpensDate.Text.Trim().Length == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            int _ValidateDate = ToolsShare.Nvl(Convert.ToDateTime(dtpCarShipCarCompletExpensDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if ((_ValidateDate < ToolsShare.Nvl(CommonValues.FromDate, 0)) || (_ValidateDate > ToolsShare.Nvl(CommonValues.ToDate, 0)))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }

            return vStrValue;
        } // End_of_Function

        /// <summary>
        /// Sets the editable state of the form. It also records the flag that gates the grid row
        /// delete and edit handlers.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            // dg1btnDelDGRow_Click and dg1btnEditDGRow_Click return at once while this is false.
            this._EnableBtnFields = val;
            ckbCarShipCarCompletExpensFlag.IsEnabled = val;
            dtpCarShipCarCompletExpensDate.IsEnabled = val;
            ckbCarShipCarTrnsfrCrryPriceFlag.IsEnabled = val;
            dtpCarShipCarTrnsfrCrryPriceDate.IsEnabled = val;
            btnSearchCarShipContExpExpTotal.IsEnabled = val;
            btnSearchAccName.IsEnabled = val;
            btnSearchAccNameLocalAmount.IsEnabled = val;
            btnSearchCarShipCarType.IsEnabled = val;
            btnSearchCarShipCarPort.IsEnabled = val;
            btnSearchCarShipCarCity.IsEnabled = val;
            btnCarShipCarProvince.IsEnabled = val;
            cmbCarShipPrcType.IsEnabled = val;
            // When the current record already has a country (Country_Id > 0), the country combo
            // stays disabled even in edit mode, so the country cannot be changed.
            if (ToolsShare.Nvl(this._CShCarsOne.Country_Id, decimal.Zero) > decimal.Zero)
            {
                cmbCountryId.IsEnabled = false;
            }
            else
            {
                cmbCountryId.IsEnabled = val;
            }
            btnCarShipActnName.IsEnabled = val;
            btnRefreashCarShipContExp.IsEnabled = val;
            txtCarShipCarNum.IsEnabled = val;
            dtpCarShipCarDate.IsEnabled = val;
            txtCarShipActnNum.IsEnabled = val;
            txtCarShipActnName.IsEnabled = val;
            txtCarShipCarPayInvNum.IsEnabled = val;
            dtpCarShipCarPayInvDate.IsEnabled = val;
            // The grid works the opposite way to the other controls: enabling the fields makes dg1
            // editable.
            dg1.IsReadOnly = !val;
            txtCarShipCarProvince.IsEnabled = val;
            txtCarShipCarPort.IsEnabled = val;
            txtCarShipCarCity.IsEnabled = val;
            txtCarShipCarTransferPrice.IsEnabled = val;
            txtAccNum.IsEnabled = val;
            txtAccNumLocalAmount.IsEnabled = val;
            txtAccName.IsEnabled = val;
            txtAccNameLocalAmount.IsEnabled = val;
            dtpCarShipCarCarBayDate.IsEnabled = val;
            txtCarShipCarLot.IsEnabled = val;
            txtCarShipCarType.IsEnabled = val;
            txtCarShipCarModel.IsEnabled = val;
            txtCarShipCarChassis.IsEnabled = val;
            txtCarShipCarValues.IsEnabled = val;
            txtCarShipContExpContNum.IsEnabled = val;
            txtCarShipCarTrnsfComis.IsEnabled = val;
            txtCarShipCarExpenseTotal.IsEnabled = val;
            txtCarShipContExpPrtAmount.IsEnabled = val;
            btnSave.IsEnabled = val;
            btnCancel.IsEnabled = val;
            sv1.IsEnabled = val;

            // Navigation buttons follow val when _HId > 0 and take its opposite otherwise. For
            // example, with _HId 0 and val true, New, Delete, Edit, Print and Search are disabled
            // while the fields are editable.
            if (ToolsShare.Nvl(this._HId, decimal.Zero) > decimal.Zero)
            {
                btnNew.IsEnabled = val;
                btnDelete.IsEnabled = val;
                btnEdit.IsEnabled = val;
                btnPrint.IsEnabled = val;
                btnSearch.IsEnabled = val;
            }
            else
            {
                btnNew.IsEnabled = !val;
                btnDelete.IsEnabled = !val;
                btnEdit.IsEnabled = !val;
                btnPrint.IsEnabled = !val;
                btnSearch.IsEnabled = !val;
            }
        } // End_of_Function

        /// <summary>
        /// Empty override: navigating to the page runs no code here, and the base method is not
        /// called.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e) { }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links sv1, dg1 and sp1 through ConnectScrolls once the page has loaded, and keeps
            // the result in ScrollViewConnect1.
            this.ScrollViewConnect1 = new ConnectScrolls(sv1, dg1, sp1);
        } // End_of_Function

        /// <summary>
        /// Deletes the selected detail row only after the user confirms in a popup.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // دالة ا امسح
            if (_EnableBtnFields == false) return;

            MessageBoxPopUp uMessageBox = new MessageBoxPopUp();
            // Everything below runs when the popup closes. dg1.SelectedIndex is read at that
            // moment, not at the time of the click.
            uMessageBox.Closed += (sender1, e1) =>
            {
                // Only a true result deletes; No and Cancel leave the row in place.
                if (uMessageBox.DialogResult == true)
                {
                    // A row with Car_Ship_Card_Id > 0 is already stored, so it is queued in
                    // _obsDeletedEntitiesInfo. A row with id 0 only exists in the collection and
                    // is simply removed.
                    if (ToolsShare.Nvl(this._CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Car_Ship_Card_Id, decimal.Zero) > decimal.Zero)
                    {
                        // في حالة وقوع حدث الحذف نقوم بحذف السطر فورأ ثم نضيفه الى مقيد الحذف
                        // في حالة فشل الحذف سوف تفشل كل العملية
                        DeletedEntityInfo uDeleteInfo = new DeletedEntityInfo();
                        // Entity name, key column and key value identify the stored detail row
                        // that is queued for deletion.
                        uDeleteInfo.EntityName = "CarShipCarsd";
                        uDeleteInfo.ColumnName = "Car_Ship_Card_Id";
                        uDeleteInfo.ColumnData = ToolsShare.Nvl(this._CShCarsOne.ObsCShCarsd[dg1.SelectedIndex].Car_Ship_Card_Id, decimal.Zero);

                        _obsDeletedEntitiesInfo.Add(uDeleteInfo);
                    }
                    // Removes the row from the collection even when it was queued above.
                    this._CShCarsOne.ObsCShCarsd.RemoveAt(dg1.SelectedIndex);
                    // Reassigns the grid source to the same collection after the removal.
                    dg1.ItemsSource = this._CShCarsOne.ObsCShCarsd;
                } // End_of_If(uMessageBox.DialogResult == true)
            };
            uMessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        } // End_of_Function

        /// <summary>
        /// Loads the selected grid row into the sp1 entry controls so it can be edited, and records
        /// which row and which keys it came from.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // دالة ا تعديل
            if (_EnableBtnFields == false) return;

            // The row index is kept as a string and converted back to an int through Nvl on each
            // lookup below.
            this._sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            // Keeps the row's Acc_Id_Ex and Car_Ship_Card_Id in fields alongside the row index.
            this._sp1AccIdEx = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Id_Ex, decimal.Zero);
            this._sp1CarShipCardId = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Card_Id, decimal.Zero);
            // Show_In_Cont_Flag is stored as an integer and converted to a bool for the check box.
            sp1ckbShowInContFlag.IsChecked = ToolsShare.NvlIntToBool(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Show_In_Cont_Flag, false);
            sp1cmbCurName.SelectedValue = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Cur_Id, decimal.Zero);
            sp1txtRateAmount.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Rate_Amount, "");
            // Both prices are formatted with CommonValues.DigitFormat, and a missing value shows
            // as 0 in that format.
            sp1txtCarShipCardFPrice.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Card_F_Price, 0d).ToString(CommonValues.DigitFormat);
            sp1txtCarShipCardPrice.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Card_Price, 0d).ToString(CommonValues.DigitFormat);
            // The detail date goes to text with Date_To_Char and back to a date with
            // CharToDataTime before it is set on the picker.
            sp1dtpCarShipCardDate.SelectedDate = Tools.CharToDataTime(ToolsShare.Date_To_Char(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Card_Date));
            sp1txtCarShipCardSpecs.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Card_Specs, "");
            sp1txtAccNumEx.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num_Ex, "");
            sp1txtAccNum.Text = ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num, "");
            // Account names come from the Arabic (_A) fields when _Lng is Arabic and from the _E
            // fields otherwise. The next line does the same for the Ex account.
            sp1txtAccName.Text = ((this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A, "") : ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E, ""));
            sp1txtAccNameEx.Text = ((this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A_Ex, "") : ToolsShare.Nvl(_CShCarsOne.ObsCShCarsd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E_Ex, ""));
            // Relabels the add row control with the Edit text while a row is being edited.
            this.txbAddRow.Text = RENVAREXMessages.Edit;
        } // End_of_Function

    } // End_of_Class
} // End_of_Namespace
