/*
 * Maintains a list of income types. The constructor starts a language and permission request; its
 * completion handler fills the language controls and makes the hidden layout visible. It also
 * fills the formula combo, and then loads the grid. The form fields and _Id hold the item being
 * edited: a null _Id means a new entry, and a set one means the save updates that row. A
 * successful save or delete clears the form and reloads the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Silverlight.FamFamilyServices;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.RefFillComboEntityService;


namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamIncomeType : Page
    {
        private SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission key for this screen, set in the constructor and handed to LangPermSetting.
        /// </summary>
        private string _ScreenPerm = "";
        private LangPermSetting _LangPermSetting;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst = Tools.floatWindowObject;
        #region Varables
        private ObservableCollection<FamIncomeTypes_O> _ListAllItems_O;
        private ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listCombos;
        /// <summary>
        /// Income_Id of the row being edited, sent as Income_Id on save; null while the form
        /// describes a new entry.
        /// </summary>
        private decimal? _Id;
        #endregion
        public pgFamIncomeType()
        {
            InitializeComponent();
            _ScreenPerm = "mnuFamIncomeType";
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // The layout stays invisible until GetPerm_Completed sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            // GetCombos is async void, so the constructor returns before the combo and grid are
            // filled.
            GetCombos();
        }
        private async void GetCombos()
        {
            svcFamilyClient lobjClient = HitWcfFactory.Create<svcFamilyClient>();
            ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> listCombosParams = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter>();
            // The last argument passes the filter INCOME_EXPENSE_FLAG=1 to the formula lookup.
            try { listCombosParams.Add(Tools.AddCombo("FAM_FORMULA_SETTING", "FORMULA_ID", "FORMULA_NAME", "FAM_FORMULA_SETTING", "INCOME_EXPENSE_FLAG=1")); }
            catch (Exception) { throw; }
            svcFillComboEntityClient listClient = HitWcfFactory.Create<svcFillComboEntityClient>();
            listCombos = await listClient.FillComboEntityAsync(listCombosParams);
            // Because intit is called in the finally, the grid still loads if preparing the combo
            // throws. A failure of FillComboEntityAsync itself, being outside the try, skips the
            // grid load.
            try
            {
                Tools.PrepareCombo(this.cmbFormulaName, listCombos, "FAM_FORMULA_SETTING");
                // Leaves the form starting with no formula selected.
                try { this.cmbFormulaName.SelectedValue = null; }
                catch { }
            }
            catch { throw; }
            finally { intit(); }
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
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
            // Requests every income type whose Income_Id is greater than zero.
            ArgWhereOrderBy PassData = new ArgWhereOrderBy { vWhere = "Income_Id>0" };
            svcFamilyClient lobjClient = HitWcfFactory.Create<svcFamilyClient>();
            {
                _ListAllItems_O = await lobjClient.ListAllFamIncomeTypesAsync(PassData);
            }
            try
            {
                // A null reply becomes an empty collection, so the grid shows no rows instead of
                // keeping stale ones.
                if (_ListAllItems_O == null)
                {
                    _ListAllItems_O = new ObservableCollection<FamIncomeTypes_O>();
                }
                dg1.ItemsSource = _ListAllItems_O;
            }
            catch (Exception) { throw; }
        }
        #region Functions

        #endregion

        #region حفظ ومسح
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // An empty or whitespace-only name stops the save with a data error before any service
            // call.
            if (ToolsShare.Nvl(this.txtIncomeNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            svcFamilyClient lobjClient = HitWcfFactory.Create<svcFamilyClient>();
            FamIncomeTypes_O itemSave = new FamIncomeTypes_O();
            itemSave.Income_Name = ToolsShare.Nvl(this.txtIncomeNameA.Text, "");
            itemSave.Income_Num = ToolsShare.Nvl(this.txtIncomeNum.Text, 0);
            itemSave.Formula_Id = ToolsShare.Nvl(this.cmbFormulaName.SelectedValue, 0M);
            // Carries the id chosen through the edit button, or null for an insert.
            itemSave.Income_Id = _Id;
            RENVAREX.Entities.FAM.FamIncomeTypes ItemReturn = await lobjClient.SaveFamIncomeTypesAsync(itemSave);
            // The form is cleared and the grid reloaded only when the service returns an item;
            // otherwise the typed input stays.
            if (ItemReturn != null)
            {
                ClearEntity();
                LoadDg1();
            }
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }

        private void ClearEntity()
        {
            _Id = null;
            this.txtIncomeNameA.Text = "";
            this.txtIncomeNum.Text = "";
            this.cmbFormulaName.SelectedValue = null;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the confirmation closes with OK, on the row whose button
            // was clicked.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    // sender is captured from the click handler, so the row is the one whose
                    // delete button was pressed, not the current selection.
                    FamIncomeTypes_O CurItem = (FamIncomeTypes_O)((FrameworkElement)sender).DataContext;
                    // ClearEntity resets this id again after a successful delete.
                    _Id = CurItem.Income_Id.Nvl(0M);
                    svcFamilyClient lobjClient = HitWcfFactory.Create<svcFamilyClient>();
                    if (await lobjClient.DeleteFamIncomeTypesAsync(CurItem))
                    {
                        ClearEntity();
                        LoadDg1();
                    }
                }
            };
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            FamIncomeTypes_O CurItem = (FamIncomeTypes_O)((FrameworkElement)sender).DataContext;
            _Id = CurItem.Income_Id.Nvl(0M);
            // Copies the row into the form; with _Id set above, the next save updates this row
            // instead of adding one.
            this.cmbFormulaName.SelectedValue = CurItem.Formula_Id.Nvl(0M);
            this.txtIncomeNum.Text = CurItem.Income_Num.Nvl("");
            this.txtIncomeNameA.Text = CurItem.Income_Name.Nvl("");
        }
        #endregion
    }
}
