/*
 * Lists the expense account rows of one logistics reference or truck in a grid, and opens an
 * expense editor page in a floating window to add or edit a row. The constructor sets up column
 * bindings, the language layout and the headers, then starts both the asynchronous permission load
 * and the first service query. GetPerm_Completed later sizes, centres and reveals the page. The
 * add and edit clicks each place a pgLgsExpenses page inside a new FloatingWindow1 on the shared
 * FloatingWinHst; when that page closes with a true Result, the same query runs again and the same
 * completion handler rebinds the grid. The hosting code must set FloatingWindowHosted and
 * FloatingWinHst before permissions complete or a button is clicked, because both are used without
 * a null check.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows.Navigation;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsExpensesAdd : Page
    {
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// _VchrTypeId chooses the column headers (169 or 173) and which id is sent to the service,
        /// while _ClnId is only passed on to the editor pages.
        /// </summary>
        decimal _VchrTypeId, _ClnId;
        /// <summary>
        /// _LgsRefId is the query key when the voucher type is 173, and _LgsRefdTrukId is the key
        /// for every other type.
        /// </summary>
        decimal _LgsRefId, _LgsRefdTrukId;
        bool _Result;
        /// <summary>
        /// The grid's item source, replaced by each service result or emptied when the service
        /// returns null.
        /// </summary>
        ObservableCollection<LgsExpensesAcc> _ObsLgsExpensesAcc;

        public event EventHandler Closed;
        /// <summary>
        /// Set by Event_Closed so that Closed is raised at most once.
        /// </summary>
        public bool IsClosed = false;

        /// <summary>
        /// The host is shared with the editor windows this page opens.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        Controls.FloatingWindow1 _FloatingWindowHosted = null;
        public Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public pgLgsExpensesAdd(decimal vchrTypeId, decimal lgsRefId, decimal lgsRefdTrukId, decimal clnId)
        {
            _VchrTypeId = ToolsShare.Nvl(vchrTypeId, 0m);
            _LgsRefId = ToolsShare.Nvl(lgsRefId, 0m);
            _LgsRefdTrukId = ToolsShare.Nvl(lgsRefdTrukId, 0m);
            _ClnId = ToolsShare.Nvl(clnId, 0m);
            _ObsLgsExpensesAcc = new ObservableCollection<LgsExpensesAcc>();

            InitializeComponent();

            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.OtherEntities.LgsExpensesAcc> dtConvertor =
                    new Utilities.DateConverter<RENVAREX.Entities.OtherEntities.LgsExpensesAcc>();
            // The column is fetched again by name and given a binding with no Path, so the
            // converter receives the whole row and uses the parameter Lgs_Exp_Date to pick the
            // value, in both directions.
            this.dg1txtLgsExpDate = Tools.GetColFromColName(dg1, "dg1txtLgsExpDate") as DataGridTextColumn;
            this.dg1txtLgsExpDate.Binding = new Binding() { Converter = dtConvertor, ConverterParameter = "Lgs_Exp_Date", Mode = BindingMode.TwoWay };
            this.dg1txtLgsExpTotalAmount = Tools.GetColFromColName(dg1, "dg1txtLgsExpTotalAmount") as DataGridTextColumn;
            // Only the StringFormat of the existing amount binding is changed, to the common digit
            // format.
            this.dg1txtLgsExpTotalAmount.Binding.StringFormat = CommonValues.DigitFormat;

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuLogsExpenses";

            // Arabic shows the A name column and English the E one; any other language value
            // leaves the flow direction and both columns as set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClnNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClnNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClnNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClnNameE")].Visibility = Visibility.Visible;
            }

            // The handler is attached before GetPermAsync is called so its completion cannot be
            // missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied labels and size and
            // sets the opacity back to 1.
            LayoutRoot.Opacity = 0; // اخفاء الفورم

            // Type 169 relabels the number and name columns for drivers and type 173 for clients,
            // and any other type keeps the XAML headers. Only the number header follows the
            // language; each name header keeps a fixed text.
            if (ToolsShare.Nvl(vchrTypeId, 0m) == 169) //زبدة واجب النقليات
            {
                dg1txtClnNum = Tools.GetColFromColName(dg1, "dg1txtClnNum") as DataGridTextColumn;
                dg1txtClnNum.Header = _Lng == RENVAREXLaneguage.Arabic ? "رقم السائق" : "Driver no";
                dg1txtClnNameA = Tools.GetColFromColName(dg1, "dg1txtClnNameA") as DataGridTextColumn;
                dg1txtClnNameA.Header = "اسم السائق";
                dg1txtClnNameE = Tools.GetColFromColName(dg1, "dg1txtClnNameE") as DataGridTextColumn;
                dg1txtClnNameE.Header = "Driver name";
            }
            else if (ToolsShare.Nvl(vchrTypeId, 0m) == 173) //زبدة واجب الشحن
            {
                dg1txtClnNum = Tools.GetColFromColName(dg1, "dg1txtClnNum") as DataGridTextColumn;
                dg1txtClnNum.Header = _Lng == RENVAREXLaneguage.Arabic ? "رقم العميل" : "Client no";
                dg1txtClnNameA = Tools.GetColFromColName(dg1, "dg1txtClnNameA") as DataGridTextColumn;
                dg1txtClnNameA.Header = "اسم العميل";
                dg1txtClnNameE = Tools.GetColFromColName(dg1, "dg1txtClnNameE") as DataGridTextColumn;
                dg1txtClnNameE.Header = "Client name";
            }

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // For example, type 173 with reference 5 and truck 9 queries (5, 173), while type 169
            // with the same ids queries (9, 169).
            var client = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
            client.GetExpensesAccFromRefOrTrukIdCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetExpensesAccFromRefOrTrukIdCompletedEventArgs>(GetExpensesAccFromRefOrTrukId_Completed);
            client.GetExpensesAccFromRefOrTrukIdAsync(ToolsShare.Nvl(_VchrTypeId, 0m) == 173 ? ToolsShare.Nvl(_LgsRefId, 0m) : ToolsShare.Nvl(_LgsRefdTrukId, 0m), ToolsShare.Nvl(_VchrTypeId, 0m));
        }

        private void GetExpensesAccFromRefOrTrukId_Completed(object sender, GetExpensesAccFromRefOrTrukIdCompletedEventArgs e)
        {
            try
            {
                // Any text other than CONTINUE is shown as an error and stops the busy indicator.
                // An exception thrown while reading e.Result ends the same way through the catch.
                string strErrMsg = Tools.IsErrorEntity(e.Result);
                if (strErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrMsg);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }

            // A null result binds an empty collection instead of null, so rows from an earlier
            // load are removed from the grid.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                if (_ObsLgsExpensesAcc == null) _ObsLgsExpensesAcc = new ObservableCollection<LgsExpensesAcc>();
                else _ObsLgsExpensesAcc.Clear();
            }
            else
                _ObsLgsExpensesAcc = e.Result;
            dg1.ItemsSource = _ObsLgsExpensesAcc;

            MybusyIndicator.IsBusy = false;
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Each setting is optional, and a missing one keeps the window's current size. Both
            // the width and the height are read from the Scrn_Set_Field_Width value of their
            // setting.
            GenScreenSetting flWidth = (from p in _LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_WIDTH" select p).FirstOrDefault();
            GenScreenSetting flHight = (from p in _LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_HEIGHT" select p).FirstOrDefault();
            if (flWidth != null)
            {
                int intWidth = ToolsShare.Nvl(flWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = intWidth;
            }
            if (flHight != null)
            {
                int intHight = ToolsShare.Nvl(flHight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = intHight;
            }
            // Centres the window in its host: for a 1000×800 host and a 600×500 window, the
            // position is (200, 150).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1; // اظهار الفورم
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// The busy indicator stays on while the editor is open; pgLgsExpenses_Closed either
        /// reloads or turns it off. A new expense is opened with 0 as its expense id.
        /// </summary>
        void btnNew_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var FloatingWin1 = new Controls.FloatingWindow1();

            var mypgLgsExpenses = new pgLgsExpenses(ToolsShare.Nvl(_VchrTypeId, 0m), ToolsShare.Nvl(_LgsRefId, 0m), ToolsShare.Nvl(_LgsRefdTrukId, 0m), 0, _ClnId);
            mypgLgsExpenses.Closed += new EventHandler(pgLgsExpenses_Closed);
            // The chain runs from the floating window's Closed to the editor's Event_Closed, then
            // to the editor's Closed, and ends in pgLgsExpenses_Closed here.
            FloatingWin1.Closed += new EventHandler(mypgLgsExpenses.Event_Closed);
            FloatingWin1.rootGrid.Children.Add(mypgLgsExpenses);

            FloatingWin1.Width = 600;
            FloatingWin1.Height = 500;

            mypgLgsExpenses.FloatingWindowHosted = FloatingWin1;
            mypgLgsExpenses.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(FloatingWin1);
            FloatingWin1.Show();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var FloatingWin1 = new Controls.FloatingWindow1();

            // The expense is taken from the row of the clicked edit button, whichever row is
            // selected.
            var mypgLgsExpenses = new pgLgsExpenses(ToolsShare.Nvl(_VchrTypeId, 0m), ToolsShare.Nvl(_LgsRefId, 0m), ToolsShare.Nvl(_LgsRefdTrukId, 0m),
                                                    ToolsShare.Nvl(((LgsExpensesAcc)((FrameworkElement)sender).DataContext).Lgs_Exp_Id, 0m), _ClnId);
            // The editing flow is the same as for a new expense; only the expense id differs.
            mypgLgsExpenses.Closed += new EventHandler(pgLgsExpenses_Closed);
            FloatingWin1.Closed += new EventHandler(mypgLgsExpenses.Event_Closed);
            FloatingWin1.rootGrid.Children.Add(mypgLgsExpenses);

            FloatingWin1.Width = 600;
            FloatingWin1.Height = 500;

            mypgLgsExpenses.FloatingWindowHosted = FloatingWin1;
            mypgLgsExpenses.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(FloatingWin1);
            FloatingWin1.Show();
        }

        private void pgLgsExpenses_Closed(object sender, EventArgs e)
        {
            // A true Result from the editor reloads the list through the same query as the
            // constructor, and the completion handler clears the busy state.
            if ((sender as pgLgsExpenses).Result)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var client = HitWcfFactory.Create<LgsLgsService.svcLgsClient>();
                client.GetExpensesAccFromRefOrTrukIdCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetExpensesAccFromRefOrTrukIdCompletedEventArgs>(GetExpensesAccFromRefOrTrukId_Completed);
                client.GetExpensesAccFromRefOrTrukIdAsync(ToolsShare.Nvl(_VchrTypeId, 0m) == 173 ? ToolsShare.Nvl(_LgsRefId, 0m) : ToolsShare.Nvl(_LgsRefdTrukId, 0m), ToolsShare.Nvl(_VchrTypeId, 0m));
            }
            else
                MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Runs when the hosting window closes. If nothing has subscribed to Closed yet, IsClosed
        /// stays false, so a later call can still raise the event.
        /// </summary>
        public void Event_Closed(Object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// _Result is reset to false before the hosting floating window is closed.
        /// </summary>
        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            _Result = false;
            this.FloatingWindowHosted.Close();
        }
    }
}
