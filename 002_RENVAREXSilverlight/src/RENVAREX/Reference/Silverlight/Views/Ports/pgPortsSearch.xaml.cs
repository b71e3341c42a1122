/*
 * Lists ports in a virtualised grid with per-column filter boxes, and opens pgPorts to add or edit
 * a port. The constructor configures SearchBasic with the hidden id and row-number columns plus
 * three visible columns, registers the filter boxes, then starts the search. Each completed search
 * updates the result count, and each save in a child window triggers a rebind through
 * cw_SubmitClicked. Deleting asks for confirmation and sends the selected row's PRT_ID to the port
 * service. The row index kept in _RowIndex is how DeletePorts_Completed knows which row to remove
 * from the local collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.RefPortsService;


namespace RENVAREX.Reference.Silverlight.Views.Ports
{
    public partial class pgPortsSearch : System.Windows.Controls.Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for each delete request; it is cleared before use, so each request carries
        /// exactly one entry.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        
        private RowDic _OneDicStringObj;
        /// <summary>
        /// Index of the row awaiting deletion, set on confirmation and read when the service
        /// replies; it is reset to -1 afterwards.
        /// </summary>
        private Int32 _RowIndex;
        private RENVAREXLaneguage _Lng;


        public pgPortsSearch()
        {
            _Lng = RENVAREX.Silverlight.CommonValues.Lng;

            InitializeComponent();


            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _obsDeletedEntitiesInfo = new ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>();


            // SearchBasic drives dg1, and its search service's completion event is hooked here to
            // keep the result count in step.
            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<Entities.OtherEntities.SearchColumnInfo> colsSrch = new List<Entities.OtherEntities.SearchColumnInfo>();
            // PRT_ID and RowNo have zero width, so they stay out of view but remain in each row
            // dictionary; edit and delete read PRT_ID from there.
            colsSrch.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "PRT_ID", ColWidth = 0.00 });
            colsSrch.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0.00 });

            // Visible column widths are taken from the matching filter boxes, so each box lines up
            // with its column.
            colsSrch.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "PRT_CODE", ColHeaderA = "كود 1", ColHeaderE = "Code 1", ColWidth = this.txtNum1.Width });
            colsSrch.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "PRT_CODE_2", ColHeaderA = "كود 2", ColHeaderE = "Code 2", ColWidth = this.txtNum2.Width });

            colsSrch.Add(new Entities.OtherEntities.SearchColumnInfo { ColNameA = "PRT_NAME", ColNameE = "PRT_NAME", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width });


            // Each filter box is named after the column it filters, before it is registered below;
            // both languages use PRT_NAME for the name box.
            this.txtNum1.Name = "PRT_CODE";
            this.txtNum2.Name = "PRT_CODE_2";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "PRT_NAME";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "PRT_NAME";
            }


            #region SearchTxt

            _SrchBsic.AddTextBoxToSearchLst(this.txtNum1);
            _SrchBsic.AddTextBoxToSearchLst(this.txtNum2);
            _SrchBsic.AddTextBoxToSearchLst(this.txtName);

            #endregion SearchTxt

            // The search is set up against table PORTS in GEN_REF, keyed on PRT_ID, and only then
            // is the first load started.
            _SrchBsic.mySearchOneColumn("GEN_REF", "PORTS", "PRT_ID", colsSrch);
            _SrchBsic.Page_Load();

        }


        #region Events

        #region SearchTable_Completed

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // A completion tagged "Binding" ends the first-time state; every completion refreshes
            // the count label.
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                    _SrchBsic.FlagFirstTime = false;
            }
            
            this.lblResultCount.Content = this._SrchBsic.toolsSearch.asyncVirtualC.Count.Nvl("");
        }
 
        #endregion SearchTable_Completed

        #region cw_SubmitClicked

        /// <summary>
        /// Fires after a successful save in pgPorts and rebinds the grid, so added or edited rows
        /// appear.
        /// </summary>
        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        } 

        #endregion cw_SubmitClicked

        #region Add New

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Id 0 opens an empty editor that loads nothing and saves without an id.
            pgPorts ctrl = new pgPorts(0) { Title = HITMessages.pgPorts };
            ctrl.SubmitClicked += new EventHandler(cw_SubmitClicked);
            ctrl.Show();
        }

        #endregion Add New

        #region Delete Row
            
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.MessageBoxPopUp messageBox = new RENVAREX.Silverlight.MessageBoxPopUp();
            // All work happens in the Closed handler, and only when the user answers Yes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, in which case nothing is
                    // deleted.
                    _RowIndex = dg1.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex == -1)
                        return;
                    
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // Rows still loading or already deleted are skipped.
                    if (_OneDicStringObj.IsLoadingOrDeleted() != 0) return;
                    _obsDeletedEntitiesInfo.Clear();
                    // One DeletedEntityInfo names the Prt_Id column and takes its value from the
                    // row's PRT_ID, with 0 as the fallback.
                    _obsDeletedEntitiesInfo.Add(new RENVAREX.BasicEntities.DeletedEntityInfo { EntityName = "D", ColumnName = "Prt_Id", ColumnData = _OneDicStringObj["PRT_ID"].Nvl(0m)});

                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    RENVAREX.Silverlight.RefPortsService.svcPortsClient proxy = HitWcfFactory.Create<RENVAREX.Silverlight.RefPortsService.svcPortsClient>();
                    proxy.DeletePortsCompleted += new EventHandler<DeletePortsCompletedEventArgs>(DeletePorts_Completed);
                    proxy.DeletePortsAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNo);
        }

        private void DeletePorts_Completed(object sender, DeletePortsCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            var vstrResult = Tools.IsErrorEntity(e.Result);
            if (vstrResult != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                RENVAREX.Silverlight.MessageBoxPopUp.Show(vstrResult);
                return;
            }

            // The grid row is removed locally only after the service confirms, using the index
            // saved at confirmation time.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);

            _RowIndex = -1;
            this.MybusyIndicator.IsBusy = false;

        }
 
        #endregion Delete Row

        #region Edit Row
           
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the clicked button's DataContext, so the edit targets that row
            // even when another row is selected.
            RowDic vSelectedDic = ((FrameworkElement)sender).DataContext as RowDic;
            if (vSelectedDic == null)
                return;
            
            // Rows without a positive PRT_ID do not open the editor.
            if (vSelectedDic["PRT_ID"].Nvl(0m) > 0)
            {
                pgPorts ctrl = new pgPorts(vSelectedDic["PRT_ID"].Nvl(0m)) { Title = HITMessages.pgPorts };
                ctrl.SubmitClicked += new EventHandler(cw_SubmitClicked);
                ctrl.Show();
            }
        } 
        #endregion Edit Row

        #region dg1_BindingRow

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The virtual collection fills each row as the grid realizes it, and the header shows
            // a 1-based number, e.g. index 0 shows 1.
            Int32 vRowindex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(vRowindex);
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        #endregion dg1_BindingRow


        #endregion Events
     }
}
