/*
 * Handles the employee page's edit mode, form reset and per-year vacation balance editor.
 * EnabledField switches a fixed set of inputs on or off and records the mode in _EnabledField.
 * ClearFieldAll returns those inputs to empty or first-item values. ListHrVacBalances is the
 * in-memory list bound to dg1. Editing a row loads it into the sp1 fields and sets rowIndex and
 * vacBalId; SaveVacation then writes the fields back into that row or appends a new entity.
 * Deleting removes the row and queues existing records in _ListDeletedEntities. Asynchronous
 * GetVacationAmount calls feed GetVacationAmount_Completed, which fills the annual, previous and
 * total balance fields.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Threading;
using System.Linq;
using System.Timers;
using SilverFlow.Controls;
using System.ServiceModel;
using System.IO;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee: Page
    {

        /// <summary>
        /// Sets IsEnabled on each listed employee input, the boss, section and department search
        /// buttons, and the vacation balance fields. It also stores the flag in _EnabledField so
        /// other code can read the current mode. Controls not listed here, such as cmbVacClass, dg1
        /// and btnExit, keep whatever state they already have.
        /// </summary>
        void EnabledField(bool value) 
        {
            _EnabledField = value;

            btnImg.IsEnabled = value;
            txtEmpNum.IsEnabled = value;
            txtEmpNameA.IsEnabled = value;
            txtEmpNameE.IsEnabled = value;
            cmbComIdGender.IsEnabled = value;
            cmbCountryIdNatonalilty.IsEnabled = value;
            cmbComIdSociety.IsEnabled = value;
            txtEmpWifeHusband.IsEnabled = value;
            dtpEmpMarriedDate.IsEnabled = value;
            txtEmpBirthPlace.IsEnabled = value;

            chkEmpInsurFlag.IsEnabled = value;
            chkWifeInsurFlag.IsEnabled = value;
            dtpEmpBirthDate.IsEnabled = value;
            txtEmpSocialsNum.IsEnabled = value;
            txtEmpNationalNum.IsEnabled = value;
            txtEmpTaxNum.IsEnabled = value;
            txtEmpContractNum.IsEnabled = value;
            txtMonthBegin.IsEnabled = value;            
            txtDepId.IsEnabled = value;
            txtDepName.IsEnabled = value;
            txtSecName.IsEnabled = value;
            txtSecId.IsEnabled = value;
            cmbBranchId.IsEnabled = value;
            cmbEmpFilter.IsEnabled = value;
            cmbCostCenter.IsEnabled = value;
            cmbJobDescId.IsEnabled = value;
            cmbJobId.IsEnabled = value;
            cmbQualyId.IsEnabled = value;
            txtQualyNote.IsEnabled = value;
            cmbLangId.IsEnabled = value;
            cmbLangLevelId.IsEnabled = value;
            dtpEmpWorkDate.IsEnabled = value;            
            txtEmpWorkDateNote.IsEnabled = value;
            dtpFixingDate.IsEnabled = value;
            dtpEmpWorkEndDate.IsEnabled = value;            
            txtEmpWorkEndDateNote.IsEnabled = value;
            cmbBankId.IsEnabled = value;
            txtAccountNum.IsEnabled = value;
            txtBankBranch.IsEnabled = value;
            txtInsuranceNum.IsEnabled = value;
            chkAttendanceFlag.IsEnabled = value;
            txtBossNum.IsEnabled = value;
            txtBossName.IsEnabled = value;
            btnBossSearch.IsEnabled = value;
            
            btnSecSearch.IsEnabled = value;
            btnDepSearch.IsEnabled = value;

            txtEmpPassportNum.IsEnabled = value;
            dtpEmpPassportStartDate.IsEnabled = value;
            dtpEmpPassportEndDate.IsEnabled = value;
            txtEmpPassportPlace.IsEnabled = value;

            txtEmpIdNum.IsEnabled = value;
            dtpEmpIdStartDate.IsEnabled = value;
            dtpEmpIdEndDate.IsEnabled = value;
            txtEmpIdPlace.IsEnabled = value;

            txtEmpLicenseNum.IsEnabled = value;
            dtpEmpLicenseStartDate.IsEnabled = value;
            dtpEmpLicenseEndDate.IsEnabled = value;
            txtEmpLicensePlace.IsEnabled = value;
            cmbEmpLicenseGrade.IsEnabled = value;

            txtEmpWorkPermitNum.IsEnabled = value;
            dtpEmpWorkPermitIssue.IsEnabled = value;
            dtpEmpWorkPermitExpiry.IsEnabled = value;
            txtEmpResidenceNum.IsEnabled = value;
            dtpEmpResidenceIssue.IsEnabled = value;
            dtpEmpResidenceExpiry.IsEnabled = value;
            txtMedicalCheckup.IsEnabled = value;
            dtpMedicalInsurDateFrom.IsEnabled = value;
            dtpMedicalInsurDateTo.IsEnabled = value;
            txtHealthCertificate.IsEnabled = value;
            dtpHealthCertificateDateFrom.IsEnabled = value;
            dtpHealthCertificateDateTo.IsEnabled = value;

            cmbCountryId.IsEnabled = value;
            cmbCtyId.IsEnabled = value;
            cmbAreaId.IsEnabled = value;
            txtEmpStreet.IsEnabled = value;
            txtEmpHomeNumber.IsEnabled = value;
            txtEmpPoBox.IsEnabled = value;
            txtEmpPostalCode.IsEnabled = value;
            txtEmpTelNum1.IsEnabled = value;
            txtEmpTelNum2.IsEnabled = value;
            txtEmpFaxNum.IsEnabled = value;
            txtEmpEmail.IsEnabled = value;

            cmbCountryIdTemp.IsEnabled = value;
            cmbCtyIdTemp.IsEnabled = value;
            cmbAreaIdTemp.IsEnabled = value;
            txtEmpStreetTemp.IsEnabled = value;
            txtEmpHomeNumberTemp.IsEnabled = value;
            txtEmpPoBoxTemp.IsEnabled = value;
            txtEmpPostalCodeTemp.IsEnabled = value;
            txtEmpTelNum1Temp.IsEnabled = value;
            txtEmpTelNum2Temp.IsEnabled = value;
            txtEmpFaxNumTemp.IsEnabled = value;
            txtEmpEmailTemp.IsEnabled = value;

            cmbStair.IsEnabled = value;

            sp1txtVacAnnualBalance.IsEnabled = value;
            sp1txtVacBalance.IsEnabled = value;
            sp1txtVacPrevBalance.IsEnabled = value;
            sp1txtVacAnnualSickBalance.IsEnabled = value;
            sp1txtVacHospitalBalance.IsEnabled = value;
            sp1txtVacYear.IsEnabled = value;
             
        }

        /// <summary>
        /// Resets the employee form. Text boxes and date pickers get empty text, check boxes are
        /// unchecked and combos go to their first item. _BossId is zeroed together with the boss
        /// number and name, so no stale boss id survives the reset. Vacation balance fields are
        /// left alone; ClearVacBalancesFields resets those. Focus ends on txtEmpNum so a new entry
        /// starts at the employee number.
        /// </summary>
        void ClearFieldAll() 
        {
            txtEmpNum.Text = "";
            txtEmpNameA.Text = "";
            txtEmpNameE.Text = "";
            cmbComIdGender.SelectedIndex= 0;
            cmbCountryIdNatonalilty.SelectedIndex = 0;
            cmbComIdSociety.SelectedIndex = 0;
            txtEmpWifeHusband.Text = "";
            dtpEmpMarriedDate.Text = "";
            txtEmpBirthPlace.Text = "";
            chkEmpInsurFlag.IsChecked = false;
            chkWifeInsurFlag.IsChecked = false;
            dtpEmpBirthDate.Text = "";
            txtEmpSocialsNum.Text = "";
            txtEmpNationalNum.Text = "";
            txtEmpTaxNum.Text = "";
            txtEmpContractNum.Text = "";
            txtMonthBegin.Text = "";
            txtDepId.Text = "";
            txtDepName.Text = "";
            txtSecId.Text = "";
            txtSecName.Text = "";
            chkAttendanceFlag.IsChecked = false;

            _BossId = 0;
            cmbCostCenter.SelectedIndex = 0;
            cmbBranchId.SelectedIndex = 0;
            cmbEmpFilter.SelectedIndex = 0;
            cmbJobDescId.SelectedIndex = 0;
            cmbJobId.SelectedIndex = 0;
            cmbQualyId.SelectedIndex = 0;
            txtQualyNote.Text = "";
            cmbLangId.SelectedIndex = 0;
            cmbLangLevelId.SelectedIndex = 0;
            dtpEmpWorkDate.Text = "";
            txtEmpWorkDateNote.Text = "";
            dtpFixingDate.Text = "";
            dtpEmpWorkEndDate.Text = "";
            txtEmpWorkEndDateNote.Text = "";
            cmbBankId.SelectedIndex = 0;
            txtAccountNum.Text = "";
            txtBankBranch.Text = "";
            txtInsuranceNum.Text = "";
            txtBossNum.Text = "";
            txtBossName.Text = "";

            txtEmpPassportNum.Text = "";
            dtpEmpPassportStartDate.Text = "";
            dtpEmpPassportEndDate.Text = "";
            txtEmpPassportPlace.Text = "";

            txtEmpIdNum.Text = "";
            dtpEmpIdStartDate.Text = "";
            dtpEmpIdEndDate.Text = "";
            txtEmpIdPlace.Text = "";

            txtEmpLicenseNum.Text = "";
            dtpEmpLicenseStartDate.Text = "";
            dtpEmpLicenseEndDate.Text = "";
            txtEmpLicensePlace.Text = "";
            // This combo is reset through SelectedValue rather than SelectedIndex, so the item it
            // lands on is whichever one carries the value 0.
            cmbEmpLicenseGrade.SelectedValue = 0;

            txtEmpWorkPermitNum.Text = "";
            dtpEmpWorkPermitIssue.Text = "";
            dtpEmpWorkPermitExpiry.Text = "";
            txtEmpResidenceNum.Text = "";
            dtpEmpResidenceIssue.Text = "";
            dtpEmpResidenceExpiry.Text = "";
            txtMedicalCheckup.Text = "";
            dtpMedicalInsurDateFrom.Text = "";
            dtpMedicalInsurDateTo.Text = "";
            txtHealthCertificate.Text = "";
            dtpHealthCertificateDateFrom.Text = "";
            dtpHealthCertificateDateTo.Text = "";

            cmbCountryId.SelectedIndex = 0;
            cmbCtyId.SelectedIndex = 0;
            // The area combos are reset only when they have items, so index 0 is never set on an
            // empty list.
            if (cmbAreaId.Items.Count > 0) { cmbAreaId.SelectedIndex = 0; }
            txtEmpStreet.Text = "";
            txtEmpHomeNumber.Text = "";
            txtEmpPoBox.Text = "";
            txtEmpPostalCode.Text = "";
            txtEmpTelNum1.Text = "";
            txtEmpTelNum2.Text = "";
            txtEmpFaxNum.Text = "";
            txtEmpEmail.Text = "";

            cmbCountryIdTemp.SelectedIndex = 0;
            cmbCtyIdTemp.SelectedIndex = 0;
            if (cmbAreaIdTemp.Items.Count > 0) { cmbAreaIdTemp.SelectedIndex = 0; }
            txtEmpStreetTemp.Text = "";
            txtEmpHomeNumberTemp.Text = "";
            txtEmpPoBoxTemp.Text = "";
            txtEmpPostalCodeTemp.Text = "";
            txtEmpTelNum1Temp.Text = "";
            txtEmpTelNum2Temp.Text = "";
            txtEmpFaxNumTemp.Text = "";
            txtEmpEmailTemp.Text = "";

            cmbStair.SelectedIndex = 0;
            txtEmpNum.Focus();

            
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }


        /// <summary>
        /// Exit forwards the same sender and arguments to SubmitClicked.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.SubmitClicked(sender, e);
        }


        /// <summary>
        /// For an existing employee, a stair change requests that stair's vacation settings,
        /// sending 0 when nothing is selected. The reply goes to GetVacationsSetting_Completed.
        /// Nothing happens while firstTime is set or for a new employee. Each change creates its
        /// own client, and any exception is swallowed.
        /// </summary>
        private void cmbStair_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (firstTime) { return; }
            try
            {
                if (!NewEmp)
                {
                    svcEmployeesClient MyService = RenvarexWcfFactory.Create<svcEmployeesClient>();
                    MyService.GetVacationsSettingCompleted += new EventHandler<GetVacationsSettingCompletedEventArgs>(GetVacationsSetting_Completed);
                    MyService.GetVacationsSettingAsync(Tools.Nvl(cmbStair.SelectedValue, decimal.Zero));
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        
        private void txtEmpAnnualVacation_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Requests the vacation amount for _EmpId for the year before the one typed in
        /// sp1txtVacYear; a year field of 10 sends "9". The reply is handled by
        /// GetVacationAmount_Completed.
        /// </summary>
        void calculateAnnualVacBalance() 
        {

            svcEmployeesClient MyService = RenvarexWcfFactory.Create<svcEmployeesClient>();
            MyService.GetVacationAmountCompleted += new EventHandler<GetVacationAmountCompletedEventArgs>(GetVacationAmount_Completed);
            MyService.GetVacationAmountAsync(_EmpId, (Tools.Nvl(sp1txtVacYear.Text, 0)-1).ToString());
        }


        /// <summary>
        /// Shared completion handler for calculateAnnualVacBalance and GetVacBalancet, so it runs
        /// with either the typed year or the year before in the request. The annual and previous
        /// fields are filled only when they are empty or zero, so typed values win. The total is
        /// always recomputed as previous plus annual. Example: the prior year holds balance 30 and
        /// previous 10, so FindPrevAnnualBalance gives 20. With e.Result 5 the previous becomes 15,
        /// below a class annual of 21, so it stays. An annual of 21 then makes the total 36.
        /// </summary>
        void GetVacationAmount_Completed(object sender, GetVacationAmountCompletedEventArgs e) 
        {
            if (Tools.Nvl(Tools.Nvl(sp1txtVacAnnualBalance.Text, ""), 0.00) ==0)
            {
                try
                {
                    // The annual default is the Annual_Vac of the vacation class selected in
                    // cmbVacClass. When no class matches, FirstOrDefault yields null, the member
                    // access throws and the catch leaves the field empty.
                    sp1txtVacAnnualBalance.Text = Tools.Nvl(_ListVacClasses.Where(
                                       x => x.Vac_Class_Id == Tools.Nvl(
                                            cmbVacClass.SelectedValue,
                                           decimal.Zero)).FirstOrDefault().Annual_Vac, "");
                }
                catch (Exception ex)
                { sp1txtVacAnnualBalance.Text = ""; }
            }

            if (Tools.Nvl(sp1txtVacPrevBalance.Text, 0.00) == 0)
            {
                // Previous balance is the prior year's unused portion minus the amount the service
                // returned.
                sp1txtVacPrevBalance.Text = (Tools.Nvl(FindPrevAnnualBalance(Tools.Nvl(sp1txtVacYear.Text, 0) - 1), 0.00) - Tools.Nvl(e.Result, 0.00)).ToString();
                Double AnnualVacBalance;
                try {
                    AnnualVacBalance = Tools.Nvl(_ListVacClasses.Where(
                                       x => x.Vac_Class_Id == Tools.Nvl(
                                            cmbVacClass.SelectedValue,
                                           decimal.Zero)).FirstOrDefault().Annual_Vac, 0.00);
                }
                catch (Exception ex) { AnnualVacBalance = 0.00; }
                // The carried-over amount is capped at the class's annual entitlement. An unknown
                // class gives a cap of 0.
                if (Tools.Nvl(sp1txtVacPrevBalance.Text, 0.00) > AnnualVacBalance)
                {
                    sp1txtVacPrevBalance.Text = AnnualVacBalance.ToString();
                }
            }

            // Runs on every completion, even when both source fields were already filled, so the
            // total always matches the two fields after formatting.
            sp1txtVacBalance.Text = amountFormat(Tools.Nvl(sp1txtVacPrevBalance.Text, 0.00) + Tools.Nvl(sp1txtVacAnnualBalance.Text, 0.00)).ToString();
        }

                
        /// <summary>
        /// Returns Vac_Balance minus Vac_Prev_Balance for the first row of vYear, as text and
        /// floored at zero; 25 and 30 give -5, which becomes "0". When no row has that year,
        /// FirstOrDefault returns null, the access throws and the result is an empty string.
        /// </summary>
        String FindPrevAnnualBalance(int vYear) 
        {
            try
            {
                Double tmp1 = Tools.Nvl(ListHrVacBalances.Where(vb =>
                    (vb.Vac_Year == vYear)).FirstOrDefault().Vac_Balance, 0.00)
                    - Tools.Nvl(ListHrVacBalances.Where(vb =>
                     (vb.Vac_Year == vYear)).FirstOrDefault().Vac_Prev_Balance, 0.00);

                return (tmp1 < 0d ? 0d : tmp1).ToString();

            }
            catch (Exception ex)
            { return ""; }

        }


        private void txtEmpPriorVacation_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void txtEmpSickVacation_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// On the tab's first focus, layout is forced and the language controls are refilled
        /// through _LangPermSetting. Setting _IsUpdatedTab2 to 1 keeps this from repeating on later
        /// focus events. Tabs 3 and 4 follow the same pattern with their own flags.
        /// </summary>
        private void EmpTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                // Runs layout first so the tab's content is laid out before FillLanuagesControls
                // walks the controls.
                this.EmpTab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }  
        }

        private void EmpTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                this.EmpTab3.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        private void EmpTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                this.EmpTab4.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab4 = 1;
            }
        }

        /// <summary>
        /// Loads the selected grid row into the sp1 fields and remembers its position and
        /// Vac_Bal_Id. SaveVacation then updates this row instead of appending. A read-only grid or
        /// no selection (index -1) leaves everything unchanged.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg1.IsReadOnly) return;

            rowIndex = Tools.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;
            int tmpRow = Tools.Nvl(rowIndex, 0);
            vacBalId = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Bal_Id, decimal.Zero);
            sp1txtVacYear.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Year, "");
            sp1txtVacAnnualBalance.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Annual_Balance, "");
            sp1txtVacPrevBalance.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Prev_Balance, "");
            sp1txtVacBalance.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Balance, "");
            sp1txtVacAnnualSickBalance.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Annual_Sick_Balance, "");
            sp1txtVacHospitalBalance.Text = Tools.Nvl(ListHrVacBalances[tmpRow].Vac_Hospital_Balance, "");
        }

        /// <summary>
        /// -1 in rowIndex and vacBalId marks "no row being edited". SaveVacation, IsDoublicated and
        /// the delete handler all test for it.
        /// </summary>
        private void ClearVacBalancesFields()
        {
            rowIndex = -1;
            vacBalId =  -1;
            sp1txtVacYear.Text = "";
            sp1txtVacAnnualBalance.Text = "";
            sp1txtVacPrevBalance.Text = "";
            sp1txtVacBalance.Text = "";
            sp1txtVacAnnualSickBalance.Text = "";
            sp1txtVacHospitalBalance.Text = "";
        }
     
        /// <summary>
        /// Asks for confirmation and does the work only when the popup closes with a true result. A
        /// row with a positive Vac_Bal_Id is queued in _ListDeletedEntities as entity name, key
        /// column and key value. A row without one is only removed from the list.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (dg1.IsReadOnly) return;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += new EventHandler((s, ee) =>
            {
                if ((xMsg.DialogResult)
                        .GetValueOrDefault(false) == true)
                {
                    if (dg1.SelectedItem == null) return;
                    Decimal tempVacBalId = Tools.Nvl(((HrVacBalance)dg1.SelectedItem).Vac_Bal_Id, Decimal.Zero);
                    if (Tools.Nvl(tempVacBalId, 0) > 0)
                    {
                        RENVAREX.BasicEntities.DeletedEntityInfo Obj =
                            new RENVAREX.BasicEntities.DeletedEntityInfo();
                        Obj.EntityName = "HrVacBalance";
                        Obj.ColumnName = "Vac_Bal_Id";
                        Obj.ColumnData = Tools.Nvl(tempVacBalId, Decimal.Zero);
                        _ListDeletedEntities.Add(Obj);
                    }
                    int tmpRow = Tools.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (tmpRow == -1) return;
                    ListHrVacBalances.RemoveAt(tmpRow);
                    // Keeps the edit state pointing at the right row. If the loaded row itself was
                    // deleted, the fields are cleared. If a row above it was deleted, rowIndex
                    // shifts down; for example, editing row 3 and deleting row 1 leaves rowIndex
                    // at 2.
                    if (vacBalId != -1 && rowIndex == tmpRow) ClearVacBalancesFields();
                    else if (vacBalId != -1 && rowIndex > tmpRow) rowIndex--;
                }

            });

        }

        void deleteVacBalanceCompleted(object sender, deleteVacBalanceCompletedEventArgs e)
        {

        }

        /// <summary>
        /// The add button saves with the duplicate-year check switched on.
        /// </summary>
        private void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            SaveVacation(true);
        }

        /// <summary>
        /// Validates, builds an HrVacBalance from the sp1 fields and puts it in ListHrVacBalances.
        /// A duplicate year blocks the save only when checkFlag is true. The year and the annual
        /// balance must both be nonzero. Every amount passes through amountFormat before it is
        /// stored.
        /// </summary>
        void SaveVacation(Boolean checkFlag)
        {
            if (IsDoublicated())
            {
                if (checkFlag)
                {
                    MessageBox.Show("السنة موجودة");
                    return;
                }
            }

if (Tools.Nvl(sp1txtVacYear.Text,0)==0 || Tools.Nvl(sp1txtVacAnnualBalance.Text,0) ==0)
{
    MessageBoxPopUp.Show(RENVAREXMessages.Not_Enough_Data);
    return;
}
                        
            HrVacBalance VacEntity = new HrVacBalance();

            // Only an edited row carries its id into the entity. A new entity keeps the type's
            // default id, which the delete handler does not queue because it is not positive.
            if (vacBalId != -1) VacEntity.Vac_Bal_Id = vacBalId;
            VacEntity.Emp_Id = Tools.Nvl(_EmpId, decimal.Zero);
            VacEntity.Vac_Year = Tools.Nvl(sp1txtVacYear.Text, 0);
            VacEntity.Vac_Annual_Balance = amountFormat(Tools.Nvl(sp1txtVacAnnualBalance.Text, 0.00));
            VacEntity.Vac_Prev_Balance = amountFormat(Tools.Nvl(sp1txtVacPrevBalance.Text, 0.00));
            VacEntity.Vac_Balance = amountFormat(Tools.Nvl(sp1txtVacBalance.Text, 0.00));
            VacEntity.Vac_Annual_Sick_Balance = amountFormat(Tools.Nvl(sp1txtVacAnnualSickBalance.Text, 0.00));
            VacEntity.Vac_Hospital_Balance = amountFormat(Tools.Nvl(sp1txtVacHospitalBalance.Text, 0.00));


            // Editing requires both markers. The new values are copied into the existing list
            // object so the grid row keeps its place; otherwise the entity is appended.
            if (rowIndex > -1 && vacBalId != -1)
            {
                Tools.CopyEntity(ListHrVacBalances[rowIndex], VacEntity);
            }
            else
            {
                ListHrVacBalances.Add(VacEntity);
            }

            // Fields are cleared and the grid source is set to null and back, which makes dg1
            // re-read the list and show the changed or added row.
            ClearVacBalancesFields();
            dg1.ItemsSource = null;
            dg1.ItemsSource = ListHrVacBalances;
        }

        /// <summary>
        /// Reports a duplicate only while adding (vacBalId is -1) and some row already has the
        /// typed year. While editing it always returns false, so an edited row may take a year
        /// another row already uses.
        /// </summary>
        private Boolean IsDoublicated() 
        {
            foreach (HrVacBalance vb in ListHrVacBalances)
            {
                if (vb.Vac_Year == Tools.Nvl(sp1txtVacYear.Text, 0) 
                    && vacBalId ==  -1) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Stores the annual balance in _VacAnualBalance as it was on entry, before any editing;
        /// CalacAnnualBalance runs when the field loses focus.
        /// </summary>
        private void sp1txtVacAnnualBalance_GotFocus(object sender, RoutedEventArgs e)
        {
          _VacAnualBalance = Tools.Nvl( sp1txtVacAnnualBalance.Text,0.00);
        }

        private void sp1txtVacAnnualBalance_LostFocus(object sender, RoutedEventArgs e)
        {
            CalacAnnualBalance();
        }

        /// <summary>
        /// Same request as calculateAnnualVacBalance but for the year typed in the field itself,
        /// handled by the same completion handler.
        /// </summary>
        void GetVacBalancet()
        {
            svcEmployeesClient MyService = RenvarexWcfFactory.Create<svcEmployeesClient>();
            MyService.GetVacationAmountCompleted += new EventHandler<GetVacationAmountCompletedEventArgs>(GetVacationAmount_Completed);
            MyService.GetVacationAmountAsync(_EmpId, sp1txtVacYear.Text);
        }
         
        /// <summary>
        /// Recalculates only when _TextChangedFlag is set, then clears it, so leaving the field
        /// without an edit does not recompute.
        /// </summary>
        private void sp1txtVacPrevBalance_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CalacAnnualBalance(); _TextChangedFlag.Value = false;
            }
        }
    }
}
