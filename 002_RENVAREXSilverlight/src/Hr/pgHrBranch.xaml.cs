/*
 * Shows the HR branch list in grid dg1 and edits one branch at a time in the sv1 panel, whose
 * DataContext is the _Branch record. The constructor starts the permission and language load,
 * keeps LayoutRoot hidden until it finishes, and loads the grid through a new svcEmployeesClient
 * proxy. Saving, and deleting after confirmation, call the service and then reload the grid.
 * Editing a row shows that grid item itself in the panel.
 */
#pragma warning disable 1591

namespace RENVAREX.Silverlight.Hr
{
    using RENVAREX.Entities.HR;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.HrEmployeesService;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    #region "Partial Class"

    public partial class pgHrBranch : Page
    {

        #region "Private properties"
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// The list shown by dg1; it is replaced by each non-null load result.
        /// </summary>
        private ObservableCollection<HrBranches> _ListBranches;
        /// <summary>
        /// Set by the edit handler from dg1.SelectedIndex; -1 means no row was selected.
        /// </summary>
        private int rowIndex = -1;
        /// <summary>
        /// The record bound to sv1; add and edit both act on it, and clearBranch replaces it with
        /// an empty one.
        /// </summary>
        public HrBranches _Branch;

        #endregion

        #region "General"

        /// <summary>
        /// The permission request starts before intit(), so the grid load and the permission load
        /// run together.
        /// </summary>
        public pgHrBranch()
        {
            _Lng = CommonValues.Lng;

            //Load Xaml
            this.InitializeComponent();

            //Screen Permession
            _ScreenPerm = "mnuHrBranches";
            // Any other language keeps the flow direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync, so the completion event is not raised
            // while nothing is listening.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            //Hide Main Grid
            LayoutRoot.Opacity = 0;

            //Init Event Init Screen
            intit();
        }

        /// <summary>
        /// Only after languages and permissions are applied does the page become visible, because
        /// the constructor set Opacity to 0.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void intit()
        {
            LoadDg1();
            clearBranch();
        }

        #endregion

        /// <summary>
        /// The filter "BRANCH_ID &gt; 0" is passed to the service as text, so rows with id 0 or
        /// less are not listed.
        /// </summary>
        private void LoadDg1()
        {
            svcEmployeesClient _proxy = HitWcfFactory.Create<svcEmployeesClient>();
            _proxy.ListAllBranchesCompleted += new EventHandler<ListAllBranchesCompletedEventArgs>(ListAllBranches_Completed);
            _proxy.ListAllBranchesAsync("BRANCH_ID > 0", "");
        }

        private void ListAllBranches_Completed(object sender, ListAllBranchesCompletedEventArgs e)
        {
            try
            {
                // On a null result the existing collection is cleared, not replaced, so the grid
                // stays bound to the same object and shows no rows.
                if (e.Result == null)
                {
                    if (_ListBranches == null)
                        _ListBranches = new ObservableCollection<HrBranches>();
                    else
                        _ListBranches.Clear();
                }
                else
                    _ListBranches = e.Result;

                dg1.ItemsSource = _ListBranches;

            }
            catch { }
            finally
            {
                // Runs on success and on error, so the busy indicator is always turned off after a
                // load.
                this.MybusyIndicator.IsBusy = false;
            }
        }

        private void clearBranch()
        {
            _Branch = new HrBranches();
            sv1.DataContext = _Branch;
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Branch_Name_A must hold text after trimming, so a name of only spaces is rejected
            // and nothing is sent.
            if (ToolsShare.Nvl(_Branch.Branch_Name_A, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError); return;
            }

            // Each save makes a new proxy and attaches the handler to that proxy only.
            svcEmployeesClient _proxy = HitWcfFactory.Create<svcEmployeesClient>();
            _proxy.saveBranchCompleted += new EventHandler<saveBranchCompletedEventArgs>(saveBranch_Completed);
            _proxy.saveBranchAsync(_Branch);
        }

        /// <summary>
        /// Reloads only when the save succeeded; on failure the entered data stays in the form.
        /// </summary>
        private void saveBranch_Completed(object sender, saveBranchCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(HITMessages.DataError); return;
            }
            clearBranch();
            LoadDg1();
        }

        /// <summary>
        /// Works like clearBranch: the panel gets a new empty record and the grid is not reloaded.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _Branch = new HrBranches();
            sv1.DataContext = _Branch;
            return;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The handler is async so it can await the delete, and it only acts when the user
            // chose OK.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    try
                    {
                        // Reads the row whose Delete button was clicked. This local hides
                        // the _Branch field, so the edit panel keeps its own record.
                        HrBranches _Branch = (HrBranches)((FrameworkElement)sender).DataContext;
                        svcEmployees _proxy = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
                        // FromAsync turns the Begin/End pair into a task. A failure is thrown at
                        // the await, so the Deleted message and the reload are skipped.
                        bool _result = await Task.Factory.FromAsync(_proxy.BeginDeleteBranch, _proxy.EndDeleteBranch, _Branch, TaskCreationOptions.None);
                        MessageBoxPopUp.Show(HITMessages.Deleted);
                        LoadDg1();
                    }
                    catch { }
                }
            };
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1) return;
            // The panel gets the grid's own object, not a copy, so changes made in sv1 act on the
            // row that dg1 shows.
            _Branch = (HrBranches)dg1.SelectedItem;
            sv1.DataContext = _Branch;
            return;
        }

    }

    #endregion

}
#pragma warning restore 1591
