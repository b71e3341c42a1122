/*
 * Lists DEC_COMPANY rows in dg1 through SearchBasic, using text boxes whose Name is set to a
 * column name as the search inputs. Each row the grid loads is passed to the search collection's
 * LoadRow and numbered from one. Add and Edit open pgDecCompany, and its SubmitClicked re-runs the
 * search. Delete asks for confirmation, sends the row's DEC_ID to the DecCompany service, and on
 * success removes the grid row at the index saved in _RowIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Data;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.RefDecCompanyService;

namespace RENVAREX.Silverlight.Reference.DecCompany
{
    public partial class pgDecCompanySearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused on every delete: it is cleared and then holds the single entry sent to the
        /// service.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        /// <summary>
        /// Index of the row whose delete is in flight. The confirmation handler sets it,
        /// DeleteDecCompany_Completed reads it, and it is reset to -1 after removal.
        /// </summary>
        int _RowIndex;
        RENVAREXLaneguage _Lng;
        public pgDecCompanySearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            // Attached before Page_Load so that the first search's completion is handled as well.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<Entities.OtherEntities.SearchColumnInfo> lstColumns = new List<Entities.OtherEntities.SearchColumnInfo>();
            // The id and row-number columns are fetched with zero width. The visible columns take
            // their widths from the matching search boxes.
            lstColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEC_ID", ColWidth = 0 });
            lstColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });

            lstColumns.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "DEC_NAME", ColNameE = "DEC_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // Each box's Name is set to its column name before the box joins the search list. Both
            // language branches use DEC_NAME.
            txtNum.Name = "DEC_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "DEC_NAME";
                
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "DEC_NAME";
                
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            
           
            // The column list must be complete before this call, and Page_Load then starts the
            // search.
            _SrchBsic.mySearchOneColumn("GEN_REF", "DEC_COMPANY", "DEC_ID", lstColumns);
            _SrchBsic.Page_Load();
        }

        /// <summary>
        /// Only a completion with user state "Binding" clears FlagFirstTime, and only on its first
        /// occurrence. Every completion refreshes the count label from the collection.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (Tools.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
            lblResultCount.Content = Tools.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Re-runs the search after the detail window saves or deletes, so the grid reflects the
        /// change.
        /// </summary>
        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            pgDecCompany pgdetls = new pgDecCompany(0);
            pgdetls.SubmitClicked += new EventHandler(cw_SubmitClicked);
            pgdetls.Title = HITMessages.pgDecCompany;
            pgdetls.Show();
        }

        /// <summary>
        /// The confirmation does not block, so all delete work runs in its Closed handler, and only
        /// when DialogResult is true. The handler captures sender, the clicked row button.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The clicked row is read only after the user confirms; an index of -1 deletes
                    // nothing.
                    _RowIndex = DataGridRow.GetRowContainingElement((FrameworkElement)sender).GetIndex();
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
                    // A non-zero result from Tools.IsLoadingOrDeleted stops the delete before
                    // anything is sent.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    // Exactly one entry is sent: entity "D", column Dec_Id, and the row's DEC_ID,
                    // or 0m if that value is absent.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntityinfo = new DeletedEntityInfo();
                    deletedEntityinfo.EntityName = "D";
                    deletedEntityinfo.ColumnName = "Dec_Id";
                    deletedEntityinfo.ColumnData = Tools.Nvl(_OneDicStringObj["DEC_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntityinfo);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // Each delete creates its own client and attaches the completion handler
                    // before the call.
                    svcDecCompanyClient svc = RenvarexWcfFactory.Create<svcDecCompanyClient>();
                    svc.DeleteDecCompanyCompleted += new EventHandler<DeleteDecCompanyCompletedEventArgs>(DeleteDecCompany_Completed);
                    svc.DeleteDecCompanyAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        void DeleteDecCompany_Completed(object sender, DeleteDecCompanyCompletedEventArgs e)
        {
            // Only "CONTINUE" lets the delete proceed. Any other string is shown as the message
            // and the row stays in the grid.
            string strMssg = Tools.IsErrorEntity(e.Result);
            if (strMssg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strMssg); return;
            }
            // Removal uses the saved index, so the grid must not have been re-bound between the
            // request and this completion.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic oneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;
            // The editor opens only for rows whose DEC_ID is above zero.
            if (Tools.Nvl(oneDicStringObj["DEC_ID"], 0m) > 0)
            {
                pgDecCompany pgdetls = new pgDecCompany(Tools.Nvl(oneDicStringObj["DEC_ID"], 0m));
                pgdetls.SubmitClicked += new EventHandler(cw_SubmitClicked);
                pgdetls.Title = HITMessages.pgDecCompany;
                pgdetls.Show();
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The header is one-based, so row index 0 shows 1.
            int _ind = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(_ind);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
