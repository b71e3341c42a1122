/*
 * Backs the family form's grid editors and the monthly benefit calculation. Each editor section
 * has a pending entity and a row index (_Dg3Index, _Dg4Index), which its add handler reads and its
 * clear method resets. When the add button is clicked, the panel's controls are written into the
 * pending entity, and the entity either overwrites the row at the stored index or is appended to
 * the matching list in _ArgFam. The grid is then rebound and the panel cleared. CalcBenefit sets
 * each family row's benefit label and amount from the payment settings that cover the month picked
 * in cmbYear and cmbMonth.
 */
namespace RENVAREX.Silverlight.Fam
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using RENVAREX.BasicEntities;
    using RENVAREX.Entities;
    using RENVAREX.Entities.FAM; using RENVAREX.Entities.OtherEntities.Fam; using RENVAREX.Entities.OtherEntities; using RENVAREX.Entities.Reference;
    using RENVAREX.Silverlight;

    public partial class pgFAMFamily : Page
    {
        /// <summary>
        /// Leaves the family list untouched when it is null. Otherwise every family is recalculated
        /// from scratch, so running it again for another month gives no stale labels or amounts on
        /// family rows.
        /// </summary>
        public void CalcBenefit()
        {
            if (_ArgFam.ListFamFamilies_O == null)
            {
                return;
            }
            try
            {
                foreach (FamFamilies_O xItem in _ArgFam.ListFamFamilies_O)
                {
                    // Each family starts with the no-benefit label and zero amount. It keeps them
                    // only if no payment setting matches below.
                    xItem.Benefit = "غير منتفع";
                    xItem.Amount = 0;
                    int xCountBenefit = 0;
                    int xAmountBenefit = 0;

                    // Scans every payment setting for every family, so the work grows as families
                    // times settings. Only settings whose Family_Id equals the family's Fam_Id are
                    // considered.
                    foreach (FamPaymentSettings_O xItemB in _ArgFam.ListFamPaymentSettings_O)
                    {
                        if (xItem.Fam_Id == xItemB.Family_Id)
                        {
                            // Periods are compared as year*100+month, so May 2024 is 202405 and
                            // orders correctly against 202312. The setting counts when it started
                            // by the chosen month and either has no end or its end is at or after
                            // the chosen month. The start test applies in both cases.
                            if ((xItemB.Pay_From_Year * 100 + ToolsShare.Nvl(xItemB.Pay_From_Month, 0)) <= ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)
                                && (ToolsShare.Nvl(xItemB.Pay_To_Year, 0) == 0 && ToolsShare.Nvl(xItemB.Pay_To_Month, 0) == 0
                                || ToolsShare.Nvl(xItemB.Pay_To_Year, 0) * 100 + ToolsShare.Nvl(xItemB.Pay_To_Month, 0) >= ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100 + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)))
                            {
                                // A matching setting is counted, marked with the single-benefit
                                // label itself, and has its amount added. Donor_Id is overwritten
                                // on each match, so the family keeps the donor of the last
                                // matching setting in list order.
                                xCountBenefit += 1;
                                xItemB.Benefit = "منتفع";
                                xItem.Donor_Id = xItemB.Donor_Id;
                                xAmountBenefit += ToolsShare.Nvl(xItemB.Amount, 0);
                            }
                        }
                    }
                    // The label follows the match count. For example, two covering settings with
                    // amounts 100 and 50 give count 2, the multiple-benefit label and Amount 150.
                    // With zero matches, the initial label set above stays.
                    if (xCountBenefit > 1)
                    {
                        xItem.Benefit = "منتفع-عدة";
                    }
                    else if (xCountBenefit == 1)
                    {
                        xItem.Benefit = "منتفع";
                    }
                    // Amount is written even with no matches, which leaves the reset value of 0.
                    xItem.Amount = xAmountBenefit;
                }
            }
            catch (Exception ExMsg)
            {
                // Rethrows the original exception unchanged, so callers see the same error and
                // stack.
                throw;
            }
        }

        /// <summary>
        /// Returns the income editor to add mode. An index of -1 means no grid row is being edited.
        /// The fresh entity replaces whatever was being edited.
        /// </summary>
        private void ClearFamFamilyIncomes()
        {
            _Dg2Index = -1;
            sp2txtIncomeAmount.Text = "";
            sp2cmbIncome.SelectedIndex = -1;
            sp2txtIncomeNotes.Text = "";
            _FamFamilyIncomes = new FamFamilyIncomes_O();
        }
        private void ClearFamFamilyExpenses()
        {
            _Dg3Index = -1;
            sp3txtExpenseAmount.Text = "";
            sp3cmbExpense.SelectedIndex = -1;
            sp3txtExpenseNotes.Text = "";
            _FamFamilyExpenses = new FamFamilyExpenses_O();
        }
        /// <summary>
        /// Saves the expense panel as either an edit of row _Dg3Index or a new row, then refreshes
        /// dg3 and the totals.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected expense type nothing is saved, and no message is shown.
            if (sp3cmbExpense.SelectedValue == null)
            {
                return;
            }
            this.MybusyIndicator.IsBusy = true;
            if (_FamFamilyExpenses == null)
            {
                _FamFamilyExpenses = new FamFamilyExpenses_O();
            }
            // Text that cannot be read as a number falls back through Nvl to the default 0.
            _FamFamilyExpenses.Amount = ToolsShare.Nvl(sp3txtExpenseAmount.Text, 0);
            _FamFamilyExpenses.Fam_Ref_Id = _FamRefId;
            _FamFamilyExpenses.Expense_Id = ToolsShare.Nvl(sp3cmbExpense.SelectedValue, (decimal)0);
            _FamFamilyExpenses.Notes = sp3txtExpenseNotes.Text;

            // Copies the display name for the grid from the cached lookup rows. Rows are matched
            // on the uppercased table name and the selected id.
            _FamFamilyExpenses.Expense_Type_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_EXPENSE_TYPES")
                                                            && x.id == ToolsShare.Nvl(sp3cmbExpense.SelectedValue, (decimal)0)).FirstOrDefault().nameA;

            // The list receives in_FamFamilyExpenses, not _FamFamilyExpenses itself.
            // ClearFamFamilyExpenses later replaces _FamFamilyExpenses with a new object, and the
            // added row stays in the list.
            FamFamilyExpenses_O in_FamFamilyExpenses = new FamFamilyExpenses_O();
            Tools.CopyEntity<FamFamilyExpenses_O>(in_FamFamilyExpenses, _FamFamilyExpenses);

            // A non-negative index means an existing row was loaded for editing.
            // ClearFamFamilyExpenses sets it to -1, which means append.
            if (_Dg3Index >= 0)
            {
                Tools.CopyEntity<FamFamilyExpenses_O>(_ArgFam.ListFamFamilyExpenses_O[_Dg3Index], in_FamFamilyExpenses);
            }
            else
            {
                if (_ArgFam.ListFamFamilyExpenses_O == null)
                {
                    _ArgFam.ListFamFamilyExpenses_O = new System.Collections.ObjectModel.ObservableCollection<FamFamilyExpenses_O>();
                }
                _ArgFam.ListFamFamilyExpenses_O.Add(in_FamFamilyExpenses);
            }
            // The grid is rebound to a collection built from the list, so added or changed rows
            // appear.
            dg3.ItemsSource = Tools.ToObservableCollection<FamFamilyExpenses_O>(_ArgFam.ListFamFamilyExpenses_O);

            // Clearing comes before CalcTotal. The next add then starts in append mode even if an
            // edit was just saved.
            ClearFamFamilyExpenses();
            CalcTotal();
            this.MybusyIndicator.IsBusy = false;
        }
        private void btnCancelRow3_Click(object sender, RoutedEventArgs e)
        {
            ClearFamFamilyExpenses();
        }
        /// <summary>
        /// Saves the procedure panel into ListFamProcedures_O. It either overwrites the row at
        /// _Dg4Index or appends a new instance.
        /// </summary>
        private void btnAddRow4_Click(object sender, RoutedEventArgs e)
        {
            // All five inputs are required. A date must be picked, the note must be non-blank
            // after trimming, and each of the three combos must have a non-zero value. Otherwise
            // an error popup is shown and nothing changes.
            if (!sp4dtpProcDate.SelectedDate.HasValue || ToolsShare.Nvl(sp4txtProcNote1.Text, "").Trim().Length == 0
                || ToolsShare.Nvl(sp4cmbFamilyStatus.SelectedValue, 0) == 0
                || ToolsShare.Nvl(sp4cmbFamRecomend.SelectedValue, 0) == 0
                || ToolsShare.Nvl(sp4cmbFamSearcher.SelectedValue, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            this.MybusyIndicator.IsBusy = true;
            if (_FamProcedures == null)
            {
                _FamProcedures = new FamProcedures_O();
            }
            // Dates are stored as eight-digit strings. For example, 5 March 2024 becomes
            // "20240305".
            _FamProcedures.Proc_Date = sp4dtpProcDate.SelectedDate.Value.ToString("yyyyMMdd");
            _FamProcedures.Fam_Ref_Id = _FamRefId;
            _FamProcedures.Proc_Note1 = sp4txtProcNote1.Text;
            _FamProcedures.Recomend_Id = ToolsShare.Nvl(sp4cmbFamRecomend.SelectedValue, (decimal)0);
            _FamProcedures.Recomend_Type_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_RECOMENDATION_TYPES")
                                                                && x.id == ToolsShare.Nvl(sp4cmbFamRecomend.SelectedValue, (decimal)0)).FirstOrDefault().nameA;
            _FamProcedures.Searcher_Id = ToolsShare.Nvl(sp4cmbFamSearcher.SelectedValue, (decimal)0);
            _FamProcedures.Searcher_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_SEARCHERS")
                                                                && x.id == ToolsShare.Nvl(sp4cmbFamSearcher.SelectedValue, (decimal)0)).FirstOrDefault().nameA;
            _FamProcedures.Status_Id = ToolsShare.Nvl(sp4cmbFamilyStatus.SelectedValue, (decimal)0);
            _FamProcedures.Status_Name = listCombos.Where(x => x.tableName.ToUpper().Equals("FAM_FAMILY_STATUS")
                                                                && x.id == ToolsShare.Nvl(sp4cmbFamilyStatus.SelectedValue, (decimal)0)).FirstOrDefault().nameA;
            // In edit mode the list entry at the stored index receives _FamProcedures. In add mode
            // a new instance is appended, so ClearFamProcedures replacing _FamProcedures does not
            // affect the added row.
            if (_Dg4Index >= 0)
            {
                Tools.CopyEntity<FamProcedures_O>(_ArgFam.ListFamProcedures_O[_Dg4Index], _FamProcedures);
            }
            else
            {
                FamProcedures_O in_FamProcedures = new FamProcedures_O();
                Tools.CopyEntity<FamProcedures_O>(in_FamProcedures, _FamProcedures);
                if (_ArgFam.ListFamProcedures_O == null)
                {
                    _ArgFam.ListFamProcedures_O = new System.Collections.ObjectModel.ObservableCollection<FamProcedures_O>();
                }
                _ArgFam.ListFamProcedures_O.Add(in_FamProcedures);
            }
            // Rebinding refreshes dg4. The clear that follows puts the editor back in append mode.
            dg4.ItemsSource = Tools.ToObservableCollection<FamProcedures_O>(_ArgFam.ListFamProcedures_O);
            ClearFamProcedures();
            this.MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Resets every control on the family header tab, including approvals, committee and board
        /// fields and bank details.
        /// </summary>
        private void ClearFamilyInfo()
        {
            cmbCity.SelectedValue = null;
            cmbArea.SelectedValue = null;
            txtPhone1.Text = "";
            txtPhone2.Text = "";
            txtAddress.Text = "";
            cmbFamHealthInsurance.SelectedValue = null;
            cmbFamHomeStatus.SelectedValue = null;
            cmbFamHomeType.SelectedValue = null;
            cmbFamHomeOwn.SelectedValue = null;
            txtFamEmail.Text = "";
            dtpStudyDate.SelectedDate = null;
            chbFieldVisit.IsChecked = false;
            chbNeighborsQuestion.IsChecked = false;
            chbCertifiedDocuments.IsChecked = false;
            chbMyOffice.IsChecked = false;
            txtFamilySize.Text = "";
            txtFamilyHistory.Text = "";
            txtRegistrationNum.Text = "";
            txtIssueNum.Text = "";
            txtIssuePlace.Text = "";
            dtpIssueDate.SelectedDate = null;
            txtNotes.Text = "";
            txtSubmittedBy.Text = "";
            txtTransFrom.Text = "";
            txtManagerNum.Text = "";
            txtManagerName.Text = "";
            cmbManagerApproved.SelectedIndex = -1;
            txtManagerNotes.Text = "";
            dtpMangerApprovedDate.SelectedDate = null;
            txtCommitteeNum.Text = "";
            txtCommitteeName.Text = "";
            cmbCommitteeCareApproved.SelectedIndex = -1;
            txtCommitteeCareNotes.Text = "";
            dtpCommitteeCareDate.SelectedDate = null;
            txtCommitteeSessionNo.Text = "";
            txtAdminBoardNum.Text = "";
            txtAdminBoardName.Text = "";
            cmbAdminBoardApproved.SelectedIndex = -1;
            txtAdminBoardNotes.Text = "";
            dtpAdminBoardAppDate.SelectedDate = null;
            txtAdminBoardSessionNo.Text = "";
            cmbApprovedCase.SelectedIndex = -1;
            var xBankId = ToolsShare.Nvl(cmbBankId.SelectedValue, (decimal)0);
            txtIBANNum.Text = "";
            txtAccountNum.Text = "";
            txtBankBranch.Text = "";
            txtSwiftNum.Text = "";
            // Runs last, after cmbCity has been cleared.
            FillAreaCombo();
        }

        /// <summary>
        /// Starts a new, empty list of pending deletions for the family being worked on.
        /// </summary>
        private void ClearFamAll()
        {
            _ArgFam.ListDeleted = new ObservableCollection<DeletedEntityInfo>();
        }

        /// <summary>
        /// Returns the procedure editor to add mode. It resets _Dg4Index to -1 and gives it a fresh
        /// pending entity.
        /// </summary>
        private void ClearFamProcedures()
        {
            _Dg4Index = -1;
            sp4dtpProcDate.SelectedDate = null;
            sp4txtProcNote1.Text = "";
            sp4cmbFamRecomend.SelectedIndex = -1;
            sp4cmbFamilyStatus.SelectedIndex = -1;
            sp4cmbFamSearcher.SelectedIndex = -1;
            _FamProcedures = new FamProcedures_O();
        }
        private void btnCancelRow4_Click(object sender, RoutedEventArgs e)
        {
            ClearFamProcedures();
        }

        /// <summary>
        /// Deletes the selected procedure only after the user confirms. The handler runs when the
        /// popup closes, and any result other than true leaves the list unchanged.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // The row's Proc_Id, or 0 when it has none, is queued in ListDeleted under the
                    // entity name "FamProcedures". The removal from the in-memory list follows.
                    var xi = (FamProcedures)(dg4.SelectedItem);
                    _ArgFam.ListDeleted.Add(new DeletedEntityInfo() { EntityName = "FamProcedures", ColumnData = ToolsShare.Nvl(xi.Proc_Id, (decimal)0) });
                    // The grid's selected index is used as the position in ListFamProcedures_O,
                    // which assumes the grid rows are in the same order as that list.
                    _Dg4Index = dg4.SelectedIndex;
                    _ArgFam.ListFamProcedures_O.RemoveAt(_Dg4Index);
                    _Dg4Index = -1;
                    dg4.ItemsSource = _ArgFam.ListFamProcedures_O;
                }
            };
        }
        /// <summary>
        /// Loads the selected procedure into the panel. It also records its index, so the next
        /// btnAddRow4_Click overwrites that row instead of appending.
        /// </summary>
        private void dg4btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_FamProcedures == null)
            {
                _FamProcedures = new FamProcedures_O();
            }
            _FamProcedures = (FamProcedures_O)(dg4.SelectedItem);
            // _Dg4Index must be set here. Without it, saving would add a duplicate row instead of
            // updating this one.
            _Dg4Index = dg4.SelectedIndex;
            sp4dtpProcDate.Text = Tools.Char_To_Date(_FamProcedures.Proc_Date);
            sp4txtProcNote1.Text = ToolsShare.Nvl(_FamProcedures.Proc_Note1, "");
            sp4cmbFamilyStatus.SelectedValue = ToolsShare.Nvl(_FamProcedures.Status_Id, (decimal)0);
            sp4cmbFamRecomend.SelectedValue = ToolsShare.Nvl(_FamProcedures.Recomend_Id, (decimal)0);
            sp4cmbFamSearcher.SelectedValue = ToolsShare.Nvl(_FamProcedures.Searcher_Id, (decimal)0);
        }

        /// <summary>
        /// Saves the member panel into ListFamFamilies_O. Fam_Key decides whether the member is an
        /// update or a new entry, then dg1 is refreshed.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            // Negative combo values are replaced with 0 before validation. Such a combo then
            // counts as having a value in the null check below.
            if (ToolsShare.Nvl(sp1cmbGender.SelectedValue, (decimal)0) < 0)
            {
                sp1cmbGender.SelectedValue = (decimal)0;
            }
            if (ToolsShare.Nvl(sp1cmbHealth.SelectedValue, (decimal)0) < 0)
            {
                sp1cmbHealth.SelectedValue = (decimal)0;
            }
            if (ToolsShare.Nvl(sp1cmbRelated.SelectedValue, (decimal)0) < 0)
            {
                sp1cmbRelated.SelectedValue = (decimal)0;
            }
            if (ToolsShare.Nvl(sp1cmbWork.SelectedValue, (decimal)0) < 0)
            {
                sp1cmbWork.SelectedValue = (decimal)0;
            }
            if (ToolsShare.Nvl(cmbNationality.SelectedValue, (decimal)0) < 0)
            {
                cmbNationality.SelectedValue = (decimal)0;
            }
            // Gender, health, relation and work must have a selected value. Society status,
            // nationality and the other combos fall back to 0 through Nvl.
            if (sp1txtFullName.Text == null || sp1cmbGender.SelectedValue == null || sp1cmbHealth.SelectedValue == null || sp1cmbRelated.SelectedValue == null || sp1cmbWork.SelectedValue == null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

            if (_FamFamilies == null)
            {
                _FamFamilies = new FamFamilies_O();
            }
            _FamFamilies.Fam_Ref_Id = _FamRefId;
            _FamFamilies.Fam_Ref_Key = _FamRefKey;
            // A GUID key is given only to a member without one, so a member loaded for editing
            // keeps its key. The key lets the member be matched to its list row below.
            if (ToolsShare.Nvl(_FamFamilies.Fam_Key, "").Trim().Length == 0)
            {
                _FamFamilies.Fam_Key = Guid.NewGuid().ToString();
            }
            _FamFamilies.Full_Name = sp1txtFullName.Text.Trim();
            _FamFamilies.Gender_Id = ToolsShare.Nvl(sp1cmbGender.SelectedValue, (decimal)0);
            _FamFamilies.Society_Status_Id = ToolsShare.Nvl(sp1cmbSocietyStatus.SelectedValue, (decimal)0);
            _FamFamilies.Health_Id = ToolsShare.Nvl(sp1cmbHealth.SelectedValue, (decimal)0);
            _FamFamilies.Fam_Disease_Types_Id = ToolsShare.Nvl(cmbFamDiseaseTypes.SelectedValue, (decimal)0);
            _FamFamilies.Work_Id = ToolsShare.Nvl(sp1cmbWork.SelectedValue, (decimal)0);
            _FamFamilies.Nationality_Id = ToolsShare.Nvl(cmbNationality.SelectedValue, (decimal)0);
            _FamFamilies.Nationality_Doc = ToolsShare.Nvl(txtNationalityDoc.Text, "");
            _FamFamilies.Relate_Id = ToolsShare.Nvl(sp1cmbRelated.SelectedValue, (decimal)0);
            // An empty date picker gives an empty string, not a null. A chosen date is stored as
            // yyyyMMdd.
            _FamFamilies.Birthday = sp1dtpBirthDay.SelectedDate == null ? "" : sp1dtpBirthDay.SelectedDate.Value.ToString("yyyyMMdd");
            _FamFamilies.Nickname = ToolsShare.Nvl(sp1txtNickName.Text, "");
            _FamFamilies.Document_Num = ToolsShare.Nvl(sp1txtDocumentNum.Text, "");
            // Only a positive document type is stored. Zero or negative is stored as null instead
            // of 0.
            if (ToolsShare.Nvl(sp1cmbDocType.SelectedValue, (decimal)0) > 0)
            {
                _FamFamilies.Document_Type_Id = ToolsShare.Nvl(sp1cmbDocType.SelectedValue, (decimal)0);
            }
            else
            {
                _FamFamilies.Document_Type_Id = null;
            }
            _FamFamilies.Nat_Num = ToolsShare.Nvl(sp1txtNatNum.Text, "");
            _FamFamilies.Country_Name = txtCountryName.Text;
            _FamFamilies.Fam_State_Id = ToolsShare.Nvl(cmbFamState.SelectedValue, (decimal)0);

            _FamFamilies.Fam_Apear_Flag = ToolsShare.NvlBoolToInt(chkFamApearFlag.IsChecked, 0);
            _FamFamilies.Fam_Study_Stage_Id = ToolsShare.Nvl(cmbStudyStage.SelectedValue, (decimal)0);
            _FamFamilies.House_Maker_Id = ToolsShare.Nvl(cmbHouseMakerId.SelectedValue, (decimal)0);

            // Death_Date is assigned only when a date is picked. Otherwise any value already on
            // the pending entity is kept.
            if (dtpDeathDate != null && dtpDeathDate.SelectedDate != null)
            {
                _FamFamilies.Death_Date = dtpDeathDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            var xData = new RENVAREX.Entities.FAM.FamFamilies();
            Tools.CopyEntity<RENVAREX.Entities.FAM.FamFamilies>(xData, _FamFamilies);
            var xPATIENTS_INFO = new RENVAREX.Entities.OtherEntities.Fam.FamFamilies_O();
            Tools.CopyEntity<RENVAREX.Entities.OtherEntities.Fam.FamFamilies_O>(xPATIENTS_INFO, _FamFamilies);
            // The first row with the same Fam_Key is overwritten and the loop stops. If none
            // matches, the member is appended below.
            bool xFlagEdit = false;
            foreach (var xItemP in _ArgFam.ListFamFamilies_O)
            {
                if (xPATIENTS_INFO.Fam_Key.Equals(xItemP.Fam_Key))
                {
                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.Fam.FamFamilies_O>(xItemP, xPATIENTS_INFO);
                    xFlagEdit = true;
                    break;
                }
            }

            if (!xFlagEdit)
            {
                _ArgFam.ListFamFamilies_O.Add(xPATIENTS_INFO);
            }
            // Every row is given a key if it lacks one, so later saves can match all rows by
            // Fam_Key.
            foreach (var xItemP in _ArgFam.ListFamFamilies_O)
            {
                if (ToolsShare.Nvl(xItemP.Fam_Key, "").Trim().Length == 0)
                {
                    xItemP.Fam_Key = Guid.NewGuid().ToString();
                }
            }
            // The grid is rebound to a rebuilt collection so edits and additions appear.
            // ClearFamFamily then resets the panel.
            dg1.ItemsSource = Tools.ToObservableCollection<RENVAREX.Entities.OtherEntities.Fam.FamFamilies_O>(_ArgFam.ListFamFamilies_O);

            ClearFamFamily();
        }
    }
}
