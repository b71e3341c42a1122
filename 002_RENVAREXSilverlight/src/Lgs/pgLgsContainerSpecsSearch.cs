/*
 * Runs a search page for container spec records in grid dg1 through a SearchBasic helper. The
 * constructor defines the grid columns, gives the two filter text boxes column names, registers
 * them, and then calls mySearchOneColumn before Page_Load. Grid rows are loaded one by one through
 * LoadRow as the grid asks for them, and each search completion updates the result count label.
 * Add and edit open pgLgsContainerSpecs in a floating window, and closing that window rebinds the
 * grid. Delete asks for confirmation, sends the selected ID to the service, and rebinds only when
 * the service reports success.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsContainerSpecsSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Reused on every delete, and cleared before each request so that only one entry is ever
        /// sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj = null;
        RENVAREXLaneguage _Lng;
        public pgLgsContainerSpecsSearch()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            // ColWidth 0 hides the ID and RowNo columns while keeping them in each row, so the
            // delete and edit handlers can read LGS_CNT_SPS_ID from the row dictionary.
            List<SearchColumnInfo> _HeaderBndColumns = new List<SearchColumnInfo>()
            { 
                new SearchColumnInfo{ ColNameA = "LGS_CNT_SPS_ID", ColWidth = 0 }
                ,new SearchColumnInfo{ ColNameA = "RowNo", ColWidth = 0 }
                ,new SearchColumnInfo{ ColNameA = "LGS_CNT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width }
                ,new SearchColumnInfo{ ColNameA = "LGS_CNT_SPS_NAME_A", ColNameE = "LGS_CNT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width }
            };
            // Each filter text box gets a column name as its Name before AddTextBoxToSearchLst
            // registers it.
            txtNum.Name = "LGS_CNT_SPS_NUM";
            // If the language is neither Arabic nor English, txtName keeps its design-time name.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_CNT_SPS_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_CNT_SPS_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            _SrchBsic.mySearchOneColumn("LGS", "CONTAINER_SPECS", "LGS_CNT_SPS_ID", _HeaderBndColumns, null);
            _SrchBsic.Page_Load();
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion whose user state is "Binding", and a
            // null state counts as "".
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // A null count is shown as an empty label instead of a number.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        /// <summary>
        /// This is the Closed handler of the add and edit windows, so it turns off the busy
        /// indicator those handlers set and refreshes the grid whether or not anything was saved.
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
            FloatingWindow1 fw = new FloatingWindow1();
            // ID 0 asks the detail page for a new record.
            pgLgsContainerSpecs pg = new pgLgsContainerSpecs(0m);
            fw.Closed += new EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(pg);
            fw.Width = 350;
            fw.Height = 220;
            pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw);
            fw.Show();
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The value is then overwritten by the selected row, which is read only after
                    // the user confirms, not when the button was pressed.
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Any non-zero result stops the delete without showing a message.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _ItemNewRow = new DeletedEntityInfo();
                    _ItemNewRow.EntityName = "D";
                    _ItemNewRow.ColumnName = "Lgs_Cnt_Sps_Id";
                    // A null ID is sent as 0.
                    _ItemNewRow.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_CNT_SPS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(_ItemNewRow);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // A new client is created for each delete, and its completion handler is
                    // attached before the async call so the callback cannot be missed.
                    svcLgsClient client = RenvarexWcfFactory.Create<svcLgsClient>();
                    client.DeleteLgsContainerSpecsCompleted += new EventHandler<DeleteLgsContainerSpecsCompletedEventArgs>(DeleteLgsContainerSpecs_Completed);
                    client.DeleteLgsContainerSpecsAsync(_obsDeletedEntitiesInfo);
                }
            });
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        private void DeleteLgsContainerSpecs_Completed(object sender, DeleteLgsContainerSpecsCompletedEventArgs e)
        {
            // Transport errors and error entities returned by the service both end in a message
            // box with the grid unchanged. Only the "CONTINUE" result leads to a rebind.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string _Error = Tools.IsErrorEntity(e.Result);
            if (_Error != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Error);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic OneDic = (RowDic)dg1.SelectedItem;
            // A missing selection, or an ID that is null (read as 0) or not positive, does
            // nothing, so the detail page only opens for existing records.
            if (OneDic != null && ToolsShare.Nvl(OneDic["LGS_CNT_SPS_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 fwDetails = new FloatingWindow1();
                pgLgsContainerSpecs pg = new pgLgsContainerSpecs(ToolsShare.Nvl(OneDic["LGS_CNT_SPS_ID"], 0m));
                fwDetails.Closed += new EventHandler(pg_SubmitClicked);
                fwDetails.rootGrid.Children.Add(pg);
                fwDetails.Width = 350;
                fwDetails.Height = 220;
                pg.FloatingWindowHosted = fwDetails;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(fwDetails);
                fwDetails.Show();
            }
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int _RowNo = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(_RowNo);
            // GetIndex is zero-based, so the row at index 0 shows header 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
    }
}
