using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.ObjectModel;
using SilverFlow.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.RefFinalDestinationService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Reference.Silverlight.Views.FinalDestination
{
    public partial class pgFinalDestinationSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region New [ Data Members ...]

        SearchBasic _SrchBsic;

        /// <summary>
        /// Holds the key of the row being deleted; it is cleared before each delete so that only
        /// one row is sent.
        /// </summary>
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;

        /// <summary>
        /// The row being deleted. It is kept in a field because the delete runs inside the
        /// confirmation callback.
        /// </summary>
        RowDic _OneDicStringObj;
        /// <summary>
        /// Index of the row being deleted; the completion handler removes this position from the
        /// list and then resets it to -1.
        /// </summary>
        int _RowIndex;

        RENVAREXLaneguage _Lng;

        #endregion [ Data Members ...]

        #region Constructors ...

        public pgFinalDestinationSearch()
        {
            #region Language Settings ...

            _Lng = CommonValues.Lng;
            InitializeComponent();

            switch (_Lng)
            {
                case RENVAREXLaneguage.ar:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.en:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            #endregion Language Settings ...

            // Created once and reused for every delete.
            _obsDeletedEntitiesInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ColumnsList = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // Id and RowNo have width 0, so they stay in every row without being shown.
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "FNL_DEST_ID", ColWidth = 0 });
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "FNL_DEST_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            // Both languages use the same name column, so the search box gets the same Name in
            // either branch below.
            ColumnsList.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "FNL_DEST_FINALE_DEST", ColNameE = "FNL_DEST_FINALE_DEST", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // SearchBasic filters by each box's Name, which must match a column name.
            this.txtNum.Name = "FNL_DEST_NUM";

            switch (_Lng)
            {
                case RENVAREXLaneguage.ar:
                    this.txtName.Name = "FNL_DEST_FINALE_DEST";
                    break;
                case RENVAREXLaneguage.en:
                    this.txtName.Name = "FNL_DEST_FINALE_DEST";
                    break;
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Searches table FINAL_DESTINATION in schema GEN_REF with FNL_DEST_ID as the key.
            _SrchBsic.mySearchOneColumn("GEN_REF", "FINAL_DESTINATION", "FNL_DEST_ID", ColumnsList);

            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// Clears the first-time flag after the first binding result and shows the row count.
        /// </summary>
        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The count label follows the virtual collection every time results come back.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion [ Constructors ...]

        #region [ Events ...]

        /// <summary>
        /// After a save in the form, the grid is bound again so the list shows the change.
        /// </summary>
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            pgFinalDestination cw = new pgFinalDestination(0)
            {
                Title = RENVAREXMessages.pgFinalDestination
            };
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        /// <summary>
        /// Asks for confirmation before anything is deleted; the work runs only when the user
        /// answers Yes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected; in that case the delete does
                    // not go ahead.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    // This empty row is replaced at once by the selected row on the next line.
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from IsLoadingOrDeleted stops the delete for that row.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

                    _obsDeletedEntitiesInfo.Clear();

                    RENVAREX.BasicEntities.DeletedEntityInfo DeletedEntityInfoObjMaster = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    // The entity name and column name are the key the service uses to find the row
                    // to delete.
                    DeletedEntityInfoObjMaster.EntityName = "D";
                    DeletedEntityInfoObjMaster.ColumnName = "Fnl_Dest_Id";
                    DeletedEntityInfoObjMaster.ColumnData = ToolsShare.Nvl(_OneDicStringObj["FNL_DEST_ID"], (decimal)0);
                    _obsDeletedEntitiesInfo.Add(DeletedEntityInfoObjMaster);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcFinalDestinationClient proxySvc = new svcFinalDestinationClient();
                    proxySvc.DeleteFinalDestinationCompleted += new EventHandler<DeleteFinalDestinationCompletedEventArgs>(DeleteFinalDestination_Completed);
                    // The row is not removed here; only a successful reply removes it from the
                    // grid.
                    proxySvc.DeleteFinalDestinationAsync(_obsDeletedEntitiesInfo);
                    
                }
                
            });

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNo);
        }

        /// <summary>
        /// Removes the row from the list only after the service reports success, so a failed delete
        /// leaves the grid unchanged.
        /// </summary>
        void DeleteFinalDestination_Completed(object sender, DeleteFinalDestinationCompletedEventArgs e)
        {
            String Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            // Removes by the index saved earlier; it stays correct only as long as the list has
            // not changed since that row was chosen.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// A missing or zero id opens no form. A null SelectedItem throws here.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic drv = (RowDic)dg1.SelectedItem;
            if (ToolsShare.Nvl(drv["FNL_DEST_ID"], (decimal)0) > decimal.Zero)
            {
                pgFinalDestination cw = new pgFinalDestination(ToolsShare.Nvl(drv["FNL_DEST_ID"], (decimal)0))
                {
                    Title = RENVAREXMessages.pgFinalDestination
                };
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        /// <summary>
        /// Asks the virtual collection to load each row as it comes into view, and numbers the row
        /// header from 1 (index 0 shows as 1).
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion [ Events ...]
    }
}
