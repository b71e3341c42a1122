/*
 * Shows the expense vouchers tied to one bill and account, and lets the user open a voucher for
 * editing or add a new payment. On OK, it sums the debit column into ReValue before closing its
 * host window. The constructor sets the layout direction and grid columns, then starts the async
 * GetClearExpensesDet call; its completion handler fills _obsClearExpensesDet and rebinds dg1.
 * Every child window opened from here triggers that same reload when it closes. Closing goes
 * through MethodClosed, and IsClosed ensures the Closed event is raised at most once.
 */
using System;
using System.Collections.Generic;
using RENVAREX.Entities.OtherEntities;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using RENVAREX.Silverlight.AccClearBillsService;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using TabControl = System.Windows.Controls.TabControl;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Models;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearExpensesDet : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private Control _FocusedControlAfterClosed = null;
        private RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1;
        private RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;
        private System.Windows.Controls.ChildWindow _ChildWindowHosted;
        private Dictionary<string, object> _ReValueDic;
        #region "public/private variables"
        /// <summary>
        /// Set to true just before Closed is raised, so a later close path (Event_Closed,
        /// MethodClosed) does not raise it again.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Stays null until OKButton_Click sets it to true; the Cancel path leaves it unchanged.
        /// </summary>
        public bool? DialogResult = null;
        #endregion
        /// <summary>
        /// Holds the debit total written by OKButton_Click before the host window is closed.
        /// </summary>
        double _ReValue;
        public Dictionary<string, object> ReValueDic
        {
            get { return _ReValueDic; }
            set
            {
                _ReValueDic = value;
            }
        }

        public double ReValue
        {
            get { return _ReValue; }
            set { _ReValue = value; }
        }
        /// <summary>
        /// MethodClosed uses this host only when FloatingWindowHosted is null.
        /// </summary>
        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        /// <summary>
        /// These keys come from the constructor, are normalised with Nvl, and are reused for every
        /// reload and for the dictionaries passed to child forms.
        /// </summary>
        decimal _BlId;
        string _BlNum;
        decimal _AccId;
        decimal _BrnchId;
        private RENVAREXLaneguage _Lng;

        public event EventHandler Closed;

        private DataGridColumn DGEdit;

        private SearchConverter _SearchConverter = new SearchConverter();
        /// <summary>
        /// Rows from the last successful load; stays null until the first completion, in which case
        /// OK yields a total of 0.
        /// </summary>
        private ObservableCollection<RowDic> _obsClearExpensesDet;
        /// <summary>
        /// Loading starts here rather than in OnNavigatedTo, and the busy indicator stays on until
        /// GetClearExpensesDet_Completed clears it.
        /// </summary>
        public pgClearExpensesDet(decimal vBlId, string vBlNum, decimal vAccId, decimal vBrnchId)
        {
            _BlId = ToolsShare.Nvl(vBlId, 0m);
            _BlNum = ToolsShare.Nvl(vBlNum, "");
            _BrnchId = ToolsShare.Nvl(vBrnchId, 0m);
            _AccId = ToolsShare.Nvl(vAccId, 0m);
            _Lng = CommonValues.Lng; 

            InitializeComponent();

            // For any other language value, the XAML flow direction is left as it is.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            OKButton.Click += new RoutedEventHandler(OKButton_Click);
            DGEdit = Tools.GetColFromColName(dg1, "dg1btnEditDGHeader");
            BuildDataGrid();


            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is created per request, and the completion handler is attached before
            // the async call so the result is not missed.
            svcClearBillsClient _EntClient = HitWcfFactory.Create<svcClearBillsClient>();
            _EntClient.GetClearExpensesDetCompleted += new EventHandler<GetClearExpensesDetCompletedEventArgs>(GetClearExpensesDet_Completed);
            _EntClient.GetClearExpensesDetAsync(_BlId, _AccId);
        }

        void GetClearExpensesDet_Completed(object sender, GetClearExpensesDetCompletedEventArgs e)
        {
            // On error or cancellation, the grid keeps its previous rows and only the busy
            // indicator is cleared.
            if (e.Error != null || e.Cancelled)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // When the service returns no rows, the grid and _obsClearExpensesDet become empty,
            // so the OK total is 0.
            if (e.Result != null)
            {
                // Each result item is wrapped in a RowDic so columns and handlers can read fields
                // by key, such as row["VCHRD_DEBIT"].
                _obsClearExpensesDet = new ObservableCollection<RowDic>();
                for (int i = 0; i < e.Result.Count; i++)
                {
                    _obsClearExpensesDet.Add(new RowDic(null, e.Result[i]));
                }

                // If any row's VCHR_NUM contains "###", the whole list is emptied, not just that
                // row. For example, with three rows where the second is marked, the grid shows
                // nothing.
                foreach (RowDic Dr in _obsClearExpensesDet)
                {
                    if (ToolsShare.Nvl(Dr["VCHR_NUM"], "").Contains("###"))
                    {
                        _obsClearExpensesDet.Clear();
                        break;
                    }
                }
                dg1.ItemsSource = null;
                dg1.ItemsSource = _obsClearExpensesDet;
            }
            // Also reached when Result is null, so every completed call clears the busy indicator.
            MybusyIndicator.IsBusy = false;
        }

        //  يجب ربط الداتاغريد للتحكم بنتائج البحث او تعديل خصائص الحقول
        // يحول هذا الغريد الى قاموس
        private void BuildDataGrid()
        {
            // VCHR_ID and VCHR_TYPE_ID get width 0 and no header; dg1btnEditDGRow_Click still
            // reads them from each row's dictionary. ColNameA or ColNameE and the matching header
            // are picked by the language passed in below.
            List<SearchColumnInfo> _SearchCols = new List<SearchColumnInfo>();
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHR_ID", ColWidth = 0 });
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_ID", ColWidth = 0 });
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHR_NUM", ColNameE = "VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 100 });
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 90, ColFormat = CommonValues.DigitFormat });
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHR_DATE", ColNameE = "VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90 });
            _SearchCols.Add(new SearchColumnInfo() { ColNameA = "VCHRD_DEBIT", ColNameE = "VCHRD_DEBIT", ColHeaderA = "المدين", ColHeaderE = "Debit", ColWidth = 90 });
            Tools.BindDataDictionaryToGrid(dg1, _SearchCols, _SearchConverter, _Lng);

        }
        /// <summary>
        /// Left empty on purpose; all setup and loading happen in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        /// <summary>
        /// Attached to each pgReceipts page's Closed event, so saving or closing a payment reloads
        /// the list; it does the same as frmVouchers_Closed.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcClearBillsClient _EntClient = HitWcfFactory.Create<svcClearBillsClient>();
            _EntClient.GetClearExpensesDetCompleted += new EventHandler<GetClearExpensesDetCompletedEventArgs>(GetClearExpensesDet_Completed);
            _EntClient.GetClearExpensesDetAsync(_BlId, _AccId);
        }
        #region EditRow
        /// <summary>
        /// Reads the clicked row through dg1.SelectedIndex into _obsClearExpensesDet, which assumes
        /// the grid shows that collection in the same order. Type id 73 opens the voucher form in a
        /// modal ChildWindow1; any other type opens pgReceipts in a floating window.
        /// </summary>
        private async void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"], 0) == 73)
            {
                Dictionary<string, string> _ReValueDic = new Dictionary<string, string>();
                _ReValueDic.Add("BlId", ToolsShare.Nvl(_BlId, ""));
                _ReValueDic.Add("BlNum", _BlNum);
                _ReValueDic.Add("BrnchId", ToolsShare.Nvl(_BrnchId, ""));

                RENVAREX.Silverlight.Controls.ChildWindow1 _ChildWindow1 = new RENVAREX.Silverlight.Controls.ChildWindow1();
                VouchersEntity Ent = new VouchersEntity();
                // The voucher form is told which voucher to load through its type and id from the
                // selected row; H_Id is set to 0.
                Ent.Voucher_Types = ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"], 0);
                Ent.Voucher_Expense = "";
                Ent.Vchr_Id = ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_ID"], 0m);
                Ent.H_Id = 0;

                pgVouchers _FrmVouchers = new pgVouchers();
                // Awaited so the voucher form has its options loaded before it is added to the
                // window and shown.
                await _FrmVouchers.LoadOptionsAsync(Ent);

                _ChildWindow1.rootGrid.Children.Add(_FrmVouchers);
                _ChildWindow1.Width = 750;
                _ChildWindow1.Height = 500;
                string tempName = "";
                _FrmVouchers.FloatingWinHst = FloatingWinHst;

                #region langauge
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    tempName = "المستندات المحاسبية";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    tempName = "Account voucher";
                }
                #endregion

                _ChildWindow1.Title = tempName;
                // Closing the voucher window reloads the list, so edits show up in the grid and in
                // the OK total.
                _ChildWindow1.Closed += new EventHandler(frmVouchers_Closed);
                _ChildWindow1.Show();

                _ChildWindow1 = null;
                _FrmVouchers = null;
            }
            else
            {
                Dictionary<string, string> _ReValueDic = new Dictionary<string, string>();
                _ReValueDic.Add("BlId", ToolsShare.Nvl(_BlId, ""));
                _ReValueDic.Add("BlNum", _BlNum);
                _ReValueDic.Add("BrnchId", ToolsShare.Nvl(_BrnchId, ""));
                // Only the edit path passes the row's voucher type as VchrTypeIdClr; btnNew_Click
                // leaves it out.
                _ReValueDic.Add("VchrTypeIdClr", ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"],""));
                
                FloatingWindow1 _FloatingWindow1 = new FloatingWindow1();
                // Opened in "Payment" mode for the account, with the selected row's voucher number
                // and id, so the existing voucher is loaded.
                pgReceipts _FloatingWindowHosted = new pgReceipts("Payment", _AccId
                        , ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_NUM"], "")
                        , ToolsShare.Nvl(_obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_ID"], 0m), _ReValueDic);
                // Gives pgReceipts a reference to its own window, so it can close it through its
                // own MethodClosed logic.
                _FloatingWindowHosted.FloatingWindowHosted = _FloatingWindow1;
                _FloatingWindow1.rootGrid.Children.Add(_FloatingWindowHosted);
                _FloatingWindow1.Width = 850;
                _FloatingWindow1.Height = 530;
                _FloatingWindowHosted.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(_FloatingWindow1);

                string _Title = "";
                #region langauge
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Title = "القبض";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Title = "Receipt ";
                }
                #endregion
                _FloatingWindow1.Title = _Title;
                _FloatingWindow1.IconText = _Title;
                // Two-way wiring: closing the floating window calls the page's Event_Closed, and
                // the page's Closed event reloads this list.
                _FloatingWindowHosted.Closed += new EventHandler(cw_SubmitClicked);
                _FloatingWindow1.Closed += new EventHandler(_FloatingWindowHosted.Event_Closed);
                _FloatingWindow1.Show();
            }

        }
        #endregion
        private void frmVouchers_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcClearBillsClient _EntClient = HitWcfFactory.Create<svcClearBillsClient>();
            _EntClient.GetClearExpensesDetCompleted += new EventHandler<GetClearExpensesDetCompletedEventArgs>(GetClearExpensesDet_Completed);
            _EntClient.GetClearExpensesDetAsync(_BlId, _AccId);
        }

        /// <summary>
        /// Runs when the host window closes by other means than this page's buttons, and treats
        /// that close as OK. IsClosed is set before OKButton_Click, so the MethodClosed call inside
        /// does not raise Closed; it is then raised once here. Nothing happens if no one has
        /// subscribed to Closed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed && Closed != null)
            {
                IsClosed = true;
                OKButton_Click();
                Closed(this, new RoutedEventArgs());
            }
        }
        //Code to closed In Diferent window
        public void MethodClosed(bool vDialogResult)
        {
            // The floating host takes priority. If neither host is set, nothing is closed and
            // Closed is not raised.
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
            else if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
                if (!IsClosed && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            MethodClosed(false);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OKButton_Click();
        }

        private void OKButton_Click()
        {
            // Nvl turns a missing or null debit into 0. For example, rows with 100.5, null and
            // 49.5 give 150.
            double reVal = 0;
            if (_obsClearExpensesDet != null)
            {
                foreach (RowDic row in _obsClearExpensesDet)
                {
                    reVal += ToolsShare.Nvl(row["VCHRD_DEBIT"], 0.0);
                }
            }
            ReValue = reVal;
            // DialogResult and ReValue are set before MethodClosed, so they already hold their
            // values when Closed handlers run.
            DialogResult = true;
            MethodClosed(true);
        }

        /// <summary>
        /// Opens an empty payment form: no voucher number, id 0 and no VchrTypeIdClr entry. The
        /// same reload wiring as the edit path refreshes the list when it closes.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> _ReValueDic = new Dictionary<string, string>();
            _ReValueDic.Add("BlId", ToolsShare.Nvl(_BlId, ""));
            _ReValueDic.Add("BlNum", _BlNum);
            _ReValueDic.Add("BrnchId", ToolsShare.Nvl(_BrnchId, ""));

            FloatingWindow1 _FloatingWindow1 = new FloatingWindow1();
            pgReceipts _FloatingWindowHosted = new pgReceipts("Payment", _AccId, "", 0m, _ReValueDic);
            _FloatingWindowHosted.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(_FloatingWindowHosted);
            _FloatingWindow1.Width = 850;
            _FloatingWindow1.Height = 530;
            _FloatingWindowHosted.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);

            string _Title = "";
            #region langauge
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _Title = "صرف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _Title = "Receipt ";
            }
            #endregion
            _FloatingWindow1.Title = _Title;
            _FloatingWindow1.IconText = _Title;
            _FloatingWindowHosted.Closed += new EventHandler(cw_SubmitClicked);
            _FloatingWindow1.Closed += new EventHandler(_FloatingWindowHosted.Event_Closed);
            _FloatingWindow1.Show();
        }

        private void LanguageTranslation()
        {
            // Looks up the edit column by name, not by fixed index, and sets its header through
            // TransStruct for the current language.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnEditDGHeader")].Header = TransStruct.SelectTrans(new TransStruct() { Ar = "تعديل", En = "Edit" }, "LanguageTranslation");
        }

    }
}
