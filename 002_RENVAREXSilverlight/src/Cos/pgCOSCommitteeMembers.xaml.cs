/*
 * Maintains the members of a committee for a branch. Lookup lists for branch, committee setting
 * and member position come from one combo-service call. The grid shows the members of the selected
 * branch and committee setting, fetched from svcCos, and can be narrowed to active rows on the
 * client. An employee is picked through a search popup that opens when the number or name box
 * loses focus after an edit. The hidden fields _EmpId and _CommitteeMemberId carry identities from
 * a search or an edited grid row into the next save, and ClearFields resets them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.UserControls;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Entities.COS;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities.Cos;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefFillComboEntityService;
namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSCommitteeMembers : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by both employee text boxes through TextChangeFlag; an edit in either box sets
        /// it, and whichever LostFocus handler runs next starts a search and clears it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Set from a grid row on edit; a positive value is copied onto the saved record as
        /// Committee_Member_Id, otherwise that property is left unset.
        /// </summary>
        private decimal? _CommitteeMemberId;
        /// <summary>
        /// Filled by a search result or an edited row, set to 0 when a search is cancelled, and
        /// sent as Emp_Id on save (null becomes 0).
        /// </summary>
        private decimal? _EmpId;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Last list returned by LoadDG1; SetDG1 rebinds or filters this cached copy without
        /// calling the service again.
        /// </summary>
        private ObservableCollection<CosCommitteeMembers_O> _ListCosCommitteeMembers_O;
        public pgCOSCommitteeMembers()
        {
            InitializeComponent();
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);

            // The returned task is not awaited, so LoadDG1 and Convert run while the lookup
            // request is still outstanding.
            GetComboes();
            LoadDG1();
            Convert();
        }
        /// <summary>
        /// Sends five lookup requests in a single service call, then binds three of the returned
        /// lists to combos by their keys.
        /// </summary>
        private async Task GetComboes()
        {

            ObservableCollection<ComboEntityParameter> listParameters = new ObservableCollection<ComboEntityParameter>();
            listParameters.Add(Tools.AddCombo("GEN_BRANCH", "BRNCH_ID", "BRNCH_NAME_A"));
            listParameters.Add(Tools.AddCombo("COS_Committee_SETTINGS", "Committee_SETTING_ID", "Committee_SETTING_NAME_A"));
            listParameters.Add(Tools.AddCombo("HR_EMPLOYEES", "EMP_ID", "EMP_NAME_A"));
            listParameters.Add(Tools.AddCombo("HR_EMPLOYEES", "EMP_ID", "EMP_NUM"));
            // Restricted to common rows whose type name matches COS_MEMBER_POSITION, and given
            // that key so PrepareCombo can find it among the returned lists.
            listParameters.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "COM_NAME_A", "COS_MEMBER_POSITION", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'COS_MEMBER_POSITION')"));

            RefFillComboEntityService.svcFillComboEntity Ref_Emp_Service = HitWcfFactory.CreateChannel<RefFillComboEntityService.svcFillComboEntityClient, RefFillComboEntityService.svcFillComboEntity>();
            // FromAsync turns the service's Begin/End pair into an awaitable task; the UI
            // continues after the await.
            this.listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(Ref_Emp_Service.BeginFillComboEntity, Ref_Emp_Service.EndFillComboEntity, listParameters, null);
            try
            {
                Tools.PrepareCombo(cmbBranchId, listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbCommitteeMemberPostion, listCombos, "COS_MEMBER_POSITION", 0m);
                Tools.PrepareCombo(cmbCommitteeMemberName, listCombos, "COS_Committee_SETTINGS");
                // Setting SelectedIndex can raise the SelectionChanged handlers, which reload the
                // grid once both combos hold a value.
                if (cmbBranchId != null) cmbBranchId.SelectedIndex = 0;
                if (cmbCommitteeMemberName != null) cmbCommitteeMemberName.SelectedIndex = 0;
                
            }
            catch (System.Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Fetches the member list for the current branch and committee setting, then hands it to
        /// SetDG1 for binding.
        /// </summary>
        private async void LoadDG1()
        {
            if (cmbBranchId == null || cmbCommitteeMemberName == null)
            {
                return;
            }
            svcCos svc = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
            ArgWhereOrderBy arg = new ArgWhereOrderBy();
            // A null selection becomes 0, and isNull maps null columns to 0. For example, branch 3
            // and setting 7 give "isNull (BRNCH_ID,0)=3 AND isNull( Committee_SETTING_ID,0)=7".
            // With nothing selected, both sides are 0, so rows with null or 0 in those columns
            // match.
            arg.vWhere = "isNull (BRNCH_ID,0)=" + ToolsShare.Nvl(cmbBranchId.SelectedValue, 0m) + " AND isNull( Committee_SETTING_ID,0)=" + ToolsShare.Nvl(cmbCommitteeMemberName.SelectedValue, 0m);
            _ListCosCommitteeMembers_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<CosCommitteeMembers_O>>(svc.BeginListCosCommitteeMembers, svc.EndListCosCommitteeMembers, arg, null);
            SetDG1();
        }
        private void SetDG1()
        {
            if (_ListCosCommitteeMembers_O != null)
            {
                // A null IsChecked falls back to 0 and is treated like unchecked, so the whole
                // list is shown.
                if (ToolsShare.NvlBoolToInt(chkActiveFlagMain.IsChecked, 0) == 0)
                {
                    dg1.ItemsSource = _ListCosCommitteeMembers_O;
                }
                else
                {
                    // The LINQ query is deferred, so it is evaluated against the cached list when
                    // the grid enumerates it; only rows with Active_Flag 1 appear.
                    dg1.ItemsSource = from x in _ListCosCommitteeMembers_O
                                          where x.Active_Flag == 1
                                          select x;
                }
            }
        }
        /// <summary>
        /// Clears both ids as well as the inputs, so the next save carries no Committee_Member_Id
        /// and no employee id unless a new search sets one.
        /// </summary>
        private void ClearFields()
        {
            _EmpId = null;
            _CommitteeMemberId = null;
            // Resetting the filter combos can raise SelectionChanged and reload the grid.
            cmbBranchId.SelectedIndex = 0;
            cmbCommitteeMemberName.SelectedIndex = 0;
            txtEmpNum.Text = "";
            txtEmpName.Text = "";
            chkActiveFlag.IsChecked = false;
            cmbCommitteeMemberPostion.SelectedIndex = 0;
            dtpCommitteeMemberDateFrom.Text = "";
            dtpCommitteeMemberDateTo.Text = "";
        }

        /// <summary>
        /// Registers the entry controls in the order the user should move through them; called from
        /// Page_Loaded.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbBranchId);
            tabOrder.ControlLstAdd(cmbCommitteeMemberName);
            tabOrder.ControlLstAdd(txtEmpNum);
            tabOrder.ControlLstAdd(txtEmpName);
            tabOrder.ControlLstAdd(chkActiveFlag);
            tabOrder.ControlLstAdd(cmbCommitteeMemberPostion);
            tabOrder.ControlLstAdd(dtpCommitteeMemberDateFrom);
            tabOrder.ControlLstAdd(dtpCommitteeMemberDateTo, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Replaces the bindings of the two date columns with a DateConverter; the converter
        /// parameter names the row property to read, and OneWay keeps the columns display-only.
        /// </summary>
        private void Convert()
        {
            DateConverter<CosCommitteeMembers> conv = new DateConverter<CosCommitteeMembers>();

            // The column is looked up by name and the result is stored in the field of the same
            // name before its binding is set.
            dg1dtpCommitteeMemberDateFrom = (Tools.GetColFromColName(dg1, "dg1dtpCommitteeMemberDateFrom")) as DataGridTextColumn;
            dg1dtpCommitteeMemberDateFrom.Binding = new Binding() { Converter = conv, ConverterParameter = "Committee_Member_Date_From", Mode = BindingMode.OneWay };
            dg1dtpCommitteeMemberDateTo = (Tools.GetColFromColName(dg1, "dg1dtpCommitteeMemberDateTo")) as DataGridTextColumn;
            dg1dtpCommitteeMemberDateTo.Binding = new Binding() { Converter = conv, ConverterParameter = "Committee_Member_Date_To", Mode = BindingMode.OneWay };
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }
        /// <summary>
        /// Validates before saving. The position combo needs SelectedIndex above 0, so its first
        /// item counts as not chosen. Branch and committee only need a value of at least 0, and a
        /// null selection maps to 0, so it passes. Both employee boxes must hold non-blank text,
        /// and a start date is required.
        /// </summary>
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (cmbBranchId != null && ToolsShare.Nvl(cmbBranchId.SelectedValue, 0m) >= 0 && cmbCommitteeMemberName != null && ToolsShare.Nvl(cmbCommitteeMemberName.SelectedValue, 0m) >= 0 && ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length > 0 && ToolsShare.Nvl(txtEmpName.Text, "").Trim().Length > 0 && cmbCommitteeMemberPostion != null && ToolsShare.Nvl(cmbCommitteeMemberPostion.SelectedIndex, 0) > 0 && dtpCommitteeMemberDateFrom != null && dtpCommitteeMemberDateFrom.SelectedDate != null)
            {
                // Fixed-width yyyyMMdd strings sort in the same order as the days they encode, so
                // this compares whole days and ignores time. An empty end date or equal dates
                // pass.
                if (dtpCommitteeMemberDateTo.SelectedDate != null && dtpCommitteeMemberDateTo.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(dtpCommitteeMemberDateFrom.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.Date2GraterThanDate1);
                    return;
                }
                CosCommitteeMembers_O xrec = new CosCommitteeMembers_O();
                xrec.Committee_Setting_Id = ToolsShare.Nvl(cmbCommitteeMemberName.SelectedValue, 0m);
                xrec.Emp_Num = ToolsShare.Nvl(txtEmpNum.Text, "");

                xrec.Brnch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, 0m);
                xrec.Emp_Name_A = ToolsShare.Nvl(txtEmpName.Text, "");
                xrec.Active_Flag = ToolsShare.NvlBoolToInt(chkActiveFlag.IsChecked, 0);
                xrec.Committee_Member_Postion_Id = ToolsShare.Nvl(cmbCommitteeMemberPostion.SelectedValue, 0m);
                if (dtpCommitteeMemberDateFrom != null && dtpCommitteeMemberDateFrom.SelectedDate != null)
                {
                    // Dates travel to the service as yyyyMMdd text, the same form that
                    // Tools.CharToDataTime and Char_To_Date read back on edit.
                    xrec.Committee_Member_Date_From = dtpCommitteeMemberDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                }
                if (dtpCommitteeMemberDateTo != null && dtpCommitteeMemberDateTo.SelectedDate != null)
                {
                    xrec.Committee_Member_Date_To = dtpCommitteeMemberDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                }
                xrec.Emp_Id = ToolsShare.Nvl(_EmpId, 0m);
                // A positive id from an earlier edit attaches the existing member's id to the
                // record; otherwise the record is sent without one.
                if ((ToolsShare.Nvl(_CommitteeMemberId, 0m)) > 0)
                {
                    xrec.Committee_Member_Id = ToolsShare.Nvl(_CommitteeMemberId, 0m);
                }
                svcCos svc = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                CosCommitteeMembers rec = await Task.Factory.FromAsync<CosCommitteeMembers_O, CosCommitteeMembers>(svc.BeginSaveCosCommitteeMembers, svc.EndSaveCosCommitteeMembers, xrec, null);
                // On a non-null result the grid is reloaded and the form is cleared; a null result
                // leaves the form as it was, with no message.
                if (rec != null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                    LoadDG1();
                    ClearFields();
                }
            }
            else
                MessageBoxPopUp.Show(RENVAREXMessagesNew.IncompleteInformation);
        }
        /// <summary>
        /// Asks for confirmation first; the delete runs in the dialog's Closed handler, and only
        /// when OK was chosen.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    CosCommitteeMembers_O xrec = new CosCommitteeMembers_O();
                    // The row is taken from the clicked button's DataContext, so the deleted
                    // record is the one on that button's row, whatever the grid selection is.
                    xrec = (CosCommitteeMembers_O)((FrameworkElement)sender).DataContext;
                    svcCos svc = HitWcfFactory.CreateChannel<svcCosClient, svcCos>();
                    // The grid is reloaded only when the service reports true.
                    if (await Task.Factory.FromAsync<CosCommitteeMembers_O, bool>(svc.BeginDeleteCosCommitteeMembers, svc.EndDeleteCosCommitteeMembers, xrec, null) == true)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }
        /// <summary>
        /// Copies the grid's selected row into the form and remembers its employee and member ids,
        /// so the next save sends that Committee_Member_Id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            CosCommitteeMembers_O rec = new CosCommitteeMembers_O();
            // This reads dg1.SelectedItem rather than the button's DataContext, so it depends on
            // the clicked row being the selected one.
            rec = (CosCommitteeMembers_O)(dg1.SelectedItem);
            _EmpId = ToolsShare.Nvl(rec.Emp_Id, 0m);
            _CommitteeMemberId = ToolsShare.Nvl(rec.Committee_Member_Id, 0m);
            cmbCommitteeMemberName.SelectedValue = ToolsShare.Nvl(rec.Committee_Setting_Id, 0m);
            txtEmpNum.Text = ToolsShare.Nvl(rec.Emp_Num, "");

            cmbBranchId.SelectedValue = ToolsShare.Nvl(rec.Brnch_Id, 0m);
            txtEmpName.Text = ToolsShare.Nvl(rec.Emp_Name_A, "");

            chkActiveFlag.IsChecked = ToolsShare.NvlIntToBool(rec.Active_Flag, false);
            cmbCommitteeMemberPostion.SelectedValue = ToolsShare.Nvl(rec.Committee_Member_Postion_Id, 0m);
            // DisplayDate sets which month the picker's calendar opens on, and Text shows the
            // stored yyyyMMdd value converted back through Tools.
            dtpCommitteeMemberDateFrom.DisplayDate = Tools.CharToDataTime(rec.Committee_Member_Date_From);
            dtpCommitteeMemberDateFrom.Text = Tools.Char_To_Date(rec.Committee_Member_Date_From);
            dtpCommitteeMemberDateTo.DisplayDate = Tools.CharToDataTime(rec.Committee_Member_Date_To);
            dtpCommitteeMemberDateTo.Text = Tools.Char_To_Date(rec.Committee_Member_Date_To);
        }
        private void cmbBranchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads only when both filter combos hold a value, which skips the changes raised
            // while the combos are still being filled.
            if (cmbCommitteeMemberName == null || cmbCommitteeMemberName.SelectedValue == null
                || cmbBranchId == null || cmbBranchId.SelectedValue == null)
            {
                return;
            }
            LoadDG1();
        }
        private void cmbCommitteeMemberName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbCommitteeMemberName == null || cmbCommitteeMemberName.SelectedValue == null
                || cmbBranchId == null || cmbBranchId.SelectedValue == null)
            {
                return;
            }
            LoadDG1();
        }
        /// <summary>
        /// Builds the search popup. EMP_ID is a width-0 column that still returns the id, and vType
        /// decides whether the name column ("Name") or the number column (any other value) is
        /// searchable and which text box supplies the search value.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {
            List< SearchColumnInfo > TmpLstColsInfo = new List< SearchColumnInfo>();
            TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            
            ChildWindow1 wind = new ChildWindow1();
            SearchLargeData ser = null;
            if (vType.Equals("Name"))
            {
                TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            }
            else
            {
                TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                TmpLstColsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200});
            }
            ser = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", TmpLstColsInfo);
            if (vType.Equals("Name"))
            {
                ser.SearchValue = txtEmpName.Text.Trim();
            }
            else
            {
                ser.SearchValue = txtEmpNum.Text.Trim();
            }
            ser.FocusedControlAfterClosed = txtEmpName;
            ser.ChildWindowHosted = wind;
            wind.rootGrid.Children.Add(ser);
            wind.Width = 400;
            wind.Height = 400;
            string x = "Window ";
            wind.Title = x;
            
            // ser.Closed copies the chosen row into the form, and closing the hosting window
            // forwards to ser.Event_Closed.
            ser.Closed += new EventHandler(frmSearchOneColumn_Closed);
            wind.Closed += new EventHandler(ser.Event_Closed);
            // Both callers in this page pass false, so the popup goes through
            // ShowAndCloseIfOneRowFound rather than wind.Show.
            if (vIsEmpty)
            {
                wind.Show();
                
            }
            else
            {
                ser.ShowAndCloseIfOneRowFound();
            }
        }
        /// <summary>
        /// Reads the result by the column names declared in SearchEmp; any result other than true
        /// clears both boxes and sets _EmpId to 0 rather than null.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic xfrm = sender as SearchBasic;
            if (xfrm.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(xfrm.ReValueDic["EMP_ID"], 0m);
                txtEmpNum.Text = ToolsShare.Nvl(xfrm.ReValueDic["EMP_NUM"], "");
                txtEmpName.Text = ToolsShare.Nvl(xfrm.ReValueDic["EMP_NAME_A_FULL"], "");
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
            }

        }
        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only after an edit since the last search, so tabbing through unchanged text
            // opens no popup.
            if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Checking or unchecking only refilters the cached list; no service call is made.
        /// </summary>
        private void chkActiveFlagMain_Checked(object sender, RoutedEventArgs e)
        {
            SetDG1();
        }

        private void chkActiveFlagMain_Unchecked(object sender, RoutedEventArgs e)
        {
            SetDG1();
        }
        
    }
}
