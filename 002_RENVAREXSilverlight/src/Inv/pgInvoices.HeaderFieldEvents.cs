/*
 * Header and line-editor event handlers for the invoice page. A join-invoice reply opens a nested
 * outward invoice page for the selected line, and that page's submit writes its total back into
 * the line's join cost and recalculates the header. Item-movement buttons open history searches
 * filtered by item, account and voucher-type prefix. The length, width, height and count boxes
 * recompute the line quantity and then run the quantity handler. Cost-center text and buttons
 * share one search routine, with a close handler keyed by UserState. The remaining handlers open
 * footer-note windows or start the in/out reflect call. Most text handlers act only while the
 * shared _TextChangedFlag is set, and they clear it afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Data;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region GetInvIdJoin_Completed
        /// <summary>
        /// The reply must pass Tools.IsErrorEntity with "CONTINUE". Any other string is shown to
        /// the user and stops the flow. If the check throws, the busy indicator is hidden and the
        /// exception is rethrown.
        /// </summary>
        private void GetInvIdJoin_Completed(object sender, GetInvIdJoinCompletedEventArgs e)
        {
            try
            {
                string vStr = Tools.IsErrorEntity(e.Result);
                if (vStr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vStr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            
            // The options point the nested page at the grid's selected line, by its Invd_Id and
            // Itm_Id. Key spellings must match what that page reads.
            Dictionary<string, object> dicOption = new Dictionary<string, object>();
            dicOption.Add("LOAD_FROM_OTHER_SCREEDN", 1);
            dicOption.Add("INVD_ID_OTHER_SCREEDN", ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id,  decimal.Zero));
            dicOption.Add("ITM_ID_FROM_OTHER_SCREEN", ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Id,  decimal.Zero));
            FloatingWindow1 window = new FloatingWindow1();
            // The nested page opens with screen name "mnuJoinInvOutward", type 69 and the invoice
            // id from the reply.
            pgInvoices invoice = new pgInvoices("mnuJoinInvOutward", 69, ToolsShare.Nvl(e.Result, decimal.Zero), dicOption, 0);
            window.rootGrid.Children.Add(invoice);
            window.Width = 866;
            window.Height = 550;
            // The child shares this page's window host, so any window it opens is tracked in the
            // same list.
            invoice.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            string strName = RENVAREXMessages.InvOutward;
            window.Title = strName;
            window.IconText = strName;
            invoice.SubmitClicked += new EventHandler(invoice_SubmitClicked);
            window.Show();
        }
        #endregion
        #region invoice_SubmitClicked
        /// <summary>
        /// The sender is the options dictionary raised by the nested page, not the page itself. Its
        /// INV_TOTAL becomes the join cost of the grid's currently selected row, so the selection
        /// must not change while the nested window is open.
        /// </summary>
        void invoice_SubmitClicked(object sender, EventArgs e)
        {
            Dictionary<string, object> dicOption = (Dictionary<string, object>)sender;
            if (dicOption != null)
            {
                double JoinInvCost = ToolsShare.Nvl(dicOption["INV_TOTAL"],  0.0d);

                _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Join_Inv_Cost = ToolsShare.Nvl(dicOption["INV_TOTAL"], 0.0d);
                // Only the header totals are recalculated here, not the line details.
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                //لو الجديده 1 عدل عليه في تفعيل الحقول العلويه
                EnableFieldUpOnDetRowCount();
            }
        }
        #endregion
        #region sp1btnItmMov_Click
        /// <summary>
        /// Shows where the current item moved. With ckbItmMovAll checked, it shows all accounts
        /// with a customer column and the #TOP(10)# marker in the filter. Otherwise it shows only
        /// the current _AccId. It does nothing without an item.
        /// </summary>
        private void sp1btnItmMov_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ItmId,  decimal.Zero) == decimal.Zero) { return; }

            List<SearchColumnInfo> lstColInfo = new List<SearchColumnInfo>();
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo",  ColWidth = 20 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_ID",  ColWidth = 0 });
            if (ckbItmMovAll.IsChecked == true)
            {
                lstColInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A",  ColHeaderA = "العميل",  ColHeaderE = "Invoice no",  SearchMode = SearchMode.Text,  ColWidth = 150 });
            }
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A",  ColNameE = "VCHR_TYPE_NAME_E",  ColHeaderA = "النوع",  ColHeaderE = "Type",  ColWidth = 70 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM",  ColHeaderA = "رقم الفاتورة",  ColHeaderE = "Invoice no",  SearchMode = SearchMode.Text,  IsSerchable = true,  ColWidth = 70 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE",  ColHeaderA = "تاريخها",  ColHeaderE = "Date",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM",  ColNameE = "ITM_NUM",  ColHeaderA = "رقم المادة",  ColHeaderE = "Item no",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A",  ColNameE = "ITM_NAME_E",  ColHeaderA = "اسم المادة",  ColHeaderE = "Item name",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A",  ColNameE = "UNIT_NAME_E",  ColHeaderA = "الوحدة",  ColHeaderE = "Unit",  ColWidth = 50 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_PACKET",  ColHeaderA = "التعبئة",  ColHeaderE = "Packet",  ColWidth = 50 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_QUANTITY",  ColHeaderA = "الكمية",  ColHeaderE = "No",  ColWidth = 100,  ColFormat = CommonValues.QuantDigitFormat });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_PRICE",  ColHeaderA = "السعر",  ColHeaderE = "Price",  ColWidth = 100,  ColFormat = CommonValues.PriceDigitFormat });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_TOTAL",  ColHeaderA = "الاجمالي",  ColHeaderE = "TOTAL",  ColWidth = 100,  ColFormat = CommonValues.DigitFormat });

            FloatingWindow1 fWindow = new FloatingWindow1();

            SearchLargeData sc = null;
            // The type list is compared with the first two characters of VCHR_TYPE_ID as text. For
            // example, screen 53 becomes "53,52", which also matches a stored type such as 521.
            string vVchrTypeWindowScreen = ToolsShare.Nvl(_VchrTypeWindowScreen, "");
            if (vVchrTypeWindowScreen == "53")
                vVchrTypeWindowScreen += ",52";
            if (vVchrTypeWindowScreen == "56")
                vVchrTypeWindowScreen += ",55";

            if (ckbItmMovAll.IsChecked == true)
            {
                sc = new SearchLargeData("INV",  "ITM_MOV",  "INVD_ID",  lstColInfo,
                    string.Format(" #TOP(10)# AND (dbo.INV_INVOICES_D.ITM_ID = {0}) AND (SUBSTRING(CONVERT(VARCHAR(10),INV_INVOICES.VCHR_TYPE_ID),1,2) IN ({1})) ",  _ItmId,  vVchrTypeWindowScreen));
            }
            else
            {
                sc = new SearchLargeData("INV",  "ITM_MOV",  "INVD_ID",  lstColInfo,
                    string.Format(" (dbo.INV_INVOICES.ACC_ID = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1}) AND (SUBSTRING(CONVERT(VARCHAR(10),INV_INVOICES.VCHR_TYPE_ID),1,2) IN ({2})) ",  _AccId,  _ItmId,  vVchrTypeWindowScreen));
            }

            // Focus returns to the account name box when the popup closes.
            sc.FocusedControlAfterClosed = txtAccName;
            sc.FloatingWindowHosted = fWindow;
            fWindow.rootGrid.Children.Add(sc);
            fWindow.Width = 650;
            fWindow.Height = 400;
            FloatingWinHst.Add(fWindow);
            string strName = "";
            fWindow.Title = strName;
            fWindow.Show();
        }
        #endregion
        #region dg1btnItmMovDGRow_Click
        /// <summary>
        /// Same history search as the single-account branch above, but the item comes from the
        /// grid's selected row instead of the editor, and there is no zero-item guard.
        /// </summary>
        private void dg1btnItmMovDGRow_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstColInfo = new List<SearchColumnInfo>();
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "RowNo",  ColWidth = 20 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_ID",  ColWidth = 0 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A",  ColNameE = "VCHR_TYPE_NAME_E",  ColHeaderA = "النوع",  ColHeaderE = "Type",  ColWidth = 70 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM",  ColHeaderA = "رقم الفاتورة",  ColHeaderE = "Invoice no",  SearchMode = SearchMode.Text,  IsSerchable = true,  ColWidth = 70 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE",  ColHeaderA = "تاريخها",  ColHeaderE = "Date",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NUM",  ColNameE = "ITM_NUM",  ColHeaderA = "رقم المادة",  ColHeaderE = "Item no",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "ITM_NAME_A",  ColNameE = "ITM_NAME_E",  ColHeaderA = "اسم المادة",  ColHeaderE = "Item name",  ColWidth = 100 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "UNIT_NAME_A",  ColNameE = "UNIT_NAME_E",  ColHeaderA = "الوحدة",  ColHeaderE = "Unit",  ColWidth = 50 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_PACKET",  ColHeaderA = "التعبئة",  ColHeaderE = "Packet",  ColWidth = 50 });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_QUANTITY",  ColHeaderA = "الكمية",  ColHeaderE = "No",  ColWidth = 100,  ColFormat = CommonValues.QuantDigitFormat });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_PRICE",  ColHeaderA = "السعر",  ColHeaderE = "Price",  ColWidth = 100,  ColFormat = CommonValues.PriceDigitFormat });
            lstColInfo.Add(new SearchColumnInfo { ColNameA = "INVD_TOTAL",  ColHeaderA = "الاجمالي",  ColHeaderE = "TOTAL",  ColWidth = 100,  ColFormat = CommonValues.DigitFormat });

            FloatingWindow1 fWindow = new FloatingWindow1();

            SearchLargeData sc = null;
            string vVchrTypeWindowScreen = ToolsShare.Nvl(_VchrTypeWindowScreen, "");
            if (vVchrTypeWindowScreen == "53")
                vVchrTypeWindowScreen += ",52";
            if (vVchrTypeWindowScreen == "56")
                vVchrTypeWindowScreen += ",55";

            sc = new SearchLargeData("INV",  "ITM_MOV",  "INVD_ID",  lstColInfo,
                string.Format(" (dbo.INV_INVOICES.ACC_ID = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1}) AND (SUBSTRING(CONVERT(VARCHAR(10),INV_INVOICES.VCHR_TYPE_ID),1,2) IN ({2})) ",
                 _AccId,  ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Id,  decimal.Zero),  vVchrTypeWindowScreen));

            sc.FocusedControlAfterClosed = txtAccName;
            sc.FloatingWindowHosted = fWindow;
            fWindow.rootGrid.Children.Add(sc);
            fWindow.Width = 650;
            fWindow.Height = 400;
            FloatingWinHst.Add(fWindow);
            string strName = "";
            fWindow.Title = strName;
            fWindow.Show();
        }
        #endregion
        //txt
        #region sp1txtInvdLength_LostFocus
        private void sp1txtInvdLength_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only after the text has changed. The quantity is rebuilt from the box texts as
            // length × width × count, or × height as well when Appear_Hight_Width_Height_Count is
            // 1. For example, 2×3×4 = 24, and with height 0.5 it is 12. Empty or unparsable boxes
            // count as 0, which makes the quantity 0.
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Length = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d);
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);

                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdHeight.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);
                }

                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0d).ToString("");
                // The quantity box is updated and its handler is called directly, so the price and
                // total logic runs as if the user had typed the quantity. The flag is cleared only
                // afterward, so that handler still sees it set.
                sp1txtInvdQuantity_LostFocus(null,  null);

                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #region sp1txtInvdWidth_LostFocus
        private void sp1txtInvdWidth_LostFocus(object sender, RoutedEventArgs e)
        {
            // Width change: the same quantity formula and hand-off as the length handler, reading
            // all boxes again.
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Width = ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d);
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);

                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdHeight.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);
                }

                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0d).ToString("");
                sp1txtInvdQuantity_LostFocus(null,  null);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtInvdNumber_LostFocus
        private void sp1txtInvdNumber_LostFocus(object sender, RoutedEventArgs e)
        {
            // Count change: the same formula and hand-off, after the count is stored on the line.
            if (_TextChangedFlag.Value)
            {
                _OneNotRoundedInvoicesDItems.Invd_Number = ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);

                if (RENVAREXCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdLength.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdWidth.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdHeight.Text,  0.0d) * ToolsShare.Nvl(sp1txtInvdNumber.Text,  0.0d);
                }
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0d).ToString("");
                sp1txtInvdQuantity_LostFocus(null,  null);
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region txtInvDlvrDate_LostFocus
        private void txtInvDlvrDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // These three handlers only clear the changed-text flag; they store no value.
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtInvDlvrTime_LostFocus
        private void txtInvDlvrTime_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtInvImgNum_LostFocus
        private void txtInvImgNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
        #region txtCostCenterNum_LostFocus
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // A changed number or name starts a search seeded with the typed text, so a unique
            // match is taken without user input.
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false,  "NUM");

                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region txtCostCenterName_LostFocus
        private void txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false,  "NAME");

                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnSearchCostCenterName_Click
        private void btnSearchCostCenterName_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The button always searches with an empty value, whatever the text box holds.
            SearchCostCenter(true,  "NAME");
        }
        #endregion

        #region SearchCostCenter
        /// <summary>
        /// vType must be "NAME", "NUM" or "ID", because sc stays null otherwise. "ID" filters by
        /// COST_CENTER_ID from _DicInvOption and ignores vIsEmpty. Focus always returns to the name
        /// box.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty,  string vType)
        {
            List<SearchColumnInfo> lstCol = new List<SearchColumnInfo>();
            lstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            lstCol.Add(new SearchColumnInfo { ColNameA = "RowNo",  ColWidth = 20 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NUM",  ColHeaderA = "الرقم",  ColHeaderE = "Number",  ColWidth = 100 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A",  ColNameE = "COST_CENTER_NAME_E",  ColHeaderA = "الاسم",  ColHeaderE = "Name",  ColWidth = 200 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_ORDERKEY",  ColNameE = "COST_CENTER_ORDERKEY",  ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo { ColNameA = "COST_CENTER_TYPE",  ColNameE = "COST_CENTER_TYPE",  ColHeaderA = "الاسم",  ColHeaderE = "Name",  ColWidth = 200 });

            RENVAREX.Silverlight.Controls.ChildWindow1 window = new RENVAREX.Silverlight.Controls.ChildWindow1();
            SearchLargeData sc = null;

            if (vType == "NAME")
            {
                sc = new SearchLargeData("COST_CENTER",  "ALL",  "COST_CENTER_NAME_A@الاسم",  "COST_CENTER_NAME_E@Name",  SearchMode.Text,  "COST_CENTER_ID",  lstCol);
                if (vIsEmpty == false)
                    sc.SearchValue = txtCostCenterName.Text.Trim();
                sc.FocusedControlAfterClosed = txtCostCenterName;
            }
            else if (vType == "NUM")
            {
                sc = new SearchLargeData("COST_CENTER",  "ALL",  "COST_CENTER_NUM@الرقم",  "COST_CENTER_NUM@No",  SearchMode.Text,  "COST_CENTER_ID",  lstCol);
                if (vIsEmpty == false)
                    sc.SearchValue = txtCostCenterNum.Text.Trim();
                sc.FocusedControlAfterClosed = txtCostCenterName;
            }
            else if (vType == "ID")
            {
                sc = new SearchLargeData("COST_CENTER",
                    "ALL",
                    "COST_CENTER_NAME_A@الاسم",
                    "COST_CENTER_NAME_E@Name",
                    SearchMode.Text,
                    "COST_CENTER_ID",
                    lstCol,
                    " AND COST_CENTER_ID =" + ToolsShare.Nvl(_DicInvOption["COST_CENTER_ID"],  decimal.Zero).ToString() + " ");
                sc.FocusedControlAfterClosed = txtCostCenterName;
            }


            // UserState marks this search so that the shared close handler recognises cost-center
            // results.
            sc.UserState = "CostCenter";
            sc.ChildWindowHosted = window;
            window.rootGrid.Children.Add(sc);
            window.Width = 400;
            window.Height = 400;
            string strName = "Window ";
            window.Title = strName;
            sc.Closed += (new EventHandler(frmCostCenterNameSearch_Closed)); ;
            // Closing the host window also calls the search's own Event_Closed.
            window.Closed += (new EventHandler(sc.Event_Closed));

            sc.ShowAndCloseIfOneRowFound();
        }
        #endregion

        #region frmCostCenterNameSearch_Closed
        /// <summary>
        /// On OK, it stores the name in the UI language, the id and the number. On cancel, it shows
        /// the "none" message, blanks the number and sets _CostCenterId to 0.
        /// </summary>
        private void frmCostCenterNameSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic searchForm = sender as SearchBasic;

            if (searchForm.DialogResult == true)
            {
                if (ToolsShare.Nvl(searchForm.UserState, "") == "CostCenter")
                {
                    txtCostCenterName.Text = ToolsShare.Nvl(searchForm.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "COST_CENTER_NAME_A" : "COST_CENTER_NAME_E"], "");
                    _CostCenterId = ToolsShare.Nvl(searchForm.ReValueDic["COST_CENTER_ID"],  decimal.Zero);
                    txtCostCenterNum.Text = ToolsShare.Nvl(searchForm.ReValueDic["COST_CENTER_NUM"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(searchForm.UserState, "") == "CostCenter")
                {
                    txtCostCenterName.Text = RENVAREXMessages.None;
                    txtCostCenterNum.Text = "";
                    _CostCenterId = decimal.Zero;
                }
            }



        }
        #endregion

        #region btnInvFooterNote1_Click
        private void btnInvFooterNote1_Click(object sender, RoutedEventArgs e)
        {
            // Notes attach only to a saved invoice with a non-zero Inv_Id. The second constructor
            // argument, 1 here and 2 below, selects which footer note is edited.
            if (_OneInvoiceAcc != null && ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.Zero) != decimal.Zero)
            {
                FloatingWindow1 window = new FloatingWindow1();
                pgInvFooterNote sc = new pgInvFooterNote(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.Zero), 1,  "INV",  "");
                window.rootGrid.Children.Add(sc);
                window.Width = 640;
                window.Height = 268;
                sc.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(window);
                string strName = "Window ";
                window.Title = strName;
                window.Show();
            }
        }
        #endregion

        #region btnInvFooterNote2_Click
        private void btnInvFooterNote2_Click(object sender, RoutedEventArgs e)
        {
            if (_OneInvoiceAcc != null && ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.Zero) != decimal.Zero)
            {
                FloatingWindow1 window = new FloatingWindow1();
                pgInvFooterNote sc = new pgInvFooterNote(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.Zero), 2,  "INV",  "");
                window.rootGrid.Children.Add(sc);
                window.Width = 640;
                window.Height = 268;
                sc.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(window);
                string strName = "Window ";
                window.Title = strName;
                window.Show();
            }
        }
        #endregion

        #region ckbInvIsExportInvFlag_Checked
        private void ckbInvIsExportInvFlag_Checked(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        #region ckbInvIsExportInvFlag_Unchecked
        private void ckbInvIsExportInvFlag_Unchecked(object sender, RoutedEventArgs e)
        {

        }
        #endregion
        #region sp1txtInvdNote2_LostFocus
        private void sp1txtInvdNote2_LostFocus(object sender, RoutedEventArgs e)
        {
            // Copied on every focus loss, with null text stored as an empty string.
            _OneNotRoundedInvoicesDItems.Invd_Note2 = ToolsShare.Nvl(sp1txtInvdNote2.Text, "");
        }
        #endregion
        #region sp1txtInvdNote3_LostFocus
        private void sp1txtInvdNote3_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_Note3 = ToolsShare.Nvl(sp1txtInvdNote3.Text, "");
        }
        #endregion
        #region btnInvInOutEdit_Click
        /// <summary>
        /// Starts the in/out reflect call for this invoice, with -1 as the id when there is none.
        /// Of the three numbering arguments, at most one is real and the others are -1. Salesman
        /// numbering is checked first, then branch, then store; with none of these, all three are
        /// -1.
        /// </summary>
        private void btnInvInOutEdit_Click(object sender, RoutedEventArgs e)
        {
            int vNum = -1;
            svcInvoicesClient svcClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
            svcClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svcClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            svcClient.ReflectInOutInvEditCompleted += new EventHandler<ReflectInOutInvEditCompletedEventArgs>(ReflectInOutInvEdit_Completed);
            if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                svcClient.ReflectInOutInvEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.MinusOne),
                    ToolsShare.Nvl(cmbSalesManId.SelectedValue,  decimal.Zero), vNum, vNum);
            }
            else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                svcClient.ReflectInOutInvEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.MinusOne),
                   vNum, ToolsShare.Nvl(cmbBrnchId.SelectedValue,  decimal.Zero), vNum);
            }
            else if (RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null &&
                _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue,  decimal.Zero) && p.Num == ToolsShare.Nvl(cmbVchrTypeId.SelectedValue,  0)).Count() > 0)
            {
                svcClient.ReflectInOutInvEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.MinusOne),
                  vNum, vNum, ToolsShare.Nvl(cmbStorId.SelectedValue,  decimal.Zero));
            }
            else
            {
                svcClient.ReflectInOutInvEditAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,  decimal.MinusOne),
                      vNum, vNum, vNum);
            }
            // The busy indicator is raised after the async call starts, because that call returns
            // at once.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }



        #endregion



    }
}
