/*
 * Lets the user build a list of cost centers in a floating window and hands that list back to the
 * caller. The constructor copies the caller's entities into its own collection and starts two
 * asynchronous loads: permissions with saved screen settings, and the combo lists. The layout
 * stays invisible until the permission callback sizes and centers the host window. The user picks
 * a cost center through a search popup opened from the number or name box; its result fills the
 * sp1 fields and _sp1Id, and Add Row turns them into a ReturnIdEntity in the grid. OK closes the
 * host window and raises Closed once, after which the caller reads ReVal and Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.Threading;
using RENVAREX.Silverlight.RefCostCentersService;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Reference.Print
{
    public partial class pgReturnIdBySearch : Page
    {
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        public event EventHandler Closed;
        /// <summary>
        /// Working list bound to dg1 and exposed as ReVal; it is filled with new entities in the
        /// constructor, so the caller's own collection is only read, never changed here.
        /// </summary>
        private ObservableCollection<ReturnIdEntity> _obsReVal;
        /// <summary>
        /// Set to true only by btnOk_Click; closing the window any other way leaves it false, which
        /// Result reports to the caller.
        /// </summary>
        private bool _DialogResult;
        /// <summary>
        /// Makes sure Closed is raised at most once, whether closing goes through MethodClosed or
        /// Event_Closed.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Id of the cost center last chosen in the search popup; 0 means nothing is chosen, and
        /// btnAddRow_Click adds no row while it is 0.
        /// </summary>
        private decimal _sp1Id;
        /// <summary>
        /// Order key of that same selection, copied into Order_Key of the row that Add Row creates.
        /// </summary>
        private string _sp1OrderKey;
        /// <summary>
        /// Only "COST_CENTER" is handled below; any other value leaves the labels untranslated and
        /// makes the search, Add Row and LostFocus handlers do nothing.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Combo entries of class lstCostCenterClass, set when FillComboes completes; they feed
        /// both sp1cmbType and the converter of the grid's type column.
        /// </summary>
        private List<ListOfCombo> _lstStoresSetting;
        /// <summary>
        /// Control that receives focus shortly after OK closes the window; see btnOk_Click.
        /// </summary>
        private Control _FocusedControlAfterClosed;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Host window of this page; GetPerm_Completed uses it without a null check, so it must be
        /// set before the permission call completes.
        /// </summary>
        private FloatingWindow1 _FloatingWindowHosted;

        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public Object UserState { get; set; }
        /// <summary>
        /// Read by the caller after Closed, including rows added or deleted here.
        /// </summary>
        public ObservableCollection<ReturnIdEntity> ReVal { get { return _obsReVal; } }
        public bool Result { get { return _DialogResult; } }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        #region private string _ScreenPerm = "mnuReturnIdBSearch";
        /// <summary>
        /// Screen key under which LangPermSetting loads permissions and loads or saves the screen
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuReturnIdBSearch";
        #endregion
        /// <summary>
        /// Shared by the two TextChangeFlag helpers set up in the constructor; the LostFocus
        /// handlers search only while its Value is true and then reset it to false.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        private ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// type sets the behaviour (see _Type); obs is the caller's current list, copied entry by
        /// entry into _obsReVal.
        /// </summary>
        public pgReturnIdBySearch(string type, ObservableCollection<ReturnIdEntity> obs)
        {
            InitializeComponent();
            _Type = type;
            _sp1Id = 0;
            _sp1OrderKey = "";
            _Lng = CommonValues.Lng;
            #region if (_Lng == RENVAREXLaneguage.Arabic) 1
            // Arabic mirrors the layout and shows only the Arabic name column; English does the
            // opposite. Any other language leaves the XAML defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                #region LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;2
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                #endregion
                #region dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Visible;3
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Visible;
                #endregion
                #region dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed;4
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Collapsed;
                #endregion
            }
            #endregion
            #region else if (_Lng == RENVAREXLaneguage.English) 5
            else if (_Lng == RENVAREXLaneguage.English)
            {
                #region LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;6
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                #endregion
                #region dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;7
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Visibility = Visibility.Collapsed;
                #endregion
                #region dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Visible;8
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Visibility = Visibility.Visible;
                #endregion
            }
            #endregion
            #region _LangPermSetting 9
            // The grid is registered with LangPermSetting so its columns take part in translation
            // and screen settings.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            #endregion
            #region _LangPermSetting AddDG 10
            _LangPermSetting.AddDG(dg1, "");
            #endregion
            #region _LangPermSetting.GetPerm 11
            // The handler is attached before GetPermAsync starts, so the completion cannot be
            // missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion
            #region btnScreenSetting.Visibility = Visibility.Collapsed; 12
            // The save button for screen settings stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            #endregion
            #region btnSetting.Click += new RoutedEventHandler(btnSetting_Click); 13
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            #endregion
            #region btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click); 14
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            #endregion
            #region cmbScreenSetting.Items.Add(HITMessages.CurrentSetting); 15
            // The item order matters: btnScreenSetting_Click passes the selected index (0 or 1) to
            // SaveScreenSetting.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            #endregion
            #region cmbScreenSetting.Items.Add(HITMessages.OriginalSetting); 16
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            #endregion
            #region txbScreenSetting.Text = HITMessages.Save;17
            txbScreenSetting.Text = HITMessages.Save;
            #endregion
            #region cmbScreenSetting.SelectedIndex = 0; 18
            cmbScreenSetting.SelectedIndex = 0;
            #endregion
            #region LayoutRoot.Opacity = 0; 19
            // Kept invisible until GetPerm_Completed has sized and centered the host window; that
            // handler sets it back to 1.
            LayoutRoot.Opacity = 0;
            #endregion
            #region sp1TextChageFlag... 20
            new TextChangeFlag(this.sp1txtNum, _TextChangedFlag);
            new TextChangeFlag(this.sp1txtName, _TextChangedFlag);
            #endregion
            #region MybusyIndicator 21
            // FillComboes_Completed clears this indicator on every path, including errors.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            #endregion
            #region svcCostCentersClient s = HitWcfFactory.Create<svcCostCentersClient>(); 22
            svcCostCentersClient s = HitWcfFactory.Create<svcCostCentersClient>();
            s.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            s.FillComboesAsync();
            #endregion
            #region _obsReVal = new ObservableCollection<ReturnIdEntity>(); 23
            // Each entity is a new ReturnIdEntity filled by Tools.CopyEntity, so edits and
            // deletions here act on this list, not on the caller's.
            _obsReVal = new ObservableCollection<ReturnIdEntity>();

            ReturnIdEntity e;
            foreach (ReturnIdEntity entity in obs)
            {
                e = new ReturnIdEntity();
                Tools.CopyEntity<ReturnIdEntity>(e, entity);
                _obsReVal.Add(e);
            }
            #endregion

            #region LanguageTranslation, TabOrder 24
            // Runs after InitializeComponent, because it looks grid columns up by name.
            LanguageTranslation();
            TabOrder();
            #endregion
            #region dg1.ItemsSource = _obsReVal; 25
            // As an ObservableCollection, later adds and removes show in the grid without
            // rebinding.
            dg1.ItemsSource = _obsReVal;
            #endregion
        }
        #region FillComboes_Completed 27
        /// <summary>
        /// Runs when the combo lists arrive. Any IsErrorEntity result other than "CONTINUE" shows a
        /// message and returns, leaving the class combo empty. An exception while reading e.Result
        /// clears the busy indicator and is rethrown. Otherwise the class entries are bound to
        /// sp1cmbType and the grid's type column is rebound to show class names.
        /// </summary>
        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            #region Declarations
            ObservableCollection<ListOfCombo> obsCombo;
            #endregion
            #region try... 28
            try
            {
                #region string result = Tools.IsErrorEntity 29
                string result = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
                #endregion
            }
            #endregion
            #region catch 32
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            #endregion
            #region obsCombo = e.Result; 33
            obsCombo = e.Result;
            #endregion
            #region _lstStoresSetting 34
            // Only entries whose EntityName is lstCostCenterClass are kept; an empty result leaves
            // both the combo and the converter without entries.
            _lstStoresSetting = obsCombo.Where((ListOfCombo p) =>
            {
                return (p.EntityName == "lstCostCenterClass");
            }).ToList();
            #endregion
            #region sp1cmbType.ItemsSource = _lstStoresSetting; 35
            sp1cmbType.ItemsSource = _lstStoresSetting;
            // SelectedValue is therefore the class Id, which SearchCostCenter puts into its where
            // clause and btnAddRow_Click stores in Type.
            sp1cmbType.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                sp1cmbType.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                sp1cmbType.DisplayMemberPath = "NameE";
            }
            // Preselects the first class, so a search filters on that class unless the user
            // changes it.
            sp1cmbType.SelectedIndex = 0;
            #endregion
            #region RowIDToNameConverter<ListOfCombo, ReturnIdEntity> converter = new RowIDToNameConverter... 36
            // Built with the row property Type, the combo key Id and the name field of the current
            // language, and given _lstStoresSetting to look up from.
            var converter = new RowIDToNameConverter<ListOfCombo, RENVAREX.Silverlight.Models.ReturnIdEntity>("Type", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");

            converter.ComboList = _lstStoresSetting;

            // The binding has no Path, so the converter receives the whole ReturnIdEntity of each
            // row. It is set here and not in the constructor because the class list exists only
            // now.
            dg1txtType = Tools.GetColFromColName(dg1, "dg1txtType") as DataGridTextColumn;
            dg1txtType.Binding = new Binding
            {
                Converter = converter,
                Mode = BindingMode.OneWay
            };
            #endregion
            #region MybusyIndicator.IsBusy = false;37
            MybusyIndicator.IsBusy = false;
            #endregion
        }
        #endregion
        #region GetPerm_Completed 38
        /// <summary>
        /// Runs when permissions are loaded. It fills the language controls, loads the screen
        /// settings, and reads the FORM_WIDTH and FORM_HEIGHT rows from them. A missing row leaves
        /// that dimension unchanged. It then centers the host window and reveals the layout.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            #region _LangPermSetting.FillLanuagesControls(); 39
            _LangPermSetting.FillLanuagesControls();
            #endregion
            #region _LangPermSetting.GetScreenSetting(); 40 
            _LangPermSetting.GetScreenSetting();
            #endregion
            #region _LangPermSetting.GetLogPermSettingScreen("HIDDEN"); 41 
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #endregion
            #region GenScreenSetting width = _LangPermSetting ... 
            var width = (from p in _LangPermSetting.ScreenSetting
                         where p.Scrn_Set_Field_Name == "FORM_WIDTH"
                         select p).FirstOrDefault();
            #endregion
            #region GenScreenSetting height = _LangPermSetting ... 
            var height = (from p in _LangPermSetting.ScreenSetting
                          where p.Scrn_Set_Field_Name == "FORM_HEIGHT"
                          select p).FirstOrDefault();
            #endregion
            #region if (width != null) 42
            if (width != null)
            {
                #region int widthVal = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0); 43
                // A null stored value becomes 0.
                int widthVal = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0);
                #endregion
                #region FloatingWindowHosted.Width = widthVal; 44
                FloatingWindowHosted.Width = widthVal;
                #endregion
            }
            #endregion
            #region if (height != null) 45 
            if (height != null)
            {
                #region int heightVal = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0); 46
                int heightVal = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0);
                #endregion
                #region FloatingWindowHosted.Height = heightVal; 47
                FloatingWindowHosted.Height = heightVal;
                #endregion
            }
            #endregion
            #region FloatingWindowHosted.Position = new Point(... 48
            // Centers the window in its host: with a 1200x800 host and a 600x400 window the
            // position is ((1200-600)/2, (800-400)/2) = (300, 200).
            FloatingWindowHosted.Position = new Point(
                (FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2
            );
            #endregion
            #region LayoutRoot.Opacity = 1; 49
            LayoutRoot.Opacity = 1;
            #endregion
        }
        #endregion
        #region TabOrder 49
        /// <summary>
        /// Registers the tab sequence: class combo, number box, name box, Add Row, then sp1cmbType
        /// once more under the tag "#1". The count is decremented after the last entry.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1cmbType);//1
            tabOrder.ControlLstAdd(sp1txtNum);//2
            tabOrder.ControlLstAdd(sp1txtName);//3
            tabOrder.ControlLstAdd(btnAddRow);//4
            tabOrder.ControlLstAdd(sp1cmbType, "#1");
            tabOrder.TabOderedCount--;

        }
        #endregion
        #region btnSetting_Click 50
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Reveals the save button, which hides itself again after saving.
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        #endregion
        #region btnScreenSetting_Click 51
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Passes 0 for the current setting or 1 for the original setting; Nvl turns a missing
            // value into 0.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #region dg1_LoadingRow 52
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region btnOk_Click 62
        /// <summary>
        /// Sets Result before closing, so handlers of Closed already see true. Focus is moved from
        /// a thread-pool thread that waits 200 ms and then goes back through the Dispatcher,
        /// because UI controls may only be touched on the UI thread.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            _DialogResult = true;
            MethodClosed(true);
            try
            {
                #region if (FocusedControlAfterClosed != null) 63
                if (FocusedControlAfterClosed != null)
                {
                    ThreadPool.QueueUserWorkItem((state) =>
                    {
                        Thread.Sleep(200);
                        this.Dispatcher.BeginInvoke(
                          new Action(() =>
                          {
                              FocusedControlAfterClosed.Focus();
                          }
                             ));
                    });
                }
                #endregion
            }
            catch
            {

            }
            MybusyIndicator.IsBusy = false;

        }
        #endregion
        #region Event_Closed... 63
        /// <summary>
        /// Raises Closed once. With no subscriber, IsClosed stays false, so a later call can still
        /// raise it.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion
        #region MethodClosed 63
        /// <summary>
        /// Closes the host window and raises Closed once. When FloatingWindowHosted is null it does
        /// neither.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }
            }
        }
        #endregion
        #region SearchCostCenter 64
        /// <summary>
        /// Opens the search popup over COST_CENTER rows of the selected class. type "NAME" makes
        /// the name column searchable and seeds the search with sp1txtName; "NUM" does the same for
        /// the number column and sp1txtNum. vIsEmpty true opens the popup with no search value. The
        /// ColNameA names here are the keys that frmCostCenterNameSearch_Closed reads from
        /// ReValueDic, so renaming one here breaks that handler.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string type)
        {
            #region private List<SearchColumnInfo> SetSerColInfo... 65
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SetSerColInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_ID",
            }); //0
            SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_CLASS",
            });//1
            SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });//2
            if (type == "NAME")
            {
                SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });//3
                SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NAME_A",
                    ColNameE = "COST_CENTER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    IsSerchable = true,
                    SearchMode = RENVAREX.SearchMode.Text
                });//4
            }
            else if (type == "NUM")
            {
                SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    IsSerchable = true,
                    SearchMode = RENVAREX.SearchMode.Number
                });//3
                SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NAME_A",
                    ColNameE = "COST_CENTER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                });//4
            }

            // Order key is fetched with width 0, so it comes back in the result without taking
            // visible space.
            SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_ORDERKEY",
                ColNameE = "COST_CENTER_ORDERKEY",
                ColWidth = 0
            });//5
            SetSerColInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_TYPE",
                ColNameE = "COST_CENTER_TYPE",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });//6
            #endregion
            var childWindow = new RENVAREX.Silverlight.Controls.ChildWindow1();
            #region string whereCondition 66
            // With class Id 3 selected this yields " AND ISNULL(COST_CENTER_CLASS,0)=3 "; with no
            // selection Nvl gives 0, which matches rows whose class is null or 0.
            string whereCondition = string.Format(" AND ISNULL(COST_CENTER_CLASS,0)={0} "
             ,ToolsShare.Nvl(sp1cmbType.SelectedValue,0));
            #endregion
            #region SearchLargeData s = null; 67
            RENVAREX.Silverlight.Search.SearchLargeData s = null;
            s = new RENVAREX.Silverlight.Search.SearchLargeData(
                                "COST_CENTER", "ALL", "COST_CENTER_ID",
                                SetSerColInfo, whereCondition);
            #endregion
            #region if (type == "NAME") 68
            if (type == "NAME")
            {
                #region if (!vIsEmpty) 69
                if (!vIsEmpty)
                {
                    s.SearchValue = sp1txtName.Text.Trim();//SearchOnLoad
                }
                #endregion
            }
            #endregion
            #region else if (type == "NUM") 70
            else if (type == "NUM")
            {
                #region if (!vIsEmpty) 71
                if (!vIsEmpty)
                {
                    s.SearchValue = sp1txtNum.Text.Trim();//SearchOnLoad
                }
                #endregion
            }
            #endregion
            #region s.FocusedControlAfterClosed = sp1txtName; 72
            // Focus returns to the name box whichever box started the search.
            s.FocusedControlAfterClosed = sp1txtName;
            #endregion
            #region s.ChildWindowHosted = childWindow; 73
            s.ChildWindowHosted = childWindow;
            #endregion
            #region childWindow.rootGrid.Children.Add(s); 74
            childWindow.rootGrid.Children.Add(s);
            #endregion
            #region childWindow.Width = 400; 75
            childWindow.Width = 400;
            #endregion
            #region childWindow.Height = 400; 76
            childWindow.Height = 400;
            #endregion
            #region childWindow.Title = "Window "; 77
            string title = "Window ";
            childWindow.Title = title;
            #endregion
            #region s.Closed += new EventHandler(frmCostCenterNameSearch_Closed); 78
            // The popup's Closed carries the result back to this page.
            s.Closed += new EventHandler(frmCostCenterNameSearch_Closed);
            #endregion
            #region childWindow.Closed += new EventHandler(s.Event_Closed);79
            // Closing the child window frame also goes through s.Event_Closed, so s.Closed fires
            // even when the popup is dismissed from its frame.
            childWindow.Closed += new EventHandler(s.Event_Closed);
            #endregion
            #region s.ShowAndCloseIfOneRowFound(); 80
            // The method name says the popup closes by itself when the search finds exactly one
            // row; either way the result arrives through frmCostCenterNameSearch_Closed.
            s.ShowAndCloseIfOneRowFound();
            #endregion
        }
        #endregion
        /// <summary>
        /// On OK, it copies the chosen row into the sp1 fields and the selected class. The name box
        /// gets the Arabic or English name according to the current language. Otherwise it clears
        /// the selection and shows HITMessages.None, so Add Row refuses to add until a new choice
        /// is made; the class combo keeps its value.
        /// </summary>
        void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            #region SearchBasic f = sender as SearchBasic; 81
            SearchBasic f = sender as SearchBasic;
            #endregion
            #region if (f.DialogResult == true) 82
            if (f.DialogResult == true)
            {
                #region _sp1Id = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_ID"], 0m); 83
                _sp1Id = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_ID"], 0m);
                #endregion
                #region _sp1OrderKey = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_ORDERKEY"], ""); 84
                _sp1OrderKey = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_ORDERKEY"], "");
                #endregion
                #region sp1txtName.Text = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_NAME_..." 85
                sp1txtName.Text = ToolsShare.Nvl(f.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                #endregion
                #region sp1txtNum.Text = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_NUM"], ""); 86
                sp1txtNum.Text = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_NUM"], "");
                #endregion
                #region sp1cmbType.SelectedValue = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_CLASS"], 0m); 87
                sp1cmbType.SelectedValue = ToolsShare.Nvl(f.ReValueDic["COST_CENTER_CLASS"], 0m);
                #endregion
            }
            #endregion
            else
            {
                #region _sp1Id = 0; 88
                _sp1Id = 0;
                #endregion
                #region _sp1OrderKey = ""; 89
                _sp1OrderKey = "";
                #endregion
                #region sp1txtNm.Text = HITMessages.None; 90
                sp1txtName.Text = HITMessages.None;
                #endregion
                #region sp1txtNum.Text = ""; 91
                sp1txtNum.Text = "";
                #endregion
            }
        }
        #region LanguageTranslation 56
        /// <summary>
        /// Sets labels and grid headers only for "COST_CENTER"; SelectTrans is given both texts and
        /// the key "LanguageTranslation" for each control.
        /// </summary>
        private void LanguageTranslation()
        {
            if (_Type == "COST_CENTER")
            {
                #region Controls Content 57
                sp1lblNum.Content = TransStruct.SelectTrans(new TransStruct()
                 {
                     Ar = "رقم مركز الكلفة",
                     En = "Cost center no"
                 }, "LanguageTranslation");
                sp1lblName.Content = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "اسم مركز الكلفة",
                    En = "Cost center name"
                }, "LanguageTranslation");
                sp1lblType.Content = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "التصنيف",
                    En = "Class"
                }, "LanguageTranslation");

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnDelDGHeader")].Header = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "حذف",
                    En = "Dell"
                }, "LanguageTranslation");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNum")].Header = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "رقم مركز الكلفة",
                    En = "Cost center no"
                }, "LanguageTranslation");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameA")].Header = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "اسم مركز الكلفة",
                    En = "Cost center name"
                }, "LanguageTranslation");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtNameE")].Header = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "اسم مركز الكلفة",
                    En = "Cost center name"
                }, "LanguageTranslation");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtType")].Header = TransStruct.SelectTrans(new TransStruct()
                {
                    Ar = "التصنيف",
                    En = "Class"
                }, "LanguageTranslation");

                #endregion


            }
        }
        #endregion


        private void sp1btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // The search button always opens an empty name search, ignoring what is typed in the
            // boxes.
            if (_Type == "COST_CENTER")
            {
                SearchCostCenter(true, "NAME");
            }
        }
        /// <summary>
        /// Adds a row only after a cost center was chosen (_sp1Id &gt; 0). Name_A and Name_E both
        /// get the name box text, which holds the name in the current language only. Nothing checks
        /// for duplicates, so choosing the same cost center twice gives two rows. The class combo
        /// is not reset afterwards.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_Type == "COST_CENTER"
                && ToolsShare.Nvl(_sp1Id, 0m) > 0)
            {
                ReturnIdEntity entity = new ReturnIdEntity();
                entity.Id = ToolsShare.Nvl(_sp1Id, 0m);
                entity.Order_Key = ToolsShare.Nvl(_sp1OrderKey, "");
                entity.Num = ToolsShare.Nvl(sp1txtNum.Text, "");
                entity.Name_A = ToolsShare.Nvl(sp1txtName.Text, "");
                entity.Name_E = ToolsShare.Nvl(sp1txtName.Text, "");
                entity.Type = ToolsShare.Nvl(sp1cmbType.SelectedValue, "");
                _obsReVal.Add(entity);
                dg1.ItemsSource = _obsReVal;

                ClearSp1();
            }
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
        /// <summary>
        /// Clears the chosen cost center and both text boxes but keeps the selected class.
        /// </summary>
        private void ClearSp1()
        {
            #region clear sp1 fields 2
            _sp1Id = 0;
            _sp1OrderKey = "";
            sp1txtNum.Text = "";
            sp1txtName.Text = "";
            #endregion
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The row is taken from the clicked button's DataContext before the dialog opens, and
            // is removed only if the user answers Yes.
            ReturnIdEntity rowEntity = ((FrameworkElement)sender).DataContext as ReturnIdEntity;
            #region messageBox.Closed 30
            messageBox.Closed += new EventHandler((EventHandler)((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _obsReVal.Remove(rowEntity);
                }
            }));
            #endregion
            #region messageBox.Show(HITMessages.Alert...33
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
            #endregion
        }
        private void sp1txtNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is shared, so editing the name box and then leaving the number box also
            // triggers a number search. It is reset after the popup opens, so leaving the box
            // again without edits does nothing.
            if (_Type == "COST_CENTER" && _TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM");//SearchOnLoad
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same as the number box, but searches by the typed name.
            if (_Type == "COST_CENTER" && _TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NAME");//SearchOnLoad
                _TextChangedFlag.Value = false;
            }
        }
    }
}
