/*
 * Lets the user record and browse phone expense rows, each tying a location and an item to a
 * quantity, price and date, through a filtered, lazily loaded grid and an entry panel. Location
 * and date filters at the top build a WHERE fragment that `_ToolsSearch` loads into
 * `asyncVirtualC`; `dg1` shows that collection and pulls rows one at a time as they scroll into
 * view. The entry panel (the `sp1` controls) fills in location and item ids through popup
 * searches, then saves through `svcPhoneClient`. When a save or delete completes, the grid is
 * updated in place rather than reloaded. Several fields (`_RowIndex`, `_PhoneCellExpenses`,
 * `_SearchPhLocCaller`, the id fields) carry state from one handler to the next, so the order of
 * these calls matters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.PhPhoneService;
using RENVAREX.Entities.PH;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml.Serialization;
using System.Net.Http;

namespace RENVAREX.Silverlight.Ph
{
    public partial class pgPhoneExpenses : Page
    {
        /// <summary>
        /// Chosen once when the page is created. It decides which language column (`_A` or `_E`) is
        /// read from search results and which one is written into new grid rows.
        /// </summary>
        private RENVAREXLaneguage _Lng = CommonValues.Lng;

        /// <summary>
        /// Must be assigned by the page's host before any search runs, because both popup searches
        /// add their window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// One flag shared by all six lookup text boxes. Typing in any of them sets it, and the
        /// LostFocus handler of whichever box loses focus runs a search only when it is set, then
        /// clears it. Leaving a box unchanged therefore never reopens a search.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Holds the two columns declared in markup so they can be put back first after the grid's
        /// generated columns are cleared.
        /// </summary>
        private System.Windows.Controls.DataGridColumn[] _ArrDataGridColumn;
        /// <summary>
        /// Reused for every delete. It is cleared before each call, so it only ever carries one
        /// row.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// Entity built by the add/edit button. The save completion handler reads it back, so it
        /// must stay untouched until that reply arrives.
        /// </summary>
        private PhoneCellExpenses _PhoneCellExpenses;
        private ToolsSearch _ToolsSearch;
        /// <summary>
        /// Row dictionary used as scratch space: it is built for a saved row, or taken from the
        /// selected row for edit and delete.
        /// </summary>
        private RowDic _OneDicStringObj;
        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        /// <summary>
        /// Either "FILTER" or "STACK". It tells the shared location search and its close handler
        /// whether to read and write the filter boxes or the entry panel boxes.
        /// </summary>
        private string _SearchPhLocCaller;

        /// <summary>
        /// Id of the row being edited; 0 means the next save creates a new row.
        /// </summary>
        private decimal? _PhCellExpId;
        /// <summary>
        /// Location chosen in the filter. 0 means no location filter, both in `Binding` and when
        /// deciding whether a saved row still belongs in the grid.
        /// </summary>
        private decimal? _PhLocIdFilter;
        /// <summary>
        /// Location and item picked in the entry panel; these are the ids sent on save.
        /// </summary>
        private decimal? _PhLocId;
        private decimal? _ItmId;
        /// <summary>
        /// Grid index of the row being edited, or -1 while the panel is adding a new row. Save and
        /// delete completions branch on it.
        /// </summary>
        private int _RowIndex;

        private TabInexOrder tabOrder = new TabInexOrder();

        public pgPhoneExpenses()
        {
            InitializeComponent();

            // Each helper marks `_TextChangedFlag` when its box is edited, so a later LostFocus
            // can tell typing apart from just tabbing through.
            new TextChangeFlag(txtPhLocNum, _TextChangedFlag);
            new TextChangeFlag(txtPhLocName, _TextChangedFlag);
            new TextChangeFlag(sp1txtPhLocNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtPhLocName, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtItmName, _TextChangedFlag);

            // The array has room for exactly two columns, so the markup must declare no more than
            // two.
            _ArrDataGridColumn = new DataGridColumn[2];
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ToolsSearch = new ToolsSearch(1);
            // Every load result arrives in `SearchTable_Completed`, which builds the grid columns
            // the first time through.
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            _SearchPhLocCaller = "";
            // Starts with no location filter. Together with an empty date, this makes the first
            // `Binding` call load an empty result.
            _PhLocIdFilter = 0;

            // The order here matters. Clearing resets `_RowIndex` to -1 and the ids, and the
            // column setup configures `_ToolsSearch` before `Binding` starts the first load
            // through it.
            ClearStackPanelFields();
            BuildColumnInDataGrid();
            MyToolTips();
            MyValidation();
            TabOrder();
            Binding();
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.AddRowOrEdit);
        }
        private void MyValidation()
        {
            CustomValidation CV = new CustomValidation();

            // These are enforced only when `btnAddRow_Click` raises them. Quantity and price must
            // be numeric, and the other fields must be non-empty.
            sp1txtPhLocNum.SetValidation(CV, ValidationType.NotNullOnSave);
            sp1txtPhLocName.SetValidation(CV, ValidationType.NotNullOnSave);
            sp1txtItmNum.SetValidation(CV, ValidationType.NotNullOnSave);
            sp1txtItmName.SetValidation(CV, ValidationType.NotNullOnSave);

            sp1txtPhCellExpQty.SetValidation(CV, ValidationType.Numeric);
            sp1txtPhCellExpPrice.SetValidation(CV, ValidationType.Numeric);

            sp1dtpPhCellExpDate.SetValidationDtp(CV, ValidationType.NotNullOnSave);
        }
        
        #region Search handle   

        #region Search PhLoc handle

        /// <summary>
        /// Searches only when the text was actually changed. The flag is cleared after the popup
        /// opens, so the next LostFocus will not reopen it.
        /// </summary>
        private void txtPhLocNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchPhLocCaller = "FILTER";
                SearchPhLoc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Passes `true` so the popup opens without prefilling the typed text.
        /// </summary>
        private void btnPhLocNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchPhLocCaller = "FILTER";
            SearchPhLoc(true, "Num");
        }
        private void txtPhLocName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchPhLocCaller = "FILTER";
                SearchPhLoc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnPhLocNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchPhLocCaller = "FILTER";
            SearchPhLoc(true, "Name");
        }
        /// <summary>
        /// Opens a popup search over locations. `vType` ("Num" or "Name", compared without regard
        /// to case) picks which column is searchable and focused. `vIsEmpty` false seeds the search
        /// with the current text from the box chosen by `_SearchPhLocCaller`. Any other `vType`
        /// adds only the hidden id and row-number columns.
        /// </summary>
        private void SearchPhLoc(bool vIsEmpty, string vType)
        {
            #region Parameters Search

            List<SearchColumnInfo> ListColumnsInfo = new List<SearchColumnInfo>();
            // The id column has width 0, so it is hidden but still comes back in `ReValueDic` for
            // the close handler.
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_ID", ColWidth = 0 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                // Number searches match from the beginning of the value, while name searches use
                // text mode.
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NAME_A", ColNameE = "PH_LOC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NAME_A", ColNameE = "PH_LOC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            #endregion
            FloatingWindow1 FloatingWin = new FloatingWindow1();
            SearchLargeData ucSearch = null;
            ucSearch = new SearchLargeData("PHONE", "LOCATION", "PH_LOC_ID", ListColumnsInfo, "");

            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    if (_SearchPhLocCaller == "FILTER")
                    {
                        ucSearch.SearchValue = txtPhLocNum.Text;
                    }
                    else
                    {
                        ucSearch.SearchValue = sp1txtPhLocNum.Text;
                    }
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    if (_SearchPhLocCaller == "FILTER")
                    {
                        ucSearch.SearchValue = txtPhLocName.Text;
                    }
                    else
                    {
                        ucSearch.SearchValue = sp1txtPhLocName.Text;
                    }
                }
            }

            // After the popup closes, focus moves on to the next field of whichever area started
            // the search.
            if (_SearchPhLocCaller == "FILTER")
            {
                ucSearch.FocusedControlAfterClosed = dtpPhCellExpDate;
            }
            else
            {
                ucSearch.FocusedControlAfterClosed = sp1txtItmNum;
            }
            ucSearch.FloatingWindowHosted = FloatingWin;

            FloatingWin.rootGrid.Children.Add(ucSearch);
            FloatingWin.Width = 400;
            FloatingWin.Height = 400;
            FloatingWinHst.Add(FloatingWin);

            string MyTitle = HITMessages.PgPhLocSearch;
            FloatingWin.Title = MyTitle;
            // The handler reads `_SearchPhLocCaller` when the popup closes, not when it opens. A
            // search started in the other area in between would change where the result lands.
            ucSearch.Closed += new EventHandler(frmSearchOneColumn_ClosedPhLoc);
            // If exactly one row matches, the popup closes on its own, so typing a full number can
            // fill the fields with no click.
            ucSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On OK, copies the chosen location's id, number and current-language name into the area
        /// named by `_SearchPhLocCaller`. On cancel, it clears that area and sets its id to 0. For
        /// the filter area, 0 means no location filter.
        /// </summary>
        private void frmSearchOneColumn_ClosedPhLoc(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn1 = sender as SearchBasic;

            if (frmSearchOneColumn1.DialogResult == true)
            {
                if (_SearchPhLocCaller == "FILTER")
                {
                    _PhLocIdFilter = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["PH_LOC_ID"], 0);
                    txtPhLocNum.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["PH_LOC_NUM"], "");
                    txtPhLocName.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic[((_Lng == RENVAREXLaneguage.Arabic) ? "PH_LOC_NAME_A" : "PH_LOC_NAME_E")], "");
                }
                else
                {
                    _PhLocId = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["PH_LOC_ID"], 0);
                    sp1txtPhLocNum.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["PH_LOC_NUM"], "");
                    sp1txtPhLocName.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic[((_Lng == RENVAREXLaneguage.Arabic) ? "PH_LOC_NAME_A" : "PH_LOC_NAME_E")], "");
                }
            }
            else
            {
                if (_SearchPhLocCaller == "FILTER")
                {
                    _PhLocIdFilter = 0;
                    txtPhLocNum.Text = "";
                    txtPhLocName.Text = "";
                }
                else
                {
                    _PhLocId = 0;
                    sp1txtPhLocNum.Text = "";
                    sp1txtPhLocName.Text = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// Keeps the entry panel's date in step with the filter date, falling back to today when
        /// the filter is empty. This way new rows default to the date being viewed.
        /// </summary>
        private void dtpPhCellExpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpPhCellExpDate.Text == "")
            {
                sp1dtpPhCellExpDate.SelectedDate = System.DateTime.Now;
            }
            else
            {
                sp1dtpPhCellExpDate.SelectedDate = dtpPhCellExpDate.SelectedDate;
            }
        }

        /// <summary>
        /// Reloads the grid using the current location and date filters.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding();
        }
        #region Button Add
        /// <summary>
        /// Saves the entry panel as a new row, or as an update when `_PhCellExpId` is not 0, after
        /// running every validation rule. The reply is handled in `SavePhoneExpenses_Completed`.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtPhLocNum.RaiseValidationError();
            sp1txtPhLocName.RaiseValidationError();
            sp1txtItmNum.RaiseValidationError();
            sp1txtItmName.RaiseValidationError();

            sp1txtPhCellExpQty.RaiseValidationError();
            sp1txtPhCellExpPrice.RaiseValidationError();

            sp1dtpPhCellExpDate.RaiseValidationErrorDtp();
            // Stops here if any rule failed, so nothing is sent and the panel keeps its values.
            if (validationSummary.HasDisplayedErrors) return;

            _PhoneCellExpenses = new PhoneCellExpenses();
            // This id is 0 after a clear and holds the row's id after an edit is loaded. The
            // service call is the same either way.
            _PhoneCellExpenses.Ph_Cell_Exp_Id = ToolsShare.Nvl(_PhCellExpId, 0);

            // The ids come from the popup searches or from the edited row, not from the text
            // boxes. Typing a number without a successful search leaves the id at 0.
            _PhoneCellExpenses.Ph_Loc_Id = ToolsShare.Nvl(_PhLocId, 0);
            _PhoneCellExpenses.Itm_Id = ToolsShare.Nvl(_ItmId, 0);

            _PhoneCellExpenses.Ph_Cell_Exp_Qty = ToolsShare.Nvl(sp1txtPhCellExpQty.Text, 0.0);
            _PhoneCellExpenses.Ph_Cell_Exp_Price = ToolsShare.Nvl(sp1txtPhCellExpPrice.Text, 0.0);
            // Stored as the converted date text. The same conversion is applied to the filter date
            // when the saved row is matched against it.
            _PhoneCellExpenses.Ph_Cell_Exp_Date = ToolsShare.Date_To_Char(sp1dtpPhCellExpDate.Text);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is created for each save, with its completion handler attached before
            // the async call.
            svcPhoneClient ws = HitWcfFactory.Create<svcPhoneClient>();
            ws.SavePhoneExpensesCompleted += new EventHandler<SavePhoneExpensesCompletedEventArgs>(SavePhoneExpenses_Completed);
            ws.SavePhoneExpensesAsync(_PhoneCellExpenses);
        }
        /// <summary>
        /// Handles the save reply. Transport errors and error results show a message and keep the
        /// panel as it is. On success, it updates the grid in place to match what a reload with the
        /// current filters would show, then clears the panel.
        /// </summary>
        private void SavePhoneExpenses_Completed(object sender, SavePhoneExpensesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // `IsErrorEntity` returns "CONTINUE" for a usable result. Anything else is shown to
            // the user as the error text.
            string ResultErr = Tools.IsErrorEntity(e.Result);
            if (ResultErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultErr);
                return;
            }
            #region Compise Result
            // A condition stays true when its filter is empty. The saved row then counts as
            // matching on that part.
            bool Condition1 = true;
            bool Condition2 = true;

            // Example: filter location 5 and saved location 7 gives `Condition1` false, so the row
            // is not shown in the current view.
            if (ToolsShare.Nvl(_PhLocIdFilter, 0) != 0)
            {
                Condition1 = (ToolsShare.Nvl(_PhoneCellExpenses.Ph_Loc_Id, 0) == ToolsShare.Nvl(_PhLocIdFilter, 0));
            }
            if (ToolsShare.Nvl(dtpPhCellExpDate.Text, "") != "")
            {
                Condition2 = (ToolsShare.Nvl(_PhoneCellExpenses.Ph_Cell_Exp_Date, "") == ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPhCellExpDate.Text), ""));
            }

            // The result is taken as the row's id. A new row gets its id from the server, and an
            // edited row keeps its own.
            _PhoneCellExpenses.Ph_Cell_Exp_Id = ToolsShare.Nvl(e.Result, 0);

            // Builds a grid row from the saved entity plus the panel's display texts, so no reload
            // is needed.
            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj["PH_CELL_EXP_ID"] = ToolsShare.Nvl(_PhoneCellExpenses.Ph_Cell_Exp_Id, 0);
            
            _OneDicStringObj["PH_LOC_ID"] = ToolsShare.Nvl(_PhoneCellExpenses.Ph_Loc_Id, 0);
            _OneDicStringObj["ITM_ID"] = ToolsShare.Nvl(_PhoneCellExpenses.Itm_Id, 0);

            _OneDicStringObj["PH_CELL_EXP_QTY"] = ToolsShare.Nvl(_PhoneCellExpenses.Ph_Cell_Exp_Qty, 0);
            // Formatted the same way the edit handler formats price back into the panel.
            _OneDicStringObj["PH_CELL_EXP_PRICE"] = ToolsShare.Nvl(_PhoneCellExpenses.Ph_Cell_Exp_Price, 0.0).ToString(CommonValues.DigitFormat);
            _OneDicStringObj["PH_CELL_EXP_DATE"] = ToolsShare.Nvl(_PhoneCellExpenses.Ph_Cell_Exp_Date, "");
			
            _OneDicStringObj["PH_LOC_NUM"] = ToolsShare.Nvl(sp1txtPhLocNum.Text, "");
            // Only the current language's name key is filled. The grid's name column shows that
            // key.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["PH_LOC_NAME_A"] = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["PH_LOC_NAME_E"] = ToolsShare.Nvl(sp1txtPhLocName.Text, "");
            }

            _OneDicStringObj["ITM_NUM"] = ToolsShare.Nvl(sp1txtItmNum.Text, "");
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneDicStringObj["ITM_NAME_A"] = ToolsShare.Nvl(sp1txtItmName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneDicStringObj["ITM_NAME_E"] = ToolsShare.Nvl(sp1txtItmName.Text, "");
            }
            
            // -1 means this was an add: the row is appended only if it matches the filters.
            // Otherwise it was an edit of row `_RowIndex`.
            if (_RowIndex == -1)
            {
                #region Add
                if ((Condition1 && Condition2))
                {
                    _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);
                }
                #endregion
            }
            else
            {
                // An edited row that still matches is replaced in place. One whose location or
                // date no longer matches the filters is removed from the view.
                if ((Condition1 && Condition2))  //Edit
                {
                    _ToolsSearch.asyncVirtualC[_RowIndex] = _OneDicStringObj;
                }
                else  //Delete
                {
                    _ToolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
                }
            }

            // The grid's source is reset and reassigned so that the added, replaced or removed row
            // shows up.
            _ToolsSearch.asyncVirtualC.FireCollectionReset();
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch.asyncVirtualC;
            #endregion

            // Clearing sets `_RowIndex` back to -1, so the next save is an add again.
            ClearStackPanelFields();
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Returns the entry panel to add mode. It empties the texts and validation errors, zeroes
        /// the ids, sets `_RowIndex` to -1, and defaults the date to the filter date or to today.
        /// </summary>
        private void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            sp1txtPhLocNum.Text = "";
            sp1txtPhLocName.Text = "";
            sp1txtItmNum.Text = "";
            sp1txtItmName.Text = "";

            sp1txtPhCellExpQty.Text = "";
            sp1txtPhCellExpPrice.Text = "";
            if (dtpPhCellExpDate.Text == "")
            {
                sp1dtpPhCellExpDate.SelectedDate = System.DateTime.Now;
            }
            else
            {
                sp1dtpPhCellExpDate.SelectedDate = dtpPhCellExpDate.SelectedDate;
            }

            _RowIndex = -1;
            _PhCellExpId = 0;
            _PhLocId = 0;
            _ItmId = 0;
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        /// <summary>
        /// Drops any edit in progress without saving.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
        }
        #endregion
        #region SearchPhLoc 
        /// <summary>
        /// Same flow as the filter boxes, but "STACK" sends the result into the entry panel and
        /// `_PhLocId`.
        /// </summary>
        private void sp1txtPhLocNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchPhLocCaller = "STACK";
                SearchPhLoc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnPhLocNumSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchPhLocCaller = "STACK";
            SearchPhLoc(true, "Num");
        }
        private void sp1txtPhLocName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _SearchPhLocCaller = "STACK";
                SearchPhLoc(false, "Name");
                _TextChangedFlag.Value =false;
            }
        }
        private void sp1btnPhLocNameSearch_Click(object sender, RoutedEventArgs e)
        {
            _SearchPhLocCaller = "STACK";
            SearchPhLoc(true, "Name");
        }
        #endregion

        #region SearchItem
        /// <summary>
        /// Item lookups always target the entry panel, so no caller marker is needed.
        /// </summary>
        private void sp1txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnItmNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Num");
        }
        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }
        private void sp1btnItmNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(true, "Name");
        }
        /// <summary>
        /// Opens a popup search over items. `vType` picks the searchable column and `vIsEmpty`
        /// false seeds it with the panel's text, following the location search.
        /// </summary>
        private void SearchItem(bool vIsEmpty, string vType)
        {
            #region Parameters Search

            List<SearchColumnInfo> ListColumnsInfo = new List<SearchColumnInfo>();
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            if (vType.ToUpper() == "Num".ToUpper())
            {
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }

            #endregion
            FloatingWindow1 FloatingWin = new FloatingWindow1();
            SearchLargeData ucSearch = null;
            ucSearch = new SearchLargeData("INV_ITEM", "SUB", "ITM_ID", ListColumnsInfo);

            if (vIsEmpty == false)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    ucSearch.SearchValue = sp1txtItmNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    ucSearch.SearchValue = sp1txtItmName.Text;
                }

            }

            // After an item is picked, focus moves to the quantity field.
            ucSearch.FocusedControlAfterClosed = sp1txtPhCellExpQty;
            ucSearch.FloatingWindowHosted = FloatingWin;

            FloatingWin.rootGrid.Children.Add(ucSearch);
            FloatingWin.Width = 400;
            FloatingWin.Height = 400;
            FloatingWinHst.Add(FloatingWin);

            string MyTitle = HITMessages.PgItemSearch;
            FloatingWin.Title = MyTitle;
            ucSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            ucSearch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On OK, sets `_ItmId` and the item number and current-language name. On cancel, it clears
        /// them and sets `_ItmId` to 0.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn1 = sender as SearchBasic;

            if (frmSearchOneColumn1.DialogResult == true)
            {
                _ItmId = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["ITM_ID"], 0);
                sp1txtItmNum.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic["ITM_NUM"], "");
                sp1txtItmName.Text = ToolsShare.Nvl(frmSearchOneColumn1.ReValueDic[((_Lng == RENVAREXLaneguage.Arabic) ? "ITM_NAME_A" : "ITM_NAME_E")], "");
            }
            else
            {
                _ItmId = 0;
                sp1txtItmNum.Text = "";
                sp1txtItmName.Text = "";
            }
        }
        #endregion

        #endregion

        #region Command Datagrid handle

        #region btnDelDGRow Delete
        /// <summary>
        /// Asks for confirmation, then deletes the selected row on the server. The grid row is
        /// removed only in `DeletePhoneExpenses_Completed`.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        // -1 means no row is selected, so nothing is deleted.
                        _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                        if (_RowIndex == -1) return;

                        _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                        _OneDicStringObj = (RowDic)dg1.SelectedItem;
                        // Rows that `IsLoadingOrDeleted` reports as non-zero are skipped, so no
                        // delete is sent for them.
                        if (Tools.IsLoadingOrDeleted(_OneDicStringObj)!= 0) return;

                        DeletedEntityInfo oneDeletedEntMng = new DeletedEntityInfo();

                        // The entity name, column name and id value together tell the service
                        // which record to delete.
                        oneDeletedEntMng.EntityName = "D";
                        oneDeletedEntMng.ColumnName = "PH_Cell_Exp_Id";
                        oneDeletedEntMng.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PH_CELL_EXP_ID"], 0);
                        // Clearing first means each request carries only the current row, even
                        // though the collection is reused.
                        _obsDeletedEntitiesInfo.Clear();
                        _obsDeletedEntitiesInfo.Add(oneDeletedEntMng);

                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcPhoneClient ws = HitWcfFactory.Create<svcPhoneClient>();
                        ws.DeletePhoneExpensesCompleted += new EventHandler<DeletePhoneExpensesCompletedEventArgs>(DeletePhoneExpenses_Completed);
                        ws.DeletePhoneExpensesAsync(_obsDeletedEntitiesInfo);
                    }
                });

            // Only a Yes answer sets `DialogResult` to true. No and Cancel both leave the row
            // alone.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        /// <summary>
        /// On success, removes the grid row at the current selection and resets `_RowIndex`. Errors
        /// show a message and leave the grid as it is.
        /// </summary>
        private void DeletePhoneExpenses_Completed(object sender, DeletePhoneExpensesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string ResultErr = Tools.IsErrorEntity(e.Result);
            if (ResultErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ResultErr);
                return;
            }

            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region btnEditDGRow Edit
        /// <summary>
        /// Loads the selected row into the entry panel for editing. `_RowIndex` and `_PhCellExpId`
        /// carry the edit to the next save.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(),0);
            if (_RowIndex == -1) return;

            _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObj = (RowDic)dg1.SelectedItem;
            if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

            // A non-zero id makes the next save an update of this row.
            _PhCellExpId = ToolsShare.Nvl(_OneDicStringObj["PH_CELL_EXP_ID"], 0);

            _PhLocId = ToolsShare.Nvl(_OneDicStringObj["PH_LOC_ID"], 0);
            _ItmId = ToolsShare.Nvl(_OneDicStringObj["ITM_ID"], 0);

            sp1txtPhLocNum.Text = ToolsShare.Nvl(_OneDicStringObj["PH_LOC_NUM"], "");
            sp1txtPhLocName.Text = ToolsShare.Nvl(_OneDicStringObj[((_Lng == RENVAREXLaneguage.Arabic) ? "PH_LOC_NAME_A" : "PH_LOC_NAME_E")], "");

            sp1txtItmNum.Text = ToolsShare.Nvl(_OneDicStringObj["ITM_NUM"], "");
            sp1txtItmName.Text = ToolsShare.Nvl(_OneDicStringObj[((_Lng == RENVAREXLaneguage.Arabic) ? "ITM_NAME_A" : "ITM_NAME_E")], "");

            sp1txtPhCellExpQty.Text = ToolsShare.Nvl(_OneDicStringObj["PH_CELL_EXP_QTY"], "");
            // Price is reformatted with the same digit format used when rows are built after a
            // save.
            sp1txtPhCellExpPrice.Text = ToolsShare.Nvl(_OneDicStringObj["PH_CELL_EXP_PRICE"], 0.0).ToString(CommonValues.DigitFormat);
            // The stored date text is turned back into a date for the picker, reversing the
            // `Date_To_Char` conversion done on save.
            sp1dtpPhCellExpDate.Text = Tools.Char_To_Date(ToolsShare.Nvl(_OneDicStringObj["PH_CELL_EXP_DATE"], ""));
            
            // The button caption shows the panel is in edit mode until `ClearStackPanelFields`
            // restores it.
            txbAddRow.Text = HITMessages.Edit;
            sp1txtPhLocNum.Focus();
        }
        #endregion
        #endregion

        #region Handle DataGrid
        
        /// <summary>
        /// Configures `_ToolsSearch` with the id column, the table to load and the data columns.
        /// Zero-width columns are hidden but stay in each row dictionary, so handlers can read the
        /// ids.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            //Mandatory step one
			_ToolsSearch.IDColumnName = "PH_CELL_EXP_ID";
			_ToolsSearch.TableNameToSearch = "PHONE#EXPENSES";
	
			#region Columns DataGrid

            List<SearchColumnInfo> ListColumnsInfo = new List<SearchColumnInfo>();
                   
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_CELL_EXP_ID", ColWidth = 0 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_ID", ColWidth = 0 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });

            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NUM", ColHeaderA = "رقم الموقع", ColHeaderE = "Route num", ColWidth = 100 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_LOC_NAME_A", ColNameE = "PH_LOC_NAME_E", ColHeaderA = "اسم الموقع", ColHeaderE = "Route name", ColWidth = 174 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item num", ColWidth = 100 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name", ColWidth = 174 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_CELL_EXP_QTY", ColHeaderA = "الكمية", ColHeaderE = "Qty", ColWidth = 90 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_CELL_EXP_PRICE", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 90 });
            ListColumnsInfo.Add(new SearchColumnInfo { ColNameA = "PH_CELL_EXP_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120 });

            #endregion

            // These column definitions are what `AddColumnToGrid` uses when the first result
            // arrives.
            _ToolsSearch.FillColumnNameInDataGridInfoDic(ListColumnsInfo);
        }
        /// <summary>
        /// Builds the WHERE fragment from the filters and restarts the lazy load. Example: location
        /// 5 and a date give " AND PH_LOC_ID = 5  AND PH_CELL_EXP_DATE = '…' ". Any single quote in
        /// the date text is doubled.
        /// </summary>
        private void Binding()
        {
            string WhereStatement = "";
            
            if (ToolsShare.Nvl(_PhLocIdFilter, 0) != 0)
            {
                WhereStatement = WhereStatement + " AND PH_LOC_ID = " + ToolsShare.Nvl(_PhLocIdFilter, 0) + " ";
            }
            if (ToolsShare.Nvl( dtpPhCellExpDate.Text,"").Trim()!="")
            {
                WhereStatement = WhereStatement + " AND PH_CELL_EXP_DATE = '" + ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPhCellExpDate.Text), "").Replace("'", "''") + "' ";
            }

            // With no filter set, "1 = 2" is never true, so an unfiltered page loads no rows
            // instead of the whole table.
            if (WhereStatement == "")
            {
                WhereStatement = WhereStatement + " AND 1 = 2 ";
            }

            _ToolsSearch.WhereStatement = WhereStatement;

            // Clearing first drops rows loaded under the old filter. `LoadCount` then fetches the
            // new total, and rows fill in as the grid asks for them.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();
        }
        /// <summary>
        /// Every load result updates the count label. The first result tagged "Binding" also
        /// rebuilds the grid: the two markup columns come first and are frozen, followed by the
        /// generated data columns.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _ToolsSearch.FlagFirstTime==true)
            {
                dg1.Columns.Clear();
                dg1.Columns.Add(_ArrDataGridColumn[0]);
                dg1.Columns.Add(_ArrDataGridColumn[1]);
                // Keeps the two markup columns in view while scrolling sideways.
                dg1.FrozenColumnCount = 2;

                _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                // Clearing the flag makes later loads skip this rebuild, so the columns are built
                // only once.
                _ToolsSearch.FlagFirstTime = false;
                #region Check For Calender
                // The stored date column is bound through the date converter, so it displays as a
                // date rather than raw stored text.
                var BoundColumn1 = (dg1.GetColFromColName("PH_CELL_EXP_DATE") as DataGridTextColumn);
                BoundColumn1.Binding = new System.Windows.Data.Binding() { Converter = _SearchConverterDate, ConverterParameter = "PH_CELL_EXP_DATE", Mode = System.Windows.Data.BindingMode.OneWay };
                #endregion

                // All columns are read-only, so changes go only through the entry panel and the
                // save service.
                foreach (DataGridColumn dgc in dg1.Columns)
                {
                    dgc.IsReadOnly = true;
                }

                dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                // Moves the first generated column to the front of the display order, ahead of the
                // markup columns.
                dg1.Columns[2].DisplayIndex = 0;
                Tools.RemoveIfFirstRowDefault(e.Result);
            }
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }
        /// <summary>
        /// Loads a row's data from the server only when the grid is about to show it.
        /// </summary>
        private void dg1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            int vRowIndex = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(vRowIndex);
            // Shows a 1-based row number in the header: index 0 is shown as 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region TabOrder
        /// <summary>
        /// Sets the keyboard order of the entry panel: location, item, quantity, price, date and
        /// then the add button. It also sets the panel width from the helper's scroll width.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();                                           //مسح مجموعة العناصر القديمة
            tabOrder.ScrollWidth = 96 * 1.00;                               //قيمة زيادة عرض شريط التمرير
            tabOrder.TabOderedCount = 1;                                    //على عدد ترتيب الادخال للعناصر

            tabOrder.ControlLstAdd(sp1txtPhLocNum, "");
            tabOrder.ControlLstAdd(sp1btnPhLocNumSearch, "");
            tabOrder.ControlLstAdd(sp1txtPhLocName, "");
            tabOrder.ControlLstAdd(sp1btnPhLocNameSearch, "");

            tabOrder.ControlLstAdd(sp1txtItmNum, "");
            tabOrder.ControlLstAdd(sp1btnItmNumSearch, "");
            tabOrder.ControlLstAdd(sp1txtItmName, "");
            tabOrder.ControlLstAdd(sp1btnItmNameSearch, "");

            tabOrder.ControlLstAdd(sp1txtPhCellExpQty, "");
            tabOrder.ControlLstAdd(sp1txtPhCellExpPrice, "");
            tabOrder.ControlLstAdd(sp1dtpPhCellExpDate, "");

            tabOrder.ControlLstAdd(btnAddRow, "");

            // `sp1txtPhLocNum` is registered a second time here, tagged "#1", after the add
            // button.
            tabOrder.ControlLstAdd(sp1txtPhLocNum, "#1");
            sp1.Width = tabOrder.ScrollWidth;

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion
    }
}
