/*
 * Lets a user pick a class, load a grid of its students against its class days, tick cells to mark
 * attendance or instalment due, and send the changes to the presence service. Choosing a class in
 * the search window fills _ClsId and _TchrId. The Get button then chains service calls: day
 * columns, then student rows, then class-day dates, then blocking details, and the chain ends in
 * GetDetails_Completed, which clears the busy indicator. Each student row is a string dictionary
 * whose day keys hold "0" or "1". A copy of the rows taken at load time lets the OK button tell
 * removed marks from kept ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Navigation;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.EduClassesPresenceService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClassesPresence : Page
    {
        /// <summary>
        /// Id of the selected class; 0 means no class is chosen. It is sent to every service call,
        /// and a save or reload with 0 targets class id 0.
        /// </summary>
        private decimal? _ClsId;
        /// <summary>
        /// Teacher of the selected class, copied into each saved presence record.
        /// </summary>
        private decimal? _TchrId;
        /// <summary>
        /// Student ids from the "STD_ID" entry of the details result; a cell click for any of these
        /// students is refused with the RtrtngStd alert.
        /// </summary>
        private List<decimal?> _LstRtrtngStdId;
        /// <summary>
        /// Keyed by student id. When a student's value is greater than the clicked day's value in
        /// _DicClassesDays, the click opens the instalment prompt instead of toggling the cell.
        /// </summary>
        private Dictionary<string, string> _DicInstalmentD;
        /// <summary>
        /// Keyed by class-day id; it supplies the number compared against _DicInstalmentD for the
        /// clicked column.
        /// </summary>
        private Dictionary<string, string> _DicClassesDays;
        private string _ScreenPerm;
        private LangPermSetting _LangPermSetting;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Save mode, either "PRESENCE" or "PREMIUM", or empty before the first Get. It is copied
        /// from the combo only in GetClassesDayses_Completed, so changing the combo has no effect
        /// until Get is pressed again.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Live grid rows. Keys are "STD_NAME_A", "STD_ID" and one key per class-day id, and the
        /// day keys hold "0" or "1". Cell clicks edit these dictionaries in place.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ObsClsPresence_Students;
        /// <summary>
        /// Snapshot of the rows as loaded, matched to the live rows by position. btnOK_Click uses
        /// it to find marks that were "1" at load time and are now cleared.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _ObsClsPresence_StudentsTemp;
        /// <summary>
        /// Class days with their dates, used to refuse clicks on days later than today.
        /// </summary>
        private ObservableCollection<EduClassesDays> _ObsEduClassesDays;
        /// <summary>
        /// Day columns returned by GetClassesDayses: key is the class-day id used as the row key,
        /// value is the column header.
        /// </summary>
        private Dictionary<string, string> _FieldsFormatList;
        /// <summary>
        /// Host that the instalment window is added to; it is set from outside this page and passed
        /// on to the opened page.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private FloatingWindow1 _FloatingWindowHosted;
        private TabInexOrder tabOrder = new TabInexOrder();

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Sets the layout direction from the session language and starts the permission load. The
        /// page stays invisible at opacity 0 until GetPerm_Completed runs. The completion handler
        /// is attached before GetPermAsync so the callback cannot be missed.
        /// </summary>
        public pgEduClassesPresence()
        {
            _ClsId = 0;
            _TchrId = 0;
            InitializeComponent();
            _Type = "";
            _ObsClsPresence_Students = new ObservableCollection<Dictionary<string, string>>();
            _ObsClsPresence_StudentsTemp = new ObservableCollection<Dictionary<string, string>>();
            _ObsEduClassesDays = new ObservableCollection<EduClassesDays>();
            _LstRtrtngStdId = new List<decimal?>();
            _DicInstalmentD = new Dictionary<string, string>();
            _DicClassesDays = new Dictionary<string, string>();
            _ScreenPerm = "mnuEduClasses";
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            lblType.Content = "";
            MyValidation();
            FillCombo();
        }

        /// <summary>
        /// Offers the two save modes. The display path is always NameA, so the Arabic labels show
        /// whatever the language. Index 0 makes "PRESENCE" the default.
        /// </summary>
        private void FillCombo()
        {
            List<ComboItem> lstItems = new List<ComboItem>();
            ComboItem item = new ComboItem();
            item.Num = "PRESENCE";
            item.NameA = "تسجيل الحضور";
            item.NameE = "Presence";
            lstItems.Add(item);
            item = new ComboItem();
            item.Num = "PREMIUM";
            item.NameA = "استحقاق قسط";
            item.NameE = "premium";
            lstItems.Add(item);
            cmbGetType.ItemsSource = lstItems;
            cmbGetType.SelectedValuePath = "Num";
            cmbGetType.DisplayMemberPath = "NameA";
            cmbGetType.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies language texts and screen and permission settings to LayoutRoot, then makes the
        /// page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Registers six controls, from the three class text boxes to the OK button, in keyboard
        /// traversal order. tabOrder.FocusOnCurrentControl later relies on this list after the
        /// search window closes.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCrsLevel1, "");
            tabOrder.ControlLstAdd(txtMainClsNameA, "");
            tabOrder.ControlLstAdd(txtCrsLevel2, "");
            tabOrder.ControlLstAdd(cmbGetType, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.TabOderedCount -= 1;
        }

        private void MyValidation()
        {
            new CustomValidation();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Turns the grid into two lists for the service. A day cell that was "1" in the snapshot
        /// and now reads 0 goes to lstDelete. Any cell now reading 1 goes to lstSave, whether or
        /// not it changed. A cell that stays 0 is skipped. The name and id keys are never treated
        /// as days.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            ObservableCollection<EduClassesPresence> lstSave = new ObservableCollection<EduClassesPresence>();
            ObservableCollection<EduClassesPresence> lstDelete = new ObservableCollection<EduClassesPresence>();
            EduClassesPresence presence = null;
            foreach (Dictionary<string, string> student in _ObsClsPresence_Students)
            {
                foreach (KeyValuePair<string, string> day in student)
                {
                    // Every other key is a class-day id, parsed to decimal for Cls_Days_Id.
                    if (day.Key != "STD_NAME_A" && day.Key != "STD_ID")
                    {
                        // IndexOf finds the row's position in the live collection, and the same
                        // position holds its load-time copy in the snapshot. For example, row 2
                        // with day "15" reading "0" now but "1" in the snapshot becomes a delete
                        // record with flag 0.
                        if (_ObsClsPresence_StudentsTemp[_ObsClsPresence_Students.IndexOf(student)][day.Key] == "1" && ToolsShare.Nvl(day.Value, 0) == 0)
                        {
                            presence = new EduClassesPresence();
                            presence.Cls_Presence_Id = 0;
                            presence.Cls_Id = ToolsShare.Nvl(_ClsId, decimal.Zero);
                            presence.Cls_Days_Id = ToolsShare.Nvl(day.Key, decimal.Zero);
                            presence.Std_Id = ToolsShare.Nvl(student["STD_ID"], decimal.Zero);
                            presence.Tchr_Id = ToolsShare.Nvl(_TchrId, decimal.Zero);
                            presence.Cls_Presence_Flag = ToolsShare.Nvl(day.Value, 0);
                            lstDelete.Add(presence);
                        }
                        else if (ToolsShare.Nvl(day.Value, 0) == 1)
                        {
                            // Presence mode sets both the presence and the pay flag to 1.
                            if (ToolsShare.Nvl(_Type, "") == "PRESENCE")
                            {
                                presence = new EduClassesPresence();
                                presence.Cls_Presence_Id = 0;
                                presence.Cls_Id = ToolsShare.Nvl(_ClsId, decimal.Zero);
                                presence.Cls_Days_Id = ToolsShare.Nvl(day.Key, decimal.Zero);
                                presence.Std_Id = ToolsShare.Nvl(student["STD_ID"], decimal.Zero);
                                presence.Tchr_Id = ToolsShare.Nvl(_TchrId, decimal.Zero);
                                presence.Cls_Presence_Flag = ToolsShare.Nvl(day.Value, 0);
                                presence.Cls_Pay_Flag = ToolsShare.Nvl(day.Value, 0);
                                lstSave.Add(presence);
                            }
                            else if (ToolsShare.Nvl(_Type, "") == "PREMIUM")
                            {
                                presence = new EduClassesPresence();
                                presence.Cls_Presence_Id = 0;
                                presence.Cls_Id = ToolsShare.Nvl(_ClsId, decimal.Zero);
                                presence.Cls_Days_Id = ToolsShare.Nvl(day.Key, decimal.Zero);
                                presence.Std_Id = ToolsShare.Nvl(student["STD_ID"], decimal.Zero);
                                presence.Tchr_Id = ToolsShare.Nvl(_TchrId, decimal.Zero);
                                presence.Cls_Pay_Flag = ToolsShare.Nvl(day.Value, 0);
                                lstSave.Add(presence);
                            }
                        }
                    }
                }
            }
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            // The 20-minute send and receive timeouts allow for a large batch of rows in one call.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            client.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            client.SaveAsync(lstSave, lstDelete);
        }

        /// <summary>
        /// A result of -999 is reported as a duplicate number. Any other result goes through
        /// Tools.IsErrorEntity, and anything but "CONTINUE" is shown as an error. When the call
        /// failed, reading e.Result throws, and the catch shows e.Error's message. On success the
        /// rows are reloaded for the current mode. That restarts the load chain, which refreshes
        /// the snapshot and finally clears the busy indicator.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            svcEduClassesPresenceClient client;
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string result = Tools.IsErrorEntity(e.Result);
                    if (result != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(result);
                        return;
                    }
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message);
                return;
            }
            client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            if (ToolsShare.Nvl(_Type, "") == "PRESENCE")
            {
                client.GetClsPresence_StudentsCompleted += new EventHandler<GetClsPresence_StudentsCompletedEventArgs>(GetClsPresence_Students_Completed);
                client.GetClsPresence_StudentsAsync(ToolsShare.Nvl(_ClsId, decimal.Zero));
                return;
            }
            if (ToolsShare.Nvl(_Type, "") == "PREMIUM")
            {
                client.GetClsPay_StudentsCompleted += new EventHandler<GetClsPay_StudentsCompletedEventArgs>(GetClsPay_Students_Completed);
                client.GetClsPay_StudentsAsync(ToolsShare.Nvl(_ClsId, decimal.Zero));
            }
        }

        /// <summary>
        /// Opens the class search without a preset value.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMainClasses("");
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Shows the class search window over EDU_CLASS rows, limited by a fixed class-state
        /// filter. CLS_ID and TCHR_ID have width 0, so they stay hidden but still come back in
        /// ReValueDic for the closed handler. In "TXT" mode the search starts from the trimmed text
        /// of txtMainClsNameA.
        /// </summary>
        private void SearchMainClasses(string vSearchType)
        {
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            lstColumns.Add(new SearchColumnInfo { ColNameA = "CLS_ID", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "TCHR_ID", ColHeaderA = "المعلم", ColHeaderE = "Teacher", ColWidth = 0 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A_M", ColNameE = "CRS_NAME_A_M", ColHeaderA = "البرنامج", ColHeaderE = "Main Cours name", ColWidth = 140 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_NAME_A", ColNameE = "MAIN_CLS_NAME_E", ColHeaderA = "الصف", ColHeaderE = "Main Cls name", ColWidth = 140 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_E", ColHeaderA = "المستوى", ColHeaderE = "Cours name", ColWidth = 140 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "TCHR_NAME_A", ColHeaderA = "لمعلم", ColHeaderE = "Teacher", ColWidth = 140 });
            lstColumns.Add(new SearchColumnInfo { ColNameA = "CLS_START_DATE", ColHeaderA = "تاريخ البدء", ColHeaderE = "Date", ColWidth = 140, SearchMode = SearchMode.Date });
            ChildWindow1 childWindow = new ChildWindow1();
            SearchLargeData search = null;
            string filter = " AND COM_ID_CLASS_STATE=2002 ";
            search = new SearchLargeData("EDU_CLASS", "ALL", "CLS_NUM@الرقم", "CRS_NAME_E@الدورة", SearchMode.Text, "CLS_ID", lstColumns, filter);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                search.SearchValue = txtMainClsNameA.Text.Trim();
            }
            search.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(search);
            childWindow.Width = 650;
            childWindow.Height = 400;
            string title = "Window ";
            childWindow.Title = title;
            search.Closed += new EventHandler(frmSearchMainClsOneColumn_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A closed search with no returned values clears the three text boxes and resets both ids
        /// to 0. Otherwise it copies the programme, class and level names and the class and teacher
        /// ids from the chosen row. Either way focus returns through the tab order.
        /// </summary>
        private void frmSearchMainClsOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic search = sender as SearchBasic;
            if (search.ReValueDic == null || search.ReValueDic.Count == 0)
            {
                txtCrsLevel1.Text = "";
                txtMainClsNameA.Text = "";
                txtCrsLevel2.Text = "";
                _ClsId = 0;
                MybusyIndicator.IsBusy = false;
                _TchrId = 0;
                tabOrder.FocusOnCurrentControl();
                return;
            }
            txtCrsLevel1.Text = ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A_M"], "");
            txtMainClsNameA.Text = ToolsShare.Nvl(search.ReValueDic["MAIN_CLS_NAME_A"], "");
            txtCrsLevel2.Text = ToolsShare.Nvl(search.ReValueDic["CRS_NAME_A"], "");
            _ClsId = ToolsShare.Nvl(search.ReValueDic["CLS_ID"], decimal.Zero);
            _TchrId = ToolsShare.Nvl(search.ReValueDic["TCHR_ID"], decimal.Zero);
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }

        /// <summary>
        /// First step of the load chain: asks for the class's day columns for the current _ClsId.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            client.GetClassesDaysesCompleted += new EventHandler<GetClassesDaysesCompletedEventArgs>(GetClassesDayses_Completed);
            client.GetClassesDaysesAsync(ToolsShare.Nvl(_ClsId, decimal.Zero));
        }

        /// <summary>
        /// Rebuilds the grid columns from the returned day map and fixes the save mode from the
        /// combo. It then loads the matching student rows. A null result stops the chain here,
        /// leaving the old grid and mode in place.
        /// </summary>
        private void GetClassesDayses_Completed(object sender, GetClassesDaysesCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                if (_FieldsFormatList != null)
                {
                    _FieldsFormatList = null;
                }
                _FieldsFormatList = e.Result;
                PrepareGridFields();
                lblType.Content = ToolsShare.Nvl(((ComboItem)cmbGetType.SelectedItem).NameA, "");
                _Type = ToolsShare.Nvl(cmbGetType.SelectedValue, "");
                if (ToolsShare.Nvl(_Type, "") == "PRESENCE")
                {
                    svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
                    client.GetClsPresence_StudentsCompleted += new EventHandler<GetClsPresence_StudentsCompletedEventArgs>(GetClsPresence_Students_Completed);
                    // _ClsId is passed as is here, while the save path uses Nvl to turn null into
                    // zero.
                    client.GetClsPresence_StudentsAsync(_ClsId);
                }
                else if (ToolsShare.Nvl(_Type, "") == "PREMIUM")
                {
                    svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
                    client.GetClsPay_StudentsCompleted += new EventHandler<GetClsPay_StudentsCompletedEventArgs>(GetClsPay_Students_Completed);
                    client.GetClsPay_StudentsAsync(_ClsId);
                }
            }
        }

        /// <summary>
        /// Replaces the live rows with the returned ones and builds the snapshot from new
        /// dictionaries holding the same entries. Toggling a live row therefore leaves its snapshot
        /// unchanged. The chain continues to the class-day dates even when the result is null.
        /// </summary>
        private void GetClsPay_Students_Completed(object sender, GetClsPay_StudentsCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _ObsClsPresence_Students = new ObservableCollection<Dictionary<string, string>>();
                _ObsClsPresence_StudentsTemp = new ObservableCollection<Dictionary<string, string>>();
                _ObsClsPresence_Students = e.Result;
                foreach (Dictionary<string, string> student in _ObsClsPresence_Students)
                {
                    Dictionary<string, string> studentCopy = new Dictionary<string, string>(student);
                    _ObsClsPresence_StudentsTemp.Add(studentCopy);
                }
                dg1.ItemsSource = _ObsClsPresence_Students;
            }
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            client.GeEduClassesDaysFromClsIdCompleted += new EventHandler<GeEduClassesDaysFromClsIdCompletedEventArgs>(GeEduClassesDaysFromClsId_Completed);
            client.GeEduClassesDaysFromClsIdAsync(_ClsId);
        }

        /// <summary>
        /// Same as the pay handler, but fed by the presence query. The snapshot is built row by row
        /// in the same order as the live collection.
        /// </summary>
        private void GetClsPresence_Students_Completed(object sender, GetClsPresence_StudentsCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _ObsClsPresence_Students = new ObservableCollection<Dictionary<string, string>>();
                _ObsClsPresence_StudentsTemp = new ObservableCollection<Dictionary<string, string>>();
                _ObsClsPresence_Students = e.Result;
                foreach (Dictionary<string, string> student in _ObsClsPresence_Students)
                {
                    Dictionary<string, string> studentCopy = new Dictionary<string, string>(student);
                    _ObsClsPresence_StudentsTemp.Add(studentCopy);
                }
                dg1.ItemsSource = _ObsClsPresence_Students;
            }
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            client.GeEduClassesDaysFromClsIdCompleted += new EventHandler<GeEduClassesDaysFromClsIdCompletedEventArgs>(GeEduClassesDaysFromClsId_Completed);
            client.GeEduClassesDaysFromClsIdAsync(_ClsId);
        }

        /// <summary>
        /// Keeps the previous class-day list when the result is null, then asks for the details
        /// that feed the click checks.
        /// </summary>
        private void GeEduClassesDaysFromClsId_Completed(object sender, GeEduClassesDaysFromClsIdCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                _ObsEduClassesDays = e.Result;
            }
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            client.GetDetailsCompleted += new EventHandler<GetDetailsCompletedEventArgs>(GetDetails_Completed);
            client.GetDetailsAsync(_ClsId);
        }

        /// <summary>
        /// Last step of the load chain, and the step that clears the busy indicator. An empty
        /// result clears the blocked-student list but keeps the instalment and class-day maps from
        /// the previous load.
        /// </summary>
        private void GetDetails_Completed(object sender, GetDetailsCompletedEventArgs e)
        {
            try
            {
                // FirstOrDefault throws when Result is null; the catch clears the busy indicator,
                // stops on a failed call and otherwise falls through to the empty-result branch.
                string result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    return;
                }
            }
            if (e.Result == null || e.Result.Count == 0)
            {
                _LstRtrtngStdId.Clear();
            }
            else
            {
                Dictionary<string, Dictionary<string, string>> details = e.Result;
                _LstRtrtngStdId.Clear();
                // The "STD_ID" entry must be present whenever the result is non-empty, since it is
                // read without a key check; only its values are used.
                foreach (KeyValuePair<string, string> std in details["STD_ID"])
                {
                    _LstRtrtngStdId.Add(ToolsShare.Nvl(std.Value, decimal.Zero));
                }
                // The instalment and class-day maps are optional. A missing one is emptied so the
                // click checks do not use data from another class.
                if (details.ContainsKey("INSTALMENT"))
                {
                    _DicInstalmentD = details["INSTALMENT"];
                }
                else
                {
                    _DicInstalmentD.Clear();
                }
                if (details.ContainsKey("CLASSES_DAYS"))
                {
                    _DicClassesDays = details["CLASSES_DAYS"];
                }
                else
                {
                    _DicClassesDays.Clear();
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Drops any existing columns and unbinds the grid first, so columns from a previous class
        /// are not kept. It then adds the name column, the hidden id column and one checkbox column
        /// per day, in the order of _FieldsFormatList.
        /// </summary>
        private void PrepareGridFields()
        {
            if (dg1.Columns.Count > 0)
            {
                dg1.ItemsSource = null;
                dgRemoveColumns(dg1);
            }
            EduClassConverter converter = new EduClassConverter();
            AddColumn(converter, "STD_NAME_A", "الاسم");
            AddColumn(converter, "STD_ID", "STD_ID");
            foreach (KeyValuePair<string, string> field in _FieldsFormatList)
            {
                AddColumn(converter, field.Key, field.Value);
            }
            GetData();
        }

        private void GetData()
        {
        }

        /// <summary>
        /// Every column binds to the whole row dictionary through the converter, and the field name
        /// goes in as ConverterParameter. That parameter is also how the click handler learns which
        /// row key a column shows. The name and id columns are read-only text, and the id column is
        /// collapsed. All other fields become checkbox columns whose OneWay binding never writes
        /// back, so a tick only changes through dg1_MouseLeftButtonUp.
        /// </summary>
        private void AddColumn(EduClassConverter eduClassConvrter, string fieldName, string header)
        {
            DataGridTextColumn nameColumn;
            if (fieldName == "STD_NAME_A")
            {
                nameColumn = new DataGridTextColumn();
                nameColumn.IsReadOnly = true;
                nameColumn.Binding = new Binding();
                nameColumn.Binding.Converter = eduClassConvrter;
                nameColumn.Binding.ConverterParameter = fieldName;
                nameColumn.Binding.Mode = BindingMode.OneWay;
                nameColumn.Header = header;
                nameColumn.MinWidth = 250;
                dg1.Columns.Add(nameColumn);
                return;
            }
            DataGridTextColumn idColumn;
            if (fieldName == "STD_ID")
            {
                idColumn = new DataGridTextColumn();
                idColumn.IsReadOnly = true;
                idColumn.Binding = new Binding();
                idColumn.Binding.Converter = eduClassConvrter;
                idColumn.Binding.ConverterParameter = fieldName;
                idColumn.Binding.Mode = BindingMode.OneWay;
                idColumn.Visibility = Visibility.Collapsed;
                idColumn.Header = header;
                idColumn.MinWidth = 250;
                dg1.Columns.Add(idColumn);
                return;
            }
            DataGridCheckBoxColumn checkColumn = new DataGridCheckBoxColumn();
            checkColumn.IsReadOnly = false;
            checkColumn.Binding = new Binding();
            checkColumn.Binding.Converter = eduClassConvrter;
            checkColumn.Binding.ConverterParameter = fieldName;
            checkColumn.Binding.Mode = BindingMode.OneWay;
            checkColumn.Header = header;
            dg1.Columns.Add(checkColumn);
        }

        /// <summary>
        /// Removes from index 0 until none remain, which empties the column list in any order.
        /// </summary>
        private void dgRemoveColumns(DataGrid dg1)
        {
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// Toggles the clicked day cell of the selected student between "1" and "0" after three
        /// checks, each of which shows a message and leaves the cell unchanged. The checks run in
        /// order: a day dated after today, a student in the blocked list, then a student whose
        /// instalment value exceeds that day's value. Values other than "0" or "1" are left as they
        /// are.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null)
            {
                // The column's key is read back from the converter parameter that AddColumn placed
                // on the binding.
                string field = ToolsShare.Nvl(dg1.CurrentColumn.ClipboardContentBinding.ConverterParameter, "");
                // Dates compare as yyyyMMdd numbers, so a later calendar day always gives a larger
                // number.
                string today = DateTime.Now.ToString("yyyyMMdd");
                if (dg1.SelectedItem != null && field != "STD_NAME_A")
                {
                    foreach (EduClassesDays classDay in _ObsEduClassesDays)
                    {
                        if (ToolsShare.Nvl(field, decimal.Zero) == ToolsShare.Nvl(classDay.Cls_Days_Id, decimal.Zero) && ToolsShare.Nvl(classDay.Cls_Days_Date, 0) > ToolsShare.Nvl(today, 0))
                        {
                            MessageBoxPopUp dateMessage = new MessageBoxPopUp();
                            dateMessage.Show(RENVAREXMessages.Alert, RENVAREXMessages.DateBiggerThanToday, Buttons.Ok);
                            return;
                        }
                    }
                    foreach (decimal? stdId in _LstRtrtngStdId)
                    {
                        if (ToolsShare.Nvl(stdId, decimal.Zero) == ToolsShare.Nvl(_ObsClsPresence_Students[dg1.SelectedIndex]["STD_ID"], decimal.Zero))
                        {
                            MessageBoxPopUp rtrtngMessage = new MessageBoxPopUp();
                            rtrtngMessage.Show(RENVAREXMessages.Alert, RENVAREXMessages.RtrtngStd, Buttons.Ok);
                            return;
                        }
                    }
                    foreach (KeyValuePair<string, string> instalment in _DicInstalmentD)
                    {
                        // Looks up the clicked column's key in _DicClassesDays, so each day column
                        // is expected to have an entry there whenever a student has an instalment
                        // entry.
                        if (ToolsShare.Nvl(instalment.Key, decimal.Zero) == ToolsShare.Nvl(_ObsClsPresence_Students[dg1.SelectedIndex]["STD_ID"], decimal.Zero) && ToolsShare.Nvl(instalment.Value, decimal.Zero) > ToolsShare.Nvl(_DicClassesDays[ToolsShare.Nvl(field, "")], 0))
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            // Answering Yes opens the instalment page for this student and class
                            // in a floating window. Any answer clears the busy indicator.
                            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
                            {
                                if (messageBox.DialogResult == true)
                                {
                                    FloatingWindow1 floatingWindow = new FloatingWindow1();
                                    pgEduInstalmentD pg = new pgEduInstalmentD("PRESENCE", ToolsShare.Nvl(_ObsClsPresence_Students[dg1.SelectedIndex]["STD_ID"], decimal.Zero), ToolsShare.Nvl(_ClsId, decimal.Zero));
                                    floatingWindow.Closed += new EventHandler(pg_SubmitClicked);
                                    floatingWindow.rootGrid.Children.Add(pg);
                                    floatingWindow.Width = 1250;
                                    floatingWindow.Height = 493;
                                    pg.FloatingWindowHosted = floatingWindow;
                                    pg.FloatingWinHst = FloatingWinHst;
                                    FloatingWinHst.Add(floatingWindow);
                                    floatingWindow.Show();
                                }
                                MybusyIndicator.IsBusy = false;
                            });
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveInstD, Buttons.YesNoCancel);
                            return;
                        }
                    }
                    if (_ObsClsPresence_Students[dg1.SelectedIndex][field] == "1")
                    {
                        _ObsClsPresence_Students[dg1.SelectedIndex][field] = "0";
                    }
                    else if (_ObsClsPresence_Students[dg1.SelectedIndex][field] == "0")
                    {
                        _ObsClsPresence_Students[dg1.SelectedIndex][field] = "1";
                    }
                    // The rows are plain dictionaries that raise no change notifications, so the
                    // grid is re-bound to show the new value.
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = _ObsClsPresence_Students;
                }
            }
        }

        /// <summary>
        /// Clears the busy indicator when the instalment window closes.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens the Excel export of the current class in a new browser window. It posts an empty
        /// form to ReportPage.aspx with the screen name, an export flag and the class id in the
        /// query string. The tick count makes each request URL unique. The trailing "&amp;" is
        /// removed, so "...&amp;ClsId=5&amp;" becomes "...&amp;ClsId=5". The temporary form is
        /// removed once submitted.
        /// </summary>
        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder url = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            url.AppendFormat("{0}={1}&", "RepScreen", "pgEduClassesPresence");
            url.AppendFormat("{0}={1}&", "IsToExcel", 1);
            url.AppendFormat("{0}={1}&", "ClsId", ToolsShare.Nvl(_ClsId, decimal.Zero));
            url.Remove(url.Length - 1, 1);
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;
            HtmlElement form = document.CreateElement("form");
            form.SetAttribute("action", url.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            url.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        /// <summary>
        /// Calls the service's FixVchrD operation with 20-minute timeouts, showing the busy
        /// indicator until it completes.
        /// </summary>
        private void btnFixVchrD_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            svcEduClassesPresenceClient client = RenvarexWcfFactory.Create<svcEduClassesPresenceClient>();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            client.FixVchrDCompleted += new EventHandler<FixVchrDCompletedEventArgs>(FixVchrD_Completed);
            client.FixVchrDAsync();
        }

        /// <summary>
        /// Follows the save result pattern: -999 shows the duplicate message, and any other
        /// non-"CONTINUE" result is shown. If reading the result throws, the busy indicator is
        /// cleared without a message.
        /// </summary>
        private void FixVchrD_Completed(object sender, FixVchrDCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string result = Tools.IsErrorEntity(e.Result);
                    if (result != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(result);
                        return;
                    }
                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;
                }
                MybusyIndicator.IsBusy = false;
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Supplies cell values for the grid columns from a row dictionary. The name field is
        /// returned as its text. Every other field is read as an integer and turned into a bool for
        /// the checkbox, with false as the fallback.
        /// </summary>
        public class EduClassConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                Dictionary<string, string> row = value as Dictionary<string, string>;
                string field = parameter as string;
                if (field == "STD_NAME_A")
                {
                    return row[field];
                }
                return ToolsShare.NvlIntToBool(ToolsShare.Nvl(row[field], 0), false);
            }

            /// <summary>
            /// Never called in practice, because every column binding is OneWay.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
