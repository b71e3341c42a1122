/*
 * Lists trucks in a virtualized, searchable data grid and lets the user add, edit or delete them.
 * The constructor names the three filter boxes after result columns, registers them and the column
 * layout with SearchBasic, and then calls Page_Load. Add and edit host a pgLgsTruck page in a
 * floating window, and that window's Closed event rebinds the grid. Delete sends the selected
 * truck id to the logistics service and rebinds after a result with no error. Each search
 * completion updates the result-count label, and rows are loaded one by one as the grid realizes
 * them.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.LGS;

#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruckSearch : Page
    {
        /// <summary>
        /// Host that add and edit windows are placed into; the creator of this page must set it
        /// before either button is used, because both call FloatingWinHst.Add.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reusable delete list, cleared before each delete so that only the currently selected
        /// truck is sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row chosen for deletion, read inside the confirmation callback after the dialog closes.
        /// </summary>
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        #region Load
        public pgLgsTruckSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            // Column layout handed to SearchBasic: LGS_TRUK_ID and RowNo get zero width, and each
            // other column is as wide as its filter text box so headers line up with the filters.
            List<SearchColumnInfo> orderByClause = new List<SearchColumnInfo>();
            orderByClause.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_ID", ColWidth = 0 });
            orderByClause.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            orderByClause.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_NUM", ColHeaderA = "الرقم",ColHeaderE="Number", ColWidth = txtNum.Width });
            orderByClause.Add(new SearchColumnInfo { ColNameA = "CLN_NAME_A",ColNameE="CLN_NAME_E", ColHeaderA = "السائق",ColHeaderE="Driver", ColWidth = txtDriver.Width });
            orderByClause.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_TYPE_NAME_A",ColNameE="LGS_TRUK_TYPE_NAME_E", ColHeaderA = "نوع السيارة",ColHeaderE="Truck type", ColWidth = txtTrukType.Width });
            // Filter boxes are renamed to the result column names above, the driver and truck-type
            // boxes taking the _A or _E column by language; for any other language those two keep
            // their XAML names.
            txtNum.Name = "LGS_TRUK_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtDriver.Name = "CLN_NAME_A";
                txtTrukType.Name = "LGS_TRUK_TYPE_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtDriver.Name = "CLN_NAME_E";
                txtTrukType.Name = "LGS_TRUK_TYPE_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtDriver);            
            _SrchBsic.AddTextBoxToSearchLst(txtTrukType);
            // Search is configured only after the three boxes are registered, and Page_Load comes
            // last.
            _SrchBsic.mySearchOneColumn("LGS", "TRUCK","LGS_TRUK_ID",orderByClause,null);
            _SrchBsic.Page_Load();

        }
        #endregion

        #region Events of Entities
        /// <summary>
        /// FlagFirstTime is cleared on the first completion tagged "Binding"; every completion
        /// shows the virtual collection's count, or an empty label if Nvl maps it to "".
        /// </summary>
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState,"") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion

        /// <summary>
        /// Runs when an add or edit window closes, whether or not it saved; it clears the busy
        /// indicator left on when the window opened and re-queries the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #region Click
        /// <summary>
        /// Id 0 opens pgLgsTruck as a new truck in a 580x390 window; the busy indicator stays on
        /// until the Closed handler runs.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWindowHosted = new Controls.FloatingWindow1();
            pgLgsTruck pglogPlaneEdit = new pgLgsTruck(0);
            floatingWindowHosted.Closed += new System.EventHandler(this.pg_SubmitClicked);
            floatingWindowHosted.rootGrid.Children.Add(pglogPlaneEdit);
            floatingWindowHosted.Width = 580;
            floatingWindowHosted.Height = 390;
            pglogPlaneEdit.FloatingWindowHosted = floatingWindowHosted;
            pglogPlaneEdit.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindowHosted);
            floatingWindowHosted.Show();
        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from Tools.IsLoadingOrDeleted ends the handler before any
                    // service request is made.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo deletedEntityInfo = new DeletedEntityInfo();
                    deletedEntityInfo.EntityName = "D";
                    deletedEntityInfo.ColumnName = "Lgs_Truk_Id";
                    // A null id in the row becomes 0m.
                    deletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_TRUK_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(deletedEntityInfo);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcLgsClient svc = RenvarexWcfFactory.Create<svcLgsClient>();
                    svc.DeleteLgsTruckCompleted += new EventHandler<DeleteLgsTruckCompletedEventArgs>(DeleteLgsTruck_Completed);
                    svc.DeleteLgsTruckAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" when the result is usable; any other string is
        /// shown as the message and the grid is left as is.
        /// </summary>
        void DeleteLgsTruck_Completed(object sender, DeleteLgsTruckCompletedEventArgs e)
        {
            string strIsError = Tools.IsErrorEntity(e.Result);
            if (strIsError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strIsError);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }


        /// <summary>
        /// Editing needs a selected row with a positive LGS_TRUK_ID; the window setup matches
        /// btnAdd_Click but passes that id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneDicStringObj = (RowDic)dg1.SelectedItem;
            if (_OneDicStringObj != null && ToolsShare.Nvl(_OneDicStringObj["LGS_TRUK_ID"], 0m) > 0)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWindowHosted = new Controls.FloatingWindow1();
                pgLgsTruck pglogPlaneEdit = new pgLgsTruck(ToolsShare.Nvl(_OneDicStringObj["LGS_TRUK_ID"], 0m));
                floatingWindowHosted.Closed += new System.EventHandler(this.pg_SubmitClicked);
                floatingWindowHosted.rootGrid.Children.Add(pglogPlaneEdit);
                floatingWindowHosted.Width = 580;
                floatingWindowHosted.Height = 390;
                pglogPlaneEdit.FloatingWindowHosted = floatingWindowHosted;
                pglogPlaneEdit.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWindowHosted);
                floatingWindowHosted.Show();
            }
        }
        #endregion

        #region Events of DataGrid
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int intRowIndex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intRowIndex);
            // Headers are 1-based, so row index 0 shows 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
        #endregion
    }
}
