/*
 * Filter page for the clearance or shipment bill reports. The constructor picks a report name and
 * caption from the report type and language, sets the tab order and labels, and asks the
 * clear-codes service for customs centers; the center combo is filled when that call completes. An
 * account can be chosen by typing a number or name, which searches when the box loses focus, or by
 * the search buttons. The search window's close handler stores the chosen id in _AccId. Printing
 * posts a temporary form to ReportPage.aspx with every filter value in the query string, so the
 * report opens in a new window.
 */
using System;
using System.Linq;
using System.Text;
using RENVAREX.Entities.Reference;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.AccClearCodesService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgRepClearBillsProfit : Page
    {
        /// <summary>
        /// Host for the floating account-search window. It is public and must be set by the owner
        /// before any account search runs, because SearchAccTxt adds its window to it.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        private RENVAREXLaneguage _Lng;
        /// <summary>
        /// One flag shared by both account text boxes through TextChangeFlag. The LostFocus
        /// handlers search only while it is true and reset it afterwards.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Base report name chosen from _RepType in the constructor. It stays null for a type other
        /// than 1 or 2.
        /// </summary>
        private string _RepName;
        private int _RepType;
        /// <summary>
        /// Id of the chosen account, sent as AccId when printing. 0 means no account, and it is set
        /// back to 0 when a search ends without a true dialog result.
        /// </summary>
        private decimal _AccId;
        private TabInexOrder tabOrder = new TabInexOrder();

        #region Constructor
        /// <summary>
        /// vRepType 1 gives the profit report and 2 gives the full bills report. The value selects
        /// both the report name and the page caption.
        /// </summary>
        public pgRepClearBillsProfit(int vRepType)
        {
            _AccId = 0;
            _RepType = vRepType;
            _Lng = CommonValues.Lng;
            // The controls exist only after InitializeComponent, so the text-change registrations
            // below must follow it.
            InitializeComponent();
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNameA, _TextChangedFlag);

            #region Langualge

            if (_RepType == 1)//كشف فواتير التخليص
            {
                _RepName = "RepClearBillsProfit";
            }
            else if (_RepType == 2)//فواتير التخليص
            {
                _RepName = "RepClearBillsAll";
            }
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                // Order-by items are added date first, then number, so indexes 0 and 1 are the
                // values btnPrint_Click sends as OrderBy.
                dspcmbOrderBy.Items.Add("تاريخ المستند");
                dspcmbOrderBy.Items.Add("رقم المستند");

                if (_RepType == 1)//كشف فواتير التخليص
                {
                    // A setting value of 1 switches the caption from clearance wording to shipment
                    // wording. The same test recurs for each language and for the customs center
                    // label.
                    if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                    {
                        lblFrmName.Content = "ارباح فواتير الشحن";
                    }
                    else
                    {
                        lblFrmName.Content = "ارباح فواتير التخليص";
                    }
                }
                else if (_RepType == 2)//فواتير التخليص
                {
                    if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                    {
                        lblFrmName.Content = "فواتير الشحن";
                    }
                    else
                    {
                        lblFrmName.Content = "فواتير التخليص";
                    }
                }
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                dspcmbOrderBy.Items.Add("Voucher Date");
                dspcmbOrderBy.Items.Add("Voucher No.");
                if (_RepType == 1)//كشف فواتير التخليص
                {
                    if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                    {
                        lblFrmName.Content = "Shipment Bills profit";
                    }
                    else
                    {
                        lblFrmName.Content = "Clearace invoices profit";
                    }
                }
                else if (_RepType == 2)//فواتير التخليص
                {
                    if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                    {
                        lblFrmName.Content = "Shipment Bills";
                    }
                    else
                    {
                        lblFrmName.Content = "Clearace invoices";
                    }
                }
            }
            // Defaults the ordering to document date.
            dspcmbOrderBy.SelectedIndex = 0;
            #endregion

            #region TabIndex
            TabOrder();
            #endregion


            #region Combo
            LanguageTranslation();
            // The customs center list loads asynchronously, and the combo stays empty until
            // GetClrCustomsCenters_Completed runs.
            svcClearCodesClient vGetClrCustomsCentersClient =
                    RenvarexWcfFactory.Create<svcClearCodesClient>();
            vGetClrCustomsCentersClient.GetClrCustomsCentersCompleted += new EventHandler<GetClrCustomsCentersCompletedEventArgs>(GetClrCustomsCenters_Completed);
            vGetClrCustomsCentersClient.GetClrCustomsCentersAsync();
            #endregion
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fills the customs center combo once the service returns. On a transport error or an
        /// error entity it shows the message and leaves the combo unfilled; every path clears the
        /// busy indicator.
        /// </summary>
        private void GetClrCustomsCenters_Completed(object sender, GetClrCustomsCentersCompletedEventArgs e)
        {
            #region Check Valid To Continue

            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // The service reports failures as an error entity inside the result list, so the first
            // item is checked. Any text other than CONTINUE is the message to show.
            string retVal = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (retVal != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(retVal);
                return;
            }

            #endregion

            cmbCustId.ItemsSource = e.Result;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCustId.DisplayMemberPath = "Cust_Name_E";
            }
            // SelectedValue becomes the Cust_Id of the chosen center, which btnPrint_Click sends
            // as CustId.
            cmbCustId.SelectedValuePath = "Cust_Id";
            cmbCustId.SelectedIndex = 0;
            MybusyIndicator.IsBusy = false;
            this.cmbCustId.Focus();
        }

        #region Navigated


        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// Builds the report request and opens it in a new browser window by posting a temporary
        /// HTML form.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            #region RepName
            string vRepName = _RepName;
            // With the detail box checked, the detailed variant of the report name is used.
            // Otherwise vRepName keeps the base name set in the constructor.
            if (_RepType == 1)//كشف فواتير التخليص
            {
                if (ckbDet.IsChecked.Value)
                {
                    vRepName = "RepClearBillsProfitDet";
                }
                else
                {
                    _RepName = "RepClearBillsProfit";
                }
            }
            else if (_RepType == 2)//فواتير التخليص
            {
                if (ckbDet.IsChecked.Value)
                {
                    vRepName = "RepClearBillsAllDet";
                }
                else
                {
                    _RepName = "RepClearBillsAll";
                }
            }

            #endregion
            // The Ticks value makes each request URL distinct.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"]
                    + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            // Each pair is written as key=value& and the trailing ampersand is removed afterwards,
            // e.g. ...?r=<ticks>&RepScreen=RepClearBillsProfit&...&OrderBy=0. RepScreen is the
            // same for both report types; only RepName differs.
            sb.AppendFormat("{0}={1}&", "RepScreen", "RepClearBillsProfit");
            sb.AppendFormat("{0}={1}&", "RepName", vRepName);
            sb.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
            sb.AppendFormat("{0}={1}&", "CustId", ToolsShare.Nvl(cmbCustId.SelectedValue, ""));
            // With no account chosen this sends AccId=0, since _AccId is a decimal and cannot be
            // null.
            sb.AppendFormat("{0}={1}&", "AccId", ToolsShare.Nvl(_AccId, ""));
            sb.AppendFormat("{0}={1}&", "FromDate", ToolsShare.Date_To_Char(dtpDateFrom.Text));
            sb.AppendFormat("{0}={1}&", "ToDate", ToolsShare.Date_To_Char(dtpDateTo.Text));
            // The bool is formatted as True or False.
            sb.AppendFormat("{0}={1}&", "Det", ckbDet.IsChecked.Value);
            sb.AppendFormat("{0}={1}&", "OrderBy", dspcmbOrderBy.SelectedIndex);
            sb.Remove(sb.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            // Creates the form
            HtmlElement body = doc.Body;
            // A form is used so the request can be a POST with target _blank. It is attached to
            // the body for submission and removed right after, so repeated prints leave no forms
            // behind.
            HtmlElement frm = doc.CreateElement("form");
            frm.SetAttribute("action", sb.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            // The action text was already copied into the attribute, so the builder can be cleared
            // before submitting.
            sb.Clear();
            frm.Invoke("submit");
            frm.Parent.RemoveChild(frm);
        }

        private void ckbToExcel_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        private void ckbToExcel_Checked(object sender, RoutedEventArgs e)
        {

        }


        #region Search
        #region Text_Change_Change
        /// <summary>
        /// Runs the number search only while the shared flag is set, then clears it. Leaving the
        /// box again does nothing until the flag is set again.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAccTxt(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAccTxt(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a search window over ACC_SUB, by name or by number depending on vType, which is
        /// compared case-insensitively. vIsEmpty true, as the search buttons pass, opens it with no
        /// preset value; false uses the trimmed text box content as the search value. The result
        /// arrives in frmSearchOneColumnAccTxt_Closed.
        /// </summary>
        private void SearchAccTxt(bool vIsEmpty, string vType)
        {
            #region define
            List<SearchColumnInfo> SchColInfoLst = new List<SearchColumnInfo>();
            // ACC_ID has zero width, so each row carries it for the close handler to read without
            // taking display space.
            SchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            SchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            SchColInfoLst.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SchColInfoLst.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });
            FloatingWindow1 tmpFW = new FloatingWindow1();
            SearchLargeData tmpSearch = null;
            if (vType.ToUpper() == "Name".ToUpper())
            {
                tmpSearch = new SearchLargeData(
                                "ACC_SUB",
                                "ALL",
                                "ACC_NAME_A@الاسم", "ACC_NAME_E@Name",
                                SearchMode.Number,
                                "ACC_ID", SchColInfoLst);
                if (!vIsEmpty)
                {
                    tmpSearch.SearchValue = txtAccNameA.Text.Trim();
                }

            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                tmpSearch = new SearchLargeData(
                                "ACC_SUB",
                                "ALL",
                                "ACC_NUM@الرقم", "ACC_NUM@No",
                                 SearchMode.Number,
                                "ACC_ID", SchColInfoLst);
                if (!vIsEmpty)
                {
                    tmpSearch.SearchValue = txtAccNum.Text.Trim();
                }
            }



            // Focus returns to the name box after closing, whichever search type ran.
            tmpSearch.FocusedControlAfterClosed = txtAccNameA;
            tmpSearch.FloatingWindowHosted = tmpFW;
            tmpFW.rootGrid.Children.Add(tmpSearch);
            tmpFW.Width = 400;
            tmpFW.Height = 400;
            this.FloatingWinHst.Add(tmpFW);
            string strTmpTitle = "Window ";
            tmpFW.Title = strTmpTitle;

            #endregion
            #region Use

            // The handler is attached before ShowAndCloseIfOneRowFound is called, so a close
            // raised during that call also reaches it.
            tmpSearch.Closed += new EventHandler(frmSearchOneColumnAccTxt_Closed);
            tmpSearch.ShowAndCloseIfOneRowFound();


            #endregion
        }

        /// <summary>
        /// When the dialog result is true, copies the chosen account into _AccId and both text
        /// boxes, with the name taken in the UI language. Any other result clears both boxes and
        /// sets _AccId to 0, dropping an earlier choice.
        /// </summary>
        private void frmSearchOneColumnAccTxt_Closed(object sender, EventArgs e)
        {
            SearchBasic tmpChildWindow = sender as SearchBasic;

            if (tmpChildWindow.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(tmpChildWindow.ReValueDic["ACC_ID"], Convert.ToDecimal(0));
                txtAccNum.Text = ToolsShare.Nvl(tmpChildWindow.ReValueDic["ACC_NUM"], "");
                txtAccNameA.Text = ToolsShare.Nvl(tmpChildWindow.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
            }
            else
            {
                _AccId = Convert.ToDecimal(0);
                txtAccNum.Text = "";
                txtAccNameA.Text = "";
            }
        }
        #endregion
        #region Click_Click
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAccTxt(true, "Num");
        }
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAccTxt(true, "Name");
        }
        #endregion
        #region TabOrder
        /// <summary>
        /// Registers the tab sequence in this order: customs center, from date, to date, account
        /// number, account name, then print.
        /// </summary>
        void TabOrder()
        {
            #region Combo
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            #endregion

            #region Combo
            tabOrder.ControlLstAdd(this.cmbCustId, "");
            tabOrder.ControlLstAdd(this.dtpDateFrom, "");
            tabOrder.ControlLstAdd(this.dtpDateTo, "");

            tabOrder.ControlLstAdd(this.txtAccNum, "");
            tabOrder.ControlLstAdd(this.txtAccNameA, "");

            tabOrder.ControlLstAdd(this.btnPrint, "");
            tabOrder.ControlLstAdd(this.btnPrint, "#1");

            tabOrder.TabOderedCount -= 1;
            #endregion
        }
        #endregion
        #endregion


        /// <summary>
        /// Sets label and button texts for the current language. A language other than Arabic or
        /// English leaves the XAML defaults.
        /// </summary>
        private void LanguageTranslation()
        {

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                {
                    lblCustId.Content = "المركز";
                }
                else
                {
                    lblCustId.Content = "المركز الجمركي";
                }
                ckbDet.Content = "تفصيلي";
                lblDateFrom.Content = "من تاريخ";
                lblDateTo.Content = "إلى تاريخ";
                lblStatmentType.Content = "ترتيب حسب";
                lblAccNum.Content = "رقم الحساب";
                lblAccNameA.Content = "اسم الحساب";
                btlPrint.Text = "طباعة";

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                if (Convert.ToInt16(RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"]) == 1)
                {
                    lblCustId.Content = "Center";
                }
                else
                {
                    lblCustId.Content = "Customs center";
                }
                ckbDet.Content = "Details";
                lblDateFrom.Content = "From date";
                lblDateTo.Content = "To date";
                lblStatmentType.Content = "Order by";
                lblAccNum.Content = "Acc no";
                lblAccNameA.Content = "Acc name";
                btlPrint.Text = "Prnt";
            }

        }

        /// <summary>
        /// Rejects a from date outside the editable period. A bound greater than 0 is enforced and
        /// a bound of 0 is skipped. When the entered date is before FromDateEditAll or after
        /// ToDateEditAll, the box is reset to CommonValues.FromDate, with a message only when the
        /// ShowMessageDateOutOfPeriodInReports setting is 1.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateFrom.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateFrom.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateFrom.Text = Tools.Char_To_Date(CommonValues.FromDate);
            }
        }

        /// <summary>
        /// Same period check as dtpDateFrom_LostFocus, except that an out-of-range to date is reset
        /// to CommonValues.ToDate.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((ToolsShare.Nvl(CommonValues.FromDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateTo.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEditAll, 0)) ||
                (ToolsShare.Nvl(CommonValues.ToDateEditAll, 0) > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpDateTo.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEditAll, 0)))
            {
                if (RENVAREXCommonDic.SpecialSetting["ShowMessageDateOutOfPeriodInReports"] == 1)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.CantEditOutEditPeriod);
                }
                dtpDateTo.Text = Tools.Char_To_Date(CommonValues.ToDate);
            }
        }


        #endregion
        #region Events
        #endregion
    }
}
