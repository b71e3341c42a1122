/*
 * Shows one doctor's price-list assignments in a grid and lets the user add, edit or delete them
 * through a side panel of input fields. The constructor fires three asynchronous service calls:
 * the next entry number, the doctor's header data and the doctor's existing assignments. Every
 * counted call raises _MybusyIndicatorCount under lock(this), and its completion handler lowers
 * it, so the busy indicator clears only when the last of them returns. The edit handler fills the
 * panel and its id fields, and the add button builds an entity from them and saves it. The save
 * completion then swaps the saved row into the grid's collection and resets the panel, which in
 * turn requests a fresh entry number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceListMDr : ChildWindow
    {
        /// <summary>
        /// Host for floating windows; nothing in this class reads or sets it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Doctor whose assignments are shown; it comes from the constructor and is sent with every
        /// load and save.
        /// </summary>
        private decimal? _DrId = 0;
        /// <summary>
        /// Id of the chosen price list; set by the price-list search or by editing a row, and reset
        /// to 0 by ClearStackPanelFields.
        /// </summary>
        private decimal _LstId;
        /// <summary>
        /// Id of the row being edited; 0 means the next save creates a new row rather than updating
        /// one.
        /// </summary>
        private decimal _LstMDrId;
        /// <summary>
        /// Id of the chosen insurance; also used by the duplicate check in btnAddRow_Click.
        /// </summary>
        private decimal _InsId;
        private int? _LstMdrNum;
        /// <summary>
        /// The doctor's default point price; it stays 0 until GetMDoctor_Completed fills it, and
        /// the cleared panel is refilled with it.
        /// </summary>
        private double _DrPointPrice;

        /// <summary>
        /// Cleared when the window closes so that late focus events do not try to reconnect the
        /// scroll views.
        /// </summary>
        private bool _IsWindowStillOpen;
        private bool _IsAdminUser;
        /// <summary>
        /// Grid index picked for edit or delete; -1 means no row, and the delete completion relies
        /// on it still pointing at the row that was confirmed.
        /// </summary>
        private int _RowIndex = -1;
        /// <summary>
        /// Number of counted service calls still running; the busy indicator is switched off when
        /// it drops back to 0.
        /// </summary>
        private int _MybusyIndicatorCount;
        /// <summary>
        /// Payload for the delete service; it is cleared before each delete so that only one row is
        /// sent.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private ObservableCollection<HosPriceListMDrs> _obsPriceListMDrs;

        private HosPriceListM _PriceListM;
        /// <summary>
        /// Entity being saved; it stays set between the save request and its completion, and a -999
        /// result reuses it for the retry.
        /// </summary>
        private HosPriceListMDrs _PriceListMdr;

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        private ConnectScrolls _ScrollViewConnect;

        private TabInexOrder tabOrder = new TabInexOrder();

        public event EventHandler SubmitClicked;

        /// <summary>
        /// Stores the doctor id and the admin flag before InitializeComponent, then starts the
        /// permission load and the three data loads. After the first two loads,
        /// _MybusyIndicatorCount is 3, counting the number request made by GetMaxNumber.
        /// </summary>
        public pgPriceListMDr(decimal? vDrId, bool vIsAdminUser)
        {
            _Lng = CommonValues.Lng;
            _IsAdminUser = vIsAdminUser;

            _IsWindowStillOpen = true;

            _DrId = vDrId;
            InitializeComponent();
            _ScreenPerm = "mnuHosDoctor";
            // Any language other than Arabic or English leaves the XAML's flow direction as it is.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            // Permissions and language settings arrive asynchronously; GetPerm_Completed applies
            // them and makes the layout visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // Hides the layout until GetPerm_Completed sets the opacity back to 1, so controls are
            // not shown before their language and permissions are applied.
            LayoutRoot.Opacity = 0;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsPriceListMDrs = new ObservableCollection<HosPriceListMDrs>();
            // Binds the grid to an empty collection at first; GetPriceListMDoctor_Completed
            // replaces it with the server list.
            dg1.ItemsSource = _obsPriceListMDrs;

            // _DrPointPrice is still 0 here; the real value is written when the doctor record
            // arrives.
            sp1txtLstMdrPointPrice.Text = _DrPointPrice.ToString();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Passing null as the user state means the reply only fills the number field and does
            // not trigger a save.
            GetMaxNumber(null);
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client svcGetMDoctor = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                svcGetMDoctor.GetMDoctorCompleted += new EventHandler<GetMDoctorCompletedEventArgs>(GetMDoctor_Completed);
                svcGetMDoctor.GetMDoctorAsync(_DrId, _IsAdminUser);
            }

            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client svcGetPriceListMDoctor = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                svcGetPriceListMDoctor.GetPriceListMDoctorCompleted += new EventHandler<GetPriceListMDoctorCompletedEventArgs>(GetPriceListMDoctor_Completed);
                svcGetPriceListMDoctor.GetPriceListMDoctorAsync(_DrId, _IsAdminUser);
            }

            // Culture and grid bindings are set up synchronously while the service calls are still
            // running.
            initDate();
            initDataGrid();
        }

        /// <summary>
        /// Runs once the permission data has loaded; it applies language texts, the saved screen
        /// layout and the permission rules, then reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            this.btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the layout option picked in the combo (index 0 if nothing is selected) and hides
        /// the save button again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));

            this.btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Requests the next free entry number for the doctor. The user state passes through to the
        /// completion handler, where the value "SaveM" turns the reply into a resubmitted save.
        /// </summary>
        private void GetMaxNumber(string vUserState)
        {
            lock (this)
            {
                _MybusyIndicatorCount++;
                svcHospital4Client svcGetMaxNumPriceListMDr = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                svcGetMaxNumPriceListMDr.GetMaxNumPriceListMDrCompleted += new EventHandler<GetMaxNumPriceListMDrCompletedEventArgs>(GetMaxNumPriceListMDr_Completed);
                svcGetMaxNumPriceListMDr.GetMaxNumPriceListMDrAsync(_DrId, _IsAdminUser, vUserState);
            }
        }

        private void GetMaxNumPriceListMDr_Completed(object sender, GetMaxNumPriceListMDrCompletedEventArgs e)
        {
            // The service returns the number itself, so the same value is checked for an error
            // marker and then used as the number.
            string vErr = Tools.IsErrorEntity(e.Result);
            // On error the method lowers the counter, and turns the busy indicator off itself.
            if (vErr != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                }
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErr);
                return;
            }

            // Kept both in the field and in the read-only number box; btnAddRow_Click reads the
            // box back into Lst_Mdr_Num.
            _LstMdrNum = e.Result;
            sp1txtLstMdrNum.Text = ToolsShare.Nvl(e.Result, "");

            // Reached only from SavePriceListMDr_Completed after a -999 result: for example, a
            // reply of 12 puts 12 on the pending entity and sends the same save again, whose reply
            // comes back to SavePriceListMDr_Completed. This resent save is not counted in
            // _MybusyIndicatorCount.
            if (ToolsShare.Nvl(e.UserState, "") == "SaveM")
            {
                _PriceListMdr.Lst_Mdr_Num = _LstMdrNum;

                svcHospital4Client svcSavePriceListMDr = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                svcSavePriceListMDr.SavePriceListMDrCompleted += new EventHandler<SavePriceListMDrCompletedEventArgs>(SavePriceListMDr_Completed);
                svcSavePriceListMDr.SavePriceListMDrAsync(_PriceListMdr, _IsAdminUser);
            }

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fills the doctor header fields and the default point price; a null result with no error
        /// leaves them as they are, but still lowers the counter.
        /// </summary>
        private void GetMDoctor_Completed(object sender, GetMDoctorCompletedEventArgs e)
        {
            string vErr = Tools.IsErrorEntity<HosDoctors>(e.Result);
            if (vErr != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(vErr);
                return;
            }

            if (e.Result != null)
            {
                HosDoctors vPrList = e.Result;

                txtDrNum.Text = ToolsShare.Nvl(vPrList.Dr_Num, "");
                txtDrNameA.Text = ToolsShare.Nvl(vPrList.Dr_Name_A, "");
                _DrPointPrice = ToolsShare.Nvl(vPrList.Dr_Point_Price, 0.000);
                sp1txtLstMdrPointPrice.Text = ToolsShare.Nvl(_DrPointPrice, 0.000).ToString(CommonValues.DigitFormat);
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }

        private void GetPriceListMDoctor_Completed(object sender, GetPriceListMDoctorCompletedEventArgs e)
        {
            // Only the first element is checked for an error marker; a null result is passed on as
            // null.
            string vErr = Tools.IsErrorEntity<HosPriceListMDrs>(e.Result != null ? e.Result.FirstOrDefault() : null);
            if (vErr != "CONTINUE")
            {
                lock (this)
                {
                    _MybusyIndicatorCount--;
                    if (_MybusyIndicatorCount == 0)
                        MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(vErr);
                return;
            }

            try
            {
                if (e.Result != null)
                {
                    // Swaps in the server's collection and rebinds the grid, so later Add,
                    // RemoveAt and index lookups all work on this instance.
                    _obsPriceListMDrs = e.Result;
                    dg1.ItemsSource = _obsPriceListMDrs;
                }
            }
            catch { }

            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Changes the culture of the current thread, not just this window. CurrentCulture can be
        /// read-only, so a writable clone is set first and then changed: three currency decimals
        /// with "/" as the separator, dates shown as yyyy/MM/dd and times as h:mm tt.
        /// </summary>
        private void initDate()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            // The short format makes both date pickers use the ShortDatePattern set just above.
            sp1dtpLstMdrDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            sp1dtpLstMdrDateTo.SelectedDateFormat = DatePickerFormat.Short;
        }

        /// <summary>
        /// Rebinds the two date columns to the whole row, since the binding has no Path, and passes
        /// the property name as the converter parameter. The bindings are one-way, so the grid
        /// never writes these dates back.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<HosPriceListMDrs> vLstMdrDateFromFormatConvert = new DateConverter<HosPriceListMDrs>();
            dg1txtLstMdrDateFrom = Tools.GetColFromColName(dg1, "dg1txtLstMdrDateFrom") as DataGridTextColumn;
            dg1txtLstMdrDateFrom.Binding = new System.Windows.Data.Binding()
            {
                Converter = vLstMdrDateFromFormatConvert,
                ConverterParameter = "Lst_Mdr_Date_From",
                Mode = System.Windows.Data.BindingMode.OneWay
            };

            DateConverter<HosPriceListMDrs> vLstMdrDateToFormatConvert = new DateConverter<HosPriceListMDrs>();
            dg1txtLstMdrDateTo = Tools.GetColFromColName(dg1, "dg1txtLstMdrDateTo") as DataGridTextColumn;
            dg1txtLstMdrDateTo.Binding = new System.Windows.Data.Binding()
            {
                Converter = vLstMdrDateToFormatConvert,
                ConverterParameter = "Lst_Mdr_Date_To",
                Mode = System.Windows.Data.BindingMode.OneWay
            };
        }

        /// <summary>
        /// Connects the panel scroll to the grid, sets the tab order, tooltips and validators, then
        /// clears the panel. Clearing also starts the first counted GetMaxNumber call after
        /// loading.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            TabOrder();
            MyToolTips();
            MyValidation();
            sp1txtLstMdrName.Focus();
            ClearStackPanelFields();
        }

        /// <summary>
        /// Retries the scroll connection on every focus until it succeeds; UpdateLayout runs first
        /// so the controls have their sizes when the connection is made.
        /// </summary>
        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsWindowStillOpen)
            {
                if (_ScrollViewConnect.IsConnected == false)
                {
                    this.LayoutRoot.UpdateLayout();
                    _ScrollViewConnect.ConnectScroll();
                    sp1txtLstMdrName.Focus();
                }
            }
        }

        private void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            System.Windows.Controls.ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
        }

        /// <summary>
        /// The insurance, price list and both dates are checked only on save; the point price must
        /// be numeric. The entry name has no validator.
        /// </summary>
        private void MyValidation()
        {
            //Validate Required Fields
            CustomValidation NotEmptyValidator = new CustomValidation();
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtInsNum, NotEmptyValidator, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtInsName, NotEmptyValidator, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtLstNum, NotEmptyValidator, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtLstName, NotEmptyValidator, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp1dtpLstMdrDateFrom, NotEmptyValidator, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidationDtp(sp1dtpLstMdrDateTo, NotEmptyValidator, ValidationType.NotNullOnSave);

            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtLstMdrPointPrice, NotEmptyValidator, ValidationType.Numeric);
        }

        /// <summary>
        /// Raises the save-time validators first and stops if the summary shows any error; only
        /// then are the date order and duplicates checked.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtInsNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtInsName);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtLstNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtLstName);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(sp1dtpLstMdrDateFrom);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationErrorDtp(sp1dtpLstMdrDateTo);

            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtLstMdrPointPrice);

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }

            // Both dates are turned into integers through Date_To_Char and compared; a range whose
            // From is equal to or later than its To is rejected, so a single-day range fails too.
            if (Convert.ToInt32(ToolsShare.Date_To_Char(sp1dtpLstMdrDateFrom.Text)) >= Convert.ToInt32(ToolsShare.Date_To_Char(sp1dtpLstMdrDateTo.Text)))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ContractDateError);
                return;
            }

            _PriceListMdr = new HosPriceListMDrs();
            // Lst_Mdr_Id is set only when a row is being edited; a new row leaves it unset, and
            // the server's reply fills it in.
            if (ToolsShare.Nvl(_LstMDrId, 0m) > 0)
            {
                _PriceListMdr.Lst_Mdr_Id = _LstMDrId;
            }

            _PriceListMdr.Dr_Id = _DrId;
            _PriceListMdr.Ins_Id = _InsId;
            _PriceListMdr.Lst_Id = _LstId;

            // The nested insurance and price-list objects are filled from the panel so that a new
            // grid row can show their numbers and names without a reload.
            _PriceListMdr.HosInsurances = new HosInsurances();
            _PriceListMdr.HosInsurances.Ins_Num = ToolsShare.Nvl(sp1txtInsNum.Text, 0);
            _PriceListMdr.HosInsurances.Ins_Name_A = ToolsShare.Nvl(sp1txtInsName.Text, "");

            _PriceListMdr.HosPriceListM = new HosPriceListM();
            _PriceListMdr.HosPriceListM.Lst_Num = ToolsShare.Nvl(sp1txtLstNum.Text, 0);
            _PriceListMdr.HosPriceListM.Lst_Name_A = ToolsShare.Nvl(sp1txtLstName.Text, "");

            _PriceListMdr.Lst_Mdr_Date_From = ToolsShare.Date_To_Char(sp1dtpLstMdrDateFrom.Text);
            _PriceListMdr.Lst_Mdr_Date_To = ToolsShare.Date_To_Char(sp1dtpLstMdrDateTo.Text);
            _PriceListMdr.Lst_Mdr_Name_A = ToolsShare.Nvl(sp1txtLstMdrName.Text, "");
            _PriceListMdr.Lst_Mdr_Num = ToolsShare.Nvl(sp1txtLstMdrNum.Text, 0);
            _PriceListMdr.Lst_Mdr_Point_Price = ToolsShare.Nvl(sp1txtLstMdrPointPrice.Text, 0.000);

            // Blocks a second entry with the same insurance and exactly the same From and To
            // dates. A match with the row being edited passes, because its Lst_Mdr_Id equals the
            // pending one.
            foreach (var item in _obsPriceListMDrs)
            {
                if (item.Ins_Id == _InsId
                    && item.Lst_Mdr_Date_From == ToolsShare.Date_To_Char(sp1dtpLstMdrDateFrom.Text)
                    && item.Lst_Mdr_Date_To == ToolsShare.Date_To_Char(sp1dtpLstMdrDateTo.Text))
                {
                    if (_PriceListMdr.Lst_Mdr_Id != item.Lst_Mdr_Id)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.ExistingIns);
                        MybusyIndicator.IsBusy = false;
                        return;
                    }
                }
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // This save is not counted in _MybusyIndicatorCount; its completion turns the busy
            // indicator off directly.
            svcHospital4Client svcSavePriceListMDr = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            svcSavePriceListMDr.SavePriceListMDrCompleted += new EventHandler<SavePriceListMDrCompletedEventArgs>(SavePriceListMDr_Completed);
            svcSavePriceListMDr.SavePriceListMDrAsync(_PriceListMdr, _IsAdminUser);
        }

        /// <summary>
        /// A reply other than -999 is first checked for an error marker. A reply of -999 starts
        /// GetMaxNumber("SaveM") to get a new number and send the same save again. Any other reply
        /// is the saved row's id.
        /// </summary>
        private void SavePriceListMDr_Completed(object sender, SavePriceListMDrCompletedEventArgs e)
        {
            if (e.Result != -999)
            {
                string vErr = Tools.IsErrorEntity(e.Result);
                if (vErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErr);
                    return;
                }
            }
            if (e.Result == -999)
            {
                GetMaxNumber("SaveM");

                return;
            }

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            HosPriceListMDrs vOldRow = null;
            if (ToolsShare.Nvl(_PriceListMdr.Lst_Mdr_Id, 0m) > 0)
                vOldRow = _obsPriceListMDrs.FirstOrDefault(x => x.Lst_Mdr_Id == _PriceListMdr.Lst_Mdr_Id);
            _PriceListMdr.Lst_Mdr_Id = e.Result;
            // For an edit the row replaces the old one in the collection.
            if (vOldRow != null)
                _obsPriceListMDrs[_obsPriceListMDrs.IndexOf(vOldRow)] = _PriceListMdr;
            else
                _obsPriceListMDrs.Add(_PriceListMdr);
            // Clearing resets the edit ids to 0, so the next add creates a new row, and requests
            // the next entry number.
            ClearStackPanelFields();

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens a search window for insurances. The INS_ID column has width 0, so the id is
        /// returned but not shown, and only the name column is searchable.
        /// </summary>
        private void sp1btnInsSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> vSearchColInfoLst = new List<SearchColumnInfo>();
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "INS_ID", ColWidth = 0 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "INS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.Text, IsSerchable = true });

            ChildWindow1 childWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vSearchSalesData = null;
            vSearchSalesData = new RENVAREX.Silverlight.Search.SearchLargeData("INSURANCES", "ALL", "INS_ID", vSearchColInfoLst, "");
            vSearchSalesData.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(vSearchSalesData);

            childWindow.Width = 400;
            childWindow.Height = 400;
            string captionStr = RENVAREXMessages.InsuranceSearch;
            childWindow.Title = captionStr;

            vSearchSalesData.Closed += frmSearchOneColumn_ClosedIns;
            childWindow.Show();
        }

        /// <summary>
        /// Copies the chosen insurance only when the search window closes with a true result; the
        /// keys match the column names passed to the search, and the name key follows the UI
        /// language.
        /// </summary>
        private void frmSearchOneColumn_ClosedIns(object sender, EventArgs e)
        {
            SearchBasic childWindow = sender as SearchBasic;
            if (childWindow.DialogResult == true)
            {
                _InsId = ToolsShare.Nvl(childWindow.ReValueDic["INS_ID"], 0m);
                sp1txtInsNum.Text = ToolsShare.Nvl(childWindow.ReValueDic["INS_NUM"], "");
                sp1txtInsName.Text = ToolsShare.Nvl(childWindow.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E")], "");
            }
        }

        /// <summary>
        /// Deletes the selected row only when the confirmation closes with a true result. The row
        /// index is read at that moment, not when the button was clicked.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // The selected index is converted to text and back through Nvl; an unselected
                    // grid gives -1, which stops here before anything is sent.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                    {
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo vInfo = new DeletedEntityInfo();
                    vInfo.EntityName = "HosPriceListMDrs";
                    vInfo.ColumnName = "Lst_Mdr_Id";
                    // Sends only the row's id; the row is removed from the grid only after the
                    // service reports success.
                    vInfo.ColumnData = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(vInfo);

                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        svcHospital4Client svcDeletePriceListMdr = RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                        svcDeletePriceListMdr.DeletePriceListMdrCompleted += new EventHandler<DeletePriceListMdrCompletedEventArgs>(DeletePriceListMdr_Completed);
                        svcDeletePriceListMdr.DeletePriceListMdrAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Lowers the counter but sets the busy indicator off itself, whatever count is left.
        /// </summary>
        private void DeletePriceListMdr_Completed(object sender, DeletePriceListMdrCompletedEventArgs e)
        {
            lock (this)
            {
                _MybusyIndicatorCount--;
            }

            string vErr = Tools.IsErrorEntity(e.Result);
            if (vErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vErr);
                return;
            }

            // Removes the row at the index recorded when the delete was confirmed; if the
            // collection changed in between, a different row would be removed.
            _obsPriceListMDrs.RemoveAt(_RowIndex);
            dg1.ItemsSource = _obsPriceListMDrs;
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp.Show("تم الحذف!!!!!");
        }

        /// <summary>
        /// Loads the selected row into the panel and keeps its ids, so that the add button updates
        /// this row instead of creating a new one; the button caption changes to Edit to show this.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1)
            {
                return;
            }

            _LstMDrId = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Id, 0m);
            _LstId = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Id, 0m);
            _InsId = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Ins_Id, 0m);
            // The nested price-list and insurance objects are read directly, so a row whose nested
            // objects are null would throw here.
            sp1txtLstNum.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].HosPriceListM.Lst_Num, "");
            sp1txtLstName.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].HosPriceListM.Lst_Name_A, "");
            sp1txtInsNum.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].HosInsurances.Ins_Num, "");
            sp1txtInsName.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].HosInsurances.Ins_Name_A, "");

            // Stored dates are turned back into picker text with Char_To_Date, the reverse of
            // Date_To_Char used on save.
            sp1dtpLstMdrDateFrom.Text = Tools.Char_To_Date(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Date_From);
            sp1dtpLstMdrDateTo.Text = Tools.Char_To_Date(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Date_To);
            sp1txtLstMdrPointPrice.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Point_Price, "");
            sp1txtLstMdrName.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Name_A, "");

            sp1txtLstMdrNum.Text = ToolsShare.Nvl(_obsPriceListMDrs[_RowIndex].Lst_Mdr_Num, "");

            txbAddRow.Text = RENVAREXMessages.Edit;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Resets the panel to a new, empty entry: it clears the ids and the pending entity,
        /// refills the default point price and requests the next entry number. That counted request
        /// turns the busy indicator on until it returns.
        /// </summary>
        private void ClearStackPanelFields()
        {
            this.validationSummary.Errors.Clear();
            _LstId = 0;
            _LstMDrId = 0;
            _InsId = 0;
            _PriceListMdr = null;
            sp1txtInsName.Text = "";
            sp1txtInsNum.Text = "";
            sp1txtLstNum.Text = "";
            sp1txtLstMdrName.Text = "";
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // An empty user state makes the reply only refresh the number field.
            GetMaxNumber("");
            sp1txtLstMdrPointPrice.Text = _DrPointPrice.ToString();
            sp1txtLstName.Text = "";
            sp1dtpLstMdrDateFrom.Text = "";
            sp1dtpLstMdrDateTo.Text = "";

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        /// <summary>
        /// Same search layout as the insurance search, applied to price lists; LST_ID is hidden and
        /// the name is the searchable column.
        /// </summary>
        private void sp1btnLstMSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> vSearchColInfoLst = new List<SearchColumnInfo>();
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "LST_ID", ColWidth = 0 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "LST_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            vSearchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "LST_NAME_A", ColNameE = "LST_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = RENVAREX.SearchMode.Text, IsSerchable = true });

            ChildWindow1 childWindow = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData vSearchSalesData = null;
            vSearchSalesData = new RENVAREX.Silverlight.Search.SearchLargeData("PRICE_LIST_M", "Name", "LST_ID", vSearchColInfoLst, "");
            vSearchSalesData.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(vSearchSalesData);

            childWindow.Width = 400;
            childWindow.Height = 400;
            string captionStr = RENVAREXMessages.PriceListsSearch;
            childWindow.Title = captionStr;

            vSearchSalesData.Closed += frmSearchOneColumn_ClosedLst;
            childWindow.Show();
        }

        /// <summary>
        /// Copies the chosen price list's id, number and language-specific name when the search
        /// closes with a true result.
        /// </summary>
        private void frmSearchOneColumn_ClosedLst(object sender, EventArgs e)
        {
            SearchBasic childWindow = sender as SearchBasic;
            if (childWindow.DialogResult == true)
            {
                _LstId = ToolsShare.Nvl(childWindow.ReValueDic["LST_ID"], 0m);
                sp1txtLstNum.Text = ToolsShare.Nvl(childWindow.ReValueDic["LST_NUM"], "");
                sp1txtLstName.Text = ToolsShare.Nvl(childWindow.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "LST_NAME_A" : "LST_NAME_E")], "");
            }
        }


        /// <summary>
        /// Marks the window closed for ChildWindow_GotFocus, then raises SubmitClicked with the
        /// current row collection as the sender, so the host receives the rows as they are after
        /// any edits.
        /// </summary>
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            _IsWindowStillOpen = false;
            SubmitClicked(_obsPriceListMDrs, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the tab order: the entry name, both search buttons, both dates, the point price
        /// and the add button, then the name again tagged "#1", then the grid. The panel width
        /// comes from ScrollWidth, and TabOderedCount is lowered by one after all the additions.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtLstMdrName, "");
            tabOrder.ControlLstAdd(sp1btnInsSearch, "");
            tabOrder.ControlLstAdd(sp1btnLstMSearch, "");
            tabOrder.ControlLstAdd(sp1dtpLstMdrDateFrom, "");
            tabOrder.ControlLstAdd(sp1dtpLstMdrDateTo, "");
            tabOrder.ControlLstAdd(sp1txtLstMdrPointPrice, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtLstMdrName, "#1");

            tabOrder.ControlLstAdd(dg1, "");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
    }

}
