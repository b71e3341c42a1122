/*
 * A Silverlight page where the user picks a source account and a target account, each found by
 * number or by name through a floating search window, and then calls the chart-of-accounts
 * service's MoveFromAccToOtherAcc operation with both account ids and an optional date. Language
 * texts and permissions load asynchronously, and the layout stays invisible until they arrive.
 * Leaving an edited account box or pressing a search button opens a search window; its Closed
 * handler writes the chosen number, name and id into the "From" or "To" side named in the state
 * string the window carries. Saving needs both ids to be nonzero and any entered date to lie
 * inside the edit period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;


namespace RENVAREX.Silverlight.Acc
{
    public partial class pgMoveFromAccToOtherAcc : Page
    {
        RENVAREXLaneguage _Lng = CommonValues.Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// One flag is shared by all four account boxes, since each TextChangeFlag made in the
        /// constructor receives this same instance; whichever box loses focus while it is set runs
        /// its own search and clears it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private string _ScreenPerm = "mnuMoveFromAccToOtherAcc";
        /// <summary>
        /// Zero means no account chosen yet; btnSave_Click refuses to save while either id is zero.
        /// </summary>
        decimal _AccIdFrom ;
        decimal _AccIdTo;
        /// <summary>
        /// Public and set by the hosting code; it must be assigned before any search runs, because
        /// SearchAcc adds its window to this host.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;

        TabInexOrder tabOrder = new TabInexOrder();

        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 24 * 4;//4 btn contain in screen
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtAccNumFrom , "");

            tabOrder.ControlLstAdd(dsptxtAccNameFrom, "");
            tabOrder.ControlLstAdd(dsptxtAccNumTo, "");
            tabOrder.ControlLstAdd(dsptxtAccNameTo, "");
            tabOrder.ControlLstAdd(dtpFromDate, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount--;
        }

        public pgMoveFromAccToOtherAcc()
        {
            _AccIdFrom = 0;
            _AccIdTo = 0;
            InitializeComponent();
            // Kept invisible until GetPerm_Completed sets opacity to 1, so controls are not shown
            // before their language texts and permissions are applied.
            LayoutRoot.Opacity = 0;
            // A language other than Arabic or English keeps the flow direction set in XAML.
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            // Completion is handled in GetPerm_Completed.
            _LangPermSetting.GetPermAsync();

            new TextChangeFlag(dsptxtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(dsptxtAccNameTo, _TextChangedFlag);

            // Runs after InitializeComponent because it registers the named controls that
            // InitializeComponent creates.
            TabOrder();
        }

        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Language texts are filled first, then screen settings and permissions, and only then
            // is the page shown.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
         
        private void dsptxtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only when text was typed since the last search; vIsEmpty false makes
            // SearchAcc use the box's current text as the search value.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From");
                // Cleared so that leaving a box again without new edits does not repeat the
                // search.
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }


        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            // The "#" suffix marks a button search: the typed text is not used as the search
            // value, and a cancelled window leaves the fields as they were.
            SearchAcc(true, "Num#", "From");
        }

        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num#", "To");

        }

        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "From");
        }

        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name#", "To");
        }

        /// <summary>
        /// vType, after any "#" is removed, must be "Name" or "Num" in any letter case, otherwise
        /// oSearchLargeData stays null; vFromOrTo selects which pair of boxes supplies the search
        /// text. Example: ("Name#", "From") searches ACC_NAME_A/ACC_NAME_E with no preset value and
        /// tags the window "FROM#".
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool vAddBeforeClosed = vType.Contains("#");
            if (vAddBeforeClosed) vType = vType.Replace("#", "");

            List<SearchColumnInfo> ListSearchColumns = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is a hidden column; the Closed handler still reads it from
            // ReValueDic to set the account id.
            ListSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            ListSearchColumns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            ListSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            ListSearchColumns.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 frmSearchOneColumn = new FloatingWindow1();
            SearchLargeData oSearchLargeData = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                oSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name", SearchMode.Number, "ACC_ID", ListSearchColumns);
                // When vIsEmpty is true, neither a search value nor a focus target is set in this
                // branch.
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!vAddBeforeClosed) oSearchLargeData.SearchValue = dsptxtAccNameFrom.Text.Trim();
                        oSearchLargeData.FocusedControlAfterClosed = dsptxtAccNumTo;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!vAddBeforeClosed) oSearchLargeData.SearchValue = dsptxtAccNameTo.Text.Trim();
                        oSearchLargeData.FocusedControlAfterClosed = btnSave;
                    }
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                oSearchLargeData = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No", SearchMode.Number, "ACC_ID", ListSearchColumns);
                if (!vIsEmpty)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (!vAddBeforeClosed) oSearchLargeData.SearchValue = dsptxtAccNumFrom.Text.Trim();
                        oSearchLargeData.FocusedControlAfterClosed = dsptxtAccNameFrom;
                    }
                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (!vAddBeforeClosed) oSearchLargeData.SearchValue = dsptxtAccNumTo.Text.Trim();
                        oSearchLargeData.FocusedControlAfterClosed = dsptxtAccNameTo;
                    }
                }
            }

            // Upper-cased so the Closed handler, which also compares upper-cased text, matches
            // "FROM" or "TO".
            oSearchLargeData.UserState = vFromOrTo.ToUpper();
            oSearchLargeData.FocusedControlAfterClosed = dsptxtAccNumTo;

            // The "#" travels in UserState so the Closed handler knows a cancel should not clear
            // the fields.
            if (vAddBeforeClosed) oSearchLargeData.UserState += "#";

            oSearchLargeData.FloatingWindowHosted = frmSearchOneColumn;

            frmSearchOneColumn.rootGrid.Children.Add(oSearchLargeData);
            frmSearchOneColumn.Width = 400;
            frmSearchOneColumn.Height = 400;
            this.FloatingWinHst.Add(frmSearchOneColumn);
            string Key = "Window ";
            frmSearchOneColumn.Title = Key;
            // Attached before showing, so any close of the window reaches
            // frmSearchOneColumn_Closed.
            oSearchLargeData.Closed += new EventHandler(frmSearchOneColumn_Closed);
            oSearchLargeData.ShowAndCloseIfOneRowFound();

        }

        private void frmSearchOneColumn_Closed(object sender, System.EventArgs e)
        {
            SearchBasic frmS = sender as SearchBasic;
            // The "#" is removed from UserState before the side is compared, so "FROM#" is matched
            // as "FROM".
            bool vAddBeforeClosed = ToolsShare.Nvl(frmS.UserState, "").Contains("#");
            if (vAddBeforeClosed) frmS.UserState = ToolsShare.Nvl(frmS.UserState, "").Replace("#", "");
            // On an accepted choice, the number, the name in the current language and the id are
            // copied to the side named by UserState; a missing id becomes 0.
            if ((sender as SearchBasic).DialogResult == true)
            {
                if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "From".ToUpper())
                {
                    dsptxtAccNumFrom.Text = ToolsShare.Nvl(frmS.ReValueDic["ACC_NUM"], "");
                    // Arabic reads ACC_NAME_A; English or any other language reads ACC_NAME_E.
                    dsptxtAccNameFrom.Text = ToolsShare.Nvl(frmS.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                    _AccIdFrom = ToolsShare.Nvl(frmS.ReValueDic["ACC_ID"], (decimal)0);
                }
                else if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "To".ToUpper())
                {
                    dsptxtAccNumTo.Text = ToolsShare.Nvl(frmS.ReValueDic["ACC_NUM"], "");
                    dsptxtAccNameTo.Text = ToolsShare.Nvl(frmS.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E")], "");
                    _AccIdTo = ToolsShare.Nvl(frmS.ReValueDic["ACC_ID"], (decimal)0);
                }
            }
            else if (vAddBeforeClosed == false)
            {
                if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "From".ToUpper())
                {
                    dsptxtAccNumFrom.Text = "";
                    dsptxtAccNameFrom.Text = "";
                    _AccIdFrom = 0;
                }
                else if (ToolsShare.Nvl(frmS.UserState, "").ToUpper() == "To".ToUpper()) 
                { 
                    dsptxtAccNumTo.Text = "";
                    dsptxtAccNameTo.Text = "";
                    _AccIdTo = 0;
                }
            }
        }
         
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_AccIdFrom == 0 || _AccIdTo == 0)
            {
                MessageBox.Show(RENVAREXMessages.ThisFieldMustBeFill);
                return;
            }
            // The date is optional; an empty date skips the period check and is still passed,
            // converted, to the service.
            if (dtpFromDate.Text.Length >0)
            { 
            // The converted date is compared with the edit period bounds, any null taken as 0;
            // dates equal to either bound pass.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text),0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpFromDate.Text),0) > ToolsShare.Nvl(CommonValues.ToDateEdit,0))
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                // Once the alert closes, focus returns to the date picker so the user can correct
                // it.
                msg.Closed += (s1, e1) => { dtpFromDate.Focus(); };

                
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);

                return;
            }
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            // Stays busy until MoveFromAccToOtherAcc_Completed clears it.
            MybusyIndicator.IsBusy = true; 
            AccChartOfAccountsService.svcChartOfAccountsClient WcfAcc = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
            WcfAcc.MoveFromAccToOtherAccCompleted += new EventHandler<RENVAREX.Silverlight.AccChartOfAccountsService.MoveFromAccToOtherAccCompletedEventArgs>(MoveFromAccToOtherAcc_Completed);
            // The call is asynchronous; its result arrives in MoveFromAccToOtherAcc_Completed.
            WcfAcc.MoveFromAccToOtherAccAsync(_AccIdFrom, _AccIdTo , ToolsShare.Date_To_Char(dtpFromDate.Text));
         }

        private void MoveFromAccToOtherAcc_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.MoveFromAccToOtherAccCompletedEventArgs e)
        {
            // "CONTINUE" means the result carries no error; any other text is the message shown to
            // the user.
            string Err = Tools.IsErrorEntity(e.Result);
            if (Err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false; 
                MessageBoxPopUp.Show(Err);
                return;
            }

            // On success only the busy indicator is cleared; the chosen accounts and date stay in
            // place.
            MybusyIndicator.IsBusy = false; 

        }
    }
}
