/*
 * Search page that lists service records in grid dg1 through a SearchBasic helper, with add and
 * edit done in a floating window and delete done through an asynchronous service call. The
 * constructor sets up the filter text boxes and column list, points the helper at the LGS_SERVICES
 * table and loads the first page. Every path that changes data ends by calling _SrchBsic.Binding()
 * to refresh the grid. For add, edit and delete, this happens when the floating window closes or
 * the delete reply arrives. The busy indicator is switched on before each window or call and off
 * in the matching handler.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    /// <summary>
    /// في صفحة البحث
    /// </summary>
    public partial class pgLgsMainServicesSearch : Page
    {

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Drives querying and binding for dg1; created before the columns are configured and
        /// reused by every handler below.
        /// </summary>
        SearchBasic _SrchBsic;

        /// <summary>
        /// Holds the single entity sent for deletion; it is cleared before each delete so only the
        /// current row is sent.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;

        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;

        public pgLgsMainServicesSearch()
        {
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // One Table
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            // Subscribed before Page_Load so that the first result also updates the count label.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lstSearchInfo = new List<SearchColumnInfo>();

            // The key and row number columns have width 0, so they stay in the row data without
            // taking visible space.
            lstSearchInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_SRV_ID",
                ColWidth = 0,
            });
            lstSearchInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 0,
            });
            // Column widths are taken from the filter text boxes so the grid columns line up with
            // them.
            lstSearchInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_SRV_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = txtNum.Width,
            });
            lstSearchInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "LGS_SRV_NAME_A",
                ColNameE = "LGS_SRV_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = txtName.Width,
            });
            // Each filter box's Name is set to the column it filters, and the language picks which
            // name column the name box searches; for any other language txtName keeps its XAML
            // name.
            txtNum.Name = "LGS_SRV_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_SRV_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_SRV_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            // Passes the table's group, table name and key column together with the column list;
            // the text boxes must already be registered and Page_Load must come after.
            _SrchBsic.mySearchOneColumn("LGS"
                , "LGS_SERVICES"
                , "LGS_SRV_ID"
                , lstSearchInfo, null);
            _SrchBsic.Page_Load();

        }

        void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared by the first result tagged "Binding", while the count label
            // is refreshed after every result.
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime)
                {
                    _SrchBsic.FlagFirstTime = false;
                }
            }
            lblResultCount.Content = _SrchBsic.toolsSearch.asyncVirtualC.Count.Nvl("");
        }

        /// <summary>
        /// Closed handler for the add and edit windows: it clears the busy indicator set when the
        /// window opened and rebinds, whether or not anything was saved.
        /// </summary>
        void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            //عند العودة من شاشة الإدخال
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Create the Busy Control for the View
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            // Start the animation to show the BusyControl
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 win1 = new FloatingWindow1();
            // An id of 0 opens the entry page for a new record.
            pgLgsMainServices pg2 = new pgLgsMainServices(0);
            win1.Closed += new EventHandler(pg_SubmitClicked);

            win1.rootGrid.Children.Add(pg2);
            win1.Width = 350;
            win1.Height = 220;
            // The hosted page gets its window and host so it can close and position itself.
            pg2.FloatingWindowHosted = win1;
            pg2.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(win1);
            win1.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete runs inside the Closed callback because the popup returns before the user
            // answers; nothing happens unless the user says yes.
            messageBox.Closed += (sender1, e1) => { 
                //استرجع نتيجة
                if (messageBox.DialogResult == true)
                {
                    //البيانات السجل المحدد
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from Tools.IsLoadingOrDeleted stops the delete for this
                    // row.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }


                    _obsDeletedEntitiesInfo.Clear();

                    DeletedEntityInfo obc = new DeletedEntityInfo();
                    obc.EntityName = "D";
                    obc.ColumnName = "Lgs_Srv_Id";
                    // A missing id becomes 0.
                    obc.ColumnData = _OneDicStringObj["LGS_SRV_ID"].Nvl(0M);

                    _obsDeletedEntitiesInfo.Add(obc);
                    // Create the Busy Control for the View
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    // Start the animation to show the BusyControl
                    MybusyIndicator.IsBusy = true;

                    svcLgsClient svcLgsObj = HitWcfFactory.Create<svcLgsClient>();
                    svcLgsObj.DeleteLgsServicesCompleted += new EventHandler<DeleteLgsServicesCompletedEventArgs>(DeleteLgsServices_Completed);
                    // The reply is handled in DeleteLgsServices_Completed, which either shows the
                    // error or refreshes the grid.
                    svcLgsObj.DeleteLgsServicesAsync(_obsDeletedEntitiesInfo);

                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsServices_Completed(object sender, DeleteLgsServicesCompletedEventArgs e)
        {
            // "CONTINUE" means success; any other string is the message shown to the user. The
            // busy indicator is cleared on both paths.
            string strRes = Tools.IsErrorEntity(e.Result);
            if (strRes != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strRes);
                return;
            }

            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            //البيانات السجل المحدد
            RowDic dicDGSelectedItem = (RowDic)dg1.SelectedItem;

            // Editing needs a selected row with a positive id; otherwise the click does nothing
            // and no busy indicator is shown.
            if (dicDGSelectedItem != null && dicDGSelectedItem["LGS_SRV_ID"].Nvl(0M) > 0)
            {
                // Create the Busy Control for the View
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                // Start the animation to show the BusyControl
                MybusyIndicator.IsBusy = true;

                FloatingWindow1 win1 = new FloatingWindow1();
                pgLgsMainServices pg2 = new pgLgsMainServices(dicDGSelectedItem["LGS_SRV_ID"].Nvl(0M));
                win1.Closed += new EventHandler(pg_SubmitClicked);

                win1.rootGrid.Children.Add(pg2);
                win1.Width = 350;
                win1.Height = 220;
                pg2.FloatingWindowHosted = win1;
                pg2.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(win1);
                win1.Show();
            }

        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The virtual collection fills a row's data only when the grid creates that row; the
            // header shows a 1-based number, so index 0 shows "1".
            int intInde = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(intInde);
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
        }
    }
}
