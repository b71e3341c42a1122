/*
 * Search page for logistics items that shows results in grid dg1 through a SearchBasic helper and
 * keeps the result count label up to date. Add and edit each open pgLgsItems in a floating window.
 * Closing that window rebinds the search, so changes show in the grid. Delete asks for
 * confirmation, then sends two delete records keyed by the row's LGS_ITM_ID and rebinds on
 * success. Rows are filled on demand: when the grid creates a row, the virtual collection is asked
 * to load that index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using ToolTipService = System.Windows.Controls.ToolTipService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.LgsLgsService;
namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsItemsSearch : Page
    {
        /// <summary>
        /// Shared floating-window host; the caller must set it before Add or Edit is clicked, since
        /// both call FloatingWinHst.Add.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        /// <summary>
        /// Delete request list, reused and cleared before each delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row chosen for deletion, read inside the confirmation callback.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng; 
        
        public pgLgsItemsSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before the search runs so every completed search updates the count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> colLst = new List<SearchColumnInfo>();

            // Width 0 keeps the id and row number in each row without showing them; edit and
            // delete read LGS_ITM_ID from the row.
            colLst.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_ID", ColWidth = 0 });
            colLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            colLst.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            colLst.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_NAME_A", ColNameE = "LGS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            // Each box is named after the column it filters on before it is added to the search
            // list; the name box takes the Arabic or English name column by language, and keeps
            // its XAML name for any other language.
            txtNum.Name = "LGS_ITM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtName.Name = "LGS_ITM_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                txtName.Name = "LGS_ITM_NAME_E";

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Configures a search on the ITEMS table of the LGS module, keyed by LGS_ITM_ID, with
            // the column list built above; Page_Load runs only after that setup.
            _SrchBsic.mySearchOneColumn("LGS", "ITEMS", "LGS_ITM_ID", colLst, null);
            _SrchBsic.Page_Load();
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion whose user state is "Binding"; the
            // count label is updated after every completion, and a null count shows as an empty
            // string.
            if ((ToolsShare.Nvl(e.UserState, "") == "Binding") && (_SrchBsic.FlagFirstTime))
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }

        #region " General Fun & Events "


        /// <summary>
        /// Runs whenever the add or edit window closes, whether or not it saved, and clears the
        /// busy state that was set when the window opened.
        /// </summary>
        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 myNameWin = new FloatingWindow1(); // "pgLgsItems"

            // Passes id 0, where edit passes the selected row's LGS_ITM_ID.
            pgLgsItems pg = new pgLgsItems(0);
            myNameWin.Closed += new EventHandler(pg_SubmitClicked);
            myNameWin.rootGrid.Children.Add(pg);

            myNameWin.Width = 520;
            myNameWin.Height = 420;

            // The page gets its hosting window and the shared host before the window is added and
            // shown.
            pg.FloatingWindowHosted = myNameWin;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(myNameWin);
            myNameWin.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                // Only a Yes answer deletes; any other result leaves the row untouched.
                if (messageBox.DialogResult == true)
                {
                    // object sender1 it's messageBox 
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Any nonzero result from IsLoadingOrDeleted stops the delete, so rows still
                    // loading or already deleted are skipped.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;

                    // Cleared so records from an earlier delete are not sent again.
                    _obsDeletedEntitiesInfo.Clear();
                    // Two records with the same id are queued, LgsItemsSubAll first and then
                    // LgsItems; a null id becomes 0.
                    DeletedEntityInfo DelEntityInfo = new DeletedEntityInfo();
                    DelEntityInfo.EntityName = "LgsItemsSubAll";
                    DelEntityInfo.ColumnName = "Lgs_Itm_Id";
                    DelEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_ITM_ID"], decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(DelEntityInfo);
                    DelEntityInfo = new DeletedEntityInfo();
                    DelEntityInfo.EntityName = "LgsItems";
                    DelEntityInfo.ColumnName = "Lgs_Itm_Id";
                    DelEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_ITM_ID"], decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(DelEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
                    svcLgsObj.DeleteLgsItemsCompleted += new EventHandler<DeleteLgsItemsCompletedEventArgs>(DeleteLgsItems_Completed);
                    svcLgsObj.DeleteLgsItemsAsync(_obsDeletedEntitiesInfo);
                }
            });
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsItems_Completed(object sender, DeleteLgsItemsCompletedEventArgs e)
        {
            string SErr;
            // IsErrorEntity returns "CONTINUE" when the call succeeded; any other string is shown
            // to the user, and the grid is not rebound.
            SErr = Tools.IsErrorEntity(e.Result);
            if (SErr != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(SErr);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneDicStringObj = (RowDic)dg1.SelectedItem;
            // Opens the editor only for a selected row with a positive id; a row whose id is null
            // gets 0 from Nvl and is ignored.
            if (_OneDicStringObj != null && ToolsShare.Nvl(_OneDicStringObj["LGS_ITM_ID"], decimal.Zero) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 myNameWin = new FloatingWindow1(); // "pgLgsItems"

                pgLgsItems pg = new pgLgsItems(ToolsShare.Nvl(_OneDicStringObj["LGS_ITM_ID"], decimal.Zero));
                myNameWin.Closed += new EventHandler(pg_SubmitClicked);
                myNameWin.rootGrid.Children.Add(pg);

                myNameWin.Width = 520;
                myNameWin.Height = 420;

                pg.FloatingWindowHosted = myNameWin;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(myNameWin);
                myNameWin.Show();
            }
        }

        private void dg1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();

            // Asks the virtual collection to load the data for the row being shown.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);

            // The header is 1-based, so the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1; // bind row number column in 1st colum
        }

        #endregion 
    
    }
}
