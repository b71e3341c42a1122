/*
 * A page for editing companies whose share is split between two accounts by percentages. The rows
 * come from svcTicClient.GetCompanies_Acc into _ObsCompanies_Acc, which is bound to dg1. The sp1
 * entry panel adds a new row, or replaces the row chosen for editing, and only when the two
 * percentages sum to exactly 100. Account fields are filled through a search window when their
 * text has changed and they lose focus. Deleting a saved row records it in
 * _ObsDeletedEntitiesInfo, and Save sends every row plus those records, then reloads from the
 * service.
 */
#region

using RENVAREX.Silverlight.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Silverlight;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.QU;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using RENVAREX.Silverlight.QuTicService;

#endregion

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgTicCompany : Page
    {
        #region Class Variable
        /// <summary>
        /// Created in Page_Loaded because it needs the loaded sv1, dg1 and sp1; btnAddRow_Click
        /// reads its vertical scrollbar.
        /// </summary>
        private ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Empty string means the panel is in add mode; otherwise it holds the dg1 index, as text,
        /// of the row being edited. Set by dg1btnEditDGRow_Click and reset by ClearSp1.
        /// </summary>
        private string _sp1RowIndex = "";
        /// <summary>
        /// Cmp_Id of the row being edited, or 0 for a new row; it is copied into the row that
        /// btnAddRow_Click builds.
        /// </summary>
        decimal _sp1CmpId = 0;
        /// <summary>
        /// One flag shared by the TextChangeFlag watchers on all four account boxes. Each LostFocus
        /// handler searches only when it is set, then resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Delete records for saved rows removed from the grid. They are sent with
        /// SaveCompaniesAsync and cleared on every reload, so they never outlive the loaded data.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Grid source; the save, delete, edit and add handlers all read or change it by position.
        /// </summary>
        private ObservableCollection<Companies_Acc> _ObsCompanies_Acc;
        /// <summary>
        /// Account ids chosen through the search window for the first and second account; 0 means
        /// none chosen.
        /// </summary>
        decimal _SpAccId1 = 0, _SpAccId2 = 0;

        private RENVAREXLaneguage _Lng;
        #endregion

        #region ControlsVariables

        public FloatingWindowHost FloatingWinHst;

        #endregion

        #region Permission
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen key passed to LangPermSetting to load this page's language and permission
        /// settings.
        /// </summary>
        private string _ScreenPerm = "mnuTicCompany";
        #endregion

        #region TabOrder
        /// <summary>
        /// Holds the focus order built in TabOrder(); the search close handler uses it to return
        /// focus.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        #endregion TabOrder

        /// <summary>
        /// Starts the permission request and the data load without waiting; each finishes in its
        /// own completion handler.
        /// </summary>
        public pgTicCompany()
        {
            InitializeComponent();

            _sp1CmpId = 0;
            _SpAccId2 = 0;
            _SpAccId2 = 0;
            _Lng = CommonValues.Lng;
            MyValidation();

            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>(); ;

            // The busy indicator stays on until GetCompanies_Acc_Completed switches it off.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            // Set Screen Labguage and Permission            
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Registers dg1 so LangPermSetting also applies language settings to the grid.
            _LangPermSetting.AddDG(dg1, "LARGE_DATE_dg1");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language and
            // permissions and sets opacity back to 1.
            LayoutRoot.Opacity = 0;

            // Text Change

            TextChangeFlag t = new TextChangeFlag(sp1txtAccNum1, _TextChangedFlag);
            // All four watchers write to the same RefBool, so a change in any account box sets the
            // one flag the LostFocus handlers check.
            TextChangeFlag t1 = new TextChangeFlag(sp1txtAccNum2, _TextChangedFlag);
            TextChangeFlag t2 = new TextChangeFlag(sp1txtAccNameA1, _TextChangedFlag);
            TextChangeFlag t3 = new TextChangeFlag(sp1txtAccNameA2, _TextChangedFlag);

            // Set Digit Format 
            dg1txtCmpPer1 = Tools.GetColFromColName(dg1, "dg1txtCmpPer1") as DataGridTextColumn;
            // Both percentage columns display with the shared digit format, the same one ClearSp1
            // uses for the entry boxes.
            dg1txtCmpPer1.Binding.StringFormat = CommonValues.DigitFormat;
            dg1txtCmpPer2 = Tools.GetColFromColName(dg1, "dg1txtCmpPer2") as DataGridTextColumn;
            dg1txtCmpPer2.Binding.StringFormat = CommonValues.DigitFormat;

            // Get DATA
            svcTicClient wc = HitWcfFactory.Create<svcTicClient>();
            // First load; Cancel and a successful save repeat this same call and handler.
            wc.GetCompanies_AccCompleted += new EventHandler<GetCompanies_AccCompletedEventArgs>(GetCompanies_Acc_Completed);
            wc.GetCompanies_AccAsync();
        }

        #region GetPerm_Completed

        /// <summary>
        /// Fills the localized control texts and applies the "HIDDEN" permission mode before the
        /// page becomes visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #endregion

        #region GetData

        /// <summary>
        /// Shared completion handler for the initial load, Cancel and the reload after Save, so
        /// each of these also clears the pending deletions.
        /// </summary>
        private void GetCompanies_Acc_Completed(object sender, GetCompanies_AccCompletedEventArgs e)
        {
            try
            {
                // The first result item may be an error entity from the service. If the check
                // itself throws, the busy indicator is cleared; the grid is still filled below
                // unless the call failed or returned no result.
                string strTester = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                // Any value other than "CONTINUE" is an error text; it is shown, and the grid
                // keeps its current data.
                if (strTester != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strTester);
                    return;
                }
            }
            // Error
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null || e.Result == null)
                    return;
            }
            // A non-empty result replaces the collection. An empty result on the first load
            // creates an empty collection, and on later loads clears the existing one in place.
            if (e.Result.Count > 0)
                _ObsCompanies_Acc = e.Result;
            else if (_ObsCompanies_Acc == null)
                _ObsCompanies_Acc = new ObservableCollection<Companies_Acc>();
            else
                _ObsCompanies_Acc.Clear();
            // Pending deletions are dropped because the grid now shows what the server returned.
            _ObsDeletedEntitiesInfo.Clear();
            dg1.ItemsSource = _ObsCompanies_Acc;

            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region TabOrder

        /// <summary>
        /// Builds the focus sequence through the entry panel, with btnAddRow listed twice, the
        /// second time tagged "#1". sp1's width is then taken from the value tabOrder holds after
        /// the controls are added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtCmpNameA, "");
            tabOrder.ControlLstAdd(sp1txtAccNum1, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA1, "");
            tabOrder.ControlLstAdd(sp1txtCmpPer1, "");
            tabOrder.ControlLstAdd(sp1txtAccNum2, "");
            tabOrder.ControlLstAdd(sp1txtAccNameA2, "");
            tabOrder.ControlLstAdd(sp1txtCmpPer2, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnSave, "");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount--;
        }

        #endregion TabOrder

        /// <summary>
        /// Percentages must be numeric and the company name must be filled; btnAddRow_Click raises
        /// these checks before adding.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation cc8 = new CustomValidation();
            sp1txtCmpPer1.SetValidation(cc8, ValidationType.Numeric);
            sp1txtCmpPer2.SetValidation(cc8, ValidationType.Numeric);
            sp1txtCmpNameA.SetValidation(cc8, ValidationType.NotNullOnSave);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        #region btnCancel , Save, dg1btnDel

        /// <summary>
        /// Discards all local adds, edits and deletes by reloading from the service.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            svcTicClient wc = HitWcfFactory.Create<svcTicClient>();
            wc.GetCompanies_AccCompleted += new EventHandler<GetCompanies_AccCompletedEventArgs>(GetCompanies_Acc_Completed);
            wc.GetCompanies_AccAsync();
        }

        /// <summary>
        /// Converts every grid row into a TicCompanies, replacing nulls with 0 or "". Only ids,
        /// names and percentages are copied; account numbers and names are not sent. New rows go
        /// out with Cmp_Id 0.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            ObservableCollection<TicCompanies> ObsTicCompanies = new ObservableCollection<TicCompanies>();
            TicCompanies m_TicCompanies;
            foreach (Companies_Acc Emp in _ObsCompanies_Acc)
            {
                m_TicCompanies = new TicCompanies();
                m_TicCompanies.Cmp_Id = Emp.Cmp_Id.Nvl(decimal.Zero);
                m_TicCompanies.Cmp_Name_A = Emp.Cmp_Name_A.Nvl("");
                m_TicCompanies.Cmp_Name_E = Emp.Cmp_Name_E.Nvl("");
                m_TicCompanies.Acc_Id1 = Emp.Acc_Id1.Nvl(decimal.Zero);
                m_TicCompanies.Cmp_Per1 = Emp.Cmp_Per1.Nvl(0d);
                m_TicCompanies.Acc_Id2 = Emp.Acc_Id2.Nvl(decimal.Zero);
                m_TicCompanies.Cmp_Per2 = Emp.Cmp_Per2.Nvl(0d);
                ObsTicCompanies.Add(m_TicCompanies);
            }
            
            svcTicClient wc = HitWcfFactory.Create<svcTicClient>();
            wc.SaveCompaniesCompleted += new EventHandler<SaveCompaniesCompletedEventArgs>(SaveCompanies_Completed);
            // The rows and the delete records travel in one call.
            wc.SaveCompaniesAsync(ObsTicCompanies, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// A transport error shows its message. A result of -999 shows HITMessages.NumFoundReadd.
        /// Any other result is checked with IsErrorEntity, and only a "CONTINUE" outcome reloads
        /// the grid.
        /// </summary>
        private void SaveCompanies_Completed(object sender, SaveCompaniesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            if ((e.Result).Nvl(0) != -999)
            {
                string strTester = Tools.IsErrorEntity(e.Result);
                if (strTester != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strTester);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(HITMessages.NumFoundReadd);
                return;
            }
            svcTicClient wc = HitWcfFactory.Create<svcTicClient>();
            wc.GetCompanies_AccCompleted += new EventHandler<GetCompanies_AccCompletedEventArgs>(GetCompanies_Acc_Completed);
            wc.GetCompanies_AccAsync();
        }

        /// <summary>
        /// Selects the clicked button's row first, so dg1.SelectedIndex points at that row in
        /// _ObsCompanies_Acc.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = (sender as FrameworkElement).DataContext;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (senderM, eM) =>
            {
                // Only a Yes answer deletes; No, Cancel or closing the box leaves the row.
                if (messageBox.DialogResult == true)
                {
                    // Rows with Cmp_Id 0 were never saved, so they are only removed locally and no
                    // delete record is made.
                    if (((Companies_Acc)_ObsCompanies_Acc[dg1.SelectedIndex]).Cmp_Id.Nvl(decimal.Zero) != decimal.Zero)
                    {
                        DeletedEntityInfo dei = new DeletedEntityInfo();
                        dei.EntityName = "TicCompanies";
                        dei.ColumnName = "Cmp_Id";
                        dei.ColumnData = ((Companies_Acc)_ObsCompanies_Acc[dg1.SelectedIndex]).Cmp_Id.Nvl(decimal.Zero);
                        _ObsDeletedEntitiesInfo.Add(dei);
                    }
                    // Removal relies on the grid index matching the collection index, which holds
                    // because dg1 is bound directly to _ObsCompanies_Acc.
                    _ObsCompanies_Acc.RemoveAt(dg1.SelectedIndex);
                    MybusyIndicator.IsBusy = false;
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        #endregion

        #region sp1btnCancelSP1_Click

        /// <summary>
        /// Leaves the grid untouched and returns the panel to add mode.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearSp1();
        }
        #endregion

        #region Add Row

        /// <summary>
        /// Adds a row, or replaces the edited one, after validation and a check that the two
        /// percentages total exactly 100.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtCmpNameA.RaiseValidationError();
            sp1txtCmpPer1.RaiseValidationError();
            sp1txtCmpPer2.RaiseValidationError();
            // Stops if the name is empty or a percentage is not numeric.
            if (validationSummary.HasDisplayedErrors) return;
            double _Cmp_Per = 0.00;
            // For example, 60 and 40 give 100 and pass. 60 and 30 give 90 and show LessThen100. 70
            // and 40 give 110 and show MoreThen100.
            _Cmp_Per = (sp1txtCmpPer1.Text.Nvl(0d) + sp1txtCmpPer2.Text.Nvl(0d)).Nvl(0d);
            if (_Cmp_Per > 100)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.MoreThen100, Buttons.Ok);
                return;
            }
            if (_Cmp_Per < 100)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(HITMessages.Alert, HITMessages.LessThen100, Buttons.Ok);
                return;
            }
            Companies_Acc objCompanies_Acc = new Companies_Acc();
            // Keeps the original Cmp_Id while editing, so Save updates that company rather than
            // adding one.
            objCompanies_Acc.Cmp_Id = _sp1CmpId.Nvl(decimal.Zero);
            objCompanies_Acc.Cmp_Name_A = sp1txtCmpNameA.Text.Nvl("");
            objCompanies_Acc.Acc_Id1 = _SpAccId1.Nvl(decimal.Zero);
            objCompanies_Acc.Acc_Num1 = sp1txtAccNum1.Text.Nvl("");
            objCompanies_Acc.Acc_Name_A1 = sp1txtAccNameA1.Text.Nvl("");
            objCompanies_Acc.Cmp_Per1 = sp1txtCmpPer1.Text.Nvl(0d);
            objCompanies_Acc.Acc_Id2 = _SpAccId2.Nvl(decimal.Zero);
            objCompanies_Acc.Acc_Num2 = sp1txtAccNum2.Text.Nvl("");
            objCompanies_Acc.Acc_Name_A2 = sp1txtAccNameA2.Text.Nvl("");
            objCompanies_Acc.Cmp_Per2 = sp1txtCmpPer2.Text.Nvl(0d);
            // An empty _sp1RowIndex appends a row; a set index replaces the row at that position.
            if (_sp1RowIndex.Nvl("").Length == 0)
            {
                _ObsCompanies_Acc.Add(objCompanies_Acc);
                try
                {
                    // Scrolls the grid to the bottom to show the new row; any exception from
                    // scrolling is ignored, so the row stays added.
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
            else if (_sp1RowIndex.Nvl("").Length > 0)
            {
                // Setting null and then the new object gives the grid two replace notifications
                // for the same index.
                _ObsCompanies_Acc[_sp1RowIndex.Nvl(0)] = null;
                _ObsCompanies_Acc[_sp1RowIndex.Nvl(0)] = objCompanies_Acc;;
            }
            // Restores the button caption that dg1btnEditDGRow_Click changed to Edit.
            txbAddRow.Text = HITMessages.btnAddRow;
            ClearSp1();
        }

        /// <summary>
        /// Returns the panel to add mode, resetting the row index, the company id, both account ids
        /// and all boxes, with the percentages set to a formatted 0.
        /// </summary>
        private void ClearSp1()
        {
            _sp1RowIndex = "";
            _sp1CmpId = 0;
            sp1txtCmpNameA.Text = "";
            _SpAccId1 = 0;
            sp1txtAccNum1.Text = "";
            sp1txtAccNameA1.Text = "";
            sp1txtCmpPer1.Text = 0.ToString(CommonValues.DigitFormat);
            _SpAccId2 = 0;
            sp1txtAccNum2.Text = "";
            sp1txtAccNameA2.Text = "";
            sp1txtCmpPer2.Text = 0.ToString(CommonValues.DigitFormat);
        }
        #endregion Add Row

        #region Page Loaded

        /// <summary>
        /// Connecting the scrolls and building the tab order need the loaded controls, so both
        /// happen here rather than in the constructor.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            sp1txtCmpNameA.Focus();
        }

        #endregion

        #region Validation

        #endregion
        #region Search

        /// <summary>
        /// Runs the search only when an account box was typed in since the last search, so moving
        /// focus alone does not reopen the window.
        /// </summary>
        private void sp1txtAccNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "SP_ACC1");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccNameA1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "SP_ACC1");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NUM", "TXT", "SP_ACC2");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtAccNameA2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                SearchAcc("NAME", "TXT", "SP_ACC2");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// txtType "NUM" or "NAME" picks which column is searchable, and txt "SP_ACC1" or "SP_ACC2"
        /// picks which pair of boxes is read. Comparisons use ToUpper, so case does not matter. txt
        /// also becomes UserState, which tells the close handler which pair to fill.
        /// </summary>
        private void SearchAcc(string txtType, string searchType, string txt)
        {
            // Dic Acc_Id , Index
            List<SearchColumnInfo> resultColumns = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden but still returned in ReValueDic for the close
            // handler.
            resultColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            resultColumns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            ChildWindow1 w1 = new ChildWindow1();
            SearchLargeData s0 = null;
            // By Num
            if (txtType.ToUpper() == "Num".ToUpper())
            {
                // Searching by number matches from the start of ACC_NUM.
                resultColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                resultColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                // Result Columns And Search Columns
                s0 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", resultColumns);

                // If The Num TextBox
                if (searchType.ToUpper() == "Txt".ToUpper())
                {
                    if (txt.ToUpper() == "Sp_Acc1".ToUpper())
                    {
                        s0.SearchValue = sp1txtAccNum1.Text.Trim();
                        // After a number search, focus moves on to the matching name box.
                        s0.FocusedControlAfterClosed = sp1txtAccNameA1;
                    }
                    else if (txt.ToUpper() == "Sp_Acc2".ToUpper())
                    {
                        s0.SearchValue = sp1txtAccNum2.Text.Trim();
                        s0.FocusedControlAfterClosed = sp1txtAccNameA2;
                    }
                }
            }
            // By Name
            if (txtType.ToUpper() == "Name".ToUpper())
            {
                resultColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                resultColumns.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                // Result Columns And Search Columns
                s0 = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", resultColumns);
                if (searchType.ToUpper() == "Txt".ToUpper())
                {
                    if (txt.ToUpper() == "Sp_Acc1".ToUpper())
                    {
                        s0.SearchValue = sp1txtAccNameA1.Text.Trim();
                        // After a name search, focus returns to the same name box.
                        s0.FocusedControlAfterClosed = sp1txtAccNameA1;
                    }
                    else if (txt.ToUpper() == "Sp_Acc2".ToUpper())
                    {
                        s0.SearchValue = sp1txtAccNameA2.Text.Trim();
                        s0.FocusedControlAfterClosed = sp1txtAccNameA2;
                    }
                }

            }
            // The search control is hosted in a 400 by 400 child window.
            s0.ChildWindowHosted = w1;
            w1.rootGrid.Children.Add(s0);
            w1.Width = 400;
            w1.Height = 400;
            
            w1.Title = "Window ";
            s0.UserState = txt.Nvl("");
            s0.Closed += new EventHandler(frmSearchAccOneColumn_Closed);
            // Opens the search; frmSearchAccOneColumn_Closed handles the result.
            s0.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A positive result fills the id, number and name of the pair named by UserState. Any
        /// other outcome clears that pair and its id, so a box is never left with text that does
        /// not match an account.
        /// </summary>
        void frmSearchAccOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic cw1 = sender as SearchBasic;
            if (cw1.DialogResult == true)
            {
                if (cw1.UserState.Nvl("").ToUpper() == "Sp_Acc1".ToUpper())
                {
                    _SpAccId1 = cw1.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp1txtAccNum1.Text = cw1.ReValueDic["ACC_NUM"].Nvl("");
                    sp1txtAccNameA1.Text = cw1.ReValueDic["ACC_NAME_A"].Nvl("");
                }
                else if (cw1.UserState.Nvl("").ToUpper() == "Sp_Acc2".ToUpper())
                {
                    _SpAccId2 = cw1.ReValueDic["ACC_ID"].Nvl(decimal.Zero);
                    sp1txtAccNum2.Text = cw1.ReValueDic["ACC_NUM"].Nvl("");
                    sp1txtAccNameA2.Text = cw1.ReValueDic["ACC_NAME_A"].Nvl("");
                }
            }
            else
            {
                if (cw1.UserState.Nvl("").ToUpper() == "Sp_Acc1".ToUpper())
                {
                    _SpAccId1 = 0;
                    sp1txtAccNum1.Text = "";
                    sp1txtAccNameA1.Text = "";
                }
                else if (cw1.UserState.Nvl("").ToUpper() == "Sp_Acc2".ToUpper())
                {
                    _SpAccId2 = 0;
                    sp1txtAccNum2.Text = "";
                    sp1txtAccNameA2.Text = "";
                }
            }
            // Switches off the busy indicator set by the LostFocus handler, then returns focus
            // through the tab order.
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion Search

        #region Edit

        /// <summary>
        /// Copies the selected row into the panel and switches to edit mode. The next Add click
        /// replaces this row instead of appending one.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the index stays empty and the panel remains in add mode.
            _sp1RowIndex = dg1.SelectedIndex < 0 ? "" : dg1.SelectedIndex.ToString().Nvl("");
            if (_sp1RowIndex == "")
                return;
            int _selIndex = _sp1RowIndex.Nvl(0);
            _sp1CmpId = _ObsCompanies_Acc[_selIndex].Cmp_Id.Nvl(decimal.Zero);
            _SpAccId1 = _ObsCompanies_Acc[_selIndex].Acc_Id1.Nvl(decimal.Zero);
            _SpAccId2 = _ObsCompanies_Acc[_selIndex].Acc_Id2.Nvl(decimal.Zero);
            sp1txtCmpNameA.Text = _ObsCompanies_Acc[_selIndex].Cmp_Name_A.Nvl("");
            sp1txtAccNum1.Text = _ObsCompanies_Acc[_selIndex].Acc_Num1.Nvl("");
            sp1txtAccNameA1.Text = _ObsCompanies_Acc[_selIndex].Acc_Name_A1.Nvl("");
            // The stored percentage is converted to text through Nvl, so a null value shows as an
            // empty box.
            sp1txtCmpPer1.Text = _ObsCompanies_Acc[_selIndex].Cmp_Per1.Nvl("");
            sp1txtAccNum2.Text = _ObsCompanies_Acc[_selIndex].Acc_Num2.Nvl("");
            sp1txtAccNameA2.Text = _ObsCompanies_Acc[_selIndex].Acc_Name_A2.Nvl("");
            sp1txtCmpPer2.Text = _ObsCompanies_Acc[_selIndex].Cmp_Per2.Nvl("");
            txbAddRow.Text = HITMessages.Edit;
            sp1txtCmpNameA.SelectAll();
            sp1txtCmpNameA.Focus();
        }

        #endregion Edit
    }
}
