/*
 * Lets the user pick a document category, a date and a checkbox flag, then either shows the
 * matching records in a grid or opens a server-rendered report in a new browser window. Both paths
 * map the combo index to the same type code, stop when no date is selected, and send the date as a
 * yyyyMMdd string with the checkbox as an integer flag. Printing builds a ReportPage.aspx URL and
 * submits it through a temporary form. Executing calls the WCF service asynchronously, and its
 * completion handler binds the result to dg1.
 */
namespace RENVAREX.Silverlight.Hr
{
    #region "using" 
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using RENVAREX.Silverlight.Utilities;
    using System.Windows.Browser;
    using System.Text;
    #endregion

    public partial class pgMedicalResidentPassPortLateRep : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public pgMedicalResidentPassPortLateRep()
        {
            InitializeComponent();
            // The order of these items matters: PrintAttendanceDetRep and btnExecute_Click map
            // SelectedIndex 1 to 5 to type codes by position, and index 0 falls through to "ALL".
            this.cmbTypes.Items.Add("الجميع");
            this.cmbTypes.Items.Add("التأمين الصحي");
            this.cmbTypes.Items.Add("جوازات السفر");
            this.cmbTypes.Items.Add("الاقامات");
            this.cmbTypes.Items.Add("تصاريح العمل");
            this.cmbTypes.Items.Add(" شهادة الصحية");
            this.cmbTypes.SelectedIndex = 0;
            this.dtpDate1.SelectedDate = DateTime.Now;
            this.chkNullValue.IsChecked = true;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Mode 0 becomes IsToExcel=0 in the report URL.
            PrintAttendanceDetRep(0);
        }

        private void PrintAttendanceDetRep(int mode)
        {
            // Any index not matched below, including 0 or -1 when nothing is selected, leaves
            // "ALL". The same mapping is repeated in btnExecute_Click, so both must change
            // together.
            string _Type = "ALL";
            if (this.cmbTypes.SelectedIndex == 1)
            {
                _Type = "MEDICAL_INSUR";
            }
            else if (this.cmbTypes.SelectedIndex == 2)
            {
                _Type = "PASSPORT";
            }
            else if (this.cmbTypes.SelectedIndex == 3)
            {
                _Type = "RESIDENCE";
            }
            else if (this.cmbTypes.SelectedIndex == 4)
            {
                _Type = "WORK_PERMIT";
            }
            else if (this.cmbTypes.SelectedIndex == 5)
            {
                _Type = "HEALTH_CERTIFICATE";
            }

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The Ticks value gives every request a distinct URL. Each pair is appended with a
            // trailing '&', and the last one is trimmed afterwards.
            var u = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            u.AppendFormat("{0}={1}&", "RepScreen", "RepMedicalResidentPassPortEnd");
            // Nothing is printed if the picker is cleared; the constructor only sets it to
            // today initially.
            if (!this.dtpDate1.SelectedDate.HasValue)
            {
                return;
            }
            u.AppendFormat("{0}={1}&", "Date1", this.dtpDate1.SelectedDate.Value.ToString("yyyyMMdd"));
            u.AppendFormat("{0}={1}&", "Type", _Type);
            // A null IsChecked is passed with 0 as the fallback argument.
            u.AppendFormat("{0}={1}&", "NullValue", ToolsShare.NvlBoolToInt(this.chkNullValue.IsChecked, 0));
            u.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Drops the final '&' left by the last AppendFormat.
            u.Remove(u.Length - 1, 1);

            // The parameters travel in the action query string, so the POST body is empty. Target
            // _blank opens the report in a new window.
            HtmlElement form = doc.CreateElement("form");
            form.SetAttribute("action", u.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            // The form must be in the document before submit can be invoked on it.
            body.AppendChild(form);
            u.Clear();
            form.Invoke("submit");
            // Removing the form after submitting keeps repeated prints from piling up hidden forms
            // in the page.
            form.Parent.RemoveChild(form);
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            // A new client is created on every click, so the Completed handler is attached only
            // once per client and earlier requests keep their own handler.
            HrEmployeesService.svcEmployeesClient svc = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            svc.ListMedicalResidentPassPortEndCompleted += new EventHandler<HrEmployeesService.ListMedicalResidentPassPortEndCompletedEventArgs>(ListMedicalResidentPassPortEnd_Completed);
            string _Type = "ALL";
            if (this.cmbTypes.SelectedIndex == 1)
            {
                _Type = "MEDICAL_INSUR";
            }
            else if (this.cmbTypes.SelectedIndex == 2)
            {
                _Type = "PASSPORT";
            }
            else if (this.cmbTypes.SelectedIndex == 3)
            {
                _Type = "RESIDENCE";
            }
            else if (this.cmbTypes.SelectedIndex == 4)
            {
                _Type = "WORK_PERMIT";
            }
            else if (this.cmbTypes.SelectedIndex == 5)
            {
                _Type = "HEALTH_CERTIFICATE";
            }
            if (!this.dtpDate1.SelectedDate.HasValue)
            {
                return;
            }
            // Sends the same type code, yyyyMMdd date and integer flag as the report URL, so the
            // grid and the printed report are filtered alike.
            svc.ListMedicalResidentPassPortEndAsync(_Type, this.dtpDate1.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.NvlBoolToInt(this.chkNullValue.IsChecked, 0));
        }

        private void ListMedicalResidentPassPortEnd_Completed(object sender, HrEmployeesService.ListMedicalResidentPassPortEndCompletedEventArgs e)
        {
            // When the call fails, the message is shown and the grid keeps its previous rows.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            this.dg1.ItemsSource = e.Result;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
