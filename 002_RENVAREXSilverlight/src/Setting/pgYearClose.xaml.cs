/*
 * Silverlight page that loads a list of years from a WCF service into a grid and saves the whole
 * list back. The constructor sets the thread's number and date formats, shows a busy indicator,
 * hides the layout and requests screen permissions asynchronously. When permissions arrive, the
 * language texts are filled, the layout is shown and the years are requested. The returned
 * collection is kept in a field, bound to dg1 and later passed unchanged to the save call, so
 * saving depends on the load having succeeded first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.IO.IsolatedStorage;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Threading;
using System.Collections.ObjectModel;
using System.Globalization;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SettingYearsService;



using RENVAREX.Entities.Setting;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgYearClose : Page
    {
        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;
        public event EventHandler SubmitClicked;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Same instance is bound to dg1 and sent to SaveYearsAsync, so edits made in the grid are
        /// what gets saved; it stays null until ListYears_Completed succeeds.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.Setting.GenYears> _obsGenYears;
        private RENVAREX.Entities.Setting.GenYears _GenYearsOne;
        public pgYearClose()
        {
            InitializeComponent();

            // CurrentCulture is cloned first because the current culture object can be read-only;
            // the changes below then apply to a writable copy on this thread only.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Stays busy until ListYears_Completed clears it, on both the error and the success
            // path.
            MybusyIndicator.IsBusy = true;

            _ScreenPerm = "mnuYearClose";
            if (_Lng == RENVAREXLaneguage.Arabic) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English) { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync is called so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until GetPerm_Completed has filled the language texts and
            // sets opacity back to 1.
            LayoutRoot.Opacity = 0;
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;

            // Years are requested only after permissions are applied, so the grid is filled after
            // its columns and labels are set up.
            var client = HitWcfFactory.Create<SettingYearsService.svcYearsClient>();
            client.ListYearsCompleted += new EventHandler<ListYearsCompletedEventArgs>(ListYears_Completed);
            client.ListYearsAsync();
        }

        void ListYears_Completed(object sender, ListYearsCompletedEventArgs e)
        {
            // On failure the field and the grid keep their previous contents, which is null and
            // empty on first load.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            _obsGenYears = e.Result;
            dg1.ItemsSource = _obsGenYears;
            MybusyIndicator.IsBusy = false;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = HitWcfFactory.Create<SettingYearsService.svcYearsClient>();
            client.SaveYearsCompleted += new EventHandler<SettingYearsService.SaveYearsCompletedEventArgs>(SaveYears_Completed);
            // The whole collection is sent, not only changed rows.
            client.SaveYearsAsync(_obsGenYears);
        }

        void SaveYears_Completed(object sender, SettingYearsService.SaveYearsCompletedEventArgs e)
        {
            // Error is tested first because reading Result on a failed call throws; a fault and a
            // false result both show SaveError.
            if (e.Error == null && e.Result == true)
            {
                MessageBoxPopUp.Show(HITMessages.SaveDone);
            }
            else
            {
                MessageBoxPopUp.Show(HITMessages.SaveError);
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Only reveals the save-setting button; btnScreenSetting_Click hides it again after
        /// saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e) { btnScreenSetting.Visibility = System.Windows.Visibility.Visible; }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is CurrentSetting and 1 is OriginalSetting, following the order the
            // constructor added them; 0 is the fallback passed to Nvl.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
