/*
 * Shows place records in a searchable, lazily loaded grid and lets the user add, edit and delete
 * them. The constructor sets the layout direction from the current language, builds the column
 * list, renames the filter text boxes to their column names, registers them with the SearchBasic
 * helper and then starts the search. Add and edit open a pgPlace dialog whose SubmitClicked reruns
 * the search. Delete asks for confirmation, sends the selected row's id to the place service and,
 * on success, removes that row locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using RENVAREX.Silverlight;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefPlaceService;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Reference.Silverlight.Views.Place
{
    public partial class pgPlaceSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        /// <summary>
        /// Index of the row being deleted; set in the confirmation handler, read by
        /// DeletePlace_Completed, then reset to -1.
        /// </summary>
        int _RowIndex;
        RENVAREXLaneguage _Lng;
        public pgPlaceSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Any language other than Arabic or English leaves the flow direction set in XAML.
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
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> obSeachColInfo = new List<SearchColumnInfo>();
            // The id and row-number columns are included with zero width.
            obSeachColInfo.Add(new SearchColumnInfo() { ColNameA = "PLACE_ID", ColWidth = 00 });
            obSeachColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 00 });
            // Column widths come from the matching filter text boxes.
            obSeachColInfo.Add(new SearchColumnInfo() { ColNameA = "PLACE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width });
            obSeachColInfo.Add(new SearchColumnInfo() { ColNameA = "PLACE_NAME", ColNameE = "PLACE_E_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width });
            //-----------------------------------------------Search-----------------------------------------------
            txtNum.Name = "PLACE_NUM";
            // The name filter targets the Arabic or English name column to match the display
            // language; any other language keeps the XAML name.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "PLACE_NAME";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "PLACE_E_NAME";

            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("GEN_REF", "PLACE", "PLACE_ID", obSeachColInfo, null);
            _SrchBsic.Page_Load();
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only on completions tagged "Binding". The count label is
            // refreshed on every completion.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Reruns the search so the grid shows what the dialog saved.
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0 opens the dialog for a new place.
            pgPlace cw = new pgPlace(0m);
            cw.Title = HITMessages.pgPlace;
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        #region DataGrid Buttons
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var msgbox = new MessageBoxPopUp();
            msgbox.Closed += (sender1, e1) =>
            {
                if (msgbox.DialogResult == true)
                {
                    // The selection is read only after the user confirms. For example, selecting
                    // the third row gives index 2, which is kept for the removal. An index of -1
                    // means nothing is selected, so nothing happens.
                    _RowIndex = ToolsShare.Nvl((dg1.SelectedIndex).ToString(), 0);
                    if (_RowIndex == -1)
                    {
                        return;
                    }
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from IsLoadingOrDeleted stops the delete before any service
                    // call.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj)!= 0)
                    {
                        return;
                    }
                    // Clearing the list first means only this row's entry is sent. A missing
                    // PLACE_ID becomes 0.
                    this._obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deleteEntityInfo = new DeletedEntityInfo();
                    deleteEntityInfo.EntityName = "D";
                    deleteEntityInfo.ColumnName = "Place_Id";
                    deleteEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["PLACE_ID"], 0m);
                    this._obsDeletedEntitiesInfo.Add(deleteEntityInfo);
                    // The busy indicator stays on until DeletePlace_Completed clears it on each of
                    // its paths.
                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcPlaceClient DeleteSvc = HitWcfFactory.Create<svcPlaceClient>();
                    DeleteSvc.DeletePlaceCompleted += new EventHandler<DeletePlaceCompletedEventArgs>(DeletePlace_Completed);
                    DeleteSvc.DeletePlaceAsync(_obsDeletedEntitiesInfo);
                };
            };
            msgbox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        private void DeletePlace_Completed(object sender, DeletePlaceCompletedEventArgs e)
        {
            // Transport errors are shown and the row is kept.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string resultMessage = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
            // IsErrorEntity returns "CONTINUE" for a successful result. Any other text is shown as
            // the message, and the row stays.
            if (resultMessage != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(resultMessage);
                return;
            }
            // The row is removed from the local collection at the remembered index instead of
            // searching again.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            this.MybusyIndicator.IsBusy = false;
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the clicked button's DataContext, not from the grid selection.
            RowDic oneDicStringObj = ((FrameworkElement)sender).DataContext as RowDic;
            if (oneDicStringObj == null)
            {
                return;
            }
            decimal id = ToolsShare.Nvl(oneDicStringObj["PLACE_ID"], 0m);
            // Only ids greater than zero open the editor. A null id becomes 0 through Nvl and is
            // ignored.
            if (ToolsShare.Nvl(oneDicStringObj["PLACE_ID"], 0m) > 0)
            {
                pgPlace cw = new pgPlace(id);
                cw.Title = HITMessages.pgPlace;
                //دائما ابحث عن تنفيذ بعد عملية الاغلاق لأني اريد ان اقوم بعملية ما بعد الاغلاق لأحداث حدثت داخل صفحة ثانية
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }
        #endregion
        #region Auto Load Code
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each row asks the virtual collection to load its data as the grid shows it.
            int rowindex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(rowindex);
            // The header shows a 1-based number, so row index 0 is labelled 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion
    }
}
