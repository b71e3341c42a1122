/*
 * A driver search page that lists records in the grid dg1, filters them through the number and
 * name text boxes, opens add and edit forms in floating windows, and deletes rows through a
 * service call. The constructor sets up a SearchBasic helper with the column layout and filter
 * boxes, then calls Page_Load. Later refreshes go through _SrchBsic.Binding, which runs when a
 * form window closes or a delete succeeds. Search completions update the result count label, and
 * grid rows are loaded by index as they appear.
 */
namespace RENVAREX.Silverlight.Lgs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;


    using RENVAREX.BasicEntities;
    using RENVAREX.Entities.OtherEntities;
    using SilverFlow.Controls;

    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.LgsLgsService;
    using RENVAREX.Silverlight.Utilities;

    public partial class pgLgsDriversSearch : Page
    {
        /// <summary>
        /// Must be assigned by the hosting code before Add or Edit is clicked, because both
        /// handlers add their window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the row last chosen for deletion; it is reassigned on each confirmed delete.
        /// </summary>
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;
        #region our Functions

        public pgLgsDriversSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);

            // Hooked up before Page_Load runs, so any search that call starts also updates the
            // count.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            var obsSrchClmInfo = new List<SearchColumnInfo>();
            // The id and RowNo columns have zero width, so they are carried in each row without
            // taking visible space; edit and delete read LGS_DRV_ID back from the row.
            obsSrchClmInfo.Add(new SearchColumnInfo { ColNameA = "LGS_DRV_ID", ColWidth = 0 });
            obsSrchClmInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            obsSrchClmInfo.Add(new SearchColumnInfo
            {
                ColNameA = "LGS_DRV_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = txtNum.Width
            });

            // Carries both the Arabic and English column names, so one entry covers either
            // language.
            obsSrchClmInfo.Add(new SearchColumnInfo
            {
                ColNameA = "LGS_DRV_NAME_A",
                ColNameE = "LGS_DRV_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtName.Width
            });
            // Each filter box is given the name of the column it filters before it is registered.
            // If the language is neither Arabic nor English, txtName keeps its markup name.
            txtNum.Name = "LGS_DRV_NUM"; 
            if (_Lng == RENVAREXLaneguage.Arabic)
            { txtName.Name = "LGS_DRV_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { txtName.Name = "LGS_DRV_NAME_E";}
            
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            // Names the module "LGS", the table "DRIVERS" and the key column LGS_DRV_ID for the
            // search.
            _SrchBsic.mySearchOneColumn("LGS", "DRIVERS", "LGS_DRV_ID", obsSrchClmInfo, null);
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by the first completion whose UserState is "Binding".
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
               
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count,"");
        }
        #endregion

        /// <summary>
        /// Serves as the Closed handler of the form windows: it clears the busy indicator that Add
        /// and Edit turned on, then rebinds so new or changed drivers appear.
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
            var fw1 = new FloatingWindow1();

            // An id of 0m opens the form for a new driver, while Edit passes the selected row's
            // id.
            var pagAdd = new pgLgsDrivers(0m);
            fw1.Closed += pg_SubmitClicked;
            fw1.rootGrid.Children.Add(pagAdd);
            fw1.Width = 520;
            fw1.Height = 550;
            pagAdd.FloatingWindowHosted = fw1;
            pagAdd.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw1);
            fw1.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes in this dialog.
            var MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += (sender1, e1) =>
            {
                if (MessageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = ((RowDic)dg1.SelectedItem);
                    // A nonzero result stops the delete.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }
                    // The list is a field reused across deletes, so it is emptied first to avoid
                    // resending earlier rows.
                    _obsDeletedEntitiesInfo.Clear();
                    var OneDeletedEntityInfo = new DeletedEntityInfo();
                    // The phone entries are listed before the driver entry, and both are keyed by
                    // the same driver id.
                    OneDeletedEntityInfo.EntityName = "LgsDriversPhoneAll";
                    OneDeletedEntityInfo.ColumnName = "Lgs_Drv_Id";
                    OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_DRV_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);

                    OneDeletedEntityInfo = new DeletedEntityInfo();
                    OneDeletedEntityInfo.EntityName = "LgsDrivers";
                    OneDeletedEntityInfo.ColumnName = "Lgs_Drv_Id";
                    OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_DRV_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(OneDeletedEntityInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var SvcObj = RenvarexWcfFactory.Create<svcLgsClient>();
                    SvcObj.DeleteLgsDriversCompleted += DeleteLgsDrivers_Completed;
                    SvcObj.DeleteLgsDriversAsync(_obsDeletedEntitiesInfo);
                }
            };
            MessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsDrivers_Completed(object sender, DeleteLgsDriversCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" on success; any other string is shown to the user
            // and the grid is left unrefreshed.
            var Res = Tools.IsErrorEntity(e.Result);
            if (Res != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Res);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            var OneDicStringObj1 = ((RowDic)dg1.SelectedItem);
            // Skips a missing selection or a row whose id is empty or not positive. An empty id
            // falls back to 0m through Nvl and is rejected.
            if (OneDicStringObj1 == null || ToolsShare.Nvl(OneDicStringObj1["LGS_DRV_ID"], 0m) <= 0) { return; }

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var fw1 = new FloatingWindow1();

            var pagAdd = new pgLgsDrivers(ToolsShare.Nvl(OneDicStringObj1["LGS_DRV_ID"], 0m));
            fw1.Closed += pg_SubmitClicked;
            fw1.rootGrid.Children.Add(pagAdd);
            fw1.Width = 520;
            fw1.Height = 550;
            pagAdd.FloatingWindowHosted = fw1;
            pagAdd.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(fw1);
            fw1.Show();
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var xx = e.Row.GetIndex();
            // Asks the virtual collection to load the row at this index as the grid shows it.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(xx);
            // Headers are numbered from 1, so index 0 is shown as 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
