/*
 * Drives an entry screen for one voucher type, 157 or 158 as passed to the constructor. A voucher
 * is a main account with a cost center, plus a grid of counter-account lines that are composed in
 * the sp1 editor fields and summed into txtTotal. Loading runs as a chain of service calls:
 * Navigation or the voucher search yields an id, GetVoucherFromVchrId_Completed fetches the
 * header, GetVouchersD_ChequesFromVchrDId_Completed fetches the lines, and FillData lifts the main
 * account row out of them into the header. Saving turns the header and grid into AccVouchersD
 * rows, adds the main account side, and reloads through the same chain. EnableFields switches
 * between browse mode and edit mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Reference.Silverlight.Views.RefGenImages;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgNoticeOfTheDebtAndCredit : Page
    {
        #region Global Variable
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1. It is created only in Page_Loaded, so it is
        /// still null when the constructor makes its first Navigation call.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Lines shown in dg1 and the source of the AccVouchersD rows built on save. ClearFields,
        /// FillData and the detail load replace the whole collection, so each of them reassigns
        /// dg1.ItemsSource afterwards.
        /// </summary>
        private ObservableCollection<VouchersD_Cheques> _ObsVouchersD_Cheques;
        /// <summary>
        /// Voucher type taken from the constructor. The values 157 and 158 choose which amount
        /// column is shown, which side is totalled, which side the main account takes on save and
        /// which report is printed; any other value skips all of those branches.
        /// </summary>
        private decimal _VchrTypeId;
        /// <summary>
        /// Header of the voucher on screen. Navigation_Completed writes only its Vchr_Id before the
        /// full header is fetched, and a successful save writes back the id returned by the
        /// service.
        /// </summary>
        private AccVouchers _AccVouchers;
        /// <summary>
        /// Id of the loaded voucher, copied from _AccVouchers by FillData. While it is zero,
        /// btnPrint_Click returns without printing.
        /// </summary>
        private decimal _VchrId;
        /// <summary>
        /// Voucher id that btnCancel_Click reloads. ClearFields copies the current id here before
        /// it discards the header, so cancelling a new voucher brings back the voucher that was
        /// shown before New.
        /// </summary>
        private decimal _OldVchrId;        
        /// <summary>
        /// Vchrd_Id of the grid line being edited in the sp1 fields, carried into the rebuilt row;
        /// zero while composing a new line.
        /// </summary>
        private decimal _sp1VchrdId;
        /// <summary>
        /// Main account id, set by the account search or by FillData from the row on the total
        /// side. FillData also uses it as the key for dropping that row from the grid.
        /// </summary>
        private decimal _AccId;        
        /// <summary>
        /// Account id chosen in the sp1 line fields and copied into the grid row by
        /// btnAddRow_Click.
        /// </summary>
        private decimal _sp1AccId;
        /// <summary>
        /// Main cost center id, set by the cost center search or by FillData and written into the
        /// main account row on save.
        /// </summary>
        private decimal _CostCenterId;
        /// <summary>
        /// Cost center id chosen in the sp1 line fields; cancelling its search resets it to zero.
        /// </summary>
        private decimal _sp1CostCenterId;
        /// <summary>
        /// Mirrors the mode set by EnableFields. The grid add, edit, cancel-row and delete-row
        /// handlers return at once while it is false.
        /// </summary>
        private bool _EnabledFlag = false;
        /// <summary>
        /// Grid index, held as text, of the row being edited. An empty value makes the next add
        /// append a row; a non-empty value makes it replace the row at that index.
        /// </summary>
        private string _sp1RowIndex = "";
        /// <summary>
        /// Guard that is false only while btnSave_Click has the main account row appended to the
        /// grid collection. It goes back to true when that row is removed, and again after every
        /// completed save.
        /// </summary>
        private bool _SaveFlag = true;
        private int _FirstTime = 0;
        private RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;
        LangPermSetting _LangPermSetting;
        RENVAREX.Silverlight.Controls.FloatingWindow1 window;
        /// <summary>
        /// One flag shared by every TextChangeFlag registered in the constructor. A LostFocus
        /// handler runs its lookup only when an edit has set the flag, and it clears the flag so
        /// the lookup runs once per edit.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Permission key handed to LangPermSetting. The constructor replaces it for types 157 and
        /// 158 before LangPermSetting is created with it.
        /// </summary>
        string _ScreenPerm = "mnuNoticeOfTheDebtAndCredit";
        #endregion

        #region Constructor

        /// <summary>
        /// The order of steps matters here: the permission key is chosen before LangPermSetting is
        /// built from it, the amount columns are formatted before VchrType hides one of them, and
        /// Navigation("LAST") runs last so the newest voucher of this type loads into controls that
        /// are already configured.
        /// </summary>
        public pgNoticeOfTheDebtAndCredit(decimal vchrTypeId)
        {
            InitializeComponent();

            _Lng = CommonValues.Lng;
            
            // Type 157 takes the debit-notice permission key and type 158 the credit-notice one;
            // any other type keeps the default key set on the field.
            if (ToolsShare.Nvl(vchrTypeId, 0) == 157)
            {
                _ScreenPerm = "mnuAccNoticeOfTheDebit";
            }
            else if (ToolsShare.Nvl(vchrTypeId, 0) == 158)
            {
                _ScreenPerm = "mnuAccNoticeOfTheCredit";
            }

            _AccVouchers = new AccVouchers();
            _VchrId = new decimal();
            _sp1VchrdId = new decimal();
            _AccId = new decimal();
            _OldVchrId = new decimal();
            _VchrTypeId = new decimal();
            _sp1AccId = new decimal();
            _CostCenterId = new decimal();
            _sp1CostCenterId = new decimal();
            _EnabledFlag = false;
            _FirstTime = 0;
            _SaveFlag = true;
            this._ObsVouchersD_Cheques = new ObservableCollection<VouchersD_Cheques>();
            _AccVouchers = new AccVouchers();
            _VchrTypeId = ToolsShare.Nvl(vchrTypeId, 0);
            
            // Each registration ties one text box to the shared _TextChangedFlag. The tc variable
            // is only reassigned and never read.
            TextChangeFlag tc;
            tc = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            tc = new TextChangeFlag(txtAccName, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtVchrdDebit, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtVchrdCredit, _TextChangedFlag);
            tc = new TextChangeFlag(txtVchrdNote, _TextChangedFlag);

            tc = new TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            tc = new TextChangeFlag(txtCostCenterName, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtCostCenterNum, _TextChangedFlag);
            tc = new TextChangeFlag(sp1txtCostCenterName, _TextChangedFlag);

            // The busy indicator stays on until the first load chain reaches FillData or one of
            // the error branches turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Arabic sets a right-to-left layout and shows the Arabic cost center name column;
            // English sets left-to-right and shows the English column. Any other language leaves
            // the XAML defaults in place.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCostCenterNameA")].Visibility = Visibility.Visible;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCostCenterNameE")].Visibility = Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCostCenterNameA")].Visibility = Visibility.Collapsed;
                this.dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtCostCenterNameE")].Visibility = Visibility.Visible;
            }

            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permissions, and only then is the opacity set back to 1.
            LayoutRoot.Opacity = 0;
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            // The positions of these two items, 0 and 1, are the index that btnScreenSetting_Click
            // passes to SaveScreenSetting. Index 0 is preselected.
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

           
            #region Special Setting
            // When this setting is 1, the main account is mirrored against every grid line on
            // save, and each line carries its own note. The single header note is therefore
            // hidden.
            if (RENVAREXCommonDic.SpecialSetting["InDebitCreditNoteAccountDistributedAmongGrid"] == 1)
            {
                lblVchrdNote.Visibility = System.Windows.Visibility.Collapsed;
                txtVchrdNote.Visibility = System.Windows.Visibility.Collapsed;
            }
            #endregion

            
            // Both amount columns are looked up by name and given the common digit format, so grid
            // amounts display in the same format as txtTotal.
            dg1txtVchrdDebit = Tools.GetColFromColName(dg1, "dg1txtVchrdDebit") as DataGridTextColumn;
            dg1txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtVchrdCredit = Tools.GetColFromColName(dg1, "dg1txtVchrdCredit") as DataGridTextColumn;
            dg1txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;

            MyValidation();
            EnableFields(false);
            // Runs after the columns are formatted, and hides the amount column and sp1 amount box
            // that this type does not use.
            VchrType(ToolsShare.Nvl(vchrTypeId, 0));
            dtpVchrDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpVchrDate.SelectedDate = DateTime.Today.Date;
            // Loads the newest voucher of this type. Navigation reads txtVchrNum, which is still
            // empty at this point.
            Navigation("LAST");
        }

        #endregion Constructor
        #region Person Language Setting

        /// <summary>
        /// Runs when the permission request from the constructor completes. It fills the language
        /// texts, applies the saved screen settings and hidden-control permissions, and then
        /// reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();

            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// Shows the save-setting button; btnScreenSetting_Click hides it again after saving.
        /// </summary>
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Saves either the current or the original layout, depending on the combo index (0 or 1),
        /// then hides the button.
        /// </summary>
        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion
        #region Fill Grids & lists
        /// <summary>
        /// Sets up the amount entry for the voucher type. For 158, the lines take debit amounts,
        /// and the main account is credited with their total on save. For 157 it is the reverse:
        /// the lines take credit amounts and the main account is debited. The same visibility is
        /// applied to the grid column and to the sp1 label, panel and text box.
        /// </summary>
        void VchrType(decimal vchrTypeId)
        {
            Visibility dChequeVch = Visibility.Visible;
            Visibility cChequeVch = Visibility.Visible;
            if (ToolsShare.Nvl(vchrTypeId, 0) == 158)
            {
                _ScreenPerm = "mnuAccNoticeOfTheCredit";

                dChequeVch = Visibility.Visible;
                cChequeVch = Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtVchrdDebit")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtVchrdCredit")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (ToolsShare.Nvl(vchrTypeId, 0) == 157)
            {
                _ScreenPerm = "mnuAccNoticeOfTheDebit";

                dChequeVch = Visibility.Collapsed;
                cChequeVch = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtVchrdCredit")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(this.dg1, "dg1txtVchrdDebit")].Visibility = System.Windows.Visibility.Collapsed;
            }

            sp1spVchrdDebit.Visibility = dChequeVch;
            sp1lblVchrdDebit.Visibility = dChequeVch; 
            sp1txtVchrdDebit.Visibility = dChequeVch; 
            sp1spVchrdCredit.Visibility = cChequeVch;
            sp1lblVchrdCredit.Visibility = cChequeVch;
            sp1txtVchrdCredit.Visibility = cChequeVch;
        }

        #endregion
        #region Tab Order & Validation

        /// <summary>
        /// Reused across calls: TabOrder clears its dictionaries before it rebuilds them.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Rebuilds the tab sequence from the header fields, through the sp1 line fields, to the
        /// command buttons. It is called from Page_Loaded, after the controls exist.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            // ScrollWidth starts at 96. After all controls are added, its final value becomes the
            // width of sp1.
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterName, "");
            tabOrder.ControlLstAdd(txtVchrNum, "");
            tabOrder.ControlLstAdd(dtpVchrDate, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(txtVchrdNote, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterNum, "");
            tabOrder.ControlLstAdd(sp1txtCostCenterName, "");
            tabOrder.ControlLstAdd(sp1txtVchrdDebit, "");
            tabOrder.ControlLstAdd(sp1txtVchrdCredit, "");            
            tabOrder.ControlLstAdd(sp1txtVchrdNote, "");
            // btnAddRow is registered a second time with the "#1" tag, so it closes both the
            // header group and the sp1 line group.
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");         
            
            sp1.Width = tabOrder.ScrollWidth;
            // Steps the counter back by one after the last ControlLstAdd.
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// NotNullOnSave fields are checked only when RaiseValidationError is called on them, in
        /// btnAddRow_Click and btnSave_Click. The two amount boxes must hold numbers. The date
        /// picker uses the custom check below.
        /// </summary>
        void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation cv;

            cv = new RENVAREX.Silverlight.Controls.CustomValidation();
            txtVchrNum.SetValidation(cv, ValidationType.NotNullOnSave);

            txtAccNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtAccName.SetValidation(cv, ValidationType.NotNullOnSave);

            sp1txtAccNum.SetValidation(cv, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(cv, ValidationType.NotNullOnSave);
            sp1txtVchrdDebit.SetValidation(cv, ValidationType.Numeric);
            sp1txtVchrdCredit.SetValidation(cv, ValidationType.Numeric);

            CustomValidationRENVAREX cvh;
            cvh = new CustomValidationRENVAREX();
            cvh.customDel = new CustomValidationRENVAREX.CustomDel(dtpVchrDate_Validation);
            dtpVchrDate.SetValidationDtp(cvh);
            
        }
        /// <summary>
        /// Date check for the voucher date. It throws ValidationException when the picker text is
        /// empty or when the date falls outside the range CommonValues.FromDate to
        /// CommonValues.ToDate, and otherwise returns the value unchanged.
        /// </summary>
        string dtpVchrDate_Validation(string vStrValue)
        {
            if (dtpVchrDate.Text.Trim().Length == 0)
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);

            int vDtpVchrDate;
            // The date is turned into an eight-digit yyyyMMdd integer, so comparing it numerically
            // with FromDate and ToDate orders dates in calendar order.
            vDtpVchrDate = ToolsShare.Nvl(Convert.ToDateTime(dtpVchrDate.SelectedDate).ToString("yyyyMMdd"), 0);

            if (vDtpVchrDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || vDtpVchrDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);

            return vStrValue;
        }

        #endregion
        #region Forms Load
        /// <summary>
        /// Scroll linking and tab order need the visual tree, so they are set up here rather than
        /// in the constructor.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            TabOrder();            
            txtVchrNum.Focus();         
        }
        #endregion
        #region Search
        /// <summary>
        /// Opens the account lookup on the ACC_SUB source. searchType ("SP1_T", "MAIN_T" or "MAIN")
        /// decides which fields receive the result and whether typed text seeds the search. txtType
        /// ("NUM" or "NAME") decides which column is searchable.
        /// </summary>
        private void SearchAcc(string searchType, string txtType)
        {
            List<SearchColumnInfo> col = new List<SearchColumnInfo>();
            // ACC_ID is requested with zero width, so the id is returned in ReValueDic for the
            // Closed handler without taking any visible space.
            col.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            col.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            RENVAREX.Silverlight.Controls.ChildWindow1 w = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData s = null;

            // The comparisons are case-insensitive, so callers may pass "NUM" or "Num". The number
            // column is searchable by leading digits.
            if (txtType.ToUpper() == "Num".ToUpper())
            {
                col.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                col.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text });

                s = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", col);
                if (searchType.ToUpper() == "SP1_T".ToUpper())
                {
                    s.SearchValue = sp1txtAccNum.Text.Trim();
                    s.FocusedControlAfterClosed = sp1txtAccName;
                }
                else if (searchType.ToUpper() == "MAIN_T".ToUpper())
                {
                    s.SearchValue = txtAccNum.Text.Trim();
                    s.FocusedControlAfterClosed = txtAccName;
                }
                else if (searchType.ToUpper() == "MAIN".ToUpper())
                {
                    s.FocusedControlAfterClosed = txtAccName;
                }
            }
            if (txtType.ToUpper() == "Name".ToUpper())
            {
                col.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", SearchMode = SearchMode.NumberBeginning, ColWidth = 100 });
                col.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                s = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", col);

                if (searchType.ToUpper() == "SP1_T".ToUpper())
                {
                    s.SearchValue = sp1txtAccName.Text.Trim();
                    s.FocusedControlAfterClosed = sp1txtAccName;
                }
                else if (searchType.ToUpper() == "MAIN_T".ToUpper())
                {
                    s.SearchValue = txtAccName.Text.Trim();
                    s.FocusedControlAfterClosed = txtAccName;
                }
                else if (searchType.ToUpper() == "MAIN".ToUpper())
                {
                    s.FocusedControlAfterClosed = txtAccName;
                }
            }
            s.ChildWindowHosted = w;

            w.rootGrid.Children.Add(s);
            w.Width = 400;
            w.Height = 400;
            w.Title = "Window ";
            // The search type travels in UserState, so the shared Closed handler knows whether to
            // fill the sp1 line fields or the main account fields.
            s.UserState = ToolsShare.Nvl(searchType, "");
            s.Closed += new EventHandler(frmSearchAccOneColumn_Closed);
            s.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK, it copies the id, number and the name in the current language into the fields
        /// named by UserState. On any other result, it empties those same fields, so an account
        /// that was typed but not matched does not stay on screen.
        /// </summary>
        void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {

                SearchBasic s1 = sender as SearchBasic;
                if (s1.DialogResult == true)
                {
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "SP1_T")
                    {
                        _sp1AccId = ToolsShare.Nvl(s1.ReValueDic["ACC_ID"], 0);
                        sp1txtAccNum.Text = ToolsShare.Nvl(s1.ReValueDic["ACC_NUM"], "");
                        sp1txtAccName.Text = ToolsShare.Nvl(s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    }
                    else if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "MAIN_T" || ToolsShare.Nvl(s1.UserState, "").ToUpper() == "MAIN")
                    {
                        _AccId = ToolsShare.Nvl(s1.ReValueDic["ACC_ID"], 0);
                        txtAccNum.Text = ToolsShare.Nvl(s1.ReValueDic["ACC_NUM"], "");
                        txtAccName.Text = ToolsShare.Nvl(s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    }
                }
                else
                {
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "SP1_T")
                    {
                        _sp1AccId = new decimal();
                        sp1txtAccNum.Text = "";
                        sp1txtAccName.Text = "";
                    }
                    else if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "MAIN_T" || ToolsShare.Nvl(s1.UserState, "").ToUpper() == "MAIN")
                    {
                        _AccId = new decimal();
                        txtAccNum.Text = "";
                        txtAccName.Text = "";
                    }
                }

                // Returns focus to the control that the tab order marks as current after the
                // lookup window closes.
                tabOrder.FocusOnCurrentControl();

        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }
        /// <summary>
        /// The flag is cleared before the search opens, so this handler runs the lookup only once
        /// for a given edit.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("MAIN_T", "NUM");
            }
        }

        /// <summary>
        /// Opens the account lookup by number with no search text.
        /// </summary>
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("MAIN", "NUM");
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("MAIN_T", "NAME");
            }
        }

        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("MAIN", "NAME");
        }
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("SP1_T", "NUM");
            }
        }
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchAcc("SP1_T", "NAME");
            }
        }
        #endregion
        #region Grid - Events
        /// <summary>
        /// Commits the sp1 editor fields as a grid line, either appending a new row or replacing
        /// the row being edited. It then recomputes txtTotal and clears the editor. Nothing happens
        /// outside edit mode or while any validation error is displayed.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnabledFlag == false)
                return;

            // Account number and name are always checked. Only one amount box is checked, chosen
            // by the voucher type.
            sp1txtAccName.RaiseValidationError();
            sp1txtAccNum.RaiseValidationError();

            if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
            {
                sp1txtVchrdDebit.RaiseValidationError();
            }
            else if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
            {
                sp1txtVchrdCredit.RaiseValidationError();
            }

            if (validationSummary.HasDisplayedErrors) return;

            // The same name text goes into both the Arabic and English name properties, and the
            // same amount goes into both the base and the F amounts.
            VouchersD_Cheques obj = new VouchersD_Cheques();

            obj.Vchrd_Id = ToolsShare.Nvl(_sp1VchrdId, 0);
            obj.Acc_Id = ToolsShare.Nvl(_sp1AccId, 0);
            obj.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            obj.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            obj.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            
            obj.Cost_Center_Id = ToolsShare.Nvl(_sp1CostCenterId,0);
            obj.Cost_Center_Num = ToolsShare.Nvl(sp1txtCostCenterNum.Text, "");
            obj.Cost_Center_Name_A = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");
            obj.Cost_Center_Name_E = ToolsShare.Nvl(sp1txtCostCenterName.Text, "");

            obj.Vchrd_Debit = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
            obj.Vchrd_F_Debit = ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d);
            obj.Vchrd_Credit = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d);
            obj.Vchrd_F_Credit = ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d);

            obj.Vchrd_Note = ToolsShare.Nvl(sp1txtVchrdNote.Text, "");

            #region Put Obj In Grid
            // An empty _sp1RowIndex appends the row. A non-empty one, set by
            // dg1btnEditDGRow_Click, overwrites the row at that index.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsVouchersD_Cheques.Add(obj);
            }

            if (_sp1RowIndex.Length > 0)
            {
                // The slot is set to null first and then to the new object, giving two
                // replacements at the same index.
                _ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                _ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)] = obj;
            }

            // The total is summed again over every line. For example, with lines of debit 100 and
            // 50 on type 158, txtTotal shows 150 in DigitFormat. Type 157 sums the credit amounts
            // instead.
            double vTotalDebit = 0;
            double vTotalCredit = 0;
            foreach (VouchersD_Cheques objItem in _ObsVouchersD_Cheques)
            {
                vTotalDebit += ToolsShare.Nvl(objItem.Vchrd_Debit, 0d);
                vTotalCredit += ToolsShare.Nvl(objItem.Vchrd_Credit, 0d);
            }
            if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
                txtTotal.Text = ToolsShare.Nvl(vTotalDebit, 0d).ToString(CommonValues.DigitFormat);
            else if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
                txtTotal.Text = ToolsShare.Nvl(vTotalCredit, 0d).ToString(CommonValues.DigitFormat);

            dg1.ItemsSource = _ObsVouchersD_Cheques;
            // The button caption goes back from "Edit" to the add caption after a row is
            // committed.
            this.txbAddRow.Text = RENVAREXMessages.btnAddRow;


            #endregion
            // Clearing the editor also empties _sp1RowIndex, so the next add appends a row again.
            ClearSp1();
        }

        /// <summary>
        /// Resets the sp1 line editor to a blank new line: the ids become zero, the texts become
        /// empty, the amounts become zero in DigitFormat, and the row index is cleared.
        /// </summary>
        void ClearSp1()
        {
            _sp1AccId = new decimal();
            _sp1VchrdId = new decimal();
            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            _sp1CostCenterId = new decimal();
            sp1txtCostCenterNum.Text = "";
            sp1txtCostCenterName.Text = "";
            sp1txtVchrdDebit.Text = decimal.Zero.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = decimal.Zero.ToString(CommonValues.DigitFormat);
            sp1txtVchrdNote.Text = "";
            _sp1RowIndex = "";
        }
        /// <summary>
        /// Empties the header for a new voucher. Before replacing _AccVouchers, it keeps the id of
        /// the voucher being left in _OldVchrId, so cancelling can reload it.
        /// </summary>
        void ClearFields()
        {
            txtVchrNum.Text = "";

            _OldVchrId = ToolsShare.Nvl(_AccVouchers.Vchr_Id, 0);
            _AccVouchers = new AccVouchers();
            _VchrId = new decimal();
            _AccId = new decimal();
            _CostCenterId = new decimal();
            txtAccNum.Text = "";
            txtAccName.Text = "";
            txtCostCenterNum.Text = "";
            txtCostCenterName.Text = "";
            txtVchrdNote.Text = "";
            txtTotal.Text = decimal.Zero.ToString(CommonValues.DigitFormat);

            dtpVchrDate.SelectedDate = DateTime.Today.Date;

            // A fresh collection is created rather than the old one being cleared, and it is bound
            // to the grid at once.
            _ObsVouchersD_Cheques = new ObservableCollection<VouchersD_Cheques>();
            dg1.ItemsSource = _ObsVouchersD_Cheques;
        }

        /// <summary>
        /// Edit mode (true) enables the data fields, the grid area, Save and Cancel. Browse mode
        /// (false) enables New, Edit, Delete, Search, Print and the four navigation buttons
        /// instead. It also records the mode in _EnabledFlag for the grid handlers.
        /// </summary>
        void EnableFields(bool enableFlag)
        {
            _EnabledFlag = enableFlag; //requide in add grids
            //-- Data		
            txtVchrNum.IsEnabled = enableFlag;
            dtpVchrDate.IsEnabled = enableFlag;
            txtAccNum.IsEnabled = enableFlag;
            btnSearcAccNum.IsEnabled = enableFlag;
            txtAccName.IsEnabled = enableFlag;
            btnSearchAccName.IsEnabled = enableFlag;
            txtCostCenterNum.IsEnabled = enableFlag;
            txtCostCenterName.IsEnabled = enableFlag;
            btnSearchCostCenterName.IsEnabled = enableFlag;
            txtVchrdNote.IsEnabled = enableFlag;
            
            // Disabling sv1 in browse mode blocks the sp1 editor and the grid row buttons.
            sv1.IsEnabled = enableFlag;
            
            //--Buttons
            btnCancel.IsEnabled = enableFlag;
            btnSave.IsEnabled = enableFlag;

            btnNew.IsEnabled = !enableFlag;
            btnDelete.IsEnabled = !enableFlag;
            btnEdit.IsEnabled = !enableFlag;
            btnSearch.IsEnabled = !enableFlag;
            btnPrint.IsEnabled = !enableFlag;

            btnNext.IsEnabled = !enableFlag;
            btnPrevious.IsEnabled = !enableFlag;
            btnLast.IsEnabled = !enableFlag;
            btnFirst.IsEnabled = !enableFlag;
        }

        /// <summary>
        /// Discards whatever is in the sp1 editor, including a pending row edit, without touching
        /// the grid.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnabledFlag == false)
                return;
            ClearSp1();
        }
        /// <summary>
        /// A positive debit entered on a line sets the credit box to zero, so a line carries only
        /// one side. A zero, empty or invalid entry leaves the credit box unchanged.
        /// </summary>
        private void sp1txtVchrdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;

                sp1txtVchrdDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                if (ToolsShare.Nvl(sp1txtVchrdDebit.Text, 0d) > 0)
                {
                    sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// The credit-side mirror of the handler above: a positive credit sets the debit box to
        /// zero.
        /// </summary>
        private void sp1txtVchrdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;

                sp1txtVchrdCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;

                if (ToolsShare.Nvl(sp1txtVchrdCredit.Text, 0d) > 0)
                {
                    sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation and, only on Yes, removes the row at dg1.SelectedIndex. The total
        /// is then rebuilt from the remaining lines on the side set by the voucher type.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnabledFlag == false)
                return;            

            MessageBoxPopUp messageBox;
            messageBox = new MessageBoxPopUp();
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The row removed is the selected one, and the total is rebuilt from the
                    // remaining lines.
                    _ObsVouchersD_Cheques.RemoveAt(dg1.SelectedIndex);
                    if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
                        txtTotal.Text = _ObsVouchersD_Cheques.Sum(c => ToolsShare.Nvl(c.Vchrd_Debit, 0d)).ToString(CommonValues.DigitFormat);
                    else if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
                        txtTotal.Text = _ObsVouchersD_Cheques.Sum(c => ToolsShare.Nvl(c.Vchrd_Credit, 0d)).ToString(CommonValues.DigitFormat);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Loads the selected grid row into the sp1 editor and remembers its index, so the next add
        /// replaces that row instead of appending. The names shown follow the current language.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnabledFlag == false)
                return;

            _sp1RowIndex = dg1.SelectedIndex.ToString();
            _sp1VchrdId = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchrd_Id, 0);
            _sp1AccId = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Id, 0);
            
            sp1txtAccNum.Text = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Num, "");
            sp1txtAccName.Text =_Lng == RENVAREXLaneguage.Arabic
               ? ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Name_A, "")
               : ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Acc_Name_E, "");

            _sp1CostCenterId = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Cost_Center_Id, 0);
            sp1txtCostCenterNum.Text = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Cost_Center_Num, "");
            sp1txtCostCenterName.Text =_Lng == RENVAREXLaneguage.Arabic
                ? ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Cost_Center_Name_A, "")
                : ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Cost_Center_Name_E, "");

            // Amounts are reformatted with DigitFormat, so a value of zero shows in the same form
            // that ClearSp1 uses.
            sp1txtVchrdDebit.Text = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchrd_Debit, decimal.Zero).ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchrd_Credit, decimal.Zero).ToString(CommonValues.DigitFormat);

            sp1txtVchrdNote.Text = ToolsShare.Nvl(_ObsVouchersD_Cheques[ToolsShare.Nvl(_sp1RowIndex, 0)].Vchrd_Note, "");

            // The add button caption switches to "Edit" until btnAddRow_Click commits the row.
            this.txbAddRow.Text = RENVAREXMessages.Edit;

            sp1txtAccNum.Focus(); sp1txtAccNum.SelectAll();
        }
        #endregion
        #region Save, New, Delete, Navigation & Transfer
        /// <summary>
        /// Stops at an empty grid, a missing date or a failed header check. Otherwise it fills the
        /// header and builds the detail rows (the grid lines plus the main account side) and sends
        /// them to SaveNotificationAsync. The busy indicator stays on until the save chain
        /// finishes.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // A voucher with no grid lines is rejected before any validation runs.
            if (_ObsVouchersD_Cheques.Count == 0)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DgEmpty, Buttons.Ok);
                return;
            }

            if (ToolsShare.Date_To_Char(dtpVchrDate.Text) == "")
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.YouHaveToEnterDate, Buttons.Ok);
                return;
            }

            txtVchrNum.RaiseValidationError();
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors) return;

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            #region Data

            // Vchr_Id is zero for a new voucher and the loaded id when editing.
            _AccVouchers.Vchr_Id = ToolsShare.Nvl(_VchrId, decimal.Zero);
            _AccVouchers.Vchr_Num = ToolsShare.Nvl(txtVchrNum.Text, "");
            _AccVouchers.Vchr_Date = ToolsShare.Date_To_Char(dtpVchrDate.Text);
            _AccVouchers.Vchr_Type_Id = ToolsShare.Nvl(_VchrTypeId,0);

            #endregion
            // Main account row: it uses the header account, cost center and note, and takes the
            // whole total on the side opposite to the lines.
            VouchersD_Cheques objVouchersD_Cheques = new VouchersD_Cheques()
            {
                Vchrd_Id = decimal.Zero,
                Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero),
                Cost_Center_Id = ToolsShare.Nvl(_CostCenterId, 0),
                
                Vchrd_Note = ToolsShare.Nvl(txtVchrdNote.Text, ""),
            };

            // For type 158 the lines are debits, so the main account is credited with txtTotal.
            // For 157 it is the reverse. Any other type leaves both amounts unset.
            if (ToolsShare.Nvl(_AccVouchers.Vchr_Type_Id, 0) == 158)
            {
                objVouchersD_Cheques.Vchrd_Debit = 0;
                objVouchersD_Cheques.Vchrd_F_Debit = 0;
                objVouchersD_Cheques.Vchrd_Credit = ToolsShare.Nvl(txtTotal.Text, 0d);
                objVouchersD_Cheques.Vchrd_F_Credit = ToolsShare.Nvl(txtTotal.Text, 0d);
            }
            else if (ToolsShare.Nvl(_AccVouchers.Vchr_Type_Id, 0) == 157)
            {
                objVouchersD_Cheques.Vchrd_Debit = ToolsShare.Nvl(txtTotal.Text, 0d);
                objVouchersD_Cheques.Vchrd_F_Debit = ToolsShare.Nvl(txtTotal.Text, 0d);
                objVouchersD_Cheques.Vchrd_Credit = 0;
                objVouchersD_Cheques.Vchrd_F_Credit = 0;
            }
            
            // When the main account is not distributed, the main account row carrying the whole
            // total is appended to the grid collection while the details are built, and _SaveFlag
            // marks it to be taken out again below.
            if (_SaveFlag && RENVAREXCommonDic.SpecialSetting["InDebitCreditNoteAccountDistributedAmongGrid"] == 0)
            {
                _SaveFlag = false;
                _ObsVouchersD_Cheques.Add(objVouchersD_Cheques);
            }

            // Serial numbers start at 1 and rise by one for each row added. In the undistributed
            // mode with debit lines of 100 and 50, the rows are 1 (100), 2 (50) and 3 (the main
            // account, credit 150).
            ObservableCollection<AccVouchersD> obs = new ObservableCollection<AccVouchersD>();
            AccVouchersD objVoucherD;
            int serial = 1;
            foreach (var item in _ObsVouchersD_Cheques)
            {
                objVoucherD = new AccVouchersD()
                {
                    Vchrd_Serial = ToolsShare.Nvl(serial,0),
                    Acc_Id = ToolsShare.Nvl(item.Acc_Id, decimal.Zero),
                    Cost_Center_Id = ToolsShare.Nvl(item.Cost_Center_Id, decimal.Zero),
                    Vchrd_Id = decimal.Zero,
                    Vchrd_Debit = ToolsShare.Nvl(item.Vchrd_Debit, 0d),
                    Vchrd_F_Debit = ToolsShare.Nvl(item.Vchrd_F_Debit, 0d),
                    Vchrd_Credit = ToolsShare.Nvl(item.Vchrd_Credit, 0d),
                    Vchrd_F_Credit = ToolsShare.Nvl(item.Vchrd_F_Credit, 0d),
                    Vchrd_Note = ToolsShare.Nvl(item.Vchrd_Note, ""),
                };
                serial++;

                obs.Add(objVoucherD);

                // In the distributed mode, each line is followed at once by a main account row
                // with the line's debit and credit swapped. Lines of debit 100 and 50 give rows 1
                // (line, 100), 2 (main, credit 100), 3 (line, 50) and 4 (main, credit 50).
                if (RENVAREXCommonDic.SpecialSetting["InDebitCreditNoteAccountDistributedAmongGrid"] == 1)
                {
                    objVoucherD = new AccVouchersD()
                    {
                        Vchrd_Serial = ToolsShare.Nvl(serial, 0),
                        Acc_Id = ToolsShare.Nvl(objVouchersD_Cheques.Acc_Id, decimal.Zero),
                        Cost_Center_Id = ToolsShare.Nvl(objVouchersD_Cheques.Cost_Center_Id, decimal.Zero),
                        Vchrd_Id = ToolsShare.Nvl(objVouchersD_Cheques.Vchrd_Id, 0),

                        Vchrd_Debit = ToolsShare.Nvl(item.Vchrd_Credit, 0d),//Debit -> Credit
                        Vchrd_F_Debit = ToolsShare.Nvl(item.Vchrd_F_Credit, 0d),
                        Vchrd_Credit = ToolsShare.Nvl(item.Vchrd_Debit, 0d),//Credit -> Debit
                        Vchrd_F_Credit = ToolsShare.Nvl(item.Vchrd_F_Debit, 0d),

                        Vchrd_Note = ToolsShare.Nvl(item.Vchrd_Note, ""),
                    };
                    serial++;

                    obs.Add(objVoucherD);
                }
            }

            // The main account row appended above is taken out again once the details are built,
            // and the guard is cleared.
            if (!_SaveFlag && RENVAREXCommonDic.SpecialSetting["InDebitCreditNoteAccountDistributedAmongGrid"] == 0)
            {
                _ObsVouchersD_Cheques.Remove(objVouchersD_Cheques);
                _SaveFlag = true;
            }
            // The header and all detail rows are sent in one call. The response arrives in
            // SaveNotification_Completed.
            RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
            C.SaveNotificationCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.SaveNotificationCompletedEventArgs>(SaveNotification_Completed);
            C.SaveNotificationAsync(_AccVouchers, obs);

        }

        /// <summary>
        /// A result of -999 means the voucher number already exists. Any other result is screened
        /// by IsErrorEntity, and only "CONTINUE" lets the save proceed. After a save, the form
        /// returns to browse mode and reloads the voucher's lines from the service.
        /// </summary>
        private void SaveNotification_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.SaveNotificationCompletedEventArgs e)
        {
            string vRes;

            if (ToolsShare.Nvl(e.Result,0) != -999)
            {
                vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }

            // A positive result is the saved voucher id. It becomes both the current id and the id
            // that Cancel reloads.
            if (e.Result != null && e.Result > 0)
            {
                _AccVouchers.Vchr_Id = ToolsShare.Nvl(e.Result, decimal.Zero);

                _OldVchrId = ToolsShare.Nvl(_AccVouchers.Vchr_Id, 0);
            }

            EnableFields(false);
            // Resets the save guard, as the completed save leaves no main account row in the grid
            // collection.
            _SaveFlag = true;

            RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
            C.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
            C.GetVouchersD_ChequesFromVchrDIdAsync(_AccVouchers.Vchr_Id, 0, "LOAD");
        }

        /// <summary>
        /// Completes the load chain: it checks the first returned item with IsErrorEntity, takes
        /// the returned lines as the grid collection (or an empty one), and passes them to
        /// FillData.
        /// </summary>
        private void GetVouchersD_ChequesFromVchrDId_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs e)
        {
            string vRes;
            try
            {
                // If reading the result fails, the busy indicator is turned off before the
                // exception is rethrown.
                vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A non-empty result replaces the collection. An empty result keeps the current
            // collection object but clears it, and creates a new one only if none exists.
            if (e.Result.Count > 0)
            {
                this._ObsVouchersD_Cheques = e.Result;
            }
            else if (_ObsVouchersD_Cheques == null)
            {
                this._ObsVouchersD_Cheques = new ObservableCollection<VouchersD_Cheques>();
            }
            else
            {
                this._ObsVouchersD_Cheques.Clear();
            }

            FillData(_ObsVouchersD_Cheques);

        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {            
                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient rt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                rt.GetMaxVchrNumCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetMaxVchrNumCompletedEventArgs>(GetMaxVchrNum_Completed);
                GetMaxVchrNumArg ObjGetMaxVchrNumArg;
                ObjGetMaxVchrNumArg = new GetMaxVchrNumArg
                {
                    Vchr_Type_Id = ToolsShare.Nvl(_VchrTypeId, 0),
                    Active_Monthly_Daily_Num = 0,
                    Start_Vchr_Num = "0"
                };
                rt.GetMaxVchrNumAsync(ObjGetMaxVchrNumArg, "ChangeDate");
        }

        /// <summary>
        /// Fills the header from _AccVouchers and the given lines. Every line on the main account
        /// side sets the header account, cost center and note and adds to the total. Those main
        /// account rows are then removed from the collection, which is bound to the grid, and the
        /// busy indicator is turned off.
        /// </summary>
        private void FillData(ObservableCollection<VouchersD_Cheques> obs)
        {
            decimal vVchrdId;
            vVchrdId = new decimal();

            _VchrId = ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero);
            dtpVchrDate.Text = Tools.Char_To_Date(_AccVouchers.Vchr_Date);
            txtVchrNum.Text = ToolsShare.Nvl(_AccVouchers.Vchr_Num, "");

            double total = 0;

            // For 158 the main account is the credited side, so rows with a positive credit are
            // read. For 157 rows with a positive debit are read. With several such rows, the last
            // one decides the header fields, and the total is their sum.
            if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
            {
                foreach (var itemObj in obs)
                {
                    if (ToolsShare.Nvl(itemObj.Vchrd_Credit, 0d) > 0)
                    {
                        _AccId = ToolsShare.Nvl(itemObj.Acc_Id, decimal.Zero);
                        vVchrdId = ToolsShare.Nvl(itemObj.Vchrd_Id, decimal.Zero);
                        txtAccNum.Text = ToolsShare.Nvl(itemObj.Acc_Num, "");
                        txtAccName.Text = ToolsShare.Nvl(itemObj.Acc_Name_A, "");

                        _CostCenterId = ToolsShare.Nvl(itemObj.Cost_Center_Id, 0);
                        txtCostCenterNum.Text = ToolsShare.Nvl(itemObj.Cost_Center_Num, "");
                        txtCostCenterName.Text = ToolsShare.Nvl(itemObj.Cost_Center_Name_A, "");

                        txtVchrdNote.Text = ToolsShare.Nvl(itemObj.Vchrd_Note, "");
                        total += ToolsShare.Nvl(itemObj.Vchrd_Credit, 0d);
                    }
                }
            }
            else if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
            {
                foreach (var itemObj in obs)
                {
                    if (ToolsShare.Nvl(itemObj.Vchrd_Debit, 0d) > 0)
                    {
                        _AccId = ToolsShare.Nvl(itemObj.Acc_Id, decimal.Zero);
                        vVchrdId = ToolsShare.Nvl(itemObj.Vchrd_Id, decimal.Zero);
                        txtAccNum.Text = ToolsShare.Nvl(itemObj.Acc_Num, "");
                        txtAccName.Text = ToolsShare.Nvl(itemObj.Acc_Name_A, "");

                        _CostCenterId = ToolsShare.Nvl(itemObj.Cost_Center_Id, 0);
                        txtCostCenterNum.Text = ToolsShare.Nvl(itemObj.Cost_Center_Num, "");
                        txtCostCenterName.Text = ToolsShare.Nvl(itemObj.Cost_Center_Name_A, "");
                        total += ToolsShare.Nvl(itemObj.Vchrd_Debit, 0d);

                        txtVchrdNote.Text = ToolsShare.Nvl(itemObj.Vchrd_Note, "");
                    }
                }
            }
            txtTotal.Text = ToolsShare.Nvl(total, 0d).ToString(CommonValues.DigitFormat);

            // When no row was found on the main account side, the header account, cost center,
            // note, number and total are blanked.
            if (ToolsShare.Nvl(vVchrdId, 0) == 0)
            { 
                _AccId = new decimal();
                txtAccNum.Text = "";
                txtAccName.Text = "";
                _CostCenterId = new decimal();
                txtCostCenterNum.Text = "";
                txtCostCenterName.Text = "";
                txtTotal.Text = decimal.Zero.ToString(CommonValues.DigitFormat);
                txtVchrdNote.Text = "";
                txtVchrNum.Text = "";
            }

            // Removes every line whose Acc_Id equals the header account. When no main row was
            // found, that id is zero, so lines with a zero account id are removed.
            Tools.RemoveAllHit<VouchersD_Cheques>(obs, c => c.Acc_Id == ToolsShare.Nvl(_AccId, decimal.Zero));

            _ObsVouchersD_Cheques = obs;
            dg1.ItemsSource = _ObsVouchersD_Cheques;

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Only clears the shared change flag; the header note triggers no lookup.
        /// </summary>
        private void txtVchrNote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Switches to edit mode on the voucher that is already loaded; its id stays in _VchrId and
        /// _AccVouchers.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            EnableFields(true);
        }

        /// <summary>
        /// Drops the unsaved edits by reloading the voucher whose id is in _OldVchrId from the
        /// service, after clearing the line editor and returning to browse mode.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            ClearSp1();
            EnableFields(false);
            

            RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
            C.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
            C.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(_OldVchrId, decimal.Zero), "LOAD");
        }

        /// <summary>
        /// Receives a voucher header and starts the detail request. When no header comes back, it
        /// resets _AccVouchers and, depending on the "#"-separated UserState, falls back to the
        /// last or first voucher.
        /// </summary>
        private void GetVoucherFromVchrId_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs e)
        {
            string vRes;
            try
            {
                vRes = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Every call shown here passes "LOAD" with no "#". The split therefore yields one
            // part, and the empty-result branch only turns off the busy indicator.
            string[] vUserState;
            vUserState = e.UserState.ToString().Split('#');
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = false;

                if (_AccVouchers == null)
                    _AccVouchers = new AccVouchers();
                else
                    Tools.ClearFields<AccVouchers>(_AccVouchers);

                if (vUserState.Count() > 1 && vUserState[1].ToUpper() == "NEXT")
                    Navigation("LAST");
                else if (vUserState.Count() > 1 && vUserState[1].ToUpper() == "PREVIOUS")
                    Navigation("FIRST");
                else
                    MybusyIndicator.IsBusy = false;

                return;
            }

            _AccVouchers = e.Result.FirstOrDefault();
            // The loaded id becomes the one that Cancel returns to.
            _OldVchrId = ToolsShare.Nvl(_AccVouchers.Vchr_Id, -1);

            RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
            C.GetVouchersD_ChequesFromVchrDIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVouchersD_ChequesFromVchrDIdCompletedEventArgs>(GetVouchersD_ChequesFromVchrDId_Completed);
            C.GetVouchersD_ChequesFromVchrDIdAsync(_AccVouchers.Vchr_Id, 0, "LOAD");
        }
        #endregion
        #region Navigation

        /// <summary>
        /// Asks the service for the id of the FIRST, PREVIOUS, NEXT or LAST voucher of this type,
        /// relative to the number in txtVchrNum. Any other string only resets the scroll position.
        /// </summary>
        private void Navigation(string navigation)
        {
            // sv1 is enabled for the moment of the scroll and then restored. While
            // _ScrollViewConnect is still null (the constructor call), the scroll fails into the
            // empty catch.
            bool vEnabledFlag = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch
            {
            }
            sv1.IsEnabled = vEnabledFlag;

            if (navigation == "FIRST" || navigation == "PREVIOUS" || navigation == "NEXT" || navigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                RENVAREX.Silverlight.AccVouchersService.svcVouchersClient rt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                rt.NavigationCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.NavigationCompletedEventArgs>(Navigation_Completed);
                // The navigation word is also passed as UserState, so Navigation_Completed knows
                // which direction produced an empty result.
                rt.NavigationAsync(ToolsShare.Nvl(_VchrTypeId, 0), ToolsShare.Nvl(txtVchrNum.Text, ""), navigation, "", navigation);
            }
        }

        /// <summary>
        /// On a non-zero id, it requests that voucher's header. When no id comes back, NEXT asks
        /// for LAST, PREVIOUS asks for FIRST, and any state other than PREVIOUS fills the form with
        /// an empty line list.
        /// </summary>
        private void Navigation_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.NavigationCompletedEventArgs e)
        {
            string vRes;
            try
            {
                vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();

            // Only the id is written here; the rest of the header arrives in
            // GetVoucherFromVchrId_Completed.
            _AccVouchers.Vchr_Id = ToolsShare.Nvl(e.Result, decimal.Zero);

            _OldVchrId = ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero);

            if (ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero) != decimal.Zero)
            {
                C.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                C.GetVoucherFromVchrIdAsync(_AccVouchers.Vchr_Id, "LOAD");
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "NEXT")
                    Navigation("LAST");

                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "PREVIOUS")
                    Navigation("FIRST");
                else
                {
                    FillData(new ObservableCollection<VouchersD_Cheques>());
                    MybusyIndicator.IsBusy = false;

                }

            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

        }
        #endregion

        /// <summary>
        /// Prepares a new voucher: it clears the line editor and the header, enters edit mode and
        /// proposes the next number. The max number is one greater than the service result, so a
        /// result of 41 gives "42", and a null result gives "1".
        /// </summary>
        private void GetMaxVchrNum_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.GetMaxVchrNumCompletedEventArgs e)
        {
            string vRes;
            try
            {
                vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

                ClearSp1();
                ClearFields();

                EnableFields(true);

                if (e.Result != null)
                    txtVchrNum.Text = (ToolsShare.Nvl(e.Result,0)+1).ToString();
                else
                    txtVchrNum.Text = "1";

                txtVchrNum.SelectAll();
                txtVchrNum.Focus();
        }

        /// <summary>
        /// On Yes, it deletes the voucher by Vchr_Id from the cheques, the voucher details and the
        /// header, in that order, in a single service call tagged "MAIN".
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox;
            messageBox = new MessageBoxPopUp();
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    ObservableCollection<DeletedEntityInfo> dels = new ObservableCollection<DeletedEntityInfo>();

                    dels.Add(new DeletedEntityInfo() { EntityName = "AccChequesAll", ColumnName = "Vchr_Id", ColumnData = ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero) });
                    dels.Add(new DeletedEntityInfo() { EntityName = "AccVouchersDAll", ColumnName = "Vchr_Id", ColumnData = ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero) });
                    dels.Add(new DeletedEntityInfo() { EntityName = "AccVouchers", ColumnName = "Vchr_Id", ColumnData = ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero) });

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient C = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    C.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs>(Delete_Completed);
                    // Send and receive timeouts are raised to 20 minutes for this call only.
                    C.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    C.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    C.DeleteAsync(dels, "MAIN");
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// After a successful delete tagged "MAIN", it empties the grid and navigates to the
        /// previous voucher, measured from the number still in txtVchrNum.
        /// </summary>
        private void Delete_Completed(object sender, RENVAREX.Silverlight.AccVouchersService.DeleteCompletedEventArgs e)
        {
            string vRes;
            try
            {
                vRes = Tools.IsErrorEntity(e.Result);
                if (vRes != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vRes);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            if (e.UserState == "MAIN" && _AccVouchers != null)
            {
                _ObsVouchersD_Cheques.Clear();
                Navigation("PREVIOUS");
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }

        /// <summary>
        /// Opens the voucher search limited to the current type, offered as a one-item type list. A
        /// type other than 157 or 158 gives an empty list.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            int vVoachers = 157;
            int vCheque = 158;
            List<ListOfCombo> vLstvVchrType = new List<ListOfCombo>();
            if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
            {
                vLstvVchrType.Add(new ListOfCombo() { EntityName = "lstVchrType", Id = vVoachers, IdName = "Vchr_Type_Id", Num = vVoachers, NameA = "إشعار مدين", NameE = "NoticeOfTheDebit" });
            }
            else if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
            {
                vLstvVchrType.Add(new ListOfCombo() { EntityName = "lstVchrType", Id = vCheque, IdName = "Vchr_Type_Id", Num = vCheque, NameA = "إشعار دائن", NameE = "NoticeOfTheCredit" });
            }
            RENVAREX.Silverlight.Controls.ChildWindow1 w = new ChildWindow1();
            RENVAREX.Silverlight.Search.pgVoucherSearch F = new RENVAREX.Silverlight.Search.pgVoucherSearch(new pgVoucherSearchArg(vLstvVchrType, "pgVoucherSearch", ToolsShare.Nvl(_VchrTypeId, 0), "", "", "", 0, false, ""));
            F.ChildWindowHosted = w;
            w.rootGrid.Children.Add(F);
            w.Width = 800;
            w.Height = 500;
            w.Title = "بحث ";

            F.Closed += new EventHandler(frmgVoucherSearch_Closed);
            w.Closed += new EventHandler(F.Event_Closed);
            w.Show();
        }
        /// <summary>
        /// Only a confirmed choice with a non-zero value loads a voucher. It is loaded through
        /// GetVoucherFromVchrId_Completed, using the VCHR_ID in the result dictionary.
        /// </summary>
        private void frmgVoucherSearch_Closed(object sender, EventArgs e)
        {

                SearchBasic F = sender as SearchBasic;
                if ((F.DialogResult == true) && (F.ReValue != decimal.Zero))
                {

                    RENVAREX.Silverlight.AccVouchersService.svcVouchersClient rt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccVouchersService.svcVouchersClient>();
                    rt.GetVoucherFromVchrIdCompleted += new EventHandler<RENVAREX.Silverlight.AccVouchersService.GetVoucherFromVchrIdCompletedEventArgs>(GetVoucherFromVchrId_Completed);
                    rt.GetVoucherFromVchrIdAsync(ToolsShare.Nvl(F.ReValueDic["VCHR_ID"], 0), "LOAD");

                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
        }

        /// <summary>
        /// Posts a form to ReportPage.aspx in a new browser window, naming the report for this type
        /// together with the voucher id and type. It does nothing while no voucher is loaded.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_VchrId, decimal.Zero) == decimal.Zero) return;
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // DateTime.Now.Ticks makes the r parameter differ on every call.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&"); ;
            
            if (ToolsShare.Nvl(_VchrTypeId, 0) == 157)
            {
                sb.AppendFormat("{0}={1}&", @"RepScreen", @"RepNoticeOfTheDebit");
            }
            else if (ToolsShare.Nvl(_VchrTypeId, 0) == 158)
            {
                sb.AppendFormat("{0}={1}&", @"RepScreen", @"RepNoticeOfTheCredit");
            }
            sb.AppendFormat("{0}={1}&", @"VchrId", ToolsShare.Nvl(_AccVouchers.Vchr_Id, decimal.Zero));
            sb.AppendFormat("{0}={1}&", @"VchrTypeId", ToolsShare.Nvl(_VchrTypeId, 0));
            // Drops the trailing "&" left by the last AppendFormat.
            sb.Remove(sb.Length - 1, 1);

            // A temporary form is appended to the page body, submitted with the POST method, and
            // then removed again.
            HtmlElement f = doc.CreateElement("form");
            f.SetAttribute("action", sb.ToString());
            f.SetAttribute("method", "POST");
            f.SetAttribute("target", "_blank");
            body.AppendChild(f);
            sb.Clear();

            f.Invoke("submit");
            f.Parent.RemoveChild(f);
        }

        /// <summary>
        /// Opens the image viewer for the current voucher id in a floating window, inside the host
        /// held in FloatingWinHst.
        /// </summary>
        private void btnImgViewer_Click(object sender, RoutedEventArgs e)
        {
            window = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgImageViewer f = new pgImageViewer(_AccVouchers.Vchr_Id, "AccVouchers", "AccVouchers");
            window.rootGrid.Children.Add(f);
            window.Width = 700;
            window.Height = 400;
            f.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        #region Cost Center
        /// <summary>
        /// Looks up the header cost center by number, only after an edit. Here the flag is cleared
        /// after the lookup starts.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NAME", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The search button passes isEmpty as true, so the lookup opens without a search text.
        /// </summary>
        private void btnSearchCostCenterName_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "MAIN");
        }

        private void sp1btnCostCenterNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", "SP1");
        }

        private void sp1txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NUM", "SP1");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NAME", "SP1");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens the cost center lookup. type ("NAME" or "NUM") picks the searchable column,
        /// txtType ("MAIN" or "SP1") picks the fields that receive the result, and isEmpty skips
        /// seeding the search with the typed text.
        /// </summary>
        private void SearchCostCenter(bool isEmpty, string type, string txtType)
        {
            List<SearchColumnInfo> col = new List<SearchColumnInfo>();
            col.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ID" });
            col.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });


            RENVAREX.Silverlight.Controls.ChildWindow1 w = new ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData s = null;
            if (type == "NAME")
            {
                col.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning });
                col.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth =200, IsSerchable = true });
              
                // In both branches, focus returns to the cost center name box after the lookup
                // closes.
                s = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.Number, "COST_CENTER_ID", col);

                if (!isEmpty)
                {
                    if (txtType.ToUpper() == "main".ToUpper())
                        s.SearchValue = txtCostCenterName.Text.Trim();
                    else if (txtType.ToUpper() == "SP1".ToUpper())
                        s.SearchValue = sp1txtCostCenterName.Text.Trim();
                }
                if (txtType.ToUpper() == "main".ToUpper())
                    s.FocusedControlAfterClosed = txtCostCenterName;
                else if (txtType.ToUpper() == "SP1".ToUpper())
                    s.FocusedControlAfterClosed = sp1txtCostCenterName;
            }
            else if (type == "NUM")
            {
                col.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                col.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                s = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No", SearchMode.Number, "COST_CENTER_ID", col);

                if (!isEmpty)
                {
                    if (txtType.ToUpper() == "main".ToUpper())
                        s.SearchValue = txtCostCenterNum.Text.Trim();
                    else if (txtType.ToUpper() == "SP1".ToUpper())
                        s.SearchValue = sp1txtCostCenterNum.Text.Trim();
                }
                if (txtType.ToUpper() == "main".ToUpper())
                    s.FocusedControlAfterClosed = txtCostCenterName;
                else if (txtType.ToUpper() == "SP1".ToUpper())
                    s.FocusedControlAfterClosed = sp1txtCostCenterName;
            }
            // The upper-cased txtType is kept in UserState for frmCostCenterNameSearch_Closed,
            // which compares it case-insensitively.
            s.UserState = txtType.ToUpper();
            s.ChildWindowHosted = w;
            w.rootGrid.Children.Add(s);
            w.Width = 400;
            w.Height = 400;
            w.Title = "Window ";
            s.Closed += new EventHandler(frmCostCenterNameSearch_Closed);
            w.Closed += new EventHandler(s.Event_Closed);
            s.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On OK, it fills the name in the current language, the id and the number, for the main or
        /// the sp1 cost center. On any other result, the name shows RENVAREXMessages.None, the
        /// number is emptied and the id is reset to zero.
        /// </summary>
        void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {

                SearchBasic s1 = sender as SearchBasic;
                if (s1.DialogResult == true)
                {
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "main".ToUpper())
                    {
                        txtCostCenterName.Text = ToolsShare.Nvl(s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _CostCenterId = ToolsShare.Nvl(s1.ReValueDic["COST_CENTER_ID"], 0);
                        txtCostCenterNum.Text = ToolsShare.Nvl(s1.ReValueDic["COST_CENTER_NUM"], "");
                    }
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "SP1".ToUpper())
                    {                        
                        sp1txtCostCenterName.Text = ToolsShare.Nvl(s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                        _sp1CostCenterId = ToolsShare.Nvl(s1.ReValueDic["COST_CENTER_ID"], 0);
                        sp1txtCostCenterNum.Text = ToolsShare.Nvl(s1.ReValueDic["COST_CENTER_NUM"], "");
                    }
                }
                else
                {
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "main".ToUpper())
                    {
                        txtCostCenterName.Text = RENVAREXMessages.None; 
                        txtCostCenterNum.Text = ""; _CostCenterId = new decimal();
                    }
                    if (ToolsShare.Nvl(s1.UserState, "").ToUpper() == "SP1".ToUpper())
                    {
                        sp1txtCostCenterName.Text = RENVAREXMessages.None;
                        sp1txtCostCenterNum.Text = ""; _sp1CostCenterId = new decimal();
                    }
                }
        }
        #endregion

        /// <summary>
        /// Shift+F5 in the header note copies that note into the line note.
        /// </summary>
        private void txtVchrdNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F5)
            {
                sp1txtVchrdNote.Text = txtVchrdNote.Text;                
            }            
        }

        /// <summary>
        /// In the line note, Shift+F5 copies the header note, and Shift+F4 copies the note of the
        /// last grid row when the grid has any rows.
        /// </summary>
        private void sp1txtVchrdNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                if (e.Key == Key.F5)
                {
                    sp1txtVchrdNote.Text = txtVchrdNote.Text;
                }
                else if (e.Key == Key.F4)
                {
                    if (_ObsVouchersD_Cheques != null && _ObsVouchersD_Cheques.Count > 0)
                    {
                        sp1txtVchrdNote.Text = _ObsVouchersD_Cheques[_ObsVouchersD_Cheques.Count - 1].Vchrd_Note;
                    }
                }
            }
        }
    }
}
