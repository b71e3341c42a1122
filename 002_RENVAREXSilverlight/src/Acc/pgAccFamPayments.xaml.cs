/*
 * Lets the user spread one voucher's payment total over monthly payments to a donor's beneficiary
 * families, shown in a grid that can be generated, edited and saved. The constructor starts an
 * asynchronous permission load and, for an existing voucher, loads the donor's family rows from
 * the accounting service into _ObsAccFamPaymentsEntityAll, with a copy of each row shown in the
 * grid through _ObsAccFamPaymentsEntity. btnDistribution_Click rebuilds the grid month by month
 * from those source rows, while btnAddRow_Click adds single rows chosen through the family search.
 * Deleted saved rows wait in _ObsDeletedEntitiesInfo until btnSave_Click sends them together with
 * the new rows. After the save, the grid is reloaded from the service.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Browser;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;

using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.FAM;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.AccService;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccFamPayments : Page
    {
        /// <summary>
        /// Language read from CommonValues in the constructor; it picks the layout direction and
        /// whether the Arabic or English employee name is shown.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Loads permissions, translations and screen settings for the LayoutRoot controls under
        /// the _ScreenPerm key, and raises GetPermCompleted when they are ready.
        /// </summary>
        LangPermSetting _LangPermSetting;

        /// <summary>
        /// Donor whose families are paid. It comes from the constructor, a donor search, the first
        /// loaded row when still zero, or the value returned by a save.
        /// </summary>
        decimal _DonorId;
        decimal _ProgramId;
        string _ProgramName;
        decimal _EmpId;

        /// <summary>
        /// Voucher the payments belong to. A value above zero makes FillData load saved rows and
        /// allows btnDeleteAll_Click to act.
        /// </summary>
        decimal _VchrdId;
        /// <summary>
        /// The _sp1 fields hold the family picked in the single-row entry panel by
        /// frmSearchSearchFamilies_ClosedCategory until btnAddRow_Click copies them into a new grid
        /// row.
        /// </summary>
        decimal _sp1FamilyId;
        int _sp1PayFromYear;
        decimal _sp1PayFromMonth;
        decimal _sp1PayToYear;
        decimal _sp1PayToMonth;
        decimal _sp1FamRefId;
        string _sp1FamKey;

        /// <summary>
        /// Set to 1 by dg1_TextInputStart and back to 0 once an amount cell edit ends, so the total
        /// is recalculated only after the user has typed.
        /// </summary>
        int _StartInputdg1;

        /// <summary>
        /// Becomes true after a save, or when the page closes with nothing to save; callers read it
        /// through DialogResult.
        /// </summary>
        bool _DialogResult;
        /// <summary>
        /// Built by FillReval with the EMP_ID and DONOR_ID keys as strings and exposed through
        /// Reval.
        /// </summary>
        Dictionary<string, string> _Reval;

        /// <summary>
        /// Guards the Closed event so Event_Closed and MethodClosed raise it at most once between
        /// them.
        /// </summary>
        public bool IsClosed;

        /// <summary>
        /// One flag shared by the four TextChangeFlag wrappers, so an edit in any of those text
        /// boxes sets it. Each LostFocus handler clears it before searching, and a search runs only
        /// after an edit.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        string _ScreenPerm = "mnuAccFamPayments";
        TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Source rows from the service for the current donor and voucher. btnDistribution_Click
        /// uses them as the family list and pay ranges to distribute over.
        /// </summary>
        ObservableCollection<AccFamPaymentsEntity> _ObsAccFamPaymentsEntityAll;
        /// <summary>
        /// Rows bound to dg1. Grid edits, additions and removals go here, and Calculate sums this
        /// collection.
        /// </summary>
        ObservableCollection<AccFamPaymentsEntity> _ObsAccFamPaymentsEntity;
        /// <summary>
        /// Saved rows removed from the grid, sent with the next save as deletions of
        /// FamMonthlyPayments by Pay_Mon_Id and cleared after a successful save.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;

        #region Eventhandling help modal close
        /// <summary>
        /// Raised by Event_Closed or MethodClosed once the page is done, so the opener can read
        /// DialogResult and Reval.
        /// </summary>
        public event EventHandler Closed;
        #endregion

        #region properties of child window
        Control _FocusedControlAfterClosed;
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }

        /// <summary>
        /// Floating window that hosts this page. It must be set before the permission load
        /// completes, because GetPerm_Completed sizes and centers it.
        /// </summary>
        public Controls.FloatingWindow1 FloatingWindowHosted { get; set; }

        /// <summary>
        /// Host the donor, employee and family search windows are added to. It must be set before
        /// any search is opened.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public object UserState { get; set; }
        #endregion

        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }

        public Dictionary<string, string> Reval
        {
            get
            {
                return _Reval;
            }
        }

        /// <summary>
        /// Builds the page in an order the rest depends on. The id fields and both collections
        /// exist before FillData can start a load that fills them, and the layout stays invisible
        /// (Opacity 0) until GetPerm_Completed has sized the window. totalAmount is the amount to
        /// distribute, shown read-only.
        /// </summary>
        public pgAccFamPayments(decimal vchrId, decimal donorId, decimal empId, double totalAmount)
        {
            _Lng = CommonValues.Lng;

            _VchrdId = vchrId.Nvl(0.0m);
            _EmpId = empId.Nvl(0.0m);
            _ProgramName = "";
            _DonorId = donorId.Nvl(0.0m);

            InitializeComponent();

            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsAccFamPaymentsEntity = new ObservableCollection<AccFamPaymentsEntity>();


            #region Layout direction
            // Arabic lays the page out right to left and English left to right. Any other language
            // keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            #endregion

            #region security
            // The permission request runs asynchronously. Translations, hidden and read-only
            // fields, and the window size are applied only in GetPerm_Completed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion

            #region Screen Setting
            // The save-setting button stays hidden until btnSetting is clicked, and hides again
            // after use. Combo index 0 stands for the current setting and 1 for the original one.
            btnScreenSetting.Visibility = Visibility.Collapsed;

            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = RENVAREXMessages.OriginalSetting;
            #endregion

            #region Text changed Handling
            // Each wrapper ties a text box to the shared _TextChangedFlag. The locals are not kept
            // after the constructor.
            TextChangeFlag txtFlEmpNum = new TextChangeFlag(txtEmpNum, _TextChangedFlag);
            TextChangeFlag txtFlEmpName = new TextChangeFlag(txtEmpName, _TextChangedFlag);
            TextChangeFlag txtFlDonorName = new TextChangeFlag(txtDonorName, _TextChangedFlag);
            TextChangeFlag txtFlsp1FullNamePayMon = new TextChangeFlag(sp1txtFullNamePayMon, _TextChangedFlag);
            #endregion

            LanguageTranslation();
            TabOrder();
            MyValidation();
            // Runs after validation is attached, so the fields it fills are already under their
            // rules.
            FillData(totalAmount);
            txtTotalAmount.IsReadOnly = true;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region Screen Setting
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the chosen screen-setting option by its combo index, then reloads the settings
            // once so they take effect.
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex.Nvl(0));
            _LangPermSetting.GetPermOneTimeAsync();

            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Runs when permissions arrive. It applies language captions, screen settings, hidden and
        /// read-only rules, then resizes the hosting window from the FORM_WIDTH and FORM_HEIGHT
        /// settings; both sizes are read from Scrn_Set_Field_Width. Only after that does the page
        /// become visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");

            #region Setting
            GenScreenSetting gssFrmWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting gssFrmHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();

            if (gssFrmWidth != null)
            {
                int w = gssFrmWidth.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Width = w;
            }

            if (gssFrmHeight != null)
            {
                int h = gssFrmHeight.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Height = h;
            }

            // Centers the window in its host. For example, a 1000 by 800 host and a 600 by 400
            // window give a position of (200, 200).
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
            #endregion
        }
        #endregion

        /// <summary>
        /// Shows the total formatted with DigitFormat and, only for an existing voucher, loads its
        /// rows in "Open" mode. A new voucher starts with an empty grid until a donor is searched.
        /// </summary>
        void FillData(double totalAmount)
        {
            txtTotalAmount.Text = totalAmount.Nvl(0.00).ToString(CommonValues.DigitFormat);

            if (_VchrdId.Nvl(0.0m) > 0)
            {
                GetFromPrcAccFamPaymentsArg arg = new GetFromPrcAccFamPaymentsArg();
                arg.Donor_Id = _DonorId.Nvl(0.0m);
                arg.Emp_Id = _EmpId.Nvl(0.0m);
                arg.Vchrd_Id = _VchrdId.Nvl(0.0m);

                GetAccFamPaymentsEntityAsync(arg, "Open");
            }
        }

        /// <summary>
        /// Registers two tab groups: the header fields ending at btnDistribution, and the
        /// single-row entry panel ending at btnAddRow. The first control of each group is added a
        /// second time with the "#1" or "#2" tag.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtDonorName, "");
            tabOrder.ControlLstAdd(txtEmpNum, "");
            tabOrder.ControlLstAdd(txtEmpName, "");
            tabOrder.ControlLstAdd(txtTotalAmount, "");
            tabOrder.ControlLstAdd(txtMonthlyAmount, "");
            tabOrder.ControlLstAdd(txtFromMonth, "");
            tabOrder.ControlLstAdd(txtFromYear, "");
            tabOrder.ControlLstAdd(txtToMonth, "");
            tabOrder.ControlLstAdd(txtToYear, "");
            tabOrder.ControlLstAdd(btnDistribution, "");

            tabOrder.ControlLstAdd(txtDonorName, "#1");
            tabOrder.ControlLstAdd(sp1txtFullNamePayMon, "");
            tabOrder.ControlLstAdd(sp1txtAmountPayMon, "");
            tabOrder.ControlLstAdd(sp1txtMonthPayMon, "");
            tabOrder.ControlLstAdd(sp1txtYearPayMon, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtFullNamePayMon, "#2");
            tabOrder.TabOderedCount--;
        }

        /// <summary>
        /// Attaches the rules that RaiseValidationError later checks. NotNullOnSave fields must be
        /// filled, and the amount fields are checked as Integer. Nothing is checked until
        /// btnDistribution_Click or btnAddRow_Click raises them.
        /// </summary>
        void MyValidation()
        {
            CustomValidation cv = new CustomValidation();

            txtDonorName.SetValidation(cv, ValidationType.NotNullOnSave);
            txtEmpNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtEmpName.SetValidation(cv, ValidationType.NotNullOnSave);

            txtTotalAmount.SetValidation(cv, ValidationType.Integer);
            txtMonthlyAmount.SetValidation(cv, ValidationType.Integer);
            txtFromMonth.SetValidation(cv, ValidationType.NotNullOnSave);
            txtFromYear.SetValidation(cv, ValidationType.NotNullOnSave);
            txtToMonth.SetValidation(cv, ValidationType.NotNullOnSave);
            txtToYear.SetValidation(cv, ValidationType.NotNullOnSave);

            sp1txtAmountPayMon.SetValidation(cv, ValidationType.Integer);
            sp1txtFullNamePayMon.SetValidation(cv, ValidationType.NotNullOnSave);
            sp1txtYearPayMon.SetValidation(cv, ValidationType.NotNullOnSave);
            sp1txtMonthPayMon.SetValidation(cv, ValidationType.NotNullOnSave);
        }

        void LanguageTranslation()
        {
            lblFrmName.Content = TransStruct.SelectTrans(new TransStruct() { Ar = "توزيع الدفعة", En = "Batch distribution" }, "LanguageTranslation");
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Raises Closed once when the hosting window reports it has closed. IsClosed stops a
        /// second raise through MethodClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed & Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Generates grid rows from the source rows. It starts at the From month and year, walks
        /// month by month to the To month and year, and gives each family whose pay range covers
        /// that month the monthly amount, until the total amount is used up.
        /// </summary>
        private void btnDistribution_Click(object sender, RoutedEventArgs e)
        {
            #region Handling for Entered Data in Grid
            // Refuses to regenerate when the first grid row is already saved (Pay_Mon_Id above
            // zero). Saved rows must be deleted first.
            if (_ObsAccFamPaymentsEntity.Count > 0 && _ObsAccFamPaymentsEntity[0].Pay_Mon_Id.Nvl(0) > 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DgNotEmptyToAdd);
                return;
            }
            #endregion
            // Clears old errors, then re-checks the distribution fields. Any shown error stops the
            // generation.
            validationSummary.Errors.Clear();

            txtFromMonth.RaiseValidationError();
            txtFromYear.RaiseValidationError();
            txtToMonth.RaiseValidationError();
            txtTotalAmount.RaiseValidationError();
            txtMonthlyAmount.RaiseValidationError();
            txtToYear.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Months must be 1 to 12. Empty text fails too, because it converts to 0.
            if (txtFromMonth.Text.Nvl(0) < 1 || txtFromMonth.Text.Nvl(0) > 12 || txtToMonth.Text.Nvl(0) < 1 || txtToMonth.Text.Nvl(0) > 12)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorEnteringMonth);
                return;
            }

            #region steps

            AccFamPaymentsEntity famPay;

            int tmpYear = txtFromYear.Text.Nvl(0);
            int tmpMonth = txtFromMonth.Text.Nvl(0);

            double tmp1 = 0;

            string tmp = "";

            // Compares periods as yyyymm numbers built from the zero-padded year and month. For
            // example, 2023/11 becomes 202311 and 2024/2 becomes 202402, so a From of 2023/11 and
            // a To of 2024/2 passes.
            if ((tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0')).Nvl(0) > (txtToYear.Text.Nvl("").PadLeft(4, '0') + txtToMonth.Text.Nvl("").PadLeft(2, '0')).Nvl(0))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.DATE_FROM_GREATER_THAN_DATE);
                return;
            }

            // Both years must be between 2000 and 3000.
            if (txtFromYear.Text.Nvl(0) < 2000 || txtToYear.Text.Nvl(0) < 2000 || txtFromYear.Text.Nvl(0) > 3000 || txtToYear.Text.Nvl(0) > 3000)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.TheYearEnteredIsIncorrect);
                return;
            }

            // Returns silently when no source rows have been loaded, since there are no families
            // to pay.
            if (_ObsAccFamPaymentsEntityAll == null || _ObsAccFamPaymentsEntityAll.Count == 0)
            {
                return;
            }

            // The grid is rebuilt from scratch. Earlier unsaved rows are dropped.
            _ObsAccFamPaymentsEntity.Clear();

            // Each pass handles one month, from the From period up to and including the To period.
            while ((tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0')).Nvl(0) <= (txtToYear.Text.Nvl("").PadLeft(4, '0') + txtToMonth.Text.Nvl("").PadLeft(2, '0')).Nvl(0))
            {
                // tmp keeps the previous pass's period key. The loop stops if the key has not
                // changed since then.
                if (tmp == tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0'))
                {
                    break;
                }

                tmp = tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0');

                // Checks every source family for the current month. A family gets a row when the
                // month is on or after its Pay_From period and, unless Pay_To_Year is 0
                // (open-ended), on or before its Pay_To period.
                foreach (var item in _ObsAccFamPaymentsEntityAll)
                {
                    if ((tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0')).Nvl(0) >= (item.Pay_From_Year.Nvl("") + item.Pay_From_Month.Nvl("").PadLeft(2, '0')).Nvl(0) &&
                        (tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0')).Nvl(0) <= (txtToYear.Text.Nvl("").PadLeft(4, '0') + txtToMonth.Text.Nvl("").PadLeft(2, '0')).Nvl(0))
                    {
                        if (item.Pay_To_Year.Nvl(0) == 0 || (tmpYear.Nvl("").PadLeft(4, '0') + tmpMonth.Nvl("").PadLeft(2, '0')).Nvl(0) <= (item.Pay_To_Year.Nvl("") + item.Pay_To_Month.Nvl("").PadLeft(2, '0')).Nvl(0))
                        {
                            // New rows are added only while the running total tmp1 is below the
                            // total amount. This also stops rows in the later months once the
                            // total is reached.
                            if (tmp1.Nvl(0.00) < txtTotalAmount.Text.Nvl(0.00))
                            {
                                // Copies the family's identity and pay range from the source row.
                                // Pay_Mon_Id 0 marks the row as new for btnSave_Click.
                                famPay = new AccFamPaymentsEntity();

                                famPay.Donor_Id = _DonorId.Nvl(0.0m);
                                famPay.Pay_Mon_Id = 0;
                                famPay.Pay_From_Year = item.Pay_From_Year.Nvl("");
                                famPay.Pay_From_Month = item.Pay_From_Month.Nvl("");
                                famPay.Pay_To_Year = item.Pay_To_Year.Nvl("");
                                famPay.Pay_To_Month = item.Pay_To_Month.Nvl("");
                                famPay.Family_Id = item.Family_Id.Nvl(0.0m);
                                famPay.Fam_Ref_Id = item.Fam_Ref_Id.Nvl(0.0m);
                                famPay.Fam_Key = item.Fam_Key.Nvl("");

                                famPay.Donor_Name = txtDonorName.Text.Nvl("");
                                famPay.Program_Name = _ProgramName.Nvl("");
                                famPay.Full_Name_Pay_Mon = item.Full_Name_Pay_Mon.Nvl("");

                                famPay.Year_Pay_Mon = tmpYear.Nvl(0);
                                famPay.Month_Pay_Mon = tmpMonth.Nvl(0);
                                famPay.Pay_From_Date = item.Pay_From_Date.Nvl("");
                                famPay.Pay_To_Date = item.Pay_To_Date.Nvl("");
                                // Entry date is the first of the paid month. For example, 2024 and
                                // 3 give "2024-03-01".
                                famPay.Entry_Date_Pay_Mon = string.Format("{0}-{1}-01", tmpYear.Nvl("").PadLeft(4, '0'), tmpMonth.Nvl("").PadLeft(2, '0'));

                                // The last payment is cut to what remains. With a total of 1000
                                // and a monthly amount of 300, the rows are 300, 300 and 300, then
                                // 100, because 900 + 300 would go past 1000.
                                if (tmp1.Nvl(0.00) + txtMonthlyAmount.Text.Nvl(0.00) > txtTotalAmount.Text.Nvl(0.00))
                                {
                                    famPay.Amount_Pay_Mon = txtTotalAmount.Text.Nvl(0.00) - tmp1.Nvl(0.00);
                                }
                                else
                                {
                                    famPay.Amount_Pay_Mon = txtMonthlyAmount.Text.Nvl(0.00);
                                }

                                tmp1 += famPay.Amount_Pay_Mon.Nvl(0.00);

                                _ObsAccFamPaymentsEntity.Add(famPay);
                                // Once the total is reached, this leaves only the family loop. The
                                // month loop keeps running, but the check above adds no more rows.
                                if (tmp1.Nvl(0.00) >= txtTotalAmount.Text.Nvl(0.00))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // Moves to the next month. After 12 the month becomes 13, which rolls over to
                // month 1 of the next year.
                tmpMonth++;

                if (tmpMonth>=13)
                {
                    tmpMonth = 1;
                    tmpYear++;
                }

            }

            #endregion

            // Shows the distributed sum. This is less than the total amount when the months run
            // out first, and btnSave_Click then refuses to save.
            txtTotal.Text = tmp1.Nvl(0.00).ToString(CommonValues.DigitFormat);

            dg1.ItemsSource = _ObsAccFamPaymentsEntity;
        }

        /// <summary>
        /// Locks or unlocks the donor and employee inputs. They are locked when a loaded donor
        /// already has saved rows, and unlocked after Delete All.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            txtDonorName.IsEnabled = vVal;
            btnDonorSearch.IsEnabled = vVal;

            txtEmpNum.IsEnabled = vVal;
            txtEmpName.IsEnabled = vVal;
            btnEmpSearch.IsEnabled = vVal;
        }

        /// <summary>
        /// Takes the save path when deletions are pending or the grid holds an amount. Otherwise it
        /// only closes, after checking that a donor is selected. The grid total must equal the
        /// total amount exactly before anything is sent.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ObsDeletedEntitiesInfo.Count > 0 || txtTotal.Text.Nvl(0.00) > 0)
            {
                if (txtTotal.Text.Nvl(0.00) != txtTotalAmount.Text.Nvl(0.00))
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.TotalInDgNotEqualTotalAmount);
                    return;
                }

                prcAccFamPayments_SaveFamMonthlyPaymentsArg arg = new prcAccFamPayments_SaveFamMonthlyPaymentsArg();
                arg.ObsDeletedEntitiesInfo = _ObsDeletedEntitiesInfo;

                arg.ObsFamMonthlyPayments = new ObservableCollection<FamMonthlyPayments>();

                FamMonthlyPayments famMonthlyPayments;


                // Only new rows (Pay_Mon_Id zero or less) are sent as FamMonthlyPayments. Rows
                // already saved are skipped, and removed saved rows travel in
                // ObsDeletedEntitiesInfo.
                foreach (var item in _ObsAccFamPaymentsEntity)
                {
                    if (item.Pay_Mon_Id.Nvl(0) <= 0)
                    {
                        famMonthlyPayments = new FamMonthlyPayments();
                        famMonthlyPayments.Amount = item.Amount_Pay_Mon.Nvl(0);
                        famMonthlyPayments.Donor_Id = _DonorId;
                        famMonthlyPayments.Donor_Name = txtDonorName.Text.Nvl("");
                        famMonthlyPayments.Family_Id = item.Family_Id.Nvl(0.0m);
                        famMonthlyPayments.Pay_Mon_Id = item.Pay_Mon_Id.Nvl(0.0m);
                        famMonthlyPayments.Full_Name = item.Full_Name_Pay_Mon.Nvl("");
                        famMonthlyPayments.Pay_Mon_Id = 0;
                        famMonthlyPayments.Pay_Month = item.Month_Pay_Mon.Nvl(0);
                        famMonthlyPayments.Pay_Year = item.Year_Pay_Mon.Nvl(0);
                        famMonthlyPayments.Program_Id = _ProgramId.Nvl(0);
                        famMonthlyPayments.Program_Name = _ProgramName.Nvl("");
                        famMonthlyPayments.Vchrd_Id = _VchrdId.Nvl(0);

                        arg.ObsFamMonthlyPayments.Add(famMonthlyPayments);
                    }
                }

                //Check if number of added records == 0 and Number of deleted records ==0
                if (arg.ObsFamMonthlyPayments.Count == 0 && arg.ObsDeletedEntitiesInfo.Count == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.NothingToSave);
                    return;
                }

                // The save runs asynchronously. FillReval runs right away with the donor and
                // employee ids as they are at this moment, and the page stays open.
                SaveFamMonthlyPaymentsAsync(arg);

                FillReval();
            }
            else
            {
                // With an empty grid and no deletions, closing needs a selected donor. It then
                // reports success and closes the window.
                if (_DonorId.Nvl(0) == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.Donor_Not_Found);
                    return;
                }

                _DialogResult = true;
                FillReval();
                MethodClosed(true);
            }
        }

        /// <summary>
        /// Sums Amount_Pay_Mon over the grid rows into txtTotal. For example, rows of 300, 300 and
        /// 100 show 700 in DigitFormat.
        /// </summary>
        private void Calculate()
        {
            double tmpPay = 0.0;

            foreach (AccFamPaymentsEntity item in _ObsAccFamPaymentsEntity)
            {
                tmpPay += item.Amount_Pay_Mon.Nvl(0.00);
            }

            txtTotal.Text = tmpPay.Nvl(0.00).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// Adds one grid row from the entry panel after validation, using the family details kept
        /// by the last family search. The month must be 1 to 12 and the year 2000 to 3000.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();

            txtDonorName.RaiseValidationError();
            sp1txtFullNamePayMon.RaiseValidationError();
            sp1txtYearPayMon.RaiseValidationError();
            sp1txtMonthPayMon.RaiseValidationError();
            sp1txtAmountPayMon.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            if (sp1txtMonthPayMon.Text.Nvl(0) < 1 || sp1txtMonthPayMon.Text.Nvl(0) > 12)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorEnteringMonth);
                return;
            }

            if (sp1txtYearPayMon.Text.Nvl(0) < 2000 || sp1txtYearPayMon.Text.Nvl(0) > 3000)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.TheYearEnteredIsIncorrect);
                return;
            }

            AccFamPaymentsEntity famPays = new AccFamPaymentsEntity();

            // Pay_Mon_Id is not assigned here.
            famPays.Donor_Id = _DonorId;
            famPays.Family_Id = _sp1FamilyId;
            famPays.Fam_Ref_Id = _sp1FamRefId;
            famPays.Fam_Key = _sp1FamKey.Nvl("");

            famPays.Donor_Name = txtDonorName.Text.Nvl("");
            famPays.Program_Name = _ProgramName.Nvl("");
            famPays.Full_Name_Pay_Mon = sp1txtFullNamePayMon.Text.Nvl("");

            famPays.Amount_Pay_Mon = sp1txtAmountPayMon.Text.Nvl(0.00);

            famPays.Year_Pay_Mon = sp1txtYearPayMon.Text.Nvl(0);
            famPays.Month_Pay_Mon = sp1txtMonthPayMon.Text.Nvl(0);

            famPays.Pay_From_Year = _sp1PayFromYear.Nvl("");
            famPays.Pay_From_Month = _sp1PayFromMonth.Nvl("");
            famPays.Pay_To_Year = _sp1PayToYear.Nvl("");
            famPays.Pay_To_Month = _sp1PayToMonth.Nvl("");

            // Pay range dates are "yyyy-mm". For example, a from year of 2023 and month 5 give
            // "2023-05".
            famPays.Pay_From_Date = _sp1PayFromYear.Nvl("").PadLeft(4, '0') + "-" + _sp1PayFromMonth.Nvl("").PadLeft(2, '0');
            famPays.Pay_To_Date = _sp1PayToYear.Nvl("").PadLeft(4, '0') + "-" + _sp1PayToMonth.Nvl("").PadLeft(2, '0');
            famPays.Entry_Date_Pay_Mon = sp1txtYearPayMon.Text.Nvl("").PadLeft(4, '0') + "-" + sp1txtMonthPayMon.Text.Nvl("").PadLeft(2, '0') + "-01";

            _ObsAccFamPaymentsEntity.Add(famPays);

            // Recalculates the total so that btnSave_Click compares against the updated sum.
            Calculate();

            ClearSp1();
        }

        /// <summary>
        /// Resets the entry panel's family ids, pay range and text boxes. btnCancelRow_Click uses
        /// it too.
        /// </summary>
        private void ClearSp1()
        {
            _sp1FamilyId = 0;
            _sp1PayFromMonth = 0;
            _sp1PayFromYear = 0;
            _sp1PayToMonth = 0;
            _sp1PayToYear = 0;

            sp1txtFullNamePayMon.Text = "";
            sp1txtYearPayMon.Text = "";
            sp1txtMonthPayMon.Text = "";
            sp1txtAmountPayMon.Text = "";
        }

        /// <summary>
        /// Starts a donor search prefilled with the typed name only when one of the tracked boxes
        /// was edited.
        /// </summary>
        private void txtDonorName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchDonor(false);
            }
        }

        /// <summary>
        /// Opens the donor search with an empty search value.
        /// </summary>
        private void btnDonorSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchDonor(true);
        }

        /// <summary>
        /// Asks for confirmation first. The removal happens in the dialog's Closed handler and only
        /// when the user answers yes; Calculate then refreshes the grid total.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            AccFamPaymentsEntity row = ((FrameworkElement)sender).DataContext as AccFamPaymentsEntity;
            if (row == null)
            {
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The row is taken from the clicked button's data context. Rows that are already
                    // saved are queued for deletion on the next Save, while unsaved rows are
                    // simply dropped.
                    if (row.Pay_Mon_Id.Nvl(0.0m) > 0)
                    {
                        DeletedEntityInfo dei = new DeletedEntityInfo();
                        dei.EntityName = "FamMonthlyPayments";
                        dei.ColumnName = "Pay_Mon_Id";
                        dei.ColumnData = row.Pay_Mon_Id.Nvl(0.0m);
                        _ObsDeletedEntitiesInfo.Add(dei);
                    }

                    _ObsAccFamPaymentsEntity.Remove(row);
                    Calculate();
                }
            });
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Recalculates the total only when typing started in the grid and the edited column is
        /// dg1txtAmountPayMon.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInputdg1 == 1)
            {
                if (dg1.CurrentColumn.GetValue(NameProperty).Nvl("").ToString() == "dg1txtAmountPayMon")
                {
                    _StartInputdg1 = 0;
                    Calculate();
                }
            }
        }

        /// <summary>
        /// Marks that keyboard input began in a grid cell, which dg1_CellEditEnded checks.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInputdg1 = 1;
        }

        /// <summary>
        /// Puts the amount column straight into edit mode when it becomes current. Exceptions are
        /// swallowed, which includes the case where no column is current and CurrentColumn is null.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dg1.CurrentColumn.GetValue(NameProperty).Nvl("").ToString() == "dg1txtAmountPayMon")
                {
                    dg1.BeginEdit();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes all saved payments of the voucher on the server, after confirmation. It acts
        /// only for an existing voucher whose first grid row is already saved.
        /// </summary>
        private void btnDeleteAll_Click(object sender, RoutedEventArgs e)
        {
            if (_VchrdId > 0)
            {
                if (_ObsAccFamPaymentsEntity.Count > 0)
                {
                    if (_ObsAccFamPaymentsEntity[0].Pay_Mon_Id.Nvl(0) > 0)
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
                        {
                            if (messageBox.DialogResult == true)
                            {
                                DeleteMonPaymentsFromVchrdIdAsync(_VchrdId);
                            }
                        });
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
                    }
                }
            }
        }

        /// <summary>
        /// Searches employees by the typed number after an edit.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchEmployees(false, "NUM");
            }
        }

        /// <summary>
        /// Searches employees by the typed name after an edit.
        /// </summary>
        private void txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchEmployees(false, "NAME");
            }
        }

        private void btnEmpSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchEmployees(true, "NAME");
        }

        /// <summary>
        /// Opens a donor search window. Columns with width 0 are hidden but still come back in
        /// ReValueDic for the close handler. A false isEmpty prefills the typed name, and if
        /// exactly one row matches, ShowAndCloseIfOneRowFound closes the window with that row.
        /// </summary>
        private void SearchDonor(bool isEmpty)
        {
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo{ColNameA = "DONOR_ID",ColWidth=0 },
           	    new SearchColumnInfo{ColNameA = "PROGRAM_ID",ColWidth=0 },
                new SearchColumnInfo{ColNameA = "RowNo",ColWidth=20 },
                new SearchColumnInfo{ColNameA = "DONOR_NAME",ColHeaderA="المحسن",ColHeaderE="Donor",ColWidth=200, SearchMode=SearchMode.Text, IsSerchable=true, IsFocused=true }

            };

            Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
            SearchLargeData frm = new SearchLargeData("FAM_DONOR", "ALL", "DONOR_ID", colsInfo);

            if (!isEmpty)
            {
                frm.SearchValue = txtDonorName.Text;
            }

            frm.FocusedControlAfterClosed = txtDonorName;
            frm.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(frm);
            fw.Width = 400;
            fw.Height = 400;

            FloatingWinHst.Add(fw);
            frm.Closed += new EventHandler(frmSearchDonor_ClosedCategory);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// When a donor is picked, it stores the donor and program ids and reloads the source and
        /// grid rows for that donor and voucher in "Search" mode. When the search is cancelled, it
        /// clears the donor, program and name, but leaves the grid rows as they are.
        /// </summary>
        void frmSearchDonor_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic frmSearchCategory = sender as SearchBasic;
            if (frmSearchCategory.DialogResult == true)
            {
                _DonorId = frmSearchCategory.ReValueDic["DONOR_ID"].Nvl(0.0m);
                _ProgramId = frmSearchCategory.ReValueDic["PROGRAM_ID"].Nvl(0.0m);
                txtDonorName.Text = frmSearchCategory.ReValueDic["DONOR_NAME"].Nvl("");

                GetFromPrcAccFamPaymentsArg arg = new GetFromPrcAccFamPaymentsArg();
                arg.Donor_Id = _DonorId;
                arg.Vchrd_Id = _VchrdId;
                GetAccFamPaymentsEntityAsync(arg, "Search");
            }
            else
            {
                _DonorId = 0;
                _ProgramId = 0;

                txtDonorName.Text = "";
                _ProgramName = "";
            }
        }

        /// <summary>
        /// Opens the employee search. type "NUM" prefills from the number box and "NAME" from the
        /// name box; any other value leaves the search empty.
        /// </summary>
        private void SearchEmployees(bool isEmpty,string type)
        {
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo{ColNameA = "EMP_ID",ColWidth=0 },
                new SearchColumnInfo{ColNameA = "RowNo",ColWidth=20 },
                new SearchColumnInfo{ColNameA = "EMP_NUM",ColHeaderA="رقم ضابط الارتباط",ColHeaderE="Num",ColWidth=100, SearchMode=SearchMode.Text, IsSerchable=true, IsFocused=true },
                new SearchColumnInfo{ColNameA = "EMP_NAME",ColHeaderA="اسم ضابط الارتباط",ColHeaderE="Name",ColWidth=200, SearchMode=SearchMode.Text, IsSerchable=true, IsFocused=true }

            };

            Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
            SearchLargeData frm = new SearchLargeData("EMPLOYEES", "EMP_DEP", "EMP_ID", colsInfo);

            if (!isEmpty)
            {
                if (type.Nvl("").ToUpper() == "NUM")
                {
                    frm.SearchValue = txtEmpNum.Text;
                }
                else if (type.Nvl("").ToUpper() == "NAME")
                {
                    frm.SearchValue = txtEmpName.Text;
                }
            }

            frm.FocusedControlAfterClosed = txtEmpName;
            frm.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(frm);
            fw.Width = 400;
            fw.Height = 400;

            FloatingWinHst.Add(fw);
            frm.Closed += new EventHandler(frmSearchEmployees_ClosedCategory);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills the employee id, number and name from the picked row, or clears all three when the
        /// search is cancelled.
        /// </summary>
        void frmSearchEmployees_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic frmSearchCategory = sender as SearchBasic;
            if (frmSearchCategory.DialogResult == true)
            {
                _EmpId = frmSearchCategory.ReValueDic["EMP_ID"].Nvl(0.0m);
                txtEmpNum.Text = frmSearchCategory.ReValueDic["EMP_NUM"].Nvl("");
                txtEmpName.Text = frmSearchCategory.ReValueDic["EMP_NAME"].Nvl("");
            }
            else
            {
                _EmpId = 0;
                txtEmpNum.Text = "";
                txtEmpName.Text = "";
            }
        }

        /// <summary>
        /// Opens a family search restricted to the current donor through an extra condition. For
        /// example, _DonorId 15 adds " AND DONOR_ID=15  ". The hidden columns carry the ids and the
        /// pay range that btnAddRow_Click needs.
        /// </summary>
        private void SearchFamilies(bool isEmpty)
        {
            List<SearchColumnInfo> colsInfo = new List<SearchColumnInfo>()
            {
                new SearchColumnInfo{ColNameA = "DONOR_ID",ColWidth=0 },
           	    new SearchColumnInfo{ColNameA = "PROGRAM_ID",ColWidth=0 },
                 new SearchColumnInfo{ColNameA = "FAM_REF_ID",ColWidth=0 },
                 new SearchColumnInfo{ColNameA = "FAMILY_ID",ColWidth=0 },
                 new SearchColumnInfo{ColNameA = "FAM_KEY",ColWidth=0 },
                 new SearchColumnInfo{ColNameA = "PROGRAM_NAME",ColWidth=0 },
                new SearchColumnInfo{ColNameA = "RowNo",ColWidth=20 },
                new SearchColumnInfo{ColNameA = "FULL_NAME",ColHeaderA="المستفيد",ColHeaderE="المستفيد",ColWidth=200, SearchMode=SearchMode.Text, IsSerchable=true, IsFocused=true },
                new SearchColumnInfo{ColNameA = "PAY_FROM_MONTH",ColHeaderA="من شهر",ColHeaderE="من شهر",ColWidth=200, SearchMode=SearchMode.Number, IsSerchable=true },
                new SearchColumnInfo{ColNameA = "PAY_FROM_YEAR",ColHeaderA="من سنة",ColHeaderE="من سنة",ColWidth=200, SearchMode=SearchMode.Number, IsSerchable=true },
                new SearchColumnInfo{ColNameA = "PAY_TO_MONTH",ColHeaderA="الى شهر",ColHeaderE="الى شهر",ColWidth=200, SearchMode=SearchMode.Number, IsSerchable=true },
                new SearchColumnInfo{ColNameA = "PAY_TO_YEAR",ColHeaderA="الى سنة",ColHeaderE="الى سنة",ColWidth=200, SearchMode=SearchMode.Number, IsSerchable=true }

            };

            Controls.FloatingWindow1 fw = new Controls.FloatingWindow1();
            string extraCondition = string.Format(" AND DONOR_ID={0}  ", _DonorId);
            SearchLargeData frm = new SearchLargeData("FAM_FAMILY", "DONOR_FAMILIES", "FAMILY_ID", colsInfo, extraCondition);

            if (!isEmpty)
            {
                frm.SearchValue = sp1txtFullNamePayMon.Text;
            }

            frm.FocusedControlAfterClosed = sp1txtFullNamePayMon;
            frm.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(frm);
            fw.Width = 400;
            fw.Height = 400;

            FloatingWinHst.Add(fw);
            frm.Closed += new EventHandler(frmSearchSearchFamilies_ClosedCategory);
            frm.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Stores the picked family's ids, key, name and pay range for the entry panel, or resets
        /// them all when the search is cancelled.
        /// </summary>
        void frmSearchSearchFamilies_ClosedCategory(object sender, EventArgs e)
        {
            SearchBasic frmSearchCategory = sender as SearchBasic;
            if (frmSearchCategory.DialogResult == true)
            {
                _sp1FamilyId = frmSearchCategory.ReValueDic["FAMILY_ID"].Nvl(0.0m);
                _sp1FamRefId = frmSearchCategory.ReValueDic["FAM_REF_ID"].Nvl(0.0m);
                _sp1FamKey = frmSearchCategory.ReValueDic["FAM_KEY"].Nvl("");
                sp1txtFullNamePayMon.Text = frmSearchCategory.ReValueDic["FULL_NAME"].Nvl("");

                _sp1PayFromYear = frmSearchCategory.ReValueDic["PAY_FROM_YEAR"].Nvl(0);
                _sp1PayFromMonth = frmSearchCategory.ReValueDic["PAY_FROM_MONTH"].Nvl(0);
                _sp1PayToYear = frmSearchCategory.ReValueDic["PAY_TO_YEAR"].Nvl(0);
                _sp1PayToMonth = frmSearchCategory.ReValueDic["PAY_TO_MONTH"].Nvl(0);
            }
            else
            {
                _sp1FamilyId = 0;
                _sp1FamRefId = 0;
                _sp1FamKey = "";
                sp1txtFullNamePayMon.Text = "";

                _sp1PayFromYear = 0;
                _sp1PayFromMonth = 0;
                _sp1PayToYear = 0;
                _sp1PayToMonth = 0;
            }
        }

        private void sp1txtFullNamePayMon_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;

                SearchFamilies(false);
            }
        }

        /// <summary>
        /// Builds a new dictionary each time with the current employee and donor ids as strings.
        /// </summary>
        private void FillReval()
        {
            _Reval = new Dictionary<string, string>();

            _Reval.Add("EMP_ID", _EmpId.Nvl(""));
            _Reval.Add("DONOR_ID", _DonorId.Nvl(""));
        }

        #region Methods for Closing Help Modal
        /// <summary>
        /// Closes the hosting window and raises Closed once. Nothing happens when no hosting window
        /// is set.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if (!IsClosed & Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        #endregion

        #region Async Part

        /// <summary>
        /// Fetches the family payment rows for arg from the accounting service with the Begin/End
        /// pair wrapped in a task. A result other than "CONTINUE" from IsErrorEntity is shown as an
        /// error. getType is "Open", "Search" or "Save" and decides whether the first row is
        /// dropped or the header fields are locked. This method turns the busy indicator off but
        /// never on.
        /// </summary>
        async void GetAccFamPaymentsEntityAsync(GetFromPrcAccFamPaymentsArg arg, string getType)
        {
            var client = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();

            // Call asynchronous method
            ObservableCollection<AccFamPaymentsEntity> ObsAccFamPaymentsEntityAll =
                await Task.Factory.FromAsync<GetFromPrcAccFamPaymentsArg, ObservableCollection<AccFamPaymentsEntity>>(
                client.BeginGetAccFamPaymentsEntity, client.EndGetAccFamPaymentsEntity, arg, TaskCreationOptions.None);

            string errMsg = Tools.IsErrorEntity<ObservableCollection<AccFamPaymentsEntity>>(ObsAccFamPaymentsEntityAll);
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }

            _ObsAccFamPaymentsEntityAll = ObsAccFamPaymentsEntityAll;

            // Ids and the program name are taken from the first row only when they are still zero
            // or empty. The employee and the donor name are always replaced by the first row's
            // values.
            if (_ObsAccFamPaymentsEntityAll.Count > 0)
            {
                if (_DonorId.Nvl(0) == 0)
                {
                    _DonorId = _ObsAccFamPaymentsEntityAll[0].Donor_Id.Nvl(0.0m);
                }

                if (_VchrdId.Nvl(0) == 0)
                {
                    _VchrdId = _ObsAccFamPaymentsEntityAll[0].Vchrd_Id.Nvl(0.0m);
                }

                if (_ProgramId.Nvl(0) == 0)
                {
                    _ProgramId = _ObsAccFamPaymentsEntityAll[0].Program_Id.Nvl(0.0m);
                }

                if (_ProgramName.Length.Nvl(0) == 0)
                {
                    _ProgramName = _ObsAccFamPaymentsEntityAll[0].Program_Name.Nvl("");
                }

                _EmpId = _ObsAccFamPaymentsEntityAll[0].Emp_Id.Nvl(0.0m);
                txtEmpNum.Text = _ObsAccFamPaymentsEntityAll[0].Emp_Num.Nvl("");
                // The employee name follows the page language: the Arabic name for Arabic and the
                // English name otherwise.
                txtEmpName.Text = _Lng == RENVAREXLaneguage.Arabic ? _ObsAccFamPaymentsEntityAll[0].Emp_Name_A.Nvl("") : _ObsAccFamPaymentsEntityAll[0].Emp_Name_E.Nvl("");
                txtDonorName.Text = _ObsAccFamPaymentsEntityAll[0].Donor_Name.Nvl("");


                if (_ObsAccFamPaymentsEntity == null)
                {
                    _ObsAccFamPaymentsEntity = new ObservableCollection<AccFamPaymentsEntity>();
                }
                else
                {
                    _ObsAccFamPaymentsEntity.Clear();
                }

                // The comparison ignores case. In "Open" mode, a first row without a voucher id is
                // removed from the source rows, after the header fields above have already been
                // read from it.
                if (getType.Nvl("").ToUpper() == "Open".ToUpper())
                {
                    if (_ObsAccFamPaymentsEntityAll[0].Vchrd_Id.Nvl(0.0m) == 0)
                    {
                        _ObsAccFamPaymentsEntityAll.RemoveAt(0);
                    }
                }
                else if(_ObsAccFamPaymentsEntityAll[0].Pay_Mon_Id.Nvl(0.0m)>0)
                {
                    EnableBtnFields(false);
                }

                // Each source row is copied into a new entity for the grid, so edits in the grid
                // work on separate objects from _ObsAccFamPaymentsEntityAll.
                foreach (var item in _ObsAccFamPaymentsEntityAll)
                {
                    AccFamPaymentsEntity famPays = new AccFamPaymentsEntity();

                    Tools.CopyEntity<AccFamPaymentsEntity>(famPays, item);

                    _ObsAccFamPaymentsEntity.Add(famPays);
                }

            }
            else
            {
                // With no rows returned, the grid is emptied but the header fields keep their
                // values.
                _ObsAccFamPaymentsEntity.Clear();
            }

            dg1.ItemsSource = _ObsAccFamPaymentsEntity;

            Calculate();

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Deletes every payment of the voucher on the server. A return value of 1 resets both
        /// collections, rebinds an empty grid and blanks the total. The donor and employee fields
        /// are unlocked whenever no error came back.
        /// </summary>
        async void DeleteMonPaymentsFromVchrdIdAsync(decimal vchrdId)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();

            // Call asynchronous method
            decimal? retVal =
                await Task.Factory.FromAsync<decimal, decimal?>(
                client.BeginDeleteMonPaymentsFromVchrdId, client.EndDeleteMonPaymentsFromVchrdId, vchrdId, TaskCreationOptions.None);

            string errMsg = Tools.IsErrorEntity(retVal);
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }

            if (retVal.Nvl(0) == 1)
            {
                _ObsAccFamPaymentsEntity = new ObservableCollection<AccFamPaymentsEntity>();
                _ObsAccFamPaymentsEntityAll = new ObservableCollection<AccFamPaymentsEntity>();
                dg1.ItemsSource = _ObsAccFamPaymentsEntity;

                txtTotal.Text = "";
            }

            EnableBtnFields(true);

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Sends the new rows and pending deletions to the service. The returned value becomes
        /// _DonorId, and the grid is then reloaded in "Save" mode, which also turns off the busy
        /// indicator set here.
        /// </summary>
        async void SaveFamMonthlyPaymentsAsync(prcAccFamPayments_SaveFamMonthlyPaymentsArg arg)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client = RenvarexWcfFactory.CreateChannel<svcAccClient, svcAcc>();

            // Call asynchronous method
            decimal? retVal =
                await Task.Factory.FromAsync<prcAccFamPayments_SaveFamMonthlyPaymentsArg, decimal?>(
                client.BeginSaveFamMonthlyPayments, client.EndSaveFamMonthlyPayments, arg, TaskCreationOptions.None);

            string errMsg = Tools.IsErrorEntity(retVal);
            if (errMsg != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }

            _DonorId = retVal.Nvl(0.0m);

            //Call getFunciton to fill the grid with the saved Date
            GetFromPrcAccFamPaymentsArg argNew = new GetFromPrcAccFamPaymentsArg();
            argNew.Donor_Id = _DonorId.Nvl(0.0m);
            argNew.Vchrd_Id = _VchrdId.Nvl(0.0m);
            // The reload is async void, so it runs on without being awaited. The steps below run
            // before the reloaded rows arrive.
            GetAccFamPaymentsEntityAsync(argNew, "Save");


            _DialogResult = true;

            // Pending deletions were sent with this save and are cleared so the next save does not
            // send them again.
            if (_ObsDeletedEntitiesInfo == null)
            {
                _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            else
            {
                _ObsDeletedEntitiesInfo.Clear();
            }
        }
        #endregion
    }
}
