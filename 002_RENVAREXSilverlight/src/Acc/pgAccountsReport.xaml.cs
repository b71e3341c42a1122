/*
 * Lets the user pick an account, or a range from one account to another, and opens the accounts
 * report in a new browser window. The four account text boxes and their search buttons all go
 * through SearchAcc, which opens a search dialog in a floating window. The dialog's Closed handler
 * writes the chosen account back into _AccIdFrom, _AccIdTo and the text boxes. btnPrint_Click then
 * puts those ids and the Excel option into a report URL and posts it. The host must set
 * FloatingWinHst before any search is run, because every search window is added to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Windows.Browser;
using System.Text;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search; 

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsReport : Page
    {
        /// <summary>
        /// Host that each search dialog window is added to; it is null until the owner assigns it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private string _ScreenPerm = "mnuAccountsReport";
        /// <summary>
        /// Loads the screen's language and permission settings for LayoutRoot asynchronously; the
        /// page stays hidden until they arrive.
        /// </summary>
        private LangPermSetting _LangPermSetting; 
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        private System.Windows.Controls.ChildWindow _ChildWindowHosted;
        /// <summary>
        /// One flag object is shared by all four account text boxes, so whichever box loses focus
        /// first after an edit runs the search and clears the flag.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);//Changed By Text
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Selected account ids. Zero means no account, and btnPrint_Click sends an empty value for
        /// it.
        /// </summary>
        private decimal _AccIdFrom;
        private decimal _AccIdTo;

        public System.Windows.Controls.ChildWindow ChildWindowHosted { get { return _ChildWindowHosted; } set { _ChildWindowHosted = value; } }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Builds the keyboard order: from-number, from-name, to-number, to-name, then the print
        /// button. The print button is registered twice, once plainly and once with the "#1" key,
        /// and TabOderedCount is lowered by one afterwards.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();      
            tabOrder.ScrollWidth = 96d;              
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtAccNumFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNumTo, "");
            tabOrder.ControlLstAdd(dsptxtAccNameTo, "");
            tabOrder.ControlLstAdd(this.btnPrint, "");
            tabOrder.ControlLstAdd(this.btnPrint, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(this.ckbToExcel, HITMessages.ckbToExcel);
        }

        #region Constructor
        /// <summary>
        /// Sets the layout direction from the session language, resets the sub-account option,
        /// hooks the text-change flag and starts the permission load.
        /// </summary>
        public pgAccountsReport()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            // Setting the box to true and then to false raises Checked and then Unchecked, so the
            // Unchecked handler hides the "To" controls and clears both sides. That leaves
            // single-account mode as the starting state.
            ckbSubAcc.IsChecked = true;
            ckbSubAcc.IsChecked = false;

            new TextChangeFlag(dsptxtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameTo, _TextChangedFlag);

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm); //Pass the Root Layout
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed); 
            _LangPermSetting.GetPermAsync();
            // Hidden only after GetPermAsync has started; GetPerm_Completed makes the page visible
            // again once the settings are applied.
            LayoutRoot.Opacity = 0;

            TabOrder();
            MyToolTips();
            ckbAnalysisExcel.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Runs when the permission load finishes. It applies language texts, screen settings and
        /// logged permissions to the controls, then shows the page.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls(); 
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }
        #endregion Constructor

        /// <summary>
        /// Searches only if the text was edited since the last search, so tabbing through without
        /// typing opens no dialog.
        /// </summary>
        private void dsptxtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The negated sub-account checkbox is turned into the main/sub selector. SearchAcc
                // looks in ACC_MAIN only when this value is 1, and in ACC_SUB otherwise.
                SearchAcc(false, "Num", "From", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Passes vIsEmpty true, so the dialog opens without the typed text as a search value.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "From", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
        }

        private void btnSearchAccNameFrom_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "From", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
        }

        /// <summary>
        /// Opens a search dialog for one side of the range. vType selects the column ("Num" or
        /// "Name", any case) and vFromTo the side ("From" or "To"). vMainAcc == 1 searches
        /// ACC_MAIN, and any other value searches ACC_SUB. vType must be Name or Num once any '#'
        /// is removed; otherwise child stays null.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromTo, int vMainAcc)
        {
            /// change # as sepcial
            bool isEspeciallyMark = vType.Contains("#");

            // A '#' in vType is removed here and added to UserState later.
            // frmSearchOneColumn_Closed uses it to keep the fields unchanged when the dialog is
            // cancelled.
            if (isEspeciallyMark)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> lstSearchCols = new List<SearchColumnInfo>();

            // ACC_ID has width 0, so the id comes back in the result while the column stays out of
            // view.
            lstSearchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0d });
            lstSearchCols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20d });
            lstSearchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100d });
            lstSearchCols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200d });

            // A new local window is made for each search; the _FloatingWindowHosted field keeps
            // its value.
            RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData child = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                if (vMainAcc == 1)
                {
                    child = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", lstSearchCols, "");
                }
                else
                {
                    child = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Text, "ACC_ID", lstSearchCols, "");
                }                

                // Only a typed-text search gets the trimmed box text as its search value and a
                // control to refocus. Button searches start empty.
                if (!vIsEmpty)
                {
                    if (vFromTo.ToUpper() == "From".ToUpper())
                    {
                        child.SearchValue = dsptxtAccNameFrom.Text.Trim();
                        child.FocusedControlAfterClosed = dsptxtAccNameFrom;
                    }
                    else if (vFromTo.ToUpper() == "To".ToUpper())
                    {
                        child.SearchValue = dsptxtAccNameTo.Text.Trim();
                        child.FocusedControlAfterClosed = dsptxtAccNameTo;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                if (vMainAcc == 1)
                {
                    child = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_MAIN", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", lstSearchCols, "");
                }
                else
                {
                    child = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Text, "ACC_ID", lstSearchCols, "");
                }                

                if (!vIsEmpty)
                {
                    if (vFromTo.ToUpper() == "From".ToUpper())
                    {
                        child.SearchValue = dsptxtAccNumFrom.Text.Trim();
                        // Both number and name searches return focus to the name box of the same
                        // side, which comes after the number box in the tab order.
                        child.FocusedControlAfterClosed = dsptxtAccNameFrom;
                    }
                    else if (vFromTo.ToUpper() == "To".ToUpper())
                    {
                        child.SearchValue = dsptxtAccNumTo.Text.Trim();
                        child.FocusedControlAfterClosed = dsptxtAccNameTo;
                    }
                }
            }

            // UserState carries the side to the Closed handler, because one handler serves every
            // search.
            if (vFromTo.ToUpper() == "From".ToUpper())
            {
                child.UserState = "From";
            }
            else if (vFromTo.ToUpper() == "To".ToUpper())
            {
                child.UserState = "To";
            }
            
            /// change # as sepcial
            if (isEspeciallyMark)
            {
                child.UserState += "#";
            }

            child.FloatingWindowHosted = _FloatingWindowHosted;
            _FloatingWindowHosted.rootGrid.Children.Add(child);
            _FloatingWindowHosted.Width = 400;
            _FloatingWindowHosted.Height = 400;

            FloatingWinHst.Add(_FloatingWindowHosted);

            string strW = "Window ";
            _FloatingWindowHosted.Title = strW;

            // The Closed handler is attached before the dialog is shown, so it catches the result
            // even if the dialog closes at once.
            child.Closed += new EventHandler(frmSearchOneColumn_Closed);
            child.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies a search result. If a '#' mark is present it is removed first so UserState
        /// compares as "From" or "To". On OK, the chosen ACC_ID, ACC_NUM and the name for the
        /// current language are written to that side. On cancel without the mark, that side is
        /// cleared.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            
                /// change # as sepcial
                SearchBasic vSearch = sender as SearchBasic;
                bool isEspeciallyMark = ToolsShare.Nvl(vSearch.UserState, "").Contains("#"); 
                if (isEspeciallyMark)
                {
                    vSearch.UserState = ToolsShare.Nvl(vSearch.UserState, "").Replace("#", "");
                }


                if (vSearch.DialogResult == true)
                {
                    if (ToolsShare.Nvl(vSearch.UserState, "") == "From")
                    {
                        // A "From" pick also fills "To" with the same account. With "To" hidden
                        // this gives a one-account range, for example id 12 gives AccIdFrom=12 and
                        // AccIdTo=12.
                        _AccIdFrom = ToolsShare.Nvl(vSearch.ReValueDic["ACC_ID"], (decimal)0);
                        dsptxtAccNumFrom.Text = ToolsShare.Nvl(vSearch.ReValueDic["ACC_NUM"], "");
                        dsptxtAccNameFrom.Text = ToolsShare.Nvl(vSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                        _AccIdTo = ToolsShare.Nvl(vSearch.ReValueDic["ACC_ID"], (decimal)0);
                        dsptxtAccNumTo.Text = ToolsShare.Nvl(vSearch.ReValueDic["ACC_NUM"], "");
                        dsptxtAccNameTo.Text = ToolsShare.Nvl(vSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    }
                    else if (ToolsShare.Nvl(vSearch.UserState, "") == "To")
                    {
                        _AccIdTo = ToolsShare.Nvl(vSearch.ReValueDic["ACC_ID"], (decimal)0);
                        dsptxtAccNumTo.Text = ToolsShare.Nvl(vSearch.ReValueDic["ACC_NUM"], "");
                        dsptxtAccNameTo.Text = ToolsShare.Nvl(vSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    }
                }
                else if (!isEspeciallyMark)
                {
                    // Clearing "From" also clears "To", which mirrors the copy made on a
                    // successful pick.
                    if (ToolsShare.Nvl(vSearch.UserState, "") == "From")
                    {
                        _AccIdFrom = 0;
                        dsptxtAccNumFrom.Text = "";
                        dsptxtAccNameFrom.Text = "";

                        _AccIdTo = 0;
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                    }
                    else if (ToolsShare.Nvl(vSearch.UserState, "") == "To")
                    {
                        _AccIdTo = 0;
                        dsptxtAccNumTo.Text = "";
                        dsptxtAccNameTo.Text = "";
                    }
                }

               
        }

        /// <summary>
        /// Swaps the print button image to show that the report will be exported, then moves focus
        /// to the button.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            this.btnPrint.Focus();
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            this.btnPrint.Focus();
        }

        private void ckbAnalysisExcel_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void ckbAnalysisExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Builds the report URL: AppFolder, then /ReportPage.aspx?r=&lt;current
        /// ticks&gt;&amp;RepScreen=RepAccounts&amp;IsToExcel=..&amp;AccIdFrom=..&amp;AccIdTo=...
        /// The ticks value makes each request URL differ. An id of 0 is sent as an empty value, for
        /// example "AccIdTo=".
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder postString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");

            postString.AppendFormat("{0}={1}&", "RepScreen", "RepAccounts");

            postString.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));

            postString.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom == 0 ? "" : ToolsShare.Nvl(_AccIdFrom, ""));
            postString.AppendFormat("{0}={1}&", "AccIdTo", _AccIdTo == 0 ? "" : ToolsShare.Nvl(_AccIdTo, ""));

            // Each pair adds a trailing '&', so the last one is removed.
            postString.Remove(postString.Length - 1, 1);


            // Silverlight cannot post by itself, so a POST form with target _blank is added to the
            // hosting HTML page. The parameters travel in the action URL, and the form has no
            // fields.
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // <form> tag isn't supported. We need to create it dynamically.
            HtmlElement form = doc.CreateElement("form");

            // uri is user defined url
            form.SetAttribute("action", postString.ToString());

            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            // add form to the body of html
            body.AppendChild(form);

            // The action attribute already holds the built string, so clearing the builder here
            // does not change the request.
            postString.Clear();
            //Post page
            form.Invoke("submit");
            //Remove form
            form.Parent.RemoveChild(form);


        }

        /// <summary>
        /// Same edit-only search as the "From" boxes, applied to the "To" side.
        /// </summary>
        private void dsptxtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchAccNumTo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "To", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
        }

        private void btnSearchAccNameTo_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "To", (int)(ckbSubAcc.IsChecked == null ? ToolsShare.NvlBoolToInt(null, 0) : ToolsShare.NvlBoolToInt(!(bool)ckbSubAcc.IsChecked, 0)));
        }

        /// <summary>
        /// Sub-account mode allows a range, so the "To" controls are shown. Both sides are reset
        /// because any earlier pick came from the other table.
        /// </summary>
        private void ckbSubAcc_Checked(object sender, RoutedEventArgs e)
        {
            lblAccNumTo.Visibility = Visibility.Visible;
            dsptxtAccNumTo.Visibility = Visibility.Visible;
            btnSearchAccNumTo.Visibility = Visibility.Visible;
            lblAccNameTo.Visibility = Visibility.Visible;
            dsptxtAccNameTo.Visibility = Visibility.Visible;
            btnSearchAccNameTo.Visibility = Visibility.Visible;

            _AccIdFrom = 0;
            dsptxtAccNumFrom.Text = "";
            dsptxtAccNameFrom.Text = "";

            _AccIdTo = 0;
            dsptxtAccNumTo.Text = "";
            dsptxtAccNameTo.Text = "";

        }

        /// <summary>
        /// Back to single-account mode: the "To" controls are hidden and both sides reset, so no
        /// sub-account range is left to be printed.
        /// </summary>
        private void ckbSubAcc_Unchecked(object sender, RoutedEventArgs e)
        {
            lblAccNumTo.Visibility = Visibility.Collapsed;
            dsptxtAccNumTo.Visibility = Visibility.Collapsed;
            btnSearchAccNumTo.Visibility = Visibility.Collapsed;
            lblAccNameTo.Visibility = Visibility.Collapsed;
            dsptxtAccNameTo.Visibility = Visibility.Collapsed;
            btnSearchAccNameTo.Visibility = Visibility.Collapsed;

            _AccIdFrom = 0;
            dsptxtAccNumFrom.Text = "";
            dsptxtAccNameFrom.Text = "";

            _AccIdTo = 0;
            dsptxtAccNumTo.Text = "";
            dsptxtAccNameTo.Text = "";

        }

    }
}
