/*
 * Lets users list, add, edit and delete salesman invoice-approval records for a date range on a
 * Silverlight page. The constructor fills the combo boxes through the invoices service, sets up a
 * virtual search over a server table, and loads the grid for today's date. Saving, deleting and
 * combo loading all run as async service calls with a busy indicator, and each completion handler
 * clears that indicator. _RowIndex and _SalesManInvAprvId carry the add-or-edit state between the
 * row Edit button, the save button and the save completion. After any save, the grid's shared row
 * collection is patched in place instead of reloaded.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSalesManInvoicesApprove : Page
    {
        /// <summary>
        /// Chosen UI language; it decides which name columns the combos and the saved grid rows
        /// use.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// Shared converter bound to the date column, so stored date values show as dates in the
        /// grid.
        /// </summary>
        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the two template columns (delete and edit buttons) declared in XAML, so they can
        /// be re-added after the grid's columns are cleared on the first search result.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Reused list of delete keys sent to the service; it is cleared before each delete, so it
        /// only ever holds one entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        private List<ListOfCombo> _lstSalesManIds;
        private List<ListOfCombo> _lstVchrTypeIds;
        /// <summary>
        /// Entity last sent to the save service; the save completion reads it back to build the
        /// grid row.
        /// </summary>
        private InvSalesManInvoicesApprove _InvSalesManInvoicesApprove;
        private ToolsSearch _ToolsSearch;
        /// <summary>
        /// Scratch row dictionary shared by save, edit and delete; each handler overwrites it
        /// before use.
        /// </summary>
        private RowDic _OneDicStringObj;

        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Id sent with a save: 0 means a new record, and a grid row's id means an update of that
        /// row. It is reset to 0 by ClearStackPanelFields.
        /// </summary>
        private decimal? _SalesManInvAprvId;
        /// <summary>
        /// Grid index being edited or deleted; -1 means add mode, so the save completion appends
        /// instead of replacing.
        /// </summary>
        private int _RowIndex;

        public pgSalesManInvoicesApprove()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Sized for exactly the two XAML columns; copying more columns into this array would
            // fail.
            _ArrDataGridColumn = new DataGridColumn[2];

            (dg1.Columns).CopyTo(_ArrDataGridColumn, 0);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // Both filter dates default to today, so the Binding call at the end of the
            // constructor shows today's rows rather than nothing.
            dtpSalesManInvAprvDateFrom.Text = DateTime.Now.ToShortDateString();
            dtpSalesManInvAprvDateTo.Text = DateTime.Now.ToShortDateString();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The combo fill is asynchronous, so the rest of the constructor runs before
            // FillComboes_Completed clears the busy indicator.
            svcInvoicesClient svcClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            svcClient.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            //vchrNature = 52 is Sales Man Invoices.
            svcClient.FillComboesAsync(52, null, 0);
            // The search completion is wired here, before Binding runs, so the first count and
            // result callbacks reach SearchTable_Completed.
            _ToolsSearch = new ToolsSearch(1);
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            // These calls must follow the _ToolsSearch creation, because BuildColumnInDataGrid and
            // Binding both use it.
            ClearStackPanelFields();
            BuildColumnInDataGrid();
            MyToolTips();
            MyValidation();
            TabOrder();
            Binding();

        }

        #region Fill combo
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            // Only the first returned item is tested for an error marker; any reply other than
            // "CONTINUE" is shown to the user and stops the combo setup.
            String err = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
            if (err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return;
            }

            ObservableCollection<ListOfCombo> tmpObsCollect = e.Result;
            _lstSalesManIds = new List<ListOfCombo>();
            _lstVchrTypeIds = new List<ListOfCombo>();

            // One service reply carries both lists, told apart by EntityName, so each combo gets
            // only its own entries.
            _lstSalesManIds.AddRange(tmpObsCollect.Where(p => p.EntityName == "lstSalesManIds").ToList());
            sp1cbmSalesManId.ItemsSource = _lstSalesManIds;
            sp1cbmSalesManId.SelectedValuePath = "Id";

            _lstVchrTypeIds.AddRange(tmpObsCollect.Where(p => p.EntityName == "lstVchrTypeIds").ToList());
            sp1cbmVchrTypeId.ItemsSource = _lstVchrTypeIds;
            sp1cbmVchrTypeId.SelectedValuePath = "Id";

            // If the language is neither Arabic nor English, no DisplayMemberPath is set.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                //Show Arabic values...
                sp1cbmSalesManId.DisplayMemberPath = "NameA";
                sp1cbmVchrTypeId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                //Show English values...
                sp1cbmSalesManId.DisplayMemberPath = "NameE";
                sp1cbmVchrTypeId.DisplayMemberPath = "NameE";
            }

            // Selecting the first entry gives btnAddRow_Click a SelectedItem to read, since it
            // casts SelectedItem without a null check.
            sp1cbmSalesManId.SelectedIndex = 0;
            sp1cbmVchrTypeId.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
            dtpSalesManInvAprvDateFrom.Focus();
        }
        #endregion

        #region General Actions.
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow,RENVAREXMessages.AddRowOrEdit);
            ToolTipService.SetToolTip(btnGet, RENVAREXMessages.Get);
        }
        #endregion

        #region MyValidation
        private void MyValidation()
        {
            CustomValidation cvld = new CustomValidation();

            // Both fields are required only on save; btnAddRow_Click raises these checks before
            // reading the form.
            Extensions.SetValidation(sp1txtSalesManAprvInvVchrNum, cvld, ValidationType.NotNullOnSave);
            Extensions.SetValidationDtp(sp1dtpSalesManInvAprvDate, cvld, ValidationType.NotNullOnSave);
        }
        #endregion

        /// <summary>
        /// Rebuilds the filter from the date pickers and reloads the grid from the start.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding();
        }

        #region Save...
        #region btnAddRow_Click(...)
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            //Clear any previous error.
            Extensions.RaiseValidationError(sp1txtSalesManAprvInvVchrNum);
            Extensions.RaiseValidationErrorDtp(sp1dtpSalesManInvAprvDate);
            //Check Grid Errors.
            if (validationSummary.HasDisplayedErrors) return;

            #region Fill entity ...
            _InvSalesManInvoicesApprove = new InvSalesManInvoicesApprove();
            // Carries 0 for a new record or the id loaded by the row Edit button for an update.
            _InvSalesManInvoicesApprove.Sales_Man_Inv_Aprv_Id = ToolsShare.Nvl(_SalesManInvAprvId, decimal.Zero);
            _InvSalesManInvoicesApprove.Sales_Man_Id = ToolsShare.Nvl((sp1cbmSalesManId.SelectedItem as ListOfCombo).Id, decimal.Zero);
            _InvSalesManInvoicesApprove.Vchr_Type_Id = ToolsShare.Nvl((sp1cbmVchrTypeId.SelectedItem as ListOfCombo).Id, decimal.Zero);
            _InvSalesManInvoicesApprove.Sales_Man_Aprv_Inv_Vchr_Num = ToolsShare.Nvl(sp1txtSalesManAprvInvVchrNum.Text, "");
            //Fill Sales_Man_Inv_Aprv_Date...
            _InvSalesManInvoicesApprove.Sales_Man_Inv_Aprv_Date = ToolsShare.Date_To_Char(sp1dtpSalesManInvAprvDate.Text);
            #endregion Fill entity.
            
            #region Raize service...
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvoicesClient svcClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            svcClient.SaveDSalesManInvoicesApproveCompleted += new EventHandler<SaveDSalesManInvoicesApproveCompletedEventArgs>(SaveDSalesManInvoicesApprove_Completed);
            svcClient.SaveDSalesManInvoicesApproveAsync(_InvSalesManInvoicesApprove);
            #endregion Raize service...
        }

        private void SaveDSalesManInvoicesApprove_Completed(object sender, SaveDSalesManInvoicesApproveCompletedEventArgs e)
        {
            //Check any error.
            String err;
            // The save reply is the new or existing record id; when it carries an error, the form
            // keeps its data so the user can retry.
            err = Tools.IsErrorEntity(e.Result);
            if (err != "CONTINUE")
            {
                //If error occure the enterd flag data no count.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return;
            }
            //If all thing is ok.
            //Replace the new ID with the Entity ID.
            _InvSalesManInvoicesApprove.Sales_Man_Inv_Aprv_Id = ToolsShare.Nvl(e.Result, decimal.Zero);

            /*******************************************************************************************/
            #region Refresh DataGrid...
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();

            _OneDicStringObj["SALES_MAN_INV_APRV_ID"] = ToolsShare.Nvl(_InvSalesManInvoicesApprove.Sales_Man_Inv_Aprv_Id, decimal.Zero);
            _OneDicStringObj["SALES_MAN_ID"] = ToolsShare.Nvl(_InvSalesManInvoicesApprove.Sales_Man_Id, decimal.Zero);
            _OneDicStringObj["VCHR_TYPE_ID"] = ToolsShare.Nvl(_InvSalesManInvoicesApprove.Vchr_Type_Id, decimal.Zero);
            _OneDicStringObj["SALES_MAN_APRV_INV_VCHR_NUM"] = ToolsShare.Nvl(_InvSalesManInvoicesApprove.Sales_Man_Aprv_Inv_Vchr_Num, "");
            _OneDicStringObj["SALES_MAN_INV_APRV_DATE"] = ToolsShare.Nvl(_InvSalesManInvoicesApprove.Sales_Man_Inv_Aprv_Date, "");

            #region Check LaneGuage For Sales Man ComboBox ...
            // Only the name column for the current language is filled, matching the one name
            // column the grid shows.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["SALES_MAN_NAME_A"] = ToolsShare.Nvl((sp1cbmSalesManId.SelectedItem as ListOfCombo).NameA, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["SALES_MAN_NAME_E"] = ToolsShare.Nvl((sp1cbmSalesManId.SelectedItem as ListOfCombo).NameE, "");
            }
            #endregion Check LaneGuage For Sales Man ComboBox.

            #region Check LaneGuage For vouchers Type ComboBox ...
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["VCHR_TYPE_SUB_NAME_A"] = ToolsShare.Nvl((sp1cbmVchrTypeId.SelectedItem as ListOfCombo).NameA, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["VCHR_TYPE_SUB_NAME_E"] = ToolsShare.Nvl((sp1cbmVchrTypeId.SelectedItem as ListOfCombo).NameE, "");
            }
            #endregion Check LaneGuage For vouchers Type ComboBox.

            // -1 means the form was in add mode, as set by ClearStackPanelFields; otherwise the
            // row picked by the Edit button is replaced.
            if (_RowIndex == -1) // Add.
            {
                _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
            }
            else // Modify.
            {
                _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;
            }
            // The reset event and the ItemsSource rebind together make the grid redraw the patched
            // collection.
            _ToolsSearch.asyncVirtualC.FireCollectionReset();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
            #endregion Refresh DataGrid.
            /*******************************************************************************************/
            //Clear fields data...
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
            sp1cbmSalesManId.Focus();
        }
        #endregion btnAddRow_Click(...)

        /// <summary>
        /// Puts the form back in add mode: empties the inputs, clears errors, resets the edit state
        /// and restores the add caption on the button.
        /// </summary>
        private void ClearStackPanelFields()
        {
            // Clears the summary so an empty form does not show errors from a previous save
            // attempt.
            validationSummary.Errors.Clear();

            sp1txtSalesManAprvInvVchrNum.Text = "";
            sp1dtpSalesManInvAprvDate.Text = "";
            _RowIndex = -1;
            _SalesManInvAprvId = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        #endregion Save...

        #region Operation Buttons on each Datagrid's Row ...
        /// <summary>
        /// Deletes the selected grid row on the server after the user confirms in a Yes/No popup;
        /// nothing runs if the popup is dismissed another way.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate(object sender1, EventArgs e1)
            {
                if (messageBox.DialogResult == true)
                {
                    #region Prepare Delete Parameters...
                    // SelectedIndex is -1 when no row is selected, and in that case the delete
                    // stops here.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);// Delete which row...
                    if (_RowIndex == -1) { return; }
                    _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem; // Get values in the table row...
                    // Rows still loading or already marked deleted are skipped (a non-zero
                    // result), so no delete request goes out for them.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }
                    // The delete request names one key column and its value, taken from the row's
                    // record id.
                    var li = new DeletedEntityInfo() { EntityName = "D", ColumnName = "Sales_Man_Inv_Aprv_Id", ColumnData = ToolsShare.Nvl(_OneDicStringObj["SALES_MAN_INV_APRV_ID"], decimal.Zero) };
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(li);
                    #endregion Prepare Delete Parameters

                    #region Raize service...
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcInvoicesClient svcClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    svcClient.DeleteSalesManInvoicesApproveCompleted += new EventHandler<DeleteSalesManInvoicesApproveCompletedEventArgs>(DeleteSalesManInvoicesApprove_Completed);
                    svcClient.DeleteSalesManInvoicesApproveAsync(_obsDeletedEntitiesInfo);
                    #endregion  Raize service...
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteSalesManInvoicesApprove_Completed(object sender, DeleteSalesManInvoicesApproveCompletedEventArgs e)
        {
            //Check any error.
            String err;
            // On an error reply, the grid row stays in place and the message is shown to the user.
            err = Tools.IsErrorEntity(e.Result);
            if (err != "CONTINUE")
            {
                //If error occure the enterd flag data no count.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(err);
                return;
            }

            //If all thing is ok.
            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Loads the selected grid row into the entry form and switches the form to edit mode, so
        /// the next save updates that record.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0); // Select which row...
            // With no selection the form is left in its current mode.
            if (_RowIndex == -1) { return; }
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem; // Get values in the table row...
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }

            // Keeping the row id makes the next save an update and makes the save completion
            // replace row _RowIndex.
            _SalesManInvAprvId = ToolsShare.Nvl(_OneDicStringObj["SALES_MAN_INV_APRV_ID"], decimal.Zero);
            // The combos are matched by SelectedValue against their "Id" value path set in
            // FillComboes_Completed.
            sp1cbmSalesManId.SelectedValue = ToolsShare.Nvl(_OneDicStringObj["SALES_MAN_ID"], decimal.Zero);
            sp1cbmVchrTypeId.SelectedValue = ToolsShare.Nvl(_OneDicStringObj["VCHR_TYPE_ID"], decimal.Zero);
            sp1txtSalesManAprvInvVchrNum.Text = ToolsShare.Nvl(_OneDicStringObj["SALES_MAN_APRV_INV_VCHR_NUM"], "");
            // Turns the stored date value back into picker text, the reverse of the Date_To_Char
            // call used when saving.
            sp1dtpSalesManInvAprvDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_OneDicStringObj["SALES_MAN_INV_APRV_DATE"], ""));
            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1cbmSalesManId.Focus();
        }
        #endregion Operation Buttons on each Datagrid's Row.

        #region Virtual Search MAIN DataGrid (dg1)...
        /// <summary>
        /// Registers the search table, its key column and the grid columns; width-0 entries are
        /// carried in each row without being shown, like the ids the Edit button reads.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "SALES_MAN_INV_APRV_ID";
            _ToolsSearch.TableNameToSearch = "INV#SALES_MAN_INVOICES_APPROVE";

            List<SearchColumnInfo> _lsci = new List<SearchColumnInfo>();
            _lsci.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_INV_APRV_ID", ColWidth = 00 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 00 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 00 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_ID", ColWidth = 00 });
            // Arabic and English column names are given for the name columns, so the grid can show
            // the one for the current language.
            _lsci.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_E", ColHeaderA = "المندوب", ColHeaderE = "Sales man", ColWidth = 120 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "نوع الفاتورة", ColHeaderE = "Invoice type", ColWidth = 120 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_APRV_INV_VCHR_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Invoice no.", ColWidth = 100 });
            _lsci.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_INV_APRV_DATE", ColHeaderA = "تاريخ الحركة", ColHeaderE = "Movement date", ColWidth = 120});

            _ToolsSearch.FillColumnNameInDataGridInfoDic(_lsci);
        }

        /// <summary>
        /// Builds a date-range filter from the two pickers and starts a new count-then-load cycle
        /// of the virtual collection. With From filled and To empty, only " AND
        /// SALES_MAN_INV_APRV_DATE &gt;= &lt;from&gt; " is produced. With both empty, " AND 1 = 0"
        /// makes the search return no rows.
        /// </summary>
        private void Binding()
        {
            string WhereStatment = "";
            if (dtpSalesManInvAprvDateFrom.Text.Trim().Length > 0)
            {
                if (dtpSalesManInvAprvDateTo.Text.Trim().Length > 0)
                {
                    // The same column appears in both bounds, so the range includes both end
                    // dates.
                    WhereStatment += string.Format(" AND {0} >= {1} AND {0} <= {2} ", "SALES_MAN_INV_APRV_DATE", ToolsShare.Date_To_Char(dtpSalesManInvAprvDateFrom.Text).Trim(), ToolsShare.Date_To_Char(dtpSalesManInvAprvDateTo.Text).Trim());
                }
                else
                {
                    WhereStatment += string.Format(" AND {0} >= {1} ", "SALES_MAN_INV_APRV_DATE", ToolsShare.Date_To_Char(dtpSalesManInvAprvDateFrom.Text).Trim());
                }
            }
            else if (dtpSalesManInvAprvDateTo.Text.Trim().Length > 0)
            {
                WhereStatment += string.Format(" AND {0} <= {1} ", "SALES_MAN_INV_APRV_DATE", ToolsShare.Date_To_Char(dtpSalesManInvAprvDateTo.Text).Trim());
            }

            if (WhereStatment.Trim() == "") { WhereStatment += " AND 1 = 0"; }
            _ToolsSearch.WhereStatement = WhereStatment;
            // The collection is cleared before LoadCount, so rows from the previous filter do not
            // mix with the new result.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Handles every search reply, but sets up the grid columns only once, on the first reply
        /// tagged "Binding".
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_ToolsSearch.FlagFirstTime)
                {
                    // The template columns saved in the constructor are put back first and frozen,
                    // so the delete and edit buttons stay visible while scrolling.
                    dg1.Columns.Clear(); // Clear all... 
                    dg1.Columns.Add(_ArrDataGridColumn[0]);// Add dataGridTemplateDel.
                    dg1.Columns.Add(_ArrDataGridColumn[1]);// Add dataGridTemplateEdit.
                    dg1.FrozenColumnCount = 2;
                    // The data columns are created from the first result, which is why this waits
                    // for a reply and does not happen in the constructor.
                    _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;
                    // Convert Long value to Date value in search results of dg1 datagrid.
                    ((DataGridTextColumn)(Tools.GetColFromColName(dg1, "SALES_MAN_INV_APRV_DATE"))).Binding = new Binding()
                        {
                            Converter = _SearchConverterDate,
                            ConverterParameter = "SALES_MAN_INV_APRV_DATE",
                            Mode = BindingMode.OneWay
                        };
                    // Every column is made read only, so changes go through the entry form and the
                    // save service.
                    foreach (DataGridColumn Col in dg1.Columns)
                    {
                        Col.IsReadOnly = true; // Make every column read only.
                    }
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
                    Tools.RemoveIfFirstRowDefault(e.Result);
                }
            }
            // Updated on every reply, so the count label follows paging and reloads.
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Rows are fetched lazily: showing a row asks the virtual collection to load that index.
        /// The header is 1-based, so index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int Index = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(Index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion Virtual Search srch (MAIN DataGrid)...

        /// <summary>
        /// Registers the tab sequence: the filter controls, then the entry form, then back to the
        /// salesman combo.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            // Tab indexes start at 1 and rise with each control registered.
            tabOrder.TabOderedCount = 1; // Start tab index = 1
            tabOrder.ControlLstAdd(dtpSalesManInvAprvDateFrom, "");
            tabOrder.ControlLstAdd(dtpSalesManInvAprvDateTo, "");
            tabOrder.ControlLstAdd(btnGet, "");

            tabOrder.ControlLstAdd(sp1cbmSalesManId, "");
            tabOrder.ControlLstAdd(sp1cbmVchrTypeId, "");
            tabOrder.ControlLstAdd(sp1txtSalesManAprvInvVchrNum, "");
            tabOrder.ControlLstAdd(sp1dtpSalesManInvAprvDate, "");
            tabOrder.ControlLstAdd(btnAddRow, "");

            // The salesman combo is registered again with tag "#1" after the save button, and the
            // counter is stepped back by one.
            tabOrder.ControlLstAdd(sp1cbmSalesManId, "#1");
            // The entry panel's width is taken from whatever ScrollWidth holds after registration.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

    }
}
