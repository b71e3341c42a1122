/*
 * Lists car drivers in the grid dg1 and lets the user add, edit or delete them. A SearchBasic
 * object drives the grid: the constructor declares the columns, ties the two filter boxes to
 * columns by their Name, and starts the first load, while SearchTable_Completed updates the result
 * count. Add and edit open pgCarDrivers in a FloatingWindow1 on FloatingWinHst, which the caller
 * must set, and closing that window rebinds the grid. Delete asks for confirmation, sends the
 * selected row's CAR_DRV_ID to the service and rebinds on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SilverFlow.Controls;
using RENVAREX.Silverlight.CarCarInvService;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.ServiceModel.Channels;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Car
{
    public partial class pgCarDriversSearch : System.Windows.Controls.Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// List passed to DeleteCarDriversAsync; it is cleared before each delete, so every call
        /// sends exactly one entry.
        /// </summary>
        private ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row chosen for deletion, taken from the grid selection inside the confirmation handler.
        /// </summary>
        private RowDic _OneDicStringObj;

        private RENVAREXLaneguage _Lng;

        // ---------------------------------------------------------
        public pgCarDriversSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            // The completion handler is attached before mySearchOneColumn and Page_Load are
            // called.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
          
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> SrchColumn = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            // CAR_DRV_ID is hidden with width 0, yet the edit and delete handlers read it from the
            // selected row, so it must stay in this list.
            SrchColumn.Add(new SearchColumnInfo { ColNameA = "CAR_DRV_ID", ColWidth = 0 });
            SrchColumn.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SrchColumn.Add(new SearchColumnInfo 
            { 
                ColNameA = "CAR_DRV_NUM",
                ColHeaderA = "الرقم", 
                ColHeaderE = "Number", 
                ColWidth = txtNum.Width });

            SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "CAR_DRV_NAME_A",
                ColNameE = "CAR_DRV_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtName.Width
            });


            SrchColumn.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Acc number", ColWidth = txtNum.Width });
            SrchColumn.Add(new SearchColumnInfo
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Acc name",
                ColWidth = txtName.Width
            });

            // Each box's Name is set to a column name before AddTextBoxToSearchLst; the name box
            // uses CAR_DRV_NAME_A or CAR_DRV_NAME_E to match the language, the same pair the name
            // column declares.
            txtNum.Name = "CAR_DRV_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtName.Name = "CAR_DRV_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtName.Name = "CAR_DRV_NAME_E"; }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            _SrchBsic.mySearchOneColumn("CAR", "DRIVER", "CAR_DRV_ID", SrchColumn, null);
            _SrchBsic.Page_Load();
        }
        // ------------------------------------------------------------------------
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // A completion tagged "Binding" clears FlagFirstTime the first time it arrives; every
            // completion, tagged or not, refreshes the count label.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }
        // ------------------------------------------------------------------------
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Closed handler of the editor windows: turns off the busy indicator that the add or
            // edit click turned on and rebinds the grid, whether or not the editor saved.
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        // ------------------------------------------------------------------------
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true; 
            FloatingWindow1 _FloatingWindowHosted = new FloatingWindow1();

            // Id 0 puts pgCarDrivers in new-driver mode: nothing is loaded, and its save leaves
            // Car_Drv_Id unset.
            pgCarDrivers frm = new pgCarDrivers(0);

            //  FloatingWindowHosted
            _FloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
            _FloatingWindowHosted.rootGrid.Children.Add(frm);

            _FloatingWindowHosted.Width = 350;
            _FloatingWindowHosted.Height = 280;
            // The editor needs its window to close itself after saving, and the host to open its
            // account search.
            frm.FloatingWindowHosted = _FloatingWindowHosted;

            frm.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindowHosted);

            _FloatingWindowHosted.Show();
        }
        // ------------------------------------------------------------------------
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();

            // The delete runs in the message box's Closed handler and only when the user chose
            // Yes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // For a row that Tools.IsLoadingOrDeleted reports non-zero, nothing is sent
                    // and the busy indicator is left untouched.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }
                    _obsDeletedEntitiesInfo.Clear();
                    RENVAREX.BasicEntities.DeletedEntityInfo deletedEntityInfoObj = new RENVAREX.BasicEntities.DeletedEntityInfo();
                    deletedEntityInfoObj.EntityName = "D";// D= Delete
                    deletedEntityInfoObj.ColumnName = "Car_Drv_Id";
                    deletedEntityInfoObj.ColumnData = ToolsShare.Nvl(_OneDicStringObj["CAR_DRV_ID"], 0);

                    _obsDeletedEntitiesInfo.Add(deletedEntityInfoObj);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcCarInvClient svc = RenvarexWcfFactory.Create<svcCarInvClient>();
                    svc.DeleteCarDriversCompleted += new EventHandler<DeleteCarDriversCompletedEventArgs>(DeleteCarDrivers_Completed);
                    svc.DeleteCarDriversAsync(_obsDeletedEntitiesInfo);
                }
            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        // -----------------------------------------------------------------------------
        private void DeleteCarDrivers_Completed(object sender, RENVAREX.Silverlight.CarCarInvService.DeleteCarDriversCompletedEventArgs e)
        {
            // A transport error is checked before e.Result is read; the service's own error text
            // is checked next, and both paths turn the busy indicator off.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            var error_Mas = Tools.IsErrorEntity(e.Result);
            if (error_Mas != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(error_Mas); return; }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        // ------------------------------------------------------------------------
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic OneRow = (RowDic)dg1.SelectedItem;
            // Only a row with a positive CAR_DRV_ID opens the editor; other rows are ignored.
            if (ToolsShare.Nvl(OneRow["CAR_DRV_ID"], 0) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 _FloatingWindowHosted = new FloatingWindow1();
                pgCarDrivers frm = new pgCarDrivers(ToolsShare.Nvl(OneRow["CAR_DRV_ID"], 0));

                //  FloatingWindowHosted
                _FloatingWindowHosted.Closed += new EventHandler(pg_SubmitClicked);
                _FloatingWindowHosted.rootGrid.Children.Add(frm);
                _FloatingWindowHosted.Width = 350;
                _FloatingWindowHosted.Height = 280;
                frm.FloatingWindowHosted = _FloatingWindowHosted;

                frm.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(_FloatingWindowHosted);

                _FloatingWindowHosted.Show();
            }
        }
        // ---------------------------------------------------------
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the row at this index before it is shown; the
            // header is 1-based, so index 0 shows 1.
            Int32 ObjRows = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(ObjRows);
            e.Row.Header = (e.Row.GetIndex() + 1);
        }
        // ---------------------------------------------------------


    }
}
