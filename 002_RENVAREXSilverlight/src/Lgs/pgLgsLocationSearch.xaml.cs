/*
 * Lists logistics locations in a searchable grid and lets the user add, edit or delete one. The
 * constructor wires a SearchBasic helper to dg1 and registers the number and name text boxes as
 * filters, each named after the result column it filters. It then configures the search and calls
 * Page_Load. Add and edit open pgLgsLocation in a floating window, and closing that window rebinds
 * the grid through pg_SubmitClicked. A confirmed delete sends the selected row's id to the service
 * and rebinds when the call returns, while dg1_LoadingRow asks the virtual collection to load each
 * row index as the grid creates it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLocationSearch : Page
    {
        #region Variable

        #region Control Ony
        /// <summary>
        /// Set by whoever creates this page; btnAdd_Click and dg1btnEditDGRow_Click add their
        /// windows to it and hand it on to pgLgsLocation, so it must be assigned before either
        /// button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete: it is cleared and then given exactly one entry before each
        /// service call.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the grid row chosen for deletion inside the confirmation callback.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        #endregion

        #region Data Only
        #endregion
        #endregion

        #region Constrctors
        public pgLgsLocationSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);

            // Subscribed before the search is configured and loaded, so results of any search
            // started from here update the count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            #region Search
            // LGS_LCTN_ID and RowNo get width 0, while the visible columns take their widths from
            // the matching filter text boxes.
            List<SearchColumnInfo> myColumnsLst = new List<SearchColumnInfo>();
            myColumnsLst.Add(new SearchColumnInfo() { ColNameA = "LGS_LCTN_ID", ColWidth = 0 });
            myColumnsLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            myColumnsLst.Add(new SearchColumnInfo() { ColNameA = "LGS_LCTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width });
            // The name column carries both an Arabic and an English column name, matching the two
            // names the name filter box can take below.
            myColumnsLst.Add(new SearchColumnInfo() { ColNameA = "LGS_LCTN_NAME_A", ColNameE = "LGS_LCTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width });

            // Filter boxes are renamed to the result column they filter; if the language is
            // neither Arabic nor English, txtName keeps the name it already had.
            this.txtNum.Name = "LGS_LCTN_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "LGS_LCTN_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "LGS_LCTN_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(this.txtNum);
            _SrchBsic.AddTextBoxToSearchLst(this.txtName);

            // Arguments are module "LGS", table "LOCATION" and key column LGS_LCTN_ID, followed by
            // the column list.
            _SrchBsic.mySearchOneColumn("LGS", "LOCATION", "LGS_LCTN_ID", myColumnsLst, null);
            _SrchBsic.Page_Load();
            #endregion

        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into "" before comparing; the first result tagged
            // "Binding" clears FlagFirstTime, and later ones leave it false.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when an add or edit window closes, whether or not anything was saved; it clears the
        /// busy indicator set when the window was opened and reloads the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWin = new FloatingWindow1();
            // Id 0 opens the editor for a new location.
            pgLgsLocation pg = new pgLgsLocation(0);
            floatingWin.Closed += new EventHandler(pg_SubmitClicked);
            floatingWin.rootGrid.Children.Add(pg);
            floatingWin.Width = 350; floatingWin.Height = 220;
            pg.FloatingWindowHosted = floatingWin;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWin);
            floatingWin.Show();
        }
        #endregion

        #region dg1
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            //// Alert If User Want To Delete Or Not
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)this.dg1.SelectedItem;
                    // Any nonzero result stops the delete silently, leaving the busy indicator
                    // untouched.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo rowDel = new DeletedEntityInfo();
                    rowDel.EntityName = "D";
                    rowDel.ColumnName = "Lgs_Lctn_Id";
                    // A null id is sent as 0.
                    rowDel.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_LCTN_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(rowDel);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    LgsLgsService.svcLgsClient myServiceObj = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                    myServiceObj.DeleteLgsLocationCompleted += new EventHandler<LgsLgsService.DeleteLgsLocationCompletedEventArgs>(DeleteLgsLocation_Completed);
                    myServiceObj.DeleteLgsLocationAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" on success; any other string is shown to the user
        /// and the grid is not reloaded.
        /// </summary>
        private void DeleteLgsLocation_Completed(object sender, LgsLgsService.DeleteLgsLocationCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }
            MybusyIndicator.IsBusy = false;

            _SrchBsic.Binding();
        }


        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens if no row is selected or its id is null, zero or negative.
            RowDic RowItm = (RowDic)this.dg1.SelectedItem;
            if (RowItm != null && ToolsShare.Nvl(RowItm["LGS_LCTN_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatingWin = new FloatingWindow1();
                pgLgsLocation pg = new pgLgsLocation(ToolsShare.Nvl(RowItm["LGS_LCTN_ID"], 0m));
                floatingWin.Closed += new EventHandler(pg_SubmitClicked);
                floatingWin.rootGrid.Children.Add(pg);
                floatingWin.Width = 350; floatingWin.Height = 220;
                pg.FloatingWindowHosted = floatingWin;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWin);
                floatingWin.Show();
            }
        }
        #endregion

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int intRowId = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intRowId);
            // Headers are 1-based: the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
