/*
 * Loads request lines for a date range, store and status, lets the user set suppliers and
 * quantities in dg1, and saves the chosen lines as per-supplier invoice arguments through the
 * invoices service. The constructor starts two asynchronous calls. One fetches language and
 * permission settings, which size the hosting window and lock columns. The other fills the combo
 * boxes and the id-to-name column converters. Loading rows locks the filters and turns grid
 * editing on through _EnableBtnFields, and btnNew_Click turns it off again. Edits are tracked from
 * their start to CellEditEnded through _StartInput and saved pre-edit values. Saving builds
 * arguments in ConvertToArgSaveMLst, totals them in Calculat, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.Windows.Data;
using System.ComponentModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight.InvService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Shared.UiServies;
using RENVAREX.Silverlight.Search;
using System.Windows.Navigation;
using RENVAREX.Entities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.Setting;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgPrepareRequest : Page
    {
        /// <summary>
        /// Language read once from CommonValues.Lng in the constructor. It chooses the visible name
        /// columns, the combo display paths, the sort key for the rows and which name field the
        /// account handlers read and write.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Created in the constructor for LayoutRoot with _ScreenPerm. Its Gp entries are what the
        /// permission checks in GetPerm_Completed, dg1_KeyUp and dg1btnDelDGRow_Click look up by
        /// control name.
        /// </summary>
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Rows shown in dg1. It is replaced by a new collection on each load and each re-sort.
        /// Every grid handler indexes it with dg1.SelectedIndex, which relies on dg1.ItemsSource
        /// being this same collection in the same order.
        /// </summary>
        ObservableCollection<PrepareRequest> _obsPrepareRequest;
        private bool _DialogResult;

        public bool IsClosed = false;
        private Control _FocusedControlAfterClosed;

        /// <summary>
        /// Lookup lists split out of the combined combo result in
        /// FillComboesPrepareRequest_Completed; they stay null until that call completes.
        /// _lstTaxIds also feeds the tax-percent map built when saving.
        /// </summary>
        private List<ListOfCombo> _lstUnitIds;
        private List<ListOfCombo> _lstTaxIds;
        private List<ListOfCombo> _lstStorIds;

        /// <summary>
        /// Screen key passed to LangPermSetting to fetch this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuPrepareRequest";

        /// <summary>
        /// Request-quantity edits keyed by Invd_Id, with null ids stored as 0. An entry is added or
        /// overwritten each time a request quantity is committed, and it blocks later
        /// buying-quantity edits on that line. It is sent with the save call and cleared after a
        /// save that returns "1".
        /// </summary>
        private Dictionary<decimal, double> _DicRequestQuantity;

        /// <summary>
        /// Set to 1 when typing or Delete/Backspace starts a tracked edit and reset to 0 in
        /// dg1_CellEditEnded. This way the edit-end logic runs for edits that began through those
        /// handlers and not for plain cell navigation.
        /// </summary>
        int _StartInput;
        /// <summary>
        /// Pre-edit quantities captured when an edit starts; dg1_CellEditEnded writes them back
        /// when a change is refused.
        /// </summary>
        double _RequestQuantityTemp;
        double _BuyingQuantityTemp;

        /// <summary>
        /// Account number and name captured before an account cell is edited, written back to the
        /// row when the account search closes without a result.
        /// </summary>
        string _AccNum;
        string _AccName;

        /// <summary>
        /// True while grid editing is allowed. EnableBtnFields stores the inverse of its argument,
        /// so loading rows with EnableBtnFields(false) turns editing on and locks the filters. The
        /// constructor starts it as true.
        /// </summary>
        bool _EnableBtnFields;

        /// <summary>
        /// Keyboard tab sequence for the filter controls, filled in TabOrder.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        FloatingWindow1 _FloatingWindowHosted;
        private ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Host that account search windows are added to in SearchAcc; it has to be set before an
        /// account cell edit ends.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Floating window hosting this page. GetPerm_Completed sets its size and position, so it
        /// must be assigned before the permission call completes.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        public object UserState { get; set; }
        public bool Result { get { return _DialogResult; } }
        public event EventHandler Closed;

        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// Sets up the page in a fixed order: language-dependent columns, the permission request,
        /// the screen-setting controls, headers, tab order, formats and validation, then the combo
        /// request. LayoutRoot stays transparent until GetPerm_Completed finishes. The busy
        /// indicator stays on until FillComboesPrepareRequest_Completed runs.
        /// </summary>
        public pgPrepareRequest()
        {
            InitializeComponent();
            _AccNum = "";
            _AccName = "";
            _BuyingQuantityTemp = 0;
            _RequestQuantityTemp = 0;
            _EnableBtnFields = true;
            _DicRequestQuantity = new Dictionary<decimal, double>();
            _obsPrepareRequest = new ObservableCollection<PrepareRequest>();
            _Lng = CommonValues.Lng;

            // The store column starts hidden; GetPrepareRequest_Completed shows it when the store
            // filter is -1.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorId")].Visibility = Visibility.Collapsed;

            // One set of Arabic or English name columns is shown at a time. A language other than
            // these two leaves the XAML defaults and the flow direction as they are.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameALast")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameELast")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameALast")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameA")].Visibility = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameELast")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtItmNameE")].Visibility = Visibility.Visible;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            // The completion handler is attached before GetPermAsync starts, so the completion
            // event is not raised before anything listens.
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-setting button is hidden until btnSetting is clicked and is hidden again
            // after the setting is saved.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // The two entries become indexes 0 and 1, which btnScreenSetting_Click passes to
            // SaveScreenSetting; index 0 is preselected.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;

            cmbScreenSetting.SelectedIndex = 0;

            // The page is kept invisible until GetPerm_Completed has applied language and
            // permission settings.
            LayoutRoot.Opacity = 0;

            // Headers, tab order, column formats and validators depend only on XAML controls, so
            // they are set before any server data arrives.
            LanguageTranslation();
            TabOrder();
            FormatFields();
            MyValidation();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The combo request runs in parallel with the permission request, and the two
            // completions may arrive in either order.
            svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();
            svc.FillComboesPrepareRequestCompleted += new EventHandler<FillComboesPrepareRequestCompletedEventArgs>(FillComboesPrepareRequest_Completed);
            svc.FillComboesPrepareRequestAsync();
        }

        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the screen setting chosen by index, with a missing selection counted as 0. It then
        /// requests permissions again through GetPermOneTimeAsync and hides the button.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            _LangPermSetting.GetPermOneTimeAsync();
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Handles the combined lookup result. The first entry is checked for an error marker, then
        /// the list is split by EntityName into status, salesman, unit, tax and store lists. The
        /// handler binds the three filter combos and sets their defaults, attaches id-to-name
        /// converters to the unit, tax and store columns, and sets the three date pickers to today
        /// before clearing the busy indicator.
        /// </summary>
        private void FillComboesPrepareRequest_Completed(object sender, FillComboesPrepareRequestCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns CONTINUE for a normal first entry; any other text is shown
                // as a message and the result is not used.
                string res = (Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                if (res != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(res);
                    return;
                }
            }
            catch
            {
                // If reading the result throws, the busy indicator is cleared before the exception
                // is rethrown, so the page is not left blocked.
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // All lookups arrive in one list tagged by EntityName; a tag with no entries yields an
            // empty list, not null.
            ObservableCollection<ListOfCombo> LstTotal = e.Result;
            List<ListOfCombo> lstRequestStatus = LstTotal.Where(p => p.EntityName == "lstRequestStatus").ToList();
            List<ListOfCombo> lstSalesManIds = LstTotal.Where(p => p.EntityName == "lstSalesManIds").ToList();
            _lstUnitIds = LstTotal.Where(p => p.EntityName == "lstUnitIds").ToList();
            _lstTaxIds = LstTotal.Where(p => p.EntityName == "lstTaxIds").ToList();
            _lstStorIds = LstTotal.Where(p => p.EntityName == "lstStorIds").ToList();

            cmbStorId.ItemsSource = _lstStorIds;
            cmbStorId.SelectedValuePath = "Id";

            cmbStatus.ItemsSource = lstRequestStatus;
            cmbStatus.SelectedValuePath = "Id";

            cmbSalesManId.ItemsSource = lstSalesManIds;
            cmbSalesManId.SelectedValuePath = "Id";

            // The combos show NameA or NameE according to the active language; their selected
            // value is always the Id field.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbStorId.DisplayMemberPath = "NameA";
                cmbStatus.DisplayMemberPath = "NameA";
                cmbSalesManId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbStorId.DisplayMemberPath = "NameE";
                cmbStatus.DisplayMemberPath = "NameE";
                cmbSalesManId.DisplayMemberPath = "NameE";
            }

            // Default filters are store -1, the first salesman and status 2. The casts to decimal
            // are needed because SelectedValue matches by Equals, and a boxed int never equals a
            // boxed decimal.
            cmbStorId.SelectedValue = (decimal)-1;
            cmbSalesManId.SelectedIndex = 0;
            cmbStatus.SelectedValue = (decimal)2;

            // The binding has no path, so each converter receives the whole PrepareRequest row. It
            // is given the field names and the lookup list it needs to show a name in place of the
            // stored id.
            RowIDToNameConverter<ListOfCombo, PrepareRequest> ConvertBtoUnitId = new RowIDToNameConverter<ListOfCombo, PrepareRequest>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            ConvertBtoUnitId.ComboList = _lstUnitIds;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            dg1txtUnitId.Binding = new Binding { Converter = ConvertBtoUnitId, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, PrepareRequest> ConvertBtoTaxId = new RowIDToNameConverter<ListOfCombo, PrepareRequest>("Tax_Id", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            ConvertBtoTaxId.ComboList = _lstTaxIds;
            dg1txtTaxId = Tools.GetColFromColName(dg1, "dg1txtTaxId") as DataGridTextColumn;
            dg1txtTaxId.Binding = new Binding { Converter = ConvertBtoTaxId, Mode = BindingMode.OneWay };

            RowIDToNameConverter<ListOfCombo, PrepareRequest> ConvertBtoStorId = new RowIDToNameConverter<ListOfCombo, PrepareRequest>("Stor_Id", "Id", _Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE");
            ConvertBtoStorId.ComboList = _lstStorIds;
            dg1txtStorId = Tools.GetColFromColName(dg1, "dg1txtStorId") as DataGridTextColumn;
            dg1txtStorId.Binding = new Binding { Converter = ConvertBtoStorId, Mode = BindingMode.OneWay };

            // Char_To_Date turns today's yyyyMMdd text into the pickers' text, so both filter
            // bounds and the voucher date start on the current day.
            dtpFromDate.Text = Tools.Char_To_Date(DateTime.Now.Date.ToString("yyyyMMdd"));
            dtpToDate.Text = Tools.Char_To_Date(DateTime.Now.Date.ToString("yyyyMMdd"));

            dtpVchrDate.Text = Tools.Char_To_Date(DateTime.Now.Date.ToString("yyyyMMdd"));

            MybusyIndicator.IsBusy = false;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the permissions arrive. It applies translations, screen settings and the
        /// hidden and read-only rules, then sizes and centres the hosting window. It marks five
        /// grid columns read-only when their permission entries require it and finally makes the
        /// page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen(permSettingType.HIDDEN.ToString());
            _LangPermSetting.GetLogPermSettingScreen(permSettingType.READ_ONLY.ToString());

            // Width and height come from the FORM_WIDTH and FORM_HEIGHT rows. A missing row keeps
            // the window's current size, and a null value becomes 0.
            GenScreenSetting FormWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting FormHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (FormWidth != null)
            {
                int width = ToolsShare.Nvl(FormWidth.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = width;
            }

            if (FormHeight != null)
            {
                int height = ToolsShare.Nvl(FormHeight.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = height;
            }

            // Centres the window in its host. For example, a host 1200 wide with an 800-wide
            // window gives x = (1200 - 800) / 2 = 200, and the same rule applies vertically.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
            (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);

            // A column becomes read-only when its permission value contains HIDDEN or READ_ONLY.
            // Contains is a substring test, so a value listing several settings still matches. A
            // column with no entry stays editable.
            GP gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1txtAccNum").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].IsReadOnly = true;
                }
            }

            gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1txtAccNameA").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].IsReadOnly = true;
                }
            }

            gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1txtRequestQuantity").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRequestQuantity")].IsReadOnly = true;
                }
            }

            gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1txtBuyingQuantity").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBuyingQuantity")].IsReadOnly = true;
                }
            }

            gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1txtBuyingPrice").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBuyingPrice")].IsReadOnly = true;
                }
            }

            // Revealed last so the page is not seen before language and permission settings are
            // applied.
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Rebuilds the tab sequence for the filter area. It registers the five filter controls in
        /// order, then dtpFromDate again tagged with "#" plus the current TabOderedCount, and
        /// afterwards decrements that count.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(dtpToDate, "");
            tabOrder.ControlLstAdd(cmbStatus, "");
            tabOrder.ControlLstAdd(cmbStorId, "");
            tabOrder.ControlLstAdd(btnReload, "");

            #region Group 1

            tabOrder.ControlLstAdd(dtpFromDate, "#" + tabOrder.TabOderedCount.ToString());
            tabOrder.TabOderedCount -= 1;
            #endregion Group 1
        }
        /// <summary>
        /// Requests rows for the current filters. Dates are sent as yyyyMMdd text, an empty store
        /// or status becomes 0, and "MAX" is passed as a fixed argument.
        /// GetPrepareRequest_Completed clears the busy indicator.
        /// </summary>
        private void btnReload_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();
            svc.GetPrepareRequestCompleted += new EventHandler<GetPrepareRequestCompletedEventArgs>(GetPrepareRequest_Completed);
            svc.GetPrepareRequestAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text),
                ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0), "MAX", ToolsShare.Nvl(cmbStatus.SelectedValue, 0));
        }
        /// <summary>
        /// Attaches two validators to dtpVchrDate: a required-on-save check and
        /// dtpVchrDate_Validation for the allowed ranges. It also adds a required-on-save check to
        /// the salesman combo. btnSavePurchase_Click triggers the date checks through
        /// RaiseValidationErrorDtp.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            Extensions.SetValidationDtp(dtpVchrDate, customValidation, ValidationType.NotNullOnSave);
            Extensions.SetValidationCmb(cmbSalesManId, customValidation, ValidationType.NotNullOnSaveCmb);

            CustomValidationRENVAREX customValidationDtpVchrDate = new CustomValidationRENVAREX();
            customValidationDtpVchrDate.customDel = dtpVchrDate_Validation;
            Extensions.SetValidationDtp(dtpVchrDate, customValidationDtpVchrDate);
        }
        /// <summary>
        /// Validates the voucher date in three steps, each throwing a ValidationException with its
        /// own message. The date must be non-empty, must lie within CommonValues.FromDate to
        /// ToDate, and must lie within FromDateEdit to ToDateEdit. Dates are compared as
        /// eight-digit yyyyMMdd integers, so numeric order matches calendar order. Missing bounds
        /// count as 0, and the input is returned unchanged when all checks pass.
        /// </summary>
        public string dtpVchrDate_Validation(string vStrValue)
        {
            if (dtpVchrDate.Text.Trim().Length == 0)
            {
                throw (new ValidationException(RENVAREXMessages.ThisFieldMustBeFill));
            }

            // The first range check reads SelectedDate and the second reads the picker text
            // through Date_To_Char; both yield yyyyMMdd numbers.
            int VchrDate = ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (VchrDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || VchrDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw (new ValidationException(RENVAREXMessages.TheEnterDateOutofDate));
            }

            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                            ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw (new ValidationException(RENVAREXMessages.CantEditOutEditPeriod));
            }
            return vStrValue;
        }
        /// <summary>
        /// Shows the loaded rows. When rows arrive, lines without an Inv_Vchr_Num82 number have
        /// their buying quantity reset to 0 and the list is sorted by supplier name. The filters
        /// are then locked and grid editing is turned on. When no rows arrive, the collection is
        /// emptied and the filters are unlocked, and in both cases the busy indicator is cleared.
        /// </summary>
        private void GetPrepareRequest_Completed(object sender, GetPrepareRequestCompletedEventArgs e)
        {
            try
            {
                string res = (Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                if (res != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(res);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // The store column is visible for the -1 store filter and hidden for any other store.
            if (ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0) == -1)
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorId")].Visibility = Visibility.Visible;
            }
            else
            {
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtStorId")].Visibility = Visibility.Collapsed;
            }

            if (e.Result.Count > 0)
            {
                _obsPrepareRequest = e.Result;

                // Lines already carrying Inv_Vchr_Num82 keep their buying quantity. The others
                // start at 0, so such a line goes into a save only after a buying quantity is
                // typed or copied.
                foreach (PrepareRequest invdObject in _obsPrepareRequest)
                {
                    if (ToolsShare.Nvl(invdObject.Inv_Vchr_Num82, "").Length == 0)
                    {
                        invdObject.Buying_Quantity = 0;
                    }
                }
                // Sorting by name keeps lines of one supplier next to each other when they share a
                // name. ConvertToArgSaveMLst relies on this because it opens a new group whenever
                // Acc_Id changes between consecutive lines. The sort builds a new collection.
                _obsPrepareRequest = _obsPrepareRequest.OrderBy(c => _Lng == RENVAREXLaneguage.Arabic ? c.Acc_Name_A : c.Acc_Name_E).ToObservableCollection<PrepareRequest>();

                EnableBtnFields(false);
            }
            else
            {
                // A null collection is replaced and an existing one is emptied in place, so dg1
                // can always be bound to a non-null list.
                if (_obsPrepareRequest == null)
                {
                    _obsPrepareRequest = new ObservableCollection<PrepareRequest>();
                }
                else
                {
                    _obsPrepareRequest.Clear();
                }
                // EnableBtnFields(true) also clears the collection again and re-enables the
                // filters.
                EnableBtnFields(true);
            }
            dg1.ItemsSource = _obsPrepareRequest;

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Sets bilingual column headers, passing both the Arabic and the English text of each
        /// header to TransStruct.SelectTrans. The current and the "Last" supplier columns get the
        /// same supplier headers.
        /// </summary>
        private void LanguageTranslation()
        {
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNum")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المورد", En = "Supplier no" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المورد", En = "Supplier name" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المورد", En = "Supplier name" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumLast")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "رقم المورد", En = "Supplier no" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameALast")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المورد", En = "Supplier name" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameELast")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "اسم المورد", En = "Supplier name" });

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRequestQuantity")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية المطلوبة", En = "Request quantity" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBuyingQuantity")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "الكمية المراد شرائها", En = "Buying quantity" });
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBuyingPrice")].Header = TransStruct.SelectTrans(new TransStruct { Ar = "السعر في طلب شراء", En = "Buying price" });
        }
        /// <summary>
        /// Validates the voucher date, builds the per-supplier arguments and sends them with the
        /// voucher date, the flags from FillDic and the pending request-quantity changes. A save is
        /// refused when there are neither new buying lines nor request-quantity changes. A salesman
        /// is required only when buying lines exist, so saving request-quantity changes alone needs
        /// none.
        /// </summary>
        private void btnSavePurchase_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            // Here the voucher date is the only field checked through the validators; the salesman
            // is checked by value below.
            Extensions.RaiseValidationErrorDtp(dtpVchrDate);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // ConvertToArgSaveMLst runs before the emptiness test because that test needs its
            // count.
            ObservableCollection<SaveRequestToPurchaseorder_prcInvoicesArg> saveRequestsResultArg = ConvertToArgSaveMLst();

            if (saveRequestsResultArg.Count == 0 && _DicRequestQuantity.Count == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToSave);
                return;
            }

            if (saveRequestsResultArg.Count > 0)
            {
                if (ToolsShare.Nvl(cmbSalesManId.SelectedValue, (decimal)0) == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.EmptySalesman);
                    return;
                }
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient saveInstance = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            saveInstance.SaveRequestToPurchaseorderCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveRequestToPurchaseorderCompletedEventArgs>(SaveRequestToPurchaseorder_Completed);

            saveInstance.SaveRequestToPurchaseorderAsync(saveRequestsResultArg, ToolsShare.Date_To_Char(dtpVchrDate.Text), FillDic(), _DicRequestQuantity);
        }
        /// <summary>
        /// Accepts the save when the error check gives CONTINUE or DUPLICATE_KEY and the raw result
        /// is "1"; any other text is shown as a message. On success the request-quantity changes
        /// are cleared and the rows are reloaded with the unchanged filters.
        /// </summary>
        void SaveRequestToPurchaseorder_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.SaveRequestToPurchaseorderCompletedEventArgs e)
        {
            string val = "";
            try
            {
                val = Tools.IsErrorEntity(e.Result);
                if (val != ConnectionResult.DUPLICATE_KEY.ToString() && val != ConnectionResult.CONTINUE.ToString())
                {
                    MessageBoxPopUp.Show(val);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (ToolsShare.Nvl(e.Result, "") != "1")
            {
                MessageBoxPopUp.Show(ToolsShare.Nvl(e.Result, ""));
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Cleared only after success, so a failed save keeps the pending request-quantity
            // edits for another attempt.
            _DicRequestQuantity.Clear();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvClient svc = RenvarexWcfFactory.Create<svcInvClient>();
            svc.GetPrepareRequestCompleted += new EventHandler<GetPrepareRequestCompletedEventArgs>(GetPrepareRequest_Completed);
            // The reload reuses GetPrepareRequest_Completed, which rebinds the grid and clears the
            // busy indicator set just above.
            svc.GetPrepareRequestAsync(ToolsShare.Date_To_Char(dtpFromDate.Text), ToolsShare.Date_To_Char(dtpToDate.Text),
                ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0), "MAX", ToolsShare.Nvl(cmbStatus.SelectedValue, 0));
        }
        /// <summary>
        /// Turns the enabled global special settings into the flag dictionary sent with the save.
        /// Each setting equal to 1 adds one key, some under a new name; for example,
        /// Active_Expiration_Date adds EXP_DATE = 1 and Active_Cost_Expiration_Date adds
        /// CAL_COST_TYPE = "EXP_COST". The dictionary is created on first use, so the method
        /// returns null, not an empty dictionary, when no setting is enabled.
        /// </summary>
        private Dictionary<string, Object> FillDic()
        {
            Dictionary<string, Object> dicSpecialSetting = null;
            if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("EXP_DATE", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("CAL_COST_TYPE", "EXP_COST");
            }
            if (RENVAREXCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("In_OutInWord_Auto_Fill_Price62", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("CONTINUOUS_STOCK", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("COLLECT_DIRECT", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("ACTIVE_AUTO_VOUCHER", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Cal_Bonus_In_Cost"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("Cal_Bonus_In_Cost", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveItemsContracts"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("ActiveItemsContracts", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Cost_Center_Just_Guid_Account_INV"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("Cost_Center_Just_Guid_Account_INV", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Cost_Center_Just_Account_INV"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("Cost_Center_Just_Account_INV", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveBourse"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("ActiveBourse", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["InvoiceVoucherAddDebitIfCash"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("InvoiceVoucherAddDebitIfCash", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["Do_Not_Colse_Credential_In_Purchase"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("Do_Not_Colse_Credential_In_Purchase", 1);
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveSalePriceInPurchase"] == 1)
            {
                if (dicSpecialSetting == null)
                {
                    dicSpecialSetting = new Dictionary<string, object>();
                }
                dicSpecialSetting.Add("ActiveSalePriceInPurchase", 1);
            }
            return dicSpecialSetting;
        }
        /// <summary>
        /// Builds one save argument per run of consecutive lines with the same Acc_Id, using lines
        /// with a non-zero buying quantity and no Inv_Vchr_Num82. Each argument gets a header from
        /// the first line of its run and one detail item per line, calculated through
        /// CalculatDetail. The items are then copied into serial records, totalled by Calculat and
        /// removed. For example, lines for accounts 10, 10 and 20 with quantities 5, 2 and 3 give
        /// two arguments, with serials 1 and 2 for account 10 and serial 1 for account 20.
        /// </summary>
        private ObservableCollection<SaveRequestToPurchaseorder_prcInvoicesArg> ConvertToArgSaveMLst()
        {
            RENVAREX.Shared.UiServies.InvInvoiceUiService uiService = new RENVAREX.Shared.UiServies.InvInvoiceUiService();
            RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatDetail argCalculatDetail = new RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatDetail();

            ObservableCollection<SaveRequestToPurchaseorder_prcInvoicesArg> saveRequestsResultArg = new ObservableCollection<SaveRequestToPurchaseorder_prcInvoicesArg>();
            SaveRequestToPurchaseorder_prcInvoicesArg saveRequestArg = null;

            decimal AccIdTemp = -1;
            int VchrSerialCounter;

            InvoicesD_Items invoicesDItemsRecord = null;

            // Maps each tax id to its Tax_Percent from the tax lookup list. A null id maps to 0,
            // and for repeated ids the first entry wins.
            Dictionary<decimal, double> dicTaxIds = new Dictionary<decimal, double>();
            foreach (ListOfCombo items in _lstTaxIds)
            {
                if (!dicTaxIds.ContainsKey(ToolsShare.Nvl(items.Id, (decimal)0)))
                {
                    dicTaxIds.Add(ToolsShare.Nvl(items.Id, (decimal)0), ToolsShare.Nvl(items.Other["Tax_Percent"], (double)0));
                }
            }

            VchrSerialCounter = 1;
            foreach (PrepareRequest items in _obsPrepareRequest)
            {
                // Lines with a zero or null buying quantity, or already linked to Inv_Vchr_Num82,
                // are skipped and do not affect grouping.
                if (ToolsShare.Nvl(items.Buying_Quantity, (double)0) != 0 && ToolsShare.Nvl(items.Inv_Vchr_Num82, "").Length <= 0)
                {
                    invoicesDItemsRecord = new InvoicesD_Items();

                    invoicesDItemsRecord.Stor_Id_Details = items.Stor_Id;
                    invoicesDItemsRecord.Itm_Id = items.Itm_Id;
                    invoicesDItemsRecord.Unit_Id = items.Unit_Id;
                    invoicesDItemsRecord.Invd_Price_All = items.Buying_Price;
                    invoicesDItemsRecord.Invd_Packet = items.Packet;
                    invoicesDItemsRecord.Tax_Id = items.Tax_Id;
                    invoicesDItemsRecord.Invd_Quantity = items.Buying_Quantity;
                    invoicesDItemsRecord.Invd_Id182 = items.Invd_Id;

                    // AccIdTemp starts at -1, so the first qualifying line opens a group unless
                    // its account is -1; a null Acc_Id counts as 0.
                    if (ToolsShare.Nvl(AccIdTemp, 0) != ToolsShare.Nvl(items.Acc_Id, 0))
                    {
                        // A finished group is added only when it has items; when it has none, the
                        // current line is skipped as well.
                        if (saveRequestArg != null)
                        {
                            if (saveRequestArg.ObsInvoicesD_ItemsRecords.Count == 0)
                            {
                                continue;
                            }
                            saveRequestsResultArg.Add(saveRequestArg);
                        }

                        // Serial numbers restart at 1 in each group.
                        VchrSerialCounter = 1;
                        AccIdTemp = ToolsShare.Nvl(items.Acc_Id, 0);

                        saveRequestArg = new SaveRequestToPurchaseorder_prcInvoicesArg();

                        saveRequestArg.ObsInvoicesD_ItemsRecords = new ObservableCollection<InvoicesD_Items>();
                        saveRequestArg.ObsInvInvoicesDRecords = new ObservableCollection<InvInvoicesD_Serial>();

                        // The header copies the first line's date, header tax id, tax-included
                        // flag, store and supplier, and uses the selected salesman with a rate of
                        // 1.
                        saveRequestArg.Invoice_AccRecord = new Invoice_Acc();
                        saveRequestArg.Invoice_AccRecord.Sales_Man_Id = ToolsShare.Nvl(cmbSalesManId.SelectedValue, (decimal)0);
                        saveRequestArg.Invoice_AccRecord.Rate_Amount = 1;
                        saveRequestArg.Invoice_AccRecord.Inv_Vchr_Date = items.Request_Date;
                        saveRequestArg.Invoice_AccRecord.Tax_Id = items.Tax_Id_M;
                        saveRequestArg.Invoice_AccRecord.Inv_Is_Tax_Included_Flag = items.Inv_Is_Tax_Included_Flag;
                        saveRequestArg.Invoice_AccRecord.Stor_Id = items.Stor_Id;
                        saveRequestArg.Invoice_AccRecord.Acc_Id = items.Acc_Id;
                        saveRequestArg.Invoice_AccRecord.Acc_Name_A = items.Acc_Name_A;
                        saveRequestArg.Invoice_AccRecord.Acc_Name_E = items.Acc_Name_E;
                    }

                    invoicesDItemsRecord.Invd_Serial = VchrSerialCounter;
                    VchrSerialCounter++;
                    // Per-line calculation settings: the tax percent comes from dicTaxIds, or 0
                    // for an unknown tax id, and the header is the current group's. Commission is
                    // 0 and rounding follows ActiveRoundInvoice, while window type 182 and
                    // original type -1 are passed as given.
                    argCalculatDetail.ControlName = "sp1txtInvdPriceAll";

                    if (dicTaxIds.ContainsKey(ToolsShare.Nvl(items.Tax_Id, (decimal)0)))
                    {
                        argCalculatDetail.TaxPercent = ToolsShare.Nvl(dicTaxIds[ToolsShare.Nvl(items.Tax_Id, (decimal)0)], (double)0);
                    }
                    else
                    {
                        argCalculatDetail.TaxPercent = 0;
                    }

                    argCalculatDetail.CkbInvIsTaxIncludedFlag = ToolsShare.NvlIntToBool(items.Inv_Is_Tax_Included_Flag, false);
                    argCalculatDetail.VchrTypeWindowScreen = 182;
                    argCalculatDetail.VchrTypeIdOriginal = -1;
                    argCalculatDetail.InvoicesD_Items = invoicesDItemsRecord;
                    argCalculatDetail.InvCmsnPrcnt = 0;
                    argCalculatDetail.InvCmsnAmount = 0;
                    argCalculatDetail.Invoice_Acc = saveRequestArg.Invoice_AccRecord;
                    argCalculatDetail.InvIsWithForeignCurrencyFlag = ToolsShare.Nvl(saveRequestArg.Invoice_AccRecord.Inv_Is_With_Foreign_Currency_Flag, 0);
                    argCalculatDetail.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
                    argCalculatDetail.RoundDigit = CommonValues.RoundDigit;
                    argCalculatDetail.RoundDigitFormat = CommonValues.RoundDigitFormat;
                    argCalculatDetail.QuantDigitFormat = CommonValues.QuantDigitFormat;
                    if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
                    {
                        argCalculatDetail.RoundedFlag = 1;
                    }
                    else
                    {
                        argCalculatDetail.RoundedFlag = 0;
                    }
                    argCalculatDetail.DicSpecialSetting = new Dictionary<string, int>();
                    argCalculatDetail.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
                    argCalculatDetail.DicSpecialSetting.Add("ActiveBourse", RENVAREXCommonDic.SpecialSetting["ActiveBourse"]);
                    argCalculatDetail.DicSpecialSetting.Add("Cal_Bonus_In_Cost", RENVAREXCommonDic.SpecialSetting["Cal_Bonus_In_Cost"]);

                    // The same argCalculatDetail object is reused for every line, and each field
                    // it needs is reassigned before this call.
                    uiService.CalculatDetail(argCalculatDetail);

                    saveRequestArg.ObsInvoicesD_ItemsRecords.Add(invoicesDItemsRecord);
                }
            }

            // The last group is not closed by an account change inside the loop, so it is added
            // here if it has items.
            if (saveRequestArg != null && saveRequestArg.ObsInvoicesD_ItemsRecords.Count > 0)
            {
                saveRequestsResultArg.Add(saveRequestArg);
            }

            // For each argument, serial records are filled from the items first, then Calculat
            // runs on the items and header, and only then are the items cleared. Calculat reads
            // the items, so clearing them earlier would total an empty list.
            foreach (SaveRequestToPurchaseorder_prcInvoicesArg saveRequestResultArg in saveRequestsResultArg)
            {
                foreach (InvoicesD_Items LoopInvoicesD_Items in saveRequestResultArg.ObsInvoicesD_ItemsRecords)
                {
                    InvInvoicesD_Serial LoopInvoicesDSerial = new InvInvoicesD_Serial();

                    // POS_ShowAdditionsAtItemLevel is passed to the copy from item to serial
                    // record.
                    uiService.FillInvdSerialFromInvdItems(LoopInvoicesDSerial, LoopInvoicesD_Items, RENVAREXCommonDic.SpecialSetting["POS_ShowAdditionsAtItemLevel"]);

                    saveRequestResultArg.ObsInvInvoicesDRecords.Add(LoopInvoicesDSerial);
                }

                Calculat(saveRequestResultArg, dicTaxIds);

                saveRequestResultArg.ObsInvoicesD_ItemsRecords.Clear();
            }

            return saveRequestsResultArg;
        }
        /// <summary>
        /// Runs the all-lines calculation and then the header calculation for one argument, both on
        /// its Invoice_AccRecord and ObsInvoicesD_ItemsRecords. It uses no expenses and no custom
        /// values, the header rate amount (1 as set by ConvertToArgSaveMLst) and rounding from
        /// ActiveRoundInvoice. Window type 82 and original type -1 are passed to the all-lines
        /// step.
        /// </summary>
        private void Calculat(SaveRequestToPurchaseorder_prcInvoicesArg saveRequestArg, Dictionary<decimal, double> dicTaxIds)
        {
            #region ArgCalculatDetailAll
            RENVAREX.Shared.UiServies.InvInvoiceUiService uiService = new RENVAREX.Shared.UiServies.InvInvoiceUiService();
            RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatDetailAll argCalculatDetailAll = new RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatDetailAll();
            argCalculatDetailAll.Invoice_Acc = saveRequestArg.Invoice_AccRecord;
            argCalculatDetailAll.LstInvoicesD_Items = saveRequestArg.ObsInvoicesD_ItemsRecords;
            argCalculatDetailAll.LstInvCustomeValues = new ObservableCollection<RENVAREX.Entities.INV.InvCustomeValues>();

            // Tax percents come from the same map used for the per-line calculation in
            // ConvertToArgSaveMLst.
            argCalculatDetailAll.DicTaxIds = dicTaxIds;

            argCalculatDetailAll.VchrTypeWindowScreen = 82;
            argCalculatDetailAll.ControlName = "";
            argCalculatDetailAll.RateAmount = ToolsShare.Nvl(saveRequestArg.Invoice_AccRecord.Rate_Amount, (double)0);
            argCalculatDetailAll.Expenses = 0;
            argCalculatDetailAll.CustomsExpenses = 0;
            argCalculatDetailAll.TaxExpenses = 0;
            argCalculatDetailAll.VchrTypeIdOriginal = -1;
            argCalculatDetailAll.CkbInvIsTaxIncludedFlag = ToolsShare.NvlIntToBool(saveRequestArg.Invoice_AccRecord.Inv_Is_Tax_Included_Flag, false);
            argCalculatDetailAll.InvIsWithForeignCurrencyFlag = ToolsShare.Nvl(saveRequestArg.Invoice_AccRecord.Inv_Is_With_Foreign_Currency_Flag, 0);
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
            {
                argCalculatDetailAll.RoundedFlag = 1;
            }
            else
            {
                argCalculatDetailAll.RoundedFlag = 0;
            }
            argCalculatDetailAll.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
            argCalculatDetailAll.RoundDigit = CommonValues.RoundDigit;
            argCalculatDetailAll.RoundDigitFormat = CommonValues.RoundDigitFormat;
            argCalculatDetailAll.DigitFormat = CommonValues.DigitFormat;
            argCalculatDetailAll.DicSpecialSetting = new Dictionary<string, int>();
            argCalculatDetailAll.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
            argCalculatDetailAll.DicSpecialSetting.Add("ActiveCustomsPrice", RENVAREXCommonDic.SpecialSetting["ActiveCustomsPrice"]);
            argCalculatDetailAll.DicSpecialSetting.Add("Cal_Bonus_In_Cost", RENVAREXCommonDic.SpecialSetting["Cal_Bonus_In_Cost"]);

            uiService.CalculatDetailAll(argCalculatDetailAll);
            #endregion ArgCalculatDetailAll

            #region ArgCalculatMain
            RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatMain argCalculatMain = new RENVAREX.Shared.UiServies.InvInvoiceUiService.ArgCalculatMain();
            argCalculatMain.Invoice_Acc = saveRequestArg.Invoice_AccRecord;
            argCalculatMain.ObsInvoicesD_Items = saveRequestArg.ObsInvoicesD_ItemsRecords;
            argCalculatMain.RateAmount = ToolsShare.Nvl(saveRequestArg.Invoice_AccRecord.Rate_Amount, (double)0);
            argCalculatMain.TaxExpenses = 0;
            if (RENVAREXCommonDic.SpecialSetting["ActiveRoundInvoice"] == 1)
            {
                argCalculatMain.RoundedFlag = 1;
            }
            else
            {
                argCalculatMain.RoundedFlag = 0;
            }
            argCalculatMain.RoundFromDate = ToolsShare.Nvl(CommonValues.RoundFromDate, 0);
            argCalculatMain.RoundDigit = CommonValues.RoundDigit;
            argCalculatMain.RoundDigitFormat = CommonValues.RoundDigitFormat;
            argCalculatMain.DicSpecialSetting = new Dictionary<string, int>();
            argCalculatMain.DicSpecialSetting.Add("Active_Join_Inv_Vchr", RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"]);
            argCalculatMain.DicSpecialSetting.Add("Divide_On_Currency_Rate", RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"]);
            argCalculatMain.DicSpecialSetting.Add("POS_AppearItemsQuantityFieldsOnScreen", RENVAREXCommonDic.SpecialSetting["POS_AppearItemsQuantityFieldsOnScreen"]);

            uiService.CalculatMain(argCalculatMain);
            #endregion ArgCalculatMain
        }
        /// <summary>
        /// Fires when typing starts in a cell while editing is allowed. For the account columns it
        /// saves the row's current number and name so a cancelled search can restore them. For the
        /// two quantity columns it saves the pre-edit quantity. For each of the six tracked columns
        /// it sets _StartInput, and it ignores other columns.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNum")
                {
                    // The saved name is the one for the active language, whichever name column is
                    // edited.
                    _AccNum = _obsPrepareRequest[dg1.SelectedIndex].Acc_Num;
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A;
                    else
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E;
                    _StartInput = 1;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameA")
                {
                    _AccNum = _obsPrepareRequest[dg1.SelectedIndex].Acc_Num;
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A;
                    else
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E;

                    _StartInput = 1;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameE")
                {
                    _AccNum = _obsPrepareRequest[dg1.SelectedIndex].Acc_Num;
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A;
                    else
                        _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E;
                    _StartInput = 1;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingQuantity")
                {
                    _BuyingQuantityTemp = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity, (double)0);
                    _StartInput = 1;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingPrice")
                {
                    _StartInput = 1;
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtRequestQuantity")
                {
                    _RequestQuantityTemp = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Request_Quantity, (double)0);
                    _StartInput = 1;
                }
            }
        }
        /// <summary>
        /// Handles the end of a tracked edit. Account cells open the account search with the typed
        /// text. Buying and request quantities are mutually exclusive per line. A buying quantity
        /// is restored when the line's request quantity was changed in this session. A request
        /// quantity is restored when the line already has a buying quantity above 0.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (_StartInput == 1)
                {
                    // Reset first so the flag does not carry over to the next edit, including when
                    // a branch below returns early.
                    _StartInput = 0;

                    if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNum")
                    {
                        SearchAcc(false, "Num");
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameA")
                    {
                        SearchAcc(false, "Name");
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameE")
                    {
                        SearchAcc(false, "Name");
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingQuantity")
                    {
                        // Example: after a request quantity of 8 is committed for Invd_Id 55, the
                        // dictionary holds 55 mapped to 8. A buying quantity typed on that line
                        // afterwards is replaced by the saved value, and RequestQuantityHasChang
                        // is shown.
                        if (_DicRequestQuantity.ContainsKey(ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0)))
                        {
                            // The pre-edit buying quantity captured when the edit started is
                            // written back, and the saved value is reset.
                            _obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity = _BuyingQuantityTemp;
                            _BuyingQuantityTemp = 0;

                            MessageBoxPopUp.Show(RENVAREXMessages.RequestQuantityHasChang);
                            return;
                        }
                        else if (ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity, (double)0) < 0)
                        {
                            // A negative buying quantity is reset to 0, not to the pre-edit value.
                            _obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity = 0;

                            MessageBoxPopUp.Show(RENVAREXMessages.NegativeValue);
                            return;
                        }
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtRequestQuantity")
                    {
                        if (ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity, (double)0) > 0)
                        {
                            // The request quantity goes back to its pre-edit value, and nothing is
                            // recorded in _DicRequestQuantity.
                            _obsPrepareRequest[dg1.SelectedIndex].Request_Quantity = _RequestQuantityTemp;
                            _RequestQuantityTemp = 0;

                            MessageBoxPopUp.Show(RENVAREXMessages.BuyingQuantityNotEqualZero);
                            return;
                        }
                        else
                        {
                            // Accepted request quantities are recorded by Invd_Id, overwriting an
                            // earlier edit of the same line. Null Invd_Ids are stored under 0, so
                            // such lines share one entry.
                            if (_DicRequestQuantity.ContainsKey(ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0)))
                            {
                                _DicRequestQuantity[ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0)] = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Request_Quantity, (double)0);
                            }
                            else
                            {
                                _DicRequestQuantity.Add(ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0), ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Request_Quantity, (double)0));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Puts the grid into edit mode as soon as one of the six editable columns becomes current,
        /// so typing goes straight into the cell. Other columns and a null current column are left
        /// alone.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_EnableBtnFields && dg1.CurrentColumn != null)
            {
                if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNum")
                {
                    dg1.BeginEdit();
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameA")
                {
                    dg1.BeginEdit();
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameE")
                {
                    dg1.BeginEdit();
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingQuantity")
                {
                    dg1.BeginEdit();
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingPrice")
                {
                    dg1.BeginEdit();
                }
                else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtRequestQuantity")
                {
                    dg1.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Opens an account search window for the current row. Name mode searches by account name
        /// and number mode by account number, and the mode text is compared case-insensitively.
        /// Both modes add a hidden ACC_ID column and a RowNo column. Unless isEmpty is set, the
        /// value already committed to the row becomes the first search text. The 400 by 400 window
        /// is added to FloatingWinHst, and frmSearchOneColumn_Closed handles the result.
        /// </summary>
        private void SearchAcc(bool isEmpty, string type)
        {
            List<SearchColumnInfo> columnInfo = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it comes back in the result without being visible.
            columnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            columnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 floatingWin = new FloatingWindow1();
            SearchLargeData SearchControl = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                columnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                columnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                SearchControl = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", columnInfo);
                if (!isEmpty)
                {
                    // The cell edit has already written the typed text into the row, so reading
                    // the row gives what the user entered.
                    SearchControl.SearchValue = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A, "") : ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E, "");
                }
                // Focus returns to the grid when the search closes.
                SearchControl.FocusedControlAfterClosed = dg1;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                columnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                columnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                SearchControl = new RENVAREX.Silverlight.Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Number, "ACC_ID", columnInfo);
                if (!isEmpty)
                {
                    SearchControl.SearchValue = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Acc_Num, "");
                }
                SearchControl.FocusedControlAfterClosed = dg1;
            }
            SearchControl.FloatingWindowHosted = floatingWin;

            floatingWin.rootGrid.Children.Add(SearchControl);
            floatingWin.Width = 400;
            floatingWin.Height = 400;
            FloatingWinHst.Add(floatingWin);

            string windowTitle = "Window ";
            floatingWin.Title = windowTitle;
            // The Closed handler is attached before the search is shown, so the result is handled
            // however quickly the search closes.
            SearchControl.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SearchControl.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Applies or undoes the account edit after the search closes. On a confirmed result the
        /// row takes ACC_ID, ACC_NUM and the active language's name from ReValueDic, and the list
        /// is re-sorted and rebound so lines of one supplier stay consecutive. Otherwise the number
        /// and both name fields are restored from the values saved when the edit began, and those
        /// saved values are cleared. In both cases the grid scrolls to the name column, takes focus
        /// and re-enters edit mode.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic searchCtrl = sender as SearchBasic;
            if (searchCtrl.DialogResult == true)
            {
                // dg1.SelectedIndex is read before the re-sort, so it still points at the edited
                // row.
                _obsPrepareRequest[dg1.SelectedIndex].Acc_Id = ToolsShare.Nvl(searchCtrl.ReValueDic["ACC_ID"], (decimal)0);
                _obsPrepareRequest[dg1.SelectedIndex].Acc_Num = ToolsShare.Nvl(searchCtrl.ReValueDic["ACC_NUM"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A = ToolsShare.Nvl(searchCtrl.ReValueDic["ACC_NAME_A"], "");
                }
                else
                {
                    _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E = ToolsShare.Nvl(searchCtrl.ReValueDic["ACC_NAME_E"], "");
                }

                // The re-sort builds a new collection, so ItemsSource is reassigned to keep dg1
                // and _obsPrepareRequest in the same order for later SelectedIndex lookups.
                _obsPrepareRequest = _obsPrepareRequest.OrderBy(c => _Lng == RENVAREXLaneguage.Arabic ? c.Acc_Name_A : c.Acc_Name_E).ToObservableCollection<PrepareRequest>();
                dg1.ItemsSource = _obsPrepareRequest;
            }
            else
            {
                _obsPrepareRequest[dg1.SelectedIndex].Acc_Num = _AccNum;
                // Both name fields receive the saved name of the active language.
                _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A = _AccName;
                _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E = _AccName;
                _AccNum = "";
                _AccName = "";
            }
            dg1.ScrollIntoView(_obsPrepareRequest, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameA")] : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameE")]);
            dg1.Focus();
            dg1.BeginEdit();
        }
        /// <summary>
        /// Requests current stock for the items of all loaded lines and sends nothing when the grid
        /// is empty. Item ids go as a list in row order, keeping duplicates and sending null ids as
        /// 0. The call also passes -1, the selected store (0 if none) and today's yyyyMMdd date,
        /// and raises the send and receive timeouts to 20 minutes.
        /// </summary>
        private void btnGetCurrentQuantity_Click(object sender, RoutedEventArgs e)
        {
            int Stor_Id = -1;
            if (_obsPrepareRequest != null && _obsPrepareRequest.Count > 0)
            {
                RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                if (_obsPrepareRequest != null && _obsPrepareRequest.Count > 0)
                {
                    ObservableCollection<decimal> Itm_IdTemp = new ObservableCollection<decimal>();
                    foreach (PrepareRequest item in _obsPrepareRequest)
                    {
                        Itm_IdTemp.Add(ToolsShare.Nvl(item.Itm_Id, (decimal)0));
                    }

                    svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    svc.GetCurrentQuantityCompleted +=
                                    new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetCurrentQuantityCompletedEventArgs>(GetCurrentQuantity_Completed);
                    svc.GetCurrentQuantityAsync(Stor_Id, Itm_IdTemp, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0), DateTime.Now.Date.ToString("yyyyMMdd"));

                }

            }
        }
        /// <summary>
        /// Writes current quantities back to the lines. The result is keyed by item number, and a
        /// line's value is the returned quantity divided by its Packet; for example, 120 returned
        /// for a line with Packet 12 shows 10. Lines whose item number is not in the result keep
        /// their previous value.
        /// </summary>
        void GetCurrentQuantity_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetCurrentQuantityCompletedEventArgs e)
        {
            try
            {
                // The result is a dictionary, and its first entry is what IsErrorEntity checks for
                // an error marker.
                string res = (Tools.IsErrorEntity(e.Result.FirstOrDefault()));
                if (res != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(res);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (e.Result.Count > 0)
            {
                foreach (PrepareRequest invdObject in _obsPrepareRequest)
                {
                    if (e.Result.ContainsKey(ToolsShare.Nvl(invdObject.Itm_Num, "")))
                    {
                        invdObject.Current_Quantity = ToolsShare.Nvl(e.Result[ToolsShare.Nvl(invdObject.Itm_Num, "")], (double)0) / ToolsShare.Nvl(invdObject.Packet, (double)0);
                    }
                }
            }

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Applies CommonValues.DigitFormat to the existing bindings of the numeric columns. It
        /// replaces the two voucher-date bindings with DateConverter bindings that have no path, so
        /// the converter receives the whole row and the parameter names the date field.
        /// </summary>
        private void FormatFields()
        {
            dg1txtRequestQuantity = Tools.GetColFromColName(dg1, "dg1txtRequestQuantity") as DataGridTextColumn;
            dg1txtRequestQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtPacket = Tools.GetColFromColName(dg1, "dg1txtPacket") as DataGridTextColumn;
            dg1txtPacket.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtLastPurchasePrice = Tools.GetColFromColName(dg1, "dg1txtLastPurchasePrice") as DataGridTextColumn;
            dg1txtLastPurchasePrice.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll") as DataGridTextColumn;
            dg1txtInvdPriceAll.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtBuyingPrice = Tools.GetColFromColName(dg1, "dg1txtBuyingPrice") as DataGridTextColumn;
            dg1txtBuyingPrice.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtCurrentQuantity = Tools.GetColFromColName(dg1, "dg1txtCurrentQuantity") as DataGridTextColumn;
            dg1txtCurrentQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtBuyingQuantity = Tools.GetColFromColName(dg1, "dg1txtBuyingQuantity") as DataGridTextColumn;
            dg1txtBuyingQuantity.Binding.StringFormat = CommonValues.DigitFormat;

            DateConverter<PrepareRequest> ConvertDateTime82 = new DateConverter<PrepareRequest>();
            dg1txtInvVchrDate82 = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate82") as DataGridTextColumn;
            dg1txtInvVchrDate82.Binding = new Binding { Converter = ConvertDateTime82, ConverterParameter = "Inv_Vchr_Date82", Mode = BindingMode.OneWay };

            DateConverter<PrepareRequest> ConvertDateTime182 = new DateConverter<PrepareRequest>();
            dg1txtInvVchrDate182 = Tools.GetColFromColName(dg1, "dg1txtInvVchrDate182") as DataGridTextColumn;
            dg1txtInvVchrDate182.Binding = new Binding { Converter = ConvertDateTime182, ConverterParameter = "Inv_Vchr_Date182", Mode = BindingMode.OneWay };
        }
        /// <summary>
        /// Treats Delete and Backspace as the start of a tracked edit, like dg1_TextInputStart, so
        /// clearing a cell is also checked in dg1_CellEditEnded. The key is ignored when the
        /// current column's permission entry contains HIDDEN or READ_ONLY.
        /// </summary>
        private void dg1_KeyUp(object sender, KeyEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                {
                    // Permission is looked up by the column's Name, and a column without an entry
                    // is not restricted here.
                    GP gp = _LangPermSetting.Gp.Where(c => c.SName == (string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)).FirstOrDefault();
                    if (gp != null)
                    {
                        if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                        {
                            return;
                        }
                    }

                    if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNum")
                    {
                        _AccNum = _obsPrepareRequest[dg1.SelectedIndex].Acc_Num;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                            _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A;
                        else
                            _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E;
                        _StartInput = 1;
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameA")
                    {
                        _AccNum = _obsPrepareRequest[dg1.SelectedIndex].Acc_Num;
                        if (_Lng == RENVAREXLaneguage.Arabic)
                            _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_A;
                        else
                            _AccName = _obsPrepareRequest[dg1.SelectedIndex].Acc_Name_E;
                        _StartInput = 1;
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtAccNameE")
                    {
                        _StartInput = 1;
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingQuantity")
                    {
                        _BuyingQuantityTemp = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Buying_Quantity, (double)0);
                        _StartInput = 1;
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtBuyingPrice")
                    {
                        _StartInput = 1;
                    }
                    else if (ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "") == "dg1txtRequestQuantity")
                    {
                        _RequestQuantityTemp = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Request_Quantity, (double)0);
                        _StartInput = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Clears the grid and unlocks the filters so a new load can be requested.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
        }
        /// <summary>
        /// A true argument enables the filters and reload, turns grid editing off and empties the
        /// grid. A false argument locks the filters and turns grid editing on while keeping the
        /// rows.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            _EnableBtnFields = !val;

            dtpFromDate.IsEnabled = val;
            dtpToDate.IsEnabled = val;
            cmbStatus.IsEnabled = val;
            cmbStorId.IsEnabled = val;
            btnReload.IsEnabled = val;

            if (val == true)
            {
                // The collection is cleared in place and rebound so dg1 shows the empty list.
                _obsPrepareRequest.Clear();
                dg1.ItemsSource = _obsPrepareRequest;
            }
        }
        /// <summary>
        /// When the click lands on the tax-included column, this toggles the flag of that line
        /// between 1 and 0 and rebinds the grid so the new value is shown. Read as a bool, a null
        /// flag counts as false, so the first click sets it to 1.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (dg1.CurrentColumn != null)
                {
                    int selIndex = dg1.SelectedIndex;
                    string ColNameTemp = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty), "");
                    if (dg1.SelectedItem != null && ColNameTemp == "dg1txtInvIsTaxIncludedFlag")
                    {
                        if (ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Inv_Is_Tax_Included_Flag, false) == true)
                        {
                            _obsPrepareRequest[selIndex].Inv_Is_Tax_Included_Flag = 0;
                        }
                        else
                        {
                            _obsPrepareRequest[selIndex].Inv_Is_Tax_Included_Flag = 1;
                        }
                        dg1.ItemsSource = _obsPrepareRequest;
                    }
                }
            }
        }
        /// <summary>
        /// Copies each line's request quantity into its buying quantity, including lines with
        /// Inv_Vchr_Num82. ConvertToArgSaveMLst still leaves those lines out of the save.
        /// </summary>
        private void btnCopyFromRequestQuantity_Click(object sender, RoutedEventArgs e)
        {
            foreach (PrepareRequest item in _obsPrepareRequest)
            {
                item.Buying_Quantity = item.Request_Quantity;
            }
        }
        /// <summary>
        /// Deletes the selected line after checks. Nothing happens on an empty grid or when the
        /// delete column's permission is hidden or read-only, and lines with Inv_Vchr_Num82 are
        /// refused with an alert. After a Yes answer, a line with a non-zero Invd_Id is also
        /// deleted on the server as an InvInvoicesD row matched by Invd_Id. The line leaves the
        /// grid at once, without waiting for the server reply.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_obsPrepareRequest.Count == 0)
            {
                return;
            }

            GP gp = _LangPermSetting.Gp.Where(c => c.SName == "dg1btnDelDGHeader").FirstOrDefault();
            if (gp != null)
            {
                if (gp.PValue.Contains(permSettingType.HIDDEN.ToString()) || gp.PValue.Contains(permSettingType.READ_ONLY.ToString()))
                {
                    return;
                }
            }

            if (ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Inv_Vchr_Num82, "").Length > 0)
            {
                MessageBoxPopUp Alert = new MessageBoxPopUp();
                Alert.Show(RENVAREXMessages.Alert, RENVAREXMessages.CanNotDeletedHavePurchasesOrder, Buttons.Ok);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new EventHandler
            (
                delegate(object sender1, EventArgs e1)
                {
                    // A Yes answer is the only one that gives DialogResult true; No and Cancel
                    // leave the line in place.
                    if (messageBox.DialogResult == true)
                    {

                        // Lines whose Invd_Id is 0 or null are removed from the grid only.
                        if (ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0) != 0)
                        {
                            ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> ObsDeletedInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();
                            RENVAREX.BasicEntities.DeletedEntityInfo deletedInfoTemp = new RENVAREX.BasicEntities.DeletedEntityInfo();
                            deletedInfoTemp.EntityName = "InvInvoicesD";
                            deletedInfoTemp.ColumnName = "Invd_Id";
                            deletedInfoTemp.ColumnData = ToolsShare.Nvl(_obsPrepareRequest[dg1.SelectedIndex].Invd_Id, (decimal)0);
                            ObsDeletedInfo.Add(deletedInfoTemp);

                            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                            MybusyIndicator.IsBusy = true;
                            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                            svc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                            svc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                            svc.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                            svc.DeleteAsync(ObsDeletedInfo, null, "MAIN");
                        }

                        // Removal comes after the delete request is built, because the request
                        // reads the row at dg1.SelectedIndex.
                        _obsPrepareRequest.RemoveAt(dg1.SelectedIndex);
                    }
                }
            );

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }
        /// <summary>
        /// Reports the server delete. Any text from the error check other than CONTINUE or
        /// DUPLICATE_KEY is shown, and any result other than "1" is shown as well. The line was
        /// already removed from the grid, so apart from messages this only clears the busy
        /// indicator.
        /// </summary>
        void Delete_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.DeleteCompletedEventArgs e)
        {
            string val = "";
            try
            {
                val = Tools.IsErrorEntity(e.Result);
                if (val != ConnectionResult.DUPLICATE_KEY.ToString() && val != ConnectionResult.CONTINUE.ToString())
                {
                    MessageBoxPopUp.Show(val);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (ToolsShare.Nvl(e.Result, "") != "1")
            {
                MessageBoxPopUp.Show(ToolsShare.Nvl(e.Result, ""));
            }
            MybusyIndicator.IsBusy = false;
        }
    }
}
