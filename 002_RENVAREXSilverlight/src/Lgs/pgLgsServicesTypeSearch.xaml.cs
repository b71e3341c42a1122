/*
 * Lists service type records in a searchable grid and offers add, edit and delete actions.
 * SearchBasic drives the grid; it gets the column layout and the two filter text boxes, whose
 * names match the columns they filter. Add and edit both open pgLgsServicesType in a floating
 * window, and the window's Closed event re-runs the search whether or not anything was saved.
 * Delete first asks for confirmation, then sends a single-entry list holding the selected row's id
 * and rebinds the grid when the service reports success.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities.LGS;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.LgsLgsService;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsServicesTypeSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        /// <summary>
        /// Holds the entries for one delete request; it is cleared before each request so only the
        /// current row is sent.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// Holds the grid row chosen for deletion.
        /// </summary>
        private RowDic _OneDicStringObj;
        private RENVAREXLaneguage _Lng;

        public pgLgsServicesTypeSearch()
        {
            this._Lng = CommonValues.Lng;
            InitializeComponent();
            this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // SearchBasic wraps dg1, and its search service completion is hooked here so the
            // result count label updates after every search.
            this._SrchBsic = new SearchBasic(dg1);
            // A-Events
            this._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            //==========B-Table=================
            List<SearchColumnInfo> colsNamesLst = new List<SearchColumnInfo>(){
                new SearchColumnInfo{ColNameA="LGS_SRV_TYPE_ID",ColWidth=0 },
                new SearchColumnInfo{ColNameA = "RowNo", ColWidth = 0 },
                new SearchColumnInfo { ColNameA = "LGS_SRV_TYPE_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = this.txtNum.Width },
                new SearchColumnInfo { ColNameA = "LGS_SRV_TYPE_NAME_A", ColNameE = "LGS_SRV_TYPE_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = this.txtName.Width },
            };
            // In the column list above, the ID and RowNo columns have width 0, and the visible
            // columns take the widths of their filter boxes. Each filter box is renamed to its
            // column; the name box becomes the _A or _E column to match the current language.
            this.txtNum.Name = "LGS_SRV_TYPE_NUM";
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtName.Name = "LGS_SRV_TYPE_NAME_A";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.txtName.Name = "LGS_SRV_TYPE_NAME_E";
            }

            // C-Build Search
            this._SrchBsic.AddTextBoxToSearchLst(this.txtNum);
            // Both filter boxes are registered before mySearchOneColumn connects the table and
            // Page_Load starts the page, and that order is kept here.
            this._SrchBsic.AddTextBoxToSearchLst(this.txtName);
            // D-Connect Search Property
            this._SrchBsic.mySearchOneColumn("LGS", "LGS_SERVICES_TYPE", "LGS_SRV_TYPE_ID", colsNamesLst, null);
            // E-
            this._SrchBsic.Page_Load();
        }

        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared on the first completed search whose user state is
            // "Binding".
            if ((ToolsShare.Nvl(e.UserState, "") == "Binding") && (this._SrchBsic.FlagFirstTime == true))
            {
                this._SrchBsic.FlagFirstTime = false;
            }
            // Shows how many rows the virtual collection now holds.
            this.lblResultCount.Content = ToolsShare.Nvl(this._SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // Runs on every close of an add or edit window, saved or not. It releases the busy
            // indicator set when the window opened and refreshes the grid.
            this.MybusyIndicator.IsBusy = false;
            this._SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            FloatingWindow1 openedframe = new FloatingWindow1();
            // Passing 0 opens the form empty, so its save creates a new record.
            pgLgsServicesType pgClass = new pgLgsServicesType(0);
            openedframe.Closed += new System.EventHandler(this.pg_SubmitClicked);
            openedframe.rootGrid.Children.Add(pgClass);
            openedframe.Width = 350;
            openedframe.Height = 220;
            // The form needs its window reference before its permission reply arrives, because
            // that reply centers the window.
            pgClass.FloatingWindowHosted = openedframe;
            pgClass.FloatingWinHst = this.FloatingWinHst;
            this.FloatingWinHst.Add(openedframe);
            openedframe.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // Deletion proceeds only when the user confirms the dialog; it acts on whatever row is
            // selected at that moment.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    this._OneDicStringObj = this._SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    this._OneDicStringObj = (RowDic)this.dg1.SelectedItem;
                    // Rows still loading or already deleted are skipped without calling the
                    // service.
                    if (Tools.IsLoadingOrDeleted(this._OneDicStringObj) != 0) { return; }
                    this._obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo OneDeletedIObj = new DeletedEntityInfo();
                    OneDeletedIObj.EntityName = "D";
                    OneDeletedIObj.ColumnName = "Lgs_Srv_Type_Id";
                    // Identifies the row by its LGS_SRV_TYPE_ID cell, falling back to 0.
                    OneDeletedIObj.ColumnData = ToolsShare.Nvl(this._OneDicStringObj["LGS_SRV_TYPE_ID"], 0m);
                    this._obsDeletedEntitiesInfo.Add(OneDeletedIObj);
                    this.MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    this.MybusyIndicator.IsBusy = true;
                    svcLgsClient svcObj = RenvarexWcfFactory.Create<svcLgsClient>();
                    svcObj.DeleteLgsServicesTypeCompleted += new EventHandler<DeleteLgsServicesTypeCompletedEventArgs>(DeleteLgsServicesType_Completed);
                    svcObj.DeleteLgsServicesTypeAsync(this._obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void DeleteLgsServicesType_Completed(object sender, DeleteLgsServicesTypeCompletedEventArgs e)
        {
            // A transport error is checked before the result entity's own error message, and
            // either one stops the grid refresh.
            if (e.Error != null)
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            string Message = Tools.IsErrorEntity(e.Result);
            if (Message != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Message);
                return;
            }
            this.MybusyIndicator.IsBusy = false;
            // Rebinding reloads the grid so the deleted row disappears.
            this._SrchBsic.Binding();
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic OneDicObj = (RowDic)this.dg1.SelectedItem;
            // Edit acts only when a row is selected and it carries a positive id; otherwise the
            // click does nothing.
            if (OneDicObj != null && ToolsShare.Nvl(OneDicObj["LGS_SRV_TYPE_ID"], 0m) > 0)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;
                FloatingWindow1 openedframe = new FloatingWindow1();
                pgLgsServicesType pgClass = new pgLgsServicesType(ToolsShare.Nvl(OneDicObj["LGS_SRV_TYPE_ID"], 0m));
                openedframe.Closed += new System.EventHandler(this.pg_SubmitClicked);
                openedframe.rootGrid.Children.Add(pgClass);
                openedframe.Width = 350;
                openedframe.Height = 220;
                pgClass.FloatingWindowHosted = openedframe;
                pgClass.FloatingWinHst = this.FloatingWinHst;
                this.FloatingWinHst.Add(openedframe);
                openedframe.Show();
            }
        }

        private void dg1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the row the grid is materializing, and numbers
            // the header from one; for example, index 0 shows 1.
            int index = e.Row.GetIndex();
            this._SrchBsic.toolsSearch.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
