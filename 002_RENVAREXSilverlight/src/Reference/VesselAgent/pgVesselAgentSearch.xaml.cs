/*
 * Shows vessel agents in a virtualized data grid with filter boxes, a result count and add, edit
 * and delete buttons for each row. The constructor sets the layout direction and describes the
 * grid columns. It then registers the two filter boxes, configures a search keyed by VSL_ID and
 * loads the first page. Add and edit open pgVesselAgent, and re-run the search through Binding
 * when that window reports a save. Delete asks for confirmation, sends the clicked row's id to the
 * service and, on success, removes that row locally by the index kept in _RowIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using SilverFlow.Controls;

using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefVesselAgentService;
using svcSrch = RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Reference.VesselAgent
{
    public partial class pgVesselAgentSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        
        /// <summary>
        /// Search helper bound to dg1; its asyncVirtualC collection backs the grid rows and
        /// supplies the result count.
        /// </summary>
        private SearchBasic _SrchBsic;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        /// <summary>
        /// Index of the row being deleted, set in the confirmation handler, read when the delete
        /// completes, then reset to -1.
        /// </summary>
        private int _RowIndex;
        private RENVAREXLaneguage _Lng;

        public pgVesselAgentSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load so the count label is updated by the very first search.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            var vColSch = new List<SearchColumnInfo>();

            // A width of 0 hides the id and row-number columns while keeping VSL_ID in each row
            // for edit and delete to read.
            vColSch.Add(new SearchColumnInfo() { ColNameA = "VSL_ID", ColWidth = 0 });
            vColSch.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            // Each visible column takes its width from the filter box for the same field, so the
            // two stay equally wide.
            vColSch.Add(new SearchColumnInfo() { ColNameA = "VSL_COD", ColNameE = "VSL_COD", ColHeaderA = "كود", ColHeaderE = "Code", ColWidth = (double)(txtNum.Width) });
            vColSch.Add(new SearchColumnInfo() { ColNameA = "VSL_NAME", ColNameE = "VSL_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = (double)(txtName.Width) });

            // Each filter box is named after the column it filters; both language branches assign
            // the same name to txtName.
            txtNum.Name = "VSL_COD";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "VSL_NAME";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "VSL_NAME";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            _SrchBsic.mySearchOneColumn("GEN_REF", "VSL_AGENT", "VSL_ID", vColSch, null);

            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// FlagFirstTime is cleared after the first response tagged "Binding"; the count label is
        /// refreshed after every search.
        /// </summary>
        private void SearchTable_Completed(object sender, svcSrch.SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = _SrchBsic.toolsSearch.asyncVirtualC.Count.Nvl("");
        } 

        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Re-running the search makes the added or edited row appear in the grid.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            pgVesselAgent cw = new pgVesselAgent(0);
            cw.Title = RENVAREXMessages.pgVesselAgent;
            cw.SubmitClicked += cw_SubmitClicked;
            cw.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            // All delete work runs in the Closed handler, so nothing is sent unless the user
            // answers Yes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // _RowIndex is the clicked row's, read only after the user confirms.
                    _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();

                    if (_RowIndex == -1)
                    {
                        return;
                    }

                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();

                    _OneDicStringObj = ((FrameworkElement)sender).DataContext as RowDic;

                    // A nonzero result from IsLoadingOrDeleted stops the delete for this row.
                    if (_OneDicStringObj.IsLoadingOrDeleted() != 0) return;

                    // The list is cleared first so each request carries exactly one entry, the id
                    // of the clicked row.
                    _obsDeletedEntitiesInfo.Clear();

                    var tDeletedEntityInfo = new DeletedEntityInfo();
                    tDeletedEntityInfo.EntityName = "D";
                    tDeletedEntityInfo.ColumnName = "Vsl_Id";
                    // The id comes from the hidden VSL_ID column, with 0 used when the cell is
                    // empty.
                    tDeletedEntityInfo.ColumnData =_OneDicStringObj["VSL_ID"].Nvl(0m);


                    _obsDeletedEntitiesInfo.Add(tDeletedEntityInfo);

                    this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    var svcVesselAgent = RenvarexWcfFactory.Create<svcVesselAgentClient>();

                    svcVesselAgent.DeleteGenVesselAgentCompleted += Svc_DeleteGenVesselAgentCompleted;
                    svcVesselAgent.DeleteGenVesselAgentAsync(_obsDeletedEntitiesInfo);
                }
            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void Svc_DeleteGenVesselAgentCompleted(object sender, DeleteGenVesselAgentCompletedEventArgs e)
        {

            // The row is removed locally without a new query; for example, deleting the third
            // visible row calls RemoveAt(2).
            string vError = Tools.IsErrorEntity(e.Result);

            if (vError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vError);
                return;
            }

            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;

            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            var SelciedRow = (RowDic)((FrameworkElement)sender).DataContext;

            // Only rows with a positive id open the editor, so the same dialog is used for both
            // edit and add.
            if (SelciedRow["VSL_ID"].Nvl(0m) > 0)
            {
                pgVesselAgent cw = new pgVesselAgent(SelciedRow["VSL_ID"].Nvl(0m));


                cw.Title = RENVAREXMessages.pgVesselAgent;
                cw.SubmitClicked += cw_SubmitClicked;


                cw.Show();


            }
        } 

        /// <summary>
        /// As the grid creates each row, LoadRow fills that index in the virtual collection; the
        /// header shows a 1-based number, so index 0 displays as 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var index = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
