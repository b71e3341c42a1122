/*
 * Shows a list of ReturnIdEntity rows in a hosted floating window so the user can tick which ones
 * to keep. The constructor copies the caller's items into a new collection, localizes the grid and
 * labels, and starts an asynchronous permission load. While that load runs the layout stays
 * invisible; GetPerm_Completed then sizes and centers the host window and reveals the page. Grid
 * clicks, All and None change each row's Flag between 1 and 0, and OK sets Result to true and
 * closes. The caller reads ReVal and Result afterwards; FloatingWindowHosted must be set before
 * the permission callback fires.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using RENVAREX.Entities.Setting;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Reference.Print
{
    public partial class pgReturnId : Page
    {
        #region Dec

        public object UserState { get; set; }
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Holds new entity objects built in the constructor, so flag changes made here never reach
        /// the objects the caller passed in.
        /// </summary>
        private ObservableCollection<ReturnIdEntity> _obsReVal;
        /// <summary>
        /// Stays false unless OK is pressed, so closing the window any other way leaves Result
        /// false.
        /// </summary>
        private bool _DialogResult = false;
        /// <summary>
        /// Set just before Closed is raised; MethodClosed and Event_Closed both check it, so
        /// subscribers are notified at most once.
        /// </summary>
        public bool IsClosed;
        /// <summary>
        /// Given focus about 200 ms after OK closes the window.
        /// </summary>
        private Control _FocusedControlAfterClosed;

        private DataGridColumn _dg1ckbSelectedColumn;
        private DataGridColumn _dg1txtLgsSrvTypeName;

        /// <summary>
        /// Key under which LangPermSetting loads permissions and stores the saved size for this
        /// screen.
        /// </summary>
        private string _ScreenPerm = "mnuReturnId";

        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        private ConnectScrolls ScrollViewConnect;
        public FloatingWindowHost FloatingWinHst;

        public event EventHandler Closed;

        public ObservableCollection<ReturnIdEntity> ReVal
        {
            get { return _obsReVal; }
        }

        public bool Result
        {
            get { return _DialogResult; }
        }

        public Control FocusedControlAfterClosed
        {
            set { _FocusedControlAfterClosed = value; }
            get { return _FocusedControlAfterClosed; }
        }

        #endregion

        #region Ini

        public pgReturnId(ObservableCollection<ReturnIdEntity> obsVal)
        {
            InitializeComponent();

            // Null Flag becomes 0 and null text fields become an empty string, so every row starts
            // with a defined value.
            _obsReVal = new ObservableCollection<ReturnIdEntity>();
            foreach (var item in obsVal)
            {
                ReturnIdEntity objNew = new ReturnIdEntity();
                objNew.Flag = ToolsShare.Nvl(item.Flag, 0); 
                objNew.Num = ToolsShare.Nvl(item.Num, "");
                objNew.Name_A = ToolsShare.Nvl(item.Name_A, "");
                objNew.Name_E = ToolsShare.Nvl(item.Name_E, "");
                _obsReVal.Add(objNew);
            }

            _Lng = CommonValues.Lng;
            // Only Arabic and English are handled; any other language leaves the column visibility
            // and label text as defined in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed; 
                lblInfo.Content = "في حال عدم الاختيار او اغلاق الشاشة، سيتم اختيار الكل"; 
                btlAll.Text = "تحديد الكل";
                btlNone.Text = "الغاء الكل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Visible; 
                lblInfo.Content = "If nothing selected or closed screen, will selected all";
                btlAll.Text = "All";
                btlNone.Text = "None";
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Completes through GetPerm_Completed, which is the step that makes the page visible
            // again.
            _LangPermSetting.GetPermAsync();
            // The save button stays hidden until btnSetting is clicked, and it hides again after
            // saving.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            // Index 0 is CurrentSetting and index 1 is OriginalSetting; SaveScreenSetting receives
            // this index.
            cmbScreenSetting.SelectedIndex = 0;

            // Keeps the page from showing before the saved size and centered position are applied.
            LayoutRoot.Opacity = 0;

            dg1.ItemsSource = _obsReVal;
        }

        #endregion

        #region perm

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // FirstOrDefault returns null when no such setting is stored, and the window then
            // keeps its current size.
            GenScreenSetting objWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting objHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (objWidth != null)
            {
                int iWidth = ToolsShare.Nvl(objWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = iWidth;
            }

            if (objHeight != null)
            {
                int iHeight = ToolsShare.Nvl(objHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = iHeight;
            }

            // Centers the window in its host: with a host 1000 wide and a window 400 wide, X is
            // (1000 - 400) / 2 = 300.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // A null selection falls back to 0, so the current setting is saved.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Fill

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #endregion

        #region dg

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row gets header 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null)
            {
                int iRow = dg1.SelectedIndex;

                string sColumn = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                // Only a click in the flag column toggles a row; clicks in other columns, or with
                // no row selected, change nothing.
                if (dg1.SelectedItem != null && sColumn == "dg1ckbFlag")
                {
                    // A set flag becomes 0 and any other value becomes 1, so each click flips the
                    // row.
                    if (ToolsShare.Nvl(_obsReVal[dg1.SelectedIndex].Flag, false))
                    {
                        _obsReVal[iRow].Flag = 0;
                    }
                    else
                    {
                        _obsReVal[iRow].Flag = 1;  
                    }

                    // Assigns the same collection back so the grid shows the changed flags.
                    dg1.ItemsSource = _obsReVal;
                }
            }
        }

        #endregion

        #region btn

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = true;
            // Closes and raises Closed first; the deferred focus below runs after that.
            MethodClosed(true);
            try
            {
                if (FocusedControlAfterClosed != null)
                {
                    // Waits 200 ms on a pool thread, then calls Focus through the Dispatcher,
                    // because controls may only be touched on the UI thread.
                    ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(200); Dispatcher.BeginInvoke(() => { this.FocusedControlAfterClosed.Focus(); }); });
                }
            }
            catch { }
            // Runs after the window has closed.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Handler that lets the window's own close notify subscribers; the IsClosed check stops a
        /// second Closed event after MethodClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }

            }
        }

        public void MethodClosed(bool vDialogResult)
        {
            // With no host window nothing is closed and Closed is not raised.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }

                }
            }
        }

        #endregion 

        #region btn 

        /// <summary>
        /// Marks every row with Flag 1 and reassigns the source so the grid redraws.
        /// </summary>
        private void btnAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in _obsReVal)
            {
                item.Flag = 1;
            }

            dg1.ItemsSource = _obsReVal;
        }

        /// <summary>
        /// Clears every row to Flag 0; the info label says that closing with nothing chosen selects
        /// everything.
        /// </summary>
        private void btnNone_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in _obsReVal)
            {
                item.Flag = 0;
            }

            dg1.ItemsSource = _obsReVal;
        } 

        #endregion  
    }
}
