/*
 * Shows the expense vouchers for one record, identified by the ids passed to the constructor, in a
 * data grid, and returns their debit total to whoever hosts the page. The constructor starts two
 * service calls at once: a permission and language load, which reveals and centers the page when
 * it completes, and a GetLgsExpensesDet fetch, which fills the grid. The row edit button opens one
 * of two voucher editors depending on the row's type id, and the new button opens an empty receipt
 * editor. When any of those editors submits or closes, the same fetch runs again, so the grid is
 * rebuilt from the service. OK sums the debit column into ReValue, closes the hosting window and
 * raises Closed at most once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Threading;
using SilverFlow.Controls;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Models;




namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsExpensesDet : Page
    {

        /// <summary>
        /// Host shared with every editor window this page opens, so it must be assigned by the
        /// caller before the edit or new buttons are used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        Control _FocusedControlAfterClosed;
        Controls.ChildWindow1 _ChildWindow1;
        RENVAREX.Silverlight.Controls.FloatingWindow1 _FloatingWindowHosted;

        System.Windows.Controls.ChildWindow _ChildWindowHosted;

        private Dictionary<string, object> _ReValueDic;

        public Dictionary<string, object> ReValueDic
        {
            get { return _ReValueDic; }
            set { _ReValueDic = value; }
        }

        /// <summary>
        /// Guard that keeps Closed from being raised more than once across Event_Closed and
        /// MethodClosed.
        /// </summary>
        public bool IsClosed;
        public event EventHandler Closed;
        public bool? DialogResult;
        double _ReValue;

        /// <summary>
        /// Debit total computed by OKButton_Click; callers read it after Closed fires.
        /// </summary>
        public double ReValue
        {
            get { return _ReValue; }
            set { _ReValue = value; }
        }

        public System.Windows.Controls.ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }

        /// <summary>
        /// Must be set before the permission callback arrives, because GetPerm_Completed centers
        /// the page using this window and its host.
        /// </summary>
        public RENVAREX.Silverlight.Controls.FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }

        Utilities.SearchConverter _SearchConverter = new Utilities.SearchConverter();

        decimal _LgsBlId;
        string _LgsBlNum;
        decimal _AccId;
        decimal _BrnchId;
        /// <summary>
        /// Id pairs forwarded to every pgReceipts editor opened from this page; filled once in the
        /// constructor and not changed afterwards.
        /// </summary>
        Dictionary<string, string> _DicV = new Dictionary<string, string>();
        DataGridColumn DGEdit;


        /// <summary>
        /// Rows currently bound to dg1; the edit handler indexes it with dg1.SelectedIndex, which
        /// works because this same collection is the grid's ItemsSource.
        /// </summary>
        ObservableCollection<RENVAREX.Silverlight.Utilities.RowDic> _obsClearExpensesDet;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;

        public pgLgsExpensesDet(decimal lgsBlId, string lgsBlNum, decimal vAccId,decimal vBrnchId)
        {
            _LgsBlId = ToolsShare.Nvl(lgsBlId, (decimal)0);
            _LgsBlNum = ToolsShare.Nvl(lgsBlNum, "");
            _BrnchId = ToolsShare.Nvl(vBrnchId, (decimal)0);
            _AccId = ToolsShare.Nvl(vAccId, (decimal)0);

            _Lng = CommonValues.Lng;
            // The ids are stored as strings here because _DicV is a string-to-string dictionary,
            // with Nvl supplying an empty string as the fallback.
            _DicV.Add("LgsBlId", ToolsShare.Nvl(this._LgsBlId, ""));
            _DicV.Add("LgsBlNum", ToolsShare.Nvl(_LgsBlNum, ""));
            _DicV.Add("BrnchId", ToolsShare.Nvl(this._BrnchId, ""));


            InitializeComponent();


            _ScreenPerm = "mnuLogsLgsExpensesDet" ;

            //FlowDirection Direction
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permissions load asynchronously; GetPerm_Completed finishes the setup, while the
            // data fetch below runs independently and may complete first.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // The page stays invisible until GetPerm_Completed sets opacity back to 1, so controls
            // are not shown before language and permission settings are applied.
            LayoutRoot.Opacity = 0;

            OKButton.Click += new RoutedEventHandler(OKButton_Click);

            // The edit column is looked up before BuildDataGrid adds the data columns.
            DGEdit = Tools.GetColFromColName(dg1, "dg1btnEditDGHeader");
            BuildDataGrid();



            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var svcLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            svcLgs.GetLgsExpensesDetCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsExpensesDetCompletedEventArgs>(GetLgsExpensesDet_Completed);
            svcLgs.GetLgsExpensesDetAsync(_LgsBlId, _AccId);



        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Applies language texts, screen settings and the hidden-permission rules in that
            // order before the page is revealed.
            _LangPermSetting.FillLanuagesControls();

            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");


            // Centers the window in its host; for example, a host 1200 wide and a window 850 wide
            // gives x = (1200 - 850) / 2 = 175.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }

        void GetLgsExpensesDet_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.GetLgsExpensesDetCompletedEventArgs e)
        {


            // On error or cancellation the existing rows stay bound and only the busy indicator is
            // cleared.
            if (e.Error != null || e.Cancelled)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // An empty result replaces the previous rows with an empty list.
            if (e.Result != null)
            {
                _obsClearExpensesDet = new ObservableCollection<RowDic>();
                for (int i = 0; i < e.Result.Count; i++)
                {
                    _obsClearExpensesDet.Add(new RowDic(null, e.Result[i]));
                }


                // If any voucher number contains "###", every row is dropped and the grid shows an
                // empty list instead of a partial one.
                foreach (var q in _obsClearExpensesDet)
                {
                    if (ToolsShare.Nvl(q["VCHR_NUM"], "").Contains("###"))
                    {
                        _obsClearExpensesDet.Clear();
                        break;
                    }
                }
                // Setting ItemsSource to null first forces the grid to rebind even though it is
                // handed a new collection.
                dg1.ItemsSource = null;
                dg1.ItemsSource = _obsClearExpensesDet;
            }

            MybusyIndicator.IsBusy = false;
        }

        void BuildDataGrid()
        {

            List<SearchColumnInfo> lstscreenColumnsSchema = new List<SearchColumnInfo>();


            // The id and type id columns get zero width, but their values remain in each row's
            // dictionary, where the edit handler reads them.
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHR_ID", ColWidth = 0 });
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_ID", ColWidth = 0 });
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHR_NUM", ColNameE = "VCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Num", ColWidth = 100 });
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 90, ColFormat = CommonValues.DigitFormat });
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHR_DATE", ColNameE = "VCHR_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 90 });
            lstscreenColumnsSchema.Add(new SearchColumnInfo() { ColNameA = "VCHRD_DEBIT", ColNameE = "VCHRD_DEBIT", ColHeaderA = "المدين", ColHeaderE = "Debit", ColWidth = 90 });

            Tools.BindDataDictionaryToGrid(dg1, lstscreenColumnsSchema, _SearchConverter, _Lng);
        }


        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        /// <summary>
        /// Raised by a pgReceipts editor on submit; it reloads the grid with a fresh client whose
        /// completion is routed to the same handler.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var svcLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            svcLgs.GetLgsExpensesDetCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsExpensesDetCompletedEventArgs>(GetLgsExpensesDet_Completed);
            svcLgs.GetLgsExpensesDetAsync(_LgsBlId, _AccId);
        }


        private async void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Branches on the selected row's voucher type: 2 opens the receipt editor in a
            // floating window, 73 opens the voucher editor in a child window, and any other type
            // does nothing.
            if (ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"], 0) == 2)
            {
                RENVAREX.Silverlight.Controls.FloatingWindow1 CW1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                // Opens in "Payment" mode with the row's voucher number and id, so the editor
                // loads that existing voucher rather than starting a blank one.
                RENVAREX.Silverlight.Acc.pgReceipts PG = new RENVAREX.Silverlight.Acc.pgReceipts("Payment",
                                                                                      this._AccId,
                                                                                      ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_NUM"], ""),
                                                                                      ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_ID"], (decimal)0),
                                                                                      this._DicV);


                PG.FloatingWindowHosted = CW1;
                CW1.rootGrid.Children.Add(PG);

                CW1.Width = 850;
                CW1.Height = 530;
                // add floating window to FloatingWindowHost
                PG.FloatingWinHst = this.FloatingWinHst;
                // The window is added to the shared host before Show is called.
                this.FloatingWinHst.Add(CW1);

                string ss = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ss = "القبض";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ss = "Receipt ";
                }


                CW1.Title = ss;
                CW1.IconText = ss;


                // Submitting in the editor reloads this grid through cw_SubmitClicked.
                PG.SubmitClicked += new EventHandler(cw_SubmitClicked);


                CW1.Show();

            }
            else if (ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"], 0) == 73)
            {
                VouchersEntity VouchersEntity = new VouchersEntity();

                // The type is read from the row again here, so it is always 73 in this branch.
                VouchersEntity.Voucher_Types = ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_TYPE_ID"], 0);
                VouchersEntity.Voucher_Expense = "";

                VouchersEntity.Vchr_Id = ToolsShare.Nvl(this._obsClearExpensesDet[dg1.SelectedIndex].Dic["VCHR_ID"], (decimal)0);
                VouchersEntity.H_Id = 0;


                var childWindow = new Controls.ChildWindow1();
                var CW = new RENVAREX.Silverlight.Acc.pgVouchers();

                // Options are loaded and awaited before the editor is placed in the window, so the
                // window is shown only after loading has finished.
                await CW.LoadOptionsAsync(VouchersEntity);

                childWindow.rootGrid.Children.Add(CW);

                childWindow.Width = 750;
                childWindow.Height = 500;

                string ss = "";

                CW.FloatingWinHst = this.FloatingWinHst;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ss = "المستندات المحاسبية";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ss = "Account voucher";
                }

                childWindow.Title = ss;

                // Closing the voucher window triggers a reload, whether or not anything was saved.
                childWindow.Closed += new System.EventHandler(frmVouchers_Closed);
                childWindow.Show();


                CW = null;
                childWindow = null;
            }
        }

        /// <summary>
        /// Same reload as cw_SubmitClicked: busy indicator on, then a new GetLgsExpensesDet request
        /// whose result replaces the grid rows.
        /// </summary>
        void frmVouchers_Closed(object sender, EventArgs e)
        {


            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var svcLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
            svcLgs.GetLgsExpensesDetCompleted += new EventHandler<RENVAREX.Silverlight.LgsLgsService.GetLgsExpensesDetCompletedEventArgs>(GetLgsExpensesDet_Completed);
            svcLgs.GetLgsExpensesDetAsync(_LgsBlId, _AccId);
        }

        /// <summary>
        /// IsClosed is set before OKButton_Click runs, so the MethodClosed call inside it closes
        /// the host without raising Closed, leaving this method to raise it exactly once. Nothing
        /// happens when no handler is attached to Closed.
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

        /// <summary>
        /// Closes whichever host is set, checking the floating window first. If neither host is
        /// set, nothing is closed and Closed is not raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {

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


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {


            OKButton_Click();
        }


        /// <summary>
        /// Adds up VCHRD_DEBIT over all bound rows, with Nvl supplying 0d as the fallback; for
        /// example, debits of 100 and 250.5 give a ReValue of 350.5. Before any data has loaded the
        /// total is 0.
        /// </summary>
        private void OKButton_Click()
        {
            double _valIn = 0;

            if (_obsClearExpensesDet != null)
            {
                foreach (var q in _obsClearExpensesDet)
                {
                    _valIn = _valIn + ToolsShare.Nvl(q["VCHRD_DEBIT"], 0d);
                }
            }

            ReValue = _valIn;

            // DialogResult and ReValue are assigned before MethodClosed, so both are already set
            // when Closed handlers run.
            DialogResult = true;
            this.MethodClosed(true);
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 CW1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // An empty number and an id of 0 open the receipt editor for a new voucher linked to
            // the same account and to the ids in _DicV.
            RENVAREX.Silverlight.Acc.pgReceipts PG = new RENVAREX.Silverlight.Acc.pgReceipts("Payment",
                                                                                   this._AccId,
                                                                                   "",
                                                                                   (decimal)0,
                                                                                   _DicV);
            

            PG.FloatingWindowHosted = CW1;
            CW1.rootGrid.Children.Add(PG);

            CW1.Width = 850;
            CW1.Height = 530;            
            // add floating window to FloatingWindowHost
            PG.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(CW1);

            string ss = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                ss = "صرف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                ss = "Receipt ";
            }


            CW1.Title = ss;
            CW1.IconText = ss;


            // As with editing, submitting the new receipt reloads this page's grid.
            PG.SubmitClicked += new EventHandler(cw_SubmitClicked);
            
            

            CW1.Show();


        }

    }
}
