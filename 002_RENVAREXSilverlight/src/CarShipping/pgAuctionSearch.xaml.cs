/*
 * Lists car-shipping auctions in a virtualised, searchable grid and opens the pgAuction dialog to
 * add or edit one. SearchBasic owns the grid's data: the constructor sets up its columns and
 * filter boxes, and its SearchTable_Completed event keeps the result count label current. Add and
 * edit both host a pgAuction in a floating window and rebind the grid when that window closes.
 * Delete asks for confirmation, sends the selected row's id to the service, and rebinds the grid
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using SilverFlow.Controls;
using System.Windows.Controls;
using RENVAREX.Entities.CarShipping;
using RENVAREX.Entities.OtherEntities;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgAuctionSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuCarShipAuction";
        Utilities.SearchBasic _SrchBsic;
        /// <summary>
        /// Holds the rows to delete. It is cleared before each delete and always carries a single
        /// entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private Utilities.RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        #region constructor and load and events

        public pgAuctionSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            #region delclarations

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new Utilities.SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> colInfoLst = new List<SearchColumnInfo>();
            // Columns given a width of 0 carry the id and row number without showing them. The
            // visible column widths follow the matching filter boxes.
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_ID", ColWidth = 0 });
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            colInfoLst.Add(new SearchColumnInfo { ColNameA = "CAR_SHIP_ACTN_NAME_A", ColNameE = "CAR_SHIP_ACTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // The filter boxes are renamed to the column names they stand for, with the name
            // column chosen by the current language, before being added to the search list.
            txtNum.Name = "CAR_SHIP_ACTN_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "CAR_SHIP_ACTN_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "CAR_SHIP_ACTN_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            _SrchBsic.mySearchOneColumn("CAR_SHIPPING", "AUCTION", "CAR_SHIP_ACTN_ID", colInfoLst);
            //
            _SrchBsic.Page_Load();
            #endregion
        }
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // A completed call tagged "Binding" marks that the first load has happened.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }


            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when an add or edit window closes, saved or not. It clears the busy indicator set
        /// before the window opened and reloads the grid.
        /// </summary>
        void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            Controls.FloatingWindow1 win = new Controls.FloatingWindow1();
            // An id of 0 makes pgAuction start as a new auction and fetch the next number.
            pgAuction pg = new pgAuction(0);
            win.Closed += new EventHandler(pg_SubmitClicked);
            win.rootGrid.Children.Add(pg);
            win.Width = 450;
            win.Height = 300;
            pg.FloatingWindowHosted = win;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win);
            win.Show();
        }

        #endregion

        #region delete

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The empty row created here is replaced at once by the selected grid row.
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();

                    _OneDicStringObj = (Utilities.RowDic)dg1.SelectedItem;
                    // A row that is still loading or already deleted is skipped, so nothing is
                    // sent.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    //Notice:_obsDeletedEntitiesInfo dont needed here because there is only one transaction 
                    //and the delete method need a list.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo info = new DeletedEntityInfo();
                    info.EntityName = "D";
                    info.ColumnName = "Car_Ship_Actn_Id";
                    info.ColumnData = ToolsShare.Nvl(_OneDicStringObj["CAR_SHIP_ACTN_ID"], 0);
                    _obsDeletedEntitiesInfo.Add(info);
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    CarShippingService.svcCarShippingClient obj = Utilities.HitWcfFactory.Create<CarShippingService.svcCarShippingClient>();
                    obj.DeleteAuctionCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.DeleteAuctionCompletedEventArgs>(DeleteAuction_Completed);
                    obj.DeleteAuctionAsync(_obsDeletedEntitiesInfo);
                }
            };
            string str1 = HITMessages.Alert;
            string str2 = HITMessages.DeleteSure;
            messageBox.Show(str1, str2 , Buttons.YesNo);

        }

        void DeleteAuction_Completed(object sender, RENVAREX.Silverlight.CarShippingService.DeleteAuctionCompletedEventArgs e)
        {
            // A failed call shows its message and reloads the grid. An error returned by the
            // service shows its message but leaves the grid as it is.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                _SrchBsic.Binding();
                return;
            }
            string _ReturnMsg;
            _ReturnMsg = Tools.IsErrorEntity(e.Result);
            if (_ReturnMsg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_ReturnMsg);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #endregion

        #region Edit

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {

            Utilities.RowDic selectedRow = (Utilities.RowDic)dg1.SelectedItem;
            // Editing happens only when a row is selected and its id is positive. Otherwise the
            // click does nothing.
            if (selectedRow != null && ToolsShare.Nvl(selectedRow["CAR_SHIP_ACTN_ID"], 0) > 0)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                Controls.FloatingWindow1 win = new Controls.FloatingWindow1();
                pgAuction pg = new pgAuction(ToolsShare.Nvl(selectedRow["CAR_SHIP_ACTN_ID"], 0));
                win.Closed += new EventHandler(pg_SubmitClicked);
                win.rootGrid.Children.Add(pg);
                win.Width = 450;
                win.Height = 300;
                pg.FloatingWindowHosted = win;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(win);
                win.Show();
            }

        }

        #endregion

        #region DataGrid

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int inx = e.Row.GetIndex();

            // Asks the virtual collection to fetch data for the row being shown. The header then
            // shows a 1-based number, so index 0 is labelled 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(inx);

            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion

    }
}
