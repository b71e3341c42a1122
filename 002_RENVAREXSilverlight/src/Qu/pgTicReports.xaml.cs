/*
 * A Silverlight page that gathers filters for a ticket report and opens the report in a new
 * browser window. The constructor starts one asynchronous service call. FillComboes_Completed
 * splits its single result list by EntityName into rounds, companies, price types and end flags,
 * binds them to combo boxes, and clears the busy indicator. Changing the company rebuilds the
 * round list from the cached _LstRounds. The print button turns the current filter values into a
 * query string and submits a temporary POST form to a new window.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System.Linq;
using RENVAREX.Silverlight.QuTicService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicReports : Page
    {
        TabInexOrder tabOrder = new TabInexOrder();
        private BitmapImage _imgPrint;
        private BitmapImage _imgExcel;
        public FloatingWindowHost FloatingWinHst;
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// Holds every round from the service, unfiltered, so each company change can filter it
        /// again. It stays null until FillComboes_Completed assigns it.
        /// </summary>
        private List<ListOfCombo> _LstRounds;

        public pgTicReports()
        {
            InitializeComponent();
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            
            MyToolTips();
            TabOrder();
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // The busy indicator stays on until FillComboes_Completed clears it, whether that
            // handler succeeds or fails.
            MybusyIndicator.IsBusy = true;
            svcTicClient Svc = HitWcfFactory.Create<svcTicClient>();
            // The handler is attached before the call starts, so the completion event is not
            // missed.
            Svc.FillComboesCompleted += FillComboes_Completed;
            Svc.FillComboesAsync();
        }

        #region Events

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            Int32 _X = -1;
            List<ListOfCombo> _LstCompanies, LstCmbType, LstCmbFlag;

            //Run When WCF Return Any Error
            try
            {
                // Only the first item is checked for an error entity. Any result other than
                // "CONTINUE" is shown as the message, and the combos stay unbound.
                string _strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_strError);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            _LstCombo = e.Result;
            _LstRounds = _LstCombo.Where(p => p.EntityName == "lstRounds").ToList();
            _LstCompanies = _LstCombo.Where(p => p.EntityName == "lstCompanies").ToList();
            LstCmbType = _LstCombo.Where(p => p.EntityName == "lstComPriceType").ToList();
            LstCmbFlag = _LstCombo.Where(p => p.EntityName == "lstTicTrvlEndFlag").ToList();

            // Each "all" entry is appended after filtering, so it is the last item and has Id -1.
            // The round and end-flag lists get no such entry here.
            _LstCompanies.Add(new ListOfCombo() { Id = _X, NameA = "الكل", NameE = "None" });
            LstCmbType.Add(new ListOfCombo() { Id = _X, NameA = "الكل", NameE = "None" });

            if (_LstCompanies.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstRounds.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (LstCmbType.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (LstCmbFlag.Count() == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }


            cmbRndId.ItemsSource = _LstRounds;
            cmbRndId.SelectedValuePath = "Id";
            cmbRndId.DisplayMemberPath = "NameA";
            // Rounds start on their first item, while the other combos start on the "all" entry.
            cmbRndId.SelectedIndex = 0;

            cmbComIdPrcType.ItemsSource = LstCmbType;
            cmbComIdPrcType.SelectedValuePath = "Id";
            cmbComIdPrcType.DisplayMemberPath = "NameA";
            // Setting SelectedValue to -1 selects the appended "all" entry by its Id.
            cmbComIdPrcType.SelectedValue = -1m;

            cmbTicTrvlEndFlag.ItemsSource = LstCmbFlag;
            cmbTicTrvlEndFlag.SelectedValuePath = "Id";
            cmbTicTrvlEndFlag.DisplayMemberPath = "NameA";
            cmbTicTrvlEndFlag.SelectedValue = -1m;

            cmbCmpId.ItemsSource = _LstCompanies;
            cmbCmpId.SelectedValuePath = "Id";
            cmbCmpId.DisplayMemberPath = "NameA";
            cmbCmpId.SelectedValue = -1m;


            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Functions
        private void TabOrder()
        {
            // Controls are registered in the order the Tab key visits them.
            tabOrder.ClearDics(); tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpTicFromDate);
            tabOrder.ControlLstAdd(dtpTicToDate);
            tabOrder.ControlLstAdd(cmbCmpId);
            tabOrder.ControlLstAdd(cmbRndId);
            tabOrder.ControlLstAdd(cmbComIdPrcType);
            tabOrder.ControlLstAdd(btnPrint);
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }
        #endregion

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Adding DateTime.Now.Ticks gives each request a different URL.
            StringBuilder _Path = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            _Path.AppendFormat("{0}={1}&", "RepScreen", "RepTicReports");
            // The check state becomes 1 or 0, and a null state falls back to 0.
            _Path.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            _Path.AppendFormat("{0}={1}&", "TicFromDate", ToolsShare.Date_To_Char(dtpTicFromDate.Text));
            _Path.AppendFormat("{0}={1}&", "TicToDate", ToolsShare.Date_To_Char(dtpTicToDate.Text));
            // A missing selection is sent as an empty value, and "all" is sent as -1.
            _Path.AppendFormat("{0}={1}&", "CmpId", ToolsShare.Nvl(cmbCmpId.SelectedValue, ""));
            _Path.AppendFormat("{0}={1}&", "RndId", ToolsShare.Nvl(cmbRndId.SelectedValue, ""));
            _Path.AppendFormat("{0}={1}&", "ComIdPrcType", ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, ""));
            _Path.AppendFormat("{0}={1}&", "TicTrvlEndState", ToolsShare.Nvl(cmbTicTrvlEndFlag.SelectedValue, ""));

            // Drops the trailing '&' left by the last AppendFormat.
            _Path.Remove(_Path.Length - 1, 1);
            var _Document = HtmlPage.Document;
            var _Body = _Document.Body;
            // All parameters travel in the action URL, so the form has no fields. The form must be
            // in the document before submit is invoked, and it is removed right after.
            var _Form = _Document.CreateElement("form");
            _Form.SetAttribute("action", _Path.ToString());
            _Form.SetAttribute("method", "POST");
            // The "_blank" target opens the report in a new window, so this page stays loaded.
            _Form.SetAttribute("target", "_blank");
            _Body.AppendChild(_Form);
            _Path.Clear();
            _Form.Invoke("submit");
            _Form.Parent.RemoveChild(_Form);
        }

        /// <summary>
        /// Shows the Excel icon on the print button and moves focus back to it. The Unchecked
        /// handler below restores the print icon.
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

        private void cmbCmpId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Int32 _X = -1;
            List<ListOfCombo> _lstRound = new List<ListOfCombo>();

            // Keeps rounds whose Other["Cmp_Id"] equals the selected company, with a null on
            // either side treated as 0. For example, picking "all" (-1) keeps only rounds whose
            // Cmp_Id is -1.
            foreach (ListOfCombo dr in _LstRounds)
            {
                if (ToolsShare.Nvl(dr.Other["Cmp_Id"], 0m) == ToolsShare.Nvl(cmbCmpId.SelectedValue, 0m)) _lstRound.Add(dr);
            }

            // The "all" entry is added again because the round list is rebuilt on every company
            // change.
            _lstRound.Add(new ListOfCombo() { Id = _X, NameA = "الكل", NameE = "None" });

            cmbRndId.ItemsSource = _lstRound;
            cmbRndId.SelectedValuePath = "Id";
            cmbRndId.DisplayMemberPath = "NameA";
            // After each company change the round filter resets to "all".
            cmbRndId.SelectedValue = -1m;


        }
    }
}
