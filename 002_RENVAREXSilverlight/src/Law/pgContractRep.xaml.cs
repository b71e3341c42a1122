/*
 * Collects a from/to account range, a contract date range, a balance type and a total-or-detailed
 * choice. It then opens a server report page in a new browser window by posting a form whose
 * action URL carries these values as query parameters. The constructor fills the balance-type
 * combo from the lawyers WCF service, with a busy indicator counting pending calls. Account fields
 * are filled through a floating search window, opened by the search buttons or by leaving an
 * edited account box, and its Closed handler writes back number, name and order key.
 * FloatingWinHst must be assigned by the host before any search is opened.
 */
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Silverlight.Controls;
using System.Linq;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.LawLawyersService;
using System;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Law
{
    public partial class pgContractRep : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Shared by all four account text boxes through their TextChangeFlag objects; each
        /// LostFocus handler starts a search only while it is true and sets it back to false
        /// afterwards.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Order keys of the chosen accounts, set or cleared only by frmSearchOneColumn_Closed;
        /// btnPrint refuses to print while either is blank, so typed text alone never counts as a
        /// selection.
        /// </summary>
        private string _AccOrderkeyFrom = "";
        private string _AccOrderkeyTo = "";
        private TabInexOrder tabOrder = new TabInexOrder();

        List<ListOfCombo> _lstBalanceType;
        /// <summary>
        /// Number of outstanding service calls; the busy indicator is hidden on success only when
        /// this returns to zero.
        /// </summary>
        int _MybusyIndicatorCount;
        RENVAREXLaneguage _Lng;

        public pgContractRep()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            new TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNameTo, _TextChangedFlag);

            // Default contract dates come from the shared CommonValues date strings, converted by
            // Tools.Char_To_Date.
            dtpContDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            dtpContDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));

            // Entity names requested from FillComboes; the completion handler keeps only items
            // whose EntityName is "lstBalanceType".
            ObservableCollection<string> allEntityNames = new ObservableCollection<string>();
            allEntityNames.Add("BALANCE_TYPE");

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The counter is raised before the async call starts so the decrement in
            // FillComboes_Completed balances it.
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcLawyersClient client = RenvarexWcfFactory.Create<svcLawyersClient>();
                client.FillComboesCompleted += FillComboes_Completed;
                client.FillComboesAsync(allEntityNames);
            }
            MyToolTips();
            TabOrder();
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // On a transport error the indicator is hidden, the message shown and the combo left
            // without items.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The first result item is checked by Tools.IsErrorEntity; any return other than
            // "CONTINUE" is shown to the user as the error text and the combo is not filled.
            string errorRe = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (errorRe != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorRe);
                return;
            }

            ObservableCollection<ListOfCombo> returnedLst;
            returnedLst = e.Result;

            _lstBalanceType = new List<ListOfCombo>();
            _lstBalanceType.AddRange(returnedLst
                .Where(p => p.EntityName == "lstBalanceType")
                .ToList<ListOfCombo>());

            cmbLawComIdBalanceType.ItemsSource = _lstBalanceType;
            cmbLawComIdBalanceType.SelectedValuePath = "Id";
            // Display column follows the UI language; for a language other than Arabic or English
            // DisplayMemberPath stays unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbLawComIdBalanceType.DisplayMemberPath = "NameA";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbLawComIdBalanceType.DisplayMemberPath = "NameE";

            // A first item is always selected because btnPrint reads SelectedItem's
            // Other["Law_Com_Value"] for the Balance parameter.
            cmbLawComIdBalanceType.SelectedIndex = 0;

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }

            // Once the combo is ready, focus goes to the first account number box.
            txtAccNumFrom.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// Focus is moved 200 ms after loading on a thread-pool thread and marshalled back through
        /// Dispatcher.BeginInvoke, because controls may only be touched on the UI thread.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(
                (state) =>
                {
                    System.Threading.Thread.Sleep(200);
                    Dispatcher.BeginInvoke(new Action(() => { txtAccNumFrom.Focus(); }));
                });
        }

        /// <summary>
        /// The trailing "#" marks a button-started search: typed text is not passed as SearchValue,
        /// and cancelling the window leaves the account fields unchanged.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "From");
        }

        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "To");
        }

        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "From");
        }

        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "To");
        }

        private void rdbTotal_Checked(object sender, RoutedEventArgs e)
        {
            // Guards against the handler running before the combo field is assigned, for example
            // while InitializeComponent applies a checked state from markup.
            if (cmbLawComIdBalanceType != null)
            {
                cmbLawComIdBalanceType.IsEnabled = true;
            }
        }

        private void rdbDetailed_Checked(object sender, RoutedEventArgs e)
        {
            // Detailed mode resets the combo to its first item and disables it, so a detailed
            // report always sends the first balance type's value.
            cmbLawComIdBalanceType.SelectedIndex = 0;
            cmbLawComIdBalanceType.IsEnabled = false;
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Only the stored order keys are checked, not the visible account texts.
            if (_AccOrderkeyFrom.Trim().Length == 0 || _AccOrderkeyTo.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NoClientChose);
                return;
            }

            // The "r" value from DateTime.Now.Ticks makes each URL different, e.g.
            // "AppFolder/ReportPage.aspx?r=638000000000000000&RepScreen=pgContractRep&IsToExcel=1&...&Type=Total".
            StringBuilder _url = new StringBuilder(
                              Application.Current.Host.InitParams["AppFolder"]
                              + "/" + "ReportPage.aspx" + "?r=" + DateTime.Now.Ticks + "&");
            _url.AppendFormat("{0}={1}&", "RepScreen", "pgContractRep");
            // The Excel checkbox state is converted to an int with 0 as the fallback, then Nvl'd
            // to a string.
            _url.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            _url.AppendFormat("{0}={1}&", "AccOrderkeyFrom", (_AccOrderkeyFrom.Trim()));
            _url.AppendFormat("{0}={1}&", "AccOrderkeyTo", (_AccOrderkeyTo.Trim()));

            // Each date picker's text is converted by ToolsShare.Date_To_Char; an empty picker
            // sends an empty value.
            _url.AppendFormat("{0}={1}&", "FromDate", dtpContDateFrom.Text != "" ? ToolsShare.Date_To_Char(dtpContDateFrom.Text) : "");
            _url.AppendFormat("{0}={1}&", "ToDate", dtpContDateTo.Text != "" ? ToolsShare.Date_To_Char(dtpContDateTo.Text) : "");
            // The Balance value comes from the selected combo item's Other dictionary, not from
            // its Id.
            _url.AppendFormat("{0}={1}&", "Balance", ToolsShare.Nvl((cmbLawComIdBalanceType.SelectedItem as ListOfCombo).Other["Law_Com_Value"], ""));
            if (rdbDetailed.IsChecked == true)
            {
                _url.AppendFormat("{0}={1}&", "Type", "Detailed");
            }
            else
            {
                _url.AppendFormat("{0}={1}&", "Type", "Total");
            }
            // Every pair above is appended with a trailing "&", so exactly one character is
            // removed to end the query string cleanly.
            _url.Remove(_url.Length - 1, 1);
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // A temporary form with no fields posts to the URL with target "_blank", so the report
            // opens in a new window with all parameters carried in the action's query string; the
            // form is removed right after submitting.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", _url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            _url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        #region Accounting Searching

        /// <summary>
        /// vIsEmpty true means a button-started search with no typed value; vType is "Name" or
        /// "Num", optionally ending in "#"; vFromOrTo is "From" or "To". After "#" is stripped
        /// vType must match Name or Num, otherwise frmSearchOneColumn stays null and the UserState
        /// assignment below throws.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // isEnabled records the "#" marker and travels to the Closed handler through
            // UserState.
            bool isEnabled = vType.Contains("#");
            if (isEnabled)
                vType = vType.Replace("#", "");

            List<SearchColumnInfo> columnsInfo4Search = new List<SearchColumnInfo>();
            // Zero-width columns keep ACC_ID and ACC_ORDERKEY in the result rows without showing
            // them; the Closed handler reads ACC_ORDERKEY, ACC_NUM and the name columns.
            columnsInfo4Search.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            columnsInfo4Search.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columnsInfo4Search.Add(new SearchColumnInfo { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            columnsInfo4Search.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columnsInfo4Search.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            Search.SearchLargeData frmSearchOneColumn = null;
            FloatingWindow1 _FloatingWindow1Acc = new FloatingWindow1();
            if (vType.ToUpper() == "Name".ToUpper())
            {
                frmSearchOneColumn = new Search.SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.NumberBeginning, "ACC_ID", columnsInfo4Search);
                // For a search started by leaving a text box, the typed text becomes SearchValue
                // and a follow-on focus target is set for that field.
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!isEnabled)
                            frmSearchOneColumn.SearchValue = txtAccNameFrom.Text.Trim();
                        frmSearchOneColumn.FocusedControlAfterClosed = txtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!isEnabled)
                            frmSearchOneColumn.SearchValue = txtAccNameTo.Text.Trim();

                        frmSearchOneColumn.FocusedControlAfterClosed = dtpContDateFrom;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                frmSearchOneColumn = new Search.SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.NumberBeginning, "ACC_ID", columnsInfo4Search);
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!isEnabled)
                            frmSearchOneColumn.SearchValue = txtAccNumFrom.Text.Trim();
                        frmSearchOneColumn.FocusedControlAfterClosed = txtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!isEnabled)
                            frmSearchOneColumn.SearchValue = txtAccNumTo.Text.Trim();
                        frmSearchOneColumn.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }
            }
            // UserState tells the Closed handler which range end to fill: "FROM" or "TO", plus "#"
            // for button-started searches, e.g. "FROM#".
            frmSearchOneColumn.UserState = vFromOrTo.ToUpper();
            frmSearchOneColumn.FocusedControlAfterClosed = txtAccNumTo;
            if (isEnabled)
                frmSearchOneColumn.UserState += "#";

            frmSearchOneColumn.FloatingWindowHosted = _FloatingWindow1Acc;

            _FloatingWindow1Acc.rootGrid.Children.Add(frmSearchOneColumn);
            _FloatingWindow1Acc.Width = 400;
            _FloatingWindow1Acc.Height = 400;
            FloatingWinHst.Add(_FloatingWindow1Acc);
            _FloatingWindow1Acc.Title = "Window ";

            // Closed is subscribed before the window is shown so the result is always handled.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The "#" marker is read first and stripped so UserState compares cleanly against
            // "From" and "To".
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            bool isEnabled = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Contains("#");
            if (isEnabled)
                frmSearchOneColumn.UserState = ToolsShare.Nvl(frmSearchOneColumn.UserState, "").Replace("#", "");

            if (frmSearchOneColumn.DialogResult == true)
            {
                // Choosing a From account also copies it into the To fields, so a single-account
                // range is ready; choosing a To account changes only the To side.
                if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    // The name shown follows the UI language: Arabic reads ACC_NAME_A, any other
                    // language ACC_NAME_E.
                    txtAccNameFrom.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyFrom = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ORDERKEY"], "");

                    txtAccNumTo.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ORDERKEY"], "");
                }
                else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ORDERKEY"], "");
                }
            }
            else
            {
                // A cancelled search clears fields only when it came from typed text: cancelling
                // From clears both ends of the range, cancelling To clears only the To side; a
                // cancelled button search changes nothing.
                if (!isEnabled)
                {
                    if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";
                        _AccOrderkeyFrom = "";

                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";
                    }
                    else if (ToolsShare.Nvl(frmSearchOneColumn.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";
                    }
                }
            }
        }

        /// <summary>
        /// Runs a typed search only if an account text box was edited since the last search; the
        /// flag is reset after SearchAcc returns, once the window is open.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Tab Order
        /// <summary>
        /// Registers the controls for tabOrder in on-screen order from the From account fields
        /// through the dates, balance type and radio buttons to Print. The list ends with
        /// txtAccNumFrom again, tagged "#1", and TabOderedCount is decremented once all entries are
        /// added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNumFrom, "");

            tabOrder.ControlLstAdd(btnSearchAccNumFrom, "");

            tabOrder.ControlLstAdd(txtAccNameFrom, "");

            tabOrder.ControlLstAdd(btnSearchAccNameFrom, "");

            tabOrder.ControlLstAdd(txtAccNumTo, "");

            tabOrder.ControlLstAdd(btnSearchAccNumTo, "");

            tabOrder.ControlLstAdd(txtAccNameTo, "");

            tabOrder.ControlLstAdd(btnSearchAccNameTo, "");

            tabOrder.ControlLstAdd(dtpContDateFrom, "");

            tabOrder.ControlLstAdd(dtpContDateTo, "");

            tabOrder.ControlLstAdd(cmbLawComIdBalanceType, "");

            tabOrder.ControlLstAdd(rdbTotal, "");

            tabOrder.ControlLstAdd(rdbDetailed, "");

            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(txtAccNumFrom, "#1");

            tabOrder.TabOderedCount--;
        }

        #endregion

    }
}
