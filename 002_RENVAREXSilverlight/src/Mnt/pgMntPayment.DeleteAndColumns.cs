/*
 * Runs the payment page's account lookup, filter events, row actions and grid columns, in either
 * maintenance mode (_PageMode "Mnt") or instalment mode (any other value). The top grid dg1 is
 * backed by _ToolsSearch1 and lists detail rows; the bottom grid dg2 is backed by _ToolsSearch2
 * and lists payments. Deleting a payment asks for confirmation and calls the maintenance service
 * asynchronously. The matching completion handler then removes the row from dg2 and subtracts its
 * amount from the payment sum of the matching dg1 row; instalment mode also sends an invoice
 * update. BuildColumnInDataGrid sets the view names, id columns, column lists and numeric
 * validation on both search helpers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Mnt {
    public partial class pgMntPayment : Page {

        #region Open and Closed From Inquiry Search
        /// <summary>
        /// Handles the account search dialog closing. UserState tells which field the pick is for,
        /// compared case-insensitively; a null UserState becomes "" and matches neither branch.
        /// "sub" fills the account, and "main" fills the main account and also resets the sub
        /// account to 0 and blank text. On cancel, only the field named by UserState is blanked and
        /// its id set to 0.
        /// </summary>
        private void frmSearchOneColumn_ClosedAcc(object sender, EventArgs e) {
            SearchBasic objFillDGSearch = sender as SearchBasic;
            if (objFillDGSearch.DialogResult == true) {
                if (ToolsShare.Nvl(objFillDGSearch.UserState, "").ToUpper() == "sub".ToUpper()) {
                    // ReValueDic holds the chosen row's columns, and Nvl gives 0 or "" as the
                    // fallback value.
                    _AccId = ToolsShare.Nvl(objFillDGSearch.ReValueDic["ACC_ID"], 0);
                    txtAccNum.Text = ToolsShare.Nvl(objFillDGSearch.ReValueDic["ACC_NUM"], "");
                    // The name column is picked by _Lng: ACC_NAME_A for Arabic, ACC_NAME_E
                    // otherwise.
                    txtAccName.Text = ToolsShare.Nvl(objFillDGSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(objFillDGSearch.UserState, "").ToUpper() == "main".ToUpper()) {
                    _AccMainId = ToolsShare.Nvl(objFillDGSearch.ReValueDic["ACC_ID"], 0);
                    txtAccMainNum.Text = ToolsShare.Nvl(objFillDGSearch.ReValueDic["ACC_NUM"], "");
                    txtAccMainName.Text = ToolsShare.Nvl(objFillDGSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                    _AccId = 0;
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                }
            }
            else {
                if (ToolsShare.Nvl(objFillDGSearch.UserState, "").ToUpper() == "sub".ToUpper()) {
                    txtAccNum.Text = "";
                    txtAccName.Text = "";
                    _AccId = 0;

                }
                else if (ToolsShare.Nvl(objFillDGSearch.UserState, "").ToUpper() == "main".ToUpper()) {
                    txtAccMainNum.Text = "";
                    txtAccMainName.Text = "";
                    _AccMainId = 0;
                }
            }
            // ClearDg1 runs on every close, whether confirmed or cancelled, so the top grid is
            // cleared after any account search.
            ClearDg1();
        }

        #endregion

        #region Event

        /// <summary>
        /// A sort change calls Binding with true, while the radio-button filters below call it with
        /// false.
        /// </summary>
        private void cmbSortBy_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            Binding(true);
        }
        private void rdbNotPay_Click(object sender, RoutedEventArgs e) {
            // The not-paid and not-visited filters blank the receipts label before rebinding;
            // rdbAll rebinds without touching it.
            lblReceiptsInfo.Content = "";
            Binding(false);
        }

        private void rdbNotVisit_Click(object sender, RoutedEventArgs e) {
            lblReceiptsInfo.Content = "";
            Binding(false);
        }

        private void rdbAll_Click(object sender, RoutedEventArgs e) {
            Binding(false);
        }

        private void btnFillDate_Click(object sender, RoutedEventArgs e) {
           
        }

        #endregion

        #region Dg1 Event

        /// <summary>
        /// Opens the details page for the selected dg1 row. Only the id for the current mode is
        /// read, and the other stays 0; both ids are passed to pgMntPaymentDetails. For example, in
        /// "Mnt" mode it passes (MNT_D_ID, 0).
        /// </summary>
        private void dg1btnDetailsDGRow_Click(object sender, RoutedEventArgs e) {
            decimal? InstDId = 0;
            decimal? MntDId = 0;
            if (_PageMode == "Mnt") {
                MntDId = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["MNT_D_ID"], 0);
            }
            else {
                InstDId = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["INST_D_ID"], 0);
            }
            pgMntPaymentDetails objpgMntPaymentDetails = new pgMntPaymentDetails(MntDId, InstDId) { Title = RENVAREXMessages.pgMntPaymentDetails };
            objpgMntPaymentDetails.Show();
        }

        #endregion

        #region Dg2 Event

        private void dg2btnDeleteDGRow_Click(object sender, RoutedEventArgs e) {
            // The row of the clicked button is the row the lines below read, whichever row was selected.
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext;
            // Nothing is deleted until the popup closes. The work runs in the Closed handler and
            // only when DialogResult is true, so any other result leaves the row as it is.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (s1, e1) => {

                if (messageBox.DialogResult == true) {
                    // SelectedIndex goes through a string and back via Nvl; -1 means no row is
                    // selected, and the handler stops.
                    _RowIndexStart = ToolsShare.Nvl(dg2.SelectedIndex.ToString(), 0);
                    if (_RowIndexStart == -1) {
                        return;
                    }
                    // The selected row is kept in the _OneDicStringObj field, not a local. The
                    // completion handler reads it later for the detail id and payment amount.
                    _OneDicStringObj = _ToolsSearch2.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg2.SelectedItem;
                    // Any non-zero result from Tools.IsLoadingOrDeleted stops the delete before
                    // the service is called.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) {
                        return;
                    } 

                    // The entry sent to the service: EntityName "D", the mixed-case key column
                    // name for the mode, and its value read from the row's upper-case key.
                    DeletedEntityInfo objInfo = new DeletedEntityInfo();
                    objInfo.EntityName = "D";
                    objInfo.ColumnName = _PageMode == "Mnt" ? "Mnt_Pay_Id" : "Inst_Pay_Id";
                    objInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj[_PageMode == "Mnt" ? "MNT_PAY_ID" : "INST_PAY_ID"], 0);
                    // _obsDeletedEntitiesInfo is emptied first, so only this entry is sent.
                    _obsDeletedEntitiesInfo.Clear();
                    _obsDeletedEntitiesInfo.Add(objInfo);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    // A new client is created for each delete. Only the completed event for the
                    // current mode is wired, so only one of the two handlers below runs.
                    svcMaintenanceClient objSvcMaintenanceClient = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    if (_PageMode == "Mnt") {
                        objSvcMaintenanceClient.DeleteMntPaymentCompleted += new EventHandler<DeleteMntPaymentCompletedEventArgs>(DeleteMntPayment_Completed);
                        objSvcMaintenanceClient.DeleteMntPaymentAsync(_obsDeletedEntitiesInfo);
                    }
                    else {
                        objSvcMaintenanceClient.DeleteInstPaymentCompleted += new EventHandler<DeleteInstPaymentCompletedEventArgs>(DeleteInstPayment_Completed);
                        objSvcMaintenanceClient.DeleteInstPaymentAsync(_obsDeletedEntitiesInfo);
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Handles the maintenance delete result. Tools.IsErrorEntity returns "CONTINUE" on
        /// success; any other string is shown to the user and the grids stay unchanged. If reading
        /// the result throws, the busy indicator is hidden with no message.
        /// </summary>
        private void DeleteMntPayment_Completed(object sender, DeleteMntPaymentCompletedEventArgs e) {
            string strIsActionSuc;
            try {
                strIsActionSuc = Tools.IsErrorEntity(e.Result);
                if (strIsActionSuc != "CONTINUE") {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strIsActionSuc);
                    return;
                }
            }
            catch {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Removes the dg2 row at the current SelectedIndex, so this relies on the selection
            // still being the row that was deleted.
            _ToolsSearch2.asyncVirtualC.RemoveAt(dg2.SelectedIndex);
            _RowIndexStart = -1;
            int ind = 0;
            RowDic objOneDoc;
            // Scans dg1 for the first row whose MNT_D_ID matches the deleted payment and lowers
            // its sum by that payment, rounded to 9 places. For example, a sum of 150 and a
            // payment of 50 gives 100. If no row matches, no sum changes.
            foreach (RowDic obj in _ToolsSearch1.asyncVirtualC) {
                objOneDoc = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                if (ToolsShare.Nvl(obj["MNT_D_ID"], 0) == ToolsShare.Nvl(_OneDicStringObj["MNT_D_ID"], 0)) {
                    _ToolsSearch1.asyncVirtualC[ind]["MNT_PAY_PAYMENT_SUM"] =
                    Math.Round((ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ind]["MNT_PAY_PAYMENT_SUM"], 0d)
                    - ToolsShare.Nvl(_OneDicStringObj["MNT_PAY_PAYMENT"], 0d)), 9);
                    // Resetting the collection makes dg1 show the changed sum; the loop stops at
                    // the first match.
                    _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                    break;
                }
                ind++;
            }
            // Reached on success whether or not a matching dg1 row was found.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// The instalment version of the handler above, keyed on INST_D_ID and
        /// INST_PAY_PAYMENT_SUM. After lowering the sum, it also reports the instalment's remaining
        /// balance to the service. It is async void and awaits that update inside the loop.
        /// </summary>
        private async void DeleteInstPayment_Completed(object sender, DeleteInstPaymentCompletedEventArgs e) {
            try {
                var strIsActionSuc = Tools.IsErrorEntity(e.Result);
                if (strIsActionSuc != "CONTINUE") {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strIsActionSuc);
                    return;
                }
            }
            catch {
                MybusyIndicator.IsBusy = false;
                return;
            }
            _ToolsSearch2.asyncVirtualC.RemoveAt(dg2.SelectedIndex);
            _RowIndexStart = -1;
            int ind = 0;
            RowDic objOneDoc;
            foreach (RowDic obj in _ToolsSearch1.asyncVirtualC) {
                objOneDoc = _ToolsSearch1.asyncVirtualC.NewEmptyDic();
                if (ToolsShare.Nvl(obj["INST_D_ID"], 0) == ToolsShare.Nvl(_OneDicStringObj["INST_D_ID"], 0)) {
                    _ToolsSearch1.asyncVirtualC[ind]["INST_PAY_PAYMENT_SUM"] =
                    Math.Round((ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ind]["INST_PAY_PAYMENT_SUM"], 0d)
                    - ToolsShare.Nvl(_OneDicStringObj["INST_PAY_PAYMENT"], 0d)), 9);
                    _ToolsSearch1.asyncVirtualC.FireCollectionReset();
                    var Val1 = decimal.Zero;
                    // Val2 is the amount still owed: INST_D_VALUE minus the new payment sum, each
                    // rounded to 9 places.
                    var Val2 = Math.Round(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ind]["INST_D_VALUE"], decimal.Zero), 9) - Math.Round(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ind]["INST_PAY_PAYMENT_SUM"], decimal.Zero), 9);
                    // An overpayment is moved into Val1 and Val2 becomes 0. For example, a value
                    // of 100 and a sum of 130 give Val2 -30, so Val1 = -30 and Val2 = 0. A value
                    // of 100 and a sum of 60 give Val2 = 40 and Val1 = 0.
                    if (Val2 < 0) {
                        Val1 = Val2;
                        Val2 = 0;
                    }
                    decimal Inst_Id = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ind]["INST_ID"], 0);
                    var objSvcMaintenanceClient = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    // The update is awaited before break, so the busy indicator stays on until
                    // this call returns.
                    await objSvcMaintenanceClient.ActionUpdateInstInvoiceFromInstalmentsPaymentAsync(Inst_Id, Val2, Val1);
                    break;
                }
                ind++;
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion

        #region Build Columns

        /// <summary>
        /// Sets the view name, id column and column list for both search helpers according to
        /// _PageMode, _SalesContActive and several SpecialSetting flags. Then it adds numeric
        /// validation to the top grid's payment columns.
        /// </summary>
        public void BuildColumnInDataGrid() {
            string strColumn1, strColumn2;
            strColumn1 = "TOP_DG";
            strColumn2 = "BOTTOM_DG";
            // With student contracts active, both grids use the _REG column sets instead of TOP_DG
            // and BOTTOM_DG.
            if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1) {
                strColumn1 = "TOP_DG_REG";
                strColumn2 = "BOTTOM_DG_REG";
            }
            _ToolsSearch1.IDColumnName = _PageMode == "Mnt" ? "MNT_D_ID" : "INST_D_ID";
            // TableNameToSearch is written as "view#columnset". Both grids use the same view but
            // different column sets; for example, "Mnt" mode gives
            // "MNT_MAINTENANCE_D_PAY_V#TOP_DG" and "MNT_MAINTENANCE_D_PAY_V#BOTTOM_DG".
            _ToolsSearch1.TableNameToSearch = string.Format("{0}#{1}",
                _PageMode == "Mnt" ? "MNT_MAINTENANCE_D_PAY_V" : (_SalesContActive == 0 ? "INST_INSTALMENT_D_PAY_V" : "INST_INSTALMENT_D_PAY_ALL_CONT_V"),
                strColumn1
                );
            // The bottom grid is keyed by payment id, and the top grid by detail id.
            _ToolsSearch2.IDColumnName = _PageMode == "Mnt" ? "MNT_PAY_ID" : "INST_PAY_ID";
            _ToolsSearch2.TableNameToSearch = string.Format("{0}#{1}",
                _PageMode == "Mnt" ? "MNT_MAINTENANCE_D_PAY_V" : (_SalesContActive == 0 ? "INST_INSTALMENT_D_PAY_V" : "INST_INSTALMENT_D_PAY_ALL_CONT_V"),
                strColumn2
                );
            // cols1 and cols2 each get their own leading columns, then both receive the shared
            // cols21. Columns with width 0 are listed but have no visible width; the ids the
            // handlers read, such as MNT_D_ID and MNT_PAY_ID, are among them.
            var cols1 = new List<SearchColumnInfo>();
            var cols2 = new List<SearchColumnInfo>();
            var cols21 = new List<SearchColumnInfo>();
            if (_PageMode == "Mnt") {
                cols1.Add(new SearchColumnInfo() { ColNameA = "MNT_D_ID", ColWidth = 0 });
                cols1.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 30 });
                cols1.Add(new SearchColumnInfo() { ColNameA = "MNT_ID", ColWidth = 0 });
                cols2.Add(new SearchColumnInfo() { ColNameA = "MNT_D_ID", ColWidth = 0 });
                cols2.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 80 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_NUM", ColHeaderA = "رقم الكرت", ColHeaderE = "Card no.", ColWidth = 70 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account num", ColWidth = 74 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 174 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_DATE", ColHeaderA = "تاريخ الصيانة", ColHeaderE = "Mnt. date", ColWidth = 90 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_REF_D_NAME_A", ColNameE = "MNT_TYPE_REF_D_NAME_E", ColHeaderA = "نوع الصيانة", ColHeaderE = "Mnt. type", ColWidth = 80 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_PERIOD", ColHeaderA = "الفترة", ColHeaderE = "Period", ColWidth = 40 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_VISIT_DATE", ColHeaderA = "تاريخ الزيارة", ColHeaderE = "Visiting date", ColWidth = 80 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_NEXT_PAY_DATE", ColHeaderA = "التاريخ القادم للتسديد", ColHeaderE = "Next payment date", ColWidth = 80 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_NOTE", ColHeaderA = "الملاحظات", ColHeaderE = "Note", ColWidth = 150 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_NOTE2", ColHeaderA = "ملاحظة المندوب", ColHeaderE = "Note", ColWidth = 150 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_D_AMOUNT", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 70, ColFormat = CommonValues.DigitFormat });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_PAYMENT_SUM", ColHeaderA = "اجمالي التسديد", ColHeaderE = "Total payment", ColWidth = 70, ColFormat = CommonValues.DigitFormat });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_NUM", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_NUM_INV", ColWidth = 0 });
                // Payment amount and date are visible unless the invoice-voucher setting is on; in
                // that case they are visible only if ShowPaymentAndDateInMnt is also on, and
                // otherwise are listed at width 0.
                if (RENVAREXCommonDic.SpecialSetting["ShowInvoiceOutwardVoucherInVisitsPaymentMntScreen"] == 1) {
                    if (RENVAREXCommonDic.SpecialSetting["ShowPaymentAndDateInMnt"] == 1) {
                        cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                        cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_DATE", ColHeaderA = "تاريخ التسديد", ColHeaderE = "Payment date", ColWidth = 80 });
                    }
                    else {
                        cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_PAYMENT", ColWidth = 0 });
                        cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_DATE", ColWidth = 0 });
                    }
                }
                else {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_DATE", ColHeaderA = "تاريخ التسديد", ColHeaderE = "Payment date", ColWidth = 80 });
                }
            }
            else {
                // In instalment mode, cols1 gets only INST_ID of its own and cols2 gets nothing
                // before the shared list. INST_D_ID and RowNo come first in cols21 instead.
                cols1.Add(new SearchColumnInfo() { ColNameA = "INST_ID", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_D_ID", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 30 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 70 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account num", ColWidth = 74 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 174 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "COST_CENTER_ID", ColWidth = 0 });
                // The contract columns are picked in order: student contracts if that setting is
                // on; else invoice columns when _SalesContActive is 0; else sales-contract
                // columns.
                if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1) {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_REG_DATE", ColHeaderA = "تاريخ العقد", ColHeaderE = "Contracts date", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_REG_NUM", ColHeaderA = "رقم العقد", ColHeaderE = "Contracts no.", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_REG_ID", ColWidth = 0 });
                }
                else if (_SalesContActive == 0) {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_DATE", ColHeaderA = "تاريخ الفاتورة", ColHeaderE = "Invoice date", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INV_VCHR_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Invoice no.", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INV_ID", ColWidth = 0 });
                }
                else {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_SALES_CONT_DATE", ColHeaderA = "تاريخ العقد", ColHeaderE = "Contracts date", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_SALES_CONT_NUM", ColHeaderA = "رقم العقد", ColHeaderE = "Contracts no.", ColWidth = 80 });
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INV_ID", ColWidth = 0 });
                }
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_D_DATE", ColHeaderA = "تاريخ القسط", ColHeaderE = "Instalment date", ColWidth = 80 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_D_NEXT_PAY_DATE", ColHeaderA = "التاريخ القادم للتسديد", ColHeaderE = "Next payment date", ColWidth = 80 });
                // The main instalment note is visible only when ActiveMainNoteInstalment is 1, and
                // otherwise is listed at width 0.
                if (RENVAREXCommonDic.SpecialSetting["ActiveMainNoteInstalment"] == 1) {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_NOTE", ColHeaderA = "ملاحظات رئيسية", ColHeaderE = "Note", ColWidth = 150 });
                }
                else {
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_NOTE", ColWidth = 0 });
                }
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_D_NOTE", ColHeaderA = "الملاحظات", ColHeaderE = "Note", ColWidth = 150 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_D_VALUE", ColHeaderA = "المبلغ", ColHeaderE = "Amount", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_PAYMENT_SUM", ColHeaderA = "اجمالي التسديد", ColHeaderE = "Total payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_NUM", ColHeaderA = "رقم القبض", ColHeaderE = "Receipt num", ColWidth = 60 });
                // The invoice number of the receipt is visible only when
                // ShowInvoiceInInstalmentsPaymentScreen is 1, and otherwise is listed at width 0.
                if (RENVAREXCommonDic.SpecialSetting["ShowInvoiceInInstalmentsPaymentScreen"] == 1)
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_NUM_INV", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Receipt num", ColWidth = 60 });
                else
                    cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_NUM_INV", ColWidth = 0 });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_PAYMENT", ColHeaderA = "التسديد", ColHeaderE = "Payment", ColWidth = 80, ColFormat = CommonValues.DigitFormat });
                cols21.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_DATE", ColHeaderA = "تاريخ المستند", ColHeaderE = "Date", ColWidth = 80 });
            }
            // The shared columns go after each grid's own leading columns, so those columns always
            // come first.
            cols1.AddRange(cols21);
            cols2.AddRange(cols21);
            // The payment id is added only to the bottom grid, as its last column. It is the value
            // the delete button reads from the selected dg2 row.
            if (_PageMode == "Mnt") {
                cols2.Add(new SearchColumnInfo() { ColNameA = "MNT_PAY_ID", ColWidth = 0 });
            }
            else {
                cols2.Add(new SearchColumnInfo() { ColNameA = "INST_PAY_ID", ColWidth = 0 });
            }
            // The validation message uses ColHeaderA, looked up from the column dictionary just
            // filled. The payment column is added in every branch above, so the lookup finds it in
            // each mode.
            if (_PageMode == "Mnt") {
                _ToolsSearch1.FillColumnNameInDataGridInfoDic(cols1);
                _ToolsSearch1.asyncVirtualC.AddValidation("MNT_D_AMOUNT", Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["MNT_D_AMOUNT"].ColHeaderA);
                _ToolsSearch1.asyncVirtualC.AddValidation("MNT_PAY_PAYMENT", Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["MNT_PAY_PAYMENT"].ColHeaderA);
                _ToolsSearch2.FillColumnNameInDataGridInfoDic(cols2);
            }
            else {
                _ToolsSearch1.FillColumnNameInDataGridInfoDic(cols1);
                _ToolsSearch1.asyncVirtualC.AddValidation("INST_PAY_PAYMENT", Utilities.ValidationType.Numeric, _ToolsSearch1.ColumnNameInDataGridInfoDic["INST_PAY_PAYMENT"].ColHeaderA);
                _ToolsSearch2.FillColumnNameInDataGridInfoDic(cols2);
            }
        }
        #endregion

    }
}
