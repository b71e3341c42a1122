/*
 * Runs the truck specification search page. The constructor gives five search text boxes the
 * database column names, passes them and the grid column settings to a SearchBasic helper, and
 * starts the first load. Each finished search updates the result count, and dg1 asks the helper's
 * virtual collection for each row as it creates it. Add and edit open a pgLgsTruckSpecs editor in
 * a floating window, and closing that window runs the search again. Delete asks for confirmation,
 * sends the selected row's id to the delete service, and reloads the search on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.BasicEntities;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.SrchSearchVirualService;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsTruckSpecsSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region Global Variables
        /// <summary>
        /// Holds the search text boxes, the query settings and the virtual result collection that
        /// the handlers below read and rebind.
        /// </summary>
        SearchBasic _SrchBsic;

        /// <summary>
        /// This collection is reused for every delete and cleared first, so each request carries
        /// exactly one entry.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the grid row picked in the delete confirmation.
        /// </summary>
        RowDic _OneDicStringObj;

        RENVAREXLaneguage _Lng = CommonValues.Lng;
        #endregion


        #region Basics Events
        public pgLgsTruckSpecsSearch()
        {
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();


            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load runs the first search, so that first completion also
            // reaches SearchTable_Completed.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> _obsColumnsSetting = new List<SearchColumnInfo>();
            //---------------------------------------------------------------------
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_ID", ColWidth = 0 });
            // The id and RowNo columns get width 0 and no headers. The edit and delete handlers
            // still read LGS_TRCK_SPS_ID from the selected row.
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Column widths come from the matching text boxes, giving each grid column the width
            // of its search field.
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_LENGTH", ColHeaderA = "الطول", ColHeaderE = "Length", ColWidth = txtLength.Width });
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_WIDTH", ColHeaderA = "عرض", ColHeaderE = "Width", ColWidth = txtWidth.Width });
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_HEIGHT", ColHeaderA = "ارتفاع", ColHeaderE = "Height", ColWidth = txtHeight.Width });
            _obsColumnsSetting.Add(new SearchColumnInfo { ColNameA = "LGS_TRCK_SPS_LOADING_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "Loading weight", ColWidth = txtLoadingWeight.Width });

            // First Row    
            txtNum.Name = "LGS_TRCK_SPS_NUM";
            // Each box's Name matches a ColNameA in the column settings. The names are assigned
            // before the boxes are registered below.
            txtLength.Name = "LGS_TRCK_SPS_LENGTH";
            txtWidth.Name = "LGS_TRCK_SPS_WIDTH";
            txtHeight.Name = "LGS_TRCK_SPS_HEIGHT";
            txtLoadingWeight.Name = "LGS_TRCK_SPS_LOADING_WEIGHT";
            //---------------------------------------------------------------------          
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtLength);
            _SrchBsic.AddTextBoxToSearchLst(txtWidth);
            _SrchBsic.AddTextBoxToSearchLst(txtHeight);
            _SrchBsic.AddTextBoxToSearchLst(txtLoadingWeight);

            // Sets the module, table and key column for the search. Page_Load must come after this
            // and after the text boxes are registered, because it starts the query.
            _SrchBsic.mySearchOneColumn("LGS", "TRUCK_SPECS", "LGS_TRCK_SPS_ID", _obsColumnsSetting, null);
            _SrchBsic.Page_Load();

        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only once, when a completion tagged "Binding" arrives while
            // the flag is still set.
            if ((ToolsShare.Nvl(e.UserState, "") == "Binding") && (_SrchBsic.FlagFirstTime == true))
            {
                _SrchBsic.FlagFirstTime = false;
            }
            // Shows the size of the virtual result collection. A null count becomes an empty
            // label.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        /// <summary>
        /// Runs when an editor window closes, whether or not the editor saved. It clears the busy
        /// indicator set on opening and reruns the search.
        /// </summary>
        void pg_SubmitClicked(object sender, System.EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        #endregion
        #region Event Handler
        void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWindow1 = new FloatingWindow1();
            // Passes 0 as the id, unlike the edit handler, which passes the selected row's
            // positive id.
            pgLgsTruckSpecs pg = new pgLgsTruckSpecs(0);
            floatingWindow1.Closed += new System.EventHandler(pg_SubmitClicked);
            floatingWindow1.rootGrid.Children.Add(pg);
            floatingWindow1.Width = 350;
            floatingWindow1.Height = 260;
            // Hands the editor its own window and the shared host before the window is shown.
            pg.FloatingWindowHosted = floatingWindow1;
            pg.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindow1);
            floatingWindow1.Show();
        }
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {

                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary created just above is replaced at once by the selected
                    // grid row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Any nonzero result stops here, before the busy indicator is set or the
                    // service is called.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo newDelRw = new DeletedEntityInfo();
                    newDelRw.EntityName = "D";
                    newDelRw.ColumnName = "Lgs_Trck_Sps_Id";
                    // A null id is sent as 0m.
                    newDelRw.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_TRCK_SPS_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(newDelRw);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // Each delete creates a new client. The completion handler is attached before
                    // the async call so the reply is not missed.
                    svcLgsClient _LgsService = HitWcfFactory.Create<svcLgsClient>();
                    _LgsService.DeleteLgsTruckSpecsCompleted += new EventHandler<DeleteLgsTruckSpecsCompletedEventArgs>(DeleteLgsTruckSpecs_Completed);
                    _LgsService.DeleteLgsTruckSpecsAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsTruckSpecs_Completed(object sender, DeleteLgsTruckSpecsCompletedEventArgs e)
        {
            var result = Tools.IsErrorEntity(e.Result);

            // Only "CONTINUE" counts as success; any other string is shown to the user as the
            // message.
            if (result != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(result);
                return;
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                _SrchBsic.Binding();
            }
        }


        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic oneDicObjDetail = (RowDic)dg1.SelectedItem;
            // Editing needs a selected row with a positive id. A null id becomes 0 and fails the
            // check.
            if (oneDicObjDetail != null && ToolsShare.Nvl(oneDicObjDetail["LGS_TRCK_SPS_ID"], 0m) > 0)
            {

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatingWindow1 = new FloatingWindow1();
                pgLgsTruckSpecs pg = new pgLgsTruckSpecs(ToolsShare.Nvl(oneDicObjDetail["LGS_TRCK_SPS_ID"], 0m));
                floatingWindow1.Closed += new System.EventHandler(pg_SubmitClicked);
                floatingWindow1.rootGrid.Children.Add(pg);
                floatingWindow1.Width = 350;
                floatingWindow1.Height = 260;
                pg.FloatingWindowHosted = floatingWindow1;
                pg.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatingWindow1);
                floatingWindow1.Show();
            }
        }

        #endregion

        private void dg1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            int i = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(i);
            // GetIndex is zero-based, so the first row (index 0) shows header 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

    }
}
