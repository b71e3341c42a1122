/*
 * Loads the filter combos for a report form from a WCF service and then opens the report in a new
 * browser window. The constructor sets tooltips and Enter-key order, shows the busy indicator and
 * starts the async FillComboes call. FillComboes_Completed splits the returned list by EntityName
 * into the combo sources and sets both dates to today. btnPrint_Click turns the current filter
 * values into a query string on ReportPage.aspx and POSTs a temporary HTML form to a new window.
 * The Excel checkbox switches the print button's icon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.Utilities;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Qu
{
    public partial class pgQuReports : Page
    {
        /// <summary>
        /// Both icons are loaded once here and swapped into imgPrint by the Excel checkbox
        /// handlers, so the button shows which output format will be requested.
        /// </summary>
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;

        public FloatingWindowHost FloatingWinHst;

        public pgQuReports()
        {
            InitializeComponent();

            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.Relative));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.Relative));
           
            // The busy indicator stays on until FillComboes_Completed clears it, either on success
            // or when the first result item is an error entity or the result is null.
            MyToolTips(); TabOrder(); MybusyIndicator.BusyContent = HITMessages.LoadingInProcess; MybusyIndicator.IsBusy = true;
            var wcf = HitWcfFactory.Create<QuTruckQueueService.svcTruckQueueClient>();
            // The handler is attached before FillComboesAsync starts, so the completion event
            // cannot be raised before anything listens.
            wcf.FillComboesCompleted += FillComboes_Completed;
            wcf.FillComboesAsync();
            cmbComIdTrckQuStatus.Focus();
        }

        #region Define Variables ...

        /// <summary>
        /// Holds the whole combo result from the service; FillComboes_Completed replaces it and
        /// filters it by EntityName.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// The Enter-key navigation order, filled by TabOrder in the order the filter fields
        /// appear, ending at the print button.
        /// </summary>
        private TabInexOrder tabOrder = new TabInexOrder();
        #endregion


        #region Custrom Method...

        /// <summary>
        /// Order Tap Key with Key Enter ....
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(cmbComIdTrckQuStatus, "");
            tabOrder.ControlLstAdd(txtTrckQuNum, "");
            tabOrder.ControlLstAdd(dtpTrckQuFromDate, "");
            tabOrder.ControlLstAdd(dtpTrckQuToDate, "");
            tabOrder.ControlLstAdd(cmbComIdTruckQuType, "");
            tabOrder.ControlLstAdd(ComTruckType, "");
            tabOrder.ControlLstAdd(txtTrckQuDrvNameA, "");
            tabOrder.ControlLstAdd(txtTrckQuTrckNum, "");
            tabOrder.ControlLstAdd(btnPrint, "");

            // The status combo is registered a second time, after the print button and tagged
            // "#1", and TabOderedCount is then reduced by one right after this extra entry.
            tabOrder.ControlLstAdd(cmbComIdTrckQuStatus, "#1"); tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Fire All My custom Toolips...
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }

        #endregion
        private void FillComboes_Completed(object sender, QuTruckQueueService.FillComboesCompletedEventArgs e)
        {

            #region Check the Collection Value if type error or Entity 

            try
            {
                // The first result item is checked for a server error entity; anything other than
                // "CONTINUE" is shown and stops loading. A null result throws here, which clears
                // the busy indicator and also stops loading.
                string message = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (message != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }
            #endregion

            // Each of the four lists must be non-empty; if any is missing, a message is shown and
            // none of the combos is bound.
            _LstCombo = e.Result;
            List<ListOfCombo> lstcomtruck = _LstCombo.Where(p => p.EntityName == "lstComIdTruckType").ToList();
            List<ListOfCombo> _lstComIdTrckQuStatus = _LstCombo.Where(p => p.EntityName == "lstComIdTrckQuStatus").ToList();
            List<ListOfCombo> _lstComIdTruckQuType = _LstCombo.Where(p => p.EntityName == "lstComIdTruckQuType").ToList();
            List<ListOfCombo> _lstcomTruckType = _LstCombo.Where(p => p.EntityName == "lstComIdTruckReqType").ToList();                         
            if (lstcomtruck.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            if (_lstComIdTrckQuStatus.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            if (_lstComIdTruckQuType.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            if (_lstcomTruckType.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            // Setting SelectedValue to -1m leaves a combo with no selected item unless one of its
            // Ids equals that decimal value, so the user starts from an empty filter.
            ComTruckType.ItemsSource = lstcomtruck; ComTruckType.SelectedValuePath = "Id";
            ComTruckType.DisplayMemberPath = "NameA"; ComTruckType.SelectedValue = -1m;
            cmbComIdTrckQuStatus.ItemsSource = _lstComIdTrckQuStatus; cmbComIdTrckQuStatus.SelectedValuePath = "Id";
            cmbComIdTrckQuStatus.DisplayMemberPath = "NameA"; cmbComIdTrckQuStatus.SelectedValue = -1m;
            cmbComIdTruckQuType.ItemsSource = _lstComIdTruckQuType; cmbComIdTruckQuType.SelectedValuePath = "Id";
            cmbComIdTruckQuType.DisplayMemberPath = "NameA"; cmbComIdTruckQuType.SelectedValue = -1m;
            MybusyIndicator.IsBusy = false;
            // Both dates default to today, so the report covers a single day unless the user
            // changes them.
            dtpTrckQuFromDate.SelectedDate = DateTime.Today;
            dtpTrckQuToDate.SelectedDate = DateTime.Today;

        }
        
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void sp1Com_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Step 1 : prepare sql ...
            System.Text.StringBuilder sb = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepQuReports");
            // The nullable IsChecked becomes an int, with 0 used when it is null; the server reads
            // this as the IsToExcel flag.
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sb.AppendFormat("{0}={1}&", "ComIdTrckQuStatus", ToolsShare.Nvl(cmbComIdTrckQuStatus.SelectedValue, ""));
            // Only the free-text fields are URL-encoded; combo values and the dates formatted by
            // Date_To_Char are appended as they are.
            sb.AppendFormat("{0}={1}&", "TrckQuNum", HttpUtility.UrlEncode(ToolsShare.Nvl(txtTrckQuNum.Text, "")));
            sb.AppendFormat("{0}={1}&", "TrckQuFromDate", ToolsShare.Date_To_Char(dtpTrckQuFromDate.Text));
            sb.AppendFormat("{0}={1}&", "TrckQuToDate", ToolsShare.Date_To_Char(dtpTrckQuToDate.Text));
            sb.AppendFormat("{0}={1}&", "ComIdTruckQuType", ToolsShare.Nvl(cmbComIdTruckQuType.SelectedValue, ""));
            sb.AppendFormat("{0}={1}&", "TruckType", ToolsShare.Nvl(ComTruckType.SelectedValue, ""));
            sb.AppendFormat("{0}={1}&", "TrckQuDrvNameA", HttpUtility.UrlEncode(ToolsShare.Nvl(txtTrckQuDrvNameA.Text, "")));
            sb.AppendFormat("{0}={1}&", "TrckQuTrckNum", HttpUtility.UrlEncode(ToolsShare.Nvl(txtTrckQuTrckNum.Text, "")));
            // Removes the trailing '&' left by the last AppendFormat, so the URL ends with the
            // last parameter's value.
            sb.Remove(sb.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The filters travel in the action URL's query string while the form itself has no
            // fields; target _blank opens the report in a new window.
            HtmlElement myFrom = doc.CreateElement("form"); myFrom.SetAttribute("action", sb.ToString()); myFrom.SetAttribute("method", "POST");
            myFrom.SetAttribute("target", "_blank"); body.AppendChild(myFrom); sb.Clear();
            myFrom.Invoke("submit");
            // The temporary form is removed right after submit, so repeated prints do not leave
            // extra forms in the page body.
            myFrom.Parent.RemoveChild(myFrom);
        }

        /// <summary>
        /// Ticking the box shows the Excel icon and moves focus to the print button; unticking it
        /// restores the print icon the same way.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }


    }
}
