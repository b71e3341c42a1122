/*
 * Shows invoice-detail history rows from the invoices service in a grid, filtered by invoice
 * number range, date range and an optionally chosen user, and can send the same filter to a report
 * page as PDF or Excel. The constructor requests the combo data; its completion handler fills the
 * voucher-type and year combos, rebinds the grid's unit and date columns, then calls LoadDG1 and
 * finally LoadDGFirstTime, which fetches the last day's rows and seeds both date pickers. Each
 * request is a separate async call, and whichever completion arrives last sets dg1.ItemsSource.
 * _LogUserId, set by the user search, is sent with every filtered query and report. One shared
 * _TextChangedFlag connects the number and date inputs to their LostFocus handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using System.Text;
using System.Windows.Browser;
using System.Collections.ObjectModel;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgHInvDVoid : Page
    {
        /// <summary>
        /// Id of the user picked through the search dialog; 0 means no user was chosen, and that 0
        /// is passed to the query and the report unchanged.
        /// </summary>
        private decimal _LogUserId;
        private decimal _LogUserIdSub;
        /// <summary>
        /// Set only to Arabic in the constructor, so every DisplayMemberPath and converter below
        /// resolves to NameA.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Unit, year and voucher-type lists are rebuilt in FillComboEntity_Completed; the unit
        /// list is never shown in a combo and only feeds the grid's unit-name converter.
        /// </summary>
        private List<ListOfCombo> _lstUnitIds;
        private List<ListOfCombo> _lstYearIds;
        private List<ListOfCombo> _lstVchrTypeIds;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private decimal _VchrTypeId;
        private decimal _Id;
        /// <summary>
        /// One flag object shared by the four TextChangeFlag helpers built in the constructor; each
        /// LostFocus handler acts only while it is true and sets it back to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();

        public pgHInvDVoid()
        {
            InitializeComponent();

            _Lng = RENVAREXLaneguage.Arabic;

            // The helpers are not stored; passing all four the same RefBool makes them share a
            // single flag rather than one per control.
            TextChangeFlag txtChFlag1 = new TextChangeFlag(txtFromNum, _TextChangedFlag);
            TextChangeFlag txtChFlag2 = new TextChangeFlag(txtToNum, _TextChangedFlag);
            TextChangeFlag txtChFlag3 = new TextChangeFlag(dtpFromDate, _TextChangedFlag);
            TextChangeFlag txtChFlag4 = new TextChangeFlag(dtpToDate, _TextChangedFlag);


            // The busy indicator stays on across the combo request and is cleared by a grid
            // completion handler or by LoadDG1 when no date is set.
            MybusyIndicator.IsBusy = true;
            GetComboes();
        }


        void GetComboes()
        {
            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient _objsvcFillComboEntity = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            _objsvcFillComboEntity.FillComboEntityCompleted +=new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);

            ObservableCollection<ComboEntityParameter> lstComboEntity = new ObservableCollection<ComboEntityParameter>();
            lstComboEntity.Add(Tools.AddCombo("GEN_YEARS", "YEAR_ID", "YEAR_DESCRIPTION"));
            // The voucher-type request is limited by its where fragment to id 529, and its display
            // expression joins the main and sub names only when they differ.
            lstComboEntity.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", " CASE WHEN VCHR_TYPE_NAME_A<>VCHR_TYPE_SUB_NAME_A THEN CONCAT(VCHR_TYPE_NAME_A, ' ', VCHR_TYPE_SUB_NAME_A) ELSE VCHR_TYPE_NAME_A END", "GEN_VOUCHER_TYPES", "VCHR_TYPE_ID=529 "));
            lstComboEntity.Add(Tools.AddCombo("INV_UNITS", "Unit_id", "Unit_Name_A"));
            // Asynchronous; results arrive in FillComboEntity_Completed, which drives the rest of
            // the page's loading.
            _objsvcFillComboEntity.FillComboEntityAsync(lstComboEntity);
        }

        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            // Same voucher type id as the filter in GetComboes; used below to add a fallback entry
            // when the server returns none.
            int pointOfSale = 529;
            try
            {
                ObservableCollection<ComboEntity> _objResult = e.Result;
                _lstUnitIds = new List<ListOfCombo>();
                _lstYearIds = new List<ListOfCombo>();
                _lstVchrTypeIds = new List<ListOfCombo>();
                Boolean Flag529 = false;
                // Each returned row is routed to a list by its tableName; rows from any other
                // table are ignored.
                foreach (ComboEntity item in _objResult)
                {
                    if (item.tableName.Equals("INV_UNITS"))
                    {
                        ListOfCombo _ItemData = new ListOfCombo();
                        _ItemData.Id = item.id;
                        _ItemData.NameA = item.nameA;
                        _lstUnitIds.Add(_ItemData);
                    }

                    if (item.tableName.Equals("GEN_YEARS"))
                    {
                        ListOfCombo _ItemData = new ListOfCombo();
                        _ItemData.Id = item.id;
                        _ItemData.NameA = item.nameA;
                        _lstYearIds.Add(_ItemData);
                    }

                    if (item.tableName.Equals("GEN_VOUCHER_TYPES"))
                    {
                        ListOfCombo _ItemData = new ListOfCombo();
                        _ItemData.Id = item.id;
                        _ItemData.NameA = item.nameA;
                        _lstVchrTypeIds.Add(_ItemData);

                        // Records whether the server already supplied id 529, so the fallback
                        // entry is not added twice.
                        if (item.id == 529)
                            Flag529 = true;
                    }
                }

                try
                {
                    // Guarantees the voucher combo holds the 529 entry even when the query
                    // returned no voucher types at all.
                    if (!Flag529)
                        _lstVchrTypeIds.Add(new ListOfCombo { Id = pointOfSale, NameA = "نقطة بيع" });

                    List<ListOfCombo> _lstYears = new List<ListOfCombo>();

                    // Year entries with Id 0 are dropped; the rest are kept when their NameA, read
                    // as a number, lies within the years taken from the first four characters of
                    // FromDateEditAll and ToDateEditAll, each bound applied only when positive.
                    // Example: bounds 20200101 and 20221231 keep 2020, 2021 and 2022 and drop
                    // 2019.
                    foreach (ListOfCombo item in _lstYearIds)
                    {
                        if (item.Id != 0)
                        {
                            if (CommonValues.FromDateEditAll.Nvl(0) > 0 && CommonValues.ToDateEditAll.Nvl(0) > 0)
                            {
                                if (item.NameA.Nvl(0) >= CommonValues.FromDateEditAll.Nvl("").Substring(0, 4).Nvl(0) && item.NameA.Nvl(0) <= CommonValues.ToDateEditAll.Nvl("").Substring(0, 4).Nvl(0))
                                    _lstYears.Add(item);
                            }
                            else if (CommonValues.FromDateEditAll.Nvl(0) > 0)
                            {
                                if (item.NameA.Nvl(0) >= CommonValues.FromDateEditAll.Nvl("").Substring(0, 4).Nvl(0))
                                    _lstYears.Add(item);
                            }
                            else if (CommonValues.ToDateEditAll.Nvl(0) > 0)
                            {
                                if (item.NameA.Nvl(0) <= CommonValues.ToDateEditAll.Nvl("").Substring(0, 4).Nvl(0))
                                    _lstYears.Add(item);
                            }
                            else _lstYears.Add(item);
                        }
                    }
                    cmbVoucherType.ItemsSource = _lstVchrTypeIds;
                    if (_Lng == RENVAREXLaneguage.Arabic) cmbVoucherType.DisplayMemberPath = "NameA";
                    else if (_Lng == RENVAREXLaneguage.English) cmbVoucherType.DisplayMemberPath = "NameE";
                    cmbVoucherType.SelectedValuePath = "Id";

                    cmbYear.ItemsSource = _lstYears;
                    if (_Lng == RENVAREXLaneguage.Arabic) cmbYear.DisplayMemberPath = "NameA";
                    else if (_Lng == RENVAREXLaneguage.English) cmbYear.DisplayMemberPath = "NameE";
                    cmbYear.SelectedValuePath = "Id";

                    // First voucher type and the last year in the filtered list are preselected;
                    // an empty year list falls back to index 0.
                    cmbVoucherType.SelectedIndex = 0;
                    cmbYear.SelectedIndex = _lstYears.Count > 0 ? _lstYears.Count - 1 : 0;
                }
                catch (Exception data)
                {
                }

                // Must run after _lstUnitIds is filled, because the unit converter takes that
                // list; it ends by calling LoadDG1.
                converterDg1();
            }
            catch (Exception data)
            {
                throw;
            }
            finally
            {
                // Runs even when the outer catch rethrows, so the last-day request is always made.
                LoadDGFirstTime();
            }
        }

        void LoadDGFirstTime()
        {
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _objsvcInvoices = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            _objsvcInvoices.GetHistoryInvDVoidLastDayCompleted += new EventHandler<GetHistoryInvDVoidLastDayCompletedEventArgs>(GetHistoryInvDVoidLastDay_Completed);
            // Send and receive timeouts are both set to 20 minutes for this client.
            _objsvcInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _objsvcInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            _objsvcInvoices.GetHistoryInvDVoidLastDayAsync();
        }

        void GetHistoryInvDVoidLastDay_Completed(object sender, GetHistoryInvDVoidLastDayCompletedEventArgs e)
        {
            try
            {
                // The grid gets the result even when it is null or empty; the pickers are only
                // touched when rows exist.
                dg1.ItemsSource = e.Result;
                if (e.Result != null && e.Result.Count > 0)
                {
                    // Both pickers are set to the first row's Inv_Date, converted from its
                    // character form, so the shown range is that single day.
                    dtpFromDate.DisplayDate = Tools.CharToDataTime(e.Result.FirstOrDefault().Inv_Date);
                    dtpFromDate.Text = Tools.Char_To_Date(e.Result.FirstOrDefault().Inv_Date);
                    dtpToDate.DisplayDate = Tools.CharToDataTime(e.Result.FirstOrDefault().Inv_Date);
                    dtpToDate.Text = Tools.Char_To_Date(e.Result.FirstOrDefault().Inv_Date);
                }
            }
            catch (Exception data)
            {
            }
            finally
            {
                // Clears the indicator set in LoadDGFirstTime whether or not binding failed.
                MybusyIndicator.IsBusy = false;
            }
        }

        void LoadDG1()
        {
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient _objsvcInvoices = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            _objsvcInvoices.GetHistoryInvDVoidCompleted += new EventHandler<GetHistoryInvDVoidCompletedEventArgs>(GetHistoryInvDVoid_Completed);
            _objsvcInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _objsvcInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            String di = "";
            // SelectedDate.Value throws when no date is chosen; the exception is caught and the
            // string stays empty.
            try { di = dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"); }
            catch (Exception data) { }

            String dt = "";
            try { dt = dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"); }
            catch (Exception data) { }

            // A query is sent only when at least one date parsed; with both dates empty nothing is
            // requested and the busy indicator set above is cleared.
            if (di.Trim().Length > 0 || dt.Trim().Length > 0)
            {
                // Number texts go as typed, null becoming "", and the dates as yyyyMMdd strings.
                _objsvcInvoices.GetHistoryInvDVoidAsync(txtFromNum.Text.Nvl(""), txtToNum.Text.Nvl(""), di, dt, _LogUserId.Nvl(0m));
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        void GetHistoryInvDVoid_Completed(object sender, GetHistoryInvDVoidCompletedEventArgs e)
        {
            try
            {
                // Replaces the whole grid source with the filtered result.
                dg1.ItemsSource = e.Result;
            }
            catch (Exception data)
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        void converterDg1()
        {
            // Looks up each row's Unit_Id against the Id of _lstUnitIds and shows the matching
            // NameA or NameE, so the column displays unit names instead of ids.
            RowIDToNameConverter<ListOfCombo, InvoicesD_Items> ColEid = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Unit_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            ColEid.ComboList = _lstUnitIds;
            // The column is looked up by name and its binding replaced; OneWay keeps the converted
            // text from being written back to the row.
            this.dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            this.dg1txtUnitId.Binding = new System.Windows.Data.Binding()
            {
                Converter = (ColEid as System.Windows.Data.IValueConverter)
                ,
                Mode = BindingMode.OneWay
            };


            // One converter serves both date columns; ConverterParameter names the row property,
            // Inv_Date or User_Date, that it reads.
            DateConverter<InvoicesD_Void> converter = new DateConverter<InvoicesD_Void>();

            this.dg1txtInvDate = Tools.GetColFromColName(dg1, "dg1txtInvDate") as DataGridTextColumn;
            this.dg1txtInvDate.Binding = new System.Windows.Data.Binding() { Converter = converter, ConverterParameter = "Inv_Date", Mode = BindingMode.OneWay };

            this.dg1txtUserDate = Tools.GetColFromColName(dg1, "dg1txtUserDate") as DataGridTextColumn;
            this.dg1txtUserDate.Binding = new System.Windows.Data.Binding() { Converter = converter, ConverterParameter = "User_Date", Mode = BindingMode.OneWay };

            LoadDG1();
        }

        void TabOrder()
        {
            // Clears earlier registrations so repeated Page_Loaded calls do not add the controls
            // again.
            tabOrder.ClearDics();

            // Counter is set to 1 before the controls are registered in tab sequence and reduced
            // by one after the list is complete.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtFromNum);
            tabOrder.ControlLstAdd(txtToNum);
            tabOrder.ControlLstAdd(cmbVoucherType);
            tabOrder.ControlLstAdd(cmbYear);
            tabOrder.ControlLstAdd(dtpFromDate);
            tabOrder.ControlLstAdd(dtpToDate);
            tabOrder.ControlLstAdd(btnSearchUsername);
            tabOrder.ControlLstAdd(btnExecute);

            // Focus when open
            tabOrder.ControlLstAdd(txtFromNum, "#1");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }

        private void btnSearchUsername_Click(object sender, RoutedEventArgs e)
        {
            SearchUsername();
        }

        private void SearchUsername()
        {
            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            // Columns with width 0 are fetched but hidden; LOG_USER_ID is read back from the
            // result in the Closed handler.
            lstCols.Add(new SearchColumnInfo() { ColNameA = "LOG_GROUP_USER_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo() { ColNameA = "LOG_USER_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstCols.Add(new SearchColumnInfo() { ColNameA = "USERNAME", ColNameE = "USERNAME", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Number, IsSerchable = true, ColWidth = 200 });
            ChildWindow1 w1 = new ChildWindow1();
            SearchLargeData _objfrmSearch = null;

            // Filter If Exists
            String filter = " AND LOG_USER_ID NOT IN (71,72,94)";

            _objfrmSearch = new SearchLargeData("USERS", "ALL", "LOG_GROUP_USER_ID", lstCols, filter);
            _objfrmSearch.ChildWindowHosted = w1;
            w1.rootGrid.Children.Add(_objfrmSearch);

            w1.Width = 400;
            w1.Height = 400;
            w1.Title = "Window ";
            // The Closed handler receives the chosen row or a cancelled dialog and updates the
            // user filter accordingly.
            _objfrmSearch.Closed += new EventHandler(frmSearchGroupsOneColumn_Closed);
            _objfrmSearch.ShowAndCloseIfOneRowFound();
        }


        void frmSearchGroupsOneColumn_Closed(object sender, EventArgs e)
        {
            var frm = sender as SearchBasic;
            // On OK the name and id are copied from the returned row; on cancel both are cleared,
            // which removes the user filter from later queries and reports.
            if (frm.DialogResult == true)
            {
                txtUsername.Text = frm.ReValueDic["USERNAME"].Nvl("");
                _LogUserId = frm.ReValueDic["LOG_USER_ID"].Nvl(0m);
            }
            else
            {
                txtUsername.Text = "";
                _LogUserId = 0;
            }
        }

        void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            // The number range must be given in full or not at all; a single side stops the search
            // with a message.
            if (txtFromNum.Text.Nvl("").Length > 0 && txtToNum.Text.Nvl("") == "")
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NUM1_OR_NUM2_IS_EMPTY);
                return;
            }
            if (txtFromNum.Text.Nvl("") == "" && txtToNum.Text.Nvl("").Length > 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NUM1_OR_NUM2_IS_EMPTY);
                return;
            }
            if (txtFromNum.Text.Nvl("").Length > 0 && txtToNum.Text.Nvl("").Length > 0)
            {
                // Both numbers are upper-cased and left-padded to 10 with '0' so numeric strings
                // compare by length first: "9" vs "10" becomes "0000000009" vs "0000000010" and
                // passes, while a plain comparison would put "9" after "10".
                if (txtFromNum.Text.Nvl("").ToUpper().PadLeft(10, '0').CompareTo(txtToNum.Text.Nvl("").ToUpper().PadLeft(10, '0')) > 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NUM1_GREATER_THAN_NUM2);
                    return;
                }
            }

            // Dates follow the same rule: both or neither, and the from date may not be later than
            // the to date.
            if ((dtpFromDate.SelectedDate != null && dtpToDate.SelectedDate == null) || (dtpFromDate.SelectedDate == null && dtpToDate.SelectedDate != null))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DATE_FROM_OR_DATE_TO_IS_EMPTY);
                return;
            }

            if (dtpFromDate.SelectedDate != null && dtpToDate.SelectedDate != null && dtpFromDate.SelectedDate > dtpToDate.SelectedDate)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DATE_FROM_GREATER_THAN_DATE);
                return;
            }
            LoadDG1();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        private void txtFromNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // After a change, the from number is copied into the to number, so typing one number
            // yields a one-number range that the user can still widen.
            if (_TextChangedFlag.Value)
            {
                txtToNum.Text = txtFromNum.Text;
                _TextChangedFlag.Value = false;
            }
        }

        private void txtToNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }

        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }

        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The entered from date, as a yyyyMMdd number, is reset to CommonValues.FromDate
                // when it falls before FromDateEditAll or after ToDateEditAll, each bound checked
                // only when positive. Example: bounds 20230101 and 20231231 with entry 20221215
                // trigger the reset.
                if ((CommonValues.FromDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dtpFromDate.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0)) || (CommonValues.ToDateEditAll.Nvl(0) > 0 && ToolsShare.Date_To_Char(dtpFromDate.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0)))
                {
                    // The warning appears only when that special setting equals 1; the reset
                    // happens either way.
                    if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1) MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                    dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
                }

                try
                {
                    // The to date follows the (possibly reset) from date, so a changed from date
                    // gives a one-day range.
                    dtpToDate.SelectedDate = dtpFromDate.SelectedDate;
                }
                catch (Exception data)
                {
                }
                try
                {
                    dtpToDate.DisplayDate = dtpFromDate.DisplayDate;
                }
                catch (Exception data)
                {
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(1);
        }

        private void btnPrintPDF_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(0);
        }

        /// <summary>
        /// mode is 1 for Excel and 0 for PDF, as passed by the two buttons, and is sent as
        /// IsToExcel.
        /// </summary>
        private void PrintReport(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The ticks value in r makes every report URL distinct.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "RepInvVoid");
            if (dtpFromDate != null && dtpFromDate.SelectedDate != null)
            {
                url.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            else
            {
                // A missing date is still sent, with an empty value.
                url.AppendFormat("{0}={1}&", "FromDate", "");
            }

            if (dtpToDate != null && dtpToDate.SelectedDate != null)
            {
                url.AppendFormat("{0}={1}&", "ToDate", dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            else
            {
                url.AppendFormat("{0}={1}&", "ToDate", "");
            }

            url.AppendFormat("{0}={1}&", "LogUserId", _LogUserId);
            url.AppendFormat("{0}={1}&", "FromNum", txtFromNum.Text.Nvl(""));
            url.AppendFormat("{0}={1}&", "ToNum", txtToNum.Text.Nvl(""));

            url.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Each parameter ends with '&'; the last one is removed here.
            url.Remove(url.Length - 1, 1);

            // open window
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", url.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            url.Clear();
            frm.Invoke("submit");

            // Then remove it from the DOM
            frm.Parent.RemoveChild(frm);
        }

    }
}
