/*
 * A Silverlight page for listing, adding, editing and deleting annual execution plan records,
 * filtered by branch and year, through the COS WCF service. The constructor fills the year combo,
 * then starts an async lookup for the branch and annual plan combos and loads the grid. When the
 * lookups return, both combos are filled and set to their first item, and the grid is loaded
 * again. Edit copies the chosen grid row into the form and keeps its id in _AnnualExecutPlanId,
 * which a later save sends with the record. A successful save reloads the grid and clears the
 * form, and delete asks for confirmation before it calls the service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SilverFlow.Controls;
using RENVAREX.Entities.COS;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Silverlight.RefFillComboEntityService;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSAnnualExecutPlans : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the lookup rows returned by the combo service. Both combos are filled from it and
        /// picked out by the table name given in GetComboes.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Holds the id of the row being edited. It is null or 0 for a new entry, set by
        /// dg1btnEditDGRow_Click and reset to 0 by ClearFields.
        /// </summary>
        private decimal? _AnnualExecutPlanId;  
        public pgCOSAnnualExecutPlans()
        {
            try
            {
                InitializeComponent();
                // Adds seven years, from the current year minus 3 to the current year plus 3. For
                // a current year Y that is Y-3 through Y+3, and the current year is then selected.
                for (int i = -3; i <= 3; i++)
                {
                    cmbAnnualPlanYear.Items.Add(DateTime.Today.Date.Year + i);
                }
                cmbAnnualPlanYear.SelectedValue = ToolsShare.Nvl(DateTime.Today.Date.Year, 0);

                GetComboes();
                // Runs before the branch combo has been filled, so this first query filters on the
                // Nvl fallback branch. The grid is loaded again in FillComboEntity_Completed once
                // the lookups arrive.
                LoadDG1();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> oComboPara = new ObservableCollection<ComboEntityParameter>();
            // Each entry names a table, an id column and a display column. The table name is the
            // key that PrepareCombo uses to pick the rows for each combo.
            oComboPara.Add(Tools.AddCombo("GEN_BRANCH", "BRNCH_Id", "BRNCH_Name_A"));
            oComboPara.Add(Tools.AddCombo("COS_ANNUAL_PLANS", "ANNUAL_PLAN_ID", "ANNUAL_PLAN_NAME_A"));
            
            svcFillComboEntityClient oFillCombo = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            oFillCombo.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            // Returns at once. The combos are filled only when FillComboEntity_Completed runs.
            oFillCombo.FillComboEntityAsync(oComboPara);
        }
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {

                listCombos = e.Result;

                Tools.PrepareCombo(cmbBranchId, listCombos, "GEN_BRANCH");
                Tools.PrepareCombo(cmbAnnualPlanNameA, listCombos, "COS_ANNUAL_PLANS");
 
                // Selects the first entry so that the LoadDG1 filter below has a real branch id.
                if (cmbBranchId != null) cmbBranchId.SelectedIndex = 0;
                if (cmbAnnualPlanNameA != null) cmbAnnualPlanNameA.SelectedIndex = 0;
                LoadDG1();
              
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CosAnnualExecutPlans obj2S = new CosAnnualExecutPlans() 
                { 
                    Annual_Execut_Plan_Name = ToolsShare.Nvl(txtAnnualExecutPlanName.Text, ""),
                    Annual_Execut_Plan_Assist_Implement = ToolsShare.Nvl(txtAnnualExecutPlanAssistImplement.Text, ""),
                    Annual_Execut_Plan_Basic_Implement = ToolsShare.Nvl(txtAnnualExecutPlanBasicImplement.Text, ""),
                    Annual_Plan_Year = ToolsShare.Nvl(cmbAnnualPlanYear.SelectedValue, 0),
                    Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, 0m),
                    Annual_Execut_Plan_Standard = ToolsShare.Nvl(txtAnnualExecutPlanStandard.Text, ""),
                    Annual_Execut_Plan_Cost = ToolsShare.Nvl(txtAnnualExecutPlanCost.Text, 0d),
                    Annual_Execut_Plan_Percent = ToolsShare.Nvl(txtAnnualExecutPlanPercent.Text, 0d),
                    Annual_Plan_Id = ToolsShare.Nvl(cmbAnnualPlanNameA.SelectedValue, 0m),
                };
                // The id is copied onto the record only when an edit has stored a positive id. A
                // new entry leaves the record's id at its default.
                if(ToolsShare.Nvl(_AnnualExecutPlanId, 0m) > 0)
                {
                    obj2S.Annual_Execut_Plan_Id = ToolsShare.Nvl(_AnnualExecutPlanId, 0m);
                }

                svcCos oService = RenvarexWcfFactory.CreateChannel<CosServices.svcCosClient, CosServices.svcCos>();
              
                // FromAsync wraps the service's Begin/End pair in a Task, so the save can be
                // awaited without a completed-event handler.
                CosAnnualExecutPlans oD = await System.Threading.Tasks.Task.Factory.FromAsync(oService.BeginSaveCosAnnualExecutPlans, oService.EndSaveCosAnnualExecutPlans, obj2S, TaskCreationOptions.None);
                    
                // A null result shows no message and keeps the form as it is, so the user can
                // retry.
                if(oD != null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                    LoadDG1();
                    ClearFields();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Resets the text boxes, year, branch and stored id. The standard, cost, percent and
        /// annual plan fields keep their values.
        /// </summary>
        private void ClearFields()
        {
            txtAnnualExecutPlanName.Text = "";
            txtAnnualExecutPlanAssistImplement.Text = "";
            txtAnnualExecutPlanBasicImplement.Text = "";
            cmbAnnualPlanYear.SelectedIndex = 0;
            cmbBranchId.SelectedIndex = 0;
            // Resetting the id stops the next save from being tied to the row that was last
            // edited.
            _AnnualExecutPlanId = 0;
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.OkCancel);
            // The handler runs when the popup closes, and only a confirmed choice (DialogResult
            // true) goes on to delete.
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    CosAnnualExecutPlans oD = new CosAnnualExecutPlans();
                    // The record comes from the DataContext of the clicked button, which is the
                    // grid row that holds it. It does not depend on which row is selected.
                    oD = (CosAnnualExecutPlans)((FrameworkElement)sender).DataContext;

                    svcCos oService = RenvarexWcfFactory.CreateChannel<CosServices.svcCosClient, CosServices.svcCos>();
                    bool oRS = await System.Threading.Tasks.Task.Factory.FromAsync(oService.BeginDeleteCosAnnualExecutPlans, oService.EndDeleteCosAnnualExecutPlans, oD, TaskCreationOptions.None); 

                    if (oRS)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }
        private async void LoadDG1()
        {
            try {
                svcCos oService = RenvarexWcfFactory.CreateChannel<CosServices.svcCosClient, CosServices.svcCos>();
                // The filter is built by joining strings. For example, branch 5 and year Y give
                // "BRANCH_ID=5 AND ANNUAL_PLAN_YEAR=Y".
                ArgWhereOrderBy where = new ArgWhereOrderBy() { vWhere = "BRANCH_ID=" + ToolsShare.Nvl(cmbBranchId.SelectedValue, 0m) + " AND ANNUAL_PLAN_YEAR=" + ToolsShare.Nvl(cmbAnnualPlanYear.SelectedValue, 0m) };
                ObservableCollection<CosAnnualExecutPlans> result = await System.Threading.Tasks.Task.Factory.FromAsync(oService.BeginListCosAnnualExecutPlans, oService.EndListCosAnnualExecutPlans, where, TaskCreationOptions.None);

                // A null result leaves the grid showing its previous rows.
                if (result != null) dg1.ItemsSource = result;
            } catch (Exception) { throw; }
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            CosAnnualExecutPlans oT = new CosAnnualExecutPlans();
            // Edit reads dg1.SelectedItem, so the row must be selected when the button is clicked.
            // Delete instead uses the button's DataContext.
            oT = (CosAnnualExecutPlans)dg1.SelectedItem;

            txtAnnualExecutPlanName.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Name, "");
            txtAnnualExecutPlanAssistImplement.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Assist_Implement, "");
            txtAnnualExecutPlanBasicImplement.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Basic_Implement, "");
            cmbAnnualPlanYear.SelectedValue = ToolsShare.Nvl(oT.Annual_Plan_Year, 0);
            cmbBranchId.SelectedValue = ToolsShare.Nvl(oT.Branch_Id, 0m);
            txtAnnualExecutPlanStandard.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Standard, "");
            txtAnnualExecutPlanCost.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Cost, "");
            txtAnnualExecutPlanPercent.Text = ToolsShare.Nvl(oT.Annual_Execut_Plan_Percent, "");
            // Storing the id here makes the next btnAddRow_Click send it with the record.
            _AnnualExecutPlanId = ToolsShare.Nvl(oT.Annual_Execut_Plan_Id, 0m);
            cmbAnnualPlanNameA.SelectedValue = ToolsShare.Nvl(oT.Annual_Plan_Id, 0m);

        }     
      
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void txtAnnualExecutPlanName_TextChanged(object sender, TextChangedEventArgs e)
        {

        }                         

    
    }
}
