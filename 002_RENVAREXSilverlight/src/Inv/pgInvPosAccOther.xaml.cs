/*
 * A dialog that lists, for one invoice, the other accounts with an amount column, loads them from
 * the invoices service and saves the non-zero amounts back. The constructor picks the Arabic or
 * English name column and flow direction, starts the permission and screen-setting load, and
 * requests the rows. The layout stays invisible until GetPerm_Completed has applied the screen
 * settings, sized and centred the hosting floating window, and set the opacity back to 1.
 * FloatingWindowHosted must therefore be assigned before that callback runs. A save whose result
 * is not empty replaces ReVal, sets Result to true, closes the window and can move focus to a
 * chosen control. Closed is raised at most once, through Event_Closed or MethodClosed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Threading;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvPosAccOther : Page
    {
        #region Definition

        RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Set to 1 when typing starts in the amount column and reset to 0 when the cell edit ends.
        /// </summary>
        private int _StartInput1;
        private bool _DialogResult = false;
        public bool IsClosed = false;
        /// <summary>
        /// The screen key passed to LangPermSetting for loading labels, permissions and screen
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuInvPosAccOther";
        private ObservableCollection<InvPosAccOtherEntity> _obsReVal = new ObservableCollection<InvPosAccOtherEntity>();
        decimal _InvId;

        private Control _FocusedControlAfterClosed = null;

        private FloatingWindow1 _FloatingWindowHosted = null;

        #region" Variables"

        ConnectScrolls ScrollViewConnect;

        public FloatingWindowHost FloatingWinHst;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Holds the loaded rows until a save succeeds, and after that the list the service
        /// returned.
        /// </summary>
        public ObservableCollection<InvPosAccOtherEntity> ReVal
        {
            get { return _obsReVal; }
        }

        /// <summary>
        /// True only after a save whose result list is not empty.
        /// </summary>
        public bool Result
        {
            get { return _DialogResult; }
        }

        /// <summary>
        /// If set, this control gets focus shortly after a successful save closes the window.
        /// </summary>
        public Control FocusedControlAfterClosed
        {
            get
            {
                return _FocusedControlAfterClosed;
            }
            set
            {
                _FocusedControlAfterClosed = value;
            }
        }
        #endregion Variables


        #endregion Definition

        #region events

        public event EventHandler Closed;               // The event.
        #endregion
        public pgInvPosAccOther(decimal invId)
        {
            _obsReVal = new ObservableCollection<InvPosAccOtherEntity>();
            // The invoice id is kept for btnSave_Click, which sends it along with the rows.
            _InvId = ToolsShare.Nvl(invId, 0m);
            InitializeComponent();
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Any language other than Arabic or English keeps the column visibility and flow
            // direction from the XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                Tools.GetColFromColName(dg1, "dg1txtAccNameA").Visibility = Visibility.Visible;
                Tools.GetColFromColName(dg1, "dg1txtAccNameE").Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                Tools.GetColFromColName(dg1, "dg1txtAccNameA").Visibility = Visibility.Collapsed;
                Tools.GetColFromColName(dg1, "dg1txtAccNameE").Visibility = Visibility.Visible;
            }

            #region Languages Permissions

            // GetPermAsync completes through GetPerm_Completed, which is the step that makes the
            // layout visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            #endregion

            // this will make the window transparent until we do all settings
            LayoutRoot.Opacity = 0;

            // The grid is read-only as a whole, but dg1BeginEdit still calls BeginEdit on the
            // amount column when the current cell moves there.
            dg1.IsReadOnly = true;

            // hide save button
            btnSave.Visibility = Visibility.Collapsed;

            // The busy indicator stays on until GetInvPosAccOther_Completed clears it on each of
            // its paths.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var vI = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            vI.GetInvPosAccOtherCompleted += new EventHandler<GetInvPosAccOtherCompletedEventArgs>(GetInvPosAccOther_Completed);
            vI.GetInvPosAccOtherAsync(ToolsShare.Nvl(invId, 0m));
        }

        #region Service Response

        /// <summary>
        /// A result that IsErrorEntity rejects is shown and leaves the grid as it was. If that
        /// check throws, the busy flag is cleared, the error is shown and loading stops; a null result
        /// becomes an empty list so the grid and the count checks have a non-null collection.
        /// </summary>
        private void GetInvPosAccOther_Completed(object sender, GetInvPosAccOtherCompletedEventArgs e)
        {
            try
            {
                string vR = Tools.IsErrorEntity(e.Result);
                if (vR != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vR);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }

            if (e.Result != null)
            {
                _obsReVal = e.Result;
            }
            else
            {
                _obsReVal = new ObservableCollection<InvPosAccOtherEntity>();
            }
            dg1.ItemsSource = _obsReVal;
            MybusyIndicator.IsBusy = false;
        }
        #endregion
        #region Languages && Permissions && Screen Setting
        /// <summary>
        /// Applies labels and screen settings, then sizes the window from the FORM_WIDTH and
        /// FORM_HEIGHT rows; both read Scrn_Set_Field_Width, and a null value becomes 0.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            GenScreenSetting vFormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting vFormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (vFormWidth != null)
            {
                int vWidth = ToolsShare.Nvl(vFormWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = vWidth;
            }

            if (vFormHeight != null)
            {
                int vHeight = ToolsShare.Nvl(vFormHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = vHeight;
            }

            // Centres the window in its host. For example, a host 1000 wide and a window 600 wide
            // give x = (1000 - 600) / 2 = 200.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            LayoutRoot.Opacity = 1;
        }
        #endregion
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region Handling Controls Events

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput1 == 1)
            {
                _StartInput1 = 0;

            }
        }

        /// <summary>
        /// Remembers that typing started in the amount column; it does nothing when the list is
        /// empty.
        /// </summary>
        private void dg1_TextInputStart(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            if (_obsReVal.Count == 0)
            {
                return;
            }
            if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtInvPosAccOtherAmount")
            {
                _StartInput1 = 1;
            }
        }

        /// <summary>
        /// Starts editing as soon as the current cell changes, so typing goes straight into the
        /// amount; any exception from this is discarded.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_obsReVal != null && _obsReVal.Count > 0)
                {
                    dg1BeginEdit();
                }
            }
            catch
            {


            }
        }

        #endregion


        #region dg1

        private void dg1BeginEdit()
        {

            if ((string)dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtInvPosAccOtherAmount")
            {
                dg1.BeginEdit();
            }

        }

        #endregion
        /// <summary>
        /// Only rows with a non-zero amount are sent. For example, three rows with amounts 10, 0
        /// and null send just one InvPosAccOther; null ids become 0.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ObservableCollection<InvPosAccOther> obo = new ObservableCollection<InvPosAccOther>();
            foreach (InvPosAccOtherEntity v in _obsReVal)
            {
                if (ToolsShare.Nvl(v.Inv_Pos_Acc_Other_Amount, 0d) != 0)
                {
                    InvPosAccOther vc = new InvPosAccOther();
                    vc.Acc_Id = ToolsShare.Nvl(v.Acc_Id,0m);
                    vc.Inv_Id = ToolsShare.Nvl(v.Inv_Id,0m);
                    vc.Inv_Pos_Acc_Other_Id = ToolsShare.Nvl(v.Inv_Pos_Acc_Other_Id,0m);
                    vc.Inv_Pos_Acc_Other_Amount = ToolsShare.Nvl(v.Inv_Pos_Acc_Other_Amount,0d);
                    obo.Add(vc);
                }
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var vI = Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            vI.SaveInvPosAccOtherCompleted += new EventHandler<SaveInvPosAccOtherCompletedEventArgs>(SaveInvPosAccOther_Completed);
            vI.SaveInvPosAccOtherAsync(obo, ToolsShare.Nvl(_InvId, 0m));
        }

        /// <summary>
        /// A rejected result is shown and the dialog stays open. Any result that passes the check,
        /// with a non-zero count, is taken as the saved state.
        /// </summary>
        private void SaveInvPosAccOther_Completed(object sender, SaveInvPosAccOtherCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            string vR = Tools.IsErrorEntity(e.Result);
            if (vR != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vR);
                return;
            }
            #region

            // An empty list returned by the service is shown as a save error, and the dialog stays
            // open with its rows unchanged.
            if (e.Result.Count > 0)
            {
                _obsReVal = e.Result;
                _DialogResult = true;

                MethodClosed( true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // Waits 200 ms on a pool thread and then focuses the control on the UI
                        // thread through the Dispatcher, so the focus change comes after the
                        // window has closed.
                        ThreadPool.QueueUserWorkItem(state =>
                        {
                            Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() =>
                            {
                                FocusedControlAfterClosed.Focus();

                            });
                        });
                    }

                }
                catch { }
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
            #endregion

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Raises Closed once, and only when a handler is attached; IsClosed is left false when
        /// there is no handler, so a later call can still raise it.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false)
            {
                if (Closed != null)          // If there is a hooked up method
                {
                    IsClosed = true;

                    Closed(this, new RoutedEventArgs());                // Raise the event
                }
            }
        }

        /// <summary>
        /// Closes the window only when a host has been assigned; without one, Closed is not raised
        /// from here.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false)
                {
                    if (Closed != null)          // If there is a hooked up method
                    {
                        IsClosed = true;

                        Closed(this, new RoutedEventArgs());                // Raise the event
                    }
                }
            }
        }
    }
}
