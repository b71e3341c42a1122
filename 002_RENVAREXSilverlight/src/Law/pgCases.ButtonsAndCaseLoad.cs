/*
 * Handles the case page's switch between edit and browse mode, its Edit, Save, Delete and Search
 * toolbar actions, and the loading of one case from the lawyers WCF service. Search opens a pick
 * window. Confirming a row clears the page, stores the picked id in _CaseId and calls GetCase,
 * which starts eight asynchronous calls at once: the case master and its fee rows share tab 1, and
 * each other detail list reports to its own tab. Each call raises a per-tab busy counter, and its
 * completion handler lowers it. _LawCases, filled by the master load, is what Edit and Delete
 * check for a loaded case, and _CancelWithNoRows decides whether Save saves or cancels.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Media.Imaging;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;


using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region Control Methods

        /// <summary>
        /// Puts the page in edit mode (true) or browse mode (false). The field groups, the case
        /// state combo, Save, and every section's add-row button and entry controls take
        /// vIsEnabled, while New, Edit, Delete, Search and Print take its opposite. After any call,
        /// the toolbar therefore offers either the editing action or the browsing actions, never a
        /// mix of both.
        /// </summary>
        private void EnabledFields(bool vIsEnabled)
        {
            // The private-party and contract field groups are switched by their own helpers, so
            // any field added to those groups must be handled there.
            EnablePrivateFields(vIsEnabled);
            EnableContFields(vIsEnabled);
            cmbLawComIdCaseState.IsEnabled = vIsEnabled;

            btnAddRow1.IsEnabled = vIsEnabled;
            sp1dtpFeeAddDiscDate.IsEnabled = vIsEnabled;
            sp1txtFeeAddDiscAmount.IsEnabled = vIsEnabled;

            btnAddRow2.IsEnabled = vIsEnabled;
            sp2dtpFeeAddDiscDate.IsEnabled = vIsEnabled;
            sp2txtFeeAddDiscAmount.IsEnabled = vIsEnabled;

            btnAddRow3.IsEnabled = vIsEnabled;
            sp3btnPrtNameSearch.IsEnabled = vIsEnabled;
            sp3btnPrtNameAdd.IsEnabled = vIsEnabled;
            sp3cmbLawComIdCourtCharacter.IsEnabled = vIsEnabled;
            sp3btnLawComIdCourtCharacterAdd.IsEnabled = vIsEnabled;
            sp3btnCasInvlvdNameSearch.IsEnabled = vIsEnabled;
            sp3btnCasInvlvdNameAdd.IsEnabled = vIsEnabled;

            sp3cmbLawComIdPartyType.IsEnabled = vIsEnabled;

            btnAddRow4.IsEnabled = vIsEnabled;
            sp4btnJdgNameSearch.IsEnabled = vIsEnabled;
            sp4btnJdgNameAdd.IsEnabled = vIsEnabled;

            btnAddCase.IsEnabled = vIsEnabled;

            btnAddRow6.IsEnabled = vIsEnabled;
            sp6txtCasWrngDescription.IsEnabled = vIsEnabled;
            sp6dtpCasWrngDate.IsEnabled = vIsEnabled;
            sp6txtCasWrngAlarmDays.IsEnabled = vIsEnabled;
            sp6dtpCasWrngNotificationDate.IsEnabled = vIsEnabled;
            sp6txtCasWrngNote.IsEnabled = vIsEnabled;

            btnAddRow7.IsEnabled = vIsEnabled;
            sp7dtpCasSttngDate.IsEnabled = vIsEnabled;
            sp7tmpCasSttngTime.IsEnabled = vIsEnabled;
            sp7dtpCasSttngAlarmDate.IsEnabled = vIsEnabled;
            sp7txtCasSttngAlarmDays.IsEnabled = vIsEnabled;
            sp7txtCasSttngReason.IsEnabled = vIsEnabled;
            sp7btnCasInvlvdNameSearch.IsEnabled = vIsEnabled;
            sp7btnJdgNameSearch.IsEnabled = vIsEnabled;

            btnAddRow8.IsEnabled = vIsEnabled;
            sp8dtpCasRsltDate.IsEnabled = vIsEnabled;
            sp8txtCasRsltNote.IsEnabled = vIsEnabled;
            // The toolbar buttons are inverted so a record can't be searched, deleted or printed
            // while it is being edited.
            btnNew.IsEnabled = !vIsEnabled;
            btnEdit.IsEnabled = !vIsEnabled;
            btnSave.IsEnabled = vIsEnabled;
            btnDelete.IsEnabled = !vIsEnabled;
            btnSearch.IsEnabled = !vIsEnabled;
            btnPrint.IsEnabled = !vIsEnabled;
        }

        #endregion Control Methods

        #region Mwin Button Methods

        /// <summary>
        /// Edit is allowed only after a case has been loaded into _LawCases, which must already be
        /// assigned. Nvl turns a null Case_Id into 0, so a null id and a zero id both count as
        /// nothing to edit.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawCases.Case_Id, 0m) != 0m)
            {
                EnabledFields(true);
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.NothingToEdit);
            }
        }

        /// <summary>
        /// Save doubles as Cancel. When _CancelWithNoRows is 1, the button leaves edit mode, resets
        /// the flag to 0 and restores the normal Save icon and caption, without saving anything.
        /// When the flag is 0, the button validates and saves.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Old messages are cleared first, so only the errors raised by this attempt decide
            // whether the save goes ahead.
            validationSummary.Errors.Clear();
            if (_CancelWithNoRows == 1)
            {
                EnabledFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = HITMessages.Save;
                
                return;
            }
            if (_CancelWithNoRows == 0)
            {
                // A save isn't started while a load or delete is still running.
                if (IsBusy()) return;

                // The account number and admission date are always required. The contract number
                // is required only when the case is marked as being by contract.
                txtAccNum.RaiseValidationError();
                dtpCaseAdmitionDate.RaiseValidationErrorDtp();

                if (ckbCaseIsByContractFlag.IsChecked == true)
                {
                    txtContNum.RaiseValidationError();
                }


                // Any displayed validation error stops the save before SaveM is called.
                if (validationSummary.HasDisplayedErrors) return;
                SaveM("SaveM");
            }

        }

        /// <summary>
        /// Delete needs a loaded case with a non-zero id. It then asks for confirmation, and only a
        /// Yes answer (DialogResult true) sends the request. No and Cancel close the dialog without
        /// deleting anything.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LawCases.Case_Id, 0m) == 0m)
            {
                MessageBoxPopUp.Show(HITMessages.ThereIsNoRecordsToDelete);
                return;
            }
            if (IsBusy()) return;
            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += (sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    // The shared list is emptied so entries from an earlier delete aren't sent
                    // again.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo vDeletedEntityInfo = new DeletedEntityInfo();

                    // Two entries go to the service, both keyed by the same Case_Id: one with
                    // entity name "ALLD" and one with "M". DeleteCasesAsync is then called with
                    // "M".
                    vDeletedEntityInfo.EntityName = "ALLD";
                    vDeletedEntityInfo.ColumnName = "Case_Id";
                    vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_LawCases.Case_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);

                    vDeletedEntityInfo = new DeletedEntityInfo();
                    vDeletedEntityInfo.EntityName = "M";
                    vDeletedEntityInfo.ColumnName = "Case_Id";
                    vDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_LawCases.Case_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(vDeletedEntityInfo);

                    MybusyIndicator_Tab1.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;
                    // A new client is created for each confirmed delete, so its Completed handler
                    // is attached exactly once, and DeleteCases_Completed receives the reply.
                    var client = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                    client.DeleteCasesCompleted += (DeleteCases_Completed);
                    client.DeleteCasesAsync(_obsDeletedEntitiesInfo, "M");
                }
            };
            // The Closed handler is attached before the dialog is shown. The delete itself only
            // ever runs from that handler, after the user has answered.
            MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Builds the search grid's column list and opens it in a 400 by 400 child window. The
        /// chosen row comes back through frmSearchOneColumn_ClosedContractsM.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            var vobsSearchColumnInfos = new List<SearchColumnInfo>();
            // CASE_ID gets width 0, so it is hidden from view but still returned in ReValueDic,
            // where the close handler reads the picked id. RowNo is shown but isn't searchable.
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "CASE_ID", ColWidth = 0 });
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            // The number, year and office number columns search in number mode, and the admission
            // date column searches in date mode. Each column carries both Arabic and English
            // headers.
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "CASE_NUM", ColNameE = "CASE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "CASE_YEAR", ColNameE = "CASE_YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "CASE_MY_NUM", ColNameE = "CASE_MY_NUM", ColHeaderA = "الرقم المكتبي", ColHeaderE = "My num", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
            vobsSearchColumnInfos.Add(new SearchColumnInfo() { ColNameA = "CASE_ADMISSION_DATE", ColHeaderA = "تاريخ الادخال", ColHeaderE = "Admittion Date", ColWidth = 120, SearchMode = SearchMode.Date, IsSerchable = true });

            ChildWindow1 childw = new ChildWindow1();

            Search.SearchLargeData srchLrgData = null;
            // Searches the LAW_CASES_V view with CASE_ID as its key column, passing " THIS_YEAR "
            // as the final argument.
            srchLrgData = new Search.SearchLargeData("LAW_CASES_V", "ALL", "CASE_ID",
                vobsSearchColumnInfos, " THIS_YEAR ");
            srchLrgData.ChildWindowHosted = childw;

            childw.rootGrid.Children.Add(srchLrgData);
            childw.Width = 400;
            childw.Height = 400;
            string aWinTitle = HITMessages.PgCasesSearch;
            childw.Title = aWinTitle;
            // The handler is attached before the window is shown, so it runs whenever the search
            // window closes.
            srchLrgData.Closed += new EventHandler(frmSearchOneColumn_ClosedContractsM);
            srchLrgData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Runs when the search window closes. Only a confirmed pick (DialogResult true) replaces
        /// the page's case.
        /// </summary>
        void frmSearchOneColumn_ClosedContractsM(object sender, EventArgs e)
        {
            Utilities.SearchBasic frm = sender as Utilities.SearchBasic;
            if (frm.DialogResult == true)
            {
                // The page leaves edit mode and is cleared before the new case is requested, so
                // nothing typed for the old case stays on screen beside the loaded data.
                EnabledFields(false);
                ClearAll();
                // The id comes from the hidden CASE_ID column, and a null value becomes 0.
                _CaseId = ToolsShare.Nvl(frm.ReValueDic["CASE_ID"], 0m);
                GetCase();          
                
            }
        }

        /// <summary>
        /// Starts every load for _CaseId at once. Each load uses its own client and Completed
        /// handler, so the replies can arrive in any order. Tab 1 receives two calls, the master
        /// and the fees, so its counter rises by 2 while each other tab's counter rises by 1. For
        /// example, tab 1 goes from 0 to 2, the master reply brings it to 1 with the indicator
        /// still showing, and the fee reply brings it to 0 and hides the indicator. Each counter
        /// increment is done under lock(this), the same lock the handlers use to decrement it.
        /// </summary>
        private void GetCase()
        {
            lock (this)
            {
                MybusyIndicator_Tab1.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab1.IsBusy = true;
                _MybusyIndicatorCount_Tab1 = _MybusyIndicatorCount_Tab1 + 1;
                var client = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client.GetMCasesCompleted += (GetMCases_Completed);
                client.GetMCasesAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab1.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab1.IsBusy = true;
                _MybusyIndicatorCount_Tab1 = _MybusyIndicatorCount_Tab1 + 1;
                var client1 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client1.GetAllDCasesFeesAddedDiscCompleted += (GetAllDCasesFeesAddedDisc_Completed);
                client1.GetAllDCasesFeesAddedDiscAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab2.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab2.IsBusy = true;
                _MybusyIndicatorCount_Tab2 = _MybusyIndicatorCount_Tab2 + 1;
                var client2 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client2.GetAllDCasesPartiesCompleted += (GetAllDCasesParties_Completed);
                client2.GetAllDCasesPartiesAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab3.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab3.IsBusy = true;
                _MybusyIndicatorCount_Tab3 = _MybusyIndicatorCount_Tab3 + 1;
                var client3 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client3.GetAllDCasesJudgeCompleted += (GetAllDCasesJudge_Completed);
                client3.GetAllDCasesJudgeAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab4.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab4.IsBusy = true;
                _MybusyIndicatorCount_Tab4 = _MybusyIndicatorCount_Tab4 + 1;
                var client4 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client4.GetAllDCasesLinkedCompleted += (GetAllDCasesLinked_Completed);
                client4.GetAllDCasesLinkedAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab5.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab5.IsBusy = true;
                _MybusyIndicatorCount_Tab5 = _MybusyIndicatorCount_Tab5 + 1;
                var client5 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client5.GetAllDCasesWarningCompleted += (GetAllDCasesWarning_Completed);
                client5.GetAllDCasesWarningAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab6.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab6.IsBusy = true;
                _MybusyIndicatorCount_Tab6 = _MybusyIndicatorCount_Tab6 + 1;
                var client6 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client6.GetAllDCasesSittingCompleted += (GetAllDCasesSitting_Completed);
                client6.GetAllDCasesSittingAsync(_CaseId);
            }
            lock (this)
            {
                MybusyIndicator_Tab7.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab7.IsBusy = true;
                _MybusyIndicatorCount_Tab7 = _MybusyIndicatorCount_Tab7 + 1;
                var client7 = HitWcfFactory.Create<LawLawyersService.svcLawyersClient>();
                client7.GetAllDCasesResultCompleted += (GetAllDCasesResult_Completed);
                client7.GetAllDCasesResultAsync(_CaseId);
            }

        }

        #endregion Mwin Button Methods

        #region Result Methods

        /// <summary>
        /// IsErrorEntity returns "CONTINUE" for a usable result, and any other text is shown as the
        /// error. On failure, the counter is still decremented, so a later fee reply can bring it
        /// to zero. The tab 1 indicator is hidden at once, even if the fee call is still pending.
        /// </summary>
        void GetMCases_Completed(object sender, LawLawyersService.GetMCasesCompletedEventArgs e)
        {
            string vStTest = Tools.IsErrorEntity(e.Result);
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab1--;
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            // The loaded entity and its ids are kept in fields. _CaseId is taken from the result
            // itself, and Edit and Delete later test _LawCases.Case_Id.
            _LawCases = e.Result;
            _CaseId = ToolsShare.Nvl(_LawCases.Case_Id, 0m);
            _AccId = ToolsShare.Nvl(_LawCases.Acc_Id, 0m);
            _ContId = ToolsShare.Nvl(_LawCases.Cont_Id, 0m);

            // The account and contract navigation objects are read directly from the result, and
            // any null values inside them show as empty text.
            txtAccNum.Text = ToolsShare.Nvl(_LawCases.AccAccounts.Acc_Num, "");
            // The account name shown follows the current language: the A name for RENVAREXLaneguage.Arabic,
            // otherwise the E name.
            txtAccName.Text =  (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(_LawCases.AccAccounts.Acc_Name_A, "") : ToolsShare.Nvl(_LawCases.AccAccounts.Acc_Name_E, "");
            cmbLawComIdCourtSite.SelectedValue = ToolsShare.Nvl(_LawCases.Law_Com_Id_Court_Site, 0m);
            cmbLawComIdCourtType.SelectedValue = ToolsShare.Nvl(_LawCases.Law_Com_Id_Court_Type, 0m);

            txtContNum.Text = ToolsShare.Nvl(_LawCases.LawContracts.Cont_Num, "");
            // A null amount becomes 0.0 before it is formatted with CommonValues.DigitFormat.
            txtCaseAmount.Text = ToolsShare.Nvl(_LawCases.Case_Amount, 0.0).ToString(CommonValues.DigitFormat);
            cmbLawComIdCaseType.SelectedValue = ToolsShare.Nvl(_LawCases.Law_Com_Id_Case_Type, 0m);
            cmbLawComIdCaseState.SelectedValue = ToolsShare.Nvl(_LawCases.Law_Com_Id_Case_State, 0m);
            // The stored date strings are converted for the date pickers by Tools.Char_To_Date.
            dtpCaseDate.Text = Tools.Char_To_Date(_LawCases.Case_Date);
            txtCaseNum.Text = ToolsShare.Nvl(_LawCases.Case_Num, "");
            txtCaseYear.Text = ToolsShare.Nvl(_LawCases.Case_Year, "");
            txtCaseMyNum.Text = ToolsShare.Nvl(_LawCases.Case_My_Num, "");
            dtpCaseAdmitionDate.Text = Tools.Char_To_Date(_LawCases.Case_Admission_Date);
            // The flags are numeric. Only the value 1 counts as true, and null or any other value
            // shows as unchecked or uncompleted.
            ckbCaseIsByContractFlag.IsChecked = ToolsShare.Nvl(_LawCases.Case_Is_By_Contract_Flag, 0) == 1;
            // The saved-state label picks its completed or uncompleted text by language and by
            // whether Case_Saved_Flag equals 1.
            lblCaseSavedFlag.Content = (_Lng == RENVAREXLaneguage.Arabic) ? ((ToolsShare.Nvl(_LawCases.Case_Saved_Flag, 0) == 1) ? "مكتمل" : "غير مكتمل") : ((ToolsShare.Nvl(_LawCases.Case_Saved_Flag, 0) == 1) ? "Compleated" : "Uncompleted");

            // The cancel flag is reset, so the next Save click saves the loaded case instead of
            // cancelling.
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = HITMessages.Save;

            
            // The tab 1 indicator is hidden only when this decrement reaches zero, which means the
            // fee load has also finished.
            lock (this)
            {
                _MybusyIndicatorCount_Tab1--;
                if (_MybusyIndicatorCount_Tab1 == 0)
                    MybusyIndicator_Tab1.IsBusy = false;
            }
        }

        /// <summary>
        /// The error check runs in a set order. A transport error's message is used first. A null
        /// result counts as no rows and continues. Otherwise, the first entity in the result is
        /// tested with IsErrorEntity.
        /// </summary>
        void GetAllDCasesFeesAddedDisc_Completed(object sender,
            LawLawyersService.GetAllDCasesFeesAddedDiscCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab1--;
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    // Rows are split by Fee_Add_Disc_Type: 1 goes to the added fees and 2 goes to
                    // the discounts, while any other type is dropped. Rows are appended to the
                    // existing collections rather than replacing them.
                    foreach (LawLawyersService.LawFeesAddedDisc vEntity in e.Result)
                    {
                        if (vEntity.Fee_Add_Disc_Type == 1)
                            _obsLawFeesAdded.Add(vEntity);
                        else
                            if (vEntity.Fee_Add_Disc_Type == 2)
                                _obsLawFeesDisc.Add(vEntity);
                    }

                }
            // The sums are recalculated after every successful reply, including one with no rows.
            CalculateSums();
            lock (this)
            {
                _MybusyIndicatorCount_Tab1--;
                if (_MybusyIndicatorCount_Tab1 == 0)
                    MybusyIndicator_Tab1.IsBusy = false;
            }
        }


        /// <summary>
        /// Uses the same error check as the fee handler, on tab 2. The collection is replaced and
        /// dg3 is rebound only for a non-empty result, so a null or empty reply leaves the grid
        /// bound to whatever it held before.
        /// </summary>
        void GetAllDCasesParties_Completed(object sender, LawLawyersService.GetAllDCasesPartiesCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab2--;
                MybusyIndicator_Tab2.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsLawCaseParties = e.Result;

                    dg3.ItemsSource = _obsLawCaseParties; 
                }
            // This is the only call counted on tab 2, so this decrement normally returns its
            // counter to zero and hides the indicator.
            lock (this)
            {
                _MybusyIndicatorCount_Tab2--;
                if (_MybusyIndicatorCount_Tab2 == 0)
                    MybusyIndicator_Tab2.IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the judge rows in the same way as the parties handler, using tab 3 and dg4. An
        /// empty or null result leaves dg4 unchanged.
        /// </summary>
        void GetAllDCasesJudge_Completed(object sender, LawLawyersService.GetAllDCasesJudgeCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab3--;
                MybusyIndicator_Tab3.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsLawCaseJudge = e.Result;
                    dg4.ItemsSource = _obsLawCaseJudge; 
                }
            // Tab 3 counts only this call, so its indicator is hidden as soon as the count returns
            // to zero.
            lock (this)
            {
                _MybusyIndicatorCount_Tab3--;
                if (_MybusyIndicatorCount_Tab3 == 0)
                    MybusyIndicator_Tab3.IsBusy = false;
            }
        }
        /// <summary>
        /// Loads the linked cases in the same way as the parties handler, using tab 4 and dg5. An
        /// empty or null result leaves dg5 unchanged.
        /// </summary>
        void GetAllDCasesLinked_Completed(object sender, LawLawyersService.GetAllDCasesLinkedCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab4--;
                MybusyIndicator_Tab4.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsLawCaseLinked = e.Result;
                    dg5.ItemsSource = _obsLawCaseLinked; 
                }
            // Tab 4 counts only this call, so its indicator is hidden as soon as the count returns
            // to zero.
            lock (this)
            {
                _MybusyIndicatorCount_Tab4--;
                if (_MybusyIndicatorCount_Tab4 == 0)
                    MybusyIndicator_Tab4.IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the warnings in the same way as the parties handler, using tab 5 and dg6. An empty
        /// or null result leaves dg6 unchanged.
        /// </summary>
        void GetAllDCasesWarning_Completed(object sender, LawLawyersService.GetAllDCasesWarningCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab5--;
                MybusyIndicator_Tab5.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsLawCaseWarning = e.Result; 
                    dg6.ItemsSource = _obsLawCaseWarning;
                }
            // Tab 5 counts only this call, so its indicator is hidden as soon as the count returns
            // to zero.
            lock (this)
            {
                _MybusyIndicatorCount_Tab5--;
                if (_MybusyIndicatorCount_Tab5 == 0)
                    MybusyIndicator_Tab5.IsBusy = false;
            }
        }

        /// <summary>
        /// Loads the sittings in the same way as the parties handler, using tab 6 and dg7. An empty
        /// or null result leaves dg7 unchanged.
        /// </summary>
        void GetAllDCasesSitting_Completed(object sender, LawLawyersService.GetAllDCasesSittingCompletedEventArgs e)
        {
            string vStTest = (e.Error != null) ? e.Error.Message : (e.Result == null) ? "CONTINUE" : Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vStTest != "CONTINUE")
            {
                lock (this) _MybusyIndicatorCount_Tab6--;
                MybusyIndicator_Tab6.IsBusy = false;
                MessageBoxPopUp.Show(vStTest);
                return;
            }
            if (e.Result != null)
                if (e.Result.Count != 0)
                {
                    _obsLawCaseSitting = e.Result;
                    dg7.ItemsSource = _obsLawCaseSitting; 
                }
            // Tab 6 counts only this call, so its indicator is hidden as soon as the count returns
            // to zero.
            lock (this)
            {
                _MybusyIndicatorCount_Tab6--;
                if (_MybusyIndicatorCount_Tab6 == 0)
                    MybusyIndicator_Tab6.IsBusy = false;
            }
        }

        #endregion Result Methods

    }
}
