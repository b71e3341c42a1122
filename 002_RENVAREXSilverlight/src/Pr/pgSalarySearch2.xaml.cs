/*
 * Hosts an employee search grid whose rows open a salary settings page in a floating window. The
 * constructor builds a SearchBasic over dg1 and requests language and permission settings
 * asynchronously. It keeps LayoutRoot invisible until GetPerm_Completed applies those settings.
 * LoadSearch describes the grid columns, registers the three search boxes and passes the current
 * _WhereStr filter, so the check box handlers set _WhereStr first and then reload and rebind. Add
 * opens the settings page with id 0, while the row edit button passes the selected row's EMP_ID.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgSalarySearch2 : Page
    {
        #region Definition
        /// <summary>
        /// Extra SQL condition passed to mySearchOneColumn; empty means no restriction, and it is
        /// only read when LoadSearch runs.
        /// </summary>
        private string _WhereStr = "";
        private TabInexOrder tabOrder = new TabInexOrder();
        SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuEmpSearch";
        /// <summary>
        /// Must be assigned by the owner before StartPage runs, because StartPage adds windows to
        /// it and hands it on to the opened page.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        #endregion
        public pgSalarySearch2()
        {
            InitializeComponent();
            _Lng = RENVAREXLaneguage.Arabic;
            _SrchBsic = new SearchBasic(dg1);
            // Lets the page react to each finished search call; see SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            else if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Keeps the layout hidden until GetPerm_Completed applies languages and permissions
            // and sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            MyToolTips();
            LoadSearch();
            // Starting checked selects the filter that leaves out employees whose work has ended,
            // as set in chkAllFalg_Checked.
            chkAllFalg.IsChecked = true; 

        }
        private void LoadSearch()
        {

            List<SearchColumnInfo> vColData = new List<SearchColumnInfo>();
            // Zero-width columns carry EMP_ID and RowNo in each row without showing them; the edit
            // handler reads EMP_ID from the selected row.
            vColData.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 40 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME", ColNameE = "EMP_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 180 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "DEP_NAME_A", ColHeaderA = "الدائرة", ColHeaderE = "Dep", ColWidth = 100 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "SEC_NAME_A", ColHeaderA = "القسم", ColHeaderE = "Sec", ColWidth = 100 });
            vColData.Add(new SearchColumnInfo() { ColNameA = "EMP_NATIONAL_NUM", ColNameE = "EMP_NATIONAL_NUM", ColHeaderA = "الرقم الوطني", ColHeaderE = "Name", ColWidth = 100 });

            // Each text box name matches a column name in vColData, which ties that box to its
            // column.
            txtColumn1ToSearch.Name = "EMP_NUM";
            if (_Lng == RENVAREXLaneguage.English)
            {
                txtColumn2ToSearch.Name = "EMP_NAME";
            }
            else if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtColumn2ToSearch.Name = "EMP_NAME";
            }
            txtColumn3ToSearch.Name = "EMP_NATIONAL_NUM";


            _SrchBsic.AddTextBoxToSearchLst(txtColumn1ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(txtColumn2ToSearch);
            _SrchBsic.AddTextBoxToSearchLst(txtColumn3ToSearch);
            _SrchBsic.mySearchOneColumn("EMPLOYEES", "EMP_DEP", "EMP_ID", vColData, _WhereStr);
            _SrchBsic.Page_Load();

        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();

        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            StartPage(0);
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _Row = (RowDic)dg1.SelectedItem;
             
            // Nvl turns a missing value into 0, so a row without a positive EMP_ID opens nothing.
            if (ToolsShare.Nvl(_Row["EMP_ID"], (decimal)0) > 0)
                StartPage(ToolsShare.Nvl(_Row["EMP_ID"], (decimal)0));
        }

        private void StartPage(decimal vId)
        {
            FloatingWindow1 floatingWindowLogEvent = new FloatingWindow1();
            pgSalarySetting pg = new pgSalarySetting(vId);
            floatingWindowLogEvent.rootGrid.Children.Add(pg);
            floatingWindowLogEvent.Width = 1000;
            floatingWindowLogEvent.Height = 500;
            pg.FloatingWinHst = FloatingWinHst;
            // The window is registered with the shared host before Show is called.
            FloatingWinHst.Add(floatingWindowLogEvent);
            floatingWindowLogEvent.Show();

        }


        #region TabOrder

        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtColumn1ToSearch, "");
            tabOrder.ControlLstAdd(txtColumn2ToSearch, "");
            tabOrder.ControlLstAdd(txtColumn3ToSearch, "");

            // Shortcut keys
            tabOrder.ControlLstAdd(txtColumn1ToSearch, "#1");
            tabOrder.ControlLstAdd(dg1, "");

            tabOrder.TabOderedCount -= 1;

        }        
        #endregion
        private void MyToolTips()
        {         
            MybusyIndicator.IsBusy = false;
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only results tagged with the Binding user state count; the first one clears
            // FlagFirstTime, so later results are no longer treated as the first.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {                
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
        
        }

        private void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing the filter lists every employee; LoadSearch must run after the change so
            // the new condition reaches mySearchOneColumn, and Binding then refreshes the grid.
            _WhereStr = "";
            LoadSearch();
            _SrchBsic.Binding();

        }

        private void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            // Keeps employees with no work end date, or whose end date's first six characters,
            // read as year and month, are not before the current month; for month 3 of year N the
            // right side is N*100+3.
            _WhereStr = "(LEN(ISNULL(EMP_WORK_END_DATE,''))=0 OR SUBSTRING(EMP_WORK_END_DATE,1,6) >=(YEAR(GETDATE())*100+ MONTH(GETDATE())))";
            LoadSearch();
            _SrchBsic.Binding();
        }


    }
}
