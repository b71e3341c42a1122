/*
 * Opens lookup windows on the cases page for accounts, contracts, parties, judges, judges already
 * on the case and case-involved people, and copies the chosen row's id and localized name back
 * into page fields. Each search builds a column list, hosts a SearchLargeData control in a new
 * FloatingWindow1 and attaches a Closed handler. On a confirmed pick the handler fills the id
 * field and textbox; on any other result it clears them. The rest handles service callbacks:
 * deleting detail rows by a remembered grid index, saving the master case, resetting the saved
 * flag and then saving or deleting fee rows, and asking whether the case has payments. The
 * UserState string passed with each async call decides which branch the completion handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight.LawLawyersService;


namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region "Search"

        /// <summary>
        /// vType picks the searchable, focused column, compared case-insensitively. "Num" searches
        /// ACC_NUM and "Name" searches ACC_NAME_A. Any other value adds only the ACC_ID and RowNo
        /// columns and never fills a search value. vIsEmpty true opens the window with no search
        /// text; false fills it from the textbox that matches vType.
        /// </summary>
        private void SearchAcc(Boolean vIsEmpty, string vType)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            // ACC_ID has width 0, yet frmSearchOneColumn_ClosedAcc reads it back from ReValueDic
            // as the account key.
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            // Both sides are upper-cased, so "num", "Num" and "NUM" all take this branch.
            if (vType.ToUpper() == "Num".ToUpper())
            {

            // The name column gets both ColNameA and ColNameE, so the close handler can read
            // ACC_NAME_A or ACC_NAME_E whatever the page language.
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            }

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            // The arguments are the data source ACC_SUB, "ALL", the key column ACC_ID and the
            // column list built above.
            SearchWindow = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", Cols);


            // The prefill repeats the vType check, so each mode searches with the text of the
            // field it targets.
            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    SearchWindow.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    SearchWindow.SearchValue = txtAccName.Text;
                }
            }
            // After the window closes, focus goes to the court-site combo, not back to the account
            // textboxes.
            SearchWindow.FocusedControlAfterClosed = cmbLawComIdCourtSite;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            // The search control lives inside the floating window's rootGrid, and the window is
            // sized to 400 by 400 and added to FloatingWinHst before it is shown.
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgAccSearch;

            floatingWindow.Title = strName;
            // The Closed handler is attached before ShowAndCloseIfOneRowFound runs, so any close
            // started by that call still reaches the handler.
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedAcc);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Only DialogResult == true counts as a pick; false and null both clear the fields. The
        /// displayed name follows _Lng: Arabic reads ACC_NAME_A, any other language reads
        /// ACC_NAME_E.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                // Nvl with 0M turns a null id into 0, the same value the else branch uses for
                // "nothing selected".
                _AccId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_ID"],0M);
                txtAccNum.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NUM"],"");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NAME_E"],"");
            }
            else
            {
                // The id and both textboxes are cleared together, so the visible account text
                // never points to an earlier id.
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Searches the contracts view LAW_CONTRACTS_V by number, date or customer name. The
        /// width-0 ACC_ID and ACC_NUM columns let the close handler fill the account fields as
        /// well.
        /// </summary>
        private void SearchCont(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo() { ColNameA = "CONT_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "CONT_NUM", ColNameE = "CONT_NUM", ColHeaderA = "رقم العقد", ColHeaderE = "Cont num", ColWidth = 80, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            // The date column uses SearchMode.Number, unlike the two Text columns.
            Cols.Add(new SearchColumnInfo() { ColNameA = "CONT_DATE", ColNameE = "CONT_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120, SearchMode = SearchMode.Number, IsSerchable = true });
            Cols.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم العميل", ColHeaderE = "Customer name", ColWidth = 150, SearchMode = SearchMode.Text, IsSerchable = true });


            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("LAW_CONTRACTS_V", "ALL", "CONT_ID", Cols);


            // The prefill always comes from txtContNum; this search has no type switch.
            if (!vIsEmpty)
            {

                    SearchWindow.SearchValue = txtContNum.Text;
            }
            // After closing, focus moves to the case-type combo.
            SearchWindow.FocusedControlAfterClosed = cmbLawComIdCaseType;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgContractsSearch;

            floatingWindow.Title = strName;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedCont);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A confirmed contract sets both _ContId and _AccId and overwrites the account textboxes.
        /// A cancel clears the contract and the account, including an account chosen earlier
        /// through SearchAcc.
        /// </summary>
        private void frmSearchOneColumn_ClosedCont(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                _ContId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CONT_ID"],0M);
                _AccId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_ID"],0M);
                txtContNum.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CONT_NUM"],"");
                txtAccNum.Text = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NUM"],"");
                txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["ACC_NAME_E"],"");
            }
            else
            {
                _ContId = 0;
                _AccId = 0;
                txtContNum.Text = "";
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        /// <summary>
        /// Searches LAW_PARTIES by name only. The prefill comes from sp3txtPrtName, and focus moves
        /// to sp3btnPrtNameAdd afterwards.
        /// </summary>
        private void SearchPrt(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo() { ColNameA = "PRT_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "PRT_NAME_A", ColNameE = "PRT_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("LAW_PARTIES", "ALL", "PRT_ID", Cols);


            if (!vIsEmpty)
            {


                    SearchWindow.SearchValue = sp3txtPrtName.Text;
            }
            SearchWindow.FocusedControlAfterClosed = sp3btnPrtNameAdd;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgPartiesSearch;

            floatingWindow.Title = strName;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedPrt);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Sets _PrtId and sp3txtPrtName from the picked row, with the name column chosen by _Lng;
        /// otherwise resets both to 0 and empty.
        /// </summary>
        private void frmSearchOneColumn_ClosedPrt(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                _PrtId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["PRT_ID"],0M);
                sp3txtPrtName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["PRT_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["PRT_NAME_E"],"");
            }
            else
            {
                _PrtId = 0;
                sp3txtPrtName.Text = "";
            }
        }

        /// <summary>
        /// Searches LAW_JUDGE by name, passing a fifth constructor argument as a filter string.
        /// </summary>
        private void SearchJdg(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo() { ColNameA = "JDG_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "JDG_NAME_A", ColNameE = "JDG_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            // The judge list is filtered by the selected court type; with no court type selected
            // the filter uses 0.
            SearchWindow = new SearchLargeData("LAW_JUDGE", "ALL", "JDG_ID", Cols, "LAW_COM_ID_COURT_TYPE=" + (cmbLawComIdCourtType.SelectedItem == null ? 0M : ToolsShare.Nvl(((ListOfCombo)cmbLawComIdCourtType.SelectedItem).Id, 0M)));


            // The prefill comes from sp4txtJdgName, and focus later moves to sp4btnJdgNameAdd.
            if (!vIsEmpty)
            {


                    SearchWindow.SearchValue = sp4txtJdgName.Text;
            }
            SearchWindow.FocusedControlAfterClosed = sp4btnJdgNameAdd;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgJudgesSearch;

            floatingWindow.Title = strName;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedJdg);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Sets _JdgId and sp4txtJdgName from the pick, or clears both on any result other than
        /// true.
        /// </summary>
        private void frmSearchOneColumn_ClosedJdg(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                _JdgId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["JDG_ID"],0M);
                sp4txtJdgName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["JDG_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["JDG_NAME_E"],"");
            }
            else
            {
                _JdgId = 0;
                sp4txtJdgName.Text = "";
            }
        }

        /// <summary>
        /// Lists only judges linked to the current case through the filter "CASE_ID=" + _CaseId;
        /// for _CaseId 12 that is "CASE_ID=12". The key is CAS_JDG_ID, the case-judge row id, not
        /// JDG_ID.
        /// </summary>
        private void SearchJdgSttng(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo() { ColNameA = "CAS_JDG_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "JDG_NAME_A", ColNameE = "JDG_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            // The filter is built by string concatenation of _CaseId, so the value is taken when
            // the window opens, not when it closes.
            SearchWindow = new SearchLargeData("LAW_CASE_JUDGE_V", "ALL", "CAS_JDG_ID", Cols, "CASE_ID=" + _CaseId);


            // The prefill reads sp4txtJdgName, the same textbox SearchJdg uses.
            if (!vIsEmpty)
            {


                    SearchWindow.SearchValue = sp4txtJdgName.Text;
            }
            SearchWindow.FocusedControlAfterClosed = sp4btnJdgNameAdd;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 400;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgJudgesSearch;

            floatingWindow.Title = strName;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedJdgSttng);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Stores the picked CAS_JDG_ID in _CasJdgIdSttng and writes the name to sp7txtJdgName, so
        /// the result goes to the sp7 fields, not to _JdgId.
        /// </summary>
        private void frmSearchOneColumn_ClosedJdgSttng(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                _CasJdgIdSttng = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_JDG_ID"],0M);
                sp7txtJdgName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["JDG_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["JDG_NAME_E"],"");
            }
            else
            {
                _CasJdgIdSttng = 0;
                sp7txtJdgName.Text = "";
            }
        }

        /// <summary>
        /// One search serves two targets, picked by _IsCasInvlvdIdSttng. The window is 450 wide,
        /// not 400, to fit the extra type and mobile columns.
        /// </summary>
        private void SearchInvlvd(Boolean vIsEmpty)
        {
            List<SearchColumnInfo> Cols = new List<SearchColumnInfo>();

            Cols.Add(new SearchColumnInfo() { ColNameA = "CAS_INVLVD_ID", ColWidth = 0 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "CAS_INVLVD_NAME_A", ColNameE = "CAS_INVLVD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            Cols.Add(new SearchColumnInfo() { ColNameA = "LAW_COM_NAME_A", ColNameE = "LAW_COM_NAME_E", ColHeaderA = "نوعه", ColHeaderE = "Type", ColWidth = 100 });
            Cols.Add(new SearchColumnInfo() { ColNameA = "CAS_INVLVD_MOBILE", ColNameE = "CAS_INVLVD_MOBILE", ColHeaderA = "الخلوي", ColHeaderE = "Mobile", ColWidth = 100 });

            FloatingWindow1 floatingWindow = new FloatingWindow1();
            SearchLargeData SearchWindow = null;
            SearchWindow = new SearchLargeData("LAW_CASE_INVOLVED_V", "ALL", "CAS_INVLVD_ID", Cols);


            if (!vIsEmpty)
            {
                // When the flag is true the text comes from sp7txtCasInvlvdName; otherwise it
                // comes from sp3txtCasInvlvdName.
                SearchWindow.SearchValue = _IsCasInvlvdIdSttng ? sp7txtCasInvlvdName.Text : sp3txtCasInvlvdName.Text;
            }
            SearchWindow.FocusedControlAfterClosed = sp3btnCasInvlvdNameAdd;

            SearchWindow.FloatingWindowHosted = floatingWindow;
            floatingWindow.rootGrid.Children.Add(SearchWindow);

            floatingWindow.Width = 450;
            floatingWindow.Height = 400;
            FloatingWinHst.Add(floatingWindow);
            string strName = HITMessages.PgInvolvedsSearch;

            floatingWindow.Title = strName;
            SearchWindow.Closed += new EventHandler(frmSearchOneColumn_ClosedInvlvd);
            SearchWindow.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// The handler reads _IsCasInvlvdIdSttng again when the window closes. Callers must set the
        /// flag before SearchInvlvd and leave it unchanged until the close, or the pick lands in
        /// the other field pair.
        /// </summary>
        private void frmSearchOneColumn_ClosedInvlvd(object sender, EventArgs e)
        {
            SearchBasic vfrmSearchOneColumn = sender as SearchBasic;
            if (vfrmSearchOneColumn.DialogResult == true)
            {
                // The flag false fills _CasInvlvdId and the sp3 textbox; true fills
                // _CasInvlvdIdSttng and the sp7 textbox. Both read the same CAS_INVLVD_ID key.
                if (!_IsCasInvlvdIdSttng)
                {
                    _CasInvlvdId = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_ID"],0M);
                    sp3txtCasInvlvdName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_NAME_E"],"");
                }
                else
                {
                    _CasInvlvdIdSttng = ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_ID"],0M);
                    sp7txtCasInvlvdName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_NAME_A"],"") : ToolsShare.Nvl(vfrmSearchOneColumn.ReValueDic["CAS_INVLVD_NAME_E"],"");
                }
            }
            else
            {
                // A cancel clears only the pair the flag selects and leaves the other pair as it
                // was.
                if (!_IsCasInvlvdIdSttng)
                {
                    _CasInvlvdId = 0;
                    sp3txtCasInvlvdName.Text = "";
                }
                else
                {
                    _CasInvlvdIdSttng = 0;
                    sp7txtCasInvlvdName.Text = "";
                }
            }
        }
        #endregion

    #region "LoadData"

        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" on success and otherwise a message for the user.
        /// On failure all eight remembered row indexes go back to -1 and nothing is removed from
        /// any collection.
        /// </summary>
        private void DeleteCases_Completed(object sender, DeleteCasesCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                _RowIndex1 = -1;
                _RowIndex2 = -1;
                _RowIndex3 = -1;
                _RowIndex4 = -1;
                _RowIndex5 = -1;
                _RowIndex6 = -1;
                _RowIndex7 = -1;
                _RowIndex8 = -1;

                // The busy indicator is turned off before the message box, so the page is not left
                // busy after an error.
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            int intIndex;
            // UserState is the tag passed to DeleteCasesAsync, upper-cased here. Each detail tag
            // removes the row at its own remembered index from one observable collection, rebinds
            // the matching grid and resets that index to -1.
            switch (ToolsShare.Nvl(e.UserState, "").ToUpper())
            {
                case "FEES_ADDED":
                    // A null stored index becomes 0 through Nvl, so the first row is removed in
                    // that case.
                    intIndex = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsLawFeesAdded.RemoveAt(intIndex);
                    dg1.ItemsSource = _obsLawFeesAdded;
                    _RowIndex1 = -1;
                    // Fee deletions also re-enable the contract fields and rerun CalculateSums,
                    // since the totals depend on the added and discount fee rows.
                    EnablePrivateFields(true);
                    EnableContFields(true);
                    CalculateSums();
                    break;
                case "FEES_DISC":
                    intIndex = ToolsShare.Nvl(_RowIndex2, 0);
                    _obsLawFeesDisc.RemoveAt(intIndex);
                    dg2.ItemsSource = _obsLawFeesDisc;
                    _RowIndex2 = -1;
                    EnablePrivateFields(true);
                    EnableContFields(true);
                    CalculateSums();
                    break;
                case "PARTIES":
                    intIndex = ToolsShare.Nvl(_RowIndex3, 0);
                    // Non-fee detail tabs only re-enable the private fields; they recompute no
                    // sums.
                    _obsLawCaseParties.RemoveAt(intIndex);
                    dg3.ItemsSource = _obsLawCaseParties;
                    _RowIndex3 = -1;
                    EnablePrivateFields(true);
                    break;
                case "JUDGE":
                    intIndex = ToolsShare.Nvl(_RowIndex4, 0);
                    _obsLawCaseJudge.RemoveAt(intIndex);
                    dg4.ItemsSource = _obsLawCaseJudge;
                    _RowIndex4 = -1;
                    EnablePrivateFields(true);
                    break;
                case "LINKED":
                    intIndex = ToolsShare.Nvl(_RowIndex5, 0);
                    _obsLawCaseLinked.RemoveAt(intIndex);
                    dg5.ItemsSource = _obsLawCaseLinked;
                    _RowIndex5 = -1;
                    EnablePrivateFields(true);
                    break;
                case "WARNING":
                    intIndex = ToolsShare.Nvl(_RowIndex6, 0);
                    _obsLawCaseWarning.RemoveAt(intIndex);
                    dg6.ItemsSource = _obsLawCaseWarning;
                    _RowIndex6 = -1;
                    EnablePrivateFields(true);
                    break;
                case "SITTING":
                    intIndex = ToolsShare.Nvl(_RowIndex7, 0);
                    _obsLawCaseSitting.RemoveAt(intIndex);
                    dg7.ItemsSource = _obsLawCaseSitting;
                    _RowIndex7 = -1;
                    EnablePrivateFields(true);
                    break;
                case "RESULT":
                    intIndex = ToolsShare.Nvl(_RowIndex8, 0);
                    _obsLawCaseResult.RemoveAt(intIndex);
                    dg8.ItemsSource = _obsLawCaseResult;
                    _RowIndex8 = -1;
                    EnablePrivateFields(true);
                    break;
                // "M" marks deletion of the whole case: the page is cleared and its fields
                // disabled.
                case "M":
                    ClearAll();
                    EnabledFields(false);
                    break;
            }

            // Reached on every successful path. An unknown tag changes no collection and only
            // stops the busy indicator.
            MybusyIndicator_Tab1.IsBusy = false;
        }

        /// <summary>
        /// Only the exact state "SaveM" sets Case_Saved_Flag to 1, and it does so before
        /// GenerateCaseEntity builds the entity that is sent. vUserState travels with the async
        /// call to SaveMCases_Completed.
        /// </summary>
        private void SaveM(string vUserState)
        {
            if (vUserState == "SaveM")
            {
                _LawCases.Case_Saved_Flag = 1;
            }

            MybusyIndicator_Tab1.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator_Tab1.IsBusy = true;
            GenerateCaseEntity();

            // Each call creates a new client and attaches the completion handler before starting
            // the async call.
            svcLawyersClient sv = HitWcfFactory.Create<svcLawyersClient>();
            sv.SaveMCasesCompleted += new EventHandler<SaveMCasesCompletedEventArgs>(SaveMCases_Completed);
            sv.SaveMCasesAsync(_LawCases, vUserState);
        }

        /// <summary>
        /// When the loaded case is flagged as saved, any change of case state asks the server to
        /// set its saved flag to 0. No user state is passed, so SavedFlagCases_Completed takes its
        /// final branch and only stops the busy indicator.
        /// </summary>
        private void cmbLawComIdCaseState_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_LawCases.Case_Saved_Flag == 1)
            {
                MybusyIndicator_Tab1.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator_Tab1.IsBusy = true;
                svcLawyersClient sv = HitWcfFactory.Create<svcLawyersClient>();

                sv.SavedFlagCasesCompleted += new EventHandler<SavedFlagCasesCompletedEventArgs>(SavedFlagCases_Completed);
                sv.SavedFlagCasesAsync(_CaseId, 0);
            }
        }

        /// <summary>
        /// On success the label always shows uncompleted text in the page language. Then UserState
        /// picks the next step: "ADDED" or "DISC" saves _LawFeesAddedDisc, "FEES_ADDED" or
        /// "FEES_DISC" deletes _obsDeletedEntitiesInfo, and any other value ends the operation.
        /// </summary>
        private void SavedFlagCases_Completed(object sender, SavedFlagCasesCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(strError);
                return;
            }

            lblCaseSavedFlag.Content = _Lng == RENVAREXLaneguage.Arabic ? "غير مكتمل" : "Uncompleted";

            svcLawyersClient sv = HitWcfFactory.Create<svcLawyersClient>();
            // These comparisons are case-sensitive, unlike the upper-cased switch in
            // DeleteCases_Completed.
            if (ToolsShare.Nvl(e.UserState, "") == "ADDED" || ToolsShare.Nvl(e.UserState, "") == "DISC")
            {
                sv.SaveDCasesFeesAddedDiscCompleted += new EventHandler<SaveDCasesFeesAddedDiscCompletedEventArgs>(SaveDCasesFeesAddedDisc_Completed);
                // The busy indicator stays on here; the next completion handler has to turn it
                // off.
                sv.SaveDCasesFeesAddedDiscAsync(_LawFeesAddedDisc, ToolsShare.Nvl(e.UserState, ""));
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "FEES_ADDED" || ToolsShare.Nvl(e.UserState, "") == "FEES_DISC")
            {
                sv.DeleteCasesCompleted += new EventHandler<DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                // The same tag is passed on, so DeleteCases_Completed removes from the matching
                // fee collection and recalculates the sums.
                sv.DeleteCasesAsync(_obsDeletedEntitiesInfo, ToolsShare.Nvl(e.UserState, ""));
            }
            else
            {
                MybusyIndicator_Tab1.IsBusy = false;
            }
        }

        /// <summary>
        /// Returns true while any of the seven tab counters is above zero. Only the counters are
        /// checked, not the indicators' IsBusy flags.
        /// </summary>
        private Boolean IsBusy()
        {
            return _MybusyIndicatorCount_Tab1 > 0 || _MybusyIndicatorCount_Tab2 > 0 || _MybusyIndicatorCount_Tab3 > 0 || _MybusyIndicatorCount_Tab4 > 0 || _MybusyIndicatorCount_Tab5 > 0 || _MybusyIndicatorCount_Tab6 > 0 || _MybusyIndicatorCount_Tab7 > 0;
        }

        /// <summary>
        /// Asks the service whether case _CaseId (0 when null) has payments for vFeesType. The busy
        /// text is the deleting message, and svcLaw_HasPaymentCasesCompleted receives the answer.
        /// </summary>
        private void IsPaied(string vFeesType)
        {
            MybusyIndicator_Tab1.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator_Tab1.IsBusy = true;
            svcLawyersClient sv = HitWcfFactory.Create<svcLawyersClient>();

            sv.HasPaymentCasesCompleted += new EventHandler<HasPaymentCasesCompletedEventArgs>(svcLaw_HasPaymentCasesCompleted);
            sv.HasPaymentCasesAsync(ToolsShare.Nvl(_CaseId, 0M), vFeesType);
        }
        #endregion
    }
}
