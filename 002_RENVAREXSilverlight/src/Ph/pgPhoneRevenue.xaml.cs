/*
 * Shows phone cell revenue rows in a virtualized grid and imports new rows from a
 * semicolon-separated CSV file so they can be saved through the phone service. An account picked
 * in a search popup (_AccId) and the date picker become a WHERE fragment in Binding. _ToolsSearch
 * loads matching rows, and SearchTable_Completed builds the grid columns on the first "Binding"
 * reply. A CSV import fills two collections in the same order: typed entities in
 * _obsPhoneCellRevenue_Acc_Code_Rt, which btnSave sends, and display dictionaries in
 * _ToolsSearch.asyncVirtualC, which the grid shows. Row deletion relies on that shared order for
 * rows that have not been saved yet.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.PhPhoneService;
using System.IO;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Ph 
{
    public partial class pgPhoneRevenue : Page
    {
	    #region Variables

        /// <summary>
        /// Read before InitializeComponent; it decides which name column (ACC_NAME_A or ACC_NAME_E)
        /// fills txtAccName after an account search.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Reused for each server delete: it is cleared and then holds exactly one entry before
        /// DeletePhoneRevenueAsync is called.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        private OpenFileDialog _OpenFileDialog = new OpenFileDialog();
        /// <summary>
        /// Typed rows from the last CSV import, kept at the same indexes as the dictionaries added
        /// to asyncVirtualC; btnSave sends only this collection.
        /// </summary>
        private ObservableCollection<PhoneCellRevenue_Acc_Code_Rt> _obsPhoneCellRevenue_Acc_Code_Rt;
        /// <summary>
        /// Scratch entity reused on every loop pass of the CSV import; each pass assigns a new
        /// instance before it is added.
        /// </summary>
        private PhoneCellRevenue_Acc_Code_Rt _PhoneCellRevenue_Acc_Code_Rt;

        private ToolsSearch _ToolsSearch;
        /// <summary>
        /// Holds the one grid column declared in markup, so it can be re-added ahead of the
        /// generated columns.
        /// </summary>
        private DataGridColumn[] _ArrDataGridColumn;
        private RowDic _OneDicStringObj;

        /// <summary>
        /// Selected grid index captured by the delete confirmation; reset to -1 once a delete
        /// finishes or fails.
        /// </summary>
        private int _RowIndex;
        /// <summary>
        /// Public host that SearchAcc adds its popup to; it must be set before either account
        /// search runs.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        private decimal? _PhCellRevId;
        /// <summary>
        /// Account filter for Binding; zero means no account filter, and the constructor and a
        /// cancelled account search both set it to zero.
        /// </summary>
        private decimal? _AccId;

        /// <summary>
        /// One flag shared by both account text boxes, so a LostFocus handler searches only after
        /// the text changed and then resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        private SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        private TabInexOrder tabOrder = new TabInexOrder();

        #endregion

        #region Constractor and MyTool Tip

        /// <summary>
        /// The order matters: _ToolsSearch must exist before BuildColumnInDataGrid and Binding use
        /// it. The final Binding call starts the first load, whose reply builds the grid.
        /// </summary>
        public pgPhoneRevenue()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Both text boxes are tied to the same RefBool, so an edit in either one sets the flag
            // that the LostFocus handlers check.
            TextChangeFlag t = new TextChangeFlag(txtAccNum, _TextChangedFlag);
            TextChangeFlag t1 = new TextChangeFlag(txtAccName, _TextChangedFlag);

            // The array has room for one element, so dg1 may declare at most one column in markup;
            // CopyTo throws when the columns do not fit.
            _ArrDataGridColumn = new DataGridColumn[1];
            dg1.Columns.CopyTo(_ArrDataGridColumn, 0);

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _obsPhoneCellRevenue_Acc_Code_Rt = new ObservableCollection<PhoneCellRevenue_Acc_Code_Rt>();

            // Its SearchTableCompleted event is handled by SearchTable_Completed, which receives
            // both the count and the row replies started by Binding.
            _ToolsSearch = new ToolsSearch(1);
            _ToolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            _AccId = 0;

            BuildColumnInDataGrid();

            MyToolTips();
            TabOrder();

            Binding();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
        }

        #endregion

        #region Search

        /// <summary>
        /// Runs a prefilled search only when the account number text actually changed, so tabbing
        /// through the box without editing it opens no popup.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Passes true, so the popup opens without copying the typed text into SearchValue.
        /// </summary>
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// Opens a floating search window over the CELL_REVENUE_DEBIT data keyed on ACC_ID. vType
        /// "Num" or "Name" chooses which column is searchable and focused. vIsEmpty false copies
        /// the matching text box into SearchValue. frmSearchOneColumn_ClosedAcc receives the
        /// result.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> vLstSearch = new List<SearchColumnInfo>();

            // The width-0 ACC_ID and PH_OPR_CUST_EXCEL_DESC columns are hidden in the grid, but
            // they still come back in ReValueDic when the popup closes.
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_OPR_CUST_EXCEL_DESC", ColWidth = 0 });

            // The compare is case-insensitive; any other vType adds only the three hidden columns
            // and prefills nothing.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }


            FloatingWindow1 f = new FloatingWindow1();

            Silverlight.Search.SearchLargeData frmSearch = null;
            frmSearch = new Silverlight.Search.SearchLargeData("PHONE", "CELL_REVENUE_DEBIT", "ACC_ID", vLstSearch, "");

            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    frmSearch.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    frmSearch.SearchValue = txtAccName.Text;
                }
            }

            // After the popup closes, focus moves on to the date picker.
            frmSearch.FocusedControlAfterClosed = dtpPhCellRevDate;

            frmSearch.FloatingWindowHosted = f;

            f.rootGrid.Children.Add(frmSearch);

            f.Width = 400;
            f.Height = 400;

            FloatingWinHst.Add(f);

            string vTitle = HITMessages.PgAccSearch;
            f.Title = vTitle;

            frmSearch.Closed += frmSearchOneColumn_ClosedAcc;

            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Copies the chosen account into _AccId, the two text boxes and the description label. Any
        /// other dialog result clears all four, so the next Binding drops the account filter.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], (decimal)0);
                txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_A"], "");
                }
                else
                {
                    txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NAME_E"], "");
                }
                lblPhOprCustExcelDesc.Content = ToolsShare.Nvl(frmSearch.ReValueDic["PH_OPR_CUST_EXCEL_DESC"], "");

            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
                lblPhOprCustExcelDesc.Content = "";
            }
        }

        #endregion

        #region btnGetCsvFile_Click

        /// <summary>
        /// Reloads the grid with the current account and date filter.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding();
        }

        /// <summary>
        /// Every line, including the first, is split on ';' and read as a data row. The fields are
        /// customer description, code, route, minutes, seconds, revenue and date, by index 0 to 6.
        /// A line with fewer than seven fields throws IndexOutOfRangeException, and the catch block
        /// handles it.
        /// </summary>
        private void btnGetCsvFile_Click(object sender, RoutedEventArgs e)
        {
            _OpenFileDialog.Filter = "CSV Files (*.csv)|*.csv";
            bool? userClickedOK = _OpenFileDialog.ShowDialog();

            if (userClickedOK == true)
            {
                try
                {
                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;

                    StreamReader reader = new StreamReader(_OpenFileDialog.File.OpenRead());

                    string[] splitStr = null;
                    string inputLine = reader.ReadLine();

                    // Any earlier import and any loaded rows are dropped first, so the typed list
                    // and the grid dictionaries start empty and stay index-aligned.
                    _obsPhoneCellRevenue_Acc_Code_Rt.Clear();

                    if (_ToolsSearch.asyncVirtualC.CountOnly > 0)
                    { _ToolsSearch.asyncVirtualC.Clear(); }



                    while (inputLine != null)
                    {
                        splitStr = inputLine.Split(new char[] { ';' });

                        _PhoneCellRevenue_Acc_Code_Rt = new PhoneCellRevenue_Acc_Code_Rt();

                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Opr_Cust_Excel_Desc = ToolsShare.Nvl(splitStr[0], "");
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cod_Desc = ToolsShare.Nvl(splitStr[1], "");
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Rt_Desc_In_Excel = ToolsShare.Nvl(splitStr[2], "");
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Duration_M = ToolsShare.Nvl(splitStr[3], (decimal)0);
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Duration_S = ToolsShare.Nvl(splitStr[4], 0);
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Revenue = ToolsShare.Nvl(splitStr[5], 0.0);
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Date = ToolsShare.Nvl(splitStr[6], "");

                        // Price is revenue per minute: the seconds become a fraction of a minute.
                        // Example: revenue 30, minutes 4, seconds 60 gives 30 / (4 + 60/60) = 6.
                        // With zero minutes and seconds this double division yields Infinity, or
                        // NaN when the revenue is also 0.
                        _PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Price = (ToolsShare.Nvl(splitStr[5], 0.0) / (ToolsShare.Nvl(splitStr[3], 0.0) + ToolsShare.Nvl(splitStr[4], 0.0) / 60));
                        
                        _obsPhoneCellRevenue_Acc_Code_Rt.Add(_PhoneCellRevenue_Acc_Code_Rt);

                        // add to grid
                        _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                        // The display dictionary has no PH_CELL_REV_ID, so imported rows reach the
                        // delete handler with an ID of 0.
                        _OneDicStringObj["PH_OPR_CUST_EXCEL_DESC"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Opr_Cust_Excel_Desc, "");
                        _OneDicStringObj["PH_COD_DESC"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cod_Desc, "");
                        _OneDicStringObj["PH_RT_DESC_IN_EXCEL"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Rt_Desc_In_Excel, "");                      
                        _OneDicStringObj["PH_CELL_REV_DURATION_M"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Duration_M, (decimal)0);
                        _OneDicStringObj["PH_CELL_REV_DURATION_S"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Duration_S, 0);
                        // Price and revenue are stored as text formatted with
                        // CommonValues.DigitFormat, while the typed entity keeps the numeric
                        // values that are saved.
                        _OneDicStringObj["PH_CELL_REV_PRICE"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Price, (double)0).ToString(CommonValues.DigitFormat);
                        _OneDicStringObj["PH_CELL_REV_REVENUE"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Revenue, (double)0).ToString(CommonValues.DigitFormat);
                        _OneDicStringObj["PH_CELL_REV_DATE"] = ToolsShare.Nvl(_PhoneCellRevenue_Acc_Code_Rt.Ph_Cell_Rev_Date, "");
                        _ToolsSearch.asyncVirtualC.Add(_OneDicStringObj);

                        inputLine = reader.ReadLine();
                    }

                    // ItemsSource is reset to null first, so the grid rebinds to the refilled
                    // collection instead of keeping the old items.
                    _ToolsSearch.asyncVirtualC.FireCollectionReset();
                    dg1.ItemsSource = null;
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                    MybusyIndicator.IsBusy = false;
                }
                catch (Exception ex)
                {
                    MybusyIndicator.IsBusy = false;

                    // When the file is locked, only an OK/Cancel alert is shown; the rows already
                    // read stay in both collections.
                    if (ex.Message.Contains("because it is being used by another process"))
                    {
                        MessageBoxPopUp message = new MessageBoxPopUp();
                        message.Show(HITMessages.Alert, HITMessages.TheFileMustBeClosedThenPressOkToCountinue, Buttons.OkCancel);

                    }
                    else
                    {
                        // For any other failure, both collections are cleared so no part of the
                        // file stays half imported.
                        _obsPhoneCellRevenue_Acc_Code_Rt.Clear();
                        _ToolsSearch.asyncVirtualC.Clear();
                        MessageBoxPopUp.Show(ex.Message);
                    }
                }
            }
        }

        #endregion

        #region btnSave_Click

        /// <summary>
        /// Does nothing unless a CSV import produced rows; rows loaded through Binding are never
        /// sent from here.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_obsPhoneCellRevenue_Acc_Code_Rt.Count == 0)
            {
                return;
            }

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcPhoneClient vSaveRevenue = HitWcfFactory.Create<svcPhoneClient>();
            vSaveRevenue.SaveDObsPhoneRevenueCompleted += SaveDObsPhoneRevenue_Completed;
            vSaveRevenue.SaveDObsPhoneRevenueAsync(_obsPhoneCellRevenue_Acc_Code_Rt);
        }

        /// <summary>
        /// The busy indicator must be cleared on every path, including the transport error, the
        /// error entity and a normal reply.
        /// </summary>
        private void SaveDObsPhoneRevenue_Completed(object sender, SaveDObsPhoneRevenueCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }

            // Tools.IsErrorEntity returns "CONTINUE" when the reply carries no error text; any
            // other value is shown to the user as the error.
            string vStrErrHandler = Tools.IsErrorEntity(e.Result);
            if (vStrErrHandler != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrErrHandler);
                return;
            }

            // A non-null result is a dictionary of three ';'-joined lists: customer descriptions,
            // codes and routes. The imported rows are kept in that case. Only a null result clears
            // them.
            if (e.Result != null)
            {
                string[] vOprCustExcelDesc = null;
                string[] vCodeDesc = null;
                string[] vRouteDescInExcel = null;
                string vStrOprCustExcelDesc = "";
                string vStrCodeDesc = "";
                string vStrRouteDescInExcel = "";
                string vStrMessage = "";

                // Each list is split on ';' and rebuilt as one entry per line; for example "A;B"
                // becomes "A\nB\n".
                vOprCustExcelDesc = ToolsShare.Nvl(e.Result["PH_OPR_CUST_EXCEL_DESC"], "").Split(new char[] { ';' });
                vCodeDesc = ToolsShare.Nvl(e.Result["PH_COD_DESC"], "").Split(new char[] { ';' });
                vRouteDescInExcel = ToolsShare.Nvl(e.Result["PH_RT_DESC_IN_EXCEL"], "").Split(new char[] { ';' });

                foreach (string oprCustExcelDesc in vOprCustExcelDesc)
                {
                    vStrOprCustExcelDesc = vStrOprCustExcelDesc + oprCustExcelDesc + "\n";
                }

                foreach (string codeDesc in vCodeDesc)
                {
                    vStrCodeDesc = vStrCodeDesc + codeDesc + "\n";
                }

                foreach (string routeDescInExcel in vRouteDescInExcel)
                {
                    vStrRouteDescInExcel = vStrRouteDescInExcel + routeDescInExcel + "\n";
                }

                // An empty list splits into one empty element and rebuilds as just "\n", so each
                // heading is added only when its list had content.
                if (vStrCodeDesc != "\n")
                {
                    vStrMessage = vStrMessage + HITMessages.SaveThisCodes + vStrCodeDesc;
                }

                if (vStrOprCustExcelDesc != "\n")
                {
                    vStrMessage = vStrMessage + HITMessages.SaveThisClient + vStrOprCustExcelDesc;
                }

                if (vStrRouteDescInExcel != "\n")
                {
                    vStrMessage = vStrMessage + HITMessages.SaveThisRoute + vStrRouteDescInExcel;
                }

                MessageBoxPopUp.Show(vStrMessage);

            }
            else
            {
                _obsPhoneCellRevenue_Acc_Code_Rt.Clear();
            }

            MybusyIndicator.IsBusy = false;
        }

        #endregion end of btnSave_Click

        #region dg1btnDelDGRow_Click
        /// <summary>
        /// Deletes after a Yes/No confirmation, in one of two ways. An unsaved imported row has
        /// PH_CELL_REV_ID 0 and an index below the imported count; it is removed locally from both
        /// collections at the same index. Any other row is deleted on the server, and
        /// DeletePhoneRevenue_Completed removes it from the grid.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += delegate
            {
                if (messageBox.DialogResult == true)
                {
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    // Nothing is selected, so nothing is deleted.
                    if (_RowIndex == -1)
                    { return; }

                    _OneDicStringObj = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary created on the line above is replaced right away by the
                    // selected row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // A nonzero return from Tools.IsLoadingOrDeleted stops the delete.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    { return; }

                    // The index check keeps RemoveAt inside the typed list. Removing at the same
                    // index from both collections keeps their positions aligned.
                    if (ToolsShare.Nvl(_OneDicStringObj["PH_CELL_REV_ID"], (decimal)0) == 0 && _RowIndex < _obsPhoneCellRevenue_Acc_Code_Rt.Count)
                    {
                        _obsPhoneCellRevenue_Acc_Code_Rt.RemoveAt(_RowIndex);
                        _ToolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
                        _RowIndex = -1;
                        return;
                    }
           

                    DeletedEntityInfo OneDeletedEntityInfo = new DeletedEntityInfo();
                    // "D" and "Ph_Cell_Rev_Id" tell the service which entity and key column to
                    // delete, and ColumnData carries the row's ID.
                    OneDeletedEntityInfo.EntityName = "D";
                    OneDeletedEntityInfo.ColumnName = "Ph_Cell_Rev_Id";
                    OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PH_CELL_REV_ID"], (decimal)0);

                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcPhoneClient vDeletePhone_Revenue = HitWcfFactory.Create<svcPhoneClient>();
                    vDeletePhone_Revenue.DeletePhoneRevenueCompleted += DeletePhoneRevenue_Completed;
                    vDeletePhone_Revenue.DeletePhoneRevenueAsync(_obsDeletedEntitiesInfo);
                }
            };

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// On success this removes the row at the grid's selection at completion time, not at
        /// _RowIndex, so the selection must still be on the deleted row.
        /// </summary>
        private void DeletePhoneRevenue_Completed(object sender, DeletePhoneRevenueCompletedEventArgs e)
        {
            string vStrErrHandler = Tools.IsErrorEntity(e.Result);
            if (vStrErrHandler != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                _RowIndex = -1;
                MessageBoxPopUp.Show(vStrErrHandler);
                return;
            }

            _ToolsSearch.asyncVirtualC.RemoveAt(dg1.SelectedIndex);

            _RowIndex = -1;

            MybusyIndicator.IsBusy = false;

        }
        #endregion end of dg1btnDelDGRow_Click

        #region BuildColumnInDataGrid

        /// <summary>
        /// Must run before the first Binding. It sets the key column and the PHONE#REVENUE source
        /// that _ToolsSearch queries, and it registers the grid columns with headers and widths.
        /// Width 0 marks columns that are loaded into each row but hidden, such as the IDs that the
        /// delete handler reads.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _ToolsSearch.IDColumnName = "PH_CELL_REV_ID";
            _ToolsSearch.TableNameToSearch = "PHONE#REVENUE";

            List<SearchColumnInfo> vLstSearch = new List<SearchColumnInfo>();

            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_ID", ColWidth = 0 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_COD_ID", ColWidth = 0 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_RT_ID", ColWidth = 0 });

            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_OPR_CUST_EXCEL_DESC", ColHeaderA = "الزبون", ColHeaderE = "Client", ColWidth = 150 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_COD_DESC", ColHeaderA = "الكود", ColHeaderE = "Code", ColWidth = 70 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_RT_DESC_IN_EXCEL", ColHeaderA = "المسار", ColHeaderE = "Route", ColWidth = 150 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_DURATION_M", ColHeaderA = "الدقائق", ColHeaderE = "Minutes", ColWidth = 90 });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_DURATION_S", ColHeaderA = "الثواني", ColHeaderE = "Seconds", ColWidth = 90 });
            // The DigitFormat here matches the format used for price and revenue strings during
            // CSV import.
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_PRICE", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 150, ColFormat = CommonValues.DigitFormat });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_REVENUE", ColHeaderA = "اجمالي", ColHeaderE = "Total", ColWidth = 90, ColFormat = CommonValues.DigitFormat });
            vLstSearch.Add(new SearchColumnInfo { ColNameA = "PH_CELL_REV_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120 });
            _ToolsSearch.FillColumnNameInDataGridInfoDic(vLstSearch);
        }

        #endregion

        #region Binding

        /// <summary>
        /// Builds the WHERE fragment from the filters and reloads. Example: _AccId 15 and an empty
        /// date give " AND ACC_ID = 15 ". A zero account or a blank date adds nothing, and single
        /// quotes in the converted date are doubled.
        /// </summary>
        private void Binding()
        {
            string vSearch = "";

            if (ToolsShare.Nvl(_AccId, (decimal)0) != 0)
            { vSearch += string.Format(" AND ACC_ID = {0} ", ToolsShare.Nvl(_AccId, (decimal)0)); }

            if (ToolsShare.Nvl(dtpPhCellRevDate.Text, "").Trim() != "")
            { vSearch += string.Format(" AND PH_CELL_REV_DATE = '{0}' ", ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPhCellRevDate.Text), "").Replace("'", "''")); }


            _ToolsSearch.WhereStatement = vSearch;
            // Clearing before LoadCount drops any CSV-imported display rows; the typed import list
            // is not touched.
            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();

        }

        /// <summary>
        /// Columns are built once, on the first "Binding" reply while FlagFirstTime is set. The
        /// preserved markup column comes first, then the generated ones, and every column is
        /// read-only. The result count label updates on every reply.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _ToolsSearch.FlagFirstTime)
            {
                // Clearing first keeps the preserved markup column from appearing twice once the
                // generated columns are added.
                dg1.Columns.Clear();
                dg1.Columns.Add(_ArrDataGridColumn[0]);

                _ToolsSearch.AddColumnToGrid(dg1, e.Result);

                _ToolsSearch.FlagFirstTime = false;

                (Tools.GetColFromColName(dg1, "PH_CELL_REV_DATE") as DataGridTextColumn).Binding = new Binding()
                {
                    Converter = _SearchConverterDate
                    ,
                    ConverterParameter = "PH_CELL_REV_DATE"
                    ,
                    Mode = BindingMode.OneWay
                };

                foreach (var Col in dg1.Columns)
                {
                    Col.IsReadOnly = true;
                }

                dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                Tools.RemoveIfFirstRowDefault(e.Result);
            }

            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Asks the virtual collection for each row's data as the grid realizes it, and numbers the
        /// header from 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int v = e.Row.GetIndex();
            _ToolsSearch.asyncVirtualC.LoadRow(v);
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion

        #region TabOrder

        /// <summary>
        /// Tab order follows the calls: account number, number search, account name, name search,
        /// date, Get, CSV import, Save. txtAccNum is then registered again under "#1", and
        /// TabOderedCount is stepped back by one.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(btnAccNumSearch, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(dtpPhCellRevDate, "");
            tabOrder.ControlLstAdd(btnGet, "");
            tabOrder.ControlLstAdd(btnGetCsvFile, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(txtAccNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        #endregion
    }
}
