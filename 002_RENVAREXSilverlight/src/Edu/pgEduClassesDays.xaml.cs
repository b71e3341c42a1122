/*
 * Lets a user pick a class, load its scheduled days, change one row's date and start time in the
 * side panel, and send the whole list back through svcEduClassesClient. Loading is chained: btnGet
 * asks for the class's days, that handler asks for the class's presence dates, and only the last
 * handler binds the grid and clears _SaveFlag. Editing starts from a grid row's edit button, which
 * fills and enables the panel; btnAddRow writes the panel back into that list slot and sets
 * _SaveFlag, which blocks another load until a save or cancel clears it. Changing the panel's date
 * asks the service for a weekday name, translated through the day lookup loaded at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.EduClassesService;
using RENVAREX.Entities.EDU;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Navigation;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using RENVAREX.Entities;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClassesDays : Page
    {
        /// <summary>
        /// Rows shown in dg1 and sent to the save call; the load handler may replace this with the
        /// service's own collection, so the grid is rebound after each replacement.
        /// </summary>
        private ObservableCollection<EduClassesDays> _ObsEduClassesDays;
        /// <summary>
        /// Weekday lookup filled once from GetDaysCommons; GetDayFromDate_Completed matches its
        /// English names to show the Arabic name.
        /// </summary>
        private ObservableCollection<GenCommons> _ObsDayCommons;
        /// <summary>
        /// Date strings from GetClsDaysId; a row whose date is on or before any of these can't be
        /// edited.
        /// </summary>
        private ObservableCollection<string> _ObsClsDaysDate;
        /// <summary>
        /// Class chosen in the search window; reset to 0 when the search closes without a choice,
        /// and then 0 is what btnGet sends.
        /// </summary>
        private decimal _ClsId;
        /// <summary>
        /// Grid index of the row being edited, kept as a string; "" means no row is loaded into the
        /// panel.
        /// </summary>
        private string _sp1RowIndex;
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Shared with the TextChangeFlag helper made for txtClsNameA in the constructor; the
        /// LostFocus handler reads it to search only after the text changed, then resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private string _ScreenPerm = "mnuEduClassesDays";
        private LangPermSetting _LangPermSetting;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// 1 once a row has been changed locally and not yet saved; btnGet refuses to reload while
        /// it is 1.
        /// </summary>
        private int _SaveFlag;
        /// <summary>
        /// When 0, the next SelectedDateChanged on the panel's date picker is swallowed and sets it
        /// to 1, so a date set by code doesn't trigger a weekday lookup.
        /// </summary>
        private int _ChangFlag;

        public event EventHandler SubmitClicked;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        public pgEduClassesDays()
        {
            _Lng = CommonValues.Lng;
            // _Lng is read before InitializeComponent so the flow direction below is set on the
            // freshly built layout.
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The edit panel and its apply button stay disabled until a grid row's edit button
            // enables them.
            sv1.IsEnabled = false;
            btnAddRow.IsEnabled = false;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed has applied language and permission
            // settings and restores full opacity.
            LayoutRoot.Opacity = 0;

            _ObsEduClassesDays = new ObservableCollection<EduClassesDays>();
            _ObsDayCommons = new ObservableCollection<GenCommons>();
            _ObsClsDaysDate = new ObservableCollection<string>();
            _SaveFlag = 0;
            _ChangFlag = 0;
            _sp1RowIndex = "";
            _ClsId = 0;
            new TextChangeFlag(txtClsNameA, _TextChangedFlag);

            //for converting  Date
            DateConverter<EduClassesDays> cnvtDate = new DateConverter<EduClassesDays>();
            // The grid column is looked up by name and rebound one-way through a date converter
            // given the Cls_Days_Date property name, so the stored date string is shown through
            // that converter.
            dg1txtClsDaysDate = Tools.GetColFromColName(dg1, "dg1txtClsDaysDate") as DataGridTextColumn;
            dg1txtClsDaysDate.Binding = new Binding() { Converter = cnvtDate, ConverterParameter = "Cls_Days_Date", Mode = BindingMode.OneWay };

            MyValidation();
            TabOrder();

            svcEduClassesClient clientDay = RenvarexWcfFactory.Create<svcEduClassesClient>();
            clientDay.GetDaysCommonsCompleted += new EventHandler<GetDaysCommonsCompletedEventArgs>(GetDaysCommons_Completed);
            // The weekday lookup is requested at construction so it can be ready before the user
            // changes a date in the panel.
            clientDay.GetDaysCommonsAsync();
        }

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Language texts are filled first, then the permission settings are applied with the
            // "HIDDEN" argument, before the page is shown.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void GetDaysCommons_Completed(object sender, GetDaysCommonsCompletedEventArgs e)
        {
            #region "Check Error"
            //*** I made like this way because  
            //*** if there is no record --> e.Result will be invalid cast exception
            try
            {
                // FirstOrDefault on the result can throw when there is no record. The catch
                // clears the busy state; a failed call shows its error and stops, anything else
                // falls through to the count check.
                string strError = Tools.IsErrorEntity(Enumerable.FirstOrDefault(e.Result));
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            #endregion "Check Error"

            // A non-empty result replaces the collection outright; an empty one clears the
            // existing list, or creates one if the field is null.
            if (e.Result.Count > 0)
            {
                _ObsDayCommons = e.Result;
            }
            else if (_ObsDayCommons == null)
            {
                _ObsDayCommons = new ObservableCollection<GenCommons>();
            }
            else
            {
                _ObsDayCommons.Clear();
            }
            MybusyIndicator.IsBusy = false;
        }

        private void GetEduClassesDaysFromClsId_Completed(object sender, GetEduClassesDaysFromClsIdCompletedEventArgs e)
        {
            #region "Check Error"
            //*** I made like this way because  
            //*** if there is no record --> e.Result will be invalid cast exception
            try
            {
                // Same error check as GetDaysCommons_Completed: an error entity is shown and stops
                // the chain; a thrown cast is caught and, with a call error, shown and stopped.
                string strError = Tools.IsErrorEntity(Enumerable.FirstOrDefault(e.Result));
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            #endregion "Check Error"

            // The new rows are kept but not bound yet; the grid is rebound only after the presence
            // dates arrive, so edit checks always have both lists.
            if (e.Result.Count > 0)
            {
                _ObsEduClassesDays = e.Result;
            }
            else if (_ObsEduClassesDays == null)
            {
                _ObsEduClassesDays = new ObservableCollection<EduClassesDays>();
            }
            else
            {
                _ObsEduClassesDays.Clear();
            }

            svcEduClassesClient clientClsPresents = RenvarexWcfFactory.Create<svcEduClassesClient>();
            clientClsPresents.GetClsDaysIdCompleted += new EventHandler<GetClsDaysIdCompletedEventArgs>(GetClsDaysId_Completed);
            // Second step of the load: fetch the presence dates for the same class id.
            clientClsPresents.GetClsDaysIdAsync(_ClsId.Nvl(0m));
        }

        private void GetClsDaysId_Completed(object sender, GetClsDaysIdCompletedEventArgs e)
        {
            #region "Check Error"
            //*** I made like this way because  
            //*** if there is no record --> e.Result will be invalid cast exception
            try
            {
                string strError = Tools.IsErrorEntity(Enumerable.FirstOrDefault(e.Result));
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                // Unlike the other handlers, this catch shows no message and does not return, so
                // the code goes on to read e.Result.
                MybusyIndicator.IsBusy = false;
            }
            #endregion "Check Error"

            if (e.Result.Count > 0)
            {
                _ObsClsDaysDate = e.Result;
            }
            else if (_ObsClsDaysDate == null)
            {
                _ObsClsDaysDate = new ObservableCollection<string>();
            }
            else
            {
                _ObsClsDaysDate.Clear();
            }

            // Binds the grid to the list from the previous step, then clears _SaveFlag because the
            // grid now matches the server.
            dg1.ItemsSource = _ObsEduClassesDays;
            _SaveFlag = 0;
            MybusyIndicator.IsBusy = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // With no rows, the busy text is changed but IsBusy isn't set, and no save call is
            // made.
            if (_ObsEduClassesDays.Count.Nvl(0) == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.ThereIsNoRecordsToSave;
                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcEduClassesClient client = RenvarexWcfFactory.Create<svcEduClassesClient>();
            client.SaveEduClassesDaysCompleted += new EventHandler<SaveEduClassesDaysCompletedEventArgs>(SaveEduClassesDays_Completed);
            // The whole collection is sent, including rows that were never edited.
            client.SaveEduClassesDaysAsync(_ObsEduClassesDays);
        }

        private void SaveEduClassesDays_Completed(object sender, SaveEduClassesDaysCompletedEventArgs e)
        {
            #region "Check Error"
            try
            {
                // A result of -999 skips the error-entity check and only clears the busy state;
                // any other result goes through Tools.IsErrorEntity and stops on an error.
                if (e.Result.Nvl(0) != -999)
                {
                    string strError = Tools.IsErrorEntity(e.Result);
                    if (strError != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strError);
                        return;
                    }
                }
                else if (e.Result.Nvl(0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            #endregion "Check Error"
            // _SaveFlag is cleared only for a result other than -999, so after -999 btnGet still
            // asks for a save first.
            if (e.Result.Nvl(0) != -999) _SaveFlag = 0;
            MybusyIndicator.IsBusy = false;
        }

        private void txtClsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Search runs only when the typed text changed since the last search, so tabbing
            // through the box doesn't reopen the search window.
            if (_TextChangedFlag.Value == true)
            {
                SearchClasses("TXT");
                _TextChangedFlag.Value = false;
            }
        }

        private void SearchClasses(string vSearchType)
        {
            List<SearchColumnInfo> SearchLst = new List<SearchColumnInfo>();
            // CLS_ID gets zero width yet is still read back from ReValueDic when the window
            // closes.
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "CLS_ID", ColWidth = 0 });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchLst.Add(new SearchColumnInfo() { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });

            ChildWindow1 frmSearchWin = new ChildWindow1();
            SearchLargeData searchLrgData = null;
            // Limits the search to classes whose state is Opened or Wait, using the enum's integer
            // values in the filter.
            string mywhere = string.Format(" (COM_ID_CLASS_STATE = {0}) OR  (COM_ID_CLASS_STATE = {1}) ", (int)ClassState.Opened, (int)ClassState.Wait);
            searchLrgData = new SearchLargeData("EDU_CLASS", "ALL", "CLS_ID", SearchLst, mywhere);

            // "TXT" comes from the name box's LostFocus and seeds the search with the typed text;
            // the search button passes "" and opens it with no preset value.
            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                searchLrgData.SearchValue = txtClsNameA.Text.Trim();
            }

            searchLrgData.ChildWindowHosted = frmSearchWin;
            frmSearchWin.rootGrid.Children.Add(searchLrgData);
            frmSearchWin.Width = 400;
            frmSearchWin.Height = 400;
            frmSearchWin.Title = "Window ";
            searchLrgData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            // With a single match the window may close at once, and frmSearchOneColumn_Closed
            // still receives the chosen row.
            searchLrgData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Search Form Closed
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic srh = sender as SearchBasic;
            // A null result dictionary means nothing was picked: name and class id are reset so
            // btnGet would load class 0.
            if (srh.ReValueDic == null)
            {
                txtClsNameA.Text = "";
                _ClsId = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The shown name and the class id both come from the picked row's columns.
            txtClsNameA.Text = srh.ReValueDic["CRS_NAME_A"].Nvl("");
            _ClsId = srh.ReValueDic["CLS_ID"].Nvl(0);
            MybusyIndicator.IsBusy = false;
        }

        private void btnSearchClsNameA_Click(object sender, RoutedEventArgs e)
        {
            SearchClasses("");
        }

        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            // Reloading would drop local edits, so while _SaveFlag is 1 the user is told to save
            // first and no request is made.
            if (_SaveFlag.Nvl(0) == 1)
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveBeforGet, Buttons.Ok);
                return;
            }

            svcEduClassesClient clientCles = RenvarexWcfFactory.Create<svcEduClassesClient>();
            clientCles.GetEduClassesDaysFromClsIdCompleted += new EventHandler<GetEduClassesDaysFromClsIdCompletedEventArgs>(GetEduClassesDaysFromClsId_Completed);
            // Starts the load chain; the grid isn't touched until GetClsDaysId_Completed.
            clientCles.GetEduClassesDaysFromClsIdAsync(_ClsId.Nvl(0m));
        }

        private void sp1dtpClsDaysDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // dg1btnEditDGRow_Click sets _ChangFlag to 0 before setting the picker text, so the
            // change it causes ends here and the row's stored day name is kept.
            if (_ChangFlag.Nvl(0) == 0)
            {
                _ChangFlag = 1;
                return;
            }
            if (sp1dtpClsDaysDate.SelectedDate == null) return;
            MybusyIndicator.IsBusy = true;
            svcEduClassesClient clientClesDay = RenvarexWcfFactory.Create<svcEduClassesClient>();
            clientClesDay.GetDayFromDateCompleted += new EventHandler<GetDayFromDateCompletedEventArgs>(GetDayFromDate_Completed);
            // The service returns the weekday for the picked date; the reply fills
            // sp1txtClsDaysDay.
            clientClesDay.GetDayFromDateAsync(sp1dtpClsDaysDate.SelectedDate.Value);
        }

        private void GetDayFromDate_Completed(object sender, GetDayFromDateCompletedEventArgs e)
        {
            #region "Check Error"
            //*** I made like this way because  
            //*** if there is no record --> e.Result will be invalid cast exception
            try
            {
                string strError = Tools.IsErrorEntity(Enumerable.FirstOrDefault(e.Result));
                if (strError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            #endregion "Check Error"

            // The first string is the weekday name compared with each lookup row's English name;
            // every match writes the Arabic name, so the last match wins, and with no match the
            // text box keeps its old value.
            if (e.Result.Count > 0)
            {
                string strDay = e.Result[0];
                foreach (GenCommons item in _ObsDayCommons)
                {
                    if (item.Com_Name_E == strDay.Nvl(""))
                    {
                        sp1txtClsDaysDay.Text = item.Com_Name_A.Nvl("");
                    }
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Validation errors on screen, such as a date outside the allowed range, block the
            // apply.
            if (validationSummary.HasDisplayedErrors) return;

            DateTime dtSelectedDate, dtClsDaysTimeFrom;
            if (sp1dtpClsDaysDate.SelectedDate == null || sp1tmpClsDaysTimeFrom.Value == null)
            {
                MessageBoxPopUp msgFill = new MessageBoxPopUp();
                msgFill.Show(RENVAREXMessages.Alert, RENVAREXMessages.ThisFieldMustBeFill, Buttons.Ok);
                return;
            }
            dtSelectedDate = sp1dtpClsDaysDate.SelectedDate.Value;
            dtClsDaysTimeFrom = sp1tmpClsDaysTimeFrom.Value.Value;

            // Each row, the one being edited included, is checked; the same stored date and the
            // same "HH:mm" start time already present stops the apply with a duplicate alert.
            foreach (EduClassesDays item in _ObsEduClassesDays)
            {
                if (item.Cls_Days_Date.Nvl("") == ToolsShare.Date_To_Char(sp1dtpClsDaysDate.Text).Nvl("") && dtClsDaysTimeFrom.ToString("HH:mm") == item.Cls_Days_Time_From.Nvl(""))
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleDayAndTime, Buttons.Ok);
                    return;
                }
            }

            // The edited row's index; the new entity copies that row's ids, lesson, time text,
            // flags and pay day, so only date, start time and day name come from the panel.
            int rno = _sp1RowIndex.Nvl(0);
            EduClassesDays class_day = new EduClassesDays
            {
                Cls_Days_Id = _ObsEduClassesDays[rno].Cls_Days_Id.Nvl(0m),
                Cls_Id = _ClsId.Nvl(0m),
                Cls_Days_Date = ToolsShare.Date_To_Char(sp1dtpClsDaysDate.Text).Nvl(""),
                Cls_Days_Time = _ObsEduClassesDays[rno].Cls_Days_Time.Nvl(""),
                Cls_Days_Time_From = dtClsDaysTimeFrom.ToString("HH:mm"),
                Cls_Days_Day = sp1txtClsDaysDay.Text.Nvl(""),
                Lsn_Id = _ObsEduClassesDays[rno].Lsn_Id.Nvl(0m),
                Cls_Days_Inst_Flag = _ObsEduClassesDays[rno].Cls_Days_Inst_Flag.Nvl(0),
                Cls_Pay_Days_Id = _ObsEduClassesDays[rno].Cls_Pay_Days_Id.Nvl(0m),
            };

            // An empty index appends the entity; otherwise it replaces the slot at rno.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsEduClassesDays.Add(class_day);
            }

            if (_sp1RowIndex.Length > 0)
            {
                // The slot is set to null before the new entity goes in, so the collection raises
                // two replace notifications.
                _ObsEduClassesDays[rno] = null;
                _ObsEduClassesDays[rno] = class_day;
            }

            ClearSp1();
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            sv1.IsEnabled = false;
            btnAddRow.IsEnabled = false;
            // The list now differs from the server, so btnGet will ask for a save first.
            _SaveFlag = 1;
            dg1.ItemsSource = _ObsEduClassesDays;
        }

        private void ClearSp1()
        {
            sp1txtClsDaysDay.Text = "";
            // Resetting the picker to now may raise SelectedDateChanged and start a weekday lookup
            // when _ChangFlag is 1.
            sp1dtpClsDaysDate.SelectedDate = System.DateTime.Now;
            sp1tmpClsDaysTimeFrom.Value = System.DateTime.Now;
            // Clearing the index means no grid row is linked to the panel after this.
            _sp1RowIndex = "";
        }

        private void TabOrder()
        {
            tabOrder.ClearDics();
            // The scroll width is set here and reused as the width of the sp1 panel below.
            tabOrder.ScrollWidth = 95 + 1;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtClsNameA);
            tabOrder.ControlLstAdd(btnSearchClsNameA);
            tabOrder.ControlLstAdd(btnGet);
            tabOrder.ControlLstAdd(sp1dtpClsDaysDate);
            tabOrder.ControlLstAdd(btnAddRow);
            // The panel's date picker is registered a second time with the "#1" tag after the
            // apply button.
            tabOrder.ControlLstAdd(sp1dtpClsDaysDate, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        private void MyValidation()
        {
            CustomValidation myValSys = new CustomValidation();
            CustomValidationRENVAREX myVldtController = new CustomValidationRENVAREX();
            myVldtController.customDel = new CustomValidationRENVAREX.CustomDel(sp1dtpClsDaysDate_Validation);
            // Hooks sp1dtpClsDaysDate_Validation into the date picker, so its exceptions appear as
            // validation errors.
            Extensions.SetValidationDtp(sp1dtpClsDaysDate, myVldtController);
        }

        private string sp1dtpClsDaysDate_Validation(string vStrValue)
        {
            if (sp1dtpClsDaysDate.Text.Trim().Length == 0) { throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill); }
            // The selected date becomes its yyyyMMdd digits as an integer, so later dates give
            // bigger numbers and a plain numeric comparison with FromDate and ToDate follows
            // calendar order.
            int imyDate = Convert.ToDateTime(sp1dtpClsDaysDate.SelectedDate).ToString("yyyyMMdd").Nvl(0);
            if (imyDate < CommonValues.FromDate.Nvl(0) || imyDate > CommonValues.ToDate.Nvl(0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }
            // A valid date returns the incoming text unchanged.
            return vStrValue;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Drops the pending edit without touching the list or _SaveFlag.
            ClearSp1();
            sv1.IsEnabled = false;
            btnAddRow.IsEnabled = false;
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            DateTime dtClsDaysTimeFrom;
            // Selecting the button's own data row makes SelectedIndex point at the row that was
            // clicked.
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;

            foreach (string item in _ObsClsDaysDate)
            {
                // Both strings are converted to numbers; if the row's date is on or before any
                // presence date the row is locked and the panel isn't filled.
                if (_ObsEduClassesDays[dg1.SelectedIndex].Cls_Days_Date.Nvl(0) <= item.Nvl(0))
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveClsPresence, Buttons.Ok);
                    return;
                }
            }

            _sp1RowIndex = dg1.SelectedIndex.Nvl("");
            // Reset before setting the picker text so the change handler skips one event and keeps
            // the day name loaded from the row.
            _ChangFlag = 0;
            sp1dtpClsDaysDate.Text = Tools.Char_To_Date(_ObsEduClassesDays[dg1.SelectedIndex].Cls_Days_Date).Nvl("");
            sp1txtClsDaysDay.Text = _ObsEduClassesDays[dg1.SelectedIndex].Cls_Days_Day.Nvl("");
            string[] TimeFrom;
            // Start times are stored as "HH:mm"; for example "09:30" splits into hour 9 and minute
            // 30, put on today's date for the time picker.
            TimeFrom = _ObsEduClassesDays[dg1.SelectedIndex].Cls_Days_Time_From.Split(':');
            dtClsDaysTimeFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, TimeFrom[0].Nvl(0), TimeFrom[1].Nvl(0), 0);
            sp1tmpClsDaysTimeFrom.Value = dtClsDaysTimeFrom;
            btlAddRow.Text = RENVAREXMessages.Edit;
            sv1.IsEnabled = true;
            btnAddRow.IsEnabled = true;
            // Only this handler enables the panel and the apply button, so an apply always has a
            // row index loaded.
            btnAddRow.Focus();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
            // This discards all unsaved rows by binding the grid to a new empty list. _SaveFlag is
            // cleared too.
            _SaveFlag = 0;
            // This clears _ClsId only indirectly through nothing: the chosen class and its text
            // stay, so btnGet can reload the same class.
            _ObsEduClassesDays = new ObservableCollection<EduClassesDays>();
            dg1.ItemsSource = _ObsEduClassesDays;
        }
    }
}
