/*
 * Event handlers for the detail area of the cases page. They handle the case-result load, the
 * account, contract, party, judge and involved-person searches, and add, edit and delete for the
 * fee, discount, party, judge and linked-case grids. Each add handler first validates the header
 * fields and then the row's own inputs. If the case has no id yet, it calls SaveM with a tag
 * naming the detail save to run. Otherwise it calls that detail save directly. Edit handlers copy
 * the selected grid row into the row inputs and keep its ids in fields. Grid edit and delete
 * buttons do nothing while btnEdit is enabled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


using RENVAREX.Silverlight.LawLawyersService;

using RENVAREX.Silverlight.Law;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        //*PROGRAM SECTION= CASES TAB

        //*SECTION= SERVICES.RESULT.COMPLETED=Tab7
        #region SERVICES.RESULT.COMPLETED Tab7

        private void GetAllDCasesResult_Completed(object sender, GetAllDCasesResultCompletedEventArgs e)
        {
           // A request error gives its message, and a null result gives "CONTINUE". Otherwise the
           // first returned entity is checked by Tools.IsErrorEntity. Any string other than
           // "CONTINUE" is shown to the user as the error.
           string _StrErrorResult = e.Error != null ? e.Error.Message : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<LawCaseResult>(e.Result.FirstOrDefault<LawCaseResult>()));
            if (_StrErrorResult != "CONTINUE")
            {
                // On error the indicator is switched off directly, and the pending counter is
                // released as well.
                lock (this) _MybusyIndicatorCount_Tab7--;
                MybusyIndicator_Tab7.IsBusy = false;

                // The handler ends after the message, so a failed load never touches dg8 or
                // _obsLawCaseResult.
                MessageBoxPopUp.Show(_StrErrorResult);
                return;
            }

            // A null or empty result leaves dg8 bound to whatever it showed before, instead of
            // clearing it.
            if (e.Result!=null && e.Result.Count != 0)
            {
                // The list is kept in _obsLawCaseResult as well as being bound to dg8.
                _obsLawCaseResult = e.Result;
                dg8.ItemsSource = _obsLawCaseResult;
            }
            // _MybusyIndicatorCount_Tab7 counts outstanding tab 7 loads, and the indicator is
            // cleared only when the last one finishes. Example: two loads start, so the count is
            // 2. The first completion leaves 1 and the indicator stays on. The second leaves 0 and
            // clears it.
            lock (this)
            {
                _MybusyIndicatorCount_Tab7--;
                if (_MybusyIndicatorCount_Tab7 == 0)
                {
                    MybusyIndicator_Tab7.IsBusy = false;
                }
            }
        }

        #endregion SERVICES.RESULT.COMPLETED Tab7
        //*ENDSECTION= SERVICES.RESULT.COMPLETED=Tab7

        //&SECTION= COMMON FILTER=txtContNum
        #region COMMON FILTER txtContNum


        private void txtContNum_LostFocus(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            txtContNum.RaiseValidationError();

            // Any displayed error stops the search before _TextChangedFlag is reset, so the search
            // is tried again on the next lost focus.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            //@}

            if (_TextChangedFlag.Value)
            {
                // Lost focus passes false, while the search button passes true. The flag is
                // cleared only after the search call returns.
                SearchCont(false);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion COMMON FILTER txtContNum
        //&ENDSECTION= COMMON FILTER=txtContNum

        //&SECTION= COMMON FILTER=txtAccNum

        //&SECTION= SP.VALIDATION=txtFeeAddDiscAmount
        #region SP.VALIDATION txtFeeAddDiscAmount


        private void sp1txtFeeAddDiscAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            sp1txtFeeAddDiscAmount.RaiseValidationError();
            //@}
        }
        /// <summary>
        /// This handler does the same for the discount row's amount as the sp1 handler above does
        /// for the added-fee row.
        /// </summary>
        private void sp2txtFeeAddDiscAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            sp2txtFeeAddDiscAmount.RaiseValidationError();
            //@}

        }



        #endregion
        //&ENDSECTION= SP.VALIDATION=txtFeeAddDiscAmount

        #region COMMON FILTER txtAccNum
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button and lost-focus handlers for the number field pass "Num", while the name
            // field's handlers pass "Name".
            SearchAcc(true, "Num");
        }
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            txtAccNum.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            //@}

            if (_TextChangedFlag.Value)
            {
                // The account number is validated above before this search, and the flag is
                // cleared only when the search actually runs.
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        //&ENDSECTION= COMMON FILTER=txtAccNum
        //&SECTION= COMMON FILTER=txtAccName
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Unlike the number field, the name field raises no validation before searching.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion COMMON FILTER txtAccNum     
        //&ENDSECTION= COMMON FILTER=txtAccName

        //&SECTION= COMMON FILTER=txtContNum
        private void btnContNumSearsh_Click(object sender, RoutedEventArgs e)
        {
            SearchCont(true);
        }
        //&ENDSECTION= COMMON FILTER=txtContNum

        //&SECTION= ADD1 COBMO BOX POP
        #region ADD COMBO BOX  POP

        private void btnAddLawComIdCourtSite_Click(object sender, RoutedEventArgs e)
        {
            // Each add button stores its own tag in the shared _PgLawComDataMode field before
            // opening the shared lookup popup with its own title. The most recent click therefore
            // decides the mode.
            _PgLawComDataMode = "COURT_SITE";
            OpenPgLawComData(HITMessages.PgCourtsSites);
        }
        private void btnAddLawComIdCourtType_Click(object sender, RoutedEventArgs e)
        {
            _PgLawComDataMode = "COURT_TYPE";
            OpenPgLawComData(HITMessages.PgCourtsTypes);
        }
        private void btnAddLawComIdCaseType_Click(object sender, RoutedEventArgs e)
        {
            _PgLawComDataMode = "CASE_TYPE";
            OpenPgLawComData(HITMessages.PgCaseTypes);
        }
        private void btnAddLawComIdCaseState_Click(object sender, RoutedEventArgs e)
        {
            _PgLawComDataMode = "CASE_CASES";
            OpenPgLawComData(HITMessages.PgCaseCases);
        }

        #endregion
        //&ENDSECTION= ADD1 COBMO BOX POP




        //&SECTION= ADD1 ROW1 TAP FEE
        #region Add ROW1 TAP FEE


        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            validationSummary.Errors.Clear();
            // Header checks run first. Account number and admission date are always checked, and
            // the contract number only when the contract box is checked.
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();
            // IsChecked is nullable, and comparing with true treats the unset state like
            // unchecked.
            if (ckbCaseIsByContractFlag.IsChecked == true)
            {
                txtContNum.RaiseValidationError();
            }
            sp1txtFeeAddDiscAmount.RaiseValidationError();
            sp1dtpFeeAddDiscDate.RaiseValidationErrorDtp();

            // All validation results are collected before this single test, so every field's error
            // is shown at once.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // An amount that Nvl yields as 0 ends the handler silently, with no message and no
            // save.
            if (sp1txtFeeAddDiscAmount.Text.Nvl(0d) == 0d)
            {
                return;
            }

           
            //@}

            if (_LawCases.Case_Id.Nvl(decimal.Zero) == decimal.Zero)
            {
                // Fee adds set the saved flag to 0 outright. Party and judge adds set 1 only when
                // the flag is still null.
                _LawCases.Case_Saved_Flag = 0;
                SaveM("SaveDFees_ADDED");
                return;
            }

            // The case already exists, so the row is saved directly. "ADDED" marks the added-fee
            // grid, and the discount grid passes "DISC".
            SaveDFees("ADDED");
        }
    
        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp1");


        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // While btnEdit is enabled, the grid buttons are ignored.
            if (btnEdit.IsEnabled)
            {
                return;
            }

            // Show returns at once, so the deletion runs only inside Closed. It runs only when
            // DialogResult is true; No or Cancel leave the row alone.
            MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
            _MessageBox.Closed += (sender1, e1) =>
            {
                if (_MessageBox.DialogResult == true)
                {
                    // Fee rows are not deleted here. IsPaied is called with the grid kind, and no
                    // selected index is read in this handler.
                    IsPaied("ADDED");
                }
                return;
            };
            _MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            // The selected index is passed through ToString and Nvl(0). With no selection
            // SelectedIndex is -1, which gives -1 and the early return.
            _RowIndex1 = dg1.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex1 == -1)
            {
                return;
            }

            // The grid index is applied directly to _obsLawFeesAdded.
            int i = _RowIndex1.Nvl(0);

            // The row id is kept in _FeeAddId. The date is converted with Char_To_Date, and a
            // missing amount becomes 0 formatted with CommonValues.DigitFormat.
            _FeeAddId = _obsLawFeesAdded[i].Fee_Add_Disc_Id.Nvl(decimal.Zero);
            sp1dtpFeeAddDiscDate.Text = _obsLawFeesAdded[i].Fee_Add_Disc_Date.Char_To_Date();
            sp1txtFeeAddDiscAmount.Text = _obsLawFeesAdded[i].Fee_Add_Disc_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);

            // The add button's caption changes to Edit while a row's values are loaded in the
            // inputs.
            txbAddRow1.Text = HITMessages.Edit;
        }
        #endregion Add ROW1 TAP FEE
        //&ENDSECTION= ADD1 ROW1 TAP FEE

        //&SECTION= ADD1 ROW2 TAP FEE
        #region Add ROW2 TAP FEE

        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            validationSummary.Errors.Clear();
            // The discount row repeats the fee row's checks on its own sp2 controls.
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();
            if (ckbCaseIsByContractFlag.IsChecked == true)
            {
                txtContNum.RaiseValidationError();
            }

            sp2txtFeeAddDiscAmount.RaiseValidationError();
            sp2dtpFeeAddDiscDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // As with fees, an amount read as zero stops silently.
            if (sp2txtFeeAddDiscAmount.Text.Nvl(0d) == 0d)
            {
                return;
            }

            //@}
            if (_LawCases.Case_Id.Nvl(decimal.Zero) == decimal.Zero)
            {
                _LawCases.Case_Saved_Flag = 0;
                SaveM("SaveDFees_DISC");
                return;
            }
            SaveDFees("DISC");
        }
  
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp2");
        }
        /// <summary>
        /// This is the discount counterpart of the fee delete. The confirmed deletion goes through
        /// IsPaied with "DISC".
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }

            MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
            _MessageBox.Closed += (sender1, e1) =>
            {
                if (_MessageBox.DialogResult == true)
                {
                    IsPaied("DISC");
                }
                return;
            };
            _MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            // With no selection the index is -1, which causes the return. Otherwise it indexes
            // _obsLawFeesDisc, and _FeeDiscId keeps the row id.
            _RowIndex2 = dg2.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex2 == -1)
            {
                return;
            }

            int i = _RowIndex2.Nvl(0);

            _FeeDiscId = _obsLawFeesDisc[i].Fee_Add_Disc_Id.Nvl(decimal.Zero);
            sp2dtpFeeAddDiscDate.Text = _obsLawFeesDisc[i].Fee_Add_Disc_Date.Char_To_Date();
            sp2txtFeeAddDiscAmount.Text = _obsLawFeesDisc[i].Fee_Add_Disc_Amount.Nvl(0d).ToString(CommonValues.DigitFormat);

            txbAddRow2.Text = HITMessages.Edit;
        }
        #endregion Add ROW2 TAP FEE
        //&ENDSECTION= ADD1 ROW2 TAP FEE

        //&SECTION= ADD1 ROW3 TAP CASE
        #region Add ROW3 TAP CASE

        //$LINK MANUAL.SP.DEPENDENT= cmbLawComIdCourtType~cmbLawComIdCaseType
        //% Change next control manual coding
        private void btnAddLawComIdCourtType_LostFocus(object sender, RoutedEventArgs e)
        {
            // Focus jumps to the case type combo only when the contract box is explicitly
            // unchecked. When it is checked or null, focus is left as it is.
            if (ckbCaseIsByContractFlag.IsChecked == false)
            {
                cmbLawComIdCaseType.Focus();
            }
        }

        //$LINK MANUAL.SP.DEPENDENT= dtpCaseDate~btnAddRow3
        //% Change next control manual coding
        private void dtpCaseDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // As above, focus moves to the party add button only when the contract box is
            // explicitly unchecked.
            if (ckbCaseIsByContractFlag.IsChecked == false)
            {
                btnAddRow3.Focus();
            }
        }
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            validationSummary.Errors.Clear();
            // The fees tab is selected before the header fields are checked. The parties tab is
            // selected and laid out before its own fields are checked. In each case, the checked
            // controls sit on the visible tab when their errors are raised.
            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();
            if (ckbCaseIsByContractFlag.IsChecked == true)
            {
                txtContNum.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            tabParties.IsSelected = true;
            // UpdateLayout lays out the newly selected tab before its fields are validated.
            tabParties.UpdateLayout();

            //!sp3
            sp3txtPrtName.RaiseValidationError();
            sp3txtCasInvlvdName.RaiseValidationError();


            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            //@}

            //in any mode case opening by first: save case then save detail pertmenant data in lookup exept : combo box and party detail
            if (_LawCases.Case_Id.Nvl(decimal.Zero) == decimal.Zero)
            {
                // The flag is set to 1 only when it is still null. Example: after a fee add set it
                // to 0, a party add keeps 0.
                if (_LawCases.Case_Saved_Flag == null)
                {
                    _LawCases.Case_Saved_Flag = 1;
                }
                SaveM("SaveDParties");
                return;
            }

            SaveDParties();
        }
        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp3");

        }
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
            _MessageBox.Closed += (sender1, e1) =>
            {
                if (_MessageBox.DialogResult == true)
                {
                    // The row index is read after confirmation, so the selection at the moment the
                    // dialog closes is the one deleted.
                    _RowIndex3 = dg3.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex3 == -1)
                    {
                        return;
                    }

                    int i = _RowIndex3.Nvl(0);
                    // _obsDeletedEntitiesInfo is a shared list that is cleared each time, so every
                    // request carries exactly one entry. That entry holds the entity name, the key
                    // column and the row's Cas_Prt_Id, or 0 when it is missing.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "D_PARTIES";
                    _DeletedEntityInfo.ColumnName = "Cas_Prt_Id";
                    _DeletedEntityInfo.ColumnData = _obsLawCaseParties[i].Cas_Prt_Id.Nvl(decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    // Deletions show their progress on tab 1's indicator. DeleteCases_Completed
                    // handles the result, and the same handler serves the party, judge and linked
                    // grids, with the kind passed as the last argument.
                    MybusyIndicator_Tab1.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;
                    // A new proxy is created for each deletion. The completion handler is attached
                    // before the async call starts.
                    var _proxy = HitWcfFactory.Create<svcLawyersClient>();
                    _proxy.DeleteCasesCompleted += new EventHandler<DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    _proxy.DeleteCasesAsync(_obsDeletedEntitiesInfo, "PARTIES");

                }
                return;
            };
            _MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        private void dg3btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            _RowIndex3 = dg3.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex3 == -1)
            {
                return;
            }

            int i = _RowIndex3.Nvl(0);

            // Three ids are kept from the row: the case-party link, the party and the involved
            // person.
            _CasPrtId = _obsLawCaseParties[i].Cas_Prt_Id.Nvl(decimal.Zero);
            _PrtId = _obsLawCaseParties[i].Prt_Id.Nvl(decimal.Zero);
            _CasInvlvdId = _obsLawCaseParties[i].Cas_Invlvd_Id.Nvl(decimal.Zero);

            ((Selector)sp3cmbLawComIdPartyType).SelectedValue = _obsLawCaseParties[i].Law_Com_Id_Party_Type.Nvl(decimal.MinusOne);
            ((Selector)sp3cmbLawComIdCourtCharacter).SelectedValue = _obsLawCaseParties[i].Law_Com_Id_Court_Character.Nvl(decimal.MinusOne);

            // Arabic UI shows the Arabic name and any other language the English one. A null name
            // becomes an empty string.
            sp3txtPrtName.Text = _Lng == RENVAREXLaneguage.Arabic ? _obsLawCaseParties[i].LawParties.Prt_Name_A.Nvl("") : _obsLawCaseParties[i].LawParties.Prt_Name_E.Nvl("");
            sp3txtCasInvlvdName.Text = _Lng == RENVAREXLaneguage.Arabic ? _obsLawCaseParties[i].LawCaseInvolved.Cas_Invlvd_Name_A.Nvl("") : _obsLawCaseParties[i].LawCaseInvolved.Cas_Invlvd_Name_E.Nvl("");

            txbAddRow3.Text = HITMessages.Edit;
        }
        #endregion Add ROW3 TAP CASE
        //&ENDSECTION= ADD1 ROW3 TAP CASE

        //&SECTION= ADD1 ROW3 TAP CASE PTR
        #region TAP CASE PTR

        //&SECTION= pop Add sp3btnPrtName Click Event
        private void sp3btnPrtNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button passes true, and lost focus passes false.
            SearchPrt(true);
        }
        //&ENDSECTION= pop Add sp3btnPrtName Click Event


        //&SECTION= SP3.LOST-FOCUS.SEARCH= sp3txtPrtName
        private void sp3txtPrtName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The party search runs only when the text has changed, and then clears the flag.
            if (_TextChangedFlag.Value)
            {
                SearchPrt(false);
                _TextChangedFlag.Value = false;
            }

        }
        //&ENDSECTION= SP3.LOST-FOCUS.SEARCH= sp3txtPrtName


        //&SECTION= ADD-NEW-CONTROL= PARTIES.NAME
        private void sp3btnPrtNameAdd_Click(object sender, RoutedEventArgs e)
        {
            // The party popup is only shown. Nothing here waits for it or reads back what was
            // added.
            var _pgPartiesData = new pgPartiesData { Title = HITMessages.PgPartiesData };
            _pgPartiesData.Show();

        }
        //&ENDSECTION= ADD-NEW-CONTROL= PARTIES.NAME

        //&SECTION= ADD-NEW-CONTROL= LawComIdCourtCharacter
        private void sp3btnLawComIdCourtCharacterAdd_Click(object sender, RoutedEventArgs e)
        {
            // This sets the court character mode and opens the shared lookup popup.
            _PgLawComDataMode = "COURT_CHARACTERS";
            OpenPgLawComData(HITMessages.PgCourtCharacters);
        }
        //&ENDSECTION= ADD-NEW-CONTROL= LawComIdCourtCharacter
        //$END PARTIES.NAME

        #endregion TAP CASE PTR
        //&ENDSECTION= ADD1 ROW3 TAP CASE PTR

        //&SECTION= ADD1 ROW3 TAP CASE INVLVD
        #region TAP CASE INVLVD

        //&SECTION= INVOLVED.NAME
        #region INVOLVED.NAME

        private void sp3btnCasInvlvdNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // _IsCasInvlvdIdSttng is cleared before every involved-person search, from both the
            // button and lost focus.
            _IsCasInvlvdIdSttng = false;
            SearchInvlvd(true);
        }
        private void sp3txtCasInvlvdName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is cleared even when no search follows because the text is unchanged.
            _IsCasInvlvdIdSttng = false;
            if (_TextChangedFlag.Value)
            {
                SearchInvlvd(false);
                _TextChangedFlag.Value = false;
            }

        }
        private void sp3btnCasInvlvdNameAdd_Click(object sender, RoutedEventArgs e)
        {
            // Like the party popup, this is shown without reading any result back.
            var _pgInvolvedData = new pgInvolvedData { Title = HITMessages.PgInvolvedData };
            _pgInvolvedData.Show();

        }
        #endregion INVOLVED.NAME



        #endregion TAP CASE INVLVD
        //&ENDSECTION= ADD1 ROW3 TAP CASE INVLVD

        //&SECTION= ADD1 ROW4 TAP CASE JUDGE
        #region Add ROW4 TAP CASE JUDGE

        //&SECTION= NEW-ROW-VALIDATION= JDG

        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            validationSummary.Errors.Clear();
            // The judge add follows the party add: header checks on the fees tab, then the judge
            // tab is selected and laid out before the name is checked.
            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();
            if (ckbCaseIsByContractFlag.IsChecked == true)
            {
                txtContNum.RaiseValidationError();
            }
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            tabJudge.IsSelected = true;
            tabJudge.UpdateLayout();

            //!sp4
            sp4txtJdgName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            //@}
            //in any mode case opening by first: save case then save detail pertmenant data in lookup exept : combo box and Judge detail
            if (_LawCases.Case_Id.Nvl(decimal.Zero) == decimal.Zero)
            {
                if (_LawCases.Case_Saved_Flag == null)
                {
                    _LawCases.Case_Saved_Flag = 1;
                }
                SaveM("SaveDJudge");
                return;
            }

            SaveDJudge();

        }
     
        private void btnCancelRow4_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields("sp4");


        }
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }

            MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
            _MessageBox.Closed += (sender1, e1) =>
            {
                if (_MessageBox.DialogResult == true)
                {
                    // The index is read after confirmation. The request then carries one D_JUDGE
                    // entry keyed by Cas_Jdg_Id and is sent with "JUDGE".
                    _RowIndex4 = dg4.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex4 == -1)
                    {
                        return;
                    }

                    int i = _RowIndex4.Nvl(0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "D_JUDGE";
                    _DeletedEntityInfo.ColumnName = "Cas_Jdg_Id";
                    _DeletedEntityInfo.ColumnData = _obsLawCaseJudge[i].Cas_Jdg_Id.Nvl(decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    MybusyIndicator_Tab1.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;
                    var _proxy = HitWcfFactory.Create<svcLawyersClient>();
                    _proxy.DeleteCasesCompleted += new EventHandler<DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    _proxy.DeleteCasesAsync(_obsDeletedEntitiesInfo, "JUDGE");

                }
                return;
            };
            _MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            // A -1 index stops the edit. Otherwise the link id and judge id are kept, and the name
            // is shown in the current language.
            _RowIndex4 = dg4.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex4 == -1)
            {
                return;
            }

            int i = _RowIndex4.Nvl(0);

            _CasJdgId = _obsLawCaseJudge[i].Cas_Jdg_Id.Nvl(decimal.Zero);
            _JdgId = _obsLawCaseJudge[i].Jdg_Id.Nvl(decimal.Zero);

            sp4txtJdgName.Text = _Lng == RENVAREXLaneguage.Arabic ? _obsLawCaseJudge[i].LawJudge.Jdg_Name_A.Nvl("") : _obsLawCaseJudge[i].LawJudge.Jdg_Name_E.Nvl("");

            txbAddRow4.Text = HITMessages.Edit;
        }
        #endregion Add ROW4 TAP CASE JUDGE
        //&ENDSECTION= ADD1 ROW4 TAP CASE JUDGE


        //&SECTION= JDG.NAME

        private void sp4btnJdgNameSearch_Click(object sender, RoutedEventArgs e)
        {

            SearchJdg(true);
        }
        private void sp4txtJdgName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The judge search runs on lost focus only when the text has changed.
            if (_TextChangedFlag.Value)
            {
                SearchJdg(false);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp4btnJdgNameAdd_Click(object sender, RoutedEventArgs e)
        {
            // The popup receives the ids of the selected court site and court type, each 0 when
            // nothing is selected. Example: a type is chosen but no site, so the popup gets 0 and
            // the type's id.
            var _pgJudgesData = new pgJudgesData(cmbLawComIdCourtSite.SelectedItem == null ? decimal.Zero : ((ListOfCombo)cmbLawComIdCourtSite.SelectedItem).Id.Nvl(decimal.Zero), cmbLawComIdCourtType.SelectedItem == null ? decimal.Zero : ((ListOfCombo)cmbLawComIdCourtType.SelectedItem).Id.Nvl(decimal.Zero)) { Title = HITMessages.PgJudgesData };
            _pgJudgesData.Show();

        }
        //&ENDSECTION= JDG.NAME
        //&ENDSECTION= NEW-ROW-VALIDATION= JDG



        //&SECTION= ADD1 ROW5 TAP LINKED
        #region Add ROW5 TAP CASE LINKED

        private void btnAddCase_Click(object sender, RoutedEventArgs e)
        {
            //@{ VALIDATION
            validationSummary.Errors.Clear();
            // Linked cases check only the header fields; no row inputs are validated.
            tabFees.IsSelected = true;
            txtAccNum.RaiseValidationError();
            dtpCaseAdmitionDate.RaiseValidationErrorDtp();
            if (ckbCaseIsByContractFlag.IsChecked == true)
            {
                txtContNum.RaiseValidationError();
            }

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // The linked tab is shown before saving, so the result lands on the visible grid.
            tabLinked.IsSelected = true;
            tabLinked.UpdateLayout();
            //@}
            if (_LawCases.Case_Id.Nvl(decimal.Zero) == decimal.Zero)
            {
                SaveM("SaveDLinked");
                return;
            }
            SaveDLinked();
        }
        #endregion Add ROW5 TAP CASE LINKED
        //&ENDSECTION= ADD1 ROW5 TAP CASE LINKED
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (btnEdit.IsEnabled)
            {
                return;
            }
            MessageBoxPopUp _MessageBox = new MessageBoxPopUp();
            _MessageBox.Closed += (sender1, e1) =>
            {
                if (_MessageBox.DialogResult == true)
                {
                    // The index is read after confirmation. One D_LINKED entry keyed by Cas_Lnk_Id
                    // is sent with "LINKED", and DeleteCases_Completed handles the reply.
                    _RowIndex5 = dg5.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex5 == -1)
                    {
                        return;
                    }

                    int i = _RowIndex5.Nvl(0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                    _DeletedEntityInfo.EntityName = "D_LINKED";
                    _DeletedEntityInfo.ColumnName = "Cas_Lnk_Id";
                    _DeletedEntityInfo.ColumnData = _obsLawCaseLinked[i].Cas_Lnk_Id.Nvl(decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntityInfo);

                    MybusyIndicator_Tab1.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;
                    var _proxy = HitWcfFactory.Create<svcLawyersClient>();
                    _proxy.DeleteCasesCompleted += new EventHandler<DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                    _proxy.DeleteCasesAsync(_obsDeletedEntitiesInfo, "LINKED");

                }
                return;
            };
            _MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
    }
}
