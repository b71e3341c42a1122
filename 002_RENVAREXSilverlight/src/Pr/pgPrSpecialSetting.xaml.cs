/*
 * Loads, edits and saves one payroll special-settings record, together with a grid of salary code
 * type rows for a chosen salary code. The constructor hides the layout, turns on the busy
 * indicator and starts two independent chains. One is a language and permission request that shows
 * the layout when it completes; the other is a combo fill whose completion starts both the salary
 * code list load and the settings load. Choosing a salary code, by the default set after the list
 * load or by the user, reloads the grid, and the grid reply clears the busy indicator. Saving
 * sends the settings record and the grid rows as two separate service calls, each reporting its
 * own result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefFillComboEntityService;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using System.Linq;

namespace RENVAREX.Silverlight.Pr
{
    public partial class pgPrSpecialSetting : Page
    {

        /// <summary>
        /// Only Arabic and English set a flow direction in the constructor; any other value keeps
        /// the XAML flow direction.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Permission key handed to LangPermSetting, which uses it to look up this screen's
        /// permissions.
        /// </summary>
        private string _ScreenPerm;

        /// <summary>
        /// Applies language text and permissions to the controls under LayoutRoot; its completion
        /// event drives GetPerm_Completed.
        /// </summary>
        private LangPermSetting _LangPermSetting;

        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Rebuilt from the controls on every save.
        /// </summary>
        private PrSpecialSetting _PrSpecialSetting;
        /// <summary>
        /// Grid rows for the selected salary code; this same collection is bound to dg1, so adds
        /// and removes on it show in the grid, and each grid load replaces it.
        /// </summary>
        private ObservableCollection<PrSalaryCodeTypes> _ListSalaryCodeTypes;
        /// <summary>
        /// Full salary code list, used by btnAddRow to look up a code's name.
        /// </summary>
        private ObservableCollection<PrSalaryCodes> _ListSalaryCodes;
        /// <summary>
        /// Entries for all four salary code combos in one collection, told apart by their tableName
        /// key.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;

        public pgPrSpecialSetting()
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuPrSpecialSetting";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // The handler is attached before the async call starts so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            //-------------[ BusyIndicator ] --------------//
            LayoutRoot.Opacity = 0;
            // The layout stays invisible until GetPerm_Completed, and the busy indicator stays on
            // until a grid reply or a settings reply with no salary code selected.
            this.MybusyIndicator.IsBusy = true;

            // Starts the chain that ends in the list, settings and grid loads.
            PrepareCombo();
        }

        /// <summary>
        /// Fetches every salary code; the reply also sets the main combo's default selection.
        /// </summary>
        private void Load_ListSalaryCodes()
        {
            svcSalaryTransactionClient _proxy = HitWcfFactory.Create<svcSalaryTransactionClient>();
            _proxy.ListSalaryCodesCompleted +=
                new EventHandler<ListSalaryCodesCompletedEventArgs>(ListSalaryCodes_Completed);
            _proxy.ListSalaryCodesAsync();
        }
        private void ListSalaryCodes_Completed(object sender, ListSalaryCodesCompletedEventArgs e)
        {
            _ListSalaryCodes = e.Result;
            // Default code 5 is one of the ids 1, 5 and 10 offered by the main combo; it is boxed
            // as decimal to match the decimal ids, and changing the selection fires
            // cmbSalaryCode_SelectionChanged, which reloads the grid.
            this.cmbSalaryCode.SelectedValue = (decimal)5;//default
        }

        /// <summary>
        /// Asks for four combo lists in one call; each parameter gives table, value column, display
        /// column, a key and a WHERE filter, and the key later picks that combo's entries out of
        /// the combined result.
        /// </summary>
        private void PrepareCombo()
        {
            ObservableCollection<ComboEntityParameter> listParameter = new ObservableCollection<ComboEntityParameter>();
            // The main combo is limited to exactly three salary code ids.
            listParameter.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id",
                                                  "Salary_Name_A", "PR_SALARY_CODES", " SALARY_CODE_ID IN(1,5,10) "));
            listParameter.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id",
                                                  "Salary_Name_A", "PR_SALARY_CODES2", " SALARY_TYPE_ID=1 "));//2.راتب ثابت1
            // The third and fourth lists use the same filter but different keys, so each combo
            // gets its own copy of the entries.
            listParameter.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id",
                                                  "Salary_Name_A", "PR_SALARY_CODES3", " SALARY_TYPE_ID IN( 2,4) "));
            listParameter.Add(Tools.AddCombo("PR_SALARY_CODES", "Salary_Code_Id",
                                                  "Salary_Name_A", "PR_SALARY_CODES4", " SALARY_TYPE_ID IN( 2,4) "));//سلف

            svcFillComboEntityClient _proxy = HitWcfFactory.Create<svcFillComboEntityClient>();
            _proxy.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            _proxy.FillComboEntityAsync(listParameter);
        }

        /// <summary>
        /// Fills the four combos, then in finally starts the list and settings loads, so settings
        /// values are applied only once the combos have items.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                Tools.PrepareCombo(cmbSalaryCode, listCombos, "PR_SALARY_CODES");
                Tools.PrepareCombo(sp2cmbSalaryCode, listCombos, "PR_SALARY_CODES2");
                // An id 0 entry is added under the third combo's key before that combo is
                // prepared, so a Discount_Days_Id of 0, which is the fallback on both load and
                // save, has an item to select.
                listCombos.Add(new ComboEntity { id = 0, nameA = "لا يوجد", tableName = "PR_SALARY_CODES3" });
                Tools.PrepareCombo(sp3cmbSalaryCode, listCombos, "PR_SALARY_CODES3");
                // Same id 0 entry for the fourth combo, covering an Advance_Pay_Id of 0.
                listCombos.Add(new ComboEntity { id = 0, nameA = "لا يوجد", tableName = "PR_SALARY_CODES4" });
                Tools.PrepareCombo(sp3cmbAdvancePay, listCombos, "PR_SALARY_CODES4");

            }
            catch
            {
                throw;
            }
            finally
            {
                // Both loads are asynchronous, so their replies can arrive in either order.
                Load_ListSalaryCodes();
                loadData();
            }
        }
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            // The "HIDDEN" argument is passed unchanged to the permission helper.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Reverses the zero opacity set in the constructor.
            this.LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Requests the grid rows for the main combo's salary code; with no selection, 0 is sent
        /// instead.
        /// </summary>
        private void loadDg1Data()
        {
            try
            {
                svcSalaryTransactionClient _proxy = HitWcfFactory.Create<svcSalaryTransactionClient>();
                _proxy.ListSalaryCodeTypesCompleted += new EventHandler<ListSalaryCodeTypesCompletedEventArgs>(ListSalaryCodeTypes_Completed);
                _proxy.ListSalaryCodeTypesAsync(ToolsShare.Nvl(this.cmbSalaryCode.SelectedValue, (decimal)0));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Apart from a settings reply with no salary code selected, this is the only place the busy
        /// indicator is cleared. Any request path that sets it must end here.
        /// </summary>
        private void ListSalaryCodeTypes_Completed(object sender, ListSalaryCodeTypesCompletedEventArgs e)
        {
            try
            {
                int Count = e.Result.Count();
                // Replacing the list and rebinding discards any rows added or removed locally that
                // were not yet saved.
                _ListSalaryCodeTypes = e.Result;
                this.dg1.ItemsSource = _ListSalaryCodeTypes;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Requests the single settings record; the request takes no parameters.
        /// </summary>
        private void loadData()
        {
            try
            {
                svcSalaryTransactionClient _proxy = HitWcfFactory.Create<svcSalaryTransactionClient>();
                _proxy.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
                _proxy.FindPrSpecialSettingAsync();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// A null result leaves every control at its XAML default. The grid load in finally runs
        /// only when a salary code is already selected; otherwise the later selection loads it,
        /// and the busy indicator is cleared here.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    try
                    {
                        // Nvl turns a null flag into 0, and only a value above 0 checks the box:
                        // null gives 0 and unchecked, 1 gives checked, and a negative value gives
                        // unchecked.
                        this.chbOverTimeRepeat.IsChecked = ToolsShare.Nvl(e.Result.Overtime_Repeat, 0) > (int)0;
                        this.chbCompClaim.IsChecked = ToolsShare.Nvl(e.Result.Comp_Claim_Flag, 0) > (int)0;
                        this.chbFromTimeToDate.IsChecked = ToolsShare.Nvl(e.Result.From_Time_To_Date, 0) > (int)0;
                        this.chbRateFlag.IsChecked = ToolsShare.Nvl(e.Result.Rate_Flag, 0) > (int)0;
                        this.chbDepSecFlag.IsChecked = ToolsShare.Nvl(e.Result.Dep_Sec_Flag, 0) > (int)0;
                        this.chbOTCalcFlag.IsChecked = ToolsShare.Nvl(e.Result.Ot_Calc_Flag, 0) > (int)0;
                        this.chbAbsentCalcFlag.IsChecked = ToolsShare.Nvl(e.Result.Absent_Calc_Flag, 0) > (int)0;
                        this.chbSalaryMonthRepFlag.IsChecked = ToolsShare.Nvl(e.Result.Salary_Month_Rep_Flag, 0) > (int)0;
                        this.chbVacationRepeatFlag.IsChecked = ToolsShare.Nvl(e.Result.Vacation_Repeat_Flag, 0) > (int)0;
                        this.chbCalcVacRandomFlag.IsChecked = ToolsShare.Nvl(e.Result.Calc_Vac_Random_Flag, 0) > (int)0;
                        this.chbBasicSalaryFlag.IsChecked = ToolsShare.Nvl(e.Result.Basic_Salary_Flag, 0) > (int)0;
                        this.chbOTSection.IsChecked = ToolsShare.Nvl(e.Result.Ot_Section, 0) > (int)0;
                        this.chbSalaryMonthSection.IsChecked = ToolsShare.Nvl(e.Result.Salary_Month_Section, 0) > (int)0;
                        // These flags use NvlIntToBool with false as the fallback for null.
                        this.chbTimeAttAbsent.IsChecked = ToolsShare.NvlIntToBool(e.Result.Time_Att_Absent, false);
                        this.chbTimeAttLate.IsChecked = ToolsShare.NvlIntToBool(e.Result.Time_Att_Late, false);
                        this.chbTimeAttOT.IsChecked = ToolsShare.NvlIntToBool(e.Result.Time_Att_Ot, false);

                        this.chbOTSplit.IsChecked = ToolsShare.NvlIntToBool(e.Result.Ot_Split, false);
                        this.chbAttendanceSummary.IsChecked = ToolsShare.NvlIntToBool(e.Result.Attendance_Summary, false);
                        this.chbCalculat_OT_Det.IsChecked = ToolsShare.NvlIntToBool(e.Result.Calculat_OT_Det, false);

                        // A null previous balance is shown as "1.0", the same value save falls
                        // back to.
                        this.txtVacPrevBalance.Text = ToolsShare.Nvl(e.Result.Vac_Prev_Balance, "1.0");
                        // A null id selects 0, which is the extra entry added to each of these two
                        // combos.
                        this.sp3cmbSalaryCode.SelectedValue = ToolsShare.Nvl(e.Result.Discount_Days_Id, (decimal)0);
                        this.sp3cmbAdvancePay.SelectedValue = ToolsShare.Nvl(e.Result.Advance_Pay_Id, decimal.Zero);
                        this.chbTickNotes.IsChecked = ToolsShare.NvlIntToBool(e.Result.Vac_Tick_Notes, false);
                        this.chbVacPlace.IsChecked = ToolsShare.NvlIntToBool(e.Result.Vac_Place, false);
                        // Null numeric fields are shown as empty text.
                        this.txtWorkInjureFreeDays.Text = ToolsShare.Nvl(e.Result.Work_Injure_Free_Days, "");
                        this.txtWorkInjurePerc.Text = ToolsShare.Nvl(e.Result.Work_Injure_Perc, "");
                        this.txtPassportInsurDays.Text = ToolsShare.Nvl(e.Result.Passport_Insur_Days, "");

                        this.txtSalaryCodeOmitedSlip.Text = ToolsShare.Nvl(e.Result.Salary_Code_Omited_Slip, "");
                        this.txtSalaryCodeOmitedTot.Text = ToolsShare.Nvl(e.Result.Salary_Code_Omited_Tot, "");
                        this.txtSalaryCodesAmountsAndSum.Text = ToolsShare.Nvl(e.Result.Salary_Codes_Amounts_And_Sum, "");
                        this.chbAttendanceDate_1.IsChecked = ToolsShare.NvlIntToBool(e.Result.Attendance_Date_1, false);
                        this.txtWorkingHoursForOT.Text = ToolsShare.Nvl(e.Result.Working_Hours_For_OT, "");
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                if (this.cmbSalaryCode.SelectedValue != null)
                {
                    loadDg1Data();
                }
                else
                {
                    this.MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Builds a fresh settings record from the controls and sends it together with the grid
        /// rows.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _PrSpecialSetting = new PrSpecialSetting();

            // Each checkbox goes back through NvlBoolToInt, with 0 as the fallback when IsChecked
            // is null.
            _PrSpecialSetting.Overtime_Repeat = ToolsShare.NvlBoolToInt(this.chbOverTimeRepeat.IsChecked, 0);
            _PrSpecialSetting.Comp_Claim_Flag = ToolsShare.NvlBoolToInt(this.chbCompClaim.IsChecked, 0);
            _PrSpecialSetting.From_Time_To_Date = ToolsShare.NvlBoolToInt(this.chbFromTimeToDate.IsChecked, 0);
            _PrSpecialSetting.Rate_Flag = ToolsShare.NvlBoolToInt(this.chbRateFlag.IsChecked, 0);
            _PrSpecialSetting.Dep_Sec_Flag = ToolsShare.NvlBoolToInt(this.chbDepSecFlag.IsChecked, 0);
            _PrSpecialSetting.Ot_Calc_Flag = ToolsShare.NvlBoolToInt(this.chbOTCalcFlag.IsChecked, 0);
            _PrSpecialSetting.Absent_Calc_Flag = ToolsShare.NvlBoolToInt(this.chbAbsentCalcFlag.IsChecked, 0);
            _PrSpecialSetting.Salary_Month_Rep_Flag = ToolsShare.NvlBoolToInt(this.chbSalaryMonthRepFlag.IsChecked, 0);
            _PrSpecialSetting.Vacation_Repeat_Flag = ToolsShare.NvlBoolToInt(this.chbVacationRepeatFlag.IsChecked, 0);
            _PrSpecialSetting.Calc_Vac_Random_Flag = ToolsShare.NvlBoolToInt(this.chbCalcVacRandomFlag.IsChecked, 0);
            _PrSpecialSetting.Basic_Salary_Flag = ToolsShare.NvlBoolToInt(this.chbBasicSalaryFlag.IsChecked, 0);
            _PrSpecialSetting.Ot_Section = ToolsShare.NvlBoolToInt(this.chbOTSection.IsChecked, 0);
            _PrSpecialSetting.Salary_Month_Section = ToolsShare.NvlBoolToInt(this.chbSalaryMonthSection.IsChecked, 0);
            _PrSpecialSetting.Ot_Split = ToolsShare.NvlBoolToInt(this.chbOTSplit.IsChecked, 0);
            _PrSpecialSetting.Attendance_Summary = ToolsShare.NvlBoolToInt(this.chbAttendanceSummary.IsChecked, 0);
            _PrSpecialSetting.Calculat_OT_Det = ToolsShare.NvlBoolToInt(this.chbCalculat_OT_Det.IsChecked, 0);
            _PrSpecialSetting.Vac_Tick_Notes = ToolsShare.NvlBoolToInt(this.chbTickNotes.IsChecked, 0);
            _PrSpecialSetting.Vac_Place = ToolsShare.NvlBoolToInt(this.chbVacPlace.IsChecked, 0);
            _PrSpecialSetting.Attendance_Date_1 = ToolsShare.NvlBoolToInt(this.chbAttendanceDate_1.IsChecked, 0);
            _PrSpecialSetting.Working_Hours_For_OT = ToolsShare.Nvl(this.txtWorkingHoursForOT.Text, "");
            // Falls back to 1, matching the "1.0" shown on load when the stored balance is null.
            _PrSpecialSetting.Vac_Prev_Balance = ToolsShare.Nvl(this.txtVacPrevBalance.Text, 1d);
            // The two combo ids fall back to 0, the extra entry's id.
            _PrSpecialSetting.Discount_Days_Id = ToolsShare.Nvl(this.sp3cmbSalaryCode.SelectedValue, (decimal)0);
            _PrSpecialSetting.Advance_Pay_Id = ToolsShare.Nvl(this.sp3cmbAdvancePay.SelectedValue, (decimal)0);
            _PrSpecialSetting.Time_Att_Absent = ToolsShare.NvlBoolToInt(this.chbTimeAttAbsent.IsChecked, 0);
            _PrSpecialSetting.Time_Att_Late = ToolsShare.NvlBoolToInt(this.chbTimeAttLate.IsChecked, 0);
            _PrSpecialSetting.Time_Att_Ot = ToolsShare.NvlBoolToInt(this.chbTimeAttOT.IsChecked, 0);
            // The work-injury and passport fields fall back to 0.
            _PrSpecialSetting.Work_Injure_Free_Days = ToolsShare.Nvl(this.txtWorkInjureFreeDays.Text, 0d);
            _PrSpecialSetting.Work_Injure_Perc = ToolsShare.Nvl(this.txtWorkInjurePerc.Text, 0d);
            _PrSpecialSetting.Passport_Insur_Days = ToolsShare.Nvl(this.txtPassportInsurDays.Text, 0);

            _PrSpecialSetting.Salary_Code_Omited_Slip = ToolsShare.Nvl(this.txtSalaryCodeOmitedSlip.Text, "");
            _PrSpecialSetting.Salary_Code_Omited_Tot = ToolsShare.Nvl(this.txtSalaryCodeOmitedTot.Text, "");
            _PrSpecialSetting.Salary_Codes_Amounts_And_Sum = ToolsShare.Nvl(this.txtSalaryCodesAmountsAndSum.Text, "");

            // Every grid row is stamped with Sc_Type 1 before sending, which overwrites whatever
            // value the server returned.
            foreach (PrSalaryCodeTypes type in _ListSalaryCodeTypes)
            {
                type.Sc_Type = 1;
            }

            // Both saves go through this one proxy, each with its own handler; their replies are
            // not ordered, and each can show its own message.
            svcSalaryTransactionClient _proxy = HitWcfFactory.Create<svcSalaryTransactionClient>();
            _proxy.SavePrSpecialSettingCompleted += new EventHandler<SavePrSpecialSettingCompletedEventArgs>(SavePrSpecialSetting_Completed);
            _proxy.SavePrSpecialSettingAsync(_PrSpecialSetting);

            _proxy.SaveSalaryCodeTypesCompleted += new EventHandler<SaveSalaryCodeTypesCompletedEventArgs>(SaveSalaryCodeTypes_Completed);
            // The rows are sent along with the main combo's salary code, or 0 when nothing is
            // selected.
            _proxy.SaveSalaryCodeTypesAsync(_ListSalaryCodeTypes, ToolsShare.Nvl(this.cmbSalaryCode.SelectedValue, 0M));
        }

        /// <summary>
        /// Shows success or failure depending on the boolean result of the grid-row save.
        /// </summary>
        private void SaveSalaryCodeTypes_Completed(object sender, SaveSalaryCodeTypesCompletedEventArgs e)
        {
            if (e.Result)
            {
                MessageBox.Show(HITMessages.SaveDone);
            }
            else
            {
                MessageBox.Show(HITMessages.SaveError);
            }
        }
        /// <summary>
        /// Only a result above 0 shows a message; zero or a negative value shows nothing.
        /// </summary>
        private void SavePrSpecialSetting_Completed(object sender, SavePrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                if (e.Result > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.SaveDone);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Appends a row that pairs the main combo's code with the sub code chosen in
        /// sp2cmbSalaryCode.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            PrSalaryCodeTypes row = new PrSalaryCodeTypes();
            row.Salary_Code_Id = ToolsShare.Nvl(this.cmbSalaryCode.SelectedValue, (decimal)0);
            row.Salary_Code_Id_Sub = ToolsShare.Nvl(this.sp2cmbSalaryCode.SelectedValue, (decimal)0);

            PrSalaryCodes temp = new PrSalaryCodes();
            temp.Salary_Code_Id = ToolsShare.Nvl(this.sp2cmbSalaryCode.SelectedValue, (decimal)0);
            temp.Salary_Name_A = _ListSalaryCodes.First(x => x.Salary_Code_Id == ToolsShare.Nvl(this.sp2cmbSalaryCode.SelectedValue, (decimal)0)).Salary_Name_A;
            // Creates the collection if no grid load has filled it yet.
            if (_ListSalaryCodeTypes == null)
            {
                _ListSalaryCodeTypes = new ObservableCollection<PrSalaryCodeTypes>();
            }

            _ListSalaryCodeTypes.Add(row);

            // Rebinding matters mainly when the collection was just created; otherwise the grid
            // already shows the added row through the bound collection.
            this.dg1.ItemsSource = _ListSalaryCodeTypes;
        }

        /// <summary>
        /// The row to delete is taken from the clicked button's row, not from the grid's selected
        /// index.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Each delete button's DataContext is the row item it sits on.
            PrSalaryCodeTypes clickedRow = ((FrameworkElement)sender).DataContext as PrSalaryCodeTypes;
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The removal runs in the Closed handler, so it happens only after the dialog closes
            // and only on OK; the lambda captures clickedRow, and removing it from the bound
            // collection updates dg1.
            xMsg.Closed += ((s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    _ListSalaryCodeTypes.Remove(clickedRow);
                }
            });
        }

        /// <summary>
        /// Also fires for the default selection set in ListSalaryCodes_Completed; the busy
        /// indicator set here is cleared by ListSalaryCodeTypes_Completed.
        /// </summary>
        private void cmbSalaryCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = true;
            loadDg1Data();
        }

    }
}
