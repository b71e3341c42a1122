/*
 * Shows a data grid of health entries loaded from the family WCF service and lets the user add,
 * edit and delete them through two text fields. Loading, saving and deleting are all asynchronous
 * service calls, and each save or delete ends by clearing the fields and reloading the grid. The
 * _Id field carries the row chosen for editing or deletion between the row buttons and the service
 * calls. The page stays invisible until the permission request started in the constructor
 * completes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Entities.FAM;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamHealth : Page
    {
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        #region Definitions

        /// <summary>
        /// Holds the last list from the service and is bound to dg1, and btnAddRow_Click reads it
        /// to pick the next number.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.FAM.FamHealths> _ListAllHealths = new ObservableCollection<RENVAREX.Entities.FAM.FamHealths>();

        /// <summary>
        /// Null means the fields hold a new entry; dg1btnEditDGRow_Click sets it to the chosen
        /// row's id.
        /// </summary>
        decimal? _Id = null;
        #endregion

        public pgFamHealth()
        {
            InitializeComponent();

            _ScreenPerm = "mnuFamHealth";

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Clone gives the thread a writable copy of its culture in place of the shared one.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

            // Hidden until GetPerm_Completed has applied the language and permission settings, so
            // the user never sees unconfigured controls.
            LayoutRoot.Opacity = 0; 

            intit();
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void intit()
        {
            LoadDg1();
        }

        private async void LoadDg1()
        {
            RENVAREX.Entities.OtherEntities.ArgWhereOrderBy xWhereOrderBy = new RENVAREX.Entities.OtherEntities.ArgWhereOrderBy()
            { vWhere = "Health_Id>0" };

            var client = HitWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
            // FromAsync wraps the Begin/End pair into an awaitable task, so the grid is filled
            // after the service replies.
            _ListAllHealths = await Task<ObservableCollection<FamHealths>>.Factory.FromAsync(
                                   client.BeginListAllFamHealths, client.EndListAllFamHealths, xWhereOrderBy, null);
            try
            {
                // An empty collection replaces a null reply, so the grid binding and the Max call
                // in btnAddRow_Click have a list to work on.
                if (_ListAllHealths == null)
                {
                    _ListAllHealths = new ObservableCollection<FamHealths>();
                }
                dg1.ItemsSource = _ListAllHealths;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A blank or whitespace-only name stops the save with a data error message.
            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length <= 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            var client = HitWcfFactory.Create<svcFamilyClient>();

            client.saveFamHealthCompleted += new EventHandler<saveFamHealthCompletedEventArgs>(saveFamHealth_Completed);
            FamHealths xFamHealths = new FamHealths();
            xFamHealths.Health_Name = sp1txtNameA.Text;
            xFamHealths.Health_Num = ToolsShare.Nvl(sp1txtNum.Text, "");
            // Carries the id of the row loaded by the edit button, or null after ClearEntity.
            xFamHealths.Health_Id = _Id;            
            if (ToolsShare.Nvl(xFamHealths.Health_Num,"").Trim().Length == 0)
            {
               // A blank number gets the next one: with no rows it is 1, and with rows numbered 2
               // and 5 it is 6, since each number plus one is compared and the largest is kept.
               xFamHealths.Health_Num= ToolsShare.Nvl(_ListAllHealths.Count == 0 ? 1 : _ListAllHealths.Max(x=>ToolsShare.Nvl(x.Health_Num,0)+1),"");
            }            
            client.saveFamHealthAsync(xFamHealths);
        }

        void saveFamHealth_Completed(object sender, saveFamHealthCompletedEventArgs e)
        {
            // On failure the fields are left as typed so the user can retry.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            ClearEntity();
            LoadDg1();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
        ClearEntity();
        }

        private void ClearEntity()
        {
            _Id = null;
            sp1txtNameA.Text = "";
            sp1txtNum.Text = "";
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            FamHealths xRow = (sender as FrameworkElement).DataContext as FamHealths;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            // Closed is attached after Show, but it fires only when the dialog closes, so the
            // handler still runs.
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // The row is the one whose button was clicked, taken when the button is pressed.
                    _Id = ToolsShare.Nvl(xRow.Health_Id, 0);
                    var client =
                    HitWcfFactory.Create<svcFamilyClient>();
                    client.deleteFamHealthCompleted += new EventHandler<deleteFamHealthCompletedEventArgs>(deleteFamHealth_Completed);
                    client.deleteFamHealthAsync(_Id);
                }
            };
        }

        void deleteFamHealth_Completed(object sender, deleteFamHealthCompletedEventArgs e)
        {
            // Runs whether or not the delete failed, so the grid is always reloaded from the
            // service.
            ClearEntity();
            LoadDg1();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            FamHealths lst = new FamHealths();
            lst = (FamHealths)((FrameworkElement)sender).DataContext;
            // Storing the id makes the next save from btnAddRow_Click send this row's id along
            // with the edited fields.
            _Id = ToolsShare.Nvl(lst.Health_Id,0);
            sp1txtNameA.Text = ToolsShare.Nvl(lst.Health_Name, "");
            sp1txtNum.Text = ToolsShare.Nvl(lst.Health_Num, "");
        }
    }
}
