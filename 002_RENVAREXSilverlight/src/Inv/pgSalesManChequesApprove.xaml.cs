/*
 * Drives a page for entering, editing, deleting and listing sales-man cheque approvals. The
 * constructor loads language and permission settings, fills the sales-man combo and sets up the
 * search columns. It then runs a first search limited to today's date. Search results live in
 * _ToolsSearch.asyncVirtualC, which is bound to dg1 and fills row by row as the grid shows them.
 * The sp1 panel either adds a new row or overwrites the row picked with the edit button, tracked
 * by _RowIndex and _SalesManInvChqAprvId. After a save or delete the grid is updated in place,
 * without searching again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgSalesManChequesApprove : Page
    {
        /// <summary>
        /// Read once in the constructor; it sets the flow direction, the combo's display member and
        /// which sales-man name key a save writes into the grid row.
        /// </summary>
        private RENVAREXLaneguage _Lng;
        public FloatingWindowHost FloatingWinHst;

        #region Defines
        /// <summary>
        /// Attached to the two date columns when the grid columns are first built in
        /// SearchTable_Completed.
        /// </summary>
        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();
        /// <summary>
        /// Holds the columns declared on dg1 in markup, copied before the search columns replace
        /// them; SearchTable_Completed puts them back in front and freezes them. The array has room
        /// for two, so CopyTo throws if markup declares more.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        private TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Reused by every delete; it is cleared before each request, so only one entity is ever
        /// sent.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private List<ListOfCombo> _lstSalesManIds;
        /// <summary>
        /// Entity built by the last add or edit click; SaveDSalesManChequesApprove_Completed reads
        /// it back to build the grid row, so it must stay untouched until the save returns.
        /// </summary>
        private InvSalesManChequesApprove _InvSalesManChequesApprove;
        private ToolsSearch _ToolsSearch;
        /// <summary>
        /// Current grid row as a column-key dictionary, used by edit, delete and the save
        /// completion.
        /// </summary>
        private RowDic _OneDicStringObj;
        /// <summary>
        /// Id of the row being edited; 0 means the next save creates a new record.
        /// </summary>
        private Decimal? _SalesManInvChqAprvId;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "";
        /// <summary>
        /// Index in asyncVirtualC that a save overwrites, or -1 to append; ClearStackPanelFields
        /// sets -1 before any save can happen.
        /// </summary>
        Int32 _RowIndex = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor Method
        /// 1- Call _InitializeComponent 
        /// 2- Check and Sets window LayoutDirection
        /// </summary>
        public pgSalesManChequesApprove()
        {
            _Lng = CommonValues.Lng;
            // Required to initialize variables
            InitializeComponent();
            _ScreenPerm = "mnuSalesManChequesApprove";
            // Side Language
            if (_Lng == RENVAREXLaneguage.Arabic)
            { this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight; }

            // Both LayoutRoot and dg1 are handed over so the returned language and permission
            // settings can reach the panel controls and the grid.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");

            // The completion handler is attached before GetPermAsync is called, so the reply is
            // always handled.
            _LangPermSetting.GetPermCompleted +=
                new System.ComponentModel.AsyncCompletedEventHandler(
                    GetPerm_Completed);
            #region Fill Construct Data
            _LangPermSetting.GetPermAsync();
            // GetPerm_Completed sets opacity back to 1, so controls appear only after labels and
            // permissions are applied.
            this.LayoutRoot.Opacity = 0; //To make the page initially invisible.  
            _ArrDataGridColumn = new DataGridColumn[2];
            // Must run before the first search completes, because SearchTable_Completed clears
            // dg1.Columns.
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // Both filter dates default to today, so the Binding call at the end of the
            // constructor loads only today's rows.
            dtpSalesManInvChqAprvDateFrom.Text = System.DateTime.Now.ToShortDateString();
            dtpSalesManInvChqAprvDateTo.Text = System.DateTime.Now.ToShortDateString();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // The busy indicator stays on until FillComboes_Completed, which clears it on success
            // and on error.
            MybusyIndicator.IsBusy = true;
            svcInvoicesClient _ClintObj = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _ClintObj.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            _ClintObj.FillComboesAsync(52, null, 0);

            #endregion

            #region Fill Search Fields
            // Its SearchTable_Completed event fires for the searches started by Binding, and also
            // for requests the collection makes while rows load.
            _ToolsSearch = new ToolsSearch(1);
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            #endregion
            // Resets the panel and sets _RowIndex to -1, so the first save appends.
            ClearStackPanelFields();
            // Column info has to exist before Binding starts the search, because the grid is built
            // from it on the first reply.
            BuildColumnInDataGrid();

            MyToolTips();
            MyValidation();
            TabOrder();
            Binding();
        }

        /// <summary>
        /// Runs once permissions arrive: labels first, then screen settings, then hidden-control
        /// rules, and only then the page becomes visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
        }

        #endregion

        #region Fill Data

        /// <summary>
        /// Only the first result item is checked for an error entity; the string "CONTINUE" means
        /// no error. On error the combo stays unfilled.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string ErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMsg);
                return;
            }
            ObservableCollection<ListOfCombo> _CmbOutput = e.Result;
            #region
            _lstSalesManIds = new List<ListOfCombo>();
            // The combo reply can hold several lists; only the entries tagged lstSalesManIds are
            // kept.
            _lstSalesManIds.AddRange(_CmbOutput.Where(p => p.EntityName == "lstSalesManIds").ToList());

            sp1cbmSalesManId.ItemsSource = _lstSalesManIds;
            sp1cbmSalesManId.SelectedValuePath = "Id";
            if (_Lng == RENVAREXLaneguage.Arabic)
            { sp1cbmSalesManId.DisplayMemberPath = "NameA"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { sp1cbmSalesManId.DisplayMemberPath = "NameE"; }

            // Preselects the first sales man, because btnAddRow_Click casts SelectedItem without a
            // null check.
            sp1cbmSalesManId.SelectedIndex = 0;
            #endregion
            MybusyIndicator.IsBusy = false;
            dtpSalesManInvChqAprvDateFrom.Focus();
        }


        #endregion

        #region Buttons Clicks
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, RENVAREXMessages.AddRowOrEdit);
            ToolTipService.SetToolTip(btnGet, RENVAREXMessages.Get);
        }

        /// <summary>
        /// The four text and date fields must be non-empty on save; the sales-man combo has no
        /// validation rule.
        /// </summary>
        void MyValidation()
        {
            #region TextBox Validation
            CustomValidation myValidationStackPanel = new CustomValidation();
            sp1txtSalesManInvChqAprvVchrNum.SetValidation(myValidationStackPanel, ValidationType.NotNullOnSave);
            sp1txtSalesManInvChqAprvChqNum.SetValidation(myValidationStackPanel, ValidationType.NotNullOnSave);
            sp1dtpSalesManInvChqAprvChqDate.SetValidationDtp(myValidationStackPanel, ValidationType.NotNullOnSave);
            sp1dtpSalesManInvChqAprvDate.SetValidationDtp(myValidationStackPanel, ValidationType.NotNullOnSave);
            #endregion
        }

        #region Get
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding();
        }
        #endregion

        #region Save
        /// <summary>
        /// Raising each field's validation pushes any errors into validationSummary; the save stops
        /// if any error is shown.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            #region Validation
            sp1txtSalesManInvChqAprvVchrNum.RaiseValidationError();
            sp1txtSalesManInvChqAprvChqNum.RaiseValidationError();
            sp1dtpSalesManInvChqAprvChqDate.RaiseValidationErrorDtp();
            sp1dtpSalesManInvChqAprvDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors == true) { return; }
            #endregion

            _InvSalesManChequesApprove = new InvSalesManChequesApprove();
            // 0 for a new record, or the id loaded by dg1btnEditDGRow_Click when editing.
            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Id = _SalesManInvChqAprvId.Nvl(0m);
            _InvSalesManChequesApprove.Sales_Man_Id = ((ListOfCombo)sp1cbmSalesManId.SelectedItem).Id.Nvl(0m);
            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Vchr_Num = sp1txtSalesManInvChqAprvVchrNum.Text.Nvl("");
            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Chq_Num = sp1txtSalesManInvChqAprvChqNum.Text.Nvl("");
            // Dates go through Date_To_Char, the same form Binding uses in its filter and the grid
            // rows store under the date keys.
            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Chq_Date = ToolsShare.Date_To_Char(sp1dtpSalesManInvChqAprvChqDate.Text);
            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Date = ToolsShare.Date_To_Char(sp1dtpSalesManInvChqAprvDate.Text);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcInvoicesClient _ClintObj = RenvarexWcfFactory.Create<svcInvoicesClient>();
            _ClintObj.SaveDSalesManChequesApproveCompleted += new EventHandler<SaveDSalesManChequesApproveCompletedEventArgs>(SaveDSalesManChequesApprove_Completed);
            _ClintObj.SaveDSalesManChequesApproveAsync(_InvSalesManChequesApprove);
        }

        /// <summary>
        /// e.Result is checked for an error entity and, on success, holds the record id, which is
        /// written back into the saved entity.
        /// </summary>
        void SaveDSalesManChequesApprove_Completed(object sender, SaveDSalesManChequesApproveCompletedEventArgs e)
        {
            string ErrorMsg = Tools.IsErrorEntity(e.Result);
            if (ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMsg);
                return;
            }

            _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Id = e.Result.Nvl(0m);

            // Builds the grid row from the entity just sent instead of reading it back from the
            // server, so the keys must match the search column names in BuildColumnInDataGrid.
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_ID"] = _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Id.Nvl(0m);
            _OneDicStringObj["SALES_MAN_ID"] = _InvSalesManChequesApprove.Sales_Man_Id.Nvl(0m);
            _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_VCHR_NUM"] = _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Vchr_Num.Nvl("");
            _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_CHQ_NUM"] = _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Chq_Num.Nvl("");
            _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_CHQ_DATE"] = _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Chq_Date.Nvl("");
            _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_DATE"] = _InvSalesManChequesApprove.Sales_Man_Inv_Chq_Aprv_Date.Nvl("");
            // Only the name key for the current language is set, matching the ColNameA/ColNameE
            // pair of the sales-man column.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { _OneDicStringObj["SALES_MAN_NAME_A"] = ((ListOfCombo)sp1cbmSalesManId.SelectedItem).NameA.Nvl(""); }
            else if (_Lng == RENVAREXLaneguage.English)
            { _OneDicStringObj["SALES_MAN_NAME_E"] = ((ListOfCombo)sp1cbmSalesManId.SelectedItem).NameE.Nvl(""); }

            // -1 means the panel held a new record, so the row is appended; otherwise it
            // overwrites the row chosen for editing.
            if (_RowIndex == -1)
            {
                _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
            }
            else
            {
                _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;
            }
            // The collection reset and the ItemsSource swap make dg1 redraw the changed row.
            _ToolsSearch.asyncVirtualC.FireCollectionReset();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

            // Sets _RowIndex back to -1 and the id to 0, so the next save is an add.
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
            sp1cbmSalesManId.Focus();
        }

        #endregion

        #region ClearStackPanelFields
        /// <summary>
        /// Used at start, after a save and by the cancel button; it also restores the add-row
        /// button caption that editing replaces.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1txtSalesManInvChqAprvVchrNum.Text = "";
            sp1txtSalesManInvChqAprvChqNum.Text = "";
            sp1dtpSalesManInvChqAprvChqDate.Text = "";
            sp1dtpSalesManInvChqAprvDate.Text = "";
            _RowIndex = -1;
            _SalesManInvChqAprvId = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
        }
        #endregion

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        #endregion

        #region dg1 events (Delete Edit)
        #region (Delete)
        /// <summary>
        /// Nothing happens until the confirmation popup closes; the delete runs only when the user
        /// answers Yes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The selected index is -1 when no row is selected, which ends the delete.
                    _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex == -1) { return; }
                    _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary from NewEmptyDic is replaced at once by the selected
                    // row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from IsLoadingOrDeleted skips the row, so a row still
                    // loading or already deleted is not sent.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }

                    #region Fill _obsDeletedEntitiesInfo
                    DeletedEntityInfo _DEI = new DeletedEntityInfo();
                    _DEI.EntityName = "D";
                    _DEI.ColumnName = "Sales_Man_Inv_Chq_Aprv_Id";
                    // Only the record id identifies what to delete; the entity name and column
                    // name are sent exactly as given here.
                    _DEI.ColumnData = _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_ID"].Nvl(0m);
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(_DEI);
                    #endregion

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcInvoicesClient _ClintObj = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    _ClintObj.DeleteSalesManChequesApproveCompleted += new EventHandler<DeleteSalesManChequesApproveCompletedEventArgs>(DeleteSalesManChequesApprove_Completed);
                    _ClintObj.DeleteSalesManChequesApproveAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);

        }

        /// <summary>
        /// On success the row at the grid's current selection is removed from the collection.
        /// _RowIndex is reset so the next save appends, but the panel fields are left as they are.
        /// </summary>
        void DeleteSalesManChequesApprove_Completed(object sender, DeleteSalesManChequesApproveCompletedEventArgs e)
        {
            string ErrorMsg = Tools.IsErrorEntity(e.Result);
            if (ErrorMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ErrorMsg);
                return;
            }

            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region (Edit)
        /// <summary>
        /// Loads the selected row into the panel and keeps its index in _RowIndex, so the next save
        /// overwrites that row instead of appending.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
            if (_RowIndex == -1) { return; }
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }

            // Keeping the id makes btnAddRow_Click send it, so the service updates this record
            // instead of creating a new one.
            _SalesManInvChqAprvId = _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_ID"].Nvl(0m);

            sp1cbmSalesManId.SelectedValue = _OneDicStringObj["SALES_MAN_ID"].Nvl(0m);
            sp1txtSalesManInvChqAprvVchrNum.Text = _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_VCHR_NUM"].Nvl("");
            sp1txtSalesManInvChqAprvChqNum.Text = _OneDicStringObj["SALES_MAN_INV_CHQ_APRV_CHQ_NUM"].Nvl("");
            // Stored date strings are converted back to display text with Char_To_Date, the
            // reverse of Date_To_Char used on save.
            sp1dtpSalesManInvChqAprvChqDate.Text = Tools.Char_To_Date(_OneDicStringObj["SALES_MAN_INV_CHQ_APRV_CHQ_DATE"].Nvl(""));
            sp1dtpSalesManInvChqAprvDate.Text = Tools.Char_To_Date(_OneDicStringObj["SALES_MAN_INV_CHQ_APRV_DATE"].Nvl(""));
            // The add button caption switches to Edit until ClearStackPanelFields restores it.
            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1cbmSalesManId.Focus();
        }
        #endregion
        #endregion

        #region Search
        /// <summary>
        /// Sets the searched table, its id column and the grid columns. A width of 0 hides a
        /// column, as with the id, RowNo and SALES_MAN_ID. The column names are the same keys the
        /// save and edit code read and write.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "SALES_MAN_INV_CHQ_APRV_ID";
            _ToolsSearch.TableNameToSearch = "INV#SALES_MAN_CHEQUES_APPROVE";

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> lastList = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            { ColNameA = "SALES_MAN_INV_CHQ_APRV_ID", ColWidth = 0 });

            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            { ColNameA = "RowNo", ColWidth = 0 });

            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            { ColNameA = "SALES_MAN_ID", ColWidth = 0 });

            // The only column with separate ColNameA and ColNameE, matching the two name keys
            // written in the save completion.
            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_NAME_A",
                ColNameE = "SALES_MAN_NAME_E",
                ColHeaderA = "المندوب",
                ColHeaderE = "Sales man",
                ColWidth = 120
            });
            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_INV_CHQ_APRV_VCHR_NUM",
                ColHeaderA = "رقم الفاتورة",
                ColHeaderE = "Invoice no.",
                ColWidth = 100
            });
            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_INV_CHQ_APRV_CHQ_NUM",
                ColHeaderA = "رقم الشك",
                ColHeaderE = "Cheque no.",
                ColWidth = 100
            });
            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_INV_CHQ_APRV_CHQ_DATE",
                ColHeaderA = "تاريخ الشك",
                ColHeaderE = "Cheque date",
                ColWidth = 120
            });
            lastList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "SALES_MAN_INV_CHQ_APRV_DATE",
                ColHeaderA = "تاريخ الحركة",
                ColHeaderE = "Movement date",
                ColWidth = 120
            });

            _ToolsSearch.FillColumnNameInDataGridInfoDic(lastList);
        }

        #region Binding
        /// <summary>
        /// Builds a WHERE fragment on SALES_MAN_INV_CHQ_APRV_DATE from the two filter pickers, each
        /// part starting with " AND ". With both dates set it adds a &gt;= and a &lt;= bound. With
        /// only one set it adds only that bound.
        /// </summary>
        private void Binding()
        {
            string TempWhereStatement = "";

            if (dtpSalesManInvChqAprvDateFrom.Text.Trim().Length > 0)
            {
                if (dtpSalesManInvChqAprvDateTo.Text.Trim().Length > 0)
                {
                    TempWhereStatement += String.Format(" AND {0} >= {1} AND {0} <= {2} ",
                        "SALES_MAN_INV_CHQ_APRV_DATE",
                        ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateFrom.Text).Trim(),
                        ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateTo.Text).Trim());
                }
                else
                {
                    TempWhereStatement += String.Format(" AND {0} >= {1} ",
                        "SALES_MAN_INV_CHQ_APRV_DATE",
                        ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateFrom.Text).Trim());
                }
            }
            else if (dtpSalesManInvChqAprvDateTo.Text.Trim().Length > 0)
            {
                TempWhereStatement += String.Format(" AND {0} <= {1} ",
                    "SALES_MAN_INV_CHQ_APRV_DATE",
                    ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateTo.Text).Trim());
            }

            // With neither date set, " AND 1 = 0" matches no row, so an empty filter returns
            // nothing instead of the whole table.
            if (TempWhereStatement.Trim() == "")
            {
                TempWhereStatement += " AND 1 = 0";
            }

            _ToolsSearch.WhereStatement = TempWhereStatement;
            // Clearing the collection and calling LoadCount starts the search whose reply arrives
            // in SearchTable_Completed.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Columns are built only on the first reply from a Binding request; FlagFirstTime then
        /// turns false, so later searches keep the same columns and only the count label changes.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding" && _ToolsSearch.FlagFirstTime == true)
            {
                dg1.Columns.Clear();
                // The two markup columns saved in the constructor go back in front and stay frozen
                // while the search columns scroll.
                dg1.Columns.Add(_ArrDataGridColumn[0]);
                dg1.Columns.Add(_ArrDataGridColumn[1]);
                dg1.FrozenColumnCount = 2;

                _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                _ToolsSearch.FlagFirstTime = false;

                ((DataGridTextColumn)Tools.GetColFromColName(dg1, "SALES_MAN_INV_CHQ_APRV_CHQ_DATE")).Binding =
                    new Binding() { Converter = _SearchConverterDate, ConverterParameter = "SALES_MAN_INV_CHQ_APRV_CHQ_DATE", Mode = BindingMode.OneWay };
                ((DataGridTextColumn)Tools.GetColFromColName(dg1, "SALES_MAN_INV_CHQ_APRV_DATE")).Binding =
                    new Binding() { Converter = _SearchConverterDate, ConverterParameter = "SALES_MAN_INV_CHQ_APRV_DATE", Mode = BindingMode.OneWay };

                // Every column is made read-only, so changes go only through the sp1 panel and the
                // save service.
                foreach (DataGridColumn dgc in dg1.Columns)
                {
                    dgc.IsReadOnly = true;
                }
                dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                Tools.RemoveIfFirstRowDefault(e.Result);
            }

            // Updated on every search reply, so the count follows each new Binding call.
            lblResultCount.Content = _ToolsSearch.asyncVirtualC.Count.Nvl("");
        }

        /// <summary>
        /// The grid realizes rows one at a time; each one asks the virtual collection to load row
        /// i, and the header shows a 1-based number, so index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int i = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(i);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #endregion

        #region TabOrder
        /// <summary>
        /// Registers the controls in keyboard order: filter dates and Get, then the panel fields
        /// and the add button. sp1cbmSalesManId is added a second time with "#1" after btnAddRow.
        /// TabOderedCount starts at 1 and is lowered by one once the list is filled, and sp1 takes
        /// the width held in ScrollWidth.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            #region Fill Control lst
            tabOrder.ControlLstAdd(dtpSalesManInvChqAprvDateFrom, "");
            tabOrder.ControlLstAdd(dtpSalesManInvChqAprvDateTo, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(sp1cbmSalesManId, "");
            tabOrder.ControlLstAdd(sp1txtSalesManInvChqAprvVchrNum, "");
            tabOrder.ControlLstAdd(sp1txtSalesManInvChqAprvChqNum, "");
            tabOrder.ControlLstAdd(sp1dtpSalesManInvChqAprvChqDate, "");
            tabOrder.ControlLstAdd(sp1dtpSalesManInvChqAprvDate, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1cbmSalesManId, "#1"); 
            #endregion
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        /// <summary>
        /// The date is compared as its Date_To_Char value against the edit-period bounds, and each
        /// bound counts only when it is above 0. Because &amp;&amp; binds tighter than ||, it fails
        /// if it is before a set lower bound or after a set upper bound. A date that fails is reset
        /// to CommonValues.FromDate, and the message shows only when the special setting equals 1.
        /// </summary>
        private void dtpSalesManInvChqAprvDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (CommonValues.FromDateEditAll.Nvl(0) > 0 &&
                ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateFrom.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0) ||
                CommonValues.ToDateEditAll.Nvl(0) > 0 &&
                ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateFrom.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpSalesManInvChqAprvDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same period check as the from-date picker, but a failing value is reset to
        /// CommonValues.ToDate.
        /// </summary>
        private void dtpSalesManInvChqAprvDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (CommonValues.FromDateEditAll.Nvl(0) > 0 &&
                ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateTo.Text).Nvl(0) < CommonValues.FromDateEditAll.Nvl(0) ||
                CommonValues.ToDateEditAll.Nvl(0) > 0 &&
                ToolsShare.Date_To_Char(dtpSalesManInvChqAprvDateTo.Text).Nvl(0) > CommonValues.ToDateEditAll.Nvl(0))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpSalesManInvChqAprvDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }

    }
}
