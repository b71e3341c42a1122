/*
 * A Silverlight page for maintaining expense types: it lists them in grid dg1 and adds, edits and
 * deletes them through the family WCF service. The constructor hides the layout and starts two
 * independent async chains. One fetches language and permission settings and reveals the layout
 * when they arrive. The other fills the formula combo and then loads the grid. The form fields and
 * _Id hold the record being entered; saving or deleting clears the form and reloads the grid.
 */
#region Using Derictives
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

using RENVAREX.Entities.Reference;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.OtherEntities.Fam;
using RENVAREX.Entities.FAM;
using SilverFlow.Controls;
#endregion
namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamExpenseType : Page
    {
        Utilities.SearchBasic _SrchBsic;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Screen key handed to LangPermSetting; set in the constructor before the settings object
        /// is built.
        /// </summary>
        string _ScreenPerm = "";
        LangPermSetting _LangPermSetting;

        #region Private Fields
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Backing list for dg1, also read by btnAddRow_Click to work out the next expense number.
        /// </summary>
        private ObservableCollection<FamExpenseTypes_O> _ListFamExpenseTypes_O;
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Expense_Id of the row picked with Edit, sent with the next save; null when no row is
        /// picked.
        /// </summary>
        decimal? _Id;
        #endregion

        #region Constructor
        public pgFamExpenseType()
        {
            InitializeComponent();
            this._ScreenPerm = "mnuFamExpense";
            switch (_Lng)
            {
                case RENVAREXLaneguage.Arabic:
                    LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                    break;
            }

            // The grid is registered and the completion handler attached before GetPermAsync
            // starts, so the handler is in place when the result arrives.
            _LangPermSetting = new LangPermSetting(LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
           
            //To fix appare number problem
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();            
            // Stays invisible until GetPerm_Completed sets opacity back to 1.
            this.LayoutRoot.Opacity = 0.0;
            // Runs asynchronously; the grid load is chained at its end rather than called here.
            GetCombos();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Requests formula entries from the fill-combo service, binds them to cmbFormulaName,
        /// clears the selection, and in finally calls intit so the grid still loads if binding the
        /// combo throws.
        /// </summary>
        async private void  GetCombos()
        {
                var context =
           RenvarexWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                ObservableCollection<ComboEntityParameter> li = new ObservableCollection<ComboEntityParameter>();
                try
                {
                    // The where clause limits the list to formulas with INCOME_EXPENSE_FLAG=2; the
                    // first key is the tag PrepareCombo uses to pick these entries.
                    li.Add(Tools.AddCombo("FAM_FORMULA_SETTING", "FORMULA_ID", "FORMULA_NAME", "FAM_FORMULA_SETTING", "INCOME_EXPENSE_FLAG=2"));
                }
                catch (Exception)
                {
                    throw;
                }
               
                RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity svcC = RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient, RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntity>();
                // Wraps the service's Begin/End pair in a Task so it can be awaited.
                listCombos = await Task.Factory.FromAsync<ObservableCollection<ComboEntityParameter>, ObservableCollection<ComboEntity>>(svcC.BeginFillComboEntity, svcC.EndFillComboEntity, li, TaskCreationOptions.None);
                try
                {
                    Tools.PrepareCombo(cmbFormulaName, listCombos, "FAM_FORMULA_SETTING");
                    try
                    {
                        // Any failure while clearing the selection is swallowed so the rest of the
                        // setup goes on.
                        cmbFormulaName.SelectedValue = null;
                    }
                    catch
                    {
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    intit();
                }   
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies translated captions first, then the screen's permissions, and only then
            // shows the page.
            this._LangPermSetting.FillLanuagesControls();
            this._LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1.0;
        }

        #region Methods

        private void intit()
        {
            LoadDg1();
        }
        /// <summary>
        /// Fetches all expense types with Expense_Id&gt;0; a null reply is replaced by an empty
        /// collection so the grid and the numbering in btnAddRow_Click always have a list.
        /// </summary>
        async private void LoadDg1()
        {
            try
            {
                string vWhere = "Expense_Id>0";
                var context =
           RenvarexWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                ArgWhereOrderBy args = new ArgWhereOrderBy { vWhere = vWhere };
                this._ListFamExpenseTypes_O = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<FamExpenseTypes_O>>(context.BeginListAllFamExpenseTypes, context.EndListAllFamExpenseTypes, args, TaskCreationOptions.None);
                if (this._ListFamExpenseTypes_O == null)
                    this._ListFamExpenseTypes_O = new ObservableCollection<FamExpenseTypes_O>();
                dg1.ItemsSource = this._ListFamExpenseTypes_O;
            }
            catch (Exception)
            {
                throw;
            }

          
        }
        #endregion

        #region Events handlers

        async private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A blank or whitespace-only name stops the save with a data-error message.
            if (ToolsShare.Nvl(sp1txtNameA.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                return;
            }

                var context =
           RenvarexWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                FamExpenseTypes_O mdl = new FamExpenseTypes_O();
                mdl.Expense_Name = sp1txtNameA.Text;
                // Null for a new entry, or the Id set by dg1btnEditDGRow_Click when editing.
                mdl.Expense_Id = this._Id;
                mdl.Expense_Num = ToolsShare.Nvl(txtExpenseNum.Text, 0);
                // With no formula selected, 0 is sent as Formula_Id.
                mdl.Formula_Id = ToolsShare.Nvl(cmbFormulaName.SelectedValue, (decimal)0);
                // An empty or zero number is replaced by the highest loaded Expense_Num plus one.
                // For example, loaded numbers 3 and 7 give 8, and an empty list gives 1.
                if (ToolsShare.Nvl(txtExpenseNum.Text, 0) == 0)
                {
                    int num = (_ListFamExpenseTypes_O != null && _ListFamExpenseTypes_O.Count > 0)
                        ? ToolsShare.Nvl(_ListFamExpenseTypes_O.Max(x => ToolsShare.Nvl(x.Expense_Num, 0)), 0)
                        : 0;
                    mdl.Expense_Num = num + 1;
                }
                FamExpenseTypes result = await Task.Factory.FromAsync<FamExpenseTypes_O, FamExpenseTypes>(context.BeginSaveFamExpenseTypes, context.EndSaveFamExpenseTypes, mdl, TaskCreationOptions.None);
                // A null result leaves the form as it is; otherwise the form is cleared and the
                // grid refetched so the new number is counted next time.
                if (result != null)
                {
                    ClearEntity();
                    LoadDg1();
                }

        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearEntity();
        }
        /// <summary>
        /// Resetting _Id to null means the next save is sent without an Expense_Id.
        /// </summary>
        private void ClearEntity()
        {
            _Id = null;
            sp1txtNameA.Text = "";
            txtExpenseNum.Text = "";
            cmbFormulaName.SelectedValue = null;
        }
        #endregion




      

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            // The delete call runs only after the user confirms with OK. It acts on the row whose
            // button was clicked.
            xMsg.Closed += async (s, ee) =>
               {
                   if (xMsg.DialogResult == true)
                   {
                       //For Silverlight 5
                       var context =
                RenvarexWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                       // sender is the clicked row button captured by the lambda; its DataContext
                       // is the row's record.
                       FamExpenseTypes_O pent = (FamExpenseTypes_O)((FrameworkElement)sender).DataContext;
                       bool result = await Task.Factory.FromAsync<FamExpenseTypes_O, bool>(context.BeginDeleteFamExpenseTypes, context.EndDeleteFamExpenseTypes, pent, TaskCreationOptions.None);
                       // If the service returns false, the form and grid are left unchanged.
                       if (result)
                       {
                           ClearEntity();
                           LoadDg1();
                       }
                        
                   }
               };
        }

        /// <summary>
        /// Copies the clicked row into the form and keeps its Expense_Id (0 if null) in _Id, so the
        /// next save sends that Id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _Id = ToolsShare.Nvl(((FamExpenseTypes)((FrameworkElement)sender).DataContext).Expense_Id, (decimal)0);
            FamExpenseTypes rec = (FamExpenseTypes)((FrameworkElement)sender).DataContext;
            sp1txtNameA.Text = ToolsShare.Nvl(rec.Expense_Name, "");
            // A null number shows as empty text, which btnAddRow_Click would then renumber.
            txtExpenseNum.Text = ToolsShare.Nvl(rec.Expense_Num, "");
            cmbFormulaName.SelectedValue = ToolsShare.Nvl(rec.Formula_Id, (decimal)0);
        }




        #endregion
    }
}
