/*
 * Lists accounts expense types in a searchable grid and opens the pgAccountsExpensesType form in a
 * floating window to add or edit one. It also deletes a row through the expenses service after the
 * user confirms. SearchBasic, built on dg1, drives the grid: the constructor registers the result
 * columns and two filter text boxes, and Binding reruns the search, whose completion updates the
 * result count. Add and Edit both hook the window's Closed event to pg_SubmitClicked, so the grid
 * is reloaded whenever the form closes, saved or not; a successful delete also rebinds.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;

#region "   Entities  "
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
#endregion "   Entities  "

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.AccAccountsExpensesService;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgAccountsExpensesTypeSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        #region Permissions
        LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        #endregion
        RENVAREXLaneguage _Lng;

        public pgAccountsExpensesTypeSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Text box names are set to search column names; the name box takes the Arabic or
            // English name column to match the current language, the same pair listed for the name
            // column below.
            this.txtNum.Name = "ACC_EXP_TYPE_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                this.txtName.Name = "ACC_EXP_TYPE_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                this.txtName.Name = "ACC_EXP_TYPE_NAME_E";
            }

            _ScreenPerm = "mnuAccountsExpensesTypeSearch";
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();


            // Stays hidden until GetPerm_Completed sets opacity back to 1 after the permission
            // request returns.
            this.LayoutRoot.Opacity = 0;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before mySearchOneColumn and Page_Load run, so any search they start
            // reports to SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            //------------------------------------------------------------
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> _SearchColumnsInfo = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // The id and RowNo columns have width 0, so each row carries them without visible
            // space; the edit and delete handlers read ACC_EXP_TYPE_ID from the selected row.
            _SearchColumnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_EXP_TYPE_ID", ColWidth = 0 });
            _SearchColumnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _SearchColumnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_EXP_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            // Both visible columns take the width of their filter text box, so headers line up
            // with the boxes above them.
            _SearchColumnsInfo.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo() { ColNameA = "ACC_EXP_TYPE_NAME_A", ColNameE = "ACC_EXP_TYPE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            _SrchBsic.mySearchOneColumn("ACC", "ACCEXP_TYPE", "ACC_EXP_TYPE_ID", _SearchColumnsInfo, null);
            _SrchBsic.Page_Load();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            dg1.UpdateLayout();

            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only a result tagged "Binding" clears FlagFirstTime, while the count label below is
            // updated after every completed search.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {

                    _SrchBsic.FlagFirstTime = false;
                }
            }
            // Shows the count of the virtual collection, or an empty text when Nvl receives null.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Handles the floating window's Closed event. It clears the busy indicator set by
        /// btnAdd_Click or dg1btnEditDGRow_Click and reruns the search, so a new or changed record
        /// shows in the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #region "Button Click"

        #region " Add Button   "

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The indicator stays on while the form window is open and is cleared only when that
            // window closes.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWindow = new FloatingWindow1();

            // Id 0 makes the form skip loading and start empty, and on save the id is not copied,
            // so a new entity is sent.
            pgAccountsExpensesType page = new pgAccountsExpensesType(0);
            floatingWindow.Closed += new EventHandler(pg_SubmitClicked);
            floatingWindow.rootGrid.Children.Add(page);
            floatingWindow.Width = 350;
            floatingWindow.Height = 220;
            // Set before Show so the form can close its own window after a successful save.
            page.FloatingWindowHosted = floatingWindow;
            page.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindow);
            floatingWindow.Show();
        }

        #endregion " Add Button   "

        #region " Delete Button   "

        /// <summary>
        /// Delete one Row from the Report
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs from the Closed handler only when the user answered yes; any other
            // answer does nothing.
            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The grid's selected row is what gets deleted. A nonzero result from
                    // Tools.IsLoadingOrDeleted ends the handler with no message and no busy
                    // indicator.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    //------------------------
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    //------------------------
                    _obsDeletedEntitiesInfo.Clear();

                    // The list is cleared first so only this one row is sent; a missing id falls
                    // back to 0m through Nvl.
                    _obsDeletedEntitiesInfo.Add(new DeletedEntityInfo { EntityName = "D", ColumnName = "Acc_Exp_Type_Id", ColumnData = ToolsShare.Nvl(_OneDicStringObj["ACC_EXP_TYPE_ID"], 0m) });
                    //----------------------------------------
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcAccountsExpensesClient svcAccountsExpensesClient = HitWcfFactory.Create<svcAccountsExpensesClient>();
                    svcAccountsExpensesClient.DeleteAccAccountsExpensesTypeCompleted += new EventHandler<DeleteAccAccountsExpensesTypeCompletedEventArgs>(DeleteAccAccountsExpensesType_Completed);
                    svcAccountsExpensesClient.DeleteAccAccountsExpensesTypeAsync(_obsDeletedEntitiesInfo);

                }
            });
            //---------------------------------------------------

            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }//dg1btnDelDGRow_Click
        /// <summary>
        /// Checks e.Error before e.Result, so a failed call shows its own message; on success the
        /// grid is rebound so the deleted row disappears.
        /// </summary>
        private void DeleteAccAccountsExpensesType_Completed(object sender, DeleteAccAccountsExpensesTypeCompletedEventArgs e)
        {
            #region "   Catch ERRORS   "
            // Check entity ERRORS
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message); // Show Error Message
                return;
            }
            string _IsErrorEntity = Tools.IsErrorEntity(e.Result);
            if (_IsErrorEntity != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_IsErrorEntity); // Show Error Message
                return;
            }
            #endregion
            //------------------------------
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #endregion " Delete Button   "

        #region " Edit Button   "
        /// <summary>
        /// Edit  Row 
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            //-------------------------------------------------------------------
            RowDic drRow = (RowDic)dg1.SelectedItem;
            // Does nothing when no row is selected or the row's id is not above 0.
            if (drRow != null && ToolsShare.Nvl(drRow["ACC_EXP_TYPE_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatingWindow = new FloatingWindow1();

                // The positive row id makes the form load that record in its constructor.
                pgAccountsExpensesType page = new pgAccountsExpensesType(ToolsShare.Nvl(drRow["ACC_EXP_TYPE_ID"], 0m));
                floatingWindow.Closed += new EventHandler(pg_SubmitClicked);
                floatingWindow.rootGrid.Children.Add(page);
                floatingWindow.Width = 350;
                floatingWindow.Height = 220;
                page.FloatingWindowHosted = floatingWindow;
                page.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWindow);
                floatingWindow.Show();
            }
        }// dg1btnEditDGRow_Click

        #endregion " Edit Button   "

        #endregion "Button Click"

        /// <summary>
        /// Asks the virtual collection to load the row being shown, then numbers the header from 1,
        /// so row index 0 shows 1 and index 9 shows 10.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(rowIndex);

            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }//public partial class pgAccountsExpensesTypeSearch : Page
} // namespace HIT.Silverlight.Acc
