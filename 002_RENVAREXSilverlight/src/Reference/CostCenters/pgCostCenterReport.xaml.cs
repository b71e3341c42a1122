/*
 * Runs a cost-center report page: the user picks a "From" cost center (and, with the
 * sub-cost-center box checked, a "To" one), then opens a report page in a new browser window.
 * Typing in a number or name box and leaving it, or clicking a search button, runs
 * SearchCostCenter, which opens a lookup in a floating window. When that lookup closes,
 * frmSearchOneColumn_Closed writes the chosen id, number and name back into the page. The ids are
 * kept in _CostCenterIdFrom and _CostCenterIdTo, with 0 meaning none chosen, and btnPrint_Click
 * sends them in the report request. The page stays invisible until its language and permission
 * settings finish loading.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;




using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Reference.CostCenters
{
    public partial class pgCostCenterReport : Page
    {
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        public System.Windows.Controls.ChildWindow ChildWindowHosted { get; set; }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Public field used by SearchCostCenter without a null check, so it must be assigned
        /// before any search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Screen key passed to LangPermSetting for loading this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuCostCenterountsReport";

        // For LangPerm
        LangPermSetting _LangPermSetting;
        #region Default Constructor
        /// <summary>
        /// One flag shared by all four number and name boxes through the TextChangeFlag instances
        /// created in the constructor; each LostFocus handler checks it and clears it.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);

        public pgCostCenterReport()
        {
            // The layout must be built first, because every following line uses named controls.
            InitializeComponent();

            // Only Arabic and English set a flow direction; any other language keeps the XAML
            // default.
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }


            this.ckbSubCostCenter.IsChecked = false;
            // Each TextChangeFlag is created without being stored and is given the shared
            // _TextChangedFlag, so edits in any of the four boxes set the same flag.
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterNumFrom, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterNameFrom, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterNumTo, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(dsptxtCostCenterNameTo, _TextChangedFlag);



            // Lang Perm
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // The handler is attached before GetPermAsync starts, so the completion event cannot
            // fire before it is hooked.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays hidden until GetPerm_Completed sets the opacity back to 1, so the
            // user never sees it before the language and permission settings are applied.
            this.LayoutRoot.Opacity = 0;
            // End Lang Perm

            //Tap Order
            TabOrder();

            MyToolTips();
            ckbAnalysisExcel.Visibility = Visibility.Collapsed;
            // The "To" row starts collapsed to match the unchecked sub-cost-center box;
            // ckbSubCostCenter_Checked and _Unchecked toggle the same six controls.
            this.lblCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.dsptxtCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.btnSearchCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.lblCostCenterNameTo.Visibility = Visibility.Collapsed;
            this.dsptxtCostCenterNameTo.Visibility = Visibility.Collapsed;
            this.btnSearchCostCenterNameTo.Visibility = Visibility.Collapsed;

        }
        #endregion

        #region LangPerm
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from scratch; the count starts at 1, and the print button is
        /// added twice (once plain, once with "#1"), then the count is lowered by one.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = (double)96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtCostCenterNumFrom, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterNumTo, "");
            tabOrder.ControlLstAdd(dsptxtCostCenterNameTo, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnPrint, "#1");
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        void MyToolTips()
        {
            ToolTipService.SetToolTip(this.ckbToExcel, RENVAREXMessages.ckbToExcel);
        }
        /// <summary>
        /// Runs when GetPermAsync completes; fills captions, applies the screen's hide and
        /// read-only settings, then reveals the page.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {


            // Language
            _LangPermSetting.FillLanuagesControls();

            // Screen Setting (Hide/MakeReadOnly)
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        #endregion
        private RENVAREXLaneguage _Lng;

        #region Control Events
        /// <summary>
        /// Searches only when the text was edited since the last search, so tabbing through an
        /// unchanged box opens no lookup; the flag is cleared afterwards so the next LostFocus
        /// doesn't repeat it.
        /// </summary>
        private void dsptxtCostCenterNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {


                // The fourth argument is the sub-cost-center box inverted: unchecked yields the
                // value that SearchCostCenter turns into the COST_CENTER_MAIN_FLAG=1 filter.
                SearchCostCenter(false, "Num", "From", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
                _TextChangedFlag.Value = false;
            }
        }
        private void dsptxtCostCenterNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                SearchCostCenter(false, "Name", "From", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Button searches pass vIsEmpty true, so the lookup opens without the box's current text
        /// as a search value.
        /// </summary>
        private void btnSearchCostCenterNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num", "From", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));

        }
        private void btnSearchCostCenterNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name", "From", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
        }
        /// <summary>
        /// vType selects which column is searchable ("Num" or "Name"), and vFromTo selects which
        /// side is filled when the lookup closes. A "#" in vType is removed and carried over to
        /// UserState, which leaves existing values in place when the lookup is cancelled.
        /// </summary>
        private void SearchCostCenter(Boolean vIsEmpty, String vType, String vFromTo,int vMainCostCenter)
        {
            var IsFloatingWindow = vType.Contains("#");
            if (IsFloatingWindow)
            {
                vType = vType.Replace("#", "");
            }
            var srcinfo = new System.Collections.Generic.List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // COST_CENTER_ID has width 0, so it is hidden in the grid but still returned; the
            // close handler reads it from ReValueDic.
            srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
            srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            var frm = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            RENVAREX.Silverlight.Search.SearchLargeData frmSearchO = null;
            string vFilter = "";
            // A value of 1 filters to COST_CENTER_MAIN_FLAG=1 and any other value to 2; for
            // example, with the sub-cost-center box checked, the caller passes the inverted
            // checkbox state and the filter becomes " AND COST_CENTER_MAIN_FLAG=2 ".
            if (vMainCostCenter == 1)
            {
                vFilter += " AND COST_CENTER_MAIN_FLAG=1 ";
            }
            else
            {
                vFilter += " AND COST_CENTER_MAIN_FLAG=2 ";
            }

            // Comparisons upper-case both sides, so "name", "Name" and "NAME" all take this
            // branch.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                frmSearchO = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", srcinfo, vFilter);
                // For a typed search, the box's trimmed text becomes the initial search value, and
                // focus returns to that name box after the lookup closes.
                if (vIsEmpty != true)
                {
                    if (vFromTo.ToUpper() == "From".ToUpper())
                    {
                        frmSearchO.SearchValue = this.dsptxtCostCenterNameFrom.Text.Trim();
                        frmSearchO.FocusedControlAfterClosed = dsptxtCostCenterNameFrom;
                    }
                    else if (vFromTo.ToUpper() == "To".ToUpper())
                    {
                        frmSearchO.SearchValue = this.dsptxtCostCenterNameTo.Text.Trim();
                        frmSearchO.FocusedControlAfterClosed = dsptxtCostCenterNameTo;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                // In number mode, the number column is the searchable, focused one, and the name
                // column is display only.
                srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                srcinfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                frmSearchO = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", srcinfo, vFilter);
                if (vIsEmpty != true)
                {
                    if (vFromTo.ToUpper() == "From".ToUpper())
                    {
                        frmSearchO.SearchValue = this.dsptxtCostCenterNumFrom.Text.Trim();
                        // Focus goes to the name box next to the number box, not back to the
                        // number box itself.
                        frmSearchO.FocusedControlAfterClosed = dsptxtCostCenterNameFrom;
                    }
                    else if (vFromTo.ToUpper() == "To".ToUpper())
                    {
                        frmSearchO.SearchValue = this.dsptxtCostCenterNumTo.Text.Trim();
                        frmSearchO.FocusedControlAfterClosed = dsptxtCostCenterNameTo;
                    }
                }
            }
            // UserState is how frmSearchOneColumn_Closed knows which side to fill, since the
            // handler is shared by every lookup.
            if (vFromTo.ToUpper() == "From".ToUpper())
            {

                frmSearchO.UserState = "From";
            }
            else if (vFromTo.ToUpper() == "To".ToUpper())
            {
                frmSearchO.UserState = "To";
            }
            if (IsFloatingWindow)
            {
                // For example, "From" becomes "From#"; the close handler strips the "#" before
                // comparing.
                frmSearchO.UserState = frmSearchO.UserState + "#";
            }
            // The lookup is placed inside a 400 by 400 floating window, and the window is
            // registered with the host before it is shown.
            frmSearchO.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(frmSearchO);
            frm.Width = 400;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            frm.Title = ToolsShare.AppTitle;
            // Closed is attached before the show call, so a lookup that closes right away is still
            // handled.
            frmSearchO.Closed += new EventHandler(frmSearchOneColumn_Closed);
            
            frmSearchO.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Shared close handler for every lookup opened by SearchCostCenter; UserState (after the
        /// "#" is stripped) picks the fields to update.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var frm = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            var IsFloatingWindow = ToolsShare.Nvl(frm.UserState, "").Contains("#");
            if (IsFloatingWindow)
            {
                frm.UserState = ToolsShare.Nvl(frm.UserState, "").Replace("#", "");
            }

            // On a confirmed choice from the "From" side, the same cost center fills both sides,
            // so a single pick gives a one-center range until a different "To" is chosen.
            if (frm.DialogResult == true)
            {
                if (ToolsShare.Nvl(frm.UserState, "") == "From")
                {
                    _CostCenterIdFrom = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ID"], (decimal)0);
                    dsptxtCostCenterNumFrom.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"], "");
                    // The name shown follows the page language: Arabic reads COST_CENTER_NAME_A,
                    // anything else reads COST_CENTER_NAME_E.
                    dsptxtCostCenterNameFrom.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");

                    _CostCenterIdTo = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ID"], (decimal)0);
                    dsptxtCostCenterNumTo.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"], "");
                    dsptxtCostCenterNameTo.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");

                }
                else if (ToolsShare.Nvl(frm.UserState, "") == "To")
                {
                    _CostCenterIdTo = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_ID"], (decimal)0);
                    dsptxtCostCenterNumTo.Text = ToolsShare.Nvl(frm.ReValueDic["COST_CENTER_NUM"], "");
                    dsptxtCostCenterNameTo.Text = ToolsShare.Nvl(frm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                }
            }
            else
            {
                // A cancelled lookup clears the matching side (a "From" cancel clears both sides),
                // except when UserState was marked with "#", where the existing values are kept.
                if (!IsFloatingWindow)
                {

                    if (ToolsShare.Nvl(frm.UserState, "") == "From")
                    {
                        _CostCenterIdFrom = 0;
                        dsptxtCostCenterNumFrom.Text = "";
                        dsptxtCostCenterNameFrom.Text = "";

                        _CostCenterIdTo = 0;
                        dsptxtCostCenterNumTo.Text = "";
                        dsptxtCostCenterNameTo.Text = "";

                    }
                    else if (ToolsShare.Nvl(frm.UserState, "") == "To")
                    {
                        _CostCenterIdTo = 0;
                        dsptxtCostCenterNumTo.Text = "";
                        dsptxtCostCenterNameTo.Text = "";
                    }
                }

            }
        }
        /// <summary>
        /// Switches the print button icon to the Excel image and returns focus to the button, so
        /// Enter prints right away.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            this.imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.Relative));
            btnPrint.Focus();
        }

        /// <summary>
        /// Restores the normal print icon once export to Excel is turned off.
        /// </summary>
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            this.imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        private void ckbAnalysisExcel_Checked(object sender, RoutedEventArgs e)
        {


        }

        private void ckbAnalysisExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// 0 means no cost center is chosen; btnPrint_Click sends an empty value for 0.
        /// </summary>
        decimal _CostCenterIdFrom = 0;
        decimal _CostCenterIdTo = 0;

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The ticks value makes each request URL different. For example, with AppFolder
            // "/App", the built action would be
            // "/App/ReportPage.aspx?r=638...&RepScreen=RepCostCenter&IsToExcel=1&CostCenterIdFrom=5&CostCenterIdTo=5"
            // after the trailing "&" is removed.
            System.Text.StringBuilder SBuilder = new System.Text.StringBuilder(string.Format("{0}/ReportPage.aspx?r={1}&", Application.Current.Host.InitParams["AppFolder"], DateTime.Now.Ticks));
            SBuilder.AppendFormat("{0}={1}&", "RepScreen", "RepCostCenter");
            SBuilder.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(this.ckbToExcel.IsChecked, 0), ""));
            SBuilder.AppendFormat("{0}={1}&", "CostCenterIdFrom", _CostCenterIdFrom==0? "":ToolsShare.Nvl(_CostCenterIdFrom, "")); 
            SBuilder.AppendFormat("{0}={1}&", "CostCenterIdTo", _CostCenterIdTo==0? "":ToolsShare.Nvl(_CostCenterIdTo, "")); 
            
           

            // Every AppendFormat ends with "&", so exactly one trailing "&" is removed here.
            SBuilder.Remove(SBuilder.Length - 1, 1);
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The parameters go in the action's query string, and an empty form is posted to a new
            // window (target _blank), so the Silverlight page stays loaded.
            HtmlElement form = doc.CreateElement("form");

            form.SetAttribute("action", SBuilder.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            // The form must be in the page body before submit is invoked; it is removed right
            // after, so repeated prints do not pile up forms.
            body.AppendChild(form);
            SBuilder.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        /// <summary>
        /// Same as the "From" handlers, but fills only the "To" side when the lookup closes.
        /// </summary>
        private void dsptxtCostCenterNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value) 
            {


                SearchCostCenter(false, "Num", "To", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtCostCenterNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                SearchCostCenter(false, "Name", "To", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchCostCenterNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Num", "To", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
        }

        private void btnSearchCostCenterNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "Name", "To", ToolsShare.NvlBoolToInt(!this.ckbSubCostCenter.IsChecked, 0));
        }

        #endregion

        /// <summary>
        /// Showing the "To" row changes the filter from main-flag 1 to 2, so any earlier picks are
        /// cleared to avoid keeping a center from the other set.
        /// </summary>
        private void ckbSubCostCenter_Checked(object sender, RoutedEventArgs e)
        {
            this.lblCostCenterNumTo.Visibility = Visibility.Visible;
            this.dsptxtCostCenterNumTo.Visibility = Visibility.Visible;
            this.btnSearchCostCenterNumTo.Visibility = Visibility.Visible;
            this.lblCostCenterNameTo.Visibility = Visibility.Visible;
            this.dsptxtCostCenterNameTo.Visibility = Visibility.Visible;
            this.btnSearchCostCenterNameTo.Visibility = Visibility.Visible;

            _CostCenterIdFrom = 0;
            dsptxtCostCenterNumFrom.Text = "";
            dsptxtCostCenterNameFrom.Text = "";

            _CostCenterIdTo = 0;
            dsptxtCostCenterNumTo.Text = "";
            dsptxtCostCenterNameTo.Text = "";
        }

        /// <summary>
        /// Hiding the "To" row also clears both sides, because the filter switches back to
        /// main-flag 1 and earlier picks no longer match it.
        /// </summary>
        private void ckbSubCostCenter_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.dsptxtCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.btnSearchCostCenterNumTo.Visibility = Visibility.Collapsed;
            this.lblCostCenterNameTo.Visibility = Visibility.Collapsed;
            this.dsptxtCostCenterNameTo.Visibility = Visibility.Collapsed;
            this.btnSearchCostCenterNameTo.Visibility = Visibility.Collapsed;

            _CostCenterIdFrom = 0;
            dsptxtCostCenterNumFrom.Text = "";
            dsptxtCostCenterNameFrom.Text = "";

            _CostCenterIdTo = 0;
            dsptxtCostCenterNumTo.Text = "";
            dsptxtCostCenterNameTo.Text = "";
        }


    }
}
