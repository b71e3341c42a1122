/*
 * Edits which inventory items belong to one item group. It loads the group's items into a grid,
 * lets the user remove rows or add items picked from a search window, and sends the resulting id
 * lists to the item-groups service. The constructor starts two async calls: one for permissions
 * and, for a positive group id, one for the item list; the page stays transparent until the
 * permissions are applied. _ObsInvItems holds what the grid shows, and _DicItmId collects removed
 * items that must be unlinked on OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemGroupsDetails : Page
    {
       #region Vrables
        #region take from p_MasterPage
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        #endregion
        /// <summary>
        /// Group being edited; a value of zero or less means nothing is loaded at start.
        /// </summary>
        decimal _ItmGrpId;
        /// <summary>
        /// Window that hosts this page; OK and Cancel close it, so it must be assigned before
        /// either button is used.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        /// <summary>
        /// Host that the search window is added to in btnAdd_Click; it must be set before Add is
        /// clicked.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;
        /// <summary>
        /// Rows bound to dg1; its item ids become the update list on OK.
        /// </summary>
        ObservableCollection<InvItems> _ObsInvItems;
        /// <summary>
        /// Ids of items removed from the grid, stored as both key and value, so each id is listed
        /// once in the delete string.
        /// </summary>
        Dictionary<decimal, decimal> _DicItmId;
        #endregion
        #region not region !
        public pgItemGroupsDetails(decimal itmGrpId)
        {
            _Lng = CommonValues.Lng;
            // Required to initialize variables
            InitializeComponent();
            _ItmGrpId = ToolsShare.Nvl(itmGrpId, (decimal)0);
            _ObsInvItems = new ObservableCollection<InvItems>();
            _DicItmId = new Dictionary<decimal, decimal>();
            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else
                if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            // Required to initialize browser frame Permission
            _ScreenPerm = "mnuItemGroupsDetails";
            // The permission helper gets the layout root and the grid so it can apply language
            // texts and permissions to them once GetPermAsync completes.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, this._ScreenPerm);
            _LangPermSetting.AddDG(this.dg1, "");
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // Hidden until GetPerm_Completed has applied the language texts and permissions.
            this.LayoutRoot.Opacity = 0;

            // For a new group no load runs, so dg1 gets no ItemsSource until the first item is
            // added.
            if (itmGrpId > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient _clientServ = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient>();

                _clientServ.GetInvItemsFromItmGrpIdCompleted += GetInvItemsFromItmGrpId_Completed;
                _clientServ.GetInvItemsFromItmGrpIdAsync(_ItmGrpId);
            }
        }

        /// <summary>
        /// A failed call makes e.Result throw, which is caught here; the busy indicator is cleared
        /// and the exception message is shown.
        /// </summary>
        private void GetInvItemsFromItmGrpId_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.GetInvItemsFromItmGrpIdCompletedEventArgs e)
        {
            try
            {
                // Only the first returned entity is checked; any text other than "CONTINUE" is
                // treated as an error message and aborts the load.
                string ErrMsg = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrMsg);
                    return;
                }
            }
            catch (Exception ex) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(ex.Message); return; }


            // A non-empty result replaces the collection object itself, which is why the grid is
            // rebound below rather than relying on change notification.
            if (e.Result.Count > 0)
            {
                _ObsInvItems = e.Result;
                
            }
            else
            {
                // An empty result leaves an empty list, so the grid still gets a valid source.
                if (_ObsInvItems == null)
                    _ObsInvItems = new ObservableCollection<InvItems>();
                else
                    _ObsInvItems.Clear();
            }
            MybusyIndicator.IsBusy = false;
            this.dg1.ItemsSource =_ObsInvItems;
        }

        #endregion
        #region Permission
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            _LangPermSetting.FillLanuagesControls();

            // Applies the screen's permission settings with the "HIDDEN" argument before the page
            // is made visible.
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;

        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }
        #endregion

        #region dg1
        /// <summary>
        /// Removes the clicked row; a non-zero id is recorded for deletion so the server can unlink
        /// it on OK.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // IndexOf matches by the button's DataContext, the InvItems bound to that row.
            int _RowIdx = _ObsInvItems.IndexOf(((FrameworkElement)sender).DataContext as InvItems);
            // Rows with no id (null or 0) are only dropped from the grid, and nothing is queued
            // for deletion.
            if (ToolsShare.Nvl(_ObsInvItems[_RowIdx].Itm_Id, (decimal)0) != (decimal)0)
            {
                // The ContainsKey check keeps Add from throwing if the same id is removed twice.
                if (!_DicItmId.ContainsKey(ToolsShare.Nvl(_ObsInvItems[_RowIdx].Itm_Id, (decimal)0)))
                { _DicItmId.Add(ToolsShare.Nvl(_ObsInvItems[_RowIdx].Itm_Id, (decimal)0), ToolsShare.Nvl(_ObsInvItems[_RowIdx].Itm_Id, (decimal)0)); }
            }

            // The row to remove is the one whose button was clicked, taken from the button's
            // data context.
            _ObsInvItems.RemoveAt(_RowIdx);

        }
        #endregion
        #region Update
        /// <summary>
        /// Opens a search window over items; the chosen row is handled in
        /// frmSearchOneColumn_Closed.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> _ListColInfo = new List<SearchColumnInfo>();
            _ListColInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_ID", ColWidth=0 });
            _ListColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            _ListColInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true });
            _ListColInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode= SearchMode.Text });

            FloatingWindow1 fwDocs = new FloatingWindow1();
            Search.SearchLargeData _serachLargeData = null;
            // The filter string is passed through unchanged to the search control, together with
            // the ITM_ID key column and the column layout above.
            _serachLargeData = new Search.SearchLargeData("INV_ITEM", "SUB", "ITM_ID", _ListColInfo, "ITM_MAIN_FLAG =2");
            _serachLargeData.FloatingWindowHosted = fwDocs;
            fwDocs.rootGrid.Children.Add(_serachLargeData);
            fwDocs.Width = 800;
            fwDocs.Height = 400;
            this.FloatingWinHst.Add(fwDocs);
            String _Title = "Search ";
            fwDocs.Title = _Title;
            // The result is read when the search control closes, not when the window is shown.
            _serachLargeData.Closed += frmSearchOneColumn_Closed;

            // Show the window.
            fwDocs.Show();
        }
        /// <summary>
        /// Turns a confirmed search pick into a new grid row.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _anasearchLargeData = sender as SearchBasic;
            // A cancelled search adds nothing.
            if (_anasearchLargeData.DialogResult == true)
            {
                InvItems _InvItmsRow = new InvItems();
                _InvItmsRow.Itm_Id = ToolsShare.Nvl(_anasearchLargeData.ReValueDic["ITM_ID"], (decimal)0);
                _InvItmsRow.Itm_Num = ToolsShare.Nvl(_anasearchLargeData.ReValueDic["ITM_NUM"], "");
                // Only the name column for the current language is filled on the new row.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _InvItmsRow.Itm_Name_A = ToolsShare.Nvl(_anasearchLargeData.ReValueDic["ITM_NAME_A"], "");
                }
                else
                {
                    _InvItmsRow.Itm_Name_E = ToolsShare.Nvl(_anasearchLargeData.ReValueDic["ITM_NAME_E"], "");
                }
                // Re-adding an item that was removed earlier cancels its pending deletion, so the
                // server does not both link and unlink it.
                if (_DicItmId.ContainsKey(ToolsShare.Nvl(_InvItmsRow.Itm_Id, (decimal)0)))
                {
                    _DicItmId.Remove(ToolsShare.Nvl(_InvItmsRow.Itm_Id, (decimal)0));
                }
                _ObsInvItems.Add(_InvItmsRow);
                this.dg1.ItemsSource = this._ObsInvItems;
            }

        }
        /// <summary>
        /// Joins the grid ids and the removed ids into comma-separated strings. For example, grid
        /// ids 5 and 7 with removed id 9 give "5,7" and "9"; an empty grid gives "".
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            string _ItmIdUpdate = "";
            string _ItmIdDelete = "";
            // The first id is appended without a comma and each later one is prefixed by a comma.
            foreach (var item in _ObsInvItems)
            {
                if (ToolsShare.Nvl(_ItmIdUpdate, "") == "")
                {
                    _ItmIdUpdate += ToolsShare.Nvl(item.Itm_Id, "");
                }
                else
                {
                    _ItmIdUpdate = _ItmIdUpdate + "," + ToolsShare.Nvl(item.Itm_Id, ""); ;
                }
            }
            // The removed ids are joined the same way, in dictionary order.
            foreach (KeyValuePair<decimal, decimal> MyValues in _DicItmId)
            {
                if (ToolsShare.Nvl(_ItmIdDelete, "") == "")
                {
                    _ItmIdDelete += ToolsShare.Nvl(MyValues.Value, "");
                }
                else
                {
                    _ItmIdDelete = _ItmIdDelete + "," + ToolsShare.Nvl(MyValues.Value, ""); ;
                }
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient _clientServ = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvItemGroupsService.svcItemGroupsClient>();

            _clientServ.UpdateItemsItmGrpIdCompleted += UpdateItemsItmGrpId_Completed;
            // The group id and both strings are sent in one call; UpdateItemsItmGrpId_Completed
            // handles the reply.
            _clientServ.UpdateItemsItmGrpIdAsync(ToolsShare.Nvl(_ItmGrpId, (decimal)0),_ItmIdUpdate,_ItmIdDelete);

        }
        /// <summary>
        /// A result of -999 shows the duplicate-number message; any other result goes through the
        /// error-entity check, and only "CONTINUE" closes the window.
        /// </summary>
        private void UpdateItemsItmGrpId_Completed(object sender, RENVAREX.Silverlight.InvItemGroupsService.UpdateItemsItmGrpIdCompletedEventArgs e)
        {
           
            try
            {
                // Nvl turns a null result into 0, so a null result goes to the error-entity check
                // rather than the duplicate message.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string ErrMsg = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
                    if (ErrMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(ErrMsg);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    return;

                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }

            // On success the hosting window closes, discarding the page's edits.
            MybusyIndicator.IsBusy = false;
            this.FloatingWindowHosted.Close();
            MybusyIndicator.IsBusy = false;



        }


        /// <summary>
        /// Closes without sending anything, so removals and additions since loading are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

            this.FloatingWindowHosted.Close();
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Const & Toolbox

       
        #endregion
    }
}
