/*
 * Builds a Silverlight page that takes an account range and a contract date range, then opens a
 * report in a new browser window by submitting a temporary POST form to ReportPage.aspx. The
 * account boxes are filled through a search dialog hosted in a floating window. A search button
 * opens that dialog silently, and leaving an edited text box opens it with the typed text. The
 * dialog's Closed handler writes back the chosen number, the name in the current language and the
 * order key. Only the order keys and dates reach the report URL, not the visible text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Text;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgContractsPrint : Page
    {
        /// <summary>
        /// Search windows are added to this host in SearchAcc; nothing in this page assigns it, so
        /// it must be set before any search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;

        /// <summary>
        /// Shared by all four account boxes through the TextChangeFlag objects made in the
        /// constructor; each LostFocus handler searches only while it is true and then resets it to
        /// false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Order keys of the selected accounts, sent to the report in place of the visible number
        /// or name; they become empty again when a non-silent search is cancelled.
        /// </summary>
        private string _AccOrderkeyFrom = "";
        private string _AccOrderkeyTo = "";

        private TabInexOrder tabOrder = new TabInexOrder();

        public pgContractsPrint()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            new TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNameTo, _TextChangedFlag);

            // The default dates come from CommonValues in character form and are converted with
            // Tools.Char_To_Date before they go to the pickers.
            dtpContDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            dtpContDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void MyValidation()
        {

        }
        private void MyToolTips()
        {

            btnPrint.SetValue(ToolTipService.ToolTipProperty, HITMessages.ToolTipBtnPrint);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The 200 ms wait runs on a pool thread so the UI thread is not blocked, and Focus is
            // posted back through Dispatcher because controls may only be touched on the UI
            // thread.
            ThreadPool.QueueUserWorkItem(state =>
            {
                Thread.Sleep(200);
                Dispatcher.BeginInvoke(() =>
                {
                    txtAccNumFrom.Focus();
                });
            });
        }


        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            // The trailing "#" makes the search silent: no SearchValue is prefilled, and a cancel
            // keeps the current values.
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

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Ticks makes each URL differ per click so the browser does not reuse an earlier
            // response; every parameter below ends with "&", and the last one is trimmed off
            // afterwards.
            var vUrl = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            vUrl.AppendFormat("{0}={1}&", "RepScreen", "pgContractsPrint");
            // A checked box sends 1; unchecked or indeterminate sends 0.
            vUrl.AppendFormat("{0}={1}&", "IsToExcel", (ckbToExcel.IsChecked == true ? 1 : 0).Nvl(""));
            vUrl.AppendFormat("{0}={1}&", "AccOrderkeyFrom", _AccOrderkeyFrom.Trim());
            vUrl.AppendFormat("{0}={1}&", "AccOrderkeyTo", _AccOrderkeyTo.Trim());
            // An empty picker sends an empty value; otherwise the displayed date is converted to
            // character form by ToolsShare.Date_To_Char.
            vUrl.AppendFormat("{0}={1}&", "FromDate", dtpContDateFrom.Text != "" ? ToolsShare.Date_To_Char(dtpContDateFrom.Text) : "");
            vUrl.AppendFormat("{0}={1}&", "ToDate", dtpContDateTo.Text != "" ? ToolsShare.Date_To_Char(dtpContDateTo.Text) : "");


            // Drops the trailing "&" left by the last AppendFormat.
            vUrl.Remove(vUrl.Length - 1, 1);
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The form has no fields, so every parameter travels in the action's query string; the
            // "_blank" target opens the report in a new window.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", vUrl.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);

            vUrl.Clear();

            // The form is removed after submitting so repeated clicks do not pile forms up in the
            // body.
            form.Invoke("submit");
            form.Parent.RemoveChild(form);


        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }




        #region Search
        /// <summary>
        /// vIsEmpty true skips prefilling and per-side focus, vType is "Num" or "Name" with an
        /// optional "#", and vFromOrTo is "From" or "To". The callers pass only these values, since
        /// any other vType leaves frmSearchL null.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            // For example "Num#" gives vIsSilent true and vType "Num".
            bool vIsSilent = vType.Contains("#");
            if (vIsSilent)
            {
                vType = vType.Replace("#", "");
            }
            List<SearchColumnInfo> PColumns = new List<SearchColumnInfo>();
            // ACC_ORDERKEY is listed because the Closed handler reads it from ReValueDic to set
            // the order-key fields.
            PColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            PColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            PColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_ORDERKEY", ColWidth = 0 });
            PColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            PColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 frmSearch = new FloatingWindow1();
            SearchLargeData frmSearchL = null;
            // Name and Num searches differ only in the searched column pair and in which control
            // gets focus when vIsEmpty is false.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                frmSearchL = new SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", PColumns);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!vIsSilent)
                        {
                            frmSearchL.SearchValue = txtAccNameFrom.Text.Trim();

                        }
                        frmSearchL.FocusedControlAfterClosed = txtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!vIsSilent)
                        {
                            frmSearchL.SearchValue = txtAccNameTo.Text.Trim();
                        }
                        frmSearchL.FocusedControlAfterClosed = dtpContDateFrom;
                    }
                }

            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                frmSearchL = new SearchLargeData("ACC_SUB", "ORDERKEY", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", PColumns);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!vIsSilent)
                        {
                            frmSearchL.SearchValue = txtAccNumFrom.Text.Trim();
                        }
                        frmSearchL.FocusedControlAfterClosed = txtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!vIsSilent)
                        {
                            frmSearchL.SearchValue = txtAccNumTo.Text.Trim();
                        }
                        frmSearchL.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }

            }
            // UserState carries the side and silence to the Closed handler; a silent "To" search
            // ends up as "TO#".
            frmSearchL.UserState = vFromOrTo.ToUpper();
            // Set after the branches, so this value replaces whatever focus target they chose.
            frmSearchL.FocusedControlAfterClosed = txtAccNumTo;
            if (vIsSilent)
            {
                frmSearchL.UserState += "#";
            }
            frmSearchL.FloatingWindowHosted = frmSearch;
            frmSearch.rootGrid.Children.Add(frmSearchL);
            frmSearch.Width = 400;
            frmSearch.Height = 400;
            FloatingWinHst.Add(frmSearch);
            String sp1 = "Window ";
            frmSearch.Title = sp1;
            // The handler is attached before the window is shown, so it is in place when the
            // window closes.
            frmSearchL.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearchL.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // The "#" is stripped first so that the side can then be compared case-insensitively
            // against "From" or "To".
            var vSender = sender as SearchBasic;
            bool vIsSilent = vSender.UserState.Nvl("").Contains("#");
            if (vIsSilent)
            {
                vSender.UserState = vSender.UserState.Nvl("").Replace("#", "");
            }
            if (vSender.DialogResult == true)
            {
                // A From pick also fills the To side, so one choice gives a range of a single
                // account until To is changed.
                if (vSender.UserState.Nvl("").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = (vSender.ReValueDic["ACC_NUM"]).Nvl("");
                    // The name is read from the Arabic or English column to match the current
                    // language.
                    txtAccNameFrom.Text = (vSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"]).Nvl("");
                    _AccOrderkeyFrom = (vSender.ReValueDic["ACC_ORDERKEY"]).Nvl("");

                    txtAccNumTo.Text = (vSender.ReValueDic["ACC_NUM"]).Nvl("");
                    txtAccNameTo.Text = (vSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"]).Nvl("");
                    _AccOrderkeyTo = (vSender.ReValueDic["ACC_ORDERKEY"]).Nvl("");
                }
                else if (vSender.UserState.Nvl("").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = (vSender.ReValueDic["ACC_NUM"]).Nvl("");
                    txtAccNameTo.Text = (vSender.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"]).Nvl("");
                    _AccOrderkeyTo = (vSender.ReValueDic["ACC_ORDERKEY"]).Nvl("");
                }

            }
            else
            {
                // Cancelling a silent search leaves everything as it was. Cancelling a lost-focus
                // search clears that side, and clearing From clears To too, matching the copy made
                // on selection.
                if (!vIsSilent)
                {
                    if (vSender.UserState.Nvl("").ToUpper() == "From".ToUpper())
                    {
                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";
                        _AccOrderkeyFrom = "";
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";
                    }
                    else if (vSender.UserState.Nvl("").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";
                        _AccOrderkeyTo = "";
                    }
                }
            }
        }



        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Only the first box to lose focus after an edit triggers a search, because the flag
            // is shared and reset here.
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the tab sequence in the listed order; txtAccNumFrom is added a second time at
        /// the end with "#1", and TabOderedCount is then reduced by one.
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
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(txtAccNumFrom, "#1");
            tabOrder.TabOderedCount -= 1;
        }
    }
}
