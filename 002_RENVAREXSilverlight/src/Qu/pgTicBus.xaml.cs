/*
 * Edits one bus record through a floating-window page: its number, name, company, chair counts and
 * a seat map of chairs that can be switched on or off. The constructor starts a permission and
 * layout request and keeps the page invisible until it returns. Meanwhile it either loads the bus
 * by id from the ticket service or builds an empty bus with 75 chairs. `_TicBusEntity` is the
 * working copy shared by every handler: chair buttons toggle its chairs, `FillBtnNum` renumbers
 * the checked ones and redraws the map, and the company search sets its company id. Saving checks
 * that the checked-chair count equals the chairs box, copies the form and chairs into service
 * objects, and closes the host window with `DialogResult` true once the service reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.QU;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicBus : Page
    {
        /// <summary>
        /// Host that the company search window is added to; whoever opens this page must set it
        /// before a company search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        bool _DialogResult = false;
        /// <summary>
        /// Floating window that contains this page; it must be set before the permission callback
        /// runs, because that callback resizes and centres it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }
        /// <summary>
        /// True only after a save has succeeded, so the opener can tell a saved close from a
        /// cancelled one.
        /// </summary>
        public bool DialogResult { get { return _DialogResult; } }
        /// <summary>
        /// Shared with the `TextChangeFlag` attached to `txtCmpName` in the constructor;
        /// `txtCmpName_LostFocus` reads it and resets it to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();
        private string _ScreenPerm = "mnuTicBus";
        #region Defintion
        /// <summary>
        /// Working copy of the bus. It is either loaded from the service or created by
        /// `CreatNewTicBusEntity`, and its chair list is indexed by chair number minus one.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.TicBusEntity _TicBusEntity;
        private BitmapImage _imgChairOff;
        private BitmapImage _imgChairOn;

        public EventHandler OpenScreenFromMainProject;
        private FloatingWindow1 _FloatingWindowHosted;
        private decimal? _TicBusId;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Set to 1 after the first `UpdateLayout` call on each tab, so each tab's layout is forced
        /// at most once.
        /// </summary>
        private int _IsUpdatedTab1 = 0;
        private int _IsUpdatedTab2 = 0;

        #endregion

        #region Constructor
        public pgTicBus(decimal ticBusId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // A zero id here means a new bus; any id above zero is loaded from the service further
            // down.
            _TicBusId = ToolsShare.Nvl(ticBusId, 0m);

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // The permission request runs asynchronously. `GetPerm_Completed` later applies
            // language and size settings and makes the page visible again.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Stays invisible until `GetPerm_Completed` sets opacity back to 1, so the user never
            // sees the unlocalised, unsized layout.
            this.LayoutRoot.Opacity = 0;

            new TextChangeFlag(txtCmpName, _TextChangedFlag);

            MyValidation();
            TabOrder();


            _imgChairOff = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/ChairOff.png", UriKind.Relative));
            _imgChairOn = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/ChairOn.png", UriKind.Relative));

            txtTicBusChairsNumR.Visibility = System.Windows.Visibility.Collapsed;
            txtTicBusChairsNumL.Visibility = System.Windows.Visibility.Collapsed;
            txtTicBusRowsNum.Visibility = System.Windows.Visibility.Collapsed;
            txtTicBusLastRowsChairs.Visibility = System.Windows.Visibility.Collapsed;
            txtTicBusNextToDriverChairs.Visibility = System.Windows.Visibility.Collapsed;

            lblTicBusChairsNumR.Visibility = System.Windows.Visibility.Collapsed;
            lblTicBusChairsNumL.Visibility = System.Windows.Visibility.Collapsed;
            lblTicBusRowsNum.Visibility = System.Windows.Visibility.Collapsed;
            lblTicBusLastRowsChairs.Visibility = System.Windows.Visibility.Collapsed;
            lblTicBusNextToDriverChairs.Visibility = System.Windows.Visibility.Collapsed;

            // With an existing id, the form is filled in `GetTicBus_Completed` after the service
            // answers. A new bus gets its 75 empty chairs and is drawn right away.
            if (ToolsShare.Nvl(_TicBusId, 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.QuTicService.svcTicClient _svcTicClnt = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.QuTicService.svcTicClient>();
                _svcTicClnt.GetTicBusCompleted += new EventHandler<RENVAREX.Silverlight.QuTicService.GetTicBusCompletedEventArgs>(GetTicBus_Completed);
                _svcTicClnt.GetTicBusAsync(ToolsShare.Nvl(_TicBusId, 0m));
            }
            else
            {
                CreatNewTicBusEntity();
                FillData();
                FillBtnNum();
                ItmTab1.Focus();
            }
        }
        #endregion

        #region Services CallBack

        /// <summary>
        /// Stops with a message when `Tools.IsErrorEntity` returns anything other than "CONTINUE",
        /// or when reading the result throws. In both cases the busy indicator is cleared first so
        /// the page does not stay locked.
        /// </summary>
        private void GetTicBus_Completed(object sender, RENVAREX.Silverlight.QuTicService.GetTicBusCompletedEventArgs e)
        {
            try
            {
                string ret = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ret != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ret);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false; 
                MessageBoxPopUp.Show(ex.Message);
                return;
            }

            // If the service returns no rows, the form starts as a new bus.
            if (e.Result != null && e.Result.Count > 0)
            {
                _TicBusEntity = e.Result[0];
            }
            else
            {
                CreatNewTicBusEntity();
            }

            // This runs only after `_TicBusEntity` is set: both fill methods read it, and
            // `FillBtnNum` redraws the seat map from its chairs.
            FillData();
            FillBtnNum();
            ItmTab1.Focus();
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Copies the entity into the text boxes, turning null values into empty text.
        /// </summary>
        private void FillData()
        {
            txtTicBusNum.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Num, "");
            txtTicBusName.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Name, "");
            txtCmpName.Text = ToolsShare.Nvl(_TicBusEntity.Cmp_Name_A, "");
            txtTicBusChairsNum.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Chairs_Num, ""); ;
            txtTicBusChairsNumR.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Chairs_Num_R, ""); ;
            txtTicBusChairsNumL.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Chairs_Num_L, ""); ;
            txtTicBusRowsNum.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Rows_Num, ""); ;
            txtTicBusLastRowsChairs.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Last_Rows_Chairs, ""); ;
            txtTicBusNextToDriverChairs.Text = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Next_To_Driver_Chairs, ""); ;
            // Focusing `ItmTab2` runs `ItmTab2_GotFocus`, which forces that tab's layout the first
            // time. Both callers then move focus back to `ItmTab1`.
            ItmTab2.Focus();
        }

        /// <summary>
        /// The loop runs from i = 1 to 75, so chair i sits at index i - 1. `btnAddChair_Click`
        /// depends on that when it turns a button name into an index. Every chair starts unchecked,
        /// with display number 0.
        /// </summary>
        private void CreatNewTicBusEntity()
        {
            _TicBusEntity = new TicBusEntity();
            _TicBusEntity.ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
            for (int i = 1; i < 76; i++)
            {
                TicBusChairsEntity _TicBusChairsEntity = new TicBusChairsEntity();
                _TicBusChairsEntity.Tic_Bus_Chair_Is_Check = 0;
                _TicBusChairsEntity.Tic_Bus_Chair_Num = i;
                _TicBusChairsEntity.Tic_Bus_Chair_Num_Show = 0;
                _TicBusEntity.ObsTicBusChairsEntity.Add(_TicBusChairsEntity);
            }
        }

        /// <summary>
        /// The window size comes from screen settings named FORM_WIDTH and FORM_HEIGHT, and both
        /// read the `Scrn_Set_Field_Width` column. A missing setting leaves that dimension
        /// unchanged; a null value sets it to 0.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            var width = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var height = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (width != null)
            {
                int w = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Width = w;
            }
            if (height != null)
            {
                int h = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0);
                this.FloatingWindowHosted.Height = h;
            }

            // Centres the window in its host. For example, a host 1000 wide and a window 600 wide
            // give x = (1000 - 600) / 2 = 200.
            this.FloatingWindowHosted.Position = new Point((this.FloatingWindowHosted.FloatingWindowHost.ActualWidth - this.FloatingWindowHosted.Width) / 2,
                            (this.FloatingWindowHosted.FloatingWindowHost.ActualHeight - this.FloatingWindowHosted.Height) / 2);
            this.LayoutRoot.Opacity = 1;
        }



      
        #endregion Services CallBack

        #region Validation Custom and Tab Index
        /// <summary>
        /// The bus number and company are required only when saving. The six chair-count boxes must
        /// hold numbers.
        /// </summary>
        void MyValidation()
        {
            CustomValidation _Val = new CustomValidation();
            Extensions.SetValidation(txtTicBusNum, _Val, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtCmpName, _Val, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtTicBusChairsNum, _Val, ValidationType.Numeric);
            Extensions.SetValidation(txtTicBusChairsNumR, _Val, ValidationType.Numeric);
            Extensions.SetValidation(txtTicBusChairsNumL, _Val, ValidationType.Numeric);
            Extensions.SetValidation(txtTicBusRowsNum, _Val, ValidationType.Numeric);
            Extensions.SetValidation(txtTicBusLastRowsChairs, _Val, ValidationType.Numeric);
            Extensions.SetValidation(txtTicBusNextToDriverChairs, _Val, ValidationType.Numeric);
        }

        /// <summary>
        /// Registers the keyboard order of the fields and the save button. `txtTicBusNum` is added
        /// a second time after `btnSave` with the tag "#1", and `TabOderedCount` is then lowered by
        /// one.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtTicBusNum, "");
            tabOrder.ControlLstAdd(txtTicBusName, "");
            tabOrder.ControlLstAdd(txtCmpName, "");
            tabOrder.ControlLstAdd(txtTicBusChairsNum, "");
            tabOrder.ControlLstAdd(txtTicBusChairsNumR, "");
            tabOrder.ControlLstAdd(txtTicBusChairsNumL, "");
            tabOrder.ControlLstAdd(txtTicBusRowsNum, "");
            tabOrder.ControlLstAdd(txtTicBusLastRowsChairs, "");
            tabOrder.ControlLstAdd(txtTicBusNextToDriverChairs, "");

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(txtTicBusNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        #region Screen General Events
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }
        #endregion

        #region Tab Item Events
        /// <summary>
        /// Gets the chair number from the clicked button's name: "btnChair12" gives "12", which
        /// selects `imgChair12`, `lblChair12` and list index 11. Each click flips that chair
        /// between checked and unchecked.
        /// </summary>
        private void btnAddChair_Click(object sender, RoutedEventArgs e)
        {
            string chairnum = ToolsShare.Nvl(((Button)sender).Name.Replace("btnChair", ""), "");
            string imgcontrolname = "imgChair" + ToolsShare.Nvl(chairnum, "");
            string lblcontrolname = "lblChair" + ToolsShare.Nvl(chairnum, "");
            Image img;
            Label lbl;
            img = this.FindName(imgcontrolname) as Image;
            lbl = this.FindName(lblcontrolname) as Label;

            // Unchecking sets the label to "0". Checking shows the chair's fixed seat number
            // rather than a sequence number, so labels stay out of sequence until `FillBtnNum`
            // runs through Resequence or Save.
            if (ToolsShare.Nvl(_TicBusEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(chairnum, 0)-1].Tic_Bus_Chair_Is_Check, 0) == 1)
            {
                _TicBusEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(chairnum, 0) - 1].Tic_Bus_Chair_Is_Check = 0;
                img.Source = _imgChairOff;
                lbl.Content = "0"; 
            }
            else
            {
                _TicBusEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(chairnum, 0) - 1].Tic_Bus_Chair_Is_Check = 1;
                lbl.Content = ToolsShare.Nvl(_TicBusEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(chairnum, 0) - 1].Tic_Bus_Chair_Num, "");
                img.Source = _imgChairOn;
            }
        }

        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _IsUpdatedTab1 = 1;
            }
        }

        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _IsUpdatedTab2 = 1;
            }
        }


        #endregion

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Save runs in steps: validate the company, compare the checked chairs with the chairs
        /// box, renumber, build the service objects, then call the service asynchronously.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            Extensions.RaiseValidationError(txtCmpName);

            if (validationSummary.HasDisplayedErrors)
                return;

            // Switches to the seat-map tab before the count check, so a mismatch alert is shown
            // with the seat map in view.
            ItmTab2.IsSelected = true;
            ItmTab2.Focus();

            int availabelChairs = 0;
            foreach (TicBusChairsEntity _TicBusChairsEntity in _TicBusEntity.ObsTicBusChairsEntity)
            {
                if (ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Is_Check, 0) == 1)
                {
                    availabelChairs++;
                }
            }
            // The chairs box must equal the number of checked chairs. For example, 45 in the box
            // with 44 chairs checked stops the save with an alert, and nothing is sent.
            if (ToolsShare.Nvl(txtTicBusChairsNum.Text, 0) != ToolsShare.Nvl(availabelChairs, 0))
            {
                    MessageBoxPopUp _msg = new MessageBoxPopUp();
                _msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChairsNotEqualAvailable, Buttons.Ok);
                return;
            }
            // Renumbers the checked chairs so the display numbers sent to the service are
            // consecutive.
            FillBtnNum();
            ItmTab1.IsSelected = true;

            TicBus _TicBus = new TicBus();
            // A new bus carries id 0. The company id comes from the entity, where only the company
            // search sets it, not from the company text.
            _TicBus.Tic_Bus_Id = ToolsShare.Nvl(_TicBusEntity.Tic_Bus_Id, 0m);
            _TicBus.Tic_Bus_Chairs_Num = ToolsShare.Nvl(txtTicBusChairsNum.Text, 0);
            _TicBus.Tic_Bus_Chairs_Num_L = ToolsShare.Nvl(txtTicBusChairsNumL.Text, 0);
            _TicBus.Tic_Bus_Chairs_Num_R = ToolsShare.Nvl(txtTicBusChairsNumR.Text, 0);
            _TicBus.Tic_Bus_Last_Rows_Chairs = ToolsShare.Nvl(txtTicBusLastRowsChairs.Text, 0);
            _TicBus.Tic_Bus_Next_To_Driver_Chairs = ToolsShare.Nvl(txtTicBusNextToDriverChairs.Text, 0);
            _TicBus.Tic_Bus_Num = ToolsShare.Nvl(txtTicBusNum.Text, "");
            _TicBus.Tic_Bus_Name = ToolsShare.Nvl(txtTicBusName.Text, "");
            _TicBus.Cmp_Id = ToolsShare.Nvl(_TicBusEntity.Cmp_Id, 0m);
            _TicBus.Tic_Bus_Rows_Num = ToolsShare.Nvl(txtTicBusRowsNum.Text, 0);

            ObservableCollection<RENVAREX.Entities.QU.TicBusChairs> ObsTicBusChairs = new ObservableCollection<RENVAREX.Entities.QU.TicBusChairs>();
            RENVAREX.Entities.QU.TicBusChairs _TicBusChairs;

            // Sends every chair, checked or not, with its check state and display number, so the
            // service receives the full seat map.
            foreach (TicBusChairsEntity _TicBusChairsEntity in _TicBusEntity.ObsTicBusChairsEntity)
            {
                _TicBusChairs = new RENVAREX.Entities.QU.TicBusChairs();
                _TicBusChairs.Tic_Bus_Chair_Id = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Id, 0m);
                _TicBusChairs.Tic_Bus_Id = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Id, 0m);
                _TicBusChairs.Tic_Bus_Chair_Is_Check = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Is_Check, 0);
                _TicBusChairs.Tic_Bus_Chair_Num = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Num, 0);
                _TicBusChairs.Tic_Bus_Chair_Num_Show = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Num_Show, 0);
                ObsTicBusChairs.Add(_TicBusChairs);
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.QuTicService.svcTicClient _svcTicClnt = Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.QuTicService.svcTicClient>();
            _svcTicClnt.SaveTicBusCompleted += new EventHandler<RENVAREX.Silverlight.QuTicService.SaveTicBusCompletedEventArgs>(SaveTicBus_Completed);
            _svcTicClnt.SaveTicBusAsync(_TicBus, ObsTicBusChairs);
        }

        /// <summary>
        /// Gives checked chairs consecutive display numbers in list order and unchecked chairs 0.
        /// For example, if only chairs 1, 2 and 5 are checked, they show 1, 2 and 3, while chairs 3
        /// and 4 show 0.
        /// </summary>
        private void FillBtnNum()
        {
            int chairNum = 1;
            foreach (TicBusChairsEntity _TicBusChairsEntity in _TicBusEntity.ObsTicBusChairsEntity)
            {
                if (ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Is_Check, 0) == 1)
                {
                    _TicBusChairsEntity.Tic_Bus_Chair_Num_Show = chairNum;
                    chairNum++;
                }
                else
                {
                    _TicBusChairsEntity.Tic_Bus_Chair_Num_Show = 0;
                }

                // Every chair number in the list must have matching `imgChair` and `lblChair`
                // controls, because the controls found by name are used without a null check.
                string imgcontrolname = "imgChair" + ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Num, "");
                string lblcontrolname = "lblChair" + ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Num, "");
                Image img;
                Label lbl;
                img = this.FindName(imgcontrolname) as Image;
                lbl = this.FindName(lblcontrolname) as Label;
                img.Source = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Is_Check, 0) == 0 ? _imgChairOff : _imgChairOn;
                lbl.Content = ToolsShare.Nvl(_TicBusChairsEntity.Tic_Bus_Chair_Num_Show, "");
            }

        }

        /// <summary>
        /// Exceptions are rethrown after the busy indicator is cleared. Only a "CONTINUE" result
        /// marks the dialog as saved and closes the host window.
        /// </summary>
        private void SaveTicBus_Completed(object sender, RENVAREX.Silverlight.QuTicService.SaveTicBusCompletedEventArgs e)
        {
            try
            {
                string ret = Tools.IsErrorEntity(e.Result);
                if (ret != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ret);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            MybusyIndicator.IsBusy = false;
            _DialogResult = true;
            FloatingWindowHosted.Close();
        }

        /// <summary>
        /// Opens a 400 by 400 company search window inside `FloatingWinHst`. `CMP_ID` and `RowNo`
        /// are zero-width columns, present so they come back in the result values. When `isEmpty`
        /// is false, the trimmed company text becomes the starting search value.
        /// </summary>
        void SearchCompanies(bool isEmpty)
        {
            List<SearchColumnInfo> list = new List<SearchColumnInfo>();

            list.Add(new SearchColumnInfo() { ColNameA = "CMP_ID", ColWidth = 0 });
            list.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            list.Add(new SearchColumnInfo() { ColNameA = "CMP_NAME_A", ColNameE = "CMP_NAME_E", ColHeaderA = "الشركة", ColHeaderE = "Companies", IsSerchable = true, SearchMode = SearchMode.NumberBeginning, ColWidth = 200 });
            FloatingWindow1 floatSearchWinHosted = new FloatingWindow1();
            SearchLargeData _WUCSrcCities = null;
            _WUCSrcCities = new SearchLargeData("TICKET", "COMPANIES", "CMP_ID", list, null);
            if (isEmpty == false)
                _WUCSrcCities.SearchValue = txtCmpName.Text.Trim();
            _WUCSrcCities.FocusedControlAfterClosed = txtCmpName;
            _WUCSrcCities.FloatingWindowHosted = floatSearchWinHosted;
            floatSearchWinHosted.rootGrid.Children.Add(_WUCSrcCities);
            floatSearchWinHosted.Width = 400;
            floatSearchWinHosted.Height = 400;
            FloatingWinHst.Add(floatSearchWinHosted);
            string screenTitle = "Window ";
            floatSearchWinHosted.Title = screenTitle;
            // The handler is attached before the window is shown, so the selection or cancellation
            // always reaches `frmSearchCompanies_Closed`.
            _WUCSrcCities.Closed += new EventHandler(frmSearchCompanies_Closed);
            _WUCSrcCities.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed choice, stores `CMP_ID` in the entity and shows the Arabic name when the
        /// language is Arabic, otherwise the English name.
        /// </summary>
        private void frmSearchCompanies_Closed(object sender, EventArgs e)
        {
            SearchBasic frm = sender as SearchBasic;
            if (frm.DialogResult == true)
            {
                _TicBusEntity.Cmp_Id = ToolsShare.Nvl(frm.ReValueDic["CMP_ID"], 0m);
                txtCmpName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(frm.ReValueDic["CMP_NAME_A"], "") : ToolsShare.Nvl(frm.ReValueDic["CMP_NAME_E"], "");
            }
            else
            {
                // A cancelled search clears the company id and the company box.
                _TicBusEntity.Cmp_Id = 0;
                txtCmpName.Text = "";
            }
        }


        #region Save
        /// <summary>
        /// Searches only when the company text changed since the last search. The flag is reset
        /// before the search opens, so leaving the box again without typing does not reopen it.
        /// </summary>
        private void txtCmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchCompanies(false);
            }
        }
        /// <summary>
        /// Renumbers the checked chairs and redraws the seat map without saving.
        /// </summary>
        private void btnResequence_Click(object sender, RoutedEventArgs e)
        {
            FillBtnNum();
        }

        /// <summary>
        /// Opens the company search with no starting value, whatever the box currently holds.
        /// </summary>
        private void btnCmpName_Click(object sender, RoutedEventArgs e)
        {
            SearchCompanies(true);
        }




        #endregion Save
    }
}
