/*
 * Collects cheque print details and opens the cheque report in a new browser window. The
 * constructor prefills the due date, payee and amount from its string arguments, then starts two
 * asynchronous loads: screen language and permission settings, and the combo lists that supply the
 * beneficiary choices. The layout stays invisible until the permission callback finishes, and a
 * busy indicator covers the page until the combo callback finishes. Printing turns the form values
 * into a query string and submits it through a temporary HTML form to ReportPage.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccChequesSearchService;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using System.Text;
using System.Windows.Browser;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgPrintCheques : Page
    {
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to look up the labels and permissions for this
        /// page.
        /// </summary>
        private string _ScreenPerm = "mnuPrintChecks";
        public FloatingWindowHost FloatingWinHst;

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// Beneficiary entries filtered from the combo service result; bound to dspcmbChqBenef.
        /// </summary>
        List<ListOfCombo> _lstChqBenef;
        public pgPrintCheques(string vDueDate, string vToTheOrder, string vAmount)
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();
            // Kept transparent so unlabelled controls are not shown; GetPerm_Completed sets it
            // back to 1.
            LayoutRoot.Opacity = 0;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            txtToTheOrder.Text = vToTheOrder;
            // Convert.ToDateTime throws if vDueDate is not a parseable date, so callers must pass
            // a valid date string.
            this.dtpDueDate.SelectedDate = System.Convert.ToDateTime(vDueDate);
            // Nvl supplies 0.0 when the amount is empty, so the field shows zero in the common
            // digit format.
            txtAmount.Text = ToolsShare.Nvl(vAmount, 0.0).ToString(CommonValues.DigitFormat);
            ckbFirstBeneficiary.Visibility = Visibility.Collapsed;


            svcChequesSearchClient client = HitWcfFactory.Create<svcChequesSearchClient>(); ;
            client.FillComboes2Completed += new EventHandler<FillComboes2CompletedEventArgs>(FillComboes2_Completed);
            client.FillComboes2Async();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Runs when permissions arrive: it applies the language texts and screen settings, then
        /// reveals the page.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

        }
        private void FillComboes2_Completed(object sender, FillComboes2CompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal first item; any other string is an
                // error text to show.
                string res = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (res != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(res);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show((e.Error ?? ex).Message); return; }

            List<ListOfCombo> lstCombos = e.Result.ToList();


            _lstChqBenef = lstCombos.Where(p => p.EntityName == "lstChqBenef").ToList();


            dspcmbChqBenef.ItemsSource = _lstChqBenef;
            dspcmbChqBenef.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic) { dspcmbChqBenef.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English) { dspcmbChqBenef.DisplayMemberPath = "NameE"; }
            // Preselects the first beneficiary in the list.
            dspcmbChqBenef.SelectedIndex = 0;


            MybusyIndicator.IsBusy = false;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // Appending the current tick count makes each request URL unique.
            StringBuilder strRequest = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + System.DateTime.Now.Ticks + "&");
            strRequest.AppendFormat("{0}={1}&", "RepScreen", "pgPrintCheques");
            strRequest.AppendFormat("{0}={1}&", "ToTheOrder", HttpUtility.UrlEncode(txtToTheOrder.Text.Trim()));
            strRequest.AppendFormat("{0}={1}&", "About", HttpUtility.UrlEncode(txtAbout.Text.Trim()));
            // An unchecked box yields null, which the inner Nvl turns into 0.
            strRequest.AppendFormat("{0}={1}&", "AddToSameLineFlag", ToolsShare.Nvl(ToolsShare.Nvl(ckbAddToSameLineFlag.IsChecked, 0), ""));
            strRequest.AppendFormat("{0}={1}&", "DueDate", ToolsShare.Date_To_Char(dtpDueDate.Text));
            strRequest.AppendFormat("{0}={1}&", "Amount", txtAmount.Text.Trim());
            // With no beneficiary selected the report receives 0.
            strRequest.AppendFormat("{0}={1}&", "FirstBeneficiary", ToolsShare.Nvl(dspcmbChqBenef.SelectedValue, 0m));
            // Drops the trailing '&' left by the last AppendFormat.
            strRequest.Remove(strRequest.Length - 1, 1);

            HttpUtility.UrlEncode(strRequest.ToString());

            // A temporary POST form targeting _blank opens the report in a new window. It is
            // detached again right after submit.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", strRequest.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            strRequest.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }
        /// <summary>
        /// Reformats the amount on focus loss. An empty box becomes zero in the same digit format
        /// as the constructor.
        /// </summary>
        private void txtAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            txtAmount.Text = ToolsShare.Nvl(txtAmount.Text, 0.0).ToString(CommonValues.DigitFormat);
        }
    }
}
