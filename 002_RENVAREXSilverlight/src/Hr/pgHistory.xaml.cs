/*
 * Shows the change history of one business table, chosen by the table name passed to the
 * constructor, in four grids. The grids hold all history rows and the rows with status NEW, MODIFY
 * and DELETED. The calls run in a fixed chain: the constructor requests combo data,
 * FillComboEntity_Completed fills the voucher-type and year combos and then starts
 * UpdateHistoryTable, and its completion runs LoadSearch to build each grid's column list and
 * filter. Combo changes rebuild the filters through LoadSearch. A view button opens the matching
 * edit page for the chosen history row in a floating window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.CarShipping;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Pr;
using RENVAREX.Silverlight.Qu;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json.Linq;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHistory : Page
    {
        /// <summary>
        /// Host for the floating windows that StartPage opens; StartPage adds each window to it and
        /// hands it to the hosted page, so the caller must assign it before any view button is
        /// clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by all four LoadSearch methods: each one resets it, fills it with the type, year,
        /// table and status conditions, and passes it to its own SearchBasic before the next method
        /// overwrites it.
        /// </summary>
        private string _WhereStr = "";
        /// <summary>
        /// One SearchBasic per grid: _SrchBsic1 drives dg1 (all statuses), _SrchBsic2 dg2 (NEW),
        /// _SrchBsic3 dg3 (MODIFY), _SrchBsic4 dg4 (DELETED).
        /// </summary>
        private SearchBasic _SrchBsic1;
        private SearchBasic _SrchBsic2;
        private SearchBasic _SrchBsic3;
        private SearchBasic _SrchBsic4;
        /// <summary>
        /// Set to Arabic in the constructor and not changed anywhere in this class, so the Arabic
        /// branches (right-to-left layout, NameA display) are the ones taken.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Table whose history is shown; every branch in the class compares against it with
        /// case-sensitive Equals, so it must match the literals exactly.
        /// </summary>
        private string _TableName;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private ObservableCollection<GenYears> _YearsList;
        /// <summary>
        /// Result of the combo service call, extended with the -1 "all" entries; both
        /// cmbVoucherType and the year filter read from it.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Years kept after the date-range filter plus the -1 entry; cmbYear binds to it, and
        /// GetWhereYearId reads it to build an IN list when -1 is selected.
        /// </summary>
        private List<ComboEntity> _lstYear;
        /// <summary>
        /// Set to false by the first cmbVoucherType selection change, such as the one the initial
        /// selection in FillComboEntity_Completed raises, so that change does not start LoadSearch
        /// before UpdateHistoryTable has finished.
        /// </summary>
        private bool VoucherTypeFirstTime = true;
        /// <summary>
        /// Same role as VoucherTypeFirstTime, for cmbYear.
        /// </summary>
        private bool YearFirstTime = true;
        //================================= 
        private FloatingWindow1 window;
        /// <summary>
        /// Filled only by TabOrder, which registers the three search text boxes.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        //================================= 
         
        public pgHistory(string vTableName)
        {
            InitializeComponent();
            // Permission screen key given to LangPermSetting; it does not depend on _TableName, so
            // every table's history page uses the same permissions.
            _ScreenPerm = "mnuHistory";
            _TableName = vTableName;

            _Lng = RENVAREXLaneguage.Arabic;
            // Each SearchBasic is bound to its grid, and its search service's completion event is
            // routed to a per-grid handler that tracks the first binding.
            _SrchBsic1 = new SearchBasic(dg1);
            _SrchBsic1.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable1_Completed;

            _SrchBsic2 = new SearchBasic(dg2);
            _SrchBsic2.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable2_Completed;

            _SrchBsic3 = new SearchBasic(dg3);
            _SrchBsic3.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable3_Completed;

            _SrchBsic4 = new SearchBasic(dg4);
            _SrchBsic4.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable4_Completed;

            // Because _Lng is fixed to Arabic, the layout is always right-to-left here.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // Permissions and language texts load asynchronously; dg1 is registered so its columns
            // take part in that setup.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied language and permission
            // settings, so unlocalised controls are never shown.
            LayoutRoot.Opacity = 0;

            MyToolTips();
            // Starts the load chain: combos, then UpdateHistoryTable, then LoadSearch. The busy
            // indicator set next stays on until UpdateHistoryTable_Completed clears it.
            GetComboes();   
            
            MybusyIndicator.IsBusy = true;
            
            // Picks an Arabic page title by table name; a table name not listed leaves the label
            // unchanged.
            if (_TableName.Equals("INV_INVOICES"))
            {
                lblFrmName.Content = "  الفواتير تاريخيا";
            }
            else if (_TableName.Equals("ACC_VOUCHERS"))
            {
                lblFrmName.Content = "  المستندات تاريخيا";
            }
            else if (_TableName.Equals("HR_EMPLOYEES"))
            {
                lblFrmName.Content = "  الموظفون تاريخيا";
            }
            else if(_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                lblFrmName.Content = "اقتطاعات واضافات اخرى تاريخيا";
            }
            else if (_TableName.Equals("TIC_TICKETS"))
            {
                lblFrmName.Content = "  التذاكر تاريخيا";
            }
             else if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES"))
            {
                lblFrmName.Content = "  المصاريف تاريخيا";
            }
            else if (_TableName.Equals("CLR_BILLS"))
            {
                lblFrmName.Content = "  فواتير التخليص  تاريخيا";
            }
            else if (_TableName.Equals("CLR_REFERENCES"))
            {
                lblFrmName.Content = "  اشارة التخليص تاريخيا";
            }
            else if (_TableName.Equals("CAR_SHIP"))
            {
                lblFrmName.Content = "شحن السيارات تاريخيا";
            }
        }

        /// <summary>
        /// Runs when the permission request finishes: fills language texts, applies the "HIDDEN"
        /// screen setting, then makes the page visible again.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void MyToolTips()
        {

        }
        /// <summary>
        /// Builds the list of combo queries for the current table and sends them in one service
        /// call whose result goes to FillComboEntity_Completed. The branches also hide the controls
        /// that do not apply: the transfer button for most tables, and both combos for TIC_TICKETS.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> listFillCombos
                 = new ObservableCollection<ComboEntityParameter>();

            if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                // The salary-code query is tagged with table name PR_OTHER_ADD_DEDUCTS, the key
                // FillComboEntity_Completed later uses to fill cmbVoucherType from it.
                listFillCombos.Add(Tools.AddCombo("PR_SALARY_CODES", "SALARY_CODE_ID", "SALARY_NAME_A", "PR_OTHER_ADD_DEDUCTS", "SALARY_TYPE_ID IN(3,4)"));
                btnTrans.Visibility = Visibility.Collapsed;
                
            }
            else if (_TableName.Equals("TIC_TICKETS") )
            {
                // Tickets have neither type nor year filtering, so both combos and the transfer
                // button are hidden.
                cmbVoucherType.Visibility = Visibility.Collapsed;
                cmbYear.Visibility = Visibility.Collapsed;
                btnTrans.Visibility = Visibility.Collapsed;
            }
            else if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES"))
            {
                cmbVoucherType.Visibility = Visibility.Collapsed;
                btnTrans.Visibility = Visibility.Collapsed;
            }
            else if (_TableName.Equals("CAR_SHIP"))
            {
                btnTrans.Visibility = Visibility.Collapsed;
            }
            else if (_TableName.Equals("INV_INVOICES"))
            {
                // Each voucher-type query shows the main name alone when it equals the sub name,
                // otherwise the two joined by a space, and limits the types by the fixed id list
                // given in the condition.
                listFillCombos.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID",
                 " CASE WHEN VCHR_TYPE_NAME_A<>VCHR_TYPE_SUB_NAME_A THEN CONCAT(VCHR_TYPE_NAME_A, ' ', VCHR_TYPE_SUB_NAME_A) ELSE VCHR_TYPE_NAME_A END",
                  "GEN_VOUCHER_TYPES", "VCHR_TYPE_ID IN(52,53,55,56,58,59,61,62,63,64,65,66,67,102)"));
            }
            else if (_TableName.Equals("ACC_VOUCHERS"))
            {
                listFillCombos.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID",
                 " CASE WHEN VCHR_TYPE_NAME_A<>VCHR_TYPE_SUB_NAME_A THEN CONCAT(VCHR_TYPE_NAME_A, ' ', VCHR_TYPE_SUB_NAME_A) ELSE VCHR_TYPE_NAME_A END",
                  "GEN_VOUCHER_TYPES", "VCHR_TYPE_ID IN(1,2,3,4,5,7,21)"));
            }
            else if (_TableName.Equals("CLR_BILLS"))
            {
                listFillCombos.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID",
                 " CASE WHEN VCHR_TYPE_NAME_A<>VCHR_TYPE_SUB_NAME_A THEN CONCAT(VCHR_TYPE_NAME_A, ' ', VCHR_TYPE_SUB_NAME_A) ELSE VCHR_TYPE_NAME_A END",
                  "GEN_VOUCHER_TYPES", "VCHR_TYPE_ID=70 "));
            }

            // The year query is sent for every table, so _lstYear is always built, even where
            // cmbYear is hidden.
            listFillCombos.Add(Tools.AddCombo("GEN_YEARS", "YEAR_ID", "YEAR_DESCRIPTION"));


            // The call is asynchronous; everything that depends on combo values runs from
            // FillComboEntity_Completed.
            svcFillComboEntityClient svcCmbx1 = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            svcCmbx1.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcCmbx1.FillComboEntityAsync(listFillCombos);
        }
        //====================================================================    
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Receives all combo rows in one list; entries are told apart by tableName, which
                // PrepareCombo and the year loop below filter on.
                listCombos = e.Result;

                // For these tables a -1 "all" entry is added before binding, so the combo can
                // select every type; the LoadSearch methods treat -1 as no TYPE_ID condition.
                if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
                {
                    ComboEntity c1 = new ComboEntity()
                    {
                        id = -1,
                        nameA = "الجميع",
                        tableName = "PR_OTHER_ADD_DEDUCTS"
                    };

                    listCombos.Add(c1);
                    Tools.PrepareCombo(cmbVoucherType, listCombos, "PR_OTHER_ADD_DEDUCTS");
                }
                else if (_TableName.Equals("CAR_SHIP"))
                {
                    // Car shipping types are not loaded from the service: the list is built here
                    // with Num "1", "2" and "-1", and StartPage uses type 1 and 2 to choose the
                    // page to open.
                    List<ComboItem> lst = new List<ComboItem>();
                    ComboItem cItem = new ComboItem();
                    cItem.Num = "1";
                    cItem.NameA = "سيارات";
                    cItem.NameE = "Cars";
                    lst.Add(cItem);

                    cItem = new ComboItem();
                    cItem.Num = "2";
                    cItem.NameA = "حاوية";
                    cItem.NameE = "Container";
                    lst.Add(cItem);

                    cItem = new ComboItem();
                    cItem.Num = "-1";
                    cItem.NameA = "الكل";
                    cItem.NameE = "All";
                    lst.Add(cItem);

                    cmbVoucherType.ItemsSource = lst;
                    cmbVoucherType.SelectedValuePath = "Num";

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        cmbVoucherType.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        cmbVoucherType.DisplayMemberPath = "NameE";
                    }
                    // This selection does not last, because the else branch further down sets
                    // SelectedIndex 0 for CAR_SHIP, which selects the first item, Num "1".
                    cmbVoucherType.SelectedValue = -1m;
                }

                else if (_TableName.Equals("INV_INVOICES") || _TableName.Equals("ACC_VOUCHERS"))
                {
                    ComboEntity c1 = new ComboEntity()
                    {
                        id = -1,
                        nameA = "الجميع",
                        tableName = "GEN_VOUCHER_TYPES"
                    };

                    listCombos.Add(c1);
                    Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_VOUCHER_TYPES");
                }
                else if (_TableName.Equals("CLR_BILLS"))
                {
                    // Clearing bills get no -1 entry, so one voucher type is always selected for
                    // them.
                    Tools.PrepareCombo(cmbVoucherType, listCombos, "GEN_VOUCHER_TYPES");
                }

                // The -1 year entry is added only for tables that default cmbYear to "all"; the
                // other tables start on the first year in _lstYear.
                if (_TableName.Equals("CLR_BILLS") || _TableName.Equals("INV_INVOICES") || _TableName.Equals("ACC_VOUCHERS") || _TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
                {
                    ComboEntity c1 = new ComboEntity()
                    {
                        id = -1,
                        nameA = "الجميع",
                        tableName = "GEN_YEARS"
                    };

                    listCombos.Add(c1);
                }



                // Keeps GEN_YEARS rows, skips id 0, always keeps -1, and keeps a real year only if
                // it lies within the edit date bounds in CommonValues. Each bound is compared with
                // the first four characters of its date string; for example, with FromDateEditAll
                // starting "2019", a year named 2020 is kept and 2018 is dropped.
                _lstYear = new List<ComboEntity>();
                foreach (ComboEntity itm in listCombos)
                {
                    if (itm.tableName.Equals("GEN_YEARS") && itm.id != 0)
                    {
                        if (itm.id == -1)
                        {
                            _lstYear.Add(itm);
                        }
                        else if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
                        {
                            // Both bounds set: the year name must be at least the lower bound's
                            // year, and its Date_To_Char value must be at most the upper bound's
                            // year.
                            if (ToolsShare.Nvl(itm.nameA, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").Substring(0, 4), 0) &&
                                ToolsShare.Nvl(ToolsShare.Date_To_Char(itm.nameA), 0) <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").Substring(0, 4), 0))
                            {
                                _lstYear.Add(itm);
                            }
                        }
                        else if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0)
                        {
                            // Only a lower bound is set, so only the starting year is checked.
                            if (ToolsShare.Nvl(itm.nameA, 0) >= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.FromDateEditAll, "").Substring(0, 4), 0))
                            {
                                _lstYear.Add(itm);
                            }
                        }
                        else if (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
                        {
                            // Only an upper bound is set; the same Date_To_Char comparison as in
                            // the two-bound case is used.
                            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(itm.nameA), 0) <= ToolsShare.Nvl(ToolsShare.Nvl(CommonValues.ToDateEditAll, "").Substring(0, 4), 0))
                            {
                                _lstYear.Add(itm);
                            }
                        }
                        else
                        {
                            // With no bounds, every real year is listed.
                            _lstYear.Add(itm);
                        }
                    }
                }

                // Binding triggers no reload yet: the first selection change only clears
                // YearFirstTime.
                cmbYear.ItemsSource = _lstYear;
                cmbYear.SelectedValuePath = "id";
                cmbYear.DisplayMemberPath = "nameA";

                // Tables that got the -1 entry select "all" years; the decimal -1m is used to
                // match the id values.
                if (_TableName.Equals("CLR_BILLS") ||
                    _TableName.Equals("INV_INVOICES")
                    || _TableName.Equals("ACC_VOUCHERS")
                     || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                    )
                {
                    cmbYear.SelectedValue = -1m;

                }
                else
                {
                    // Other tables select the first listed year, which is the first year that
                    // passed the filter.
                    cmbYear.SelectedIndex = 0;
                }

                if (_TableName.Equals("INV_INVOICES")
                    || _TableName.Equals("ACC_VOUCHERS")
                     || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                    )
                {
                    // "All types" is selected only where a -1 type entry exists; CLR_BILLS,
                    // CAR_SHIP and the tables with hidden combos fall to index 0.
                    cmbVoucherType.SelectedValue = -1m;
                }
                else
                {
                    cmbVoucherType.SelectedIndex = 0;
                }

                // The hidden text boxes mirror the chosen ids; the selection-changed handlers keep
                // them in step afterwards.
                txtYearId.Text = ToolsShare.Nvl(cmbYear.SelectedValue, "");
                txtTypeId.Text = ToolsShare.Nvl(cmbVoucherType.SelectedValue, "");
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the history update and the grid load go ahead even when
                // combo setup throws.
                UpdateHistoryTable();
            }
        }

        /// <summary>
        /// Asks the service to refresh the history data for _TableName before the grids are
        /// queried; the send and receive timeouts are raised to 2 hours 20 minutes.
        /// </summary>
        private void UpdateHistoryTable()
        {
            svcEmployeesClient svcCmbx = RenvarexWcfFactory.Create<svcEmployeesClient>();
            svcCmbx.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            svcCmbx.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);     
            svcCmbx.UpdateHistoryTableCompleted += new EventHandler<UpdateHistoryTableCompletedEventArgs>(UpdateHistoryTable_Completed);
            svcCmbx.UpdateHistoryTableAsync(_TableName);
        }

        private void UpdateHistoryTable_Completed(object sender, UpdateHistoryTableCompletedEventArgs e)
        {
            try
            {
                // The grids are loaded only after the refresh call returns, so they read the
                // updated history.
                LoadSearch();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {

                // Cleared in finally, so the indicator set in the constructor turns off even if
                // LoadSearch throws.
                MybusyIndicator.IsBusy = false;
            }

        }

        //=======================================================================
        private void TabOrder()
        {
            // Resets the ordering, registers txtNum, txtOldNum and txtID, then registers txtNum
            // again with marker "#1"; TabOderedCount starts at 1 and is lowered by one at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtNum, "");
            tabOrder.ControlLstAdd(txtOldNum, "");
            tabOrder.ControlLstAdd(txtID, "");

            tabOrder.ControlLstAdd(txtNum, "#1");

            tabOrder.TabOderedCount -= 1;
        }
        /// <summary>
        /// Configures dg1 to list every history row of the table. The column list is built per
        /// table, the search boxes are linked, and the filter is assembled from optional fragments
        /// that each end in " AND ", so the final TABLE_NAME condition always closes the
        /// expression. Example for ACC_VOUCHERS with type 3 and year 5: " TYPE_ID =3 AND  YEAR_ID
        /// =5 AND  TABLE_NAME='ACC_VOUCHERS'".
        /// </summary>
        private void LoadSearch1()
        {
            #region 
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>();
            // Zero-width columns are still fetched; the view buttons read H_ID and TYPE_ID from
            // the selected row, and the filters use TYPE_ID and YEAR_ID.
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });

            // The type column is added only for tables whose history rows carry a voucher or
            // shipping type.
            if (_TableName.Equals("CLR_BILLS") ||
                _TableName.Equals("INV_INVOICES")
                || _TableName.Equals("ACC_VOUCHERS")
                || _TableName.Equals("CAR_SHIP")
                    )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
            }
            // For this table TYPE_NAME and HOST_USER are shown under their own headers.
            if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "اسم الموظف", ColHeaderE = "Emp Name", ColWidth = 150 });
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "HOST_USER", ColHeaderA = "النوع ", ColHeaderE = "Type Name", ColWidth = 150 });
            }

            // The year column appears for every table except HR_EMPLOYEES and CLR_REFERENCES.
            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
                || _TableName.Equals("CLR_BILLS")
                || _TableName.Equals("TIC_TICKETS")
                  || _TableName.Equals("INV_INVOICES")
                  || _TableName.Equals("ACC_VOUCHERS")
                  || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                  || _TableName.Equals("CAR_SHIP")  
                  )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 50 });
            }

            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });

            // ID is shown next to NUM and OLD_NUM; all three also have search boxes below.
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            // vH is an Arabic word appended to the DATE_FROM header; it stays empty for tables
            // that get no DATE_FROM column.
            string vH = "";
            if (_TableName.Equals("TIC_TICKETS"))
            {
                vH = "التذكرة";
            }
            if (_TableName.Equals("CLR_BILLS"))
            {
                vH = "الفاتورة";
            }
            if (_TableName.Equals("CLR_REFERENCES"))
            {
                vH = "الاشارة";
            }
            if (_TableName.Equals("CAR_SHIP"))
            {
                vH = "شحن سارات";
            }

            if (_TableName.Equals("TIC_TICKETS") || _TableName.Equals("CLR_BILLS") || _TableName.Equals("CLR_REFERENCES") || _TableName.Equals("CAR_SHIP"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "DATE_FROM", ColHeaderA = "تاريخ " + vH, ColHeaderE = "DATE_FROM", ColWidth = 100 });
            }

            //**************
            txtNum.Name = "NUM";
            // The boxes are given the same strings as the ColNameA values of the NUM, OLD_NUM and
            // ID columns before they are added to the search list.
            txtOldNum.Name = "OLD_NUM";
            txtID.Name = "ID";

            //***************
            _SrchBsic1.AddTextBoxToSearchLst(txtNum);
            _SrchBsic1.AddTextBoxToSearchLst(txtOldNum);
            _SrchBsic1.AddTextBoxToSearchLst(txtID);
            // Reset here because the field still holds the previous grid's filter.
            _WhereStr = "";
            if (_TableName.Equals("INV_INVOICES")
            || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                // Type condition: -1 ("all") adds nothing, any other selection adds " TYPE_ID
                // =<value> AND ". A null selection counts as 0 in the test.
                _WhereStr = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == -1 ? "" : " TYPE_ID =" + ToolsShare.Nvl(cmbVoucherType.SelectedValue, "") + " AND ";
            }

            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
               || _TableName.Equals("CLR_BILLS")
               || _TableName.Equals("INV_INVOICES")
                  || _TableName.Equals("ACC_VOUCHERS")
                  || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                  || _TableName.Equals("CAR_SHIP")
               )
            {
                // Year condition from GetWhereYearId; tables outside this list are not filtered by
                // year.
                _WhereStr += GetWhereYearId();
            }
            // Closes the filter with the table condition; no STATUS condition is added, so dg1
            // shows all statuses.
            _WhereStr += " TABLE_NAME='" + _TableName + "'";

            // Queries the HISTORY source with H_ID as the key column, using the columns and filter
            // built above; Page_Load then runs the search.
            _SrchBsic1.mySearchOneColumn("HISTORY", "ALL", "H_ID", colsInfo, _WhereStr);

            #endregion
            _SrchBsic1.Page_Load();
        }
        /// <summary>
        /// Same construction as LoadSearch1 for dg2, except that the number column is 85 wide, the
        /// PR_OTHER_ADD_DEDUCTS headers are in the other order, and the filter keeps only rows with
        /// status NEW.
        /// </summary>
        private void LoadSearch2()
        {
            #region 
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>();
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Hidden key, year and type columns come before the visible ones, as in the other
            // grids.
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 85 });
            if (_TableName.Equals("CLR_BILLS")
                || _TableName.Equals("INV_INVOICES") || _TableName.Equals("ACC_VOUCHERS")
                || _TableName.Equals("CAR_SHIP")
                )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
            }

            if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "النوع ", ColHeaderE = "Type Name", ColWidth = 100 });
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "HOST_USER", ColHeaderA = "اسم الموظف", ColHeaderE = "Emp Name", ColWidth = 150 });
            }

            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
                || _TableName.Equals("CLR_BILLS")
                || _TableName.Equals("TIC_TICKETS")
                || _TableName.Equals("INV_INVOICES")
                  || _TableName.Equals("ACC_VOUCHERS")
                  || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                  || _TableName.Equals("CAR_SHIP")
                  )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 50 });
            }

            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
            
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            string vH = "";
            if (_TableName.Equals("TIC_TICKETS"))
            {
                vH = "التذكرة";
            }
            if (_TableName.Equals("CLR_BILLS"))
            {
                vH = "الفاتورة";
            }
            if (_TableName.Equals("CLR_REFERENCES"))
            {
                vH = "الاشارة";
            }

            if (_TableName.Equals("CAR_SHIP"))
            {
                vH = "سحن السيارات";
            }
            if (_TableName.Equals("TIC_TICKETS") || _TableName.Equals("CLR_BILLS") || _TableName.Equals("CLR_REFERENCES") || _TableName.Equals("CAR_SHIP"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "DATE_FROM", ColHeaderA = "تاريخ " + vH, ColHeaderE = "DATE_FROM", ColWidth = 100 });
            }

            //**************
            txtNum.Name = "NUM";
            txtOldNum.Name = "OLD_NUM";
            txtID.Name = "ID";

            //***************
            _SrchBsic2.AddTextBoxToSearchLst(txtNum);
            _SrchBsic2.AddTextBoxToSearchLst(txtOldNum);
            _SrchBsic2.AddTextBoxToSearchLst(txtID);
            _WhereStr = "";

            if (_TableName.Equals("INV_INVOICES")
                || _TableName.Equals("ACC_VOUCHERS")
                 || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                 || _TableName.Equals("CAR_SHIP")
                )
            {
                // Same type condition as in LoadSearch1, read from the current cmbVoucherType
                // selection.
                _WhereStr = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == -1 ? "" : " TYPE_ID =" + ToolsShare.Nvl(cmbVoucherType.SelectedValue, "") + " AND ";
            }
            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
               || _TableName.Equals("CLR_BILLS")
               || _TableName.Equals("INV_INVOICES")
               || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                _WhereStr +=  GetWhereYearId();
            }
            // Example result for HR_EMPLOYEES, which has no type or year condition: "
            // TABLE_NAME='HR_EMPLOYEES' AND STATUS='NEW'".
            _WhereStr += " TABLE_NAME='" + _TableName + "' AND STATUS='NEW'";

            _SrchBsic2.mySearchOneColumn("HISTORY", "ALL", "H_ID", colsInfo, _WhereStr);
            #endregion
            _SrchBsic2.Page_Load();
        }

        /// <summary>
        /// Same construction as LoadSearch1 for dg3, with the filter limited to status MODIFY.
        /// </summary>
        private void LoadSearch3()
        {
            #region 
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>();
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
            if (_TableName.Equals("CLR_BILLS")
                || _TableName.Equals("INV_INVOICES") || _TableName.Equals("ACC_VOUCHERS")
                || _TableName.Equals("CAR_SHIP")
                )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
            }
            if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "اسم الموظف", ColHeaderE = "Emp Name", ColWidth = 100 });
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "HOST_USER", ColHeaderA = "النوع ", ColHeaderE = "Type Name", ColWidth = 150 });
            }


            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
                || _TableName.Equals("CLR_BILLS")
                || _TableName.Equals("TIC_TICKETS")
                || _TableName.Equals("INV_INVOICES")
                  || _TableName.Equals("ACC_VOUCHERS")
                  || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                  || _TableName.Equals("CAR_SHIP")
                  )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 50 });
            }


            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
            
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });


            string vH = "";
            if (_TableName.Equals("TIC_TICKETS"))
            {
                vH = "التذكرة";
            }
            if (_TableName.Equals("CLR_BILLS"))
            {
                vH = "الفاتورة";
            }
            if (_TableName.Equals("CLR_REFERENCES"))
            {
                vH = "الاشارة";
            }
            if (_TableName.Equals("CAR_SHIP"))
            {
                vH = "شحن السيارات";
            }
            if (_TableName.Equals("TIC_TICKETS") || _TableName.Equals("CLR_BILLS") || _TableName.Equals("CLR_REFERENCES") || _TableName.Equals("CAR_SHIP"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "DATE_FROM", ColHeaderA = "تاريخ " + vH, ColHeaderE = "DATE_FROM", ColWidth = 100 });
            }

            //**************
            txtNum.Name = "NUM";
            txtOldNum.Name = "OLD_NUM";
            txtID.Name = "ID";

            //***************
            _SrchBsic3.AddTextBoxToSearchLst(txtNum);
            _SrchBsic3.AddTextBoxToSearchLst(txtOldNum);
            _SrchBsic3.AddTextBoxToSearchLst(txtID);
            _WhereStr = "";
            if (_TableName.Equals("INV_INVOICES")
            || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                _WhereStr = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == -1 ? "" : " TYPE_ID =" + ToolsShare.Nvl(cmbVoucherType.SelectedValue, "") + " AND ";
            }


            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
               || _TableName.Equals("CLR_BILLS")
               || _TableName.Equals("INV_INVOICES")
               || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                _WhereStr += GetWhereYearId();
            }
            // The status literal is the only filter difference between grids 2, 3 and 4.
            _WhereStr += " TABLE_NAME='" + _TableName + "' AND STATUS='MODIFY'";

            _SrchBsic3.mySearchOneColumn("HISTORY", "ALL", "H_ID", colsInfo, _WhereStr);



            #endregion
            _SrchBsic3.Page_Load();
        }

        /// <summary>
        /// Same construction as LoadSearch1 for dg4, with the filter limited to status DELETED.
        /// </summary>
        private void LoadSearch4()
        {
            #region 
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>();
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "H_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_ID", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 80 });
            if (_TableName.Equals("CLR_BILLS")
                || _TableName.Equals("INV_INVOICES") || _TableName.Equals("ACC_VOUCHERS")
                || _TableName.Equals("CAR_SHIP")
                )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100 });
            }
            if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "TYPE_NAME", ColHeaderA = "اسم الموظف", ColHeaderE = "Emp Name", ColWidth = 100 });
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "HOST_USER", ColHeaderA = "النوع ", ColHeaderE = "Type Name", ColWidth = 150 });
            }

            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
                || _TableName.Equals("CLR_BILLS")
                || _TableName.Equals("TIC_TICKETS")
                  || _TableName.Equals("INV_INVOICES")
                  || _TableName.Equals("ACC_VOUCHERS")
                  || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
                  || _TableName.Equals("CAR_SHIP")
                  )
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "YEAR", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 50 });
            }

            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_TIME", ColHeaderA = "الوقت", ColHeaderE = "Time", ColWidth = 90 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 80 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "USER_NAME", ColHeaderA = "الاسم", ColHeaderE = "user name", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "STATUS", ColHeaderA = "الحالة", ColHeaderE = "Status", ColWidth = 100 });
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "OLD_NUM", ColHeaderA = "الرقم السابق", ColHeaderE = "Old Number", ColWidth = 80 });
            
            colsInfo.Add(new SearchColumnInfo() { ColNameA = "ID", ColHeaderA = "ID", ColHeaderE = "ID", ColWidth = 70 });

            string vH = "";
            if (_TableName.Equals("TIC_TICKETS"))
            {
                vH = "التذكرة";
            }
            if (_TableName.Equals("CLR_BILLS"))
            {
                vH = "الفاتورة";
            }
            if (_TableName.Equals("CLR_REFERENCES"))
            {
                vH = "الاشارة";
            }
            if (_TableName.Equals("CAR_SHIP"))
            {
                vH = "شحن السيارات";
            }
            if (_TableName.Equals("TIC_TICKETS") || _TableName.Equals("CLR_BILLS") || _TableName.Equals("CLR_REFERENCES") || _TableName.Equals("CAR_SHIP"))
            {
                colsInfo.Add(new SearchColumnInfo() { ColNameA = "DATE_FROM", ColHeaderA = "تاريخ " + vH, ColHeaderE = "DATE_FROM", ColWidth = 100 });
            }


            //**************
            txtNum.Name = "NUM";
            txtOldNum.Name = "OLD_NUM";
            txtID.Name = "ID";

            //***************
            _SrchBsic4.AddTextBoxToSearchLst(txtNum);
            _SrchBsic4.AddTextBoxToSearchLst(txtOldNum);
            _SrchBsic4.AddTextBoxToSearchLst(txtID);
            _WhereStr = "";
            if (_TableName.Equals("INV_INVOICES")
            || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                _WhereStr = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == -1 ? "" : " TYPE_ID =" + ToolsShare.Nvl(cmbVoucherType.SelectedValue, "") + " AND ";
            }


            if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES")
               || _TableName.Equals("CLR_BILLS")
               || _TableName.Equals("INV_INVOICES")
               || _TableName.Equals("ACC_VOUCHERS")
               || _TableName.Equals("PR_OTHER_ADD_DEDUCTS")
               || _TableName.Equals("CAR_SHIP")
               )
            {
                _WhereStr += GetWhereYearId();
            }
            // Rows removed from the source table are listed in this grid.
            _WhereStr += " TABLE_NAME='" + _TableName + "' AND STATUS='DELETED'";

            _SrchBsic4.mySearchOneColumn("HISTORY", "ALL", "H_ID", colsInfo, _WhereStr);


            #endregion
            _SrchBsic4.Page_Load();
        }




        //===========================================================
        //===========================================================search
        private void SearchTable1_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // Only completions tagged "Binding" are handled; any other user state returns at once.
            if (ToolsShare.Nvl(e.UserState, "") != "Binding")
            {
                return;
            }

            // Records that the grid has completed its first binding.
            if (_SrchBsic1.FlagFirstTime)
            {
                _SrchBsic1.FlagFirstTime = false;
            }
        }
        private void SearchTable2_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // Same handling as SearchTable1_Completed, for dg2.
            if (ToolsShare.Nvl(e.UserState, "") != "Binding")
            {
                return;
            }

            if (_SrchBsic2.FlagFirstTime)
            {
                _SrchBsic2.FlagFirstTime = false;
            }
        }
        private void SearchTable3_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // Same handling as SearchTable1_Completed, for dg3.
            if (ToolsShare.Nvl(e.UserState, "") != "Binding")
            {
                return;
            }

            if (_SrchBsic3.FlagFirstTime)
            {
                _SrchBsic3.FlagFirstTime = false;
            }
        }
        private void SearchTable4_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // Same handling as SearchTable1_Completed, for dg4.
            if (ToolsShare.Nvl(e.UserState, "") != "Binding")
            {
                return;
            }

            if (_SrchBsic4.FlagFirstTime)
            {
                _SrchBsic4.FlagFirstTime = false;
            }
        }

        /// <summary>
        /// Opens the history row selected in dg1 in its edit page, passing the hidden H_ID and
        /// TYPE_ID column values.
        /// </summary>
        private void dg1btnView_Click(object sender, RoutedEventArgs e)
        {
            RowDic row1 = (RowDic)dg1.SelectedItem;

            // Rows whose H_ID is missing or not positive open nothing.
            if (ToolsShare.Nvl(row1["H_ID"], 0m) > 0)
            {
                StartPage(ToolsShare.Nvl(row1["H_ID"], 0m), ToolsShare.Nvl(row1["TYPE_ID"], 0m));
            }

        }
        /// <summary>
        /// Builds the edit page that matches _TableName, loads it with the history id, places it in
        /// a new FloatingWindow1 sized for that page, and shows it. Each page's SubmitClicked
        /// closes the window. The method is async only so the voucher page can finish loading its
        /// options before it is placed in the window.
        /// </summary>
        private async void StartPage(decimal vId, decimal vTypeId)
        {
            // The field holds only the latest window, so pg_SubmitClicked from any page closes the
            // window opened last.
            window = new FloatingWindow1();
            if (_TableName.Equals("INV_INVOICES"))
            {
                // The invoice page gets the first two digits of the type id as a number, for
                // example 52 gives 52.
                pgInvoices pg = new pgInvoices("", ToolsShare.Nvl(vTypeId.ToString().Substring(0, 2), 0), vId, null, 1);

                window.rootGrid.Children.Add(pg);
                window.Width = 1030;
                window.Height = 550;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;

            }
            else if (_TableName.Equals("ACC_VOUCHERS"))
            {
                // Voucher pages are opened through a VouchersEntity that carries the history id in
                // H_Id, with Vchr_Id left at 0.
                VouchersEntity vcher = new VouchersEntity();
                vcher.Voucher_Types = ToolsShare.Nvl(vTypeId, 0);
                vcher.Voucher_Expense = "";
                vcher.Vchr_Id = 0;
                vcher.H_Id = vId;


                pgVouchers pg = new pgVouchers();
                await pg.LoadOptionsAsync(vcher);

                window.rootGrid.Children.Add(pg);
                window.Width = 800;
                window.Height = 500;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
                pg = null;
            }

            else if (_TableName.Equals("HR_EMPLOYEES"))
            {
                // Pages that take two ids get 0 first and the history id second; the ticket, car
                // and container pages take the history id alone or first.
                pgEmployee pg = new pgEmployee(0, vId);

                window.rootGrid.Children.Add(pg);
                window.Width = 1029;
                window.Height = 550;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }

            else if (_TableName.Equals("PR_OTHER_ADD_DEDUCTS"))
            {
                pgOtherAddDeduct pg = new pgOtherAddDeduct(0,
                    vId);

                window.rootGrid.Children.Add(pg);
                window.Width = 1200;
                window.Height = 500;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }
            else if (_TableName.Equals("TIC_TICKETS"))
            {
                pgTicTicket pg = new pgTicTicket(vId, 0);

                window.rootGrid.Children.Add(pg);
                window.Width = 610;
                window.Height = 300;

                // Pages that expose FloatingWindowHosted are also given their own window.
                pg.FloatingWindowHosted = window;
                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }
            else if (_TableName.Equals("CAR_SHIP"))
            {
                // Car shipping rows open by type: 1 opens the cars page, 2 the container page; any
                // other type adds no page, and the empty window is still shown.
                if (ToolsShare.Nvl(vTypeId, 0) == 1)
                {
                    pgCarShipCars pg = new pgCarShipCars(vId);

                    window.rootGrid.Children.Add(pg);
                    window.Width = 890;
                    window.Height = 510;

                    pg.FloatingWindowHosted = window;
                    pg.FloatingWinHst = this.FloatingWinHst;
                    this.FloatingWinHst.Add(window);
                    pg.SubmitClicked += pg_SubmitClicked;
                }
                else if (ToolsShare.Nvl(vTypeId, 0) == 2)
                {
                    pgContainerExpenses pg = new pgContainerExpenses(vId);

                    window.rootGrid.Children.Add(pg);
                    window.Width = 800;
                    window.Height = 500;

                    pg.FloatingWindowHosted = window;
                    pg.FloatingWinHst = this.FloatingWinHst;
                    this.FloatingWinHst.Add(window);
                    pg.SubmitClicked += pg_SubmitClicked;
                }

            }
            else if (_TableName.Equals("ACC_ACCOUNTS_EXPENSES"))
            {
                pgAccountsExpenses pg = new pgAccountsExpenses(0, vId, -1);

                window.rootGrid.Children.Add(pg);
                window.Width = 910;
                window.Height = 510;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }
            else if (_TableName.Equals("CLR_BILLS"))
            {
                // The history id is passed as the last argument here, after two zeros and an empty
                // string.
                pgClearBills pg = new pgClearBills(0, 0, "", vId);

                window.rootGrid.Children.Add(pg);
                window.Width = 810;
                window.Height = 510;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }

            else if (_TableName.Equals("CLR_REFERENCES"))
            {
                // This page receives the history id together with its own screen permission key.
                pgClearReferences pg = new pgClearReferences(
                    vId,  "mnuClrClearReferences");

                window.rootGrid.Children.Add(pg);
                window.Width = 815;
                window.Height = 310;

                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(window);
                pg.SubmitClicked += pg_SubmitClicked;
            }

            // Shown for every table, including ones with no branch above.
            window.Show();
        }


        /// <summary>
        /// Closes the window that StartPage opened last, whichever page raised the event.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            window.Close();
        }

        /// <summary>
        /// Same as dg1btnView_Click, for the NEW rows in dg2.
        /// </summary>
        private void dg2btnView_Click(object sender, RoutedEventArgs e)
        {
            RowDic row1 = (RowDic)dg2.SelectedItem;

            if (ToolsShare.Nvl(row1["H_ID"], 0m) > 0)
            {
                StartPage(ToolsShare.Nvl(row1["H_ID"], 0m), ToolsShare.Nvl(row1["TYPE_ID"], 0m));
            }
        }

        /// <summary>
        /// Same as dg1btnView_Click, for the MODIFY rows in dg3.
        /// </summary>
        private void dg3btnView_Click(object sender, RoutedEventArgs e)
        {
            RowDic row1 = (RowDic)dg3.SelectedItem;

            if (ToolsShare.Nvl(row1["H_ID"], 0m) > 0)
            {
                StartPage(ToolsShare.Nvl(row1["H_ID"], 0m), ToolsShare.Nvl(row1["TYPE_ID"], 0m));
            }
        }

        /// <summary>
        /// Same as dg1btnView_Click, for the DELETED rows in dg4.
        /// </summary>
        private void dg4btnView_Click(object sender, RoutedEventArgs e)
        {
            RowDic row1 = (RowDic)dg4.SelectedItem;

            if (ToolsShare.Nvl(row1["H_ID"], 0m) > 0)
            {
                StartPage(ToolsShare.Nvl(row1["H_ID"], 0m), ToolsShare.Nvl(row1["TYPE_ID"], 0m));
            }
        }

        private void txtNum_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
           
        }
        /// <summary>
        /// Mirrors the new type id into txtTypeId and then reloads all four grids, except on the
        /// first change, which only clears the flag.
        /// </summary>
        private void CmbVoucherType_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtTypeId.Text = ToolsShare.Nvl(cmbVoucherType.SelectedValue, "");
            if (VoucherTypeFirstTime)
            {
                VoucherTypeFirstTime = false;
            }
            else
            {
                LoadSearch();
            }  
        }

        /// <summary>
        /// Rebuilds all four grids in order; each call resets and overwrites _WhereStr, so they
        /// must run one after another as here.
        /// </summary>
        private void LoadSearch()
        {
            LoadSearch1();
            LoadSearch2();
            LoadSearch3();
            LoadSearch4();
        }

        /// <summary>
        /// Same pattern as the type combo: mirror the id, skip the first change, reload all grids
        /// after that.
        /// </summary>
        private void CmbYear_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            txtYearId.Text = ToolsShare.Nvl(cmbYear.SelectedValue, "");
            if (YearFirstTime)
            {
                YearFirstTime = false;
            }
            else
            {
                LoadSearch();
            }  
        }
        /// <summary>
        /// Returns a year condition ending in " AND ", or an empty string when no year limit
        /// applies.
        /// </summary>
        private string GetWhereYearId()
        {
            string vWhere = "";
            // When the edit date bounds are set, "all" years means only the years that passed the
            // filter in FillComboEntity_Completed, not every year.
            if (ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 || ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0)
            {
                if (ToolsShare.Nvl(cmbYear.SelectedValue, 0m) == -1)
                {
                    string vYearIds = "";
                    // Joins the real ids of _lstYear. Example: entries -1, 5 and 6 give ",5,6",
                    // and dropping the leading comma gives " YEAR_ID IN(5,6) AND ". If only the -1
                    // entry exists, the list stays empty and the clause reads " YEAR_ID IN() AND
                    // ".
                    foreach (ComboEntity itm in _lstYear)
                    {
                        if (ToolsShare.Nvl(itm.id, 0) != -1)
                        {
                            vYearIds += string.Format(",{0}", itm.id);
                        }
                    }
                    if (vYearIds.Length > 0)
                    {
                        vYearIds = vYearIds.Remove(0, 1);
                    }
                    vYearIds = string.Format(" YEAR_ID IN({0}) AND ", vYearIds);

                    vWhere += vYearIds;
                }
                else
                {
                    // A single chosen year is compared directly.
                    vWhere += " YEAR_ID =" + ToolsShare.Nvl(cmbYear.SelectedValue, "") + " AND ";
                }
            }
            else
            {
                // Without date bounds, -1 means no year condition at all; any other selection
                // limits to that year.
                vWhere += ToolsShare.Nvl(cmbYear.SelectedValue, 0m) == -1 ? "" : " YEAR_ID =" + ToolsShare.Nvl(cmbYear.SelectedValue, "") + " AND ";
            }
            return  vWhere;
        }

        /// <summary>
        /// Asks the service to transfer old history for the current table, with the same long
        /// timeouts as UpdateHistoryTable; the busy indicator stays on until the reply arrives.
        /// </summary>
        private void btnTrans_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            svcEmployeesClient svcCmbx = RenvarexWcfFactory.Create<svcEmployeesClient>();
            svcCmbx.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            svcCmbx.Endpoint.Binding.ReceiveTimeout = new TimeSpan(2, 20, 0);     
            svcCmbx.TransOldHistoryCompleted += new EventHandler<TransOldHistoryCompletedEventArgs>(TransOldHistory_Completed);
            svcCmbx.TransOldHistoryAsync(_TableName);
        }

        private void TransOldHistory_Completed(object sender, TransOldHistoryCompletedEventArgs e)
        {
            try
            {
                // Shows the text the service returns in a message box.
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Result);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the grids reload and the indicator clears even when reading
                // e.Result throws.
                LoadSearch();
                MybusyIndicator.IsBusy = false;
            }
        }
    }
}
