/*
 * Runs the search page for loading/unloading records. The constructor wraps grid dg1 in a
 * SearchBasic, ties the two filter boxes to query columns by renaming them, registers the result
 * columns, and only then calls Page_Load. Add and edit open a pgLgsLoadingUnloading editor in a
 * floating window, and that window's Closed event rebinds the search. Delete asks for
 * confirmation, sends the row id to the service, and rebinds on success. The shared _SrchBsic owns
 * the grid's virtual collection: dg1_LoadingRow fills it row by row, and SearchTable_Completed
 * reads its count.
 */
using System;
using RENVAREX.Silverlight.Utilities;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using RENVAREX.BasicEntities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.LgsLgsService;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsLoadingUnloadingSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng = RENVAREXLaneguage.Arabic;

        public pgLgsLoadingUnloadingSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // The SearchTableCompleted subscription is made before Page_Load. That way every
            // search that completes, the first one included, updates the result count label.
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> columnsInfo = new List<SearchColumnInfo>();
            // The id and RowNo columns get width 0, so they stay in each row without taking space.
            // The edit and delete handlers read LGS_LD_UNLD_ID from the row.
            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_ID", ColWidth = 0 });
            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // Each visible column takes the width of its filter text box.
            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            columnsInfo.Add(new SearchColumnInfo() { ColNameA = "LGS_LD_UNLD_NAME_A", ColNameE = "LGS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            /**** assign the text boxes names to the codes fields in it from the database table or view ***/
            txtNum.Name = "LGS_LD_UNLD_NUM";
            // Only the name column for the current language is searched. With any other language,
            // txtName keeps the name it was given in markup.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_LD_UNLD_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_LD_UNLD_NAME_E";
            }
            // The boxes are registered after they are renamed, because their Name is the column
            // they filter on.
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Sets up the search on LOADING_UNLOADING under "LGS", keyed by LGS_LD_UNLD_ID, with
            // the columns above. Page_Load runs only once this setup is in place.
            _SrchBsic.mySearchOneColumn("LGS", "LOADING_UNLOADING", "LGS_LD_UNLD_ID", columnsInfo, null);
            _SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Only a completion whose user state is "Binding" clears FlagFirstTime. The count
            // label is updated on every completion and shows an empty string when the count is
            // null.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Handles the editor window's Closed event whether or not anything was saved. It
            // clears the busy indicator set when the window opened and refetches the grid.
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatwin = new FloatingWindow1();
            // An id of 0 opens the editor for a new record.
            pgLgsLoadingUnloading ctl = new pgLgsLoadingUnloading(0m);

            floatwin.Closed += new EventHandler(pg_SubmitClicked);
            floatwin.rootGrid.Children.Add(ctl);
            floatwin.Width = 350;
            floatwin.Height = 220;
            // The editor gets both its hosting window and the host before the window is added and
            // shown.
            ctl.FloatingWindowHosted = floatwin;
            ctl.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatwin);
            floatwin.Show();
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The delete work runs only inside the Closed callback, and only when the user chose
            // Yes.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic() as RowDic;
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A nonzero result from Tools.IsLoadingOrDeleted stops the delete with no
                    // message.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                    {
                        return;
                    }
                    // The shared list is cleared so that only this row's id is sent. A missing id
                    // becomes 0.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _delEntityInfo = new DeletedEntityInfo();
                    _delEntityInfo.EntityName = "D";
                    _delEntityInfo.ColumnName = "Lgs_Ld_Unld_Id";
                    _delEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_LD_UNLD_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(_delEntityInfo);
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new proxy is created for each delete, and the handler is attached before
                    // the async call starts.
                    svcLgsClient proxy = RenvarexWcfFactory.Create<svcLgsClient>();
                    proxy.DeleteLgsLoadingUnloadingCompleted += new EventHandler<DeleteLgsLoadingUnloadingCompletedEventArgs>(DeleteLgsLoadingUnloading_Completed);
                    proxy.DeleteLgsLoadingUnloadingAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }
        private void DeleteLgsLoadingUnloading_Completed(object sender, DeleteLgsLoadingUnloadingCompletedEventArgs e)
        {
            // "CONTINUE" means success and leads to a rebind. Any other string is shown as the
            // error, and both paths clear the busy indicator.
            string strMessageErrors = Tools.IsErrorEntity(e.Result);
            if (strMessageErrors != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(strMessageErrors);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                _SrchBsic.Binding();
            }
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneDicStringObj = (RowDic)dg1.SelectedItem;
            decimal lgsLdUnldId = 0;
            // Edit does nothing unless a row is selected and its id is above 0.
            if (_OneDicStringObj != null && ToolsShare.Nvl(_OneDicStringObj["LGS_LD_UNLD_ID"], 0m) > 0)
            {
                lgsLdUnldId = ToolsShare.Nvl(_OneDicStringObj["LGS_LD_UNLD_ID"], 0m);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 floatwin = new FloatingWindow1();
                pgLgsLoadingUnloading ctl = new pgLgsLoadingUnloading(lgsLdUnldId as decimal?);

                floatwin.Closed += new EventHandler(pg_SubmitClicked);
                floatwin.rootGrid.Children.Add(ctl);
                floatwin.Width = 350;
                floatwin.Height = 220;
                ctl.FloatingWindowHosted = floatwin;
                ctl.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(floatwin);
                floatwin.Show();
            }
        }
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the row at this index. The row header shows a
            // 1-based number, so index 0 is labelled 1.
            int dtPageVRI = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(dtPageVRI);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
