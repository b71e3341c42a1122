/*
 * Shows and records the doctors on duty for a chosen day. A ToolsSearch instance queries
 * HOS_DAILY_DOCTOR_V#ALL keyed by DR_ID. Binding turns the chosen doctor and date into a WHERE
 * fragment, empties the virtual collection and requests a new count. The first completion builds
 * the grid columns and attaches the collection. Later completions only refresh the count label. A
 * lookup window sets _DrId and the doctor name box, and Save sends the date and that id to the
 * hospital service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    /// <summary>
    /// Page class to add the daily doctors it's used in reseption.
    /// </summary>
    public partial class pgDailyDoctor : Page
    {
        public FloatingWindowHost FloatingWinHst;
        ToolsSearch _ToolsSearch;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Starts at 0. It is set from the lookup result and reset to 0 when the lookup is closed
        /// without a selection.
        /// </summary>
        decimal? _DrId = 0;
        /// <summary>
        /// Constructor for pgDailyDoctor. To get set my language and get the result
        /// from search tools and when the result completed it's  call Search_Compleated.
        /// Call Binding function to fill the Grid.
        /// </summary>
        public pgDailyDoctor()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Defaults to today, so the first Binding below already filters by today's date.
            this.dtpDayDrDate.Text = DateTime.Today.ToShortDateString();
            _ToolsSearch = new ToolsSearch();
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new 
                EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(
                    SearchTable_Completed);
            // Columns must be described before the first Binding, because its completion builds
            // the grid from them.
            BuildColumnInDataGrid();
            Binding();
        }

        /// <summary>
        /// To Binding a daily doctor when to check a doctor compleated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            if (dtpDayDrDate.Text.Trim().Length > 0)
            {
                Binding();
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.YouHaveToEnterDate);
            }
        }
        /// <summary>
        /// Insert daily doctor in database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (dtpDayDrDate.Text.Trim().Length > 0)
            {
                // Save needs at least one row in the grid as last loaded. Otherwise the user gets
                // a message and nothing is sent.
                if (_ToolsSearch.asyncVirtualC.Count > 0)
                {
                    
                    this.MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcHospital4Client svc = HitWcfFactory.Create<svcHospital4Client>();
                    svc.SaveDDailyDoctorCompleted += 
                        new EventHandler<SaveDDailyDoctorCompletedEventArgs>(
                            SaveDDailyDoctor_Completed);
                    // Send and receive timeouts are set to ten minutes on this client only,
                    // leaving other service clients unchanged.
                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 00);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 00);
                    // The date is passed in the same converted form Binding uses. _DrId is 0 when
                    // no doctor was picked.
                    svc.SaveDDailyDoctorAsync(ToolsShare.Date_To_Char(dtpDayDrDate.Text).Trim(),
                        _DrId);
                   
                    return;
                }
                MessageBoxPopUp.Show(HITMessages.CanNotAddWithoutSave);
                return;
            }
            MessageBoxPopUp.Show(HITMessages.YouHaveToEnterDate);
        }

        void SaveDDailyDoctor_Completed(object sender, SaveDDailyDoctorCompletedEventArgs e)
        {
            // The returned entity is checked for an error message. The busy indicator is cleared
            // on both paths, and the grid is not rebound here.
            string strErrorType = Tools.IsErrorEntity(e.Result);
            if (strErrorType != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strErrorType);
                return;
            }
            this.MybusyIndicator.IsBusy = false;
        }

        private void btnDrSearch_Click(object sender, RoutedEventArgs e)
        {
            // Columns for the doctor lookup: DR_ID is hidden and read back on close, and the name
            // column is the searchable one.
            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();

            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "DR_ID",
                ColWidth = 0,
            });
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20,
            });

            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "DR_NUM",

                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
            });
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "DR_NAME_A",
                ColNameE = "DR_NAME_E",
                ColHeaderA = "الطبيب",
                ColHeaderE = "Doctor",
                ColWidth = 150,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
            });
            

            // The lookup control sits in the window's root grid and is given the window through
            // ChildWindowHosted. The window is 400 by 400.
            ChildWindow1 cw1 = new ChildWindow1();

            SearchLargeData sfChldForm = null;


            sfChldForm = new SearchLargeData("DOCTORS", "NAME", "DR_ID", lstCols, " ");

            sfChldForm.ChildWindowHosted = cw1;
            cw1.rootGrid.Children.Add(sfChldForm);
            cw1.Width = 400;
            cw1.Height = 400;

            string st = HITMessages.DoctorsSearch;
            cw1.Title = st;

            // The chosen doctor is read when the lookup control raises Closed, not when the window
            // opens.
            sfChldForm.Closed += new EventHandler(frmSearchOneColumn_ClosedDoctor);
            cw1.Show();

        }
        /// <summary>
        /// when the search doctor compleated and the result select to set the value
        /// doctor_ID and doctor_Name and get the flag of search from parent calss
        /// to know if the result select or not if the search didn't select I set
        /// Doctor_ID =0 and doctor_NAme ="".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmSearchOneColumn_ClosedDoctor(object sender, EventArgs e)
        {
            // The language decides whether DR_NAME_A or DR_NAME_E is read from the returned row.
            SearchBasic sb = sender as SearchBasic;
            if (sb.DialogResult == true)
            {
                _DrId = ToolsShare.Nvl(sb.ReValueDic["DR_ID"], 0);
                txtDrName.Text = ToolsShare.Nvl(sb.ReValueDic[
                    _Lng== RENVAREXLaneguage.Arabic? "DR_NAME_A" : "DR_NAME_E"], "");
            }
            else
            {
                _DrId = 0;
                txtDrName.Text = "";
            }
        }

        /// <summary>
        /// For deliverate a list of column that want to display the content of grid.
        /// The coluumn that I can add is :
        ///                               RowNo : the row number to display.
        ///                               DrName: the name of Dr to display.
        ///                               DAY_DR_COUNT_CLINIC: the number of Dr to display
        ///                               in clinic.
        ///                               DAY_DR_COUNT_HOS: the number of Dr to display
        ///                               in hospital.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            // These must be set before the first Binding, which queries this table by this id
            // column.
            _ToolsSearch.IDColumnName = "DR_ID";
            _ToolsSearch.TableNameToSearch = "HOS_DAILY_DOCTOR_V#ALL";

            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "DR_ID",
                ColWidth = 0,

            });
            lstCols.Add(new SearchColumnInfo
            {
                ColNameA = "RowNo",
                ColWidth = 20,

            });
            lstCols.Add(new SearchColumnInfo
            {

                ColNameA = "DR_NAME_A",
                ColNameE = "DR_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200,

            });

            lstCols.Add(new SearchColumnInfo
            {

                ColNameA = "DAY_DR_COUNT_CLINIC",
                ColHeaderA = "العدد عيادة",
                ColHeaderE = "Count clinic",
                ColWidth = 80,

            });
            lstCols.Add(new SearchColumnInfo
            {

                ColNameA = "DAY_DR_COUNT_HOS",
                ColHeaderA = "العدد مستشفى",
                ColHeaderE = "Count hospital",
                ColWidth = 80,

            });

            // Registers the column list with ToolsSearch, which later creates the grid columns
            // from it.
            _ToolsSearch.FillColumnNameInDataGridInfoDic(lstCols);

        }
        /// <summary>
        /// For binding the data in grid to display and edit as required to the users.
        /// the  data is binding in grid called asynVirtual if this grid didn't clear 
        /// when the new result text in grid fill it again so it's necessary to first 
        /// clear the result from this grid.
        /// </summary>
        private void Binding()
        {
            String strWhere = "";
            // The doctor filter depends on the name box having text, not on _DrId. For example,
            // _DrId 15 adds " AND DR_ID = 15 ".
            if (txtDrName.Text.Trim().Length > 0)
            {
                strWhere += string.Format(" AND {0} = {1} ", "DR_ID", ToolsShare.Nvl(_DrId,0));
            }

            if (this.dtpDayDrDate.Text.Trim().Length > 0)
            {
               // The date is inserted as Date_To_Char returns it. With both filters set, the
               // fragment holds both AND clauses in this order.
               strWhere += string.Format(" AND {0} = {1} ", "PINVM_DATE", 
                   ToolsShare.Date_To_Char(dtpDayDrDate.Text).Trim());
            }

            _ToolsSearch.WhereStatement = strWhere;

            _ToolsSearch.asyncVirtualC.Clear();

            // Only starts the count. Rows and the count label arrive through
            // SearchTable_Completed.
            _ToolsSearch.asyncVirtualC.LoadCount();

        }
        /// <summary>
        /// SearchTable_Completed is the result from search tool.
        /// First I check the content result by two string. one is " Binding " and the result 
        /// count is 0 this mean the result is zero and all grid is clear, from two 
        /// if the data is binding in grid the flagFirstTime is true.so the data is actrol
        /// clear in the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Columns and ItemsSource are set only on the first "Binding" completion. The flag is
            // then cleared, so later rebinds reuse them.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _ToolsSearch.FlagFirstTime == true)
            {
                this.dg1.Columns.Clear();
                _ToolsSearch.AddColumnToGrid(this.dg1, e.Result);
                _ToolsSearch.FlagFirstTime = false;
                
                foreach (var item in this.dg1.Columns)
                {
                    // Every generated column is made editable, whatever AddColumnToGrid set.
                    item.IsReadOnly = false;
                }
                this.dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                Tools.RemoveIfFirstRowDefault(e.Result);
            }
            // The count label is refreshed on every completion, including later rebinds.
            this.lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }
        /// <summary>
        /// LoadingRow event is Raise when the control grid Begins loading the row.
        /// the index of row load from the grid and it's set in the LoadRow function to 
        /// get the specified item from the collection with a provided index  and the row 
        /// count is displayed as rownumber.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Get the index of the row.
            int idx = e.Row.GetIndex();
            // Asks the virtual collection to fetch the item at this index. The header is 1-based,
            // so row 0 shows 1.
            _ToolsSearch.asyncVirtualC.LoadRow(idx);
            // To display the row Number.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
