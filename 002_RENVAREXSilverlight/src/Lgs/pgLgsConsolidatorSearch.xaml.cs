/*
 * Shows a searchable grid of consolidators and lets the user add, edit and delete them. The
 * constructor sets up a SearchBasic over grid dg1 with a column list and two filter boxes. Every
 * finished search updates the result-count label. Add and edit open pgLgsConsolidator in a
 * floating window whose Closed event calls pg_SubmitClicked, which rebinds the grid. Delete asks
 * for confirmation, sends the row's ID to the service and rebinds after a successful reply, while
 * grid rows are filled on demand from the search's virtual collection as they load.
 */
using System;
using System.Collections.Generic;
using SilverFlow.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;


using RENVAREX.BasicEntities;
using RENVAREX.Entities.LGS;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsConsolidatorSearch : Page
    {
        /// <summary>
        /// Host that add and edit windows are placed in; btnAdd and the edit button both call Add
        /// on it, so it has to be assigned by the caller before either is used.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private SearchBasic _SrchBsic;
        /// <summary>
        /// Reused by every delete: it is cleared and refilled with a single entry just before each
        /// service call.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row picked for deletion, read inside the confirmation callback from the grid's current
        /// selection.
        /// </summary>
        private RowDic _OneDicStringObj;

        private RENVAREXLaneguage _Lng;


        #region Constructor
        public pgLgsConsolidatorSearch()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            // Every finished search, including the first binding, goes through
            // SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            // The ID and RowNo columns have width 0, so they are present in each row but not
            // visible. The number and name columns take their widths from the matching filter
            // boxes, and the name column carries both the Arabic and English column names.
            List<SearchColumnInfo> SearchColInfoColumns = new List<SearchColumnInfo> {
                    new SearchColumnInfo { ColNameA = "LGS_CNSDR_ID", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "LGS_CNSDR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = (double)txtNum.Width },
                    new SearchColumnInfo { ColNameA = "LGS_CNSDR_NAME_A", ColNameE = "LGS_CNSDR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = (double)txtName.Width }
            };

            // Each filter box is renamed to a column name before it is registered with
            // AddTextBoxToSearchLst. The name box takes the Arabic or English column by the
            // current language and keeps its markup name for any other language value.
            txtNum.Name = "LGS_CNSDR_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_CNSDR_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_CNSDR_NAME_E";
            }

            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // The search is configured with module, table, key column and column list before
            // Page_Load starts it.
            _SrchBsic.mySearchOneColumn("LGS", "CONSOLIDATOR", "LGS_CNSDR_ID", SearchColInfoColumns, null);
            _SrchBsic.Page_Load();
        }
        #endregion Constructor

        #region Events
        private void SearchTable_Completed(object sender, SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by a completion tagged "Binding"; other completions
            // leave it unchanged.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Runs when an add or edit window closes. It clears the busy indicator that the button
            // set and rebinds so new or changed rows show up.
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }


        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 floatWinNiew = new FloatingWindow1();
            // An ID of 0m opens the form for a new consolidator.
            pgLgsConsolidator pgLgsCnsdrVal = new pgLgsConsolidator(0m);
            floatWinNiew.Closed += new EventHandler(pg_SubmitClicked);
            floatWinNiew.rootGrid.Children.Add(pgLgsCnsdrVal);
            floatWinNiew.Width = 350;
            floatWinNiew.Height = 220;

            // The form gets its own window and the shared host so it can reach both.
            pgLgsCnsdrVal.FloatingWindowHosted = floatWinNiew;
            pgLgsCnsdrVal.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatWinNiew);
            floatWinNiew.Show();
        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete only runs if the user answers Yes; any other answer leaves the grid
            // untouched.
            messageBox.Closed += (object sender1, EventArgs e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A row that IsLoadingOrDeleted reports as non-zero, still loading or already
                    // deleted, is skipped without a call.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }

                    // Only the selected row's ID is sent, with a null ID falling back to 0m.
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(new DeletedEntityInfo()
                    {
                        EntityName = "D",
                        ColumnName = "Lgs_Cnsdr_Id",
                        ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_CNSDR_ID"], 0m),
                    });


                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcLgsClient DeleteLgsCnsdrClient = RenvarexWcfFactory.Create<svcLgsClient>();
                    DeleteLgsCnsdrClient.DeleteLgsConsolidatorCompleted += new EventHandler<DeleteLgsConsolidatorCompletedEventArgs>(DeleteLgsConsolidator_Completed);
                    // A new service client is created for each delete, and its completion
                    // refreshes the grid.
                    DeleteLgsCnsdrClient.DeleteLgsConsolidatorAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        private void DeleteLgsConsolidator_Completed(object sender, DeleteLgsConsolidatorCompletedEventArgs e)
        {
            // "CONTINUE" means no error. Any other text is shown to the user and the grid is not
            // rebound.
            string strRslt = Tools.IsErrorEntity(e.Result);
            if (strRslt != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRslt);
                return;
            }

            MybusyIndicator.IsBusy = false;

            _SrchBsic.Binding();
        }


        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic RowDicLocal = (RowDic)dg1.SelectedItem;

            // Editing needs a selected row with a positive ID; with no selection or an ID of 0 or
            // less, nothing happens.
            if (RowDicLocal != null && ToolsShare.Nvl(RowDicLocal["LGS_CNSDR_ID"], 0m) > 0m)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 floatWinNiew = new FloatingWindow1();
                // The row's ID is passed so the form opens that existing consolidator.
                pgLgsConsolidator pgLgsCnsdrVal = new pgLgsConsolidator(ToolsShare.Nvl(RowDicLocal["LGS_CNSDR_ID"], 0m));
                floatWinNiew.Closed += new EventHandler(pg_SubmitClicked);
                floatWinNiew.rootGrid.Children.Add(pgLgsCnsdrVal);
                floatWinNiew.Width = 350;
                floatWinNiew.Height = 220;

                pgLgsCnsdrVal.FloatingWindowHosted = floatWinNiew;
                pgLgsCnsdrVal.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatWinNiew);
                floatWinNiew.Show();
            }
        }


        // Always inecludes the (AsyncVirtualCollection<T>1) where T is your page datagrid, but before every thing ensure that collection is loaded
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the row at this index, then numbers the header
            // from 1, e.g. index 0 shows 1.
            int RowIndexLocal = e.Row.GetIndex(); // The load row
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(RowIndexLocal);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion Events
    }
}
