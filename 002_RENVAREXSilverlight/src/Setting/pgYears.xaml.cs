/*
 * Maintains the list of fiscal years for the settings screen. It loads the years from the years
 * WCF service into an observable collection shown in dg1, and lets the user edit a year's dates,
 * delete a year, or toggle its closed flag from the grid. Startup is a chain of asynchronous
 * calls: language and permissions load first, then the year list, and only after that do the grid
 * handlers have a collection to index. Saving an edited year first asks the service for the
 * earliest and latest dates already used by that year and stores them in _MinDate and _MaxDate.
 * Only after that does AddRow run the date-picker validators and the overlap checks. The busy
 * indicator is raised before service calls and lowered when the operation ends or is rejected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using RENVAREX.Silverlight.Utilities;
using System.Threading;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgYears : Page
    {
        /// <summary>
        /// Holds dg1.SelectedIndex as text. Save_Completed parses it back with Nvl to choose which
        /// collection slot receives the saved year, and ClearField empties it.
        /// </summary>
        private string _sp1RowIndex = "";                       // Identify the index of selected row for edit
        /// <summary>
        /// Compared only against Arabic and English, to choose the flow direction and the caption
        /// of the add/edit button; no other value changes anything.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting; the constructor sets it to mnuYears before
        /// building the instance that loads permissions.
        /// </summary>
        private string _ScreenPerm;
        /// <summary>
        /// Filled from MAX_DATE by GetMaxMinDate_Completed and used by the two to-date validators
        /// as a lower bound; 0 turns that check off, which is the state when adding a new year.
        /// </summary>
        private int _MaxDate;                                        //هو الحد الاقصى اللمسموح به لسنة المالية
        /// <summary>
        /// Filled from MIN_DATE by GetMaxMinDate_Completed and used by the two from-date validators
        /// as an upper bound; 0 turns that check off.
        /// </summary>
        private int _MinDate;                                        //هو الحد الادنى اللمسموح به لسنة المالية
        
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Id of the year being edited. The default decimal, 0, means the form is adding a new
        /// year, and btnAddRow_Click, errorEnterDate and Save_Completed all test it.
        /// </summary>
        decimal _YearId;
        /// <summary>
        /// Last year object prepared for saving; Save_Completed adds it or places it into the
        /// collection, so it must be assigned before each SaveAsync.
        /// </summary>
        RENVAREX.Entities.Setting.GenYears _GenYearsOne;
        /// <summary>
        /// The grid's ItemsSource, so grid rows and collection items share positions; it stays null
        /// until ListYears_Completed runs.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.Setting.GenYears> _obsGenYears;

        /// <summary>
        /// Host that the out-of-period window is added to; whoever creates this page must assign it
        /// before btnGetOutPeriod is clicked.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        public pgYears()
        {
            InitializeComponent();
            this.btnGetOutPeriod.Content = RENVAREXMessages.btnGetOutPeriod;
            _MaxDate = 0;
            _MinDate = 0;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The layout stays invisible until GetPerm_Completed has applied the language texts
            // and permissions.
            LayoutRoot.Opacity = 0;
            // The current culture is cloned because a thread's culture can be read-only; the
            // writable copy lets the following lines change currency digits, the separator and the
            // date and time patterns for this thread.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // The Short format set on the four date pickers below uses this pattern, so a date
            // shows as 2024/01/31.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";
            this.sp1dtpYearFromDate.SelectedDateFormat = DatePickerFormat.Short;
            this.sp1dtpYearToDate.SelectedDateFormat = DatePickerFormat.Short;
            this.sp1dtpYearFromDateEdit.SelectedDateFormat = DatePickerFormat.Short;
            this.sp1dtpYearToDateEdit.SelectedDateFormat = DatePickerFormat.Short;
            // TabOrder Method
            TabOrder();
            MyToolTips();
            MyValidation();
            
            // The save button starts disabled; dg1btnEditDGRow_Click enables it and Save_Completed
            // disables it again after a successful save.
            btnAddRow.IsEnabled = false;

            // Convert The Entered Date To YYYYMMDD Format
            RENVAREX.Silverlight.Utilities.DateConverter<RENVAREX.Entities.Setting.GenYears> DateConverter1 = new Utilities.DateConverter<RENVAREX.Entities.Setting.GenYears>();
            // Each date column is looked up by name and rebound through one shared converter whose
            // parameter names the GenYears property that column shows; TwoWay sends grid edits
            // back through the same converter.
            this.dg1txtYearFromDate = Tools.GetColFromColName(this.dg1, "dg1txtYearFromDate") as System.Windows.Controls.DataGridTextColumn;
            this.dg1txtYearFromDate.Binding = new System.Windows.Data.Binding() { Converter = DateConverter1, ConverterParameter = "Year_From_Date", Mode = System.Windows.Data.BindingMode.TwoWay };
            this.dg1txtYearFromDateEdit = Tools.GetColFromColName(this.dg1, "dg1txtYearFromDateEdit") as System.Windows.Controls.DataGridTextColumn;
            this.dg1txtYearFromDateEdit.Binding = new System.Windows.Data.Binding() { Converter = DateConverter1, ConverterParameter = "Year_From_Date_Edit", Mode = System.Windows.Data.BindingMode.TwoWay };
            this.dg1txtYearToDate = Tools.GetColFromColName(this.dg1, "dg1txtYearToDate") as System.Windows.Controls.DataGridTextColumn;
            this.dg1txtYearToDate.Binding = new System.Windows.Data.Binding() { Converter = DateConverter1, ConverterParameter = "Year_To_Date", Mode = System.Windows.Data.BindingMode.TwoWay };
            this.dg1txtYearToDateEdit = Tools.GetColFromColName(this.dg1, "dg1txtYearToDateEdit") as System.Windows.Controls.DataGridTextColumn;
            this.dg1txtYearToDateEdit.Binding = new System.Windows.Data.Binding() { Converter = DateConverter1, ConverterParameter = "Year_To_Date_Edit", Mode = System.Windows.Data.BindingMode.TwoWay };
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Busy stays on through permission loading and the year-list request;
            // ListYears_Completed turns it off.
            MybusyIndicator.IsBusy = true;

            // Labguage
            _ScreenPerm = "mnuYears";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // This instance replaces the one created at the start of the constructor and is built
            // after _ScreenPerm is set; its completion event continues startup in
            // GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
           
        }


        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Texts and permissions are applied before the layout becomes visible, then the year
            // list is requested; the busy indicator raised in the constructor stays on until that
            // list arrives.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            SettingYearsService.svcYearsClient proxy = Utilities.RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
            proxy.ListYearsCompleted += new EventHandler<SettingYearsService.ListYearsCompletedEventArgs>(ListYears_Completed);
            proxy.ListYearsAsync();
        }


        /*Show the save button of the screen settings*/
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // The screen-settings save button stays hidden until this is clicked, and
            // btnScreenSetting_Click hides it again.
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /* Save Button For Year Settings Screen */
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 of cmbScreenSetting is the current setting and 1 the original setting, in
            // the order the constructor added them; an unset index falls back to 0.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        

        /* List Years */
        void ListYears_Completed(object sender, SettingYearsService.ListYearsCompletedEventArgs e)
        {
            // Handlers that index _obsGenYears by dg1.SelectedIndex depend on this assignment,
            // because the grid is bound directly to this collection.
            _obsGenYears = e.Result;
            dg1.ItemsSource = _obsGenYears;
            MybusyIndicator.IsBusy = false;
        }


        /* After insert or update, Clear Form Fields */
        private void ClearField()
        {
            sp1txtYearNum.Text = "";
            sp1dtpYearFromDate.Text = "";
            sp1dtpYearToDate.Text = "";
            sp1dtpYearFromDateEdit.Text = "";
            sp1dtpYearToDateEdit.Text = "";
            sp1txtYearDescription.Text = "";
            _sp1RowIndex = "";
            // Resetting _YearId to 0 returns the form to add mode for the next btnAddRow_Click and
            // errorEnterDate.
            _YearId = new decimal();
        }


        /// <summary>
        /// Navigation needs no work here; all loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }


        /* Delete Years */
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            // The dialog does not block. The delete happens in messageBoxD_Closed, which reads
            // dg1.SelectedIndex again, so the selection set above must still hold when the dialog
            // closes.
            MessageBoxPopUp messageBoxD = new MessageBoxPopUp();
            messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
            messageBoxD.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        void messageBoxD_Closed(object sender, EventArgs e)
        {
            // Only a true DialogResult starts the delete; any other result leaves the year in
            // place.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                SettingYearsService.svcYearsClient proxy = Utilities.RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
                proxy.DeleteCompleted += new EventHandler<SettingYearsService.DeleteCompletedEventArgs>(Delete_Completed);
                // The id is read from the collection at the grid's selected position, which
                // matches because dg1 is bound to _obsGenYears.
                proxy.DeleteAsync(ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero));
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        void Delete_Completed(object sender, SettingYearsService.DeleteCompletedEventArgs e)
        {
            // On a service error the row stays in the grid and the error text is shown.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            // The row is removed only after the service reports success and uses the selection at
            // that moment, so the selection must not move while the delete is in flight.
            _obsGenYears.Remove(_obsGenYears[dg1.SelectedIndex]);
            MybusyIndicator.IsBusy = false;
        }

        
        /* Edit Years */
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            // Closed years cannot be edited, so the click does nothing for them.
            if (ToolsShare.NvlIntToBool(_obsGenYears[dg1.SelectedIndex].Year_Closed_Flag, false) == true)
            { return; }

            // The row position and id are kept so Save_Completed knows which slot to replace, and
            // so errorEnterDate skips this year when checking overlaps.
            _sp1RowIndex = dg1.SelectedIndex.ToString();
            _YearId = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero);
            sp1txtYearNum.Text = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Num, "");
            // Stored dates are converted into text the date pickers accept.
            sp1dtpYearFromDate.Text = Tools.Char_To_Date(_obsGenYears[dg1.SelectedIndex].Year_From_Date);
            sp1dtpYearToDate.Text = Tools.Char_To_Date(_obsGenYears[dg1.SelectedIndex].Year_To_Date);
            sp1dtpYearFromDateEdit.Text = Tools.Char_To_Date(_obsGenYears[dg1.SelectedIndex].Year_From_Date_Edit);
            sp1dtpYearToDateEdit.Text = Tools.Char_To_Date(_obsGenYears[dg1.SelectedIndex].Year_To_Date_Edit);
            sp1txtYearDescription.Text = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "");
            // Enabling the button and switching its caption to Edit mark the form as holding an
            // existing year.
            btnAddRow.IsEnabled = true;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "تعديل";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Edit";
            }
            sp1dtpYearFromDateEdit.Focus();
        }


        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            /* Get Max & Min Date In Child Table For This Year If Year Setting Is Priviously Exsited  */
            /*into update case*/
            if (_YearId != new decimal())
            {
                // For an existing year the service is first asked for the earliest and latest
                // dates already used under it. AddRow runs only from GetMaxMinDate_Completed, so
                // the validators see those bounds.
                SettingYearsService.svcYearsClient proxy = Utilities.RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
                proxy.GetMaxMinDateCompleted += new EventHandler<SettingYearsService.GetMaxMinDateCompletedEventArgs>(GetMaxMinDate_Completed);
                proxy.GetMaxMinDateAsync(_YearId);
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
            else
            {
                /* it is adding of new year */
                _MaxDate = 0;
                // A new year has no dependent dates, so both bounds are zero and the validators
                // skip their range checks.
                _MinDate = 0;
                AddRow();
            }
        }

        private void GetMaxMinDate_Completed(object sender, SettingYearsService.GetMaxMinDateCompletedEventArgs e)
        {
            // A missing value becomes 0, which turns the matching bound check off.
            _MaxDate = ToolsShare.Nvl(e.Result["MAX_DATE"], 0);
            _MinDate = ToolsShare.Nvl(e.Result["MIN_DATE"], 0);
            AddRow();
        }
        /// <summary>
        /// Runs every check in order and stops at the first failure, lowering the busy indicator
        /// and showing one message. Only when all checks pass is the year built from the form and
        /// sent to SaveAsync.
        /// </summary>
        private void AddRow()
        {
            // Eecute Validation On DatePicker 
            Controls.Extensions.RaiseValidationErrorDtp(sp1dtpYearFromDate);
            // The validators run again here so they pick up the current _MinDate and _MaxDate; any
            // failure surfaces through validationSummary.
            Controls.Extensions.RaiseValidationErrorDtp(sp1dtpYearToDate);
            Controls.Extensions.RaiseValidationErrorDtp(sp1dtpYearFromDateEdit);
            Controls.Extensions.RaiseValidationErrorDtp(sp1dtpYearToDateEdit);

            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // Dates are compared as compact converted text. A from-date of 20240101 against a
            // to-date of 20231231 compares greater and stops the save. The check applies to both
            // the main pair and the edit pair.
            if (ToolsShare.Date_To_Char(sp1dtpYearFromDate.Text).CompareTo(ToolsShare.Date_To_Char(sp1dtpYearToDate.Text)) == 1 || ToolsShare.Date_To_Char(sp1dtpYearFromDateEdit.Text).CompareTo(ToolsShare.Date_To_Char(sp1dtpYearToDateEdit.Text)) == 1)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.FromDateGreaterToDate);
                return;
            }
            // The edit range must sit inside the main range. With a year of 20240101–20241231, an
            // edit from-date of 20231215 or an edit to-date of 20250105 is rejected.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearFromDateEdit.Text), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearFromDate.Text), 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearToDateEdit.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearToDate.Text), 0))
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.EditeDateGreaterThanDate);
                return;
            }
            // Overlap with other years is checked last, once each range is known to be in order.
            if (errorEnterDate())
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(RENVAREXMessages.OverlappedDates);
                return;
            }


            // Year_Id keeps the edited id, or 0 for a new year, and Save_Completed uses it to
            // choose between adding and replacing. A year saved from the form is always sent with
            // a closed flag of 0.
            _GenYearsOne = new RENVAREX.Entities.Setting.GenYears();            // object of generic class 
            _GenYearsOne.Year_Id = _YearId;
            _GenYearsOne.Year_Num = ToolsShare.Nvl(sp1txtYearNum.Text, 0);
            _GenYearsOne.Year_From_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpYearFromDate.Text, ""));
            _GenYearsOne.Year_To_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpYearToDate.Text, ""));
            _GenYearsOne.Year_From_Date_Edit = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpYearFromDateEdit.Text, ""));
            _GenYearsOne.Year_To_Date_Edit = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpYearToDateEdit.Text, ""));
            _GenYearsOne.Year_Closed_Flag = 0;
            _GenYearsOne.Year_Description = ToolsShare.Nvl(sp1txtYearDescription.Text, "");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SettingYearsService.svcYearsClient proxy = Utilities.RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
            proxy.SaveCompleted += new EventHandler<SettingYearsService.SaveCompletedEventArgs>(Save_Completed);
            // Nothing in the collection changes until Save_Completed reads the reply.
            proxy.SaveAsync(_GenYearsOne);
        }

        /// <summary>
        /// Returns true as soon as the form's main range overlaps any other year in the collection.
        /// A year counts as overlapping if the new from-date or to-date falls inside it, or if its
        /// from-date falls inside the new range; the last case catches a new range that fully
        /// contains it. The year being edited is skipped, so its old dates do not count against it.
        /// </summary>
        private bool errorEnterDate()
        {
            bool isOverlappedDates = false;
            int date1 = 0;
            int date2 = 0;

            foreach (RENVAREX.Entities.Setting.GenYears genYearsOne in _obsGenYears)
            {
                if (_YearId != genYearsOne.Year_Id)
                {
                    date1 = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearFromDate.Text), 0);
                    date2 = ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpYearToDate.Text), 0);
                    // For example, a new range of 20230601–20240531 against an existing
                    // 20240101–20241231 overlaps through the to-date, since 20240531 lies inside
                    // the existing range.
                    if ((date1 >= ToolsShare.Nvl(genYearsOne.Year_From_Date, 0) && date1 <= ToolsShare.Nvl(genYearsOne.Year_To_Date, 0)) || (date2 >= ToolsShare.Nvl(genYearsOne.Year_From_Date, 0) && date2 <= ToolsShare.Nvl(genYearsOne.Year_To_Date, 0))
                        || (ToolsShare.Nvl(genYearsOne.Year_From_Date, 0) >= date1 && ToolsShare.Nvl(genYearsOne.Year_From_Date, 0) <= date2))
                    {
                        return true;
                    }
                }
            }
            return isOverlappedDates;

        }
        
        void Save_Completed(object sender, SettingYearsService.SaveCompletedEventArgs e)
        {
            // A positive result is the saved year's id; 0 or less means the save failed and the
            // grid is left as it was.
            if (e.Result > 0)
            {
                if (_YearId == 0)
                {
                    // The returned id is written into the new object before it is added, so later
                    // edits and deletes of that row send the right id.
                    _GenYearsOne.Year_Id = e.Result;
                    _obsGenYears.Add(_GenYearsOne);
                }
                else if (_YearId > 0)
                {
                    // The remembered row index, not the current selection, chooses the slot, so
                    // the row that was edited is the one replaced.
                    _obsGenYears[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _obsGenYears[ToolsShare.Nvl(_sp1RowIndex, 0)] = _GenYearsOne;
                }
                // On success the form returns to add mode, the Add caption is restored and the
                // button is disabled until another row is chosen for editing.
                ClearField();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Add";
                }
                btnAddRow.IsEnabled = false;
            }
            else
            {
                MessageBox.Show(RENVAREXMessages.SaveError); 
            }
            MybusyIndicator.IsBusy = false;
            sp1dtpYearFromDateEdit.Focus();
        }

       


        /* Get Out Of Period Screen */
        private void btnGetOutPeriod_Click(object sender, RoutedEventArgs e)
        {
            // The out-of-period page is placed in a new 820×500 floating window and receives both
            // that window and the shared host before the window is added and shown.
            Controls.FloatingWindow1 FW1 = new Controls.FloatingWindow1();
            pgYearsOutPeriod pgYrsOutPeriod = new pgYearsOutPeriod();
            FW1.rootGrid.Children.Add(pgYrsOutPeriod);
            FW1.Width = 820;
            FW1.Height = 500;
            pgYrsOutPeriod.FloatingWindowHosted = FW1;
            pgYrsOutPeriod.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(FW1);
            FW1.Show();
        }


        /*Tab Order*/
        private void TabOrder()
        {

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtYearNum, "");
            tabOrder.ControlLstAdd(sp1dtpYearFromDate, "");
            tabOrder.ControlLstAdd(sp1dtpYearToDate, "");
            tabOrder.ControlLstAdd(sp1dtpYearFromDateEdit, "");
            tabOrder.ControlLstAdd(sp1dtpYearToDateEdit, "");
            tabOrder.ControlLstAdd(sp1txtYearDescription, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            /* btnAddRow is The Last Control In The Create Tab */
            tabOrder.ControlLstAdd(sp1txtYearNum, "#" + "1");
            tabOrder.TabOderedCount--;
        }


        /* ToolTips */
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRow);
        }
        private void MyValidation()
        {         
            // Each date picker gets its own validation object whose delegate is the matching
            // method below; RaiseValidationErrorDtp in AddRow runs them again on demand.
            RENVAREX.Silverlight.Controls.CustomValidationRENVAREX custom1 = new Controls.CustomValidationRENVAREX();
            custom1.customDel = sp1dtpYearFromDate_Validation;
            Controls.Extensions.SetValidationDtp(sp1dtpYearFromDate, custom1);

            RENVAREX.Silverlight.Controls.CustomValidationRENVAREX custom2 = new Controls.CustomValidationRENVAREX();
            custom2.customDel = sp1dtpYearToDate_Validation;
            Controls.Extensions.SetValidationDtp(sp1dtpYearToDate, custom2);

            RENVAREX.Silverlight.Controls.CustomValidationRENVAREX custom3 = new Controls.CustomValidationRENVAREX();
            custom3.customDel = sp1dtpYearFromDateEdit_Validation;
            Controls.Extensions.SetValidationDtp(sp1dtpYearFromDateEdit, custom3);

            RENVAREX.Silverlight.Controls.CustomValidationRENVAREX custom4 = new Controls.CustomValidationRENVAREX();
            custom4.customDel = sp1dtpYearToDateEdit_Validation;
            Controls.Extensions.SetValidationDtp(sp1dtpYearToDateEdit, custom4);
               
             
        }
  
       



        /// <summary>
        /// A from-date may not come after the earliest date already used by the year. With _MinDate
        /// at 20240115, choosing 20240201 gives 20240201 &gt; 20240115 and throws. Throwing
        /// ValidationException reports the failure; returning the value means the field passed.
        /// </summary>
        public string sp1dtpYearFromDate_Validation(string vStrValue)
        {
            // An empty picker fails whatever the bounds are.
            if (sp1dtpYearFromDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            if (_MinDate > 0)
            {
                if (ToolsShare.Nvl(Convert.ToDateTime(sp1dtpYearFromDate.SelectedDate).ToString("yyyyMMdd"), 0) > _MinDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }

            return vStrValue;
        }
        /// <summary>
        /// Same rule as sp1dtpYearFromDate_Validation, applied to the edit from-date.
        /// </summary>
        public string sp1dtpYearFromDateEdit_Validation(string vStrValue)
        {
            if (sp1dtpYearFromDateEdit.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            if (_MinDate > 0)
            {
                if (ToolsShare.Nvl(Convert.ToDateTime(sp1dtpYearFromDateEdit.SelectedDate).ToString("yyyyMMdd"), 0) > _MinDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }

            return vStrValue;
        }
        /// <summary>
        /// A to-date may not come before the latest date already used by the year. With _MaxDate at
        /// 20241120, choosing 20241031 gives 20241031 &lt; 20241120 and throws.
        /// </summary>
        public string sp1dtpYearToDate_Validation(string vStrValue)
        {
            if (sp1dtpYearToDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            if (_MaxDate > 0)
            {
                if (ToolsShare.Nvl(Convert.ToDateTime(sp1dtpYearToDate.SelectedDate).ToString("yyyyMMdd"), 0) < _MaxDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }

            return vStrValue;
        }
        /// <summary>
        /// Same rule as sp1dtpYearToDate_Validation, applied to the edit to-date.
        /// </summary>
        public string sp1dtpYearToDateEdit_Validation(string vStrValue)
        {
            if (sp1dtpYearToDateEdit.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }
            if (_MaxDate > 0)
            {
                if (ToolsShare.Nvl(Convert.ToDateTime(sp1dtpYearToDateEdit.SelectedDate).ToString("yyyyMMdd"), 0) < _MaxDate)
                {
                    throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
                }
            }

            return vStrValue;
        }
        

     

        private void sp1dtpYearFromDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        private void sp1dtpYearToDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks that leave no current column are ignored.
            if (dg1.CurrentColumn == null)
            {
                return;
            }
            // The row index is recorded first so that Save_Completed can replace this row after a
            // closed-flag save.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
            // Rows whose id is 0 are not handled here.
            if (ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero) == 0)
            {
                return;
            }

            /* Get the name of selected column */
            string colName;
            // The clicked column is identified by its Name, so only the closed-flag checkbox
            // column leads to a save.
            colName = ToolsShare.Nvl((dg1.CurrentColumn as DependencyObject).GetValue(FrameworkElement.NameProperty), "");


            // Year Closed Flag
            if (dg1.SelectedItem != null && colName == "dg1ckbYearClosedFlag")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                SettingYearsService.svcYearsClient proxy = Utilities.RenvarexWcfFactory.Create<SettingYearsService.svcYearsClient>();
                // The reply goes to the same Save_Completed the form uses. With _YearId set to the
                // row's id below, it replaces the row at _sp1RowIndex with _GenYearsOne and then
                // clears the form.
                proxy.SaveCompleted += new EventHandler<SettingYearsService.SaveCompletedEventArgs>(Save_Completed);

                /*Toggles the Year Closed Flag and sets the Edit Dates accordingly*/
                if (ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Closed_Flag, false) == true)
                {
                    // When the flag was set, it is cleared and both edit dates become the
                    // description followed by 1231, so a description of 2024 yields 20241231.
                    _obsGenYears[dg1.SelectedIndex].Year_Closed_Flag = 0;
                    _obsGenYears[dg1.SelectedIndex].Year_To_Date_Edit = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "") + "1231";
                    _obsGenYears[dg1.SelectedIndex].Year_From_Date_Edit = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "") + "1231";
                    _YearId = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero);
                }
                else
                {
                    // When the flag was clear, it is set and both edit dates become the
                    // description followed by 1232, so a description of 2024 yields 20241232.
                    _obsGenYears[dg1.SelectedIndex].Year_Closed_Flag = 1;
                    _obsGenYears[dg1.SelectedIndex].Year_To_Date_Edit = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "") + "1232";
                    _obsGenYears[dg1.SelectedIndex].Year_From_Date_Edit = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "") + "1232";
                    _YearId = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero);
                }
                // _GenYearsOne is a converted copy of the row that Save_Completed puts back into
                // the grid; the row object itself is what SaveAsync sends.
                _GenYearsOne = new RENVAREX.Entities.Setting.GenYears();            // object of generic class 
                _GenYearsOne.Year_Num = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Num, 0);
                _GenYearsOne.Year_From_Date = ToolsShare.Date_To_Char(_obsGenYears[dg1.SelectedIndex].Year_From_Date);
                _GenYearsOne.Year_To_Date = ToolsShare.Date_To_Char(_obsGenYears[dg1.SelectedIndex].Year_To_Date);
                _GenYearsOne.Year_From_Date_Edit = ToolsShare.Date_To_Char(_obsGenYears[dg1.SelectedIndex].Year_From_Date_Edit);
                _GenYearsOne.Year_To_Date_Edit = ToolsShare.Date_To_Char(_obsGenYears[dg1.SelectedIndex].Year_To_Date_Edit);
                _GenYearsOne.Year_Description = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Description, "");
                _YearId = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero);
                _GenYearsOne.Year_Closed_Flag = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Closed_Flag, 0);
                _GenYearsOne.Year_Id = ToolsShare.Nvl(_obsGenYears[dg1.SelectedIndex].Year_Id, decimal.Zero);
                proxy.SaveAsync(_obsGenYears[dg1.SelectedIndex]);
            }


        }
       

        

       
    }
}
