/*
 * Edits the detail rows of one price list, where each row pairs a procedure with either a price or
 * a point value. Rows come from a paged, virtualized collection in ToolsSearch. That collection is
 * filtered by the list id and the two search boxes, and dg1 is bound to it when the first
 * "Binding" search completes. The stack panel under the grid is the row editor:
 * ClearStackPanelFields resets it, a procedure search or a grid row fills it, and btnAddRow
 * validates it and sends it to the hospital service. The save reply then appends a grid row or
 * replaces one in place, with _RowIndex, _PrcId and _ProcId carrying the state between these
 * steps. The copy buttons ask the service to add procedures from another list, or all procedures,
 * skipping those already loaded, and then rebind.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel.DataAnnotations;
using System.Windows.Data;


using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Windows.Controls.Primitives;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgPriceList : ChildWindow
    {
        #region Vars
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Keeps the three columns declared in XAML so SearchTable_Completed can put them back
        /// after dg1.Columns.Clear; the array size of 3 must match how many columns the XAML
        /// declares, or CopyTo throws.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Id of the price list being edited; every where clause and every copy call is scoped by
        /// it.
        /// </summary>
        private decimal _LstId;
        /// <summary>
        /// Procedure chosen in the editor, either from a search result or from the row being
        /// edited; ClearStackPanelFields sets it back to 0.
        /// </summary>
        private decimal _ProcId;
        /// <summary>
        /// Id of the detail row being edited; 0 means a new row, so btnAddRow_Click leaves Prc_Id
        /// unset.
        /// </summary>
        private decimal _PrcId;
        private decimal _LstMDrId;
        private int _MybusyIndicatorCount = 0;

        /// <summary>
        /// Shared by the two TextChangeFlag helpers on the editor's procedure boxes; the LostFocus
        /// handlers search only while it is true and then reset it, so tabbing through an unchanged
        /// box does not open a search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Grid index of the row in the editor; -1 makes the next successful save append a row
        /// instead of replacing one.
        /// </summary>
        private int _RowIndex = -1;

        /// <summary>
        /// Payload for DeletePriceListAsync, cleared and refilled with a single entry on each
        /// confirmed delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        ObservableCollection<HosPriceLists> _obsHosPriceLists = new ObservableCollection<HosPriceLists>();
         /// <summary>
         /// Entity built by btnAddRow_Click and kept until SaveDPriceList_Completed copies its
         /// values into a grid row dictionary.
         /// </summary>
         HosPriceLists _HosPriceLists;

         /// <summary>
         /// Row dictionary for the row being edited, deleted or just saved.
         /// </summary>
         private RowDic _OneDicStringObj=null;
         /// <summary>
         /// Its asyncVirtualC is the grid's items source and is also scanned by the copy buttons to
         /// build exclusion lists.
         /// </summary>
         private ToolsSearch _ToolsSearch;
         /// <summary>
         /// Chooses between the Arabic and English name columns for lists and procedures.
         /// </summary>
         RENVAREXLaneguage _Lng = CommonValues.Lng;
        #endregion
         
         TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The order of calls matters: the search handler is attached and the columns are described
        /// before Binding starts the first load.
        /// </summary>
        public pgPriceList(RowDic vRowDic)
        {
            InitializeComponent();
            // Must run before anything clears dg1.Columns, since these XAML column objects are
            // re-added later.
            _ArrDataGridColumn = new DataGridColumn[3];
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            // Takes the list id, number and name from the row passed in, using the name column
            // that matches the current language.
            _LstId = ToolsShare.Nvl(vRowDic["LST_ID"], 0M);
            this.txtLstNum.Text = ToolsShare.Nvl(vRowDic["LST_NUM"], "");
            this.txtLstName.Text = ToolsShare.Nvl(vRowDic[_Lng == RENVAREXLaneguage.Arabic ? "LST_NAME_A" : "LST_NAME_E"], "");

            new TextChangeFlag(sp1txtProcNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtProcNameA, _TextChangedFlag);

            // Binding switches the indicator off right after it starts the load, so it does not
            // wait for the data.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _ToolsSearch = new ToolsSearch(1);

            // Attached before Binding so that the first reply tagged "Binding" reaches
            // SearchTable_Completed and builds the grid columns.
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            // Enter in either filter box reloads the grid, and Down moves focus into it.
            txtProcNum.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            txtProcName.KeyDown += new KeyEventHandler(ColumnToSearch_KeyDown);
            // Sets the table and id column on ToolsSearch; Binding depends on these, so this call
            // must come first.
            BuildColumnInDataGrid();
            ClearStackPanelFields();
            Binding();

            MyToolTips();
            MyValidation();
            TabOrder();
        }
        #region Toot Tips
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        } 
        #endregion
        #region Validation
        private void MyValidation()
        {
            //Required
            CustomValidation cus1 = new CustomValidation();
            // The procedure number must be numeric and non-empty on save, while the name only
            // needs to be non-empty.
            Extensions.SetValidation(sp1txtProcNum, cus1, ValidationType.Numeric_NotNullOnSave);
            Extensions.SetValidation(sp1txtProcNameA, cus1, ValidationType.NotNullOnSave);

            //Custom Delegate
            CustomValidationHIT cus2 = new CustomValidationHIT();
            // Price and point use delegate validators because each one reads both boxes to enforce
            // the rule that only one of them may be non-zero.
            cus2.customDel = sp1txtPrcPrice_Validation;
            Extensions.SetValidation(sp1txtPrcPrice, cus2);

            //Custom Delegate
            CustomValidationHIT cus3 = new CustomValidationHIT();
            cus3.customDel = sp1txtPrcPoint_Validation;
            Extensions.SetValidation(sp1txtPrcPoint, cus3);
        }

        /// <summary>
        /// Checks the price box in order: numeric, then non-empty, then not combined with a point.
        /// For example, price "12.5" with point "0" passes, but price "12.5" with point "3" throws
        /// CantSetPriceAndPoint.
        /// </summary>
        public string sp1txtPrcPrice_Validation(string vStrValue)
        {
            if (!Extensions.IsNumberValid(sp1txtPrcPrice.Text.ToString()))
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeNumeric);
            }
            if (ToolsShare.Nvl(sp1txtPrcPrice.Text, "").Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            // Both boxes are read here, so the same combination is rejected whichever box is
            // validated.
            if (ToolsShare.Nvl(sp1txtPrcPrice.Text, 0.0) != 0.0 && ToolsShare.Nvl(sp1txtPrcPoint.Text, 0) != 0)
            {
                throw new ValidationException(HITMessages.CantSetPriceAndPoint);
            }
            return vStrValue;
        }

        /// <summary>
        /// Same three checks as the price validator, but the first one uses ToolsShare.IsNumeric
        /// and reports ThisFieldMustBeInteger.
        /// </summary>
        public string sp1txtPrcPoint_Validation(string vStrValue)
        {
            if (!ToolsShare.IsNumeric(sp1txtPrcPoint.Text.ToString()))
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeInteger);
            }
            if (ToolsShare.Nvl(sp1txtPrcPoint.Text, "").Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.ThisFieldMustBeFill);
            }
            if (ToolsShare.Nvl(sp1txtPrcPrice.Text, 0.0) != 0.0 && ToolsShare.Nvl(sp1txtPrcPoint.Text, 0) != 0)
            {
                throw new ValidationException(HITMessages.CantSetPriceAndPoint);
            }
            return vStrValue;
        }
        #endregion
        #region Button
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Runs all four validators even on boxes the user never touched, so empty or
            // conflicting fields show in validationSummary before anything is sent.
            Extensions.RaiseValidationError(sp1txtProcNum);
            Extensions.RaiseValidationError(sp1txtProcNameA);
            Extensions.RaiseValidationError(sp1txtPrcPrice);
            Extensions.RaiseValidationError(sp1txtPrcPoint);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A fresh entity is built for every save, whether the row is new or edited.
            _HosPriceLists = new HosPriceLists();
            // Prc_Id is set only when a grid row is being edited; for a new row the service's
            // reply supplies the id.
            if (ToolsShare.Nvl(_PrcId, 0M) > 0)
            {
                _HosPriceLists.Prc_Id = _PrcId;
            }
            _HosPriceLists.Lst_Id = ToolsShare.Nvl(_LstId, 0M);
            _HosPriceLists.Proc_Id = ToolsShare.Nvl(_ProcId, 0M);
            _HosPriceLists.HosProcedures = new HosProcedures();
            _HosPriceLists.HosProcedures.Proc_Num = ToolsShare.Nvl(sp1txtProcNum.Text, "");
            // The single name box fills only the name property for the current language; the other
            // name property stays unset.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _HosPriceLists.HosProcedures.Proc_Name_A = ToolsShare.Nvl(sp1txtProcNameA.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _HosPriceLists.HosProcedures.Proc_Name_E = ToolsShare.Nvl(sp1txtProcNameA.Text, "");
            }

            // ToolsShare.Nvl is called with a float default of 0.0F for both price and point.
            _HosPriceLists.Prc_Price = ToolsShare.Nvl(sp1txtPrcPrice.Text, 0.0F);
            _HosPriceLists.Prc_Point = ToolsShare.Nvl(sp1txtPrcPoint.Text, 0.0F);
            
                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                // Each request creates its own client and attaches its own completion handler.
                svcHospital4Client client = HitWcfFactory.Create<svcHospital4Client>();
                client.SaveDPriceListCompleted += new EventHandler<SaveDPriceListCompletedEventArgs>(SaveDPriceList_Completed);
                client.SaveDPriceListAsync(_HosPriceLists);
        }


        private void SaveDPriceList_Completed(object sender, SaveDPriceListCompletedEventArgs e)
        {
            // A result of -999 is handled separately as "procedure already in the list". Any other
            // result goes through Tools.IsErrorEntity, and any text other than "CONTINUE" is shown
            // as an error with the editor left as it was.
            int intError = -999;
            if (e.Result != intError)
            {
                string strMessage = Tools.IsErrorEntity(e.Result);
                if (strMessage != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strMessage);
                    return;
                }
            }

            // On the duplicate result the editor is cleared and the grid is left unchanged.
            if (e.Result == intError)
            {
                MessageBoxPopUp.Show(HITMessages.ExistingProcedure);
                ClearStackPanelFields();
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Any other result is the row's Prc_Id, used as the id of the new or edited grid row.
            _HosPriceLists.Prc_Id = e.Result;
            // Builds a fresh row dictionary for the collection and fills it with the same keys the
            // grid columns are built from.
            _OneDicStringObj =_OneDicStringObj=_ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["PRC_ID"] = _HosPriceLists.Prc_Id;
            _OneDicStringObj["PROC_ID"] = _HosPriceLists.Proc_Id;
            _OneDicStringObj["PROC_NUM"] = _HosPriceLists.HosProcedures.Proc_Num;
            _OneDicStringObj["PROC_NAME_A"] = _HosPriceLists.HosProcedures.Proc_Name_A;
            _OneDicStringObj["PROC_NAME_E"] = _HosPriceLists.HosProcedures.Proc_Name_E;
            _OneDicStringObj["PRC_PRICE"] = _HosPriceLists.Prc_Price;
            _OneDicStringObj["PRC_POINT"] = _HosPriceLists.Prc_Point;
            // With _RowIndex at -1 the row is appended; otherwise it replaces the row taken from
            // dg1btnEditDGRow_Click. In both cases FireCollectionReset makes the grid redraw.
            if (_RowIndex == -1)
            {
                _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
                _ToolsSearch.asyncVirtualC.FireCollectionReset();
            }
            else
            {
                _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;
                _ToolsSearch.asyncVirtualC.FireCollectionReset();
            }
            // Returns the editor to add mode, which also resets _RowIndex to -1.
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs only after the user answers Yes in the confirmation box.
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and in that case nothing is
                    // sent.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1) { return; }
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntitiesDiag = new DeletedEntityInfo();
                    // The request names the entity "D" and matches on Prc_Id with the selected
                    // row's PRC_ID value.
                    deletedEntitiesDiag.EntityName = "D";
                    deletedEntitiesDiag.ColumnName = "Prc_Id";
                    deletedEntitiesDiag.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PRC_ID"], 0M);
                    _obsDeletedEntitiesInfo.Add(deletedEntitiesDiag);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcHospital4Client client = HitWcfFactory.Create<svcHospital4Client>();
                    client.DeletePriceListCompleted += new EventHandler<DeletePriceListCompletedEventArgs>(DeletePriceList_Completed);
                    client.DeletePriceListAsync(_obsDeletedEntitiesInfo);
                }
            });
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// On an error the message is shown and nothing is removed from the grid.
        /// </summary>
        private void DeletePriceList_Completed(object sender, DeletePriceListCompletedEventArgs e)
        {
            string strMessage = Tools.IsErrorEntity(e.Result);
            if (strMessage != "CONTINUE")
            {
                // Resetting _RowIndex matters because the delete handler set it; if it kept a real
                // index, the next save would replace that row instead of appending one.
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }
            // Removes the row at dg1's current selection from the virtual collection.
            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
            // Shows a fixed completion message.
            MessageBoxPopUp.Show("تم الحذف!");
        }

        /// <summary>
        /// Loads the selected row into the editor and switches the editor to edit mode.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex == -1) { return; }
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;

            // The row's PRC_ID and PROC_ID are kept, so btnAddRow_Click sends an update for this
            // row and procedure.
            _PrcId = ToolsShare.Nvl(_OneDicStringObj["PRC_ID"], 0M);

            _ProcId = ToolsShare.Nvl(_OneDicStringObj["PROC_ID"], 0M);
            sp1txtProcNum.Text = ToolsShare.Nvl(_OneDicStringObj["PROC_NUM"], "");
            sp1txtProcNameA.Text = ToolsShare.Nvl(_OneDicStringObj[_Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A" : "PROC_NAME_E"], "");
            // The price is shown formatted with CommonValues.DigitFormat, while the point value is
            // shown as its raw text.
            sp1txtPrcPrice.Text = ToolsShare.Nvl(_OneDicStringObj["PRC_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            sp1txtPrcPoint.Text = ToolsShare.Nvl(_OneDicStringObj["PRC_POINT"], "");
            // The procedure fields are locked so that only price and point can change;
            // ClearStackPanelFields unlocks them again.
            sp1txtProcNum.IsEnabled = false;
            sp1btnProcSearch.IsEnabled = false;
            sp1txtProcNameA.IsEnabled = false;
            sp1txtPrcPrice.Focus();
            txbAddRow.Text = HITMessages.Edit;
        }
        #endregion
        #region Fill Stack Panel
        /// <summary>
        /// Validates first and searches only if the number box was edited, using the typed number
        /// as the starting search value.
        /// </summary>
        private void sp1txtProcNum_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(sp1txtProcNum);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value)
            {
                // The flag is reset after opening the search so that the next LostFocus without
                // edits does nothing.
                SearchProc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtProcNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(sp1txtProcNameA);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (_TextChangedFlag.Value)
            {
                SearchProc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnProcSearch_Click(object sender, RoutedEventArgs e)
        {
            // Opens the procedure search by name with no starting value.
            SearchProc(true, "Name");
        }

        /// <summary>
        /// The vType check ignores case; only "Num" and "Name" are handled, and they decide which
        /// column is searchable and focused and which search key is passed. Any other value would
        /// leave srcLarge null.
        /// </summary>
        private void SearchProc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> searchShortsInfo = new List<SearchColumnInfo>();
            // PROC_ID is hidden with width 0 but is still returned in ReValueDic, which is how
            // _ProcId gets its value.
            searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "PROC_ID", ColWidth = 0 });
            searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
                searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                searchShortsInfo.Add(new SearchColumnInfo() { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            ChildWindow1 Search = new ChildWindow1();
            SearchLargeData srcLarge = null;
            if (vType.ToUpper() == "Num".ToUpper())
            {
                // The extra condition PROC_ID <> PROC_MAIN_ID filters out procedures whose id
                // equals their main id.
                srcLarge = new SearchLargeData("PROCEDURE", "NUM", "PROC_ID", searchShortsInfo, " PROC_ID <> PROC_MAIN_ID ");
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                srcLarge = new SearchLargeData("PROCEDURE", "NAME", "PROC_ID", searchShortsInfo, " PROC_ID <> PROC_MAIN_ID ");
            }
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    srcLarge.SearchValue = sp1txtProcNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    srcLarge.SearchValue = sp1txtProcNameA.Text;
                }
            }
            // After the search closes, focus moves to the price box, the next field the user
            // fills.
            srcLarge.FocusedControlAfterClosed = sp1txtPrcPrice;
            srcLarge.ChildWindowHosted = Search;
            Search.rootGrid.Children.Add(srcLarge);
            Search.Width = 400;
            Search.Height = 400;
            string strTitle = HITMessages.PgProcSearch;
            Search.Title = strTitle;
            srcLarge.Closed += new EventHandler(frmSearchOneColumn_ClosedProc);
            Search.Show();
        }

        /// <summary>
        /// On OK, the procedure id, number and localized name come from the chosen row. On any
        /// other result, the fields and _ProcId are cleared, so a cancelled search after typing
        /// leaves the boxes empty.
        /// </summary>
        private void frmSearchOneColumn_ClosedProc(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _ProcId = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["PROC_ID"], 0M);
                sp1txtProcNum.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["PROC_NUM"], "");
                sp1txtProcNameA.Text = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A" : "PROC_NAME_E"], "");
            }
            else
            {
                _ProcId = 0;
                sp1txtProcNum.Text = "";
                sp1txtProcNameA.Text = "";
            }
        }
        #endregion

        #region Copy Buttons
        /// <summary>
        /// Lets the user pick another price list to copy from. For example, with _LstId 5 the
        /// filter is " LST_ID &lt;&gt; 0 AND LST_ID &lt;&gt; 5 ", which hides list 0 and the
        /// current list.
        /// </summary>
        private void btnGetFromList_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> searchShorts = new List<SearchColumnInfo>();
            searchShorts.Add(new SearchColumnInfo() { ColNameA = "LST_ID", ColWidth = 0 });
            searchShorts.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            searchShorts.Add(new SearchColumnInfo() { ColNameA = "LST_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            searchShorts.Add(new SearchColumnInfo() { ColNameA = "LST_NAME_A", ColNameE = "LST_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            ChildWindow1 Search = new ChildWindow1();
            SearchLargeData srcSharedShorts1 = null;
            srcSharedShorts1 = new SearchLargeData("PRICE_LIST_M", "NAME", "LST_ID", searchShorts, string.Format(" LST_ID <> 0 AND LST_ID <> {0} ",_LstId));
            srcSharedShorts1.FocusedControlAfterClosed = btnGetFromList;
            srcSharedShorts1.ChildWindowHosted = Search;
            Search.rootGrid.Children.Add(srcSharedShorts1);
            Search.Width = 400;
            Search.Height = 400;
            string strTitle = HITMessages.PgPriceListMSearch;
            Search.Title = strTitle;
            srcSharedShorts1.Closed += new EventHandler(frmSearchOneColumn_ClosedPriceListM);
            Search.Show();
        }

        private void frmSearchOneColumn_ClosedPriceListM(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                string strWherePart = "";
                // Builds an exclusion clause from rows whose PROC_ID is numeric. For example,
                // loaded ids 7 and 9 give " AND (PROC_ID<>7) AND (PROC_ID<>9)".
                foreach (RowDic p in _ToolsSearch.asyncVirtualC)
                {
                    if (ToolsShare.IsNumeric(ToolsShare.Nvl(p["PROC_ID"], "")))
                        strWherePart += string.Format(" AND (PROC_ID<>{0})", p["PROC_ID"]);
                }

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
                svcHospital4Client client = HitWcfFactory.Create<svcHospital4Client>();
                client.CopyAllPriceListsToPriceListsCompleted += new EventHandler<CopyAllPriceListsToPriceListsCompletedEventArgs>(CopyAllPriceListsToPriceLists_Completed);
                // The arguments are the source list id from the search, the current list as the
                // target, and the exclusion clause.
                client.CopyAllPriceListsToPriceListsAsync(ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["LST_ID"], 0M), _LstId, strWherePart);

            }

        }

        /// <summary>
        /// On success the editor is cleared and the grid is reloaded so the copied rows appear; on
        /// an error only the message is shown.
        /// </summary>
        private void CopyAllPriceListsToPriceLists_Completed(object sender, CopyAllPriceListsToPriceListsCompletedEventArgs e)
        {
            string strMessage = Tools.IsErrorEntity(e.Result);
            if (strMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            ClearStackPanelFields();
            Binding();
        }

        /// <summary>
        /// Asks the service to add all procedures to this list, excluding the ones found in the
        /// loaded rows in the same way as the list copy does.
        /// </summary>
        private void btnGetAllProcedures_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


            string strWherePart = "";
            foreach (RowDic p in _ToolsSearch.asyncVirtualC)
            {
                if (ToolsShare.IsNumeric(ToolsShare.Nvl(p["PROC_ID"], "")))
                    strWherePart += string.Format(" AND (PROC_ID<>{0})",p["PROC_ID"]);
            }

            svcHospital4Client client = HitWcfFactory.Create<svcHospital4Client>();
            client.CopyAllProcedureToPriceListsCompleted += new EventHandler<CopyAllProcedureToPriceListsCompletedEventArgs>(CopyAllProcedureToPriceLists_Completed);
            client.CopyAllProcedureToPriceListsAsync(_LstId, strWherePart);
        }

        private void CopyAllProcedureToPriceLists_Completed(object sender, CopyAllProcedureToPriceListsCompletedEventArgs e)
        {
            string strMessage = Tools.IsErrorEntity(e.Result);
            if (strMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessage);
                return;
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            ClearStackPanelFields();
            Binding();
        } 
        #endregion

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }

        /// <summary>
        /// Returns the editor to add mode with no row, procedure or detail id selected.
        /// </summary>
        private void ClearStackPanelFields()
        {
            _OneDicStringObj = null;
            _RowIndex = -1;
            _PrcId = 0;
            _ProcId = 0;
            sp1txtProcNum.Text = "";
            sp1txtProcNameA.Text = "";
            // The price is shown as a formatted 0 and the point as "0", so the empty-field checks
            // pass and the price and point rule is not triggered.
            sp1txtPrcPrice.Text = (0F).ToString(CommonValues.DigitFormat);
            sp1txtPrcPoint.Text = "0";
            // Removes any errors left over from a previous validation run.
            Extensions.ClearValidationError(sp1txtProcNum);
            Extensions.ClearValidationError(sp1txtProcNameA);
            Extensions.ClearValidationError(sp1txtPrcPrice);
            Extensions.ClearValidationError(sp1txtPrcPoint);
            sp1txtProcNum.IsEnabled = true;
            sp1btnProcSearch.IsEnabled = true;
            sp1txtProcNameA.IsEnabled = true;
            txbAddRow.Text = HITMessages.btnAddRow;
        }

        #region BuildColumns
        public void BuildColumnInDataGrid()
        {
            // PRC_ID identifies rows in the virtual collection, and they are read from the view
            // named here.
            _ToolsSearch.IDColumnName = "PRC_ID";
            _ToolsSearch.TableNameToSearch = "HOS_PRICE_LISTS_V#ALL";

            List<SearchColumnInfo> searchColumnsInfoList = new List<SearchColumnInfo>();
            // Columns with width 0 are hidden but still carried in every row dictionary; the edit
            // and delete handlers read PRC_ID and PROC_ID from there.
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PRC_ID", ColWidth = 0 });
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 40 });
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PROC_ID", ColWidth = 0 });

            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PROC_NUM", ColHeaderA = "رقم الإجراء", ColHeaderE = "Procedure num", ColWidth = 75 });
         
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "اسم الإجراء", ColHeaderE = "Procedure name", ColWidth = 180 });
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PRC_PRICE", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 80 });
            searchColumnsInfoList.Add(new SearchColumnInfo() { ColNameA = "PRC_POINT", ColHeaderA = "النقاط", ColHeaderE = "Point", ColWidth = 80 });

            _ToolsSearch.FillColumnNameInDataGridInfoDic(searchColumnsInfoList);
        }
        #endregion

        #region Bind Code
        /// <summary>
        /// Builds the where clause and restarts the paged load. For example, number "12", an empty
        /// name and _LstId 5 give " AND PROC_NUM like '12%' AND (LST_ID = 5)". The number is
        /// matched as a prefix, the name as a substring, and single quotes are doubled.
        /// </summary>
        private void Binding()
        {
            string strWhereInclude = "";

            if (txtProcNum.Text.Trim().Length > 0)
            {
                strWhereInclude = strWhereInclude + " " + string.Format("AND {0} like '{1}%'", "PROC_NUM", txtProcNum.Text.Replace("'", "''"));
            }
            if (txtProcName.Text.Trim().Length > 0)
            {
                strWhereInclude = strWhereInclude + " " + string.Format("AND {0} like '%{1}%' ", _Lng == RENVAREXLaneguage.Arabic ? "PROC_NAME_A " : "PROC_NAME_E ", txtProcName.Text.Replace("'", "''"));
            }

            // The list filter is always appended, so the grid shows only this list's rows.
            strWhereInclude += " " + string.Format("AND (LST_ID = {0})", _LstId);

            _ToolsSearch.WhereStatement = strWhereInclude;
            // Clears the loaded rows and then asks for the row count; the rows themselves load
            // later through dg1_LoadingRow.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Acts only on replies tagged "Binding", and only the first time. It rebuilds dg1's
        /// columns as the three XAML columns plus the generated ones, then binds the grid to the
        /// virtual collection.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_ToolsSearch.FlagFirstTime)
                {
                    dg1.Columns.Clear();
                    dg1.Columns.Add(_ArrDataGridColumn[0]);
                    dg1.Columns.Add(_ArrDataGridColumn[1]);
                    dg1.Columns.Add(_ArrDataGridColumn[2]);
                    _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                    // Moves the three XAML columns from the front of the grid to display positions
                    // 3, 4 and 6 among the generated columns.
                    dg1.Columns[0].DisplayIndex = 3;
                    dg1.Columns[1].DisplayIndex = 4;
                    dg1.Columns[2].DisplayIndex = 6;
                    Tools.RemoveIfFirstRowDefault(e.Result);
                }
            }
        }

        /// <summary>
        /// Enter in a filter box clears the editor and reloads with the new filters. Down moves
        /// focus to the grid and selects the first row; an exception from that selection is
        /// ignored.
        /// </summary>
        private void ColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                ClearStackPanelFields();
                Binding();
                return;
            }
            if (e.Key == Key.Down)
            {
                dg1.Focus();
                try
                {
                    dg1.SelectedIndex = 0;
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Each row the grid creates asks the collection to load that index. The header is the
        /// index plus one, so index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int intIndex = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(intIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        /// <summary>
        /// Clears the editor and reloads with the current filters.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            ClearStackPanelFields();
            Binding();
        }

        #region TabOrder
        /// <summary>
        /// Registers the controls in the order the tab key should visit them, starting with the top
        /// buttons, then the grid, then the editor.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(btnGetAllProcedures, "");
            tabOrder.ControlLstAdd(btnGetFromList, "");
            tabOrder.ControlLstAdd(dg1, "");
            //Stack Panel
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(btnCancelRow, "");
            tabOrder.ControlLstAdd(sp1txtProcNum, "");
            tabOrder.ControlLstAdd(sp1btnProcSearch, "");
            tabOrder.ControlLstAdd(sp1txtProcNameA, "");
            tabOrder.ControlLstAdd(sp1txtPrcPrice, "");
            tabOrder.ControlLstAdd(sp1txtPrcPoint, "");
            // btnAddRow is registered a second time, and this entry carries the "#1" tag.
            tabOrder.ControlLstAdd(btnAddRow, "#" + 1.ToString());


            // sp1 is sized from ScrollWidth, read after all controls have been registered.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        } 
        #endregion
    }

}
