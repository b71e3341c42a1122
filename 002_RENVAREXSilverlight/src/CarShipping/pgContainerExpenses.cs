/*
 * Runs a Silverlight page for entering container shipping expenses. The page has a header record,
 * a grid of expense detail rows (dg1) edited through the sp1 panel, and a grid of partitions
 * (dg2). EnableBtnFields switches the page between view and edit states, and each grid handler
 * checks that state before it acts. Detail rows are added or replaced in
 * _CShContainerExpOne.ObsCShContainerExpd, and the total is recalculated afterwards. Deleting a
 * row that already has a positive id records a DeletedEntityInfo, while rows without an id are
 * only removed from the collection. A new record fetches the next number and then loads expense
 * rows for the selected country, as two chained asynchronous calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.Utilities;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls.Primitives;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        /// <summary>
        /// Rebuilds the keyboard tab sequence from scratch. Controls are registered in the order
        /// the user should move through them: the header fields, then the sp1 detail entry fields,
        /// the add-row button, and the toolbar buttons.
        /// </summary>
        private void TabOrder()
        {
            // Clears any earlier registrations so that calling this again does not add every
            // control a second time.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.cmbCountryId, "");
            tabOrder.ControlLstAdd(this.txtCarShipContExpNum, "");
            tabOrder.ControlLstAdd(this.dtpCarShipContExpDate, "");
            tabOrder.ControlLstAdd(this.txtCarShipContExpContNum, "");
            tabOrder.ControlLstAdd(this.txtCarShipContBillOfLading, "");
            tabOrder.ControlLstAdd(this.dtpCarShipContArvDate, "");
            tabOrder.ControlLstAdd(this.dtpCarShipContArvDateAqaba, "");
            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccName, "");
            tabOrder.ControlLstAdd(this.txtCarShipContExpExpTotal, "");
            tabOrder.ControlLstAdd(this.txtCarShipContExpPartsNum, "");
            tabOrder.ControlLstAdd(this.sp1dtpCarShipContExpdDate, "");
            tabOrder.ControlLstAdd(this.sp1cmbCurName, "");
            tabOrder.ControlLstAdd(this.sp1txtRateAmount, "");
            tabOrder.ControlLstAdd(this.sp1txtCarShipContExpdFAmount, "");
            tabOrder.ControlLstAdd(this.sp1txtCarShipContExpdAmount, "");
            tabOrder.ControlLstAdd(this.sp1txtCarShipContExpdSpecs, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNumEx, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNameEx, "");
            tabOrder.ControlLstAdd(this.sp1txtAccNum, "");
            tabOrder.ControlLstAdd(this.sp1txtAccName, "");
            tabOrder.ControlLstAdd(this.btnAddRow, "");
            // The detail date picker is registered a second time here, with the tag "#1", directly
            // after btnAddRow.
            tabOrder.ControlLstAdd(this.sp1dtpCarShipContExpdDate, "#1");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.btnNew, "");
            tabOrder.ControlLstAdd(this.btnEdit, "");
            tabOrder.ControlLstAdd(this.btnDelete, "");
            tabOrder.ControlLstAdd(this.btnSearch, "");
            // TabOderedCount started at 1 and is decremented once all controls are registered.
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// One CustomValidation instance is shared by all the text and combo controls. Each date
        /// picker gets its own CustomValidationRENVAREX, because each one needs a different
        /// delegate.
        /// </summary>
        private void MyValidation()
        {
            // Validation for: ComboBox
            Controls.CustomValidation MyValidationCmbId = new Controls.CustomValidation();
            // The combo box uses the SetValidationCmb variant with its own NotNullOnSaveCmb rule.
            // The text boxes below use SetValidation with the same validator instance.
            cmbCountryId.SetValidationCmb(MyValidationCmbId, ValidationType.NotNullOnSaveCmb);
            // Validation for: TextBox
            txtAccNum.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            // Validation for: numeric
            txtCarShipContExpPartsNum.SetValidation(MyValidationCmbId, ValidationType.Numeric);
            // Validation for: Container
            txtCarShipContExpContNum.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            // Validation for: BL
            txtCarShipContBillOfLading.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            // Validation for: TextBox Searched
            sp1txtCarShipContExpdAmount.SetValidation(MyValidationCmbId, ValidationType.Numeric);
            // The sp1 account fields are checked by btnAddRow_Click before a detail row is
            // accepted, through RaiseValidationError.
            sp1txtAccNumEx.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            
            sp1txtAccNum.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);
            // Validation for: TextBox
            sp1txtAccNameEx.SetValidation(MyValidationCmbId, ValidationType.NotNullOnSave);


            sp1txtRateAmount.SetValidation(MyValidationCmbId, ValidationType.Numeric);
            sp1txtCarShipContExpdFAmount.SetValidation(MyValidationCmbId, ValidationType.Numeric);
            sp1txtCarShipContExpdAmount.SetValidation(MyValidationCmbId, ValidationType.Numeric);


            // Each date picker's validator calls back into one of the page methods in the region
            // below. Those methods read the picker directly rather than relying on the string they
            // are passed.
            Controls.CustomValidationRENVAREX SpsCustomValidation2 = new Controls.CustomValidationRENVAREX();
            SpsCustomValidation2.customDel = this.dtpArvDate_Validation;
            this.dtpCarShipContArvDate.SetValidationDtp(SpsCustomValidation2);

            Controls.CustomValidationRENVAREX SpsCustomValidation3 = new Controls.CustomValidationRENVAREX();
            SpsCustomValidation3.customDel = this.dtpExpDate_Validation;
            this.dtpCarShipContExpDate.SetValidationDtp(SpsCustomValidation3);

            Controls.CustomValidationRENVAREX SpsCustomValidation4 = new Controls.CustomValidationRENVAREX();
            SpsCustomValidation4.customDel = this.dtpArvDateAqaba_Validation;
            this.dtpCarShipContArvDateAqaba.SetValidationDtp(SpsCustomValidation4);

            Controls.CustomValidationRENVAREX SpsCustomValidation6 = new Controls.CustomValidationRENVAREX();
            SpsCustomValidation6.customDel = this.sp1dtpExpdDate_Validation;
            this.sp1dtpCarShipContExpdDate.SetValidationDtp(SpsCustomValidation6);

        }

        #region CustomValidationRENVAREX
        /// <summary>
        /// Each date validator either returns the input unchanged or throws ValidationException.
        /// The CustomValidationRENVAREX delegate wired in MyValidation turns that exception into
        /// the control's error.
        /// </summary>
        string dtpExpDate_Validation(string vStrValue)
        {
            // The expense date is required: a blank picker fails here, before any date conversion
            // is attempted.
            if (this.dtpCarShipContExpDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            // The date is turned into a yyyyMMdd string and then into an integer. Because the
            // digits run from year down to day, comparing the integers compares the dates in
            // calendar order.
            int ExpD = ToolsShare.Nvl(Convert.ToDateTime(this.dtpCarShipContExpDate.SelectedDate).ToString("yyyyMMdd"), 0);
            // The allowed range comes from the shared CommonValues.FromDate and ToDate bounds,
            // converted in the same way. Both ends are inclusive, because only values strictly
            // outside the range throw.
            int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
            int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

            if (ExpD < fromDate || ExpD > toDate)
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            // The input string is returned unchanged on success, so the validator never alters
            // what the control holds.
            return vStrValue;
        }
        string dtpArvDate_Validation(string vStrValue)
        {
            // The arrival date is optional: a blank picker skips the range check entirely and
            // passes.
            if (this.dtpCarShipContArvDate.Text.Trim().Length > 0)
            {
                int ArvD = ToolsShare.Nvl(Convert.ToDateTime(this.dtpCarShipContArvDate.SelectedDate).ToString("yyyyMMdd"), 0);
                int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
                int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

                if (ArvD < fromDate || ArvD > toDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }
            return vStrValue;
        }
        string dtpArvDateAqaba_Validation(string vStrValue)
        {
            // Like the other arrival date, this one is optional. It is checked against the same
            // inclusive range only when something has been entered.
            if (this.dtpCarShipContArvDateAqaba.Text.Trim().Length > 0)
            {
                int ArvD2 = ToolsShare.Nvl(Convert.ToDateTime(this.dtpCarShipContArvDateAqaba.SelectedDate).ToString("yyyyMMdd"), 0);
                int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
                int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

                if (ArvD2 < fromDate || ArvD2 > toDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }
            return vStrValue;
        }
        string sp1dtpExpdDate_Validation(string vStrValue)
        {
            // The detail row date is required, in the same way as the header expense date.
            // btnAddRow_Click triggers this check through RaiseValidationErrorDtp before it builds
            // a row.
            if (this.sp1dtpCarShipContExpdDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            int ExpD = ToolsShare.Nvl(Convert.ToDateTime(this.sp1dtpCarShipContExpdDate.SelectedDate).ToString("yyyyMMdd"), 0);
            int fromDate = ToolsShare.Nvl(CommonValues.FromDate, 0);
            int toDate = ToolsShare.Nvl(CommonValues.ToDate, 0);

            if (ExpD < fromDate || ExpD > toDate)
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            return vStrValue;
        }


        #endregion
        /// <summary>
        /// Switches the page between edit mode (val true) and view mode (val false). The flag is
        /// kept in _EnableBtnFields, and the grid row handlers and btnAddRow_Click check it before
        /// doing anything.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            this._EnableBtnFields = val;
            // A header id of zero means the record has not been saved yet. In that case the
            // country can still be chosen and the partition button stays disabled. Once the record
            // has an id, the country is locked and the partition button follows the edit state.
            if (ToolsShare.Nvl(this._CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0M) == 0M)
            {
                this.btnGetPartion.IsEnabled = false;
                this.cmbCountryId.IsEnabled = val;
                
            }
            else
            {
                this.cmbCountryId.IsEnabled = false;
                this.btnGetPartion.IsEnabled = val;
                
            }
            // The grids are made read-only through IsReadOnly, the opposite of val, so editing
            // inside the grids follows the same mode as the fields.
            this.dg1.IsReadOnly = !val;
            this.dg2.IsReadOnly = !val;
            this.btnAddCar.IsEnabled = val;
            this.btnReCalculateAll.IsEnabled = val;
            this.dtpCarShipContExpDate.IsEnabled = val;
            this.dtpCarShipContArvDate.IsEnabled = val;
            this.dtpCarShipContArvDateAqaba.IsEnabled = val;
            this.txtCarShipContExpNum.IsEnabled = val;
            this.txtCarShipContExpContNum.IsEnabled = val;
            this.txtCarShipContBillOfLading.IsEnabled = val;
            this.btnSearchAccName.IsEnabled = val;
            this.txtCarShipContExpExpTotal.IsEnabled = val;
            this.txtCarShipContExpPartsNum.IsEnabled = val;
            this.txtAccNum.IsEnabled = val;
            this.txtAccName.IsEnabled = val;
            this.btnSave.IsEnabled = val;
            this.btnCancel.IsEnabled = val;
            // sv1 is the scroll viewer that holds the sp1 entry panel, so disabling it disables
            // the whole detail entry area at once.
            this.sv1.IsEnabled = val;


            // When _HId is positive, the toolbar buttons follow val. Otherwise they take the
            // opposite value, so New, Edit, Delete, Print and Search are available only while the
            // fields are locked.
            if (this._HId > 0)
            {

                this.btnNew.IsEnabled = val;
                this.btnDelete.IsEnabled = val;
                this.btnEdit.IsEnabled = val;
                this.btnPrint.IsEnabled = val;
                this.btnSearch.IsEnabled = val;
            }
            else
            {

                this.btnNew.IsEnabled = !val;
                this.btnDelete.IsEnabled = !val;
                this.btnEdit.IsEnabled = !val;
                this.btnPrint.IsEnabled = !val;
                this.btnSearch.IsEnabled = !val;
            }

        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // this is for navigation to a page from another page
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Connect the scrolls of the Datagrid and the user controll (scrollview)
            this.ScrollViewConnect1 = new ConnectScrolls(this.sv1, this.dg1, this.sp1);
        }
        /// <summary>
        /// UpdateLayout runs only the first time the tab gets focus. After that, the flag, which
        /// moves from 0 to 1, prevents it from running again.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this._IsUpdatedTab1 == 0)
            {
                this.ItmTab1.UpdateLayout();
                this._IsUpdatedTab1 = 1;
            }
        }
        /// <summary>
        /// The second tab uses the same one-time layout refresh, with its own flag.
        /// </summary>
        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this._IsUpdatedTab2 == 0)
            {
                this.ItmTab2.UpdateLayout();
                this._IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// Adds a new detail row, or replaces the row being edited, from the sp1 panel fields. The
        /// panel is then cleared and the total amount recalculated.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            if (!this._EnableBtnFields) { return; }

            // Old errors are cleared first, so HasDisplayedErrors below reflects only the checks
            // raised on this click.
            this.validationSummary.Errors.Clear();
            this.sp1dtpCarShipContExpdDate.RaiseValidationErrorDtp();
            this.sp1txtAccName.RaiseValidationError();
            this.sp1txtAccNum.RaiseValidationError();
            this.sp1txtAccNameEx.RaiseValidationError();
            this.sp1txtAccNumEx.RaiseValidationError();
            this.sp1txtCarShipContExpdAmount.RaiseValidationError();
            // If any of the required, numeric or date checks above failed, the method stops here
            // and no row is built.
            if (validationSummary.HasDisplayedErrors) { return; }

            CShContainerExpd exp = new CShContainerExpd();

            // The id is zero for a new row and carries the stored id when an existing row is being
            // edited, so the saved row keeps its identity.
            exp.Car_Ship_Cont_Expd_Id = ToolsShare.Nvl(this._sp1CarShipContExpdId, 0M);
            exp.Cur_Id = ToolsShare.Nvl(this.sp1cmbCurName.SelectedValue, 0M);
            // The currency names are read from the selected ListOfCombo item, so the combo's items
            // must be of that type.
            exp.Cur_Name_A = ToolsShare.Nvl(((ListOfCombo)this.sp1cmbCurName.SelectedItem).NameA, "");
            exp.Cur_Name_E = ToolsShare.Nvl(((ListOfCombo)this.sp1cmbCurName.SelectedItem).NameE, "");
            exp.Rate_Amount = ToolsShare.Nvl(this.sp1txtRateAmount.Text, 0.0); 
            exp.Car_Ship_Cont_Expd_F_Amount = ToolsShare.Nvl(this.sp1txtCarShipContExpdFAmount.Text, 0.0);
            exp.Car_Ship_Cont_Expd_Amount = ToolsShare.Nvl(this.sp1txtCarShipContExpdAmount.Text, 0.0);
            // The date text goes through Date_To_Char and then back through Char_To_Date to
            // produce the stored date value.
            exp.Car_Ship_Cont_Expd_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(this.sp1dtpCarShipContExpdDate.Text));
            exp.Car_Ship_Cont_Expd_Specs = ToolsShare.Nvl(this.sp1txtCarShipContExpdSpecs.Text, "");
            exp.Acc_Id_Ex = ToolsShare.Nvl(this._sp1AccIdEx, 0M);
            exp.Acc_Id = ToolsShare.Nvl(this._sp1AccId, 0M);
            exp.Acc_Num_Ex = ToolsShare.Nvl(this.sp1txtAccNumEx.Text, "");
            exp.Acc_Num = ToolsShare.Nvl(this.sp1txtAccNum.Text, "");
            exp.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            exp.Acc_Name_A_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            // Both the Arabic and the English versions of each account name are filled from the
            // same text box, so the two language fields hold the same text.
            exp.Acc_Name_E_Ex = ToolsShare.Nvl(sp1txtAccNameEx.Text, "");
            exp.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");

            // An empty _sp1RowIndex means no row is being edited, so the new row is appended to
            // the collection.
            if (this._sp1RowIndex.Length == 0)
            {
                this._CShContainerExpOne.ObsCShContainerExpd.Add(exp);
            }
            // A non-empty index comes from dg1btnEditDGRow_Click. For example, editing the third
            // row stores "2", and the row at index 2 is replaced in place instead of a new row
            // being added.
            if (this._sp1RowIndex.Length > 0)
            {
                int rowindex = ToolsShare.Nvl(this._sp1RowIndex, 0);
                // The slot is set to null before the new row is assigned.
                this._CShContainerExpOne.ObsCShContainerExpd[rowindex] = null;
                this._CShContainerExpOne.ObsCShContainerExpd[rowindex] = exp;
            }
            // The detail date's entry in _DicChangedDate is reset to "0" after every add or
            // replace.
            this._DicChangedDate["sp1dtpCarShipContExpdDate"] = "0";
            this.dg1.ItemsSource = this._CShContainerExpOne.ObsCShContainerExpd;
            // ClearSp1 empties the panel and resets _sp1RowIndex, so the next click inserts a new
            // row unless another row is chosen for editing.
            this.ClearSp1();
            CalculateTotalAmount();
        }
        /// <summary>
        /// Resets the sp1 entry panel to its add-a-row state. The stored ids become zero, the date
        /// becomes the current time, the first currency is selected, the text boxes are emptied,
        /// and the button caption goes back to the add label.
        /// </summary>
        private void ClearSp1()
        {
            validationSummary.Errors.Clear();
            // Clearing the row index is what switches btnAddRow_Click from replace back to append.
            this._sp1RowIndex = "";
            this._sp1AccIdEx = new Decimal();
            this._sp1AccId = new Decimal();
            this._sp1CarShipContExpdId = new Decimal();
            this.sp1dtpCarShipContExpdDate.SelectedDate = System.DateTime.Now;
            this.sp1cmbCurName.SelectedIndex = 0;
            this.sp1txtRateAmount.Text = "";
            this.sp1txtCarShipContExpdFAmount.Text = "";
            this.sp1txtCarShipContExpdAmount.Text = "";
            this.sp1txtCarShipContExpdSpecs.Text = "";
            this.sp1txtAccNumEx.Text = "";
            this.sp1txtAccNum.Text = "";
            this.sp1txtAccNameEx.Text = "";
            this.sp1txtAccName.Text = "";
            this.txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!this._EnableBtnFields) { return; }
            // Deletion waits for confirmation. The removal happens in the Closed handler, and only
            // when DialogResult is true, so choosing No or Cancel leaves the row in place.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult==true)
                {
                    // dg1.SelectedIndex is read when the dialog closes, not when the button was
                    // clicked. Only a row with a positive id, meaning it already exists on the
                    // server, is added to _obsDeletedEntitiesInfo. A row added in this session is
                    // simply removed.
                    if (ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[this.dg1.SelectedIndex].Car_Ship_Cont_Expd_Id, 0M) > 0M)
                    {
                        DeletedEntityInfo item = new DeletedEntityInfo
                        {
                            EntityName = "CarShipContainerExpd",
                            ColumnName = "Car_Ship_Cont_Expd_Id",
                            ColumnData = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[this.dg1.SelectedIndex].Car_Ship_Cont_Expd_Id, 0M)
                        };
                        this._obsDeletedEntitiesInfo.Add(item);
                    }
                    // The row is removed from the collection after the delete record has been
                    // made, because the id is read from that row.
                    this._CShContainerExpOne.ObsCShContainerExpd.RemoveAt(this.dg1.SelectedIndex);
                    this.dg1.ItemsSource = this._CShContainerExpOne.ObsCShContainerExpd;

                    // The total is recalculated because the removed row no longer counts toward
                    // it.
                    CalculateTotalAmount();
                }
            };

            
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Loads the selected dg1 row into the sp1 panel for editing. It stores the row index, the
        /// account ids and the row id, so that the next btnAddRow_Click replaces this row instead
        /// of appending a new one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!this._EnableBtnFields) { return; }
            // The index is kept as a string. It is converted back to an int each time a row is
            // read below, and again in btnAddRow_Click.
            this._sp1RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex, "");
            this._sp1AccIdEx = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Id_Ex, 0M);
            this._sp1AccId = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Id, 0M);
            this._sp1CarShipContExpdId = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Cont_Expd_Id, 0M);
            this.sp1cmbCurName.SelectedValue = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Cur_Id, 0M);
            this.sp1txtRateAmount.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Rate_Amount, "");
            // Both amounts are formatted with CommonValues.DigitFormat. The rate is copied through
            // Nvl without that formatting.
            this.sp1txtCarShipContExpdFAmount.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Cont_Expd_F_Amount, 0.0).ToString(CommonValues.DigitFormat);
            this.sp1txtCarShipContExpdAmount.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Cont_Expd_Amount, 0.0).ToString(CommonValues.DigitFormat);
            this.sp1dtpCarShipContExpdDate.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Cont_Expd_Date, "");
            this.sp1txtCarShipContExpdSpecs.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Car_Ship_Cont_Expd_Specs, "");
            this.sp1txtAccNum.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num, "");
            this.sp1txtAccNumEx.Text = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Num_Ex, "");
            // The account name shown depends on the page language: the Arabic name when _Lng is
            // Arabic, otherwise the English name.
            this.sp1txtAccName.Text = (this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A, "") : ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E, "");
            this.sp1txtAccNameEx.Text = (this._Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_A_Ex, "") : ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContainerExpd[ToolsShare.Nvl(this._sp1RowIndex, 0)].Acc_Name_E_Ex, "");
            // The button caption changes to the edit label so the user can see that the next add
            // will replace this row.
            this.txbAddRow.Text = RENVAREXMessages.Edit;
        }
        /// <summary>
        /// Deletes the selected partition row after confirmation, in the same way as dg1. Unlike
        /// dg1, the total is not recalculated afterwards.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!this._EnableBtnFields) { return; }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // A row with a positive partition id is recorded against the partition entity.
                    // Otherwise, a row that has only a positive car id is recorded against the car
                    // entity. A row with neither id is removed without being recorded.
                    if (ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContExpdPartion[this.dg2.SelectedIndex].Car_Ship_Cont_Exp_Prt_Id, 0M) > 0M)
                    {
                        DeletedEntityInfo item = new DeletedEntityInfo();
                        item.EntityName = "CarShipContExpdPartion";
                        item.ColumnName = "Car_Ship_Cont_Exp_Prt_Id";
                        item.ColumnData = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContExpdPartion[this.dg2.SelectedIndex].Car_Ship_Cont_Exp_Prt_Id, 0M);
                        this._obsDeletedParts.Add(item);
                        this._obsDeletedParts.Add(item);
                    }
                    else if (ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContExpdPartion[this.dg2.SelectedIndex].Car_Ship_Car_Id, 0M) > 0M)
                    {
                        DeletedEntityInfo item = new DeletedEntityInfo();
                        item.EntityName = "CarShipCars";
                        item.ColumnName = "Car_Ship_Car_Id";
                        item.ColumnData = ToolsShare.Nvl(this._CShContainerExpOne.ObsCShContExpdPartion[this.dg2.SelectedIndex].Car_Ship_Car_Id, 0M);
                        this._obsDeletedParts.Add(item);
                        this._obsDeletedParts.Add(item);

                    }
                    // The row is removed using the index read when the dialog closed, as in the
                    // dg1 handler.
                    this._CShContainerExpOne.ObsCShContExpdPartion.RemoveAt(this.dg2.SelectedIndex);
                    this.dg2.ItemsSource = this._CShContainerExpOne.ObsCShContExpdPartion;
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Starts a new record. The current header id is kept in _CarShipContExpIdOld, then the
        /// page is cleared, switched to edit mode, and the next number is requested from the
        /// service.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // The old id is saved before ClearData runs, because ClearData empties the header that
            // holds it.
            this._CarShipContExpIdOld = ToolsShare.Nvl(this._CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0M);
            this.ClearData();
            this.EnableBtnFields(true);
            this.ClearSp1();

            // pop up the busy indicator to state waiting for entry getting 
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on across both asynchronous calls. It is turned off here
            // only on the error paths, in GetMaxCarShipContExpNum_Completed.
            this.MybusyIndicator.IsBusy = true;

            svcCarShippingClient objService = RenvarexWcfFactory.Create<svcCarShippingClient>();
            objService.GetMaxCarShipContExpNumCompleted += new EventHandler<GetMaxCarShipContExpNumCompletedEventArgs>(this.GetMaxCarShipContExpNum_Completed);
            objService.GetMaxCarShipContExpNumAsync();
        }
        /// <summary>
        /// Handles the reply with the highest existing number. It fills in the next number, then
        /// requests the expense rows for the selected country, which continues the new-record
        /// chain.
        /// </summary>
        private void GetMaxCarShipContExpNum_Completed(object sender, GetMaxCarShipContExpNumCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call failed, so the catch below reports e.Error
                // if present, otherwise the exception that was thrown.
                string Errors = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any result other than "CONTINUE" from IsErrorEntity is shown as an error message
                // and ends the chain.
                if (Errors != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Errors);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show((e.Error ?? ex).Message);
                return;
            }
            // The next number is one more than the returned maximum. For example, a result of "41"
            // gives "42", and an empty result, when no records exist yet, starts the numbering at
            // "1".
            if (e.Result != "")
            {
                this.txtCarShipContExpNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                this.txtCarShipContExpNum.Text = "1";
            }

            svcCarShippingClient objService = RenvarexWcfFactory.Create<svcCarShippingClient>();
            objService.GetCShContainerExpdFromCountryIdCompleted += new EventHandler<GetCShContainerExpdFromCountryIdCompletedEventArgs>(this.GetCShContainerExpdFromCountryId_Completed);
            // The country comes from cmbCountryId, which EnableBtnFields keeps editable only while
            // the header has no id. A missing selection falls back to zero.
            objService.GetCShContainerExpdFromCountryIdAsync(ToolsShare.Nvl(this.cmbCountryId.SelectedValue, 0M));
        }
    }
}
