/*
 * Lets the user build and edit a list of account and cheque credit rows that share out a given
 * expense total, working directly on the collection the caller passes in. The constructor binds
 * the grid to that collection and asks the trans service for the bank and cheque state lists. When
 * the lists arrive, the combos are filled and the credit box is preset to the amount still left to
 * allocate. Account and drawer boxes open search windows when they lose focus with changed text,
 * and the picks fill the hidden ids. The add button appends a row or replaces the row at
 * _RowIndex, and closing raises Closed once with the collection as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;

using SilverFlow.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransPaymentAcc : Page
    {
        /// <summary>
        /// Host that receives the search windows; SearchAcc and SearchDrawer call Add on it, so the
        /// caller must set it before any account or drawer box loses focus with changed text.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private List<ListOfCombo> _lstBanks;
        private List<ListOfCombo> _lstChequeStates;
        /// <summary>
        /// Holds the caller's own collection, not a copy, so every add, replace and remove here is
        /// seen by the caller; it is also the sender passed to Closed.
        /// </summary>
        private ObservableCollection<TransExpensesCredit_Acc_Chq> _obsTransExpensesCredit_Acc_Chq;
        /// <summary>
        /// Rebuilt as a new object on each successful add click, so a replaced grid row is a fresh
        /// instance rather than the old one changed.
        /// </summary>
        private TransExpensesCredit_Acc_Chq _TransExpensesCredit_Acc_Chq;

        /// <summary>
        /// Keys of the row being edited, copied back on save so a replaced row keeps them;
        /// ClearStackPanelFields sets them to 0, and Nvl turns null into 0 for new rows.
        /// </summary>
        private decimal? _TrnsExpCId;
        private decimal? _TrnsBonExpId;

        /// <summary>
        /// Account id from the last account search pick or from the edited row; a cancelled search
        /// or a clear sets it to 0.
        /// </summary>
        private decimal? _AccId;

        /// <summary>
        /// The cheque id only comes from an edited row, while the drawer id can also come from a
        /// drawer search pick.
        /// </summary>
        private decimal? _ChqId;
        private decimal? _ChqDrawerId;

        private RENVAREXLaneguage _Lng;
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Makes Closed fire at most once, whether it is raised by the hosting window's Closed
        /// event or by MethodClosed.
        /// </summary>
        public bool IsClosed = false;
        public event EventHandler SubmitClicked;
        /// <summary>
        /// Raised with the row collection as sender, not this page, so handlers read the final rows
        /// from the sender.
        /// </summary>
        public event EventHandler Closed;

        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get
            {
                return _ChildWindowHosted;
            }
            set
            {
                _ChildWindowHosted = value;
                // Hooks the hosted window's own Closed event, so closing the window from its frame
                // still raises this page's Closed.
                _ChildWindowHosted.Closed += Event_Closed;
            }
        }
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
                // Same as ChildWindowHosted: the floating window's Closed is routed through
                // Event_Closed.
                _FloatingWindowHosted.Closed += Event_Closed;
            }
        }
        public void Event_Closed(object sender, EventArgs e)
        {
            // IsClosed is only set when a subscriber exists, so with no handler attached a later
            // close can still raise Closed.
            if (IsClosed == false)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(_obsTransExpensesCredit_Acc_Chq, new System.Windows.RoutedEventArgs());
                }
        }

        FloatingWindow1 _FloatingWindowHosted;
        System.Windows.Controls.ChildWindow _ChildWindowHosted;

        /// <summary>
        /// One flag shared by the four TextChangeFlag helpers in the constructor; each lost-focus
        /// handler reads it to decide whether to search, then resets it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// -1 puts the panel in add mode; any other value is the grid index that the add button
        /// overwrites.
        /// </summary>
        int _RowIndex = -1;

        /// <summary>
        /// Amount to be shared out; SetTrnsExpCCredit subtracts the rows' credits from it to preset
        /// the credit box.
        /// </summary>
        double _TrnsBonExpDTotal;

        TabInexOrder tabOrder = new TabInexOrder();
                
        public pgTransPaymentAcc(ObservableCollection<TransExpensesCredit_Acc_Chq> vObsTransExpensesCredit_Acc_Chq, double vTrnsBonExpDTotal)
        {
            _Lng = CommonValues.Lng;
            _TrnsBonExpDTotal = vTrnsBonExpDTotal;

            InitializeComponent();

            // The helpers are not stored in fields; each one is given one of the four boxes
            // together with the shared _TextChangedFlag.
            TextChangeFlag _TextChangeFlag1 = new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            TextChangeFlag _TextChangeFlag2 = new TextChangeFlag(sp1txtAccName, _TextChangedFlag);
            TextChangeFlag _TextChangeFlag3 = new TextChangeFlag(sp1txtChqDrawerNum, _TextChangedFlag);
            TextChangeFlag _TextChangeFlag4 = new TextChangeFlag(sp1txtChqDrawerName, _TextChangedFlag);

            // fill the fields
            _obsTransExpensesCredit_Acc_Chq = vObsTransExpensesCredit_Acc_Chq;
            // The grid shows the caller's collection directly, so rows that exist before the page
            // opens appear at once.
            dg1.ItemsSource = _obsTransExpensesCredit_Acc_Chq;

            ObservableCollection<string> obsTablesName = new ObservableCollection<string>();
            obsTablesName.Add(TablesName.BANKS.ToString());
            obsTablesName.Add(TablesName.CHEQUE_STATES.ToString());

            // Stays busy until FillComboes_Completed clears it, on success or on error.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // load combo boxes ***
            svcTransClient svc = RenvarexWcfFactory.Create<svcTransClient>();
            // The handler is attached before the async call so that the result is not missed. The
            // call returns at once, so tooltips, validation and tab order below are set up while
            // the lists are still loading.
            svc.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svc.FillComboesAsync(obsTablesName);

            MyToolTips();
            MyValidation();
            TabOrder();
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links the scroll viewer, grid and panel; btnAddRow_Click reads this object's grid
            // scrollbar, and its try block absorbs an add made before it exists.
            _ScrollViewConnect = new Utilities.ConnectScrolls(sv1, dg1, sp1);
        }
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            ObservableCollection<Entities.OtherEntities.ListOfCombo> obsRes;
            try
            {
                // When the first result is an error entity, the message is shown and loading
                // stops. If the check throws, the busy indicator is cleared, the error is shown
                // and loading stops.
                string strErr = Tools.IsErrorEntity<Entities.OtherEntities.ListOfCombo>(e.Result.FirstOrDefault());
                if (strErr != "CONTINUE")
                { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strErr); return; }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error != null ? e.Error.Message : ex.Message); return; }

            obsRes = e.Result;

            _lstBanks = new List<ListOfCombo>();
            _lstChequeStates = new List<ListOfCombo>();


            // Rows tagged lstBanks go to the bank combo and rows tagged lstChequeStates go to the
            // cheque state combo; other entity names are ignored. Both combos use Id as their
            // value, which the edit handler relies on.
            _lstBanks.AddRange(obsRes.Where(p => p.EntityName == TablesName.lstBanks.ToString()).ToList());
            this.sp1cmbBankId.ItemsSource = _lstBanks;
            this.sp1cmbBankId.SelectedValuePath = "Id";

            _lstChequeStates.AddRange(obsRes.Where(p => p.EntityName == TablesName.lstChequeStates.ToString()).ToList());
            this.sp1cmbChqStatesId.ItemsSource = _lstChequeStates;
            this.sp1cmbChqStatesId.SelectedValuePath = "Id";


            // Chooses the display column by language; for any other language DisplayMemberPath is
            // left unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.sp1cmbBankId.DisplayMemberPath = "NameA";
                this.sp1cmbChqStatesId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.sp1cmbBankId.DisplayMemberPath = "NameE";
                this.sp1cmbChqStatesId.DisplayMemberPath = "NameE";
            }

            // Preselects the first item so the add click, which reads SelectedItem, starts with a
            // choice.
            this.sp1cmbBankId.SelectedIndex = 0;
            this.sp1cmbChqStatesId.SelectedIndex = 0;

            MybusyIndicator.IsBusy = false;

            // The credit is preset only once the lists are in. For example, a total of 1000 with
            // existing rows of 300 and 200 shows 500.
            SetTrnsExpCCredit();
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, RENVAREXMessages.CancelRow);
            ToolTipService.SetToolTip(btnOk, RENVAREXMessages.btnOk);
        }
        private void MyValidation()
        {
            CustomValidation myCustomValidation = new CustomValidation();

            // These rules only surface when btnAddRow_Click calls RaiseValidationError; the drawer
            // number is checked as numeric and the other fields as required on save.
            sp1txtAccNum.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1txtAccName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);

            sp1txtTrnsExpCCredit.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);

            sp1txtChqDrawerNum.SetValidation(myCustomValidation, ValidationType.Numeric);
            sp1txtChqDrawerName.SetValidation(myCustomValidation, ValidationType.NotNullOnSave);
            sp1dtpChqDueDate.SetValidationDtp(myCustomValidation, ValidationType.NotNullOnSave);
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // The account and credit checks always run. Drawer and due date are checked only when
            // a cheque number is typed, so a row without a cheque can be added with those left
            // empty.
            sp1txtAccNum.RaiseValidationError();
            sp1txtAccName.RaiseValidationError();
            sp1txtTrnsExpCCredit.RaiseValidationError();


            if (ToolsShare.Nvl(sp1txtChqNum.Text, "").Trim() != "")
            {
                sp1txtChqDrawerNum.RaiseValidationError();
                sp1txtChqDrawerName.RaiseValidationError();
                sp1dtpChqDueDate.RaiseValidationErrorDtp();
            }

            // Any displayed error stops the add and leaves the panel filled so the user can
            // correct it.
            if (validationSummary.HasDisplayedErrors) return;

            _TransExpensesCredit_Acc_Chq = new TransExpensesCredit_Acc_Chq();

            // Ids come from panel state rather than the boxes: 0 for a new row or after a
            // cancelled search, and the original keys when editing.
            _TransExpensesCredit_Acc_Chq.Trns_Exp_C_Id = ToolsShare.Nvl(_TrnsExpCId, 0);
            _TransExpensesCredit_Acc_Chq.Trns_Bon_Exp_Id = ToolsShare.Nvl(_TrnsBonExpId, 0);

            _TransExpensesCredit_Acc_Chq.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            _TransExpensesCredit_Acc_Chq.Chq_Id = ToolsShare.Nvl(_ChqId, 0);
            _TransExpensesCredit_Acc_Chq.Chq_Drawer_Id = ToolsShare.Nvl(_ChqDrawerId, 0);
            // Bank and state ids and names are read from the selected combo items, not from
            // SelectedValue.
            _TransExpensesCredit_Acc_Chq.Bank_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbBankId.SelectedItem).Id, 0);
            _TransExpensesCredit_Acc_Chq.Chq_States_Id = ToolsShare.Nvl(((ListOfCombo)sp1cmbChqStatesId.SelectedItem).Id, 0);

            _TransExpensesCredit_Acc_Chq.Acc_Num = ToolsShare.Nvl(sp1txtAccNum.Text, "");

            // The name is written only to the current language's column, so on an edit the other
            // language's name from the old row is not carried into the replacement object.
            if (_Lng == RENVAREXLaneguage.Arabic)
                _TransExpensesCredit_Acc_Chq.Acc_Name_A = ToolsShare.Nvl(sp1txtAccName.Text, "");
            else if(_Lng == RENVAREXLaneguage.English)
                _TransExpensesCredit_Acc_Chq.Acc_Name_E = ToolsShare.Nvl(sp1txtAccName.Text, "");
            
            // The credit text is converted with a double default of 0.0, and the drawer number
            // below with an int default of 0.
            _TransExpensesCredit_Acc_Chq.Trns_Exp_C_Credit = ToolsShare.Nvl(sp1txtTrnsExpCCredit.Text, 0.0);
            _TransExpensesCredit_Acc_Chq.Trns_Exp_C_Note = ToolsShare.Nvl(sp1txtTrnsExpCNote.Text, "");

            _TransExpensesCredit_Acc_Chq.Chq_Num = ToolsShare.Nvl(sp1txtChqNum.Text, "");
            _TransExpensesCredit_Acc_Chq.Chq_Drawer_Num = ToolsShare.Nvl(sp1txtChqDrawerNum.Text, 0);

            if (_Lng == RENVAREXLaneguage.Arabic)
                _TransExpensesCredit_Acc_Chq.Chq_Drawer_Name_A = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");
            else if(_Lng == RENVAREXLaneguage.English)
                _TransExpensesCredit_Acc_Chq.Chq_Drawer_Name_E = ToolsShare.Nvl(sp1txtChqDrawerName.Text, "");


            // The picker text is stored in string form through Date_To_Char; the edit handler
            // turns it back with Char_To_Date.
            _TransExpensesCredit_Acc_Chq.Chq_Due_Date = ToolsShare.Date_To_Char(sp1dtpChqDueDate.Text);

            if (_Lng == RENVAREXLaneguage.Arabic)
                _TransExpensesCredit_Acc_Chq.Bank_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbBankId.SelectedItem).NameA, "");
            else if(_Lng == RENVAREXLaneguage.English )
                _TransExpensesCredit_Acc_Chq.Bank_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cmbBankId.SelectedItem).NameE, "");
            
            
            if (_Lng == RENVAREXLaneguage.Arabic)
                _TransExpensesCredit_Acc_Chq.Chq_States_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbChqStatesId.SelectedItem).NameA, "");
            else if(_Lng == RENVAREXLaneguage.English)
                _TransExpensesCredit_Acc_Chq.Chq_States_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cmbChqStatesId.SelectedItem).NameE, "");


            // Add mode appends the row; edit mode swaps it in at the same index, so the grid order
            // is kept.
            if (_RowIndex == -1)
            {
                _obsTransExpensesCredit_Acc_Chq.Add(_TransExpensesCredit_Acc_Chq);
            }
            else
            {
                // A row delete keeps this index on the edited row, or drops the edit with it.
                _obsTransExpensesCredit_Acc_Chq[_RowIndex] = _TransExpensesCredit_Acc_Chq;
            }

            dg1.ItemsSource = _obsTransExpensesCredit_Acc_Chq;

            // Clearing after the save returns to add mode and recomputes the remaining credit
            // including the saved row; with a total of 1000, adding a row of 400 leaves 600 in the
            // box.
            ClearStackPanelFields();

            try
            {
                // Scrolls to the end so a newly added row is visible; any failure, such as the
                // scroll link not being built yet, is ignored.
                dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);// end
            }
            catch { }
        }
        private void ClearStackPanelFields()
        {
            // Drops earlier errors so that the next add starts from a clean summary.
            validationSummary.Errors.Clear();

            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";

            // The credit box is refilled with the remaining amount instead of being blanked.
            SetTrnsExpCCredit();
       
            sp1txtTrnsExpCNote.Text = "";

            sp1txtChqNum.Text = "";
            sp1txtChqDrawerNum.Text = "";
            sp1txtChqDrawerName.Text = "";
            sp1dtpChqDueDate.Text = "";

            this.sp1cmbBankId.SelectedIndex = 0;
            this.sp1cmbChqStatesId.SelectedIndex = 0;

            // Returns to add mode and zeroes all ids so the next new row does not inherit the keys
            // of a previously edited row.
            _RowIndex = -1;

            _TrnsExpCId = 0;
            _TrnsBonExpId = 0;

            _AccId = 0;

            _ChqId = 0;
            _ChqDrawerId = 0;

            // Restores the button label that the edit handler changed to Edit.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only if one of the four watched boxes changed since the last reset; the
            // flag is cleared afterwards so leaving the box again does nothing.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Builds the account search: vType "Num" or "Name", compared without case, chooses which
        /// column is searchable and focused. When vIsEmpty is false, the matching box's text seeds
        /// the search.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstSearchColumnInfo;
            vLstSearchColumnInfo = new List<SearchColumnInfo>();
            
            // ACC_ID has zero width: it is carried so the close handler can read it from
            // ReValueDic, but it is not shown.
            vLstSearchColumnInfo.Add(new SearchColumnInfo 
            { ColNameA = "ACC_ID", ColWidth = 0 });
            
            vLstSearchColumnInfo.Add(new SearchColumnInfo 
            { ColNameA = "RowNo", ColWidth = 20 });

            if (vType.ToUpper() == "Num".ToUpper())
            {
                vLstSearchColumnInfo.Add(new SearchColumnInfo
                    {   ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100
                      , SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                
                vLstSearchColumnInfo.Add(new SearchColumnInfo
                    { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if(vType.ToUpper() == "Name".ToUpper())
            {
                vLstSearchColumnInfo.Add(new SearchColumnInfo 
                    { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                
                vLstSearchColumnInfo.Add(new SearchColumnInfo
                    {   ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 
                      , SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }
            
            var vFloatingWindow = new FloatingWindow1();
            SearchLargeData vLargeData = null;

            // Searches the ACC_SUB table with ACC_ID as the key column.
            vLargeData = new SearchLargeData(TablesName.ACC_SUB.ToString(), "ALL", "ACC_ID", vLstSearchColumnInfo);
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper()) 
                    vLargeData.SearchValue = sp1txtAccNum.Text;
                else if(vType.ToUpper() == "Name".ToUpper()) 
                    vLargeData.SearchValue = sp1txtAccName.Text;
            }
            // After the window closes, focus moves on to the credit box.
            vLargeData.FocusedControlAfterClosed = sp1txtTrnsExpCCredit;
            vLargeData.FloatingWindowHosted = vFloatingWindow;

            vFloatingWindow.rootGrid.Children.Add(vLargeData);

            vFloatingWindow.Width  = 400;
            vFloatingWindow.Height = 400;

            // The window goes onto FloatingWinHst, which therefore must not be null here.
            FloatingWinHst.Add(vFloatingWindow);

            string _Header = RENVAREXMessages.PgAccSearch;// "Search Account";
            vFloatingWindow.Title = _Header;

            // The result handler is attached before the window is shown, so a pick that closes the
            // window straight away is still handled.
            vLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);

            vLargeData.ShowAndCloseIfOneRowFound();
        }

        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic SearchBasicHosted = sender as SearchBasic;

            if (SearchBasicHosted.DialogResult == true)
            {
                // A confirmed pick fills the id, number and name in the current language's column;
                // the name key is the Arabic one for Arabic and the English one otherwise.
                _AccId = ToolsShare.Nvl(SearchBasicHosted.ReValueDic["ACC_ID"], 0);
                sp1txtAccNum.Text = ToolsShare.Nvl(SearchBasicHosted.ReValueDic["ACC_NUM"], "");
                sp1txtAccName.Text = ToolsShare.Nvl(SearchBasicHosted.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                // A cancel clears the id and both boxes, so no id from an earlier pick survives
                // next to typed text.
                _AccId = 0;
                sp1txtAccNum.Text = "";
                sp1txtAccName.Text = "";
            }
        }

        private void sp1txtChqDrawerNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDrawer(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1txtChqDrawerName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchDrawer(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Same flow as SearchAcc on CHQ_DRAWER. In both modes, number and name are searchable;
        /// only the focused column and where focus goes after closing differ.
        /// </summary>
        private void SearchDrawer(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstSearchColumnInfo;
            vLstSearchColumnInfo = new List<SearchColumnInfo>();

            vLstSearchColumnInfo.Add(new SearchColumnInfo 
            { ColNameA = "CHQ_DRAWER_ID" });

            FloatingWindow1 vFloatingWindow = new FloatingWindow1();

            SearchLargeData vLargeData = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                vLstSearchColumnInfo.Add(new SearchColumnInfo 
                    { ColNameA = "CHQ_DRAWER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning
                        , IsSerchable = true });

                vLstSearchColumnInfo.Add(new SearchColumnInfo
                     {   ColNameA = "CHQ_DRAWER_NAME_A", ColNameE = "CHQ_DRAWER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200
                        , SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

                vLargeData = new SearchLargeData(TablesName.CHQ_DRAWER.ToString(), "ALL", "CHQ_DRAWER_ID", vLstSearchColumnInfo);
                // The drawer search value is trimmed, unlike the account search value.
                if (vIsEmpty == false) vLargeData.SearchValue = sp1txtChqDrawerName.Text.Trim(); 
                
                // After a name search focus returns to the name box; after a number search it
                // moves on to the due date.
                vLargeData.FocusedControlAfterClosed = sp1txtChqDrawerName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                vLstSearchColumnInfo.Add(new SearchColumnInfo 
                    { ColNameA = "CHQ_DRAWER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning
                        , IsSerchable = true, IsFocused = true });

                vLstSearchColumnInfo.Add(new SearchColumnInfo
                    {   ColNameA = "CHQ_DRAWER_NAME_A", ColNameE = "CHQ_DRAWER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200
                       , SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

                vLargeData = new SearchLargeData(TablesName.CHQ_DRAWER.ToString(), "ALL", "CHQ_DRAWER_ID", vLstSearchColumnInfo);
                if (vIsEmpty == false) vLargeData.SearchValue = sp1txtChqDrawerNum.Text.Trim();
                vLargeData.FocusedControlAfterClosed = sp1dtpChqDueDate;
            }


            vLargeData.FloatingWindowHosted = vFloatingWindow;

            vFloatingWindow.rootGrid.Children.Add(vLargeData);

            vFloatingWindow.Width = 400;
            vFloatingWindow.Height = 400;

            FloatingWinHst.Add(vFloatingWindow);

            string _Header = RENVAREXMessages.Search;
            vFloatingWindow.Title = _Header;

            vLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedChqDrawer);
            vLargeData.ShowAndCloseIfOneRowFound();
        }

        void frmSearchOneColumn_ClosedChqDrawer(object sender, EventArgs e)
        {
            SearchBasic SearchBasicHosted = sender as SearchBasic;

            if (SearchBasicHosted.DialogResult == true)
            {
                // Mirrors the account handler: a pick fills the drawer id and boxes, a cancel
                // clears all three.
                _ChqDrawerId = ToolsShare.Nvl(SearchBasicHosted.ReValueDic["CHQ_DRAWER_ID"], 0);
                sp1txtChqDrawerNum.Text = ToolsShare.Nvl(SearchBasicHosted.ReValueDic["CHQ_DRAWER_NUM"], "");
                sp1txtChqDrawerName.Text = ToolsShare.Nvl(SearchBasicHosted.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CHQ_DRAWER_NAME_A" : "CHQ_DRAWER_NAME_E"], "");
            }
            else
            {
                _ChqDrawerId = 0;
                sp1txtChqDrawerNum.Text = "";
                sp1txtChqDrawerName.Text = "";
            }
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and the click then does nothing.
            int vDelIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (vDelIndex == -1) return;
            _obsTransExpensesCredit_Acc_Chq.RemoveAt(vDelIndex);
            dg1.ItemsSource = _obsTransExpensesCredit_Acc_Chq;
            // Keep a pending edit pointing at its row; if that row was deleted, drop the edit.
            if (vDelIndex == _RowIndex) ClearStackPanelFields();
            else if (_RowIndex != -1 && vDelIndex < _RowIndex) _RowIndex--;
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // _RowIndex is assigned before the check; with no selection it becomes -1, which is
            // add mode anyway.
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) return;

            // Copies the row's keys into panel state so that saving writes them back to the
            // replacement row.
            _TrnsExpCId = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Trns_Exp_C_Id, 0);
            _TrnsBonExpId = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Trns_Bon_Exp_Id, 0);

            _AccId = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Acc_Id, 0);
            _ChqId = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Id, 0);
            _ChqDrawerId = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Drawer_Id, 0);

            // Selects by value through the Id path set in FillComboes_Completed.
            sp1cmbBankId.SelectedValue = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Bank_Id, 0);
            sp1cmbChqStatesId.SelectedValue = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_States_Id, 0);

            sp1txtAccNum.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Acc_Num, "");
            
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtAccName.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Acc_Name_A, "");
            else  if(_Lng == RENVAREXLaneguage.English)
                sp1txtAccName.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Acc_Name_E, "");


            // Formatted with DigitFormat so it looks the same as the preset remaining-credit text.
            sp1txtTrnsExpCCredit.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Trns_Exp_C_Credit, 0.0).ToString(CommonValues.DigitFormat);
            sp1txtTrnsExpCNote.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Trns_Exp_C_Note, "");

            sp1txtChqNum.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Num, "");
            sp1txtChqDrawerNum.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Drawer_Num, "");
            
            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Drawer_Name_A, "");
            else if(_Lng == RENVAREXLaneguage.English)
                sp1txtChqDrawerName.Text = ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Drawer_Name_E, "");


            sp1dtpChqDueDate.Text = Tools.Char_To_Date(_obsTransExpensesCredit_Acc_Chq[_RowIndex].Chq_Due_Date);

            // The Edit label marks replace mode until ClearStackPanelFields resets it.
            txbAddRow.Text = RENVAREXMessages.Edit;

            // Focus and selection go to the account number so it can be overtyped at once.
            sp1txtAccNum.Focus();
            sp1txtAccNum.SelectAll();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // OK passes true; the value only matters when the page is hosted in a ChildWindow.
            MethodClosed(true);
        }
        /// <summary>
        /// Closes whichever window hosts the page, checking the floating window first, and raises
        /// Closed once with the row collection as sender.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                // If Close raises the window's Closed event through Event_Closed, IsClosed is
                // already true and the check below does not raise it again.
                FloatingWindowHosted.Close();
                if (IsClosed == false)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(_obsTransExpensesCredit_Acc_Chq, new System.Windows.RoutedEventArgs());
                }
            }
            else if (ChildWindowHosted != null)
            {
                // In Silverlight, setting DialogResult on a ChildWindow closes it, which also
                // reaches Event_Closed.
                ChildWindowHosted.DialogResult = vDialogResult;

                if (IsClosed == false)
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(_obsTransExpensesCredit_Acc_Chq, new System.Windows.RoutedEventArgs());
                }
            }
        }

        private void SetTrnsExpCCredit()
        {
            // Remaining credit = total minus the sum of all rows' credits, with nulls treated as
            // 0.0. For example, a total of 1500 with rows of 1000 and 250 gives 250; credits above
            // the total give a negative value.
            sp1txtTrnsExpCCredit.Text = (ToolsShare.Nvl(_TrnsBonExpDTotal, 0.0) - ToolsShare.Nvl(_obsTransExpensesCredit_Acc_Chq.Sum(s => s.Trns_Exp_C_Credit), 0.0)).ToString(CommonValues.DigitFormat);
        }

        private void TabOrder()
        {
            // Registers the panel controls in tab order, from the account boxes through the cheque
            // fields and combos to the add button.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            
            tabOrder.ControlLstAdd(sp1txtAccNum, "");
            tabOrder.ControlLstAdd(sp1txtAccName, "");
            tabOrder.ControlLstAdd(sp1txtTrnsExpCCredit, "");
            tabOrder.ControlLstAdd(sp1txtTrnsExpCNote, "");
            tabOrder.ControlLstAdd(sp1txtChqNum, "");
            tabOrder.ControlLstAdd(sp1txtChqDrawerNum, "");
            tabOrder.ControlLstAdd(sp1txtChqDrawerName, "");
            tabOrder.ControlLstAdd(sp1dtpChqDueDate, "");
            tabOrder.ControlLstAdd(sp1cmbChqStatesId, "");
            tabOrder.ControlLstAdd(sp1cmbBankId, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            // The account number box is registered a second time, tagged "#1", right after the add
            // button.
            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");

            tabOrder.ControlLstAdd(btnCancelRow, "");
            tabOrder.ControlLstAdd(btnOk, "");

            // The panel width is taken from the helper's ScrollWidth once registration is
            // finished.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
    }
}
