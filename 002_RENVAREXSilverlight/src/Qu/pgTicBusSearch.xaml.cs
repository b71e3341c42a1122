/*
 * Lists bus records in a searchable data grid and lets the user add, edit or delete a bus. The
 * constructor sets up a SearchBasic helper with the grid's columns and its two filter text boxes,
 * subscribes to the helper's search completion, and runs the helper's page load. Add and edit open
 * a pgTicBus editor in a floating window, and closing that window re-runs the search. Delete asks
 * for confirmation, sends the bus's chair rows and the bus row to the ticket service, and re-runs
 * the search only when the service reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.QuTicService;



namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicBusSearch : Page
    { 
        /// <summary>
        /// Must be assigned by the hosting code before add or edit is clicked, because both
        /// handlers add their window to it and pass it on to the editor.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
       
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Entity and column pairs sent to the delete service; it is cleared and refilled on each
        /// confirmed delete.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;
        private string _ScreenPerm = "mnuTicBusSearch";
      
        public pgTicBusSearch()
        {
            _Lng= CommonValues.Lng;
            
            InitializeComponent();
           
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            // The helper is bound to grid dg1 and serves all searching, binding and row loading on
            // this page.
            _SrchBsic = new SearchBasic(this.dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> MydicSrchCols = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // TIC_BUS_ID and RowNo get zero width, while the visible columns take their widths
            // from the matching filter text boxes.
            MydicSrchCols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "TIC_BUS_ID", ColWidth = 00 });
            MydicSrchCols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 00 }); 
            MydicSrchCols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "TIC_BUS_NUM", ColHeaderA = "رقم الباص", ColHeaderE = "Bus num", ColWidth = txtNum.Width });
            MydicSrchCols.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "CMP_NAME_A",ColNameE="CMP_NAME_E", ColHeaderA = "الشركة", ColHeaderE = "Company", ColWidth = txtName.Width });

            // Each filter box is renamed to its column name before it is registered with the
            // helper. The company box uses CMP_NAME_A under Arabic and CMP_NAME_E otherwise,
            // matching the ColNameA and ColNameE of that column.
            txtNum.Name = "TIC_BUS_NUM";
            if (_Lng ==  RENVAREXLaneguage.Arabic)
                txtName.Name = "CMP_NAME_A";
            else
                txtName.Name = "CMP_NAME_E";
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
           
            // TIC_BUS_ID is passed as the key column, alongside the column list built above.
            _SrchBsic.mySearchOneColumn("TICKET", "TIC_BUS", "TIC_BUS_ID", MydicSrchCols, null);
            _SrchBsic.Page_Load();
          
        }

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // A null UserState is coalesced to an empty string before ToString, so it does not
            // throw. Only a completion tagged "Binding" clears FlagFirstTime.
            if ((e.UserState ?? "").ToString() == "Binding")
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }

            // The result count label is refreshed after every search completion, and Nvl shows an
            // empty string when the count is null.
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }


        /// <summary>
        /// Serves as the Closed handler of editor windows. It clears the busy indicator set when
        /// the window opened and rebinds the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {

            MybusyIndicator.IsBusy = false;
              
            _SrchBsic.Binding();

        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            FloatingWindow1 fw = new FloatingWindow1();

            // An id of 0 opens the editor for a new bus.
            pgTicBus iofround = new pgTicBus(0);
            fw.Closed += new EventHandler(pg_SubmitClicked);
            fw.rootGrid.Children.Add(iofround);
            fw.Width = 720;
            fw.Height = 480;
            iofround.FloatingWindowHosted = fw;
            iofround.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(fw);
            fw.Show();


        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp MyMsg = new MessageBoxPopUp();
            // The deletion runs inside the popup's Closed callback and only when the user answered
            // Yes.
            MyMsg.Closed += (object sender1, EventArgs e1) =>
            {
                if (MyMsg.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();

                    _OneDicStringObj = this.dg1.SelectedItem as RowDic;

                    // A nonzero result from IsLoadingOrDeleted leaves the handler without sending
                    // anything.
                    if ((Tools.IsLoadingOrDeleted(_OneDicStringObj)) != 0)
                        return; 
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo obj;

                    // The chair rows are listed before the bus row, and both are keyed on
                    // Tic_Bus_Id. A missing id becomes 0 through Nvl.
                    obj = new DeletedEntityInfo();
                    obj.EntityName = "TicBusChairsAll"; obj.ColumnName = "Tic_Bus_Id";
                    obj.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TIC_BUS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(obj);
                    obj = new DeletedEntityInfo();
                    obj.EntityName = "TicBus"; obj.ColumnName = "Tic_Bus_Id";
                    obj.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TIC_BUS_ID"], 0m); 
                    _obsDeletedEntitiesInfo.Add(obj);
                     
                 this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                 this.MybusyIndicator.IsBusy = true;

                 svcTicClient svc = HitWcfFactory.Create<svcTicClient>();  
                 svc.DeleteTicBusCompleted += new EventHandler<DeleteTicBusCompletedEventArgs>(DeleteTicBus_Completed);
                 svc.DeleteTicBusAsync(_obsDeletedEntitiesInfo);

                }

            };
            MyMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);

        }

        /// <summary>
        /// Every path clears the busy indicator. A transport error, or any IsErrorEntity result
        /// other than "CONTINUE", shows a message and skips the refresh.
        /// </summary>
        private void DeleteTicBus_Completed(object sender, RENVAREX.Silverlight.QuTicService.DeleteTicBusCompletedEventArgs e)
        {
            string s;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            s = Tools.IsErrorEntity(e.Result);
            if (s != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(s);
                return;
            }

            MybusyIndicator.IsBusy = false;

            this._SrchBsic.Binding();

        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            
            RowDic selectedRow = this.dg1.SelectedItem as RowDic; 
            // Editing needs a selected row with a positive id. For example, a null id becomes 0
            // through Nvl, so nothing opens.
            if (selectedRow != null && ToolsShare.Nvl(selectedRow["TIC_BUS_ID"], 0m) > 0m)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                FloatingWindow1 fw = new FloatingWindow1();

                pgTicBus iofround = new pgTicBus(ToolsShare.Nvl(selectedRow["TIC_BUS_ID"], 0m));
                fw.Closed += new EventHandler(pg_SubmitClicked);
                fw.rootGrid.Children.Add(iofround);
                fw.Width = 720;
                fw.Height = 480;
                iofround.FloatingWindowHosted = fw;
                iofround.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(fw);
                fw.Show();
            }

        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The async collection is asked to load the row at this index. The header then shows a
            // one-based number, so index 0 displays 1.
            int nIndex = e.Row.GetIndex();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadRow(nIndex);
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
    }
}
