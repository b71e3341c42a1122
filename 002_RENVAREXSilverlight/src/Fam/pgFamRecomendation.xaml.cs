/*
 * Page that shows recommendation types in grid dg1 and adds, edits and deletes them through the
 * family WCF service. The constructor hides the layout until the asynchronous permission and
 * language lookup completes, and starts the first grid load at the same time. The field _Id links
 * the handlers: the edit button sets it from a row, save sends it with the typed name, delete sets
 * it before its call, and ClearEntity resets it to null. After a successful save, or any completed
 * delete, the form is cleared and the grid is fetched again.
 */
namespace RENVAREX.Silverlight.Fam
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading;
    using System.Globalization;
    using RENVAREX.Silverlight.FamFamilyServices;
    using RENVAREX.Silverlight.Utilities;
    using RENVAREX.Entities.FAM;


    public partial class pgFamRecomendation : Page
    {
        #region DataMembers
        Utilities.SearchBasic _SrchBsic = null;
        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        ObservableCollection<FamRecomendationTypes> _ListAllItems;
        /// <summary>
        /// Id of the row being edited or deleted; null after ClearEntity.
        /// </summary>
        decimal? _Id;
        #endregion
        #region Constructors
        public pgFamRecomendation()
        {
            InitializeComponent();
            // Screen key that LangPermSetting uses to look up permissions for this page.
            _ScreenPerm = "mnuFamRecomendationTypes";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else
                if (_Lng == RENVAREXLaneguage.English)
                {
                    this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Clone returns a culture that is not read-only, so later code on this thread may
            // change its settings.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // Kept invisible until GetPerm_Completed sets the opacity back to 1, so the controls
            // are not shown before language and permission settings are applied.
            LayoutRoot.Opacity = 0;
            intit();
        }
        #endregion
        #region Functions
        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        private void intit()
        {
            LoadDg1();
        }
        private void LoadDg1()
        {
            // Each load creates its own client and handler, so one subscription never receives a
            // second call's result.
            svcFamilyClient xSvc = Utilities.RenvarexWcfFactory.Create<svcFamilyClient>();
            xSvc.ListAllFamRecomendationTypesCompleted += new EventHandler<ListAllFamRecomendationTypesCompletedEventArgs>(ListAllFamRecomendationTypes_Completed);
            // Empty filter and sort strings ask the service for every item in its default order.
            xSvc.ListAllFamRecomendationTypesAsync(new RENVAREX.Entities.OtherEntities.ArgWhereOrderBy { vWhere = "", vOrderBy = "" });
        }
        private void ListAllFamRecomendationTypes_Completed(object sender, ListAllFamRecomendationTypesCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result throws when the call failed; the catch rethrows it unchanged.
                _ListAllItems = e.Result;
                dg1.ItemsSource = _ListAllItems;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
        #region Events
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Nvl turns a null Text into "", so null, empty and whitespace-only names are all
            // rejected before any service call.
            if (Tools.Nvl(this.sp1txtNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            svcFamilyClient xSvc = Utilities.RenvarexWcfFactory.Create<svcFamilyClient>();
            xSvc.SaveFamRecomendationTypesCompleted += new EventHandler<SaveFamRecomendationTypesCompletedEventArgs>(saveFamRecomendationTypes_Completed);
            FamRecomendationTypes oFamRecomendationTypes = new FamRecomendationTypes();
            oFamRecomendationTypes.Name = this.sp1txtNameA.Text;
            // Null after ClearEntity, or the id copied by the edit button.
            oFamRecomendationTypes.Id = _Id;
            xSvc.SaveFamRecomendationTypesAsync(oFamRecomendationTypes);
        }
        private void saveFamRecomendationTypes_Completed(object sender, SaveFamRecomendationTypesCompletedEventArgs e)
        {
            // On failure the form keeps its values so the user can try again.
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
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
            this.sp1txtNameA.Text = "";
            this.sp1txtId.Text = "";
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // Uses the clicked button's row; a null Id is sent as 0.
                    _Id = Tools.Nvl(((FamRecomendationTypes)((FrameworkElement)sender).DataContext).Id, (decimal)0);
                    svcFamilyClient xSvc = Utilities.RenvarexWcfFactory.Create<svcFamilyClient>();
                    xSvc.DeleteFamRecomendationTypesCompleted += new EventHandler<DeleteFamRecomendationTypesCompletedEventArgs>(deleteFamRecomendationTypes_Completed);
                    xSvc.DeleteFamRecomendationTypesAsync(_Id);
                }
            };
        }
        private void deleteFamRecomendationTypes_Completed(object sender, DeleteFamRecomendationTypesCompletedEventArgs e)
        {
            // Runs without checking e.Error, so the form is cleared and the grid reloaded even
            // when the delete failed.
            ClearEntity();
            LoadDg1();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // A row with a null Id becomes 0 here, so a later save sends 0 rather than null.
            _Id = Tools.Nvl(((FamRecomendationTypes)((FrameworkElement)sender).DataContext).Id, (decimal)0);
            this.sp1txtId.Text = _Id.ToString();
            this.sp1txtNameA.Text = Tools.Nvl(((FamRecomendationTypes)((FrameworkElement)sender).DataContext).Name, "");
        }
        #endregion
    }
}
