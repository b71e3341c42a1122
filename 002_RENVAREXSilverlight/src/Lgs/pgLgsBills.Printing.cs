/*
 * Adds printing, grid-editing, tab set-up and pop-up window handling to the bill page. Each report
 * opens the same way: a ReportPage.aspx URL is built from the host's AppFolder init parameter and
 * query pairs, then put on a temporary POST form that targets a new browser window, submitted and
 * removed. Voucher printing first runs the asynchronous GetVchrIdLgsBl call, whose completion
 * handler joins the returned ids and passes them to PrintVoucher. Offer printing first opens a
 * selection window, and that window's Closed handler builds the report URL. The grid handlers work
 * on _LgsBillAccountsOne.ObsLgsBillDAccounts when cmbLgsSrvTypeId holds -1, and on
 * _obsLgsBillDAccountsShow otherwise.
 */
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using RENVAREX.Entities.LGS;
using System.Text;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {

        /// <summary>
        /// Bill currently on screen; its id, detail lines and loading/unloading entries are read
        /// without null checks by the print and grid handlers below, so it must be assigned before
        /// they run.
        /// </summary>
        private RENVAREX.Entities.OtherEntities.LgsBillAccounts _LgsBillAccountsOne;
        /// <summary>
        /// Scroll links for tabs 3 to 6, each created the first time its tab gets focus.
        /// </summary>
        private Utilities.ConnectScrolls ScrollViewConnect3;
        private Utilities.ConnectScrolls ScrollViewConnect2;
        private Utilities.ConnectScrolls ScrollViewConnect4;
        private Utilities.ConnectScrolls ScrollViewConnect6;

        /// <summary>
        /// Detail lines the grid works with when a service type other than -1 is chosen; each
        /// line's Index points back to its line in the bill's full list.
        /// </summary>
        private ObservableCollection<LgsBillDAccounts> _obsLgsBillDAccountsShow;
        /// <summary>
        /// Id of the loading/unloading entry waiting to be added by btnAddRow_Click; zero means
        /// none is chosen, and the method resets it to zero after adding.
        /// </summary>
        private decimal _LgsLdUnldId;
        /// <summary>
        /// When false, the add-row and expenses-detail buttons return without doing anything.
        /// </summary>
        private bool _EnableBtnFields = true;
        /// <summary>
        /// Compared with "OFFER" and "BILL" to choose the report screen.
        /// </summary>
        private string _Type = "";
        /// <summary>
        /// Set to 1 once typing starts in one of the editable grid columns; nothing here sets it
        /// back.
        /// </summary>
        private int _StartInput = 0;
        /// <summary>
        /// Must equal 1 before a branch change triggers navigation; _changCmbValue is set to 1 just
        /// before that navigation.
        /// </summary>
        private int _FirtTime = 0;
        private int _changCmbValue = 0;
        /// <summary>
        /// Host that every pop-up window opened here is added to; it must be set before any print
        /// or detail window opens.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// 0 until the tab's first focus, then 1, so each tab's one-time layout work runs only
        /// once.
        /// </summary>
        private int _IsUpdatedTab1 = 0;
        private int _IsUpdatedTab2 = 0;
        private int _IsUpdatedTab3 = 0;
        private int _IsUpdatedTab4 = 0;
        private int _IsUpdatedTab5 = 0;
        private int _IsUpdatedTab6 = 0;
        

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // -1 selects the bill's full line list, any other value the filtered list; if the
            // chosen list is empty, _StartInput is left as it was.
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) == -1)
            {
                if (_LgsBillAccountsOne.ObsLgsBillDAccounts.Count == 0)
                { return; }
            }
            else
            {
                if (_obsLgsBillDAccountsShow.Count == 0)
                { return; }
            }

            // Fourteen column names are checked, one after another, against the current column's
            // Name; typing in any other column leaves _StartInput unchanged.
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNumExCredit")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameAExCredit")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldVchrDateExCredit")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldNote")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldInvNum")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldAmount")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtRateAmount")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldFAmount")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldPrchsPrice")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldFPrchsPrice")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldBoxs")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldDiscount")
            {
                _StartInput = 1;
            }
            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldFDiscount")
            {
                _StartInput = 1;
            }

            if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldExpenses")
            {
                _StartInput = 1;
            }

        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The busy indicator is cleared by GetVchrIdLgsBl_Completed, by pgPrintBasedOn_Closed,
            // or at the end of the direct-print branch, depending on which path runs.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Voucher printing ignores _Type and ckbPrint2; the voucher ids come back
            // asynchronously.
            if (ToolsShare.Nvl(ckbPrintVoucher.IsChecked, false) == true)
            {
                svcLgsClient vsvcLgsClient = HitWcfFactory.Create<svcLgsClient>();

                vsvcLgsClient.GetVchrIdLgsBlCompleted +=
                    new EventHandler<GetVchrIdLgsBlCompletedEventArgs>(GetVchrIdLgsBl_Completed);
                // A bill with no id is sent as 0.
                vsvcLgsClient.GetVchrIdLgsBlAsync(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero));
            }
            else
            {
                // This test is case-sensitive, while the checks below upper-case _Type, so a value
                // such as "offer" skips the selection window and reaches the URL builder.
                if (ToolsShare.Nvl(_Type, "") == "OFFER")
                {
                    RENVAREX.Silverlight.Controls.FloatingWindow1 vFloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                    RENVAREX.Silverlight.Lgs.pgPrintBasedOn vPAT = new RENVAREX.Silverlight.Lgs.pgPrintBasedOn();
                    vPAT.Closed += new EventHandler(pgPrintBasedOn_Closed);
                    vFloatingWin.Closed += new EventHandler(vPAT.Event_Closed);
                    vFloatingWin.rootGrid.Children.Add(vPAT);
                    vFloatingWin.Width = 450;
                    vFloatingWin.Height = 350;


                    // The window and host references let the selection page close itself; its
                    // Closed event then prints.
                    vPAT.FloatingWindowHosted = vFloatingWin;
                    vPAT.FloatingWinHst = FloatingWinHst;
                    FloatingWinHst.Add(vFloatingWin);
                    vFloatingWin.Show();
                }
                else
                {


                    HtmlDocument vhtmlDoc = HtmlPage.Document;
                    HtmlElement vhtmlBody = vhtmlDoc.Body;
                    // The r value is the current tick count, so each request URL differs. For
                    // example, with AppFolder "/App" the builder starts as
                    // "/App/ReportPage.aspx?r=<ticks>&".
                    StringBuilder strParams = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                    if (ToolsShare.Nvl(_Type, "").ToUpper() == "OFFER") { strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsOffer"); }
                    else if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL")
                    {
                        // A checked ckbPrint2 selects the total invoice report instead of the
                        // detailed one.
                        if (ToolsShare.Nvl(ckbPrint2.IsChecked, false))
                        { strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsInvTotal"); }
                        else { strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsInv"); }
                    }

                    // Each pair ends with "&" and the final "&" is removed. For example, bill id
                    // 15 as BILL gives "...&RepScreen=pgLgsInv&LgsBlId=15". A _Type that is
                    // neither value adds no RepScreen.
                    strParams.AppendFormat("{0}={1}&", "LgsBlId", ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero));
                    strParams.Remove(strParams.Length - 1, 1);
                    // The form has no fields; all parameters are in the action URL. POST with
                    // target _blank opens the report in a new window, and the form is removed
                    // right after it is submitted.
                    HtmlElement vhtmlForm = vhtmlDoc.CreateElement("form");
                    vhtmlForm.SetAttribute("action", strParams.ToString());
                    vhtmlForm.SetAttribute("method", "POST");
                    vhtmlForm.SetAttribute("target", "_blank");
                    vhtmlBody.AppendChild(vhtmlForm);
                    strParams.Clear();
                    vhtmlForm.Invoke("submit");
                    vhtmlForm.Parent.RemoveChild(vhtmlForm);

                    // This branch makes no asynchronous call, so the indicator is cleared at once.
                    MybusyIndicator.IsBusy = false;
                }
            }
        }
        /// <summary>
        /// Runs when the print selection window closes, whether it was confirmed or not; a
        /// cancelled window still opens the report, with an empty LgsSrvTypeId.
        /// </summary>
        private void pgPrintBasedOn_Closed(object sender, EventArgs e)
        {

            MybusyIndicator.IsBusy = false;
            RENVAREX.Silverlight.Lgs.pgPrintBasedOn vHT = sender as RENVAREX.Silverlight.Lgs.pgPrintBasedOn;
            string LgsSrvTypeId = "";
            if (vHT.Result)
            {

                foreach (LgsServicesType obj in vHT.ReVal)
                {
                    // Only service types with the price flag set are kept, joined with commas;
                    // flagged ids 3 and 7 give "3,7".
                    if (ToolsShare.NvlIntToBool(obj.Lgs_Srv_Type_Price_Flag, false) == true)
                    {
                        if (ToolsShare.Nvl(LgsSrvTypeId, "") == "")
                            LgsSrvTypeId = ToolsShare.Nvl(obj.Lgs_Srv_Type_Id, "");
                        else
                            LgsSrvTypeId = LgsSrvTypeId + "," + ToolsShare.Nvl(obj.Lgs_Srv_Type_Id, "");
                    }
                }
            }

            HtmlDocument vhtmlDoc = HtmlPage.Document;
            HtmlElement vhtmlBody = vhtmlDoc.Body;
            StringBuilder strParams = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            // RepType comes from the first checked box among Both, Sale and General, in that
            // order; if none is checked, no RepType is sent.
            if (ToolsShare.Nvl(_Type, "").ToUpper() == "OFFER")
            {
                strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsOffer");
                if (ToolsShare.Nvl(ckbBoth.IsChecked, false))
                { strParams.AppendFormat("{0}={1}&", "RepType", "Both"); }
                else if (ToolsShare.Nvl(ckbSale.IsChecked, false))
                { strParams.AppendFormat("{0}={1}&", "RepType", "Sale"); }
                else if (ToolsShare.Nvl(ckbGeneral.IsChecked, false))
                { strParams.AppendFormat("{0}={1}&", "RepType", "General"); }
            }
            else if (ToolsShare.Nvl(_Type, "").ToUpper() == "BILL")
            {
                if (ToolsShare.Nvl(ckbPrint2.IsChecked, false))
                { strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsInvTotal"); }
                else { strParams.AppendFormat("{0}={1}&", "RepScreen", "pgLgsInv"); }
            }

            strParams.AppendFormat("{0}={1}&", "LgsBlId", ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, decimal.Zero));
            // Always appended, even when empty, which leaves "LgsSrvTypeId=" at the end of the
            // URL.
            strParams.AppendFormat("{0}={1}&", "LgsSrvTypeId", ToolsShare.Nvl(LgsSrvTypeId, ""));
            strParams.Remove(strParams.Length - 1, 1);
            HtmlElement vhtmlForm = vhtmlDoc.CreateElement("form");
            vhtmlForm.SetAttribute("action", strParams.ToString());
            vhtmlForm.SetAttribute("method", "POST");
            vhtmlForm.SetAttribute("target", "_blank");
            vhtmlBody.AppendChild(vhtmlForm);
            strParams.Clear();
            vhtmlForm.Invoke("submit");
            vhtmlForm.Parent.RemoveChild(vhtmlForm);

        }

        /// <summary>
        /// After the note field loses focus, the grid gets focus and starts editing in the amount
        /// column, but only if the active line list has lines.
        /// </summary>
        private void txtLgsBlNote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) == -1)
            {
                if (_LgsBillAccountsOne.ObsLgsBillDAccounts.Count > 0)
                {
                    dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldAmount")]);
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
            else
            {
                if (_obsLgsBillDAccountsShow.Count > 0)
                {
                    dg1.ScrollIntoView(_obsLgsBillDAccountsShow, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldAmount")]);
                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
        }



        private void GetVchrIdLgsBl_Completed(object sender, GetVchrIdLgsBlCompletedEventArgs e)
        {
            try
            {
                // The first element of the result is checked for a server error entity. "CONTINUE"
                // means no error. A failure during the check clears the busy indicator; a failed
                // call then shows its error and stops processing.
                string ErWrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (ErWrMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErWrMsg);
                    return;
                }
            }
            catch (Exception) { MybusyIndicator.IsBusy = false; if (e.Error != null) { MessageBoxPopUp.Show(e.Error.Message); return; } }

            // If the result is null or empty, nothing is printed and no message appears; the
            // indicator is still cleared below.
            if ((e.Result != null) && (e.Result.Count > 0))
            {
                string myStr = "";
                // Each id is prefixed with a comma and Substring(1) drops the leading one; ids 12
                // and 40 build ",12,40" and print "12,40".
                foreach (decimal vIntId in e.Result)
                { myStr = myStr + "," + ToolsShare.Nvl(vIntId, decimal.Zero); }
                if (myStr.Length > 0)
                {
                    PrintVoucher(myStr.Substring(1));
                }
                else { MessageBoxPopUp.Show(HITMessages.NothingToPrint); }
            }
            // Cleared on the success path as well, after the report form has been submitted.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens the pgVouchersALL report for a comma-separated id list, using the same form
        /// technique as bill printing; it leaves the busy indicator to its caller.
        /// </summary>
        private void PrintVoucher(string vlstVchrIDs)
        {
            HtmlDocument vhtmlDoc = HtmlPage.Document;
            HtmlElement vhtmlBody = vhtmlDoc.Body;
            StringBuilder strParams = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            strParams.AppendFormat("{0}={1}&", "RepScreen", "pgVouchersALL");
            strParams.AppendFormat("{0}={1}&", "lstVchrIds", vlstVchrIDs);
            strParams.Remove(strParams.Length - 1, 1);

            HtmlElement vhtmlForm = vhtmlDoc.CreateElement("form");
            vhtmlForm.SetAttribute("action", strParams.ToString());
            vhtmlForm.SetAttribute("method", "POST");
            vhtmlForm.SetAttribute("target", "_blank");
            vhtmlBody.AppendChild(vhtmlForm);
            strParams.Clear();
            vhtmlForm.Invoke("submit");
            vhtmlForm.Parent.RemoveChild(vhtmlForm);


        }

        /// <summary>
        /// F4 in the note column, with the modifier flag of value 4 held, copies the previous
        /// line's note into the selected line.
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {

            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, (decimal)0) == -1)
            {
                if (_LgsBillAccountsOne.ObsLgsBillDAccounts.Count == 0) { return; }
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldNote" &&
                     ((int)Keyboard.Modifiers & 4) == 4 && e.Key == Key.F4)
                {
                    // Requires more than two lines and a selected index above 0, so the first line
                    // never copies and lists of one or two lines are left unchanged; SelectedIndex
                    // is used directly as an index into the active list.
                    if (_LgsBillAccountsOne.ObsLgsBillDAccounts != null && _LgsBillAccountsOne.ObsLgsBillDAccounts.Count > 2 && dg1.SelectedIndex > 0)
                    {
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[dg1.SelectedIndex].Lgs_Bld_Note = _LgsBillAccountsOne.ObsLgsBillDAccounts[dg1.SelectedIndex - 1].Lgs_Bld_Note;
                    }
                }
            }
            else
            {
                if (_obsLgsBillDAccountsShow.Count == 0) { return; }
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtLgsBldNote" &&
                     ((int)Keyboard.Modifiers & 4) == 4 && e.Key == Key.F4)
                {
                    if (_obsLgsBillDAccountsShow != null && _obsLgsBillDAccountsShow.Count > 2 && dg1.SelectedIndex > 0)
                    {
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Note = _obsLgsBillDAccountsShow[dg1.SelectedIndex - 1].Lgs_Bld_Note;
                    }
                }
            }


        }
        private void txtLgsRefNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The reference search runs only if the text changed since the last search; clearing
            // the flag stops the next focus loss from searching again.
            if (_TextChangedFlag.Value == true)
            {
                SearchRef("txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Voucher printing ignores ckbPrint2, so ckbPrint2 is unchecked and the voucher icon is
        /// shown.
        /// </summary>
        private void ckbPrintVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            ckbPrint2.IsChecked = false;
            btnPrint.Focus();
        }

        private void ckbPrintVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        /// <summary>
        /// The _FirtTime guard keeps branch changes made before it is set from navigating;
        /// afterwards a change moves to the last record.
        /// </summary>
        private void cmbBrnchId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
            {
                _changCmbValue = 1;
                Navigation("LAST"); ;
            }
        }

        /// <summary>
        /// Opens the expenses-detail window for the selected line's expense account (0 if none),
        /// only for a bill that already has an id above 0.
        /// </summary>
        private void dg1btnClearExpensesDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) { return; }

            RENVAREX.Entities.OtherEntities.LgsBillDAccounts vobjItmSls = (dg1.SelectedItem as RENVAREX.Entities.OtherEntities.LgsBillDAccounts);
            if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, (decimal)0) > 0)
            {

                RENVAREX.Silverlight.Controls.FloatingWindow1 vFloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();

                RENVAREX.Silverlight.Lgs.pgLgsExpensesDet vpgLgsExpensesDet =
                    new RENVAREX.Silverlight.Lgs.pgLgsExpensesDet(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, (decimal)0),
                        txtLgsBlNum.Text, ToolsShare.Nvl(vobjItmSls.Acc_Id_Ex, (decimal)0),
                        ToolsShare.Nvl(cmbBrnchId.SelectedValue, (decimal)0));

                vpgLgsExpensesDet.FloatingWindowHosted = vFloatingWin;

                vFloatingWin.rootGrid.Children.Add(vpgLgsExpensesDet);
                vFloatingWin.Width = 500;
                vFloatingWin.Height = 350;
                FloatingWinHst.Add(vFloatingWin);

                vpgLgsExpensesDet.FloatingWinHst = FloatingWinHst;
                vFloatingWin.Title = "Window ";
                // FromExcel_Closed writes the returned amount back into the grid.
                vpgLgsExpensesDet.Closed += new EventHandler(FromExcel_Closed);
                vFloatingWin.Closed += new EventHandler(vpgLgsExpensesDet.Event_Closed);
                vFloatingWin.Show();



            }
        }

        private void FromExcel_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Lgs.pgLgsExpensesDet vHT = sender as RENVAREX.Silverlight.Lgs.pgLgsExpensesDet;

            // A cancelled window or a returned value of 0 leaves the lines unchanged.
            if ((vHT.DialogResult == true) && (vHT.ReValue != 0))
            {
                // The value is written into the grid's selected line and, in a filtered view, into
                // the underlying line that its Index points to.
                RENVAREX.Entities.OtherEntities.LgsBillDAccounts vobjSel = dg1.SelectedItem as RENVAREX.Entities.OtherEntities.LgsBillDAccounts;
                if (vobjSel != null) { vobjSel.Lgs_Bld_Expenses = vHT.ReValue; }
                // For example, a shown line with Index 5 also updates the full list's line at
                // position 5; a null Index is treated as 0.
                if (vobjSel != null && ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0.00M) != (-1)) { _LgsBillAccountsOne.ObsLgsBillDAccounts[ToolsShare.Nvl(vobjSel.Index, 0)].Lgs_Bld_Expenses = vHT.ReValue; }
            }

            // Totals are recalculated on every close, including a cancelled one.
            CalculateSum();

        }



        /// <summary>
        /// Unchecks the other two print options so only this one stays checked, and shows the
        /// voucher icon.
        /// </summary>
        private void ckbPrintExpVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/PrintVchr.png", UriKind.RelativeOrAbsolute));
            ckbPrintVoucher.IsChecked = false;
            ckbPrint2.IsChecked = false;
            btnPrint.Focus();
        }

        private void ckbPrintExpVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
        }

        private void ckbSearch2_Checked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private void ckbSearch2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        /// <summary>
        /// Unchecks the voucher option and restores the plain print icon, because the voucher
        /// branch of btnPrint_Click would bypass ckbPrint2.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            btnPrint.Focus();
            ckbPrintVoucher.IsChecked = false;

        }

        /// <summary>
        /// Forces a layout pass the first time the tab gets focus; later focus changes do nothing.
        /// </summary>
        private void ItmTab1_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab1 == 0)
            {
                ItmTab1.UpdateLayout();
                _IsUpdatedTab1 = 1;
            }

        }

        private void ItmTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                ItmTab2.UpdateLayout();
                _IsUpdatedTab2 = 1;
            }

        }

        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {

            // On first focus, tabs 3 to 6 also link their scroll viewer, grid and panel through
            // ConnectScrolls; the link is kept in a field so it is not recreated.
            if (_IsUpdatedTab3 == 0)
            {
                ItmTab3.UpdateLayout();
                ScrollViewConnect2 = new ConnectScrolls(sv2, dg3, sp2);
                _IsUpdatedTab3 = 1;
            }

        }


        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ItmTab4.UpdateLayout();
                ScrollViewConnect3 = new ConnectScrolls(sv3, dg4, sp3);
                _IsUpdatedTab4 = 1;
            }

        }

        private void ItmTab5_GotFocus(object sender, RoutedEventArgs e)
        {

            if (_IsUpdatedTab5 == 0)
            {
                ItmTab5.UpdateLayout();
                ScrollViewConnect4 = new ConnectScrolls(sv4, dg5, sp4);
                _IsUpdatedTab5 = 1;
            }
        }

        private void ItmTab6_GotFocus(object sender, RoutedEventArgs e)
        {

            if (_IsUpdatedTab6 == 0)
            {
                ItmTab6.UpdateLayout();
                ScrollViewConnect6 = new ConnectScrolls(sv6, dg6, sp6);
                _IsUpdatedTab6 = 1;
            }

        }

        /// <summary>
        /// Adds the chosen loading/unloading entry to the bill, with both name fields set to the
        /// same text box value, and rebinds dg2 to the list.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) { return; }

            // With no entry chosen (id 0), nothing is added.
            if (ToolsShare.Nvl(_LgsLdUnldId, (decimal)0) == (decimal)0) { return; }

            RENVAREX.Entities.OtherEntities.LgsBillsLdUnld vobjNew = new RENVAREX.Entities.OtherEntities.LgsBillsLdUnld();
            vobjNew.Lgs_Ld_Unld_Id = ToolsShare.Nvl(_LgsLdUnldId, (decimal)0);
            vobjNew.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(txtLgsLdUnldName.Text, "");
            vobjNew.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(txtLgsLdUnldName.Text, "");
            _LgsBillAccountsOne.ObsLgsBillsLdUnld.Add(vobjNew);
            dg2.ItemsSource = _LgsBillAccountsOne.ObsLgsBillsLdUnld;

            // The choice is cleared, so a second click adds nothing until a new entry is picked.
            _LgsLdUnldId = 0; txtLgsLdUnldName.Text = "";

        }

        /// <summary>
        /// Opens the loading/unloading codes window for every entry on the bill, passing their ids
        /// and "BILL"; if the bill has no entries, the window does not open.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder sbIds = new StringBuilder();
            foreach (RENVAREX.Entities.OtherEntities.LgsBillsLdUnld obj in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
            {
                // Ids are joined with commas, with a null id written as empty text; entries 4 and
                // 9 give "4,9".
                if (sbIds.Length == 0) { sbIds.AppendFormat("{0}", ToolsShare.Nvl(obj.Lgs_Ld_Unld_Id, "")); }
                else { sbIds.AppendFormat(",{0}", ToolsShare.Nvl(obj.Lgs_Ld_Unld_Id, "")); }
            }

            if (sbIds.Length != 0)
            {
                // The indicator is turned on before the window opens; pg_SubmitClicked is attached
                // to the page's Closed event.
                MybusyIndicator.IsBusy = true;
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.Controls.FloatingWindow1 vFloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloadingCodesAdd vpgLgsLoadingUnloadingCodesAdd = new RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloadingCodesAdd(sbIds.ToString(), "BILL");
                vpgLgsLoadingUnloadingCodesAdd.Closed += new EventHandler(pg_SubmitClicked);
                vFloatingWin.Closed += new EventHandler(vpgLgsLoadingUnloadingCodesAdd.Event_Closed);
                vFloatingWin.rootGrid.Children.Add(vpgLgsLoadingUnloadingCodesAdd);
                vFloatingWin.Width = 900;
                vFloatingWin.Height = 500;

                vpgLgsLoadingUnloadingCodesAdd.FloatingWindowHosted = vFloatingWin;
                vpgLgsLoadingUnloadingCodesAdd.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(vFloatingWin);
                vFloatingWin.Show();
            }
        }


    }
}
