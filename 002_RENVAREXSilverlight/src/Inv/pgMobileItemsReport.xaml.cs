/*
 * Sets up a one-date report and opens it in a new browser window. The constructor starts loading
 * screen permissions in the background and sets the date to today. It also sets tooltips, tab
 * order and a required-date rule. On print, the date is validated and its settings go into the
 * query string of ReportPage.aspx. A temporary POST form is then submitted with a `_blank` target.
 * The Excel and EDI checkboxes clear each other and swap the print button image. Leaving the date
 * box resets a date that falls outside the allowed edit period.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgMobileItemsReport : Page
    {
        private RENVAREXLaneguage _Lng;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm = "mnuMobileItemsReport";

        #region Ctor   ==========================================
        public pgMobileItemsReport()
        {
            InitializeComponent();
            // The handler is attached before GetPermAsync starts, so the completion is not missed.
            // Language texts and permissions are applied only in GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            dtpDate.SelectedDate = DateTime.Now;
            MyToolTips();
            TabOrder();
            MyValidation();
            // The Excel box is hidden but checked. Unless EDI is chosen, btnPrint_Click builds
            // IsToExcel from this checked state.
            ckbToExcel.Visibility = Visibility.Collapsed;
            ckbToExcel.IsChecked = true;
        }
        #endregion

        #region Languages and Permissions settings =============

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // The layout is made fully visible only after language and permission settings have
            // been applied.
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region TabOrder
        TabInexOrder tabOrder = new TabInexOrder();
        void TabOrder()
        {
            // Clears earlier registrations and lists the date picker and print button in order.
            // The date picker is then registered again under the "#1" marker, and the ordered
            // count is stepped back by one.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDate, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.ControlLstAdd(dtpDate, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion


        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
            ToolTipService.SetToolTip(ckbToEDI, RENVAREXMessages.ToolTipCkbPrintEDI);
        }

        private void MyValidation()
        {
            Controls.CustomValidation val = new Controls.CustomValidation();
            this.dtpDate.SetValidationDtp(val, ValidationType.NotNullOnSave);

        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            ckbToEDI.IsChecked = false;
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.Relative));
            btnPrint.Focus();
        }
        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The date rule is NotNullOnSave, so it is raised here explicitly. Any displayed error
            // then stops the report from opening.
            dtpDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors) return;


            // Appending the current tick count makes each click produce a different URL. Every
            // parameter pair added below ends with '&'.
            System.Text.StringBuilder pramURL = new System.Text.StringBuilder(System.Windows.Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");


            pramURL.AppendFormat("{0}={1}&", "RepScreen", "RepMobileItems");

            // EDI takes priority and sends 3. Otherwise the Excel checkbox state goes through
            // NvlBoolToInt, with 0 when it is null.
            if (ckbToEDI.IsChecked.Nvl(false)) { pramURL.AppendFormat("{0}={1}&", "IsToExcel", "3"); }
            else { pramURL.AppendFormat("{0}={1}&", "IsToExcel", ((bool?)this.ckbToExcel.IsChecked).NvlBoolToInt(0).Nvl("")); }

            pramURL.AppendFormat("{0}={1}&", "Date", Tools.Date_To_Char(dtpDate.Text));

            // Drops the trailing '&' left by the last pair, e.g. "...&Date=X&" becomes
            // "...&Date=X".
            pramURL.Remove(pramURL.Length - 1, 1);

            System.Windows.Browser.HtmlDocument doc = System.Windows.Browser.HtmlPage.Document;
            System.Windows.Browser.HtmlElement body = doc.Body;

            // create element
            System.Windows.Browser.HtmlElement form = doc.CreateElement("form");
            // The form has no fields, so every parameter travels in the action query string.
            // Target `_blank` opens the result in a new window.
            form.SetAttribute("action", pramURL.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            pramURL.Clear();
            ((System.Windows.Browser.ScriptObject)form).Invoke("submit");

            // Removing the submitted form stops repeated clicks from piling up forms in the page
            // body.
            form.Parent.RemoveChild(form);
        }

        private void ckbToEDI_Checked(object sender, RoutedEventArgs e)
        {
            ckbToExcel.IsChecked = false;
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/BarcodePrint.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void ckbToEDI_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void dtpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Each bound applies only when it is above 0, and the converted date is compared
            // numerically against it. With ToDateEditAll at 0, only the lower bound is checked.
            if ((CommonValues.FromDateEditAll.Nvl(0) > 0 && Tools.Date_To_Char(dtpDate.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))
                || (CommonValues.ToDateEditAll.Nvl(0) > 0 && Tools.Date_To_Char(dtpDate.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0)))
            {
                // The message appears only when the special setting equals 1. The date is reset
                // either way.
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

    }
}
