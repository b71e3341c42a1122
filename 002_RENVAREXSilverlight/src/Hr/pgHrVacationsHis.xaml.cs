/*
 * Shows historical vacation records, or leaving records when the mode is "LEAVINGS", for one
 * vacation type over a date range, and splits them by status into four grids. The constructor sets
 * up the inputs, sets the range to the current month and starts an async permission request. When
 * that request completes, the page applies language and permission settings and then asks for the
 * combo lists. The Execute button loads records through the employees service into
 * _ListHrVacations, and DgOrderBy filters and sorts that list into dg1–dg4 before DgConverter
 * rebinds the date and department columns. While MybusyIndicator.IsBusy is set, the selection
 * handlers ignore changes, and the print and Excel buttons post the current filters to a report
 * page.
 */
namespace RENVAREX.Silverlight.Hr
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Data;
    using RENVAREX.Entities.OtherEntities;
    using RENVAREX.Entities.Reference;
    using RENVAREX.Silverlight.HrEmployeesService;
    using RENVAREX.Silverlight.RefFillComboEntityService;
    using RENVAREX.Silverlight.Utilities;
    using SilverFlow.Controls;
    using Entities.HR;

    #endregion

    public partial class pgHrVacationsHis
    {
        #region read only

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Last result from GetAllVacationsHis; DgOrderBy reads it on every refilter, so changing
        /// the department or employee filter never goes back to the server.
        /// </summary>
        ObservableCollection<HrVacations_O> _ListHrVacations;
        readonly RENVAREXLaneguage _Lng;
        private string _ScreenPerm;
        /// <summary>
        /// Applies language text and permissions to LayoutRoot and dg1; its async completion drives
        /// the rest of the page start-up.
        /// </summary>
        readonly LangPermSetting _LangPermSetting;
        /// <summary>
        /// Mode string passed by the caller: "VACATIONS", "LEAVINGS" or anything else; it picks the
        /// caption, the vacation-type filter sent with the combo request and the report name.
        /// </summary>
        private readonly string _Mode;
        /// <summary>
        /// Combo request parameters built in GetComboes and sent in one FillComboEntity call.
        /// </summary>
        readonly ObservableCollection<ComboEntityParameter> list = new ObservableCollection<ComboEntityParameter>();
        /// <summary>
        /// Combo results; they fill the two combo boxes and also supply the department names used
        /// by DgConverter.
        /// </summary>
        private ObservableCollection<ComboEntity> listCombos;
        /// <summary>
        /// One flag shared by the three TextChangeFlag helpers created in the constructor; the
        /// lost-focus handlers read it and reset it.
        /// </summary>
        readonly RefBool _TextChangedFlag = new RefBool(false);
        readonly TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        public pgHrVacationsHis(string vMode)
        {
            this._Mode = vMode;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Only the "LEAVINGS" mode replaces the designer caption; the other modes keep the
            // caption set in XAML.
            if (vMode.Equals("LEAVINGS"))
            {
                lblFrmName.Content = "كل المغــادرات تاريخيا";
            }

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permission settings.
            this.LayoutRoot.Opacity = 0;
            var year = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(CultureInfo.InvariantCulture), 0);
            var month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(CultureInfo.InvariantCulture), 0);
            // year * 100 + month always gives six digits, so the string parses as yyyyMMdd; for
            // March 2024 it gives 202403 + "01" = "20240301" = 1 March. Joining the strings
            // directly would give "20243" and the parse would fail.
            var myDate = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd",
                                             CultureInfo.InvariantCulture);
            dtpDateFrom.Text = myDate.ToString();
            dtpDateTo.Text = dtpDateFrom.Text;
            // The cast assumes that assigning Text above has produced a SelectedDate. Adding one
            // month and then taking away one day gives the last day of the month: 1 March → 1
            // April → 31 March.
            dtpDateTo.SelectedDate = ((DateTime)dtpDateTo.SelectedDate).AddMonths(1);
            dtpDateTo.SelectedDate = ((DateTime)dtpDateTo.SelectedDate).AddDays(-1);

            var txtChng = new TextChangeFlag(txtEmpNum, this._TextChangedFlag);
            var dtptxtChngFrom = new TextChangeFlag(dtpDateFrom, this._TextChangedFlag);
            var dtptxtChngTo = new TextChangeFlag(dtpDateTo, this._TextChangedFlag);

            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
            }

            // Offers 21 years, from ten years before the current year to ten years after it.
            for (int i = -10; i <= 10; i++)
                cmbYear.Items.Add(DateTime.Today.Date.Year + i + "");

            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString(CultureInfo.InvariantCulture);
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString(CultureInfo.InvariantCulture);

            // Fixed pixel widths, with each column found by its name so the code does not depend
            // on the column order set in XAML.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1EmpNum")].Width = new DataGridLength(70);
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacDateFrom")].Width = new DataGridLength(80);
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacDateTo")].Width = new DataGridLength(80);
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1VacNotes")].Width = new DataGridLength(120);

            // Stays busy until FillComboEntity_Completed, so selection handlers fired while the
            // combos are being filled return early.
            MybusyIndicator.IsBusy = true;
            rbOrderBy1.IsChecked = true;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            // Start-up continues in GetPerm_Completed and then in GetComboes and
            // FillComboEntity_Completed, in that order.
            _LangPermSetting.GetPermAsync();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// The combo request sits in finally, so it is still made if applying language or
        /// permission settings throws.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                _LangPermSetting.FillLanuagesControls();
                _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
                this.LayoutRoot.Opacity = 1;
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
        /// Builds the two combo requests and sends them together; the vacation types are narrowed
        /// by a server-side filter chosen from _Mode. Any mode other than "VACATIONS" or "LEAVINGS"
        /// gets the last filter.
        /// </summary>
        private void GetComboes()
        {
            MybusyIndicator.IsBusy = true;
            string vacFilter;
            if (_Mode.Equals("VACATIONS"))
            {
                vacFilter = "VAC_TYPE_ID IN(1,2,5,9,10,11)";
            }
            else if (_Mode.Equals("LEAVINGS"))
            {
                vacFilter = "VAC_TYPE_ID IN(3,4)";
            }
            else
            {
                vacFilter = "VAC_TYPE_ID IN(6)";
            }

            list.Add(Tools.AddCombo("HR_VACATIONS_TYPES", "VAC_TYPE_ID", "VAC_TYPE_NAME", "HR_VACATIONS_TYPES",
                vacFilter));
            list.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));

            var svc = RenvarexWcfFactory.Create<svcFillComboEntityClient>();
            svc.FillComboEntityCompleted += FillComboEntity_Completed;
            svc.FillComboEntityAsync(list);
        }

        /// <summary>
        /// Fills both combos from the result and only then clears the busy flag, in finally.
        /// Because the flag is still set, the default selections made here do not trigger
        /// cmbDepName_SelectionChanged or the other handlers.
        /// </summary>
        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                Tools.PrepareCombo(cmbVacationType, listCombos, "HR_VACATIONS_TYPES");
                Tools.PrepareCombo(cmbDepName, listCombos, "HR_DEPARTMENTS");

                // A decimal 0 matches the combo values, which loadGrid reads as decimals;
                // DgOrderBy treats department 0 as no department filter.
                cmbDepName.SelectedValue = 0m;
                cmbVacationType.SelectedIndex = 0;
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
        /// Rebinds the date and department columns of all four grids. A Binding with no Path passes
        /// the whole row to the converter, and ConverterParameter names the property to read.
        /// Department columns use a converter given only the HR_DEPARTMENTS entries from
        /// listCombos. It runs after every regrid in DgOrderBy.
        /// </summary>
        private void DgConverter()
        {
            var converter = new DateConverter<HrVacations>();
            dg1VacDateFrom = Tools.GetColFromColName(dg1, "dg1VacDateFrom") as DataGridTextColumn;
            dg1VacDateFrom.Binding = new Binding()
                                          {
                                              Converter = converter,
                                              ConverterParameter = "Vac_Date_From",
                                              Mode = BindingMode.OneWay
                                          };

            dg2VacDateFrom = Tools.GetColFromColName(dg2, "dg2VacDateFrom") as DataGridTextColumn;
            dg2VacDateFrom.Binding = new Binding()
                                         {
                                             Converter = converter,
                                             ConverterParameter = "Vac_Date_From",
                                             Mode = BindingMode.OneWay
                                         };

            dg3VacDateFrom = Tools.GetColFromColName(dg3, "dg3VacDateFrom") as DataGridTextColumn;
            dg3VacDateFrom.Binding = new Binding()
                                         {
                                             Converter = converter,
                                             ConverterParameter = "Vac_Date_From",
                                             Mode = BindingMode.OneWay
                                         };

            dg4VacDateFrom = Tools.GetColFromColName(dg4, "dg4VacDateFrom") as DataGridTextColumn;
            dg4VacDateFrom.Binding = new Binding()
                                         {
                                             Converter = converter,
                                             ConverterParameter = "Vac_Date_From",
                                             Mode = BindingMode.OneWay
                                         };

            dg1VacDateTo = Tools.GetColFromColName(dg1, "dg1VacDateTo") as DataGridTextColumn;
            dg1VacDateTo.Binding = new Binding()
                                       {
                                           Converter = converter,
                                           ConverterParameter = "Vac_Date_To",
                                           Mode = BindingMode.OneWay
                                       };

            dg2VacDateTo = Tools.GetColFromColName(dg2, "dg2VacDateTo") as DataGridTextColumn;
            dg2VacDateTo.Binding = new Binding()
                                       {
                                           Converter = converter,
                                           ConverterParameter = "Vac_Date_To",
                                           Mode = BindingMode.OneWay
                                       };

            dg3VacDateTo = Tools.GetColFromColName(dg3, "dg3VacDateTo") as DataGridTextColumn;
            dg3VacDateTo.Binding = new Binding()
                                       {
                                           Converter = converter,
                                           ConverterParameter = "Vac_Date_To",
                                           Mode = BindingMode.OneWay
                                       };

            dg4VacDateTo = Tools.GetColFromColName(dg4, "dg4VacDateTo") as DataGridTextColumn;
            dg4VacDateTo.Binding = new Binding()
                                       {
                                           Converter = converter,
                                           ConverterParameter = "Vac_Date_To",
                                           Mode = BindingMode.OneWay
                                       };

            dg1UserDate = Tools.GetColFromColName(dg1, "dg1UserDate") as DataGridTextColumn;
            dg1UserDate.Binding = new Binding()
                                      {
                                          Converter = converter,
                                          ConverterParameter = "User_Date",
                                          Mode = BindingMode.OneWay
                                      };

            dg2UserDate = Tools.GetColFromColName(dg2, "dg2UserDate") as DataGridTextColumn;
            dg2UserDate.Binding = new Binding()
                                      {
                                          Converter = converter,
                                          ConverterParameter = "User_Date",
                                          Mode = BindingMode.OneWay
                                      };

            dg3UserDate = Tools.GetColFromColName(dg3, "dg3UserDate") as DataGridTextColumn;
            dg3UserDate.Binding = new Binding()
                                      {
                                          Converter = converter,
                                          ConverterParameter = "User_Date",
                                          Mode = BindingMode.OneWay
                                      };

            dg4UserDate = Tools.GetColFromColName(dg4, "dg4UserDate") as DataGridTextColumn;
            dg4UserDate.Binding = new Binding()
                                      {
                                          Converter = converter,
                                          ConverterParameter = "User_Date",
                                          Mode = BindingMode.OneWay
                                      };



            // Needs listCombos from FillComboEntity_Completed; the department entries are filtered
            // out of the shared combo result.
            var listDepartments = listCombos.Where(p => p.tableName == "HR_DEPARTMENTS").ToList();
            var depConvert = new RowIDToNameConverter<ComboEntity, HrVacations>("Dep_Id", "id", "nameA");
            depConvert.ComboList = listDepartments;
            dg1DepId = Tools.GetColFromColName(dg1, "dg1DepId") as DataGridTextColumn;
            dg1DepId.Binding = new Binding()
                                   {
                                       Converter = depConvert,
                                       ConverterParameter = "Dep_Id",
                                       Mode = BindingMode.OneWay
                                   };

            dg2DepId = Tools.GetColFromColName(dg2, "dg2DepId") as DataGridTextColumn;
            dg2DepId.Binding = new Binding()
                                   {
                                       Converter = depConvert,
                                       ConverterParameter = "Dep_Id",
                                       Mode = BindingMode.OneWay
                                   };

            dg3DepId = Tools.GetColFromColName(dg3, "dg3DepId") as DataGridTextColumn;
            dg3DepId.Binding = new Binding()
                                   {
                                       Converter = depConvert,
                                       ConverterParameter = "Dep_Id",
                                       Mode = BindingMode.OneWay
                                   };

            dg4DepId = Tools.GetColFromColName(dg4, "dg4DepId") as DataGridTextColumn;
            dg4DepId.Binding = new Binding()
                                   {
                                       Converter = depConvert,
                                       ConverterParameter = "Dep_Id",
                                       Mode = BindingMode.OneWay
                                   };
        }



        private void getAllVacationsV_Completed(object sender, getAllVacationsVCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Checks that a vacation type and both dates are set and then requests the records. Each
        /// early return clears the busy flag it set, so the page is never left locked.
        /// </summary>
        private void loadGrid()
        {
            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            if (cmbVacationType == null)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A vacation type value of 0 means nothing usable is selected, so no request is sent.
            if (ToolsShare.Nvl(cmbVacationType.SelectedValue, 0) == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            if ((dtpDateFrom.SelectedDate == null) || (dtpDateTo.SelectedDate == null))
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            var svc = RenvarexWcfFactory.Create<svcEmployeesClient>();
            // Both timeouts are raised to 30 minutes because the history query may cover a long
            // range.
            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            svc.GetAllVacationsHisCompleted += GetAllVacationsHis_Completed;
            // The type id goes as a decimal and both dates as yyyyMMdd strings, for example
            // "20240301" and "20240331".
            svc.GetAllVacationsHisAsync((decimal)ToolsShare.Nvl(cmbVacationType.SelectedValue, 0),
                                    dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"),
                                    dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Stores the loaded rows and redraws the grids. Any exception is swallowed, and the busy
        /// flag is always cleared in finally.
        /// </summary>
        private void GetAllVacationsHis_Completed(object sender, GetAllVacationsHisCompletedEventArgs e)
        {
            try
            {
                // A null result leaves an empty collection instead of the previous rows, so
                // DgOrderBy shows empty grids rather than stale data from an earlier search.
                if (e.Result == null)
                {
                    if (this._ListHrVacations == null)
                    {
                        this._ListHrVacations = new ObservableCollection<HrVacations_O>();
                    }
                    else
                    {
                        this._ListHrVacations.Clear();
                    }
                }
                else
                {
                    this._ListHrVacations = e.Result;
                }

                DgOrderBy();
            }
            catch (Exception)
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Only resets the shared change flag; a date edit by itself does not reload or refilter,
        /// and Execute must be pressed.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((dtpDateFrom == null) || (dtpDateTo == null))
            {
                return;
            }

            if (this._TextChangedFlag.Value)
            {
                this._TextChangedFlag.Value = false;
            }
        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((dtpDateFrom == null) || (dtpDateTo == null))
            {
                return;
            }
            if (this._TextChangedFlag.Value)
            {
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Adds the employee number, then the from date, then the to date to tabOrder, in that
        /// order.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtEmpNum);
            tabOrder.ControlLstAdd(dtpDateFrom);
            tabOrder.ControlLstAdd(dtpDateTo);

            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Any change of month moves both date pickers to that month, unless the page is busy or
        /// either combo is missing or reads 0.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
            {
                return;
            }

            if ((cmbYear == null) || (cmbMonth == null))
            {
                return;
            }

            var year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            var month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            // Returns while the other combo has no selection yet, so PrepareDate only gets a full
            // year and month.
            if ((year == 0) || (month == 0))
            {
                return;
            }

            this.PrepareDate(year, month);
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
            {
                return;
            }

            if ((cmbYear == null) || (cmbMonth == null))
            {
                return;
            }

            var year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            var month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            if ((year == 0) || (month == 0))
            {
                return;
            }

            this.PrepareDate(year, month);
        }

        /// <summary>
        /// Sets the range to the whole of the chosen month. For February 2024: "20240201" → 1 Feb,
        /// then to date 1 Feb → 1 Mar → 29 Feb.
        /// </summary>
        private void PrepareDate(int year, int month)
        {
            var myDate = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd",
                                             CultureInfo.InvariantCulture);

            dtpDateFrom.SelectedDate = myDate;
            dtpDateTo.Text = Tools.Char_To_Date(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);
        }

        /// <summary>
        /// Refilters the grids only when the text actually changed since the flag was last reset,
        /// so tabbing through the box does not rebuild four grids.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value)
            {
                DgOrderBy();
                this._TextChangedFlag.Value = false;
            }
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Fills dg1 with NEW rows, dg2 with MODIFY rows, dg3 with DELETED rows and dg4 with every
        /// status. Each grid applies the same department and employee filters. Option 2 sorts by
        /// employee and then date, and option 1 sorts by date and then employee.
        /// </summary>
        private void DgOrderBy()
        {
            if (rbOrderBy2.IsChecked == true)
            {
                try
                {
                    // Padding the employee number to ten zeros makes the string sort match the
                    // number: "42" becomes "0000000042" and sorts before "0000000105", whereas
                    // unpadded "105" would come before "42".
                    dg1.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + x.Vac_Date_From.Date_To_Char()).
                            Where(
                                x =>
                                x.Status.Equals("NEW") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg1.ItemsSource = null;
                }

                try
                {
                    dg2.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + x.Vac_Date_From.Date_To_Char()).
                            Where(
                                x =>
                                x.Status.Equals("MODIFY") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg2.ItemsSource = null;
                }


                try
                {
                    dg3.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + x.Vac_Date_From.Date_To_Char()).
                            Where(
                                x =>
                                x.Status.Equals("DELETED") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg3.ItemsSource = null;
                }

                try
                {
                    dg4.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Emp_Num.PadLeft(10, '0') + x.Vac_Date_From.Date_To_Char()).
                            Where(
                                x =>
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg4.ItemsSource = null;
                }
            }

            // Both options are checked on their own; if neither radio button is set, the grids
            // keep their current rows but the columns are still rebound.
            if (rbOrderBy1.IsChecked == true)
            {
                try
                {
                    dg1.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Vac_Date_From.Date_To_Char() + x.Emp_Num.PadLeft(10, '0')).
                            Where(
                                x =>
                                x.Status.Equals("NEW") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg1.ItemsSource = null;
                }

                try
                {
                    dg2.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Vac_Date_From.Date_To_Char() + x.Emp_Num.PadLeft(10, '0')).
                            Where(
                                x =>
                                x.Status.Equals("MODIFY") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg2.ItemsSource = null;
                }

                try
                {
                    dg3.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Vac_Date_From.Date_To_Char() + x.Emp_Num.PadLeft(10, '0')).
                            Where(
                                x =>
                                x.Status.Equals("DELETED") &&
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg3.ItemsSource = null;
                }

                try
                {
                    dg4.ItemsSource =
                        _ListHrVacations.OrderBy(x => x.Vac_Date_From.Date_To_Char() + x.Emp_Num.PadLeft(10, '0')).
                            Where(
                                x =>
                                ((ToolsShare.Nvl(cmbDepName.SelectedValue, 0) == 0) ||
                                 (x.Dep_Id == ToolsShare.Nvl(cmbDepName.SelectedValue, 0))) &&
                                ((ToolsShare.Nvl(txtEmpNum.Text.Trim(), "").Length == 0) ||
                                 (x.Emp_Num.Trim().Equals(txtEmpNum.Text.Trim()))));
                }
                catch (Exception ex)
                {
                    dg4.ItemsSource = null;
                }
            }

            this.DgConverter();
        }

        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            PrintRep(1);
        }

        /// <summary>
        /// Opens the report page in a new window by posting a temporary form. mode is sent as
        /// IsToExcel: the Excel button passes 1 and the Print button passes 0. Both date pickers
        /// must hold a date, because .Value on an empty one throws.
        /// </summary>
        private void PrintRep(int mode)
        {
            var doc = HtmlPage.Document;
            var body = doc.Body;

            // Adding the current tick count makes each request URL different.
            var querystring = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/"
                              + "ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            if (_Mode.Equals("LEAVINGS"))
            {
                querystring.AppendFormat("{0}={1}&", "RepScreen", "RepLeavingsHis");
            }
            else
            {
                querystring.AppendFormat("{0}={1}&", "RepScreen", "RepVacationHis");
            }

            querystring.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            querystring.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            querystring.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNum.Text, ""));
            querystring.AppendFormat("{0}={1}&", "VacTypeId", ToolsShare.Nvl(cmbVacationType.SelectedValue, ""));
            querystring.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Removes the trailing "&" left by the last AppendFormat.
            querystring.Remove(querystring.Length - 1, 1);

            var form = doc.CreateElement("form");

            form.SetAttribute("action", querystring.ToString());

            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");

            // The form is put into the page body before submit and taken out again right after, so
            // each click adds no lasting element.
            body.AppendChild(form);
            querystring.Clear();


            form.Invoke("submit");


            form.Parent.RemoveChild(form);
        }

        private void cmbVacationType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
            {
                return;
            }

            var cmb = sender as ComboBox;
            if (cmb == null)
            {
                return;
            }
        }

        /// <summary>
        /// With cmbYear set to null, the year and month handlers return at their null check from
        /// then on.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            cmbYear = null;
        }

        /// <summary>
        /// A department change refilters the loaded rows locally through DgOrderBy without calling
        /// the server, except while busy.
        /// </summary>
        private void cmbDepName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (MybusyIndicator.IsBusy)
            {
                return;
            }
            if (cmbDepName == null)
            {
                return;
            }
            DgOrderBy();
        }

        /// <summary>
        /// Only this button reloads data from the server; the date, type and year/month controls
        /// just prepare the parameters that loadGrid reads.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            loadGrid();
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintRep(0);
        }
    }
}
