/*
 * Drives the instalment page's editing. It validates the header and the detail panel, saves the
 * master instalment and its detail rows through asynchronous maintenance-service calls, and keeps
 * the grid, totals and button states in step. Adding a row first saves the master when it has no
 * id yet, passing "SaveD" as the user state so SaveMInstalment_Completed chains into SaveD. A -999
 * master result goes through GetMaxNumInstalment_Completed to fetch a new number and save again
 * with the same user state. _RowIndex1 and _InstDId carry the grid row being edited from
 * dg1btnEditDGRow_Click to SaveDInstalment_Completed, where -1 means append, and _CancelWithNoRows
 * turns the save button into a cancel button on a new form until a detail row exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using RENVAREX.Silverlight.MntMaintenanceService;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.MNT;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgInstalment : Page
    {
        #region Action Methods

        //=========Form Scenarios
        //Child Selection Scenario 1:   Activate_Sales_Contracts = 1 --> Each installment have a reference to a specific contract.
        //Child Selection Scenario 2:   Activate_Sales_Contracts = 0 and ActiveStudentsContractsInInst = 0 --> Each Installment might have a reference to sales invoice
        //Child Selection Scenario 3:   Activate_Sales_Contracts = 0 and ActiveStudentsContractsInInst = 1 --> Each Installment have a reference to a specific Registration

        #region Add installment D (pancake or Details, click on plus button)

        //Add from panel 1 to data grid 1
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Errors from an earlier attempt are cleared first so that HasDisplayedErrors below
            // reflects only this click.
            validationSummary.Errors.Clear();
            this.txtInstNum.RaiseValidationError();

            this.dtpInstDate.RaiseValidationErrorDtp();

            // Only one scenario's reference fields are checked, and ActiveStudentsContractsInInst
            // is tested first, so scenario 3 applies whenever it is 1 whatever
            // Activate_Sales_Contracts holds.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)//Child Selection Scenario 3
            {
                this.txtInstRegNum.RaiseValidationError();
                this.dtpInvVchrDate.RaiseValidationErrorDtp();
            }
            else if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)//Child Selection Scenario 2
            {
                this.txtInvVchrNum.RaiseValidationError();
                this.dtpInvVchrDate.RaiseValidationErrorDtp();
            }
            else//Child Selection Scenario 1
            {
                this.txtInstSalesContNum.RaiseValidationError();
                this.dtpInstSalesContDate.RaiseValidationErrorDtp();
            }

            this.txtAccNum.RaiseValidationError();
            this.txtAccName.RaiseValidationError();
            this.txtInstSalesContFirstPayRem.RaiseValidationError();
            this.txtInstSalesContFirstPayRemCount.RaiseValidationError();
            this.txtInstTotal.RaiseValidationError();
            this.txtInstFirstPayment.RaiseValidationError();
            this.dtpInstFirstPaymentDate.RaiseValidationErrorDtp();
            this.txtInstCount.RaiseValidationError();
            this.txtInstValue.RaiseValidationError();

            // The sp1 detail panel fields are validated here but not in btnSave_Click, which saves
            // only the master.
            this.sp1txtInstDValue.RaiseValidationError();
            this.sp1dtpInstDDate.RaiseValidationErrorDtp();
            this.sp1dtpInstDNextPayDate.RaiseValidationErrorDtp();

            // Any failing field stops the click here, before the busy indicator is shown or any
            // service call is made.
            if (validationSummary.HasDisplayedErrors)
                return;
            //=========================
            if (this.sp1dtpInstDNextPayDate.Text.Trim().Length == 0)
            {
                // A blank next-pay date takes the instalment date, so SaveD reads a date from both
                // pickers.
                sp1dtpInstDNextPayDate.Text = sp1dtpInstDDate.Text;
            }
            //=========================

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            // The busy indicator stays on through the chained calls and is turned off by
            // SaveDInstalment_Completed or an error branch; this path does not change
            // _MybusyIndicatorCount.
            MybusyIndicator.IsBusy = true;

            //When add new recode without Calculation
            if (ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m) == 0)
            {
                // A master without an id has never been saved, so it is built from the header
                // fields and saved first; the "SaveD" user state makes SaveMInstalment_Completed
                // store the new Inst_Id and then call SaveD, so the detail row gets its parent id.
                this.GenerateInstInstalmentEntity();
                svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                proxy.SaveMInstalmentCompleted += new EventHandler<SaveMInstalmentCompletedEventArgs>(SaveMInstalment_Completed);
                proxy.SaveMInstalmentAsync(_InstInstalment, "SaveD");
                return;
            }
            // The master already has an id, so the detail row is saved directly under it.
            SaveD();
        }

        private void SaveD()
        {
            // A new detail entity is built on every save; SaveDInstalment_Completed puts this
            // object into the grid collection instead of updating the old row object.
            _InstInstalmentD = new InstInstalmentD();
            // _InstDId is zero when adding a row and holds the grid row's id after
            // dg1btnEditDGRow_Click, so an edited row keeps its id.
            _InstInstalmentD.Inst_D_Id = ToolsShare.Nvl(_InstDId, 0m);
            _InstInstalmentD.Inst_Id = ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m);
            _InstInstalmentD.Inst_D_Value = ToolsShare.Nvl(this.sp1txtInstDValue.Text, 0.0);
            _InstInstalmentD.Inst_D_Date = this.sp1dtpInstDDate.Text.Date_To_Char();
            _InstInstalmentD.Inst_D_Next_Pay_Date = this.sp1dtpInstDNextPayDate.Text.Date_To_Char();
            _InstInstalmentD.Pay_Payment_Sum = ToolsShare.Nvl(this.sp1txtPayPaymentSum.Text, 0.0);
            _InstInstalmentD.Inst_D_Note = ToolsShare.Nvl(this.sp1txtInstDNote.Text, "");
            _InstInstalmentD.Inst_D_Rem_Flag = ToolsShare.Nvl(this.sp1ckbInstDRemFlag.IsChecked, 0);

            svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
            proxy.SaveDInstalmentCompleted += new EventHandler<SaveDInstalmentCompletedEventArgs>(SaveDInstalment_Completed);
            // The result is handled by SaveDInstalment_Completed, which also turns the busy
            // indicator off.
            proxy.SaveDInstalmentAsync(_InstInstalmentD);
        }

        private void SaveDInstalment_Completed(object sender, SaveDInstalmentCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity gives "CONTINUE" for a usable result; any other string is shown to
                // the user as the error message.
                string strErr = e.Result.IsErrorEntity();
                if (strErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // On success the result is the saved row's id, kept on the entity so later edits and
            // deletes of this grid row refer to it.
            _InstInstalmentD.Inst_D_Id = ToolsShare.Nvl(e.Result, 0m);

            // A _RowIndex1 of -1 means the panel held a new row: it is appended and the instalment
            // count rises by one, e.g. "3" becomes "4"; otherwise the edited grid row is replaced
            // at its index.
            if (_RowIndex1 == -1)
            {
                _obsInstInstalmentD.Add(_InstInstalmentD);
                txtInstCount.Text = ToolsShare.Nvl(ToolsShare.Nvl(txtInstCount.Text.Trim(), 0m) + 1, "");
            }
            else
            {
                _obsInstInstalmentD[_RowIndex1] = _InstInstalmentD;
            }

            // Resetting the row index and detail id makes the next panel save append a new row.
            _RowIndex1 = -1;
            _InstDId = ToolsShare.Nvl(0m, 0m);
            this.dg1.ItemsSource = _obsInstInstalmentD;
            this.ClearStackPanelFields("sp1");
            this.txbAddRow.Text = RENVAREXMessages.btnAddRow;

            #region change image for screens that create new recode without calculation
            // Once at least one row exists the master has something to keep, so the save button
            // leaves the cancel role set by btnNew_Click.
            if (_obsInstInstalmentD.Count > 0)
            {
                //change image to save instead of cancell
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            #endregion
            this.EnablePrivetFields(true);
            // Totals are recomputed from the whole grid collection rather than adjusted by the
            // saved value, so edits and appends are handled alike.
            this.CalculateSum();
            MybusyIndicator.IsBusy = false;
        }

        private void CalculateSum()
        {
            // Null row values count as zero; e.g. rows of 100, null and 150 give 250.
            double? sumInstValue = 0.0;
            foreach (InstInstalmentD item in _obsInstInstalmentD)
            {
                sumInstValue += ToolsShare.Nvl(item.Inst_D_Value, 0.0);
            }

            txtInstValueSum.Text = ToolsShare.Nvl(sumInstValue, 0.0).ToString(CommonValues.DigitFormat);
            // Without sales contracts the grand total is rows plus first payment (250 + 50 = 300);
            // with them the contract's remaining first payment is also subtracted (250 + 50 - 20 =
            // 280). Empty text fields count as zero.
            if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)
            {
                txtInstValueSumTotal.Text = (ToolsShare.Nvl(sumInstValue, 0.0) + ToolsShare.Nvl(txtInstFirstPayment.Text, 0.0)).ToString(CommonValues.DigitFormat);
            }
            else
            {
                txtInstValueSumTotal.Text = (ToolsShare.Nvl(sumInstValue, 0.0) + ToolsShare.Nvl(txtInstFirstPayment.Text, 0.0) - ToolsShare.Nvl(txtInstSalesContFirstPayRem.Text, 0.0)).ToString(CommonValues.DigitFormat);
            }
        }

        #endregion

        #region Cancel Pancake row vlaues (click on X button)
        /// <summary>
        /// Discards the panel's unsaved values and restores the add caption, without any service
        /// call.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this.ClearStackPanelFields("sp1");
            this.txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        #endregion
        
        #region Delete sp1 D-Row
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            //Not allowed to edit or delete invoice in edit modal
            if (btnEdit.IsEnabled)
                return;

            // Deletion runs only when the dialog closes with DialogResult true; No and Cancel do
            // nothing.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The selected index is read when the dialog closes, not at the click; -1
                    // means no grid row is selected.
                    _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex1 == -1) return;                                           //no selected rows
                    int Rowindex = ToolsShare.Nvl(_RowIndex1, 0);

                    // The list is cleared so the service receives exactly one entry, the selected
                    // row's Inst_D_Id tagged with entity name "D".
                    _obsDeletedEntitiesInfo.Clear();                                        //remove previous data
                    DeletedEntityInfo deletedRow = new DeletedEntityInfo();
                    deletedRow.EntityName = "D";
                    deletedRow.ColumnName = "Inst_D_Id";
                    deletedRow.ColumnData = ToolsShare.Nvl(_obsInstInstalmentD[Rowindex].Inst_D_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(deletedRow);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The counter records this pending call so that the busy indicator hides only
                    // after every counted call has finished.
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                        proxy.DeleteInstalmentCompleted += new EventHandler<DeleteInstalmentCompletedEventArgs>(DeleteInstalment_Completed);
                        proxy.DeleteInstalmentAsync(_obsDeletedEntitiesInfo, "D");
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            return;
        }
        #endregion

        #region Edit from D-Row to panel
        /// <summary>
        /// Loads the selected grid row into the sp1 panel; the row stays in the grid until
        /// SaveDInstalment_Completed replaces it at _RowIndex1.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            //Not allowed to edit or delete invoice in edit modal
            if (btnEdit.IsEnabled)
                return;

            // _RowIndex1 is left set after this method so that the next detail save replaces this
            // row instead of appending.
            _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex1 == -1) return;                                           //no selected rows
            int Rowindex = ToolsShare.Nvl(_RowIndex1, 0);

            // _InstDId carries the row's id to SaveD so the saved entity keeps the same id.
            _InstDId = _obsInstInstalmentD[Rowindex].Inst_D_Id;
            sp1txtInstDValue.Text = ToolsShare.Nvl(_obsInstInstalmentD[Rowindex].Inst_D_Value, 0.0).ToString(CommonValues.DigitFormat);
            sp1dtpInstDDate.Text = _obsInstInstalmentD[Rowindex].Inst_D_Date.Char_To_Date();
            sp1dtpInstDNextPayDate.Text = _obsInstInstalmentD[Rowindex].Inst_D_Next_Pay_Date.Char_To_Date();
            sp1txtPayPaymentSum.Text = ToolsShare.Nvl(_obsInstInstalmentD[Rowindex].Pay_Payment_Sum, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtInstDNote.Text = ToolsShare.Nvl(_obsInstInstalmentD[Rowindex].Inst_D_Note, "");
            // A null flag shows as unchecked.
            sp1ckbInstDRemFlag.IsChecked = ToolsShare.Nvl(_obsInstInstalmentD[Rowindex].Inst_D_Rem_Flag, false);

            // The add button's caption reads as edit until the row is saved or the panel is
            // cancelled.
            txbAddRow.Text = RENVAREXMessages.Edit;

            sp1txtInstDValue.IsEnabled = true;
            sp1dtpInstDDate.IsEnabled = true;
            sp1dtpInstDNextPayDate.IsEnabled = true;
            sp1txtInstDNote.IsEnabled = true;
            txtInstNote.IsEnabled = true;

            sp1txtInstDValue.Focus();
        }
        #endregion

        #region Form Button Actions
        #region New Form
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            //change order of calling functions to allow inst count visible and have a value and can be changed 
            ClearAll();
            // EnableFields runs after ClearAll has emptied the grid, so under scenario 3 the
            // account fields are judged with no rows and stay editable.
            EnableFields(true);

            // The max-number request is counted in _MybusyIndicatorCount; it is sent without a
            // user state, so GetMaxNumInstalment_Completed only fills txtInstNum and decrements
            // the counter.
            lock (this)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _MybusyIndicatorCount++;

                svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                proxy.GetMaxNumInstalmentCompleted += new EventHandler<GetMaxNumInstalmentCompletedEventArgs>(GetMaxNumInstalment_Completed);
                proxy.GetMaxNumInstalmentAsync();
            }

            // Scenario 3 overrides the defaults that ClearAll just wrote with a first payment of
            // 75, a count of 8 and a fixed due date in the current year.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
            {
                // Only "yyyy" is a date specifier here; the digits after it are copied as they
                // are, and Char_To_Date turns the result into picker text.
                string year = DateTime.Now.ToString("yyyy0830");
                this.dtpInstFirstPaymentDate.Text = year.Char_To_Date();//setting initial due date to Aug 30 current year
                this.txtInstFirstPayment.Text = "75";
                this.txtInstCount.Text = "8";
            }

            //switch the save button to cancell button in page make new, beacause save may no happen if no records in installments
            _CancelWithNoRows = 1;
            // With _CancelWithNoRows at 1, btnSave_Click acts as a cancel until
            // SaveDInstalment_Completed adds the first row.
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Cancel;
        }


        /// <summary>
        /// Resets the page to a blank instalment: a new InstInstalment with no Inst_Id makes the
        /// next row add save the master first, and _RowIndex1 of -1 makes the next detail save
        /// append.
        /// </summary>
        private void ClearAll()
        {
            _obsDeletedEntitiesInfo.Clear();    //Remove vlaue od deleted D-Row from the data grid
            _obsInstInstalmentD.Clear();        //Remove vlaue od deleted D-Row from the data grid
            _InstInstalment = new InstInstalment();
            _InvId = ToolsShare.Nvl(0m, 0m);
            _InstRegId = ToolsShare.Nvl(0m, 0m);
            _AccId = ToolsShare.Nvl(0m, 0m);
            _InstDId = ToolsShare.Nvl(0m, 0m);
            _RowIndex1 = -1;
            _MyAreaId = ToolsShare.Nvl(0m, 0m);
            this.txtInstRegNum.Text = "";
            this.txtInstNum.Text = "";
            // Both the instalment date and the first payment date default to the current date.
            this.dtpInstDate.SelectedDate = DateTime.Now;

            this.txtInvVchrNum.Text = "";
            this.txtInstSalesContNum.Text = "";
            this.dtpInvVchrDate.Text = "";
            this.dtpInstSalesContDate.Text = "";

            this.txtAccNum.Text = "";
            this.txtAccName.Text = "";
            this.txtAccAddress.Text = "";
            this.txtAccPhone1.Text = "";
            this.txtAccPhone2.Text = "";
            this.txtAccPhone3.Text = "";
            this.txtAreaName.Text = "";
            this.cmbSalesManId.SelectedIndex = 0;
            // Amounts are reset through DigitFormat so zero shows in the page's number format,
            // while counts are reset to plain "0".
            this.txtInstSalesContFirstPayRem.Text = 0.ToString(CommonValues.DigitFormat);
            this.txtInstSalesContFirstPayRemCount.Text = "0";
            this.dtpInstSalesContFirstPayRemDate.Text = "";
            this.txtInstTotal.Text = 0.ToString(CommonValues.DigitFormat);

            this.txtInstFirstPayment.Text = 0.ToString(CommonValues.DigitFormat);
            dtpInstFirstPaymentDate.SelectedDate = DateTime.Now;
            txtInstCount.Text = "0";
            this.txtInstValue.Text = 0.ToString(CommonValues.DigitFormat);
            this.txtInstValueSum.Text = 0.ToString(CommonValues.DigitFormat);
            this.txtInstValueSumTotal.Text = 0.ToString(CommonValues.DigitFormat);

            this.ClearStackPanelFields("sp1");
        }

        #endregion

        #region Enable or Disable Fields
        /// <summary>
        /// vIsEnable true puts the form in edit mode, with the input fields and Save enabled and
        /// Delete, New, Edit, Search and Print disabled; false reverses this. The row edit and
        /// delete handlers rely on btnEdit being enabled only in view mode.
        /// </summary>
        private void EnableFields(Boolean vIsEnable)
        {
            //===========Begin Logical Enable

            EnablePrivetFields(vIsEnable);
            this.btnCalculate.IsEnabled = vIsEnable;
            this.btnRefresh.IsEnabled = vIsEnable;
            this.btnDelAllD.IsEnabled = vIsEnable;

            this.btnAddRow.IsEnabled = vIsEnable;
            this.btnCancelRow.IsEnabled = vIsEnable;

            this.sp1txtInstDValue.IsEnabled = vIsEnable;
            this.sp1dtpInstDDate.IsEnabled = vIsEnable;
            this.sp1dtpInstDNextPayDate.IsEnabled = vIsEnable;
            this.sp1txtInstDNote.IsEnabled = vIsEnable;
            this.txtInstNote.IsEnabled = vIsEnable;

            // With UpdateInstToAccount at 1, the salesman, phone, address and area fields stay
            // read-only in both modes.
            if (RENVAREXCommonDic.SpecialSetting["UpdateInstToAccount"] == 1)
            {
                this.cmbSalesManId.IsEnabled = false;
                this.txtAccPhone1.IsEnabled = false;
                this.txtAccPhone2.IsEnabled = false;
                this.txtAccPhone3.IsEnabled = false;
                this.txtAccAddress.IsEnabled = false;
                this.txtAreaName.IsEnabled = false;
                this.btnAreaNameSearch.IsEnabled = false;
            }
            else
            {
                this.cmbSalesManId.IsEnabled = vIsEnable;
                this.txtAccPhone1.IsEnabled = vIsEnable;
                this.txtAccPhone2.IsEnabled = vIsEnable;
                this.txtAccPhone3.IsEnabled = vIsEnable;
                this.txtAccAddress.IsEnabled = vIsEnable;
                this.txtAreaName.IsEnabled = vIsEnable;
                this.btnAreaNameSearch.IsEnabled = vIsEnable;
            }

            // Account fields are only set here under scenario 3; in the other scenarios this
            // method leaves their state as it was.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)//Child Selection Scenario 3
            {
                if (_obsInstInstalmentD.Count > 0)//After add D the Account should not changed
                {
                    this.txtAccNum.IsEnabled = false;
                    this.txtAccName.IsEnabled = false;
                    this.btnAccSearch.IsEnabled = false;
                }
                else
                {
                    this.txtAccNum.IsEnabled = vIsEnable;
                    this.txtAccName.IsEnabled = vIsEnable;
                    this.btnAccSearch.IsEnabled = vIsEnable;
                }
            }

            // Save is enabled only in edit mode and the navigation buttons only in view mode, so
            // the two groups are never active together.
            this.btnSave.IsEnabled = vIsEnable;
            this.btnDelete.IsEnabled = !vIsEnable;
            this.btnNew.IsEnabled = !vIsEnable;
            this.btnEdit.IsEnabled = !vIsEnable;
            this.btnSearch.IsEnabled = !vIsEnable;
            this.btnPrint.IsEnabled = !vIsEnable;
            //===========End Logical Enable
        }
        #endregion

        #region Call service for maximum number (sales contract or installment or receipt )
        //we can get the max number of the instalment and show it in the text box or add one to it and save it.
        private void GetMaxNumInstalment_Completed(object sender, GetMaxNumInstalmentCompletedEventArgs e)
        {
            try
            {
                // As in the other completion handlers, any result other than "CONTINUE" is shown
                // to the user as the error message.
                string strErr = e.Result.IsErrorEntity();
                if (strErr != "CONTINUE")
                {
                    // On failure the counter is set to zero rather than decremented, so the busy
                    // indicator goes off even while other counted calls are still pending.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErr);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The returned number is shown in txtInstNum on both the plain and the retry path.
            this.txtInstNum.Text = ToolsShare.Nvl(e.Result, "");

            // A non-empty user state means SaveMInstalment_Completed got -999: the new number goes
            // onto the master and the save is repeated with the same user state so the original
            // follow-up still runs; the counter is not decremented on this path.
            if (ToolsShare.Nvl(e.UserState, "").ToString() != "")
            {
                _InstInstalment.Inst_Num = e.Result;
                svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                proxy.SaveMInstalmentCompleted += new EventHandler<SaveMInstalmentCompletedEventArgs>(SaveMInstalment_Completed);
                proxy.SaveMInstalmentAsync(_InstInstalment, ToolsShare.Nvl(e.UserState, ""));
                return;
            }

            // Otherwise this counted call is finished, and the indicator hides when the count
            // reaches zero, e.g. 1 goes to 0.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region Edit Selected Form
        //we not ask again for permission in edit mode
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Edit mode is allowed only for a master that has been saved and so has an Inst_Id.
            if (ToolsShare.Nvl(_InstInstalment.Inst_Id, 0m) != 0)
            {
                EnableFields(true);
            }
            else
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToEdit);

            //give the focus to the first field
            this.dtpInstDate.Focus();
        }
        #endregion

        #region Save Form
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            // In the cancel role set by btnNew_Click, the button only returns the page to view
            // mode and restores the save image; nothing is saved or cleared.
            if (_CancelWithNoRows == 1)
            {
                EnableFields(false);
                //return normal the save button
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
                return;
            }

            if (_CancelWithNoRows == 0)
            {
                // These are the same header checks as in btnAddRow_Click, without the sp1 panel
                // fields.
                this.txtInstNum.RaiseValidationError();

                this.dtpInstDate.RaiseValidationErrorDtp();

                if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)//Child Selection Scenario 3
                {
                    this.txtInstRegNum.RaiseValidationError();
                    this.dtpInvVchrDate.RaiseValidationErrorDtp();
                }
                else if (RENVAREXCommonDic.SpecialSetting["Activate_Sales_Contracts"] == 0)//Child Selection Scenario 2
                {
                    this.txtInvVchrNum.RaiseValidationError();
                    this.dtpInvVchrDate.RaiseValidationErrorDtp();
                }
                else//Child Selection Scenario 1
                {
                    this.txtInstSalesContNum.RaiseValidationError();
                    this.dtpInstSalesContDate.RaiseValidationErrorDtp();
                }

                this.txtAccNum.RaiseValidationError();
                this.txtAccName.RaiseValidationError();
                this.txtInstSalesContFirstPayRem.RaiseValidationError();
                this.txtInstSalesContFirstPayRemCount.RaiseValidationError();
                this.txtInstTotal.RaiseValidationError();
                this.txtInstFirstPayment.RaiseValidationError();
                this.dtpInstFirstPaymentDate.RaiseValidationErrorDtp();
                this.txtInstCount.RaiseValidationError();
                this.txtInstValue.RaiseValidationError();

                if (validationSummary.HasDisplayedErrors)
                    return;
                //============================================

                this.GenerateInstInstalmentEntity();

                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;

                svcMaintenanceClient proxy = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                proxy.SaveMInstalmentCompleted += new EventHandler<SaveMInstalmentCompletedEventArgs>(SaveMInstalment_Completed);
                // The "SaveInstalment" user state makes SaveMInstalment_Completed switch the page
                // to view mode and hide the busy indicator after storing the id.
                proxy.SaveMInstalmentAsync(_InstInstalment, "SaveInstalment");
            }
        }

        #endregion Form Button Actions

        /// <summary>
        /// Handles master saves from btnAddRow_Click, btnSave_Click and
        /// GetMaxNumInstalment_Completed; the user state given to SaveMInstalmentAsync chooses the
        /// follow-up step.
        /// </summary>
        private void SaveMInstalment_Completed(object sender, SaveMInstalmentCompletedEventArgs e)
        {
            try
            {
                // -999 skips the error check because it is handled below by fetching a new number
                // and saving again.
                if (e.Result != -999)
                {
                    string strErr = e.Result.IsErrorEntity();
                    if (strErr != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErr);
                        return;
                    }
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            if (e.Result == -999)
            {
                // The user state is forwarded so that GetMaxNumInstalment_Completed gets it back
                // and the repeated save keeps the same follow-up.
                svcMaintenanceClient proxyGetMaxNumInstalment = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                proxyGetMaxNumInstalment.GetMaxNumInstalmentCompleted += new EventHandler<GetMaxNumInstalmentCompletedEventArgs>(GetMaxNumInstalment_Completed);
                proxyGetMaxNumInstalment.GetMaxNumInstalmentAsync(ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                // Any other result is the master's id, stored before the follow-up so that SaveD
                // and Calculate work with the saved parent.
                _InstInstalment.Inst_Id = ToolsShare.Nvl(e.Result, 0m);

                switch ((string)e.UserState)
                {
                    case "Calculate":
                        this.Calculate();
                        break;
                    case "SaveD":
                        //Getting new Id for I1-pgInstalment
                        SaveD();
                        break;
                    // Only this branch hides the busy indicator; after "SaveD" it stays on until
                    // SaveDInstalment_Completed.
                    case "SaveInstalment":
                        EnableFields(false);
                        MybusyIndicator.IsBusy = false;
                        break;
                    // An unknown user state only stores the id and leaves the busy indicator as it
                    // is.
                    default:
                        break;
                }
            }
        }


        #endregion

        #endregion
    }
}
