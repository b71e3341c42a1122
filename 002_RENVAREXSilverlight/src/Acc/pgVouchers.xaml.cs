/*
 * Code-behind for a Silverlight page that edits accounting vouchers, their detail rows and
 * cheques, and that can be hosted inside a floating or child window. Hosting code either assigns
 * FloatingWindowHosted, which puts the page into that window's root grid, or lets Page_Loaded find
 * the parent window itself. The page raises Closed at most once, guarded by the shared IsClosed
 * flag. Service completion handlers share the _MybusyIndicatorCount counter and hide the busy
 * indicator only when it reaches zero. Once loaded, the page refuses to let its host window close
 * while the current voucher has an id but is not marked saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using System.ComponentModel;

using System.Collections.ObjectModel;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Utilities;

using System.Windows.Interop;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        #region Rename Header , UserState

        public object UserState { set; get; }

        /// <summary>
        /// Together with Closed, lets the hosting code react to this page; Closed is raised through
        /// Event_Closed or MethodClosed.
        /// </summary>
        public event EventHandler SubmitClicked;
        public event EventHandler Closed;

        #endregion

        #region FloatingWindowHosted - Changeable

        FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// Assigning a window subscribes the closing handler and adds this page as a child of the
        /// window's rootGrid, so the page appears inside it.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set
            {
                _FloatingWindowHosted = value;
                _FloatingWindowHosted.Closing += _FloatingWindow_Closing;
                _FloatingWindowHosted.rootGrid.Children.Add(this);
            }
        }
        /// <summary>
        /// Raises Closed only if it has not been raised yet and someone is subscribed, then sets
        /// IsClosed so a second call does nothing.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if ((!IsClosed) && (Closed != null))
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }
        /// <summary>
        /// Does nothing when the page is not hosted in a FloatingWindow1; otherwise closes that
        /// window first and then raises Closed under the same once-only IsClosed guard as
        /// Event_Closed.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();

                if ((!IsClosed) && (Closed != null))
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        void _FloatingWindow_Closing(object sender, CancelEventArgs e)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns one string listing every character code from 0 to 59999 that
        /// string.IsNullOrWhiteSpace treats as blank, each entry written as "#", the character
        /// itself, "@" and its decimal code.
        /// </summary>
        public static string isBlank()
        {
            string k = "";

            for (int i = 0; i < 60000; i++)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToChar(i).ToString()))
                {
                    // Example: code 32, the space, adds "# @32" to the result.
                    k = k + "#" + Convert.ToChar(i).ToString() + "@" + i.ToString();
                }
            }

            return k;
        }


        #endregion

        #region Constructor

        public pgVouchers()
        {
            InitializeComponent();
        }

        #endregion

        #region public async Task LoadOptionsAsync(object navigationData)
        /// <summary>
        /// Page setup runs synchronously through InitializePage, so the returned task is already
        /// complete when the method returns.
        /// </summary>
        public async Task LoadOptionsAsync(object navigationData)
        {
            // The page is set up from the voucher the opener passes (InitializePage).
            InitializePage(navigationData);
        }

        #endregion

        #region State Vars

        /// <summary>
        /// The page begins in the "NEW" state.
        /// </summary>
        string _State = "NEW";
        private decimal _VchrTypeIdOriginal;

        int _DoNotSaveVouchers = 0;
        int _StartInput = 1;

        string _AccNum = "", _AccName = "";

        // For Check Records If is Loaded in the Edit Screen ?
        string _OnlyViewEditFlag = "";

        int _StartRowEdit = 0;
        // The current DataGrdRow selected
        int _CurrentRowIndex = 0;
        ObservableCollection<GenAccMainRefAccounts> _obsGenAccMainRefAccounts;

        #endregion

        #region Editing and Saving Vars

        // We use it when we want to Update on AccVoucher Master
        decimal _VchrIdFromDet = 0;

        decimal _HId = 0;

        /// <summary>
        /// Number of outstanding service calls; completion handlers decrement it and hide
        /// MybusyIndicator only at zero.
        /// </summary>
        int _MybusyIndicatorCount = 0;

        AccVouchers _OneAccVoucher;
        decimal? _H_Vchr_Id = 0;

        AccVouchersD _OneVchrD;
        ObservableCollection<AccVouchersD> _obsVchrD = new ObservableCollection<AccVouchersD>();

        AccCheques _OneChq;
        ObservableCollection<AccCheques> _obsChq = new ObservableCollection<AccCheques>();


        ObservableCollection<VouchersD_Cheques> _obsVouchersDCheques;
        ObservableCollection<VouchersD_Cheques> _obsVouchersDChequesForSave;
        Dictionary<string, string> _dicDebitBalanceOptions;
        VouchersD_Cheques _VouchersDChequesOne;

        RefBool _TextChangedFlag = new RefBool(false);

        #endregion

        #region Deleted Entity Info

        /// <summary>
        /// برنامج تحديد العناصر المحذوفة
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        #endregion

        #region Lists of ItemSources For Combos : | = Skip a Column & , = only Space

        List<ListOfCombo> _lstVoucherTypes;
        List<ListOfCombo> _lstCurrencies;
        List<ListOfCombo> _lstCostCenterClass;
        List<ListOfCombo> _lstBanks;
        List<ListOfCombo> _lstBanksSub;
        List<ListOfCombo> _lstChequeStates;
        List<ListOfCombo> _lstSalesManIds;
        List<ListOfCombo> _lstCostCentersUser;

        #endregion

        #region Vars

        /// <summary>
        /// Set once Closed has been raised, so the event fires no more than once.
        /// </summary>
        public bool IsClosed = false;

        #endregion

        #region FlotingWindow

        public FloatingWindowHost FloatingWinHst;
        public ChildWindow ChildWindowHosted;

        #endregion

        public EventHandler OpenScreenFromMainProject;
        private FloatingWindow1 window;

        #region Sp1 Current Details Row Proprites

        decimal _sp1CostCenterId = 0;
        decimal _sp1CostCenterId2 = 0;
        decimal _sp1CostCenterId3 = 0;
        decimal _sp1CostCenterId4 = 0;
        decimal _sp1CostCenterId5 = 0;

        decimal? _OldVchrId;
        decimal? _sp1ChqDrawerId;
        string _sp1RowIndex;
        decimal _sp1VchrdId = 0;
        bool _OneAccVoucherChangeFlag = false;
        double _Balance = 0;
        double _BalanceCostCenter = 0;

        string _sp1lblAccNameTmp;

        #endregion

        bool _FromSearchScreen = false;

        int _CancelWithNoRows = 0;
        int _ChangeVchrNum = 0;

        int _VchrTypeWindowScreen = 0;

        string _VoucherExpense = "";
        decimal _VchrIdEpenses = 0;
        decimal _InvIdExpenses = 0;
        string _InvNumExpenses = "";
        int _EditProcessFlag = 0;

        string _OrderKey;

        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        int _FirtTime = 0;
        bool _EnableBtnFields = false;
        RENVAREXLaneguage _Lng;

        TabInexOrder tabOrder = new TabInexOrder();

        int _cmbBrnchIdChangeFlag = 0;

        ConnectScrolls _ScrollViewConnect;


        #region Grid Images

        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        BitmapImage _imgAddRowAdd;
        BitmapImage _imgAddRowEdit;

        #endregion


        #region GetGenAccMainRefAccounts_Completed

        private void GetGenAccMainRefAccounts_Completed(object sender, GetGenAccMainRefAccountsCompletedEventArgs e)
        {
            try
            {
                // A service error yields its message, a null result yields "CONTINUE" (treated as
                // success), and otherwise the first returned entity is checked by
                // Tools.IsErrorEntity; any value other than "CONTINUE" is shown to the user as an
                // error.
                string errorResult = e.Error != null ? e.Error.Message
                    : (e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<GenAccMainRefAccounts>(e.Result.FirstOrDefault()));
                if (errorResult != "CONTINUE")
                {
                    // On error the counter is zeroed outright rather than decremented, so the busy
                    // indicator is cleared even if other calls are still pending.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorResult);
                    return;
                }
            }
            catch
            {
                // Clears the busy state before rethrowing, so the indicator does not stay up after
                // an unexpected exception.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A null result keeps whatever reference accounts were loaded before.
            if (e.Result != null)
                _obsGenAccMainRefAccounts = e.Result;

            lock (this)
            {
                // Example: with two calls pending, the first completion leaves 1 and the indicator
                // stays busy; the second reaches 0 and hides it. Clamping to 0 keeps extra
                // completions from driving the count negative.
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #endregion


        #region Setting GetPerm_Completed

        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // After permissions arrive, applies language captions and the HIDDEN screen settings
            // before the rest of the page is adjusted.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            // Keeps the account-name label's caption as loaded, before any row selection changes
            // it.
            _sp1lblAccNameTmp = sp1lblAccName.Content.ToString();

            // A voucher opened for an expense invoice becomes read-only, and the save button is
            // relabelled as Cancel; the normal button enabling is skipped.
            if (_InvIdExpenses != 0)
            {
                _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
                btlSave.Text = RENVAREXMessages.Cancel;
                return;
            }

            // Otherwise buttons and fields are enabled according to _EnableBtnFields.
            EnableBtnFields(_EnableBtnFields);
        }
        #endregion


        #region btnSetting_Click

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // Reveals the apply button so the user can choose a screen setting from
            // cmbScreenSetting.
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        #endregion
        #region btnScreenSetting_Click

        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves the chosen setting index, then hides the button again.
            _LangPermSetting.SaveScreenSetting(cmbScreenSetting.SelectedIndex);
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Page_Loaded

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // ConnectScrolls is built from the scroll viewer, the grid and the detail panel.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            
            txtVchrNum.Focus();

            // The handler is subscribed before the asynchronous request starts, so the completion
            // cannot be missed.
            _LangPermSetting.GetPermOneTimeCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermOneTimeAsync();

            // Looks for an enclosing floating or child window so the page can veto closing it.
            WinFloatChildReVal _WinFloatChildReVal = Tools.GetParentFloatingWindow1(this);
            if (_WinFloatChildReVal.IsFound == true)
            {
                if (_WinFloatChildReVal.FloatingWindowWin != null)
                {
                    _WinFloatChildReVal.FloatingWindowWin.Closing += (s, ee) =>
                    {
                        if (_OneAccVoucher == null)
                            return;

                        // Closing goes ahead when there is no voucher, when Vchr_Saved_Flag is 1,
                        // or when Vchr_Id is null or 0. Example: Vchr_Id 15 with Vchr_Saved_Flag 0
                        // cancels the close and shows the save-first message.
                        if (_OneAccVoucher.Vchr_Saved_Flag == 1 || ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m) == 0)
                            return;


                        ee.Cancel = true;
                        MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        return;
                    };
                    // When a floating window is found, the child-window check below is skipped.
                    return;
                }


                // Applies the same close veto when the page is hosted in a ChildWindow.
                if (_WinFloatChildReVal.ChildWindowWin != null)
                {
                    _WinFloatChildReVal.ChildWindowWin.Closing += (s, ee) =>
                    {
                        if (_OneAccVoucher == null)
                            return;

                        if (_OneAccVoucher.Vchr_Saved_Flag == 1 || ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0m) == 0)
                            return;


                        ee.Cancel = true;
                        MessageBoxPopUp.Show(RENVAREXMessages.PleaseSaveTheVoucherFirstToCloseTheWindow);
                        return;
                    };
                }

            }


        }
        #endregion


    }
}
