/*
 * Lists container types in the dg1 grid through a SearchBasic helper, configured for the
 * CONTAINERS_TYPE table under GEN_REF keyed by CNT_TYPE_ID. The number and code text boxes act as
 * filters. Add and Edit open pgContainersType with id 0 or the row's id, and a successful save
 * there re-runs the search through Binding. Delete asks for confirmation and sends the row's id to
 * the delete service. On success it removes that row from the virtual collection using the index
 * stored before the call. Each completed search updates the result count label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefContainersTypeService;

namespace RENVAREX.Silverlight.Reference.ContainersType
{
    public partial class pgContainersTypeSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Wraps the grid, the filter boxes and the virtual row collection that every handler below
        /// reads.
        /// </summary>
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Cleared before each delete, so it carries exactly one entry to the service.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;


        private RowDic _OneDicStringObj;
        /// <summary>
        /// Set when a delete is confirmed and read by DeleteContainersType_Completed to remove that
        /// row, then reset to -1.
        /// </summary>
        private Int32 _RowIndex;
        RENVAREXLaneguage _Lng;
        public pgContainersTypeSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
             _SrchBsic = new SearchBasic(dg1);
            // Subscribes to search completion so the count label follows every query.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            #region mySearchOneColumn
            List<SearchColumnInfo> vLstSearchColumnInfo = new List<SearchColumnInfo>();
            // A zero width keeps the id and row-number columns in the data without showing them.
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CNT_TYPE_ID", ColWidth = 0 });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Visible column widths are taken from the matching filter boxes.
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CNT_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            vLstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CNT_TYPE_CODE", ColNameE = "CNT_TYPE_CODE", ColHeaderA = "الكود", ColHeaderE = "Code", ColWidth = txtName.Width });

            // Each filter box is named after its column before AddTextBoxToSearchLst registers it;
            // both language branches give the code box the same name.
            txtNum.Name= "CNT_TYPE_NUM" ;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "CNT_TYPE_CODE";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "CNT_TYPE_CODE";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // The search is configured before Page_Load starts it.
            _SrchBsic.mySearchOneColumn("GEN_REF", "CONTAINERS_TYPE", "CNT_TYPE_ID", vLstSearchColumnInfo, null);
            _SrchBsic.Page_Load();
            #endregion
        }
        #region "Count In ModuleName"
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first completed "Binding" search clears FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The count comes from the virtual collection, not from the grid's visible rows.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion "Count In ModuleName"

        #region "توابع زر الاضافة"
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
            {
            // Id 0 opens a blank form for a new record.
            pgContainersType cw = new pgContainersType(0);
            cw.Title = RENVAREXMessages.pgContainersType;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
            #endregion "توابع زر الاضافة"

        #region "توابع زر الحذف"
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs inside Closed, so nothing happens until the user answers, and only a
            // Yes answer continues.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    // The clicked row's index; -1 deletes nothing.
                    _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
                    // A nonzero result for the row skips the delete.
                    if ((Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)) { return; }
                    
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo vDeletedInfo = new DeletedEntityInfo();
                    vDeletedInfo.EntityName = "D";
                    vDeletedInfo.ColumnName = "Cnt_Type_Id";
                    // The id comes from the hidden CNT_TYPE_ID column, with null mapped to 0.
                    vDeletedInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["CNT_TYPE_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(vDeletedInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcContainersTypeClient svcObj = RenvarexWcfFactory.Create<svcContainersTypeClient>();
                    svcObj.DeleteContainersTypeCompleted += new EventHandler<DeleteContainersTypeCompletedEventArgs>(DeleteContainersType_Completed);
                    svcObj.DeleteContainersTypeAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        void DeleteContainersType_Completed(object sender, DeleteContainersTypeCompletedEventArgs e)
        {
            String vStrLoc = Tools.IsErrorEntity(e.Result);
            if (vStrLoc != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vStrLoc);
                return;
            }

            // The row is removed locally instead of re-running the search. The error path above
            // leaves _RowIndex unchanged.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }
        #endregion "توابع زر الحذف"

        #region "توابع زر التعديل"
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic vOneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
            // Only a positive id opens the editor; rows without one are ignored.
            if (ToolsShare.Nvl(vOneDicStringObj["CNT_TYPE_ID"], 0m)>0)
            {
                pgContainersType cw = new pgContainersType(ToolsShare.Nvl(vOneDicStringObj["CNT_TYPE_ID"], 0m));
                cw.Title = RENVAREXMessages.pgContainersType;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
        #endregion "توابع زر التعديل"

        #region "تابع ترقيم الصفوف"
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            Int32 RelativeIndex = e.Row.GetIndex();
            // Lets the virtual collection fill the row at this index as the grid realizes it.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(RelativeIndex);
            // Headers are 1-based, so index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;

        }
        #endregion "تابع ترقيم الصفوف"
    }
}
