/*
 * Saves the detail rows of a legal case page and manages the header and input-panel state around
 * those saves. Each detail save builds a record from the case search dialog or from the tab's
 * input panel and sends it to the lawyers service asynchronously. Its completion handler writes
 * the returned id into that record, appends it to the tab's observable collection or replaces the
 * row held in the matching _RowIndex field (-1 means add), rebinds the grid, resets the panel and
 * locks the header fields. The master-case completion stores the new case id before it runs
 * whichever detail save its user-state string names, so every detail record gets the saved case
 * id. Each tab has its own busy indicator, which a save turns on and its completion turns off.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LawLawyersService;
using RENVAREX.Silverlight.Law;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region "PrivateMethods_ckbLawyerLawFollower_Click"

        /// <summary>
        /// Runs when the case search dialog closes, and acts only when DialogResult is true. The
        /// link record takes the current case id and the chosen case's id, plus the number, year,
        /// type name and state name read from the search row, so the new grid row can show them
        /// without reloading.
        /// </summary>
        private void frmSearchOneColumn_ClosedCaseLinked(object sender, EventArgs e)
        {
            SearchBasic _Search = sender as SearchBasic;
            if (_Search.DialogResult == true)
            {
                _LawCaseLinked = new LawCaseLinked();
                _LawCaseLinked.Case_Id = ToolsShare.Nvl(_CaseId, 0m);
                _LawCaseLinked.Case_Id_Linked = ToolsShare.Nvl(_Search.ReValueDic["CASE_ID"], 0m);
                _LawCaseLinked.LawCasesLinked = new LawCases();
                _LawCaseLinked.LawCasesLinked.Case_Num = ToolsShare.Nvl(_Search.ReValueDic["CASE_NUM"], 0);
                _LawCaseLinked.LawCasesLinked.Case_Year = ToolsShare.Nvl(_Search.ReValueDic["CASE_YEAR"], 0);
                _LawCaseLinked.LawCasesLinked.LawCommonCaseType = new RENVAREX.Entities.Reference.LawCommon();
                // Only the name for the current language is filled. For Arabic the English name
                // stays unset, and the reverse for English.
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _LawCaseLinked.LawCasesLinked.LawCommonCaseType.Law_Com_Name_A = ToolsShare.Nvl(_Search.ReValueDic["LAW_COM_NAME_A_CASE_TYPE"], "");
                else if (_Lng == RENVAREXLaneguage.English)
                    _LawCaseLinked.LawCasesLinked.LawCommonCaseType.Law_Com_Name_E = ToolsShare.Nvl(_Search.ReValueDic["LAW_COM_NAME_E_CASE_TYPE"], "");

                _LawCaseLinked.LawCasesLinked.LawCommonCaseState = new RENVAREX.Entities.Reference.LawCommon();
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _LawCaseLinked.LawCasesLinked.LawCommonCaseState.Law_Com_Name_A = ToolsShare.Nvl(_Search.ReValueDic["LAW_COM_NAME_A_CASE_STATE"], "");
                else if (_Lng == RENVAREXLaneguage.English)
                    _LawCaseLinked.LawCasesLinked.LawCommonCaseState.Law_Com_Name_E = ToolsShare.Nvl(_Search.ReValueDic["LAW_COM_NAME_E_CASE_STATE"], "");

                MybusyIndicator_Tab4.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator_Tab4.IsBusy = true;
                // A new client is made for each save, and the completion handler is attached
                // before the asynchronous call starts, so the event always has a subscriber.
                svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                _svc.SaveDCasesLinkedCompleted += new EventHandler<SaveDCasesLinkedCompletedEventArgs>(SaveDCasesLinked_Completed);
                _svc.SaveDCasesLinkedAsync(_LawCaseLinked);
            }
        }
        /// <summary>
        /// The service returns the new link id, or -999 for a duplicate link. Any other value first
        /// goes through Tools.IsErrorEntity, and any answer other than "CONTINUE" is shown and ends
        /// the handler with the busy indicator off. Links are only ever appended: no row index is
        /// read and no panel is cleared here.
        /// </summary>
        private void SaveDCasesLinked_Completed(object sender, SaveDCasesLinkedCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string _Messages = Tools.IsErrorEntity(e.Result);
                if (_Messages != "CONTINUE")
                {
                    MybusyIndicator_Tab4.IsBusy = false;
                    MessageBoxPopUp.Show(_Messages);
                    return;
                }
            }
            // A -999 result skips the error check above and shows the duplicate message instead,
            // so the rejected link is never added to the grid.
            if (e.Result == -999)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Duplicate);
                MybusyIndicator_Tab4.IsBusy = false;
                return;
            }
            // The server id goes into the same object that was sent, and that object becomes the
            // new grid row.
            _LawCaseLinked.Cas_Lnk_Id = e.Result;
            if (_obsLawCaseLinked == null)
                _obsLawCaseLinked = new ObservableCollection<LawCaseLinked>();
            _obsLawCaseLinked.Add(_LawCaseLinked);
            // ItemsSource is set again on every save because the collection may have just been
            // created above.
            dg5.ItemsSource = _obsLawCaseLinked;
            // Right after an Add the count is at least one, so this block runs. It sets
            // _CancelWithNoRows to 0 and sets the toolbar button back to the Save image and
            // caption.
            if (_obsLawCaseLinked.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            // Because the linked collection now holds a row, EnablePrivateFields takes its else
            // branch and disables the header fields, even though true is passed.
            EnablePrivateFields(true);
            MybusyIndicator_Tab4.IsBusy = false;
        }

        /// <summary>
        /// Builds a warning from the sp6 panel. _CasWrngId is 0 for a new warning, because
        /// ClearStackPanelFields resets it. Dates are sent as text through Date_To_Char. Empty
        /// alarm-days text becomes 0.
        /// </summary>
        private void SaveDWarning()
        {
            _LawCaseWarning = new LawCaseWarning();
            _LawCaseWarning.Cas_Wrng_Id = ToolsShare.Nvl(_CasWrngId, 0m);
            _LawCaseWarning.Case_Id = ToolsShare.Nvl(_CaseId, 0m);
            _LawCaseWarning.Cas_Wrng_Description = ToolsShare.Nvl(sp6txtCasWrngDescription.Text, "");
            _LawCaseWarning.Cas_Wrng_Date = ToolsShare.Date_To_Char(sp6dtpCasWrngDate.Text);
            _LawCaseWarning.Cas_Wrng_Alarm_Days = ToolsShare.Nvl(sp6txtCasWrngAlarmDays.Text, 0);
            _LawCaseWarning.Cas_Wrng_Notification_Date = ToolsShare.Date_To_Char(sp6dtpCasWrngNotificationDate.Text);
            _LawCaseWarning.Cas_Wrng_Note = ToolsShare.Nvl(sp6txtCasWrngNote.Text, "");

            MybusyIndicator_Tab5.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator_Tab5.IsBusy = true;
            svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
            _svc.SaveDCasesWarningCompleted += new EventHandler<SaveDCasesWarningCompletedEventArgs>(SaveDCasesWarning_Completed);
            _svc.SaveDCasesWarningAsync(_LawCaseWarning);
        }

        /// <summary>
        /// Unlike the link save, there is no -999 branch: every result goes straight to
        /// Tools.IsErrorEntity.
        /// </summary>
        private void SaveDCasesWarning_Completed(object sender, SaveDCasesWarningCompletedEventArgs e)
        {
            string _Messages = Tools.IsErrorEntity(e.Result);
            if (_Messages != "CONTINUE")
            {
                MybusyIndicator_Tab5.IsBusy = false;
                MessageBoxPopUp.Show(_Messages);
                return;
            }
            _LawCaseWarning.Cas_Wrng_Id = e.Result;
            if (_obsLawCaseWarning == null)
                _obsLawCaseWarning = new ObservableCollection<LawCaseWarning>();
            // _RowIndex6 chooses between add and edit. With -1 the warning is appended. With 2 it
            // replaces the third row, which keeps the same grid position.
            if (_RowIndex6 == -1)
                _obsLawCaseWarning.Add(_LawCaseWarning);
            else
                _obsLawCaseWarning[_RowIndex6] = _LawCaseWarning;
            dg6.ItemsSource = _obsLawCaseWarning;

            // The row index is read before this reset, which sets _RowIndex6 back to -1 and
            // _CasWrngId to 0. Resetting first would turn every edit into a new row.
            ClearStackPanelFields("sp6");
            if (_obsLawCaseWarning.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            // With at least one warning row, this call locks the header fields.
            EnablePrivateFields(true);
            MybusyIndicator_Tab5.IsBusy = false;
        }

        /// <summary>
        /// Builds a sitting from the sp7 panel. The judge and involved party are sent as the ids
        /// kept in _CasJdgIdSttng and _CasInvlvdIdSttng, together with a name in the current
        /// language, so the grid row can show both names.
        /// </summary>
        private void SaveDSitting()
        {
            _LawCaseSitting = new LawCaseSitting();
            _LawCaseSitting.Cas_Sttng_Id = ToolsShare.Nvl(_CasSttngId, 0m);
            _LawCaseSitting.Case_Id = ToolsShare.Nvl(_CaseId, 0m);
            _LawCaseSitting.Cas_Jdg_Id = ToolsShare.Nvl(_CasJdgIdSttng, 0m);
            _LawCaseSitting.LawCaseJudge = new LawCaseJudge();
            _LawCaseSitting.LawCaseJudge.LawJudge = new LawJudge();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _LawCaseSitting.LawCaseJudge.LawJudge.Jdg_Name_A = ToolsShare.Nvl(sp7txtJdgName.Text, "");
            else if (_Lng == RENVAREXLaneguage.English)
                _LawCaseSitting.LawCaseJudge.LawJudge.Jdg_Name_E = ToolsShare.Nvl(sp7txtJdgName.Text, "");
            _LawCaseSitting.Cas_Invlvd_Id = ToolsShare.Nvl(_CasInvlvdIdSttng, 0m);
            _LawCaseSitting.LawCaseInvolved = new LawCaseInvolved();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _LawCaseSitting.LawCaseInvolved.Cas_Invlvd_Name_A = ToolsShare.Nvl(sp7txtCasInvlvdName.Text, "");
            else if (_Lng == RENVAREXLaneguage.English)
                _LawCaseSitting.LawCaseInvolved.Cas_Invlvd_Name_E = ToolsShare.Nvl(sp7txtCasInvlvdName.Text, "");
            // Both dates and the alarm days follow the warning rules: dates through Date_To_Char,
            // and empty days become 0.
            _LawCaseSitting.Cas_Sttng_Date = ToolsShare.Date_To_Char(sp7dtpCasSttngDate.Text);
            _LawCaseSitting.Cas_Sttng_Alarm_Date = ToolsShare.Date_To_Char(sp7dtpCasSttngAlarmDate.Text);
            _LawCaseSitting.Cas_Sttng_Alarm_Days = ToolsShare.Nvl(sp7txtCasSttngAlarmDays.Text, 0);
            DateTime? _lTime = sp7tmpCasSttngTime.Value;
            // The time is built as two-digit hour text followed by two-digit minute text. For 9:05
            // this gives "0905", and for 10:30 it gives "1030". The grid and the edit read these
            // four characters, so an empty time picker stops the save with a message.
            if (!_lTime.HasValue) { MessageBoxPopUp.Show(RENVAREXMessages.ThisFieldMustBeFill); return; }
            _LawCaseSitting.Cas_Sttng_Time = _lTime.Value.Hour.ToString("00") + _lTime.Value.Minute.ToString("00");
            _LawCaseSitting.Cas_Sttng_Reason = ToolsShare.Nvl(sp7txtCasSttngReason.Text, "");
            // The busy indicator is turned on only after the time check, so an early return on an
            // empty time leaves nothing busy.
            MybusyIndicator_Tab6.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator_Tab6.IsBusy = true;
            svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
            _svc.SaveDCasesSittingCompleted += new EventHandler<SaveDCasesSittingCompletedEventArgs>(SaveDCasesSitting_Completed);
            _svc.SaveDCasesSittingAsync(_LawCaseSitting);
        }

        /// <summary>
        /// Follows the warning completion, using _RowIndex7 and the sp7 panel. The sitting index is
        /// read before ClearStackPanelFields resets it to -1.
        /// </summary>
        private void SaveDCasesSitting_Completed(object sender, SaveDCasesSittingCompletedEventArgs e)
        {
            string _Messages = Tools.IsErrorEntity(e.Result);
            if (_Messages != "CONTINUE")
            {
                MybusyIndicator_Tab6.IsBusy = false;
                MessageBoxPopUp.Show(_Messages);
                return;
            }
            _LawCaseSitting.Cas_Sttng_Id = e.Result;
            if (_obsLawCaseSitting == null)
                _obsLawCaseSitting = new ObservableCollection<LawCaseSitting>();
            if (_RowIndex7 == -1)
                _obsLawCaseSitting.Add(_LawCaseSitting);
            else
                _obsLawCaseSitting[_RowIndex7] = _LawCaseSitting;
            dg7.ItemsSource = _obsLawCaseSitting;

            ClearStackPanelFields("sp7");
            if (_obsLawCaseSitting.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            EnablePrivateFields(true);
            MybusyIndicator_Tab6.IsBusy = false;
        }

        /// <summary>
        /// Builds a result from the sp8 panel. Only the date and note come from the screen. A zero
        /// _CasRsltId marks a new result.
        /// </summary>
        private void SaveDResult()
        {
            _LawCaseResult = new LawCaseResult();
            _LawCaseResult.Cas_Rslt_Id = ToolsShare.Nvl(_CasRsltId, 0m);
            _LawCaseResult.Case_Id = ToolsShare.Nvl(_CaseId, 0m);
            _LawCaseResult.Cas_Rslt_Date = ToolsShare.Date_To_Char(sp8dtpCasRsltDate.Text);
            _LawCaseResult.Cas_Rslt_Note = ToolsShare.Nvl(sp8txtCasRsltNote.Text, "");
            MybusyIndicator_Tab7.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator_Tab7.IsBusy = true;
            svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
            _svc.SaveDCasesResultCompleted += new EventHandler<SaveDCasesResultCompletedEventArgs>(SaveDCasesResult_Completed);
            _svc.SaveDCasesResultAsync(_LawCaseResult);
        }

        /// <summary>
        /// Same completion pattern as warnings and sittings. _RowIndex8 chooses append or replace
        /// before the sp8 reset clears it.
        /// </summary>
        private void SaveDCasesResult_Completed(object sender, SaveDCasesResultCompletedEventArgs e)
        {
            string _Messages = Tools.IsErrorEntity(e.Result);
            if (_Messages != "CONTINUE")
            {
                MybusyIndicator_Tab7.IsBusy = false;
                MessageBoxPopUp.Show(_Messages);
                return;
            }
            _LawCaseResult.Cas_Rslt_Id = e.Result;
            if (_obsLawCaseResult == null)
                _obsLawCaseResult = new ObservableCollection<LawCaseResult>();
            if (_RowIndex8 == -1)
                _obsLawCaseResult.Add(_LawCaseResult);
            else
                _obsLawCaseResult[_RowIndex8] = _LawCaseResult;
            dg8.ItemsSource = _obsLawCaseResult;

            ClearStackPanelFields("sp8");
            if (_obsLawCaseResult.Count > 0)
            {
                _CancelWithNoRows = 0;
                imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = RENVAREXMessages.Save;
            }
            EnablePrivateFields(true);
            MybusyIndicator_Tab7.IsBusy = false;
        }

        #endregion
        #region "PrivateManagement"

        /// <summary>
        /// Adds up the amounts of the added-fee rows and of the discount rows, counting a null
        /// amount as 0. The case amount is then computed from the two formatted totals, so it uses
        /// the values as displayed. Example: added rows of 1000 and 250 and one discount of 100
        /// show 1250, 100 and a case amount of 1150.
        /// </summary>
        private void CalculateSums()
        {
            Double _FeeAddSum = 0;
            Double _FeeDiscSum = 0;
            // Both fee collections are looped over directly, so they must exist before this is
            // called.
            foreach (LawFeesAddedDisc _lfaLawFeesAdded in _obsLawFeesAdded)
            {
                _FeeAddSum += ToolsShare.Nvl(_lfaLawFeesAdded.Fee_Add_Disc_Amount, 0d);
            }
            foreach (LawFeesAddedDisc _lfaLawFeesDisc in _obsLawFeesDisc)
            {
                _FeeDiscSum += ToolsShare.Nvl(_lfaLawFeesDisc.Fee_Add_Disc_Amount, 0d);
            }
            txtFeeAddAmountSum.Text = _FeeAddSum.ToString(CommonValues.DigitFormat);
            txtFeeDiscAmountSum.Text = _FeeDiscSum.ToString(CommonValues.DigitFormat);
            // The totals are read back from the text boxes through Nvl, and empty text becomes 0.
            txtCaseAmount.Text = (ToolsShare.Nvl(txtFeeAddAmountSum.Text, 0d) - ToolsShare.Nvl(txtFeeDiscAmountSum.Text, 0d)).ToString(CommonValues.DigitFormat);
        }
        /// <summary>
        /// Enables the header fields only when all eight detail collections are empty and
        /// vIsEnabled is true. In every other case it disables them, so passing false always locks
        /// the header, and a single detail row of any kind locks it as well. All eight collections
        /// are read, so each must exist before the call.
        /// </summary>
        private void EnablePrivateFields(Boolean vIsEnabled)
        {
            // Example: with no rows anywhere and vIsEnabled true, the first branch runs. A single
            // judge row, or a false argument, sends control to the else branch.
            if (_obsLawFeesAdded.Count == 0 && _obsLawFeesDisc.Count == 0 &&
                _obsLawCaseParties.Count == 0 && _obsLawCaseJudge.Count == 0 &&
                _obsLawCaseLinked.Count == 0 && _obsLawCaseWarning.Count == 0 &&
                _obsLawCaseSitting.Count == 0 && _obsLawCaseResult.Count == 0 && vIsEnabled == true)
            {
                txtAccNum.IsEnabled = true;
                btnAccNumSearch.IsEnabled = true;
                txtAccName.IsEnabled = true;
                btnAccNameSearch.IsEnabled = true;
                cmbLawComIdCourtSite.IsEnabled = true;
                btnAddLawComIdCourtSite.IsEnabled = true;
                cmbLawComIdCourtType.IsEnabled = true;
                btnAddLawComIdCourtType.IsEnabled = true;
                txtContNum.IsEnabled = true;
                btnContNumSearsh.IsEnabled = true;
                cmbLawComIdCaseType.IsEnabled = true;
                btnAddLawComIdCaseType.IsEnabled = true;
                btnAddLawComIdCaseState.IsEnabled = true;
                dtpCaseAdmitionDate.IsEnabled = true;
                txtCaseMyNum.IsEnabled = true;
                dtpCaseDate.IsEnabled = true;
            }
            else
            {
                txtAccNum.IsEnabled = false;
                btnAccNumSearch.IsEnabled = false;
                txtAccName.IsEnabled = false;
                btnAccNameSearch.IsEnabled = false;
                cmbLawComIdCourtSite.IsEnabled = false;
                btnAddLawComIdCourtSite.IsEnabled = false;
                cmbLawComIdCourtType.IsEnabled = false;
                btnAddLawComIdCourtType.IsEnabled = false;
                txtContNum.IsEnabled = false;
                btnContNumSearsh.IsEnabled = false;
                cmbLawComIdCaseType.IsEnabled = false;
                btnAddLawComIdCaseType.IsEnabled = false;
                btnAddLawComIdCaseState.IsEnabled = false;
                dtpCaseAdmitionDate.IsEnabled = false;
                txtCaseMyNum.IsEnabled = false;
                dtpCaseDate.IsEnabled = false;
            }
        }
        /// <summary>
        /// The contract-flag checkbox can be changed only while there are no added or discount fee
        /// rows and vIsEnabled is true. Otherwise it is disabled.
        /// </summary>
        private void EnableContFields(Boolean vIsEnabled)
        {
            if (_obsLawFeesAdded.Count == 0 && _obsLawFeesDisc.Count == 0 && vIsEnabled == true)
            {
                ckbCaseIsByContractFlag.IsEnabled = true;
            }
            else
            {
                ckbCaseIsByContractFlag.IsEnabled = false;
            }
        }
        /// <summary>
        /// Resets one input panel, chosen by name, to its add state. A null name is treated as
        /// empty. Names with no case, such as "sp5", change nothing. Each case clears the panel's
        /// edit id and sets its row index to -1, so the next save adds a row. It also puts the add
        /// caption back on that panel's row button.
        /// </summary>
        private void ClearStackPanelFields(String vStackPanelName)
        {
            switch (ToolsShare.Nvl(vStackPanelName, ""))
            {
                case "sp1":
                    // Fee panels restart with today's date and a zero amount in the shared digit
                    // format.
                    sp1dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
                    sp1txtFeeAddDiscAmount.Text = 0.ToString(CommonValues.DigitFormat);
                    _FeeAddId = 0;
                    _RowIndex1 = -1;
                    txbAddRow1.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp2":
                    sp2dtpFeeAddDiscDate.SelectedDate = DateTime.Now;
                    sp2txtFeeAddDiscAmount.Text = 0.ToString(CommonValues.DigitFormat);
                    _FeeDiscId = 0;
                    _RowIndex2 = -1;
                    txbAddRow2.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp3":
                    // The party panel clears its validation error state as well as its text, and
                    // resets the party, involved and row ids.
                    sp3txtPrtName.ClearValidationError();
                    sp3txtCasInvlvdName.ClearValidationError();
                    sp3txtPrtName.Text = "";
                    sp3txtCasInvlvdName.Text = "";

                    _CasPrtId = 0;
                    _PrtId = 0;
                    _CasInvlvdId = 0;
                    _RowIndex3 = -1;
                    txbAddRow3.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp4":
                    // The judge panel clears its validation error state and text, then resets both
                    // judge ids.
                    sp4txtJdgName.ClearValidationError();
                    sp4txtJdgName.Text = "";
                    _CasJdgId = 0;
                    _JdgId = 0;
                    _RowIndex4 = -1;
                    txbAddRow4.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp6":
                    sp6txtCasWrngDescription.Text = "";
                    sp6dtpCasWrngDate.SelectedDate = DateTime.Now;
                    sp6dtpCasWrngNotificationDate.SelectedDate = DateTime.Now;
                    // Alarm days restart at "1", not at 0.
                    sp6txtCasWrngAlarmDays.Text = "1";
                    sp6txtCasWrngNote.Text = "";

                    _CasWrngId = 0;
                    _RowIndex6 = -1;
                    txbAddRow6.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp7":
                    sp7dtpCasSttngDate.SelectedDate = DateTime.Now;
                    // The time picker gets a value again here, so the empty-time check in
                    // SaveDSitting passes after a reset.
                    sp7tmpCasSttngTime.Value = DateTime.Now;
                    sp7dtpCasSttngAlarmDate.SelectedDate = DateTime.Now;
                    sp7txtCasSttngAlarmDays.Text = "1";
                    sp7txtCasSttngReason.Text = "";
                    sp7txtCasInvlvdName.Text = "";
                    sp7txtJdgName.Text = "";
                    _CasSttngId = 0;
                    // The sitting panel resets its own judge and involved ids.
                    _CasJdgIdSttng = 0;
                    _CasInvlvdIdSttng = 0;
                    _RowIndex7 = -1;
                    txbAddRow7.Text = RENVAREXMessages.btnAddRow;
                    break;
                case "sp8":
                    sp8dtpCasRsltDate.SelectedDate = DateTime.Now;
                    sp8txtCasRsltNote.Text = "";
                    _CasRsltId = 0;
                    _RowIndex8 = -1;
                    txbAddRow8.Text = RENVAREXMessages.btnAddRow;
                    break;
            }
        }
        #endregion

        #region "FormMeothods"
        /// <summary>
        /// Handles the result of saving the case header. -999 skips the error check and leads to
        /// the case-number query below. Any other result goes through Tools.IsErrorEntity, and any
        /// answer other than "CONTINUE" is shown and stops the handler.
        /// </summary>
        private void SaveMCases_Completed(object sender, SaveMCasesCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string _Messages = Tools.IsErrorEntity(e.Result);
                if (_Messages != "CONTINUE")
                {
                    MybusyIndicator_Tab1.IsBusy = false;
                    MessageBoxPopUp.Show(_Messages);
                    return;
                }
            }
            if (e.Result == -999)
            {
                //يجب التأكد من رقم القضية 

                svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                // The user-state string that named the pending step is passed to
                // GetMaxNumCasesAsync. The handler then returns without turning off the Tab1 busy
                // indicator.
                _svc.GetMaxNumCasesCompleted += new EventHandler<GetMaxNumCasesCompletedEventArgs>(GetMaxNumCases_Completed);
                _svc.GetMaxNumCasesAsync(ToolsShare.Nvl(e.UserState, ""));
                return;
            }
            // The new id is stored before the switch below. The detail saves read _CaseId, so each
            // detail record is linked to the case just saved.
            _LawCases.Case_Id = ToolsShare.Nvl(e.Result, 0m);
            _CaseId = ToolsShare.Nvl(e.Result, 0m);
            // The user state names what started the header save. "SaveM" locks the fields, each
            // other known name runs its detail save, and an unknown name only updates the label
            // below.
            switch (ToolsShare.Nvl(e.UserState, ""))
            {
                case "SaveM":
                    EnabledFields(false);
                    break;
                case "SaveDFees_ADDED":
                    SaveDFees("ADDED");
                    break;
                case "SaveDFees_DISC":
                    SaveDFees("DISC");
                    break;
                case "SaveDParties":
                    SaveDParties();
                    break;
                case "SaveDJudge":
                    SaveDJudge();
                    break;
                case "SaveDLinked":
                    SaveDLinked();
                    break;
                case "SaveDWarning":
                    SaveDWarning();
                    break;
                case "SaveDSitting":
                    SaveDSitting();
                    break;
                case "SaveDResult":
                    SaveDResult();
                    break;
            }
            // A Case_Saved_Flag of 1 shows the complete label. Any other value, including null,
            // shows the uncompleted one. Arabic gets the Arabic labels, and every other language
            // gets the English ones.
            lblCaseSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_LawCases.Case_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل" : ToolsShare.Nvl(_LawCases.Case_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";
            MybusyIndicator_Tab1.IsBusy = false;
        }


        /// <summary>
        /// Checks the case number only when _TextChangedFlag is set and the trimmed text is not
        /// empty. The flag is cleared right after the request, so leaving the box again without
        /// editing it sends no new query.
        /// </summary>
        private void txtCaseMyNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value && txtCaseMyNum.Text.Trim().Length > 0)
            {
                MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator_Tab1.IsBusy = true;
                svcLawyersClient _svc = RenvarexWcfFactory.Create<svcLawyersClient>();
                _svc.GetCaceMyNumCaseCompleted += new EventHandler<GetCaceMyNumCaseCompletedEventArgs>(GetCaceMyNumCase_Completed);
                _svc.GetCaceMyNumCaseAsync(ToolsShare.Nvl(txtCaseMyNum.Text, ""));
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// After the usual error check, a non-empty result means the number is already in use: the
        /// message is shown and the box is emptied. An empty or null result leaves the text as it
        /// is. Either way the busy indicator is turned off.
        /// </summary>
        private void GetCaceMyNumCase_Completed(object sender, GetCaceMyNumCaseCompletedEventArgs e)
        {
            string _Messages = Tools.IsErrorEntity(e.Result);
            if (_Messages != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(_Messages);
                return;
            }
            if (ToolsShare.Nvl(e.Result, "") != "")
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundResave);
                txtCaseMyNum.Text = "";
            }
            MybusyIndicator_Tab1.IsBusy = false;
        }
        #endregion
    }
}
