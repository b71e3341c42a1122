/*
 * Lists equipment types from the family WCF service in the grid dg1, and lets the user enter a
 * name to add a new type or change an existing one, and delete rows. `_Id` is the shared state:
 * null means the form holds a new entry, while the edit and delete row buttons set it from the
 * clicked row. `ClearEntity` resets `_Id` and the text boxes. After every save or delete, the form
 * is cleared and the grid is reloaded from the service. The page stays invisible until the
 * language and permission settings have been applied.
 */
namespace RENVAREX.Silverlight.Fam{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Controls;
    using System.Windows;
    using Utilities;
    using RENVAREX.Silverlight;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Entities.FAM;
    using RENVAREX.Entities.OtherEntities;
    using SilverFlow.Controls;
    using System.ComponentModel;
    using RENVAREX.Silverlight.FamFamilyServices;
    using System.Threading;
    using System.Threading.Tasks;


    public partial class pgFamEquipmentType : Page{

        #region    ||Variables

        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        public FloatingWindowHost FloatingWinHst;
        private ObservableCollection<FamEquipmentTypes> _ListAllItems;
        /// <summary>
        /// Key of the row being edited or deleted, or null when the form holds a new entry; it is
        /// sent unchanged as `Equipment_Id` on save.
        /// </summary>
        private decimal? _Id;

        #endregion

        public pgFamEquipmentType(){
            InitializeComponent();
            _ScreenPerm = "mnuFamEquipmentType";
            switch (_Lng){
                case  RENVAREXLaneguage.Arabic:{LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;break;}
                case RENVAREXLaneguage.English:{LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;break;}
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The completion handler is attached before `GetPermAsync` starts, so the page is made
            // visible once the request completes.
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Replaces the thread's culture with a clone of itself, which is a writable copy of
            // the same culture.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            // Kept at zero opacity until `GetPerm_Completed` sets it to 1, after the language
            // texts and permissions have been applied to the controls.
            LayoutRoot.Opacity = 0;
            intit();
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e){
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN"); 
            LayoutRoot.Opacity = 1;
        }

        private void intit(){
            LoadDg1();
        }

        private async void LoadDg1(){
                // The service is asked only for rows whose `Equipment_Id` is greater than zero.
                var Condition = new ArgWhereOrderBy{ vWhere = "Equipment_Id>0" };
                var Sr = RenvarexWcfFactory.CreateChannel<svcFamilyClient, svcFamily>();
                // `FromAsync` turns the Begin/End pair into a task, and the await resumes on the
                // captured context before the grid is touched.
                _ListAllItems = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamEquipmentTypes>>( Sr.BeginListAllFamEquipmentTypes , Sr.EndListAllFamEquipmentTypes ,Condition ,TaskCreationOptions.None);
                try{
                    // A null result becomes an empty collection, so the grid shows no rows.
                    if (_ListAllItems == null){
                        _ListAllItems = new ObservableCollection<FamEquipmentTypes>();
                    }
                    dg1.ItemsSource = _ListAllItems;
                }
                catch(Exception ex){
                    throw;
                }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A missing or whitespace-only name is rejected; for example, "  " trims to length 0
            // and nothing is sent to the service.
            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

            var sr = RenvarexWcfFactory.Create<svcFamilyClient>();
            sr.saveFamEquipmentTypesCompleted += saveFamEquipmentTypes_Completed;
            var x = new FamEquipmentTypes();
            x.Equipment_Name = sp1txtNameA.Text;
            // A null `_Id` sends a new record, while an id set by the edit button refers to that
            // existing row.
            x.Equipment_Id = _Id;
            sr.saveFamEquipmentTypesAsync(x);
        }

        void saveFamEquipmentTypes_Completed(object sender, saveFamEquipmentTypesCompletedEventArgs e){
            if (e.Error != null){
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }
            // On a successful save the form is emptied and the grid refetched; on error the
            // entered values stay in the form.
            ClearEntity();
            LoadDg1();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }

                                                                                    #region  || myFunctionsAndSubs ||

        private void ClearEntity(){
            _Id = null;
            sp1txtNameA.Text = "";
            sp1txtId.Text = "";
        }

        #endregion
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);

            xMsg.Closed += ((s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // `sender` is the row's delete button, whose `DataContext` is that row's
                    // `FamEquipmentTypes`; a null id is passed as 0.
                    _Id = ToolsShare.Nvl(((FamEquipmentTypes)(((FrameworkElement)sender).DataContext)).Equipment_Id, decimal.Zero);
                    var sr = RenvarexWcfFactory.Create<svcFamilyClient>();
                    sr.deleteFamEquipmentTypesCompleted += deleteFamEquipmentTypes_Completed;
                    sr.deleteFamEquipmentTypesAsync(_Id);
                }
            });
        }

        void deleteFamEquipmentTypes_Completed(object sender, deleteFamEquipmentTypesCompletedEventArgs e)
        {
            // Clears the form and reloads the grid whatever `e.Error` holds.
            ClearEntity();
            LoadDg1();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Copies the clicked row's id and name into the form, so the next save sends this id.
            _Id = ToolsShare.Nvl(((FamEquipmentTypes)(((FrameworkElement)sender).DataContext)).Equipment_Id, decimal.Zero);
            sp1txtId.Text = _Id.ToString();
            sp1txtNameA.Text = ToolsShare.Nvl(((FamEquipmentTypes)(((FrameworkElement)sender).DataContext)).Equipment_Name, "");
        }
    }
}
