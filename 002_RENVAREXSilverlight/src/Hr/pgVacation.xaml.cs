/*
 * Runs a page that lists, adds, edits, deletes and prints employee vacations of one vacation type,
 * given to the constructor as vacTypeId, for a date range picked by month and year. Startup is a
 * chain of service calls in which each completion handler starts the next from its finally block:
 * close months, special settings, combo lists, employee shifts, the vacation week, holidays, and
 * only then the grid, which FirstTime holds back until that point. Typing an employee number or
 * searching by name loads the employee and then fetches balances, and annual-like types and other
 * types take different service paths for this. A save first runs an overlap check, except for type
 * 13. Adding, editing or deleting is refused when the dates fall in a month listed in
 * _ListAllCloseMonths. The rows in _ListHrVacations feed the sorting, filtering, delete flags,
 * export and print helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Shapes;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight.PrSalaryTransactionService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgVacation : Page
    {
        #region parameters
        /// <summary>
        /// Set by Page_Unloaded. While it is true, loadGrid returns at once, so service replies
        /// that arrive after the page is left do not start another grid load.
        /// </summary>
        private bool Isclose;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Employee behind the entry form. FindEmpByNum sets it from the lookup (null when the
        /// number is unknown), and dg1btnEditDGRow_Click sets it to an empty object. CalculateTime
        /// does nothing while it is null.
        /// </summary>
        private HrEmployees _HrEmployee;
        /// <summary>
        /// Vacation type this page instance serves. It picks the visible columns, the permission
        /// key and the balance path, and it is sent with every list, overlap and bulk-save request.
        /// </summary>
        private decimal vacTypeId;
        /// <summary>
        /// Rows of the current range as returned by getAllVacationsV. DgOrderBy only builds sorted,
        /// filtered views over it, so Del_Flag changes made through the grid land on these same
        /// objects.
        /// </summary>
        private ObservableCollection<HrVacations_O> _ListHrVacations;
        /// <summary>
        /// Copies of rows to delete. The checkbox handlers add and remove entries, and
        /// btnDelChoosen_Click rebuilds the list from Del_Flag before sending it.
        /// </summary>
        private ObservableCollection<HrVacations_O> _ListDeleteVacations;
        /// <summary>
        /// Closed months, loaded as the first step of startup. Every MonthIsClosed check reads this
        /// list, so the add, edit and delete actions depend on GetAllCloseMonths_Completed having
        /// run.
        /// </summary>
        private ObservableCollection<PrCloseMonth> _ListAllCloseMonths;
        /// <summary>
        /// True until holidays have loaded, which is the last step of the startup chain. While it
        /// is set, loadGrid returns at once, so combo and date-picker events raised during
        /// construction do not query the grid early.
        /// </summary>
        private bool FirstTime = true;
        /// <summary>
        /// Combo requests sent to FillComboEntity. GetComboes appends a vacation-type entry plus
        /// either a sections entry or a departments entry.
        /// </summary>
        ObservableCollection<ComboEntityParameter> list = new ObservableCollection<ComboEntityParameter>();
        /// <summary>
        /// saveVacation builds and sends a record only when this is -1, the value set here and
        /// again by clearFields.
        /// </summary>
        private int rowIndex = -1;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        /// <summary>
        /// Applies language texts and screen permissions for _ScreenPerm. The page stays invisible
        /// (opacity 0) until its GetPermCompleted event fires.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Hold the entry dates seen at the last lost focus. The lost-focus handlers compare
        /// against them so that checkDate runs only when a date actually changed.
        /// </summary>
        DatePicker dateFrom;
        DatePicker dateTo;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Id of the employee in the entry form. It starts at 0, is set by the lookups or by edit,
        /// and becomes null through clearFields or an unknown number. saveVacation refuses to save
        /// while it is null or 0.
        /// </summary>
        private decimal? _EmpId = 0;
        /// <summary>
        /// Yearly balance rows from GetVacBalancetByEmpId; only the row whose Vac_Year equals _Year
        /// is read.
        /// </summary>
        private ObservableCollection<HrVacBalance> ListHrVacBalance;
        /// <summary>
        /// Opening balances for _Year: previous and annual amounts for ordinary leave and for sick
        /// leave. The used amount, returned later by the service, is subtracted from the matching
        /// pair to show the remaining balance.
        /// </summary>
        private double _VacPrevBalance;
        private double _VacAnnualBalance;
        private double _VacPrevSickBalance;
        private double _VacAnnualSickBalance;
        /// <summary>
        /// Year of dtpDateTo, kept current by the constructor and PrepareDate. It selects the
        /// balance row and is the year sent to the used-amount queries.
        /// </summary>
        private int _Year;
        /// <summary>
        /// Record being built for a save, or copied from a grid row for edit or print. It is set to
        /// null after a successful save and on cancel.
        /// </summary>
        private HrVacations_O _HrVacation_O;
        /// <summary>
        /// Id passed to the overlap check and stored on the saved record. It is null for a new
        /// entry, holds the row's id after an edit, and is reset after a successful save.
        /// </summary>
        private decimal? _VacId;
        private string _EmpNum;
        /// <summary>
        /// All employee shift assignments, loaded during startup; FindEmpShift filters them per
        /// employee.
        /// </summary>
        private ObservableCollection<HrEmpShifts_O> _ListEmpShifts;
        /// <summary>
        /// Holiday dates used by FindOTRate, loaded as the last data step of startup.
        /// </summary>
        private ObservableCollection<HrHolyday> _ListHolydays;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// First row from ListVacationWeek, or an empty object when there is none. It supplies the
        /// two holiday overtime rates.
        /// </summary>
        private HrVacationWeek _VacationWeek;
        /// <summary>
        /// Shared by the TextChangeFlag watchers on the number box and the name box. The lost-focus
        /// handlers look the employee up only when the flag is true, then reset it, so tabbing
        /// through an unchanged box starts no lookup.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Special settings. They are not null once FindPrSpecialSetting_Completed has run, and
        /// their Ot_Section flag (1) selects sections instead of departments across the page.
        /// </summary>
        private PrSpecialSetting _PrSpecialSetting;
        #endregion

        /// <summary>
        /// Sets the language direction, requests permissions, sets a default range covering the
        /// current month, fills the month and year combos, sets column visibility for the type, and
        /// starts the startup chain with FindAllCloseMonths. The busy indicator stays on until
        /// getAllVacationsV_Completed clears it at the end of that chain.
        /// </summary>
        public pgVacation(decimal vacTypeId)
        {
           
            _Lng = CommonValues.Lng;    
            InitializeComponent();

            // Only type 1 gets the button that creates a vacation for every employee.
            if (vacTypeId == 1)//اجازة سنوية
            {
                btnVacAll.Visibility = Visibility.Visible;
            }
            else//غير اجازة سنوية
            {
                btnVacAll.Visibility = Visibility.Collapsed;
            }
            // Type 10 reads its permissions under its own screen key; every other type shares the
            // annual key.
            if (vacTypeId == 10)//اجازة مهنية
            {
                _ScreenPerm = "mnuHRVacProfessinal";
            }
            else//غير اجازة مهنية
            {
                _ScreenPerm = "mnuHRVacAnnual";
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
              LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
              LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1,"");
            // The handler is attached before GetPermAsync starts. This permission request runs
            // alongside the data chain, and only its reply makes the page visible.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
    
            // The page stays hidden until GetPerm_Completed applies texts and permissions, so
            // controls are not shown before their rights are set.
            LayoutRoot.Opacity = 0;

            this.vacTypeId = vacTypeId;

         
            int month;
            int year = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
            month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);
            // Builds the first day of the current month. year*100+month gives a six-digit number
            // whose last two digits are the month (07 for July); then 01 is appended and the text
            // is parsed exactly as yyyyMMdd.
            System.DateTime dtFrom = System.DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

              // The end date is derived from the start: copy it, add one month, then step back one
              // day, which gives the last day of the month (28 for February of a non-leap year).
              // Setting Text relies on the DatePicker parsing the current-culture string from
              // dtFrom.ToString() into SelectedDate.
              dtpDateFrom.Text = dtFrom.ToString();
              dtpDateTo.Text = dtpDateFrom.Text;
              dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
              dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

              _Year = dtpDateTo.SelectedDate.Value.Year;

              new TextChangeFlag(sp1txtEmpNum,_TextChangedFlag);
              new TextChangeFlag(sp1txtEmpName,_TextChangedFlag);

              // The indicator stays on through the chained startup calls that begin next.
              // getAllVacationsV_Completed turns it off once the first grid load returns.
              MybusyIndicator.IsBusy = true;
            
              // Find all close months
              FindAllCloseMonths();
        

              MyToolTips();
              //Create ComboBox
              for (int i = 1; i <= 12; i++)
              {
                  cmbMonth.Items.Add(i.ToString());
              }
              // Year choices run from ten years before to ten years after the current year, 21 in
              // all.
              for (int i = -10; i <= 10; i++)
              {
                  cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
              }
              // Selecting the current year and month can raise the selection handlers. Any
              // loadGrid they reach returns at once because FirstTime is still true.
              cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
              cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

              // hide label
              if (vacTypeId != 1 && vacTypeId != 3)
              {
                  // Only types 1 and 3 keep the balance caption; for the others it is emptied.
                  sp1lblVacationBalance.Content = "";
              }
              //Columns
              if (vacTypeId == 5)//منحة زواج
              {
                  // Type 5 hides the balance panel. It is the only type that keeps the hour and
                  // rate inputs and grid columns visible, and TabOrder likewise adds those inputs
                  // only for type 5.
                  sp1spVacationBalance.Visibility = Visibility.Collapsed;
              }
              else if (vacTypeId == 15)//اضافي عطلة
              {
                  // Type 15 hides the hour and rate parts like the other types, and also hides the
                  // grid's edit button column.
                  dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Visibility = Visibility.Collapsed;
                  sp1spHour.Visibility = Visibility.Collapsed;
                  sp1spRate.Visibility = Visibility.Collapsed;
                  dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacHour")].Visibility = Visibility.Collapsed;
                  dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1OtRate")].Visibility = Visibility.Collapsed;
              }
              else
              {
                  sp1spHour.Visibility = Visibility.Collapsed;
                  sp1spRate.Visibility = Visibility.Collapsed;
                  dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacHour")].Visibility = Visibility.Collapsed;
                  dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1OtRate")].Visibility = Visibility.Collapsed;
              }
              btnExcel.Visibility = Visibility.Collapsed;

              // Date order is the default sort that DgOrderBy applies.
              rbOrderBy1.IsChecked = true;

        }

        #region Commands
        /// <summary>
        /// Second startup step: fetches the special settings. Its handler continues with
        /// GetComboes.
        /// </summary>
        private void FindPrSpecialSetting()
        {
            svcSalaryTransactionClient wsTrans = HitWcfFactory.Create<svcSalaryTransactionClient>();
            wsTrans.FindPrSpecialSettingCompleted += new EventHandler<FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
            wsTrans.FindPrSpecialSettingAsync();
        }
        void FindPrSpecialSetting_Completed(object sender, FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {
                // A missing settings row becomes an empty object, so later reads such as
                // Ot_Section in GetComboes do not meet a null.
                if (e.Result == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                }

                // Type 5 widens the notes column and shows either the section column or the
                // department column, matching the combo that GetComboes will load.
                if (vacTypeId == 5)//منحة زواج
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacNotes")].Width = new DataGridLength(180);
                    if (_PrSpecialSetting != null)
                    {
                        if (ToolsShare.Nvl(_PrSpecialSetting.Ot_Section,0) == 1)
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1SecId")].Visibility = Visibility.Visible;
                        }
                        else
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1DepId")].Visibility = Visibility.Visible;
                        }
                    }
                }
                //------vac tick notes   فحص الاسباب اجازة رسمية
                if (vacTypeId == 1)//سنوي
                {
                    // For type 1, the tick-notes and place columns and inputs follow the
                    // Vac_Tick_Notes and Vac_Place flags; a null flag counts as 0, which hides
                    // them.
                    if (_PrSpecialSetting != null)
                    {
                        if (ToolsShare.Nvl(_PrSpecialSetting.Vac_Tick_Notes,0) == 1)
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1TickNotes")].Visibility = Visibility.Visible;
                            sp1spTickNotes.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1TickNotes")].Visibility = Visibility.Collapsed;
                            sp1spTickNotes.Visibility = Visibility.Collapsed;
                        }
                    }
                    //------vac Place   فحص مكان الاجازة
                    if (_PrSpecialSetting != null)
                    {
                        if (ToolsShare.Nvl(_PrSpecialSetting.Vac_Place,0) == 1)
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacPlace")].Visibility = Visibility.Visible;
                            sp1spVacPlace.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacPlace")].Visibility = Visibility.Collapsed;
                            sp1spVacPlace.Visibility = Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    // All other types never show tick notes or place.
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1TickNotes")].Visibility = Visibility.Collapsed;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacPlace")].Visibility = Visibility.Collapsed;
                    sp1spTickNotes.Visibility = Visibility.Collapsed;
                    sp1spVacPlace.Visibility = Visibility.Collapsed;
                }

                // The tab order is rebuilt now that the settings decide whether tick notes and
                // place take part.
                TabOrder();
            }
            catch (Exception ex)
            {
                
                throw;
            }
            finally
            {
                // Called in finally, so the chain goes on to the combos even when the code above
                // throws.
                GetComboes();
            }
        }
        /// <summary>
        /// Fourth startup step: loads all employee shift assignments, then calls LoadVacationWeek.
        /// </summary>
        private void LoadEmpShifts()
        {
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.ListEmpShiftsCompleted += new EventHandler<ListEmpShiftsCompletedEventArgs>(ListEmpShifts_Completed);
            ws.ListEmpShiftsAsync();
        }
        void ListEmpShifts_Completed(object sender, ListEmpShiftsCompletedEventArgs e)
        {
            try
            {
                _ListEmpShifts = e.Result;
            }
            catch (Exception ex)
            {

                throw;
            }
            finally
            {
                LoadVacationWeek();
            }
        }
        /// <summary>
        /// Last data step before the grid: loads the holidays that FindOTRate uses.
        /// </summary>
        private void LoadHolydays()
        {
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.ListHolydaysCompleted += new EventHandler<HrEmployeesService.ListHolydaysCompletedEventArgs>(ListHolydays_Completed);
            ws.ListHolydaysAsync();

        }
        void ListHolydays_Completed(object sender, HrEmployeesService.ListHolydaysCompletedEventArgs e)
        {
            try
            {
                _ListHolydays = e.Result;
            }
            catch (Exception ex)
            {

                throw;
            }
            finally
            {
                // Clearing FirstTime here is what lets loadGrid run; the next call performs the
                // first grid load.
                FirstTime = false;
                loadGrid();
            }
        }
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1, builds a first tab order and focuses the
        /// employee number. The settings may not have arrived yet, so tick notes and place can be
        /// missing from the tab order until FindPrSpecialSetting_Completed rebuilds it.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            sp1txtEmpNum.Focus();
        }
        /// <summary>
        /// Applies the language texts and the HIDDEN permission setting, then makes the page
        /// visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Third startup step: requests the vacation types plus either sections (Ot_Section 1) or
        /// departments in one FillComboEntity call. It reads _PrSpecialSetting as set by the
        /// previous step.
        /// </summary>
        void GetComboes()
        {
            MybusyIndicator.IsBusy = true;
            list.Add(Tools.AddCombo("HR_VACATIONS_TYPES", "VAC_TYPE_ID", "VAC_TYPE_NAME"));
            if (_PrSpecialSetting.Ot_Section == 1)
            {
                list.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));
            }
            else
            {
                list.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            }
            svcFillComboEntityClient wsFillCombo = HitWcfFactory.Create<svcFillComboEntityClient>();
            wsFillCombo.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            wsFillCombo.FillComboEntityAsync(list);
        }
        /// <summary>
        /// Fills the vacation-type combo and preselects this page's type, titles the page from the
        /// matching type name, and fills the section or department combo. It then starts
        /// LoadEmpShifts and finally rebinds the date columns so they show formatted dates.
        /// </summary>
        void FillComboEntityCompleted(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // This local list hides the request field. Entries for all requested tables come
                // back together, and PrepareCombo picks each table's entries by name.
                ObservableCollection<ComboEntity> list = e.Result;
                Tools.PrepareCombo(cmbVacationType, list, "HR_VACATIONS_TYPES");
                cmbVacationType.SelectedValue = vacTypeId;
                try
                {
                    // First throws when no vacation-type row has this id. That case is reported in
                    // a message box and does not stop the chain.
                    lblFrmName.Content = list.First(vacType => vacType.id == vacTypeId && vacType.tableName.Equals("HR_VACATIONS_TYPES")).nameA;
                }
                catch (Exception ex) { MessageBoxPopUp.Show("الاجازة غير معرفة في ملف الاجازات"); }
                if (_PrSpecialSetting.Ot_Section == 1)
                {
                    Tools.PrepareCombo(sp1cmbDepSecName, list, "HR_SECTIONS");
                    // The caption becomes the section label when sections are in use.
                    sp1lblDepSecName.Content = "القسم  ";
                }
                else
                {
                    Tools.PrepareCombo(sp1cmbDepSecName, list, "HR_DEPARTMENTS");
                }
                sp1cmbDepSecName.SelectedValue = 0m;
                // Only type 5 shows the section or department selector in the entry panel.
                if (vacTypeId != 5)
                {
                    sp1spDepName.Visibility = Visibility.Collapsed;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Called in finally so the chain continues. Its reply arrives later on the UI
                // thread, so the binding setup below is done by then.
                LoadEmpShifts();
            }

            // Replaces the date column bindings with one-way bindings that have no path. Each row
            // itself goes to DateConverter, and ConverterParameter names the yyyyMMdd text
            // property to format.
            DateConverter<HrVacations> _dateConverter = new DateConverter<HrVacations>();
            dg1VacDateFrom = Tools.GetColFromColName(dg1, "dg1VacDateFrom") as DataGridTextColumn;
            dg1VacDateFrom.Binding = new System.Windows.Data.Binding()
            {
                Converter = _dateConverter,
                ConverterParameter = "Vac_Date_From",
                Mode = BindingMode.OneWay
            };
            dg1VacDateTo = Tools.GetColFromColName(dg1, "dg1VacDateTo") as DataGridTextColumn;
            dg1VacDateTo.Binding = new System.Windows.Data.Binding()
            {
                Converter = _dateConverter,
                ConverterParameter = "Vac_Date_To",
                Mode = BindingMode.OneWay
            };
        }
        /// <summary>
        /// Handles the reply to the overlap check started in btnAddRow_Click. Overlapping entries
        /// whose Vac_Source is OVERTIME_SPECIAL are ignored. Any other overlap blocks the save and
        /// shows the type name of the first returned entry (or its id when the name is empty) with
        /// its dates. With no blocking overlap, saveVacation runs.
        /// </summary>
        void getRepeatVacationsCompleted(object sender, getRepeatVacationsCompletedEventArgs e)
        {
            // The busy indicator goes off here, and saveVacation turns it on again for the save
            // itself.
            MybusyIndicator.IsBusy = false;
            try
            {
                ObservableCollection<HrVacations_O> _ListRepeatVacations = e.Result;
                // A null reply counts as no overlap.
                if (_ListRepeatVacations == null)
                {
                    _ListRepeatVacations = new ObservableCollection<HrVacations_O>();
                }
                //Repeat in vacation
                if (_ListRepeatVacations.Where(x => "OVERTIME_SPECIAL".Equals(x.Vac_Source) == false).Count() > 0)
                {
                    if (ToolsShare.Nvl(_ListRepeatVacations[0].Vac_Type_Name, "").Length > 0)
                    {
                        MessageBox.Show("Repeat in " + _ListRepeatVacations[0].Vac_Type_Name + "  Date From:" + Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_From) + "Date To:" + Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_To));
                    }
                    else
                    {
                        MessageBox.Show("Repeat in " + _ListRepeatVacations[0].Vac_Type_Id + "  Date From:" + Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_From) + "Date To:" + Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_To));
                    }
                }
                else
                {
                    saveVacation();
                }
            }
            catch (Exception ex)
            {
                // e.Error carries a service failure; without one, the local exception text is
                // shown.
                MessageBox.Show(e.Error != null ? e.Error.Message : ex.Message);
            }
        }
        /// <summary>
        /// Handles the reply to loadGrid. A null result leaves an empty list, clearing the existing
        /// one in place; any other result replaces the list. DgOrderBy then binds a sorted,
        /// filtered view to dg1.
        /// </summary>
        void getAllVacationsV_Completed(object sender, getAllVacationsVCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    if (_ListHrVacations == null)
                    {
                        _ListHrVacations = new ObservableCollection<HrVacations_O>();
                    }
                    else
                    {
                        _ListHrVacations.Clear();
                    }
                }
                else
                {
                    _ListHrVacations = e.Result;
                }
                DgOrderBy();

            }
            catch (Exception ex)
            {
                // On failure the grid shows an empty list rather than the previous rows.
                _ListHrVacations = new ObservableCollection<HrVacations_O>();
                dg1.ItemsSource = _ListHrVacations;
                MessageBox.Show(e.Error != null ? e.Error.Message : ex.Message);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Resets the entry panel after a save or cancel. _EmpId and _VacId become null, so a new
        /// save without choosing an employee stops at the Emp_Id check in saveVacation.
        /// </summary>
        private void clearFields()
        {
            sp1txtEmpNum.Text = "";
            sp1txtEmpName.Text = "";
            sp1dtpVacDateFrom.Text = "";
            sp1dtpVacDateTo.Text = "";
            sp1txtTickNotes.Text = "";
            sp1txtVacPlace.Text = "";
            sp1txtVacDays.Text = "";

            sp1txtVacationBalance.Text = "";
            sp1txtVacNotes.Text = "";
            sp1txtVacHour.Text = "";
            sp1txtRate.Text = "";

            _VacId = null;
            _EmpId = null;
            sp1cmbDepSecName.SelectedItem = null;

            rowIndex = -1;
        }
        /// <summary>
        /// Requests the vacations of vacTypeId between dtpDateFrom and dtpDateTo as yyyyMMdd text.
        /// It does nothing while the combos are not yet created, during startup (FirstTime) or
        /// after the page has unloaded. Both range pickers must hold a date, or .Value throws.
        /// </summary>
        private void loadGrid()
        {
            if (cmbMonth == null || cmbYear == null || cmbVacationType == null)
            {
                return;
            }
            if (FirstTime==true || Isclose == true)
            {
                return;
            }
            if (MybusyIndicator.IsBusy == false)
            {
                MybusyIndicator.IsBusy = true;
            }

            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.getAllVacationsVCompleted += new EventHandler<getAllVacationsVCompletedEventArgs>(getAllVacationsV_Completed);
            // The dates are sent in the same yyyyMMdd text form as the vacation rows store them.
            ws.getAllVacationsVAsync(vacTypeId, dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }
        /// <summary>
        /// Call to ws and complete methode
        /// </summary>
        /// <param name="empId"></param>
        private void GetVacBalance(decimal empId)
        {
            // Starts the balance chain for an employee: the balance rows come first, then the used
            // amount for the page's type.
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.GetVacBalancetByEmpIdCompleted += new EventHandler<GetVacBalancetByEmpIdCompletedEventArgs>(GetVacBalancetByEmpId_Completed);
            ws.GetVacBalancetByEmpIdAsync(empId);
        }
        /// <summary>
        /// Picks the balance row for _Year and keeps its previous and annual amounts for ordinary
        /// and sick leave, with null amounts counting as 0. If the reply is null or has no row for
        /// _Year, the property reads throw and the catch sets all four to 0. Types 1, 3 and 13 then
        /// go on to FindVacBalance; the others go to FindVacSickBalancet.
        /// </summary>
        void GetVacBalancetByEmpId_Completed(object sender, GetVacBalancetByEmpIdCompletedEventArgs e)
        {
            try
            {
                ListHrVacBalance = e.Result;

                HrVacBalance _HrVacBalance = ListHrVacBalance.Where(vb => vb.Vac_Year == _Year).FirstOrDefault();

                _VacPrevBalance = ToolsShare.Nvl(_HrVacBalance.Vac_Prev_Balance, 0d);
                _VacAnnualBalance = ToolsShare.Nvl(_HrVacBalance.Vac_Annual_Balance, 0d);

                _VacPrevSickBalance = ToolsShare.Nvl(_HrVacBalance.Vac_Prev_Sick_Balance, 0d);
                _VacAnnualSickBalance = ToolsShare.Nvl(_HrVacBalance.Vac_Annual_Sick_Balance, 0d);
            }
            catch (Exception ex)
            {
                _VacPrevBalance = 0;
                _VacAnnualBalance = 0;
                _VacPrevSickBalance = 0;
                _VacAnnualSickBalance = 0;
            }
            finally
            {
                if (vacTypeId == 1 || vacTypeId == 3 || vacTypeId == 13)//سنوي ,دراسة معهد الادارة العامة
                {
                    FindVacBalance();
                }
                else
                {
                    FindVacSickBalancet();
                }
            }
        }
        /// <summary>
        /// findVacSickBalancet
        /// </summary>
        private void FindVacSickBalancet()
        {
            // Asks for the sick leave the employee used in _Year. A null _EmpId is sent as 0, and
            // the year is sent as text.
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.GetSickVacationAmountCompleted += new EventHandler<GetSickVacationAmountCompletedEventArgs>(GetSickVacationAmount_Completed);
            ws.GetSickVacationAmountAsync(ToolsShare.Nvl(_EmpId, 0m), _Year + "");


        }
        /// <summary>
        /// //complete call to get GetVacSickAmount
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetSickVacationAmount_Completed(object sender, GetSickVacationAmountCompletedEventArgs e)
        {
            // Only type 2 shows a sick balance: annual sick plus previous sick minus the used
            // amount, rounded to three places (14 + 3 - 5.5 = 11.5). Any other type that reaches
            // here gets an empty balance box.
            try
            {
                if (vacTypeId == 2)//اجازة مرضية
                {
                    sp1txtVacationBalance.Text = ToolsShare.Nvl(System.Math.Round((_VacAnnualSickBalance + _VacPrevSickBalance - ToolsShare.Nvl(e.Result, 0d)), 3), "") ;
                }
                else
                {
                    sp1txtVacationBalance.Text = "";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }

        }
        /// <summary>
        /// Fetches entitlement figures for the employee as of dtpDateFrom. It uses DisplayDate, the
        /// month the picker shows, not SelectedDate.
        /// </summary>
        private void FindVacatinDeserved()
        {
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.FindVacatinDeservedCompleted += new EventHandler<FindVacatinDeservedCompletedEventArgs>(FindVacatinDeserved_Completed);
            ws.FindVacatinDeservedAsync(ToolsShare.Nvl(_EmpId, 0m), this.dtpDateFrom.DisplayDate.ToString("yyyyMMdd"));
   
        }
        void FindVacatinDeserved_Completed(object sender, FindVacatinDeservedCompletedEventArgs e)
        {
            // Loop with result form Ws
            foreach (KeyValuePair<string, double> vac in e.Result)
            {
                // Of the returned pairs, only the ANNUAL key is shown, rounded to three places.
                if (vac.Key.Equals("ANNUAL"))
                {
                    sp1txtVacationDeserved.Text = ToolsShare.Nvl(System.Math.Round(vac.Value, 3), "");
                }
            }
        }
        /// <summary>
        /// Find Annual Vacation Balance From WS
        /// </summary>
        private void FindVacBalance()
        {
            // Asks for the ordinary leave the employee used in _Year. Its handler shows the
            // remaining balance and then fetches the entitlement.
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.GetVacationAmountCompleted += new EventHandler<GetVacationAmountCompletedEventArgs>(GetVacationAmountCompleted);
            ws.GetVacationAmountAsync(ToolsShare.Nvl(_EmpId, 0m), _Year + "");
        }
        /// <summary>
        /// //complete call to get GetVacationAmountAsync
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetVacationAmountCompleted(object sender, GetVacationAmountCompletedEventArgs e)
        {
            try
            {
                if (vacTypeId == 1 || vacTypeId == 3 || vacTypeId == 13)//سنوي ,دراسة معهد الادارة العامة
                {
                    // For types 1, 3 and 13 the balance is annual plus previous minus used,
                    // rounded to three places (30 + 10 - 12.25 = 27.75).
                    sp1txtVacationBalance.Text = ToolsShare.Nvl(System.Math.Round((_VacAnnualBalance + _VacPrevBalance - ToolsShare.Nvl(e.Result, 0d)), 3), "");
                }
                else
                {
                    sp1txtVacationBalance.Text = "";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            finally
            {
                // The entitlement is fetched after the balance, whether or not the balance step
                // succeeded.
                FindVacatinDeserved();
            }
        }
        #endregion

      

        #region events

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Validates the entry panel and starts a save. It checks in order: an end date is entered;
        /// the required fields and a vacation type are set; the end is not before the start; and
        /// the range touches no closed month. Dates compare as yyyyMMdd text, so CompareTo
        /// returning -1 means the end is earlier. Type 13 saves directly; every other type first
        /// asks the service for overlapping vacations.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1dtpVacDateTo.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.YouHaveToEnterDate);
                return;
            }
            //validate box
            if (sp1txtEmpNum.Text.Trim().Length == 0 || sp1txtVacDays.Text.Trim().Length == 0
                || sp1dtpVacDateFrom.Text.Trim().Length == 0 || sp1dtpVacDateFrom.Text.Trim().Length == 0 ||
                cmbVacationType.SelectedValue == null)
            {
                MessageBoxPopUp.Show(HITMessages.SomeFieldsMustBeEntered);
                return;
            }
            if (ToolsShare.Date_To_Char(sp1dtpVacDateTo.Text).CompareTo(ToolsShare.Date_To_Char(sp1dtpVacDateFrom.Text)) == -1)
            {
                MessageBoxPopUp.Show(HITMessages.FromDateGreaterToDate);
                return;
            }
            if (Tools.MonthIsClosed(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            if (vacTypeId != 13)
            {
                // Sends the current _VacId (0 when null), the employee, the range and the type;
                // getRepeatVacationsCompleted decides whether to save.
                svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
                ws.getRepeatVacationsCompleted += new EventHandler<getRepeatVacationsCompletedEventArgs>(getRepeatVacationsCompleted);
                //get repeat vacations
                ws.getRepeatVacationsAsync(ToolsShare.Nvl(_VacId, 0m), ToolsShare.Nvl(_EmpId, 0m), sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd"),vacTypeId);
            }
            else
            {
                saveVacation();
            }
        }

        /// <summary>
        /// Builds a new HrVacations_O from the entry panel and sends it through an awaited channel
        /// call. A returned id above 0 means success: the form is cleared and the grid reloaded.
        /// Any other id shows SaveError. The busy indicator is cleared in finally, including when
        /// the Emp_Id check returns early.
        /// </summary>
        async void saveVacation()
        {
            MybusyIndicator.IsBusy = true;
            try
            {
                if (rowIndex >= 0)
                {
                }
                else if (rowIndex == -1)
                {

                    _HrVacation_O = new HrVacations_O();
                    _HrEmployee = new HrEmployees();
                    _HrEmployee.Emp_Id = _EmpId;
                    _HrVacation_O.Emp_Id = _EmpId;
                    _HrVacation_O.Vac_Id = _VacId;
                    // Vac_Date is today's date, while the range fields hold the picked dates; all
                    // three are yyyyMMdd text.
                    _HrVacation_O.Vac_Date = DateTime.Today.Date.ToString("yyyyMMdd");
                    _HrVacation_O.Vac_Date_From = ToolsShare.Date_To_Char(sp1dtpVacDateFrom.Text);
                    _HrVacation_O.Vac_Date_To = ToolsShare.Date_To_Char(sp1dtpVacDateTo.Text);
                    _HrVacation_O.Tick_Notes = ToolsShare.Nvl(sp1txtTickNotes.Text, "");
                    _HrVacation_O.Vac_Place = ToolsShare.Nvl(sp1txtVacPlace.Text, "");
                    _HrVacation_O.Vac_Type_Id = ToolsShare.Nvl(cmbVacationType.SelectedValue, 0m);
                    _HrVacation_O.Vac_Type_Name = ToolsShare.Nvl(((ComboEntity)cmbVacationType.SelectedItem).nameA, "");
                    // Source tag for entries made on this screen; deletions from this screen use
                    // MANUAL_DELETED_FROM_VACATION_SCR instead.
                    _HrVacation_O.Vac_Source = "MANUAL_ADD_FROM_VACATION_SCR";
                    if (ToolsShare.Nvl(_HrVacation_O.Vac_Notes, "").Trim().Length == 0)
                    {
                        _HrVacation_O.Vac_Notes += "اضافة يدوي من شاشة الاجازات";
                    }
                    else if (_HrVacation_O.Vac_Notes.Contains("يدوي من شاشة الاجازات") == false)
                    {
                        _HrVacation_O.Vac_Notes += "اضافة يدوي من شاشة الاجازات";
                    }
                    _HrVacation_O.Emp_Num = ToolsShare.Nvl(sp1txtEmpNum.Text, "");
                    _HrVacation_O.Vac_Days = ToolsShare.Nvl(sp1txtVacDays.Text, 0m);
                    _HrVacation_O.Creation_Date = DateTime.Now;
                    // Rate and hours are read even for types whose inputs are hidden; empty boxes
                    // give 0 and an empty string.
                    _HrVacation_O.Ot_Rate = ToolsShare.Nvl(sp1txtRate.Text, 0d);
                    _HrVacation_O.Vac_Hour = ToolsShare.Nvl(sp1txtVacHour.Text, "");
                    _HrVacation_O.Vac_Notes = ToolsShare.Nvl(sp1txtVacNotes.Text, "");
                    // Type 5 also stores the chosen section or department, using the same
                    // Ot_Section switch as the combo.
                    if (vacTypeId == 5)//منحة زواج
                    {
                        if (_PrSpecialSetting.Ot_Section == 1)
                        {
                            _HrVacation_O.Sec_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, 0m);  _HrVacation_O.Sec_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, 0m);
                        }
                        else
                        {
                            _HrVacation_O.Dep_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, 0m);  _HrVacation_O.Dep_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, 0m);
                        }
                    }
                    // Without an employee id the record is rejected before any service call.
                    if (ToolsShare.Nvl(_HrVacation_O.Emp_Id, 0) == 0)
                    {
                        MessageBox.Show("Error in Emp Id");
                        return;
                    }
                   
                    var ws = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();

                    // FromAsync wraps the channel's Begin/End pair so the call can be awaited; the
                    // result is the saved id.
                    _VacId = await Task.Factory.FromAsync<HrVacations_O, decimal?>(ws.BeginsaveVacation, ws.EndsaveVacation, _HrVacation_O, TaskCreationOptions.None);


                    if (ToolsShare.Nvl(_VacId, 0m) > 0)
                    {
                        _VacId = null;
                        _HrVacation_O = null;      
                        clearFields();
                        loadGrid();
                    }
                    else
                    {
                        MessageBoxPopUp.Show(HITMessages.SaveError);
                    }
                }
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

        /// <summary>
        /// Rechecks the range only when the end date differs from the one seen at the last lost
        /// focus. It then remembers the date and recomputes the day count every time.
        /// </summary>
        private void sp1dtpVacDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sp1dtpVacDateTo != null)
            {
                if (dateTo == null)
                {
                    checkDate();
                }
                else
                {
                    if (dateTo.SelectedDate != sp1dtpVacDateTo.SelectedDate)
                    {
                        checkDate();
                    }
                }
                // Keeps the picked date so the next lost focus can be compared with it.
                dateTo = new DatePicker { SelectedDate = sp1dtpVacDateTo.SelectedDate };
                CalculateDate();
            }
        }

        /// <summary>
        /// Warns and moves focus back to the end picker when the end is before the start, and does
        /// nothing while either date is empty. It only warns; the callers still go on to recompute
        /// the days.
        /// </summary>
        private void checkDate()
        {
            if (ToolsShare.Nvl(sp1dtpVacDateFrom.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1dtpVacDateTo.Text, "").Trim().Length == 0)
            {
                return;
            }
            if (ToolsShare.Date_To_Char(sp1dtpVacDateTo.Text).CompareTo(ToolsShare.Date_To_Char(sp1dtpVacDateFrom.Text)) == -1)
            {
                MessageBoxPopUp.Show(HITMessages.FromDateGreaterToDate);
                sp1dtpVacDateTo.Focus();
                return;
            }
        }
        /// <summary>
        /// The day count is inclusive: GetDifferenceDays of the two yyyyMMdd dates plus 1. When the
        /// start equals the end and the difference is 0, the box shows 1.
        /// </summary>
        private void CalculateDate()
        {
            if (ToolsShare.Nvl(sp1dtpVacDateFrom.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1dtpVacDateTo.Text, "").Trim().Length == 0)
            {
                return;
            }
            sp1txtVacDays.Text = (Tools.GetDifferenceDays(ToolsShare.Date_To_Char(sp1dtpVacDateFrom.Text), ToolsShare.Date_To_Char(sp1dtpVacDateTo.Text)) + 1).ToString();
        }

        /// <summary>
        /// Leaving the start picker fills an empty end date with the start, which gives a one-day
        /// range. It then checks and counts like the end-date handler.
        /// </summary>
        private void sp1dtpVacDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sp1dtpVacDateFrom != null)
            {
                if (sp1dtpVacDateTo.SelectedDate.HasValue == false)
                {
                    sp1dtpVacDateTo.SelectedDate = sp1dtpVacDateFrom.SelectedDate;
                }
                if (dateFrom == null)
                {
                    checkDate();
                }
                else
                {
                    if (sp1dtpVacDateFrom.SelectedDate != dateFrom.SelectedDate)
                    {
                        checkDate();
                    }
                }
                dateFrom = new DatePicker { SelectedDate = sp1dtpVacDateFrom.SelectedDate };
                CalculateDate();
            }
        }

        /// <summary>
        /// Leaving either range picker reloads the grid; the null checks cover events raised while
        /// the page is still being built.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpDateFrom == null || dtpDateTo == null)
            {
                return;
            }

            loadGrid();

        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpDateFrom == null || dtpDateTo == null)
            {
                return;
            }

            loadGrid();

        }

        /// <summary>
        /// Asks for confirmation and deletes the selected grid row only when OK is pressed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    DeleteVacation();
                }
            };
          
        }

        /// <summary>
        /// Deletes dg1.SelectedItem unless its dates fall in a closed month. Before sending, the
        /// row object itself is stamped with the deleted source, a fixed note and the current type
        /// name. A true reply reloads the grid; false shows DelAllRow.
        /// </summary>
        async void DeleteVacation()
        {
            HrVacations_O selectedVac = (HrVacations_O) dg1.SelectedItem;

            if (Tools.MonthIsClosed(selectedVac.Vac_Date_From, selectedVac.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }

            selectedVac.Vac_Source = "MANUAL_DELETED_FROM_VACATION_SCR";
            selectedVac.Vac_Notes = "حذف يدوي من شاشة الاجازات";
            selectedVac.Vac_Type_Name = ToolsShare.Nvl(((ComboEntity)cmbVacationType.SelectedItem).nameA, "");

            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            var ws =  HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();
            try
            {
                bool done = await Task.Factory.FromAsync<HrVacations_O, bool>(ws.BeginDeleteVaction, ws.EndDeleteVaction, selectedVac, TaskCreationOptions.None);

                if (done)
                {
                    loadGrid();
                }
                else
                {
                    MessageBoxPopUp.Show(HITMessages.DelAllRow);
                }
            }
            catch 
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Rebuilds the keyboard order of the filter and entry controls. Type 5 adds the hour, rate
        /// and section or department inputs; type 1 adds tick notes and place only when the
        /// settings enable them. sp1txtEmpNum is added a second time, tagged #1, after the save
        /// button. ScrollWidth starts at 24*4 = 96, and the value tabOrder ends with becomes the
        /// width of sp1.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 24 * 4;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(sp1txtEmpNum, "");
            tabOrder.ControlLstAdd(sp1txtEmpName, "");
            tabOrder.ControlLstAdd(sp1txtVacNotes, "");
            tabOrder.ControlLstAdd(sp1dtpVacDateFrom, "");
            tabOrder.ControlLstAdd(sp1dtpVacDateTo, "");
            if (vacTypeId == 5)//منحة زواج
            {
                tabOrder.ControlLstAdd(sp1txtVacHour, "");
                tabOrder.ControlLstAdd(sp1txtRate, "");
                tabOrder.ControlLstAdd(sp1cmbDepSecName, "");

            }
            tabOrder.ControlLstAdd(sp1txtVacDays, "");
            if (vacTypeId == 1 && _PrSpecialSetting != null)//سنوي
            {
                if (ToolsShare.Nvl(_PrSpecialSetting.Vac_Tick_Notes,0) == 1)
                { tabOrder.ControlLstAdd(sp1txtTickNotes, ""); }
                if (ToolsShare.Nvl(_PrSpecialSetting.Vac_Place, 0) == 1)
                { tabOrder.ControlLstAdd(sp1txtVacPlace, ""); }
            }
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtEmpNum, "#1");
            sp1.Width = tabOrder.ScrollWidth;


            //-----work with tabtoOrder
            tabOrder.TabOderedCount -= 1;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }
        /// <summary>
        /// Loads the selected row into the entry panel for editing unless it falls in a closed
        /// month. The row is copied, and _VacId and _EmpId are taken from it. _HrEmployee becomes
        /// an empty HrEmployees so that CalculateTime can run without a lookup. rowIndex stays -1,
        /// so a save sends a record built from the panel that carries this _VacId.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            _HrVacation_O = new HrVacations_O();
            HrVacations _Vact_O = (HrVacations)dg1.SelectedItem;

            if (Tools.MonthIsClosed(_Vact_O.Vac_Date_From, _Vact_O.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            Tools.CopyEntity<HrVacations>(_HrVacation_O, _Vact_O);

            // _VacId now holds the edited row's id, so the overlap check and the save both carry
            // it.
            _VacId = ToolsShare.Nvl(_HrVacation_O.Vac_Id, 0m);

            sp1txtEmpNum.Text = ToolsShare.Nvl(_HrVacation_O.Emp_Num, "");
            sp1txtEmpName.Text = _HrVacation_O.Emp_Name_A;
            sp1dtpVacDateFrom.Text = Tools.Char_To_Date(_HrVacation_O.Vac_Date_From);
            sp1dtpVacDateTo.Text = Tools.Char_To_Date(_HrVacation_O.Vac_Date_To);
            sp1txtVacNotes.Text = ToolsShare.Nvl(_HrVacation_O.Vac_Notes, "");
            sp1txtVacDays.Text = ToolsShare.Nvl(_HrVacation_O.Vac_Days, "");
            // Type 5 restores the section or department using the same Ot_Section switch as the
            // entry combo.
            if (vacTypeId == 5)//منحة زواج
            {
                if (_PrSpecialSetting.Ot_Section == 1)
                {
                    sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrVacation_O.Sec_Id, 0m); 
                }
                else
                {
                    sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrVacation_O.Dep_Id, 0m); 
                }
            }
            sp1txtTickNotes.Text = ToolsShare.Nvl(_HrVacation_O.Tick_Notes, "");
            sp1txtVacPlace.Text = ToolsShare.Nvl(_HrVacation_O.Vac_Place, "");
            _EmpId = ToolsShare.Nvl(_HrVacation_O.Emp_Id, 0m);
            _HrEmployee = new HrEmployees();
        }

        /// <summary>
        /// Runs the name search only when a watched box was edited since the last lookup, then
        /// resets the shared flag.
        /// </summary>
        private void sp1txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchEmp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds a large-data employee search on the name box's text. Its columns are EMP_ID (zero
        /// width, carried for the result), a row number, the number and the name. With vIsEmpty
        /// true the window is shown; otherwise the choice is left to ShowAndCloseIfOneRowFound.
        /// frmSearchOneColumn_Closed receives the outcome.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> lstColInfo = new List<SearchColumnInfo>();
            //colums it should be diplayed
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_ID", ColWidth = 0 });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 win = new ChildWindow1();
            SearchLargeData _SearchPage = null;


            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "EMP_NAME_A_FULL", ColNameE = "EMP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            _SearchPage = new SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", lstColInfo);
            _SearchPage.SearchValue = sp1txtEmpName.Text.Trim();
            _SearchPage.FocusedControlAfterClosed = sp1txtEmpName;

            _SearchPage.ChildWindowHosted = win;

            win.rootGrid.Children.Add(_SearchPage);


            win.Width = 400;
            win.Height = 400;

            string tit = "Window ";
            win.Title = tit;         //title
            _SearchPage.Closed += frmSearchOneColumn_Closed;
            win.Closed += _SearchPage.Event_Closed;
            if (vIsEmpty == true)
            {
                win.Show();    //open the form
            }
            else
            {
                _SearchPage.ShowAndCloseIfOneRowFound();
            }
        }
        /// <summary>
        /// On an accepted search, takes the id, number and name from the returned values, choosing
        /// the Arabic or English name column by _Lng. FindEmpByNum then reloads the employee by
        /// number, which also sets _HrEmployee and starts the balance chain. A cancelled search
        /// clears the employee.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic sBasic = sender as SearchBasic;
            if (sBasic.DialogResult == true)
            {
                // ReValueDic is keyed by the search column names defined in SearchEmp.
                _EmpId = ToolsShare.Nvl(sBasic.ReValueDic["EMP_ID"], 0m);
                sp1txtEmpNum.Text = ToolsShare.Nvl(sBasic.ReValueDic["EMP_NUM"], "");
                sp1txtEmpName.Text = ToolsShare.Nvl(sBasic.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "EMP_NAME_A_FULL" : "EMP_NAME_E"], "");
                FindEmpByNum();
                _EmpNum = ToolsShare.Nvl(sp1txtEmpNum.Text, "");
            }
            else
            {
                _EmpId = 0;
                sp1txtEmpNum.Text = "";
                sp1txtEmpName.Text = "";
            }
        }

        /// <summary>
        /// A month change sets the range to that whole month and reloads; nothing happens until
        /// both combos hold a value.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbYear == null || cmbMonth == null)
            {
                return;
            }
            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            if (year == 0 || month == 0)
            {
                return;
            }
            PrepareDate(year, month);
            loadGrid();
        }

        /// <summary>
        /// Same rule as the month handler, for a year change.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbYear == null || cmbMonth == null)
            {
                return;
            }
            int year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            if (year == 0 || month == 0)
            {
                return;
            }
            PrepareDate(year, month);
            loadGrid();
        }

        /// <summary>
        /// Uses the same month-range derivation as the constructor: the first day is parsed from
        /// year*100+month followed by 01, and the last day comes from adding a month and stepping
        /// back a day. For month 12 the added month rolls into the next year, and stepping back
        /// lands on day 31. _Year follows the end date.
        /// </summary>
        private void PrepareDate(int year, int month)
        {
            DateTime dtFrom = System.DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            dtpDateFrom.SelectedDate = dtFrom;
            dtpDateTo.Text = Tools.Char_To_Date(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

            _Year = dtpDateTo.SelectedDate.Value.Year;
        }

        /// <summary>
        /// Leaving the employee filter box reapplies the filter to the loaded rows without a server
        /// call.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

       
        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Binds dg1 to a sorted, filtered view of _ListHrVacations, rebuilt on each call. Sort
        /// keys are strings: the employee number left-padded with zeros to 10 characters, so
        /// numbers sort numerically (42 becomes 0000000042 and comes before 105), joined with the
        /// yyyyMMdd start date in one order or the other. With txtEmpNum empty all rows are kept;
        /// otherwise only rows whose trimmed Emp_Num equals it. On any error a message is shown and
        /// the unsorted list is bound.
        /// </summary>
        private void DgOrderBy()
        {
            try
            {
                if (rbOrderBy2.IsChecked == true)//Order By Barcode
                {
                    dg1.ItemsSource = _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10,'0') + ToolsShare.Date_To_Char(x.Vac_Date_From)).Where(x => ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()));
                }
                if (rbOrderBy1.IsChecked == true)//Order By Date
                {
                    dg1.ItemsSource = _ListHrVacations.OrderBy(x => ToolsShare.Date_To_Char(x.Vac_Date_From) + x.Emp_Num.PadLeft(10, '0')).Where(x => ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is Error in List");
                dg1.ItemsSource = _ListHrVacations;
            }
        }

        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
           ExportDataGrid(dg1);
        }

        /// <summary>
        /// Writes the rows of a DataGrid to a file the user chooses, as Excel XML or CSV. A header
        /// row comes from the column headers when they are visible. Each cell value is read through
        /// the column's binding from the item, not from the displayed cell. Columns without a
        /// usable binding export as empty strings.
        /// </summary>
        public static void ExportDataGrid(DataGrid dGrid)
        {
            //Get File Name
            SaveFileDialog sfd = new SaveFileDialog
            {
                DefaultExt = "xml",
                Filter = "Excel XML (*.xml)|*.xml|All files (*.*)|*.*",
                FilterIndex = 1
            };
            // Silverlight shows SaveFileDialog only from a user action such as btnExcel_Click; a
            // cancelled dialog writes nothing.
            if (sfd.ShowDialog() == true)
            {
                //Split extension
                string extension = sfd.SafeFileName.Substring(sfd.SafeFileName.IndexOf('.') + 1).ToUpper();

                //DataGrid content appended to this string
                StringBuilder strBuilder = new StringBuilder();

                //If no ItemsSource set for this DataGrid
                if (dGrid.ItemsSource == null)
                    return;

                // The extension taken above is the text after the first dot of the file name,
                // upper-cased, so report.xml gives XML. Only XML and CSV produce output rows.
                // lstFields is reused for the header and for each row, and it is cleared before
                // every row.
                List<string> lstFields = new List<string>();

                //If there is header
                if (dGrid.HeadersVisibility == System.Windows.Controls.DataGridHeadersVisibility.Column ||
                    dGrid.HeadersVisibility == System.Windows.Controls.DataGridHeadersVisibility.All)
                {
                    //Loop though each column and get it's header value
                    foreach (var header in dGrid.Columns)
                        lstFields.Add(FormatField(header.Header.ToString(), extension));//Add it to field list

                    BuildStringOfRow(strBuilder, lstFields, extension); //Append field list to datagrid content string
                }

                //Loop through the ItemsSource as DataGrid only has its representation
                //By looping though Items, we get data in their raw form
                foreach (object item in dGrid.ItemsSource)
                {
                    //Clear the field list
                    lstFields.Clear();

                    //Loop though each column available in DataGrid
                    foreach (var c in dGrid.Columns)
                    {
                        //Variable that stores field value
                        String strValue = "";

                        // A bound column supplies its binding directly. For a template column, a
                        // throwaway cell is built from CellTemplate; if the cell's type has a
                        // static TextProperty field with a binding set on it, that binding is
                        // used.
                        Binding binding = null;

                        //Store the binding of a bound column
                        if (c is DataGridBoundColumn)
                            binding = ((DataGridBoundColumn)c).Binding;

                        //Store the binding in CellTemplates of TemplateColumn 
                        if (c is DataGridTemplateColumn)
                        {
                            FrameworkElement dummy = (FrameworkElement)((DataGridTemplateColumn)c).CellTemplate.LoadContent();
                            FieldInfo textField = dummy.GetType().GetField("TextProperty");
                            if (textField != null && textField.GetValue(null) != null && dummy.GetBindingExpression((DependencyProperty)textField.GetValue(null)) != null)
                            {
                                binding = dummy.GetBindingExpression((DependencyProperty)textField.GetValue(null)).ParentBinding;
                            }
                        }

                        //If binding is found
                        if (binding != null)
                        {
                            //If binding is a path (property)
                            if (binding.Path.Path != "")
                            {
                                //Get the property name
                                PropertyInfo pInfo = item.GetType().GetProperty(binding.Path.Path);

                                //If property is not null
                                if (pInfo != null)
                                {
                                    //Get the property value
                                    strValue = pInfo.GetValue(item, null).ToString();
                                }
                            }

                            //If there is a converter, refer to it to get the property value
                            if (binding.Converter != null)
                            {
                                // With a converter, text read through the path is converted. When
                                // the path gave no text, the item itself goes to the converter
                                // with its parameter, as the DateConverter on the date columns
                                // expects.
                                if (strValue != "")
                                    strValue = binding.Converter.Convert(strValue, typeof(string), binding.ConverterParameter, binding.ConverterCulture).ToString();
                                else
                                    strValue = binding.Converter.Convert(item, typeof(string), binding.ConverterParameter, binding.ConverterCulture).ToString();
                            }
                        }

                        //Add the field to field list
                        lstFields.Add(FormatField(strValue, extension));

                    }

                    //Add all fields to datagrid string
                    BuildStringOfRow(strBuilder, lstFields, extension);
                }

                //Open File
                StreamWriter sw = new StreamWriter(sfd.OpenFile());

                //If format is XML add Excel headers to make this file readable as excel
                if (extension == "XML")
                {
                    // Excel XML spreadsheet wrapper: the mso-application line and the spreadsheet
                    // namespace let Excel open the file, and the rows built above go inside the
                    // Table element. CSV files get no wrapper.
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    sw.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
                    sw.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\">");
                    sw.WriteLine("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
                    sw.WriteLine("<Author>Sample Author</Author>");
                    sw.WriteLine("<Created>" + DateTime.Now.ToLocalTime().ToLongDateString() + "</Created>");
                    sw.WriteLine("<LastSaved>" + DateTime.Now.ToLocalTime().ToLongDateString() + "</LastSaved>");
                    sw.WriteLine("<Company>" + "Sample Company Ltd.," + "</Company>");
                    sw.WriteLine("<Version>12.00</Version>");
                    sw.WriteLine("</DocumentProperties>");
                    sw.WriteLine("<Worksheet ss:Name=\"Silverlight Export\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
                    sw.WriteLine("<Table>");
                }

                //Write the datagrid string into file
                sw.Write(strBuilder.ToString());

                //If XML close tags
                if (extension == "XML")
                {
                    sw.WriteLine("</Table>");
                    sw.WriteLine("</Worksheet>");
                    sw.WriteLine("</Workbook>");
                }
                // Closing the writer flushes the text into the chosen file.
                sw.Close();
            }
        }

        /// <summary>
        /// Appends one row. For XML, the formatted cells go one per line inside a Row element; for
        /// CSV, the quoted fields are joined by commas. Any other format adds nothing.
        /// </summary>
        private static void BuildStringOfRow(StringBuilder strBuilder, List<string> lstFields, string strFormat)
        {
            switch (strFormat)
            {
                case "XML":
                    strBuilder.AppendLine("<Row>");
                    strBuilder.AppendLine(string.Join("\r\n", lstFields.ToArray()));
                    strBuilder.AppendLine("</Row>");
                    break;
                case "CSV":
                    strBuilder.AppendLine(string.Join(",", lstFields.ToArray()));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Formats one value. XML wraps it as a String cell. CSV doubles the inner quotes, drops
        /// line breaks and then quotes the field, so He said "hi" becomes "He said ""hi""".
        /// </summary>
        private static string FormatField(string data, string format)
        {
            switch (format)
            {
                case "XML":
                    data = String.Format("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", data);
                    return data;
                case "CSV":
                    return String.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
                default:
                    return data;
            }
        }

        /// <summary>
        /// Discards the entry in progress; clearFields also resets _VacId and _EmpId so the next
        /// save starts fresh.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            _HrVacation_O = null;
            
            // clear all fields
            clearFields();
          
        }

        /// <summary>
        /// Normalizes the typed hours with GetTimeWFormat, then recomputes the days in finally,
        /// even for an empty box. When an employee is loaded and a start date is set, CalculateTime
        /// turns an empty box back into a date-based count.
        /// </summary>
        private void sp1txtVacHour_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(sp1txtVacHour.Text, "").Trim().Length == 0)
                {
                    return;
                }
                sp1txtVacHour.Text = GetTimeWFormat(sp1txtVacHour.Text);
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                CalculateTime();
            }
        }

        /// <summary>
        /// Returns the overtime rate for a yyyyMMdd date. On a holiday it is Rate_Holyday for
        /// salary type 1 and Rate_Holyday2 for any other type, with null rates read as 0; on other
        /// days it is 1. It depends on _ListHolydays and _VacationWeek from the startup chain.
        /// </summary>
        private double FindOTRate(string vDate, int vSalaryType)
        {
            foreach (HrHolyday hd in _ListHolydays)
            {
                if (hd.Hd_Date.Trim().Equals(vDate) == true)
                {
                    if (vSalaryType == 1)//تحت العقد شهري
                    {
                        return ToolsShare.Nvl(_VacationWeek.Rate_Holyday, 0d);
                    }
                    else
                    {
                        return ToolsShare.Nvl(_VacationWeek.Rate_Holyday2, 0d);
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// Fifth startup step: loads the vacation-week settings, then calls LoadHolydays.
        /// </summary>
        private void LoadVacationWeek()
        {
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.ListVacationWeekCompleted += new EventHandler<ListVacationWeekCompletedEventArgs>(ListVacationWeek_Completed);
            ws.ListVacationWeekAsync();
        }

        void ListVacationWeek_Completed(object sender, ListVacationWeekCompletedEventArgs e)
        {
            try
            {
                // With no rows an empty object is used, so FindOTRate reads null rates as 0.
                if (e.Result.Count == 0)
                {
                    _VacationWeek = new HrVacationWeek();
                }
                else
                {
                    _VacationWeek = e.Result[0];
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                LoadHolydays();
            }
        }
        /// <summary>
        /// Converts hours into days. If the rate box is empty, it is first filled from FindOTRate
        /// for the start date. Days = rate × hours in minutes ÷ the shift's work hours in minutes,
        /// or ÷ 480 when no shift covers the date. Rate 1.5 with 4:00 on an 8:00 shift gives
        /// 1.5*240/480 = 0.75.
        /// </summary>
        private void CalculateTime()
        {

            //if employee
            if (_HrEmployee != null && ToolsShare.Nvl(sp1txtRate.Text, "").Trim().Length == 0)
            {
                if (sp1dtpVacDateFrom.SelectedDate.HasValue == true)
                {
                    // Emp_Type_Id is passed as the salary type that FindOTRate compares with 1.
                    sp1txtRate.Text = FindOTRate(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(_HrEmployee.Emp_Type_Id, 0)).ToString();
                }
            }
            if (_HrEmployee != null && sp1dtpVacDateFrom.SelectedDate.HasValue == true)
            {
                HrShifts _HrShift = FindEmpShift(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), _HrEmployee);
                double x;
                if (_HrShift != null)
                {
                    // The arithmetic is double, so a shift whose Work_Hours converts to 0 minutes
                    // yields infinity or NaN instead of throwing.
                    x = ToolsShare.Nvl(sp1txtRate.Text, 1d) * TimeToMinutes(sp1txtVacHour.Text) / TimeToMinutes(ToolsShare.Nvl(_HrShift.Work_Hours, ""));
                }
                else
                {
                    // With no shift, a day is taken as 480 minutes.
                    x = ToolsShare.Nvl(sp1txtRate.Text, 1d) * TimeToMinutes(sp1txtVacHour.Text) / 480d;
                }

                //Validate
                if (ToolsShare.Nvl(sp1txtVacHour.Text, "").Trim().Length == 0 || ToolsShare.Nvl(sp1txtRate.Text, "").Trim().Length == 0)
                {
                    // Both hours and rate must be filled for x to be shown; otherwise the plain
                    // inclusive date count is restored.
                    CalculateDate();
                    return;
                }
                sp1txtVacDays.Text = System.Math.Round(x, 3).ToString();
            }
        }


        /// <summary>
        /// Converts hour text to minutes. Text that IsNumeric accepts counts as whole hours (3
        /// gives 180). H:M gives hours*60+minutes (2:30 gives 150). Null or any other shape gives
        /// 0.
        /// </summary>
        private int TimeToMinutes(string vFromTime)
        {
            if (vFromTime == null)
            {
                return 0;
            }
            int minutes = 0;
            //تحويل ساعات الى دقائق
            if (ToolsShare.IsNumeric(vFromTime))
            {
                return ToolsShare.Nvl(vFromTime, 0) * 60;
            }
            // التحويل من ساعة ودقيقة الى دقائق
            string[] stringSeparators = new string[] { ":" };
            string[] arrTime = vFromTime.Split(stringSeparators, StringSplitOptions.None);
            if (arrTime.Count() == 2)
            {
                int hour = ToolsShare.Nvl(arrTime[0], 0);
                minutes = ToolsShare.Nvl(arrTime[1], 0);
                return hour * 60 + minutes;
            }
            return 0;
        }

        /// <summary>
        /// Returns the shift of the first assignment for the employee whose Start_Date is on or
        /// before vDate and whose End_Date (null meaning open-ended) is on or after it; yyyyMMdd
        /// text compares in date order. No match, or any error such as shifts not yet loaded, gives
        /// null.
        /// </summary>
        private HrShifts FindEmpShift(string vDate, HrEmployees emp)
        {
            try
            {
                foreach (HrEmpShifts_O es in _ListEmpShifts.Where(sh => sh.Emp_Id == ToolsShare.Nvl(emp.Emp_Id, 0m)))
                {
                    if (es.Start_Date.Trim().CompareTo(vDate) <= 0 && ToolsShare.Nvl(es.End_Date, vDate).Trim().CompareTo(vDate) >= 0)
                    {
                        return es.HrShifts;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Normalizes typed hours: 2.30 becomes 2:30 through CheckTime, a bare 4 becomes 4:00, and
        /// text that already holds a colon or a dash is kept as is.
        /// </summary>
        private string GetTimeWFormat(string vTime)
        {
            //from number
            if (vTime.IndexOf(".") > 0)
            {
                vTime = CheckTime(vTime);
            }
            else if (vTime.IndexOf(":") == -1 && vTime.IndexOf("-") == -1)
            {
                vTime += ":00";
            }
            return vTime;
        }
        /// <summary>
        /// Splits on the dot and rejoins hour and minute with a colon. The minute part is parsed as
        /// a number, so 2.05 becomes 2:5, which TimeToMinutes still reads as 125. Anything other
        /// than exactly two parts gives an empty string.
        /// </summary>
        private string CheckTime(string vTime)
        {
            if (vTime == null)
            {
                return "";
            }
            int minutes = 0;
            string[] stringSeparators = new string[] { "." };
            string[] arrTime = vTime.Split(stringSeparators, StringSplitOptions.None);
            if (arrTime.Count() == 2)
            {
                int hour = ToolsShare.Nvl(arrTime[0], 0);
                minutes = ToolsShare.Nvl(arrTime[1], 0);
                return hour + ":" + minutes;
            }
            return "";
        }

        /// <summary>
        /// Editing the rate recomputes the days.
        /// </summary>
        private void sp1txtRate_LostFocus(object sender, RoutedEventArgs e)
        {
            CalculateTime();
        }

        /// <summary>
        /// Looks the employee up by number only after the box was edited, then resets the shared
        /// flag.
        /// </summary>
        private void sp1txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                FindEmpByNum();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Fetches the employee by the trimmed number through an awaited channel call. If found, it
        /// fills the number and name, sets _EmpId, preselects the employee's section or department
        /// for type 5, and starts the balance chain. If not found, it clears the name and _EmpId
        /// and leaves _HrEmployee null, so CalculateTime then does nothing.
        /// </summary>
        async void  FindEmpByNum()
        {
            try
            {
                var ws = HitWcfFactory.CreateChannel<svcEmployeesClient, svcEmployees>();

                HrEmployees_O _HrEmployee_O = await Task.Factory.FromAsync<string, HrEmployees_O>(ws.BeginGetEmployeeByNum, ws.EndGetEmployeeByNum, sp1txtEmpNum.Text.Trim(), TaskCreationOptions.None);

                _HrEmployee = _HrEmployee_O;
                if (_HrEmployee != null)
                {
                    sp1txtEmpNum.Text = _HrEmployee.Emp_Num;
                    sp1txtEmpName.Text = _HrEmployee.Emp_Name_A;
                    _EmpId = ToolsShare.Nvl(_HrEmployee.Emp_Id, 0m);

                    if (vacTypeId == 5)//منحة زواج
                    {
                        if (_PrSpecialSetting.Ot_Section == 1)
                        {
                            sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrEmployee.Sec_Id, 0m);
                        }
                        else
                        {
                            sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrEmployee.Dep_Id, 0m);
                        }
                    }
                    GetVacBalance(ToolsShare.Nvl(_EmpId, 0m));
                }
                else
                {
                    sp1txtEmpName.Text = "";
                    _EmpId = null;
                }
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        private void btnReport_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(0, "VAC_REPORT2");
        }

        /// <summary>
        /// Opens the vacation report in a new browser window by posting an empty form to
        /// ReportPage.aspx with every parameter in the query string. The type id is sent in
        /// parentheses, for example (1). A missing range date is sent empty, and mode 0 prints
        /// while 1 exports, as the inline note says.
        /// </summary>
        private void PrintReport(int mode, String RepType)
        {
            string VacationTypeId = "(" + ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) + ")";

            HtmlDocument doc = HtmlPage.Document;

            // HtmlDocument doc = popup.Document; if it is pop-up
            // set HtmlElement to body of html document => html | body | div.formcontainer | div.formbody
            HtmlElement body = doc.Body;
            // AppFolder comes from the Silverlight host's init parameters. DateTime.Now.Ticks as r
            // makes every request URL different.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&"); 

            sb.AppendFormat("{0}={1}&", "RepScreen", "VacationReport2");
            sb.AppendFormat("{0}={1}&", "VacTypeId", VacationTypeId);
            if (dtpDateFrom.SelectedDate.HasValue == false)
            {
                sb.AppendFormat("{0}={1}&", "FromDate", "");
            }
            else
            {
                sb.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            if (dtpDateTo.SelectedDate.HasValue == false)
            {
                sb.AppendFormat("{0}={1}&", "ToDate", "");
            }
            else
            {
                sb.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            sb.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNum.Text, ""));
            sb.AppendFormat("{0}={1}&", "IsToExcel", mode);// mode 0 => print - mode 1 => excel 
            sb.AppendFormat("{0}={1}&", "RepType", RepType);
            // Drops the last ampersand left by the final AppendFormat.
            sb.Remove(sb.Length - 1, 1);
            HtmlElement formElement = doc.CreateElement("form");
            formElement.SetAttribute("action", sb.ToString());
            formElement.SetAttribute("method", "POST");
            formElement.SetAttribute("target", "_blank");

            // append the form element to the body
            body.AppendChild(formElement);

            // clear StringBuilder
            sb.Clear();
            // Submitting a POST form that targets _blank makes the browser open the report in a
            // new window. The form is removed right after.
            formElement.Invoke("submit");
            // it is a must to removeChild otherwise the form stays in the html page
            formElement.Parent.RemoveChild(formElement);
        }

        /// <summary>
        /// Deletes every row with Del_Flag 1. The first pass aborts the whole deletion if any
        /// flagged row lies in a closed month, so no partial set is sent. The second pass rebuilds
        /// _ListDeleteVacations from copies of the flagged rows, each stamped with the deleted
        /// source, a fixed note and the current type name. The copies are sent only after
        /// confirmation.
        /// </summary>
        private void btnDelChoosen_Click(object sender, RoutedEventArgs e)
        {
            foreach(HrVacations_O _Vac in _ListHrVacations)
            {
                if (ToolsShare.Nvl(_Vac.Del_Flag, 0) == 1)
                {  if (Tools.MonthIsClosed(_Vac.Vac_Date_From, _Vac.Vac_Date_To, _ListAllCloseMonths.ToList()))
                    {
                        MessageBox.Show("Month_Is_Closed");
                        return;
                    }
                }
            }
            _ListDeleteVacations = new ObservableCollection<HrVacations_O>();
            foreach (HrVacations_O _Vac in _ListHrVacations)
            {
                if (ToolsShare.Nvl(_Vac.Del_Flag, 0) == 1)
                {
                    HrVacations_O _Vact = new HrVacations_O();
                    Tools.CopyEntity(_Vact, _Vac);
                    _Vact.Vac_Source = "MANUAL_DELETED_FROM_VACATION_SCR";
                    _Vact.Vac_Notes = "حذف يدوي من شاشة الاجازات";
                    _Vact.Vac_Type_Name = ToolsShare.Nvl(((ComboEntity)cmbVacationType.SelectedItem).nameA, "");
                    _ListDeleteVacations.Add(_Vact);
                }
            }
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
                    ws.DeleteVactionListCompleted += new EventHandler<DeleteVactionListCompletedEventArgs>(DeleteVactionListCompleted);
                    ws.DeleteVactionListAsync(_ListDeleteVacations);
                }
            };
        }
        /// <summary>
        /// The service answers with the text OK on success; any other text is shown as the message.
        /// </summary>
        void DeleteVactionListCompleted(object sender, DeleteVactionListCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (e.Result.Equals("OK") == true)
            {
                loadGrid();
            }
            else
            {
                MessageBox.Show(e.Result);
            }

        }

        /// <summary>
        /// Adds a copy of dg1.SelectedItem, taken as the row of the clicked checkbox, to
        /// _ListDeleteVacations, creating the list on first use.
        /// </summary>
        private void dg1chb1_Checked(object sender, RoutedEventArgs e)
        {
            if (_ListDeleteVacations == null)
            {
                _ListDeleteVacations = new ObservableCollection<HrVacations_O>();
            }
            HrVacations_O _Vac = new HrVacations_O();
            Tools.CopyEntity(_Vac,(HrVacations_O)dg1.SelectedItem);
            _ListDeleteVacations.Add(_Vac);
        }

        /// <summary>
        /// Removes the copy that matches the selected row by employee id and start date; if none
        /// matches, the list is unchanged.
        /// </summary>
        private void dg1chb1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_ListDeleteVacations == null)
            {
                return;
            }
            HrVacations_O _Vac = FindListDeleteVacations((HrVacations_O)dg1.SelectedItem);
            if (_Vac != null)
            {
                _ListDeleteVacations.Remove(_Vac);
            }
        }
        /// <summary>
        /// Linear search by employee id and start date; two vacations of the same employee with the
        /// same start date match the same entry.
        /// </summary>
        private HrVacations_O FindListDeleteVacations(HrVacations_O vVac)
        {
            foreach (HrVacations_O _Vac in _ListDeleteVacations)
            {
                if (vVac.Emp_Id == _Vac.Emp_Id && vVac.Vac_Date_From.Equals(_Vac.Vac_Date_From))
                {

                    return _Vac;
                }
            }
            return null;
        }
        #endregion

        #region Months
        /// <summary>
        /// First startup step: loads the closed months; its handler continues with
        /// FindPrSpecialSetting.
        /// </summary>
        private void FindAllCloseMonths()
        {
            svcSalaryTransactionClient ws = HitWcfFactory.Create<svcSalaryTransactionClient>();
            ws.GetAllCloseMonthsCompleted += new EventHandler<GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonths_Completed);
            ws.GetAllCloseMonthsAsync();
        }
        void GetAllCloseMonths_Completed(object sender, GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
                // An empty reply becomes a new empty collection, so MonthIsClosed is given a list.
                if (e.Result.Count > 0)
                {
                    _ListAllCloseMonths = e.Result;//from server
                }
                else
                {
                    _ListAllCloseMonths = new ObservableCollection<PrCloseMonth>();
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Called in finally so the settings step starts even if handling the months
                // failed.
                FindPrSpecialSetting();
            }
        }
        #endregion

        #region
        private void sp1txtVacMinut_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Prints the vacation sheet of the selected row. Only its Vac_Id (0 when null) is posted
        /// to ReportPage.aspx in a new window, in the same way as PrintReport.
        /// </summary>
        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {
            _HrVacation_O = new HrVacations_O();
            HrVacations _Vact_O = (HrVacations)dg1.SelectedItem;

            Tools.CopyEntity<HrVacations>(_HrVacation_O, _Vact_O);

            decimal vPrintVacId = ToolsShare.Nvl(_HrVacation_O.Vac_Id, 0m);

            HtmlDocument doc = HtmlPage.Document;

            // HtmlDocument doc = popup.Document; if it is pop-up
            // set HtmlElement to body of html document => html | body | div.formcontainer | div.formbody
            HtmlElement body = doc.Body;
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&"); 

            sb.AppendFormat("{0}={1}&", "RepScreen", "RepVacationSheet");
            sb.AppendFormat("{0}={1}&", "Vac_Id", vPrintVacId);
            sb.AppendFormat("{0}={1}&", "IsToExcel", 0);// mode 0 => print - mode 1 => excel 

            sb.Remove(sb.Length - 1, 1);
            HtmlElement formElement = doc.CreateElement("form");
            formElement.SetAttribute("action", sb.ToString());
            formElement.SetAttribute("method", "POST");
            formElement.SetAttribute("target", "_blank");

                 // append the form element to the body
            body.AppendChild(formElement);

           // clear StringBuilder
            sb.Clear();
            formElement.Invoke("submit");
            // it is a must to removeChild otherwise the form stays in the html page
            formElement.Parent.RemoveChild(formElement);
        }


        /// <summary>
        /// Used for type 1, the only type that shows this button. After checking the page range and
        /// the closed months, it shows the range in a confirmation prompt and then creates the
        /// vacation for all employees.
        /// </summary>
        private void btnVacAll_Click(object sender, RoutedEventArgs e)
        {
          
            if (ToolsShare.Nvl(dtpDateTo.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.YouHaveToEnterDate);
                return;
            }
            if (ToolsShare.Date_To_Char(dtpDateTo.Text).CompareTo(ToolsShare.Date_To_Char(dtpDateFrom.Text)) == -1)
            {
                MessageBoxPopUp.Show(HITMessages.FromDateGreaterToDate);
                return;
            }
            if (Tools.MonthIsClosed(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, "سيتم عمل اجازة للجميع من تاريخ:"+dtpDateFrom.Text+"  الى تاريخ :"+ dtpDateTo.Text, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
            {
                if (xMsg.DialogResult == true)
                {
                    VacationForAllEmp();
                }
            };
        }
        /// <summary>
        /// Raises the send and receive timeouts to 20 minutes for the bulk save of the page range
        /// and type; SaveVacAll_Completed handles the reply.
        /// </summary>
        private void VacationForAllEmp()
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcEmployeesClient ws = HitWcfFactory.Create<svcEmployeesClient>();
            ws.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            ws.SaveVacAllCompleted += new EventHandler<SaveVacAllCompletedEventArgs>(SaveVacAll_Completed);
            ws.SaveVacAllAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), vacTypeId);
        }
        /// <summary>
        /// An OK reply reloads the grid; any other reply text is shown.
        /// </summary>
        void  SaveVacAll_Completed(object sender, SaveVacAllCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            if (e.Result.Equals("OK") == true)
            {
                loadGrid();
            }
            else
            {
                MessageBox.Show(e.Result);
            } 
           
        }
        #endregion

        /// <summary>
        /// Flags every row for deletion, or only the filtered employee's rows when a number is
        /// entered, matching what DgOrderBy shows.
        /// </summary>
        private void DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach(HrVacations_O _Vac in _ListHrVacations)
            {
                if (ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length > 0)
                {
                    if (_Vac.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))
                    {
                        _Vac.Del_Flag = 1;
                    }
                }
                else
                {
                    _Vac.Del_Flag = 1;
                }

            }
        }

        /// <summary>
        /// Clears the flags using the same filter rule as DelcheckAll_Checked.
        /// </summary>
        private void DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O _Vac in _ListHrVacations)
            {
                if (ToolsShare.Nvl(txtEmpNum.Text, "").Trim().Length > 0)
                {
                    if (_Vac.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))
                    {
                        _Vac.Del_Flag = 0;
                    }
                }
                else
                {
                    _Vac.Del_Flag = 0;
                }

            }
        }

        /// <summary>
        /// Marks the page closed so that later loadGrid calls from pending replies do nothing.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            Isclose = true;
        }

    }
}
