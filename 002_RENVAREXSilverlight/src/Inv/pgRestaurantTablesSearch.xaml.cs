/*
 * Runs a search screen for restaurant tables. The constructor sets the layout direction from the
 * current language, starts the asynchronous permission load, and configures SearchBasic over dg1
 * with the column list and the txtNum filter. The page stays invisible until permissions arrive.
 * Add and Edit open pgRestaurantTables in a floating window whose Closed event re-binds the grid.
 * Delete asks for confirmation, sends the selected row's id to the restaurants service, and
 * re-binds only when the result reports success. Grid rows are filled on demand through the
 * virtual collection as dg1 realizes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Linq;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.InvRestaurantsService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRestaurantTablesSearch : Page
    {
        #region Define Variables & Constructo for Screen...

        /// <summary>
        /// Passed to LangPermSetting as the key for this screen's language and permission settings.
        /// </summary>
        private string _ScreenPerm = "mnuRestaurantTablesSearch";
        /// <summary>
        /// Add and Edit call Add on this host, so the host must assign it before either button is
        /// used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;

        /// <summary>
        /// Reused for every delete and cleared first, so each request carries only the current
        /// row's filter.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        public pgRestaurantTablesSearch()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;

            // Set Langauge Settings
            switch (_Lng)
            {
                // Any language other than Arabic or English leaves the default flow direction
                // unchanged.
                case RENVAREXLaneguage.Arabic:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                    break;
                case RENVAREXLaneguage.English:
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                    break;
            }
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            // Subscribed before GetPermAsync starts, so the completion is not missed.
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Search...
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            // Hooked before Page_Load so the first search result also updates the result count.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            // Kept invisible until GetPerm_Completed sets opacity back to 1, once language texts
            // and permissions are applied.
            this.LayoutRoot.Opacity = 0; // First Default Set...

            List<SearchColumnInfo> obSltCrit = new List<SearchColumnInfo>();
            // Zero width keeps RST_TBL_ID and RowNo in each row, where edit and delete read the
            // id, without showing them.
            obSltCrit.Add(new SearchColumnInfo() { ColNameA = "RST_TBL_ID", ColWidth = 0 });
            obSltCrit.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // The number column's width follows the filter text box above it.
            obSltCrit.Add(new SearchColumnInfo() { ColNameA = "RST_TBL_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width });
            obSltCrit.Add(new SearchColumnInfo() { ColNameA = "POS_CENTER_NAME_A", ColNameE = "POS_CENTER_NAME_E", ColHeaderA = "النقطة", ColHeaderE = "POS Name", ColWidth = 150 });

            // Textboxs
            this.txtNum.Name = "RST_TBL_NUM";
            _SrchBsic.AddTextBoxToSearchLst(this.txtNum);

            // Binding...
            _SrchBsic.mySearchOneColumn("INV", "RESTAURANT", "RST_TBL_ID", obSltCrit, null);
            _SrchBsic.Page_Load();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            // Hide Permission...
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            this.LayoutRoot.Opacity = 1;
        }
        #endregion

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Only the first completion tagged "Binding" clears FlagFirstTime; later completions
            // leave it false.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // Shows the virtual collection's row count, or an empty label when Nvl sees no value.
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Serves as the Closed handler of the Add and Edit windows. It clears the busy indicator
        /// they raised and re-binds so that saved changes appear.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            #region Close busy indicator
            MybusyIndicator.IsBusy = false;
            #endregion
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWinObj = new FloatingWindow1();
            // An id of 0m opens the editor for a new table; Edit passes an existing id instead.
            pgRestaurantTables pgObj = new pgRestaurantTables(0m);
            // Hooked before Show so closing the window always refreshes the list.
            floatingWinObj.Closed += new EventHandler(pg_SubmitClicked);
            floatingWinObj.rootGrid.Children.Add(pgObj);
            floatingWinObj.Width = 350;
            floatingWinObj.Height = 220;

            // Gives the child page its own window and the shared host, so it can close itself or
            // open further windows.
            pgObj.FloatingWindowHosted = floatingWinObj;
            pgObj.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWinObj);

            floatingWinObj.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    this._OneDicStringObj = this._SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary from the line above is replaced at once by the selected
                    // row.
                    this._OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // Any nonzero result ends the delete without calling the service.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

                    this._obsDeletedEntitiesInfo.Clear();
                    #region Fillter Parameter - _obsDeletedEntitiesInfo
                    DeletedEntityInfo objFillterInfo = new DeletedEntityInfo();
                    objFillterInfo.EntityName = "D";
                    objFillterInfo.ColumnName = "Rst_Tbl_Id";
                    // A missing id falls back to 0m.
                    objFillterInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["RST_TBL_ID"], 0m);
                    this._obsDeletedEntitiesInfo.Add(objFillterInfo);
                    #endregion Fillter Parameter - _obsDeletedEntitiesInfo

                    #region Open busy indicator
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    #endregion
                    // A new client is created and subscribed for each delete.
                    var client = RenvarexWcfFactory.Create<svcRestaurantsClient>();
                    client.DeleteRestaurantTablesCompleted += new EventHandler<DeleteRestaurantTablesCompletedEventArgs>(DeleteRestaurantTables_Completed);
                    client.DeleteRestaurantTablesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteRestaurantTables_Completed(object sender, DeleteRestaurantTablesCompletedEventArgs e)
        {
            // Only "CONTINUE" counts as success. Any other text is shown to the user and the grid
            // is not re-bound.
            string strRslt = Tools.IsErrorEntity(e.Result);
            if (strRslt != "CONTINUE")
            {
                #region Close busy indicator
                MybusyIndicator.IsBusy = false;
                #endregion
                MessageBoxPopUp.Show(strRslt);
                return;
            }

            #region Close busy indicator
            // On success the indicator is cleared before re-binding, so the refreshed list
            // reflects the deletion.
            MybusyIndicator.IsBusy = false;
            #endregion

            // Binding...
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic dic=(RowDic)dg1.SelectedItem;

            // Rows without a positive id do nothing. For example, an id of 12 opens the editor on
            // table 12.
            if (ToolsShare.Nvl(dic["RST_TBL_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatingWinObj = new FloatingWindow1();
                pgRestaurantTables pgObj = new pgRestaurantTables(ToolsShare.Nvl(dic["RST_TBL_ID"], 0m));
                floatingWinObj.Closed += new EventHandler(pg_SubmitClicked);
                floatingWinObj.rootGrid.Children.Add(pgObj);
                floatingWinObj.Width = 350;
                floatingWinObj.Height = 220;

                pgObj.FloatingWindowHosted = floatingWinObj;
                pgObj.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWinObj);

                floatingWinObj.Show();
            }


        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int indx = e.Row.GetIndex();
            // Loads this row's data from the virtual collection when dg1 realizes it.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(indx);
            #region Numbering Column AutoGenerated - Started
            // Row headers number from 1, so index 0 shows 1 and index 4 shows 5.
            e.Row.Header = e.Row.GetIndex() + 1;
            #endregion Numbering Column AutoGenerated - Started
        }

    }
}
