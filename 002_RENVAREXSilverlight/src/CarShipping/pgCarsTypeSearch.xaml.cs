/*
 * Runs the car type search page: the constructor sets the layout direction from the current
 * language, builds a SearchBasic around grid dg1 with column descriptors and the two filter text
 * boxes, then loads it. Add and edit open a pgCarsType page inside a floating window, and that
 * window's Closed event re-runs the search through pg_SubmitClicked. Delete asks for confirmation,
 * sends the selected row's id to the car shipping service and rebinds the grid when the call
 * completes. Each completed search refreshes the result count label.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgCarsTypeSearch : Page
    {
        /// <summary>
        /// Host that add and edit windows are added to; it must be assigned before either button is
        /// used, since both call its Add.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuCarsTypeSearch";
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused on every delete and cleared first, so the service always receives exactly one
        /// entry.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the row currently being deleted.
        /// </summary>
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;
        public pgCarsTypeSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load, so the completion of the first search also updates the
            // result count.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted +=
                new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // Id and RowNo columns get width 0, while the number and name columns take their
            // widths from the matching filter text boxes. The name column carries both an Arabic
            // and an English column name.
            List<SearchColumnInfo> _retVal = new List<SearchColumnInfo>();
            _retVal.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_ID", ColWidth = 0 });
            _retVal.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            _retVal.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width });
            _retVal.Add(new SearchColumnInfo() { ColNameA = "CAR_SHIP_CAR_TYPE_NAME_A", ColNameE = "CAR_SHIP_CAR_TYPE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width });

            // Each filter box's Name is set to the column it filters, matching the descriptors
            // above. The name box points at the Arabic or English name column for the current
            // language.
            this.txtNum.Name = "CAR_SHIP_CAR_TYPE_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "CAR_SHIP_CAR_TYPE_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "CAR_SHIP_CAR_TYPE_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(this.txtNum);
            _SrchBsic.AddTextBoxToSearchLst(this.txtName);
            _SrchBsic.mySearchOneColumn("CAR_SHIPPING", "CAR_TYPE", "CAR_SHIP_CAR_TYPE_ID", _retVal, null);
            _SrchBsic.Page_Load();
        }
        #region SearchTable

        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // The first-time flag is cleared only when a search started with user state "Binding"
            // completes.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // Shows the virtual collection's row count, or an empty string when Nvl replaces a
            // missing value.
            this.lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        #endregion

        #region pgCarsTypeSearch events
        /// <summary>
        /// Serves as the Closed handler of the add and edit windows. It clears the busy indicator
        /// those buttons set and rebinds, so saved changes appear in the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {

            this.MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var par = new Controls.FloatingWindow1();
            pgCarsType CrtPage;
            // A new decimal is zero, so the add page receives id 0, while edit only ever passes a
            // positive id.
            decimal EditID = new decimal();
            CrtPage = new pgCarsType(EditID);

            // Closed is attached before Show, so closing the window always triggers a rebind.
            par.Closed += new EventHandler(pg_SubmitClicked);
            par.rootGrid.Children.Add(CrtPage);
            par.Width = 450;
            par.Height = 300;
            CrtPage.FloatingWindowHosted = par;
            CrtPage.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(par);
            par.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            // All delete work waits for the confirmation popup; only a DialogResult of true
            // continues.
            messageBox.Closed += delegate
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // Any nonzero result stops here, before the busy indicator is shown or the
                    // service is called.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo Del1 = new DeletedEntityInfo();
                    Del1.EntityName = "D";
                    Del1.ColumnName = "Car_Ship_Car_Type_Id";
                    // A null id becomes 0 through Nvl.
                    Del1.ColumnData = ToolsShare.Nvl(_OneDicStringObj["CAR_SHIP_CAR_TYPE_ID"], decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(Del1);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.CarShippingService.svcCarShippingClient svc;
                    svc = HitWcfFactory.Create<RENVAREX.Silverlight.CarShippingService.svcCarShippingClient>();
                    // The completion handler is attached before the async call starts.
                    svc.DeleteCarsTypeCompleted += new EventHandler<RENVAREX.Silverlight.CarShippingService.DeleteCarsTypeCompletedEventArgs>(DeleteCarsType_Completed);
                    svc.DeleteCarsTypeAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteCarsType_Completed(object sender, RENVAREX.Silverlight.CarShippingService.DeleteCarsTypeCompletedEventArgs e)
        {

            // On a call error the message is shown and the grid is rebound anyway.
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                _SrchBsic.Binding();
                return;
            }
            string EMessage = Tools.IsErrorEntity(e.Result);
            // Tools.IsErrorEntity returns "CONTINUE" on success. Any other text is shown to the
            // user, and the grid is not rebound.
            if (EMessage != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(EMessage);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic selectedRow = (RowDic)dg1.SelectedItem;
            // Edit requires a selected row whose id, with null treated as 0, is greater than zero;
            // otherwise the click does nothing.
            if (selectedRow != null && ToolsShare.Nvl(selectedRow["CAR_SHIP_CAR_TYPE_ID"], decimal.Zero) > decimal.Zero)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var par = new Controls.FloatingWindow1();
                pgCarsType CrtPage;
                CrtPage = new pgCarsType(ToolsShare.Nvl(selectedRow["CAR_SHIP_CAR_TYPE_ID"], decimal.Zero));

                par.Closed += new EventHandler(pg_SubmitClicked);
                par.rootGrid.Children.Add(CrtPage);
                par.Width = 450;
                par.Height = 300;
                CrtPage.FloatingWindowHosted = par;
                CrtPage.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(par);
                par.Show();
            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int _rIndex = e.Row.GetIndex();
            // Asks the virtual collection to load the data for this row index as the grid realizes
            // it. The header shows a 1-based number, so index 0 is labelled 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(_rIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion
    }
}
