/*
 * Keeps one amount per item for a chosen account, and shows and edits those rows in a grid. The
 * user picks an account through a floating search window, and Binding then reloads the grid
 * filtered by _AccId. An entry panel collects an item and an amount, and the row is saved through
 * the invoices WCF service. On success the saved row is written into the virtual collection behind
 * dg1: appended when _RowIndex is -1, otherwise replacing that slot. Edit loads a grid row into
 * the panel, and delete sends its id to the service. All calls are asynchronous, so each result is
 * handled in a matching *_Completed handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.INV;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;



namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSuplierTarget : Page
    {
        /// <summary>
        /// Holds the grid's two columns as declared in XAML, so they can be put back after
        /// dg1.Columns is cleared and rebuilt.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Reused list of entities sent to the delete call; it is cleared before each use, so only
        /// one entry is ever sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Entity built by btnAddRow_Click and read again in SaveDSuplierTarget_Completed, so only
        /// one save should be in flight at a time.
        /// </summary>
        private Entities.INV.InvSuplierTarget _InvSuplierTarget;
        private ToolsSearch _ToolsSearch;
        /// <summary>
        /// Row dictionary being built for a save, or read from the selected grid row for edit or
        /// delete.
        /// </summary>
        private RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Permission key for this screen, handed to LangPermSetting.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Host that the search windows are added to; the shown code never assigns it, so it must
        /// be set from outside before any search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Target slot for the next save: -1 appends a new grid row, and any other value replaces
        /// the row at that index.
        /// </summary>
        private int _RowIndex;

        /// <summary>
        /// Id of the row being edited; 0 after ClearStackPanelFields, so a save from a cleared
        /// panel sends 0.
        /// </summary>
        private Decimal? _InvSplrId;
        /// <summary>
        /// Account that filters the grid; 0 means no account, and Binding then loads nothing.
        /// </summary>
        private Decimal? _AccId;
        /// <summary>
        /// Item chosen in the panel, set by the item search or taken from an edited row.
        /// </summary>
        private Decimal? _ItmId;

        /// <summary>
        /// A single flag shared by all four TextChangeFlag wrappers; the LostFocus handlers run a
        /// search only while it is true and then reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);


        public pgSuplierTarget()
        {
            // The language must be known before layout direction is chosen and before the search
            // closers pick the _A or _E name column.
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _ScreenPerm = "mnuSuplierTarget";

            // The page stays invisible (Opacity 0) until GetPermAsync finishes; GetPerm_Completed
            // then applies the language and permission settings and shows it.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;

            // The wrappers are not kept in fields; only their effect on the shared
            // _TextChangedFlag is used later.
            var txfAccNum = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            var txfAccName = new TextChangeFlag(txtAccName, _TextChangedFlag);

            var txfItmNum = new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            var txfItmName = new TextChangeFlag(sp1txtItmName, _TextChangedFlag);

            // The array has exactly two slots, so CopyTo throws if the XAML grid declares more
            // than two columns.
            _ArrDataGridColumn = new DataGridColumn[2];
            this.dg1.Columns.CopyTo(_ArrDataGridColumn, 0);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // The search tool must exist before BuildColumnInDataGrid and Binding below, which
            // both use it.
            _ToolsSearch = new ToolsSearch(1);
            // Every grid load reports back through SearchTable_Completed, which builds columns on
            // first use and updates the count.
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // With _AccId at 0, the first Binding uses the " AND 1 = 2 " filter, so the page opens
            // with an empty grid.
            _AccId = 0;
            ClearStackPanelFields();
            BuildColumnInDataGrid();
            MyToolTips();
            MyValidation();
            TabOrder();
            Binding();
        }

        /// <summary>
        /// Runs when the permission request completes; it applies the language texts and the
        /// "HIDDEN" permission setting before making the layout visible again.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.txbRefreshList.Text = "";
            this.LayoutRoot.Opacity = 1;
        }


        #region RefreshSuplierItems

            /// <summary>
            /// Called after the server-side refresh completes; it reloads the grid for the current
            /// account and releases the busy indicator.
            /// </summary>
            private void RefreshSuplierItems_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.RefreshSuplierItemsCompletedEventArgs e)
            {
                Binding();
                this.MybusyIndicator.IsBusy = false;
            }


        #endregion RefreshSuplierItems


        /// <summary>
        /// Attaches the add-or-edit hint to the add button.
        /// </summary>
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnAddRow, RENVAREXMessages.AddRowOrEdit);
        }

        /// <summary>
        /// The four number and name fields are required when saving, and the amount must be
        /// numeric; btnAddRow_Click triggers these checks.
        /// </summary>
        private void MyValidation()
        {
            var cstmValidation = new CustomValidation();
            this.sp1txtItmNum.SetValidation(cstmValidation, ValidationType.NotNullOnSave);
            this.sp1txtItmName.SetValidation(cstmValidation, ValidationType.NotNullOnSave);
            this.sp1txtInvSplrAmount.SetValidation(cstmValidation, ValidationType.Numeric);

            this.txtAccNum.SetValidation(cstmValidation, ValidationType.NotNullOnSave);
            this.txtAccName.SetValidation(cstmValidation, ValidationType.NotNullOnSave);
        }

        #region txtAccNum_LostFocus / btnAccSearch_Click

        /// <summary>
        /// Searches only when the shared flag shows a change, so simply tabbing through the field
        /// does not open a search window.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value) { SearchAcc(false, "Num"); _TextChangedFlag.Value = false; }
        }
        /// <summary>
        /// The button passes true, so the search opens with no value filled in.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value) { SearchAcc(false, "Name"); _TextChangedFlag.Value = false; }
        }
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }


        /// <summary>
        /// Opens a floating account search. vType picks the searchable, focused column: "Num"
        /// matches ACC_NUM from its start, and "Name" does a text search on the name. The
        /// comparison ignores case; any other vType adds only the hidden id and row-number columns.
        /// vIsEmpty false fills the search value from the matching text box.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            // ACC_ID has width 0, so it is not shown but is still returned in ReValueDic for the
            // closer.
            List<Entities.OtherEntities.SearchColumnInfo> SearchAccCols = new List<Entities.OtherEntities.SearchColumnInfo>()
            {
                new Entities.OtherEntities.SearchColumnInfo {ColNameA = "ACC_ID", ColWidth = 0},
                new Entities.OtherEntities.SearchColumnInfo
                                                   {ColNameA = "RowNo", ColWidth = 20}
            };


            if (vType.ToUpper() == "Num".ToUpper())
            {

                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });
                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {

                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });
            }




            FloatingWindow1 Flw1 = new FloatingWindow1();
            SearchLargeData Search0 = null;

            // Searches ACC_SUB with "ALL" and ACC_ID as the key column.
            Search0 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", SearchAccCols, "");
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    Search0.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    Search0.SearchValue = txtAccName.Text;
                }

            }
            // Once the window closes, focus moves on to the item number field.
            Search0.FocusedControlAfterClosed = sp1txtItmNum;
            Search0.FloatingWindowHosted = Flw1;

            Flw1.rootGrid.Children.Add(Search0);
            Flw1.Width = 400;
            Flw1.Height = 400;

            // The window must be added to FloatingWinHst before it is shown, so FloatingWinHst has
            // to be non-null here.
            FloatingWinHst.Add(Flw1);
            string Title = RENVAREXMessages.PgAccSearch;
            Flw1.Title = Title;


            // frmSearchOneColumn_ClosedAcc receives the selection; the show call below may also
            // close the window when the search returns just one row.
            Search0.Closed += this.frmSearchOneColumn_ClosedAcc;
            Search0.ShowAndCloseIfOneRowFound();


        }
        /// <summary>
        /// Copies the chosen account into _AccId and the two text boxes, and reloads the grid for
        /// it. A cancelled or failed search clears both boxes and sets _AccId to 0.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            var frmSearch = (sender as SearchBasic);
            if (frmSearch.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0);

                txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");

                // The name is read from the column that matches the UI language: ACC_NAME_A for
                // Arabic, otherwise ACC_NAME_E.
                txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                // Reloads the grid so it shows only the rows of the newly chosen account.
                Binding();
            }
            else
            {
                _AccId = 0;

                txtAccNum.Text = "";
                txtAccName.Text = "";
            }

        }

        #endregion txtAccNum_LostFocus / btnAccSearch_Click

        #region AddRow

        /// <summary>
        /// Validates the header and panel fields and then saves one row asynchronously. _InvSplrId
        /// is 0 for a new row and the row's id after Edit. The grid is updated only in
        /// SaveDSuplierTarget_Completed.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            txtAccNum.RaiseValidationError();
            txtAccName.RaiseValidationError();

            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();
            sp1txtInvSplrAmount.RaiseValidationError();

            // Any error shown by the raises above stops the save, so nothing is sent to the
            // service.
            if (validationSummary.HasDisplayedErrors)
                return;

            _InvSuplierTarget = new Entities.INV.InvSuplierTarget();
            _InvSuplierTarget.Inv_Splr_Id = ToolsShare.Nvl(_InvSplrId, 0);
            _InvSuplierTarget.Acc_Id = ToolsShare.Nvl(_AccId, 0);
            _InvSuplierTarget.Itm_Id = ToolsShare.Nvl(_ItmId, 0);
            // The amount text is converted with 0.00 given as the fallback value.
            _InvSuplierTarget.Inv_Splr_Amount = ToolsShare.Nvl(sp1txtInvSplrAmount.Text, 0.00);

            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            // Creates a new client and handler for every click; the busy indicator stays on until
            // the completion handler turns it off.
            var WcfInvoice = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            WcfInvoice.SaveDSuplierTargetCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.SaveDSuplierTargetCompletedEventArgs>(SaveDSuplierTarget_Completed);
            WcfInvoice.SaveDSuplierTargetAsync(_InvSuplierTarget);
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" on success; any other value is shown as the error
        /// message, and the grid and panel are left as they are.
        /// </summary>
        void SaveDSuplierTarget_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.SaveDSuplierTargetCompletedEventArgs e)
        {
            string ReMsg = Tools.IsErrorEntity(e.Result);
            if (ReMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ReMsg); return;
            }

            // The service result becomes the row id, which a new row needs so that it can later be
            // edited or deleted.
            _InvSuplierTarget.Inv_Splr_Id = ToolsShare.Nvl(e.Result, 0);

            // Builds a grid row by hand from the saved entity and the panel texts, so the grid can
            // be updated without reloading from the server.
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["INV_SPLR_ID"] = ToolsShare.Nvl(_InvSuplierTarget.Inv_Splr_Id, 0);
            _OneDicStringObj["ACC_ID"] = ToolsShare.Nvl(_InvSuplierTarget.Acc_Id, 0);
            _OneDicStringObj["ITM_ID"] = ToolsShare.Nvl(_InvSuplierTarget.Itm_Id, 0);
            // The amount is stored as a string in CommonValues.DigitFormat, in the same format as
            // the grid's amount column.
            _OneDicStringObj["INV_SPLR_AMOUNT"] = ToolsShare.Nvl(_InvSuplierTarget.Inv_Splr_Amount, 0.00).ToString(CommonValues.DigitFormat);

            _OneDicStringObj["ITM_NUM"] = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            // Only the name key for the current language is filled in, and it matches the name
            // column the grid shows.
            if (_Lng == RENVAREXLaneguage.Arabic)
                _OneDicStringObj["ITM_NAME_A"] = ToolsShare.Nvl(sp1txtItmName.Text, "");
            else if (_Lng == RENVAREXLaneguage.English)
                _OneDicStringObj["ITM_NAME_E"] = ToolsShare.Nvl(sp1txtItmName.Text, "");


            // Example: a new row keeps _RowIndex at -1 and is appended. After editing the row at
            // index 3, _RowIndex is 3 and that slot is replaced.
            if (_RowIndex == -1)
                _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
            else
                _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;

            // Resetting and re-assigning ItemsSource makes the grid redraw the changed collection.
            _ToolsSearch.asyncVirtualC.FireCollectionReset();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

            // Clearing the panel sets _RowIndex back to -1 and the ids to 0, so the next save adds
            // a new row.
            ClearStackPanelFields();

            MybusyIndicator.IsBusy = false;
            btnAddRow.Focus();
        }


        /// <summary>
        /// Returns the entry panel to "add" mode: clears the validation errors and item fields,
        /// sets the amount to a formatted zero, and resets _RowIndex, _InvSplrId and _ItmId. The
        /// account fields are left unchanged.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();

            this.sp1txtItmNum.Text = "";
            this.sp1txtItmName.Text = "";
            this.sp1txtInvSplrAmount.Text = 0.ToString(CommonValues.DigitFormat);

            _RowIndex = -1;

            _InvSplrId = 0;
            _ItmId = 0;

            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        #endregion AddRow

        #region CancelRow

        /// <summary>
        /// Cancelling an edit only resets the panel; the grid row is not changed.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        #endregion CancelRow

        #region sp1txtItmNum_LostFocus / sp1txtItmName_LostFocus / sp1btnItemSearch_Click

        /// <summary>
        /// No search runs while validation errors are displayed, so an invalid field does not also
        /// open a search window.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value) { SearchItem(false, "Num"); _TextChangedFlag.Value = false; }
        }

        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.validationSummary.HasDisplayedErrors)
                return;

            if (_TextChangedFlag.Value) { SearchItem(false, "Name"); _TextChangedFlag.Value = false; }
        }


        /// <summary>
        /// Opens a floating item search that works like SearchAcc. It searches INV_ITEM with "SUB"
        /// and ITM_ID as the key, and uses a wider window. Once it closes, focus moves to the
        /// amount field.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType)
        {
            var SearchAccCols = new List<Entities.OtherEntities.SearchColumnInfo>()
                                                {
                                                    new Entities.OtherEntities.SearchColumnInfo {ColNameA = "ITM_ID", ColWidth = 0},
                                                    new Entities.OtherEntities.SearchColumnInfo {ColNameA = "RowNo", ColWidth = 20}
                                                };
            if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });

                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });

            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {


                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });

                SearchAccCols.Add(new Entities.OtherEntities.SearchColumnInfo
                {
                    ColNameA = "ITM_NAME_A",
                    ColNameE = "ITM_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });

            }
            FloatingWindow1 Flw1 = new FloatingWindow1();
            SearchLargeData Search0 = null;

            // ITM_ID is a hidden column in this list, so the closer can read it from ReValueDic.
            Search0 = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", SearchAccCols, "");
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    Search0.SearchValue = sp1txtItmNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    Search0.SearchValue = sp1txtItmName.Text;
                }
            }

            Search0.FocusedControlAfterClosed = sp1txtInvSplrAmount;
            Search0.FloatingWindowHosted = Flw1;

            Flw1.rootGrid.Children.Add(Search0);
            Flw1.Width = 800;
            Flw1.Height = 400;

            FloatingWinHst.Add(Flw1);
            string Title = RENVAREXMessages.PgItemSearch;
            Flw1.Title = Title;


            Search0.Closed += this.frmSearchOneColumn_ClosedItem;
            Search0.ShowAndCloseIfOneRowFound();
        }
        
        /// <summary>
        /// Copies the chosen item into _ItmId and the panel; a cancelled search clears the item
        /// fields and sets _ItmId to 0. Unlike the account closer, it does not reload the grid.
        /// </summary>
        private void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            var frmSearch = (sender as SearchBasic);
            if (frmSearch.DialogResult == true)
            {
                _ItmId = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_ID"], 0);

                sp1txtItmNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
            }
            else
            {
                _ItmId = 0;

                sp1txtItmNum.Text = "";
                sp1txtItmName.Text = "";
            }
        }


        #endregion sp1txtItmNum_LostFocus / sp1txtItmName_LostFocus / sp1btnItemSearch_Click

        #region dg1btnDelDGRow_Click

        /// <summary>
        /// Asks for confirmation first. Only a DialogResult of true (Yes) reads the selected row
        /// and sends its INV_SPLR_ID to the delete service.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            var messageBox = new MessageBoxPopUp();

            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and that case returns before
                    // anything is sent.
                    _RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex.ToString(), 0);

                    if (_RowIndex == -1) return;

                    _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)this.dg1.SelectedItem;
                    // A row for which Tools.IsLoadingOrDeleted returns nonzero is skipped.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

                    var deInfo = new DeletedEntityInfo();
                    // "D" and "Inv_Splr_Id" are the entity and column names the delete service
                    // receives, together with the row id.
                    deInfo.EntityName = "D";
                    deInfo.ColumnName = "Inv_Splr_Id";
                    deInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["INV_SPLR_ID"], 0);
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(deInfo);


                    this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    var WcfInvoice = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                    WcfInvoice.DeleteSuplierTargetCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteSuplierTargetCompletedEventArgs>(DeleteSuplierTarget_Completed);
                    WcfInvoice.DeleteSuplierTargetAsync(_obsDeletedEntitiesInfo);
                }
            });
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On success, removes the row at the grid's current selection from the collection, then
        /// resets _RowIndex so the next save appends.
        /// </summary>
        void DeleteSuplierTarget_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.DeleteSuplierTargetCompletedEventArgs e)
        {
            string ReMsg = Tools.IsErrorEntity(e.Result);
            if (ReMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ReMsg); return;
            }


            // The index is read again from dg1 at completion time, so the selection must not
            // change while the delete is running.
            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;

            this.MybusyIndicator.IsBusy = false;
        }

        #endregion dg1btnDelDGRow_Click

        #region dg1btnEditDGRow_Click
        /// <summary>
        /// Loads the selected row into the panel and keeps _RowIndex, so the next save replaces
        /// that row instead of adding one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(this.dg1.SelectedIndex.ToString(), 0);

            if (_RowIndex == -1) return;
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)this.dg1.SelectedItem;
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

            // Storing the row's id makes the next save send that id rather than 0.
            _InvSplrId = ToolsShare.Nvl(_OneDicStringObj["INV_SPLR_ID"], 0);
            _ItmId = ToolsShare.Nvl(_OneDicStringObj["ITM_ID"], 0);

            sp1txtItmNum.Text = ToolsShare.Nvl(_OneDicStringObj["ITM_NUM"], "");
            sp1txtItmName.Text = ToolsShare.Nvl(_OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "ITM_NAME_A" : "ITM_NAME_E"], "");
            // The stored amount string is converted and reformatted, so the text box always shows
            // it in CommonValues.DigitFormat.
            sp1txtInvSplrAmount.Text = ToolsShare.Nvl(_OneDicStringObj["INV_SPLR_AMOUNT"], 0.00).ToString(CommonValues.DigitFormat);

            // The add button's label changes to show that the panel is now in edit mode.
            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1txtItmNum.Focus();
        }

        #endregion dg1btnEditDGRow_Click

        #region Binding
        /// <summary>
        /// Sets the table and id column the virtual collection loads from, and the column list that
        /// later becomes the grid columns. The width-0 columns keep INV_SPLR_ID, ACC_ID and ITM_ID
        /// in every row dictionary for edit and delete without showing them.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            
            _ToolsSearch.IDColumnName = "INV_SPLR_ID";
            _ToolsSearch.TableNameToSearch = "ITM#SUPLIER_TARGET";
            var SrchCol = new List<Entities.OtherEntities.SearchColumnInfo>();


            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_SPLR_ID", ColWidth = 0 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item num", ColWidth = 100 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 200 });
            SrchCol.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "INV_SPLR_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 120, ColFormat = CommonValues.DigitFormat });

            _ToolsSearch.FillColumnNameInDataGridInfoDic(SrchCol);

        }


        /// <summary>
        /// Sets the filter and starts a fresh asynchronous load. Example: _AccId = 15 gives " AND
        /// ACC_ID = 15 ". With _AccId at 0, the always-false " AND 1 = 2 " loads no rows.
        /// </summary>
        private void Binding()
        {
            string where = "";
            if (ToolsShare.Nvl(_AccId, 0) != 0)
                where += string.Format(" AND ACC_ID = {0} ", ToolsShare.Nvl(_AccId, 0));
            else
                where += " AND 1 = 2 ";

            _ToolsSearch.WhereStatement = where;
            // The old rows are cleared before LoadCount, so rows from a previous account are not
            // kept.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();

        }


        /// <summary>
        /// Handles loads started with the "Binding" user state. On the first one it rebuilds the
        /// columns: first the two kept button columns, frozen so they stay visible while scrolling,
        /// then the data columns from the result. All columns are made read-only, since changes go
        /// through the panel. The row count label is updated on every completion.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_ToolsSearch.FlagFirstTime == true)
                {
                    dg1.Columns.Clear();
                    dg1.Columns.Add(_ArrDataGridColumn[0]); //delete row button
                    dg1.Columns.Add(_ArrDataGridColumn[1]); //edit row button

                    dg1.FrozenColumnCount = 2;
                    _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;
                    foreach (DataGridColumn col in dg1.Columns)
                    {
                        col.IsReadOnly = true;
                    }

                    // ItemsSource is set only after the columns exist, and the edit button column
                    // is then moved to display first.
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
                    dg1.Columns[1].DisplayIndex = 0;    //edit row button
                    Tools.RemoveIfFirstRowDefault(e.Result);
                }
            }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
                

        }

        #endregion Binding

        #region dg1_LoadingRow
        /// <summary>
        /// Asks the collection to load the row as it is displayed, and numbers the row header from
        /// 1; for example, index 0 shows header 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int pageIndex = e.Row.GetIndex();

            _ToolsSearch.asyncVirtualC.LoadRow(pageIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion dg1_LoadingRow
        #region

        /// <summary>
        /// Registers the controls in tab order from the account fields through the panel to the add
        /// button. It then adds sp1txtItmNum again with "#1" and sets the panel width from
        /// tabOrder.ScrollWidth.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 100 - 4;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtAccNum);
            tabOrder.ControlLstAdd(this.txtAccName);

            tabOrder.ControlLstAdd(sp1txtItmNum);
            tabOrder.ControlLstAdd(sp1txtItmName);
            tabOrder.ControlLstAdd(sp1txtInvSplrAmount);
            tabOrder.ControlLstAdd(btnAddRow);

            tabOrder.ControlLstAdd(sp1txtItmNum, "#1");



            this.sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;

        }


        #endregion


        /// <summary>
        /// Selects the whole amount on focus, so typing replaces the formatted zero.
        /// </summary>
        private void sp1txtInvSplrAmount_GotFocus(object sender, RoutedEventArgs e)
        {
            sp1txtInvSplrAmount.SelectAll();
        }


        #region btnRefreshList_Click

            /// <summary>
            /// Asks the server to refresh the current account's items. Send and receive timeouts
            /// are raised to 20 minutes for this call, and RefreshSuplierItems_Completed reloads
            /// the grid and clears the busy indicator.
            /// </summary>
            private void btnRefreshList_Click(object sender, RoutedEventArgs e)
            {
                var WcfInvoicesClient = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
                WcfInvoicesClient.RefreshSuplierItemsCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.RefreshSuplierItemsCompletedEventArgs>(RefreshSuplierItems_Completed);
                WcfInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                WcfInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                WcfInvoicesClient.RefreshSuplierItemsAsync(ToolsShare.Nvl(_AccId, 0), "");

                MybusyIndicator.BusyContent = RENVAREXMessages.UpdateingInProcess;
                MybusyIndicator.IsBusy = true;
            }

        #endregion btnRefreshList_Click

    }
}
