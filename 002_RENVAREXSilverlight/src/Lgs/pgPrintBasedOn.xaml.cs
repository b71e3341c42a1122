/*
 * Dialog page, hosted in a FloatingWindow1, that loads all logistics service types into dg1 and
 * lets the user toggle each row's Lgs_Srv_Type_Price_Flag by clicking the print-flag column. The
 * caller reads the edited list through ReVal and the outcome through Result. The constructor
 * starts two asynchronous calls. The permission call sizes, centers and reveals the window; the
 * service-type call fills the grid and clears the busy indicator. OK closes the host window,
 * raises Closed at most once, and can later return focus to a chosen control. FloatingWindowHosted
 * must be set before the permission call completes, because that handler uses it without a null
 * check.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using SilverFlow.Controls;
using System.Threading;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgPrintBasedOn : Page
    {
        /// <summary>
        /// Screen key passed to LangPermSetting to look up this page's permissions and settings.
        /// </summary>
        string _ScreenPerm = "mnuLogsPrintBasedOn";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Starts empty, so ReVal is never null before the service returns.
        /// </summary>
        private ObservableCollection<LgsServicesType> _obsReVal = new ObservableCollection<LgsServicesType>();
        private DataGridColumn _dg1ckbSelectedColumn;
        private DataGridColumn _dg1txtLgsSrvTypeName;
        /// <summary>
        /// Set to true only in btnOk_Click; closing the window any other way leaves it false.
        /// </summary>
        private bool _DialogResult;
        /// <summary>
        /// Shared guard used by Event_Closed and MethodClosed, so Closed fires at most once.
        /// </summary>
        public bool IsClosed;
        private Control _FocusedControlAfterClosed;
        private FloatingWindow1 _FloatingWindowHosted;

        public event EventHandler Closed;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public ObservableCollection<LgsServicesType> ReVal
        {
            get { return _obsReVal; }
        }

        public bool Result
        {
            get { return _DialogResult; }
        }

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        private Dictionary<decimal, string> _DicSrvType;
        private Utilities.ConnectScrolls ScrollViewConnect;
        public FloatingWindowHost FloatingWinHst;

        public pgPrintBasedOn()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else
            if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);

            // The handler is attached before GetPermAsync is called, so the completion cannot be
            // missed.
            _LangPermSetting.AddDG(dg1, ""); _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);

            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has sized and centered the
            // window.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            LgsLgsService.svcLgsClient svcLgsClient1 = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            svcLgsClient1.GetLgsServicesTypeAllCompleted += new EventHandler<LgsLgsService.GetLgsServicesTypeAllCompletedEventArgs>(GetLgsServicesTypeAll_Completed);
            svcLgsClient1.GetLgsServicesTypeAllAsync();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language and screen settings are loaded first, because the FORM_WIDTH and
            // FORM_HEIGHT entries are read from ScreenSetting afterwards.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            var FormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var FormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (FormWidth != null)
            {
                // Both width and height are read from Scrn_Set_Field_Width; a null value becomes
                // 0.
                int FWIDTH = ToolsShare.Nvl(FormWidth.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = FWIDTH;
            }

            if (FormHeight != null)
            {
                int FHEIGHT = ToolsShare.Nvl(FormHeight.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = FHEIGHT;
            }

            // Centers the window in its host. For example, a 1000×700 host with a 400×300 window
            // gives position (300, 200).
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        private void GetLgsServicesTypeAll_Completed(object sender, LgsLgsService.GetLgsServicesTypeAllCompletedEventArgs e)
        {
            var _reValue = Tools.IsErrorEntity(e.Result);
            if (_reValue != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_reValue);
                return;
            }

            // A null result keeps the existing empty collection, and the grid is bound in either
            // case.
            if (e.Result != null) _obsReVal = e.Result;
            dg1.ItemsSource = _obsReVal;

            MybusyIndicator.IsBusy = false;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = 1 + e.Row.GetIndex();
        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks that are not on a cell have no current column and are ignored.
            if (this.dg1.CurrentColumn == null) return;

            int xRowIndexCur = dg1.SelectedIndex;
            // The clicked column is identified by its XAML Name.
            string xColName = ToolsShare.Nvl(this.dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");

            if (this.dg1.SelectedItem != null)
                if (xColName == "dg1ckbPrintFlag")
                {
                    // Toggles the flag: when Nvl reports it as true, it is set to 0; otherwise it
                    // is set to 1.
                    if (ToolsShare.Nvl(_obsReVal[dg1.SelectedIndex].Lgs_Srv_Type_Price_Flag, false) == true)
                    {
                        _obsReVal[xRowIndexCur].Lgs_Srv_Type_Price_Flag = 0;
                    }
                    else
                    {
                        _obsReVal[xRowIndexCur].Lgs_Srv_Type_Price_Flag = 1;
                    }

                    // The same collection is assigned to ItemsSource again after the change.
                    dg1.ItemsSource = _obsReVal;
                }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Result is set before the window closes, so Closed handlers already see true.
            _DialogResult = true;
            this.MethodClosed(_DialogResult);

            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a thread-pool thread, then focuses the control through the
                    // Dispatcher, since controls can only be touched on the UI thread. Any
                    // exception thrown while queuing this work is ignored.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        Thread.Sleep(200);

                        this.Dispatcher.BeginInvoke(
                            () =>
                            {
                                FocusedControlAfterClosed.Focus();
                            });
                    });
                }
            }
            catch
            {
            }

            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Raises Closed only if it has not fired already and someone is subscribed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Closes the host window, then raises Closed once. Without a host window, nothing happens.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
    }
}
