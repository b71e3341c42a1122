/*
 * Maintains work shifts and their attendance rules for HR through asynchronous service calls. The
 * page covers shift times with derived work hours, late and absence penalty settings, weekly off
 * days and overtime rates per shift, and a bulk move of employee shifts over a date range. Loading
 * is a chain of calls: calc-work settings, then all combo lists, then the three grids and empty
 * forms, so shift rows can be labelled with their calc-setting names. The forms sv1, sv2 and sv5
 * edit the entities _Shift, _LateSetting and _AbsentSetting through their DataContext. Each save
 * or delete reloads its grid when the call completes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgShift : Page
    {
        private SearchBasic _SrchBsic;

        private RENVAREXLaneguage _Lng; // تخزين اللغة
        // تخزين الصلاحيات
        private string _ScreenPerm;

        /// <summary>
        /// Created in the constructor for LayoutRoot and the "mnuHRShifts" screen key, with dg1
        /// registered on it; it applies language texts and permission settings once its permission
        /// fetch completes.
        /// </summary>
        private LangPermSetting _LangPermSetting;

        /// <summary>
        /// Grid sources for dg2 and dg5; a reload replaces each with the service result, or empties
        /// it when the service returns null.
        /// </summary>
        private ObservableCollection<HrLateSetting_O> _ListHrLateSetting;
        private ObservableCollection<HrAbsentSetting_O> _ListHrAbsentSetting;

        /// <summary>
        /// Shift rows shown in dg1; edit and delete take rows from it by dg1's selected index, so
        /// its order must match the grid's.
        /// </summary>
        private ObservableCollection<HrShifts> _ListShifts;
        /// <summary>
        /// Form entity bound to sv1; it is always either a new HrShifts or a copy of a grid row, so
        /// typing in the form does not change dg1's rows before a save.
        /// </summary>
        public HrShifts _Shift;
        /// <summary>
        /// _LateSetting and _AbsentSetting hold the same kind of form entity for sv2 and sv5.
        /// </summary>
        public HrLateSetting _LateSetting;
        public HrAbsentSetting _AbsentSetting;

        /// <summary>
        /// dg1 index used by edit and delete; -1 means no row is selected.
        /// </summary>
        private int rowIndex = -1;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Combo rows from the fill service. After the first load it holds every requested table;
        /// GetComboeShift later replaces it with shift rows only.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// Starts empty, so the loop in ListShifts_Completed and the lookup in
        /// cmbCalcWorkHoursFlag_SelectionChanged find no match instead of failing before the
        /// settings arrive.
        /// </summary>
        private ObservableCollection<HrCalcWorkSetting> List_HRCalcWorkSetting = new ObservableCollection<HrCalcWorkSetting>();

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Sets layout direction from the language, starts the permission fetch, hides the page
        /// until that fetch completes, then starts the data-loading chain.
        /// </summary>
        public pgShift()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _ScreenPerm = "mnuHRShifts";
            // Any language other than Arabic or English keeps the flow direction declared in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied texts and permissions
            // and set the opacity back to 1.
            LayoutRoot.Opacity = 0;
            // Starts the load chain; the combos, grids and forms are filled only after the calc
            // settings have arrived.
            intit();

            txtCalcNotes.Text = "";


            MyToolTips();
        }

        /// <summary>
        /// Attaches Arabic hover help to the shift form fields, the second-shift transfer combos
        /// and their labels.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(sp1txtShiftNameA, "يمكن وضع رمز له مثلA");
            ToolTipService.SetToolTip(sp1txtFromTime1, "بداية الدوام");
            ToolTipService.SetToolTip(sp1txtToTime1, "نهاية الدوام او الجزء الاول منه");
            ToolTipService.SetToolTip(sp1txtToTime2, "نهاية الدوام او الجزء الثاني منه");
            ToolTipService.SetToolTip(sp1txtFromTime2, "بداية  العودة للدوام بعد الاستراحة");
            ToolTipService.SetToolTip(sp1txtFromTimeAllowing1,
                "عدد الدقائق التي لو تأخرها عند القدوم تشطب عنه");
            ToolTipService.SetToolTip(sp1txtFromTimeAllowing2,
                "عدد الدقائق التي لو تأخرها عند الرجوع للعمل تشطب عنه");
            ToolTipService.SetToolTip(sp1txtToTimeAllowing1,
                "عدد الدقائق التي لو استعجلها عند الخروج تشطب عنه");
            ToolTipService.SetToolTip(sp1txtToTimeAllowing2,
                "عدد الدقائق التي لو استعجلها عند الخروج تشطب عنه");
            ToolTipService.SetToolTip(sp1cbFixLateHurry,
                "تثبيت التأخير والتعجيل بغض النظر عن عدد ساعات العمل");
            ToolTipService.SetToolTip(sp1txtWorkHours, "  عدد ساعات العمل تحسب اوتوماتيكيا ويمكن تثبيتها يدويا");
            ToolTipService.SetToolTip(sp1txtOTAllowing, "عدد الدقائق التي لو سجلت اضافي او اقل منها لا تحسب اضافي");
            ToolTipService.SetToolTip(sp1cbCrossDays,
                "تداخل ايام العمل وهي للشيفتات الليلية التي بيوم وتنتهي ثاني يوم يعني تاريخ الخروج يزيد عن تاريخ الدخول");
            ToolTipService.SetToolTip(sp1cbAttTime,
                "تعديل وقت الحضور يعني اذا وصل قبل الوقت يعدل لوقت الشيفت واذا تأخر بالحضور بوقت السماح يعدل وصوله لوقت بداية الشيفت");
            ToolTipService.SetToolTip(sp1txtLateAllowing,
                "عدد الدقائق التي لو قل عنها التاخير والتعجيل يسامح بها وهذا في حالة عدم تثبيت وقت الحضور والخروج");
            ToolTipService.SetToolTip(cmbShiftFrom2,
                "الشيفت الثاني المعرف في شيفت الموظف");
            ToolTipService.SetToolTip(cmbShiftTo2,
                "الشيفت الثاني المعرف في شيفت الموظف");
            ToolTipService.SetToolTip(lblcmbShiftFrom2,
                "الشيفت الثاني المعرف في شيفت الموظف");
            ToolTipService.SetToolTip(lblcmbShiftTo2,
                "الشيفت الثاني المعرف في شيفت الموظف");
        }

        #region For Perm Settings

        /// <summary>
        /// Runs once permissions are known: fills language texts, applies the screen's permission
        /// settings, then shows the page.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region Calling SP

        private void intit()
        {
            GetHRCalcWorkSetting();
        }

        /// <summary>
        /// First link of the load chain; its completion handler starts GetComboes.
        /// </summary>
        private void GetHRCalcWorkSetting()
        {
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.GetHRCalcWorkSettingCompleted += GetHRCalcWorkSetting_Completed;
            hrService.GetHRCalcWorkSettingAsync();
        }

        /// <summary>
        /// GetComboes runs in finally, so the combo load still starts when reading e.Result throws;
        /// the exception is rethrown after that call has been started.
        /// </summary>
        private void GetHRCalcWorkSetting_Completed(object sender, HrEmployeesService.GetHRCalcWorkSettingCompletedEventArgs e)
        {
            try
            {
                List_HRCalcWorkSetting = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                GetComboes();
            }
        }


        /// <summary>
        /// Requests seven combo sources in one call. Each GEN_COMMONS entry has a where clause that
        /// limits it to one common type, and the number-of-times list also drops rows with COM_NUM
        /// 99. The fourth argument is the tag that FillComboEntity_Completed uses to pick rows for
        /// each combo.
        /// </summary>
        private void GetComboes()
        {
            var tblsNames = new ObservableCollection<ComboEntityParameter>();
            tblsNames.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HR_LATE_NUMBER_OF_TIMES", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_NUMBER_OF_TIMES') AND COM_NUM <>99 ORDER BY  COM_TYPE_ID,COM_NUM "));
            tblsNames.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HR_LATE_PENALTY", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_PENALTY') ORDER BY  COM_TYPE_ID,COM_NUM "));
            tblsNames.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HR_LATE_TYPE", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_TYPE') ORDER BY  COM_TYPE_ID,COM_NUM "));
            tblsNames.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HR_LATE_EQUAL", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_EQUAL') ORDER BY  COM_TYPE_ID,COM_NUM "));
            tblsNames.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "HR_LATE_PERIOD", "COM_TYPE_ID=(SELECT COM_TYPE_ID FROM GEN_COMMON_TYPES WHERE COM_TYPE_NAME LIKE 'HR_LATE_PERIOD') ORDER BY  COM_TYPE_ID,COM_NUM "));
            tblsNames.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A"));
            tblsNames.Add(Tools.AddCombo("HR_CALC_WORK_SETTING", "ID", "CALC_NAME_A"));

            var channel = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            channel.FillComboEntityCompleted += FillComboEntity_Completed;
            channel.FillComboEntityAsync(tblsNames);

        }

        /// <summary>
        /// Fills every combo by its tag. The late panel (sv2) and absent panel (sv5) use the same
        /// five lookup lists, and seven combos share the shift list.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbLateNoOfTimes, listCombos, "HR_LATE_NUMBER_OF_TIMES");
                Tools.PrepareCombo(cmbLatePenalty, listCombos, "HR_LATE_PENALTY");
                Tools.PrepareCombo(cmbLateType, listCombos, "HR_LATE_TYPE");
                Tools.PrepareCombo(cmbLateEqual, listCombos, "HR_LATE_EQUAL");
                Tools.PrepareCombo(cmbPeriod, listCombos, "HR_LATE_PERIOD");
                Tools.PrepareCombo(cmbShift, listCombos, "HR_SHIFTS");

                Tools.PrepareCombo(cmbAbsntNoOfTimes, listCombos, "HR_LATE_NUMBER_OF_TIMES");
                Tools.PrepareCombo(cmbAbsntPenalty, listCombos, "HR_LATE_PENALTY");
                Tools.PrepareCombo(cmbAbsntType, listCombos, "HR_LATE_TYPE");
                Tools.PrepareCombo(cmbAbsntEqual, listCombos, "HR_LATE_EQUAL");
                Tools.PrepareCombo(cmbPeriod5, listCombos, "HR_LATE_PERIOD");
                Tools.PrepareCombo(cmbShift5, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShift1, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftFrom, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftTo, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftFrom2, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftTo2, listCombos, "HR_SHIFTS");

                Tools.PrepareCombo(cmbCalcWorkHoursFlag, listCombos, "HR_CALC_WORK_SETTING");
                // Selecting the first calc setting raises cmbCalcWorkHoursFlag_SelectionChanged,
                // which fills txtCalcNotes.
                cmbCalcWorkHoursFlag.SelectedIndex = 0;

                #region ِConverters
                Sh_Converter();
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Grids and forms load only here, after both the calc settings and the combos are
                // in place, so shift rows can be named and bound combos have items to select.
                LoadDg1();
                clearShift();
                LoadDg2();
                LoadDg5();
                clearHrLateSetting();
                clearHrAbsentSetting();
                // Selecting the first shift in cmbShift raises cmbShift_SelectionChanged, which
                // loads that shift's weekly settings; any exception from either selection is
                // ignored.
                try
                {
                    cmbShift.SelectedIndex = 0;
                    cmbShift1.SelectedIndex = 0;
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Rebuilds the keyboard order of the shift form: name, then the allowance, start, end and
        /// allowance of each work part, then work hours, overtime allowance and the two check
        /// boxes.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtShiftNameA, "");
            tabOrder.ControlLstAdd(sp1txtFromTimeAllowing1, "");
            tabOrder.ControlLstAdd(sp1txtFromTime1, "");
            tabOrder.ControlLstAdd(sp1txtToTime1, "");
            tabOrder.ControlLstAdd(sp1txtToTimeAllowing1, "");

            tabOrder.ControlLstAdd(sp1txtFromTimeAllowing2, "");
            tabOrder.ControlLstAdd(sp1txtFromTime2, "");
            tabOrder.ControlLstAdd(sp1txtToTime2, "");
            tabOrder.ControlLstAdd(sp1txtToTimeAllowing2, "");

             
            tabOrder.ControlLstAdd(sp1txtWorkHours, "");
            tabOrder.ControlLstAdd(sp1txtOTAllowing, "");

            tabOrder.ControlLstAdd(sp1cbCrossDays, "");
            tabOrder.ControlLstAdd(sp1cbAttTime, "");

            // The first field is registered again with the "#1" tag after the last control, and
            // the counter is then reduced by one; keep this pair last when adding controls.
            tabOrder.ControlLstAdd(sp1txtShiftNameA, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion

        #region Converter
        /// <summary>
        /// Binds dg4's start and end date columns one way through a DateConverter for HrEmpShifts;
        /// the ConverterParameter names the row property to format. dg4 rows come from
        /// CheckForTransShift_Completed.
        /// </summary>
        private void Sh_Converter()
        {

            var l_ListCombo = listCombos.Where(p => p.tableName == "HR_SHIFTS").ToList();
            var RowIDToTextConverter = new RowIDToNameConverter<ComboEntity, HrShifts>("Ramadan_Shift_Id", "id", "nameA")
            {
                ComboList = l_ListCombo
            };


            var DateConverter = new DateConverter<HrEmpShifts>();
            dg4txtStartDate = Tools.GetColFromColName(dg4, "dg4txtStartDate") as DataGridTextColumn;
            dg4txtStartDate.Binding = new Binding() { Converter = DateConverter, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };
            dg4txtEndDate = Tools.GetColFromColName(dg4, "dg4txtEndDate") as DataGridTextColumn;
            dg4txtEndDate.Binding = new Binding() { Converter = DateConverter, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };

        }
        #endregion

        #region Shift

        #region Method

        /// <summary>
        /// Requests all shifts; ListShifts_Completed binds them to dg1.
        /// </summary>
        private void LoadDg1()
        {
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.ListShiftsCompleted += ListShifts_Completed;
            hrService.ListShiftsAsync();
        }
        #endregion

        #region Event

        /// <summary>
        /// Binds the shift list to dg1 after giving each row the Arabic name of its calc setting;
        /// exceptions are swallowed, and the busy indicator is always turned off.
        /// </summary>
        private void ListShifts_Completed(object sender, HrEmployeesService.ListShiftsCompletedEventArgs e)
        {
            try
            {
                // A null result clears the existing list instead of replacing it, so dg1 keeps the
                // same collection.
                if (e.Result == null)
                {
                    if (_ListShifts == null)
                    {
                        _ListShifts = new ObservableCollection<HrShifts>();
                    }
                    else
                    {
                        _ListShifts.Clear();
                    }
                }
                else
                {
                    _ListShifts = e.Result;
                }

                // For each calc setting, every shift whose flag equals the setting's Id gets that
                // setting's name. A shift with no flag compares as 0, so it stays unnamed unless a
                // setting has Id 0.
                foreach (var item in List_HRCalcWorkSetting)
                {
                    foreach (HrShifts x in _ListShifts)
                    {
                        if (ToolsShare.Nvl(x.Calc_Work_Hours_Flag, 0) == item.Id)
                        {
                            x.Calc_Work_Hours_Flag_Name = ToolsShare.Nvl(item.Calc_Name_A, "");
                        }
                    }
                }

                try
                {
                    dg1.ItemsSource = _ListShifts;
                }
                catch
                {
                    dg1.ItemsSource = _ListShifts;
                }
            }
            catch
            {
            }

            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #endregion

        #region clear
        /// <summary>
        /// Resets the shift form to a new entity and the first calc setting.
        /// </summary>
        private void clearShift()
        {
            _Shift = new HrShifts();
            sv1.DataContext = _Shift;
            cmbCalcWorkHoursFlag.SelectedIndex = 0;
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Saves the shift in the form. The trimmed Arabic name must not be empty (null counts as
        /// empty), or a data-error message is shown instead.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_Shift == null) return;
            if (ToolsShare.Nvl(_Shift.Shift_Name_A, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
                
            }
            else
            {

                // The calc setting is taken from the combo and written onto the entity just before
                // the call, with 0 when nothing is selected.
                _Shift.Calc_Work_Hours_Flag = ToolsShare.Nvl(cmbCalcWorkHoursFlag.SelectedValue, 0); 
                var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                hrService.saveShiftCompleted += saveShift_Completed;
                hrService.saveShiftAsync(_Shift);
            }

        }
        /// <summary>
        /// On error only the message is shown and the form keeps its data. On success the form is
        /// reset, dg1 reloads, and the shift combos are refilled so a new or renamed shift appears
        /// in them.
        /// </summary>
        private void saveShift_Completed(object sender, HrEmployeesService.saveShiftCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                return;
            }
            clearShift();
            LoadDg1();
            GetComboeShift();
        }

        /// <summary>
        /// Unlike clearShift, this leaves cmbCalcWorkHoursFlag on its current selection.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            
            _Shift = new HrShifts();
            sv1.DataContext = _Shift;

        }
        #endregion

        /// <summary>
        /// Asks for confirmation first. The row is read from dg1 only after OK, so the delete uses
        /// the selection at the moment the dialog closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                    if (rowIndex == -1) return;

                    _Shift = _ListShifts[rowIndex];

                    var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    hrService.deleteShiftCompleted += deleteShift_Completed;
                    hrService.deleteShiftAsync(ToolsShare.Nvl(_Shift.Shift_Id, 0));

                }
            };
        }

        /// <summary>
        /// Shows the deleted message and reloads dg1.
        /// </summary>
        private void deleteShift_Completed(object sender, HrEmployeesService.deleteShiftCompletedEventArgs e)
        {
            MessageBoxPopUp.Show(RENVAREXMessages.Deleted);

            LoadDg1();

        }

        /// <summary>
        /// Loads a copy of the selected row into the form, so edits stay off the grid row until
        /// saved.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1) return;

            _Shift = new HrShifts();
            Tools.CopyEntity(_Shift, _ListShifts[rowIndex]);
            sv1.DataContext = _Shift;

            // The combo is not updated through the form binding, so it is set from the copied
            // flag, falling back to a decimal 0.
            cmbCalcWorkHoursFlag.SelectedValue = ToolsShare.Nvl(_Shift.Calc_Work_Hours_Flag, 0m); 


        } 

        /// <summary>
        /// Reads "h:mm" as total minutes, e.g. "8:30" gives 8*60+30 = 510. Input without exactly
        /// one colon gives 0, and each part is read through Nvl with 0 as the fallback.
        /// </summary>
        private int TimeToMinutes(String vFromTime)
        {
            int TotalMinutes = 0;

            string[] ds = vFromTime.Split(":".ToCharArray());
            if (ds.Count() == 2)
            {

                var Hours = ToolsShare.Nvl(ds[0], 0);
                TotalMinutes = ToolsShare.Nvl(ds[1], 0);


                return (Hours * 60) + TotalMinutes;
            }
            return 0;
        }

        /// <summary>
        /// Returns the span from one time to the next as "h:mm", wrapping past midnight, e.g.
        /// "08:00" to "16:30" gives 480 and 990, so 510 minutes, "8:30".
        /// </summary>
        private String calculateTime(String dateFrom, String dateTo)
        {
            int totalMinutes = 0;
            int tMinuteFrom = 0;
            int tMinuteTo = 0;
            tMinuteFrom = TimeToMinutes(dateFrom);
            tMinuteTo = TimeToMinutes(dateTo);

            // Equal start and end count as a full day, e.g. "08:00" to "08:00" gives 1440 minutes,
            // "24:00".
            if (tMinuteFrom == tMinuteTo)
            {
                totalMinutes = 1440;
            }
            else if (tMinuteFrom < tMinuteTo)
            {
                totalMinutes = tMinuteTo - tMinuteFrom;
            }
            else if (tMinuteFrom > tMinuteTo)
            {
                // Overnight span: "22:00" to "06:00" gives 1320 and 360, so 1440-1320+360 = 480
                // minutes, "8:00".
                totalMinutes = 1440 - tMinuteFrom + tMinuteTo;
            }

            if (totalMinutes < 0)
            {
                return "";
            }
            var Hours = totalMinutes / 60;
            var Minutes = totalMinutes % 60;
            // Minutes are zero-padded by adding 100 and taking two characters from index 1: 5
            // becomes "105", then "05", so 485 minutes gives "8:05".
            return Hours + ":" + ((Minutes + 100) + "").Substring(1, 2);
        }

        /// <summary>
        /// Recomputes sp1txtWorkHours from both work parts and overwrites any hand-entered value. A
        /// part counts only when both of its boxes are non-blank. Each span goes through
        /// calculateTime as "h:mm" and back through TimeToMinutes. Example: 08:00-12:00 and
        /// 13:00-17:00 give 240+240 = 480, "8:00"; with no complete part the box shows "0:00".
        /// </summary>
        private void CalcWorkHours()
        {

            String get1 = null;
            String get2 = null;
            int totalM = 0;
            int TotalH = 0;
            int totalMinuteAll = 0;
            if (ToolsShare.Nvl(sp1txtFromTime1.Text, "").Trim().Length > 0 && ToolsShare.Nvl(sp1txtToTime1.Text, "").Trim().Length > 0)
            {
                get1 = calculateTime(sp1txtFromTime1.Text, sp1txtToTime1.Text);
                totalMinuteAll = TimeToMinutes(get1);
            }
            if (ToolsShare.Nvl(sp1txtFromTime2.Text, "").Trim().Length > 0 && ToolsShare.Nvl(sp1txtToTime2.Text, "").Trim().Length > 0)
            {
                get2 = calculateTime(sp1txtFromTime2.Text, sp1txtToTime2.Text);
                totalMinuteAll += TimeToMinutes(get2);
            }
            TotalH = totalMinuteAll / 60;
            totalM = totalMinuteAll % 60;
            sp1txtWorkHours.Text = TotalH + ":" + ((totalM + 100) + "").Substring(1, 2);
        }

        /// <summary>
        /// Only warns about a bad format; the text is left as typed.
        /// </summary>
        private void sp1txtWorkHours_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!ValidateTime(sp1txtWorkHours.Text))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.WrongFormat);
            }
        }

        /// <summary>
        /// Accepts "h:mm" with hours 0-23 and minutes 0-59, e.g. "8:30" passes while "24:00" and
        /// "8" fail. A null value counts as valid.
        /// </summary>
        private bool ValidateTime(String time)
        {
            if (time == null)
            {
                return true;
            }
            int Hours = 0;
            int Minutes = 0;
            string[] ds = time.Split(":".ToCharArray());
            if (ds.Count() == 2)
            {

                Hours = ToolsShare.Nvl(ds[0], 0);
                Minutes = ToolsShare.Nvl(ds[1], 0);
                if (Minutes >= 0 && Minutes <= 59 && Hours >= 0 && Hours < 24)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Tab order is built on Loaded, once the XAML controls exist.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Normalises the typed time, then recalculates work hours. The recalculation is in
        /// finally, so it also runs after the early return for an empty box; clearing a box drops
        /// its part from the total.
        /// </summary>
        private void sp1txtFromTime1_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((ToolsShare.Nvl(sp1txtFromTime1.Text, "").Length) == 0)
                    return;
                sp1txtFromTime1.Text = GetTimeWFormat(sp1txtFromTime1.Text);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CalcWorkHours();
            }
        }

        /// <summary>
        /// Same normalise-then-recalculate pattern for the end of the first part.
        /// </summary>
        private void sp1txtToTime1_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((ToolsShare.Nvl(sp1txtToTime1.Text, "").Length) == 0)
                    return;
                sp1txtToTime1.Text = GetTimeWFormat(sp1txtToTime1.Text);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CalcWorkHours();
            }

        }

        /// <summary>
        /// Same pattern for the start of the second part.
        /// </summary>
        private void sp1txtFromTime2_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((ToolsShare.Nvl(sp1txtFromTime2.Text, "").Length) == 0)
                    return;
                sp1txtFromTime2.Text = GetTimeWFormat(sp1txtFromTime2.Text);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CalcWorkHours();
            }
        }

        /// <summary>
        /// Same pattern for the end of the second part.
        /// </summary>
        private void sp1txtToTime2_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((ToolsShare.Nvl(sp1txtToTime2.Text, "").Length) == 0)
                    return;
                sp1txtToTime2.Text = GetTimeWFormat(sp1txtToTime2.Text);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CalcWorkHours();
            }
        }

        /// <summary>
        /// Normalises typed times to "h:mm". A dot is a separator ("8.30" gives "8:30"), a bare
        /// hour gets ":00" ("8" gives "8:00"), and text containing "-" is left as it is.
        /// </summary>
        private string GetTimeWFormat(String vTime)
        {
            if (vTime.IndexOf(".") > 0)
            {
                vTime = CheckTime(vTime);
            }
            else if (vTime.IndexOf(":") == -1 && vTime.IndexOf("-") == -1)
            {
                vTime = vTime + ":00";
            }
            if (vTime.IndexOf(":") > 0)
            {
                String[] s = vTime.Split(':');
                // A one-digit minute is padded on the right and so read as tens: "8:5" becomes
                // "8:50", not "8:05".
                if ((s.Count() == 2) && ((ToolsShare.Nvl(s[1], "").Trim().Length) == 1))
                {
                    vTime = ToolsShare.Nvl(s[0], 0) + ":" + ToolsShare.Nvl((ToolsShare.Nvl(s[1], 0)), "").PadRight(2, '0');
                }
            }

            return vTime;
        }

        /// <summary>
        /// Turns "h.m" into "h:mm": a two-character minute is kept after trimming, and a one-digit
        /// minute is right-padded, so "8.5" gives "8:50". Null, or input without exactly one dot,
        /// gives an empty string.
        /// </summary>
        private String CheckTime(string vTime)
        {
            if (vTime == null)
            {
                return "";
            }
            String[] s = vTime.Split('.');
            if (s.Count() == 2)
            {
                return ToolsShare.Nvl(s[0], 0) + ":" +
                       ((ToolsShare.Nvl(s[1], "").Trim().Length) == 2
                            ? ToolsShare.Nvl(s[1], "").Trim()
                            : ToolsShare.Nvl((ToolsShare.Nvl(s[1], 0)), "").PadRight(2, '0'));
            }

            return "";
        }


        #region SaveRow
        /// <summary>
        /// Saves the late rule in sv2; a number-of-times choice is required, and 0 or none shows a
        /// data-error message.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LateSetting.Late_No_Of_Time_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
            }
            else
            {
                var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                hrService.saveHrLateSettingCompleted += saveHrLateSetting_Completed;
                hrService.saveHrLateSettingAsync(_LateSetting);
            }

        }
        /// <summary>
        /// Resets the late form and reloads dg2 when the save completes.
        /// </summary>
        private void saveHrLateSetting_Completed(object sender, HrEmployeesService.saveHrLateSettingCompletedEventArgs e)
        {

            clearHrLateSetting();
            LoadDg2();
        }
        #endregion

        #region Clear
        private void clearHrLateSetting()
        {
            _LateSetting = new HrLateSetting();
            sv2.DataContext = _LateSetting;
        }
        private void clearHrAbsentSetting()
        {
            _AbsentSetting = new HrAbsentSetting();
            sv5.DataContext = _AbsentSetting;
        }

        #endregion

        #region DG2

        #region Method

        /// <summary>
        /// Requests all late settings, passing an empty string and "Late_Id"; the completion
        /// handler binds them to dg2.
        /// </summary>
        private void LoadDg2()
        {
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.ListAllHrLateSettingsCompleted += ListAllHrLateSettings_Completed;
            hrService.ListAllHrLateSettingsAsync("", "Late_Id");
        }
        /// <summary>
        /// Same request for absence settings with "Absnt_Id"; the result goes to dg5.
        /// </summary>
        private void LoadDg5()
        {
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.ListAllHrAbsentSettingsCompleted += ListAllHrAbsentSettings_Completed;
            hrService.ListAllHrAbsentSettingsAsync("", "Absnt_Id");
        }
        /// <summary>
        /// A null result clears the existing list rather than replacing it; exceptions are
        /// swallowed, and the busy indicator is always turned off.
        /// </summary>
        private void ListAllHrAbsentSettings_Completed(object sender, HrEmployeesService.ListAllHrAbsentSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListHrAbsentSetting == null)
                    {
                        _ListHrAbsentSetting = new ObservableCollection<HrAbsentSetting_O>();
                    }
                    else
                    {
                        _ListHrAbsentSetting.Clear();
                    }
                }
                else
                {
                    _ListHrAbsentSetting = e.Result;
                }

                dg5.ItemsSource = _ListHrAbsentSetting;
            }
            catch
            {
            }

            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Same handling as the absence list, for dg2.
        /// </summary>
        private void ListAllHrLateSettings_Completed(object sender, HrEmployeesService.ListAllHrLateSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListHrLateSetting == null)
                    {
                        _ListHrLateSetting = new ObservableCollection<HrLateSetting_O>();
                    }
                    else
                    {
                        _ListHrLateSetting.Clear();
                    }
                }
                else
                {
                    _ListHrLateSetting = e.Result;
                }

                dg2.ItemsSource = _ListHrLateSetting;
            }
            catch
            {
            }

            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }


        #endregion

        #region Events

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// After confirmation, deletes the late setting selected in dg2 by its Late_Id.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    var lateId = ToolsShare.Nvl(((HrLateSetting) dg2.SelectedItem).Late_Id, 0);
                    var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    hrService.DeleteHrLateSettingCompleted += DeleteHrLateSetting_Completed;
                    hrService.DeleteHrLateSettingAsync(lateId);
                    
                }
            };
        }

        /// <summary>
        /// A true result reloads dg2; false shows the deletion-error message and leaves the grid as
        /// it is.
        /// </summary>
        private void DeleteHrLateSetting_Completed(object sender, HrEmployeesService.DeleteHrLateSettingCompletedEventArgs e)
        {
            if (e.Result)
            {
                LoadDg2();
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Error_In_Deletting);
            }

        }

        /// <summary>
        /// Copies the selected late setting into a new entity bound to sv2, so edits stay off the
        /// grid row until saved.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _LateSetting = new HrLateSetting();

            var temp = (HrLateSetting)dg2.SelectedItem;

            Tools.CopyEntity(_LateSetting, temp);

            sv2.DataContext = _LateSetting;

        }

        #endregion
    
        #endregion

        #region week

        /// <summary>
        /// Builds one weekly record for the shift chosen in cmbShift. Each day's check state is
        /// turned into an int by NvlBoolToInt, with 0 when unset; the overtime rates are read as
        /// doubles and the two day counts as ints.
        /// </summary>
        private void btnSaveWeek_Click(object sender, RoutedEventArgs e)
        {
            var tempObj = new HrVacationWeekShift();
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.SaveVacationWeekShiftCompleted +=
                SaveVacationWeekShift_Completed;

            tempObj.Shift_Id = ToolsShare.Nvl(cmbShift.SelectedValue, 0);
            tempObj.Friday = ToolsShare.NvlBoolToInt(chbFriday.IsChecked, 0);
            tempObj.Saturday = ToolsShare.NvlBoolToInt(chbSaturday.IsChecked, 0);
            tempObj.Sunday = ToolsShare.NvlBoolToInt(chbSunday.IsChecked, 0);
            tempObj.Monday = ToolsShare.NvlBoolToInt(chbMonday.IsChecked, 0);
            tempObj.Tuesday = ToolsShare.NvlBoolToInt(chbTuesday.IsChecked, 0);
            tempObj.Wednesday = ToolsShare.NvlBoolToInt(chbWedensday.IsChecked, 0);
            tempObj.Thursday = ToolsShare.NvlBoolToInt(chbThursday.IsChecked, 0);

            tempObj.Rate_Normal = ToolsShare.Nvl(txtOTRateNormal.Text, 0d);
            tempObj.Rate_Holyday = ToolsShare.Nvl(txtOTRateHolyday.Text, 0d);
            tempObj.All_Week = ToolsShare.Nvl(txtAllWeek.Text, 0);
            tempObj.Holy_Days = ToolsShare.Nvl(txtHolyDays.Text, 0);

            hrService.SaveVacationWeekShiftAsync(tempObj);
        }

        /// <summary>
        /// A result above zero counts as saved; anything else shows the save-error message.
        /// </summary>
        private void SaveVacationWeekShift_Completed(object sender, HrEmployeesService.SaveVacationWeekShiftCompletedEventArgs e)
        {
            try
            {
                if (e.Result >0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveDone);
                }
                else
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The null check covers the event firing before the control field is set; shift value 0
        /// means nothing is selected, so no request is sent.
        /// </summary>
        private void cmbShift_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbShift==null) return;
            if(ToolsShare.Nvl(cmbShift.SelectedValue, 0)==0)
            return;
            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.GetVacationWeekShiftByShiftIdCompleted +=
                GetVacationWeekShiftByShiftId_Completed;
            hrService.GetVacationWeekShiftByShiftIdAsync(ToolsShare.Nvl(cmbShift.SelectedValue, 0));

        }
        /// <summary>
        /// Clearing first means a shift with no stored record (a null result) shows an empty form
        /// instead of the previous shift's values.
        /// </summary>
        private void GetVacationWeekShiftByShiftId_Completed(object sender, HrEmployeesService.GetVacationWeekShiftByShiftIdCompletedEventArgs e)
        {
            ClearShiftWeek();
            if (e.Result == null) return;
            var tempObj = e.Result;
            // Check boxes are set before the text boxes on purpose: checking a day raises its
            // Checked handler, which blanks txtAllWeek and txtHolyDays, and the loaded counts are
            // written after that.
            chbFriday.IsChecked =ToolsShare.NvlIntToBool(tempObj.Friday, false);
            chbSaturday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Saturday, false);
            chbSunday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Sunday, false);
            chbMonday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Monday, false);
            chbTuesday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Tuesday, false);
            chbWedensday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Wednesday, false);
            chbThursday.IsChecked = ToolsShare.NvlIntToBool(tempObj.Thursday, false);

            txtOTRateNormal.Text = ToolsShare.Nvl(tempObj.Rate_Normal, "");
            txtOTRateHolyday.Text = ToolsShare.Nvl(tempObj.Rate_Holyday, "");
            txtHolyDays.Text = ToolsShare.Nvl(tempObj.Holy_Days, "");
            txtAllWeek.Text = ToolsShare.Nvl(tempObj.All_Week, "");
        }
        /// <summary>
        /// Unchecks every day and blanks the rate and count boxes.
        /// </summary>
        private void ClearShiftWeek()
        {
            
            chbFriday.IsChecked =ToolsShare.NvlIntToBool(0, false);
            chbSaturday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbSunday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbMonday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbTuesday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbWedensday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbThursday.IsChecked = ToolsShare.NvlIntToBool(0, false);

            txtOTRateNormal.Text = "";
            txtOTRateHolyday.Text = "";
            txtHolyDays.Text = "";
            txtAllWeek.Text = "";
        }
        #endregion

        #region shiftImportToEmp
        /// <summary>
        /// Refills only the shift combos after a shift save; the busy indicator stays on until the
        /// fill completes.
        /// </summary>
        private void GetComboeShift()
        {
            MybusyIndicator.IsBusy = true;
            var tblsNames = new ObservableCollection<ComboEntityParameter>();
            tblsNames.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A"));

            var channel = RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            channel.FillComboEntityCompleted += FillComboEntityShift_Completed;
            channel.FillComboEntityAsync(tblsNames);

        }

        /// <summary>
        /// Keeps cmbShift's previous index across the refill. The index is restored in finally, and
        /// the busy indicator is turned off there too.
        /// </summary>
        private void FillComboEntityShift_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            var tempSelInd = ToolsShare.Nvl(cmbShift.SelectedIndex, 0);
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(cmbShift, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShift5, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShift1, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftFrom, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftTo, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftFrom2, listCombos, "HR_SHIFTS");
                Tools.PrepareCombo(cmbShiftTo2, listCombos, "HR_SHIFTS");
            }
            catch
            {
                throw;
            }
            finally
            {
                cmbShift.SelectedIndex = tempSelInd;

                MybusyIndicator.IsBusy = false;

            }
        }

        #region Method

        /// <summary>
        /// Moves employee shifts from one shift to another over a date range. The start date is
        /// required, and the end date is optional but must not be before the start.
        /// </summary>
        private void btnCalculate_Click(object sender, RoutedEventArgs e)
        {
            if (!dtpStartDate.SelectedDate.HasValue)
            {
                MessageBox.Show(RENVAREXMessages.DataError);
                return;
            }
            if (dtpEndDate.SelectedDate.HasValue)
            {
                // Dates are compared as fixed-width yyyyMMdd strings, which sort in date order.
                // Equal dates are allowed.
                if (dtpStartDate.SelectedDate.Value.Date.ToString("yyyyMMdd").CompareTo(dtpEndDate.SelectedDate.Value.Date.ToString("yyyyMMdd")) > 0)
                {
                    MessageBox.Show(RENVAREXMessages.DataError);
                    return;
                }
            }
            MybusyIndicator.IsBusy = true;

            var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            hrService.CheckForTransShiftCompleted += CheckForTransShift_Completed;
            // A missing end date is sent as an empty string.
            hrService.CheckForTransShiftAsync(dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd"), !dtpEndDate.SelectedDate.HasValue ? "" :
                dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(cmbShiftFrom.SelectedValue, 0), ToolsShare.Nvl(cmbShiftTo.SelectedValue, 0));
        }

        /// <summary>
        /// Any rows returned by the check are shown in dg4 and the move is not run. Only an empty
        /// result starts TransEmpShift, which also sends the second from/to shift pair. The busy
        /// indicator stays on until that call completes.
        /// </summary>
        private void CheckForTransShift_Completed(object sender, HrEmployeesService.CheckForTransShiftCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Count > 0)
                {
                    dg4.ItemsSource = e.Result;
                    MybusyIndicator.IsBusy = false;

                }
                else
                {
                    var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    hrService.TransEmpShiftCompleted += TransEmpShift_Completed;
                    hrService.TransEmpShiftAsync(dtpStartDate.SelectedDate.Value.ToString("yyyyMMdd"), !dtpEndDate.SelectedDate.HasValue ? "" :
                        dtpEndDate.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(cmbShiftFrom.SelectedValue, 0), ToolsShare.Nvl(cmbShiftTo.SelectedValue, 0),
                        ToolsShare.Nvl(cmbShiftFrom2.SelectedValue, 0), ToolsShare.Nvl(cmbShiftTo2.SelectedValue, 0));


                }
            }
            catch (Exception)
            {
                // Turns the busy indicator off before rethrowing so the page is not left blocked.
                MybusyIndicator.IsBusy = false;

                throw;
            }
        }

        /// <summary>
        /// Shows the text result returned for the move, then turns the busy indicator off.
        /// </summary>
        private void TransEmpShift_Completed(object sender, HrEmployeesService.TransEmpShiftCompletedEventArgs e)
        {
            try
            {
                MessageBox.Show(e.Result);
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
        #endregion
        #endregion

        #region AbsentSetting

        #region Buttons
        private void btnCancelRow5_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Saves the absence rule in sv5; a number-of-times choice is required, and 0 or none shows
        /// a data-error message.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_AbsentSetting.Absnt_No_Of_Time_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DataError);
            }
            else
            {
                var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                hrService.saveHrAbsentSettingCompleted += saveHrAbsentSetting_Completed;
                hrService.saveHrAbsentSettingAsync(_AbsentSetting);
            }
        }
        /// <summary>
        /// Resets the absence form and reloads dg5 when the save completes.
        /// </summary>
        private void saveHrAbsentSetting_Completed(object sender, HrEmployeesService.saveHrAbsentSettingCompletedEventArgs e)
        {

            clearHrAbsentSetting();
            LoadDg5();
        }

        #endregion

        /// <summary>
        /// After confirmation, deletes the absence setting selected in dg5 by its Absnt_Id.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {

                    var Absnt_Id = ToolsShare.Nvl(((HrAbsentSetting)dg5.SelectedItem).Absnt_Id, 0);
                    var hrService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    hrService.DeleteHrAbsentSettingCompleted += DeleteHrAbsentSetting_Completed;
                    hrService.DeleteHrAbsentSettingAsync(Absnt_Id);

                }
            };
        }

        /// <summary>
        /// A true result reloads dg5; false shows the deletion-error message.
        /// </summary>
        private void DeleteHrAbsentSetting_Completed(object sender, HrEmployeesService.DeleteHrAbsentSettingCompletedEventArgs e)
        {
            if (e.Result)
            {
                LoadDg5();
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Error_In_Deletting);
            }

        }

        /// <summary>
        /// Copies the selected absence setting into a new entity bound to sv5.
        /// </summary>
        private void dg5btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _AbsentSetting = new HrAbsentSetting();

            var temp = (HrAbsentSetting)dg5.SelectedItem;

            Tools.CopyEntity(_AbsentSetting, temp);

            sv5.DataContext = _AbsentSetting;

        }

        private void CmbAbsntNoOfTimes_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void CmbLateNoOfTimes_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        #endregion

        #region Clear Shift Things

        /// <summary>
        /// txtAllWeek, txtHolyDays and the day check boxes exclude one another: a count above zero
        /// here unchecks all days and blanks the holiday count.
        /// </summary>
        private void txtAllWeek_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtAllWeek.Text, 0) > 0)
            {
                ClearAllDays();
                txtHolyDays.Text = "";
            }
        }

        /// <summary>
        /// Unchecking raises Unchecked, not Checked, so ClearOthers does not run and the count just
        /// entered is kept.
        /// </summary>
        private void ClearAllDays()
        {
            chbFriday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbSaturday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbSunday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbMonday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbTuesday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbWedensday.IsChecked = ToolsShare.NvlIntToBool(0, false);
            chbThursday.IsChecked = ToolsShare.NvlIntToBool(0, false);
        }
        

        /// <summary>
        /// A holiday count above zero unchecks all days and blanks the whole-week count.
        /// </summary>
        private void txtHolyDays_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(txtHolyDays.Text, 0) > 0)
            {
                ClearAllDays();
                txtAllWeek.Text = "";
            }
        }

        /// <summary>
        /// Checking any day blanks both count boxes; the other six day handlers do the same.
        /// </summary>
        private void chbFriday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbSaturday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbSunday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbMonday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbTuesday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbWedensday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void chbThursday_Checked(object sender, RoutedEventArgs e)
        {
            ClearOthers();
        }

        private void ClearOthers()
        {
            txtAllWeek.Text = "";
            txtHolyDays.Text = "";
        }
        #endregion

        /// <summary>
        /// Shows the notes of the chosen calc setting and copies its name onto _Shift. When no
        /// setting matches, or _Shift is not set yet, the exception is caught and the notes box is
        /// blanked.
        /// </summary>
        private void cmbCalcWorkHoursFlag_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {

                var calcSetting = List_HRCalcWorkSetting.FirstOrDefault(p => p.Id == ToolsShare.Nvl(cmbCalcWorkHoursFlag.SelectedValue, 0));
                txtCalcNotes.Text = ToolsShare.Nvl(calcSetting.Calc_Notes, ""); 
                _Shift.Calc_Work_Hours_Flag_Name = ToolsShare.Nvl(calcSetting.Calc_Name_A, "");
                
            }
            catch (Exception)
            {
                txtCalcNotes.Text = "";
            }
        }
    }
}
