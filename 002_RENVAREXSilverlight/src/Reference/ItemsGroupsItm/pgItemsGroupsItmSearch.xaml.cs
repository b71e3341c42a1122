/*
 * Search screen for item group items, built on SearchBasic and the data grid dg1. The constructor
 * describes the result columns, including zero-width id columns, and binds the two search boxes by
 * renaming them to column names, then starts the page. Add and edit open the item group item page
 * in a floating window, and closing that window always rebinds the search. Delete asks for
 * confirmation, sends the row's id to the service and rebinds on success. Grid rows are filled
 * lazily from the virtual collection as they load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.RefInvItemsGroupsItmService;

namespace RENVAREX.Silverlight.Reference.ItemsGroupsItm
{
    public partial class pgItemsGroupsItmSearch : Page
    {
        public FloatingWindowHost FloatingWinHst = null;

        SearchBasic _SrchBsic;
        /// <summary>
        /// Cleared before each delete, so it holds just the one row being deleted.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the row chosen for deletion.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        private string _ScreenPerm = "mnuItemsGroupsItmSearch";
        public pgItemsGroupsItmSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> obsSeachColInfoLst = new List<SearchColumnInfo>();
            // The three zero-width columns still come back in each row; ITM_GRP_ITM_ID is read by
            // the edit and delete handlers.
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_ITM_ID", ColWidth = 0 });
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_ID", ColWidth = 0 });
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_GRP_ITM_NAME_A", ColNameE = "ITM_GRP_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            obsSeachColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "المادة", ColHeaderE = "Item", ColWidth = txtName.Width });


            // Search boxes are renamed to the columns they stand for before being added to the
            // search list. The name box follows the interface language and is left unchanged for
            // any other language value.
            txtNum.Name = "ITM_GRP_ITM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            { txtName.Name = "ITM_GRP_ITM_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { txtName.Name = "ITM_GRP_ITM_NAME_E"; }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Called after both boxes are registered; Page_Load comes last, once columns and boxes
            // are set.
            _SrchBsic.mySearchOneColumn("INV_REF", "ITEMS_GRP_ITM", "ITM_GRP_ITM_ID", obsSeachColInfoLst);
            _SrchBsic.Page_Load();

        }
        //................................................................................
        #region Search table
        //____________________________________________________________________
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first-time flag is cleared only by a completion whose user state is "Binding".
            if (ToolsShare.Nvl(e.UserState, "").ToString() == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // Shows the virtual collection's row count, or an empty string when Nvl finds none.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
#endregion

        #region Screen Events
        //................................................................................
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Runs when the add or edit window closes, saved or not. It clears the busy indicator
            // those handlers left on and reloads the grid.
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        //................................................................................
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Stays on until the window closes and pg_SubmitClicked clears it.
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.Controls.FloatingWindow1 pp = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // Id 0 opens the page for a new record.
            pgItemsGroupsItm pgItemsGroupsItm = new pgItemsGroupsItm(0);
            pp.Closed += new EventHandler(pg_SubmitClicked);
            pp.rootGrid.Children.Add(pgItemsGroupsItm);
            pp.Width = 350;
            pp.Height = 280;
            // Assigned before Show so the hosted page can position and close its own window.
            pgItemsGroupsItm.FloatingWindowHosted = pp;
            pgItemsGroupsItm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(pp);
            pp.Show();
        }
        //................................................................................
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary is replaced at once by the clicked row, so the row
                    // whose button was clicked is deleted.
                    _OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;

                    // Only a row for which IsLoadingOrDeleted returns 0 is sent for deletion;
                    // otherwise the confirmed click does nothing.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) == 0)
                    {
                        _obsDeletedEntitiesInfo.Clear();

                        DeletedEntityInfo oneDeletedEntInfo1 = new DeletedEntityInfo();
                        oneDeletedEntInfo1.EntityName = "D";
                        oneDeletedEntInfo1.ColumnName = "Itm_Grp_Itm_Id";
                        // The id comes from the hidden ITM_GRP_ITM_ID column, with Nvl giving 0
                        // when it is null.
                        oneDeletedEntInfo1.ColumnData = ToolsShare.Nvl(_OneDicStringObj["ITM_GRP_ITM_ID"], 0);
                        _obsDeletedEntitiesInfo.Add(oneDeletedEntInfo1);

                        MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcInvItemsGroupsItmClient DeleteInvItemsGroupsItmClient = HitWcfFactory.Create<svcInvItemsGroupsItmClient>();
                        DeleteInvItemsGroupsItmClient.DeleteInvItemsGroupsItmCompleted += new EventHandler<DeleteInvItemsGroupsItmCompletedEventArgs>(DeleteInvItemsGroupsItm_Completed);
                        DeleteInvItemsGroupsItmClient.DeleteInvItemsGroupsItmAsync(_obsDeletedEntitiesInfo);
                    }
                }
            });
            // The deletion runs only in the Closed handler and only when the user answered yes.
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }
        //................................................................................
        private void DeleteInvItemsGroupsItm_Completed(object sender, DeleteInvItemsGroupsItmCompletedEventArgs e)
        {
            string errorS = Tools.IsErrorEntity(e.Result);
            // On an error the grid is not reloaded, so the row stays visible.
            if (errorS != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errorS);
                return;
            }
            MybusyIndicator.IsBusy = false;

            _SrchBsic.Binding();
        }
        //................................................................................
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic oneDic = (RowDic)((FrameworkElement)sender).DataContext;

            // Rows whose id is null or not positive do not open the editor.
            if (ToolsShare.Nvl(oneDic["ITM_GRP_ITM_ID"], 0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 pp = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                // Same window as btnAdd_Click but with the row's id, so the page loads that
                // record.
                pgItemsGroupsItm pgItemsGroupsItm = new pgItemsGroupsItm(ToolsShare.Nvl(oneDic["ITM_GRP_ITM_ID"], 0));
                pp.Closed += new EventHandler(pg_SubmitClicked);
                pp.rootGrid.Children.Add(pgItemsGroupsItm);
                pp.Width = 350;
                pp.Height = 280;
                pgItemsGroupsItm.FloatingWindowHosted = pp;
                pgItemsGroupsItm.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(pp);
                pp.Show();
            }
        }
        //................................................................................
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the data for this row index as the grid creates
            // the row.
            int RowIndex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(RowIndex);
            // Headers are 1-based: the row at index 0 is shown as 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        //................................................................................

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion
    }
}
