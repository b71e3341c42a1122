/*
 * Lists holidays from the employees WCF service in a grid and lets the user add or update one
 * through a name box, an id box and a date picker, or delete or edit a row from buttons inside the
 * grid. The constructor sets flow direction, starts an async permission fetch whose completion
 * fills the screen's language text and shows the page, rewrites this thread's date and number
 * formats, binds the grid's date column through a converter, then loads the grid. Save and delete
 * each open a new service channel, await its Begin/End pair and reload the grid on success. The
 * _holyday field is replaced by add, cancel and delete.
 */
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.Utilities;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Threading;
using System.Threading.Tasks;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using System.Globalization;
using RENVAREX.Entities.HR;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHolyday : Page
    {
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        String _ScreenPerm;
        LangPermSetting _LangPermSetting;
        ObservableCollection<HrHolyday> _ListHolydays;
        int rowIndex = -1;
        public HrHolyday _holyday;
        public FloatingWindowHost FloatingWinHst;

        public pgHolyday()
        {
            InitializeComponent();
            _ScreenPerm = "mnuHRHolydays";
            // Flow direction follows _Lng; when it matches neither language, the XAML default is
            // kept.
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The culture is cloned and assigned back because the current culture object can be
            // read-only, and only a writable copy accepts the format changes below.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt" ;

            sp1dtpHdDate.SelectedDateFormat = DatePickerFormat.Short;
            Converter();
            // The page stays transparent until GetPerm_Completed sets opacity back to 1.
            LayoutRoot.Opacity = 0;
            intit();
        }



        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {   
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        void Converter()
        {
            DateConverter<HrHolyday> _DateConverter = new DateConverter<HrHolyday>();
            // The binding has no Path, so the converter receives the whole HrHolyday row and the
            // parameter names the property to format.
            this.dg1txtHdDate = Tools.GetColFromColName(dg1, "dg1txtHdDate") as DataGridTextColumn;
            this.dg1txtHdDate.Binding = new Binding() { Converter = _DateConverter, ConverterParameter = "Hd_Date", Mode = BindingMode.OneWay };
        }
        void intit()
        {

            if (_holyday == null)
            {
                _holyday = new HrHolyday();
            }
            sv1.DataContext = _holyday;
            this.LoadDg1();
        }
        private async void LoadDg1()
        {
            if (!MybusyIndicator.IsBusy)
                MybusyIndicator.IsBusy = true;
            ObservableCollection<HrHolyday> _HrHolyday = null;
            try
            {
                svcEmployees _Client = RenvarexWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
                // Any service failure is swallowed and leaves the list null, so the grid then
                // shows an empty collection.
                _HrHolyday = await Task.Factory.FromAsync(_Client.BeginListHolydays, _Client.EndListHolydays, null);
            }
            catch (Exception)
            {
            }
            if (_HrHolyday == null)
            {
                _HrHolyday = new ObservableCollection<HrHolyday>();
            }
            try
            {
                dg1.ItemsSource = _HrHolyday.OrderByDescending(x => x.Hd_Date);
            }
            catch (Exception)
            {
                dg1.ItemsSource = _HrHolyday;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
         
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            _holyday = new HrHolyday();
            // A blank or whitespace-only name, or no selected date, shows a data error and saves
            // nothing.
            if (ToolsShare.Nvl(sp1txtHdNameA.Text, "").Trim().Length == 0 || sp1dtpHdDate.SelectedDate == null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            // Dates are saved as eight digits, so a fifth of March becomes the year followed by
            // 0305.
            _holyday.Hd_Date = sp1dtpHdDate.SelectedDate.Value.ToString("yyyyMMdd");
            _holyday.Hd_Name_A = sp1txtHdNameA.Text;
            // An empty id box leaves Hd_Id at the new object's default; the edit button fills this
            // box, so saving after an edit carries that row's id.
            if (ToolsShare.Nvl(sp1txtHdId.Text, "").Trim().Length  != 0)
            { 
            _holyday.Hd_Id = ToolsShare.Nvl( sp1txtHdId.Text,(decimal)0);
            }
            svcEmployees _Client = RenvarexWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
            // The trailing 0 is the async state object; a null result counts as 0, and any result
            // not above 0 is reported as a failed save.
            decimal? recsal_no = await Task.Factory.FromAsync(_Client.BeginsaveHolyday, _Client.EndsaveHolyday, _holyday, 0);
            if (ToolsShare.Nvl(recsal_no, (decimal)0) > 0)
            {
                ClearHrHolyday();
                LoadDg1();

            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SavedNotOk);
                return;
            }

        }
        void ClearHrHolyday()
        {
            sp1dtpHdDate.Text = "";
            // Clearing both Text and SelectedDate empties the picker's box as well as its value.
            sp1dtpHdDate.SelectedDate = null;
            sp1txtHdNameA.Text = "";
            sp1txtHdId.Text = "";
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _holyday = new HrHolyday();
            // Rebinds the form panel to a fresh empty record.
            sv1.DataContext = _holyday;
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp _xMsg = new MessageBoxPopUp();
            _xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the dialog closes with OK; it uses the row whose button
            // was clicked.
            _xMsg.Closed += async (s, ee) =>
            {
                if (_xMsg.DialogResult == true)
                {
                    // The clicked button's DataContext is its grid row, captured by the lambda and
                    // read only after OK.
                    _holyday = (HrHolyday)((FrameworkElement)sender).DataContext;
                    svcEmployees _Client = RenvarexWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
                    // Only a true result from the service counts as deleted and triggers a reload.
                    bool _DelRes = await Task.Factory.FromAsync<HrHolyday, bool>(_Client.BeginDeleteHolyday, _Client.EndDeleteHolyday, _holyday, 0);
                    if (_DelRes == true)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.Deleted);
                        LoadDg1();
                    }
                    else
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.DeleteError);
                    }
                }

            };
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Copies the row into the form's controls directly instead of through binding, so the
            // row itself is not changed until saved.
            HrHolyday h = (HrHolyday)((FrameworkElement)sender).DataContext;
            sp1txtHdNameA.Text = ToolsShare.Nvl(h.Hd_Name_A, "");
            sp1txtHdId.Text = ToolsShare.Nvl(h.Hd_Id, "");
            DateTime dtim;
            dtim = new DateTime();
            // The stored yyyyMMdd string is parsed with the invariant culture; when parsing fails,
            // only the picker's text is cleared.
            if (DateTime.TryParseExact(ToolsShare.Nvl(h.Hd_Date, "").Trim(), "yyyyMMdd",
                   CultureInfo.InvariantCulture, DateTimeStyles.None, out dtim))
            {
                sp1dtpHdDate.SelectedDate = dtim.Date;
                sp1dtpHdDate.DisplayDate = dtim.Date;
                sp1dtpHdDate.Text = Tools.Char_To_Date(h.Hd_Date);
            }
            else
            {
                sp1dtpHdDate.Text = "";
            }
        }




    }
}
