/*
 * Shows a list of travels in a grid inside a floating window and lets the user tick rows, then
 * hands the ticked list back to the host. The constructor starts two independent service calls,
 * one for language and permission settings and one for the travel list, and their callbacks may
 * finish in either order. The permission callback sizes and centres the hosting window and makes
 * the page visible, while the travel callback fills the grid. Saving closes the window and raises
 * Closed, after which the host reads Result and ReVal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel.DataAnnotations;
using System.Windows.Threading;
using System.ComponentModel;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.QuTicService;
using System.Threading;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicTrvelsAdd : System.Windows.Controls.Page
    {
        #region Define
        // Language
        private RENVAREXLaneguage _Lng;

        // Language & Permession
        private LangPermSetting _LangPermSetting;
        // Screen Permession
        private string _ScreenPerm = "mnuTicTrvelsAdd";

        // Columns
        private DataGridColumn _dg1ckbSelectedColumn;
        private DataGridColumn _dg1txtLgsSrvTypeName;
        //
        private SearchBasic _SrchBsic;
        // Result Obeservation
        private ObservableCollection<TicTrvelsEntity> _obsReVal;

       
        // Result Value
        private bool _DialogResult;
        // To Countine loaded Related Screen 
        public bool IsClosed;

        /// <summary>
        /// Assigned nowhere in the code shown.
        /// </summary>
        private string _Type;

        // Event of closing Screen
        public event EventHandler Closed;
     
        private Control _FocusedControlAfterClosed;
        /// <summary>
        /// Set by the host after construction; the permission callback and MethodClosed both depend
        /// on it.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;
        // Dictionary
        Dictionary<decimal, string> _DicSrvType;

        private ConnectScrolls ScrollViewConnect;
        public FloatingWindowHost FloatingWinHst;
        #endregion Define
        // prop
        #region prop
        //Floating window
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Returns the same collection bound to the grid, so the checkbox flags toggled in
        /// dg1_MouseLeftButtonUp are visible to whoever reads it after Closed.
        /// </summary>
        public ObservableCollection<TicTrvelsEntity> ReVal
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

        #endregion prop
        /// <summary>
        /// The page stays transparent and busy until the asynchronous callbacks below run; nothing
        /// here waits for them.
        /// </summary>
        public pgTicTrvelsAdd()
        {
            // Get Language
            _Lng = CommonValues.Lng;
            #region Initialize Component

            InitializeComponent();

            //For Changing Directon
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

                // Arabic shows the A-suffixed company and round columns and hides the E ones,
                // English does the reverse, and any other language leaves the columns as the XAML
                // declares them.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameA")].Visibility = Visibility.Visible;
                //
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameA")].Visibility = Visibility.Collapsed;
                //            
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCmpNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRndNameE")].Visibility = Visibility.Visible;
            }
            #endregion Initialize Component

            // Instance Language & Permession Setting
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Hidden until GetPerm_Completed has applied language text and window size, and only
            // that callback sets it back to 1.
            LayoutRoot.Opacity = 0;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcTicClient client = Utilities.RenvarexWcfFactory.Create<svcTicClient>();
            client.GetTrvelsCompleted += GetTrvels_Completed;
            client.GetTrvelsAsync("");
        }
        #region Events
        /// <summary>
        /// FloatingWindowHosted must already be assigned when this runs, since it is used below
        /// without a null check.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Call Language Function (Fill Controls With Right Language)
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // FirstOrDefault yields null when no row has that field name, and the matching size is
            // then left as it is.
            var ScrnSetting = (from p in _LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_WIDTH" select p).FirstOrDefault();
            var ScrnSetting1 = (from p in _LangPermSetting.ScreenSetting where p.Scrn_Set_Field_Name == "FORM_HEIGHT" select p).FirstOrDefault();

            if (ScrnSetting != null)
            {
                // A null stored value becomes 0 through Nvl, which sets the window dimension to
                // zero.
                int xwidth = ToolsShare.Nvl(ScrnSetting.Scrn_Set_Field_Width, 0);
                // Set the Form Width
                this.FloatingWindowHosted.Width = xwidth;
            }

            if (ScrnSetting1 != null)
            {
                int xHeight = ToolsShare.Nvl(ScrnSetting1.Scrn_Set_Field_Width, 0);
                // Set the Form Height
                this.FloatingWindowHosted.Height = xHeight;
            }

            // Centres the window in its host, so for a host 1000 wide and a window 600 wide, x =
            // (1000 - 600) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2, (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
          
        }
        private void GetTrvels_Completed(object sender, GetTrvelsCompletedEventArgs e)
        {
            // Check Entity If Have Error of Session
            try
            {
                // Reading e.Result throws when the call failed, and also when Result is null; the
                // catch only hides the busy indicator, and the code then falls through to the
                // empty-collection branch.
                string xDecission = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                // Any value other than "CONTINUE" is a message to show, and the grid is then left
                // without an ItemsSource.
                if (xDecission != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xDecission);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Error == null && !e.Cancelled && e.Result != null && e.Result.Count > 0)
            {
                // Kept in the field so that ReVal and the checkbox handler work on the same
                // instances the grid displays.
                _obsReVal = e.Result;

            }
            else
            {
                // no result
                _obsReVal = new ObservableCollection<TicTrvelsEntity>();
            }
            dg1.ItemsSource = _obsReVal;
            MybusyIndicator.IsBusy = false;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
       
        #endregion Events

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A click outside any cell leaves CurrentColumn null, so nothing is toggled.
            if (dg1.CurrentColumn == null)
            {
                return;
            }

            if (ToolsShare.Nvl((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1ckbIsCheck")
            {
                // Nvl maps a null flag to 0, so null or 0 becomes 1 and any other value becomes 0;
                // for example, 1 becomes 0 and null becomes 1.
                if (ToolsShare.Nvl(_obsReVal[dg1.SelectedIndex].Is_Check, 0) == 0)
                {
                    _obsReVal[dg1.SelectedIndex].Is_Check = 1;

                }
                else
                {
                    _obsReVal[dg1.SelectedIndex].Is_Check = 0;
                }
                dg1.ItemsSource = _obsReVal;
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Set before closing, so handlers of Closed already see Result as true.
            this._DialogResult = true;
            MethodClosed(true);
            try
            {
                // To return Focus to
                if (FocusedControlAfterClosed != null)
                {
                    // A pool thread waits 200 ms, then BeginInvoke runs the Focus call on the UI
                    // thread, where controls may be touched.
                    ThreadPool.QueueUserWorkItem(delegate(object state)
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            this.FocusedControlAfterClosed.Focus();
                        });
                    });
                }

            }
            catch
            {
            }
            // Runs right after the focus work is queued, not after it completes.
            MybusyIndicator.IsBusy = false;
        }

        #region Title Bar Control Events
        /// <summary>
        /// Handle Closed Event from FloatingWindow.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Event_Closed(object sender, EventArgs e)
        {
            // IsClosed makes Closed fire at most once, whether closing starts from the window's
            // own close or from MethodClosed, and it is only set when a handler is attached.
            if (IsClosed == false && Closed != null)
            {
                // Closed IsClosed
                IsClosed = true;
                // To Continue In Events
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// With no hosted window nothing is closed and Closed is not raised; the vDialogResult
        /// argument is not read.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                // To Continue In Events
                if (IsClosed == false && Closed != null)
                {
                    // Closed IsClosed
                    IsClosed = true;
                    // Passes RoutedEventArgs, which derives from EventArgs, so it fits the
                    // EventHandler signature.
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

    }
}
