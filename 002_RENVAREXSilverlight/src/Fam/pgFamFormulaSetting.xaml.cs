/*
 * Manages family formula settings on one page. Income rows (flag 1) show in dg1 and expense rows
 * (flag 2) show in dg2, and each grid has its own entry form. LoadDgs fetches the list over a WCF
 * channel and SetDGs splits it between the grids; saves and deletes call the same service and then
 * reload. The edit buttons copy a row into its form and store its id in the single _Formula_Id
 * field, which both forms share. The next Add on that form then carries that id, and the clear
 * methods reset it to 0.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.FamFamilyServices;
using System.Collections.ObjectModel;
using RENVAREX.Entities.FAM;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Fam
{
    public partial class pgFamFormulaSetting : Page
    {
        private  Utilities.SearchBasic _SrchBsic;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the list from the last LoadDgs, with income and expense rows together; SetDGs
        /// filters it and btnAddRow2 checks ids against it.
        /// </summary>
        private ObservableCollection<FamFormulaSetting> _ListFamFormulaSetting;
        /// <summary>
        /// Id of the row last loaded into a form by an edit button, shared by both forms. It is
        /// null at start and 0 after a clear, and only a value above 0 is sent with a save.
        /// </summary>
        private decimal? _Formula_Id;

        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        Utilities.TabInexOrder tabOrder2 = new Utilities.TabInexOrder();

        public pgFamFormulaSetting()
        {
            InitializeComponent();

            // Starts the grid fetch while the page is built; LoadDgs is async void, so the
            // constructor returns before the data arrives.
            LoadDgs();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            TabOrder2();
        }

        private async void btnAddRow1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MybusyIndicator.IsBusy = true;

                var vFormulaSetting = new FamFormulaSetting();
                // Each text box goes through ToolsShare.Nvl with a fallback of its field's type: 0
                // for the serial, empty text for the name and 0.0 for percent and amount.
                vFormulaSetting.Formula_Serial = ToolsShare.Nvl(txtFormulaSerial.Text, 0);
                vFormulaSetting.Formula_Name = ToolsShare.Nvl(txtFormulaName.Text, "");
                vFormulaSetting.Formula_Percent = ToolsShare.Nvl(txtFormulaPercent.Text, 0.0);
                vFormulaSetting.Formula_Amount = ToolsShare.Nvl(txtFormulaAmount.Text, 0.0);
                vFormulaSetting.Income_Expense_Flag = 1; //Income

                // An id above 0 means an income row was opened for editing, so the save carries
                // that id. Example: after editing row 7 the save sends 7; after ClearFields1 the
                // id is 0, so Formula_Id stays unset.
                if (ToolsShare.Nvl(_Formula_Id, (decimal)0.0) > (decimal)0.0)
                {
                    vFormulaSetting.Formula_Id = _Formula_Id;
                }

                var svcFmy = Utilities.HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                // FromAsync wraps the proxy's Begin/End pair in an awaitable task; the id returned
                // here is not checked.
                var vFormulaSettingId = await Task.Factory.FromAsync(svcFmy.BeginSaveFamFormulaSetting, svcFmy.EndSaveFamFormulaSetting, vFormulaSetting, TaskCreationOptions.None);
                // The reload is not awaited, so ClearFields1 resets the form and _Formula_Id as
                // soon as the fetch has started.
                LoadDgs();
                ClearFields1();
                
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private async void LoadDgs()
        {
            try
            {
                // Raised only if a caller has not already done so; the finally lowers it either
                // way.
                if (MybusyIndicator.IsBusy == false) 
                    MybusyIndicator.IsBusy = true;

                var svcFmy = Utilities.HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                var vWhere = new ArgWhereOrderBy(){vWhere = ""};
                _ListFamFormulaSetting = await Task.Factory.FromAsync(svcFmy.BeginGetListFamFormulaSetting, svcFmy.EndGetListFamFormulaSetting, vWhere, TaskCreationOptions.None);

                SetDGs();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void SetDGs()
        {
            // Where is lazy, so each grid gets a filtered view over the loaded collection, and
            // rows whose flag is neither 1 nor 2 appear in neither grid. Example: flags 1, 2, 2
            // give dg1 one row and dg2 two.
            dg1.ItemsSource = _ListFamFormulaSetting.Where((FamFormulaSetting x) => x.Income_Expense_Flag == 1);

            dg2.ItemsSource = _ListFamFormulaSetting.Where((FamFormulaSetting x) => x.Income_Expense_Flag == 2);
        }

        private void btnCancelRow1_Click(object sender, RoutedEventArgs e)
        {
            ClearFields1();
        }

        /// <summary>
        /// Saves the expense form with flag 2; this form has no percent box, so Formula_Percent is
        /// not set.
        /// </summary>
        private async void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MybusyIndicator.IsBusy = true;

                var vFormulaSetting = new FamFormulaSetting();
                vFormulaSetting.Formula_Serial = ToolsShare.Nvl(txtFormulaSerial2.Text, 0);
                vFormulaSetting.Formula_Name = ToolsShare.Nvl(txtFormulaName2.Text, "");
                vFormulaSetting.Formula_Amount = ToolsShare.Nvl(txtFormulaAmount2.Text, 0.0);
                vFormulaSetting.Income_Expense_Flag = 2; //Expense

                // _Formula_Id is shared with the income form, so it is reused only when it names a
                // flag-2 row in the loaded list. Example: after editing income row 5, an Add here
                // sends no id, because no expense row has id 5.
                if (ToolsShare.Nvl(_Formula_Id, (decimal)0.0) > (decimal)0.0 && _ListFamFormulaSetting.Any(x => x.Formula_Id == _Formula_Id && x.Income_Expense_Flag == 2))
                {
                    vFormulaSetting.Formula_Id = _Formula_Id;
                }

                var svcFmy = Utilities.HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                var vFormulaSettingId = await Task.Factory.FromAsync(svcFmy.BeginSaveFamFormulaSetting, svcFmy.EndSaveFamFormulaSetting, vFormulaSetting, TaskCreationOptions.None);

                // The form is cleared and the grids reloaded only when the service returns an id
                // above 0; otherwise the entered values stay in place.
                if (ToolsShare.Nvl(vFormulaSettingId, (decimal)0.0) > (decimal)0.0)
                {
                    ClearFields2();
                    LoadDgs();
                }
            }
            catch (Exception)
            {
                
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            ClearFields2();
        }

        #region TabOrder

        /// <summary>
        /// Registers the income form in tab sequence: serial, name, percent, amount, the add
        /// button, and then the serial box again under "#1". The lists are cleared first, so each
        /// Page_Loaded rebuilds the sequence.
        /// </summary>
        void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtFormulaSerial, "");
            tabOrder.ControlLstAdd(txtFormulaName, "");
            tabOrder.ControlLstAdd(txtFormulaPercent, "");
            tabOrder.ControlLstAdd(txtFormulaAmount, "");

            tabOrder.ControlLstAdd(btnAddRow1, "");

            tabOrder.ControlLstAdd(txtFormulaSerial, "#1");

            tabOrder.TabOderedCount -= 1;

        }

        /// <summary>
        /// Builds the same sequence for the expense form, which has no percent box.
        /// </summary>
        void TabOrder2()
        {

            tabOrder2.ClearDics();
            tabOrder2.ScrollWidth = 96;

            tabOrder2.TabOderedCount = 1;
            tabOrder2.ControlLstAdd(txtFormulaSerial2, "");
            tabOrder2.ControlLstAdd(txtFormulaName2, "");
            tabOrder2.ControlLstAdd(txtFormulaAmount2, "");

            tabOrder2.ControlLstAdd(btnAddRow2, "");

            tabOrder2.ControlLstAdd(txtFormulaSerial2, "#1");

            tabOrder2.TabOderedCount -= 1;
        }
        #endregion TabOrder

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert,HITMessages.DeleteSure, Buttons.OkCancel);
            // The delete runs only after the popup closes with OK, and the row is read from
            // dg1.SelectedItem at that moment.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    var vFormulaSett = new FamFormulaSetting();
                    vFormulaSett = (FamFormulaSetting)dg1.SelectedItem;

                    DeleteFormulaSetting(vFormulaSett);
                }
            };
        }

        /// <summary>
        /// Copies the selected income row into the income form and keeps its id for the next
        /// btnAddRow1. A null id becomes 0, so that save is sent without an id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            var vFormulaSett = new FamFormulaSetting();
            vFormulaSett = (FamFormulaSetting)dg1.SelectedItem;

            txtFormulaSerial.Text = ToolsShare.Nvl(vFormulaSett.Formula_Serial, "");
            txtFormulaName.Text = ToolsShare.Nvl(vFormulaSett.Formula_Name, "");
            txtFormulaPercent.Text = ToolsShare.Nvl(vFormulaSett.Formula_Percent, "");
            txtFormulaAmount.Text = ToolsShare.Nvl(vFormulaSett.Formula_Amount, "");

            _Formula_Id = ToolsShare.Nvl(vFormulaSett.Formula_Id, (decimal)0.0);
        }

        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // Follows the same confirm flow, taking the row from dg2.SelectedItem once OK is
            // chosen.
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    var vFormulaSett = new FamFormulaSetting();
                    vFormulaSett = (FamFormulaSetting)dg2.SelectedItem;

                    DeleteFormulaSetting(vFormulaSett);
                }
            };
        }

        /// <summary>
        /// A false result from the delete service shows the delete error and leaves the grids
        /// unchanged, while true reloads them. This path never raises the busy indicator.
        /// </summary>
        private async void DeleteFormulaSetting(FamFormulaSetting vFormulaSett)
        {
            try
            {
                var svcFmy = Utilities.HitWcfFactory.CreateChannel<FamFamilyServices.svcFamilyClient, FamFamilyServices.svcFamily>();
                var vRetResult = await Task.Factory.FromAsync(svcFmy.BeginDeleteFamFormulaSetting, svcFmy.EndDeleteFamFormulaSetting, vFormulaSett, TaskCreationOptions.None);

                if (!vRetResult)
                {
                    MessageBoxPopUp.Show(HITMessages.DeleteError);
                }
                else
                {
                    LoadDgs();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the expense form from the selected dg2 row and stores its id; btnAddRow2 sends it
        /// only while it still matches a flag-2 row.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            var vFormulaSett = new FamFormulaSetting();
            vFormulaSett = (FamFormulaSetting)dg2.SelectedItem;

            txtFormulaSerial2.Text = ToolsShare.Nvl(vFormulaSett.Formula_Serial, "");
            txtFormulaName2.Text = ToolsShare.Nvl(vFormulaSett.Formula_Name, "");
            txtFormulaAmount2.Text = ToolsShare.Nvl(vFormulaSett.Formula_Amount, "");

            _Formula_Id = ToolsShare.Nvl(vFormulaSett.Formula_Id, (decimal)0.0);
        }

        private void ClearFields1()
        {
            txtFormulaSerial.Text = "";
            txtFormulaName.Text = "";
            txtFormulaPercent.Text = "";
            txtFormulaAmount.Text = "";
            // Resetting to 0 means the next save carries no id. ClearFields2 does the same, so
            // clearing either form drops an id picked up in the other.
            _Formula_Id = 0;
        }

        private void ClearFields2()
        {
            txtFormulaSerial2.Text = "";
            txtFormulaName2.Text = "";
            txtFormulaAmount2.Text = "";
            _Formula_Id = 0;
        }
    }
}
