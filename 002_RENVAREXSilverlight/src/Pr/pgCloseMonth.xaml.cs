/*
 * A Silverlight page that lists, adds, edits and deletes payroll close-month periods through an
 * asynchronous salary-transaction WCF client. The constructor adjusts the thread culture, binds
 * three grid date columns through a shared converter, and starts two service calls: one for
 * min/max year-month bounds and one for the period list. Saving goes through btnAddRow_Click,
 * which rejects blank dates and ranges overlapping rows in _List_prCloseMonths. The save and
 * delete callbacks reload the grid and clear the inputs. Edit mode is carried by _CloseId, set
 * from a grid row and reset to -1 by clearFields.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using System;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Collections.Generic;
using RENVAREX.Entities;
using RENVAREX.Entities.PR;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgCloseMonth : Page
    {
        /// <summary>
        /// Backs dg1 through ItemsSource, so list positions match grid rows; thereIsDuplication and
        /// the edit handler rely on that when they index it.
        /// </summary>
        private ObservableCollection<PrCloseMonth> _List_prCloseMonths;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Grid row chosen for editing, -1 before any edit; clearFields does not reset it.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// -1 means the inputs describe a new record; otherwise it holds the Close_Id of the row
        /// being edited and is copied into the saved entity.
        /// </summary>
        private decimal _CloseId = -1;
        /// <summary>
        /// Set from the "MIN" and "MAX" entries returned by GetMinMaxCompleted; they stay null if
        /// that call returns nothing.
        /// </summary>
        private string minYearMonth;
        private string maxYearMonth;
        private RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        private RENVAREX.Silverlight.Utilities.ConnectScrolls _ScrollViewConnect;

        public pgCloseMonth()
        {
            InitializeComponent();
             // The current culture can be read-only, so a writable clone is installed before the
             // format settings below are changed.
             System.Threading.Thread.CurrentThread.CurrentCulture
            = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            dtpEntryDate.Text = DateTime.Today.Date.ToString("yyyyMMdd");
            dtpEntryDate.SelectedDate = DateTime.Today.Date;
            // One converter serves all three date columns; each ConverterParameter names the
            // PrCloseMonth property to format, and OneWay keeps the grid from writing back.
            var valueConverter = new DateConverter<PrCloseMonth>();
            dg1dtpCloseEntryDate = (DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1dtpCloseEntryDate");

            dg1dtpCloseEntryDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = valueConverter,
                ConverterParameter = "Close_Entry_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            dg1dtpCloseDateFrom = (DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1dtpCloseDateFrom");

            dg1dtpCloseDateFrom.Binding = new System.Windows.Data.Binding()
            {
                Converter = valueConverter,
                ConverterParameter = "Close_Date_From",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            dg1dtpCloseDateTo = (DataGridTextColumn)Tools.GetColFromColName(dg1, "dg1dtpCloseDateTo");

            dg1dtpCloseDateTo.Binding = new System.Windows.Data.Binding()
            {
                Converter = valueConverter,
                ConverterParameter = "Close_Date_To",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // Both calls run on the same client and may complete in either order; only
            // GetAllCloseMonthsCompleted touches the grid.
            svcSalaryTransactionClient wcfsvc = HitWcfFactory.Create<svcSalaryTransactionClient>();
            wcfsvc.GetMinMaxCompleted += new EventHandler<GetMinMaxCompletedEventArgs>(GetMinMaxCompleted);
            wcfsvc.GetMinMaxAsync();
            wcfsvc.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonthsCompleted);
            wcfsvc.GetAllCloseMonthsAsync();
            MyToolTips();
        }

        /// <summary>
        /// Tab order is built here rather than in the constructor, then the first date input gets
        /// focus.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            dtpCloseDateFrom.Focus();
        }

        private void GetMinMaxCompleted(object sender, GetMinMaxCompletedEventArgs e)
        {
            try
            {
                // A null result shows a message and leaves the min/max fields unchanged.
                if (e.Result == null)
                {
                    MessageBox.Show("لا يوجد اشهر محتسبة");
                    return;
                }
                // A missing "MIN" or "MAX" key throws, and the empty catch swallows it, as it does
                // for an exception from reading Result after a failed call.
                Dictionary<string, string> minMaxDic = new Dictionary<string, string>();
                minMaxDic = e.Result;
                minYearMonth = minMaxDic["MIN"];
                maxYearMonth = minMaxDic["MAX"];
            }
            catch
            {
            }
        }

        private void SaveCloseMonthCompleted(object sender, SaveCloseMonthCompletedEventArgs e)
        {
            // On error the inputs are kept so the user can correct and retry.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Clearing first resets _CloseId, so the next save is treated as a new record.
            clearFields();
            GetGridData();
        }

        private void GetGridData()
        {
            // A fresh client is created for each reload and the handler is attached only to it, so
            // one reload raises one callback.
            svcSalaryTransactionClient wcfsvc = HitWcfFactory.Create<svcSalaryTransactionClient>();
            wcfsvc.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonthsCompleted);
            wcfsvc.GetAllCloseMonthsAsync();
        }

        private void clearFields()
        {
            dtpCloseDateFrom.Text = "";
            dtpCloseDateTo.Text = "";
            dtpEntryDate.Text = DateTime.Today.Date.ToString("yyyyMMdd");
            chkCloseFlag.IsChecked = false;
            _CloseId = -1;
        }
        private void GetAllCloseMonthsCompleted(object sender, GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
                // A null result leaves an empty list rather than null, so later code that loops
                // over or indexes into _List_prCloseMonths still has a collection. A failed load
                // is treated the same way.
                if (e.Error != null || e.Result == null)
                {
                    if (_List_prCloseMonths == null)
                    {
                        _List_prCloseMonths = new ObservableCollection<PrCloseMonth>();
                    }
                    else
                        _List_prCloseMonths.Clear();
                }
                else
                    _List_prCloseMonths = e.Result;
                // Any exception above is swallowed, leaving the grid bound to its previous source.
                dg1.ItemsSource = _List_prCloseMonths;
            }
            catch { }
        }

        /// <summary>
        /// Loading is started in the constructor, so navigation adds no work.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Two ranges overlap when the existing start is not after the new end and the existing end
        /// is not before the new start. Dates are yyyyMMdd strings, which compare in date order.
        /// Example: existing 20240101–20240131 and new 20240115–20240215 overlap; a new range
        /// starting 20240201 does not, since "20240131" &lt; "20240201".
        /// </summary>
        private bool thereIsDuplication()
        {
            int row = 0;
            foreach (PrCloseMonth closeMonth in _List_prCloseMonths)
            {
                // While editing, the row at rowIndex is skipped so a record does not collide with
                // its own old dates.
                if (_CloseId == -1 || row != rowIndex)
                    if (closeMonth.Close_Date_From.CompareTo(dtpCloseDateTo.SelectedDate.Value.ToString("yyyyMMdd")) <= 0)
                        if (closeMonth.Close_Date_To.CompareTo(dtpCloseDateFrom.SelectedDate.Value.ToString("yyyyMMdd")) >= 0)
                        {
                            return true;
                        }
                row++;
            }
            return false;
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Nvl turns a null text into "", so both null and blank dates are rejected.
            if (ToolsShare.Nvl(dtpCloseDateFrom.Text, "").Trim().Length == 0 ||
                ToolsShare.Nvl(dtpCloseDateTo.Text, "").Trim().Length == 0)
            {
                MessageBox.Show("Some fields must be Entered");
                return;
            }
            if (thereIsDuplication() == true)
            {
                MessageBox.Show("المعلومة مضافةسابقا");
                return;
            }
            PrCloseMonth appPrCloseJournal = new PrCloseMonth();
            appPrCloseJournal.Close_Date_From = dtpCloseDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            appPrCloseJournal.Close_Date_To = dtpCloseDateTo.SelectedDate.Value.ToString("yyyyMMdd");
            // For a new record Close_Id is left at its default.
            if (_CloseId > -1)
                appPrCloseJournal.Close_Id = _CloseId;
            if (chkCloseFlag.IsChecked.Value)
                appPrCloseJournal.Close_Flag = 1;
            else
                appPrCloseJournal.Close_Flag = 0;
            // The entry date saved is always today, whatever dtpEntryDate shows.
            appPrCloseJournal.Close_Entry_Date = DateTime.Today.Date.ToString("yyyyMMdd");
            svcSalaryTransactionClient wcfsvc = HitWcfFactory.Create<svcSalaryTransactionClient>();
            wcfsvc.SaveCloseMonthCompleted += new EventHandler<SaveCloseMonthCompletedEventArgs>(SaveCloseMonthCompleted);
            wcfsvc.SaveCloseMonthAsync(appPrCloseJournal);
        }
     
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, which returns before anything is
            // copied.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (rowIndex == -1) return;
            int x = ToolsShare.Nvl(rowIndex, 0);
            // Stored dates are yyyyMMdd strings; Char_To_Date fills the text and Char_To_DateTime
            // sets the calendar's display month.
            _CloseId = ToolsShare.Nvl(_List_prCloseMonths[x].Close_Id, 0m);
            dtpCloseDateFrom.Text = Tools.Char_To_Date(ToolsShare.Nvl(_List_prCloseMonths[x].Close_Date_From, ""));
            dtpCloseDateTo.Text = Tools.Char_To_Date(ToolsShare.Nvl(_List_prCloseMonths[x].Close_Date_To, ""));
            dtpCloseDateFrom.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(_List_prCloseMonths[x].Close_Date_From, ""));
            dtpCloseDateTo.DisplayDate = Tools.Char_To_DateTime(ToolsShare.Nvl(_List_prCloseMonths[x].Close_Date_To, ""));
            dtpEntryDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_List_prCloseMonths[x].Close_Entry_Date, ""));
            // A flag of 1 checks the box; any other value, including null via Nvl, unchecks it.
            if (ToolsShare.Nvl(_List_prCloseMonths[x].Close_Flag, 0) == 1)
                chkCloseFlag.IsChecked = true;
            else
                chkCloseFlag.IsChecked = false;
        }

        private void TabOrder()
        {
            // Cleared first so repeated page loads do not register the controls twice.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpCloseDateFrom, "");
            tabOrder.ControlLstAdd(dtpCloseDateTo, "");
            tabOrder.ControlLstAdd(dtpEntryDate, "");
            tabOrder.ControlLstAdd(chkCloseFlag, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(dtpCloseDateFrom, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Deletion waits for confirmation; the Closed handler reads dg1.SelectedItem when the
            // dialog closes, not when the button was clicked.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // The new instance is replaced at once by the selected grid item, which is
                    // what gets sent to the service.
                    PrCloseMonth appPrCloseJournal = new PrCloseMonth();
                    appPrCloseJournal = (PrCloseMonth)dg1.SelectedItem;
                    svcSalaryTransactionClient wcfsvc = HitWcfFactory.Create<svcSalaryTransactionClient>();
                    wcfsvc.DeleteCloseMonthCompleted += new EventHandler<DeleteCloseMonthCompletedEventArgs>(DeleteCloseMonthCompleted);
                    wcfsvc.DeleteCloseMonthAsync(appPrCloseJournal);
                }
            };
        }

        private void DeleteCloseMonthCompleted(object sender, DeleteCloseMonthCompletedEventArgs e)
        {
            // A failed call or a false result leaves the grid and inputs as they were, with no
            // message.
            if (e.Error != null || e.Result == false) return;
            GetGridData();
            clearFields();
        }
    }
}
