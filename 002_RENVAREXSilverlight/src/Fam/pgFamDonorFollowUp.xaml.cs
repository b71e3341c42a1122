/*
 * Shows a monthly follow-up list of donor contacts for one branch, and lets the user add or edit a
 * contact record through a form above the grid. The constructor fills the year and month pickers
 * and hooks up the date column. It then starts GetCombos, which loads the branch and lookup lists
 * from the service and finally triggers the first list load. Any change of branch, year or month
 * reloads the grid through GetListFamDonorFollowUp. Saving, editing and donor lookup all share the
 * _DonorId and _FamDonorFollowUpId fields, and ClearFields resets both after a save or cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Data;
using System.Windows.Data;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.Threading.Tasks;
namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamDonorFollowUp : Page
    {
        /// <summary>
        /// Donor key of the record being entered; set by the donor search dialog or by editing a
        /// grid row, and sent with the save.
        /// </summary>
        private decimal? _DonorId=null;
        /// <summary>
        /// Non-null only while a grid row is being edited; a non-zero value makes the save carry
        /// this record id.
        /// </summary>
        private decimal? _FamDonorFollowUpId = null;
        /// <summary>
        /// Replaced on every reload and bound directly as the grid's ItemsSource.
        /// </summary>
        private ObservableCollection<FamDonorFollowUp_O> _ListFamDonorFollowUp_O = null;
        public FloatingWindowHost FloatingWinHst = null;
        /// <summary>
        /// Shared by the two TextChangeFlag helpers created in the constructor;
        /// txtDonorNum_LostFocus reads it and resets it after starting a search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        public pgFamDonorFollowUp()
        {
            InitializeComponent();
        
            // Items are added as strings, so the selected values below must be strings too. For
            // example, in 2024 the year list runs from 2014 to 2034.
            for (var i = 1; i <= 12; ++i)
                cmbMonth.Items.Add(i.ToString());   
            for (var i = -10; i <= 10; ++i)
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());   
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();   
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            new TextChangeFlag(txtDonorNum, _TextChangedFlag);
            new TextChangeFlag(txtDonorName, _TextChangedFlag);

            // Binds the date column before any rows arrive; GetCombos is async and returns at its
            // first await, so the constructor does not wait for the data.
            Convert(); 
            GetCombos();
        }

        private async void GetCombos()
        {
            // Left on here; GetListFamDonorFollowUp, called from the finally block below, turns it
            // off in its own finally block once it gets past its guards.
            MybusyIndicator.IsBusy = true;
            var Comm = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();

            ObservableCollection<ComboEntityParameter> com1 = new ObservableCollection<ComboEntityParameter>();
            try
            {
                { com1.Add(Tools.AddCombo("GEN_BRANCH", "Brnch_Id", "Brnch_Name_A")); }
                { com1.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DONOR_TYPES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'DONOR_TYPES')")); }
                { com1.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DONOR_CONNECTION_TYPE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM [DBO].[GEN_COMMON_TYPES] WHERE COM_TYPE_NAME = 'DONOR_CONNECTION_TYPE')")); }
            }
            catch (Exception)
            {
                throw;
            }
            var svc = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>();

            // One service round trip returns the entries for all three lookups in a single
            // collection.
            var _ListCombos = await Task<ObservableCollection<ComboEntity>>.Factory.FromAsync<ObservableCollection<ComboEntityParameter>>(svc.BeginFillComboEntity, svc.EndFillComboEntity, com1, TaskCreationOptions.None);

            try
            {
                Tools.PrepareCombo(cmbBranch, _ListCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbDonorType, _ListCombos, "DONOR_TYPES");
                Tools.PrepareCombo(cmbDonorConnectionType, _ListCombos, "DONOR_CONNECTION_TYPE");

                try { _ListCombos.Where(x => x.tableName.Equals("DONOR_TYPES")).First().nameA = "غير محدد"; }
                catch{ }
                // Index 0 is the default choice, and btnAddRow_Click treats index 0 as "nothing
                // chosen", so the user must pick a real type and connection type before saving.
                try { cmbDonorType.SelectedIndex = 0; }
                catch { }
                try { cmbBranch.SelectedIndex = 0; }
                catch { }
                try { cmbDonorConnectionType.SelectedIndex = 0; }
                catch { }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even if preparing the combos fails, so the grid is still loaded for the
                // default branch and period.
                GetListFamDonorFollowUp();
            }
        }

        private async void GetListFamDonorFollowUp()
        {
            // These guards matter because the selection-changed handlers call this method during
            // InitializeComponent and the constructor, before every combo exists or has a value.
            if (cmbBranch == null) return;
            if (cmbBranch.SelectedValue == null) return;
            if (cmbYear == null) return;
            if (cmbMonth == null) return;
            if (cmbYear.SelectedValue == null) return;
            if (cmbMonth.SelectedValue == null) return;


            MybusyIndicator.IsBusy = true;
            var aSvc = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();
            try
            {
                ArgWhereOrderBy _Arg = new ArgWhereOrderBy();
                // ISNULL maps rows with no branch to 0, so a selected value of 0 lists branch-less
                // records.
                _Arg.vWhere = " ISNULL(BRANCH_ID,0)=" + ToolsShare.Nvl(cmbBranch.SelectedValue, 0M);
                // Year and month are combined as year*100+month, e.g. 2024 and 3 give 202403. That
                // is compared with the first six characters of the stored yyyyMMdd date. When the
                // date is null, ISNULL substitutes the period itself, so undated rows appear in
                // every month.
                _Arg.vWhere = _Arg.vWhere
                                 + " AND SUBSTRING(ISNULL(DONOR_CONNECTION_DATE," +( (ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100) + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)) + "),1,6)= '" + ((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100) + ToolsShare.Nvl(cmbMonth.SelectedValue, 0) )+ "'";
                _ListFamDonorFollowUp_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamDonorFollowUp_O>>(aSvc.BeginListFamDonorFollowUp_O, aSvc.EndListFamDonorFollowUp_O, _Arg, TaskCreationOptions.None);
                setDataToDg1();
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false; 
            }
        }

        /// <summary>
        /// Swaps the date column's binding for a one-way DateConverter binding on the
        /// Donor_Connection_Date property, so the column shows a converted date rather than the raw
        /// stored text.
        /// </summary>
        private void Convert()
        {
            var vHelper = new DateConverter<FamDonorFollowUp_O>();
            dg1dtpDonorConnectionDate = (Tools.GetColFromColName(dg1, "dg1dtpDonorConnectionDate") as DataGridTextColumn);
            dg1dtpDonorConnectionDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = vHelper
                ,
                ConverterParameter = "Donor_Connection_Date"
                ,
                Mode = BindingMode.OneWay
            };

        }


        #region " Help Msthods "

        private void setDataToDg1()
        {
            dg1.ItemsSource = _ListFamDonorFollowUp_O;
        }


        /// <summary>
        /// Registers the form's controls in keyboard order, starting and ending at btnAddRow. The
        /// final decrement offsets the count for that second entry of the same button. It is called
        /// from Page_Loaded so that the controls are already laid out.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(cmbDonorType,"");
            tabOrder.ControlLstAdd(txtDonorNum, "");
            tabOrder.ControlLstAdd(txtDonorName, "");
            tabOrder.ControlLstAdd(dtpDonorConnectionDate, "");
            tabOrder.ControlLstAdd(cmbDonorConnectionType, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.TabOderedCount -= 1;

        }

        /// <summary>
        /// Clearing both ids makes the next save go out without a follow-up id, as a new entry. The
        /// combo selections are kept so that several entries can be typed in a row.
        /// </summary>
        private void ClearFields()
        {
            txtDonorNum.Text = "";
            txtDonorName.Text = "";
            txtNotes.Text = "";
            dtpDonorConnectionDate.Text = null;
            _FamDonorFollowUpId = null;
            _DonorId = null;
        }
        #endregion





        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
             FamDonorFollowUp_O _FamDonorFollowUp_O = new FamDonorFollowUp_O();

             // Every check shows a message and returns before anything is sent, so a failed check
             // leaves the form unchanged.
             if (ToolsShare.Nvl(txtDonorNum.Text, "").Trim().Length==0  )
             {
                 MessageBoxPopUp.Show(HITMessages.DataError);
                 return;
             }

             if (ToolsShare.Nvl(txtDonorName.Text, "").Trim().Length  == 0)
             {
                 MessageBoxPopUp.Show(HITMessages.DataError);
                 return;
             }


             if (ToolsShare.Nvl(dtpDonorConnectionDate.Text, "").Length == 0)
             {
                 MessageBoxPopUp.Show(HITMessages.DataError);
                 return;
             }


             // Index 0 is the default entry selected in GetCombos, so it counts as no choice here.
             if ( ToolsShare.Nvl(cmbDonorConnectionType.SelectedIndex, 0) == 0)
             {
                 MessageBoxPopUp.Show(HITMessages.DataError);
                 return;
             }

             if (ToolsShare.Nvl(cmbDonorType.SelectedIndex, 0) == 0)
             {
                 MessageBoxPopUp.Show(HITMessages.DataError);
                 return;
             }


             // The picked date must fall in the period shown in the grid: 2024-03-15 formats as
             // "202403" and matches only when the year is 2024 and the month is 3. This keeps a
             // new row from being saved into a month other than the one on screen.
             if ( !dtpDonorConnectionDate.SelectedDate.HasValue || !dtpDonorConnectionDate.SelectedDate.Value.ToString("yyyyMM").Equals( ((ToolsShare.Nvl(cmbYear.SelectedValue, 0) * 100) + ToolsShare.Nvl(cmbMonth.SelectedValue, 0)).ToString() ) )
             {
                 MessageBoxPopUp.Show(HITMessages.TheEnterDateOutofDate);
                 return;
             }

            // Only an edit sets the id; a new entry leaves it at the object's default.
            if (ToolsShare.Nvl(_FamDonorFollowUpId, 0M) != 0M)
                _FamDonorFollowUp_O.Fam_Donor_Follow_Up_Id = ToolsShare.Nvl(_FamDonorFollowUpId, 0M);

            _FamDonorFollowUp_O.Donor_Connection_Type_Id = ToolsShare.Nvl(cmbDonorConnectionType.SelectedValue, 0M);
            // Becomes 0 when the donor was typed by hand and never picked through the search
            // dialog or an edited row.
            _FamDonorFollowUp_O.Donor_Id = ToolsShare.Nvl(_DonorId, 0M);
            _FamDonorFollowUp_O.Donor_Type_Id = ToolsShare.Nvl(cmbDonorType.SelectedValue, 0M);

            _FamDonorFollowUp_O.Donor_Num = ToolsShare.Nvl(txtDonorNum.Text, "");
            _FamDonorFollowUp_O.Donor_Name_A = ToolsShare.Nvl(txtDonorName.Text, "");
            if (dtpDonorConnectionDate.SelectedDate.HasValue)
            {
                // Stored as yyyyMMdd text, the form whose first six characters the list filter
                // compares.
                _FamDonorFollowUp_O.Donor_Connection_Date = dtpDonorConnectionDate.SelectedDate.Value.ToString("yyyyMMdd");
            }
            else { _FamDonorFollowUp_O.Donor_Connection_Date = null; }

            _FamDonorFollowUp_O.Notes = ToolsShare.Nvl(txtNotes.Text, "");
            _FamDonorFollowUp_O.Branch_Id = ToolsShare.Nvl(cmbBranch.SelectedValue, 0M);

            MybusyIndicator.IsBusy = true;
            var client = HitWcfFactory.CreateChannel<RENVAREX.Silverlight.FamFamilyServices.svcFamilyClient, RENVAREX.Silverlight.FamFamilyServices.svcFamily>();
            try
            {
                var str = await Task<string>.Factory.FromAsync<FamDonorFollowUp_O>(client.BeginSaveFamDonorFollowUp_O, client.EndSaveFamDonorFollowUp_O, _FamDonorFollowUp_O, TaskCreationOptions.None);
                // Only an "OK" reply reloads the grid and clears the form; any other reply leaves
                // the entered values in place for the user to correct.
                if (str.Equals("OK"))
                {
                    GetListFamDonorFollowUp();
                    ClearFields();
                }
            }
            catch {  throw; }
            finally {  MybusyIndicator.IsBusy = false; }

        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected row into the form and keeps its ids, so the next click on btnAddRow
        /// saves over this record instead of adding one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            FamDonorFollowUp_O _FamDonorFollowUp_O = new FamDonorFollowUp_O();
            _FamDonorFollowUp_O = (FamDonorFollowUp_O)(dg1.SelectedItem);
            _FamDonorFollowUpId = ToolsShare.Nvl(_FamDonorFollowUp_O.Fam_Donor_Follow_Up_Id, 0M);
            _DonorId = ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Id, 0M);
            cmbDonorConnectionType.SelectedValue = ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Connection_Type_Id, 0M);
            cmbDonorType.SelectedValue = ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Type_Id, 0M);

            txtDonorNum.Text = ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Num, "");
            txtDonorName.Text = ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Name_A, "");
            // A blank stored date leaves the picker empty, so saving this row again fails the date
            // check until a date is picked.
            if (ToolsShare.Nvl(_FamDonorFollowUp_O.Donor_Connection_Date, "").Trim().Length > 0)
            {
                dtpDonorConnectionDate.Text = Tools.Char_To_Date(_FamDonorFollowUp_O.Donor_Connection_Date);
                dtpDonorConnectionDate.DisplayDate = Tools.CharToDataTime(_FamDonorFollowUp_O.Donor_Connection_Date);
                dtpDonorConnectionDate.SelectedDate = Tools.CharToDataTime(_FamDonorFollowUp_O.Donor_Connection_Date);
            }
            else {
                dtpDonorConnectionDate.SelectedDate = null;
            }
            txtNotes.Text = ToolsShare.Nvl(_FamDonorFollowUp_O.Notes, "");
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        private void txtDonorNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only when the text was changed since the last search; leaving the box
            // without editing does nothing.
            if (_TextChangedFlag.Value)
            {
                SearchDonor("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds the column list for the donor lookup dialog. vType decides which column is
        /// searchable and which text box supplies the starting value: "NUM" uses the donor number
        /// and "NAME" uses the donor name. DONOR_ID has width 0, so it is hidden but still returned
        /// for the closed handler.
        /// </summary>
        private void SearchDonor(string vType)
        {
            List<SearchColumnInfo> _ColumnInfoList = new List<SearchColumnInfo>();
            _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            RENVAREX.Silverlight.Controls.ChildWindow1 childWindow = new  RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData frmSearchLargeData = null;
            if (vType.ToUpper() == "NUM".ToUpper())
            {
                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "", ColHeaderE = "ID", ColWidth = 0 });
                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "DONOR_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchLargeData = new SearchLargeData("FAM_DONOR", "NUM", "DONOR_ID", _ColumnInfoList);
                frmSearchLargeData.SearchValue = txtDonorNum.Text.Trim();
            }
            if (vType.ToUpper() == "NAME".ToUpper())
            {

                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_ID", ColHeaderA = "الرقم", ColHeaderE = "Id", ColWidth = 0 });
                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                _ColumnInfoList.Add(new SearchColumnInfo() { ColNameA = "DONOR_NAME", ColNameE = "DONOR_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                frmSearchLargeData = new SearchLargeData("FAM_DONOR", "NAME", "DONOR_ID", _ColumnInfoList);
                frmSearchLargeData.SearchValue = txtDonorName.Text.Trim();
            }
            // Focus moves to the name box when the dialog closes, whichever field started the
            // search.
            frmSearchLargeData.FocusedControlAfterClosed = txtDonorName;
            frmSearchLargeData.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmSearchLargeData);
            childWindow.Width = 400;
            childWindow.Height = 400;
            childWindow.Title = "Window ";

            // The result is read in frmSearchLargeDataDonor_Closed; the child window's own Closed
            // event is forwarded to the search control.
            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeDataDonor_Closed);
            childWindow.Closed += new EventHandler(frmSearchLargeData.Event_Closed);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// The dictionary keys match the ColNameA values set in SearchDonor; a result is applied
        /// only when the dialog closed with a positive result.
        /// </summary>
        void frmSearchLargeDataDonor_Closed(object sender, EventArgs e)
        {
            var frmSearchLargeData = sender as SearchBasic;
            if (frmSearchLargeData == null)
                return;

            if (frmSearchLargeData.DialogResult == true)
            {
                // Setting _DonorId here links the save to the chosen donor; typing in the boxes
                // alone never changes it.
                _DonorId = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["DONOR_ID"],0M);
                txtDonorNum.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["DONOR_NUM"],"");
                txtDonorName.Text = ToolsShare.Nvl(frmSearchLargeData.ReValueDic["DONOR_NAME"], "");

            }
        }

        /// <summary>
        /// Year, month and branch changes each reload the grid for the new period or branch.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetListFamDonorFollowUp();
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetListFamDonorFollowUp();
        }

        private void cmbBranch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetListFamDonorFollowUp();
        }
    }
}
