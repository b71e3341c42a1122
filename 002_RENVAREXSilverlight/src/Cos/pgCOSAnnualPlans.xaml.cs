/*
 * Runs a page for keeping annual plans per branch and year. The constructor fills the year list
 * and asks the combo service for branches. It swaps the grid's two date columns to a converter
 * binding and loads the grid for the current branch and year. Changing either selector reloads the
 * grid. The row edit button copies a plan into the form and remembers its id in _AnnualPlanId, so
 * btnAddRow_Click sends that id with the save. ClearFields drops the id, so the next save carries
 * none. Delete asks for confirmation, calls the service and reloads when it reports success.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.CosServices;
using RENVAREX.Entities.COS;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Silverlight.Cos
{
    public partial class pgCOSAnnualPlans : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the keyboard order built in TabOrder; it is refilled from scratch on each page
        /// load.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        /// <summary>
        /// Keeps the combo service result after FillComboEntity_Completed so the branch list stays
        /// available to the page.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Null or zero means the form holds a new plan; dg1btnEditDGRow_Click sets it and
        /// ClearFields resets it.
        /// </summary>
        decimal? _AnnualPlanId = null;
        public pgCOSAnnualPlans()
        {
            InitializeComponent();
            // Offers the current year together with the three years before and after it, seven
            // strings in all, with the current year preselected below.
            for (int i = -3; i <= 3; i++)
                cmbAnnualPlanYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
            cmbAnnualPlanYear.SelectedValue = (DateTime.Today.Date.Year).ToString();
            // The branch list arrives asynchronously, so the first LoadDG1 below may run before
            // any branch is selected; the branch selection handler reloads once a branch is set.
            GetComboes();
            Convert();
            LoadDG1();
        }

        #region Events

        /// <summary>
        /// Requests the branch id and name pairs from the GEN_BRANCH table in one service call
        /// whose reply is handled by FillComboEntity_Completed.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> Parameters = new ObservableCollection<ComboEntityParameter>();
            Parameters.Add(Tools.AddCombo("GEN_BRANCH", "BRNCH_Id", "BRNCH_Name_A"));

            RefFillComboEntityService.svcFillComboEntityClient wcffillcombo = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            wcffillcombo.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            wcffillcombo.FillComboEntityAsync(Parameters);
        }

        /// <summary>
        /// Fills the branch combo from the reply and selects its first entry, which through
        /// cmbBranchId_SelectionChanged loads that branch's plans.
        /// </summary>
        void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                this.listCombos = e.Result;
               Tools.PrepareCombo(cmbBranchId, listCombos, "GEN_BRANCH");
                if (cmbBranchId != null)
                    cmbBranchId.SelectedIndex = 0;

            }
            catch (Exception) { throw; }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Copies the selected grid row into the edit fields. The plan dates are stored as text, so
        /// each is converted both for the picker's display date and for its text.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            CosAnnualPlans xCosAnnualPlans = new CosAnnualPlans();
            xCosAnnualPlans = (CosAnnualPlans)dg1.SelectedItem;

            txtAnnualPlanNameA.Text = ToolsShare.Nvl(xCosAnnualPlans.Annual_Plan_Name_A, "");
            dtpAnnualPlanDateFrom.DisplayDate = Tools.CharToDataTime(xCosAnnualPlans.Annual_Plan_Date_From);
            dtpAnnualPlanDateFrom.Text = Tools.Char_To_Date(xCosAnnualPlans.Annual_Plan_Date_From);
            dtpAnnualPlanDateTo.DisplayDate = Tools.CharToDataTime(xCosAnnualPlans.Annual_Plan_Date_To);
            dtpAnnualPlanDateTo.Text = Tools.Char_To_Date(xCosAnnualPlans.Annual_Plan_Date_To);
            txtAnnualPlanBasicImplement.Text = ToolsShare.Nvl(xCosAnnualPlans.Annual_Plan_Basic_Implement, "");
            txtAnnualPlanAssistImplement.Text = ToolsShare.Nvl(xCosAnnualPlans.Annual_Plan_Assist_Implement, "");
            txtAnnualPlanNotes.Text = ToolsShare.Nvl(xCosAnnualPlans.Annual_Plan_Notes, "");

            // Remembering the id is what makes the next save of this form carry it instead of
            // creating a plan without one.
            _AnnualPlanId = ToolsShare.Nvl(xCosAnnualPlans.Annual_Plan_Id, decimal.Zero);
        }
        /// <summary>
        /// Deletes the plan bound to the clicked row button, which may differ from
        /// dg1.SelectedItem, after the user confirms with OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += async (s, ee) =>
            {
                if (xMsg.DialogResult.HasValue && xMsg.DialogResult.Value)
                {
                    CosAnnualPlans xCosAnnualPlans = new CosAnnualPlans();
                    xCosAnnualPlans = (CosAnnualPlans)((FrameworkElement)sender).DataContext;

                    svcCos wcfFPncpl = RenvarexWcfFactory.CreateChannel<svcCosClient, svcCos>();
                    bool rstFpncpl = await Task.Factory.FromAsync<CosAnnualPlans, bool>(wcfFPncpl.BeginDeleteCosAnnualPlans, wcfFPncpl.EndDeleteCosAnnualPlans, xCosAnnualPlans, null);
                    // The grid is reloaded only when the service returns true; a false result
                    // leaves the grid and shows nothing.
                    if (rstFpncpl)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                        LoadDG1();
                    }
                }
            };
        }

        /// <summary>
        /// Saves the form as one plan for the chosen branch and year. It first checks that a
        /// branch, a name, both dates and the basic implement text are present; notes and assist
        /// implement may be empty.
        /// </summary>
        private async void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (cmbBranchId == null || ToolsShare.Nvl(cmbBranchId.SelectedValue, decimal.Zero) < decimal.Zero
                        || ToolsShare.Nvl(txtAnnualPlanNameA.Text, "").Trim().Length == 0
                        || dtpAnnualPlanDateFrom == null || dtpAnnualPlanDateFrom.SelectedDate == null || ToolsShare.Nvl(dtpAnnualPlanDateFrom.SelectedDate.Value, "").Trim().Length == 0
                        || dtpAnnualPlanDateTo == null || dtpAnnualPlanDateTo.SelectedDate == null || ToolsShare.Nvl(dtpAnnualPlanDateTo.SelectedDate.Value, "").Trim().Length == 0
                        || ToolsShare.Nvl(txtAnnualPlanBasicImplement.Text, "").Trim().Length == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.IncompleteInformation);
                    return;
                }

                // Both dates become fixed-width yyyyMMdd digit strings, so string order equals
                // date order; equal dates are accepted and only an end date before the start is
                // rejected.
                var vDtoTmp = dtpAnnualPlanDateTo.SelectedDate.Value;
                string vDtoStr = vDtoTmp.ToString("yyyyMMdd");
                var vDtfTmp = dtpAnnualPlanDateFrom.SelectedDate.Value;
                if (vDtoStr.CompareTo(vDtfTmp.ToString("yyyyMMdd")) < 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.Date2GraterThanDate1);
                    return;
                }

                CosAnnualPlans xCosAnnualPlans;
                xCosAnnualPlans = new CosAnnualPlans();
                xCosAnnualPlans.Annual_Plan_Name_A = ToolsShare.Nvl(txtAnnualPlanNameA.Text, "");
                xCosAnnualPlans.Annual_Plan_Date_From = dtpAnnualPlanDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
                xCosAnnualPlans.Annual_Plan_Date_To = dtpAnnualPlanDateTo.SelectedDate.Value.ToString("yyyyMMdd");
                xCosAnnualPlans.Annual_Plan_Notes = ToolsShare.Nvl(txtAnnualPlanNotes.Text, "");
                xCosAnnualPlans.Annual_Plan_Basic_Implement = ToolsShare.Nvl(txtAnnualPlanBasicImplement.Text, "");
                xCosAnnualPlans.Annual_Plan_Assist_Implement = ToolsShare.Nvl(txtAnnualPlanAssistImplement.Text, "");
                // The year comes from the year combo, not from the chosen dates, so a plan can
                // span dates outside its listed year.
                xCosAnnualPlans.Annual_Plan_Year = ToolsShare.Nvl(cmbAnnualPlanYear.SelectedValue, 0);
                xCosAnnualPlans.Branch_Id = ToolsShare.Nvl(cmbBranchId.SelectedValue, decimal.Zero);
                // The id is set only when positive, so after ClearFields the record is sent
                // without one.
                if (ToolsShare.Nvl(_AnnualPlanId, decimal.Zero) > decimal.Zero)
                    xCosAnnualPlans.Annual_Plan_Id = ToolsShare.Nvl(_AnnualPlanId, decimal.Zero);

                svcCos wcfFPncpl = RenvarexWcfFactory.CreateChannel<svcCosClient, svcCos>();
                CosAnnualPlans rstFpncpl = await Task.Factory.FromAsync<CosAnnualPlans, CosAnnualPlans>(wcfFPncpl.BeginSaveCosAnnualPlans, wcfFPncpl.EndSaveCosAnnualPlans, xCosAnnualPlans, null);
                // A null reply keeps the form filled so the user can retry; otherwise the grid
                // reloads and the form is cleared.
                if (rstFpncpl != null)
                {
                    MessageBoxPopUp.Show(RENVAREXMessagesNew.OK);
                    LoadDG1();
                    ClearFields();
                }

            }
            catch (Exception) { throw; }
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        private void dtpDateTo_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Registers the form controls in the order focus should move, ending at the add button
        /// with the "#1" tag.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtAnnualPlanNameA, "");
            tabOrder.ControlLstAdd(dtpAnnualPlanDateFrom, "");
            tabOrder.ControlLstAdd(dtpAnnualPlanDateTo, "");
            tabOrder.ControlLstAdd(txtAnnualPlanBasicImplement, "");
            tabOrder.ControlLstAdd(txtAnnualPlanAssistImplement, "");
            tabOrder.ControlLstAdd(txtAnnualPlanNotes, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// Also drops the remembered id, which turns the next save back into a new plan.
        /// </summary>
        private void ClearFields()
        {
            _AnnualPlanId = null;
            txtAnnualPlanNameA.Text = "";
            dtpAnnualPlanDateFrom.Text = "";
            dtpAnnualPlanDateTo.Text = "";
            txtAnnualPlanBasicImplement.Text = "";
            txtAnnualPlanAssistImplement.Text = "";
            txtAnnualPlanNotes.Text = "";
        }

        private void cmbAnnualPlanYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadDG1();
        }

        /// <summary>
        /// Lists the plans for the selected branch and year through a where clause built as text; a
        /// missing selection falls back to zero.
        /// </summary>
        private async void LoadDG1()
        {
            svcCos wcfL = RenvarexWcfFactory.CreateChannel<svcCosClient, svcCos>();
            ArgWhereOrderBy xWhere = new ArgWhereOrderBy();
            xWhere.vWhere = "BRANCH_ID=" + ToolsShare.Nvl(cmbBranchId.SelectedValue, decimal.Zero)
                + " AND ANNUAL_PLAN_YEAR=" + ToolsShare.Nvl(cmbAnnualPlanYear.SelectedValue, decimal.Zero);

            ObservableCollection<CosAnnualPlans> xList = await Task.Factory.FromAsync<ArgWhereOrderBy, ObservableCollection<CosAnnualPlans>>(wcfL.BeginListCosAnnualPlans, wcfL.EndListCosAnnualPlans, xWhere, null);
            // On a null reply the previous rows stay in the grid.
            if (xList != null)
                dg1.ItemsSource = xList;
        }

        /// <summary>
        /// Rebinds the two date columns through DateConverter, passing the property name as
        /// parameter, so the text-stored dates are shown and edited through the converter.
        /// </summary>
        private void Convert()
        {
            DateConverter<CosAnnualPlans> xConverter = new DateConverter<CosAnnualPlans>();
            dg1dtpAnnualPlanDateFrom = Tools.GetColFromColName(dg1, "dg1dtpAnnualPlanDateFrom") as DataGridTextColumn;
            dg1dtpAnnualPlanDateFrom.Binding = new System.Windows.Data.Binding() { Converter = xConverter, ConverterParameter = "Annual_Plan_Date_From", Mode = System.Windows.Data.BindingMode.TwoWay };

            dg1dtpAnnualPlanDateTo = Tools.GetColFromColName(dg1, "dg1dtpAnnualPlanDateTo") as DataGridTextColumn;
            dg1dtpAnnualPlanDateTo.Binding = new System.Windows.Data.Binding() { Converter = xConverter, ConverterParameter = "Annual_Plan_Date_To", Mode = System.Windows.Data.BindingMode.TwoWay };
        }

        /// <summary>
        /// Keeps the grid in step with the chosen branch; the first automatic selection in
        /// FillComboEntity_Completed also lands here.
        /// </summary>
        private void cmbBranchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadDG1();
        }

    }
}
