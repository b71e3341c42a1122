/*
 * Maintains vacation settings (annual and sick days) for each stair class and degree, shown in
 * grid dg1. The constructor starts several requests: permission loading, two lookups that fill a
 * special class id and a special degree id, and the combo fill. The grid is loaded once the combos
 * arrive. Every create, save or delete reloads the grid through GetAllVacationsSettingCompleted,
 * which also resets edit state and hides the busy indicator. The special class/degree pair acts as
 * one linked choice: btnAddRow_Click either replaces all rows through a delete-all call or saves a
 * single row. Edit state lives in rowIndex and vacSetId, which FillPrSalaryStair reads when it
 * builds the entity to save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Newtonsoft.Json;
using SilverFlow.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.UserControls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrClassDegreeSetting : Page
    {
       
        int detailRow = 0;
		public FloatingWindowHost FloatingWinHst;
        public bool? DialogResult { get; set; }
        public bool CloseWhenCountZero { get; set; }

        /// <summary>
        /// Grid source, replaced on each reload. The edit, duplicate and first-row checks all read
        /// this list.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV> vacationSettingVs;

        private string _SearchValue;

        /// <summary>
        /// Index of the row loaded for editing, or -1 when none. Any value above -1 turns off the
        /// duplicate check.
        /// </summary>
        private int rowIndex = -1;

        private Companies _Companies;

        private Dictionary<string, string> ColumnNameInDataGridInfoDic = new Dictionary<string, string>();
        private RENVAREX.Silverlight.Utilities.ConnectScrolls ScrollViewConnect;
       
        ChildWindow _ChildWindowHosted;
        FloatingWindow1 _FloatingWindowHosted;

        /// <summary>
        /// Id of the row being edited, or null for a new one. FillPrSalaryStair copies it into the
        /// saved entity, and each reload sets it back to null.
        /// </summary>
        decimal? vacSetId = null;
        /// <summary>
        /// Ids of the special class and degree, filled by the two lookups. They stay 0 until those
        /// replies arrive, so earlier comparisons match any combo whose value maps to 0.
        /// </summary>
        decimal stairClassId = 0;
        decimal stairDegreeId = 0;

        RENVAREXLaneguage _Lng;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;

        public pgHrClassDegreeSetting()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Screen key passed to LangPermSetting for labels and permissions.
            _ScreenPerm = "mnuHrVacationSetting";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection =
                    System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection =
                    System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed applies labels and permissions.
            // The busy indicator stays on until the first grid load finishes.
            this.LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // One client starts both lookups. Each completion handler fills its own special id, so
            // the replies can arrive in either order.
            svcSalaryTransactionClient StairClassservice = RenvarexWcfFactory.Create<svcSalaryTransactionClient>();

            StairClassservice.GetStairClassCompleted+=new System.EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.GetStairClassCompletedEventArgs>(GetStairClassCompleted);
            StairClassservice.GetStairClassAsync(999);

            StairClassservice.GetStairDegreeCompleted+=new System.EventHandler<RENVAREX.Silverlight.PrSalaryTransactionService.GetStairDegreeCompletedEventArgs>(GetStairDegreeCompleted);
            StairClassservice.GetStairDegreeAsync(999);
            // GetComboes chains into the grid load, so the grid fills only after both combos have
            // items. This lets an edit select values that already exist.
            GetComboes();

            MyToolTips();
        }
        private void GetStairDegreeCompleted(object sender, GetStairDegreeCompletedEventArgs e)
        {
            try
            {
                // A null result or any exception leaves stairDegreeId at 0.
                if (e.Result != null)
                {
                    PrStairDegree StairDegree = e.Result;
                    stairDegreeId = ToolsShare.Nvl(StairDegree.Stair_Degree_Id, 0);
                }
            }
            catch 
            {
                    
            }
        }
        private void GetStairClassCompleted(object sender, GetStairClassCompletedEventArgs e)
        {
            try
            {
                // A null result or any exception leaves stairClassId at 0.
                if (e.Result != null)
                {
                    PrStairClasss StairClass = e.Result;
                    stairClassId = ToolsShare.Nvl(StairClass.Stair_Class_Id, 0);
                }
            }
            catch 
            {
                    
            }
        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Runs once permissions arrive; only then is the layout made visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> MyCmbsParam = new ObservableCollection<ComboEntityParameter>();

            // Both combos are requested in one call. FillComboEntityCompleted picks each list out
            // by its table-name key.
            MyCmbsParam.Add(Tools.AddCombo("PR_STAIR_CLASSSES", "STAIR_CLASS_ID", "STAIR_CLASS_NAME_A"));
            MyCmbsParam.Add(Tools.AddCombo("PR_STAIR_DEGREES", "STAIR_DEGREE_ID", "STAIR_DEGREE_NAME_A"));

            svcFillComboEntityClient FillComboEntService = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            FillComboEntService.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            FillComboEntService.FillComboEntityAsync(MyCmbsParam);
        }
        private void FillComboEntityCompleted(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> CMBSList = e.Result;
                Tools.PrepareCombo(sp1cmbStairClass, CMBSList, "PR_STAIR_CLASSSES");
                  Tools.PrepareCombo(sp1cmbStairDegree, CMBSList, "PR_STAIR_DEGREES");
                 
            }
            finally
            {
              
                    // Sits in finally so the grid load starts even if preparing a combo throws;
                    // that exception still propagates afterward.
                    GetAllVacationSetting();
            }
        }
        private void GetAllVacationSetting()
        {
            svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();
            service.GetAllVacationsSettingCompleted += new System.EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            service.GetAllVacationsSettingAsync();
        }
        private void GetAllVacationsSettingCompleted(object sender, GetAllVacationsSettingCompletedEventArgs e)
        {

            try
            {
                
                // A null result empties the grid: the existing collection is cleared, or a new
                // empty one is created on the first load.
                if (e.Result == null)
                {
                    if (vacationSettingVs == null)
                    {
                        vacationSettingVs = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV>();
                    }
                    else
                        vacationSettingVs.Clear();
                }
                else
                {
                    // A non-null result replaces the collection reference, and the grid is rebound
                    // to it below.
                    vacationSettingVs = e.Result;
                }
                dg1.ItemsSource = vacationSettingVs;
              
                
            }
            catch
            {
            }
            // Runs after the try even when binding failed. It resets edit state so the next save
            // inserts a new row and the duplicate check applies again, then ends the busy state.
            dg1.SelectedIndex = 0;
            rowIndex = -1;
            
            vacSetId = null;
            
            MybusyIndicator.IsBusy = false;
        }


        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);

            ToolTipService.SetToolTip(btnCreate, RENVAREXMessages.btnCreate);
        }
      
     
        
        private void sp1cmbStairClass_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Links the special pair: choosing the special class forces the special degree.
            // Example with ids 5 and 7: selecting class 5 sets degree 7, and the degree handler
            // then sets class 5, which is already selected.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) == stairClassId)
                sp1cmbStairDegree.SelectedValue = stairDegreeId;
        }

        private void sp1cmbStairDegree_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Mirror of the class handler: the special degree forces the special class.
            if (ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) == stairDegreeId)
                sp1cmbStairClass.SelectedValue = stairClassId;
        }

        /// <summary>
        /// The row comes from the clicked button and not from dg1.SelectedIndex, so the Delete
        /// button acts on its own row. The local vacSetId shadows the field, which leaves edit
        /// state alone.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var clickedRow = ((FrameworkElement)sender).DataContext as RENVAREX.Entities.OtherEntities.HrVacationsSettingV;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    decimal vacSetId = ToolsShare.Nvl(clickedRow.Vac_Set_Id, 0);

                    svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();

                    service.DeleteVactionSettingCompleted += new System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(DeleteVactionSettingCompleted);
                    service.DeleteVactionSettingAsync(vacSetId);
                }
            };


        }

        /// <summary>
        /// Shared completion for the single-row delete and for the delete-all in AddAllClassesToDg.
        /// It reloads the grid without reading e.Error, and the reload also resets edit state.
        /// </summary>
        private void DeleteVactionSettingCompleted(object sender, AsyncCompletedEventArgs e)
        {
            svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();
            service.GetAllVacationsSettingCompleted += new System.EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            service.GetAllVacationsSettingAsync();
        }



        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the button's DataContext and is then located in
            // vacationSettingVs. A non-negative rowIndex marks edit mode.
            rowIndex = vacationSettingVs.IndexOf(((FrameworkElement)sender).DataContext as RENVAREX.Entities.OtherEntities.HrVacationsSettingV);

            int myRow = ToolsShare.Nvl(rowIndex, 0);
            // Loading vacSetId makes the next save update this row instead of adding one.
            vacSetId = vacationSettingVs[myRow].Vac_Set_Id;
            sp1txtAnnualVac.Text = ToolsShare.Nvl(vacationSettingVs[myRow].Vac_Annual_Days, 0).ToString();
            sp1txtSickVac.Text = ToolsShare.Nvl(vacationSettingVs[myRow].Vac_Sick_Days, 0).ToString();

            // Setting the combos fires their SelectionChanged handlers, so a row with the special
            // class also shows the special degree.
            sp1cmbStairClass.SelectedValue = vacationSettingVs[myRow].Stair_Class_Id;
            sp1cmbStairDegree.SelectedValue = vacationSettingVs[myRow].Stair_Degree_Id;


        }
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {


            // A class value that maps to 0 means nothing is chosen.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) == 0)
            {

                MessageBox.Show("اختار الفئة");
                return;
            }
            // Proceeds only for a positive class when neither side is the special id. Otherwise
            // the click does nothing and shows no message.
            if ((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) > 0) && (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) != stairClassId) && (ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) != stairDegreeId))
            {
                if ((vacationSettingVs != null) && (vacationSettingVs.Count > 0))
                {
                    // Only row 0 is inspected. If it carries the special class, single classes are
                    // refused until that row is deleted.
                    if (ToolsShare.Nvl(vacationSettingVs[0].Stair_Class_Id,0) == stairClassId)
                    {
                        MessageBox.Show("يجب حذف بندة جميع الفئات");
                        return;
                    }
                }
                svcEmployeesClient servicee = RenvarexWcfFactory.Create<svcEmployeesClient>();
                servicee.CreateNewVactionSettingCompleted += new EventHandler<CreateNewVactionSettingCompletedEventArgs>(CreateNewVactionSettingCompleted);
                // Sends the class, annual days and sick days; the degree combo's value is not part
                // of this call.
                servicee.CreateNewVactionSettingAsync(ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0), ToolsShare.Nvl(sp1txtAnnualVac.Text, 0), ToolsShare.Nvl(sp1txtSickVac.Text, 0));
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // Rejects a choice where exactly one side is special. Example with ids 5 and 7: class
            // 5 with degree 3, or class 2 with degree 7, shows the message.
            if (((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) == stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) != stairDegreeId)) || ((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) != stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) == stairDegreeId)))
            {

                MessageBox.Show("يجب اختيار جميع الدرجات مع جميع الفئات");
                return;
            }
            // Both sides special: everything is replaced through AddAllClassesToDg. The branch
            // below excludes this case, so at most one action runs.
            if ((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) == stairClassId) && (ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) == stairDegreeId))
            {
                AddAllClassesToDg();
            }
            if ((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) != stairClassId) && (ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) != stairDegreeId))
            {
                if ((vacationSettingVs != null) && (vacationSettingVs.Count > 0))
                {
                    // Same row-0 rule as in btnCreate_Click.
                    if (ToolsShare.Nvl(vacationSettingVs[0].Stair_Class_Id,0) == stairClassId)
                    {
                        MessageBox.Show("يجب حذف بندة جميع الفئات");
                        return;
                    }
                }
                AddRowToDg();
            }
        }
        private void AddAllClassesToDg()
        {
            if (MessageBox.Show("سيتم الغاء الفئات القديمة واضافة فئة للجميع", "The Question", MessageBoxButton.OKCancel).Equals(MessageBoxResult.OK))
            {
                // After OK, the call gets the special class and degree ids, and
                // DeleteVactionSettingCompleted then reloads the grid. Cancel leaves everything as
                // it is.
                svcEmployeesClient servicee = RenvarexWcfFactory.Create<svcEmployeesClient>();
                servicee.DeleteAllVactionSettingCompleted += new System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(DeleteVactionSettingCompleted);
                servicee.DeleteAllVactionSettingAsync(stairClassId,stairDegreeId);
            }
        }

        private void AddRowToDg()
        {

            // The duplicate check runs first, and it always passes in edit mode.
            if (checkIfDuplication())
            {
                MessageBox.Show("Duplication");
                return;
            }

            if (vacationSettingVs == null)
            {
                vacationSettingVs = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV>();
            }

            // Class and degree must be positive and annual days non-negative; sick days are not
            // checked here.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) > 0
                       && ToolsShare.Nvl(sp1txtAnnualVac.Text, 0) >= 0)
            {
                // Edit mode ends before the call, but vacSetId stays set, so an edited row is
                // still saved under its own id.
                if (rowIndex > -1)
                {
                    rowIndex = -1;
                }
                // This busy state is cleared by the reload that SaveVactionSettingCompleted
                // starts.
                this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                this.MybusyIndicator.IsBusy = true;
                var vacationSetting = FillPrSalaryStair();

                svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();
                service.SaveVactionSettingCompleted += new EventHandler<SaveVactionSettingCompletedEventArgs>(SaveVactionSettingCompleted);
                service.SaveVactionSettingAsync(vacationSetting);
            }
            else
            {
                MessageBox.Show("يجب تعبئة جميع الحقول");
            }


        }

        private bool checkIfDuplication()
        {
            // While editing, duplicates are not checked, so changing a row to another row's pair
            // is not refused here.
            if (rowIndex > -1) 
            {
                return false;
            }
            foreach (RENVAREX.Entities.OtherEntities.HrVacationsSettingV vac in vacationSettingVs)
            {

                // Compares the nullable ids with the combo values, so a row with a null id never
                // matches. Example: a row with class 2 and degree 4 matches when the combos show 2
                // and 4.
                if (vac.Stair_Class_Id == ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m) && vac.Stair_Degree_Id == ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m))
                {
                    return true;
                }
            }
            return false;
        }
        private RENVAREX.Entities.HR.HrVacationsSetting FillPrSalaryStair()
        {
            // A null Vac_Set_Id asks for a new row. A value set by dg1btnEditDGRow_Click targets
            // that existing row.
            return new RENVAREX.Entities.HR.HrVacationsSetting()
            {
                Stair_Class_Id = ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m),
                Stair_Degree_Id = ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m),
                Vac_Annual_Days = ToolsShare.Nvl(sp1txtAnnualVac.Text, 0),
                Vac_Sick_Days = ToolsShare.Nvl(sp1txtSickVac.Text, 0),
                Vac_Set_Id = vacSetId
            };

        }

        private void CreateNewVactionSettingCompleted(object sender, CreateNewVactionSettingCompletedEventArgs e)
        {
            // Reloads the grid with a new client whatever the outcome, which also resets edit
            // state and the busy indicator.
            svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();

            service.GetAllVacationsSettingCompleted += new System.EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            service.GetAllVacationsSettingAsync();
        }

        private void SaveVactionSettingCompleted(object sender, SaveVactionSettingCompletedEventArgs e)
        {
            // Reloads the grid whatever the outcome; the reload clears the busy state set in
            // AddRowToDg and resets edit state.
            svcEmployeesClient service = RenvarexWcfFactory.Create<svcEmployeesClient>();

            service.GetAllVacationsSettingCompleted += new System.EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            service.GetAllVacationsSettingAsync();
        }
    }

  
   
}
