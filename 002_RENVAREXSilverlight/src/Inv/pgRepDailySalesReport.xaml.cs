/*
 * Lets the user choose a date range, a daily or weekly report type and three output flags, then
 * opens the matching sales report in a new browser window. The constructor fixes the language to
 * Arabic, sets up tooltips, tab order and not-null validation on both dates, then fills the type
 * combo. Printing first runs the date validation and stops on any shown error. Otherwise it builds
 * a query string from the controls and posts an empty form to the report page. The Excel checkbox
 * swaps the print button image, and the type combo shows the empty-hour option only for daily. The
 * lost-focus handlers reset dates that fall outside the edit period.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using RENVAREX.Silverlight.Controls;
using System.Windows.Navigation;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepDailySalesReport : Page
    {
        /// <summary>
        /// Preloaded button images, swapped by the Excel checkbox handlers.
        /// </summary>
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        public FloatingWindowHost FloatingWinHst;

        private RENVAREXLaneguage _Lng;

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public pgRepDailySalesReport()
        {
            // The language is fixed here rather than read from CommonValues, so FillComboes shows
            // the Arabic names.
            _Lng = RENVAREXLaneguage.Arabic;
            InitializeComponent();

            _imgPrint = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));

            MyToolTips();
            TabOrder();
            MyValidation();
            FillComboes();

            dtpFromDate.Focus();
        }

        #region Tab Order

        TabInexOrder tabOrder = new TabInexOrder();

        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region Tooltip

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }

        #endregion

        private void FillComboes()
        {
            ObservableCollection<ComboItem> _ComboItemLst = new ObservableCollection<ComboItem>();
            // Num is the value the print and selection handlers test: 1 is daily and 2 is weekly.
            ComboItem ci = new ComboItem() { Num = "1", NameA = "يومي", NameE = "Daily" };
            _ComboItemLst.Add(ci);

            ci = new ComboItem() { Num = "2", NameA = "اسبوعي", NameE = "Weekly" };
            _ComboItemLst.Add(ci);

            cmbType.ItemsSource = _ComboItemLst;
            cmbType.SelectedValuePath = "Num";
            // Only Arabic and English set a display path. With _Lng fixed to Arabic in the
            // constructor, NameA is the one used.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbType.DisplayMemberPath = "NameE";
            }

            // Daily is selected by default.
            cmbType.SelectedValue = "1";
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void MyValidation()
        {
            CustomValidation Validation = new CustomValidation();
            CustomValidationRENVAREX ValidationRENVAREX = new CustomValidationRENVAREX();

            // Both dates are flagged not-null; the errors only surface when btnPrint_Click raises
            // them.
            dtpFromDate.SetValidationDtp(Validation, ValidationType.NotNullOnSave);
            dtpToDate.SetValidationDtp(Validation, ValidationType.NotNullOnSave);
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Old errors are cleared first, so only the current check decides whether printing
            // goes ahead.
            validationSummary.Errors.Clear();

            dtpFromDate.RaiseValidationErrorDtp();
            dtpToDate.RaiseValidationErrorDtp();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            // Type 1 picks the daily screen and 2 the weekly one; any other value leaves RepScreen
            // out of the query.
            if (cmbType.SelectedValue.Nvl(0) == 1)
            {
                url.AppendFormat("{0}={1}&", "RepScreen", "RepDailySalesReport");
            }
            else if (cmbType.SelectedValue.Nvl(0) == 2)
            {
                url.AppendFormat("{0}={1}&", "RepScreen", "RepWeeklySalesReport");
            }

            // Each checkbox is passed through NvlBoolToInt with argument 0. RemoveEmptyHour is
            // sent even when the weekly type has collapsed that checkbox.
            url.AppendFormat("{0}={1}&", "IsToExcel", ckbToExcel.IsChecked.NvlBoolToInt(0).Nvl(""));
            url.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.Text.Date_To_Char());
            url.AppendFormat("{0}={1}&", "ToDate", dtpToDate.Text.Date_To_Char());
            url.AppendFormat("{0}={1}&", "RemoveEmptyHour", ckbRemoveEmptyHour.IsChecked.NvlBoolToInt(0).Nvl(""));
            url.AppendFormat("{0}={1}&", "OpenCashDateFlag", ckbOpenCashDateFlag.IsChecked.NvlBoolToInt(0).Nvl(""));
            // Trims the final '&', e.g. ...&OpenCashDateFlag=1& ends as ...&OpenCashDateFlag=1.
            url.Remove(url.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // A POST form with no fields, aimed at _blank, opens the report page in a new window
            // with every parameter in its URL. It is attached to the body only for the submit and
            // removed right after.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            // Focus moves to the print button and its image switches to the Excel icon; unchecking
            // restores the print icon.
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The empty-hour option shows only for the daily type (value 1); weekly or no
            // selection collapses it.
            if (cmbType.SelectedValue.Nvl(0) == 1)
            {
                ckbRemoveEmptyHour.Visibility = Visibility.Visible;
            }
            else
            {
                ckbRemoveEmptyHour.Visibility = Visibility.Collapsed;
            }

        }

        private void dtpFromDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // Each bound counts only when its CommonValues value is above zero. For example,
            // FromDateEditAll 0 with ToDateEditAll above zero checks only the upper end.
            if (((CommonValues.FromDateEditAll.Nvl(0) > 0) && (dtpFromDate.Text.Date_To_Char().Nvl(0) < CommonValues.FromDateEditAll.Nvl(0))) ||
                ((CommonValues.ToDateEditAll.Nvl(0) > 0) && (dtpFromDate.Text.Date_To_Char().Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))))
            {
                // Showing the message depends on this special setting, but the date is reset to
                // CommonValues.FromDate either way.
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }

                dtpFromDate.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Mirrors dtpFromDate_LostFocus for the end date, falling back to CommonValues.ToDate.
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
