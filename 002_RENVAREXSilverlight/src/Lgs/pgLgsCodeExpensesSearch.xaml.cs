/*
 * Lists logistics expense codes in a virtual-paging grid that is searched through a number box and
 * a name box, and lets the user add, edit or delete a code. The constructor starts an asynchronous
 * permission load and hides the layout until it returns. It then sets up a SearchBasic over dg1
 * with four columns. SearchTable_Completed updates the result count after each search. Add and
 * edit open pgLgsCodeExpenses in a floating window whose Closed event rebinds the grid, and delete
 * also rebinds after the service replies. Row data is pulled in lazily from dg1_LoadingRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.ComponentModel;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsCodeExpensesSearch : Page
    {
        /// <summary>
        /// Host supplied by whoever opens this page and handed on to each child window;
        /// btnAdd_Click and dg1btnEditDGRow_Click call its Add directly, so it must be set before
        /// either button is used.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        SearchBasic _SrchBsic;
        /// <summary>
        /// Payload for the delete service; it is cleared before each delete, so every request
        /// carries exactly one entry.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        // dictionary to edit grid row
        RowDic _OneDicStringObj;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Menu key handed to LangPermSetting to pick this screen's permissions and settings.
        /// </summary>
        string _ScreenPerm;
        /// <summary>
        /// Window that hosts this page; GetPerm_Completed resizes and centres it, so it has to be
        /// assigned before the permission call returns.
        /// </summary>
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            set { _FloatingWindowHosted = value; }
            get { return _FloatingWindowHosted; }
        }

        public pgLgsCodeExpensesSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuLogsCodeExpensesSearch";
            // Only Arabic and English change the flow direction; any other language keeps the XAML
            // default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += GetPerm_Completed;
            _LangPermSetting.GetPermAsync();
            // The page stays invisible until GetPerm_Completed has applied language texts and
            // hidden fields, then it sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += SearchTable_Completed;
            List<SearchColumnInfo> LsSerColDic = new List<SearchColumnInfo>();
            // The ID and row-number columns have zero width, so they exist in every RowDic without
            // being shown; delete and edit read LGS_COD_EXP_ID from them.
            LsSerColDic.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_ID", ColWidth = 0 });
            LsSerColDic.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            // Column widths are taken from the matching search boxes.
            LsSerColDic.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            LsSerColDic.Add(new SearchColumnInfo { ColNameA = "LGS_COD_EXP_NAME_A", ColNameE = "LGS_COD_EXP_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            // Each box is renamed to a column name before it is registered for search; the name
            // box gets the Arabic or English name column to match _Lng.
            txtNum.Name = "LGS_COD_EXP_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "LGS_COD_EXP_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "LGS_COD_EXP_NAME_E";
            }
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            // Table, key column and column list are all configured before Page_Load, which comes
            // last.
            _SrchBsic.mySearchOneColumn("LGS", "CODE_EXPENSES", "LGS_COD_EXP_ID", LsSerColDic);
            _SrchBsic.Page_Load();
        }
        /// <summary>
        /// Applies language texts, screen settings and hidden fields, then sizes the host window
        /// from the FORM_WIDTH and FORM_HEIGHT settings when they exist and centres it. For
        /// example, a host 1000 wide and a window 450 wide give an X position of (1000 - 450) / 2 =
        /// 275.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            var width = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
            var height = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
            if (width != null)
            {
                // A null stored width becomes 0 through Nvl.
                int v = ToolsShare.Nvl(width.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Width = Convert.ToInt32(v);
            }
            if (height != null)
            {
                int w = ToolsShare.Nvl(height.Scrn_Set_Field_Width, 0);
                FloatingWindowHosted.Height = Convert.ToInt32(w);
            }
            FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2,
                              (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            LayoutRoot.Opacity = 1;
        }
        /// <summary>
        /// A reply tagged "Binding" clears FlagFirstTime once, and every reply refreshes the label
        /// with the collection's current count.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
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
        /// Handler for the child windows' Closed event. It clears the busy state set when the
        /// window was opened and reloads the grid, whether or not anything was saved.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        /// <summary>
        /// Opens the editor with id 0 in a 450×300 floating window; the busy indicator stays on
        /// until the window closes and pg_SubmitClicked runs.
        /// </summary>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var form = new FloatingWindow1();
            var cnt = new pgLgsCodeExpenses(0);
            form.Closed += new EventHandler(pg_SubmitClicked);
            form.rootGrid.Children.Add(cnt);
            form.Width = 450;
            form.Height = 300;
            cnt.FloatingWindowHosted = form;
            cnt.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(form);
            form.Show();
        }
        /// <summary>
        /// The delete runs only if the user answers Yes in the confirmation popup, and it uses the
        /// grid row selected at that moment.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Nothing is sent when Tools.IsLoadingOrDeleted reports a nonzero value for
                    // the selected row.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo objWarehouse = new DeletedEntityInfo();
                    objWarehouse.EntityName = "D";
                    objWarehouse.ColumnName = "Lgs_Cod_Exp_Id";
                    // Row ID as decimal, falling back to 0 when the cell is null.
                    objWarehouse.ColumnData = ToolsShare.Nvl(_OneDicStringObj["LGS_COD_EXP_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(objWarehouse);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    RENVAREX.Silverlight.LgsLgsService.svcLgsClient svcLgsObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LgsLgsService.svcLgsClient>();
                    svcLgsObj.DeleteCodeExpensesCompleted += DeleteCodeExpenses_Completed;
                    svcLgsObj.DeleteCodeExpensesAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, RENVAREX.Silverlight.Buttons.YesNo);

        }
        /// <summary>
        /// A result other than "CONTINUE" is shown as a message and the grid is left as it is;
        /// otherwise the grid is rebound so the deleted row disappears.
        /// </summary>
        private void DeleteCodeExpenses_Completed(object sender, RENVAREX.Silverlight.LgsLgsService.DeleteCodeExpensesCompletedEventArgs e)
        {
            string str = Tools.IsErrorEntity(e.Result);
            if (str != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(str);
                return;
            }
            MybusyIndicator.IsBusy = false;
            _SrchBsic.Binding();
        }
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            var rd = (RowDic)dg1.SelectedItem;
            // Edit opens only for a selected row whose ID is above 0, and the editor receives that
            // ID.
            if (rd != null && ToolsShare.Nvl(rd["LGS_COD_EXP_ID"], 0m) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var form = new FloatingWindow1();
                var cnt = new pgLgsCodeExpenses(ToolsShare.Nvl(rd["LGS_COD_EXP_ID"], 0m));
                form.Closed += new EventHandler(pg_SubmitClicked);
                form.rootGrid.Children.Add(cnt);
                form.Width = 450;
                form.Height = 300;
                cnt.FloatingWindowHosted = form;
                cnt.FloatingWinHst = this.FloatingWinHst;
                FloatingWinHst.Add(form);
                form.Show();
            }

        }
        /// <summary>
        /// Asks the virtual collection to fill the row at this index before it is shown, and
        /// numbers the header from 1, so index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int currentRowIndex = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(currentRowIndex);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
