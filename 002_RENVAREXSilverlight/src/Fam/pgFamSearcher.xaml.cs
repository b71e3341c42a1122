/*
 * Maintains the searcher list through the family service, following the same page pattern as the
 * relate screen. The page stays hidden until the permission fetch started in the constructor
 * completes, and the grid loads at the same time. Saves send the name from sp1txtNameA together
 * with _Id. _Id is null for a new entry, or holds the row id set by the edit handler. The save and
 * delete replies clear the form and call LoadDg1 again, so the grid always reflects the server
 * after a change.
 */
namespace RENVAREX.Silverlight.Fam
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using RENVAREX.Silverlight.Utilities;
    using FamFamilyServices;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.FAM;
    using RENVAREX.Silverlight.Controls;
    using SilverFlow.Controls;
    public partial class pgFamSearcher : Page
    {
        SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        String _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public FloatingWindowHost FloatingWinHst;
        ObservableCollection<FamSearchers> _ListSearchers;
        Decimal? _Id;

        public pgFamSearcher()
        {
            InitializeComponent();

            _ScreenPerm = "mnuFamSearcher";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // The screen key "mnuFamSearcher" selects the language text and permissions this page
            // receives.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

            // Registering dg1 here lets the language and permission pass reach the grid as well as
            // LayoutRoot.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // The call is asynchronous, so the constructor goes straight on to hide the page and
            // load the grid.
            _LangPermSetting.GetPermAsync();


            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)(System.Threading.Thread.CurrentThread.CurrentCulture.Clone());

            this.LayoutRoot.Opacity = 0;

            intit();

        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();
            // Showing the page only here keeps controls hidden until the permission settings have
            // been applied.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        void intit()
        {
            LoadDg1();
        }

        async void LoadDg1()
        {
            ArgWhereOrderBy x = new ArgWhereOrderBy();
            // Only rows with Searcher_Id above zero are requested.
            x.vWhere = "Searcher_Id>0";

            svcFamily xService = HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
            // The await resumes on the page's synchronization context, so dg1 can be set directly
            // afterwards.
            _ListSearchers = await System.Threading.Tasks.Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamSearchers>>(xService.BeginListAllFamSearchers, xService.EndListAllFamSearchers, x, System.Threading.Tasks.TaskCreationOptions.None);
            try
            {
                // Binding an empty collection when the service returns null leaves the grid empty
                // rather than holding old rows.
                if (_ListSearchers == null) { _ListSearchers = new ObservableCollection<FamSearchers>(); }
                dg1.ItemsSource = _ListSearchers;
            }
            catch (Exception ex) { throw;}
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is sent when the name is empty or whitespace; for example, "  " trims to
            // length 0 and shows the data error.
            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length == 0)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }

            FamFamilyServices.svcFamilyClient service = HitWcfFactory.Create<FamFamilyServices.svcFamilyClient>();
            service.saveFamSearchersCompleted += new EventHandler<FamFamilyServices.saveFamSearchersCompletedEventArgs>(saveFamSearchers_Completed);
            FamSearchers ent = new FamSearchers();
            //thE Values From Controls
            ent.Searcher_Name = sp1txtNameA.Text;
            // Carries whichever state the form is in: null after clearing, or the id picked with
            // the edit button.
            ent.Searcher_Id = _Id;
            service.saveFamSearchersAsync(ent);
        }
        private void saveFamSearchers_Completed(object sender, saveFamSearchersCompletedEventArgs e)
        {
            // A failed save keeps the typed values and _Id, so pressing add again resends the same
            // entity.
            if (e.Error != null)
            { MessageBoxPopUp.Show(HITMessages.DataError); return; }
            ClearEntity();
            LoadDg1();
        }
         private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
         }
        void ClearEntity()
        {
            // Resetting _Id is what stops the next save from reusing the previously edited row's
            // id.
            _Id = null; 
            sp1txtNameA.Text = ""; 
            sp1txtId.Text = "";
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // The clicked button's DataContext is the grid row. Nvl maps a missing id to
                    // 0.
                    _Id = ToolsShare.Nvl(((FamSearchers)(((FrameworkElement)sender).DataContext)).Searcher_Id, (decimal)0);
                    FamFamilyServices.svcFamilyClient d = HitWcfFactory.Create<FamFamilyServices.svcFamilyClient>();
                    d.deleteFamSearchersCompleted += new EventHandler<FamFamilyServices.deleteFamSearchersCompletedEventArgs>(deleteFamSearchers_Completed);
                    d.deleteFamSearchersAsync(_Id);
                }
            };
        }
        private void deleteFamSearchers_Completed(object sender, deleteFamSearchersCompletedEventArgs e)
        {
            ClearEntity();
            LoadDg1();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row's id and name are copied into the form without contacting the service, and
            // nothing is saved until add is pressed.
            _Id = ToolsShare.Nvl(((FamSearchers)(((FrameworkElement)sender).DataContext)).Searcher_Id, (decimal)0);
            sp1txtId.Text = _Id.ToString();
            sp1txtNameA.Text = ToolsShare.Nvl(((FamSearchers)(((FrameworkElement)sender).DataContext)).Searcher_Name, "");
        }

    }
}
