/*
 * Drives the Warnings, Sittings and Results tabs of the case page, the contract-flag toggle and
 * the reference-data popup. The three tabs share one pattern. Add checks the main case fields on
 * the Fees tab, then the tab's own fields. If the case has no id yet it calls SaveM with the name
 * of the tab's detail save; otherwise it calls that detail save directly. Edit copies the selected
 * grid row into the sp-prefixed inputs and keeps its id. Delete asks for confirmation, then sends
 * one DeletedEntityInfo through the lawyers service, and DeleteCases_Completed receives the
 * answer. The handlers share page fields such as the row indices, the kept ids,
 * _obsDeletedEntitiesInfo, _TextChangedFlag and _PgLawComDataMode.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region event7
        void btnAddRow6_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so HasDisplayedErrors reflects only the checks raised
            // by this click.
            validationSummary.Errors.Clear();

            // The Fees tab is brought into view before its fields are validated, so any error
            // stops the add with that tab showing.
            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();

            // The contract number is required only when the case is marked as by contract;
            // otherwise an empty txtContNum passes.
            if (ckbCaseIsByContractFlag. IsChecked == true)
                txtContNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // UpdateLayout forces the Warning tab's content to lay out before its controls raise
            // validation errors.
            tabWarning.IsSelected = true;
            tabWarning.UpdateLayout();

            sp6txtCasWrngDescription.RaiseValidationError();
            sp6dtpCasWrngDate.RaiseValidationErrorDtp();
            sp6txtCasWrngAlarmDays.RaiseValidationError();
            sp6dtpCasWrngNotificationDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
                return;

            // A null or zero Case_Id means the master case has no stored id yet, so SaveM is given
            // the name of the warning save instead of calling SaveDWarning here.
            if (_LawCases.Case_Id.Nvl(0) == 0)
            {
                // The saved flag is set to 1 only when it has no value, so an existing value is
                // kept.
                if (!_LawCases.Case_Saved_Flag.HasValue)
                    _LawCases.Case_Saved_Flag = 1;

                SaveM("SaveDWarning");
            }
            else
                SaveDWarning();
        }
        /// <summary>
        /// Clears every input of the Warnings tab by its sp6 name prefix.
        /// </summary>
        private void btnCancelRow6_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp6");
        }
        private void dg6btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Row actions do nothing while btnEdit is enabled.
            if (btnEdit.IsEnabled)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs inside the Closed handler and only when DialogResult is true, so No,
            // Cancel or closing the popup leaves the row untouched.
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The index goes through a string and Nvl(0); with no selected row it stays -1
                    // and the guard below stops the delete.
                    _RowIndex6 = dg6.SelectedIndex.ToString().Nvl(0);

                    if (_RowIndex6 == -1)
                        return;

                    int rowIndex = _RowIndex6.Nvl(0);

                    // The list is shared by all tabs and is cleared so that only this one row's
                    // key is sent.
                    _obsDeletedEntitiesInfo.Clear();

                    //Warning
                    RENVAREX.BasicEntities.DeletedEntityInfo item1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    item1.EntityName = "D_WARNING";
                    item1.ColumnName = "Cas_Wrng_Id";
                    // A row with a null id is sent with key 0.
                    item1.ColumnData = _obsLawCaseWarning[rowIndex].Cas_Wrng_Id.Nvl(0);
                    _obsDeletedEntitiesInfo.Add(item1);

                    // The busy indicator is only switched on here; the shared
                    // DeleteCases_Completed handler is wired to the service answer.
                    MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;

                    // Each delete creates its own client, so the completion handler is attached
                    // once per request.
                    LawLawyersService.svcLawyersClient objSvcLawyersClient = RenvarexWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    objSvcLawyersClient.DeleteCasesCompleted += new EventHandler<LawLawyersService.DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    // The second argument names the detail kind. Warnings, sittings and results
                    // all share DeleteCases_Completed.
                    objSvcLawyersClient.DeleteCasesAsync(_obsDeletedEntitiesInfo, "WARNING");
                }
            });
            // display message
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void dg6btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;

            // Same selection guard as in delete: with no selected row, -1 ends the edit before any
            // field is touched.
            _RowIndex6 = dg6.SelectedIndex.ToString().Nvl(0);

            if (_RowIndex6 == -1)
                return;

            int rowIndex = _RowIndex6.Nvl(0);

            // The selected warning's id is kept in _CasWrngId while its values are shown for
            // editing.
            _CasWrngId = _obsLawCaseWarning[rowIndex].Cas_Wrng_Id.Nvl(0);
            sp6txtCasWrngDescription.Text = _obsLawCaseWarning[rowIndex].Cas_Wrng_Description.Nvl("");
            // Stored dates are text and pass through Tools.Char_To_Date before going into the date
            // pickers.
            sp6dtpCasWrngDate.Text = Tools.Char_To_Date(_obsLawCaseWarning[rowIndex].Cas_Wrng_Date);
            sp6txtCasWrngAlarmDays.Text = _obsLawCaseWarning[rowIndex].Cas_Wrng_Alarm_Days.Nvl("");
            sp6dtpCasWrngNotificationDate.Text = Tools.Char_To_Date(_obsLawCaseWarning[rowIndex].Cas_Wrng_Notification_Date);
            sp6txtCasWrngNote.Text = _obsLawCaseWarning[rowIndex].Cas_Wrng_Note.Nvl("");

            // The add button's caption changes to the edit text while a row is loaded.
            txbAddRow6.Text = RENVAREXMessages.Edit;
        }
        #endregion event7

        #region event8
        /// <summary>
        /// Same two-stage check as the warning add: Fees-tab fields first, then the Sitting tab's
        /// six required fields.
        /// </summary>
        void btnAddRow7_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();

            if (ckbCaseIsByContractFlag.IsChecked == true)
                txtContNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            tabSitting.IsSelected = true;
            tabSitting.UpdateLayout();

            sp7dtpCasSttngDate.RaiseValidationErrorDtp();
            sp7dtpCasSttngAlarmDate.RaiseValidationErrorDtp();
            sp7txtCasSttngAlarmDays.RaiseValidationError();
            sp7txtCasSttngReason.RaiseValidationError();
            sp7txtCasInvlvdName.RaiseValidationError();
            sp7txtJdgName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // For an unsaved case, SaveM gets the name of the sitting save; otherwise SaveDSitting
            // is called directly.
            if (_LawCases.Case_Id.Nvl(0) == 0)
            {
                if (!_LawCases.Case_Saved_Flag.HasValue)
                    _LawCases.Case_Saved_Flag = 1;

                SaveM("SaveDSitting");
            }
            else
                SaveDSitting();
        }
        /// <summary>
        /// Clears every input of the Sittings tab by its sp7 prefix.
        /// </summary>
        private void btnCancelRow7_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp7");
        }
        private void dg7btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += ((sender1, e1) =>
            {
                // Only a true DialogResult deletes; the row's Cas_Sttng_Id goes to the service
                // under the SITTING kind.
                if (messageBox.DialogResult == true)
                {
                    _RowIndex7 = dg7.SelectedIndex.ToString().Nvl(0);

                    if (_RowIndex7 == -1)
                        return;

                    int rowIndex = _RowIndex7.Nvl(0);

                    _obsDeletedEntitiesInfo.Clear();

                    //Sitting
                    RENVAREX.BasicEntities.DeletedEntityInfo item1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    item1.EntityName = "D_SITTING";
                    item1.ColumnName = "Cas_Sttng_Id";
                    item1.ColumnData = _obsLawCaseSitting[rowIndex].Cas_Sttng_Id.Nvl(0);
                    _obsDeletedEntitiesInfo.Add(item1);

                    MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;

                    LawLawyersService.svcLawyersClient objSvcLawyersClient = RenvarexWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    objSvcLawyersClient.DeleteCasesCompleted += new EventHandler<LawLawyersService.DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    objSvcLawyersClient.DeleteCasesAsync(_obsDeletedEntitiesInfo, "SITTING");
                }
            });
            // display message
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void dg7btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;

            _RowIndex7 = dg7.SelectedIndex.ToString().Nvl(0);

            if (_RowIndex7 == -1)
                return;

            int rowIndex = _RowIndex7.Nvl(0);

            // The judge and involved-party ids are kept alongside the sitting id because the text
            // boxes below show only their names.
            _CasSttngId = _obsLawCaseSitting[rowIndex].Cas_Sttng_Id.Nvl(0);
            _CasJdgIdSttng = _obsLawCaseSitting[rowIndex].Cas_Jdg_Id.Nvl(0);
            _CasInvlvdIdSttng = _obsLawCaseSitting[rowIndex].Cas_Invlvd_Id.Nvl(0);
            sp7dtpCasSttngDate.Text = Tools.Char_To_Date(_obsLawCaseSitting[rowIndex].Cas_Sttng_Date);
            // Cas_Sttng_Time is read as four-character HHMM text: for "0930", Remove(2,2) leaves
            // "09", giving hour 9, and Remove(0,2) leaves "30", giving minute 30. The date part is
            // today, so only the time of day carries meaning.
            sp7tmpCasSttngTime.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, _obsLawCaseSitting[rowIndex].Cas_Sttng_Time.Remove(2, 2).Nvl(0), _obsLawCaseSitting[rowIndex].Cas_Sttng_Time.Remove(0, 2).Nvl(0), 0);
            sp7dtpCasSttngAlarmDate.Text = Tools.Char_To_Date(_obsLawCaseSitting[rowIndex].Cas_Sttng_Alarm_Date);
            sp7txtCasSttngAlarmDays.Text = _obsLawCaseSitting[rowIndex].Cas_Sttng_Alarm_Days.Nvl("");
            sp7txtCasSttngReason.Text = _obsLawCaseSitting[rowIndex].Cas_Sttng_Reason.Nvl("");
            // The name shown depends on _Lng: Arabic takes the _A field and any other language the
            // _E field. The related LawCaseInvolved object must be present.
            sp7txtCasInvlvdName.Text = (_Lng == RENVAREXLaneguage.Arabic ? _obsLawCaseSitting[rowIndex].LawCaseInvolved.Cas_Invlvd_Name_A.Nvl("") : _obsLawCaseSitting[rowIndex].LawCaseInvolved.Cas_Invlvd_Name_E.Nvl(""));
            // The judge's name is reached through LawCaseJudge.LawJudge, so both related objects
            // must be loaded for the row.
            sp7txtJdgName.Text = (_Lng == RENVAREXLaneguage.Arabic ? _obsLawCaseSitting[rowIndex].LawCaseJudge.LawJudge.Jdg_Name_A.Nvl("") : _obsLawCaseSitting[rowIndex].LawCaseJudge.LawJudge.Jdg_Name_E.Nvl(""));

            txbAddRow7.Text = RENVAREXMessages.Edit;
        }
        private void sp7btnCasInvlvdNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // Setting _IsCasInvlvdIdSttng marks the involved-party search as coming from the
            // Sittings tab before SearchInvlvd runs.
            _IsCasInvlvdIdSttng = true;
            SearchInvlvd(true);
        }
        private void sp7txtCasInvlvdName_LostFocus(object sender, RoutedEventArgs e)
        {
            _IsCasInvlvdIdSttng = true;
            // The flag is set even when no search runs. A search runs only if the text changed
            // since _TextChangedFlag was last reset, and resetting it afterwards stops a second
            // lost focus from searching again.
            if (_TextChangedFlag.Value == true)
            {
                SearchInvlvd(false);
                _TextChangedFlag.Value = false;
            }
        }
        private void sp7btnJdgNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button passes true to SearchJdgSttng, while the lost-focus path below passes
            // false.
            SearchJdgSttng(true);
        }
        private void sp7txtJdgName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same change guard as the involved-party box: search once on leaving changed text,
            // then reset the shared flag.
            if (_TextChangedFlag.Value == true)
            {
                SearchJdgSttng(false);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion event8

        #region event9
        /// <summary>
        /// Same pattern for results: Fees-tab fields first, then the result date and note.
        /// </summary>
        void btnAddRow8_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();

            if (ckbCaseIsByContractFlag.IsChecked == true)
                txtContNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            tabResult.IsSelected = true;
            tabResult.UpdateLayout();

            sp8dtpCasRsltDate.RaiseValidationErrorDtp();
            sp8txtCasRsltNote.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // For an unsaved case, SaveM gets the name of the result save; otherwise SaveDResult
            // is called directly.
            if (_LawCases.Case_Id.Nvl(0) == 0)
            {
                if (!_LawCases.Case_Saved_Flag.HasValue)
                    _LawCases.Case_Saved_Flag = 1;

                SaveM("SaveDResult");
            }
            else
                SaveDResult();
        }
        /// <summary>
        /// Clears every input of the Results tab by its sp8 prefix.
        /// </summary>
        private void btnCancelRow8_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp8");
        }
        private void dg8btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The selected result row's Cas_Rslt_Id is sent under the RESULT kind after a
                    // confirmed Yes.
                    _RowIndex8 = dg8.SelectedIndex.ToString().Nvl(0);

                    if (_RowIndex8 == -1)
                        return;

                    int rowIndex = _RowIndex8.Nvl(0);

                    _obsDeletedEntitiesInfo.Clear();

                    //Result
                    RENVAREX.BasicEntities.DeletedEntityInfo item1 = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    item1.EntityName = "D_RESULT";
                    item1.ColumnName = "Cas_Rslt_Id";
                    item1.ColumnData = _obsLawCaseResult[rowIndex].Cas_Rslt_Id.Nvl(0);
                    _obsDeletedEntitiesInfo.Add(item1);

                    MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;

                    LawLawyersService.svcLawyersClient objSvcLawyersClient = RenvarexWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    objSvcLawyersClient.DeleteCasesCompleted += new EventHandler<LawLawyersService.DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    objSvcLawyersClient.DeleteCasesAsync(_obsDeletedEntitiesInfo, "RESULT");
                }
            });
            // display message
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void dg8btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
                return;

            _RowIndex8 = dg8.SelectedIndex.ToString().Nvl(0);

            if (_RowIndex8 == -1)
                return;

            int rowIndex = _RowIndex8.Nvl(0);

            // The selected result's id is kept in _CasRsltId, and its date and note are copied
            // into the inputs.
            _CasRsltId = _obsLawCaseResult[rowIndex].Cas_Rslt_Id.Nvl(0);
            sp8dtpCasRsltDate.Text = Tools.Char_To_Date(_obsLawCaseResult[rowIndex].Cas_Rslt_Date);
            sp8txtCasRsltNote.Text = _obsLawCaseResult[rowIndex].Cas_Rslt_Note.Nvl("");

            txbAddRow8.Text = RENVAREXMessages.Edit;
        }
        #endregion event9

        #region event11
        /// <summary>
        /// A case by contract hides the amount and both fee sections (additions and discounts) and
        /// shows the contract-number controls. The amount is reset to zero in
        /// CommonValues.DigitFormat, so no old amount stays in the hidden box.
        /// </summary>
        private void ckbCaseIsByContractFlag_Checked(object sender, RoutedEventArgs e)
        {
            lblCaseAmount.Visibility = Visibility.Collapsed;
            txtCaseAmount.Text = 0.ToString(CommonValues.DigitFormat);
            txtCaseAmount.Visibility = Visibility.Collapsed;

            lblContractEditing.Visibility = Visibility.Collapsed;
            btnAddRow1.Visibility = Visibility.Collapsed;
            sv1.Visibility = Visibility.Collapsed;
            dg1.Visibility = Visibility.Collapsed;
            txtFeeAddAmountSum.Visibility = Visibility.Collapsed;

            Canvas1.Visibility = Visibility.Collapsed;
            btnAddRow2.Visibility = Visibility.Collapsed;
            sv2.Visibility = Visibility.Collapsed;
            dg2.Visibility = Visibility.Collapsed;
            txtFeeDiscAmountSum.Visibility = Visibility.Collapsed;

            lblContNum.Visibility = Visibility.Visible;
            txtContNum.Visibility = Visibility.Visible;
            btnContNumSearsh.Visibility = Visibility.Visible;
        }
        private void ckbCaseIsByContractFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            // The null check skips the work if the handler runs before the named controls exist.
            if (lblContNum != null)
            {
                lblContNum.Visibility = Visibility.Collapsed;
                // Only the contract number is cleared; the amount keeps the zero written when the
                // box was checked.
                txtContNum.Text = "";
                txtContNum.Visibility = Visibility.Collapsed;
                btnContNumSearsh.Visibility = Visibility.Collapsed;

                lblCaseAmount.Visibility = Visibility.Visible;
                txtCaseAmount.Visibility = Visibility.Visible;

                lblContractEditing.Visibility = Visibility.Visible;
                btnAddRow1.Visibility = Visibility.Visible;
                sv1.Visibility = Visibility.Visible;
                dg1.Visibility = Visibility.Visible;
                txtFeeAddAmountSum.Visibility = Visibility.Visible;

                Canvas1.Visibility = Visibility.Visible;
                btnAddRow2.Visibility = Visibility.Visible;
                sv2.Visibility = Visibility.Visible;
                dg2.Visibility = Visibility.Visible;
                txtFeeDiscAmountSum.Visibility = Visibility.Visible;
            }
        }
        private void OpenPgLawComData(string vPageTitle)
        {
            // Both ids default to 0, and the court-type id is read only when a court site is also
            // selected.
            Decimal? lawComId = 0;
            Decimal? lawComTypeId = 0;
            if (cmbLawComIdCourtSite.SelectedItem != null)
            {
                lawComId = ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbLawComIdCourtSite.SelectedItem).Id.Nvl(0);
                if (cmbLawComIdCourtType.SelectedItem != null)
                    lawComTypeId = ((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbLawComIdCourtType.SelectedItem).Id.Nvl(0);
            }

            // The popup gets the current _PgLawComDataMode; xPgLawComData_SubmitClicked reads the
            // same field again, so it decides which list is rebuilt when the popup submits.
            pgLawComData objPgLawComData = new pgLawComData(_PgLawComDataMode, lawComId, lawComTypeId)
            {
                Title = vPageTitle
            };
            objPgLawComData.SubmitClicked += new EventHandler(xPgLawComData_SubmitClicked);
            objPgLawComData.Show();
        }
        private void xPgLawComData_SubmitClicked(object sender, EventArgs e)
        {
            // The popup raises SubmitClicked with the edited LawCommon collection as sender, not
            // with itself.
            var lawcoms = (ObservableCollection<RENVAREX.Entities.Reference.LawCommon>)sender;

            // The mode is compared in upper case; a null mode becomes empty and matches no case,
            // so nothing is rebuilt.
            switch (_PgLawComDataMode.Nvl("").ToUpper())
            {
                case "COURT_SITE":
                    // The old list is cleared and then replaced by ToListOfCombo's result over
                    // lstLawCommons and the four named columns.
                    _lstComboCortSite.Clear();
                    _lstComboCortSite = ToListOfCombo(lawcoms, _lstComboCortSite, "lstLawCommons", new string[] { "Law_Com_Type_Id", "Law_Com_Id_Sub_1", "Law_Com_Id_Sub_2", "Law_Com_Value" });
                    cmbLawComIdCourtSite.ItemsSource = _lstComboCortSite;
                    cmbLawComIdCourtSite.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        cmbLawComIdCourtSite.DisplayMemberPath = "NameA";
                    else if (_Lng == RENVAREXLaneguage.English)
                        cmbLawComIdCourtSite.DisplayMemberPath = "NameE";
                    // After rebinding, the first entry is selected whenever the list is not empty.
                    if (cmbLawComIdCourtSite.Items.Count > 0)
                        cmbLawComIdCourtSite.SelectedIndex = 0;
                    break;
                case "COURT_TYPE":
                    _lstComboCortType.Clear();
                    // For COURT_TYPE only the list is rebuilt; no combo is rebound in this
                    // handler.
                    _lstComboCortType = ToListOfCombo(lawcoms, _lstComboCortType, "lstLawCommons", new string[] { "Law_Com_Type_Id", "Law_Com_Id_Sub_1", "Law_Com_Id_Sub_2", "Law_Com_Value" });
                    break;
                case "CASE_TYPE":
                    _lstComboCaseType.Clear();
                    _lstComboCaseType = ToListOfCombo(lawcoms, _lstComboCaseType, "lstLawCommons", new string[] { "Law_Com_Type_Id", "Law_Com_Id_Sub_1", "Law_Com_Id_Sub_2", "Law_Com_Value" });
                    cmbLawComIdCaseType.ItemsSource = _lstComboCaseType;
                    cmbLawComIdCaseType.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        cmbLawComIdCaseType.DisplayMemberPath = "NameA";
                    else if (_Lng == RENVAREXLaneguage.English)
                        cmbLawComIdCaseType.DisplayMemberPath = "NameE";
                    if (cmbLawComIdCaseType.Items.Count > 0)
                        cmbLawComIdCaseType.SelectedIndex = 0;
                    break;
                // The CASE_CASES mode refills the case-state combo, with the same binding steps as
                // the site and case-type combos.
                case "CASE_CASES":
                    _lstComboCaseState.Clear();
                    _lstComboCaseState = ToListOfCombo(lawcoms, _lstComboCaseState, "lstLawCommons", new string[] { "Law_Com_Type_Id", "Law_Com_Id_Sub_1", "Law_Com_Id_Sub_2", "Law_Com_Value" });
                    cmbLawComIdCaseState.ItemsSource = _lstComboCaseState;
                    cmbLawComIdCaseState.SelectedValuePath = "Id";
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        cmbLawComIdCaseState.DisplayMemberPath = "NameA";
                    else if (_Lng == RENVAREXLaneguage.English)
                        cmbLawComIdCaseState.DisplayMemberPath = "NameE";
                    if (cmbLawComIdCaseState.Items.Count > 0)
                        cmbLawComIdCaseState.SelectedIndex = 0;
                    break;
                case "COURT_CHARACTERS":
                    _lstComboCortCharacter.Clear();
                    // For COURT_CHARACTERS, as for COURT_TYPE, only the list is rebuilt and no
                    // combo is touched.
                    _lstComboCortCharacter = ToListOfCombo(lawcoms, _lstComboCortCharacter, "lstLawCommons", new string[] { "Law_Com_Type_Id", "Law_Com_Id_Sub_1", "Law_Com_Id_Sub_2", "Law_Com_Value" });
                    break;
            }
        }
        #endregion event11
    }
}
