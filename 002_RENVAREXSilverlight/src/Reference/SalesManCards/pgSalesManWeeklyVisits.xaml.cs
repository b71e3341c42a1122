/*
 * Lets the user edit one salesman's weekly visit schedule. The user picks a salesman through a
 * search popup, and the page then loads that salesman's visit rows from the sales-man service into
 * one shared list, _ListInvSalesManWeeklyVisits. The grid shows that list filtered by account-name
 * words, account number and a day choice, sorted by serial. After each load, and after typed edits
 * in the serial column, SerializeWVList renumbers every row in steps of ten and DGOrder rebuilds
 * the filtered view. Save sends the whole list back, including rows the current filter hides.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.Reference;


using RENVAREX.Silverlight.RefSalesManService;
using RENVAREX.Entities.INV;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Reference.SalesManCards
{
    public partial class pgSalesManWeeklyVisits : Page
    {
        public event EventHandler SubmitClicked;

        #region +Global Scoop

        public FloatingWindowHost FloatingWinHst;

        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Replaced by each load result and emptied when no salesman is chosen. DGOrder only
        /// filters it for display, and btnSave_Click sends it whole.
        /// </summary>
        ObservableCollection<InvSalesManWeeklyVisits> _ListInvSalesManWeeklyVisits;

        /// <summary>
        /// Set to 1 by dg1_TextInputStart when typing starts in the serial column, and reset by
        /// dg1_CellEditEnded. Renumbering therefore follows typed input only, not every edit that
        /// ends.
        /// </summary>
        int _StartInput = 0;

        //// Flags to Test
        private bool firstTimeDays = true;
        private bool FirstTime = true;
        private bool FirstTimeSalesMan = true;
        /// Lenguage
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;

        /// <summary>
        /// One flag shared by all four text boxes' TextChangeFlag helpers. Each lost-focus handler
        /// acts only when it is true and resets it, so whichever box loses focus first consumes it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The selected salesman's id; null or 0 (through Nvl) means none. With no salesman,
        /// loading clears the list and grid, and saving returns early.
        /// </summary>
        private decimal? _SalesManId = 0;

        #endregion

        #region +Load + Constructors

        // Constructor
        public pgSalesManWeeklyVisits()
        {
            InitializeComponent();

            // Item order is relied on by DGOrder. Index 0 means all rows, 1 to 7 map to the
            // Saturday through Friday visit flags, and 8 keeps rows with no day flag set.
            cmbDays.Items.Add("جميع الايام");
            cmbDays.Items.Add("السبت");
            cmbDays.Items.Add("الاحد");
            cmbDays.Items.Add("الاثنين");
            cmbDays.Items.Add("الثلاثاء");
            cmbDays.Items.Add("الاربعاء");
            cmbDays.Items.Add("الخميس");
            cmbDays.Items.Add("الجمعة");
            cmbDays.Items.Add("ليس له يوم");
      
///// TextChg
            new TextChangeFlag(txtSalesManNum, _TextChangedFlag);
            new TextChangeFlag(txtSalesManName, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            // cmbDays_SelectionChanged ignores the first selection change it receives, through
            // firstTimeDays, so an initial selection does not refilter an empty page.
            cmbDays.SelectedIndex = 0;

        }

        #endregion

        #region +INV_SALES_MAN_WEEKLY_VISITS

        //Get INV_SALES_MAN_WEEKLY_VISITS
        void GetInvSalesManWeeklyVisits()
        {

            // With no salesman chosen, the existing list is emptied and the grid unbound instead
            // of calling the service.
            if (ToolsShare.Nvl(_SalesManId, 0) == 0)
            {
                if (_ListInvSalesManWeeklyVisits != null)
                {
                    _ListInvSalesManWeeklyVisits.Clear();
                }
                ClearDg1();

                return;
            }

            // The busy indicator stays on until the finally block of the completed handler turns
            // it off.
            MybusyIndicator.IsBusy = true;

            svcSalesManClient objClient = Utilities.HitWcfFactory.Create<svcSalesManClient>();
            // Send and receive timeouts are thirty minutes each on this client.
            objClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            objClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            // A new client is created on each call with its own handler, so each request completes
            // into exactly one handler call.
            objClient.GetInvSalesManWeeklyVisitsCompleted += new EventHandler<GetInvSalesManWeeklyVisitsCompletedEventArgs>(GetInvSalesManWeeklyVisits_Completed);
            objClient.GetInvSalesManWeeklyVisitsAsync(ToolsShare.Nvl(_SalesManId, 0));
        }

        void GetInvSalesManWeeklyVisits_Completed(object sender, GetInvSalesManWeeklyVisitsCompletedEventArgs e)
        {
            try
            {

                // A null result keeps an existing list object but empties it, so DGOrder always
                // has a non-null list to filter.
                if (e.Result != null)
                {
                    _ListInvSalesManWeeklyVisits = e.Result;
                }
                else
                {
                    if (_ListInvSalesManWeeklyVisits == null)
                    {
                        _ListInvSalesManWeeklyVisits = new ObservableCollection<InvSalesManWeeklyVisits>();
                    }
                    else
                    {
                        _ListInvSalesManWeeklyVisits.Clear();
                    }
                }

                // Renumbering runs before filtering, so the grid shows serials 10, 20, 30 and so
                // on in their current order.
                SerializeWVList();
                DGOrder();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally block turns the indicator off even when renumbering or filtering
                // throws.
                MybusyIndicator.IsBusy = false;
            }
        }

        void SaveInvSalesManWeeklyVisits_Completed(object sender, SaveInvSalesManWeeklyVisitsCompletedEventArgs e)
        {
            try
            {
                // Shows whatever text the service returns for the save.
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

        #endregion

        #region +Basic Functions

        /// <summary>
        /// Binds the grid to a query over the shared list. Each of up to three space-separated
        /// words from the account-name box must appear in Acc_Name_A. Acc_Num must equal the
        /// trimmed account-number text when that box is not empty. The day index selects a flag.
        /// Results are sorted by Weekly_Visit_Serial.
        /// </summary>
        private void DGOrder()
        {
            try
            {
                string[] _Name=null ;
                string _Name1="";
                string _Name2="";
                string _Name3="";

                 if (ToolsShare.Nvl(txtAccName.Text, "").Length > 0)
                {
                     // Splits on single spaces. For example, "Ali  Hassan" with two spaces becomes
                     // "Ali", "" and "Hassan". Words after the third are ignored.
                     _Name = ToolsShare.Nvl(txtAccName.Text, "").Split(' '); 
                }


                try
                {
                    // When the name box is empty, _Name stays null, and with fewer than three
                    // words the index is out of range. The empty catches leave that word as "",
                    // and Contains("") matches every row, so the missing word adds no filter.
                    _Name1 = _Name[0];
                }
                catch
                {
                }

                try
                {
                    _Name2 = _Name[1];
                }
                catch
                {
                }

                try
                {
                    _Name3 = _Name[2];
                }
                catch
                {
                }

                if (cmbDays == null || cmbDays.SelectedIndex == 0)
                {
                    // When the account-number box is empty, the ternary compares Acc_Num with
                    // itself, so that term keeps every row. The lambdas read txtAccNum.Text when
                    // the query is enumerated, not when it is built.
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(m => m.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                                                                            && m.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                                                                            && m.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                                                                            && m.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : m.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);
                }
                else if (cmbDays.SelectedIndex == 1)
                {
                    // Index 1 keeps rows whose Saturday flag is 1. Indexes 2 to 7 below follow the
                    // same pattern for Sunday through Friday.
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Saturday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);

                }
                else if (cmbDays.SelectedIndex == 2)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Sunday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);
                }
                else if (cmbDays.SelectedIndex == 3)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Monday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);

                }
                else if (cmbDays.SelectedIndex == 4)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Tuesday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);

                }
                else if (cmbDays.SelectedIndex == 5)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Wednesday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);

                }
                else if (cmbDays.SelectedIndex == 6)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Thursday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);

                }
                else if (cmbDays.SelectedIndex == 7)
                {
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(
                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Friday == 1
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);


                }
                else if (cmbDays.SelectedIndex == 8)
                {
                    // Index 8 keeps only rows with all seven day flags equal to 0, meaning
                    // accounts with no visit day.
                    dg1.ItemsSource = _ListInvSalesManWeeklyVisits.Where(

                               z => z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name1, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name2, "").Trim())
                               && z.Acc_Name_A.Contains(ToolsShare.Nvl(_Name3, "").Trim())
                               && z.Weekly_Visit_Friday == 0
                               && z.Weekly_Visit_Saturday == 0
                               && z.Weekly_Visit_Sunday == 0
                               && z.Weekly_Visit_Monday == 0
                               && z.Weekly_Visit_Tuesday == 0
                               && z.Weekly_Visit_Wednesday == 0
                               && z.Weekly_Visit_Thursday == 0
                               && z.Acc_Num.Equals((txtAccNum.Text.Trim().Length > 0) ? txtAccNum.Text.Trim() : z.Acc_Num)).OrderBy(x => x.Weekly_Visit_Serial);


                }
            }
            catch (Exception)
            {
                // If building the query throws, shows an error message and binds the unfiltered
                // list instead.
                MessageBoxPopUp.Show("يوجد خطأ");
                dg1.ItemsSource = _ListInvSalesManWeeklyVisits;
            }


        }

        /// <summary>
        /// Rewrites every row's Weekly_Visit_Serial in current serial order as 10, 20, 30 and so
        /// on. Example: rows at 10, 20 and 30 where the user types 15 on the third sort as 10, 15,
        /// 20, then become 10, 20, 30, with the edited row now second. Equal serials keep their
        /// list order because OrderBy is stable.
        /// </summary>
        private void SerializeWVList()
        {

            if (_ListInvSalesManWeeklyVisits == null)
            {
                return;
            }

            int intSerial = 1;

            // OrderBy buffers and sorts before yielding its first item, so changing the serial
            // inside the loop does not change the order being walked.
            foreach (InvSalesManWeeklyVisits _item in _ListInvSalesManWeeklyVisits.OrderBy(x=> x.Weekly_Visit_Serial))
            {
                _item.Weekly_Visit_Serial = intSerial * 10;
                intSerial += 1;
            }
        }


        #endregion

        #region +Control Event

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            FirstTime = false;

            // Tab order is registered here rather than in the constructor.
            TabOrder();    
     
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saving requires a chosen salesman.
            if (ToolsShare.Nvl(_SalesManId, 0) == 0)
            {
                MessageBoxPopUp.Show("");
                return;
            }

            try
            {

                MybusyIndicator.IsBusy = true;

                svcSalesManClient objClient = Utilities.HitWcfFactory.Create<svcSalesManClient>();
                objClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                objClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                objClient.SaveInvSalesManWeeklyVisitsCompleted += new EventHandler<SaveInvSalesManWeeklyVisitsCompletedEventArgs>(SaveInvSalesManWeeklyVisits_Completed);
                // Sends the full list, including rows hidden by the current filters, with serials
                // as last renumbered.
                objClient.SaveInvSalesManWeeklyVisitsAsync(_ListInvSalesManWeeklyVisits);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
           // Columns are identified by their Name property. Only the serial column arms
           // _StartInput for the renumbering in dg1_CellEditEnded.
           if (((string)dg1.CurrentColumn.GetValue(NameProperty)) == "dg1txtWeeklyVisitSerial")
                _StartInput = 1;
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers show the 1-based position in the current filtered view, not the stored
            // serial.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception, such as when no current column exists, is swallowed so a cell
                // change never fails.
                dg1BeginEdit();
            }
            catch { }
        }

        private void dg1BeginEdit()
        {
            // Moving onto a serial cell opens it for editing at once, so typing goes straight into
            // the cell.
            if (((string)dg1.CurrentColumn.GetValue(NameProperty)) == "dg1txtWeeklyVisitSerial")
                dg1.BeginEdit();
        }

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
           // Resets the typing mark first, then renumbers and refilters only if the edit was in
           // the serial column, so the edited row moves to its new place.
           if (_StartInput == 1)
            {
               _StartInput = 0;
            
           if (ToolsShare.Nvl((string)dg1.CurrentColumn.GetValue(NameProperty),"") == "dg1txtWeeklyVisitSerial")
            {
                SerializeWVList();
                DGOrder();
            }
           }
        }

        private void cmbDays_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips the first selection change (see the constructor). Later changes refilter the
            // loaded list without calling the service.
            if (firstTimeDays)
            {
                firstTimeDays = false;
                return;
            }

            DGOrder();

        }

        private void txtSalesManNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Opens a search popup. The chosen salesman is applied and the list reloaded in
                // frmSearchOneColumn_Closed, while the grid is unbound at once so the previous
                // salesman's rows are not shown meanwhile.
                SearchSalesMan("Num");
                _TextChangedFlag.Value = false;

                ClearDg1();
                
            }
        }

        private void ClearDg1()
        {
            dg1.ItemsSource = null;
        }

        private void txtSalesManName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Same flow as the number box, but the popup searches by name text and is seeded
                // with the name box.
                SearchSalesMan("Name");
                _TextChangedFlag.Value = false;

                ClearDg1();

            }
        }

        private void TabOrder()
        {
           // Rebuilds the tab sequence from a clean state, beginning at count 1. The first text
           // box is registered again with "#1" at the end, and the count is stepped back by one.
           tabOrder.ClearDics();
           tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtSalesManNum, "");
            tabOrder.ControlLstAdd(txtSalesManName, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(cmbDays, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtSalesManNum, "#1");
            tabOrder.TabOderedCount -= 1;
        
        }
        

        /// <summary>
        /// Builds the salesman search popup. In "Name" mode the name column is searchable as text;
        /// in any other mode the number column is searchable by leading digits. The popup is seeded
        /// from the matching text box, and its result is handled by frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchSalesMan(string vType)
        {

            List<SearchColumnInfo> lstSearchColumnsInfo = new List<SearchColumnInfo>();

            // A zero-width SALES_MAN_ID column. That key is read back from ReValueDic when the
            // popup closes.
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
            lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 Cwin = new ChildWindow1();

            SearchLargeData frmSearch = null;

            if (vType.Equals("Name"))
            {
                lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
                frmSearch = new SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", lstSearchColumnsInfo,
                "");
            }
            else
            {
                lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                lstSearchColumnsInfo.Add(new SearchColumnInfo { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearch = new SearchLargeData("INV_REF", "SALES_MAN", "SALES_MAN_ID", lstSearchColumnsInfo,
                "");
            }

            if (vType.Equals("Name"))
            {
                frmSearch.SearchValue = txtSalesManName.Text.Trim();
            }
            else
            {
                frmSearch.SearchValue = txtSalesManNum.Text.Trim();
            }

            // Focus returns to the name box after the popup closes, in both modes.
            frmSearch.FocusedControlAfterClosed = txtSalesManName;

            // on Popup / child window closed
            frmSearch.ChildWindowHosted = Cwin;

            Cwin.rootGrid.Children.Add(frmSearch);
            Cwin.Width = 400;
            Cwin.Height = 400;

            string title = "Window ";

            Cwin.Title = title;

            // Closing the search raises this page's handler, and closing the child window calls
            // the search's own Event_Closed.
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            Cwin.Closed += new EventHandler(frmSearch.Event_Closed);
            Cwin.Show();
        }

        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {


            SearchBasic objSearchBasic = sender as SearchBasic;

           if (objSearchBasic.DialogResult == true)
            {
                // An accepted result sets the id and both text boxes. The name key follows _Lng,
                // which the shown code leaves Arabic.
                _SalesManId = ToolsShare.Nvl(objSearchBasic.ReValueDic["SALES_MAN_ID"], 0);
                txtSalesManNum.Text = ToolsShare.Nvl(objSearchBasic.ReValueDic["SALES_MAN_NUM"], "");
                txtSalesManName.Text = ToolsShare.Nvl(objSearchBasic.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "SALES_MAN_NAME_A" : "SALES_MAN_NAME_E"], "");
            }
            else
            {
                // A cancelled search clears the selection, so the reload below empties the list
                // and grid.
                _SalesManId = 0;
                txtSalesManNum.Text = "";
                txtSalesManName.Text = "";
            }

           // The reload runs for both outcomes, so the grid always matches the current selection.
           GetInvSalesManWeeklyVisits();

        }

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
                if (_TextChangedFlag.Value)
                {
                    // Account filters only refilter the loaded list in memory. The flag is reset
                    // first so the next change is tracked again.
                    _TextChangedFlag.Value = false;

                    DGOrder();

                }
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Same in-memory refilter as the account-number box.
                _TextChangedFlag.Value = false;

                DGOrder();
            } 

        }


        #endregion

    }
}
