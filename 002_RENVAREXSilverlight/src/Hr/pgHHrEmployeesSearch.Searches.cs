/*
 * Shows the change history of records in four grids: all entries, then those with status NEW,
 * MODIFY and DELETED. btnExecute_Click checks the date range and calls GetHistoryByDateTable. Its
 * completion handler turns the returned history into _ListEmpDetails and then calls LoadDGSData.
 * When _TableName is "HR_EMPLOYEES", that step instead configures four server searches over
 * HISTORY_EMP (_SrchBsic1 to _SrchBsic4, shown in dg1 to dg4). For any other table it binds dg1_1
 * to dg4_4 to the in-memory list. All paths share _TableName, the txtNum number filter, _WhereStr
 * and MybusyIndicator, and the view buttons open pgEmployee in floating windows tracked by
 * FloatingWinHst.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Vm;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHHrEmployeesSearch : Page
    {
        /// <summary>
        /// Sets up the server search behind dg1, covering every history row of _TableName. It shows
        /// dg1 and collapses dg1_1, its in-memory counterpart.
        /// </summary>
        void LoadSearch1()
        {
            // Each entry names a result column with an Arabic and an English header and a width.
            // The list order is the order the columns are passed to the search.
            List<Entities.OtherEntities.SearchColumnInfo> lstCols = new List<Entities.OtherEntities.SearchColumnInfo>();

            dg1.Visibility = System.Windows.Visibility.Visible;
            dg1_1.Visibility = System.Windows.Visibility.Collapsed;
            // H_ID, YEAR_ID and RowNo get width 0. H_ID is also passed below as the key column of
            // the search.
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });           
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NAME_A", ColHeaderA = "الاســم", ColHeaderE = "Number", ColWidth = 180 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });            
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            // _WhereStr is a page field shared by all four LoadSearch methods, so each one
            // rebuilds it from scratch before using it. Example: _TableName "HR_EMPLOYEES" and
            // txtNum "105" give "TABLE_NAME='HR_EMPLOYEES' AND NUM=105".
            _WhereStr = "TABLE_NAME='" + _TableName + "'";
            // The number filter is added only when txtNum holds more than whitespace. A null or
            // blank box searches the whole table.
            if (ToolsShare.Nvl(txtNum.Text,"").Trim().Length>0)
            {
                _WhereStr = _WhereStr + NumCondition();
            }
            // The search is configured first and then started by Page_Load, so the column list and
            // filter must be in place before that call.
            _SrchBsic1.mySearchOneColumn("HISTORY_EMP", "ALL", "H_ID", lstCols, _WhereStr);
            _SrchBsic1.Page_Load();

        }
     
        /// <summary>
        /// Same as LoadSearch1 but for dg2, with the filter narrowed to STATUS='NEW'. The NUM
        /// column is 85 wide here instead of 80.
        /// </summary>
        void LoadSearch2()
        {
            dg2.Visibility = System.Windows.Visibility.Visible;
            dg2_2.Visibility = System.Windows.Visibility.Collapsed;
            
            List<Entities.OtherEntities.SearchColumnInfo> lstCols = new List<Entities.OtherEntities.SearchColumnInfo>();

            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });           
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 85 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NAME_A", ColHeaderA = "الاســم", ColHeaderE = "Number", ColWidth = 180 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
           
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            // The status condition sits between the table condition and the optional number
            // condition, so all three are joined with AND.
            _WhereStr = "TABLE_NAME='" + _TableName + "' AND STATUS='NEW'";
            if (ToolsShare.Nvl(txtNum.Text, "").Trim().Length > 0)
            {
                _WhereStr = _WhereStr + NumCondition();
            }
            _SrchBsic2.mySearchOneColumn("HISTORY_EMP", "ALL", "H_ID", lstCols, _WhereStr);
            _SrchBsic2.Page_Load();
        }
      
        /// <summary>
        /// Same setup for dg3, limited to rows whose STATUS is MODIFY.
        /// </summary>
        void LoadSearch3()
        {
            dg3.Visibility = System.Windows.Visibility.Visible;
            dg3_3.Visibility = System.Windows.Visibility.Collapsed;
            List<Entities.OtherEntities.SearchColumnInfo> lstCols = new List<Entities.OtherEntities.SearchColumnInfo>();


            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });           
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NAME_A", ColHeaderA = "الاســم", ColHeaderE = "Number", ColWidth = 180 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
          
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            // Example: txtNum "A-7" gives "TABLE_NAME='…' AND STATUS='MODIFY' AND NUM='A-7'",
            // because the text does not parse as a number.
            _WhereStr = "TABLE_NAME='" + _TableName + "' AND STATUS='MODIFY'";
            if (ToolsShare.Nvl(txtNum.Text, "").Trim().Length > 0)
            {
                _WhereStr = _WhereStr + NumCondition();
            }
            _SrchBsic3.mySearchOneColumn("HISTORY_EMP", "ALL", "H_ID", lstCols, _WhereStr);
            _SrchBsic3.Page_Load();
        }
      
        /// <summary>
        /// Same setup for dg4, limited to rows whose STATUS is DELETED.
        /// </summary>
        void LoadSearch4()
        {
            dg4.Visibility = System.Windows.Visibility.Visible;
            dg4_4.Visibility = System.Windows.Visibility.Collapsed;
            List<Entities.OtherEntities.SearchColumnInfo> lstCols = new List<Entities.OtherEntities.SearchColumnInfo>();


            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });           
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "EMP_NAME_A", ColHeaderA = "الاســم", ColHeaderE = "Number", ColWidth = 180 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
             
            lstCols.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            _WhereStr = "TABLE_NAME='" + _TableName + "' AND STATUS='DELETED'";
            if (ToolsShare.Nvl(txtNum.Text, "").Trim().Length > 0)
            {
                _WhereStr = _WhereStr + NumCondition();
            }
            _SrchBsic4.mySearchOneColumn("HISTORY_EMP", "ALL", "H_ID", lstCols, _WhereStr);
            _SrchBsic4.Page_Load();
        }

        /// <summary>
        /// Builds the " AND NUM…" clause from txtNum, trimmed, with null treated as empty. A
        /// numeric entry gives an unquoted comparison and anything else gives a quoted string
        /// comparison.
        /// </summary>
        private string NumCondition()
        {
            string vText = ToolsShare.Nvl(txtNum.Text, "").Trim();
            decimal vNum;
            // NumberStyles.Number with the invariant culture accepts surrounding spaces, a leading
            // sign, commas as thousands separators and a dot as the decimal point. Example:
            // "1,000" parses to 1000 and yields " AND NUM=1000".
            if (decimal.TryParse(vText, NumberStyles.Number, CultureInfo.InvariantCulture, out vNum))
            {
                // Formatting with the invariant culture always writes a dot as the decimal
                // separator, whatever the user's locale. Decimal keeps its scale, so "12.50" is
                // written back as 12.50.
                return " AND NUM=" + vNum.ToString(CultureInfo.InvariantCulture);
            }
            // Each single quote is doubled so the text stays inside the SQL string literal.
            // Example: O'1 becomes NUM='O''1'.
            return " AND NUM='" + vText.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Opens the dg2 row in a floating pgEmployee window, keyed by H_ID rather than ID. Unlike
        /// StartPage, it attaches no SubmitClicked handler to close the window.
        /// </summary>
        private void dg2btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {
            //Get the current row values and fill the form

            //Show the block floating window
            RENVAREX.Silverlight.Controls.FloatingWindow1 window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // SelectedItem is a RowDic row of the search. A null H_ID becomes 0 before it is passed
            // to pgEmployee.
            decimal h_Id = ToolsShare.Nvl(((RowDic)(dg2.SelectedItem))["H_ID"], decimal.Zero);
            // The first constructor argument is always 0 here, and the history key goes in the
            // second.
            var pg = new pgEmployee((decimal)0, h_Id);
            window.rootGrid.Children.Add(pg);
            window.Width = 1029;
            window.Height = 550;
            // The page shares this page's FloatingWinHst list, and the new window is added to it
            // before Show.
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();


        }
      



        #region Tab ordering

        /// <summary>
        /// Rebuilds the keyboard order for the filter controls each time it runs. ClearDics comes
        /// first so that repeated calls do not stack entries.
        /// </summary>
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            // Controls are added in the order they are visited: number, type, date from, date to,
            // then Execute.
            tabOrder.ControlLstAdd(txtNum, "");
            tabOrder.ControlLstAdd(cmbType, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(btnExecute, "");
            // txtNum is added a second time with the marker "#1", so the list ends on the same
            // field it began with.
            tabOrder.ControlLstAdd(txtNum, "#1");

            // TabOderedCount starts at 1 before the adds and is reduced by one once the list is
            // complete.
            tabOrder.TabOderedCount -= 1;

        }
        #endregion

        /// <summary>
        /// Tab order is built on every Loaded event of the page.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();


        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Turns the busy indicator on before the service call starts.
        /// Trans_Employees_History_Completed turns it off again.
        /// </summary>
        private void btnTrans_History_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            
            Trans_History();
        }
        /// <summary>
        /// Starts the server-side history transfer asynchronously and returns at once. The result
        /// arrives in Trans_Employees_History_Completed.
        /// </summary>
        private void Trans_History()
        {
            try
            {
                MybusyIndicator.IsBusy = true;
                var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                 // Send and receive timeouts are 5 hours 30 minutes, compared with 30 minutes for
                 // GetHistoryByDateTable.
                 svc.Endpoint.Binding.SendTimeout = new TimeSpan(5, 30, 0);
                svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(5, 30, 0);
                // The handler is attached before the Async call so the completion cannot be
                // missed.
                svc.Trans_Employees_HistoryCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.Trans_Employees_HistoryCompletedEventArgs>(Trans_Employees_History_Completed);
                svc.Trans_Employees_HistoryAsync();

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Shows the string the transfer returned and always clears the busy indicator, even when
        /// reading the result throws.
        /// </summary>
        private void Trans_Employees_History_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.Trans_Employees_HistoryCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result on a generated async EventArgs throws when the call failed. The
                // catch rethrows that exception, and the finally block still runs.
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

        #region Search Data Firebird List

        /// <summary>
        /// Starts all four HISTORY_EMP searches in order: all, NEW, MODIFY, DELETED. Each rebuilds
        /// the shared _WhereStr for itself.
        /// </summary>
        void LoadSearch()
        {

            LoadSearch1();
            LoadSearch2();
            LoadSearch3();
            LoadSearch4();


        }

        #endregion

        /// <summary>
        /// Chooses between the two display paths. HR_EMPLOYEES goes to the paged server searches,
        /// and any other table binds the local grids to _ListEmpDetails.
        /// </summary>
        private void LoadDGSData()
        {
            // Equals is called on _TableName, so the field must be set before this method runs.
            if (_TableName.Equals("HR_EMPLOYEES"))
            {
                LoadSearch();
                return;
            }
            // Rows are sorted newest first by the string User_Date followed by User_Time. When
            // txtNum is empty, the filter compares Emp_Num with itself, so every row passes. The
            // text is not trimmed here, unlike in the server search path. The query is deferred,
            // so txtNum is read when the grid enumerates it.
            dg1_1.ItemsSource = from z in _ListEmpDetails orderby z.User_Date+z.User_Time descending  where z.Emp_Num.Equals(ToolsShare.Nvl(txtNum.Text,"").Length>0? txtNum.Text:z.Emp_Num) select z;
            try
            {
                // The three status grids use the same ordering and number filter as dg1_1, plus an
                // exact match on His_Status. If building a query throws, that grid is cleared to
                // null.
                dg2_2.ItemsSource = from z in _ListEmpDetails orderby z.User_Date+z.User_Time descending where z.His_Status.Equals("NEW") && z.Emp_Num.Equals(ToolsShare.Nvl(txtNum.Text,"").Length>0? txtNum.Text:z.Emp_Num) select z;
            }

            catch
            {

                dg2_2.ItemsSource = null;
            }
            try
            {
                dg3_3.ItemsSource = from z in _ListEmpDetails orderby z.User_Date + z.User_Time descending where z.His_Status.Equals("MODIFY") && z.Emp_Num.Equals(ToolsShare.Nvl(txtNum.Text,"").Length>0? txtNum.Text:z.Emp_Num) select z;

            }
            catch
            {

                dg3_3.ItemsSource = null;
            }
            try
            {
                dg4_4.ItemsSource = from z in _ListEmpDetails orderby z.User_Date + z.User_Time descending where z.His_Status.Equals("DELETED") && z.Emp_Num.Equals(ToolsShare.Nvl(txtNum.Text,"").Length>0? txtNum.Text:z.Emp_Num) select z;

            }
            catch
            {

                dg4_4.ItemsSource = null;
            }
          
        }

        /// <summary>
        /// Opens the selected dg1 row in a pgEmployee window. A null ID becomes 0, and only IDs
        /// greater than 0 open a window, so a row with no ID does nothing.
        /// </summary>
        private void dg1btnView_Click(object sender, RoutedEventArgs e)
        {

            RowDic rLine = (RowDic)dg1.SelectedItem;
            // SelectedItem is cast to RowDic and read by the "ID" column. The grid rows come from
            // the search that lists ID as its last column.
            if (ToolsShare.Nvl(rLine["ID"],(decimal)0)>0)
            {
                StartPage(ToolsShare.Nvl(rLine["ID"],(decimal)0));
            }
        }
        private void dg2btnView_Click(object sender, RoutedEventArgs e)
        {

            RowDic rLine = (RowDic)dg2.SelectedItem;
            if (ToolsShare.Nvl(rLine["ID"], (decimal)0) > 0)
            {
                StartPage(ToolsShare.Nvl(rLine["ID"], (decimal)0));
            }
        }
        private void dg3btnView_Click(object sender, RoutedEventArgs e)
        {

            RowDic rLine = (RowDic)dg3.SelectedItem;
            if (ToolsShare.Nvl(rLine["ID"], (decimal)0) > 0)
            {
                StartPage(ToolsShare.Nvl(rLine["ID"], (decimal)0));
            }
        }
        private void dg4btnView_Click(object sender, RoutedEventArgs e)
        {

            RowDic rLine = (RowDic)dg4.SelectedItem;
            if (ToolsShare.Nvl(rLine["ID"], (decimal)0) > 0)
            {
                StartPage(ToolsShare.Nvl(rLine["ID"], (decimal)0));
            }
        }
         /// <summary>
         /// Creates a floating window that hosts pgEmployee for vId, stores it in the page field
         /// window and adds it to the shared FloatingWinHst.
         /// </summary>
         private void StartPage(decimal vId)
        {


            //adding new child to floating windows
            window=new Controls.FloatingWindow1();
            // The local copy is captured by the lambda below, so Submit closes this exact window
            // even if a later call replaces the window field.
            var vWindow = window;
            var pg = new pgEmployee((decimal)0, vId);
            window.rootGrid.Children.Add(pg);
            window.Width = 1029;
            window.Height = 550;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            // Closing on SubmitClicked is attached before Show, so a submit from the child page
            // always closes its own host window.
            pg.SubmitClicked += (s, args) => vWindow.Close();
            window.Show();
        }

        /// <summary>
        /// Closes whichever window the window field holds at that moment, which is the one most
        /// recently created by StartPage.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            
            window.Close();
        }
    

        /// <summary>
        /// Only completions tagged with the UserState "Binding" are handled. On the first such
        /// completion, FlagFirstTime on _SrchBsic1 is cleared.
        /// </summary>
        private void SearchTable1_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {

            // UserState is compared as a string, with null treated as empty, so an untagged
            // completion returns early.
            if (ToolsShare.Nvl(e.UserState,"") != "Binding")
            {
                return;
            }

            if (_SrchBsic1.FlagFirstTime == true)
            {
                _SrchBsic1.FlagFirstTime = false;
            }

        }

        private void SearchTable2_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState,"") != "Binding")
            {
                return;
            }

            if (_SrchBsic2.FlagFirstTime == true)
            {
                _SrchBsic2.FlagFirstTime = false;
            }
        }

        private void SearchTable3_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState,"") != "Binding")
            {
                return;
            }

            if (_SrchBsic3.FlagFirstTime == true)
            {
                _SrchBsic3.FlagFirstTime = false;
            }
        }

        /// <summary>
        /// Same as the other three completion handlers for _SrchBsic4. Of the four, this is the
        /// only one that also turns the busy indicator off.
        /// </summary>
        private void SearchTable4_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState,"") != "Binding")
            {
                return;
            }

            if (_SrchBsic4.FlagFirstTime == true)
            {
                _SrchBsic4.FlagFirstTime = false;
            }
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnViewDGRow_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Validates the date range only when cmbType has index 3 selected. Every other index goes
        /// straight to the column setup and the history request.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order: both pickers exist, both have a selected date, and From is
            // not later than To. Each failure shows a message and stops before any request is
            // made.
            if (cmbType.SelectedIndex == 3)
            {
                if (!(dtpDateFrom != null && dtpDateTo != null))
                {
                    MessageBoxPopUp.Show(HITMessages.DATE_FROM_OR_DATE_TO_IS_EMPTY);

                    return;
                }

                if (!(dtpDateFrom.SelectedDate != null && dtpDateTo.SelectedDate != null))
                {
                    MessageBoxPopUp.Show(HITMessages.DATE_FROM_OR_DATE_TO_IS_EMPTY);

                    return;
                }

                if (!(ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), "").Length > 0 &&
                  ToolsShare.Nvl(dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), "").Length > 0))
                {
                    MessageBoxPopUp.Show(HITMessages.DATE_FROM_OR_DATE_TO_IS_EMPTY);

                    return;
                }

                // Both dates are formatted as fixed-width yyyyMMdd strings, so comparing them
                // character by character gives calendar order. A result above 0 means From falls
                // after To.
                if (ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), "").CompareTo(ToolsShare.Nvl(dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), "")) > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.DATE_FROM_GREATER_THAN_DATE);

                    return;
                }
            }
            // SetColumsVisibility runs before the request, so the grid columns are set for the
            // chosen type before any data arrives.
            SetColumsVisibility();
            GetHistoryByDateTable();
        }
        /// <summary>
        /// Requests the history for _TableName from the employees service. It sends the two dates
        /// as yyyyMMdd strings when both are selected, or null for both otherwise.
        /// </summary>
        private void GetHistoryByDateTable()
        {




            MybusyIndicator.IsBusy = true;
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            // Send and receive timeouts are set to 30 minutes on the binding of this client.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

                
            // The completion handler is attached before the Async call is made. That handler
            // builds _ListEmpDetails and clears the busy indicator.
            svc.GetHistoryByDateTableCompleted += new EventHandler<RENVAREX.Silverlight.HrEmployeesService.GetHistoryByDateTableCompletedEventArgs>(GetHistoryByDateTable_Completed);

            // The request is sent only when both date pickers exist. With both dates chosen they
            // are passed as yyyyMMdd strings, and if either date is missing both arguments are
            // sent as null.
            if (dtpDateFrom != null && dtpDateTo != null)
            {
                if (dtpDateFrom.SelectedDate != null && dtpDateTo.SelectedDate != null)
                {
                    svc.GetHistoryByDateTableAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _TableName);
                }
                else
                {
                    svc.GetHistoryByDateTableAsync(null, null, _TableName);
                }
            }

        }


        /// <summary>
        /// Turns the returned HHistory records into EmpDetails rows in _ListEmpDetails, then
        /// refreshes the grids through LoadDGSData.
        /// </summary>
        void GetHistoryByDateTable_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.GetHistoryByDateTableCompletedEventArgs e)
        {
            try
            {
                // A null result is replaced by an empty collection, so the loop runs zero times
                // and the grids are rebound to empty lists.
                _ListHistory = e.Result;
                if (_ListHistory == null)
                {
                    _ListHistory = new ObservableCollection<HHistory>();
                }
                // _ListEmpDetails is replaced, not cleared, so each request starts from an empty
                // list.
                _ListEmpDetails = new ObservableCollection<EmpDetails>();
                var Properities = typeof(EmpDetails).GetProperties();
                decimal vRowId = 0;
                EmpDetails row = new EmpDetails();
                // Consecutive records with the same Id share one working row. Example: Ids 5, 5, 7
                // give one row for both 5s and a fresh row for 7.
                foreach (var xHis in _ListHistory)
                {
                    // vRowId starts at 0, so a first record whose Id is null or 0 reuses the row
                    // created before the loop.
                    if (vRowId != xHis.Id)
                    {
                        row = new EmpDetails();
                        vRowId = ToolsShare.Nvl(xHis.Id, (decimal)0); 
                    }
                    

                   
                    // Only for type index 3 is the working row filled from the XML in H_Body.
                    // Otherwise it keeps the values it already had.
                    if (cmbType.SelectedIndex == 3)
                    {
                        row = Tools.FromXml<EmpDetails>(row, xHis.H_Body ); 
                    }
                    // Null department, section, shift and flag values become 0, and null dates
                    // become "". This gives the grids non-null values to bind to.
                    if (row.Dep_Id == null)
                    {
                        row.Dep_Id = ToolsShare.Nvl(row.Dep_Id, (decimal)0);
                         
                    }
                    if (row.Sec_Id == null)
                    {
                        row.Sec_Id = ToolsShare.Nvl(row.Sec_Id, (decimal)0);
                        
                    }
                    if (row.Shift_Id == null)
                    {
                        row.Shift_Id = ToolsShare.Nvl(row.Shift_Id, (decimal)0);
                        
                    }
                    if (row.Shift_Id2 == null)
                    {
                        row.Shift_Id2 = ToolsShare.Nvl(row.Shift_Id2, (decimal)0);
                        
                    }
                    if (row.Shift_Id3 == null)
                    {
                        row.Shift_Id3 = ToolsShare.Nvl(row.Shift_Id3, (decimal)0);
                        
                    }
                    if (row.Start_Date == null)
                    {
                        row.Start_Date = "";
                    }
                    if (row.End_Date == null)
                    {
                        row.End_Date = "";
                    }
                    if (row.Auto_Shift_Flag == null)
                    {
                        row.Auto_Shift_Flag = ToolsShare.Nvl(row.Auto_Shift_Flag, (int)0);
                        
                    }
                    // These fields always come from the history record itself, overwriting
                    // anything read from the XML body.
                    row.His_Status = xHis.Status;
                    row.User_Date = xHis.User_Date;
                    row.User_Name = xHis.User_Name;
                    row.User_Time = xHis.User_Time;
                    row.Emp_Num = ToolsShare.Nvl(xHis.Num,"");
                    row.Emp_Id =  xHis.Type_Id ;
                    // The employee name is looked up in _ListHrEmployees by Type_Id. If no
                    // employee matches, Emp is null, the member access throws, and the empty catch
                    // leaves Emp_Name and Emp_Id as they were.
                    try
                    {
                        var Emp = _ListHrEmployees.Where(x => x.Emp_Id == xHis.Type_Id).FirstOrDefault();
                        row.Emp_Name = Emp.Emp_Name_A;
                        if (row.Emp_Id == null)
                        {
                            row.Emp_Id = Emp.Emp_Id;
                        }
                    }
                    catch
                    {

                    }

                    
                    // A new EmpDetails filled from row by Tools.CopyEntity is what goes into the
                    // list. The working row, which may be reused for the next record with the same
                    // Id, is not itself added.
                    EmpDetails _Row = new EmpDetails();
                    Tools.CopyEntity(_Row, row);

                    _ListEmpDetails.Add(_Row);

                    
                }
                 // LoadDGSData is called only after the whole list is built, so the grids never
                 // bind to a partly built list.
                 LoadDGSData();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The indicator is cleared here even on failure. On the HR_EMPLOYEES path,
                // SearchTable4_Completed may clear it again later.
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
