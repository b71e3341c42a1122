/*
 * Maintains records that pair an account with a "Company name in excel" text, using a filter bar,
 * an edit row (the sp1 controls) and a virtualized grid. The constructor wires change tracking,
 * asks the phone service whether accounts are directed, builds the grid's column list and starts
 * the first load, whose reply is handled in SearchTable_Completed. Account lookups go through
 * SearchAcc, and _SearchAccCaller ("FILTER" or "STACK") decides whether the chosen account fills
 * the filter bar or the edit row. Saves and deletes call the phone service asynchronously and then
 * patch the in-memory collection instead of reloading it. _RowIndex is -1 while adding and holds
 * the grid row index while editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.ObjectModel;

using RENVAREX.Entities.PH;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.PhPhoneService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneOperator : Page
    {
        #region Member Variables
        /// <summary>
        /// Chooses between the ACC_NAME_A and ACC_NAME_E keys whenever an account name is read or
        /// written.
        /// </summary>
        readonly RENVAREXLaneguage _Lng;
        /// <summary>
        /// One flag is shared by all five account and description textboxes. Each LostFocus handler
        /// resets it after starting a search, so leaving a box without typing does not open the
        /// search again.
        /// </summary>
        readonly RefBool _TextChangedFlag = new RefBool(false);
        readonly TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// -1 means the edit row adds a new record. Otherwise it is the index in
        /// _ToolsSearch.asyncVirtualC of the row being edited. It is set by the edit and delete
        /// buttons and reset by ClearStackPanelFields and a successful delete.
        /// </summary>
        private int _RowIndex;

        ChildWindow1 _ChildWindow1;
        /// <summary>
        /// Keeps the two columns declared in markup so SearchTable_Completed can re-add them after
        /// it clears the grid. The array holds exactly two, so CopyTo throws if the markup declares
        /// more columns.
        /// </summary>
        DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Sent to DeletePhoneOperatorAsync. It is cleared before every delete, so it only ever
        /// carries one entry.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        #endregion

        #region Member Entities
        /// <summary>
        /// The entity last sent for saving. SaveMPhoneOperator_Completed reads it back to build the
        /// grid row.
        /// </summary>
        private PhoneOperatorCustomers _PhoneOperatorCustomers;
        #endregion

        #region Member Controls
        /// <summary>
        /// Must be assigned by the host before any account search runs, because SearchAcc adds its
        /// floating window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        ToolsSearch _ToolsSearch;
        /// <summary>
        /// The row dictionary being built on save, or the selected grid row on edit and delete.
        /// </summary>
        RowDic _OneDicStringObj;
        /// <summary>
        /// "FILTER" routes search results to the filter bar, "STACK" to the edit row. It is read
        /// again when the search window closes.
        /// </summary>
        private string _SearchAccCaller;
        #endregion

        #region Member Variables
        /// <summary>
        /// "CLIENT" makes account searches use ACC_DEBIT and any other value uses ACC_CREDIT. It
        /// also completes the key sent to IsAccountsDirectedAsync.
        /// </summary>
        private string _PageMode;
        /// <summary>
        /// Id of the record being edited, 0 while adding. It is sent as Ph_Opr_Cust_Id on save.
        /// </summary>
        private decimal? _PhOprCustId;
        /// <summary>
        /// Account chosen in the filter bar. 0 means no account condition in Binding or in the
        /// post-save filter check.
        /// </summary>
        private decimal? _AccIdFilter;
        /// <summary>
        /// Account chosen in the edit row, 0 until a search picks one.
        /// </summary>
        private decimal? _AccId;
        #endregion

        #region Constructor
        public pgPhoneOperator(string vPageMode)
        {
            _PageMode = vPageMode;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);
            new TextChangeFlag(txtPhOprCustExcelDesc, _TextChangedFlag);

            new TextChangeFlag(sp1txtAccNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtAccName, _TextChangedFlag);


            // Copy the markup columns before Binding runs, because the first load clears
            // dg1.Columns.
            _ArrDataGridColumn = new DataGridColumn[2];
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _ToolsSearch = new ToolsSearch(1);

            // Subscribe before Binding so the first load's reply reaches SearchTable_Completed.
            this._ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            _SearchAccCaller = "";
            _AccIdFilter=0;

            // The page stays busy until IsAccountsDirected_Completed decides whether it may be
            // used.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            var client=HitWcfFactory.Create<svcPhoneClient>();
            client.IsAccountsDirectedCompleted +=new EventHandler<IsAccountsDirectedCompletedEventArgs>(IsAccountsDirected_Completed);
            // For example, page mode "CLIENT" sends the key "PHONE_OPERATOR_CLIENT".
            client.IsAccountsDirectedAsync("PHONE_OPERATOR_" + _PageMode);
            

            // Also sets _RowIndex to -1, so the edit row starts in add mode.
            ClearStackPanelFields();
            BuildColumnInDataGrid();
            MyToolTips();

            MyValidation();
            TabOrder();
            // Runs last because it relies on the table and id column set by BuildColumnInDataGrid.
            Binding();
        }
        #endregion

        #region IsAccountsDirected
        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" when the reply is not an error; anything else is
        /// shown as a message. A result of 1 keeps the busy overlay up with the MustDirect text, so
        /// the page stays blocked. Any other value, with null counted as 0, releases it.
        /// </summary>
        void IsAccountsDirected_Completed(object sender, IsAccountsDirectedCompletedEventArgs e)
        {
            var strReturn = Tools.IsErrorEntity(e.Result);
            if (strReturn != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strReturn);
                return;
            }

            if (ToolsShare.Nvl(e.Result, 0m) == 1)
            {
                MybusyIndicator.BusyContent = HITMessages.MustDirect;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

        }
        #endregion

        #region MyToolTips
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRowOrEdit);

        }
        #endregion

        #region MyValidation
        /// <summary>
        /// Only the three edit-row boxes are NotNull-validated. The filter boxes may stay empty.
        /// The checks run when btnAddRow_Click raises them.
        /// </summary>
        private void MyValidation()
        {
            var _validation = new Controls.CustomValidation();

            sp1txtAccNum.SetValidation(_validation, ValidationType.NotNull);
            sp1txtAccName.SetValidation(_validation, ValidationType.NotNull);
            sp1txtPhOprCustExcelDesc.SetValidation(_validation, ValidationType.NotNull);

        }
        #endregion

        #region Events for Acc

        #region txtAccNum_LostFocus
        /// <summary>
        /// Searches only when the text changed since the last search. false passes the typed number
        /// as the search's starting value.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchAccCaller = "FILTER";
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnAccNumSearch_Click
        /// <summary>
        /// true opens the search with no preset value, whatever is typed in the box.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchAccCaller = "FILTER";
            SearchAcc(true, "Num");
        }
        #endregion

        #region txtAccName_LostFocus
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchAccCaller = "FILTER";
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnAccNameSearch_Click
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchAccCaller = "FILTER";
            SearchAcc(true, "Name");
        }
        #endregion

        #region SearchAcc
        /// <summary>
        /// vType is compared case-insensitively with "Num" and "Name"; any other value returns
        /// without opening a window. The column marked IsSerchable and IsFocused is the one matched
        /// against the entered value. ACC_ID has width 0, so it is hidden but still comes back in
        /// ReValueDic for the close handler.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            var SchColumns = new List<SearchColumnInfo>();
            SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            if (vType.ToUpper() == "Num".ToUpper())
            {
                SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

                SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, });

                SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });

            }
            else
            {
                return;
            }

            var childWindow = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;

            // Searches table ACC_SUB with ACC_DEBIT on the CLIENT page and ACC_CREDIT otherwise,
            // keyed by ACC_ID.
            frmSearchOneColumn = new SearchLargeData("ACC_SUB", _PageMode == "CLIENT" ? "ACC_DEBIT" : "ACC_CREDIT", "ACC_ID", SchColumns, "");

            // Takes the starting value from whichever area started the search: the filter bar for
            // "FILTER", the edit row otherwise.
            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (_SearchAccCaller == "FILTER")
                    {
                        frmSearchOneColumn.SearchValue = txtAccNum.Text;
                    }
                    else
                    {
                        frmSearchOneColumn.SearchValue = sp1txtAccNum.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_SearchAccCaller == "FILTER")
                    {
                        frmSearchOneColumn.SearchValue = txtAccName.Text;
                    }
                    else
                    {
                        frmSearchOneColumn.SearchValue = sp1txtAccName.Text;
                    }

                }
            }
            // After closing, focus moves to the description box of the same area, so typing
            // continues where the account was entered.
            if (_SearchAccCaller == "FILTER")
            {
                frmSearchOneColumn.FocusedControlAfterClosed = txtPhOprCustExcelDesc;
            }
            else
            {
                frmSearchOneColumn.FocusedControlAfterClosed = sp1txtPhOprCustExcelDesc;
            }
            frmSearchOneColumn.FloatingWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(frmSearchOneColumn);
            childWindow.Width = 400;
            childWindow.Height = 400;
            this.FloatingWinHst.Add(childWindow);

            String strTitle = HITMessages.PgAccSearch;
            childWindow.Title = strTitle;

            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        #endregion

        #region frmSearchOneColumn_ClosedAcc
        /// <summary>
        /// Runs when the search window closes. When DialogResult is true it copies ACC_ID, ACC_NUM
        /// and the current language's name into the area named by _SearchAccCaller. Any other
        /// result clears that area's number, name and id to 0, so text that was typed but not
        /// confirmed does not stay behind.
        /// </summary>
        void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic resultFoSearch = sender as SearchBasic;
            if (resultFoSearch.DialogResult == true)
            {
                if (_SearchAccCaller == "FILTER")
                {
                    _AccIdFilter = ToolsShare.Nvl(resultFoSearch.ReValueDic["ACC_ID"], 0m);
                    txtAccNum.Text = ToolsShare.Nvl(resultFoSearch.ReValueDic["ACC_NUM"], "");
                    txtAccName.Text = ToolsShare.Nvl(resultFoSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else
                {
                    _AccId = ToolsShare.Nvl(resultFoSearch.ReValueDic["ACC_ID"], 0m);
                    sp1txtAccNum.Text = ToolsShare.Nvl(resultFoSearch.ReValueDic["ACC_NUM"], "");
                    sp1txtAccName.Text = ToolsShare.Nvl(resultFoSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
            }
            else
            {
                if (_SearchAccCaller == "FILTER")
                {
                    _AccIdFilter = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
                else
                {
                    _AccId = 0;
                    sp1txtAccNum.Text = "";
                    sp1txtAccName.Text = "";
                }

            }
        }
        #endregion

        #endregion

        #region Buttons Click
        /// <summary>
        /// Reloads the grid with the current filter-bar values.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding();
        }
        #endregion

        #region Events for sp1

        #region btnAddRow_Click
        /// <summary>
        /// Raises the edit row's validation first; any displayed error stops the save. The entity
        /// gets _PhOprCustId, which is 0 when adding and the row's id when editing, plus the
        /// searched account id and the description text.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1txtAccNum.RaiseValidationError();
            this.sp1txtAccName.RaiseValidationError();
            this.sp1txtPhOprCustExcelDesc.RaiseValidationError();

            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            _PhoneOperatorCustomers = new PhoneOperatorCustomers();
            _PhoneOperatorCustomers.Ph_Opr_Cust_Id = ToolsShare.Nvl(_PhOprCustId, 0m);
            _PhoneOperatorCustomers.Acc_Id = ToolsShare.Nvl(_AccId, 0m);
            _PhoneOperatorCustomers.Ph_Opr_Cust_Excel_Desc = ToolsShare.Nvl(sp1txtPhOprCustExcelDesc.Text, "");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var client=HitWcfFactory.Create<svcPhoneClient>();
            client.SaveMPhoneOperatorCompleted+=new EventHandler<SaveMPhoneOperatorCompletedEventArgs>(SaveMPhoneOperator_Completed);
            client.SaveMPhoneOperatorAsync(_PhoneOperatorCustomers);

        }
        #endregion

        #region SaveMPhoneOperator_Completed
        /// <summary>
        /// On success, updates the grid in place. okAcc and okPhOprCustExcelDesc check whether the
        /// saved record still matches the filter bar. For example, with filter account 15 and a
        /// saved account 20, okAcc is false: a new row is not appended, and an edited row is
        /// removed from the grid.
        /// </summary>
        void SaveMPhoneOperator_Completed(object sender, SaveMPhoneOperatorCompletedEventArgs e)
        {
            var strReturn = Tools.IsErrorEntity(e.Result);
            if (strReturn != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strReturn);
                return;
            }

            bool okAcc = true;
            bool okPhOprCustExcelDesc = true;

            if (ToolsShare.Nvl(_AccIdFilter, 0m) != 0)
            {
                okAcc = ToolsShare.Nvl(_PhoneOperatorCustomers.Acc_Id, 0m) == ToolsShare.Nvl(_AccIdFilter, 0m);
            }
            // Compares with the description box's current text, case-insensitively and as an exact
            // match. An empty box applies no condition.
            if (ToolsShare.Nvl(txtPhOprCustExcelDesc.Text, "") != "")
            {
                okPhOprCustExcelDesc = ToolsShare.Nvl(_PhoneOperatorCustomers.Ph_Opr_Cust_Excel_Desc, "").ToUpper() == ToolsShare.Nvl(txtPhOprCustExcelDesc.Text, "").ToUpper();
            }

            // The service returns the record's id. Storing it in the row lets later edits and
            // deletes target the saved record.
            _PhoneOperatorCustomers.Ph_Opr_Cust_Id = ToolsShare.Nvl(e.Result, 0m);
            // NewEmptyDic gives a row shaped like the collection's others. Only the current
            // language's account name key is filled, taken from the edit row.
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["PH_OPR_CUST_ID"] = ToolsShare.Nvl(_PhoneOperatorCustomers.Ph_Opr_Cust_Id, 0m);
            _OneDicStringObj["ACC_ID"] = ToolsShare.Nvl(_PhoneOperatorCustomers.Acc_Id, 0m);
            _OneDicStringObj["PH_OPR_CUST_EXCEL_DESC"] = ToolsShare.Nvl(_PhoneOperatorCustomers.Ph_Opr_Cust_Excel_Desc, "");
            _OneDicStringObj["ACC_NUM"] = ToolsShare.Nvl(sp1txtAccNum.Text, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["ACC_NAME_A"] = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["ACC_NAME_E"] = ToolsShare.Nvl(sp1txtAccName.Text, "");
            }

            // -1 appends the new row. Otherwise the edited row is replaced, or removed if it no
            // longer matches the filter.
            if (_RowIndex == -1)
            {
                if (okAcc && okPhOprCustExcelDesc)
                {
                    _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
                }
            }
            else
            {
                if (okAcc && okPhOprCustExcelDesc)
                {
                    _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;
                }
                else
                {
                    _ToolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
                }
            }
            // The collection reset and the ItemsSource swap make dg1 redraw from the patched
            // collection.
            _ToolsSearch.asyncVirtualC.FireCollectionReset();

            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

            // Returns the edit row to add mode, including _RowIndex = -1, after the grid is
            // updated.
            ClearStackPanelFields();

            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region ClearStackPanelFields
        /// <summary>
        /// Clears the edit row's text, validation errors and ids, sets _RowIndex to -1 and restores
        /// the add caption. Used at startup, after a save and on cancel.
        /// </summary>
        void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();

            sp1txtAccNum.Text = "";
            sp1txtAccName.Text = "";
            sp1txtPhOprCustExcelDesc.Text = "";

            _RowIndex = -1;
            _PhOprCustId = 0;
            _AccId = 0;

            txbAddRow.Text = HITMessages.btnAddRow;
        }
        #endregion

        #region btnCancelRow_Click
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        #endregion

        #region Events for Acc sp

        #region sp1txtAccNum_LostFocus
        /// <summary>
        /// Same as the filter-bar handler, but with "STACK" so the result fills the edit row and
        /// _AccId.
        /// </summary>
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchAccCaller = "STACK";
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1btnAccNumSearch_Click
        /// <summary>
        /// Opens the account search for the edit row with no preset value.
        /// </summary>
        private void sp1btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchAccCaller = "STACK";
            SearchAcc(true, "Num");
        }
        #endregion

        #region sp1txtAccName_LostFocus
        /// <summary>
        /// Edit-row name search. It shares _TextChangedFlag with the filter-bar boxes.
        /// </summary>
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchAccCaller = "STACK";
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1btnAccNameSearch_Click
        private void sp1btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchAccCaller = "STACK";
            SearchAcc(true, "Name");
        }
        #endregion

        #endregion

        #region dg1btnDelDGRow_Click
        /// <summary>
        /// Deletes only after the user answers Yes in the confirmation dialog. The work runs inside
        /// its Closed handler, not after Show returns.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    // SelectedIndex is -1 when no row is selected, and then nothing is deleted.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                    {
                        return;
                    }

                    _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // A nonzero result from Tools.IsLoadingOrDeleted stops the delete for that
                    // row.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    // Identifies the record to delete by the PH_Opr_Cust_Id column and the row's
                    // id. EntityName is the literal "D".
                    var info = new DeletedEntityInfo();
                    info.EntityName = "D";
                    info.ColumnName = "PH_Opr_Cust_Id";
                    info.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PH_OPR_CUST_ID"], 0m);
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(info);


                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    var client=HitWcfFactory.Create<svcPhoneClient>();
                    client.DeletePhoneOperatorCompleted+=new EventHandler<DeletePhoneOperatorCompletedEventArgs>(DeletePhoneOperator_Completed);
                    client.DeletePhoneOperatorAsync(_obsDeletedEntitiesInfo);

                }
            });

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }
        #endregion

        #region DeletePhoneOperator_Completed
        /// <summary>
        /// On success, removes the row at dg1.SelectedIndex at the time the reply arrives. The
        /// selection must still be on the deleted row then. _RowIndex goes back to -1.
        /// </summary>
        void DeletePhoneOperator_Completed(object sender, DeletePhoneOperatorCompletedEventArgs e)
        {
            var strReturn = Tools.IsErrorEntity(e.Result);
            if (strReturn != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strReturn);

                return;
            }

            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region dg1btnEditDGRow_Click
        /// <summary>
        /// Loads the selected row into the edit row and keeps its index and ids, so the next
        /// btnAddRow_Click replaces that row instead of appending. The button caption switches to
        /// Edit.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);

            if (_RowIndex == -1)
            {
                return;
            }
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;

            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
            {
                return;
            }

            // _AccId must come from the row too, because saving sends _AccId and not the account
            // number text.
            _PhOprCustId = ToolsShare.Nvl(_OneDicStringObj["PH_OPR_CUST_ID"], 0m);
            _AccId = ToolsShare.Nvl(_OneDicStringObj["ACC_ID"], 0m);
            sp1txtAccNum.Text = ToolsShare.Nvl(_OneDicStringObj["ACC_NUM"], "");
            sp1txtAccName.Text = ToolsShare.Nvl(_OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            sp1txtPhOprCustExcelDesc.Text = ToolsShare.Nvl(_OneDicStringObj["PH_OPR_CUST_EXCEL_DESC"], "");
            
            txbAddRow.Text = HITMessages.Edit;


            sp1txtAccNum.Focus();
        }
        #endregion

        #region BuildColumnInDataGrid
        /// <summary>
        /// Points _ToolsSearch at the PHONE#OPERATOR_CUSTOMERS table keyed by PH_OPR_CUST_ID.
        /// Width-0 columns are hidden but still fetched, so each row carries the ids that edit,
        /// delete and the post-save check read. The name column uses ColNameE when the language is
        /// English.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "PH_OPR_CUST_ID";
            _ToolsSearch.TableNameToSearch = "PHONE#OPERATOR_CUSTOMERS";

            var SchColumns = new List<SearchColumnInfo>();
            SchColumns.Add(new SearchColumnInfo { ColNameA = "PH_OPR_CUST_ID", ColWidth = 0 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account num", ColWidth = 100 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 174 });
            SchColumns.Add(new SearchColumnInfo { ColNameA = "PH_OPR_CUST_EXCEL_DESC", ColHeaderA = "اسم الشركة في الإكسل", ColHeaderE = "Company name in excel", ColWidth = 150 });

            _ToolsSearch.FillColumnNameInDataGridInfoDic(SchColumns);
        }
        #endregion

        #region Binding
        /// <summary>
        /// Builds WHERE fragments that each start with " AND ". For example, filter account 15 and
        /// description A'B give " AND ACC_ID = 15  AND PH_OPR_CUST_EXCEL_DESC = 'A''B' ", with the
        /// quote doubled. It then clears the collection and asks for a new count, whose reply comes
        /// back through SearchTable_Completed.
        /// </summary>
        void Binding()
        {
            var strWhere = "";

            if (ToolsShare.Nvl(_AccIdFilter, 0m) != 0)
            {
                strWhere += string.Format(" AND ACC_ID = {0} ", ToolsShare.Nvl(_AccIdFilter, 0m));
            }
            // A description made only of spaces counts as empty here and adds no condition.
            if (ToolsShare.Nvl(txtPhOprCustExcelDesc.Text, "").Trim() != "")
            {
                strWhere += string.Format(" AND PH_OPR_CUST_EXCEL_DESC = '{0}' ", ToolsShare.Nvl(txtPhOprCustExcelDesc.Text, "").Replace("'", "''"));
            }

            

            _ToolsSearch.WhereStatement = strWhere;
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();

        }
        #endregion

        #region SearchTable_Completed
        /// <summary>
        /// Only the first "Binding" reply rebuilds the grid. It re-adds the two saved markup
        /// columns, appends the data columns, freezes three columns, makes every column read-only
        /// and moves the fourth column to the first display position. Every reply refreshes the
        /// result count label.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _ToolsSearch.FlagFirstTime == true)
            {
                dg1.Columns.Clear();
                dg1.Columns.Add(_ArrDataGridColumn[0]);
                dg1.Columns.Add(_ArrDataGridColumn[1]);
                // Must run after Columns.Clear; FlagFirstTime is then turned off so later reloads
                // keep these columns.
                dg1.FrozenColumnCount = 3;

                _ToolsSearch.AddColumnToGrid(dg1, (IEnumerable<Dictionary<string, object>>)e.Result);

                _ToolsSearch.FlagFirstTime = false;

                foreach (DataGridColumn col in dg1.Columns)
                {
                    col.IsReadOnly = true;
                }

                dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                dg1.Columns[3].DisplayIndex = 0;

                Tools.RemoveIfFirstRowDefault(e.Result);

            }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }
        #endregion

        #region dg1_LoadingRow
        /// <summary>
        /// Asks the virtual collection to load each row's data as the grid creates it. The row
        /// header shows the 1-based row number.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var rowIndex = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(rowIndex);
            e.Row.Header = e.Row.GetIndex() + 1;


        }
        #endregion

        #region TabOrder
        /// <summary>
        /// Sets the keyboard order of the edit row. The last entry returns to sp1txtAccNum, tagged
        /// "#1", so tabbing past btnAddRow goes back to the account number. sp1 is then sized to
        /// ScrollWidth.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(sp1txtAccNum);
            tabOrder.ControlLstAdd(sp1btnAccNumSearch);
            tabOrder.ControlLstAdd(sp1txtAccName);
            tabOrder.ControlLstAdd(sp1btnAccNameSearch);
            tabOrder.ControlLstAdd(sp1txtPhOprCustExcelDesc);
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtAccNum, "#1");
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount--;
        }
        #endregion
        #endregion
    }
}
