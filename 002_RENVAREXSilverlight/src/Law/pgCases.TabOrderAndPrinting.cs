/*
 * Handles part of a legal case page: removing a selected added-fee or discount-fee row, setting
 * default dates the first time certain tabs get focus, setting the keyboard navigation order,
 * printing a case's voucher, and opening the chart of accounts. Fee removal runs in steps. A
 * payment check returns to svcLaw_HasPaymentCasesCompleted, which reads the selected grid row and
 * then sends either a saved-flag call or a delete call whose results go to other handlers.
 * Printing follows the same pattern: the click asks the server for the voucher id, and its
 * completion opens the report page. The handlers share the page's case fields, row-index fields,
 * the deletion list and the tab-one busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Law
{
    public partial class pgCases : Page
    {
        #region EVENTS

        #region DELETED EVENTS

        /// <summary>
        /// Runs when the payment check returns. e.UserState holds the kind of fee to remove,
        /// "ADDED" (grid dg1) or "DISC" (grid dg2), and chooses which grid row, collection and
        /// service tag are used; any other value does nothing.
        /// </summary>
        private void svcLaw_HasPaymentCasesCompleted(object sender, RENVAREX.Silverlight.LawLawyersService.HasPaymentCasesCompletedEventArgs e)
        {
            // IsErrorEntity returns "CONTINUE" when the result is usable; any other string is
            // shown to the user as the message, and the busy indicator is cleared first.
            var vrslt = Tools.IsErrorEntity(e.Result);
            if (vrslt != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(vrslt);
                return;
            }

            // Nvl(0) turns a null result into 0, so only a positive result blocks the removal and
            // shows CanNotDeleted.
            if (e.Result.Nvl(0) > 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CanNotDeleted);
                MybusyIndicator_Tab1.IsBusy = false;
                return;
            }

            //DELETE FEES ADDED ---------------------------------------------------------
            string vType = ((String)e.UserState).Nvl("").ToUpper();
            // vType is upper-cased and a null UserState becomes "", so "added" and "ADDED" pick
            // the same case and a missing state falls to default.
            int vRowIndex = -1;
            switch (vType)
            {
                case "ADDED":
                    // The selected index goes through a string and Nvl(0) back to a number; with
                    // no selection SelectedIndex is -1, so the handler returns before anything is
                    // sent.
                    _RowIndex1 = dg1.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex1 == -1)
                        return;

                    vRowIndex = _RowIndex1.Nvl(0);
                    // The deletion list is a shared field, so it is cleared first to make it hold
                    // only this one row's identifier.
                    _obsDeletedEntitiesInfo.Clear();

                    var vLawFeesAdded = new DeletedEntityInfo();
                    vLawFeesAdded.EntityName = "D_FEES_ADDED_DISC";
                    vLawFeesAdded.ColumnName = "Fee_Add_Disc_Id";
                    // The grid index is used directly as an index into _obsLawFeesAdded, which
                    // relies on the grid rows matching that collection's order.
                    vLawFeesAdded.ColumnData = _obsLawFeesAdded[vRowIndex].Fee_Add_Disc_Id.Nvl(0);
                    _obsDeletedEntitiesInfo.Add(vLawFeesAdded);


                    // For a case whose Case_Saved_Flag is 1, the call is SavedFlagCasesAsync with
                    // the case id, 0 and the "FEES_ADDED" tag, and the list built above is not
                    // passed. Otherwise DeleteCasesAsync receives that list.
                    if (_LawCases.Case_Saved_Flag == 1)
                    {
                        //CALL WCF SERVICE
                        var svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>();
                        // A new client is created for each call, and the completion handler is
                        // attached before the async call is started.
                        svc.SavedFlagCasesCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.SavedFlagCasesCompletedEventArgs>(SavedFlagCases_Completed);
                        svc.SavedFlagCasesAsync(_CaseId, 0, "FEES_ADDED");
                    }
                    else
                    {
                        //CALL WCF SERVICE
                        var svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>();
                        svc.DeleteCasesCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                        // The one-entry list names the D_FEES_ADDED_DISC entity and its
                        // Fee_Add_Disc_Id value; "FEES_ADDED" tells the service which kind of row
                        // it is.
                        svc.DeleteCasesAsync(_obsDeletedEntitiesInfo, "FEES_ADDED");
                    }
                    break;

                // Mirrors the ADDED case with dg2, _RowIndex2, _obsLawFeesDisc and the "FEES_DISC"
                // tag. Both cases use the same entity and column names.
                case "DISC":
                    //DELETE FEES DISC ---------------------------------------------------------
                    _RowIndex2 = dg2.SelectedIndex.ToString().Nvl(0);
                    if (_RowIndex2 == -1)
                        return;

                    vRowIndex = _RowIndex2.Nvl(0);
                    _obsDeletedEntitiesInfo.Clear();

                    var vLawFeesDisc = new DeletedEntityInfo();
                    vLawFeesDisc.EntityName = "D_FEES_ADDED_DISC";
                    vLawFeesDisc.ColumnName = "Fee_Add_Disc_Id";
                    vLawFeesDisc.ColumnData = _obsLawFeesDisc[vRowIndex].Fee_Add_Disc_Id.Nvl(0);
                    _obsDeletedEntitiesInfo.Add(vLawFeesDisc);

                    if (_LawCases.Case_Saved_Flag == 1)
                    {
                        //CALL WCF SERVICE
                        var svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>();
                        svc.SavedFlagCasesCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.SavedFlagCasesCompletedEventArgs>(SavedFlagCases_Completed);
                        svc.SavedFlagCasesAsync(_CaseId, 0, "FEES_DISC");
                    }
                    else
                    {
                        //CALL WCF SERVICE
                        var svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>();
                        svc.DeleteCasesCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.DeleteCasesCompletedEventArgs>(DeleteCases_Completed);
                        svc.DeleteCasesAsync(_obsDeletedEntitiesInfo, "FEES_DISC");
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion DELETED EVENTS

        #region TAB GOT FOCUS EVENTS
        //Tab 5  warning
        private void tabWarning_GotFocus(object sender, RoutedEventArgs e)
        {
            // The flag is 0 until the first focus. GotFocus is a routed event and also fires when
            // a control inside the tab takes focus, so the flag keeps later focus changes from
            // overwriting dates the user has already entered.
            if (_IsUpdatedTab5 == 0)
            {
                // Brings the tab content's layout up to date before its date pickers are set.
                tabWarning.UpdateLayout();
                sp6dtpCasWrngDate.SelectedDate = DateTime.Now;
                sp6dtpCasWrngNotificationDate.SelectedDate = DateTime.Now;
                _IsUpdatedTab5 = 1;
            }
        }

        //Tab 6  sitting
        private void tabSitting_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same first-focus-only pattern as the warning tab, using _IsUpdatedTab6 to set the
            // sitting date to today once.
            if (_IsUpdatedTab6 == 0)
            {
                tabSitting.UpdateLayout();
                sp7dtpCasSttngDate.SelectedDate = DateTime.Now;
                _IsUpdatedTab6 = 1;
            }
        }

        //Tab 7 Result
        private void tabResult_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same pattern, using _IsUpdatedTab7 to set the result date to today once.
            if (_IsUpdatedTab7 == 0)
            {
                tabResult.UpdateLayout();
                sp8dtpCasRsltDate.SelectedDate = DateTime.Now;
                _IsUpdatedTab7 = 1;
            }
        }


        #endregion TAB GOT FOCUS EVENTS

        #region BUILD IN FUNCTIONS

        /// <summary>
        /// Rebuilds the tab-navigation list from scratch. Controls are registered in the order the
        /// calls are made. Each row-entry panel's add button is registered a second time, tagged
        /// "#1" to "#7", after that panel's input fields, and the contract checkbox that starts the
        /// list is registered again with "#8" at the end.
        /// </summary>
        private void TabOrder()
        {
            //Add your UI controlls in order of tab navigating

            tabOrder.ClearDics();
            // ScrollWidth starts at 96; the panel widths are copied from it only after all
            // controls are registered.
            tabOrder.ScrollWidth = 96;
            // The counter starts at 1 here and is reduced by one in the last step of this method.
            tabOrder.TabOderedCount = 1;

            // The contract-flag checkbox is first; the same control closes the list with the "#8"
            // tag.
            tabOrder.ControlLstAdd(ckbCaseIsByContractFlag, "");
            tabOrder.ControlLstAdd(txtAccNum, "");
            tabOrder.ControlLstAdd(btnAccNumSearch, "");
            tabOrder.ControlLstAdd(txtAccName, "");
            tabOrder.ControlLstAdd(btnAccNameSearch, "");
            tabOrder.ControlLstAdd(cmbLawComIdCourtSite, "");
            tabOrder.ControlLstAdd(btnAddLawComIdCourtSite, "");
            tabOrder.ControlLstAdd(cmbLawComIdCourtType, "");
            tabOrder.ControlLstAdd(btnAddLawComIdCourtType, "");
            tabOrder.ControlLstAdd(txtContNum, "");
            tabOrder.ControlLstAdd(btnContNumSearsh, "");
            tabOrder.ControlLstAdd(cmbLawComIdCaseType, "");
            tabOrder.ControlLstAdd(btnAddLawComIdCaseType, "");
            tabOrder.ControlLstAdd(cmbLawComIdCaseState, "");
            tabOrder.ControlLstAdd(btnAddLawComIdCaseState, "");
            tabOrder.ControlLstAdd(dtpCaseAdmitionDate, "");
            tabOrder.ControlLstAdd(txtCaseMyNum, "");
            tabOrder.ControlLstAdd(dtpCaseDate, "");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnAddRow1, "");
            tabOrder.ControlLstAdd(btnCancelRow1, "");

            tabOrder.ControlLstAdd(sp1dtpFeeAddDiscDate, "");
            tabOrder.ControlLstAdd(sp1txtFeeAddDiscAmount, "");
            // The second registration of btnAddRow1 follows the fee date and amount fields of
            // panel sp1.
            tabOrder.ControlLstAdd(btnAddRow1, "#1");

            tabOrder.ControlLstAdd(dg2, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(btnCancelRow2, "");

            tabOrder.ControlLstAdd(sp2dtpFeeAddDiscDate, "");
            tabOrder.ControlLstAdd(sp2txtFeeAddDiscAmount, "");
            tabOrder.ControlLstAdd(btnAddRow2, "#2");

            tabOrder.ControlLstAdd(dg3, "");
            tabOrder.ControlLstAdd(btnAddRow3, "");
            tabOrder.ControlLstAdd(btnCancelRow3, "");
            tabOrder.ControlLstAdd(sp3txtPrtName, "");
            tabOrder.ControlLstAdd(sp3btnPrtNameSearch, "");
            tabOrder.ControlLstAdd(sp3btnPrtNameAdd, "");
            tabOrder.ControlLstAdd(sp3cmbLawComIdCourtCharacter, "");
            tabOrder.ControlLstAdd(sp3btnLawComIdCourtCharacterAdd, "");
            tabOrder.ControlLstAdd(sp3txtCasInvlvdName, "");
            tabOrder.ControlLstAdd(sp3btnCasInvlvdNameSearch, "");
            tabOrder.ControlLstAdd(sp3btnCasInvlvdNameAdd, "");
            tabOrder.ControlLstAdd(sp3cmbLawComIdPartyType, "");
            tabOrder.ControlLstAdd(btnAddRow3, "#3");

            tabOrder.ControlLstAdd(dg4, "");
            tabOrder.ControlLstAdd(btnAddRow4, "");
            tabOrder.ControlLstAdd(btnCancelRow4, "");

            tabOrder.ControlLstAdd(sp4txtJdgName, "");
            tabOrder.ControlLstAdd(sp4btnJdgNameSearch, "");
            tabOrder.ControlLstAdd(sp4btnJdgNameAdd, "");
            tabOrder.ControlLstAdd(btnAddRow4, "#4");

            tabOrder.ControlLstAdd(dg5, "");
            tabOrder.ControlLstAdd(btnAddCase, "");

            tabOrder.ControlLstAdd(dg6, "");
            tabOrder.ControlLstAdd(btnAddRow6, "");
            tabOrder.ControlLstAdd(btnCancelRow6, "");
            tabOrder.ControlLstAdd(sp6txtCasWrngDescription, "");
            tabOrder.ControlLstAdd(sp6dtpCasWrngDate, "");
            tabOrder.ControlLstAdd(sp6dtpCasWrngNotificationDate, "");
            tabOrder.ControlLstAdd(sp6txtCasWrngAlarmDays, "");
            tabOrder.ControlLstAdd(sp6txtCasWrngNote, "");
            tabOrder.ControlLstAdd(btnAddRow6, "#5");

            tabOrder.ControlLstAdd(dg7, "");
            tabOrder.ControlLstAdd(btnAddRow7, "");
            tabOrder.ControlLstAdd(btnCancelRow7, "");
            tabOrder.ControlLstAdd(sp7dtpCasSttngDate, "");
            tabOrder.ControlLstAdd(sp7tmpCasSttngTime, "");
            tabOrder.ControlLstAdd(sp7dtpCasSttngAlarmDate, "");
            tabOrder.ControlLstAdd(sp7txtCasSttngAlarmDays, "");
            tabOrder.ControlLstAdd(sp7txtCasSttngReason, "");
            tabOrder.ControlLstAdd(sp7txtCasInvlvdName, "");
            tabOrder.ControlLstAdd(sp7btnCasInvlvdNameSearch, "");
            tabOrder.ControlLstAdd(sp7txtJdgName, "");
            tabOrder.ControlLstAdd(sp7btnJdgNameSearch, "");
            tabOrder.ControlLstAdd(btnAddRow7, "#6");

            tabOrder.ControlLstAdd(dg8, "");
            tabOrder.ControlLstAdd(btnAddRow8, "");
            tabOrder.ControlLstAdd(btnCancelRow8, "");
            tabOrder.ControlLstAdd(sp8dtpCasRsltDate, "");
            tabOrder.ControlLstAdd(sp8txtCasRsltNote, "");
            tabOrder.ControlLstAdd(btnAddRow8, "#7");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnDelete, "");

            tabOrder.ControlLstAdd(btnSearch, "");

            // The last entry reuses the first control with a tag, so the final registration in the
            // list is the same checkbox the list starts with.
            tabOrder.ControlLstAdd(ckbCaseIsByContractFlag, "#8");

            // The panels sp1 to sp8 that are set here take whatever value tabOrder.ScrollWidth
            // holds after the registrations above.
            sp1.Width = tabOrder.ScrollWidth;
            sp2.Width = tabOrder.ScrollWidth;
            sp3.Width = tabOrder.ScrollWidth;
            sp4.Width = tabOrder.ScrollWidth;
            sp6.Width = tabOrder.ScrollWidth;
            sp7.Width = tabOrder.ScrollWidth;
            sp8.Width = tabOrder.ScrollWidth;

            // Takes back the 1 the counter started with.
            tabOrder.TabOderedCount -= 1;
        }

        #endregion BUILD IN FUNCTIONS

        #region PRINT AND VOUCHER CHECK/UNCHECK

        /// <summary>
        /// A case with Case_Id null or 0 shows NothingToPrint. A saved case with the voucher box
        /// unchecked does nothing here.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (_LawCases.Case_Id.Nvl(0) != 0)
            {
                // IsChecked is a nullable bool, so an indeterminate (null) state counts as
                // unchecked.
                if (this.ckbPrintVoucher.IsChecked == true)
                {
                    MybusyIndicator_Tab1.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator_Tab1.IsBusy = true;
                    // The busy indicator stays on until GetVchrIdCase_Completed clears it.
                    RENVAREX.Silverlight.LawLawyersService.svcLawyersClient svc = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.LawLawyersService.svcLawyersClient>(); svc.GetVchrIdCaseCompleted += new EventHandler<RENVAREX.Silverlight.LawLawyersService.GetVchrIdCaseCompletedEventArgs>(GetVchrIdCase_Completed);
                    svc.GetVchrIdCaseAsync(_LawCases.Case_Id.Nvl(0));
                }
            }
            else
            {
                MessageBoxPopUp.Show(RENVAREXMessages.NothingToPrint);
            }
        }

        /// <summary>
        /// Opens the voucher report when the server returns a positive voucher id. A zero or null
        /// id just clears the busy indicator without a message.
        /// </summary>
        private void GetVchrIdCase_Completed(object sender, RENVAREX.Silverlight.LawLawyersService.GetVchrIdCaseCompletedEventArgs e)
        {
            var vrslt = Tools.IsErrorEntity(e.Result);
            if (vrslt != "CONTINUE")
            {
                MybusyIndicator_Tab1.IsBusy = false;
                MessageBoxPopUp.Show(vrslt);
                return;
            }

            if (e.Result.Nvl(0) > 0)
            {
                PrintVoucher(e.Result.Nvl(0));
            }

            MybusyIndicator_Tab1.IsBusy = false;
        }

        /// <summary>
        /// Posts an empty form to the report page in a new browser window. Everything is in the
        /// query string. For voucher id 15 the action is AppFolder +
        /// "/ReportPage.aspx?r=&lt;ticks&gt;&amp;RepScreen=pgVouchers&amp;VchrId=15", and the ticks
        /// value makes each URL different from the one before.
        /// </summary>
        private void PrintVoucher(Decimal vVchrID)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // InitParams is a dictionary, so the indexer throws if the host page did not pass an
            // AppFolder parameter.
            StringBuilder UrlPath = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            UrlPath.AppendFormat("{0}={1}&", "RepScreen", "pgVouchers");
            UrlPath.AppendFormat("{0}={1}&", "VchrId", vVchrID);
            
            // Each AppendFormat ends with '&', so one trailing '&' is always present to remove.
            UrlPath.Remove(UrlPath.Length - 1, 1); //Remove last (&) 

            // The form is added to the document body so the browser can submit it; target "_blank"
            // sends the response to a new window.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", UrlPath.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);

            // The action string was already copied by ToString, so clearing the builder does not
            // affect the form.
            UrlPath.Clear();

            // Calls the DOM form's submit, then removes the temporary form so repeated prints do
            // not leave forms behind.
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);

        }

        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {

            // When voucher printing is on, the print button shows the voucher icon; focus returns
            // to the print button.
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            btnPrint.Focus();
        }

        private void PrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            // Restores the plain print icon and returns focus to the print button.
            imgPrint.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();

        }

        /// <summary>
        /// Image load failures are ignored; this handler does nothing.
        /// </summary>
        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        #endregion PRINT AND VOUCHER CHECK/UNCHECK

        #region open Chart of Acounts frm

        /// <summary>
        /// Opens the chart-of-accounts page inside a 970 by 550 floating window. The page gets this
        /// page's FloatingWinHst, and the window is added to that host before it is shown.
        /// </summary>
        private void btnChartOfAccounts_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.FloatingWindow1 FlwWnd = new Controls.FloatingWindow1();
            Acc.pgChartOfAccounts pgCht = new Acc.pgChartOfAccounts(0, "");
            FlwWnd.rootGrid.Children.Add(pgCht);
            FlwWnd.Width = 970;
            FlwWnd.Height = 550;
            pgCht.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(FlwWnd);

            string TitleWindow = "";
            // When _Lng is neither Arabic nor English, the title and icon text stay empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            { TitleWindow = "دليل الحسابات"; }
            else if (_Lng == RENVAREXLaneguage.English)
            { TitleWindow = "Chart of accounts "; }

            FlwWnd.Title = TitleWindow;
            FlwWnd.IconText = TitleWindow;
            FlwWnd.Show();
        }

        #endregion
        #endregion
    }
}
