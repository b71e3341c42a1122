/*
 * Employee search page that lists employees in dg1 through a single SearchBasic helper, narrowed
 * by a filter combo, an active-only checkbox and three text boxes, and opens an employee editor in
 * a floating window for adding or editing. The constructor hides the layout, starts the permission
 * fetch and the filter-combo load, and the combo's completion builds the first search and binds
 * it. Afterwards every filter change, the editor closing or a delete goes through the same
 * LoadSearch-then-Binding pair. The page shares _WhereStr, the single changed-text flag and the
 * current window between its handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmpSearch : Page
    {
        /// <summary>
        /// Lets chkAllFalg_Checked skip its first call, such as the one the constructor's IsChecked
        /// = true can raise before the combo has loaded and the search exists.
        /// </summary>
        private bool _FirstTime = true;
        /// <summary>
        /// Lets cmbEmpFilter_SelectionChanged ignore its first real selection, the SelectedIndex =
        /// 0 set in FillComboEntity_Completed, whose finally block already builds and binds the
        /// search.
        /// </summary>
        private bool _FirstTime_HrFilter = true;
        ObservableCollection<ComboEntity> listCombos;
        PrSpecialSetting _PrSpecialSetting;

        /// <summary>
        /// Must be assigned by whoever hosts the page before StartPage runs, because StartPage adds
        /// the editor window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// A single reference flag shared by the three TextChangeFlag instances, so an edit in any
        /// of the three boxes is seen by whichever box loses focus next.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Rebuilt from scratch on every LoadSearch call.
        /// </summary>
        string _WhereStr = "";

        private SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;

        private string _ScreenPerm = "mnuEmpSearch";
        private LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();
        public pgEmpSearch()
        {
            InitializeComponent();



            _Lng = RENVAREXLaneguage.Arabic;

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += (SearchTable_Completed);
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += (GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Kept invisible until GetPerm_Completed has applied language and permission settings
            // and sets the opacity back to 1.
            LayoutRoot.Opacity = 0; 

     
            MyToolTips();
            chkAllFalg.IsChecked = true;
            // All three text boxes receive the same flag object rather than separate flags.
            new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(txtEmpName, _TextChangedFlag);
            new TextChangeFlag(txtNationalNum, _TextChangedFlag);
            GetComboes();
            AddConstrainNotDouplicateNames();
        }
       
        /// <summary>
        /// Awaits a service call that returns no value; the constructor starts it without waiting,
        /// so it runs alongside the page load.
        /// </summary>
        private  async void  AddConstrainNotDouplicateNames()
        {
            var c= RenvarexWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
            await Task.Factory.FromAsync(c.BeginAddConstrainNotDouplicateNames, c.EndAddConstrainNotDouplicateNames, null);
        }

        void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> lstCombos = new ObservableCollection<ComboEntityParameter>();
            lstCombos.Add(Tools.AddCombo("HR_EMP_FILTERS", "Id", "Name_A"));

            svcFillComboEntityClient p = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            p.FillComboEntityCompleted += new System.EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            p.FillComboEntityAsync(lstCombos);

        }
        /// <summary>
        /// The finally block builds and binds the search even when reading e.Result throws, so the
        /// grid is set up whether or not the combo filled.
        /// </summary>
        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbEmpFilter, listCombos, "HR_EMP_FILTERS");
                // This selection is the first one that cmbEmpFilter_SelectionChanged ignores
                // through _FirstTime_HrFilter.
                cmbEmpFilter.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                LoadSearch();
                _SrchBsic.Binding();
            }

        }

        /// <summary>
        /// Redefines the columns, the searched text boxes and the where clause from the current
        /// control state; callers follow it with _SrchBsic.Binding() to run the search.
        /// </summary>
        void LoadSearch()
        {
            #region Search


            List<SearchColumnInfo> listSrcColumnsInfo = new List<SearchColumnInfo>();
            // Columns with width 0 are carried in the result rows without taking visible space;
            // the edit and delete handlers read EMP_ID from the row.
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 40 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 180 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColHeaderA = "الدائرة", ColHeaderE = "Dep", ColWidth = 100 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColHeaderA = "القسم", ColHeaderE = "Sec", ColWidth = 100 });
            listSrcColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NATIONAL_NUM", ColNameE = "EMP_NATIONAL_NUM", ColHeaderA = "الرقم الوطني", ColHeaderE = "Name", ColWidth = 100 });


            // Each text box's Name is set to the column name before the box is handed to the
            // search list.
            txtEmpNum.Name = "EMP_NUM";

            if (_Lng == RENVAREXLaneguage.Arabic)
                txtEmpName.Name = "EMP_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                txtEmpName.Name = "EMP_NAME_E";
            txtNationalNum.Name = "EMP_NATIONAL_NUM";





            _SrchBsic.AddTextBoxToSearchLst(txtEmpNum);
            _SrchBsic.AddTextBoxToSearchLst(txtEmpName);
            _SrchBsic.AddTextBoxToSearchLst(txtNationalNum);
            // When the combo value is null or 0 the clause becomes ISNULL(EMP_FILTER_ID,0)=
            // ISNULL(EMP_FILTER_ID,0), which holds for every row; when it is 3 it becomes
            // ISNULL(EMP_FILTER_ID,0)= 3.
            _WhereStr = " ISNULL(EMP_FILTER_ID,0)= " + (ToolsShare.Nvl(cmbEmpFilter.SelectedValue, 0) == 0 ? " ISNULL(EMP_FILTER_ID,0) " : ToolsShare.Nvl(cmbEmpFilter.SelectedValue, 0).ToString());
            
            if (chkAllFalg != null)
            {
                if (chkAllFalg.IsChecked == true)
                {
                    // Keeps rows with an empty end date, or whose first six end-date characters,
                    // compared as a year-month number, are not below YEAR*100+MONTH of the current
                    // date.
                    _WhereStr += " AND (LEN(ISNULL(EMP_WORK_END_DATE,''))=0 OR SUBSTRING(EMP_WORK_END_DATE,1,6) >=(YEAR(GETDATE())*100+ MONTH(GETDATE())))";
                }
            }
            _SrchBsic.mySearchOneColumn("EMPLOYEES", "EMP_DEP", "EMP_ID", listSrcColumnsInfo, _WhereStr);
            #endregion Search
        }
        /// <summary>
        /// Acts only on completions whose user state is "Binding" and then only clears the helper's
        /// first-time flag.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") != "Binding")
                return;

            if (_SrchBsic.FlagFirstTime == true)
            {
                _SrchBsic.FlagFirstTime = false;
            }
        }
        /// <summary>
        /// The tab order is set once the page has loaded.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();//Set TabOrder
        }


        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");//Get screen permssions 
            LayoutRoot.Opacity = 1;

        }







        void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            // An id of 0 opens the editor for a new employee; dg1btnEdit_Click passes an existing
            // EMP_ID instead.
            StartPage(0);

        }
        /// <summary>
        /// Each call replaces the window field, so the submit handlers close only the most recently
        /// opened window.
        /// </summary>
        void StartPage(decimal vId)
        {
            window = new Controls.FloatingWindow1();

            pgEmployee pgPayElem = new pgEmployee(vId,0);
            window.rootGrid.Children.Add(pgPayElem);
            window.Width = 1030;
            window.Height = 550;


            pgPayElem.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            // SubmitClicked rebinds and closes, SubmitClickedWD only closes, and Unloaded rebuilds
            // the where clause and rebinds, so closing the editor refreshes the grid in every
            // case.
            pgPayElem.SubmitClicked += new EventHandler(pg_SubmitClicked);
            pgPayElem.SubmitClickedWD += new EventHandler(pg_SubmitClickedWD);
            pgPayElem.Unloaded += new RoutedEventHandler(pg_SubmitClickedWDxx);
            window.Show();
        }

        void pg_SubmitClickedWDxx(object sender, RoutedEventArgs e)
        {
            LoadSearch();
            _SrchBsic.Binding();
        }
        void pg_SubmitClickedWD(object sender, EventArgs e)
        {
            window.Close();

        }
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
            window.Close();

        }









        Controls.FloatingWindow1 window;

        void dg1btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes the selected item is a RowDic; an editor opens only when the row
            // has an EMP_ID above 0.
            RowDic dr = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(dr["EMP_ID"], 0m) > 0m)
            {
                StartPage(ToolsShare.Nvl(dr["EMP_ID"], 0m));

            }

        }

        void TabOrder()
        {//Set TabOrder
            // Clears the previously registered controls so that calling this again starts from an
            // empty list.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // The counter starts at 1 and is reduced by 1 after all controls are added.
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(txtNationalNum, "");

            // txtEmpNum is registered a second time, here with the "#1" tag.
            tabOrder.ControlLstAdd(txtEmpNum, "#1");

            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAdd, "");
            tabOrder.TabOderedCount -= 1;
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAdd, RENVAREXMessages.btnAddRow);
        }
        void dgbtnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The row is read when the dialog closes, not when the button was clicked, so it uses
            // whichever row is selected at that moment.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    RowDic drv = (RowDic)dg1.SelectedItem;
                    if (ToolsShare.Nvl(drv["EMP_ID"], 0m) <= 0m)
                        return;
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var wcf = RenvarexWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
                    try
                    {
                        // The service returns "OK" on success, which shows the deleted message and
                        // rebinds; any other string is shown to the user as it is.
                        var result = await Task.Factory.FromAsync<decimal, string>(wcf.BeginDeleteEmployee, wcf.EndDeleteEmployee, ToolsShare.Nvl(drv["EMP_ID"], 0m), null);
                        if (result.Equals("OK")) { MessageBoxPopUp.Show(RENVAREXMessages.Deleted); _SrchBsic.Binding(); }
                        else {MessageBoxPopUp.Show(result); }
                        
                    }
                    catch{throw;}
                    finally{ MybusyIndicator.IsBusy = false;}
                }

            };
        }

        /// <summary>
        /// Unchecking drops the active-only clause; LoadSearch reads IsChecked to build it.
        /// </summary>
        void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            LoadSearch();
            _SrchBsic.Binding();
        }

        void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == true)
            { _FirstTime = false; return; }


            LoadSearch();
            _SrchBsic.Binding();
        }



        void btnEmpDoublicate_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator is set after the async call starts, and
            // GetEmpDoublicate_Completed clears it.
            var wcf = RenvarexWcfFactory.Create<svcEmployeesClient>();
            wcf.GetEmpDoublicateCompleted+=(GetEmpDoublicate_Completed);
            wcf.GetEmpDoublicateAsync();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

        }

        void GetEmpDoublicate_Completed(object sender, GetEmpDoublicateCompletedEventArgs e)
        {
            try
            {
                // A null, empty or whitespace-only result means no duplicate names, so only a
                // short message is shown.
                if (ToolsShare.Nvl(e.Result,"").Trim().Length==0)
                {
                    MessageBoxPopUp.Show("لا يوجد مكرر");
                    return;
                }

                    MessageBoxPopUp a = new MessageBoxPopUp();
                    // The enlarged popup shows the server's text as the list of duplicate names.
                    a.Height = 500;
                    a.Show("اسماء مكررة", e.Result, Buttons.Ok);
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Runs on the early return as well, so the indicator never stays on.
                MybusyIndicator.IsBusy = false;
            }

        }

        /// <summary>
        /// Shows whatever text the server returned and clears the busy indicator.
        /// </summary>
        void RemoveEmpDoublicate_Completed(object sender, RemoveEmpDoublicateCompletedEventArgs e)
        {

            try
            {
                MessageBoxPopUp.Show(e.Result);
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

        void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search is rebuilt only if some text changed since the last refresh, and the
            // shared flag is cleared afterwards so moving focus alone triggers nothing.
            if (_TextChangedFlag.Value == true)
            {
                LoadSearch();
                _SrchBsic.Binding();
                _TextChangedFlag.Value = false;
            }
        }

        void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                LoadSearch();
                _SrchBsic.Binding();
                _TextChangedFlag.Value = false;
            }
        }

        void txtNationalNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                LoadSearch();
                _SrchBsic.Binding();
                _TextChangedFlag.Value = false;
            }
        }

        void cmbEmpFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both null checks cover calls raised while the page is still being built or before
            // the combo has items.
            if (cmbEmpFilter == null)
                return;
            if (cmbEmpFilter.ItemsSource == null)
                return;
            if (_FirstTime_HrFilter == true)
            {
                _FirstTime_HrFilter = false;
                return;
            }
            LoadSearch();
            _SrchBsic.Binding();
        }

    }
}
