/*
 * Loads one family's record into the family page, or sets up a blank record for a new family, and
 * fills the form's controls and grids from it. GetFamAllData either builds an empty ArgFamilyAll
 * with a fresh reference key when _FamRefId is null or zero, or fetches the full record from the
 * family service. The result is kept in the page field _ArgFam, and each list in it is made
 * non-null before it is bound to its grid. A family file number is then requested from the service
 * when the form holds none of at least eight characters, and the busy indicator is cleared however
 * the method ends.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Entities.OtherEntities.Others;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFAMFamily: Page
    {
        /// <summary>
        /// The method is async void, so its caller cannot await it or catch its errors; an
        /// exception that leaves it is raised on the page's synchronization context. It writes the
        /// type and branch combos and later reads them back, with the year combo, for the
        /// file-number request.
        /// </summary>
        private async void GetFamAllData()
        {
            // This one channel serves both service calls made here, GetFamilyAll and
            // GetMaxInfoNum.
            svcFamily _svcChannel = RenvarexWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            try
            {
            // The catch blocks here that only rethrow leave errors unchanged, so a failure in any
            // of them ends the method at once; only the families block further down holds its
            // error until the end.
            try
            {
                // A null or zero id means a new family. For example, _FamRefId = null gives (null
                // ?? 0) == 0, so an empty record is built and no service call is made.
                if ((_FamRefId??0) == 0)
                {
                    _ArgFam = new ArgFamilyAll();
                    _ArgFam.vFamFamilyInfos_O = new FamFamilyInfos_O();
                    // The new record gets a GUID string as its reference key, copied into
                    // _FamRefKey; the later Nvl read of Fam_Ref_Key assigns the same value again.
                    _ArgFam.vFamFamilyInfos_O.Fam_Ref_Key = Guid.NewGuid().ToString();
                    _FamRefKey = _ArgFam.vFamFamilyInfos_O.Fam_Ref_Key;
                    _ArgFam.ListDeleted = new ObservableCollection<DeletedEntityInfo>();
                    _ArgFam.ListFamFamilies_O = new ObservableCollection<FamFamilies_O>();
                    _ArgFam.ListFamFamilyEquipments_O = new ObservableCollection<FamFamilyEquipments_O>();
                    _ArgFam.ListFamFamilyExpenses_O = new ObservableCollection<FamFamilyExpenses_O>();
                    _ArgFam.ListFamFamilyIncomes_O = new ObservableCollection<FamFamilyIncomes_O>();
                    _ArgFam.ListFamPaymentSettings_O = new ObservableCollection<FamPaymentSettings_O>();
                    _ArgFam.ListFamProcedures_O = new ObservableCollection<FamProcedures_O>();
                    _ArgFam.ListFamFamilyFormula_O = new ObservableCollection<FamFamilyFormula_O>();

                }
                else
                {
                    ArgFamilyAll _ARG_FAM;
                    
                    // The service's Begin/End pair is wrapped in a task so it can be awaited, with
                    // the id as the single argument and a null state object. The await resumes on
                    // the captured UI context, so controls are set directly afterwards.
                    _ARG_FAM = await Task.Factory.FromAsync<decimal?, ArgFamilyAll>(_svcChannel.BeginGetFamilyAll, _svcChannel.EndGetFamilyAll, _FamRefId, null);
                    _ArgFam = _ARG_FAM;

                    // Type and branch are set only for a loaded family; for a new one these combos
                    // keep what they already show, and those values feed the file-number request
                    // below.
                    cmbFamType.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Type_Id, 0m);
                    cmbBranch.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Brnch_Id, 0m);

                }

                // A loaded record may come back without its info object; an empty one lets every
                // field read below fall back to its default instead of failing on null.
                if(_ArgFam.vFamFamilyInfos_O == null)
                    _ArgFam.vFamFamilyInfos_O = new FamFamilyInfos_O();

                _FamRefKey = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Ref_Key,"");
                cmbCity.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.City_Id, 0m);
                // The area combo is filled after the city is selected and before the area value is
                // assigned.
                FillAreaCombo();
                cmbArea.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Area_Id, 0);
                txtPhone1.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Phone1, "");
                txtPhone2.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Phone2, "");
                txtAddress.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Address, "");

                cmbFamHealthInsurance.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Health_Insurance_Id, 0m);
                cmbFamHomeStatus.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Home_Status_Id, 0m);
                cmbFamHomeType.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Home_Type_Id, 0m);
                cmbFamHomeOwn.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Home_Own_Id, 0m);
                txtFamEmail.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_Email, "");
                txtFamFileNo.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Fam_File_No, "");
                txtFamilySize.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Family_Size, "");
                txtFamilyHistory.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Family_History, "");
                txtRegistrationNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Registration_Num, "");
                txtIssueNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Issue_Num, "");
                txtIssuePlace.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Issue_Place, "");
                
                // Dates are stored as strings. A non-blank one is converted and set as Text,
                // DisplayDate and SelectedDate; a blank or null one only clears SelectedDate,
                // leaving Text and DisplayDate as they were.
                if(ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Issue_Date,"").Trim().Length>0)
                {
                    dtpIssueDate.Text = Tools.Char_To_Date(_ArgFam.vFamFamilyInfos_O.Issue_Date);
                    dtpIssueDate.DisplayDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Issue_Date);
                    dtpIssueDate.SelectedDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Issue_Date);
                }
                else
                {
                    dtpIssueDate.SelectedDate = null;
                }

                // Integer flags become checkbox states through NvlIntToBool, with a null value
                // giving unchecked.
                chbFieldVisit.IsChecked = ToolsShare.NvlIntToBool(_ArgFam.vFamFamilyInfos_O.Field_Visit, false);
                chbNeighborsQuestion.IsChecked = ToolsShare.NvlIntToBool(_ArgFam.vFamFamilyInfos_O.Neighbors_Question, false);
                chbCertifiedDocuments.IsChecked = ToolsShare.NvlIntToBool(_ArgFam.vFamFamilyInfos_O.Certified_Documents, false);
                chbMyOffice.IsChecked = ToolsShare.NvlIntToBool(_ArgFam.vFamFamilyInfos_O.My_Office, false);
                txtNotes.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Notes, "");
                // Same rule as the issue date: blank clears only SelectedDate.
                if (ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Study_Date, "").Trim().Length > 0)
                {
                    dtpStudyDate.Text = Tools.Char_To_Date(_ArgFam.vFamFamilyInfos_O.Study_Date);
                    dtpStudyDate.DisplayDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Study_Date);
                    dtpStudyDate.SelectedDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Study_Date);
                }
                else
                {
                    dtpStudyDate.SelectedDate = null;
                }
                txtSubmittedBy.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Submitted_By, "");
                txtTransFrom.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Trans_From, "");

                // The manager, committee care and admin board ids are kept in page fields, with 0
                // when absent, while their numbers, names and notes go to text boxes.
                _Manager_Id = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Id, 0);
                txtManagerNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Num, "");
                txtManagerName.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Name, "");
                cmbManagerApproved.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Approved_Id, 0m);
                txtManagerNotes.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Notes, "");
                
                txtCommitteeNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Num, "");
                txtCommitteeName.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Name, "");
                _Committee_Care_Id = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Care_Id, 0);
                cmbCommitteeCareApproved.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Id, 0m);
                txtCommitteeCareNotes.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Care_Notes, "");
                 
                // Each approval date follows the issue-date rule: converted when non-blank,
                // otherwise only SelectedDate is cleared.
                if(ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Manager_Approved_Date,"").Trim().Length>0)
                {
                    dtpMangerApprovedDate.Text = Tools.Char_To_Date(_ArgFam.vFamFamilyInfos_O.Manager_Approved_Date);
                    dtpMangerApprovedDate.DisplayDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Manager_Approved_Date);
                    dtpMangerApprovedDate.SelectedDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Manager_Approved_Date);
                }
                else
                {
                    dtpMangerApprovedDate.SelectedDate = null;
                }
                if (ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Date, "").Trim().Length > 0)
                {
                    dtpCommitteeCareDate.Text = Tools.Char_To_Date(_ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Date);
                    dtpCommitteeCareDate.DisplayDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Date);
                    dtpCommitteeCareDate.SelectedDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Committee_Care_Approved_Date);
                }
                else
                {
                    dtpCommitteeCareDate.SelectedDate = null;
                }
                
                txtCommitteeSessionNo.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Committee_Care_Session_No, "");

                _Admin_Board_Id = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Id, 0);
                txtAdminBoardNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Num, "");
                txtAdminBoardName.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Name, "");
                cmbAdminBoardApproved.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Id, 0m);
                txtAdminBoardNotes.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Notes, "");

                
                if(ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Date,"").Trim().Length>0)
                {
                    dtpAdminBoardAppDate.Text = Tools.Char_To_Date(_ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Date);
                    dtpAdminBoardAppDate.DisplayDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Date);
                    dtpAdminBoardAppDate.SelectedDate = Tools.CharToDataTime(_ArgFam.vFamFamilyInfos_O.Admin_Board_Approved_Date);
                }
                else
                {
                    dtpAdminBoardAppDate.SelectedDate = null;
                }
                txtAdminBoardSessionNo.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Admin_Board_Session_No, "");
                cmbApprovedCase.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Approved_Case_Id, 0m);
                cmbBankId.SelectedValue = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Bank_Id, 0m);
                
                txtIBANNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.IBAN_Num, "");
                txtAccountNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Account_Num, "");
                txtBankBranch.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Bank_Branch, "");
                txtSwiftNum.Text = ToolsShare.Nvl(_ArgFam.vFamFamilyInfos_O.Swift_Num, "");

                
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                // Each list below is replaced by an empty collection when null, so the grid and
                // later code find a list in _ArgFam.
                if(_ArgFam.ListFamFamilyIncomes_O == null)
                    _ArgFam.ListFamFamilyIncomes_O = new ObservableCollection<FamFamilyIncomes_O>();

                dg2.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamFamilyIncomes_O);
            }
            catch (Exception)
            {
                throw;
            }
            
            try
            {
                if(_ArgFam.ListFamFamilyExpenses_O == null)
                    _ArgFam.ListFamFamilyExpenses_O = new ObservableCollection<FamFamilyExpenses_O>();

                dg3.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamFamilyExpenses_O);

                // CalcTotal runs after the expenses grid is bound, by which point the incomes grid
                // is also bound.
                CalcTotal();
            }
            catch (Exception)
            {
                throw;
            }
            
            try
            {
                if(_ArgFam.ListFamFamilyEquipments_O == null)
                    _ArgFam.ListFamFamilyEquipments_O = new ObservableCollection<FamFamilyEquipments_O>();

                // Unlike the income, expense and procedure grids, the equipment grid is bound to
                // the list held in _ArgFam itself, not through Tools.ToObservableCollection.
                dg5.ItemsSource = _ArgFam.ListFamFamilyEquipments_O;
            }
            catch (Exception)
            {
                throw;
            }

             try
            {
                if (_ArgFam.ListFamProcedures_O == null)
                    _ArgFam.ListFamProcedures_O = new ObservableCollection<FamProcedures_O>();
                dg4.ItemsSource = Tools.ToObservableCollection(_ArgFam.ListFamProcedures_O);
            }
            catch (Exception)
            {
                throw;
            }
            
            // ListDeleted is only made non-null here; no grid is bound to it.
            if(_ArgFam.ListDeleted == null)
                _ArgFam.ListDeleted = new ObservableCollection<DeletedEntityInfo>();

            // Errors from the families block are held in _excep instead of thrown, so the file
            // number, formula list, reset and images still run before the error is raised at the
            // end.
            Exception _excep = null;
            try
            {
                // A null families list makes Count throw, which lands in _excep. An empty list is
                // swapped for a new collection and the grid is cleared instead of bound.
                if (_ArgFam.ListFamFamilies_O.Count > 0)
                {
                    dg1.ItemsSource = _ArgFam.ListFamFamilies_O;
                }
                else
                {
                    _ArgFam.ListFamFamilies_O = new ObservableCollection<FamFamilies_O>();
                    dg1.ItemsSource = null;
                }
                
                // CalcBenefit runs only when the families list was read without error.
                CalcBenefit();
            }
            catch (Exception ex)
            {
                _excep = ex;
            }

            // A file number shorter than eight characters after trimming counts as missing: an
            // empty text (a new family) or a 7-character value such as 1234567 triggers a request,
            // while a value of eight or more characters is kept.
            if (txtFamFileNo==null || txtFamFileNo.Text == null || ToolsShare.Nvl(txtFamFileNo.Text,"").Trim().Length < 8)
            {
                // Type, branch and year are sent as the combos' selected values.
                string _NewFamilyFile = await Task.Factory.FromAsync<ArgFamInfoMaxNum, string>(_svcChannel.BeginGetMaxInfoNum, _svcChannel.EndGetMaxInfoNum, new ArgFamInfoMaxNum
                {
                    Fam_Type_Id = ToolsShare.Nvl(cmbFamType.SelectedValue, 0),
                    Brnch_Id = ToolsShare.Nvl(cmbBranch.SelectedValue, 0),
                    Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0)
                }, null);
            
                // The returned number replaces whatever short text the box held.
                txtFamFileNo.Text = _NewFamilyFile;    
            }
            
            // GetListFamFormula and ClearFamFamily run only after _ArgFam and all its lists have
            // been set.
            GetListFamFormula();
            ClearFamFamily();
            // The busy indicator is cleared before a held error is rethrown. If an exception ends
            // the method earlier, it is cleared on the way out.
            MybusyIndicator.IsBusy = false;
            // LoadGenImages runs after the indicator is cleared and before any held error is
            // thrown.
            LoadGenImages();
            // Throwing the held exception object this way restarts its stack trace at this line.
            if (_excep != null)
                throw _excep;
            }
            finally
            {
                // On the normal path this repeats the earlier clear.
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
