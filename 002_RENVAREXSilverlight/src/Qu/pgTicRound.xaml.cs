/*
 * Edits the list of ticket rounds for one company through a grid (dg1) and a side panel (sp1) that
 * adds or edits one row at a time. The constructor starts two async service calls: one for
 * language and permission settings, and one for the combo lists. Selecting a company fetches its
 * rounds into _ObsRound_Cmp. All edits stay in memory. Rows that were already saved and are then
 * deleted are queued in _ObsDeletedEntitiesInfo. Save sends the rows and the queue in one call and
 * then reloads the company's rounds, which resets the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.QuTicService;
using System.Collections.ObjectModel;
using RENVAREX.Entities.QU;
using RENVAREX.BasicEntities;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Search;
using System.Data;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicRound : Page
    {

        #region 1- Initialize

        // Controls
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Empty string means the panel adds a new row; otherwise it holds, as text, the grid index
        /// of the row being edited.
        /// </summary>
        string _sp1RowIndex = "";
        /// <summary>
        /// Ids of the row loaded into the panel; 0 for a new row, and sent with the row so the
        /// service can tell inserts from updates.
        /// </summary>
        decimal _sp1RndId;
        decimal _sp1TicBusId;

        /// <summary>
        /// Shared with the TextChangeFlag set up in the constructor; sp1txtTicBusName_LostFocus
        /// reads and resets it so a bus search runs only after the text was edited.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Deletions of previously saved rows, held until Save and cleared whenever rounds are
        /// reloaded.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Working copy of the selected company's rounds, bound to dg1; the panel reads and writes
        /// rows in it by index.
        /// </summary>
        ObservableCollection<Round_Cmp> _ObsRound_Cmp;
        ObservableCollection<ListOfCombo> _LstCombo;
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// SearchBus adds its window to this host, so the containing page has to set it before a
        /// bus search is started.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuTicRound";
        TabInexOrder tabOrder = new TabInexOrder();

        public pgTicRound()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            MyValidation();
            _sp1RndId = 0;
            _sp1TicBusId = 0;
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsRound_Cmp = new ObservableCollection<Round_Cmp>();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Stays busy until FillComboes_Completed hides the indicator.
            MybusyIndicator.IsBusy = true;
            #region  1-1 Fill languageSetting
            if (_Lng == RENVAREXLaneguage.Arabic)
            { LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft; }
            else if (_Lng == RENVAREXLaneguage.English)
            { LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight; }
            #endregion

            #region 1-2 Load Languages and Permissions
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Results arrive in GetPerm_Completed, which also makes the page visible again after
            // the opacity is set to 0 below.
            _LangPermSetting.GetPermAsync();
            #endregion

            LayoutRoot.Opacity = 0;
            // Connects the bus-name box to _TextChangedFlag.
            new TextChangeFlag(sp1txtTicBusName, _TextChangedFlag);
            sp1txtTicBusName.Visibility = Visibility.Collapsed;
            sp1spTicBusName.Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTicBusName")].Visibility = System.Windows.Visibility.Collapsed;
            // The bus-name box, its panel and its grid column are shown only when the
            // ActiveNewTicket setting is 1; btnAddRow validates the bus name only while the box is
            // visible.
            if (RENVAREXCommonDic.SpecialSetting["ActiveNewTicket"] == 1)
            {
                sp1txtTicBusName.Visibility = Visibility.Visible;
                sp1spTicBusName.Visibility = Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtTicBusName")].Visibility = System.Windows.Visibility.Visible;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            svcTicClient proxy = RenvarexWcfFactory.Create<svcTicClient>();
            proxy.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            proxy.FillComboesAsync();
        }
        /// <summary>
        /// Registers the panel controls in tab order. ScrollWidth starts at 96, and the panel width
        /// is taken from whatever value ControlLstAdd leaves in it once every control is added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbCmpId, "");
            tabOrder.ControlLstAdd(btnAddRow);
            tabOrder.ControlLstAdd(sp1txtRndNameA);
            tabOrder.ControlLstAdd(sp1tmpRndTime);
            tabOrder.ControlLstAdd(sp1txtTicBusName);
            tabOrder.ControlLstAdd(sp1ckbRndEnableFlag);
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnSave);
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// These rules are only checked when btnAddRow_Click raises them.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation Cv = new CustomValidation();
            cmbCmpId.SetValidationCmb(Cv, ValidationType.NotNullOnSaveCmb);
            sp1txtRndNameA.SetValidation(Cv, ValidationType.NotNullOnSave);
            sp1txtTicBusName.SetValidation(Cv, ValidationType.NotNullOnSave);
        }
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity returns "CONTINUE" when the first item is not an error entity;
                // anything else is the message to show.
                var IsErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // Reading e.Result throws when the call failed, which lands here and shows the
                // service error instead.
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }
            _LstCombo = e.Result;
            // Only entries tagged "lstCompanies" feed the company combo; with none, the page
            // cannot work and the MustDirect message is shown.
            var lstCmp = _LstCombo.Where(p => p.EntityName == "lstCompanies").ToList();
            if (lstCmp.Count == 0) { MessageBox.Show(RENVAREXMessages.MustDirect); return; }
            cmbCmpId.ItemsSource = lstCmp;
            cmbCmpId.SelectedValuePath = "Id";
            cmbCmpId.DisplayMemberPath = "NameA";
            // Selecting the first company raises cmbCmpId_SelectionChanged, which loads that
            // company's rounds.
            cmbCmpId.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
        }
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies labels and permissions first, then reveals the page hidden in the
            // constructor.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        #endregion

        #region 2- Sp1 RoundsList LineCommands
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The index is kept as text so that an empty string can mark add mode.
            _sp1RowIndex = Convert.ToString(dg1.SelectedIndex);
            if (dg1.SelectedIndex < 0) { _sp1RowIndex = ""; return; }
            var RowIndex = Convert.ToInt32(_sp1RowIndex);
            _sp1RndId = ToolsShare.Nvl(_ObsRound_Cmp[RowIndex].Rnd_Id, 0);
            _sp1TicBusId = ToolsShare.Nvl(_ObsRound_Cmp[RowIndex].Tic_Bus_Id, 0);
            sp1ckbRndEnableFlag.IsChecked = ToolsShare.NvlIntToBool(_ObsRound_Cmp[RowIndex].Rnd_Enable_Flag, false);
            // Rnd_Time is expected in the "HH:mm" form written by btnAddRow_Click. For example,
            // "07:45" gives hour "07" and minute "45", and the picker receives a DateTime whose
            // time part is 07:45.
            var hour = _ObsRound_Cmp[RowIndex].Rnd_Time.Substring(0, 2);
            var minute = _ObsRound_Cmp[RowIndex].Rnd_Time.Substring(3, 2);
            sp1tmpRndTime.Value = new DateTime(new TimeSpan(ToolsShare.Nvl(hour, 0), ToolsShare.Nvl(minute, 0), 0).Ticks);

            sp1txtRndNameA.Text = ToolsShare.Nvl(_ObsRound_Cmp[RowIndex].Rnd_Name_A, "");
            sp1txtTicBusName.Text = ToolsShare.Nvl(_ObsRound_Cmp[RowIndex].Tic_Bus_Name, "");
            txbAddRow.Text = RENVAREXMessages.Edit;
            sp1txtRndNameA.SelectAll();
            sp1txtRndNameA.Focus();
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Selects the row that owns the clicked button, so SelectedIndex below points at it
            // when the dialog closes.
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Only rows with a saved Rnd_Id need a server delete; unsaved rows are simply
                    // dropped from the collection.
                    if (ToolsShare.Nvl(_ObsRound_Cmp[dg1.SelectedIndex].Rnd_Id, 0) != 0)
                    {
                        DeletedEntityInfo oDelMeas_Mas = new DeletedEntityInfo();
                        oDelMeas_Mas.EntityName = "TicRounds";
                        oDelMeas_Mas.ColumnName = "Rnd_Id";
                        oDelMeas_Mas.ColumnData = ToolsShare.Nvl(_ObsRound_Cmp[dg1.SelectedIndex].Rnd_Id, 0);
                        _ObsDeletedEntitiesInfo.Add(oDelMeas_Mas);
                    }
                    var delIndex = dg1.SelectedIndex;
                    _ObsRound_Cmp.RemoveAt(delIndex);
                    // Keeps the edited index aligned with the shrunken list. If row 5 is being
                    // edited and row 2 is deleted, the panel now points at row 4. Deleting the
                    // edited row itself clears the panel back to add mode.
                    if (_sp1RowIndex != "")
                    {
                        var editIndex = Convert.ToInt32(_sp1RowIndex);
                        if (editIndex == delIndex) { ClearSp1(); txbAddRow.Text = RENVAREXMessages.btnAddRow; }
                        else if (editIndex > delIndex) { _sp1RowIndex = Convert.ToString(editIndex - 1); }
                    }
                    MybusyIndicator.IsBusy = false;

                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

        }
        #endregion

        #region 3- Sp1 Buttons events
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
        /// <summary>
        /// Returns the panel to add mode; the button caption is reset by the callers that need it.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1RndId = 0;
            _sp1TicBusId = 0;
            sp1ckbRndEnableFlag.IsChecked = false;
            sp1txtRndNameA.Text = "";
            sp1txtTicBusName.Text = "";
            validationSummary.Errors.Clear();
        }
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            cmbCmpId.RaiseValidationErrorCmb();
            sp1txtRndNameA.RaiseValidationError();
            if (sp1txtTicBusName.Visibility == Visibility.Visible)
            {
                sp1txtTicBusName.RaiseValidationError();
            }
            // Any raised rule stops the add, and the summary shows the errors.
            if (validationSummary.HasDisplayedErrors) { return; }

            Round_Cmp Round_Cmp_Row = new Round_Cmp();
            Round_Cmp_Row.Rnd_Enable_Flag = ToolsShare.NvlBoolToInt(sp1ckbRndEnableFlag.IsChecked, 0);
            Round_Cmp_Row.Rnd_Name_A = ToolsShare.Nvl(sp1txtRndNameA.Text, "");
            Round_Cmp_Row.Tic_Bus_Name = ToolsShare.Nvl(sp1txtTicBusName.Text, "");
            Round_Cmp_Row.Cmp_Id = ToolsShare.Nvl(cmbCmpId.SelectedValue, 0);
            Round_Cmp_Row.Tic_Bus_Id = ToolsShare.Nvl(_sp1TicBusId, 0);
            Round_Cmp_Row.Rnd_Id = ToolsShare.Nvl(_sp1RndId, 0);
            // A missing time stops the add with focus on the picker; the row built above is
            // discarded, so nothing in the grid changes.
            if (sp1tmpRndTime.Value == null) { sp1tmpRndTime.Focus(); return; }
            var dt = sp1tmpRndTime.Value.Value;
            // The 24-hour "HH:mm" format is what dg1btnEditDGRow_Click parses back by position.
            Round_Cmp_Row.Rnd_Time = dt.ToString("HH:mm");
            if (ToolsShare.Nvl(_sp1RowIndex, "").Length == 0)
            {
                _ObsRound_Cmp.Add(Round_Cmp_Row);
                // Scrolls to the new last row; ConnectScrolls exists only after Page_Loaded, and
                // any failure here is ignored.
                try { dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum); }
                catch { }
            }
            else if (ToolsShare.Nvl(_sp1RowIndex, "").Length > 0)
            {
                // The slot is set to null before the new row is stored, so the grid receives two
                // replace notifications for that index.
                _ObsRound_Cmp[(ToolsShare.Nvl(_sp1RowIndex, 0))] = null;
                _ObsRound_Cmp[(ToolsShare.Nvl(_sp1RowIndex, 0))] = Round_Cmp_Row;
            }
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsRound_Cmp;
            ClearSp1();
        }

        #endregion

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links the scroll viewer, grid and panel, which btnAddRow_Click relies on for
            // scrolling.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            cmbCmpId.Focus();
        }

        #region 4- Save data

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            Save();
        }
        /// <summary>
        /// Builds TicRounds from the grid rows. Tic_Bus_Name is not copied, so the bus is sent only
        /// by Tic_Bus_Id. Rnd_Name_E is never set by the panel and is sent as "" when null.
        /// </summary>
        void Save()
        {
            TicRounds oTicRounds;
            ObservableCollection<TicRounds> oTicRoundsInput = new ObservableCollection<TicRounds>();
            foreach (var p in _ObsRound_Cmp)
            {
                oTicRounds = new TicRounds();
                oTicRounds.Rnd_Enable_Flag = ToolsShare.Nvl(p.Rnd_Enable_Flag, 0);
                oTicRounds.Rnd_Name_A = ToolsShare.Nvl(p.Rnd_Name_A, "");
                oTicRounds.Rnd_Name_E = ToolsShare.Nvl(p.Rnd_Name_E, "");
                oTicRounds.Cmp_Id = ToolsShare.Nvl(p.Cmp_Id, 0);
                oTicRounds.Tic_Bus_Id = ToolsShare.Nvl(p.Tic_Bus_Id, 0);
                oTicRounds.Rnd_Id = ToolsShare.Nvl(p.Rnd_Id, 0);
                oTicRounds.Rnd_Time = ToolsShare.Nvl(p.Rnd_Time, "");
                oTicRoundsInput.Add(oTicRounds);
            }
            svcTicClient proxy = RenvarexWcfFactory.Create<svcTicClient>();
            proxy.SaveRoundsCompleted += new EventHandler<SaveRoundsCompletedEventArgs>(SaveRounds_Completed);
            // The current rows and the queued deletions go in one call, and the queue is cleared
            // only by the reload that follows the save.
            proxy.SaveRoundsAsync(oTicRoundsInput, _ObsDeletedEntitiesInfo);

        }
        private void SaveRounds_Completed(object sender, SaveRoundsCompletedEventArgs e)
        {
            // A result of -999 shows the NumFoundReadd message; any other result is first checked
            // as an error entity.
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string r = Tools.IsErrorEntity(e.Result);
                if (r != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(r);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            // A positive result becomes the selected company before its rounds are reloaded.
            if (e.Result > 0)
            {
                cmbCmpId.SelectedValue = ToolsShare.Nvl(e.Result, 0m);
            }
            svcTicClient proxy = RenvarexWcfFactory.Create<svcTicClient>();
            proxy.GetRound_CmpFromCmpIdCompleted += new EventHandler<GetRound_CmpFromCmpIdCompletedEventArgs>(GetRound_CmpFromCmpId_Completed);
            proxy.GetRound_CmpFromCmpIdAsync(ToolsShare.Nvl(cmbCmpId.SelectedValue, 0));
        }

        #endregion

        /// <summary>
        /// Discards unsaved edits and queued deletions by reloading the selected company's rounds
        /// from the service.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbCmpId.SelectedValue, 0) > 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                MybusyIndicator.IsBusy = true;
                svcTicClient proxy = RenvarexWcfFactory.Create<svcTicClient>();
                proxy.GetRound_CmpFromCmpIdCompleted += new EventHandler<GetRound_CmpFromCmpIdCompletedEventArgs>(GetRound_CmpFromCmpId_Completed);
                proxy.GetRound_CmpFromCmpIdAsync(ToolsShare.Nvl(cmbCmpId.SelectedValue, 0));
            }
        }

        private void GetRound_CmpFromCmpId_Completed(object sender, GetRound_CmpFromCmpIdCompletedEventArgs e)
        {
            try
            {
                var IsErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (IsErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(IsErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; }
            }

            // A non-empty result replaces the collection. An empty result clears the existing
            // collection instead, or creates one if none exists, so the grid never binds to null.
            if (e.Result.Count > 0)
            {
                _ObsRound_Cmp = e.Result;
            }
            else if (_ObsRound_Cmp == null)
            {
                _ObsRound_Cmp = new ObservableCollection<Round_Cmp>();
            }
            else
            {
                _ObsRound_Cmp.Clear();
            }
            ClearSp1();
            // The reloaded rows reflect the server state, so pending deletions no longer apply.
            _ObsDeletedEntitiesInfo.Clear();
            dg1.ItemsSource = _ObsRound_Cmp;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Every company change reloads the grid, which drops unsaved edits and queued deletions
        /// for the previous company.
        /// </summary>
        private void cmbCmpId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            svcTicClient proxy = RenvarexWcfFactory.Create<svcTicClient>();
            proxy.GetRound_CmpFromCmpIdCompleted += new EventHandler<GetRound_CmpFromCmpIdCompletedEventArgs>(GetRound_CmpFromCmpId_Completed);
            proxy.GetRound_CmpFromCmpIdAsync(ToolsShare.Nvl(cmbCmpId.SelectedValue, 0));
        }

        private void sp1txtTicBusName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The flag is reset before searching, so leaving the box again without typing does not
            // reopen the search.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchBus(false);
            }
        }
        /// <summary>
        /// Opens the bus search window limited to the selected company. With isEmpty true, no
        /// search value is passed; otherwise the typed name, trimmed, is used as the search value.
        /// </summary>
        private void SearchBus(bool isEmpty)
        {
            List<SearchColumnInfo> frmSearchSowArticlesSetupColumns = new List<SearchColumnInfo>();
            // Zero-width columns are not displayed but are still returned; TIC_BUS_ID is read back
            // in frmSearchBus_Closed.
            frmSearchSowArticlesSetupColumns.Add(new SearchColumnInfo { ColNameA = "TIC_BUS_ID", ColWidth = 0 });
            frmSearchSowArticlesSetupColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            frmSearchSowArticlesSetupColumns.Add(new SearchColumnInfo { ColNameA = "TIC_BUS_NAME", ColHeaderA = "الوصف", ColHeaderE = "Description", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            frmSearchSowArticlesSetupColumns.Add(new SearchColumnInfo { ColNameA = "CMP_NAME_A", ColNameE = "CMP_NAME_E", ColHeaderA = "الشركة", ColHeaderE = "Companies", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            FloatingWindow1 chWin = new FloatingWindow1();
            SearchLargeData SearchSow = null;
            // Appended to the search query so only buses of the selected company are listed; 0 is
            // used when no company is selected.
            string AddToColSql = " AND CMP_ID= " + ToolsShare.Nvl(cmbCmpId.SelectedValue, 0);
            SearchSow = new SearchLargeData("TICKET", "TIC_BUS", "TIC_BUS_ID", frmSearchSowArticlesSetupColumns, AddToColSql);
            if (!ToolsShare.Nvl(isEmpty, false))
            {
                SearchSow.SearchValue = sp1txtTicBusName.Text.Trim();
            }
            SearchSow.FocusedControlAfterClosed = this.sp1txtTicBusName;
            SearchSow.FloatingWindowHosted = chWin;
            chWin.rootGrid.Children.Add(SearchSow);
            chWin.Width = 400;
            chWin.Height = 400;
            this.FloatingWinHst.Add(chWin);
            string Head = "Window ";
            chWin.Title = Head;
            // The result is applied in frmSearchBus_Closed.
            SearchSow.Closed += new EventHandler(frmSearchBus_Closed);
            SearchSow.ShowAndCloseIfOneRowFound();
        }
        private void frmSearchBus_Closed(object sender, EventArgs e)
        {
            SearchBasic SearchSow = sender as SearchBasic;
            // A confirmed choice sets both the id and the name. Any other close clears both, so a
            // typed name never stays without a matching bus id.
            if (SearchSow.DialogResult == true)
            {
                _sp1TicBusId = ToolsShare.Nvl(SearchSow.ReValueDic["TIC_BUS_ID"], 0);
                sp1txtTicBusName.Text = ToolsShare.Nvl(SearchSow.ReValueDic["TIC_BUS_NAME"], "");
            }
            else
            {
                _sp1TicBusId = 0;
                sp1txtTicBusName.Text = "";
            }
        }

        private void btnSearchTicBusName_Click(object sender, RoutedEventArgs e)
        {
            // Searches with no prefilled value, listing every bus of the selected company.
            SearchBus(true);
        }
    }
}
