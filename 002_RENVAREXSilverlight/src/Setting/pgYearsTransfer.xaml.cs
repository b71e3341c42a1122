/*
 * Runs a page for carrying accounting and inventory balances from one financial year to the next,
 * and for preparing the balance-sheet value and profit those transfers send. Loading starts after
 * the screen's language and permission settings arrive: the permission callback fetches the
 * current and next year, and the year text boxes or search popups can change them. Saving starts
 * one service call per ticked transfer box. A shared counter keeps the busy indicator up until
 * every pending call has finished. A second flow picks an account balance, gets its end-of-period
 * value (stored or from the inventory report), saves it, and computes profit from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AccAccBlncShtMapSettingService;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.RefReportTableService;
using RENVAREX.Silverlight.SettingYearsTransferService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgYearsTransfer : Page
    {
        /// <summary>
        /// One flag shared by both year text boxes; the LostFocus handlers read it to decide
        /// whether to run a search, then clear it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// The balance-sheet value record for the chosen account, cached from the lookup so that a
        /// save updates it rather than starting a new record each time; null when the account had
        /// none.
        /// </summary>
        private AccBalanceShtMapValues _AccBalanceShtMapValues;

        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Year ids sent to the transfer services, kept apart from the displayed year text, which
        /// may be a description rather than the id.
        /// </summary>
        private decimal _YearIdFrom;
        private decimal _YearIdTo;
        /// <summary>
        /// Button images swapped by the Get/Save check box so the button shows which action
        /// btnGetSave_Click will take.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage _imgGetValue;
        private System.Windows.Media.Imaging.BitmapImage _imgSave;
        /// <summary>
        /// Number of service calls still pending whose completion should lower the busy indicator;
        /// it is hidden only when this falls to zero.
        /// </summary>
        private int _MybusyIndicatorCount;

        public pgYearsTransfer()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // With the year search buttons hidden, a year search is started from the text boxes'
            // LostFocus handlers.
            btnSearchYearFrom.Visibility = Visibility.Collapsed;
            btnSearchYearTo.Visibility = Visibility.Collapsed;
            _imgGetValue = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/GetData.png", UriKind.Relative));
            _imgSave = new System.Windows.Media.Imaging.BitmapImage(new Uri("/HIT.Silverlight;component/Images/Save.png", UriKind.Relative));

            _ScreenPerm = "mnuYearsTransfer";
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied languages and
            // permissions, so controls are not shown before their text and access rules are in
            // place.
            this.LayoutRoot.Opacity = 0;

            // Both text boxes are wired to the same flag, so an edit in either marks the flag that
            // the next LostFocus consumes.
            new TextChangeFlag(dsptxtYearFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtYearTo, _TextChangedFlag);

        }

        /// <summary>
        /// The year lookup starts here, not in the constructor, so that it runs after the
        /// permission settings are loaded and the page is visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
            _MybusyIndicatorCount++;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcYearsTransferClient Svc = HitWcfFactory.Create<svcYearsTransferClient>();
            Svc.GetCurrentNextYearCompleted += new EventHandler<GetCurrentNextYearCompletedEventArgs>(Svc_GetCurrentNextYear_Completed);
            Svc.GetCurrentNextYearAsync();
        }


        /// <summary>
        /// Fills both year boxes from a single string result; on error the counter is reset and the
        /// indicator hidden at once, not decremented.
        /// </summary>
        private void Svc_GetCurrentNextYear_Completed(object sender, GetCurrentNextYearCompletedEventArgs e)
        {
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result);
                if (_Error != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {
                // The result holds two id#text pairs separated by '@', from-year first; for
                // example "7#Y1@8#Y2" gives from id 7 with text "Y1" and to id 8 with text "Y2".
                string _ReVal = e.Result;
                // These locals share names with the fields, so they are copied into
                // this._YearIdFrom and this._YearIdTo below.
                decimal _YearIdFrom = ToolsShare.Nvl(_ReVal.Split('@')[0].Split('#')[0], 0M);
                decimal _YearIdTo = ToolsShare.Nvl(_ReVal.Split('@')[1].Split('#')[0], 0M); ;
                string _YearFrom = ToolsShare.Nvl(_ReVal.Split('@')[0].Split('#')[1], "");
                string _YearTo = ToolsShare.Nvl(_ReVal.Split('@')[1].Split('#')[1], "");
                dsptxtYearFrom.Text = _YearFrom;
                this._YearIdFrom = _YearIdFrom;
                dsptxtYearTo.Text = _YearTo;
                this._YearIdTo = _YearIdTo;

                // Matches the increment in GetPerm_Completed; clamping to zero keeps a stray extra
                // decrement from leaving the counter negative.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    _MybusyIndicatorCount = 0;
                }
            }
        }

        /// <summary>
        /// Opens a popup search over the YEARS table; vIsEmpty true opens it with no search text,
        /// false pre-fills it with the typed year text, and vFromOrTo decides which box gets the
        /// result.
        /// </summary>
        private void SearchYear(bool vIsEmpty, string vFromOrTo)
        {

            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();
            // YEAR_ID has width 0 so it stays hidden but is still returned in ReValueDic for
            // frmSearchOneColumn_Closed.
            Cols.Add(new SearchColumnInfo() { ColNameA = "YEAR_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "YEAR_NUM", ColHeaderA = HITMessages.AccBlncNum, ColHeaderE = "Number", ColWidth = 50 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "YEAR_DESCRIPTION", ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 200 });
            FloatingWindow1 vFloatWin = new FloatingWindow1();
            Search.SearchLargeData ucSearch = null;
            ucSearch = new Search.SearchLargeData("YEARS", "YEARS", "YEAR_DESCRIPTION@السنة", "YEAR_DESCRIPTION@Year", SearchMode.NumberBeginning, "YEAR_ID", Cols, "");
            if (!vIsEmpty)
            {
                if (vFromOrTo.ToUpper() == "From".ToUpper())
                {
                    ucSearch.SearchValue = dsptxtYearFrom.Text.Trim();
                    ucSearch.FocusedControlAfterClosed = dsptxtYearFrom;
                }
                if (vFromOrTo.ToUpper() == "To".ToUpper())
                {
                    ucSearch.SearchValue = dsptxtYearTo.Text.Trim();
                    ucSearch.FocusedControlAfterClosed = dsptxtYearTo;
                }
            }

            // UserState tags the popup with the box it serves, because one closed handler is
            // shared by both searches.
            if (vFromOrTo.ToUpper() == "From".ToUpper())
            {
                ucSearch.UserState = "From";
            }

            if (vFromOrTo == "To")
            {
                ucSearch.UserState = "To";
            }
            ucSearch.FloatingWindowHosted = vFloatWin;
            vFloatWin.rootGrid.Children.Add(ucSearch);
            vFloatWin.Width = 400;
            vFloatWin.Height = 400;
            FloatingWinHst.Add(vFloatWin);
            // The title number is the count of hosted windows after this one is added, e.g.
            // "Window 3" when two were already open.
            vFloatWin.Title = "Window " + FloatingWinHst.Windows.Count;
            ucSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ucSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies a confirmed year pick: the id goes to the matching field and the description to
        /// its text box; a cancelled search changes nothing.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic _CurrentSearch = sender as Utilities.SearchBasic;
            if (_CurrentSearch.DialogResult == true)
            {
                if (ToolsShare.Nvl(_CurrentSearch.UserState, "").ToUpper() == "From".ToUpper())
                {
                    _YearIdFrom = ToolsShare.Nvl(_CurrentSearch.ReValueDic["YEAR_ID"], 0);
                    dsptxtYearFrom.Text = ToolsShare.Nvl(_CurrentSearch.ReValueDic["YEAR_DESCRIPTION"], "");
                }
                else if (ToolsShare.Nvl(_CurrentSearch.UserState, "").ToUpper() == "To".ToUpper())
                {
                    _YearIdTo = ToolsShare.Nvl(_CurrentSearch.ReValueDic["YEAR_ID"], 0);
                    dsptxtYearTo.Text = ToolsShare.Nvl(_CurrentSearch.ReValueDic["YEAR_DESCRIPTION"], "");
                }
            }
        }

        /// <summary>
        /// Nothing is done on navigation; loading starts in the constructor and the permission
        /// callback.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }

        private void btnSearchYearFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchYear(true, "From");
        }

        /// <summary>
        /// Searches only when the text changed since the last search, then clears the flag so
        /// leaving the box again does not reopen the popup.
        /// </summary>
        private void dsptxtYearFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchYear(false, "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtYearTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchYear(false, "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchYearTo_Click(object sender, RoutedEventArgs e)
        {
            SearchYear(true, "To");
        }

        /// <summary>
        /// Rejects a from-year whose text, read as a number with 0 as default, is above the
        /// to-year's; e.g. "2" against "1" shows the message and starts nothing.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(dsptxtYearFrom.Text, 0) > ToolsShare.Nvl(dsptxtYearTo.Text, 0))
            {
                MessageBoxPopUp.Show(HITMessages.YearFormGreaterThanYeatTo);
                return;
            }
            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {

                // Each ticked box adds one to the counter before its call, so with both ticked the
                // count is 2 and the indicator stays up until both completions have run.
                if (ckbCreditTransfer.IsChecked == true)
                {
                    _MybusyIndicatorCount++;
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcYearsTransferClient Svc = HitWcfFactory.Create<svcYearsTransferClient>();
                    // The two-hour send timeout leaves room for a long transfer on the server.
                    Svc.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                    Svc.TransferYearCompleted += new EventHandler<TransferYearCompletedEventArgs>(TransferYear_Completed);
                    // Besides the year ids, the account transfer sends the chosen account balance
                    // number, the end-of-period value and the profit, each parsed from its text
                    // box with 0 as default.
                    Svc.TransferYearAsync(_YearIdFrom, _YearIdTo, ToolsShare.Nvl(txtAccBlncNum.Text, 0), ToolsShare.Nvl(txtlblBlncValuesEndPeriod.Text, 0d), ToolsShare.Nvl(txtlblBlncValuesProfit.Text, 0d));
                }
                if (ckbInventoryTransfer.IsChecked == true)
                {
                    _MybusyIndicatorCount++;
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcYearsTransferClient Svc = HitWcfFactory.Create<svcYearsTransferClient>();
                    Svc.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                    Svc.TransferInventoryYearCompleted += new EventHandler<TransferInventoryYearCompletedEventArgs>(TransferInventoryYear_Completed);
                    // The inventory transfer also passes the Active_Expiration_Date special
                    // setting.
                    Svc.TransferInventoryYearAsync(_YearIdFrom, _YearIdTo,HITCommonDic.SpecialSetting["Active_Expiration_Date"]);
                }
            }

        }

        /// <summary>
        /// Handles the account transfer result; any error other than -11 resets the counter and
        /// shows the error text.
        /// </summary>
        private void TransferYear_Completed(object sender, TransferYearCompletedEventArgs e)
        {
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result);
                if (_Error != "CONTINUE")
                {
                    // For -11 the counter is left as is, because the follow-up CanceledAcc call is
                    // still pending and its completion does the decrement.
                    if (ToolsShare.Nvl(e.Result, 0) == -11)
                    {
                        svcYearsTransferClient Svc = HitWcfFactory.Create<svcYearsTransferClient>();
                        Svc.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                        Svc.CanceledAccCompleted += new EventHandler<CanceledAccCompletedEventArgs>(CanceledAcc_Completed);
                        Svc.CanceledAccAsync(_YearIdFrom, _YearIdTo);
                        return;
                    }
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }
            catch
            {
                // Here the counter is reset without a return, so execution falls through to the
                // decrement below, which takes it to -1 and the clamp brings it back to 0.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    _MybusyIndicatorCount = 0;
                }
            }
        }
        /// <summary>
        /// Ends the -11 path: an error decrements and shows it; otherwise the text for -11 is shown
        /// with the returned details on a new line.
        /// </summary>
        private void CanceledAcc_Completed(object sender, CanceledAccCompletedEventArgs e)
        {
            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(_Error);
                return;
            }
            // The code -11 goes through Tools.IsErrorEntity here only to obtain its message text
            // for the popup.
            string _MsgError = Tools.IsErrorEntity(-11);
            if (e.Result != null)
            {
                MessageBoxPopUp.Show(_MsgError + Environment.NewLine + ToolsShare.Nvl(e.Result, ""));
            }
            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    _MybusyIndicatorCount = 0;
                }
            }
        }

        /// <summary>
        /// Inventory counterpart of TransferYear_Completed; code -12 starts CanceledItems instead
        /// of reporting, and an exception shows its message and resets the counter.
        /// </summary>
        private void TransferInventoryYear_Completed(object sender, TransferInventoryYearCompletedEventArgs e)
        {
            try
            {
                string _Error = Tools.IsErrorEntity(e.Result);
                if (_Error != "CONTINUE")
                {
                    if (ToolsShare.Nvl(e.Result, 0) == -12)
                    {
                        svcYearsTransferClient Svc = HitWcfFactory.Create<svcYearsTransferClient>();
                        Svc.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                        Svc.CanceledItemsCompleted += new EventHandler<CanceledItemsCompletedEventArgs>(CanceledItems_Completed);
                        Svc.CanceledItemsAsync(_YearIdFrom, _YearIdTo);
                        return;
                    }
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    _MybusyIndicatorCount = 0;
                }

            }
        }

        /// <summary>
        /// Ends the -12 path in the same way as CanceledAcc_Completed, with the text for -12 as the
        /// heading.
        /// </summary>
        private void CanceledItems_Completed(object sender, CanceledItemsCompletedEventArgs e)
        {
            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(_Error);
                return;
            }
            string _MsgError = Tools.IsErrorEntity(-12);
            if (e.Result != null)
            {
                MessageBoxPopUp.Show(_MsgError + Environment.NewLine + ToolsShare.Nvl(e.Result, ""));
            }
            lock (this) // منع الاستدعاءات المتزامنة حتى تظل قيمة العداد موثوقة
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    MybusyIndicator.IsBusy = false;
                    _MybusyIndicatorCount = 0;
                }
            }
        }

        /// <summary>
        /// Opens a search over account balances, searchable by number or either name;
        /// frmSearchBlns_Closed handles the pick.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 vFloatWin = new FloatingWindow1();
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();
            Search.SearchLargeData ucSearch = null;
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_BLNC_NUM", ColNameE = "ACC_BLNC_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_BLNC_NAME_A", ColNameE = "ACC_BLNC_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_BLNC_NAME_E", ColNameE = "ACC_BLNC_NAME_E", ColHeaderA = "الاسم اجنبي", ColHeaderE = "Name foreign", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ucSearch = new Search.SearchLargeData("ACC_BLNC", "ALL", "ACC_BLNC_NUM", Cols);
            ucSearch.FocusedControlAfterClosed = txtAccBlncNameA;
            ucSearch.SearchValue = "";
            ucSearch.FloatingWindowHosted = vFloatWin;
            vFloatWin.rootGrid.Children.Add(ucSearch);
            vFloatWin.Width = 400;
            vFloatWin.Height = 400;
            FloatingWinHst.Add(vFloatWin);
            vFloatWin.Title = "Search ";
            ucSearch.Closed += new EventHandler(frmSearchBlns_Closed);
            vFloatWin.Show();
        }
        /// <summary>
        /// On a confirmed pick, fills the number and the name for the current language, then
        /// requests that account's stored balance-sheet values; this busy indicator does not use
        /// the counter.
        /// </summary>
        private void frmSearchBlns_Closed(object sender, EventArgs e)
        {
            Utilities.SearchBasic _CurrentSearch = sender as Utilities.SearchBasic;
            if (_CurrentSearch.DialogResult == true)
            {
                txtAccBlncNum.Text = ToolsShare.Nvl(_CurrentSearch.ReValueDic["ACC_BLNC_NUM"], "");
                txtAccBlncNameA.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_CurrentSearch.ReValueDic["ACC_BLNC_NAME_A"], "") : ToolsShare.Nvl(_CurrentSearch.ReValueDic["ACC_BLNC_NAME_E"], "");
                svcAccBlncShtMapSettingClient Svc = HitWcfFactory.Create<svcAccBlncShtMapSettingClient>();
                Svc.AccBlnceShtValuesFromAccBlncNumCompleted += new EventHandler<AccBlnceShtValuesFromAccBlncNumCompletedEventArgs>(AccBlnceShtValuesFromAccBlncNum_Completed);
                Svc.AccBlnceShtValuesFromAccBlncNumAsync(ToolsShare.Nvl(_CurrentSearch.ReValueDic["ACC_BLNC_NUM"], 0));
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// A failed lookup shows its error; otherwise the first record is cached for later saves
        /// and its end-of-period value is shown, and an empty list clears the cache.
        /// </summary>
        private void AccBlnceShtValuesFromAccBlncNum_Completed(object sender, AccBlnceShtValuesFromAccBlncNumCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string _Error = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }
            if (e.Result != null && e.Result.Count > 0)
            {
                _AccBalanceShtMapValues = e.Result[0];
                txtlblBlncValuesEndPeriod.Text = ToolsShare.Nvl(e.Result[0].Blnc_Values_End_Period, 0.00).ToString(CommonValues.DigitFormat);

            }
            else
            {
                _AccBalanceShtMapValues = null;
            }
        }

        /// <summary>
        /// The check box selects what btnGetSave does: checked saves the value, unchecked fetches
        /// it from the inventory report, and the label and image follow the choice.
        /// </summary>
        private void ckbGetSave_Checked(object sender, RoutedEventArgs e)
        {
            btnGetSave.Focus();
            this.btlSave1.Text = HITMessages.Save;
            this.imgSave1.Source = _imgSave;
        }

        private void ckbGetSave_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btlSave1.Text = HITMessages.Get;
            btnGetSave.Focus();
            this.imgSave1.Source = _imgGetValue;
        }

        /// <summary>
        /// Needs an account number first; the Save branch writes the shown end-of-period value, the
        /// Get branch runs the inventory report to compute it.
        /// </summary>
        private void btnGetSave_Click(object sender, RoutedEventArgs e)
        {
            if (this.txtAccBlncNum.Text.Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.NoRecords);
                return;
            }
            if (ckbGetSave.IsChecked == true)
            {
                if (_AccBalanceShtMapValues == null)
                {
                    _AccBalanceShtMapValues = new AccBalanceShtMapValues();
                }
                // Profit debit and credit keep their existing values (0 when unset), while the
                // three processing stage values are reset to 0 on each save.
                _AccBalanceShtMapValues.Blnc_Values_Profit_Debit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Debit, 0.0);
                _AccBalanceShtMapValues.Blnc_Values_Profit_Credit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Credit, 0.0);
                _AccBalanceShtMapValues.Blnc_Values_End_Period = ToolsShare.Nvl(txtlblBlncValuesEndPeriod.Text, 0.00);
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Raw = 0;
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Under_Proc = 0;
                _AccBalanceShtMapValues.Blnc_Values_End_Period_Processed = 0;
                _AccBalanceShtMapValues.Acc_Blnc_Num = ToolsShare.Nvl(txtAccBlncNum.Text, 0);
                svcAccBlncShtMapSettingClient Svc = HitWcfFactory.Create<svcAccBlncShtMapSettingClient>();
                Svc.SaveValuesCompleted += new EventHandler<SaveValuesCompletedEventArgs>(SaveValues_Completed);
                Svc.SaveValuesAsync(_AccBalanceShtMapValues);
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {
                // Inventory report over all items and stores for the session period, including
                // items with zero movement or zero balance.
                Dictionary<string, string> _Parameters = new Dictionary<string, string>();
                _Parameters.Add("RepScreen", "pgRepInventory");
                _Parameters.Add("RepName", "RepInventory");
                _Parameters.Add("ItmIdFrom", "");
                _Parameters.Add("ItmIdTo", "");
                _Parameters.Add("YearFromDate",CommonValues.FromDate);
                _Parameters.Add("YearToDate", CommonValues.ToDate);
                _Parameters.Add("ItmIdMainFrom", "");
                _Parameters.Add("ItmIdMainTo", "");
                // Each expiration flag is sent as "1" only when its special setting equals 1,
                // otherwise "0".
                if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    _Parameters.Add("ActiveExpDate", "1");
                }
                else
                {
                    _Parameters.Add("ActiveExpDate", "0");
                }
                if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                {
                    _Parameters.Add("ActiveCostExpDate", "1");
                }
                else
                {
                    _Parameters.Add("ActiveCostExpDate", "0");
                }
                _Parameters.Add("ActivePrintStock2", "0");
                _Parameters.Add("StatementType", "1");
                _Parameters.Add("UnitTypes", "1");
                _Parameters.Add("Active_Storing_Unit", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Storing_Unit"], ""));
                _Parameters.Add("CreditOptions", "1");
                _Parameters.Add("PrintZeroMovementItems", "1");
                _Parameters.Add("PrintZeroCreditItems", "1");
                _Parameters.Add("ItemsUponMarketCost", "0");
                _Parameters.Add("RoundQty", "0");
                // The period dates are sent only when the year text is numeric; otherwise the date
                // is sent as an empty string.
                if (ToolsShare.IsNumeric(dsptxtYearFrom.Text))
                {
                    _Parameters.Add("FromDate", CommonValues.FromDate);
                }
                else
                {
                    _Parameters.Add("FromDate", "");
                }
                if (ToolsShare.IsNumeric(dsptxtYearTo.Text))
                {
                    _Parameters.Add("ToDate", CommonValues.ToDate);
                }
                else
                {
                    _Parameters.Add("ToDate", "");
                }
                _Parameters.Add("StorIdFrom", "");
                _Parameters.Add("StorIdTo", "");
                _Parameters.Add("OrderBy", "1");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcReportTableClient Svc = HitWcfFactory.Create<svcReportTableClient>();
                // Send and receive timeouts are raised to twenty minutes for the report.
                Svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                Svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                Svc.GetInventoryDetailsCompleted += new EventHandler<GetInventoryDetailsCompletedEventArgs>(GetInventoryDetails_Completed);
                Svc.GetInventoryDetailsAsync(_Parameters);
            }

        }
        /// <summary>
        /// Takes INVD_TOTAL_COST from the report's last row as the end-of-period value; an empty
        /// report gives 0, a null result leaves the box unchanged.
        /// </summary>
        private void GetInventoryDetails_Completed(object sender, GetInventoryDetailsCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    RepDictionary _DicData = e.Result;

                    if (_DicData.DicData.Count > 0)
                    {
                        this.txtlblBlncValuesEndPeriod.Text = ToolsShare.Nvl(_DicData.DicData[_DicData.DicData.Count - 1]["INVD_TOTAL_COST"], 0d).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        this.txtlblBlncValuesEndPeriod.Text = 0.ToString(CommonValues.DigitFormat);
                    }
                }


            }
            catch (Exception)
            {
                // The indicator is hidden before the exception is rethrown, so the page is not
                // left blocked.
                MybusyIndicator.IsBusy = false;
                throw;
            }
            MybusyIndicator.IsBusy = false;
        }



        /// <summary>
        /// Shows a returned end-of-period value and then saves it with the same record steps as the
        /// Save branch of btnGetSave_Click, swapping the busy text to saving.
        /// </summary>
        private void GetBlncValuesEndPeriod_Completed(object sender, GetBlncValuesEndPeriodCompletedEventArgs e)
        {

            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }
            txtlblBlncValuesEndPeriod.Text = ToolsShare.Nvl(e.Result, 0.0).ToString(CommonValues.DigitFormat);
            if (_AccBalanceShtMapValues == null)
            {
                _AccBalanceShtMapValues = new AccBalanceShtMapValues();
            }
            _AccBalanceShtMapValues.Blnc_Values_Profit_Debit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Debit, 0.0);
            _AccBalanceShtMapValues.Blnc_Values_Profit_Credit = ToolsShare.Nvl(_AccBalanceShtMapValues.Blnc_Values_Profit_Credit, 0.0);
            _AccBalanceShtMapValues.Blnc_Values_End_Period = ToolsShare.Nvl(txtlblBlncValuesEndPeriod.Text, 0.00);
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Raw = 0;
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Under_Proc = 0;
            _AccBalanceShtMapValues.Blnc_Values_End_Period_Processed = 0;
            _AccBalanceShtMapValues.Acc_Blnc_Num = ToolsShare.Nvl(txtAccBlncNum.Text, 0);
            svcAccBlncShtMapSettingClient Svc = HitWcfFactory.Create<svcAccBlncShtMapSettingClient>();
            Svc.SaveValuesCompleted += new EventHandler<SaveValuesCompletedEventArgs>(SaveValues_Completed);
            Svc.SaveValuesAsync(_AccBalanceShtMapValues);
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

        }

        /// <summary>
        /// A null or non-positive result is reported as a save failure; focus returns to the
        /// Get/Save button either way.
        /// </summary>
        private void SaveValues_Completed(object sender, SaveValuesCompletedEventArgs e)
        {
            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }

            if (e.Result == null || e.Result <= 0)
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
            MybusyIndicator.IsBusy = false;

            btnGetSave.Focus();

        }

        /// <summary>
        /// Computes profit for the session period from the end-of-period value now shown; the send
        /// timeout is raised to thirty minutes.
        /// </summary>
        private void btnProfit_Click(object sender, RoutedEventArgs e)
        {
            svcAccBlncShtMapSettingClient Svc = HitWcfFactory.Create<svcAccBlncShtMapSettingClient>();
            Svc.GetProfitCompleted += new EventHandler<GetProfitCompletedEventArgs>(GetProfitd_Completed);
            Svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            Svc.GetProfitAsync(CommonValues.FromDate, CommonValues.ToDate, ToolsShare.Nvl(txtlblBlncValuesEndPeriod.Text, 0d));
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Shows the returned profit in the digit format; btnSave_Click sends this text as the
        /// profit of the account transfer.
        /// </summary>
        private void GetProfitd_Completed(object sender, GetProfitCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            this.txtlblBlncValuesProfit.Text = e.Result.ToString(CommonValues.DigitFormat);

        }


    }
}
