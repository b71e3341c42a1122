/*
 * Truck-type search page that lists records in grid dg1 through a SearchBasic helper. The
 * constructor defines the grid columns and ties the number and name filter boxes to their columns,
 * choosing the name column by language. It then points the search at table TRUCK_TYPE, keyed by
 * LGS_TRUK_TYPE_ID, and starts the page. Add and edit open a pgLgsTruckType page in a floating
 * window, and closing that window reruns the search. Delete asks for confirmation, sends the
 * selected row's id to the service, and rebinds the grid on success. Grid rows are filled on
 * demand as they appear.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruckTypeSearch : Page
    {
        /// <summary>
        /// Must be set by the host before add or edit is used, since both call Add on it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused for every delete and cleared first, so each request carries exactly one entity.
        /// </summary>
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row chosen for deletion, read inside the confirmation callback.
        /// </summary>
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;

        public pgLgsTruckTypeSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(this.dg1);
            // Every completed search, not only the first, updates the result count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> bsicColumnAdded = new List<SearchColumnInfo>();
            // A width of 0 keeps the id and RowNo columns in the row data without showing them.
            bsicColumnAdded.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_TYPE_ID", ColWidth = 0 });
            bsicColumnAdded.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Visible column widths copy the filter text boxes' widths.
            bsicColumnAdded.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width});
            bsicColumnAdded.Add(new SearchColumnInfo { ColNameA = "LGS_TRUK_TYPE_NAME_A", ColNameE= "LGS_TRUK_TYPE_NAME_E" , ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width});

            // Each filter box's Name is set to its column name before it is registered with
            // AddTextBoxToSearchLst below.
            txtNum.Name = "LGS_TRUK_TYPE_NUM";

            // For any other language, txtName keeps the name it was given in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_TRUK_TYPE_NAME_A";
            }
            else
                if (_Lng == RENVAREXLaneguage.English)
                {
                    txtName.Name = "LGS_TRUK_TYPE_NAME_E";
                }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            _SrchBsic.mySearchOneColumn("LGS", "TRUCK_TYPE", "LGS_TRUK_TYPE_ID",bsicColumnAdded,null);

            // Called last, after the columns and filter boxes are set up.
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // Nvl turns a null UserState into "", so only completions tagged "Binding" clear
            // FlagFirstTime.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
                if (_SrchBsic.FlagFirstTime == true) {
                    _SrchBsic.FlagFirstTime = false;
                }
            

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when the add or edit window closes. It clears the busy state set when the window
        /// opened, then rebinds so the grid shows any changes.
        /// </summary>
        private void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 f1 = new FloatingWindow1();
            // Id 0 opens the page for a new record; edit passes the selected row's id instead.
            pgLgsTruckType pg = new pgLgsTruckType(0);
            // Subscribed before Show, so every close path clears the busy state and reruns the
            // search.
            f1.Closed += new EventHandler(this.pg_SubmitClicked);
            f1.rootGrid.Children.Add(pg);
            f1.Width = 350;
            f1.Height = 220;
            pg.FloatingWindowHosted = f1;
            pg.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(f1);

            f1.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            // The work happens only after the dialog closes, and only when the user answered yes.
            messageBox.Closed += new EventHandler((object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)this.dg1.SelectedItem;

                    // Deletion stops when IsLoadingOrDeleted returns anything other than 0 for the
                    // row.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) return;

                    _obsDeletedEntitiesInfo.Clear();

                    BasicEntities.DeletedEntityInfo _oDltEntity = new BasicEntities.DeletedEntityInfo();
                    _oDltEntity.EntityName = "D";
                    _oDltEntity.ColumnName = "Lgs_Truk_Type_Id";
                    // A null id becomes 0.
                    _oDltEntity.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_TRUK_TYPE_ID"], (decimal)0);
                    _obsDeletedEntitiesInfo.Add(_oDltEntity);

                    this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    LgsLgsService.svcLgsClient svcLgsObj = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();

                    svcLgsObj.DeleteLgsTruckTypeCompleted += new EventHandler<LgsLgsService.DeleteLgsTruckTypeCompletedEventArgs>(DeleteLgsTruckType_Completed);
                    // The call is asynchronous; the busy indicator stays on until
                    // DeleteLgsTruckType_Completed runs.
                    svcLgsObj.DeleteLgsTruckTypeAsync(this._obsDeletedEntitiesInfo);

                };
            });

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsTruckType_Completed(object sender, LgsLgsService.DeleteLgsTruckTypeCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when there is no error; any other value is shown to
            // the user as the message.
            var _reValue = Tools.IsErrorEntity(e.Result);
            if (_reValue != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_reValue);
                return;
            }

            this.MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic Row_Selected = (RowDic)this.dg1.SelectedItem;

            // Does nothing when no row is selected or the row's id is null, 0 or negative.
            if (Row_Selected == null || ToolsShare.Nvl(Row_Selected["LGS_TRUK_TYPE_ID"], (decimal)0) <= (decimal)0) return;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 f1 = new FloatingWindow1();
            pgLgsTruckType pg = new pgLgsTruckType(ToolsShare.Nvl(Row_Selected["LGS_TRUK_TYPE_ID"], (decimal)0));
            f1.Closed += new EventHandler(this.pg_SubmitClicked);
            f1.rootGrid.Children.Add(pg);
            f1.Width = 350;
            f1.Height = 220;
            pg.FloatingWindowHosted = f1;
            pg.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(f1);

            f1.Show();
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int xIndex = e.Row.GetIndex();
            // Asks the virtual collection to load data for the row being displayed. The header is
            // 1-based, so index 0 shows 1.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(xIndex);
            e.Row.Header = 1 + e.Row.GetIndex();
        }
    }
}
