/*
 * Builds the employee report screen: it loads language and permission settings, fills the
 * department combo from a service call, and opens a server report page in a new browser window.
 * The constructor starts two independent async calls. The permission callback reveals the hidden
 * layout. The combo callback clears the busy indicator. The print and Excel buttons pick one of
 * two report builders by the selected index of cmbAllFlag. Each builder encodes the filter
 * controls into a query string and posts an empty HTML form to that URL.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using SilverFlow.Controls;
using System.Threading;
using System.Globalization;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefFillComboEntityService;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmpReport : Page
    {
        /// <summary>
        /// Read once from CommonValues at construction; it decides the layout flow direction.
        /// </summary>
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// Request descriptors sent to the fill-combo service; only the departments entry is added.
        /// </summary>
        ObservableCollection<Entities.Reference.ComboEntityParameter> list = new ObservableCollection<Entities.Reference.ComboEntityParameter>();
        ObservableCollection<Entities.Reference.ComboEntity> listData = new ObservableCollection<Entities.Reference.ComboEntity>();

        public pgEmpReport()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Permission key passed to LangPermSetting to look up this screen's language and
            // permission settings.
            _ScreenPerm = "mnuHREmpReport";

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // The handler is attached before GetPermAsync is called, so the completion event is
            // not missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied labels and
            // permissions.
            LayoutRoot.Opacity = 0;

            // The current culture is cloned because it can be read-only; changing the copy avoids
            // an exception on the setters below.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // With this pattern, a picked date shows as 2024/03/05 in dtpDate1.Text, and that text
            // is what the report builders pass to Date_To_Char.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            dtpDate1.SelectedDateFormat = DatePickerFormat.Short;
            dtpDate2.SelectedDateFormat = DatePickerFormat.Short;

            // Index 0 leads to PrintReport1 and index 1 to PrintReport2. Both builders also send
            // this index as AllFlag.
            cmbAllFlag.Items.Add("التعيين");
            cmbAllFlag.Items.Add("المتقاعدين");
            cmbAllFlag.SelectedIndex = 0;

            // Cleared only in the finally block of FillComboEntityCompleted.
            MybusyIndicator.IsBusy = true;
            GetComboes();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Labels are filled first, then permission settings are applied, and only then is the
            // layout made visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        private void GetComboes()
        {
            list.Add(Tools.AddCombo("HR_DEPARTMENTS", "DEP_ID", "DEP_NAME_A"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient wcfFill = Utilities.RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            wcfFill.FillComboEntityCompleted += new System.EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            wcfFill.FillComboEntityAsync(list);
        }

        private void FillComboEntityCompleted(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows any service fault, and the catch passes it on
                // unchanged.
                listData = e.Result;
                Tools.PrepareCombo(cmbDepartment, listData, "HR_DEPARTMENTS");
            }
            catch
            { throw; }
            finally
            {
                // This runs whether or not the combo fills, so the indicator never stays busy.
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (cmbAllFlag.SelectedIndex == 0)
                PrintReport1(0);
            else
                PrintReport2(0);
        }

        /// <param name="mode">1 for Excel 0 for paper</param>
        private void PrintReport1(int mode)
        {
            HtmlDocument _doc = HtmlPage.Document;
            HtmlElement body = _doc.Body;
            // The tick count makes each request URL different. The trailing '&' is dropped after
            // the last pair, giving e.g. ...?r=638...&RepScreen=RepEmployees1&...&IsToExcel=0.
            StringBuilder strBuilder = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            strBuilder.AppendFormat("{0}={1}&", "RepScreen", "RepEmployees1");
            // Here Mode is always 1, while PrintReport2 sends the selected index instead.
            strBuilder.AppendFormat("{0}={1}&", "Mode", 1);
            strBuilder.AppendFormat("{0}={1}&", "Date1", ToolsShare.Date_To_Char(dtpDate1.Text));
            strBuilder.AppendFormat("{0}={1}&", "Date2", ToolsShare.Date_To_Char(dtpDate2.Text));
            // A null SelectedValue, when no department is chosen, formats as an empty value.
            strBuilder.AppendFormat("{0}={1}&", "Department", cmbDepartment.SelectedValue);
            strBuilder.AppendFormat("{0}={1}&", "HieredFlag", ToolsShare.NvlBoolToInt(chbHieredFlag.IsChecked, 0));
            strBuilder.AppendFormat("{0}={1}&", "AllFlag", ToolsShare.Nvl(cmbAllFlag.SelectedIndex, 0));
            strBuilder.AppendFormat("{0}={1}&", "IsToExcel", mode);
            strBuilder.Remove(strBuilder.Length - 1, 1);

            // The form carries no fields; all parameters travel in the action URL's query string.
            // The target _blank opens the report in a new window.
            HtmlElement frm = _doc.CreateElement("form");
            frm.SetAttribute("action", strBuilder.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            // Clearing is safe here because the action attribute already holds the string copy.
            strBuilder.Clear();
            frm.Invoke("submit", null);
            // The form is detached after submitting, so repeated clicks do not leave forms in the
            // page.
            frm.Parent.RemoveChild(frm);
        }

        /// <param name="mode">1 for Excel 0 for paper</param>
        private void PrintReport2(int mode)
        {
            HtmlDocument _doc = HtmlPage.Document;
            HtmlElement body = _doc.Body;
            StringBuilder strBuilder = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            strBuilder.AppendFormat("{0}={1}&", "RepScreen", "RepEmployees2");
            // Mode here equals the combo index, so it is 1 whenever this builder is reached from
            // the button handlers.
            strBuilder.AppendFormat("{0}={1}&", "Mode", ToolsShare.Nvl(cmbAllFlag.SelectedIndex, 0));
            strBuilder.AppendFormat("{0}={1}&", "Date1", ToolsShare.Date_To_Char(dtpDate1.Text));
            strBuilder.AppendFormat("{0}={1}&", "Date2", ToolsShare.Date_To_Char(dtpDate2.Text));
            strBuilder.AppendFormat("{0}={1}&", "Department", cmbDepartment.SelectedValue);
            strBuilder.AppendFormat("{0}={1}&", "HieredFlag", ToolsShare.NvlBoolToInt(chbHieredFlag.IsChecked, 0));
            strBuilder.AppendFormat("{0}={1}&", "AllFlag", ToolsShare.Nvl(cmbAllFlag.SelectedIndex, 0));
            strBuilder.AppendFormat("{0}={1}&", "IsToExcel", mode);
            strBuilder.Remove(strBuilder.Length - 1, 1);

            HtmlElement frm = _doc.CreateElement("form");
            frm.SetAttribute("action", strBuilder.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            strBuilder.Clear();
            frm.Invoke("submit", null);
            frm.Parent.RemoveChild(frm);
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            if (cmbAllFlag.SelectedIndex == 0)
                PrintReport1(1);
            else
                PrintReport2(1);
        }
    }
}
