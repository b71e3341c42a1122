/*
 * Lists item colours in grid dg1 and lets the user filter, add, edit and delete them. SearchBasic
 * runs queries on INV_REF / ITEMS_COLORS keyed by ITM_CLR_ID, filtered by two text boxes renamed
 * to the matching database columns. Add and edit open pgInvItemsColors in a FloatingWindow1 placed
 * in FloatingWinHst, and closing that window reruns the search through pg_SubmitClicked. Delete
 * sends one DeletedEntityInfo to the colours service and rebinds on success. Grid rows are filled
 * on demand as they load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.RefInvItemsColorsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Entities.OtherEntities;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Reference.ItemsColors
{
    public partial class pgInvItemsColorsSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private string _ScreenPerm = "mnuItemsColorsSearch";
        SearchBasic _SrchBsic;
        /// <summary>
        /// Entities sent to the delete service; refilled on each delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Row picked for the latest delete.
        /// </summary>
        RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;

        public pgInvItemsColorsSearch()
        {
            this._Lng = CommonValues.Lng;
            InitializeComponent();

            this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            this._SrchBsic = new SearchBasic(dg1);
            // Wired before Page_Load so the first search completion also updates the count label.
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> ColInfoLst = new List<SearchColumnInfo>();
            // Width 0 keeps the id and row number in the results without a visible column. The
            // visible columns take their widths from the filter boxes so the headers line up with
            // them.
            ColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_CLR_ID", ColWidth = 0 });
            ColInfoLst.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            ColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_CLR_NUM",ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            // ColNameE gives the English-name column used in place of the Arabic one.
            ColInfoLst.Add(new SearchColumnInfo { ColNameA = "ITM_CLR_NAME_A", ColNameE = "ITM_CLR_NAME_E",ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            //هنا يتم تسمية مربعات النص لتكون نفسها اسماء الحقول في قاعدة البيانات
            //name textbox as field name in data base
            txtNum.Name = "ITM_CLR_NUM";
            // The name box is renamed to the column for the current language before the boxes are
            // registered below, so each filter applies to that column.
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "ITM_CLR_NAME_A";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "ITM_CLR_NAME_E";
            }

            this._SrchBsic.AddTextBoxToSearchLst(txtNum);
            this._SrchBsic.AddTextBoxToSearchLst(txtName);
            // Registers the table, key column and column list. Page_Load is called only after the
            // filter boxes and columns are in place.
            this._SrchBsic.mySearchOneColumn("INV_REF", "ITEMS_COLORS", "ITM_CLR_ID", ColInfoLst, null);
            this._SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {

            // FlagFirstTime is cleared after the first completion tagged "Binding"; the result
            // count label is refreshed on every completion.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && this._SrchBsic.FlagFirstTime == true)
            {
                this._SrchBsic.FlagFirstTime = false;
            }


            lblResultCount.Content = ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC.Count,"");
        }

        /// <summary>
        /// Closed handler of the editor window, so it runs on save and on cancel alike. It clears
        /// the busy indicator set by add or edit and rebinds so changes show in the grid.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;
            this._SrchBsic.Binding();

        }

        /// <summary>
        /// Opens the editor with id 0, which it treats as a new record, in a 350 by 220 window.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            FloatingWindow1 FloatingWindowObj = new FloatingWindow1();
            pgInvItemsColors UC = new pgInvItemsColors(0m);

            FloatingWindowObj.Closed += new EventHandler(pg_SubmitClicked);
            FloatingWindowObj.rootGrid.Children.Add(UC);
            FloatingWindowObj.Width = 350;
            FloatingWindowObj.Height = 220;

            // The editor resizes and closes this window through FloatingWindowHosted.
            UC.FloatingWindowHosted = FloatingWindowObj;
            UC.FloatingWinHst = this.FloatingWinHst;

            this.FloatingWinHst.Add(FloatingWindowObj);


            FloatingWindowObj.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp MessageBox = new MessageBoxPopUp();
            MessageBox.Closed += delegate (object sender1, EventArgs e1)
            {
                // Only Yes continues; closing the box any other way leaves the row untouched.
                if (MessageBox.DialogResult == true)
                {
                    // The empty dictionary is replaced at once by the clicked row.
                    this._OneDicStringObj = this._SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    this._OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;

                    // A row for which IsLoadingOrDeleted returns anything other than 0 is skipped.
                    if (Tools.IsLoadingOrDeleted(this._OneDicStringObj) != 0) { return; };

                    // Cleared on every delete so only the clicked row is sent.
                    this._obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo DeleteParent = new DeletedEntityInfo();

                    DeleteParent.EntityName = "D";
                    DeleteParent.ColumnName = "Itm_Clr_Id";
                    // The row's ITM_CLR_ID is sent as the key, or 0 if the cell is null.
                    DeleteParent.ColumnData = ToolsShare.Nvl(_OneDicStringObj["ITM_CLR_ID"], 0m);
                    this._obsDeletedEntitiesInfo.Add(DeleteParent);

                    this.MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;

                    svcInvItemsColorsClient ws = HitWcfFactory.Create<svcInvItemsColorsClient>();
                    ws.DeleteInvItemsColorsCompleted += new EventHandler<DeleteInvItemsColorsCompletedEventArgs>(DeleteInvItemsColors_Completed);
                    ws.DeleteInvItemsColorsAsync(this._obsDeletedEntitiesInfo);
                }
            };
            MessageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNo);

           
        }
        /// <summary>
        /// Uses the same "CONTINUE" check as saving. On failure the message is shown and the grid
        /// is left as is. On success the grid is rebound so the deleted row disappears.
        /// </summary>
        private void DeleteInvItemsColors_Completed(object sender, DeleteInvItemsColorsCompletedEventArgs e)
        {
            // التحقق من نجاح عملية الحذف
            string Result = Tools.IsErrorEntity(e.Result);
            if (Result != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Result);
                return;
            }

            this.MybusyIndicator.IsBusy = false;
            this._SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // This local shadows the _OneDicStringObj field. Rows whose id is zero, null or
            // negative open no editor.
            RowDic _OneDicStringObj = (RowDic)((FrameworkElement)sender).DataContext;

            if (ToolsShare.Nvl(_OneDicStringObj["ITM_CLR_ID"], 0m) > 0)
            {
                this.MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;

                FloatingWindow1 FloatingWindowObj = new FloatingWindow1();

                pgInvItemsColors UC = new pgInvItemsColors(ToolsShare.Nvl(_OneDicStringObj["ITM_CLR_ID"], 0m));
                FloatingWindowObj.Closed += new EventHandler(pg_SubmitClicked);
                FloatingWindowObj.rootGrid.Children.Add(UC);
                FloatingWindowObj.Width = 350;
                FloatingWindowObj.Height = 220;

                UC.FloatingWindowHosted = FloatingWindowObj;
                UC.FloatingWinHst = this.FloatingWinHst;

                this.FloatingWinHst.Add(FloatingWindowObj);

                FloatingWindowObj.Show();
            }
        }

        /// <summary>
        /// Asks the virtual collection to load the data for this index, then numbers the row header
        /// from 1; for example, index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int ind = e.Row.GetIndex();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadRow(ind);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
    }
}
