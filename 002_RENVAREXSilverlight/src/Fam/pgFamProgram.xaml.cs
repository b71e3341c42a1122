/*
 * Maintains the list of aid programs for one program type: it loads them from the family service,
 * shows them in a grid and lets the user add, edit or delete one. The constructor fixes the type
 * id, starts an asynchronous permission request that reveals the page when done, and loads the
 * grid. Saving is a chain: the program is saved, its returned id is kept in _Id, the program's
 * donor record is looked up and saved under the same name, and only then is the form cleared and
 * the grid reloaded. _Id is the shared state that marks which program the form is editing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel;

using SilverFlow.Controls;
using System.Linq;
using System.Threading.Tasks;
using RENVAREX.Silverlight.FamFamilyServices;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamProgram : Page
    {
        #region Variable
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Overwritten by the constructor. It is sent as the PROGRAM_TYPE_ID filter and stamped on
        /// every saved program and donor. A value of 1 picks the first title text, any other value
        /// the second.
        /// </summary>
        private int _TypeId = 1;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindowHost FloatingWinHst = null;

        /// <summary>
        /// Cache from the last server load; the active-only filter works on this list without
        /// another service call.
        /// </summary>
        ObservableCollection<FamPayPrograms> _ListAllPrograms;
        /// <summary>
        /// Null while the form describes a new program; set by edit, by a positive save result or
        /// by delete, and reset by ClearEntity.
        /// </summary>
        Decimal? _Id = null;

        FamPayPrograms _Program;
        #endregion

        #region Constructor
        public pgFamProgram(int vTypeId)
        {
            InitializeComponent();

            _TypeId = vTypeId;

            _ScreenPerm = "mnuFamProgramd";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            // The grid is registered before the permission request so the language and permission
            // settings reach it as well.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Kept invisible until GetPerm_Completed has applied languages and permissions.
            LayoutRoot.Opacity = 0;

            intit();

            if (_TypeId == 1)
            {
                lblFrmName.Content = "     برامج المساعدات - العادية";
            }
            else
            {
                lblFrmName.Content = "    برامج المساعدات  - المؤقتة";
            }

            chkActiveFlag.IsChecked = false;
        }
        #endregion

        #region Permissions
        /// <summary>
        /// Applies labels and hidden-control permissions, then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        #region InitControls
        void intit()
        {
            LoadDg1();
        }

        async void LoadDg1()
        {
            try
            {
                // The type id is concatenated as an integer, e.g. type 2 gives
                // "PROGRAM_TYPE_ID=2".
                ArgWhereOrderBy xArg = new ArgWhereOrderBy() { vWhere = "PROGRAM_TYPE_ID=" + _TypeId };

                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

                // FromAsync turns the channel's Begin/End pair into an awaitable task.
                _ListAllPrograms = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamPayPrograms>>(svc.BeginListAllProgram, svc.EndListAllProgram, xArg, TaskCreationOptions.None);

                // Normalizes every flag that NvlBoolToInt does not read as 1 to 0, so the filter
                // in GetDG1 compares only 0 and 1.
                foreach (var RowItem in _ListAllPrograms)
                {
                    if (ToolsShare.NvlBoolToInt(RowItem.Active_Flag, 0) != 1)
                    {
                        RowItem.Active_Flag = 0;
                    }
                }

                try
                {
                    GetDG1();
                }
                catch (Exception)
                {
                    
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        void GetDG1()
        {
            if (_ListAllPrograms == null)
            {
                _ListAllPrograms = new ObservableCollection<FamPayPrograms>();
            }
            // Unchecked shows every program; checked shows only rows whose flag equals 1, e.g.
            // rows flagged 1, 0, 1 show two.
            if (ToolsShare.NvlBoolToInt(chkActiveFlag.IsChecked, 0) == 0)
            {
                this.dg1.ItemsSource = _ListAllPrograms;
                return;
            }
            // The query is deferred, so the grid enumerates the cached list at binding time.
            dg1.ItemsSource = from x in _ListAllPrograms 
                                          where ToolsShare.Nvl(x.Active_Flag,0) 
                                          == ToolsShare.NvlBoolToInt(chkActiveFlag.IsChecked,0) 
                                          select x;
        }
        
        #endregion

        #region ButtonsClick
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // A name that is empty or only spaces stops the save before any service call.
            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }

            svcFamilyClient svc = HitWcfFactory.Create<svcFamilyClient>();
            svc.saveProgramCompleted += new EventHandler<saveProgramCompletedEventArgs>(saveProgram_Completed);  
            FamPayPrograms Program = new FamPayPrograms();

            Program.Program_Name = sp1txtNameA.Text;
            // Null for a new entry, or the id loaded by the edit button.
            Program.Program_Id = _Id;
            Program.Program_Type_Id = _TypeId;
            Program.Active_Flag = ToolsShare.NvlBoolToInt(sp1ChkActiveFlag .IsChecked,0);

            svc.saveProgramAsync(Program);
        }
        private void saveProgram_Completed(object sender, saveProgramCompletedEventArgs e)
        {
            // Only a positive result counts as success; the id is kept so the donor step links to
            // this program.
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                _Id = ToolsShare.Nvl(e.Result, 0m);
                ListAllDonors();

            }
        }

        async void ListAllDonors()
        {
            try
            {
                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
                // Looks up donors by the program id just saved.
                ArgWhereOrderBy xArg = new ArgWhereOrderBy() { vWhere = "D.PROGRAM_ID=" + _Id };

                var x = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamDonors_O>>(svc.BeginListAllDonors_O, svc.EndListAllDonors_O, xArg, TaskCreationOptions.None);
                FamDonors_O Donr = new FamDonors_O();
                // If a donor already exists for the program its id is reused; otherwise Donor_Id
                // keeps the new object's default.
                if (x.Count > 0)
                {
                    Donr.Donor_Id = ToolsShare.Nvl(x[0].Donor_Id, 0m);
                }
                Donr.Donor_Name = sp1txtNameA.Text;
                Donr.Program_Id = _Id;
                Donr.Program_Type_Id = _TypeId;
                saveDonor(Donr);

            }
            catch (Exception ex)
            {
                throw;
            }

        }
        async void saveDonor(FamDonors_O xDonr)
        {
            try
            {
                var svc = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();

                var Res = await Task.Factory.FromAsync<FamDonors_O, decimal>(svc.BeginsaveDonor, svc.EndsaveDonor, xDonr, TaskCreationOptions.None);

                try
                {
                    // Only a positive result clears the form and reloads; otherwise the fields
                    // stay filled and _Id still holds the saved program id.
                    if (ToolsShare.Nvl(Res, 0) > 0)
                    {

                        ClearEntity();
                        LoadDg1();
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }


            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }
        void ClearEntity()
        {
            // Returning _Id to null makes the next save a new program.
            this._Id = null;
            sp1txtNameA.Text = "";
            sp1txtId.Text = "";
            sp1ChkActiveFlag.IsChecked = false;
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the user confirms with OK; the clicked row is read from
            // the captured sender.
            xMsg.Closed += delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {
                    // A row without a Program_Id is sent as 0.
                    this._Id = ToolsShare.Nvl(((FamPayPrograms)((FrameworkElement)sender).DataContext).Program_Id, 0m);

                    svcFamilyClient svc = HitWcfFactory.Create<svcFamilyClient>();
                    svc.deleteProgramCompleted += new EventHandler<deleteProgramCompletedEventArgs>(deleteProgram_Completed);
                    svc.deleteProgramAsync(_Id);
                }
            };
        }
        /// <summary>
        /// Clears the form and reloads without inspecting the result.
        /// </summary>
        private void deleteProgram_Completed(object sender, deleteProgramCompletedEventArgs e)
        {
            ClearEntity();
            LoadDg1();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            // Copies the clicked row into the form; setting _Id makes the next save apply to this
            // program.
            this._Id = ToolsShare.Nvl(((FamPayPrograms)((FrameworkElement)sender).DataContext).Program_Id, 0m);
            sp1txtId.Text = ToolsShare.Nvl(_Id, "");
            sp1txtNameA.Text = ToolsShare.Nvl(((FamPayPrograms)((FrameworkElement)sender).DataContext).Program_Name, "");
            sp1ChkActiveFlag.IsChecked = ToolsShare.NvlIntToBool(((FamPayPrograms)((FrameworkElement)sender).DataContext).Active_Flag,false);
             
        }


        #endregion

        #region Events
        /// <summary>
        /// Checking and unchecking both re-filter the cached list only.
        /// </summary>
        private void chkActiveFlag_Checked(object sender, RoutedEventArgs e)
        {
            GetDG1();
        }

        private void chkActiveFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            GetDG1();
        }
        #endregion

        #region TAbIndex
        /// <summary>
        /// Rebuilds the tab sequence from scratch on every page load, registering the name box and
        /// the active check box.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtNameA, "");
            tabOrder.ControlLstAdd(sp1ChkActiveFlag, "");
            tabOrder.ControlLstAdd(sp1txtNameA, "#1");
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region TAbIndex

        /// <summary>
        /// Tab order is built once the page's controls are loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        #endregion

    }
}
