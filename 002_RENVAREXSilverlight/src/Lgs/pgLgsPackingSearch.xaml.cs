/*
 * Lists packing records in grid dg1 and lets the user filter, add, edit and delete them. A
 * SearchBasic helper built over the grid runs the search from two filter text boxes, and its
 * search service reports back through SearchTable_Completed, which updates the result count. Add
 * and edit open a pgLgsPacking page inside a 350×220 floating window added to FloatingWinHst, and
 * closing that window rebinds the grid. Delete asks for confirmation, sends the selected row's
 * LGS_PAC_ID to the Lgs service, and rebinds after a successful reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsPackingSearch : Page
    {
        /// <summary>
        /// Host that the add and edit windows are added to; it must be assigned before btnAdd or
        /// the row edit button is clicked, because both handlers call Add on it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Shared list sent to the delete service; it is cleared before each delete so that only
        /// the selected row's entity is sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        public pgLgsPackingSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // The helper must exist before the completion handler is attached, because that event
            // belongs to its toolsSearch.svcSearchObj.
            this._SrchBsic = new SearchBasic(dg1);

            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;

            List<SearchColumnInfo> arSearchColInfo = new List<SearchColumnInfo>();
            // The id and RowNo columns get zero width; LGS_PAC_ID is still read from each row by
            // the edit and delete handlers.
            arSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PAC_ID", ColWidth = 0 });
            arSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Visible column widths follow the widths of the matching filter text boxes.
            arSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PAC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width });
            arSearchColInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_PAC_NAME_A", ColNameE = "LGS_PAC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width });

            // Each filter box's Name is set to a column name before it is registered. The name box
            // takes the Arabic or English column to match the language, and with any other
            // language it keeps its XAML name.
            this.txtNum.Name = "LGS_PAC_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "LGS_PAC_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "LGS_PAC_NAME_E";
            }

            this._SrchBsic.AddTextBoxToSearchLst(this.txtNum);
            this._SrchBsic.AddTextBoxToSearchLst(this.txtName);

            this._SrchBsic.mySearchOneColumn("LGS", "PACKING", "LGS_PAC_ID",
               arSearchColInfo, null);

            // Called last, after the columns and filter boxes are registered.
            this._SrchBsic.Page_Load();
        }

        /// <summary>
        /// A reply tagged "Binding" clears FlagFirstTime. Every reply then shows the virtual
        /// collection's Count, or an empty label when it is null.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (this._SrchBsic.FlagFirstTime == true)
                {
                    this._SrchBsic.FlagFirstTime = false;
                }

            }

            this.lblResultCount.Content = ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }

        /// <summary>
        /// Runs whenever an add or edit window closes, whether or not anything was saved. It clears
        /// the busy indicator set by the opener and reloads the grid.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            this._SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            // Passes id 0m, while the edit path passes the selected row's LGS_PAC_ID.
            pgLgsPacking pg = new pgLgsPacking(0m);
            // Closed is wired before Show, so any way of closing the window triggers the rebind.
            floatingWindow.Closed += pg_SubmitClicked;
            floatingWindow.rootGrid.Children.Add(pg);
            floatingWindow.Width = 350;
            floatingWindow.Height = 220;
            // The child page gets both its own window and the shared host.
            pg.FloatingWindowHosted = floatingWindow;
            pg.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(floatingWindow);
            floatingWindow.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs inside the popup's Closed handler, and only when the user confirmed
            // (DialogResult true).
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    //Start Validation
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    { return; }
                    //End Validation

                    this._obsDeletedEntitiesInfo.Clear();
                    // ColumnData falls back to 0m when the row has no LGS_PAC_ID.
                    DeletedEntityInfo oneDeletedEntityInfo = new DeletedEntityInfo();
                    oneDeletedEntityInfo.EntityName = "D";
                    oneDeletedEntityInfo.ColumnName = "Lgs_Pac_Id";
                    oneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_PAC_ID"], 0m);
                    this._obsDeletedEntitiesInfo.Add(oneDeletedEntityInfo);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new client is created for each delete, and its completion handler is
                    // attached before the async call starts.
                    RENVAREX.Silverlight.LgsLgsService.svcLgsClient _svcLgs = HitWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                    _svcLgs.DeleteLgsPackingCompleted += DeleteLgsPacking_Completed;
                    _svcLgs.DeleteLgsPackingAsync(this._obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);

        }

        /// <summary>
        /// IsErrorEntity returns "CONTINUE" on success; any other string is shown as the error. The
        /// busy indicator is cleared on both paths, and the grid is rebound only on success.
        /// </summary>
        private void DeleteLgsPacking_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.DeleteLgsPackingCompletedEventArgs e)
        {
            string sErr = Tools.IsErrorEntity(e.Result);
            if (sErr != "CONTINUE") { this.MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(sErr); return; }
            this.MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _oDic = (RowDic)dg1.SelectedItem;

            // Editing happens only with a selected row whose id is above zero; a null id becomes 0
            // and nothing opens.
            if (_oDic != null && ToolsShare.Nvl(_oDic["LGS_PAC_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 floatingWindow = new FloatingWindow1();
                pgLgsPacking pg = new pgLgsPacking(ToolsShare.Nvl(_oDic["LGS_PAC_ID"], 0m));
                floatingWindow.Closed += pg_SubmitClicked;
                floatingWindow.rootGrid.Children.Add(pg);
                floatingWindow.Width = 350;
                floatingWindow.Height = 220;
                pg.FloatingWindowHosted = floatingWindow;
                pg.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(floatingWindow);
                floatingWindow.Show();
            }
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The virtual collection loads each row's data as the grid materialises it.
            int Ind = e.Row.GetIndex();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadRow(Ind);

            // The header shows a 1-based row number: index 0 gives header 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

    }
}
