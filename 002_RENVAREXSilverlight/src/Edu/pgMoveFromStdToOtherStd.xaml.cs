/*
 * Moves data from one student record to another, chosen as "from" and "to" students through pop-up
 * searches. A search opens either from a button or when a name box loses focus after its text was
 * edited. Both name boxes share one RefBool change flag, and each search carries the tag "FROM" or
 * "TO" so the shared Closed handler knows which side to fill. The handler stores the chosen STD_ID
 * in _StdIdFrom or _StdIdTo. Save sends both ids to the student service's MoveFromStdToOtherStd
 * call only when both are non-zero.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.EduStudentsInformationsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgMoveFromStdToOtherStd : Page
    {
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Zero means no student has been chosen for that side; btnSave_Click rejects zero on
        /// either side.
        /// </summary>
        private decimal _StdIdFrom;
        private decimal _StdIdTo;
        /// <summary>
        /// One flag is shared by both name boxes, so an edit in either box sets the same value.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();

        public pgMoveFromStdToOtherStd()
        {
            _StdIdFrom = 0;
            _StdIdTo = 0;
            InitializeComponent();
            // The TextChangeFlag objects are not kept in fields; each only links its text box to
            // the shared _TextChangedFlag.
            TextChangeFlag txtChnagedFlag1 = new TextChangeFlag(dsptxtStdNameFrom, _TextChangedFlag);
            TextChangeFlag txtChnagedFlag2 = new TextChangeFlag(dsptxtStdNameTo, _TextChangedFlag);
            TabOrder();
            dsptxtStdNumFrom.Focus();
        }

        /// <summary>
        /// fill order list with index and make index 1
        /// dsptxtStdNameFrom always index=1
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96.0;
            // The count starts at 1 for the three controls added below. After dsptxtStdNameFrom is
            // re-registered with "#1", the count is lowered by one again.
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dsptxtStdNameFrom,"");
            tabOrder.ControlLstAdd(dsptxtStdNameTo, "");
            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(dsptxtStdNameFrom, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // This code runs every time a page is requested and cached pages are not used.
            // This is where page level initialization code should go.
        }

        private void btnSearchStdNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchStudent("BTN_FROM");
        }
        private void btnSearchStdNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchStudent("BTN_TO");
        }
        private void SearchStudent(string vSearchType)
        {
            // screen design ************************************
            List<SearchColumnInfo> scols = new List<SearchColumnInfo>();
            scols.Add(new SearchColumnInfo() { ColNameA = "STD_ID", ColWidth = 0 });
            scols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            scols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            scols.Add(new SearchColumnInfo() { ColNameA = "STD_BIRTHDAY", ColWidth = 0 });
            scols.Add(new SearchColumnInfo() { ColNameA = "STD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            // Only the name column is searchable, in NumberBeginning mode. Both "from" and "to"
            // results read the Arabic name column STD_NAME_A1.
            scols.Add(new SearchColumnInfo() { ColNameA = "STD_NAME_A1", ColNameE = "STD_NAME_E1", ColHeaderA = "الاسم", ColHeaderE = "Name",SearchMode= SearchMode.NumberBeginning,IsSerchable=true, ColWidth = 200 });
            // ***********************************************
            FloatingWindow1 floatWin = new FloatingWindow1();
            SearchLargeData fastSrch = null;
            fastSrch = new SearchLargeData("EDU_STUDENTS", "ALL", "STD_ID", scols);
            // Both comparisons are done in upper case, so they ignore case. "FROM" comes from the
            // name box losing focus and preloads the trimmed name as the search value. "BTN_FROM"
            // opens the search with no preset value. Both tag the search "FROM".
            if (vSearchType.ToUpper() == "FROM".ToUpper() || vSearchType.ToUpper() == "BTN_FROM".ToUpper())
            {
                if (vSearchType.ToUpper() == "FROM".ToUpper()) { fastSrch.SearchValue = dsptxtStdNameFrom.Text.Trim(); }
                fastSrch.UserState = "FROM";
            }
            if (vSearchType.ToUpper() == "TO".ToUpper() || vSearchType.ToUpper() == "BTN_TO".ToUpper())
            {
                if (vSearchType.ToUpper() == "TO".ToUpper()) { fastSrch.SearchValue = dsptxtStdNameTo.Text.Trim(); }
                fastSrch.UserState = "TO";
            }
            fastSrch.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(fastSrch);
            floatWin.Width = 400;
            floatWin.Height = 400;
            FloatingWinHst.Add(floatWin);
            string floatwintlt = "Window ";
            floatWin.Title = floatwintlt;
            fastSrch.Closed += new EventHandler(frmSearchStudentOneColumn_Closed);
            // With a single matching row, the search can close at once and raise Closed without
            // the user picking from a list.
            fastSrch.ShowAndCloseIfOneRowFound();

        }
        void frmSearchStudentOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic vFastSrch = sender as SearchBasic;
            // A null ReValueDic means no row was chosen. The handler then clears both name boxes
            // and both ids, not just the searched side, and returns focus to that side's name box.
            // The number boxes keep their text.
            if (vFastSrch.ReValueDic == null)
            {
                dsptxtStdNameFrom.Text = "";
                dsptxtStdNameTo.Text = "";
                _StdIdFrom = 0;
                _StdIdTo = 0;
                if (Tools.Nvl(vFastSrch.UserState, "") == "FROM")
                {
                    dsptxtStdNameFrom.Focus();
                    dsptxtStdNameFrom.SelectAll();
                }
                else if (Tools.Nvl(vFastSrch.UserState, "") == "TO")
                {
                    dsptxtStdNameTo.Focus();
                    dsptxtStdNameTo.SelectAll();
                }
                return;
            }
            if (Tools.Nvl(vFastSrch.UserState, "") == "FROM")
            {
                dsptxtStdNameFrom.Focus();
                dsptxtStdNameFrom.SelectAll();
            }
            else if (Tools.Nvl(vFastSrch.UserState, "") == "TO")
            {
                dsptxtStdNameTo.Focus();
                dsptxtStdNameTo.SelectAll();
            }
            // For a chosen row, STD_NUM, STD_NAME_A1 and STD_ID from the result fill the tagged
            // side. For example, a "TO" search fills dsptxtStdNumTo, dsptxtStdNameTo and _StdIdTo.
            if (Tools.Nvl(vFastSrch.UserState, "") == "FROM")
            {
                dsptxtStdNumFrom.Text = Tools.Nvl(vFastSrch.ReValueDic["STD_NUM"], "");
                dsptxtStdNameFrom.Text = Tools.Nvl(vFastSrch.ReValueDic["STD_NAME_A1"], "");
                _StdIdFrom = Tools.Nvl(vFastSrch.ReValueDic["STD_ID"], 0m);
                dsptxtStdNameFrom.Focus();
                dsptxtStdNameFrom.SelectAll();
            }
            else if (Tools.Nvl(vFastSrch.UserState, "") == "TO")
            {
                dsptxtStdNumTo.Text = Tools.Nvl(vFastSrch.ReValueDic["STD_NUM"], "");
                dsptxtStdNameTo.Text = Tools.Nvl(vFastSrch.ReValueDic["STD_NAME_A1"], "");
                _StdIdTo = Tools.Nvl(vFastSrch.ReValueDic["STD_ID"], 0m);
                dsptxtStdNameTo.Focus();
                dsptxtStdNameTo.SelectAll();
            }

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Both students must be chosen first; with either id at 0 only a message is shown and
            // no service call is made.
            if (_StdIdFrom == 0 || _StdIdTo == 0) { MessageBox.Show(RENVAREXMessages.ThisFieldMustBeFill); return; }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new service client is created on each save, and the completion handler is attached
            // before the call starts.
            svcEduStudentsInformationsClient StdInfDc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.EduStudentsInformationsService.svcEduStudentsInformationsClient>();
            StdInfDc.MoveFromStdToOtherStdCompleted += new EventHandler<MoveFromStdToOtherStdCompletedEventArgs>(MoveFromStdToOtherStd_Completed);
            StdInfDc.MoveFromStdToOtherStdAsync(_StdIdFrom, _StdIdTo);
        }
        private void MoveFromStdToOtherStd_Completed(object sender, MoveFromStdToOtherStdCompletedEventArgs e)
        {
            // Transport errors and error entities both turn off the busy indicator and show their
            // message. On success only the indicator is cleared, and the chosen students stay on
            // screen.
            if (e.Error != null) { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(e.Error.Message); return; }
            // IsErrorEntity returns "CONTINUE" for a successful result and anything else is
            // treated as the text to show.
            string vRes = Tools.IsErrorEntity(e.Result);
            if (vRes != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(vRes); return; }
            MybusyIndicator.IsBusy = false;
        }

        private void dsptxtStdNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only if the text changed since the flag was last reset. The flag is
            // reset after the search window opens, so leaving the box again without edits does not
            // reopen it.
            if (_TextChangedFlag.Value == true)
            {
                SearchStudent("FROM");
                _TextChangedFlag.Value = false;
            }
        }

        private void dsptxtStdNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchStudent("TO");
                _TextChangedFlag.Value = false;
            }
        }

    }
}
