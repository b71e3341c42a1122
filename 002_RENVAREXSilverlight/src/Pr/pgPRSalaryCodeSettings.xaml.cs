/*
 * Maintains payroll salary codes (number, name, type, debit and credit accounts and cost centers)
 * through a grid and an edit panel, or in "VOUCHER" mode builds salary vouchers for a chosen month
 * and year. Startup is one asynchronous chain: combo data, then in voucher mode the saved payment
 * settings, then the grid rows, then per-department account data. Account and cost-center lookups
 * share _AccFlag and _TextChangedFlag: a LostFocus handler sets _AccFlag and opens a search, and
 * the Closed handler fills the fields _AccFlag names. Voucher buttons run server pre-checks whose
 * completions either list what is missing or create the voucher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.PR;


namespace RENVAREX.Silverlight.Pr
{
    public partial class pgPRSalaryCodeSettings : Page
    {
        public event EventHandler SubmitClicked;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 window;

        /// <summary>
        /// Backing list for dg1. Each grid fetch replaces it, or clears it in place when the
        /// service returns null so the bound grid empties. The edit handler reads rows from it by
        /// dg1.SelectedIndex, so grid order and collection order must match.
        /// </summary>
        ObservableCollection<PrSalaryCodes_O> prSalaryCodes;

        /// <summary>
        /// One change flag shared by the twelve lookup text boxes registered in the constructor.
        /// Each lookup LostFocus handler opens a search only while it is true, then sets it back to
        /// false. Leaving a box therefore searches only if some registered box changed since the
        /// flag was last reset.
        /// </summary>
        private Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);

        /// <summary>
        /// Not reassigned anywhere in this class, so the Arabic branches below are the ones that
        /// run and the layout is right-to-left.
        /// </summary>
        RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;
        /// <summary>
        /// Grid index taken by the last edit or delete click; -1 means no row was selected.
        /// </summary>
        int rowIndex = -1;
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Ids of the chosen debit and credit accounts. 0 means none, and btnAddRow_Click sends
        /// them as they stand.
        /// </summary>
        decimal _AccDebitId = 0;
        decimal _AccCreditId = 0;
        /// <summary>
        /// Id of the code loaded for editing, 0 for a new one. It decides whether a save sends an
        /// id, whether LockFields disables fields, and whether GetMaxSalaryCodeNum fetches a
        /// number.
        /// </summary>
        decimal _SalaryCodeId = 0;
        string _AccDebitNum = "";
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Id of the saved voucher-settings record and of its payment account.
        /// GetSalaryVoucherSettingsCompleted loads them and SaveSalarySetting sends them back, so
        /// the same record is written again.
        /// </summary>
        decimal? _PaymentId = 0;
        decimal? _PaymentAccId = 0;
        /// <summary>
        /// Cost-center ids picked through SearchCostCenter. The debit and credit ones go into a
        /// saved salary code, the payment one into the voucher settings.
        /// </summary>
        decimal _CostCenterDebitId = 0;
        decimal _CostCenterCreditId = 0;
        decimal _PaymentCostCenterId = 0;
        /// <summary>
        /// Constructor argument. "VOUCHER" selects the voucher layout and loads payment settings;
        /// any other value gives the salary-code editing layout.
        /// </summary>
        string _Mode = "";
        /// <summary>
        /// Tells the shared search Closed handlers which field set to fill: "Debit", "Credit" or
        /// "Payment". Each lookup handler assigns it right before opening a search, and the Closed
        /// handler reads it when the window returns.
        /// </summary>
        string _AccFlag = "Depit";
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Set by a voucher button before ListSalaryCodeMissed. That method reads it for the
        /// department argument, and its completion reads it to pick the creation routine.
        /// </summary>
        string _Voucher_Type;

        decimal _AccId2 = 0;



        #region new

        #region constructor

        /// <summary>
        /// Sets up the controls synchronously, then starts the asynchronous startup chain through
        /// Init. The busy indicator switched on at the end stays up until that chain, or a settings
        /// save in voucher mode, turns it off.
        /// </summary>
        public pgPRSalaryCodeSettings(string vMode)
        {
            _Mode = vMode;
            InitializeComponent();
            // Month items are the strings "1" to "12", so the selection below must also be a
            // string to match an item.
            for (int i = 1; i <= 12; i++)
                cmbMonth.Items.Add(i.ToString());
            txtYear.Text = CommonValues.YearDescription;
            // In March, for example, this selects the item "3". Voucher calls later read it back
            // through ToolsShare.Nvl as a number.
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();

            MyToolTips();
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Permissions and language texts load asynchronously. GetPerm_Completed applies them
            // and then brings LayoutRoot to full opacity.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The save-screen-setting button stays hidden until btnSetting is clicked.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // Screen Setting
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            // Index 0 is the current setting and 1 the original one. btnScreenSetting_Click passes
            // this index to SaveScreenSetting.
            cmbScreenSetting.SelectedIndex = 0;

            // The same RefBool instance is passed with every lookup box, so the LostFocus handlers
            // below all read and reset this one shared value.
            new TextChangeFlag(txtPaymentCostCenterNum, _TextChangedFlag);
            new TextChangeFlag(txtPaymentCostCenterName, _TextChangedFlag);
            new TextChangeFlag(txtPaymentAccNum, _TextChangedFlag);
            new TextChangeFlag(txtPaymentAccName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccDebitNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccDebitName, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccCreditNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccCreditName, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterDebitNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterDebitName, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterCreditNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtCostCenterCreditName, _TextChangedFlag);

            // In salary-code mode LoadSalaryCodeAcc_Completed clears this at the end of the chain.
            // In voucher mode the settings save started by setting the saved voucher type can
            // clear it first.
            MybusyIndicator.IsBusy = true;
            // Init only starts the combo request; every later step runs from a completion handler.
            Init();
        }
        #endregion

        #region Init
        /// <summary>
        /// Start of the startup chain: GetComboes, FillComboEntityCompleted, GetDg1Data,
        /// GetAllSalaryCodes_Completed, LoadSalaryCodeAcc, LoadSalaryCodeAcc_Completed.
        /// </summary>
        private void Init()
        {
            GetComboes();
        }

        #endregion

        #region Page_Loaded
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1, builds the tab order and puts focus on the
        /// first payment field.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            // TabOrder sets sp1.Width, so it runs before the linked scroll layout is updated.
            TabOrder();
            _ScrollViewConnect.UpdateLayout();
            // Focus starts on the payment account number, which is collapsed in the salary-code
            // layout.
            txtPaymentAccNum.Focus();
        }
        #endregion

        #region GetDg1Data
        /// <summary>
        /// Also called after a save or a delete, so the grid shows the server's current list. Its
        /// completion continues into LoadSalaryCodeAcc.
        /// </summary>
        private void GetDg1Data()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create < PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.GetAllSalaryCodesCompleted += new EventHandler<PrSalaryTransactionService.GetAllSalaryCodesCompletedEventArgs>(GetAllSalaryCodes_Completed);
            s.GetAllSalaryCodesAsync();
        }
        private void GetAllSalaryCodes_Completed(object sender, PrSalaryTransactionService.GetAllSalaryCodesCompletedEventArgs e)
        {
            try
            {
                // A null result keeps the existing collection object and clears it instead of
                // replacing it. The grid then empties rather than showing old rows.
                if (e.Result == null)
                {
                    if (prSalaryCodes == null)
                        prSalaryCodes = new ObservableCollection<PrSalaryCodes_O>();
                    else
                        prSalaryCodes.Clear();
                }
                else
                    prSalaryCodes = e.Result;
                // Rebinding runs in both cases, so the first load, with prSalaryCodes still null,
                // also gets a bound collection.
                dg1.ItemsSource = prSalaryCodes;
            }
            catch {  }
            finally
            {
                // Placed in finally so the account reload, and the busy-indicator reset at its
                // end, still run if binding the grid throws.
                LoadSalaryCodeAcc();
            }
        }
        #endregion

        #region GetComboes
        /// <summary>
        /// Requests every lookup list in one service call. Each ComboEntityParameter names a table,
        /// an id column and a name column; the last two also carry an alias and a where filter,
        /// e.g. voucher types limited to the VOUCHER screen.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> comboes = new ObservableCollection<ComboEntityParameter>();
            comboes.Add(Tools.AddCombo("PR_SALARY_TYPES", "Salary_Type_Id", "Salary_Type_Name_A"));
            comboes.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            comboes.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "DEBIT_CREDIT", "COM_TYPE_ID=26"));
            comboes.Add(Tools.AddCombo("GEN_VOUCHER_TYPES", "VCHR_TYPE_ID", "VCHR_TYPE_NAME_A", "VOUCHER_TYPES", " VCHR_TYPE_SCREEN='VOUCHER' "));
            RefFillComboEntityService.svcFillComboEntityClient s = Utilities.RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            s.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntityCompleted);
            s.FillComboEntityAsync(comboes);
        }
        private void FillComboEntityCompleted(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                // Rows of all requested tables come back in one list. PrepareCombo and the Where
                // below pick each combo's rows by tableName.
                ObservableCollection<ComboEntity> l = e.Result;

                // Extra department entry with id -1, added before the combos are filled so cmbDep
                // offers it next to the real departments.
                RENVAREX.Entities.Reference.ComboEntity entityAll = new RENVAREX.Entities.Reference.ComboEntity();
                entityAll.id = -1;
                entityAll.nameA = "قيد واحد لجميع الدوائر";
                entityAll.tableName = "HR_DEPARTMENTS";
                l.Add(entityAll);

                Tools.PrepareCombo(sp1cmbSalaryType, l, "PR_SALARY_TYPES");
                Tools.PrepareCombo(cmbDep, l, "HR_DEPARTMENTS");
                Tools.PrepareCombo(cmbVoucherType, l, "VOUCHER_TYPES");
                // In voucher mode the payment settings are requested before the grid. Their
                // completion fills the payment fields and the voucher type.
                if(_Mode.Equals("VOUCHER"))
                {
                    GetSalaryVoucherAcc();
                    lblFrmName.Content = "قيد الراتب";
                    VoucherFields(true);
                }
                else
                {
                    VoucherFields(false);
                    lblFrmName.Content = "إعداد بندة الراتب";
                }
                // Rebinds cmbDep to the departments with a non-zero id in ascending id order, so
                // the -1 entry comes first, e.g. ids -1, 3, 7.
                cmbDep.ItemsSource = l.Where(x => x.tableName.Equals("HR_DEPARTMENTS") && ToolsShare.Nvl(x.id ,0) != 0 ).OrderBy(xx => xx.id);
                // Preselects the -1 entry as a decimal, the type the department is later read as
                // through ToolsShare.Nvl(..., 0m). Saves and account loads use -1 until the user
                // picks a department.
                cmbDep.SelectedValue = -1m;
            }
            catch { throw; }
            finally
            {
                // Runs even when filling the combos fails, so the grid still loads.
                GetDg1Data();
            }
        }
        #endregion

        #region VoucherFields
        /// <summary>
        /// Switches between the two layouts. true shows the voucher inputs and buttons, hides the
        /// department picker, sp0 and btnNew, and makes dg1 read-only. false hides the voucher
        /// controls and shows the department picker used by saves and account loads.
        /// </summary>
        private void VoucherFields(bool visibal)
        {
            if(visibal)
            {
                lblVoucherType.Visibility = Visibility.Visible;
                cmbVoucherType.Visibility = Visibility.Visible;
                lblPaymentAccNum.Visibility = Visibility.Visible;
                txtPaymentAccNum.Visibility = Visibility.Visible;
                lblPaymentAccName.Visibility = Visibility.Visible;
                txtPaymentAccName.Visibility = Visibility.Visible;
                lblYear.Visibility = Visibility.Visible;
                txtYear.Visibility = Visibility.Visible;
                lblMonth.Visibility = Visibility.Visible;
                cmbMonth.Visibility = Visibility.Visible;
                btnCreateVoucher.Visibility = Visibility.Visible;
                btnCreateEmpBankVchr.Visibility = Visibility.Visible;
                btnCreateDetEmpVchr.Visibility = Visibility.Visible;
                chbSummation.Visibility = Visibility.Visible;
                chbCostCenter.Visibility = Visibility.Visible;
                lblSummation.Visibility = Visibility.Visible;
                btnVoucherDep.Visibility = Visibility.Visible;
                btnVoucherCompany.Visibility = Visibility.Visible;
                btnVoucherCompanyRequest.Visibility = Visibility.Visible;
                cmbDep.Visibility = Visibility.Collapsed;
                lblDep.Visibility = Visibility.Collapsed;
                sp0.Visibility = Visibility.Collapsed;
                dg1.IsReadOnly = true; 
                // The grid is pushed down to a top margin of 185 in this layout; the false branch
                // leaves its margin as declared.
                dg1.Margin =new Thickness() {Bottom=0,Left=0,Right=0,Top=185};
                btnNew.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Only this branch sets the payment cost-center fields. In voucher mode they keep
                // the visibility declared for them.
                lblPaymentCostCenterNum.Visibility = Visibility.Collapsed;
                txtPaymentCostCenterNum.Visibility = Visibility.Collapsed;
                lblPaymentCostCenterName.Visibility = Visibility.Collapsed;
                txtPaymentCostCenterName.Visibility = Visibility.Collapsed;
                lblVoucherType.Visibility = Visibility.Collapsed;
                cmbVoucherType.Visibility = Visibility.Collapsed;
                lblPaymentAccNum.Visibility = Visibility.Collapsed;
                txtPaymentAccNum.Visibility = Visibility.Collapsed;
                lblPaymentAccName.Visibility = Visibility.Collapsed;
                txtPaymentAccName.Visibility = Visibility.Collapsed;
                lblYear.Visibility = Visibility.Collapsed;
                txtYear.Visibility = Visibility.Collapsed;
                lblMonth.Visibility = Visibility.Collapsed;
                cmbMonth.Visibility = Visibility.Collapsed;
                btnCreateVoucher.Visibility = Visibility.Collapsed;
                btnCreateEmpBankVchr.Visibility = Visibility.Collapsed;
                btnCreateDetEmpVchr.Visibility = Visibility.Collapsed;
                chbSummation.Visibility = Visibility.Collapsed;
                chbCostCenter.Visibility = Visibility.Collapsed;
                lblSummation.Visibility = Visibility.Collapsed;
                btnVoucherDep.Visibility = Visibility.Collapsed;
                btnVoucherCompany.Visibility = Visibility.Collapsed;
                btnVoucherCompanyRequest.Visibility = Visibility.Collapsed;
                cmbDep.Visibility = Visibility.Visible;
                lblDep.Visibility = Visibility.Visible;
                dg1.IsReadOnly = false; 
            }
        }
        #endregion


        #region GetSalaryVoucherAcc
        /// <summary>
        /// Used in voucher mode only. Loads the saved payment account, cost center and voucher type
        /// into the payment fields.
        /// </summary>
        private void GetSalaryVoucherAcc()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.GetSalaryVoucherSettingsCompleted += new EventHandler<PrSalaryTransactionService.GetSalaryVoucherSettingsCompletedEventArgs>(GetSalaryVoucherSettingsCompleted);
            s.GetSalaryVoucherSettingsAsync();
        }
        private void GetSalaryVoucherSettingsCompleted(object sender, PrSalaryTransactionService.GetSalaryVoucherSettingsCompletedEventArgs e)
        {
            // A null result leaves the fields, the ids and the voucher type unchanged, so no
            // settings save is triggered.
            if(e.Result != null)
            {

                if (e.Result != null)
                {
                    // Each text falls back to an empty string when the stored value is null.
                    this.txtPaymentAccNum.Text = ToolsShare.Nvl(e.Result.Acc_Num , "");
                    this.txtPaymentAccName.Text = ToolsShare.Nvl(e.Result.Acc_Name , "");
                    this.txtPaymentCostCenterNum.Text = ToolsShare.Nvl(e.Result.Cost_Center_Num , ""); 
                    this.txtPaymentCostCenterName.Text = ToolsShare.Nvl(e.Result.Cost_Center_Name , "");
                }
                else
                {
                    this.txtPaymentAccNum.Text = "";
                    this.txtPaymentAccName.Text = "";
                    this.txtPaymentCostCenterNum.Text = "";
                    this.txtPaymentCostCenterName.Text = "";
                }
                // The ids are kept apart from the displayed texts because SaveSalarySetting sends
                // ids only.
                _PaymentId = e.Result.Id;
                _PaymentAccId = ToolsShare.Nvl(e.Result.Acc_Id , 0);
                this._PaymentCostCenterId = ToolsShare.Nvl(e.Result.Cost_Center_Id, 0); 
                // Setting SelectedValue here raises cmbVoucherType_SelectionChanged, which saves
                // the settings again. That happens after _PaymentId and the account id above are
                // assigned.
                this.cmbVoucherType.SelectedValue = e.Result.Vchr_Type_Id;

            }
        }
        #endregion

        #region Salary Code
        #region Acc_Debit
        /// <summary>
        /// Emptying the debit account number also drops its name and id, so a later save sends 0
        /// for the debit account.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sp1txtAccDebitNum.Text.Trim().Length == 0)
            {
                sp1txtAccDebitName.Text = "";
                _AccDebitId = 0;
            }
        }
        #region SearchAcc
        /// <summary>
        /// Opens a search window over sub-accounts. vType "NUM" searches by account number and
        /// "NAME" by name; both are compared upper-cased, so the case does not matter. _AccFlag
        /// picks the text box that seeds the search and the box that gets focus after the window
        /// closes.
        /// </summary>
        private void SearchAcc(string vType)
        {
            // ACC_ID has width 0, so it is hidden but still comes back in ReValueDic, where the
            // Closed handler reads it.
            List<SearchColumnInfo> lstColumnSearch = new System.Collections.Generic.List<SearchColumnInfo>() 
            { 
                    new SearchColumnInfo{ColNameA = "ACC_ID" , ColWidth = 0 },
                    new SearchColumnInfo{ColNameA = "RowNo" , ColWidth = 20 }
            };
            Controls.ChildWindow1 chw = new Controls.ChildWindow1();
            Search.SearchLargeData Sd = null;

            // In the number search only ACC_NUM is searchable; the name search below marks
            // ACC_NAME_A searchable instead.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                Sd = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstColumnSearch);


                if (_AccFlag.Equals("Debit"))
                {
                    Sd.SearchValue = sp1txtAccDebitNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtAccDebitName;
                }
                else if (_AccFlag.Equals("Credit"))
                {
                    Sd.SearchValue = sp1txtAccCreditNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtAccCreditName;
                }
                else if (_AccFlag.Equals("Payment"))
                {
                    Sd.SearchValue = txtPaymentAccNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = txtPaymentAccName;
                }
            }

            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 ,  SearchMode = SearchMode.Number, IsSerchable = true  });
                Sd = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstColumnSearch);
                if (_AccFlag.Equals("Debit"))
                {
                    Sd.SearchValue = sp1txtAccDebitName.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtAccDebitName;
                }
                else if (_AccFlag.Equals("Credit"))
                {
                    Sd.SearchValue = sp1txtAccCreditName.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtAccCreditName;
                }
                else if (_AccFlag.Equals("Payment"))
                {
                    Sd.SearchValue = txtPaymentAccName.Text.Trim();
                    Sd.FocusedControlAfterClosed = txtPaymentAccName;
                }
            }

            // The search control is hosted in a new 400 by 400 child window. Closing the window
            // forwards to Sd.Event_Closed.
            Sd.ChildWindowHosted = chw;
            chw.rootGrid.Children.Add(Sd);
            chw.Width = 400;
            chw.Height = 400;
            chw.Title = "Window ";

            Sd.Closed += new EventHandler(frmSearchLargeDataAcc_Closed);  // لربط حدث التمرير من شاشة البحث الى العرض 
            chw.Closed += new EventHandler(Sd.Event_Closed);  // ربط حدث الاقفال
            Sd.ShowAndCloseIfOneRowFound();  // استدعاء الدالتين مباشرة وبدون الحاجة للانتظار إطلاقا
        }

        /// <summary>
        /// Copies the chosen account's name, id and number into the field set named by _AccFlag.
        /// When DialogResult is not true, nothing changes.
        /// </summary>
        private void frmSearchLargeDataAcc_Closed(object sender, EventArgs e)
        {
            SearchBasic search = sender as SearchBasic;
            if (search == null)
                return;
            if (search.DialogResult == true)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                     if (_AccFlag.Equals("Debit"))
                    { 
                              sp1txtAccDebitName.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_A"] , "");
                              // A null id becomes 0, the value the rest of the page treats as "no
                              // account".
                              _AccDebitId = ToolsShare.Nvl(search.ReValueDic["ACC_ID"] , 0);
                              sp1txtAccDebitNum.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NUM"] , "");
                     }

                     if (_AccFlag.Equals("Credit"))
                     {
                         sp1txtAccCreditName.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_A"] , "");
                         _AccCreditId = ToolsShare.Nvl(search.ReValueDic["ACC_ID"] , 0);
                         sp1txtAccCreditNum.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NUM"], "");
                     }
                     else if (_AccFlag.Equals("Payment"))
                     {
                         txtPaymentAccName.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_A"], "");
                         _PaymentAccId = ToolsShare.Nvl(search.ReValueDic["ACC_ID"], 0);
                         txtPaymentAccNum.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NUM"], "");
                     }
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    if (_AccFlag.Equals("Debit"))
                              sp1txtAccDebitName.Text = ToolsShare.Nvl(search.ReValueDic["ACC_NAME_E"] , "");
                }
            }
            
        }
        #endregion
        #endregion

        #region SearchCostCenter
        /// <summary>
        /// Cost-center counterpart of SearchAcc over the COST_CENTER source. Here any vType other
        /// than "NUM" gives the name search.
        /// </summary>
        private void SearchCostCenter(string vType)
        {
            List<SearchColumnInfo> lstColumnSearch = new System.Collections.Generic.List<SearchColumnInfo>() 
            { 
                    new SearchColumnInfo{ColNameA = "COST_CENTER_ID"},
                    new SearchColumnInfo{ColNameA = "RowNo" , ColWidth = 20 }
            };
            Controls.ChildWindow1 chw = new Controls.ChildWindow1();
            Search.SearchLargeData Sd = null;

            if (vType.ToUpper() == "Num".ToUpper())
            {
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                Sd = new Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", lstColumnSearch);

                if (_AccFlag.Equals("Debit"))
                {
                    Sd.SearchValue = sp1txtCostCenterDebitNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtCostCenterDebitName;
                }
                else if (_AccFlag.Equals("Credit"))
                {
                    Sd.SearchValue = sp1txtCostCenterCreditNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtCostCenterCreditName;
                }
                else if (_AccFlag.Equals("Payment"))
                {
                    Sd.SearchValue = txtPaymentCostCenterNum.Text.Trim();
                    Sd.FocusedControlAfterClosed = txtPaymentCostCenterName;
                }
            }
            else
            {
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Number, IsSerchable = true  });
                Sd = new Search.SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", lstColumnSearch);
                if (_AccFlag.Equals("Debit"))
                {
                    Sd.SearchValue = sp1txtCostCenterDebitName.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtCostCenterDebitName;
                }
                else if (_AccFlag.Equals("Credit"))
                {
                    Sd.SearchValue = sp1txtCostCenterCreditName.Text.Trim();
                    Sd.FocusedControlAfterClosed = sp1txtCostCenterCreditName;
                }
                else if (_AccFlag.Equals("Payment"))
                {
                    Sd.SearchValue = txtPaymentCostCenterName.Text.Trim();
                    Sd.FocusedControlAfterClosed = txtPaymentCostCenterName;
                }
            }

            // Two more columns are appended after either branch; the order key is hidden by its
            // width of 0.
            lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0});
            lstColumnSearch.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            Sd.ChildWindowHosted = chw;
            chw.rootGrid.Children.Add(Sd);
            chw.Width = 400;
            chw.Height = 400;
            chw.Title = "Window ";

            Sd.Closed += new EventHandler(frmCostCenterNameSearch_Closed);  // لربط حدث التمرير من شاشة البحث الى العرض 
            chw.Closed += new EventHandler(Sd.Event_Closed);  // ربط حدث الاقفال
            Sd.ShowAndCloseIfOneRowFound();  // استدعاء الدالتين مباشرة وبدون الحاجة للانتظار إطلاقا
        }

        /// <summary>
        /// A closed debit cost center search with no choice resets the debit cost center to "none"
        /// and 0.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic search = sender as SearchBasic;
            if (search.DialogResult == true)
            {
                // Same three-way dispatch as the account search. The name column read depends on
                // _Lng, e.g. COST_CENTER_NAME_A in Arabic.
                if (_AccFlag.Equals("Debit"))
                {
                    sp1txtCostCenterDebitName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _CostCenterDebitId = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_ID"], 0);
                    sp1txtCostCenterDebitNum.Text = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (_AccFlag.Equals("Credit"))
                {
                    sp1txtCostCenterCreditName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _CostCenterCreditId = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_ID"], 0);
                    sp1txtCostCenterCreditNum.Text = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_NUM"], "");
                }
                else if (_AccFlag.Equals("Payment"))
                {
                    txtPaymentCostCenterName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _PaymentCostCenterId = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_ID"], 0);
                    txtPaymentCostCenterNum.Text = ToolsShare.Nvl(search.ReValueDic["COST_CENTER_NUM"], "");
                }
            }
            else if (_AccFlag.Equals("Debit"))
            {
                sp1txtCostCenterDebitName.Text = RENVAREXMessages.None;
                sp1txtCostCenterDebitNum.Text = "";
                _CostCenterDebitId =0;
            }

        }
        #endregion

        #region Acc_Debit_Name
        /// <summary>
        /// Debit cost-center name box: searches by name only while the shared flag is set, then
        /// resets the flag so leaving the box again does not reopen the search.
        /// </summary>
        private void sp1txtCostCenterDebitName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Debit";
                SearchCostCenter("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Acc_Credit
        /// <summary>
        /// Credit account number box. _AccFlag is set before the search because the Closed handler
        /// reads it when the window returns.
        /// </summary>
        private void sp1txtAccCreditNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Credit";
                SearchAcc("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region Acc_Credit_Name
        /// <summary>
        /// Credit cost-center number box; searches cost centers by number for the credit fields.
        /// </summary>
        private void sp1txtCostCenterCreditNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Credit";
                SearchCostCenter("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Credit account name box; searches accounts by name for the credit fields.
        /// </summary>
        private void sp1txtAccCreditName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Credit";
                SearchAcc("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Credit cost-center name box; searches cost centers by name for the credit fields.
        /// </summary>
        private void sp1txtCostCenterCreditName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Credit";
                SearchCostCenter("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region SaleryName
        private void sp1txtSalaryDebitNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if( _AccDebitNum.Equals(ToolsShare.Nvl(sp1txtAccDebitNum.Text, "")))
                return;
        }
        #endregion

        #region dg1 edit/delete
        /// <summary>
        /// Loads the selected grid row into the edit panel. ClearFields runs first so ids from an
        /// earlier row do not carry over into this one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
            // SelectedIndex goes through a string into Nvl. With no selection it is -1, and the
            // handler stops before reading any row.
            rowIndex = ToolsShare.Nvl( dg1.SelectedIndex.ToString() , 0);
            if (rowIndex == -1)
                return;

            int _ind = ToolsShare.Nvl(rowIndex, 0);

            // A non-zero id marks an edit: btnAddRow_Click then sends it with the code, and
            // GetMaxSalaryCodeNum does not fetch a new number.
            _SalaryCodeId = ToolsShare.Nvl(prSalaryCodes[_ind].Salary_Code_Id , 0);
            sp1txtSalaryNameA.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Salary_Name_A, "");
            sp1txtSalaryNum.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Salary_Code_Num , "");
            sp1cmbSalaryType.SelectedValue = ToolsShare.Nvl(prSalaryCodes[_ind].Salary_Type_Id, 0);
            sp1txtAccDebitNum.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Debit_Num, "");
            sp1txtAccDebitName.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Debit_Name, "");
            _AccDebitId = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Debit_Id, 0);
            chbAccSumFlag.IsChecked = ToolsShare.NvlIntToBool(prSalaryCodes[_ind].Acc_Sum_Flag, false);
            sp1txtAccCreditNum.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Credit_Num, "");
            sp1txtAccCreditName.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Credit_Name, "");
            _AccCreditId = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Credit_Id, 0);
            sp1txtCostCenterDebitNum.Text  = ToolsShare.Nvl(prSalaryCodes[_ind].Cost_Center_Debit_Num, "");
            sp1txtCostCenterDebitName.Text  = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Debit_Name, "");
            _CostCenterDebitId = ToolsShare.Nvl(prSalaryCodes[_ind].Cost_Center_Debit_Id, 0);
            sp1txtCostCenterCreditNum.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Cost_Center_Credit_Num, "");
            sp1txtCostCenterCreditName.Text = ToolsShare.Nvl(prSalaryCodes[_ind].Acc_Credit_Name, "");
            _CostCenterCreditId = ToolsShare.Nvl(prSalaryCodes[_ind].Cost_Center_Credit_Id, 0);
            // Runs after _SalaryCodeId is set, since the lock decision depends on it.
            LockFields();
        }

        /// <summary>
        /// For the listed code ids the number, name and type cannot be edited, while accounts and
        /// cost centers stay editable. Any other id re-enables the three fields; ClearFields does
        /// not change them.
        /// </summary>
        private void LockFields()
        {
            if (_SalaryCodeId == 1 || _SalaryCodeId == 2 || _SalaryCodeId == 3 || _SalaryCodeId == 5 || _SalaryCodeId == 8 || _SalaryCodeId == 9 ||
                _SalaryCodeId == 10 || _SalaryCodeId == 15)
            {
                sp1txtSalaryNameA.IsEnabled = false;
                sp1txtSalaryNum.IsEnabled = false;
                sp1cmbSalaryType.IsEnabled = false;
            }
            else
            {
                sp1txtSalaryNameA.IsEnabled = true;
                sp1txtSalaryNum.IsEnabled = true;
                sp1cmbSalaryType.IsEnabled = true;
            }
        }

        /// <summary>
        /// Deletes the selected code in three steps: a local System_Flag check, a server check for
        /// transactions on the code, then the delete. Each step stops with a message when it fails.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString() , 0);
            if (rowIndex == -1)
                return;

            int _ind = ToolsShare.Nvl(rowIndex , 0);
            // Kept in the field because the two completion handlers below read it from there
            // instead of receiving it.
            _SalaryCodeId = ToolsShare.Nvl(((PrSalaryCodes)dg1.SelectedItem).Salary_Code_Id , 0);

            // System_Flag 1 blocks the delete before any server call is made.
            if (ToolsShare.Nvl(((PrSalaryCodes)dg1.SelectedItem).System_Flag , 0) == 1)
            {
                MessageBox.Show("لا يجوز حذف بندة اصلية ");
                return;
            }

            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.IsSalaryCodeHasTransCompleted += new EventHandler<PrSalaryTransactionService.IsSalaryCodeHasTransCompletedEventArgs>(IsSalaryCodeHasTransCompleted);
            s.IsSalaryCodeHasTransAsync(_SalaryCodeId);
        }
        private void IsSalaryCodeHasTransCompleted(object sender, PrSalaryTransactionService.IsSalaryCodeHasTransCompletedEventArgs e)
        {
            // true means transactions exist for the code, so the delete request is never sent.
            if (e.Result)
            {
                MessageBox.Show("يوجد حركات على البندة");
                return;
            }

            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.DeleteSalaryCodeCompleted += new EventHandler<PrSalaryTransactionService.DeleteSalaryCodeCompletedEventArgs>(DeleteSalaryCodeCompleted);
            s.DeleteSalaryCodeAsync(_SalaryCodeId);
        }
        private void DeleteSalaryCodeCompleted(object sender, PrSalaryTransactionService.DeleteSalaryCodeCompletedEventArgs e)
        {
            // A failed delete only shows the message; the grid is not reloaded.
            if (!e.Result)
                MessageBox.Show("Error during deleting"); 
            if (e.Result)
            {
                MessageBox.Show("تم الحذف بنجاح"); 
                // Success reloads the grid, which also runs LoadSalaryCodeAcc again.
                GetDg1Data();
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Discards the panel edits; the grid and the server data are unchanged.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearFields();
        }

        #region btnAddRow_Click
        /// <summary>
        /// Saves the panel as a salary code together with its accounts for the department in
        /// cmbDep. Number, Arabic name and type are required; every account and cost-center id may
        /// be 0.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (sp1txtSalaryNum.Text.Trim().Length == 0 ||
                sp1txtSalaryNameA.Text.Trim().Length == 0 ||
                sp1cmbSalaryType.SelectedValue == null )
            {
                MessageBox.Show("error in data");
                return;
            }

            PrSalaryCodes pr = new PrSalaryCodes();
            // Left unset for a new code; only a positive id from an edit is sent.
            if( _SalaryCodeId  >0 )
                pr.Salary_Code_Id = _SalaryCodeId;
            pr.Salary_Name_A = sp1txtSalaryNameA.Text;
            pr.Salary_Type_Id = ToolsShare.Nvl(sp1cmbSalaryType.SelectedValue, 0m);
            // The number text is converted with a 0 fallback, e.g. "14" becomes 14.
            pr.Salary_Code_Num = ToolsShare.Nvl(sp1txtSalaryNum.Text, 0);
            pr.Acc_Debit_Id = _AccDebitId;
            pr.Acc_Sum_Flag = ToolsShare.NvlBoolToInt(chbAccSumFlag.IsChecked, 0);
            pr.Acc_Credit_Id = _AccCreditId;
            pr.Cost_Center_Debit_Id = _CostCenterDebitId;
            pr.Cost_Center_Credit_Id = _CostCenterCreditId;
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.SaveSalaryCodeWithAccCompleted += new EventHandler<PrSalaryTransactionService.SaveSalaryCodeWithAccCompletedEventArgs>(SaveSalaryCodeWithAcc_Completed);
            // Department id: -1 for the extra entry added in FillComboEntityCompleted, 0 when
            // nothing is selected.
            s.SaveSalaryCodeWithAccAsync(pr, ToolsShare.Nvl(cmbDep.SelectedValue , 0m));
        }
        /// <summary>
        /// The result is not inspected. The panel clears and the grid reloads, and the reload chain
        /// ends by hiding the busy indicator shown during the save.
        /// </summary>
        private void SaveSalaryCodeWithAcc_Completed(object sender, PrSalaryTransactionService.SaveSalaryCodeWithAccCompletedEventArgs e)
        {
            ClearFields();
            _SalaryCodeId = 0;
            GetDg1Data();
        }
        #endregion

        #endregion

        /// <summary>
        /// The max-number request starts before ClearFields. Its reply arrives asynchronously after
        /// the panel is cleared, so the fetched number is not wiped.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            GetMaxSalaryCodeNum();
            ClearFields();
        }

        /// <summary>
        /// Resets the panel's ids and text boxes. The type combo, the department and the enabled
        /// state set by LockFields are left as they are.
        /// </summary>
        private void ClearFields()
        {
            _SalaryCodeId = 0;
            _AccDebitId = 0;
            _AccCreditId = 0;
            _CostCenterDebitId = 0;
            _CostCenterCreditId = 0;
            _AccDebitNum = ""; 
            sp1txtSalaryNameA.Text = "";
            sp1txtSalaryNum.Text = "";
            sp1txtAccDebitNum.Text = "";
            chbAccSumFlag.IsChecked = false;
            sp1txtAccDebitName.Text = "";
            sp1txtCostCenterDebitNum.Text = "";
            sp1txtCostCenterDebitName.Text = "";
            sp1txtAccCreditNum.Text = "";
            sp1txtAccCreditName.Text = "";
            sp1txtCostCenterCreditNum.Text = "";
            sp1txtCostCenterCreditName.Text = "";
        }
        #region GetMaxSalaryCodeNum
        /// <summary>
        /// Asks the server for the next SALARY_CODE_NUM of PR_SALARY_CODES, only while no existing
        /// code is loaded (_SalaryCodeId 0).
        /// </summary>
        private void GetMaxSalaryCodeNum()
        {
            if (ToolsShare.Nvl(_SalaryCodeId, 0) != 0)
                return;
            HosHospitalService4.svcHospital4Client t4c = Utilities.RenvarexWcfFactory.Create <HosHospitalService4.svcHospital4Client>();
            t4c.GetMaxNumCompleted += new EventHandler<HosHospitalService4.GetMaxNumCompletedEventArgs>(GetMaxNum_Completed);
            if (ToolsShare.Nvl(_SalaryCodeId, 0) == 0)
            {
                t4c.GetMaxNumAsync("PR_SALARY_CODES", "SALARY_CODE_NUM");
            }
        }
        private void GetMaxNum_Completed(object sender, HosHospitalService4.GetMaxNumCompletedEventArgs e)
        {
            // A null result leaves the number box empty.
            sp1txtSalaryNum.Text = ToolsShare.Nvl(e.Result, "");
        }

        #endregion
        #endregion

        #region Voucher
        /// <summary>
        /// Any change of the payment account combo saves the voucher settings at once.
        /// </summary>
        private void cmbPaymentAcc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SaveSalarySetting();
        }

        /// <summary>
        /// Sends the current payment settings: the loaded record id, the payment account id, the
        /// selected voucher type (0 when none) and the payment cost center. Called on a
        /// voucher-type change and after a detailed voucher.
        /// </summary>
        private void SaveSalarySetting()
        {
            PrSalaryVoucherSettings sett = new PrSalaryVoucherSettings();
            sett.Id = _PaymentId;
            sett.Acc_Id = _PaymentAccId;
            sett.Vchr_Type_Id = ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m);
            sett.Cost_Center_Id = ToolsShare.Nvl(_PaymentCostCenterId, 0m);
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.SaveSalaryVoucherSettingCompleted += new EventHandler<PrSalaryTransactionService.SaveSalaryVoucherSettingCompletedEventArgs>(SaveSalaryVoucherSettingCompleted);
            s.SaveSalaryVoucherSettingAsync(sett);
        }
        /// <summary>
        /// Its only effect is hiding the busy indicator; the voucher-mode startup and the
        /// detailed-voucher flow end here.
        /// </summary>
        private void SaveSalaryVoucherSettingCompleted(object sender, PrSalaryTransactionService.SaveSalaryVoucherSettingCompletedEventArgs e)
        {
            try
            {
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Saves the settings with the newly selected voucher type.
        /// </summary>
        private void cmbVoucherType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SaveSalarySetting();
        }

        #region CreateSalaryVoucher
        /// <summary>
        /// A result above 0 is shown after the created-voucher text, e.g. 57 gives that text plus "
        /// 57". -1 means no movement for the month; any other value, including 0 or null, shows a
        /// process error.
        /// </summary>
        private void CreateSalaryVoucher_Completed(object sender, PrSalaryTransactionService.CreateSalaryVoucherCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(e.Result, 0) > 0)
                MessageBox.Show(RENVAREXMessages.btnCreateVoucher + " " + ToolsShare.Nvl(e.Result,""));
            else if (ToolsShare.Nvl(e.Result, 0) == -1)
                MessageBox.Show(RENVAREXMessages.NoMovementForThisMonth);
            else
                MessageBox.Show(RENVAREXMessages.ErrorInProcess);
        }
        #endregion

        #region TabOrder
        /// <summary>
        /// Rebuilds the tab order: payment and voucher controls first, then the sp1 edit panel up
        /// to btnAddRow, then the "#1" entry and dg1 last.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtPaymentAccNum, "");
            tabOrder.ControlLstAdd(txtPaymentAccName, "");
            tabOrder.ControlLstAdd(txtPaymentCostCenterNum, "");
            tabOrder.ControlLstAdd(txtPaymentCostCenterName, "");
            tabOrder.ControlLstAdd(cmbVoucherType, "");
            tabOrder.ControlLstAdd(cmbMonth, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnCreateVoucher, "");
            tabOrder.ControlLstAdd(btnVoucherCompany, "");
            tabOrder.ControlLstAdd(btnVoucherCompanyRequest, "");
            tabOrder.ControlLstAdd(chbSummation, "");
            tabOrder.ControlLstAdd(chbCostCenter, "");

            tabOrder.ControlLstAdd(sp1txtSalaryNum, "");
            tabOrder.ControlLstAdd(sp1txtSalaryNameA, "");
            tabOrder.ControlLstAdd(sp1cmbSalaryType, "");
            tabOrder.ControlLstAdd(sp1txtAccDebitNum, "");
            tabOrder.ControlLstAdd(sp1txtAccDebitName, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterDebitNum, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterDebitName, "");
            tabOrder.ControlLstAdd(sp1txtAccCreditNum, "");
            tabOrder.ControlLstAdd(sp1txtAccCreditName, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterCreditNum, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterCreditName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtSalaryNameA, "#1"); // sp1 start
            tabOrder.ControlLstAdd(dg1, "");
            // sp1 takes its width from tabOrder.ScrollWidth, set to 96 above.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
        #endregion

        #region MyToolTips
        /// <summary>
        /// btnNew reuses the add-row tooltip text.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCreateVoucher, RENVAREXMessages.btnCreateVoucher);
        }
        #endregion

        #region btnCreateVoucher
        /// <summary>
        /// Normal voucher: records the type and runs the missing-account check, whose completion
        /// calls CreateVoucher1(-1).
        /// </summary>
        private void btnCreateVoucher_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            _Voucher_Type = "VOUCHER_NORMAL";
            ListSalaryCodeMissed();
              
        }
        /// <summary>
        /// Checks for salary codes without accounts in the selected month and year, allowing 20
        /// minutes for sending and for receiving. The last argument is 1 only for the department
        /// voucher; every other type sends 0.
        /// </summary>
        private void ListSalaryCodeMissed()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            s.ListSalaryCodeMissedCompleted += new EventHandler<PrSalaryTransactionService.ListSalaryCodeMissedCompletedEventArgs>(ListSalaryCodeMissed_Completed);
            if (_Voucher_Type.Equals("VOUCHER_NORMAL") || _Voucher_Type.Equals("VOUCHER_DEP"))
                s.ListSalaryCodeMissedAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(txtYear.Text, 0), _Voucher_Type.Equals("VOUCHER_NORMAL") ?0:1 );
            else 
                s.ListSalaryCodeMissedAsync(ToolsShare.Nvl(cmbMonth.SelectedValue , 0), ToolsShare.Nvl(txtYear.Text , 0) , 0);
        }

        /// <summary>
        /// Each returned value becomes one line of the message. Any line means some codes lack
        /// accounts, so the list is shown and nothing is created. With an empty result the routine
        /// named by _Voucher_Type runs while the busy indicator stays on.
        /// </summary>
        private void ListSalaryCodeMissed_Completed(object sender, PrSalaryTransactionService.ListSalaryCodeMissedCompletedEventArgs e)
        {
            string s = "";
            foreach (KeyValuePair<int, string> l in e.Result)
            {
                s += l.Value + "\n";
            }
            if( !s.Equals(""))
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp w = new MessageBoxPopUp();
                w.Show("يجب تعريف حسابات لهذه البندات", s, Buttons.OkCancel, 400, 300, 1);

            }
            else
            {
                if (_Voucher_Type.Equals("VOUCHER_DEP"))
                    CreateVoucherDep();
                else if (_Voucher_Type.Equals("VOUCHER_NORMAL"))
                    CreateVoucher1(-1);
                else if (_Voucher_Type.Equals("VOUCHER_DETAILS"))
                    CreateVoucherDet(-1);
                else if (_Voucher_Type.Equals("VOUCHER_BANK_EMP"))
                    CreateEmpBankVchr();
            }
             
        }

        /// <summary>
        /// Creates the salary voucher. vDepId is -1 from the normal button and 0 at the end of the
        /// department chain. Voucher type, payment account text and id, month and year must all be
        /// set and non-zero; otherwise the busy indicator is hidden and a message shown.
        /// </summary>
        private void CreateVoucher1(decimal vDepId)
        {
                if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtPaymentAccNum.Text, "").Trim().Length == 0 ||
             _PaymentAccId == 0 || ToolsShare.Nvl(cmbMonth.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtYear.Text, 0m) == 0)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBox.Show("بعض المعلومات لم تسجل");
                    return;
                }

                // Any voucher type other than 1 stops here with a message.
                if( ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m)  != 1 ) // normal
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBox.Show("اختار النوع قيد");
                    return;
                }
                #region createVoucher
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                s.CreateSalaryVoucherCompleted += new EventHandler<PrSalaryTransactionService.CreateSalaryVoucherCompletedEventArgs>(CreateSalaryVoucher_Completed);
                // Sends the payment account id, not the displayed number, along with the summation
                // and cost-center check boxes, each false when unset.
                s.CreateSalaryVoucherAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), ToolsShare.Nvl(_PaymentAccId, 0m), vDepId, ToolsShare.Nvl(chbSummation.IsChecked, false)
                                           , ToolsShare.Nvl(chbCostCenter.IsChecked, false));
          #endregion createVoucher
        }
        #endregion createVoucher

        #region createVoucherDep
        /// <summary>
        /// Changing the department reloads that department's account data.
        /// </summary>
        private void cmbDep_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadSalaryCodeAcc();
        }
        /// <summary>
        /// Fetches account data for the selected department id, 0 when none is selected.
        /// </summary>
        private void LoadSalaryCodeAcc()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.LoadSalaryCodeAccCompleted += new EventHandler<PrSalaryTransactionService.LoadSalaryCodeAccCompletedEventArgs>(LoadSalaryCodeAcc_Completed);
            s.LoadSalaryCodeAccAsync(ToolsShare.Nvl(cmbDep.SelectedValue, 0m));
        }
        private void LoadSalaryCodeAcc_Completed(object sender, PrSalaryTransactionService.LoadSalaryCodeAccCompletedEventArgs e)
        {
            // This return comes before the try, so the finally below does not hide the busy
            // indicator when no codes are loaded.
            if (prSalaryCodes == null)
                return;
            try
            {
                var s = e.Result;
                // The debit and credit account ids of every loaded row are set to null.
                foreach (PrSalaryCodes p in prSalaryCodes)
                {
                    p.Acc_Debit_Id = null;
                    p.Acc_Credit_Id = null;
                }
            }
            catch (Exception) { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion createVoucherDep

        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        #region voucher for department

        /// <summary>
        /// Department voucher: switches the busy indicator on only if it is not already showing,
        /// then runs the missing-account check with the department flag.
        /// </summary>
        private void btnVoucherDep_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process; 
            if(!MybusyIndicator.IsBusy)
                    MybusyIndicator.IsBusy = true;
            _Voucher_Type = "VOUCHER_DEP";
            ListSalaryCodeMissed();
        }
        /// <summary>
        /// First of three department checks that follow the code check: employees without a
        /// department, then departments missing from the codes, then codes missing accounts per
        /// department. CreateVoucher1(0) runs only when all three come back empty.
        /// </summary>
        private void CreateVoucherDep()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            s.ListEmployeesForYearMonthCompleted += new EventHandler<PrSalaryTransactionService.ListEmployeesForYearMonthCompletedEventArgs>(ListEmployeesForYearMonth_Completed);
            s.ListEmployeesForYearMonthAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(txtYear.Text, 0));
        }

        private void ListEmployeesForYearMonth_Completed(object sender, PrSalaryTransactionService.ListEmployeesForYearMonthCompletedEventArgs e)
        {
            string s = "";
            try
            {
                foreach (RENVAREX.Entities.HR.HrEmployees emp in e.Result)
                {
                    // An employee with a null or 0 Dep_Id is listed as "number - Arabic name", one
                    // per line.
                    if (ToolsShare.Nvl(emp.Dep_Id, 0) == 0)
                        s = s + emp.Emp_Num + " - " + emp.Emp_Name_A + "\n"; 
                }
                if (!s.Equals(""))
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp w = new MessageBoxPopUp();
                    w.Show("الاسماء التالية  غير معرف لهم دائرة", s, Buttons.Ok, 400, 500, 1);
                }
                else
                {
                    PrSalaryTransactionService.svcSalaryTransactionClient sc = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                    sc.ListDepartmentsMissedCompleted += new EventHandler<PrSalaryTransactionService.ListDepartmentsMissedCompletedEventArgs>(ListDepartmentsMissed_Completed);
                    sc.ListDepartmentsMissedAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(txtYear.Text, 0));
                }
            }
            catch (Exception) { throw; }
        }
        private void ListDepartmentsMissed_Completed(object sender, PrSalaryTransactionService.ListDepartmentsMissedCompletedEventArgs e)
        {
            string s = "";
            try
            {
                foreach (RENVAREX.Entities.HR.HrDepartments emp in e.Result)
                {
                    s = s + emp.Dep_Num + " - " + emp.Dep_Name_A + "\n";
                }
                // Any department returned here stops the chain and shows the list.
                if (!s.Equals(""))
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp w = new MessageBoxPopUp();
                    w.Show("الدوائر التالية غير موجهة في بندات الراتب  اختار الدائرة ووجهة الحسابات", s, Buttons.Ok, 400, 500, 1);
                }
                else
                {
                    PrSalaryTransactionService.svcSalaryTransactionClient sc = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                    sc.ListSCIDepMissedCompleted += new EventHandler<PrSalaryTransactionService.ListSCIDepMissedCompletedEventArgs>(ListSCIDepMissed_Completed);
                    sc.ListSCIDepMissedAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(txtYear.Text, 0));
                }
            }
            catch (Exception) { throw; }
        }
        private void ListSCIDepMissed_Completed(object sender, PrSalaryTransactionService.ListSCIDepMissedCompletedEventArgs e)
        {
            string s = "";
            foreach (KeyValuePair<int, string> l in e.Result)
            {
                s += l.Value + "\n";
            }
            // Any code returned here stops the chain and shows the list.
            if (!s.Equals(""))
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp w = new MessageBoxPopUp();
                w.Show("يجب تعريف حسابات لهذه البندات للدائرة", s, Buttons.Ok, 400, 500, 1);
            }
            else
            {
                // Every check passed; 0 as the department id selects the department voucher.
                CreateVoucher1(0);
            }
        }
        #endregion

        private void btnVoucherCompany_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Company-request voucher: checks for departments without accounts in the month and year,
        /// then runs createVoucherCompReq when none are found.
        /// </summary>
        private void btnVoucherCompanyRequest_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            if (!MybusyIndicator.IsBusy)
                MybusyIndicator.IsBusy = true;
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.ListSalaryDepMissedCompleted += new EventHandler<PrSalaryTransactionService.ListSalaryDepMissedCompletedEventArgs>(ListSalaryDepMissed_Completed);
            s.ListSalaryDepMissedAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(txtYear.Text, 0));
        }

        private void ListSalaryDepMissed_Completed(object sender, PrSalaryTransactionService.ListSalaryDepMissedCompletedEventArgs e)
        {
            string s = "";
            foreach (KeyValuePair<int, string> l in e.Result)
            {
                s += l.Value + "\n";
            }
            // Any returned department stops here; otherwise the voucher is created.
            if( !s.Equals(""))
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp w = new MessageBoxPopUp();
                w.Show("يجب تعريف حسابات لهذه الدوئر", s, Buttons.Ok, 400, 500, 1);
            }
            else
                createVoucherCompReq();
        }
        private void createVoucherCompReq()
        {
            // This check matches the voucher checks and clears the busy indicator before
            // returning. It has no voucher-type restriction.
            if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtPaymentAccNum.Text, "").Trim().Length == 0 ||
       _PaymentAccId == 0 || ToolsShare.Nvl(cmbMonth.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtYear.Text, 0m) == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show("بعض المعلومات لم تسجل");
                return;
            }

            #region createVoucher
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
                s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                s.CreateSalaryVoucherCompReqCompleted += new EventHandler<PrSalaryTransactionService.CreateSalaryVoucherCompReqCompletedEventArgs>(CreateSalaryVoucherCompReq_Completed);
                // Sends the month, voucher type and payment account id. Unlike the other vouchers,
                // no year, department or check-box values are sent.
                s.CreateSalaryVoucherCompReqAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), ToolsShare.Nvl(_PaymentAccId, 0m));
            #endregion createVoucher
        }
        /// <summary>
        /// A result above 0 is shown as the voucher number; anything else shows a process error.
        /// </summary>
        private void CreateSalaryVoucherCompReq_Completed(object sender, PrSalaryTransactionService.CreateSalaryVoucherCompReqCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(e.Result, 0) > 0)
                MessageBox.Show(RENVAREXMessages.btnCreateVoucher + " " + ToolsShare.Nvl(e.Result, ""));
            else
                MessageBox.Show(RENVAREXMessages.ErrorInProcess);
        }

        private void sp1txtSalaryNameA_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Debit account number box: while the flag is set, searches accounts by number for the
        /// debit fields.
        /// </summary>
        private void sp1txtAccDebitNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Debit";
                SearchAcc("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Debit account name box: while the flag is set, searches accounts by name for the debit
        /// fields.
        /// </summary>
        private void sp1txtAccDebitName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Debit";
                SearchAcc("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Debit cost-center number box: while the flag is set, searches cost centers by number for
        /// the debit fields.
        /// </summary>
        private void sp1txtCostCenterDebitNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Debit";
                SearchCostCenter("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        #region Payment
        /// <summary>
        /// Payment lookups fill the payment texts and ids but do not save them. SaveSalarySetting
        /// runs later, on a voucher-type change or after a detailed voucher.
        /// </summary>
        private void txtPaymentAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Payment";
                SearchAcc("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtPaymentAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Payment";
                SearchAcc("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Payment cost-center number box; a pick sets _PaymentCostCenterId, which the next
        /// settings save sends.
        /// </summary>
        private void txtPaymentCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Payment";
                SearchCostCenter("NUM");
                _TextChangedFlag.Value = false;
            }
        }
        private void txtPaymentCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _AccFlag = "Payment";
                SearchCostCenter("NAME");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region LangPermSetting

        /// <summary>
        /// Applies the language texts, the stored screen settings and the hidden-field permission,
        /// then shows LayoutRoot at full opacity.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Reveals the save-setting button; btnScreenSetting_Click hides it again after saving.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Saves the current or original setting by combo index, then hides the button.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl( cmbScreenSetting.SelectedIndex , 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion

        /// <summary>
        /// Detailed employee voucher: records its type and runs the code check, whose completion
        /// calls CreateVoucherDet(-1).
        /// </summary>
        private void btnCreateDetEmpVchr_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            _Voucher_Type = "VOUCHER_DETAILS";
            ListSalaryCodeMissed();
        }
        /// <summary>
        /// Same checks as CreateVoucher1, including voucher type 1, but the year is also sent to
        /// the server.
        /// </summary>
        private void CreateVoucherDet(decimal vDepId)
        {
            if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtPaymentAccNum.Text, "").Trim().Length == 0 ||
                 _PaymentAccId == 0 || ToolsShare.Nvl(cmbMonth.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtYear.Text, 0m) == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show("بعض المعلومات لم تسجل");
                return;
            }

            if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) != 1) // normal
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show("اختار النوع قيد");
                return;
            }
            #region createVoucher
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            s.CreateSalaryVoucherDetCompleted += new EventHandler<PrSalaryTransactionService.CreateSalaryVoucherDetCompletedEventArgs>(CreateSalaryVoucherDet_Completed);
            s.CreateSalaryVoucherDetAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), ToolsShare.Nvl(_PaymentAccId, 0m) , ToolsShare.Nvl(txtYear.Text, 0),vDepId, ToolsShare.Nvl(chbSummation.IsChecked, false)
                                       , ToolsShare.Nvl(chbCostCenter.IsChecked, false));
            #endregion createVoucher
        }

        /// <summary>
        /// The server returns a text that is shown as-is. The finally saves the settings, and that
        /// save's completion hides the busy indicator.
        /// </summary>
        private void CreateSalaryVoucherDet_Completed(object sender, PrSalaryTransactionService.CreateSalaryVoucherDetCompletedEventArgs e)
        {
            try
            {
                string s = e.Result;
                MessageBoxPopUp w = new MessageBoxPopUp();
                w.Show("", s, Buttons.Ok, 400, 500, 1);
            }
            catch (Exception) { throw; }
            finally
            {
                SaveSalarySetting();
            }
        }

        /// <summary>
        /// Employee bank voucher: goes through the same code check, then CreateEmpBankVchr.
        /// </summary>
        private void btnCreateEmpBankVchr_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            _Voucher_Type = "VOUCHER_BANK_EMP";
            ListSalaryCodeMissed();
        }
        private void CreateEmpBankVchr()
        {
            if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtPaymentAccNum.Text, "").Trim().Length == 0 ||
                 _PaymentAccId == 0 || ToolsShare.Nvl(cmbMonth.SelectedValue, 0m) == 0 || ToolsShare.Nvl(txtYear.Text, 0m) == 0)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show("بعض المعلومات لم تسجل");
                return;
            }

            // This voucher requires type 2; type 1 or any other type stops with a message.
            if (ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m) != 2)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show("اختار النوع صرف");
                return;
            }
            #region createVoucher
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            PrSalaryTransactionService.svcSalaryTransactionClient s = Utilities.RenvarexWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            s.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            s.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            s.CreateEmpBankVchrCompleted += new EventHandler<PrSalaryTransactionService.CreateEmpBankVchrCompletedEventArgs>(CreateEmpBankVchr_Completed);
            s.CreateEmpBankVchrAsync(ToolsShare.Nvl(cmbMonth.SelectedValue, 0), ToolsShare.Nvl(cmbVoucherType.SelectedValue, 0m), ToolsShare.Nvl(_PaymentAccId, 0m), ToolsShare.Nvl(txtYear.Text, 0), ToolsShare.Nvl(chbSummation.IsChecked, false)
                                       , ToolsShare.Nvl(chbCostCenter.IsChecked, false));
            #endregion createVoucher
        }

        /// <summary>
        /// Text containing the word checked below goes to the static popup, any other text to a 400
        /// by 500 popup. The busy indicator is hidden in finally either way.
        /// </summary>
        private void CreateEmpBankVchr_Completed(object sender, PrSalaryTransactionService.CreateEmpBankVchrCompletedEventArgs e)
        {
            try
            {
                string s = e.Result;
                if (s.Contains("صرف"))
                    MessageBoxPopUp.Show(s);
                else
                {
                    MessageBoxPopUp w = new MessageBoxPopUp();
                    w.Show("", s, Buttons.Ok, 400, 500, 1);
                }
            }
            catch (Exception) { throw; }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion
        #endregion

    }
}
