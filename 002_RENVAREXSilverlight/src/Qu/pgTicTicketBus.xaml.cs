/*
 * Runs a bus-ticket booking screen with two tabs. In the booking tab the user picks a trip in a
 * search popup; the service returns that trip's chairs, which FillTab1 draws as buttons, images
 * and seat labels. Clicking a free chair adds an unsaved ticket line to dg1, or the whole-bus mode
 * books every chair as one line, and saving sends those lines and prints the returned ids. The
 * second tab loads saved tickets into dg2 for editing or deletion. Shared state is kept in the
 * trip and bus id fields, the round price fetched per combo change and the per-type chair
 * counters, and every service call sets the busy indicator that its completion handler clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.QuTicService;
using RENVAREX.Silverlight.Utilities;
using System.Text;
using RENVAREX.BasicEntities;
using System.Windows.Media.Imaging;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.QU;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicTicketBus : Page
    {
        // Inidcat if the value in text box is changed by user or programmtically
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Permission key handed to LangPermSetting; the constructor assigns the same value again
        /// before creating that object.
        /// </summary>
        string _ScreenPerm = "mnuTicTicketBus";

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Filled by TabOrder when the page loads, holding the keyboard order of both tabs.
        /// </summary>
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Created in the constructor. It loads language, permission and saved-size settings
        /// asynchronously, and its Gp list is later scanned to block read-only grid buttons on dg2.
        /// </summary>
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Passed unchanged to pgTicTicket when a saved ticket is opened for editing.
        /// </summary>
        decimal _HId;

        /// <summary>
        /// Full price-type list, including type 2036. The grid converters use it to show names, and
        /// ckbAllBus_Checked binds the combo to it so 2036 can be selected.
        /// </summary>
        List<ListOfCombo> _LstComPriceType; // The List of price type
        /// <summary>
        /// Trip chosen in the booking tab; zero means no trip, and adding a chair or closing the
        /// trip does nothing or warns while it is zero.
        /// </summary>
        decimal _TicTrvlId;
        /// <summary>
        /// Trip filter of the saved-tickets tab, set only by the TrvlNumGet search and sent to
        /// GetTicketEntityList.
        /// </summary>
        decimal _TicTrvlGet;
        /// <summary>
        /// Bus of the booking tab, set by the trip search or the Bus search. It is sent with
        /// _TicTrvlId to load the chair layout.
        /// </summary>
        decimal _TicBusId;
        /// <summary>
        /// Bus filter of the saved-tickets tab, set by either the TrvlNumGet or BusGET search.
        /// </summary>
        decimal _TicBusIdGet;
        /// <summary>
        /// Number of checked chairs per image type, keyed by the image names. ChairOff counts
        /// checked chairs that carry no known type. FillTab1 rebuilds these counts, single adds and
        /// deletes move them by one, and the sp1lbl…C labels mirror them, so every key used
        /// elsewhere must be added in the constructor.
        /// </summary>
        Dictionary<string, int> _DicChairTypeCount;
        
        /// <summary>
        /// Current trip's data. ObsTicBusChairsEntity holds one entry per chair, where chair number
        /// N is expected at index N-1. ObsTicketEntity holds the unsaved ticket lines bound to dg1.
        /// </summary>
        TicTicketEntity _TicTicketEntity;
        /// <summary>
        /// Saved tickets returned by the search of the second tab and bound to dg2; its indexes
        /// follow dg2.SelectedIndex.
        /// </summary>
        ObservableCollection<TicketEntity> _ObsTicketEntity;
        /// <summary>
        /// Raw result of FillComboes; every combo list is split out of it by EntityName.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo; // The List of needed combo collection
        List<ListOfCombo> _LstAccCash;
        List<ListOfCombo> _LstRounds;
        
        /// <summary>
        /// Chair images loaded once in the constructor. Each price type is drawn with its own
        /// image, and ChairOn marks every chair in whole-bus mode.
        /// </summary>
        BitmapImage _imgChairOff;
        BitmapImage _imgChairForAdults;
        BitmapImage _imgChairAdultTouristy;
        BitmapImage _imgChairYoungTouristy;
        BitmapImage _imgChairUnder8;
        BitmapImage _imgChairGoldenTriangle;
        BitmapImage _imgChairOn;
        /// <summary>
        /// Copy of the price-type list with type 2036 removed, bound to the combo while whole-bus
        /// mode is off.
        /// </summary>
        List<ListOfCombo> _LstComPriceTypeUnchecked; // The List of price type
        RENVAREXLaneguage _Lng; // Language
        /// <summary>
        /// Id and price of the round price for the selected round and price type. They are
        /// refreshed by GetTicRoundPrice_Completed and reset to zero when either combo has no
        /// positive value.
        /// </summary>
        decimal _RndPrcId;
        double _RndPrcPrice;
        /// <summary>
        /// Completion state of the current trip. EnablebtnTicTrvlEndFlag treats any value above
        /// zero as closed, and a closed trip blocks new chair tickets.
        /// </summary>
        int _TicTrvlEndFlag;
        
        /// <summary>
        /// Host window that search popups and the edit window are added to; it has to be assigned
        /// by whoever opens this page before any search is started.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
            }
        }

        /// <summary>
        /// Runs when the asynchronous permission load finishes. It applies language and hidden or
        /// read-only settings, then sizes the hosting window from the FORM_WIDTH and FORM_HEIGHT
        /// entries. It then centres the window: with a host 1200 wide and a window 800 wide, X is
        /// (1200-800)/2 = 200.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            var varWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var varHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            // A missing setting leaves the window at its current size rather than forcing zero.
            if (varWidth != null)
            {
                int _DefaultWidth = ToolsShare.Nvl(varWidth.Scrn_Set_Field_Width,0);
                FloatingWindowHosted.Width = _DefaultWidth;
            }

            if (varHeight != null)
            {
                int _DefaultHeight = ToolsShare.Nvl(varHeight.Scrn_Set_Field_Width,0);
                FloatingWindowHosted.Height = _DefaultHeight;
            }
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            // The constructor set opacity to 0, so the page stays invisible until sizing and
            // permissions are applied.
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Reveals the save button; the choice is made in cmbScreenSetting first.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Index 0 of cmbScreenSetting is the current-setting entry and index 1 the
        /// original-setting entry, as added in the constructor. A missing selection saves with
        /// index 0.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        private FloatingWindow1 _FloatingWindowHosted;
       

        /// <summary>
        /// One-shot flags: each tab calls UpdateLayout only on its first focus.
        /// </summary>
        int _IsUpdatedTab1;
        int _IsUpdatedTab2;
        /// <summary>
        /// Sets up the page in order: language direction, the asynchronous permission load,
        /// validation rules, change tracking, chair images, zeroed counters, the dg2 date
        /// converter, empty trip data, and finally the asynchronous combo load. The busy indicator
        /// stays on until FillComboes_Completed clears it.
        /// </summary>
        public pgTicTicketBus(decimal hId)
        {
            InitializeComponent();
            _HId = hId;
            _RndPrcId = 0;
            _TicBusId = 0;
            _TicBusIdGet = 0;
            _TicTrvlGet = 0;
            _TicTrvlId = 0;

            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuTicTicketBus";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            // dg1 and dg2 are registered with the settings object before the asynchronous load is
            // started.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += btnSetting_Click;
            btnScreenSetting.Click += btnScreenSetting_Click;
            // The order of these two items fixes the index meaning used by btnScreenSetting_Click.
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // Hidden until GetPerm_Completed has sized and centred the window.
            LayoutRoot.Opacity = 0;
            MyValidation();

            // All three boxes share one flag. It records user typing so that the LostFocus
            // handlers search only after a real edit and not after code fills the text.
            new TextChangeFlag(txtTicTrvlNum, _TextChangedFlag);
            new TextChangeFlag(txtTicTrvlNumGet, _TextChangedFlag);
            new TextChangeFlag(txtTicBusNameGet, _TextChangedFlag);

            _imgChairOff = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairOff.png", UriKind.RelativeOrAbsolute));
            _imgChairOn = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairOn.png", UriKind.RelativeOrAbsolute));
            _imgChairForAdults = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairForAdults.png", UriKind.RelativeOrAbsolute));
            _imgChairAdultTouristy = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairAdultTouristy.png", UriKind.RelativeOrAbsolute));
            _imgChairYoungTouristy = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairYoungTouristy.png", UriKind.RelativeOrAbsolute));
            _imgChairUnder8 = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairUnder8.png", UriKind.RelativeOrAbsolute));
            _imgChairGoldenTriangle = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/ChairGoldenTriangle.png", UriKind.RelativeOrAbsolute));

            // Every key is created at zero here because later code reads and writes them by
            // indexer; a key missing from this set would throw on first use.
            _DicChairTypeCount = new Dictionary<string, int>();
            _DicChairTypeCount.Add("ChairOff", 0);
            _DicChairTypeCount.Add("ChairForAdults", 0);
            _DicChairTypeCount.Add("ChairAdultTouristy", 0);
            _DicChairTypeCount.Add("ChairYoungTouristy", 0);
            _DicChairTypeCount.Add("ChairUnder8", 0);
            _DicChairTypeCount.Add("ChairGoldenTriangle", 0);

            DateConverter<TicketEntity> dt = new DateConverter<TicketEntity>();

            // The dg2 date column is rebound through DateConverter, with Tic_Date named as the
            // field to convert and a one-way binding.
            dg2txtTicDate = Tools.GetColFromColName(dg2, "dg2txtTicDate") as DataGridTextColumn;
            dg2txtTicDate.Binding = new System.Windows.Data.Binding()
            {
                Converter = dt,
                ConverterParameter = "Tic_Date",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // Empty collections let FillTab1, Calculat and the add handlers run before any trip is
            // chosen.
            _TicTicketEntity = new TicTicketEntity();
            _TicTicketEntity.ObsTicketEntity = new ObservableCollection<TicketEntity>();
            _TicTicketEntity.ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
            _ObsTicketEntity = new ObservableCollection<TicketEntity>();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The fixed price box, the whole-bus add button and the account combo start collapsed;
            // the first two are shown only while ckbAllBus is checked.
            lblTicPrice.Visibility = Visibility.Collapsed;
            txtTicPrice.Visibility = Visibility.Collapsed;
            btnAddAllBus.Visibility = Visibility.Collapsed;
            lblAccId.Visibility = Visibility.Collapsed;
            cmbAccId.Visibility = Visibility.Collapsed;
            
            // Loads every combo list in one call; FillComboes_Completed fills the combos and
            // clears the busy indicator.
            QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
            client.FillComboesCompleted += FillComboes_Completed;
            client.FillComboesAsync();
        }

        /// <summary>
        /// Rebuilds the tab order from scratch. The booking-tab controls come first and loop back
        /// to txtTicTrvlNum marked "#1"; the get-tab controls follow and loop back to
        /// dtpTicTrvlTicDateGet marked the same way.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtTicTrvlNum, "");
            tabOrder.ControlLstAdd(dtpTicTrvlDate, "");
            tabOrder.ControlLstAdd(cmbCmpId, "");
            tabOrder.ControlLstAdd(cmbRndId, "");
            tabOrder.ControlLstAdd(txtTicBusName, "");
            tabOrder.ControlLstAdd(txtTicTime, "");
            tabOrder.ControlLstAdd(cmbComIdPrcType, "");
            tabOrder.ControlLstAdd(dtpTicDate, "");
            tabOrder.ControlLstAdd(ckbAllBus, "");
            tabOrder.ControlLstAdd(txtTicPrice, "");
            tabOrder.ControlLstAdd(btnAddAllBus, "");
            tabOrder.ControlLstAdd(txtTicTrvlNum, "#1");

            tabOrder.ControlLstAdd(dtpTicTrvlTicDateGet, "");
            tabOrder.ControlLstAdd(txtTicTrvlNumGet, "");
            tabOrder.ControlLstAdd(txtTicBusNameGet, "");
            tabOrder.ControlLstAdd(btnGetAll, "");
            tabOrder.ControlLstAdd(dtpTicTrvlTicDateGet, "#1");
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// Attaches rules to the input controls: combos and texts that must be filled on save, a
        /// numeric check on the whole-bus price, and a custom check on the ticket date through
        /// dtpTicDate_Validation.
        /// </summary>
        void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();

            cmbComIdPrcType.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            cmbAccId.SetValidationCmb(customValidation, ValidationType.NotNullOnSaveCmb);
            txtTicTrvlNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            dtpTicTrvlDate.SetValidationDtp(customValidation, ValidationType.NotNullOnSave);
            txtTicBusName.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicTime.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtTicPrice.SetValidation(customValidation, ValidationType.Numeric);

            CustomValidationHIT u = new CustomValidationHIT();
            u.customDel = new CustomValidationHIT.CustomDel(dtpTicDate_Validation);

            dtpTicDate.SetValidationDtp(u);
        }
        /// <summary>
        /// Validator for the ticket date, run through RaiseValidationErrorDtp before chair or
        /// whole-bus adds. It throws ValidationException when the box is empty, or when the date,
        /// written as a yyyyMMdd number, falls outside CommonValues.FromDate to ToDate. The
        /// eight-digit form keeps numeric order equal to calendar order.
        /// </summary>
        string dtpTicDate_Validation(string vStrValue)
        {
            if (dtpTicDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }

            var vVar = ToolsShare.Nvl(Convert.ToDateTime(dtpTicDate.SelectedDate).ToString("yyyyMMdd"),0);
            if (vVar < ToolsShare.Nvl(CommonValues.FromDate, 0) || vVar > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(HITMessages.TheEnterDateOutofDate);
            }

            // On success the incoming value is returned unchanged.
            return vStrValue;
        }

        /// <summary>
        /// Builds the combos from the FillComboes result. IsErrorEntity returning anything but
        /// "CONTINUE" is shown as a message. Reading e.Result of a failed call throws, so the catch
        /// path only clears the busy indicator.
        /// </summary>
        void FillComboes_Completed(object sender, RENVAREX.Silverlight.QuTicService.FillComboesCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (xresult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            
            // Every list is a filter of one result by EntityName, so an entity name missing from
            // the reply gives an empty list.
            _LstCombo = e.Result;
            _LstRounds = _LstCombo.Where(p => p.EntityName == "lstRounds").ToList();
            List<ListOfCombo> _LstCmpId = _LstCombo.Where(p => p.EntityName == "lstCompanies").ToList();
            _LstComPriceType = _LstCombo.Where(p => p.EntityName == "lstComPriceType").ToList();
            // A separate ToList copy is made so that removing type 2036 below leaves
            // _LstComPriceType whole.
            _LstComPriceTypeUnchecked = _LstCombo.Where(p => p.EntityName == "lstComPriceType").ToList();
            _LstAccCash = _LstCombo.Where(p => p.EntityName == "lstAccCash").ToList();

            // Each required list must have rows; if any is empty a message is shown and no combo
            // is bound.
            if (_LstCmpId.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstRounds.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }

            if (_LstComPriceType.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
            if (_LstAccCash.Count == 0)
            {
                MessageBox.Show(HITMessages.MustDirect);
                return;
            }
             
            cmbRndId.ItemsSource = _LstRounds;
            cmbRndId.SelectedValuePath = "Id";
            cmbRndId.DisplayMemberPath = "NameA";
            cmbRndId.SelectedIndex = 0;
            // Per-chair booking must not offer 2036; only whole-bus mode selects it, through the
            // full list.
            _LstComPriceTypeUnchecked.RemoveAll(s => s.Id == 2036);
            cmbComIdPrcType.ItemsSource = _LstComPriceTypeUnchecked;
            cmbComIdPrcType.SelectedValuePath = "Id";
            cmbComIdPrcType.DisplayMemberPath = "NameA";
            cmbComIdPrcType.SelectedIndex = 0;

            cmbAccId.ItemsSource = _LstAccCash;
            cmbAccId.SelectedValuePath = "Id";
            cmbAccId.DisplayMemberPath = "NameA";
            cmbAccId.SelectedIndex = 0;

            cmbCmpId.ItemsSource = _LstCmpId;
            cmbCmpId.SelectedValuePath = "Id";
            cmbCmpId.DisplayMemberPath = "NameA";
            cmbCmpId.SelectedIndex = 0;

            // Grid cells store the price-type id; the converter looks that id up in the full list
            // and shows NameA or NameE by language. The full list is used so that 2036 lines also
            // get a name.
            RowIDToNameConverter<ListOfCombo, TicketEntity> cvt = null;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cvt = new RowIDToNameConverter<ListOfCombo, TicketEntity>("Com_Id_Prc_Type", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cvt = new RowIDToNameConverter<ListOfCombo, TicketEntity>("Com_Id_Prc_Type", "Id", "NameE");
            }

            cvt.ComboList = _LstComPriceType;
            dg1txtComIdPrcType = Tools.GetColFromColName(dg1, "dg1txtComIdPrcType") as DataGridTextColumn;
            dg1txtComIdPrcType.Binding = new System.Windows.Data.Binding()
            {
                Converter = cvt,
                Mode = System.Windows.Data.BindingMode.OneWay
            };

            // A fresh converter instance is made for dg2 with the same settings as the dg1
            // converter.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cvt = new RowIDToNameConverter<ListOfCombo, TicketEntity>("Com_Id_Prc_Type", "Id", "NameA");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cvt = new RowIDToNameConverter<ListOfCombo, TicketEntity>("Com_Id_Prc_Type", "Id", "NameE");
            }

            cvt.ComboList = _LstComPriceType; 
            dg2txtComIdPrcType = Tools.GetColFromColName(dg2, "dg2txtComIdPrcType") as DataGridTextColumn;
            dg2txtComIdPrcType.Binding = new System.Windows.Data.Binding()
            {
                Converter = cvt,
                Mode = System.Windows.Data.BindingMode.OneWay
            };
            // The ticket date starts at today, which must still fall inside the range checked by
            // dtpTicDate_Validation.
            dtpTicDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpTicDate.SelectedDate = DateTime.Today.Date;
            MybusyIndicator.IsBusy = false;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        #region BasicOperation

        /// <summary>
        /// Deletes a saved ticket from dg2. The clicked row is selected first so SelectedIndex
        /// points at it. If a READ_ONLY permission names the delete header, the click is ignored.
        /// After a Yes, only rows with a positive Tic_Id are sent to the service.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = (sender as FrameworkElement).DataContext;
            foreach (var item in _LangPermSetting.Gp)
            {
                if (item.PValue.Contains("READ_ONLY"))
                {
                    if (ToolsShare.Nvl(item.SName, "").ToUpper() == "dg2btnDelDGHeader".ToUpper())
                    {
                        return;
                    }
                }
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        if (ToolsShare.Nvl(_ObsTicketEntity[dg2.SelectedIndex].Tic_Id,0) > 0)
                        {
                            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                            MybusyIndicator.IsBusy = true;
                            QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                            client.DeleteTicketsCompleted += DeleteTickets_Completed;
                            // The ticket id and its trip id are both sent to DeleteTickets.
                            client.DeleteTicketsAsync(ToolsShare.Nvl(_ObsTicketEntity[dg2.SelectedIndex].Tic_Id,0),ToolsShare.Nvl(_ObsTicketEntity[dg2.SelectedIndex].Tic_Trvl_Id,0));
                        }
                    }
                };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// Handles the delete reply. Error number -2 is reported as not deletable. A positive Val
        /// removes the row still at dg2.SelectedIndex, so the selection made at click time must be
        /// unchanged.
        /// </summary>
        private void DeleteTickets_Completed(object sender, RENVAREX.Silverlight.QuTicService.DeleteTicketsCompletedEventArgs e)
        {
            try
            {
                if (!e.Result.IsSuccess)
                {
                    if (e.Result.LstErrorItem.First().Num == -2)
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(HITMessages.CanNotDeleted);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (ToolsShare.Nvl(e.Result.Val, decimal.Zero) > decimal.Zero)
            {
                _ObsTicketEntity.RemoveAt(dg2.SelectedIndex);
                dg2.ItemsSource = _ObsTicketEntity;
            }
            MybusyIndicator.IsBusy = false;
        }
        #endregion


        /// <summary>
        /// Forces one layout pass the first time the tab gets focus, then _IsUpdatedTab1 blocks any
        /// later passes.
        /// </summary>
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

        /// <summary>
        /// Builds the tab order only after load, when every control exists, then focuses the trip
        /// number box.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
            txtTicTrvlNum.Focus();
        }
        /// <summary>
        /// Searches only when the user typed in the box; the flag is cleared first so a second
        /// LostFocus does not start a second popup.
        /// </summary>
        private void txtTicTrvlNumGet_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // To avoid one time again
                _TextChangedFlag.Value = false;

                SearchTrvels(false, "TrvlNumGet");
            }
        }
        private void txtTicTrvlNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // To avoid one time again
                _TextChangedFlag.Value = false;

                SearchTrvels(false, "TrvlNum");
            }
        }

        /// <summary>
        /// Opens a trip search popup. Columns with width 0 stay hidden but their values still come
        /// back in ReValueDic, where the closed handler reads ids, company, round, bus and end
        /// flag. With isEmpty false the typed number becomes the search value; type picks the text
        /// box used and is stored upper-cased as UserState for frmSearchTrvels_Closed.
        /// </summary>
        void SearchTrvels(bool isEmpty, string type)
        {
            // FOR SEARCH
            List<SearchColumnInfo> searchColumnInfoLst = new List<SearchColumnInfo>();

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_TRVL_ID",
                ColWidth = 0.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "CMP_ID",
                ColWidth = 0.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RND_ID",
                ColWidth = 0.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_BUS_ID",
                ColWidth = 0.0
            });
            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_TRVL_END_FLAG",
                ColWidth = 0.0
            });
            
            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0.0
            });
            //TIC_TRVL_NUM
            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_TRVL_NUM",
                ColHeaderA = "رقم الرحلة",
                ColHeaderE = "Travels no",
                ColWidth = 100.0,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_BUS_NAME",
                ColHeaderA = "الباص",
                ColHeaderE = "Bus",
                ColWidth = 200.0,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RND_NAME_A",
                ColNameE = "RND_NAME_E",
                ColHeaderA = "الجولة",
                ColHeaderE = "Round",
                ColWidth = 100.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_TRVL_DATE",
                ColHeaderA = "تاريخ الرحلة",
                ColHeaderE = "Travels date",
                ColWidth = 100.0,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_TRVL_TIME",
                ColHeaderA = "وقت الرحلة",
                ColHeaderE = "Travels time",
                ColWidth = 100.0,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            // This local window shares its name with the host field; the Add call below uses this.
            // to reach the host.
            FloatingWindow1 FloatingWinHst = new FloatingWindow1();
            
            SearchLargeData searchLargeData = new SearchLargeData("TICKET", "TRVELS", "TIC_TRVL_ID", searchColumnInfoLst);
            if (ToolsShare.Nvl(type, "").ToUpper() == "TrvlNum".ToUpper())
            {
                if (!ToolsShare.Nvl(isEmpty, false))
                {
                    searchLargeData.SearchValue = txtTicTrvlNum.Text.Trim();
                }
                searchLargeData.FocusedControlAfterClosed = txtTicTrvlNum;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "TrvlNumGet".ToUpper())
            {
                if (!ToolsShare.Nvl(isEmpty, false))
                {
                    searchLargeData.SearchValue = txtTicTrvlNumGet.Text.Trim();
                }
                searchLargeData.FocusedControlAfterClosed = txtTicTrvlNumGet;
            }

            searchLargeData.FloatingWindowHosted = FloatingWinHst;

            FloatingWinHst.rootGrid.Children.Add(searchLargeData);
            FloatingWinHst.Width = 400;
            FloatingWinHst.Height = 400;

            // Adding the popup to the host field is what makes it appear, so FloatingWinHst must
            // already be assigned.
            this.FloatingWinHst.Add(FloatingWinHst);

            FloatingWinHst.Title = "Window ";

            // Stored upper-cased, and the closed handler also compares upper-cased values, so the
            // "TrvlNum" and "TrvlNumGet" spellings match.
            searchLargeData.UserState = ToolsShare.Nvl(type, "").ToUpper();

            searchLargeData.Closed += new EventHandler(frmSearchTrvels_Closed);
            searchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the trip chosen in the popup. For TrvlNum it fills the booking tab, shows the
        /// trip's end state and loads the chairs and tickets through GetTicTicketEntity. For
        /// TrvlNumGet it only sets the search filters. A cancel on TrvlNum resets the booking tab
        /// to an empty trip.
        /// </summary>
        void frmSearchTrvels_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic searchLargeData = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (searchLargeData.DialogResult == true)
            {
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "TrvlNum".ToUpper())
                {
                    _TicTrvlId = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_ID"], decimal.Zero);
                    _TicBusId = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_ID"], decimal.Zero);
                    txtTicTrvlNum.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_NUM"], "");
                    // The raw trip date goes to text through Date_To_Char and then to display form
                    // through Char_To_Date before it is put in the picker.
                    dtpTicTrvlDate.Text = Tools.Char_To_Date(ToolsShare.Date_To_Char(ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_DATE"], "")));

                    cmbCmpId.SelectedValue = ToolsShare.Nvl(searchLargeData.ReValueDic["CMP_ID"], decimal.Zero);
                    cmbRndId.SelectedValue = ToolsShare.Nvl(searchLargeData.ReValueDic["RND_ID"], decimal.Zero);
                    txtTicBusName.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_NAME"], "");
                    dtpTicDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_DATE"], ""));
                    txtTicTime.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_TIME"], "");
                    // The end flag from the search row sets the trip status display before chairs
                    // are loaded, so a closed trip already blocks adds.
                    _TicTrvlEndFlag = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_END_FLAG"],0);
                    
                    EnablebtnTicTrvlEndFlag(_TicTrvlEndFlag);

                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                    client.GetTicTicketEntityCompleted += GetTicTicketEntity_Completed;
                    client.GetTicTicketEntityAsync(ToolsShare.Nvl(_TicTrvlId,0), ToolsShare.Nvl(_TicBusId, 0));
                }
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "TrvlNumGet".ToUpper())
                {
                    _TicTrvlGet = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_ID"], 0);
                    _TicBusIdGet = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_ID"], 0);
                    txtTicTrvlNumGet.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_TRVL_NUM"], "");
                    txtTicBusNameGet.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_NAME"], "");
                    return;
                }
            }
            else
            {
                // Cancelling clears ids, texts, combos, counters and chair data, redraws the empty
                // layout and marks the trip as open.
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "TrvlNum".ToUpper())
                {
                    _TicTrvlId = decimal.Zero;
                    _TicBusId = decimal.Zero;
                    txtTicTrvlNum.Text = "";
                    txtTicBusName.Text = "";
                    dtpTicTrvlDate.Text = "";
                    cmbCmpId.SelectedIndex = 0;
                    cmbRndId.SelectedIndex = 0;
                    _TicTicketEntity = new TicTicketEntity();
                    _TicTicketEntity.ObsTicketEntity = new ObservableCollection<TicketEntity>();
                    _TicTicketEntity.ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
                    EmptyChaircount();
                    FillTab1();
                    ckbAllBus.IsChecked = false;
                    _TicTrvlEndFlag = 0;
                    EnablebtnTicTrvlEndFlag(_TicTrvlEndFlag);

                    return;
                }
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "TrvlNumGet".ToUpper())
                {
                    _TicTrvlGet = decimal.Zero;
                    txtTicTrvlNumGet.Text = "";
                }
            }
        }
        /// <summary>
        /// Shows the chairs of the selected trip. An error entity is reported and stops here. In
        /// the catch path it stops only if the call itself failed; otherwise it continues as if the
        /// result were empty. A null result becomes empty collections, then counters are zeroed,
        /// chairs redrawn and totals recalculated.
        /// </summary>
        void GetTicTicketEntity_Completed(object sender, RENVAREX.Silverlight.QuTicService.GetTicTicketEntityCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity(e.Result);
                if (xresult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    return;
                }
            }
            if (e.Result == null)
            {
                _TicTicketEntity = new TicTicketEntity();
                _TicTicketEntity.ObsTicketEntity = new ObservableCollection<TicketEntity>();
                _TicTicketEntity.ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
                
            }
            else
            {
                _TicTicketEntity = e.Result;
            }
            EmptyChaircount();
            FillTab1();
            Calculat();
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Redraws every chair from ObsTicBusChairsEntity. Checked chairs are shown and numbered in
        /// list order, and each one is counted under its price-type image. Unchecked chairs are
        /// hidden with seat number 0. For example, with chairs 1 to 4 and chair 2 unchecked, chairs
        /// 1, 3 and 4 get seat labels 1, 2 and 3.
        /// </summary>
        void FillTab1()
        {
            int _ChairCpacity = 1;
            //Make the All Bus Chk Enable/Disable
            if (_TicTicketEntity.ObsTicketEntity.Count>0 && ToolsShare.Nvl(_TicTicketEntity.ObsTicketEntity[0].Com_Id_Prc_Type,0) == 2036)
            {
                ckbAllBus.IsChecked = true;
            }
            else
            {
                ckbAllBus.IsChecked = false;
            }

            foreach (var item in _TicTicketEntity.ObsTicBusChairsEntity)
            {
                // Controls are found by name, so the page must contain btnChairN, imgChairN and
                // lblChairN for every chair number the service returns.
                string vBtnName = "btnChair" + ToolsShare.Nvl(item.Tic_Bus_Chair_Num, "");
                
                Button _BtnC = this.FindName(vBtnName) as Button;
                if (ToolsShare.Nvl(item.Tic_Bus_Chair_Is_Check, 0) == 1)
                {
                    item.Tic_Bus_Chair_Num_Show = _ChairCpacity;
                    
                    _BtnC.Visibility = System.Windows.Visibility.Visible;
                    _ChairCpacity++;
                    // Types 2023, 2024, 2037, 2038 and 2047 each have their own counter; any other
                    // type, including 0, is counted under ChairOff.
                    switch (ToolsShare.Nvl(item.Com_Id_Prc_Type, 0))
                    {
                        case 2023:
                            _DicChairTypeCount["ChairForAdults"] = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], 0) + 1;
                            break;
                        case 2024:
                            _DicChairTypeCount["ChairUnder8"] = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], 0) + 1;
                            break;
                        case 2037:
                            _DicChairTypeCount["ChairAdultTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], 0) + 1;
                            break;
                        case 2038:
                            _DicChairTypeCount["ChairYoungTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], 0) + 1;
                            break;
                        case 2047:
                            _DicChairTypeCount["ChairGoldenTriangle"] = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], 0) + 1;
                            break;
                        default:
                            _DicChairTypeCount["ChairOff"] = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], 0) + 1;
                            break;
                    }
                }
                else
                {
                    item.Tic_Bus_Chair_Num_Show = 0;
                    _BtnC.Visibility = System.Windows.Visibility.Collapsed;
                }


                string vImgName = "imgChair" + ToolsShare.Nvl(item.Tic_Bus_Chair_Num, "");
                string vLblName = "lblChair" + ToolsShare.Nvl(item.Tic_Bus_Chair_Num, "");
                Image _ImgC = this.FindName(vImgName) as Image;
                Label _LblC = this.FindName(vLblName) as Label;

                //image
                if (ToolsShare.Nvl(ckbAllBus.IsChecked, false))
                {
                    item.Tic_Bus_Chair_Is_Pawned = 1;
                    _ImgC.Source = _imgChairOn;
                    _DicChairTypeCount["ChairOff"]=0;
                    sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");
                }
                else
                {
                    BitmapImage vBitmapImage = _imgChairOff;
                    switch (ToolsShare.Nvl(item.Com_Id_Prc_Type, 0))
                    {
                        case 2023:
                            vBitmapImage = _imgChairForAdults;
                            break;
                        case 2024:
                            vBitmapImage = _imgChairUnder8;
                            break;
                        case 2037:
                            vBitmapImage = _imgChairAdultTouristy;
                            break;
                        case 2038:
                            vBitmapImage = _imgChairYoungTouristy;
                            break;
                        case 2047:
                            vBitmapImage = _imgChairGoldenTriangle;
                            break;
                    }
                    // A chair that is not pawned always shows the ChairOff image whatever its
                    // type; a pawned chair shows the image of its price type.
                    _ImgC.Source = ToolsShare.Nvl(item.Tic_Bus_Chair_Is_Pawned, 0) == 0 ? _imgChairOff : vBitmapImage;
                }
                //label
                _LblC.Content = ToolsShare.Nvl(item.Tic_Bus_Chair_Num_Show, "");
            }
            sp1lblChairForAdultsC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], "");
            sp1lblChairUnder8C.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], "");
            sp1lblChairAdultTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], "");
            sp1lblChairYoungTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], "");
            sp1lblChairGoldenTriangleC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], "");
            sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");
            // Unsaved lines are dropped on every redraw, so reloading a trip discards anything not
            // yet saved.
            _TicTicketEntity.ObsTicketEntity = new ObservableCollection<TicketEntity>();
            dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
        }
        /// <summary>
        /// Books the clicked chair as a new unsaved line. The ticket date must validate, a chair
        /// layout must exist, whole-bus mode must be off, the trip must be open and chosen, and a
        /// round price must exist unless the type is 2036. Only a chair not yet pawned is booked;
        /// clicking a booked chair changes nothing.
        /// </summary>
        private void btnAddChair_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            dtpTicDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (_TicTicketEntity.ObsTicBusChairsEntity.Count == 0)
            {
                return;
            }

            if (ToolsShare.Nvl(ckbAllBus.IsChecked, false))
            {
                return;
            }
            if (!btnTicTrvlEndFlag.IsEnabled)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.TravelTimeOutCantAddTic, Buttons.Ok);
                return;
            }
            if (ToolsShare.Nvl(_TicTrvlId, 0) == 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.ChooseTravelBeforAdd, Buttons.Ok);
                return;
            }

            // Today's date as a yyyyMMdd number, compared with the trip date in the same form.
            string CurrentTime = DateTime.Now.ToString("yyyyMMdd");
            //>> see if the date is greater or less than the visits date
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTicTrvlDate.Text), 0) < ToolsShare.Nvl(CurrentTime, 0))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.TravelTimeOutCantAddTic, Buttons.Ok);
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                client.UpdateTicTrvlEndFlagCompleted += UpdateTicTrvlEndFlag_Completed;
                client.UpdateTicTrvlEndFlagAsync(1, ToolsShare.Nvl(_TicTrvlId, decimal.Zero));
                return;
            }
            else if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTicTrvlDate.Text), 0) == ToolsShare.Nvl(CurrentTime, 0))
            {
                // On the trip day the time is turned into minutes since midnight. For example,
                // "14:30" becomes 1430, then 14*60+30 = 870. At 14:50, now is 890 and the
                // difference of 20 minutes reaches the 15-minute limit, so booking is closed the
                // same way as for a past date.
                string vTicTime = ToolsShare.Nvl(txtTicTime.Text, "").Replace(":", "");
                string CurrentTime1 = DateTime.Now.ToString("HHmm");
                int vNowMinutes = ToolsShare.Nvl(CurrentTime1, 0) / 100 * 60 + ToolsShare.Nvl(CurrentTime1, 0) % 100;
                int vTicMinutes = ToolsShare.Nvl(vTicTime, 0) / 100 * 60 + ToolsShare.Nvl(vTicTime, 0) % 100;
                if ((vNowMinutes - vTicMinutes) >= 15)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(HITMessages.Alert, HITMessages.TravelTimeOutCantAddTic, Buttons.Ok);
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                    client.UpdateTicTrvlEndFlagCompleted += UpdateTicTrvlEndFlag_Completed;
                    client.UpdateTicTrvlEndFlagAsync(1, ToolsShare.Nvl(_TicTrvlId, decimal.Zero));
                    return;
                }
            }

            // A zero round price means none was found for the round and type, so a chair line
            // would be priced at zero.
            if (ToolsShare.Nvl(_RndPrcPrice, 0.0) == 0.0 && ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0) != 2036)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.EmptyRoundPrice,Buttons.Ok);
                return;
            }

            // The chair number comes from the button name: "btnChair12" gives "12", which is index
            // 11 in ObsTicBusChairsEntity.
            string vBtnName = ToolsShare.Nvl(((Button)sender).Name.Replace("btnChair", ""), "");

            string vImgName = "imgChair" + ToolsShare.Nvl(vBtnName, "");
            Image _ImgC = this.FindName(vImgName) as Image;

            if (ToolsShare.Nvl(_TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Tic_Bus_Chair_Is_Pawned, 0) == 0)
            {
                _TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Com_Id_Prc_Type = ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, decimal.Zero);

                // One chair leaves the free count and joins its type count below; the labels are
                // updated with each counter.
                _DicChairTypeCount["ChairOff"] = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], 0) - 1;
                sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");

                switch (ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0))
                {
                    case 2023:
                        _ImgC.Source = _imgChairForAdults;
                        _DicChairTypeCount["ChairForAdults"] = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], 0) + 1;
                        sp1lblChairForAdultsC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], "");
                        break;
                    case 2024:
                        _ImgC.Source = _imgChairUnder8;
                        _DicChairTypeCount["ChairUnder8"] = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], 0) + 1;
                        sp1lblChairUnder8C.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], "");
                        break;
                    case 2037:
                        _ImgC.Source = _imgChairAdultTouristy;
                        _DicChairTypeCount["ChairAdultTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], 0) + 1;
                        sp1lblChairAdultTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], "");
                        break;
                    case 2038:
                        _ImgC.Source = _imgChairYoungTouristy;
                        _DicChairTypeCount["ChairYoungTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], 0) + 1;
                        sp1lblChairYoungTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], "");
                        break;
                    case 2047:
                        _ImgC.Source = _imgChairGoldenTriangle;
                        _DicChairTypeCount["ChairGoldenTriangle"] = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], 0) + 1;
                        sp1lblChairGoldenTriangleC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], "");
                        break;
                }

                // Marking the chair pawned here is what stops a second click on it from adding a
                // duplicate line.
                _TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Tic_Bus_Chair_Is_Pawned = 1;

                // Tic_Id 0 marks a line not yet saved. The seat number is the display number given
                // by FillTab1, while Tic_Bus_Chair_Num keeps the physical chair so a dg1 delete
                // can find it again. Every price field takes the current round price, and Acc_Id
                // is read from the Other dictionary of the selected account item.
                TicketEntity _TckDtl = new TicketEntity()
                {
                    Tic_Id = 0,
                    Rnd_Id = ToolsShare.Nvl(cmbRndId.SelectedValue, decimal.Zero),
                    Acc_Id = ToolsShare.Nvl((cmbAccId.SelectedItem as ListOfCombo).Other["Acc_Id"], decimal.Zero),
                    Cmp_Id = ToolsShare.Nvl(cmbCmpId.SelectedValue, decimal.Zero),
                    Com_Id_Prc_Type = ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, decimal.Zero),
                    Tic_Num = "",
                    Tic_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpTicDate.Text)),
                    Tic_Ticket_Num = 1,//1 or 2
                    Tic_Bus_Chair_Num = ToolsShare.Nvl(_TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Tic_Bus_Chair_Num, 0),
                    Tic_Sit = ToolsShare.Nvl(_TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Tic_Bus_Chair_Num_Show, 0),
                    Tic_Total_Price = ToolsShare.Nvl(_RndPrcPrice, 0.0),
                    Tic_Price = ToolsShare.Nvl(_RndPrcPrice, 0.0),
                    Rnd_Prc_Price = ToolsShare.Nvl(_RndPrcPrice, 0.0),
                    Tic_Time = ToolsShare.Nvl(txtTicTime.Text, ""),
                    Tic_Trvl_Id = ToolsShare.Nvl(_TicTrvlId, decimal.Zero),
                    Tic_Trvl_Num = ToolsShare.Nvl(txtTicTrvlNum.Text, ""),
                    Tic_Trvl_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpTicTrvlDate.Text)),
                    Tic_Bus_Id = ToolsShare.Nvl(_TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(vBtnName, 0) - 1].Tic_Bus_Id, decimal.Zero),
                    Tic_Bus_Name = ToolsShare.Nvl(txtTicBusName.Text, ""),
                    Rnd_Prc_Id = ToolsShare.Nvl(_RndPrcId,decimal.Zero)
                };
                _TicTicketEntity.ObsTicketEntity.Add(_TckDtl);
                // Totals are recalculated before dg1 is rebound, so the count and sum include the
                // new line.
                Calculat();
                dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
            }
        }

        /// <summary>
        /// Runs when the round or price-type combo changes. When both have a positive id it shows
        /// that type's image in the preview and requests the round price asynchronously. Otherwise
        /// the stored price and id are cleared, so a chair add is refused.
        /// </summary>
        private void cmb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbRndId.SelectedValue, 0) > 0 && ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0) > 0)
            {
                imgChair.Source = _imgChairOff;
                switch (ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, 0))
                {
                    case 2023:
                        imgChair.Source = _imgChairForAdults;
                        break;
                    case 2024:
                        imgChair.Source = _imgChairUnder8;
                        break;
                    case 2037:
                        imgChair.Source = _imgChairAdultTouristy;
                        break;
                    case 2038:
                        imgChair.Source = _imgChairYoungTouristy;
                        break;
                    case 2047:
                        imgChair.Source = _imgChairGoldenTriangle;
                        break;
                }
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                client.GetTicRoundPriceCompleted += GetTicRoundPrice_Completed;
                client.GetTicRoundPriceAsync(ToolsShare.Nvl(cmbRndId.SelectedValue, decimal.Zero), ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, decimal.Zero));
            }
            else
            {
                _RndPrcId = decimal.Zero;
                _RndPrcPrice = 0.0;

            }
        }
        /// <summary>
        /// Stores the first returned round price. Errors, failures and empty replies all leave id
        /// and price at zero, which btnAddChair_Click treats as no price.
        /// </summary>
        void GetTicRoundPrice_Completed(object sender, RENVAREX.Silverlight.QuTicService.GetTicRoundPriceCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xresult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                _RndPrcId = decimal.Zero;
                _RndPrcPrice = 0.0;
                return;
            }

            if (e.Result == null || e.Result.Count == 0)
            {
                _RndPrcId = decimal.Zero;
                _RndPrcPrice = 0.0;
            }
            else
            {
                _RndPrcId = (decimal)ToolsShare.Nvl(e.Result[0].Rnd_Prc_Id, 0);
                _RndPrcPrice = ToolsShare.Nvl(e.Result[0].Rnd_Prc_Price, 0.0);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Removes an unsaved line from dg1 after confirmation. A 2036 line releases every chair:
        /// each is drawn free, and each checked chair is counted back as free. Any other line
        /// releases its own chair, takes it off its type counter, adds it back to ChairOff and
        /// resets its image.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    string vImgName;

                    // SelectedIndex was set from the clicked row's DataContext at the top, so it
                    // names the line to remove.
                    if (ToolsShare.Nvl(_TicTicketEntity.ObsTicketEntity[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Com_Id_Prc_Type, 0) == 2036)
                    {
                        foreach (var item1D in _TicTicketEntity.ObsTicBusChairsEntity)
                        {
                            vImgName = "imgChair" + ToolsShare.Nvl(item1D.Tic_Bus_Chair_Num, "");
                            Image _ImgC1D = this.FindName(vImgName) as Image;
                            _ImgC1D.Source = _imgChairOff;

                            item1D.Tic_Bus_Chair_Is_Pawned = 0;
                            if (ToolsShare.NvlIntToBool(item1D.Tic_Bus_Chair_Is_Check,false))
                            {
                                _DicChairTypeCount["ChairOff"] = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], 0) + 1;
                            }
                        }
                        sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");
                    }
                    else
                    {
                        // The line's stored chair number minus one gives the chair's index, the
                        // same mapping btnAddChair_Click used.
                        _TicTicketEntity.ObsTicBusChairsEntity[ToolsShare.Nvl(_TicTicketEntity.ObsTicketEntity[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Tic_Bus_Chair_Num, 0) - 1].Tic_Bus_Chair_Is_Pawned = 0;

                        switch (ToolsShare.Nvl(_TicTicketEntity.ObsTicketEntity[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Com_Id_Prc_Type, 0))
                        {
                            case 2023:
                                _DicChairTypeCount["ChairForAdults"] = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], 0) - 1;
                                sp1lblChairForAdultsC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], "");
                                break;
                            case 2024:
                                _DicChairTypeCount["ChairUnder8"] = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], 0) - 1;
                                sp1lblChairUnder8C.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], "");
                                break;
                            case 2037:
                                _DicChairTypeCount["ChairAdultTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], 0) - 1;
                                sp1lblChairAdultTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], "");
                                break;
                            case 2038:
                                _DicChairTypeCount["ChairYoungTouristy"] = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], 0) - 1;
                                sp1lblChairYoungTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], "");
                                break;
                            case 2047:
                                _DicChairTypeCount["ChairGoldenTriangle"] = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], 0) - 1;
                                sp1lblChairGoldenTriangleC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], "");
                                break;
                        }
                        _DicChairTypeCount["ChairOff"] = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], 0) + 1;
                        sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");
                        vImgName = "imgChair" + ToolsShare.Nvl(_TicTicketEntity.ObsTicketEntity[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Tic_Bus_Chair_Num, "");
                        Image _ImgC = this.FindName(vImgName) as Image;
                        _ImgC.Source = _imgChairOff;
                    }

                    _TicTicketEntity.ObsTicketEntity.RemoveAt(dg1.SelectedIndex);
                    dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// >>>>> Get The Ticket <<<<<
        /// </summary>
        private void btnGetAll_Click(object sender, RoutedEventArgs e)
        {
            // At least one filter is needed: a date, a bus or a trip. With none chosen nothing is
            // requested.
            if (ToolsShare.Date_To_Char(dtpTicTrvlTicDateGet.Text) == "" && ToolsShare.Nvl(_TicBusIdGet, 0) == 0 && ToolsShare.Nvl(_TicTrvlGet, 0) == 0)
            {
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
            client.GetTicketEntityListCompleted += GetTicketEntityList_Completed;
            // Filters not chosen are sent as an empty date text or as zero ids.
            client.GetTicketEntityListAsync(ToolsShare.Date_To_Char(dtpTicTrvlTicDateGet.Text), ToolsShare.Nvl(_TicBusIdGet, 0), ToolsShare.Nvl(_TicTrvlGet, 0));
        }
        /// <summary>
        /// Fills dg2 with the saved tickets found; an empty or null reply shows an empty grid. dg1
        /// is rebound to the current unsaved lines as well.
        /// </summary>
        void GetTicketEntityList_Completed(object sender, RENVAREX.Silverlight.QuTicService.GetTicketEntityListCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (xresult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            if (e.Result == null || e.Result.Count == 0)
            {
                _ObsTicketEntity = new ObservableCollection<TicketEntity>();
            }
            else
            {
                _ObsTicketEntity = e.Result;
            }
            dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
            dg2.ItemsSource = _ObsTicketEntity;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Turns every unsaved dg1 line into a TicTickets record, with dates written as text by
        /// Date_To_Char and missing values replaced by zero or empty. The whole list is sent in one
        /// SaveTicketsList call; an empty list is also sent.
        /// </summary>
        private void btnSaveTic_Click(object sender, RoutedEventArgs e)
        {
            TicTickets vTicTickets;

            ObservableCollection<TicTickets> obsTicTickets = new ObservableCollection<TicTickets>();

            foreach (var item in _TicTicketEntity.ObsTicketEntity)
            {
                vTicTickets = new TicTickets();
                vTicTickets.Tic_Id = ToolsShare.Nvl(item.Tic_Id, decimal.Zero);
                vTicTickets.Rnd_Prc_Id = ToolsShare.Nvl(item.Rnd_Prc_Id, decimal.Zero);
                vTicTickets.Acc_Id = ToolsShare.Nvl(item.Acc_Id, decimal.Zero);
                vTicTickets.Rnd_Id = ToolsShare.Nvl(item.Rnd_Id, decimal.Zero);
                vTicTickets.Tic_Num = ToolsShare.Nvl(item.Tic_Num, "");
                vTicTickets.Tic_Date = ToolsShare.Date_To_Char(item.Tic_Date);
                vTicTickets.Tic_Ticket_Num = ToolsShare.Nvl(item.Tic_Ticket_Num, 0);
                vTicTickets.Tic_Sit =ToolsShare.Nvl( item.Tic_Sit,0);
                vTicTickets.Tic_Total_Price = ToolsShare.Nvl(item.Tic_Total_Price,0.0);
                vTicTickets.Tic_Time = ToolsShare.Nvl(item.Tic_Time, "");
                vTicTickets.Tic_Price = ToolsShare.Nvl(item.Tic_Price, 0.0);
                vTicTickets.Cmp_Id = ToolsShare.Nvl(item.Cmp_Id, decimal.Zero);
                vTicTickets.Tic_Trvl_Id = ToolsShare.Nvl(item.Tic_Trvl_Id, decimal.Zero);
                vTicTickets.Tic_Bus_Id = ToolsShare.Nvl(item.Tic_Bus_Id, decimal.Zero);
                vTicTickets.Tic_Trvl_Date = ToolsShare.Date_To_Char(item.Tic_Trvl_Date);

                obsTicTickets.Add(vTicTickets);
            }
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
            client.SaveTicketsListCompleted += SaveTicketsList_Completed;
            client.SaveTicketsListAsync(obsTicTickets);
        }
        /// <summary>
        /// Handles the save reply. On error or failure the trip is reloaded through
        /// btnRefresh_Click so the chairs match the server. On success the returned ticket ids are
        /// joined with commas, for example 41 and 42 give "41,42". dg1 is cleared only when ids
        /// came back, and printing runs with that text.
        /// </summary>
        void SaveTicketsList_Completed(object sender, RENVAREX.Silverlight.QuTicService.SaveTicketsListCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity(e.Result);
                if (xresult != "CONTINUE")
                {
                    btnRefresh_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                btnRefresh_Click(null, null);
                MybusyIndicator.IsBusy = false;
                return;
            }

            StringBuilder vStrIdParameter = new StringBuilder();
            if (e.Result != null)
            {
                if (e.Result.Count>0)
                {
                    foreach (var item in e.Result)
                    {
                        if (vStrIdParameter.Length==0)
                        {
                            vStrIdParameter.Append(string.Format("{0}", ToolsShare.Nvl(item, Decimal.Zero)));
                        }
                        else
                        {
                            vStrIdParameter.Append(string.Format(",{0}", ToolsShare.Nvl(item, Decimal.Zero)));
                        }
                        
                    }
                    _TicTicketEntity.ObsTicketEntity = new ObservableCollection<TicketEntity>();
                    dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
                }
            }
            // Totals are recalculated after dg1 is cleared, so they fall to zero after a save that
            // returned ids.
            Calculat();
            MybusyIndicator.IsBusy = false;
            Print(vStrIdParameter.ToString());
        }

        /// <summary>
        /// Opens a bus search popup. "Bus" adds a company filter taken from cmbCmpId; for company 5
        /// the extra clause is " AND TIC_BUS.CMP_ID= 5". "BusGET" searches all buses. The type is
        /// stored upper-cased as UserState for frmSearchBus_Closed.
        /// </summary>
        void SearchBus(bool isEmpty, string type)
        {
            List<SearchColumnInfo> searchColumnInfoLst = new List<SearchColumnInfo>();

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_BUS_ID",
                ColWidth = 0.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0.0
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "TIC_BUS_NAME",
                ColHeaderA = "الوصف",
                ColHeaderE = "Description",
                ColWidth = 200.0,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            searchColumnInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "CMP_NAME_A",
                ColNameE = "CMP_NAME_E",
                ColHeaderA = "الشركة",
                ColHeaderE = "Companies",
                ColWidth = 200.0,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });

            FloatingWindow1 FloatingWinHst = new FloatingWindow1(); 

            SearchLargeData searchLargeData = null;
            if (ToolsShare.Nvl(type,"").ToUpper() == "Bus".ToUpper())
            {
                string strWhere = " AND TIC_BUS.CMP_ID= " + ToolsShare.Nvl(cmbCmpId.SelectedValue, decimal.Zero);
                searchLargeData = new SearchLargeData("TICKET", "TIC_BUS", "TIC_BUS_ID", searchColumnInfoLst, strWhere);
                if (!ToolsShare.Nvl(isEmpty,false))
                {
                    searchLargeData.SearchValue = txtTicBusName.Text.Trim();
                }
                searchLargeData.FocusedControlAfterClosed = txtTicBusName;
            }
            else if (ToolsShare.Nvl(type, "").ToUpper() == "BusGET".ToUpper())
            {
                searchLargeData = new SearchLargeData("TICKET", "TIC_BUS", "TIC_BUS_ID", searchColumnInfoLst);
                if (!ToolsShare.Nvl(isEmpty, false))
                {
                    searchLargeData.SearchValue = txtTicBusNameGet.Text.Trim();
                }
                searchLargeData.FocusedControlAfterClosed = txtTicBusNameGet;
            }

            searchLargeData.FloatingWindowHosted = FloatingWinHst;

            FloatingWinHst.rootGrid.Children.Add(searchLargeData);
            FloatingWinHst.Width = 400;
            FloatingWinHst.Height = 400;

            // As in SearchTrvels, the local window is added to the host field through this.
            this.FloatingWinHst.Add(FloatingWinHst);

            FloatingWinHst.Title = "Window ";

            searchLargeData.UserState = ToolsShare.Nvl(type, "").ToUpper();

            searchLargeData.Closed += new EventHandler(frmSearchBus_Closed);
            searchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Applies the chosen bus. For "Bus" only _TicBusId and the name change; chairs are not
        /// reloaded. For "BusGET" the saved-ticket filter is set. A cancel on "Bus" also replaces
        /// the chair collection with an empty one, which makes chair and whole-bus adds return
        /// early.
        /// </summary>
        void frmSearchBus_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic searchLargeData = sender as RENVAREX.Silverlight.Utilities.SearchBasic;

            if (searchLargeData.DialogResult == true)
            {
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "Bus".ToUpper())
                {
                    _TicBusId = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_ID"], decimal.Zero);
                    txtTicBusName.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_NAME"], "");
                    return;
                }
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "BusGET".ToUpper())
                {
                    _TicBusIdGet = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_ID"], 0);
                    txtTicBusNameGet.Text = ToolsShare.Nvl(searchLargeData.ReValueDic["TIC_BUS_NAME"], "");
                    return;
                }
            }
            else
            {
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "Bus".ToUpper())
                {
                    _TicBusId = decimal.Zero;
                    txtTicBusName.Text = "";
                    _TicTicketEntity.ObsTicBusChairsEntity = new ObservableCollection<TicBusChairsEntity>();
                    return;
                }
                if (ToolsShare.Nvl(searchLargeData.UserState, "").ToUpper() == "BusGET".ToUpper())
                {
                    _TicBusIdGet = decimal.Zero;
                    txtTicBusNameGet.Text = "";
                }
            }
        }
        /// <summary>
        /// Same change-flag guard as the trip boxes, opening the unfiltered BusGET search.
        /// </summary>
        private void txtTicBusNameGet_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // To avoid one time again
                _TextChangedFlag.Value = false;
                SearchBus(false, "BusGET");
            }

        }
        #region AllBus
        /// <summary>
        /// Switches to whole-bus mode. The combo is bound to the full list, 2036 is selected and
        /// locked, and the fixed price box and add button are shown. The value is given as a
        /// decimal literal so it matches the Id values.
        /// </summary>
        private void ckbAllBus_Checked(object sender, RoutedEventArgs e)
        {
            cmbComIdPrcType.ItemsSource = _LstComPriceType;
            cmbComIdPrcType.SelectedValuePath = "Id";
            cmbComIdPrcType.DisplayMemberPath = "NameA";
            cmbComIdPrcType.SelectedValue = 2036m;
            cmbComIdPrcType.IsEnabled = false;
            lblTicPrice.Visibility = Visibility.Visible;
            txtTicPrice.Visibility = Visibility.Visible;
            btnAddAllBus.Visibility = Visibility.Visible;
            
        }

        /// <summary>
        /// Leaves whole-bus mode. The combo goes back to the list without 2036 and is unlocked, the
        /// price text is reset to "0", and the extra controls are hidden.
        /// </summary>
        private void ckbAllBus_Unchecked(object sender, RoutedEventArgs e)
        {
            cmbComIdPrcType.ItemsSource = _LstComPriceTypeUnchecked;
            cmbComIdPrcType.SelectedValuePath = "Id";
            cmbComIdPrcType.DisplayMemberPath = "NameA";
            cmbComIdPrcType.SelectedIndex = 0;
            cmbComIdPrcType.IsEnabled = true;
            txtTicPrice.Text = "0";
            lblTicPrice.Visibility = Visibility.Collapsed;
            txtTicPrice.Visibility = Visibility.Collapsed;
            btnAddAllBus.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Books the whole bus as one line. It refuses when unsaved lines already exist or any
        /// chair is already pawned, and in both cases unchecks whole-bus mode. After the price and
        /// date validate, every chair is drawn as booked and marked pawned, and one line with chair
        /// and seat 0 is priced from txtTicPrice.
        /// </summary>
        private void btnAddAllBus_Click(object sender, RoutedEventArgs e)
        {
            if (_TicTicketEntity.ObsTicBusChairsEntity.Count == 0)
            {
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (_TicTicketEntity.ObsTicketEntity.Count > 0)
            {
                messageBox.Show(HITMessages.Alert, HITMessages.RndDgNotEmpty, Buttons.Ok);
                ckbAllBus.IsChecked = false;
                return;
            }

            int _ChkPawnedChair = 0;
            foreach (var item in _TicTicketEntity.ObsTicBusChairsEntity)
            {
                if (ToolsShare.Nvl(item.Tic_Bus_Chair_Is_Pawned, 0) == 1)
                {
                    _ChkPawnedChair = 1;
                    break;
                }
            }

            if (ToolsShare.Nvl(_ChkPawnedChair, 0) == 1)
            {
                messageBox.Show(HITMessages.Alert, HITMessages.HaveSavedTic, Buttons.Ok);
                ckbAllBus.IsChecked = false;
                return;
            }

            validationSummary.Errors.Clear();
            txtTicPrice.RaiseValidationError();
            dtpTicDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            string vImgName;
            foreach (var item in _TicTicketEntity.ObsTicBusChairsEntity)
            {
                vImgName = "imgChair" + ToolsShare.Nvl(item.Tic_Bus_Chair_Num, "");
                Image _ImgC = this.FindName(vImgName) as Image;
                _ImgC.Source = _imgChairOn;
                item.Tic_Bus_Chair_Is_Pawned = 1;
            }
            // Every chair is now taken by one line, so all per-type and free counters are zero.
            EmptyChaircount();
            TicketEntity _TckDtl = new TicketEntity()
            {
                Tic_Id = 0,
                Rnd_Id = ToolsShare.Nvl(cmbRndId.SelectedValue, decimal.Zero),
                Acc_Id = ToolsShare.Nvl((cmbAccId.SelectedItem as ListOfCombo).Other["Acc_Id"], decimal.Zero),
                Cmp_Id = ToolsShare.Nvl(cmbCmpId.SelectedValue, decimal.Zero),
                Com_Id_Prc_Type = ToolsShare.Nvl(cmbComIdPrcType.SelectedValue, decimal.Zero),//2036
                Tic_Num = "",
                Tic_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpTicDate.Text)),
                Tic_Ticket_Num = 1,//1 or 2
                Tic_Bus_Chair_Num = 0,
                Tic_Sit = 0,
                Tic_Total_Price = ToolsShare.Nvl(txtTicPrice.Text, 0.0),
                Tic_Price = ToolsShare.Nvl(txtTicPrice.Text, 0.0),
                Rnd_Prc_Price = ToolsShare.Nvl(txtTicPrice.Text, 0.0),
                Tic_Time = ToolsShare.Nvl(txtTicTime.Text, ""),
                Tic_Trvl_Id = ToolsShare.Nvl(_TicTrvlId, decimal.Zero),
                Tic_Trvl_Num = ToolsShare.Nvl(txtTicTrvlNum.Text, ""),
                Tic_Trvl_Date = Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpTicTrvlDate.Text)),
                Tic_Bus_Id = ToolsShare.Nvl(_TicTicketEntity.ObsTicBusChairsEntity[0].Tic_Bus_Id, decimal.Zero),
                Tic_Bus_Name = ToolsShare.Nvl(txtTicBusName.Text, ""),
                Rnd_Prc_Id = ToolsShare.Nvl(_RndPrcId,decimal.Zero)
            };
            _TicTicketEntity.ObsTicketEntity.Add(_TckDtl);
            Calculat();
            dg1.ItemsSource = _TicTicketEntity.ObsTicketEntity;
        }
        #endregion
        /// <summary>
        /// The button opens an unfiltered search; typing and leaving the box opens a filtered one.
        /// </summary>
        private void btnSearchTicTrvl_Click(object sender, RoutedEventArgs e)
        {
            SearchTrvels(true, "TrvlNum");
        }

        private void btnSearchTicBus_Click(object sender, RoutedEventArgs e)
        {
            SearchBus(true, "Bus");
        }

        /// <summary>
        /// Reloads chairs and tickets for the current trip and bus. FillTab1 then drops every
        /// unsaved line.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
            client.GetTicTicketEntityCompleted += GetTicTicketEntity_Completed;
            client.GetTicTicketEntityAsync(ToolsShare.Nvl(_TicTrvlId, decimal.Zero), ToolsShare.Nvl(_TicBusId, decimal.Zero));
        }
        private void btnSearchTicTrvlGet_Click(object sender, RoutedEventArgs e)
        {
            SearchTrvels(true, "TrvlNumGet");
        }

        private void btnSearchTicBusGet_Click(object sender, RoutedEventArgs e)
        {
            SearchBus(true, "BusGET");
        }

        /// <summary>
        /// Opens the ticket report for the given ids. For example, "41,42" gives
        /// AppFolder/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgTicTicketBus&amp;TicId=41,42.
        /// The ticks make every URL distinct, and the trailing "&amp;" is removed. Special setting
        /// value 1 chooses the direct-print path; any other value uses the HTML form print.
        /// </summary>
        void Print(string ticId)
        {
            StringBuilder vStrParameter = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            vStrParameter.AppendFormat("{0}={1}&", "RepScreen", "pgTicTicketBus");
            vStrParameter.AppendFormat("{0}={1}&", "TicId", ticId);
            vStrParameter.Remove(vStrParameter.Length - 1, 1);
            if (HITCommonDic.SpecialSetting["InQuActiveDirectPrintInTicketWindow"] == 1)
            {
                Tools.BuildHtmlFormPrintJson(new DtoDirectPrint()
                {
                    Un = Application.Current.Host.InitParams["un"],
                    RepParameters = vStrParameter.ToString(),
                    Cm = Application.Current.Host.InitParams["cm"],
                    WcfKey = CommonValues.WcfToken
                }.RepParameters);
            }
            else
            {
                Tools.BuildHtmlFormPrint(vStrParameter.ToString());
            }
        }

        /// <summary>
        /// Closes the current trip by hand after confirmation, sending flag 2; the automatic
        /// closing in btnAddChair_Click sends 1. Nothing happens when no trip is chosen.
        /// </summary>
        private void btnTicTrvlEndFlag_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_TicTrvlId, 0) == 0)
            {
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    
                    MybusyIndicator.BusyContent = HITMessages.Process;
                    MybusyIndicator.IsBusy = true;
                    _TicTrvlEndFlag = 2;
                    QuTicService.svcTicClient client = HitWcfFactory.Create<svcTicClient>();
                    client.UpdateTicTrvlEndFlagCompleted += UpdateTicTrvlEndFlag_Completed;
                    client.UpdateTicTrvlEndFlagAsync(_TicTrvlEndFlag, ToolsShare.Nvl(_TicTrvlId, decimal.Zero));
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.AreTravelCompleteForSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// The service replies with the flag now stored, which drives the status display; an error
        /// leaves the display unchanged.
        /// </summary>
        private void UpdateTicTrvlEndFlag_Completed(object sender, RENVAREX.Silverlight.QuTicService.UpdateTicTrvlEndFlagCompletedEventArgs e)
        {
            try
            {
                string xresult = Tools.IsErrorEntity(e.Result);
                if (xresult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xresult);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            _TicTrvlEndFlag = ToolsShare.Nvl(e.Result, 0);
            EnablebtnTicTrvlEndFlag(_TicTrvlEndFlag);

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Any flag above zero shows one status text on a red border and disables the button. Zero
        /// shows the other text on blue and enables it. btnAddChair_Click reads the button's
        /// enabled state to refuse adds on a closed trip.
        /// </summary>
        void EnablebtnTicTrvlEndFlag(int ticTrvlEndFlag)
        {
            if (ToolsShare.Nvl(ticTrvlEndFlag, 0) > 0)
            {
                lblTicTrvlEndFlag.Content = "مكتمل";
                brdTicTrvlEndFlag.Background = new SolidColorBrush(Colors.Red);
                btnTicTrvlEndFlag.IsEnabled = false;
            }
            else
            {
                lblTicTrvlEndFlag.Content = "غير مكتمل";
                brdTicTrvlEndFlag.Background = new SolidColorBrush(Colors.Blue);
                btnTicTrvlEndFlag.IsEnabled = true;
            }
        }


        /// <summary>
        /// Zeroes every counter and its label; FillTab1 relies on this being called first, because
        /// it only adds to the counts.
        /// </summary>
        void EmptyChaircount()
        {
            _DicChairTypeCount["ChairForAdults"] = 0;
            _DicChairTypeCount["ChairUnder8"] = 0;
            _DicChairTypeCount["ChairAdultTouristy"] = 0;
            _DicChairTypeCount["ChairYoungTouristy"] = 0;
            _DicChairTypeCount["ChairGoldenTriangle"] = 0;
            _DicChairTypeCount["ChairOff"] = 0;
            sp1lblChairForAdultsC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairForAdults"], "");
            sp1lblChairUnder8C.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairUnder8"], "");
            sp1lblChairAdultTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairAdultTouristy"], "");
            sp1lblChairYoungTouristyC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairYoungTouristy"], "");
            sp1lblChairGoldenTriangleC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairGoldenTriangle"], "");
            sp1lblChairOffC.Content = ToolsShare.Nvl(_DicChairTypeCount["ChairOff"], "");
        }
        /// <summary>
        /// Sums Tic_Price over the unsaved lines and counts them; for lines priced 25 and 30 the
        /// total is 55 and the count is 2. The sum is formatted with CommonValues.DigitFormat. A
        /// copy of the list is iterated.
        /// </summary>
        void Calculat()
        {
            double vTotalPrice = 0.0;
            double vTotalQty = 0.0;
            foreach (var item in _TicTicketEntity.ObsTicketEntity.ToList())
            {
                vTotalPrice = vTotalPrice + ToolsShare.Nvl(item.Tic_Price, 0.0);
                vTotalQty++;
            }
            txtTicPriceTotal.Text = ToolsShare.Nvl(vTotalPrice, 0.0).ToString(CommonValues.DigitFormat);
            txtTicCount.Text = ToolsShare.Nvl(vTotalQty, "");

        }

        /// <summary>
        /// Opens a saved dg2 ticket in a pgTicTicket window of 620 by 320 hosted by the same
        /// FloatingWinHst. A READ_ONLY permission on the edit header blocks it, and rows without a
        /// positive Tic_Id are ignored. The busy indicator stays on until that window closes.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = (sender as FrameworkElement).DataContext;
            foreach (var item in _LangPermSetting.Gp)
            {
                if (item.PValue.Contains("READ_ONLY"))
                {
                    if (ToolsShare.Nvl(item.SName, "").ToUpper() == "dg2btnEditDGHeader".ToUpper())
                    {
                        return;
                    }
                }
            }


            if (ToolsShare.Nvl(_ObsTicketEntity[this.dg2.SelectedIndex].Tic_Id,decimal.Zero) > decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                decimal Tic_Id = ToolsShare.Nvl(_ObsTicketEntity[this.dg2.SelectedIndex].Tic_Id, decimal.Zero);

                FloatingWindow1 _FloatingWindowHosted = new FloatingWindow1();
                pgTicTicket pg = new pgTicTicket(_HId, Tic_Id);
                _FloatingWindowHosted.Closed += pg_SubmitClicked;
                _FloatingWindowHosted.rootGrid.Children.Add(pg);
                _FloatingWindowHosted.Width = 620;
                _FloatingWindowHosted.Height = 320;
                pg.FloatingWindowHosted = _FloatingWindowHosted;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(_FloatingWindowHosted);
                _FloatingWindowHosted.Show();
            }
        }

        /// <summary>
        /// Attached to the edit window's Closed event; it only clears the busy indicator set before
        /// the window opened.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
    }
}
