/*
 * Edits one logistics expense voucher on a Silverlight page: a header with client, number and
 * date, plus a grid of expense lines. The constructor sets the language layout, permissions, tab
 * order and validation. It then asks the svcLgs service for an existing voucher (GetExpensesAcc)
 * or for the highest voucher number (GetMaxExpenses) so a new one can be numbered. Lines are typed
 * into the sp1 editor fields, and btnAddRow copies them into _LgsExpensesAcc.ObsLgsExpensesDCodEx,
 * either appending a row or replacing the row named by _sp1RowIndex. Saved lines that the user
 * removes are queued in _obsDeletedEntitiesInfo so SaveExpensesAsync can delete them with the rest
 * of the save. A successful save or delete closes the hosting window through MethodClosed, which
 * raises Closed once and leaves Result for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.Controls;
    #region ROUND
using System.Diagnostics.CodeAnalysis;
    #endregion
namespace RENVAREX.Silverlight.Lgs
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Reviewed. Suppression is OK here.")]
    public partial class pgLgsExpenses : Page
    {
        #region ClassVariables
        /// <summary>
        /// Pending server-side deletions for the current voucher. The list is sent with
        /// SaveExpensesAsync and DeleteExpensesAsync, and it is cleared when a voucher is started,
        /// loaded or confirmed for deletion.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// One flag shared by the TextChangeFlag links on the client boxes and the expense-code
        /// boxes. The LostFocus handlers run a search only while it is true, and then reset it.
        /// </summary>
        private Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        private Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();

        private Utilities.ConnectScrolls ScrollViewConnect;

        /// <summary>
        /// Grid index of the row loaded into the line editor, kept as text. An empty string means
        /// btnAddRow appends a new row instead of replacing one. It is set by
        /// dg1btnEditDGRow_Click, cleared by ClearSp1, and lowered by one when an earlier row is
        /// deleted.
        /// </summary>
        private string _sp1RowIndex;

        /// <summary>
        /// Holds the last value given to EnableBtnFields. The add, edit-row and delete-row handlers
        /// return at once while it is false.
        /// </summary>
        private bool _EnableBtnFields;

        private RENVAREXLaneguage _Lng;

        private LangPermSetting _LangPermSetting;

        private string _ScreenPerm;

        /// <summary>
        /// Id of the chosen client, written by the client and voucher searches and by FillData, and
        /// reset to 0 by ClearFields. A constructor value above 0 makes GetMaxExpenses_Completed
        /// run the "NEW" client lookup.
        /// </summary>
        private decimal _ClnId;

        /// <summary>
        /// Expense code id for the line in the editor, set by frmSearchCodExp_Closed or by loading
        /// a grid row, and reset to 0 by ClearSp1.
        /// </summary>
        private decimal _sp1LgsCodExpId;

        /// <summary>
        /// Line id carried into the row that btnAddRow builds. It is 0 for a new line and holds the
        /// stored id when a saved row is loaded for editing, so the save updates that line instead
        /// of adding one.
        /// </summary>
        private decimal _sp1LgsExpdId;

        private decimal _VchrTypeId;

        private decimal _LgsRefId;

        private decimal _LgsRefdTrukId;

        /// <summary>
        /// Voucher on screen. Its header values feed the text boxes, and its ObsLgsExpensesDCodEx
        /// collection is what dg1 binds to. GetExpensesAcc_Completed can replace the whole object.
        /// </summary>
        private LgsExpensesAcc _LgsExpensesAcc;

        /// <summary>
        /// True after a save or delete the server accepted, false after cancel; callers read it
        /// through Result once Closed fires.
        /// </summary>
        private bool _Result;

        /// <summary>
        /// Guards Closed so Event_Closed and MethodClosed together raise it at most once.
        /// </summary>
        public bool IsClosed;

        /// <summary>
        /// Host that every search window is added to. It has to be set by the creator before any
        /// search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Window that shows this page. GetPerm_Completed resizes and centres it without a null
        /// check, so it must be set before the permission request completes; MethodClosed closes
        /// it.
        /// </summary>
        private Controls.FloatingWindow1 _FloatingWindowHosted;

        #region Properties
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        public bool Result
        {
            get { return this._Result; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised once when the page is closed by save, delete or cancel, with this page as sender.
        /// </summary>
        public event EventHandler Closed;
        #endregion

        #endregion

        /// <summary>
        /// When lgsExpId is above 0 the existing voucher is loaded; otherwise the next number for
        /// vchrTypeId is requested. clnId preselects a client, which is looked up once numbering
        /// finishes.
        /// </summary>
        public pgLgsExpenses(decimal vchrTypeId, decimal lgsRefId, decimal lgsRefdTrukId, decimal lgsExpId, decimal clnId)
        {
            InitializeComponent();
           
            _ClnId = clnId;
            _sp1LgsCodExpId = 0;
            _sp1LgsExpdId = 0;
            _EnableBtnFields = true;

            _LgsExpensesAcc = new LgsExpensesAcc();
            _LgsExpensesAcc.ObsLgsExpensesDCodEx = new ObservableCollection<LgsExpensesDCodEx>();

            _Lng = CommonValues.Lng;

            _sp1RowIndex = "";

            _VchrTypeId = vchrTypeId.Nvl(0);
            _LgsRefId = lgsRefId.Nvl(0);
           _LgsRefdTrukId = lgsRefdTrukId.Nvl(0);

            // All four boxes are linked to the same _TextChangedFlag instance that the LostFocus
            // handlers test.
            new Utilities.TextChangeFlag(txtClnNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtClnName, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtLgsCodExpNum, _TextChangedFlag);
            new Utilities.TextChangeFlag(sp1txtLgsCodExpName, _TextChangedFlag);


            // Finds the amount column by name and sets its binding's StringFormat, so amounts show
            // in CommonValues.DigitFormat.
            dg1txtLgsExpdAmount = Tools.GetColFromColName(dg1, "dg1txtLgsExpdAmount") as DataGridTextColumn;
            (dg1txtLgsExpdAmount.Binding as Binding).StringFormat = CommonValues.DigitFormat;
            _ScreenPerm = "mnuLogsExpenses";

            // Arabic shows right-to-left with the Arabic name column, and English does the
            // opposite. Any other language leaves the XAML defaults in place.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsCodExpNameA")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsCodExpNameE")].Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsCodExpNameA")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsCodExpNameE")].Visibility = System.Windows.Visibility.Visible;
            }

            // Permissions load asynchronously. The layout stays at opacity 0 until
            // GetPerm_Completed has sized the window, so the user never sees it at the wrong size.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0.0;

            TabOrder();
            MyValidation();

            // Header and client labels depend on the voucher type: 169 labels the party as a
            // driver, 173 as a client. Other types keep the XAML text.
            if (vchrTypeId.Nvl(0) == 169)
            {
                lblFrmName.Content = "مصروف السيارة";
                lblCln.Content = "السائق";
            }
            else if (vchrTypeId.Nvl(0) == 173)
            {
                lblFrmName.Content = "مصروف الإشارة";
                lblCln.Content = "العميل";
            }

            // New, Edit and Search stay hidden, so the page works on the single voucher it was
            // opened for.
            Hide();
            // Only the busy text is set here. Each completion handler below sets IsBusy to false
            // when it finishes.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;

            svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            
            if (lgsExpId.Nvl(0) > 0)
            {
                proxyLgs.GetExpensesAccCompleted += new EventHandler<GetExpensesAccCompletedEventArgs>(GetExpensesAcc_Completed);
                proxyLgs.GetExpensesAccAsync(lgsExpId.Nvl(0));
            }
            else
            {
                proxyLgs.GetMaxExpensesCompleted += new EventHandler<GetMaxExpensesCompletedEventArgs>(GetMaxExpenses_Completed);
                proxyLgs.GetMaxExpensesAsync(vchrTypeId.Nvl(0));
            }
        }

        /// <summary>
        /// Reads the FORM_WIDTH and FORM_HEIGHT screen settings. Both take their size from
        /// Scrn_Set_Field_Width, and a missing setting keeps the window's current size.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            GenScreenSetting formWidth = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            GenScreenSetting formHeight = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (formWidth != null)
            {
                int width = formWidth.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Width = width;
            }
            if (formHeight != null)
            {
                int height = formHeight.Scrn_Set_Field_Width.Nvl(0);
                FloatingWindowHosted.Height = height;
            }
            // Centres the window in its host. For example, with a host 1200 wide and a window 800
            // wide, X = (1200 - 800) / 2 = 200. The page is made visible only after this step.
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1.0;
        }

        private void Hide()
        {
            Visibility visibility = Visibility.Collapsed;
            btnNew.Visibility = visibility;
            btnEdit.Visibility = visibility;
            btnSearch.Visibility = visibility;
        }

        /// <summary>
        /// Builds the tab sequence in the order the controls are added. sp1txtLgsCodExpNum is
        /// registered a second time, tagged "#1", directly after btnAddRow. TabOderedCount starts
        /// at 1 and is lowered by one at the end.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtLgsExpNum, "");
            tabOrder.ControlLstAdd(dtpLgsExpDate, "");
            tabOrder.ControlLstAdd(txtClnNum, "");
            tabOrder.ControlLstAdd(txtClnName, "");
            tabOrder.ControlLstAdd(sp1txtLgsCodExpNum, "");
            tabOrder.ControlLstAdd(sp1txtLgsCodExpName, "");
            tabOrder.ControlLstAdd(sp1txtLgsExpdAmount, "");
            tabOrder.ControlLstAdd(sp1txtLgsExpdNote, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtLgsCodExpNum, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.TabOderedCount -= 1;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #region TextBox & Search

        #region SearchCln
        /// <summary>
        /// type is "Name", "Num" or "NEW", with an optional "#" that marks a button call, in which
        /// case no search text is taken from the box. When isEmpty is true, no search value or
        /// focus target is set. For example, the button passes (true, "Name#"), so childControl is
        /// true, type becomes "Name", and the search opens unfiltered.
        /// </summary>
        private void SearchCln(bool isEmpty, string type)
        {
            bool childControl;
            childControl = type.Contains("#");
            if (childControl)
            {
                type = type.Replace("#", "");
            }

            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_PHONE1", ColWidth = 0 });

            string WhereClause = "";
            SearchLargeData sd = null;
            string Table = "CLIENT";
            // For voucher type 169 the search reads CLIENT_V filtered by COM_ID_CLIENT=331; all
            // other types search the CLIENT table without that filter.
            if (_VchrTypeId.Nvl(0) == 169) // مصروف سيارة
            {
                WhereClause += " AND COM_ID_CLIENT=331 ";
                Table = "CLIENT_V";
            }
            // In Name mode the name column is searchable and the number column is only shown. Num
            // mode, below, swaps which column is searchable.
            if (type.ToUpper() == "Name".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = ToolsShare.ArabicEnglish("الرقم"), ColHeaderE = ToolsShare.ArabicEnglish("#"), ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = ToolsShare.ArabicEnglish("الاسم"), ColHeaderE = ToolsShare.ArabicEnglish("الاسم"), ColWidth = 200, IsSerchable = true });
                sd = new SearchLargeData("INV_REF", Table, "CLN_ID", lstCols, WhereClause);
                if (!isEmpty)
                {
                    if (!childControl)
                    {
                        sd.SearchValue = txtClnName.Text.Trim();
                    }
                    sd.FocusedControlAfterClosed = txtClnName;
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = ToolsShare.ArabicEnglish("الرقم"), ColHeaderE = ToolsShare.ArabicEnglish("الرقم"), ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = ToolsShare.ArabicEnglish("الاسم"), ColHeaderE = ToolsShare.ArabicEnglish("الاسم"), ColWidth = 200 });
                sd = new SearchLargeData("INV_REF", Table, "CLN_ID", lstCols, WhereClause);
                if (!isEmpty)
                {
                    if (!childControl)
                    {
                        sd.SearchValue = txtClnNum.Text.Trim();
                    }
                    sd.FocusedControlAfterClosed = txtClnName;
                }
            }
            else if (type.ToUpper() == "NEW".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = ToolsShare.ArabicEnglish("الرقم"), ColHeaderE = ToolsShare.ArabicEnglish("الرقم"), ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = ToolsShare.ArabicEnglish("الاسم"), ColHeaderE = ToolsShare.ArabicEnglish("الاسم"), ColWidth = 200 });
                // NEW mode filters on the current _ClnId, so the search returns that one client.
                // GetMaxExpenses_Completed reaches it when a client id was supplied.
                sd = new SearchLargeData("INV_REF", Table, "CLN_ID", lstCols, WhereClause + " AND CLN_ID =" + _ClnId.Nvl(""));
            }

            // Each search gets its own 400 by 400 FloatingWindow1 in FloatingWinHst. The Closed
            // handler is attached before the search is shown, so the result is captured.
            FloatingWindow1 floatingWindow = new FloatingWindow1();
            sd.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(sd);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            floatingWindow.Title = "Window ";
            sd.Closed += new EventHandler(frmSearchCln_Closed);
            sd.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// When DialogResult is true, the id, number and the name for the current language are
        /// copied. Any other result clears all three, so cancelling a search empties the client.
        /// </summary>
        private void frmSearchCln_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic s1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (s1.DialogResult == true)
            {
                _ClnId = s1.ReValueDic["CLN_ID"].Nvl(0);
                txtClnNum.Text = s1.ReValueDic["CLN_NUM"].Nvl("");
                txtClnName.Text = s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"].Nvl("");
            }
            else
            {
                _ClnId = 0;
                txtClnNum.Text = "";
                txtClnName.Text = "";
            }
        }
        #endregion
        #region SearchExp
        /// <summary>
        /// Searches saved vouchers by number, date, driver number or driver name. It is reached
        /// only from btnSearch, which Hide collapses.
        /// </summary>
        private void SearchExp()
        {
            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_EXP_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", SearchMode = SearchMode.Number, ColWidth = 100, IsSerchable = true });
            lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", SearchMode = SearchMode.Date, ColWidth = 100, IsSerchable = true });
            lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NUM", ColHeaderA = "رقم السائق", ColHeaderE = "Driver no", SearchMode = SearchMode.Number,ColWidth = 100, IsSerchable = true });
            lstCols.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "اسم السائق", ColHeaderE = "Driver name", ColWidth = 200, IsSerchable = true });

            SearchLargeData sd = new SearchLargeData("LGS", "EXPENSES", "LGS_EXP_ID", lstCols);

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            sd.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(sd);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            floatingWindow.Title = "Window ";
            sd.Closed += new EventHandler(frmSearchExp_Closed);
            sd.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies only the client of the chosen voucher. The voucher's number, date and lines are
        /// not loaded here.
        /// </summary>
        private void frmSearchExp_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic s1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (s1.DialogResult == true)
            {
                _ClnId = s1.ReValueDic["CLN_ID"].Nvl(0);
                txtClnNum.Text = s1.ReValueDic["CLN_NUM"].Nvl("");
                txtClnName.Text = s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CLN_NAME_A" : "CLN_NAME_E"].Nvl("");
            }
            else
            {
                _ClnId = 0;
                txtClnNum.Text = "";
                txtClnName.Text = "";
            }
        }
        #endregion

        #region SearchCodExp
        /// <summary>
        /// Same pattern as SearchCln, but for expense codes in CODE_EXPENSES. In both modes focus
        /// returns to the name box once the search closes.
        /// </summary>
        private void SearchCodExp(bool isEmpty, string type)
        {
            bool childControl;
            childControl = type.Contains("#");
            if (childControl)
            {
                type = type.Replace("#", "");
            }

            List<SearchColumnInfo> lstCols = new List<SearchColumnInfo>();
            lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_ID", ColWidth = 0 });
            lstCols.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SearchLargeData sd = null;
            if (type.ToUpper() == "Name".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NUM", ColHeaderA = ToolsShare.ArabicEnglish("الرقم"), ColHeaderE = ToolsShare.ArabicEnglish("#"), ColWidth = 100 });
                lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NAME_A", ColNameE = "LGS_COD_EXP_NAME_E", ColHeaderA = ToolsShare.ArabicEnglish("الاسم"), ColHeaderE = ToolsShare.ArabicEnglish("الاسم"), ColWidth = 200, IsSerchable = true });
                sd = new SearchLargeData("LGS", "CODE_EXPENSES", "LGS_COD_EXP_ID", lstCols);
                if (!isEmpty)
                {
                    if (!childControl)
                    {
                        sd.SearchValue = sp1txtLgsCodExpName.Text.Trim();
                    }
                    sd.FocusedControlAfterClosed = sp1txtLgsCodExpName;
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NUM", ColHeaderA = ToolsShare.ArabicEnglish("الرقم"), ColHeaderE = ToolsShare.ArabicEnglish("الرقم"), ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                lstCols.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NAME_A", ColNameE = "LGS_COD_EXP_NAME_E", ColHeaderA = ToolsShare.ArabicEnglish("الاسم"), ColHeaderE = ToolsShare.ArabicEnglish("الاسم"), ColWidth = 200 });
                sd = new SearchLargeData("LGS", "CODE_EXPENSES", "LGS_COD_EXP_ID", lstCols);
                if (!isEmpty)
                {
                    if (!childControl)
                    {
                        sd.SearchValue = sp1txtLgsCodExpNum.Text.Trim();
                    }
                    sd.FocusedControlAfterClosed = sp1txtLgsCodExpName;
                }
            }

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            sd.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(sd);
            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            floatingWindow.Title = "Window ";
            sd.Closed += new EventHandler(frmSearchCodExp_Closed);
            sd.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Fills the line editor's code fields, or clears them, including _sp1LgsCodExpId, when the
        /// search is cancelled.
        /// </summary>
        private void frmSearchCodExp_Closed(object sender, System.EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic s1 = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (s1.DialogResult == true)
            {
                _sp1LgsCodExpId = s1.ReValueDic["LGS_COD_EXP_ID"].Nvl(0);
                sp1txtLgsCodExpNum.Text = s1.ReValueDic["LGS_COD_EXP_NUM"].Nvl("");
                sp1txtLgsCodExpName.Text = s1.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "LGS_COD_EXP_NAME_A" : "LGS_COD_EXP_NAME_E"].Nvl("");
            }
            else
            {
                _sp1LgsCodExpId = 0;
                sp1txtLgsCodExpNum.Text = "";
                sp1txtLgsCodExpName.Text = "";
            }
        }
        #endregion

        #region TextBox & Button
        /// <summary>
        /// Runs a number search only when text changed since the flag was last reset, so tabbing
        /// through an unchanged box opens no window.
        /// </summary>
        private void txtClnNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtClnName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchClnName_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#");
        }
        #endregion

        #region localrowtextboxes

        /// <summary>
        /// The flag is reset both before and after the search call.
        /// </summary>
        private void sp1txtLgsCodExpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchCodExp(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtLgsCodExpName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchCodExp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #endregion
        #region Validation

        /// <summary>
        /// Every field shares one CustomValidation. Header and line code fields are required on
        /// save, and the amount must be numeric. btnSave raises only the client and date checks,
        /// while btnAddRow raises the three line checks.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation valMAIN = new CustomValidation();

            txtClnNum.SetValidation(valMAIN, ValidationType.NotNullOnSave);
            txtClnName.SetValidation(valMAIN, ValidationType.NotNullOnSave);
            txtLgsExpNum.SetValidation(valMAIN, ValidationType.NotNullOnSave);
            dtpLgsExpDate.SetValidationDtp(valMAIN, ValidationType.NotNullOnSave);

            sp1txtLgsCodExpNum.SetValidation(valMAIN, ValidationType.NotNullOnSave);
            sp1txtLgsCodExpName.SetValidation(valMAIN, ValidationType.NotNullOnSave);
            sp1txtLgsExpdAmount.SetValidation(valMAIN, ValidationType.Numeric);
        }
            #region "local row events & properties"

        /// <summary>
        /// Commits the line editor into the grid's collection after its own validation passes. Any
        /// displayed error in validationSummary stops the add.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) return;

            sp1txtLgsCodExpNum.RaiseValidationError();
            sp1txtLgsCodExpName.RaiseValidationError();
            sp1txtLgsExpdAmount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            LgsExpensesDCodEx localBar = new LgsExpensesDCodEx();
            localBar.Lgs_Expd_Id = _sp1LgsExpdId.Nvl(0);
            // The amount text becomes a double through Nvl(0d). The one name box fills both the
            // Arabic and English name fields.
            localBar.Lgs_Expd_Amount =sp1txtLgsExpdAmount.Text.Nvl(0d);
            localBar.Lgs_Expd_Note = sp1txtLgsExpdNote.Text.Nvl("");

            localBar.Lgs_Cod_Exp_Id = _sp1LgsCodExpId.Nvl(0);
            localBar.Lgs_Cod_Exp_Num = sp1txtLgsCodExpNum.Text.Nvl("");
            localBar.Lgs_Cod_Exp_Name_A = sp1txtLgsCodExpName.Text.Nvl("");
            localBar.Lgs_Cod_Exp_Name_E = sp1txtLgsCodExpName.Text.Nvl("");
            
            
            // An empty index appends the row. Otherwise the index text is parsed and that slot is
            // replaced; for example, "2" overwrites element 2 and leaves the row order unchanged.
            if (_sp1RowIndex.Length == 0)
            {
                _LgsExpensesAcc.ObsLgsExpensesDCodEx.Add(localBar);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int RowInd = _sp1RowIndex.Nvl(0);
                _LgsExpensesAcc.ObsLgsExpensesDCodEx[RowInd]=null;
                _LgsExpensesAcc.ObsLgsExpensesDCodEx[RowInd] = localBar;
            }
            // Rebinds the grid, then returns the editor to add mode.
            dg1.ItemsSource = _LgsExpensesAcc.ObsLgsExpensesDCodEx;
            ClearSp1();
        }

        /// <summary>
        /// Resets the line editor and the edit index, and restores the add button caption, so the
        /// next btnAddRow appends.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1LgsExpdId =0;
            sp1txtLgsExpdAmount.Text = "";
            sp1txtLgsExpdNote.Text = "";
            _sp1LgsCodExpId = 0;
            sp1txtLgsCodExpNum.Text = "";
            sp1txtLgsCodExpName.Text = "";
            sp1txtLgsCodExpName.Text = "";
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }

        /// <summary>
        /// Asks for confirmation before removing the selected grid row. A row with a stored
        /// Lgs_Expd_Id is queued as an LgsExpensesD deletion for the next save; a row that was
        /// never saved is simply dropped.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            //Sets the Close Event for the Custom Message Box to a Delegate
            messageBox.Closed += (sender1, e1) =>
            {
                //Checks the Dialog Result to see what button the user pressed
                if (messageBox.DialogResult == true)
                {
                    if (_LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Expd_Id.Nvl(0) > 0)
                    {
                        DeletedEntityInfo _deletedEntityInfo = new DeletedEntityInfo();

                        _deletedEntityInfo.EntityName = "LgsExpensesD";
                        _deletedEntityInfo.ColumnName = "Lgs_Expd_Id";
                        _deletedEntityInfo.ColumnData = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Expd_Id.Nvl(0);

                        _obsDeletedEntitiesInfo.Add(_deletedEntityInfo);
                    }
                    int delInd = dg1.SelectedIndex;
                    _LgsExpensesAcc.ObsLgsExpensesDCodEx.RemoveAt(delInd);
                    // Keeps the edit index pointing at the same row. For example, while row 3 is
                    // being edited, deleting row 1 changes the index to "2"; deleting the edited
                    // row itself clears the editor.
                    if (_sp1RowIndex.Length > 0)
                    {
                        int editInd = _sp1RowIndex.Nvl(0);
                        if (editInd == delInd)
                        {
                            ClearSp1();
                        }
                        else if (editInd > delInd)
                        {
                            _sp1RowIndex = (editInd - 1).ToString();
                        }
                    }
                    dg1.ItemsSource = _LgsExpensesAcc.ObsLgsExpensesDCodEx;
                }
            };

            //Shows the Message Box
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Loads the selected row into the line editor and records its index, so the next btnAddRow
        /// replaces that row instead of appending. The name shown follows the current language.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) return;
            _sp1RowIndex = dg1.SelectedIndex.ToString().Nvl("");
            _sp1LgsExpdId = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Expd_Id.Nvl(0);
            sp1txtLgsExpdAmount.Text = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Expd_Amount.Nvl("");
            sp1txtLgsExpdNote.Text = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Expd_Note.Nvl("");
            _sp1LgsCodExpId = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Cod_Exp_Id.Nvl(0);
            sp1txtLgsCodExpNum.Text = _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Cod_Exp_Num.Nvl("");
            sp1txtLgsCodExpName.Text =  _Lng == RENVAREXLaneguage.Arabic ? _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Cod_Exp_Name_A.Nvl("") : _LgsExpensesAcc.ObsLgsExpensesDCodEx[dg1.SelectedIndex].Lgs_Cod_Exp_Name_E.Nvl("");
            txbAddRow.Text = RENVAREXMessages.Edit;
        }
        #endregion
        #endregion

        #region Buttons
        
        /// <summary>
        /// Starts a fresh voucher: clears the header, lines and pending deletions, asks for the
        /// next number, and unlocks the edit fields.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            _obsDeletedEntitiesInfo.Clear();
         
            
            if (_LgsExpensesAcc == null)
            {
                _LgsExpensesAcc = new LgsExpensesAcc();
            }
            else
            {
                Tools.ClearFields(_LgsExpensesAcc);
            }
            _obsDeletedEntitiesInfo.Clear();
            _LgsExpensesAcc.ObsLgsExpensesDCodEx = new ObservableCollection<LgsExpensesDCodEx>();

            ClearFields();
          

            svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();           
            proxyLgs.GetMaxExpensesCompleted += new EventHandler<GetMaxExpensesCompletedEventArgs>(GetMaxExpenses_Completed);
            proxyLgs.GetMaxExpensesAsync(_VchrTypeId.Nvl(0));
            EnableBtnFields(true);
        }

        /// <summary>
        /// Clears the header inputs and the client id, and rebinds the grid to the current line
        /// collection. It must run after ObsLgsExpensesDCodEx has been assigned.
        /// </summary>
        private void ClearFields()
        {
            _ClnId = 0;
            txtClnNum.Text = "";
            txtClnName.Text = "";

            txtLgsExpNum.Text = "";
            dtpLgsExpDate.Text = "";

            dg1.ItemsSource = _LgsExpensesAcc.ObsLgsExpensesDCodEx;

            ClearSp1();
        }

        /// <summary>
        /// Turns the highest stored number into the next one: "57" gives "58", an empty result
        /// gives "1", and a non-numeric result leaves the box empty. Any result other than
        /// "CONTINUE" from IsErrorEntity is shown and stops processing.
        /// </summary>
        private void GetMaxExpenses_Completed(object sender, GetMaxExpensesCompletedEventArgs e)
        {
            try
            {
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            if (e.Result != "")
            {
                if (ToolsShare.IsNumeric(e.Result))
                {
                    txtLgsExpNum.Text = (e.Result.Nvl(0) + 1).ToString();
                }
                else
                {
                    txtLgsExpNum.Text = "";
                }
            }
            else
            {
                txtLgsExpNum.Text = "1";
            }
            // A client id given to the constructor is resolved to its number and name now, once
            // the number is known.
            if (_ClnId.Nvl(0) > 0)
            {
                SearchCln(true, "NEW");
            }

            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Edit controls follow val, while New, Delete, Edit and Search get the opposite, so the
        /// page is either editing or browsing.
        /// </summary>
        private void EnableBtnFields(bool val)
        {
            _EnableBtnFields = val;

            btnSave.IsEnabled = val;
            btnCancel.IsEnabled = val;
            btnAddRow.IsEnabled = val;

            txtClnNum.IsEnabled = val;
            txtClnName.IsEnabled = val;
            txtLgsExpNum.IsEnabled = val;
            dtpLgsExpDate.IsEnabled = val;
           
            sv1.IsEnabled = val;
            
            btnNew.IsEnabled = !val;
            btnDelete.IsEnabled = !val;
            btnEdit.IsEnabled = !val;
            btnSearch.IsEnabled = !val;

        }

        /// <summary>
        /// Refuses to edit unless a voucher number is shown and the voucher has a stored id.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtLgsExpNum.Text.Trim().Length == 0 || _LgsExpensesAcc.Lgs_Exp_Id.Nvl(0) == 0)
            {
                MessageBox.Show(RENVAREXMessages.ThereIsNoRecordsToEdit);
                return;
            }
            EnableBtnFields(true);
            txtLgsExpNum.Focus();
        }
        /// <summary>
        /// Sends the header, its lines and the pending deletions in one SaveExpensesAsync call.
        /// Only the client and date checks are raised here.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();
           
            txtClnNum.RaiseValidationError();
            txtClnName.RaiseValidationError();
            dtpLgsExpDate.RaiseValidationErrorDtp();
          
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

           

            LgsExpenses lgsExp = new LgsExpenses();

            lgsExp.Cln_Id = _ClnId.Nvl(0);
            lgsExp.Lgs_Exp_Id = _LgsExpensesAcc.Lgs_Exp_Id.Nvl(0);
            lgsExp.Vchr_Type_Id = _VchrTypeId.Nvl(0);
            // The reference ids depend on the voucher type: type 169 sends both the reference and
            // the truck detail id, type 173 sends only the reference id, and other types send
            // neither.
            if (_VchrTypeId.Nvl(0) == 169) // مصروف سيارة
            {
                lgsExp.Lgs_Refd_Truk_Id = _LgsRefdTrukId.Nvl(0);
                lgsExp.Lgs_Ref_Id = _LgsRefId.Nvl(0);
            }
            else if (_VchrTypeId.Nvl(0) == 173) // مصروف اشارة
            {
                lgsExp.Lgs_Ref_Id = _LgsRefId.Nvl(0);
            }
            lgsExp.Lgs_Exp_Num = txtLgsExpNum.Text.Nvl("");
            // The picker text is converted to the stored text form. FillData converts it back with
            // Tools.Char_To_Date.
            lgsExp.Lgs_Exp_Date = ToolsShare.Date_To_Char(dtpLgsExpDate.Text);

            LgsExpensesD item = new LgsExpensesD();            
            ObservableCollection<LgsExpensesD> listitem = new ObservableCollection<LgsExpensesD>();
            // Each grid row is reduced to the stored line fields. The code number and names exist
            // only for display and are not sent.
            foreach (LgsExpensesDCodEx item2 in _LgsExpensesAcc.ObsLgsExpensesDCodEx)
            {
                item = new LgsExpensesD();
                item.Lgs_Expd_Id = item2.Lgs_Expd_Id.Nvl(0);
                item.Lgs_Cod_Exp_Id = item2.Lgs_Cod_Exp_Id.Nvl(0);
                item.Lgs_Expd_Amount = item2.Lgs_Expd_Amount.Nvl(0d);
                item.Lgs_Expd_Note = item2.Lgs_Expd_Note.Nvl("");
               

                listitem.Add(item);
            }
            

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            proxyLgs.SaveExpensesCompleted += new EventHandler<SaveExpensesCompletedEventArgs>(SaveExpenses_Completed);
            proxyLgs.SaveExpensesAsync(lgsExp, listitem, _obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// "CONTINUE" and "DUPLICATE_KEY" are both accepted past the first check, and any other
        /// error text is shown. Success sets Result to true and closes the window.
        /// </summary>
        private void SaveExpenses_Completed(object sender, SaveExpensesCompletedEventArgs e)
        {
            string sError = "";
            try
            {
                sError = Tools.IsErrorEntity(e.Result);
                if (sError != "DUPLICATE_KEY" && sError != "CONTINUE")
                {
                    lock (this)
                    {
                        MybusyIndicator.IsBusy = false;
                    }
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            if (sError != "DUPLICATE_KEY" && sError != "CONTINUE")
            {
                lock (this)
                {
                    MybusyIndicator.IsBusy = false;
                }
                MessageBoxPopUp.Show(sError);
                return;
            }
            else if (sError == "DUPLICATE_KEY")
            {
                MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                // GetMaxExpenses_Completed writes the next free number into txtLgsExpNum. This
                // handler then stops, so the screen stays open for the user to save again.
                proxyLgs.GetMaxExpensesCompleted += new EventHandler<GetMaxExpensesCompletedEventArgs>(GetMaxExpenses_Completed);
                proxyLgs.GetMaxExpensesAsync(_VchrTypeId.Nvl(0));
                return;
            }

            // The NullAcc entry carries the text shown to the user. The window stays open, so the
            // voucher can be saved again after the accounts are fixed.
            Dictionary<string, object> reDictionary = e.Result;
            if (reDictionary.ContainsKey("NullAcc"))//there is missing account de or cr
            {
                
                MessageBoxPopUp.Show(ToolsShare.Nvl(reDictionary["NullAcc"],""));
                MybusyIndicator.IsBusy = false;
                return;
            }

            MybusyIndicator.IsBusy = false;
            _Result = true;
            MethodClosed(true);
        }

        /// <summary>
        /// Public handler that raises Closed once. IsClosed is set only when there is a subscriber,
        /// so a later subscriber can still be notified.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!IsClosed)
            {
                if (Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Closes the hosting window and then raises Closed once. It does nothing when no window is
        /// hosted.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (!IsClosed)
                {
                    if (Closed != null)
                    {
                        IsClosed = true;
                        Closed(this, new RoutedEventArgs());
                    }
                }


            }
        }

        /// <summary>
        /// Clears the form, sets Result to false and closes the page, leaving the server untouched.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
          
           MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
            MybusyIndicator.IsBusy = true;
            ClearFields();
            _Result = false;
            MethodClosed(true);

        }

        /// <summary>
        /// Shared by the constructor and navigation. A null result clears the form and shows the
        /// NoRecords text; a non-null result replaces _LgsExpensesAcc and drops pending deletions,
        /// so a loaded voucher starts with no queued removals.
        /// </summary>
        private void GetExpensesAcc_Completed(object sender, GetExpensesAccCompletedEventArgs e)
        {
            try
            {
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                if (_LgsExpensesAcc == null)
                {
                    _obsDeletedEntitiesInfo.Clear();

                    _LgsExpensesAcc = new LgsExpensesAcc();

                }
                else
                {
                    Tools.ClearFields(_LgsExpensesAcc);
                }
                _obsDeletedEntitiesInfo.Clear();
                _LgsExpensesAcc.ObsLgsExpensesDCodEx = new ObservableCollection<LgsExpensesDCodEx>();

                ClearFields();
            }
            else if (e.Result != null)
            {
                _obsDeletedEntitiesInfo.Clear();


                _LgsExpensesAcc = e.Result;
            }
            else
            {
                _obsDeletedEntitiesInfo.Clear();

                if (_LgsExpensesAcc == null)
                {
                    _LgsExpensesAcc = new LgsExpensesAcc();
                }
                else
                {
                    Tools.ClearFields(_LgsExpensesAcc);
                    _LgsExpensesAcc.ObsLgsExpensesDCodEx = new ObservableCollection<LgsExpensesDCodEx>();


                }

            }

            // The screen is refilled from whichever voucher object is current.
            FillData();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Copies the header into the boxes and binds the grid to the voucher's own line
        /// collection, so row edits change that object directly.
        /// </summary>
        private void FillData()
        {
            _ClnId = _LgsExpensesAcc.Cln_Id.Nvl(0);
            txtClnNum.Text = _LgsExpensesAcc.Cln_Num.Nvl("");
            txtClnName.Text = _Lng == RENVAREXLaneguage.Arabic ? _LgsExpensesAcc.Cln_Name_A.Nvl("") : _LgsExpensesAcc.Cln_Name_E.Nvl("");

            txtLgsExpNum.Text = _LgsExpensesAcc.Lgs_Exp_Num.Nvl("");
            dtpLgsExpDate.Text = Tools.Char_To_Date(_LgsExpensesAcc.Lgs_Exp_Date);

            dg1.ItemsSource = _LgsExpensesAcc.ObsLgsExpensesDCodEx;
        }

        /// <summary>
        /// Asks for confirmation and then sends two deletions keyed by Lgs_Exp_Id: the lines
        /// ("LgsExpensesDAll") first, then the header ("LgsExpenses"). The pending list is cleared
        /// first, so earlier row removals are not resent.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_LgsExpensesAcc.Lgs_Exp_Id.Nvl(0) == 0)
            {
                _Result = false;
                MethodClosed(true);
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            //Sets the Close Event for the Custom Message Box to a Delegate
            messageBox.Closed += (sender1, e1) =>
            {
                //Checks the Dialog Result to see what button the user pressed
                if (messageBox.DialogResult == true)
                {
                    _obsDeletedEntitiesInfo.Clear();
                    if (_LgsExpensesAcc.Lgs_Exp_Id.Nvl(0) > 0)
                    {
                        DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();

                        deletedEntityInfo.EntityName = "LgsExpensesDAll";
                        deletedEntityInfo.ColumnName = "Lgs_Exp_Id";
                        deletedEntityInfo.ColumnData = _LgsExpensesAcc.Lgs_Exp_Id.Nvl(0);

                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);

                        deletedEntityInfo = new DeletedEntityInfo();

                        deletedEntityInfo.EntityName = "LgsExpenses";
                        deletedEntityInfo.ColumnName = "Lgs_Exp_Id";
                        deletedEntityInfo.ColumnData = _LgsExpensesAcc.Lgs_Exp_Id.Nvl(0);

                        _obsDeletedEntitiesInfo.Add(deletedEntityInfo);



                        svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                        proxyLgs.DeleteExpensesCompleted += new EventHandler<DeleteExpensesCompletedEventArgs>(DeleteExpenses_Completed);
                        proxyLgs.DeleteExpensesAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };

            //Shows the Message Box
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }
        /// <summary>
        /// A result of 1 sets Result to true and closes the page. Any other value leaves the page
        /// open.
        /// </summary>
        private void DeleteExpenses_Completed(object sender, DeleteExpensesCompletedEventArgs e)
        {
            try
            {
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result == 1)
            {
                _Result = true;
                MethodClosed(true);
            }


        }
        
        #endregion

        #region Navigation

        /// <summary>
        /// Sends FIRST, PREVIOUS, NEXT or LAST, compared without case, together with the current
        /// voucher number to NavigationExpensesAsync.
        /// </summary>
        private void Navigation(string vNavigation)
        {

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (vNavigation.ToUpper() == "FIRST")
            {
                svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                proxyLgs.NavigationExpensesCompleted += new EventHandler<NavigationExpensesCompletedEventArgs>(NavigationExpenses_Completed);
                proxyLgs.NavigationExpensesAsync(txtLgsExpNum.Text.Nvl(""), vNavigation);
            }
            if (vNavigation.ToUpper() == "PREVIOUS")
            {
                svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                proxyLgs.NavigationExpensesCompleted += new EventHandler<NavigationExpensesCompletedEventArgs>(NavigationExpenses_Completed);
                proxyLgs.NavigationExpensesAsync(txtLgsExpNum.Text.Nvl(""), vNavigation);
            }
            if (vNavigation.ToUpper() == "NEXT")
            {
                svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                proxyLgs.NavigationExpensesCompleted += new EventHandler<NavigationExpensesCompletedEventArgs>(NavigationExpenses_Completed);
                proxyLgs.NavigationExpensesAsync(txtLgsExpNum.Text.Nvl(""), vNavigation);
            }
            if (vNavigation.ToUpper() == "LAST")
            {
                svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
                proxyLgs.NavigationExpensesCompleted += new EventHandler<NavigationExpensesCompletedEventArgs>(NavigationExpenses_Completed);
                proxyLgs.NavigationExpensesAsync(txtLgsExpNum.Text.Nvl(""), vNavigation);
            }

        }

        /// <summary>
        /// The result is a voucher id. When it is 0 the current voucher is reloaded, or id -1 is
        /// requested when there is none. GetExpensesAcc_Completed then fills the screen.
        /// </summary>
        private void NavigationExpenses_Completed(object sender, NavigationExpensesCompletedEventArgs e)
        {
            try
            {
                string sError = Tools.IsErrorEntity(e.Result);
                if (sError != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(sError);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            svcLgsClient proxyLgs = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcLgsClient>();
            proxyLgs.GetExpensesAccCompleted += new EventHandler<GetExpensesAccCompletedEventArgs>(GetExpensesAcc_Completed);
            if (e.Result != 0)
            {
                proxyLgs.GetExpensesAccAsync(e.Result.Nvl(0));
            }
            else
            {
                if (_LgsExpensesAcc.Lgs_Exp_Id.Nvl(0) > 0)
                {
                    proxyLgs.GetExpensesAccAsync(_LgsExpensesAcc.Lgs_Exp_Id.Nvl(0));
                }
                else
                {
                    proxyLgs.GetExpensesAccAsync(-1);
                }

            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

        }


        #endregion

        /// <summary>
        /// Opens the voucher search, whose selection fills only the client fields.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchExp();
        }
    }
}
