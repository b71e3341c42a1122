/*
 * Provides a search grid for declaration-close records, with number and name filter boxes wired to
 * a SearchBasic helper over grid dg1 and a count of results. Add opens pgLgsDeclarationClose in a
 * floating window with id 0, and edit opens it with the selected row's id. Closing either window
 * rebinds the grid. Delete asks for confirmation, sends the selected row's id to the Lgs service,
 * and rebinds only when the reply reports no error. The grid asks the virtual collection to load
 * each row as it is realized.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.UI.Lng;
using RENVAREX.Silverlight.LgsLgsService;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsDeclarationCloseSearch : Page
    {
        /// <summary>
        /// Supplied by the host page; add and edit register their floating windows here, so it must
        /// be set before either button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete: it is cleared and refilled with the one selected row before
        /// each service call.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;
        #region Constructor
        public pgLgsDeclarationCloseSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // The completed handler is attached before Page_Load runs, so the first search result
            // already reaches SearchTable_Completed.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            List<SearchColumnInfo> obsCol = new List<SearchColumnInfo>();
            // A column width of 0 keeps the id and row-number columns in the result set without
            // giving them visible width.
            obsCol.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_ID", ColWidth = 0 });
            obsCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Each column's width is copied from its filter textbox, so grid columns line up with
            // the boxes above them.
            obsCol.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            obsCol.Add(new SearchColumnInfo() { ColNameA = "LGS_DEC_CLS_NAME_A", ColNameE = "LGS_DEC_CLS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            // The textbox Name values are set to column names that also appear in obsCol. The name
            // box takes the Arabic or English name column to match the UI language. For any other
            // language it keeps its XAML name.
            txtNum.Name = "LGS_DEC_CLS_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_DEC_CLS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_DEC_CLS_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("LGS", "DECLARATION_CLOSE", "LGS_DEC_CLS_ID", obsCol, null);
            _SrchBsic.Page_Load();
        }

        #endregion

        #region Events

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion whose user state is "Binding", so
            // earlier completions leave it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // The result count comes from the virtual collection rather than from the event
            // arguments.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        /// <summary>
        /// Handles Closed for both add and edit windows. It clears the busy indicator set when the
        /// window opened and re-runs the search so changes appear.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 win = new FloatingWindow1();
            // An id of 0m opens the page for a new record; edit passes the selected row's id
            // instead.
            pgLgsDeclarationClose pg = new pgLgsDeclarationClose(0m);
            win.Closed += pg_SubmitClicked;
            win.rootGrid.Children.Add(pg);
            win.Width = 350;
            win.Height = 220;
            pg.FloatingWindowHosted = win;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win);
            win.Show();
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete work runs only after the confirmation popup closes with a true
            // DialogResult; No does nothing.
            messageBox.Closed += ((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero IsLoadingOrDeleted result stops here, before any request is built
                    // or the busy indicator is shown.
                    if (_OneDicStringObj.IsLoadingOrDeleted() != 0)
                        return;
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo OneDeletedEntityInfo = new DeletedEntityInfo();
                    OneDeletedEntityInfo.EntityName = "D";
                    OneDeletedEntityInfo.ColumnName = "Lgs_Dec_Cls_Id";
                    // The key sent to the service is the row's LGS_DEC_CLS_ID passed through Nvl
                    // with a default of 0m.
                    OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_DEC_CLS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLgsClient SvcLgsObj = RenvarexWcfFactory.Create<svcLgsClient>();
                    SvcLgsObj.DeleteLgsDeclarationCloseCompleted += DeleteLgsDeclarationClose_Completed;
                    SvcLgsObj.DeleteLgsDeclarationCloseAsync(_obsDeletedEntitiesInfo);
                }
            });
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        private void DeleteLgsDeclarationClose_Completed(object sender, DeleteLgsDeclarationCloseCompletedEventArgs e)
        {
            string errMsg = e.Result.IsErrorEntity();
            // "CONTINUE" is the success marker. Any other text is shown to the user, and the grid
            // is left unbound so the row stays visible.
            if (errMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(errMsg);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic OneDicStringObj = (RowDic)dg1.SelectedItem;
            // Edit is skipped when nothing is selected or the row's id is not positive, for
            // example a blank row with id 0.
            if (OneDicStringObj != null && ToolsShare.Nvl(OneDicStringObj["LGS_DEC_CLS_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 win = new FloatingWindow1();
                pgLgsDeclarationClose pg = new pgLgsDeclarationClose(ToolsShare.Nvl(OneDicStringObj["LGS_DEC_CLS_ID"], 0m));
                win.Closed += pg_SubmitClicked;
                win.rootGrid.Children.Add(pg);
                win.Width = 350;
                win.Height = 220;
                pg.FloatingWindowHosted = win;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(win);
                win.Show();
            }
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int intRowPosition = e.Row.GetIndex();
            // The row is loaded by position as the grid realizes it. The header shows a 1-based
            // number, so index 0 displays as 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intRowPosition);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion
    }
}
