/*
 * Shows a searchable, virtualized grid of truck records with buttons to add, edit and delete them.
 * The constructor hands the grid to a SearchBasic helper, subscribes to its search-completed
 * event, describes the result columns, registers the three filter text boxes and then loads the
 * page. Add and edit open a pgTransTrucks dialog whose SubmitClicked event re-runs the search.
 * Delete asks for confirmation, sends the record ID to the trans service asynchronously, and on
 * success removes the row at the index saved in _RowIndex, so that field is shared between the
 * click handler and its completion handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.TrnsTransService;


namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransTrucksSearch : Page
    {
        private SearchBasic _SrchBsic;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;                                        //wherrs To store tble in Dic
        /// <summary>
        /// Index of the row being deleted; set when the user confirms, read by
        /// DeleteTransTrucks_Completed, then reset to -1.
        /// </summary>
        private int _RowIndex = 0;
        private RENVAREXLaneguage _Lng;

        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        public pgTransTrucksSearch()
        {
            _Lng = CommonValues.Lng;                                            //set current laneguage
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();   //clear Deleted entities IDs
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load so the completion of the first search is also handled.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            #region Search On one Column with contains
            List<SearchColumnInfo> col = new List<SearchColumnInfo>();
            // The ID and row-number columns are given zero width, unlike the three columns that
            // take their widths from the filter boxes.
            col.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_ID", ColWidth = 0 });             //Records ID
            col.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });                    //Row number
            col.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_NUM", ColHeaderA = "رقم الشاحنة", ColHeaderE = "Truck no.", ColWidth = txtNum.Width });
            col.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_DRIVER", ColHeaderA = "السائق", ColHeaderE = "Driver", ColWidth = txtNameDriver.Width });
            col.Add(new SearchColumnInfo() { ColNameA = "TRNS_TRCK_OWNER", ColHeaderA = "المالك", ColHeaderE = "Owner", ColWidth = txtNameOwner.Width });

            // Each text box Name is set to the same string as the ColNameA of its column above.
            txtNum.Name = "TRNS_TRCK_NUM";
            txtNameDriver.Name = "TRNS_TRCK_DRIVER";
            txtNameOwner.Name = "TRNS_TRCK_OWNER";

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtNameDriver);
            _SrchBsic.AddTextBoxToSearchLst(txtNameOwner);
            

            // Passes "TRANS" and "TRUCKS" with TRNS_TRCK_ID as the key column, plus the column
            // list.
            _SrchBsic.mySearchOneColumn("TRANS", "TRUCKS", "TRNS_TRCK_ID", col, null);
            _SrchBsic.Page_Load();
            #endregion
        }

        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into "", so the comparison works when no state was
            // passed.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")                               //If Binding Function
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

            // The label shows the number of items held by the virtual collection after each
            // search.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-runs the search after the dialog is submitted, so added or edited trucks show up
            // in the grid.
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {  // show control data to screen 
            decimal? MyVar;
            // An ID of 0 opens the dialog for a new truck; the edit button passes the row's real
            // ID instead.
            MyVar = 0;
            pgTransTrucks cw = new pgTransTrucks(MyVar);
            cw.Title = RENVAREXMessages.pgTransTrucks;
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        
        #region Btns in Grid

            private void dg1btnDelDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();                         //Create new pupup windows
                messageBox.Closed += (sender1, e1) =>                                       //after close Windows
                {
                    if (messageBox.DialogResult == true)
                    {
                        // SelectedIndex is -1 when no row is selected, and in that case nothing is
                        // deleted.
                        _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                        if (_RowIndex == -1)
                        {
                            return;
                        }
                        // The empty dictionary is replaced at once by the selected row on the next
                        // line.
                        _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                        _OneDicStringObj = (RowDic)dg1.SelectedItem;
                        // A nonzero result means the row is still loading or already deleted, so
                        // the delete is skipped.
                        if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        {
                            return;
                        }
                        // Cleared first so that only this one record is sent to the service.
                        _obsDeletedEntitiesInfo.Clear();
                        DeletedEntityInfo delCancel = new DeletedEntityInfo();
                        delCancel.EntityName = "D";
                        delCancel.ColumnName = "Trns_Trck_Id";
                        delCancel.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TRNS_TRCK_ID"], 0m);
                        _obsDeletedEntitiesInfo.Add(delCancel);

                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        // A new client is created for each delete, and the handler is attached
                        // before the async call starts.
                        svcTransClient svcTrans = RenvarexWcfFactory.Create<svcTransClient>();
                        svcTrans.DeleteTransTrucksCompleted += new EventHandler<DeleteTransTrucksCompletedEventArgs>(DeleteTransTrucks_Completed);
                        svcTrans.DeleteTransTrucksAsync(_obsDeletedEntitiesInfo);
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
            }
            void DeleteTransTrucks_Completed(object sender, DeleteTransTrucksCompletedEventArgs e)
            {
                string RetValue;
                // On a transport error the busy indicator is hidden and the message is shown; the
                // row stays in the grid.
                if (e.Error != null)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
                // IsErrorEntity returns "CONTINUE" on success; any other value is shown to the
                // user as the message.
                RetValue = Tools.IsErrorEntity(e.Result);
                if (RetValue != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RetValue);
                    return;
                }
                // Uses the index captured at confirmation, not the current selection, to remove
                // the deleted row.
                _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);            //after delete remove tow from lst
                _RowIndex = -1;
                MybusyIndicator.IsBusy = false;
            }
            private void dg1btnEditDGRow_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                RowDic RowIndex = (RowDic)dg1.SelectedItem;                     //row is RowDic type to conf Row to RowDic

                // Only rows whose ID is greater than 0 open the editor.
                if (ToolsShare.Nvl(RowIndex["TRNS_TRCK_ID"], 0m) > 0)
                {
                    pgTransTrucks cw = new pgTransTrucks(ToolsShare.Nvl(RowIndex["TRNS_TRCK_ID"], 0m));
                    cw.Title = RENVAREXMessages.pgTransTrucks;
                    cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                    cw.Show();
                }
            }
        #endregion

        #region "Page Event"
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int DGRow = e.Row.GetIndex();
            // Asks the virtual collection to load the data for the row the grid is creating, so
            // rows are fetched as they are displayed.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(DGRow);                //for get row
            // The header shows a 1-based number, so row index 0 displays as 1.
            e.Row.Header = e.Row.GetIndex() + 1;      //for Write row number
        }
        #endregion
    }
}
