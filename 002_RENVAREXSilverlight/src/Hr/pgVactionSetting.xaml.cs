/*
 * Lets the user maintain annual and sick vacation day counts for each salary stair class and
 * degree, shown in the grid dg1. Construction starts several independent service calls:
 * permissions and labels, the default class id, the default degree id and the combo lists. The
 * grid loads only once the combo lists arrive, and that load clears the busy indicator. Every
 * create, save or delete goes to the employees service and, on completion, reloads the whole list
 * rather than editing the grid locally. The edit button, rowIndex and vacSetId form shared state
 * that turns the next add into an update of the chosen row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.Setting;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using System.ComponentModel;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using System.Collections.Generic;
using RENVAREX.Entities.Reference;
namespace RENVAREX.Silverlight.Hr
{
    public partial class pgVactionSetting : Page
    {
        private int detailRow = 0;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Grid source, replaced by every reload and read by the edit, duplicate and default-row
        /// checks.
        /// </summary>
        private ObservableCollection<HrVacationsSettingV> vacationSettingVs;
        private string _SearchValue;
        private Companies _Companies;
        private ConnectScrolls ScrollViewConnect;


        private ChildWindow _ChildWindowHosted;
        private FloatingWindow1 _FloatingWindowHosted;
        public bool? DialogResult { get; set; }
        public bool CloseWhenCountZero { get; set; }
        private RENVAREXLaneguage _Lng = CommonValues.Lng;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// -1 means no row is being edited. The edit button sets it to the row's index in
        /// vacationSettingVs, and an add or a reload resets it.
        /// </summary>
        private int  rowIndex = -1;
        private Dictionary<string, string> ColumnNameInDataGridInfoDic = new Dictionary<string, string>();
        /// <summary>
        /// Id of the row being edited, which a save sends. It is null on a fresh add, so the save
        /// then carries no id.
        /// </summary>
        private decimal? vacSetId;
        /// <summary>
        /// Default class and degree ids fetched at startup. They stay 0 until their service calls
        /// complete. They are used as a pair, and a first row holding the default class blocks
        /// per-class rows in both btnCreate_Click and btnAddRow_Click.
        /// </summary>
        private decimal stairClassId;
        private decimal stairDegreeId;
        public pgVactionSetting()
        {
           
            InitializeComponent();
            
            _ScreenPerm = "mnuHrVacationSetting";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Labels and permissions load asynchronously. The layout stays at opacity 0 until
            // LPSNoBusy_GetPermCompleted applies them, so the user does not see the controls
            // before they are set up.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(LPSNoBusy_GetPermCompleted);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Only GetAllVacationsSettingCompleted clears this, at the end of the combo-then-grid
            // chain that GetComboes starts.
            MybusyIndicator.IsBusy = true;
            // Both requests share one client, and each completion stores one id of the default
            // pair.
            RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient SalaryStairCls = HitWcfFactory.Create<RENVAREX.Silverlight.PrSalaryTransactionService.svcSalaryTransactionClient>();
            SalaryStairCls.GetStairClassCompleted += new EventHandler<GetStairClassCompletedEventArgs>(GetStairClass_Completed);
            SalaryStairCls.GetStairClassAsync(999);//999 for Default
           
            SalaryStairCls.GetStairDegreeCompleted += new EventHandler<GetStairDegreeCompletedEventArgs>(GetStairDegree_Completed);
            SalaryStairCls.GetStairDegreeAsync(999);//999 for Default
            GetComboes();
            MyToolTips();
        }

        private void GetStairDegree_Completed(object sender, GetStairDegreeCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    PrStairDegree StairDegree2 = e.Result;
                    // Exceptions are swallowed, so if this fails stairDegreeId keeps 0.
                    stairDegreeId = ToolsShare.Nvl(StairDegree2.Stair_Degree_Id, 0m);
                }
            }
            catch (Exception) { }

        }

        private void GetStairClass_Completed(object sender, GetStairClassCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    PrStairClasss StairClass1 = e.Result;
                    // As with the degree, a failure leaves stairClassId at 0.
                    stairClassId = ToolsShare.Nvl(StairClass1.Stair_Class_Id, 0m);
                }
            }
            catch (Exception){}

        }

       
        private void LPSNoBusy_GetPermCompleted(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
    
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> Params = new ObservableCollection<ComboEntityParameter>();
            // Both lists travel in one request. The table name is the key PrepareCombo uses to
            // pick each list out of the combined result.
            Params.Add(Tools.AddCombo("PR_STAIR_CLASSSES", "STAIR_CLASS_ID", "STAIR_CLASS_NAME_A"));
            Params.Add(Tools.AddCombo("PR_STAIR_DEGREES", "STAIR_DEGREE_ID", "STAIR_DEGREE_NAME_A"));
            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient CompInf = HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            CompInf.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            CompInf.FillComboEntityAsync(Params);
        }
        private void FillComboEntityCompleted(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> CompResult = e.Result as ObservableCollection<ComboEntity>;
                Tools.PrepareCombo(sp1cmbStairClass, CompResult, "PR_STAIR_CLASSSES");
                Tools.PrepareCombo(sp1cmbStairDegree, CompResult, "PR_STAIR_DEGREES");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Placed in finally so the grid load starts even when combo preparation throws.
                // The rethrow propagates after it.
                GetAllVacationSetting();
            }
        }


        private void GetAllVacationSetting()
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient AllVacationSetting = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            AllVacationSetting.GetAllVacationsSettingCompleted += new EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            AllVacationSetting.GetAllVacationsSettingAsync();


        }

        private void GetAllVacationsSettingCompleted(object sender, GetAllVacationsSettingCompletedEventArgs e)
        {

            try
            {
                // With a null result the grid is still bound to a non-null, emptied collection.
                if (e.Result != null)
                {
                    vacationSettingVs = e.Result;

                }
                else
                {
                    if (vacationSettingVs == null)
                        vacationSettingVs = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacationsSettingV>();
                    else
                        vacationSettingVs.Clear();
                }
                dg1.ItemsSource = vacationSettingVs;

            }
            catch (Exception)
            {
            }
            
            // Every reload ends any edit in progress. rowIndex and vacSetId return to the no-edit
            // state, so the next add inserts a new row.
            dg1.SelectedIndex = 0;
            rowIndex = -1;
            vacSetId = null;
            MybusyIndicator.IsBusy = false;

        }


        #region ToolTips
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCreate , HITMessages.btnCreate );
            
        }

        #endregion

        private void sp1cmbStairClass_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selecting the default class also selects the default degree, and the handler below
            // does the reverse, so the default pair is picked together. The write-back in the
            // other handler sets a value that is already selected.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) == stairClassId)
            {
                sp1cmbStairDegree.SelectedValue = stairDegreeId;
            }
        }

        private void sp1cmbStairDegree_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) == stairDegreeId)
            {
                sp1cmbStairClass.SelectedValue = stairClassId;
            }
        }

        #region dataGrid butons

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            
            // Deletion waits for the popup's Closed event. Cancelling sends nothing.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult ?? false)
                {
                    // Reads the row bound to the clicked button, so the id does not depend on the
                    // grid's selection or sort order.
                    decimal vacationSetId = ToolsShare.Nvl(((HrVacationsSettingV)((FrameworkElement)sender).DataContext).Vac_Set_Id, 0m);
                    RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient Newdis = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                    Newdis.DeleteVactionSettingCompleted += new EventHandler<AsyncCompletedEventArgs>(DeleteVactionSettingCompleted);
                    Newdis.DeleteVactionSettingAsync(vacationSetId);


                }
            };

            
        }
        /// <summary>
        /// Also reached after DeleteAllVactionSetting. Both paths reload the full list from the
        /// service.
        /// </summary>
        private void DeleteVactionSettingCompleted(object sender,AsyncCompletedEventArgs e)
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient AllVacationSetting = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            AllVacationSetting.GetAllVacationsSettingCompleted += new EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            AllVacationSetting.GetAllVacationsSettingAsync();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            
                // IndexOf finds the clicked row by reference in vacationSettingVs, whatever the
                // grid selection is. Example: the third row's edit button gives rowIndex 2, copies
                // that row's values into the form, and stores its Vac_Set_Id so the next add saves
                // an update.
                rowIndex = vacationSettingVs.IndexOf((HrVacationsSettingV)((FrameworkElement)sender).DataContext);
                int selectedRow = ToolsShare.Nvl(rowIndex, 0);
                vacSetId = vacationSettingVs[selectedRow].Vac_Set_Id;
                sp1txtAnnualVac.Text = ToolsShare.Nvl(vacationSettingVs[selectedRow].Vac_Annual_Days, 0).ToString();
                sp1txtSickVac.Text = ToolsShare.Nvl(vacationSettingVs[selectedRow].Vac_Sick_Days, 0).ToString();
                // Setting the combos raises their SelectionChanged handlers. These can move the
                // other combo when the row holds a default id.
                sp1cmbStairClass.SelectedValue = vacationSettingVs[selectedRow].Stair_Class_Id;
                sp1cmbStairDegree.SelectedValue = vacationSettingVs[selectedRow].Stair_Degree_Id;
                
            
        }

       

        #endregion

        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            // A class must be chosen before anything else.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) == 0)
            {
                MessageBox.Show("اختار الفئة");
                return;
            }
            // Creation runs only for a real class paired with a non-default degree. Any other
            // selection makes the click do nothing.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) > 0 && ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) != stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) != stairDegreeId)
            {
                // Only the first row is checked. If it carries the default class, per-class
                // settings are refused until it is deleted.
                if (vacationSettingVs != null && vacationSettingVs.Count > 0 && ToolsShare.Nvl(vacationSettingVs[0].Stair_Class_Id, 0m) == stairClassId)
                {
                    MessageBox.Show("يجب حذف بندة جميع الفئات");
                    return;
                }
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient AllVacationSetting = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                AllVacationSetting.CreateNewVactionSettingCompleted += new EventHandler<CreateNewVactionSettingCompletedEventArgs>(CreateNewVactionSettingCompleted);
                // The request sends the class id and the two day counts. The degree combo's value
                // is not included.
                AllVacationSetting.CreateNewVactionSettingAsync(ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m), ToolsShare.Nvl(sp1txtAnnualVac.Text, 0), ToolsShare.Nvl(sp1txtSickVac.Text, 0));
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Rejects a mixed selection, where exactly one combo holds its default id. Example:
            // class set to the default and degree set to any other id shows the message and stops.
            if ((ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) == stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) != stairDegreeId) || (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) != stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) == stairDegreeId))
            {
                MessageBox.Show("يجب اختيار جميع الدرجات مع جميع الفئات");
                return;
            }
            // Both defaults replace existing settings through AddAllClassesToDg. Neither default
            // adds or updates one row below. The two branches exclude each other.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) == stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) == stairDegreeId)
            {
                AddAllClassesToDg();
            }
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0m) != stairClassId && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0m) != stairDegreeId)
            {
                if (vacationSettingVs != null && vacationSettingVs.Count > 0 && ToolsShare.Nvl(vacationSettingVs[0].Stair_Class_Id, 0m) == stairClassId)
                {
                    MessageBox.Show("يجب حذف بندة جميع الفئات");
                    return;
                }
                AddRowToDg();
            }


        }

        private void AddAllClassesToDg()
        {
            // A native OK/Cancel box. Only OK sends the delete-all request for the default pair,
            // and its completion reloads the grid through DeleteVactionSettingCompleted.
            if (MessageBox.Show("سيتم الغاء الفئات القديمة واضافة فئة للجميع", "The Question",
                 MessageBoxButton.OKCancel) ==
                 MessageBoxResult.OK)
            {
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient Newdis = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                Newdis.DeleteAllVactionSettingCompleted += (s, ee) => DeleteVactionSettingCompleted(s, ee);
                Newdis.DeleteAllVactionSettingAsync(stairClassId,stairDegreeId);
            }
        }
        

        private void AddRowToDg()
        {
            // Skipped while editing, because checkIfDuplication returns false when rowIndex is
            // set, so an edited row can keep its own class and degree.
            if (checkIfDuplication())
            {
                MessageBox.Show("Duplication");
                return;
            }
            
            if (vacationSettingVs == null)
                vacationSettingVs = new ObservableCollection<HrVacationsSettingV>();
            // Requires both combos to be positive and the annual day count to be at least 0, each
            // read through Nvl with 0 as the fallback.
            if (ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0) > 0 && ToolsShare.Nvl(sp1txtAnnualVac.Text, 0) >= 0)
            {
                // rowIndex is cleared before the save, while vacSetId still carries the edited
                // row's id into FillPrSalaryStair.
                if (rowIndex > -1 )
                {
                    int selectedRow = ToolsShare.Nvl(rowIndex, 0);
                    rowIndex = -1;
                }
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Entities.HR.HrVacationsSetting vacationSetting = FillPrSalaryStair();
                RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient Newdis = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
                Newdis.SaveVactionSettingCompleted += new EventHandler<SaveVactionSettingCompletedEventArgs>(SaveVactionSettingCompleted);
                Newdis.SaveVactionSettingAsync(vacationSetting);
            }
            else
            {
                MessageBox.Show("يجب تعبئة جميع الحقول");
                return;
            }
            
        }

        private bool checkIfDuplication()
        {
            if (rowIndex > -1) return false;
            // Matching is on the class and degree pair. The first row whose two ids equal the
            // combo values counts as a duplicate.
            foreach (HrVacationsSettingV SR in vacationSettingVs)
            {
                if (SR.Stair_Class_Id == ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m) && SR.Stair_Degree_Id == ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m) )
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Builds the entity from the form. Vac_Set_Id is vacSetId: null for a new row, or the
        /// edited row's id after the edit button.
        /// </summary>
        private RENVAREX.Entities.HR.HrVacationsSetting FillPrSalaryStair()
        {

                HrVacationsSetting Vs = new RENVAREX.Entities.HR.HrVacationsSetting
                {
                    Stair_Class_Id = ToolsShare.Nvl(sp1cmbStairClass.SelectedValue, 0.0m),
                    Stair_Degree_Id = ToolsShare.Nvl(sp1cmbStairDegree.SelectedValue, 0.0m),
                    Vac_Annual_Days = ToolsShare.Nvl(sp1txtAnnualVac.Text, 0),
                    Vac_Sick_Days = ToolsShare.Nvl(sp1txtSickVac.Text, 0),
                    Vac_Set_Id = vacSetId
                  
                };
                return Vs;
                

        }

        /// <summary>
        /// The reload also resets rowIndex and vacSetId.
        /// </summary>
        private void CreateNewVactionSettingCompleted(object sender, CreateNewVactionSettingCompletedEventArgs e)
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient AllVacationSetting = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            AllVacationSetting.GetAllVacationsSettingCompleted += new EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            AllVacationSetting.GetAllVacationsSettingAsync();
        }

        /// <summary>
        /// Reloads after an insert or an update. The busy indicator set before the save is cleared
        /// by that reload.
        /// </summary>
        private void SaveVactionSettingCompleted(object sender, SaveVactionSettingCompletedEventArgs e)
        {
            RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient AllVacationSetting = HitWcfFactory.Create<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient>();
            AllVacationSetting.GetAllVacationsSettingCompleted += new EventHandler<GetAllVacationsSettingCompletedEventArgs>(GetAllVacationsSettingCompleted);
            AllVacationSetting.GetAllVacationsSettingAsync();
        }

        
    }
}
