/*
 * Builds a Silverlight filter page for printing invoices and opens the server-side report page
 * with the chosen filters. The constructor starts two asynchronous calls: one loads language and
 * permission settings and reveals the layout when it finishes, the other fills the voucher-type
 * and order-by combo boxes. The account fields open a search window through SearchAcc, and
 * frmAccSearch_Closed copies the picked account back into the text boxes and the stored account
 * ids. The date pickers are forced back to default dates when they leave the allowed edit period.
 * btnPrint_Click gathers every filter into a query string and posts it to ReportPage.aspx in a new
 * browser window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

using System.Windows.Threading;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Text;
using System.Collections.ObjectModel;


using System.ServiceModel;


using System.Windows.Controls.Primitives;

using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;

using RENVAREX.Silverlight.Controls;
using SilverFlow.Controls;
using System.ComponentModel;



namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoicesPrint : Page
    {
        BitmapImage _imgPrint;
        BitmapImage _imgExcel;
        /// <summary>
        /// Permission key passed to LangPermSetting; the constructor assigns the same value again.
        /// </summary>
        private string _ScreenPerm = "mnuInvoicesPrint";
        /// <summary>
        /// One flag shared by all four account text boxes through TextChangeFlag; each LostFocus
        /// handler runs a search only while it is true and then resets it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// SearchAcc adds its search windows to this host without a null check, so it has to be
        /// assigned before any account search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        TabInexOrder tabOrder = new TabInexOrder();
        List<ListOfCombo> _lstVoucherTypes;
        List<ListOfCombo> _lstOrderBy;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Account ids picked through the search window; null means no account is chosen. Only
        /// _AccIdFrom is sent to the report.
        /// </summary>
        decimal? _AccIdFrom;
        decimal? _AccIdTo;
        public pgInvoicesPrint()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            _ScreenPerm = "mnuInvoicesPrint";
            // Languages other than Arabic and English leave the flow direction at its XAML value.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permissions load asynchronously; GetPerm_Completed finishes the language setup.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Keeps the page invisible until GetPerm_Completed sets the opacity back to 1.
            LayoutRoot.Opacity = 0;
            _imgPrint = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Print.png", UriKind.RelativeOrAbsolute));
            _imgExcel = new BitmapImage(new Uri("/HIT.Silverlight;component/Images/Excel.png", UriKind.RelativeOrAbsolute));
            // Default dates come from shared settings; the "To" default here is ToDateReports,
            // while dtpInvVchrDateTo_LostFocus resets to ToDate instead.
            dtpInvVchrDateTo.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.ToDateReports));
            dtpInvVchrDateFrom.SelectedDate = Convert.ToDateTime(Tools.Char_To_Date(CommonValues.FromDate));
            TabOrder();
            MyToolTips();
            new TextChangeFlag(txtAccNumFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNameFrom, _TextChangedFlag);
            new TextChangeFlag(txtAccNumTo, _TextChangedFlag);
            new TextChangeFlag(txtAccNameTo, _TextChangedFlag);
            // The "To" account controls are hidden, yet frmAccSearch_Closed still fills them and
            // _AccIdTo when a "From" account is picked.
            lblAccNumTo.Visibility = Visibility.Collapsed;
            txtAccNumTo.Visibility = Visibility.Collapsed;
            lblAccNameTo.Visibility = Visibility.Collapsed;
            txtAccNameTo.Visibility = Visibility.Collapsed;
            btnSearchAccNumTo.Visibility = Visibility.Collapsed;
            btnSearchAccNameTo.Visibility = Visibility.Collapsed;

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // The busy indicator stays on until svc_FillComboesCompleted clears it, on success or
            // on an error result.
            var svc = HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesPrintService.svcInvoicesPrintClient>();
            svc.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesPrintService.FillComboesCompletedEventArgs>(svc_FillComboesCompleted);
            svc.FillComboesAsync();
        }

        void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Runs only after the permission data has arrived, then makes the hidden layout
            // visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }


        void svc_FillComboesCompleted(object sender, RENVAREX.Silverlight.InvInvoicesPrintService.FillComboesCompletedEventArgs e)
        {

            // Only the first item of the result is checked; any value other than "CONTINUE" is
            // shown to the user and the combo boxes stay empty.
            string _Err = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_Err != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Err); return;
            }
            ObservableCollection<ListOfCombo> lstOfComobo = e.Result;
            // A single result list carries both combo sources; rows are split by EntityName.
            _lstVoucherTypes = lstOfComobo.Where(p => p.EntityName == "lstVoucherTypes").ToList();
            cmbVoucherTypes.ItemsSource = _lstVoucherTypes;
            cmbVoucherTypes.SelectedValuePath = "Id";


            _lstOrderBy = lstOfComobo.Where(p => p.EntityName == "lstOrderBy").ToList();
            cmbOrderBy.ItemsSource = _lstOrderBy;
            cmbOrderBy.SelectedValuePath = "Id";


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The display column follows the UI language; SelectedValuePath stays "Id" either
                // way.
                cmbVoucherTypes.DisplayMemberPath = "NameA";
                cmbOrderBy.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbVoucherTypes.DisplayMemberPath = "NameE";
                cmbOrderBy.DisplayMemberPath = "NameE";
            }

            cmbVoucherTypes.SelectedIndex = 0;
            // The value is cast to decimal because SelectedValue is matched by Equals against the
            // item Ids, and a boxed int 3 would not equal a decimal 3.
            cmbOrderBy.SelectedValue = (decimal)3;


            MybusyIndicator.IsBusy = false;
            txtInvVchrNumFrom.Focus();
        }


        /// <summary>
        /// Registers the filter controls in the listed order, from the voucher-number range through
        /// the combos and the "From" account fields to the print button; the hidden "To" account
        /// fields are left out.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtInvVchrNumFrom, "");
            tabOrder.ControlLstAdd(txtInvVchrNumTo, "");
            tabOrder.ControlLstAdd(dtpInvVchrDateFrom, "");
            tabOrder.ControlLstAdd(dtpInvVchrDateTo, "");
            tabOrder.ControlLstAdd(cmbVoucherTypes, "");
            tabOrder.ControlLstAdd(cmbOrderBy, "");
            tabOrder.ControlLstAdd(txtAccNumFrom, "");
            tabOrder.ControlLstAdd(txtAccNameFrom, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(txtInvVchrNumFrom, "#1");
            tabOrder.TabOderedCount--;
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }

        /// <summary>
        /// Swaps the print button icon to show that the report will be exported to Excel, and moves
        /// focus to the button.
        /// </summary>
        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {
            this.btnPrint.Focus();
            imgPrint.Source = _imgExcel;
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {
            this.btnPrint.Focus();
            imgPrint.Source = _imgPrint;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }



        /// <summary>
        /// Every filter goes into the query string of a form action, and the form is posted to a
        /// new window, so the report opens beside this page.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            var doc = System.Windows.Browser.HtmlPage.Document;
            var body = doc.Body;
            // The tick count in "r" makes each report URL distinct.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks.ToString() + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgInvoices");
            // The check box state is converted to an integer, with 0 as the fallback for an unset
            // state.
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sb.AppendFormat("{0}={1}&", "InvVchrNumFrom", ToolsShare.Nvl(txtInvVchrNumFrom.Text, ""));
            sb.AppendFormat("{0}={1}&", "InvVchrNumTo", ToolsShare.Nvl(txtInvVchrNumTo.Text, ""));
            // An empty date box sends an empty value instead of a converted date.
            sb.AppendFormat("{0}={1}&", "InvVchrDateFrom", (dtpInvVchrDateFrom.Text != "" ? ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text) : ""));
            sb.AppendFormat("{0}={1}&", "InvVchrDateTo", (dtpInvVchrDateTo.Text != "" ? ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text) : ""));
            // A combo box with no selection sends 0.
            sb.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedValue, 0));
            sb.AppendFormat("{0}={1}&", "VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, 0));
            // A null _AccIdFrom formats as an empty value, so no account filter is passed when
            // none was picked.
            sb.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
            sb.Remove(sb.Length - 1, 1);   // حذف آخر علامة &
            // The form is added to the page body, submitted, and then removed.
            var frm = doc.CreateElement("form");
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            sb.Clear();
            frm.Invoke("submit");
            // إزالة النموذج مباشرة
            frm.Parent.RemoveChild(frm);
        }



        #region حسابات



        #region SuppSearch

        /// <summary>
        /// Searches only when the text was edited, so tabbing through an unchanged box opens no
        /// window.
        /// </summary>
        private void txtAccNumFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "From");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNumTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "To");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "To");
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// A trailing "#" marks a search started from a button; such searches open without a
        /// prefilled search value.
        /// </summary>
        private void btnSearchAccNumFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "From");
        }
        private void btnSearchAccNameFrom_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "From");
        }
        private void btnSearchAccNumTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Num#", "To");
        }
        private void btnSearchAccNameTo_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(false, "Name#", "To");
        }

        /// <summary>
        /// vType is "Num" or "Name", optionally with "#" for a button search; vFromOrTo is "From"
        /// or "To" and picks which text box is read and later filled.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType, string vFromOrTo)
        {
            bool _isSearchBtn = vType.Contains("#") ? true : false;
            if (_isSearchBtn)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> lstSearchColInfo = new List<SearchColumnInfo>();
            // ACC_ID has width 0, so it is hidden in the grid but still returned in ReValueDic for
            // frmAccSearch_Closed.
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });  //0.
            lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 }); //1.
            FloatingWindow1 frm1 = new FloatingWindow1();
            SearchLargeData sch = null;
            // Name mode and Num mode list the same columns; they differ only in which column gets
            // the initial focus and which text box supplies the search value.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning }); //2.
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text, IsFocused = true }); //3.
                sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearchColInfo);
                // Every caller passes false here, so the prefill branch is always reached.
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (_isSearchBtn == false)
                        {
                            sch.SearchValue = txtAccNameFrom.Text.Trim();
                        }
                        sch.FocusedControlAfterClosed = txtAccNumTo;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (_isSearchBtn == false)
                        {
                            sch.SearchValue = txtAccNameTo.Text.Trim();
                        }
                        sch.FocusedControlAfterClosed = btnPrint;
                    }

                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.NumberBeginning, IsFocused = true }); //2.
                lstSearchColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true, SearchMode = SearchMode.Text }); //3.
                sch = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", lstSearchColInfo);
                if (vIsEmpty == false)
                {
                    if (vFromOrTo.ToUpper() == "From".ToUpper())
                    {
                        if (_isSearchBtn == false)
                        {
                            sch.SearchValue = txtAccNumFrom.Text.Trim();
                        }
                        sch.FocusedControlAfterClosed = txtAccNameFrom;
                    }

                    if (vFromOrTo.ToUpper() == "To".ToUpper())
                    {
                        if (_isSearchBtn == false)
                        {
                            sch.SearchValue = txtAccNumTo.Text.Trim();
                        }
                        sch.FocusedControlAfterClosed = txtAccNameTo;
                    }
                }
            }
            // UserState carries "FROM" or "TO", with "#" appended for button searches, so the
            // shared Closed handler knows which fields to fill.
            sch.UserState = vFromOrTo.ToUpper();
            sch.FocusedControlAfterClosed = txtAccNumTo;

            if (_isSearchBtn)
            {
                sch.UserState += "#";
            }
            sch.FloatingWindowHosted = frm1;
            frm1.rootGrid.Children.Add(sch);
            frm1.Width = 400;
            frm1.Height = 400;
            FloatingWinHst.Add(frm1);

            string val1 = "Window ";
            frm1.Title = val1;
            sch.Closed += new EventHandler(frmAccSearch_Closed);
            // Example: typing "1200" in the "From" number box and leaving it calls this with "Num"
            // and "From", opening a window pre-searched for "1200".
            sch.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Reads UserState to learn the target fields and whether the search came from a button,
        /// then applies the dialog result.
        /// </summary>
        void frmAccSearch_Closed(object sender, EventArgs e)
        {
            var sch = sender as SearchBasic;
            // The "#" is removed before the comparisons below, which match only "FROM" or "TO".
            bool _isSearchBtn = ToolsShare.Nvl(sch.UserState, "").Contains("#") ? true : false;
            if (_isSearchBtn)
            {
                sch.UserState = ToolsShare.Nvl(sch.UserState, "").Replace("#", "");
            }
            // Accepted: the picked row's number, name and id are copied into the target fields.
            if (sch.DialogResult.HasValue == true && sch.DialogResult.Value == true)
            {
                if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "From".ToUpper())
                {
                    txtAccNumFrom.Text = ToolsShare.Nvl(sch.ReValueDic["ACC_NUM"], "");
                    // The name column read follows the UI language: ACC_NAME_A for Arabic,
                    // ACC_NAME_E otherwise.
                    txtAccNameFrom.Text = ToolsShare.Nvl(sch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                    // Picking a "From" account also sets the "To" fields and id to the same
                    // account.
                    txtAccNumTo.Text = ToolsShare.Nvl(sch.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(sch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                    // A missing ACC_ID in the returned row gives 0 instead of null.
                    _AccIdFrom = ToolsShare.Nvl(sch.ReValueDic["ACC_ID"], (decimal)0);
                    _AccIdTo = ToolsShare.Nvl(sch.ReValueDic["ACC_ID"], (decimal)0);
                    return;
                }
                if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "To".ToUpper())
                {
                    txtAccNumTo.Text = ToolsShare.Nvl(sch.ReValueDic["ACC_NUM"], "");
                    txtAccNameTo.Text = ToolsShare.Nvl(sch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

                    _AccIdTo = ToolsShare.Nvl(sch.ReValueDic["ACC_ID"], (decimal)0);
                    return;
                }
            }
            else
            {
                // A cancelled typed search clears the fields, so no stale text is left without an
                // id; a cancelled button search leaves the current values alone.
                if (_isSearchBtn == false)
                {
                    if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "From".ToUpper())
                    {
                        // Clearing "From" also clears "To", matching the way a "From" pick fills
                        // both.
                        txtAccNumFrom.Text = "";
                        txtAccNameFrom.Text = "";
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";

                        _AccIdFrom = null;
                        _AccIdTo = null;
                        return;
                    }
                    if (ToolsShare.Nvl(sch.UserState, "").ToUpper() == "To".ToUpper())
                    {
                        txtAccNumTo.Text = "";
                        txtAccNameTo.Text = "";

                        _AccIdTo = null;
                    }
                }
            }
        }


        #endregion

        #endregion

        #region  التاريخ

        /// <summary>
        /// Runs only when the edit-period bounds are set: a bound of 0 or null disables that side
        /// of the check.
        /// </summary>
        private void dtpInvVchrDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            // Example: with FromDateEditAll set and an entered date that converts below it, the
            // condition is true and the picker is reset.
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                    (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDateFrom.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                // The warning is shown only when this special setting is 1; the date is reset
                // either way.
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                // An out-of-period "From" date falls back to CommonValues.FromDate.
                dtpInvVchrDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same check as dtpInvVchrDateFrom_LostFocus, applied to the "To" picker.
        /// </summary>
        private void dtpInvVchrDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                    (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDateTo.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (HITCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.CantEditOutEditPeriod);
                }
                // An out-of-period "To" date falls back to CommonValues.ToDate.
                dtpInvVchrDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }

        #endregion
    }
}
