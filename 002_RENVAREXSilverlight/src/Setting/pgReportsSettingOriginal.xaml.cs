/*
 * Lists report names from svcReportsSettingOriginal in dg1 and saves the ones the user checks. The
 * constructor shows the name column for the current language and starts loading. The completion
 * handler keeps the full list in _ObsReportNameDetail and adds an upper-case copy of each
 * EntityName. The two Enter-key filters bind dg1 to filtered copies of that list. Save reads
 * whatever dg1 currently shows, so checked rows hidden by a filter are not sent.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Browser;
using System.Windows.Data;
using SilverFlow.Controls;
using System.Windows.Navigation;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgReportsSettingOriginal : Page
    {
        DataGridColumn _dg1ckbSelectedColumn;

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// The full list of report names, kept while dg1 may show a filtered subset. It is null
        /// until GetReportsNames completes, and an empty list after a failed load.
        /// </summary>
        ObservableCollection<ReportNameDetail> _ObsReportNameDetail;
        RENVAREXLaneguage _Lng;
        public pgReportsSettingOriginal()
        {
            // Read before InitializeComponent. The column switch below needs both the language and
            // the grid that InitializeComponent creates.
            _Lng = CommonValues.Lng;
            InitializeComponent();
            
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Visible;

            }

            RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginalClient svc = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginalClient>();
            svc.GetReportsNamesCompleted += new EventHandler<SettingReportsSettingOriginalService.GetReportsNamesCompletedEventArgs>(GetReportsNames_Completed);
            // The names are requested as soon as the page is constructed, so dg1 is filled some
            // time after the page appears.
            svc.GetReportsNamesAsync();
        }
        #region GetReportsNames
        private void GetReportsNames_Completed(object sender, SettingReportsSettingOriginalService.GetReportsNamesCompletedEventArgs e)
        {

            // On a transport error, an empty list is bound so that the filters and check-all
            // handlers have a collection to work on. The error message is then shown.
            if (e.Error != null)
            {
                _ObsReportNameDetail = new ObservableCollection<ReportNameDetail>();
                dg1.ItemsSource = _ObsReportNameDetail;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            _ObsReportNameDetail = e.Result;
            foreach (ReportNameDetail p in _ObsReportNameDetail)
            {
                // The upper-case copy is stored once per row, so EntityName_KeyDown can compare
                // case-insensitively without converting each row on every search: "RepSales" is
                // stored as "REPSALES" and matches typed "sal".
                p.NumUpperCase = p.EntityName.ToUpper();
            }
            dg1.ItemsSource = _ObsReportNameDetail;

        }
       
        #endregion GetReportsNames


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
          
        }
        #region Save
        /// <summary>
        /// Sends only the checked rows of the list dg1 currently shows. It returns quietly if dg1
        /// is not bound to an ObservableCollection&lt;ReportNameDetail&gt;. The collection is sent
        /// even when nothing is checked, with a 25-minute send timeout.
        /// </summary>
        private void Save()
        {

            ObservableCollection<ReportNameDetail> iCollection = new ObservableCollection<ReportNameDetail>();
            var oObservableCollection = dg1.ItemsSource as ObservableCollection<ReportNameDetail>;
            if (oObservableCollection == null)
            {
                return;
            }
            foreach (ReportNameDetail p in oObservableCollection)
            {
                if (p.IsChecked)
                {
                    iCollection.Add(p);
                }
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginalClient iSVC = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.SettingReportsSettingOriginalService.svcReportsSettingOriginalClient>();
            iSVC.SaveCompleted += new EventHandler<SettingReportsSettingOriginalService.SaveCompletedEventArgs>(Save_Completed);
            iSVC.Endpoint.Binding.SendTimeout = new TimeSpan(0, 25, 0);

            iSVC.SaveAsync(iCollection);

        }

        /// <summary>
        /// Checks the transport error first, then the entity-level error text. The busy indicator
        /// is cleared on every path.
        /// </summary>
        private void Save_Completed(object sender, SettingReportsSettingOriginalService.SaveCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string ErrorMsg = Tools.IsErrorEntity(e.Result);
            if (ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
        }
         #endregion Save
      
        #region Checked, Unchecked

        /// <summary>
        /// Clears every report row. An empty list (a failed load) changes nothing; before the load
        /// ends the list is null and this throws.
        /// </summary>
        private void dg1ckbAll_Unchecked(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = _ObsReportNameDetail.FirstOrDefault();
            dg1.CurrentColumn = dg1.Columns.First();
            if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
            {
                foreach (ReportNameDetail item in _ObsReportNameDetail)
                {
                    item.IsChecked = false;
                    dg1.ScrollIntoView(item, dg1.Columns.Last());
                }
                try
                {
                    DataGridScrollExtensions.ScrollToPercent(dg1, ScrollMode.Vertical, 0);
                }
                catch { }
            }
        }

        /// <summary>
        /// Works on the full list, not on the filtered view, so rows hidden by a name filter are
        /// checked too. Like the unchecked handler, it ends scrolled to the top.
        /// </summary>
        private void dg1ckbAll_Checked(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = _ObsReportNameDetail.FirstOrDefault();
            dg1.CurrentColumn = dg1.Columns.First();
            if (dg1.SelectedItem != null && dg1.CurrentColumn != null)
            {
                foreach (ReportNameDetail item in _ObsReportNameDetail)
                {
                    item.IsChecked = true;
                    dg1.ScrollIntoView(item, dg1.Columns.Last());
                }
                try
                {
                    DataGridScrollExtensions.ScrollToPercent(dg1, ScrollMode.Vertical, 0);
                }
                catch { }
            }
        }

        #endregion Checked, Unchecked


        #region Save
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            this.Save();
        }
 
        #endregion Save
        /// <summary>
        /// A click in the dg1ckbSelectedColumn column flips IsChecked on the selected row.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null && (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbSelectedColumn" && dg1.SelectedItem != null)
            {
                ReportNameDetail SelUnSelectedRow = dg1.SelectedItem as ReportNameDetail;
                SelUnSelectedRow.IsChecked = !SelUnSelectedRow.IsChecked;
            }
        }

        /// <summary>
        /// On Enter with non-blank text, it keeps the rows whose NameA contains every
        /// space-separated word, with case-sensitive matching. For example, "sales report" keeps
        /// names containing both words. The branches for one to three words and the All branch give
        /// the same result. Any other key, or Enter on blank text, shows the full list again, so
        /// each keystroke resets the filter.
        /// </summary>
        private void txtNameA_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && txtNameA.Text.Trim().Length > 0)
            {
                string[] xStrArr = txtNameA.Text.Split(' ');
                if (xStrArr.Length == 1)
                {
                    dg1.ItemsSource = new ObservableCollection<ReportNameDetail>(from iItem in _ObsReportNameDetail where (iItem.NameA).Contains(xStrArr[0]) select iItem);
                }
                else if (xStrArr.Length == 2)
                {
                    dg1.ItemsSource = new ObservableCollection<ReportNameDetail>(from iItem in _ObsReportNameDetail where (iItem.NameA).Contains(xStrArr[0]) && (iItem.NameA).Contains(xStrArr[1]) select iItem);
                }
                else if (xStrArr.Length == 3)
                {
                    dg1.ItemsSource = new ObservableCollection<ReportNameDetail>(from iItem in _ObsReportNameDetail where (iItem.NameA).Contains(xStrArr[0]) && (iItem.NameA).Contains(xStrArr[1]) && (iItem.NameA).Contains(xStrArr[2]) select iItem);
                }
                else
                {
                    dg1.ItemsSource = new ObservableCollection<ReportNameDetail>(from iItem in _ObsReportNameDetail where xStrArr.All(xWord => (iItem.NameA).Contains(xWord)) select iItem);
                }
            }
            else
            {
                dg1.ItemsSource = _ObsReportNameDetail;
            }
        }

        /// <summary>
        /// On Enter, the trimmed text is upper-cased and matched against NumUpperCase as a
        /// substring. Any other key restores the full list.
        /// </summary>
        private void EntityName_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Enter && txtEntityName.Text.Trim().Length > 0)
            {
                string xString = txtEntityName.Text.Trim();
                if (xString.Length > 0)
                {
                    dg1.ItemsSource = new ObservableCollection<ReportNameDetail>(from iItem in _ObsReportNameDetail where iItem.NumUpperCase.Contains(xString.Trim().ToUpper()) select iItem);
                }
            }
            else
            {
                dg1.ItemsSource = _ObsReportNameDetail;
            }
        }
    }
}
