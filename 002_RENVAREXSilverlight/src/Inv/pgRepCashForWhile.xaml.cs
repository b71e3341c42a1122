/*
 * Lets the user pick a date range and a total-or-details option, then opens a cash report for that
 * range in a new browser window. The constructor hides the layout, starts an asynchronous
 * permission load and fills in defaults. The completion handler applies language and screen
 * settings, and only then makes the layout visible. The print handler turns the choices into a
 * query string and posts an empty form to the report page. The two lost-focus handlers put a date
 * back to its stored default when it falls outside the edit period held in CommonValues.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using RENVAREX.Silverlight.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepCashForWhile : Page
    {
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key handed to LangPermSetting. It is assigned in the constructor before that
        /// object is built.
        /// </summary>
        string _ScreenPerm = "";

        #region Tab Order

        TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        public pgRepCashForWhile()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            _ScreenPerm = "mnuInvRepCashForWhile";
            // Only the two listed languages set a flow direction; any other value keeps the one
            // LayoutRoot already has.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before the asynchronous call starts, so the completion
            // reaches GetPerm_Completed.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until GetPerm_Completed has applied the language and
            // screen settings and set opacity back to 1.
            LayoutRoot.Opacity = 0;

            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            // Both dates default to today and Total is checked, so a report can be printed without
            // any edits.
            dtpFromDate.SelectedDate = DateTime.Today.Date;

            dtpToDate.SelectedDate = DateTime.Today.Date;

            rdbTotal.IsChecked = true;

            MyToolTips();

            TabOrder();
        }

        /// <summary>
        /// Runs once the permissions have loaded; the three settings calls finish before the layout
        /// is revealed.
        /// </summary>
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            LayoutRoot.Opacity = 1;
        }

        #region Tab Order

        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            // dtpFromDate is registered a second time after btnPrint, this time with the "#1" tag
            // instead of an empty one.
            tabOrder.ControlLstAdd(dtpFromDate, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // An empty or null text in either picker stops here with an alert; the order of the
            // two dates is not checked.
            if (dtpFromDate.Text.Nvl("") == "" || dtpToDate.Text.Nvl("") == "")
            {
                MessageBoxPopUp MsgPop1 = new MessageBoxPopUp();
                MsgPop1.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyFromToDate, Buttons.Ok);
                return;
            }

            // The Ticks value gives each request a distinct URL. Every pair ends with '&', and the
            // last one is trimmed below.
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgRepCashForWhile");
            url.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.Text.Date_To_Char());
            url.AppendFormat("{0}={1}&", "ToDate", dtpToDate.Text.Date_To_Char());
            // This screen always asks for Excel output.
            url.AppendFormat("{0}={1}&", "IsToExcel", "1");

            // If neither radio button is checked, IsDetails is left out of the query.
            if (rdbTotal.IsChecked.Nvl(false) == true)
            {
                url.AppendFormat("{0}={1}&", "IsDetails", "0");
            }
            else if (rdbDetails.IsChecked.Nvl(false) == true)
            {
                url.AppendFormat("{0}={1}&", "IsDetails", "1");
            }

            // Drops the trailing '&' from the last pair, e.g. ...&IsDetails=0& becomes
            // ...&IsDetails=0.
            url.Remove(url.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The form has no fields, so every parameter travels in the action's query string.
            // POST with target _blank opens the report in a new window.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            // The form is attached to the body before submit and detached right after, so each
            // click leaves no form behind.
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // A bound applies only when its CommonValues value is above zero. With FromDateEditAll
            // 0 the lower check is skipped, with ToDateEditAll 0 the upper one is, and with both
            // at 0 any date is accepted.
            if (((CommonValues.FromDateEditAll.Nvl(0) > 0) && (dtpFromDate.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))) ||
                ((CommonValues.ToDateEditAll.Nvl(0) > 0) && (dtpFromDate.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))))
            {
                // The message is optional, but the date is reset whether or not it is shown.
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }

                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same period check as dtpFromDate_LostFocus, but a rejected date falls back to
        /// CommonValues.ToDate.
        /// </summary>
        private void dtpToDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((CommonValues.FromDateEditAll.Nvl(0) > 0) && (dtpToDate.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))) ||
                ((CommonValues.ToDateEditAll.Nvl(0) > 0) && (dtpToDate.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpToDate.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }
    }
}
