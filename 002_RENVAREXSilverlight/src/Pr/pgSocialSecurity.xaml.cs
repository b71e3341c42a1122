/*
 * Lets the user view and edit one year's social-security rows per employee in the grid dg1, then
 * save them in one call. The constructor starts several asynchronous service requests: a
 * permission and language load, which keeps the layout hidden until it completes; company info,
 * followed by the combo lists; and the grid rows for the selected year. The rows live in
 * _ListSocialSecurities. Loading by year, rebuilding from employees and copying from the previous
 * year each replace that list. The percent button and row deletion change it in place. Save sends
 * the list together with the queued deletions in _ListDeletedEntities. The busy indicator is
 * raised before most requests and lowered in their completion handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Navigation;
using RENVAREX.Entities.Setting;

using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Collections.ObjectModel;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.HR;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SerSServeService;


namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSocialSecurity : Page
    {
        public FloatingWindowHost FloatingWinHst;
        #region Variables 
        /// <summary>
        /// Both lists are filled in FillComboes_Completed by filtering the combined combo result on
        /// EntityName.
        /// </summary>
        List<ListOfCombo> lstEmpNum;
        List<ListOfCombo> lstEmpName;
        /// <summary>
        /// Set by GetCompanyInfo_Completed; LoadData reads its Company_Digital_Format to format the
        /// amount column.
        /// </summary>
        Companies _Companies;
        /// <summary>
        /// Assigned only through the write-only SearchValue property.
        /// </summary>
        string _SearchValue;
        /// <summary>
        /// The grid's item source; because handlers often swap in a new collection, they reassign
        /// dg1.ItemsSource after changing it.
        /// </summary>
        ObservableCollection<PrSocialSecurity_O> _ListSocialSecurities;

        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key handed to LangPermSetting for permission and language lookup.
        /// </summary>
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        private System.Windows.Controls.ChildWindow _ChildWindowHosted;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        #endregion
        /// <summary>
        /// Both close handlers set this to false.
        /// </summary>
        public System.Nullable<bool> DialogResult
        {
            get;
            set;
        }

        public bool CloseWhenCountZero
        {
            get;
            set;
        }

        /// <summary>
        /// The value must not be null, since the setter subscribes ChildWindowHosted_Closed to its
        /// Closed event straight away.
        /// </summary>
        public ChildWindow ChildWindowHosted
        {
            set
            {
                _ChildWindowHosted = value;
                _ChildWindowHosted.Closed += new EventHandler(ChildWindowHosted_Closed);
            }
            get { return _ChildWindowHosted; }
        }
        /// <summary>
        /// Same pattern as ChildWindowHosted: the assigned window must not be null, and its Closed
        /// event is wired to FloatingWindowHosted_Closed.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closed += new EventHandler(FloatingWindowHosted_Closed);
            }
            get { return _FloatingWindowHosted; }
        }

        public string SearchValue
        {
            set
            {
                _SearchValue = value;
            }
        }
        void FloatingWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosed();
        }
        /// <summary>
        /// Records a false page result and, when a floating host is set, calls its Close.
        /// </summary>
        private void MethodClosed()
        {
            DialogResult = false;
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }

        }
        void ChildWindowHosted_Closed(object sender, EventArgs e)
        {
            MethodClosedChild();
        }
        /// <summary>
        /// Records a false page result and sets the hosting child window's own DialogResult to true
        /// when one is set.
        /// </summary>
        private void MethodClosedChild()
        {
            DialogResult = false;
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.DialogResult = true;
            }

        }
        #region DataGrids Setting

        Dictionary<string, string> ColumnNameInDataGridInfoDic = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Makes cmbYear_SelectionChanged skip its first call, which comes when the constructor
        /// selects the current year, because the constructor already calls LoadDg1 itself.
        /// </summary>
        bool _FirstTime = true;
        /// <summary>
        /// Stored rows removed in the grid are queued here as DeletedEntityInfo records and sent
        /// along with the list on save.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ListDeletedEntities = new ObservableCollection<DeletedEntityInfo>();
        private TabInexOrder tabOrder = new TabInexOrder();

        public pgSocialSecurity()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuPRSocialSecurity";


            // Only Arabic and English set a direction; any other language keeps the layout's
            // existing FlowDirection.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Registers dg1 so the permission and language settings also reach the grid; the
            // result arrives in GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed has applied texts and permissions.
            LayoutRoot.Opacity = 0;
            // Offers 21 years as strings, from ten before the current year Y to ten after it (Y-10
            // through Y+10).
            for (int I = -10; I <= 10; I++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + I) + "");
            }

            // Selecting a string that matches the added items; this raises the first
            // SelectionChanged that _FirstTime suppresses.
            cmbYear.SelectedValue = DateTime.Today.Date.Year + "";

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // First step of a chain: GetCompanyInfo_Completed stores the company and then requests
            // the combo lists, whose handler clears the busy indicator.
            var ws = RenvarexWcfFactory.Create<SerSServeService.svcSServeClient>();
            ws.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            ws.GetCompanyInfoAsync();
            // Started without waiting for the company request to finish.
            LoadDg1();

            MyToolTips();
        }
        /// <summary>
        /// Fills control texts for the current language and applies the screen's permission
        /// settings, then reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }


        /// <summary>
        /// Keeps the company record for the amount format and starts the combo request.
        /// </summary>
        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
            var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            ws.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            ws.FillComboesAsync();
        }

        #region SaveData

        /// <summary>
        /// Reading e.Result throws when the call failed, so a failed save shows SaveError; the
        /// finally block lowers the busy indicator either way.
        /// </summary>
        private void SaveSocialSecurityList_Completed(object sender, SaveSocialSecurityListCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    MessageBox.Show("save " + e.Result.ToString());
                }
            }
            catch
            {
                MessageBox.Show(RENVAREXMessages.SaveError);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion

        #region LoadData


        /// <summary>
        /// With no result, the list is emptied or created empty so the grid binds to an empty
        /// collection rather than null. Otherwise the returned collection replaces it. The amount
        /// column is then found by name and given the company's number format. Any exception here
        /// is swallowed, and the busy indicator is cleared in every case.
        /// </summary>
        private void LoadData(GetAllSocialSecurityCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListSocialSecurities == null)
                    {
                        _ListSocialSecurities = new ObservableCollection<PrSocialSecurity_O>();
                    }
                    else
                    {
                        _ListSocialSecurities.Clear();
                    }

                }
                else
                {
                    _ListSocialSecurities = e.Result;
                }
                dg1.ItemsSource = _ListSocialSecurities;
                dg1SocialAmount = Tools.GetColFromColName(dg1, "dg1SocialAmount") as DataGridTextColumn;

                dg1SocialAmount.Binding.StringFormat = _Companies.Company_Digital_Format;

            }
            catch { }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #region Fill Combobox

        /// <summary>
        /// Splits the one combo result into employee-number and employee-name lists by EntityName.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<ListOfCombo> comboes = e.Result;
            lstEmpNum = comboes.Where(p => p.EntityName == "lstEmpNum").ToList<ListOfCombo>();
            lstEmpName = comboes.Where(p => p.EntityName == "lstEmpName").ToList<ListOfCombo>();

            MybusyIndicator.IsBusy = false;
        }

        #endregion

        /// <summary>
        /// Requests the rows for the selected year, sending 0 when nothing is selected; the busy
        /// indicator is not raised here.
        /// </summary>
        private void LoadDg1()
        {
            var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            ws.GetAllSocialSecurityCompleted += new EventHandler<GetAllSocialSecurityCompletedEventArgs>(GetAllSocialSecurityCompleted);
            ws.GetAllSocialSecurityAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0));
        }


        /// <summary>
        /// Exceptions from LoadData are rethrown, after the finally block has lowered the busy
        /// indicator.
        /// </summary>
        private void GetAllSocialSecurityCompleted(object sender, GetAllSocialSecurityCompletedEventArgs e)
        {
            try
            {
                LoadData(e);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void UpdateFromEmpFile_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Asks for OK/Cancel confirmation, then stamps every row with the selected year before
        /// sending the rows and queued deletions.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("الغاء القديم وتحديث المعلومات", "تحذير", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                foreach (PrSocialSecurity_O item in _ListSocialSecurities)
                {
                    item.Social_Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                }
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                // Both timeouts are 2 hours 20 minutes, so a long save is not cut off by the
                // binding defaults.
                ws.Endpoint.Binding.SendTimeout = new System.TimeSpan(2, 20, 0);
                ws.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(2, 20, 0);
                ws.SaveSocialSecurityListCompleted += new EventHandler<SaveSocialSecurityListCompletedEventArgs>(SaveSocialSecurityList_Completed);
                ws.SaveSocialSecurityListAsync(_ListSocialSecurities, _ListDeletedEntities);
            }
        }

        #region TabOrder

        /// <summary>
        /// Rebuilds the tab order from scratch, so calling it again on a later Loaded event does
        /// not add duplicates.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbYear, "");
            tabOrder.ControlLstAdd(btnUpdatePercents, "");
            tabOrder.ControlLstAdd(btnSave, "");


            // cmbYear is registered a second time under the "#1" tag, after which the ordered
            // count is stepped back by one.
            tabOrder.ControlLstAdd(cmbYear, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion
        private void MyToolTips()
        {

            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnUpdatePercents, RENVAREXMessages.btnUpdatePercents);
        }

        /// <summary>
        /// Reloads the grid for the newly chosen year, except on the first change, which only
        /// clears the flag.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_FirstTime)
            {
                LoadDg1();
            }
            else
            {
                _FirstTime = false;
            }

        }

        /// <summary>
        /// Asks the service to rebuild the selected year's rows from employee data, with the same
        /// extended timeouts as save. The reply flows through UpdateSocialFromEmployees_Completed
        /// to LoadEmployees and ListAllEmployees_Completed, which rebinds the grid and lowers the
        /// busy indicator.
        /// </summary>
        private void btnGetFromEmpWBasic_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            ws.Endpoint.Binding.SendTimeout = new System.TimeSpan(2, 20, 0);
            ws.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(2, 20, 0);
            ws.UpdateSocialFromEmployeesCompleted += new EventHandler<UpdateSocialFromEmployeesCompletedEventArgs>(UpdateSocialFromEmployees_Completed);
            ws.UpdateSocialFromEmployeesAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0));


        }

        /// <summary>
        /// Same null handling as LoadData, but it does not bind the grid. The finally block always
        /// continues with LoadEmployees, even after an exception, so the busy indicator is still
        /// cleared further down the chain.
        /// </summary>
        private void UpdateSocialFromEmployees_Completed(object sender, UpdateSocialFromEmployeesCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListSocialSecurities == null)
                    {
                        _ListSocialSecurities = new ObservableCollection<PrSocialSecurity_O>();
                    }
                    else
                    {
                        _ListSocialSecurities.Clear();
                    }

                }
                else
                {
                    _ListSocialSecurities = e.Result;
                }
            }
            catch { }
            finally
            {
                LoadEmployees();
            }
        }

        private void LoadEmployees()
        {
            var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            ws.ListAllEmployeesCompleted += new EventHandler<ListAllEmployeesCompletedEventArgs>(ListAllEmployees_Completed);
            // Passes the filter string "Subject_To_Ss = 1" and an empty second argument to the
            // service.
            ws.ListAllEmployeesAsync("Subject_To_Ss = 1", "");
        }
        ObservableCollection<HrEmployees> _ListEmployees;
        /// <summary>
        /// Stores the employee list, then resets ItemsSource to null before rebinding so that dg1
        /// redraws even if it already held this collection.
        /// </summary>
        private void ListAllEmployees_Completed(object sender, ListAllEmployeesCompletedEventArgs e)
        {
            try
            {

                _ListEmployees = e.Result;

                foreach (var item in _ListSocialSecurities)
                {
                    foreach (var item2 in _ListEmployees)
                    {
                        if (item.Emp_Id == item2.Emp_Id)
                        {
                            break;
                        }
                    }
                }

                dg1.ItemsSource = null;
                dg1.ItemsSource = _ListSocialSecurities;

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Copies last year's rows into the selected year; the busy indicator is raised after the
        /// request starts, and the completion handler lowers it.
        /// </summary>
        private void btnGetFromPrevYear_Click(object sender, RoutedEventArgs e)
        {
            var ws = RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            ws.GetSocialFromPrevYearCompleted += new EventHandler<GetSocialFromPrevYearCompletedEventArgs>(GetSocialFromPrevYear_Completed);
            ws.GetSocialFromPrevYearAsync(ToolsShare.Nvl(cmbYear.SelectedValue, 0));

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

        }

        /// <summary>
        /// Copied rows get the selected year and a null Social_Id, so they carry no stored id, like
        /// unsaved rows. Deleting such a row therefore queues nothing, because only ids above zero
        /// are queued.
        /// </summary>
        private void GetSocialFromPrevYear_Completed(object sender, GetSocialFromPrevYearCompletedEventArgs e)
        {
            try
            {
                // With no result the list becomes empty and the grid is emptied.
                if (e.Result == null)
                {
                    _ListSocialSecurities = new ObservableCollection<PrSocialSecurity_O>();
                    dg1.ItemsSource = null;
                }
                else
                {
                    _ListSocialSecurities = e.Result;
                    foreach (var item in _ListSocialSecurities)
                    {
                        item.Social_Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                        item.Social_Id = null;
                    }
                    dg1.ItemsSource = _ListSocialSecurities;
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Both percent boxes must be non-empty, or a message is shown and nothing changes. Each
        /// value is converted with Nvl, defaulting to 0.0, and written to every row. The grid is
        /// then rebound so it shows the new values.
        /// </summary>
        private void btnUpdatePercents_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtCompPercent.Text, "").Length == 0
                || ToolsShare.Nvl(txtEmpPercent.Text, "").Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Determin_The_Percents); return;
            }
            foreach (var item in _ListSocialSecurities)
            {
                item.Social_Comp_Percent = ToolsShare.Nvl(txtCompPercent.Text, 0.0);
                item.Social_Emp_Percent = ToolsShare.Nvl(txtEmpPercent.Text, 0.0);
            }

            dg1.ItemsSource = null;
            dg1.ItemsSource = _ListSocialSecurities;
        }

        /// <summary>
        /// Deletion runs only after OK in the confirmation popup, inside its Closed handler, and
        /// only when a row is selected.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    PrSocialSecurity_O _Selected = dg1.SelectedItem as PrSocialSecurity_O;
                    if (_Selected == null)
                    {
                        return;
                    }
                    decimal _Id = ToolsShare.Nvl(_Selected.Social_Id, 0);

                    
                    // Only a row with a stored Social_Id above zero is queued for server deletion;
                    // rows with a null or zero id are simply dropped from the list.
                    if (ToolsShare.Nvl(_Id, 0) > 0)
                    {
                        DeletedEntityInfo newDeletedEntity = new DeletedEntityInfo();
                        newDeletedEntity.EntityName = "PrSocialSecurity";
                        newDeletedEntity.ColumnName = "Social_Id";
                        newDeletedEntity.ColumnData = ToolsShare.Nvl(_Id, 0);
                        _ListDeletedEntities.Add(newDeletedEntity);
                    }
                    // SelectedIndex is -1 when no row is selected, and the method then stops
                    // before RemoveAt.
                    int SelectedIndex = ToolsShare.Nvl(dg1.SelectedIndex + "", 0);
                    if (SelectedIndex == -1)
                    {
                        return;
                    }
                    _ListSocialSecurities.RemoveAt(SelectedIndex);

                }
            };

        }

    }
}
