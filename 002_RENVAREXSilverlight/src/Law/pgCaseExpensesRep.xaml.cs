/*
 * Drives a report screen for case expenses: the user picks a range of accounts, a date range and
 * an optional single case, and the report is then opened in a new browser window. Account boxes
 * and case boxes open search popups, either from their buttons or when typed text loses focus. The
 * popup close handlers copy the chosen row back into the text boxes and into the private order-key
 * and case-id fields. The print handler reads only those fields and the date pickers, so a value
 * typed into a box but never confirmed by a search is not what gets sent.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Threading;
using RENVAREX.Entities;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using System.Windows.Browser;

#endregion

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCaseExpensesRep : Page
    {
        #region DEFINES
        /// <summary>
        /// One flag object is handed to the TextChangeFlag helper of all five text boxes, so they
        /// share it; each LostFocus handler below runs a search only while it is true and then
        /// resets it to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Order keys of the chosen first and last accounts, filled only by the account search
        /// handler; printing is refused while either one is empty.
        /// </summary>
        string _AccOrderkeyFrom = "";
        string _AccOrderkeyTo = "";
        RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Id of the case picked through the case search; it stays null until a case search closes,
        /// and is set to 0 on cancel.
        /// </summary>
        decimal? _CaseId;
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region CONSTRUCTOR
        public pgCaseExpensesRep()
        {
            //Global Objects
            _Lng = CommonValues.Lng;
            InitializeComponent();

            //defines
            new Utilities.TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtAccNameTo, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtCaseNum, _TextChangedFlag);
            // The default dates come from the shared application values, which are stored as text
            // and converted to dates here.
            dtpFromDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            dtpToDate.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            // The border with the "expenses only" notice stays hidden until a case has been
            // chosen.
            brd1.Visibility = Visibility.Collapsed;

            //MyToolTips
            MyToolTips();

            //TabOrder
            TabOrder();
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        #endregion

        #region PAGE EVENTS
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is set after a short delay on a pool thread, then marshalled back through the
            // Dispatcher, because controls may only be touched on the UI thread.
            ThreadPool.QueueUserWorkItem((state) =>
            {
                Thread.Sleep(200);
                this.Dispatcher.BeginInvoke(() =>
                {
                    txtAccNumFrom.Focus();
                });
            });
        }

        #endregion

        #region HELPER METHODS
        #region Search

        /// <summary>
        /// Builds and shows an account search popup. vType picks the column to search ("Num" or
        /// "Name"), vFromOrTo picks which end of the range the result fills, and vIsEmpty true
        /// means the search opens without a preset value taken from the text box. A trailing "#" in
        /// vType marks a search started by a button rather than by typed text.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // The "#" is stripped before the type is compared, then carried on in UserState so the
            // close handler knows how the search was started.
            bool P_IsFocused = vType.Contains("#");
            if (P_IsFocused)
            {
                vType = vType.Replace("#", "");
            }
            
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vSearchColumns = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            Controls.FloatingWindow1 frmSearch = new Controls.FloatingWindow1();
            
            Search.SearchLargeData SchUC = null;
            // The comparison ignores case, so "NAME" and "name" both choose the name search.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                SchUC = new Search.SearchLargeData("ACC_SUB", "ORDERKEY",
                    "ACC_NAME_A@الاسم", "ACC_NAME_E@Name",
                    SearchMode.Text,
                    "ACC_ID", vSearchColumns);
                // When typed text starts the search, that text becomes the search value; a button
                // search (P_IsFocused) opens without a value.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!P_IsFocused)
                        {
                            SchUC.SearchValue = txtAccNameFrom.Text.Trim();
                        }
                        SchUC.FocusedControlAfterClosed = txtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!P_IsFocused)
                        {
                            SchUC.SearchValue = txtAccNameTo.Text.Trim();
                        }
                        SchUC.FocusedControlAfterClosed = dtpFromDate;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                SchUC = new Search.SearchLargeData("ACC_SUB", "ORDERKEY",
                    "ACC_NUM@الرقم", "ACC_NUM@No",
                    SearchMode.Text,
                    "ACC_ID", vSearchColumns
                    );


                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!P_IsFocused)
                        {
                            SchUC.SearchValue = txtAccNumFrom.Text.Trim();
                        }
                        SchUC.FocusedControlAfterClosed = txtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!P_IsFocused)
                        {
                            SchUC.SearchValue = txtAccNumTo.Text.Trim();
                        }
                        SchUC.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }
            }

            // UserState ends up as "FROM", "TO", "FROM#" or "TO#", and that string is the only
            // link the close handler has back to this call.
            SchUC.UserState = vFromOrTo.ToUpper();
            SchUC.FocusedControlAfterClosed = txtAccNumTo;
            if (P_IsFocused)
            {
                SchUC.UserState = SchUC.UserState + "#";
            }
            SchUC.FloatingWindowHosted = frmSearch;
            frmSearch.rootGrid.Children.Add(SchUC);
            frmSearch.Width = 400;
            frmSearch.Height = 400;
            this.FloatingWinHst.Add(frmSearch);
            string vTitle = "Window ";
            frmSearch.Title = vTitle;
            SchUC.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SchUC.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Close handler for the account search. On confirm it copies the number, the name in the
        /// current language and the order key; on cancel it clears fields only when typed text
        /// started the search, so cancelling a button search leaves the previous choice in place.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic SchCtrl = sender as SearchBasic;
            #region Focus
            // The "#" must come off UserState before the "FROM" and "TO" comparisons below, or
            // neither of them would match.
            bool P_IsFocused = ToolsShare.Nvl(SchCtrl.UserState, "").Contains("#");
            if (P_IsFocused)
            {
                SchCtrl.UserState = ToolsShare.Nvl(SchCtrl.UserState, "").Replace("#", "");
            }
            #endregion
            if (SchCtrl.DialogResult == true)
            {
                if (ToolsShare.Nvl(SchCtrl.UserState, "").ToUpper() == "From".ToUpper())
                {

                    // Choosing the first account also fills the last account with the same one, so
                    // the range defaults to a single account. For example, picking account 1001 as
                    // the first sets both ends to 1001 until a last account is picked.
                    txtAccNumFrom.Text = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_NUM"], "");
                    txtAccNameFrom.Text = ToolsShare.Nvl(SchCtrl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyFrom = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_ORDERKEY"], "");

                    txtAccNumTo.Text = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(SchCtrl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_ORDERKEY"], "");
                }
                else if (ToolsShare.Nvl(SchCtrl.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(SchCtrl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccOrderkeyTo = ToolsShare.Nvl(SchCtrl.ReValueDic["ACC_ORDERKEY"], "");

                }
            }
            else
            {
                // A cancel after typed text means the text matched no account the user accepted,
                // so the boxes and order keys are emptied; cancelling "From" also clears "To", in
                // line with how a confirmed "From" sets both.
                if (!P_IsFocused)
                {
                    if (ToolsShare.Nvl(SchCtrl.UserState, "").ToUpper() == "From".ToUpper())
                    {

                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";
                        _AccOrderkeyFrom = "";

                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";
                    }
                    else if (ToolsShare.Nvl(SchCtrl.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";

                    }
                }
            }



        }   
        
        /// <summary>
        /// Builds and shows the case search popup over the case view, searchable by number, year,
        /// office number and admission date. With vIsEmpty false and vType "Num", the typed case
        /// number becomes the search value.
        /// </summary>
        private void SearchCase(bool vIsEmpty, string vType)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vSearchColumns = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CASE_ID", ColWidth = 0 });
            vSearchColumns.Add(new Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            vSearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {   ColNameA = "CASE_NUM", ColNameE = "CASE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num",
                IsFocused = true, ColWidth = 80,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            vSearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CASE_YEAR", ColNameE = "CASE_YEAR",
                ColHeaderA = "السنة", ColHeaderE = "Year", ColWidth = 80,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            vSearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CASE_MY_NUM", ColNameE = "CASE_MY_NUM", ColHeaderA = "الرقم المكتبي", ColHeaderE = "My num",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            vSearchColumns.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "CASE_ADMISSION_DATE", 
                ColHeaderA = "تاريخ الادخال", ColHeaderE = "Admittion Date",
                ColWidth = 120,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });

            Controls.ChildWindow1 frmSearch = new Controls.ChildWindow1();
            Search.SearchLargeData SchUC = null;
            SchUC = new Search.SearchLargeData("LAW_CASES_V",
                    "ALL", "CASE_ID",
                    vSearchColumns
                    , " THIS_YEAR " //WHERE
                    );
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    SchUC.SearchValue = txtCaseNum.Text.Trim();    
                }
            }

            // After the popup closes, focus moves to the print button, since the case is the last
            // filter in the tab order.
            SchUC.FocusedControlAfterClosed = btnPrint;
            SchUC.ChildWindowHosted = frmSearch;
            frmSearch.rootGrid.Children.Add(SchUC);
            frmSearch.Width = 400;
            frmSearch.Height = 400;
            string vTitle = RENVAREXMessages.PgCasesSearch;
            frmSearch.Title = vTitle;
            SchUC.Closed += new EventHandler(frmSearchOneColumn_ClosedContractsM);
            SchUC.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Close handler for the case search. On confirm it stores the case id and number and shows
        /// the notice that only expenses will be fetched; on cancel it resets the id to 0, clears
        /// the box and hides the notice.
        /// </summary>
        void frmSearchOneColumn_ClosedContractsM(object sender, EventArgs e)
        {
            SearchBasic SchCtrl = sender as SearchBasic;
            if (SchCtrl.DialogResult == true)
            {
                // A null CASE_ID from the result row becomes 0 rather than null.
                _CaseId = ToolsShare.Nvl(SchCtrl.ReValueDic["CASE_ID"], 0m);
                txtCaseNum.Text = ToolsShare.Nvl(SchCtrl.ReValueDic["CASE_NUM"], "");
                brd1.Visibility = Visibility.Visible;
                lblByCaseNum.Content = _Lng == RENVAREXLaneguage.Arabic ? "سوف يتم احضار المصاريف فقط" : "It will be bring expenses only";
            }
            else
            {
                _CaseId = 0;
                txtCaseNum.Text = "";
                brd1.Visibility = Visibility.Collapsed;
            }
        }

        #endregion



        #endregion

        #region CONTROLS EVENTS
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
        private void btnSearchCaseNum_Click(object sender, RoutedEventArgs e)
        {
            SearchCase(true, "Num");
        }
        /// <summary>
        /// Builds the report URL from the selected filters and opens it by posting a temporary HTML
        /// form into a new window.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Both ends of the account range must have come from a search; typed text alone does
            // not set the order keys.
            if (_AccOrderkeyFrom.Trim().Length == 0 || _AccOrderkeyTo.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NoClientChose);
                return;
            }
            System.Text.StringBuilder _QueryStringBuilder;
            // The current tick count goes into the "r" parameter, so each print request gets a
            // different URL.
            _QueryStringBuilder = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _QueryStringBuilder.AppendFormat("{0}={1}&", "RepScreen", "pgCaseExpensesRep");
            _QueryStringBuilder.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            _QueryStringBuilder.AppendFormat("{0}={1}&", "AccOrderkeyFrom", _AccOrderkeyFrom.Trim());
            _QueryStringBuilder.AppendFormat("{0}={1}&", "AccOrderkeyTo",  _AccOrderkeyTo.Trim());
            // An empty date picker sends an empty parameter; otherwise the displayed text is
            // converted to the shared character date format.
            _QueryStringBuilder.AppendFormat("{0}={1}&", "FromDate",  dtpFromDate.Text != "" ? ToolsShare.Date_To_Char(dtpFromDate.Text) : "");
            _QueryStringBuilder.AppendFormat("{0}={1}&", "ToDate", dtpToDate.Text != "" ? ToolsShare.Date_To_Char(dtpToDate.Text) : "");
            // CaseId is sent only while the case box has text; clearing the box by hand drops the
            // case filter even if _CaseId still holds an id.
            _QueryStringBuilder.AppendFormat("{0}={1}&", "CaseId", txtCaseNum.Text != "" ?  ToolsShare.Nvl(_CaseId, "") : "");

            // Each parameter is written with a trailing "&", so the last one is removed here; the
            // builder always holds parameters at this point, so it is never empty.
            _QueryStringBuilder.Remove(_QueryStringBuilder.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement bodyElement = doc.Body;
            // A form with target "_blank" opens the report in a new browser window; all the values
            // travel in the action URL, because the form has no fields.
            HtmlElement formElement = doc.CreateElement("form");
            formElement.SetAttribute("action", _QueryStringBuilder.ToString());
            formElement.SetAttribute("method", "POST");
            formElement.SetAttribute("target", "_blank");
            bodyElement.AppendChild(formElement);
            _QueryStringBuilder.Clear();
            // The form must be in the page body before submit is invoked; afterwards it is removed
            // so repeated prints do not pile up forms.
            formElement.Invoke("submit");
            formElement.Parent.RemoveChild(formElement);

        }
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }


        #endregion

        /// <summary>
        /// The same pattern is used by all five LostFocus handlers: only a change since the last
        /// search triggers a new search, and the shared flag is reset afterwards so that leaving an
        /// unchanged box does nothing.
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

        private void txtCaseNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCase(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Registers the controls in keyboard order with the TabInexOrder helper: account range,
        /// dates, case, then print. The list is reset first, and the first account box is added
        /// once more at the end with the tag "#1".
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
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(txtCaseNum, "");
            tabOrder.ControlLstAdd(btnSearchCaseNum, "");

            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(txtAccNumFrom, "#1");
            tabOrder.TabOderedCount--;

        }

    }
}
