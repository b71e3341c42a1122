/*
 * Handles the row-level actions of a payments grid that works in two modes: "Mnt" for maintenance
 * rows and any other _PageMode value for instalment rows. Row buttons either copy the selected row
 * into _OneDicStringObjTempStart and call the maintenance WCF service asynchronously, or open
 * receipts, invoices, details and statements in floating windows added to FloatingWinHst. Several
 * handlers share _RowIndexStart, _FloatingWindow1 and MybusyIndicator, so the row index must be
 * recorded before any helper reads the row. Service completions clear the busy indicator and
 * rebind the grid, and closing a child screen feeds its result back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows;
using System.Windows.Data;
using System.IO;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
    {
        #region FillOneDicStringObjTempStart
        /// <summary>
        /// Builds a fresh dictionary from the grid's virtual collection and copies the selected
        /// row's columns into it, choosing the maintenance or the instalment column set by
        /// _PageMode. dg1.SelectedItem must be a non-null RowDic, because every line indexes it.
        /// Only the name columns for the current language are copied, so the other language's keys
        /// stay absent.
        /// </summary>
        private void FillOneDicStringObjTempStart()
        {
            _OneDicStringObjTempStart = _ToolsSearch1.asyncVirtualC.NewEmptyDic();

            // Maintenance mode copies the MNT_* columns. It leaves the instalment counters
            // (_VchrId, _InvId, _RowIndexStart, _DebitPaymentDif) untouched.
            if (_PageMode == "Mnt")
            {
                _OneDicStringObjTempStart["MNT_D_ID"] = ((RowDic)dg1.SelectedItem)["MNT_D_ID"];
                _OneDicStringObjTempStart["RowNo"] = ((RowDic)dg1.SelectedItem)["RowNo"];
                _OneDicStringObjTempStart["MNT_ID"] = ((RowDic)dg1.SelectedItem)["MNT_ID"];
                _OneDicStringObjTempStart["MNT_NUM"] = ((RowDic)dg1.SelectedItem)["MNT_NUM"];
                _OneDicStringObjTempStart["ACC_NUM"] = ((RowDic)dg1.SelectedItem)["ACC_NUM"];
                _OneDicStringObjTempStart["MNT_D_DATE"] = ((RowDic)dg1.SelectedItem)["MNT_D_DATE"];
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneDicStringObjTempStart["ACC_NAME_A"] = ((RowDic)dg1.SelectedItem)["ACC_NAME_A"];
                    _OneDicStringObjTempStart["MNT_TYPE_REF_D_NAME_A"] = ((RowDic)dg1.SelectedItem)["MNT_TYPE_REF_D_NAME_A"];
                }
                else
                {
                    _OneDicStringObjTempStart["ACC_NAME_E"] = ((RowDic)dg1.SelectedItem)["ACC_NAME_E"];
                    _OneDicStringObjTempStart["MNT_TYPE_REF_D_NAME_E"] = ((RowDic)dg1.SelectedItem)["MNT_TYPE_REF_D_NAME_E"];
                }
                _OneDicStringObjTempStart["MNT_TYPE_PERIOD"] = ((RowDic)dg1.SelectedItem)["MNT_TYPE_PERIOD"];
                _OneDicStringObjTempStart["MNT_D_VISIT_DATE"] = ((RowDic)dg1.SelectedItem)["MNT_D_VISIT_DATE"];
                _OneDicStringObjTempStart["MNT_D_NEXT_PAY_DATE"] = ((RowDic)dg1.SelectedItem)["MNT_D_NEXT_PAY_DATE"];
                _OneDicStringObjTempStart["MNT_D_NOTE"] = ((RowDic)dg1.SelectedItem)["MNT_D_NOTE"];
                _OneDicStringObjTempStart["MNT_D_NOTE2"] = ((RowDic)dg1.SelectedItem)["MNT_D_NOTE2"];
                _OneDicStringObjTempStart["MNT_D_AMOUNT"] = ((RowDic)dg1.SelectedItem)["MNT_D_AMOUNT"];
                _OneDicStringObjTempStart["MNT_PAY_PAYMENT_SUM"] = ((RowDic)dg1.SelectedItem)["MNT_PAY_PAYMENT_SUM"];
                _OneDicStringObjTempStart["MNT_PAY_PAYMENT"] = ((RowDic)dg1.SelectedItem)["MNT_PAY_PAYMENT"];
                _OneDicStringObjTempStart["MNT_PAY_DATE"] = ((RowDic)dg1.SelectedItem)["MNT_PAY_DATE"];
            }
            else
            {
                _OneDicStringObjTempStart["INST_ID"] = ((RowDic)dg1.SelectedItem)["INST_ID"];
                _OneDicStringObjTempStart["INST_D_ID"] = ((RowDic)dg1.SelectedItem)["INST_D_ID"];
                _OneDicStringObjTempStart["RowNo"] = ((RowDic)dg1.SelectedItem)["RowNo"];
                _OneDicStringObjTempStart["ACC_ID"] = ((RowDic)dg1.SelectedItem)["ACC_ID"];
                _OneDicStringObjTempStart["INST_NUM"] = ((RowDic)dg1.SelectedItem)["INST_NUM"];
                _OneDicStringObjTempStart["ACC_NUM"] = ((RowDic)dg1.SelectedItem)["ACC_NUM"];
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _OneDicStringObjTempStart["ACC_NAME_A"] = ((RowDic)dg1.SelectedItem)["ACC_NAME_A"];
                else
                    _OneDicStringObjTempStart["ACC_NAME_E"] = ((RowDic)dg1.SelectedItem)["ACC_NAME_E"];

                // Picks which date and number columns identify the instalment's source document.
                // The special setting wins over _SalesContActive. For example, with the setting at
                // 0 and _SalesContActive at 1, the copied keys are INST_SALES_CONT_DATE and
                // INST_SALES_CONT_NUM.
                string InstRegDateName, InstRegNumName;
                if (RENVAREXCommonDic.SpecialSetting["ActiveStudentsContractsInInst"] == 1)
                {
                    InstRegDateName = "INST_REG_DATE";
                    InstRegNumName = "INST_REG_NUM";
                }
                else if (_SalesContActive == 0)
                {
                    InstRegDateName = "INV_VCHR_DATE";
                    InstRegNumName = "INV_VCHR_NUM";
                }
                else
                {
                    InstRegDateName = "INST_SALES_CONT_DATE";
                    InstRegNumName = "INST_SALES_CONT_NUM";
                }
                // The chosen column name serves as both the dictionary key and the row key, so the
                // snapshot mirrors the row's own naming.
                _OneDicStringObjTempStart[InstRegDateName] = ((RowDic)dg1.SelectedItem)[InstRegDateName];
                _OneDicStringObjTempStart[InstRegNumName] = ((RowDic)dg1.SelectedItem)[InstRegNumName];

                _OneDicStringObjTempStart["INST_D_DATE"] = ((RowDic)dg1.SelectedItem)["INST_D_DATE"];
                _OneDicStringObjTempStart["INST_D_NEXT_PAY_DATE"] = ((RowDic)dg1.SelectedItem)["INST_D_NEXT_PAY_DATE"];
                _OneDicStringObjTempStart["INST_D_NOTE"] = ((RowDic)dg1.SelectedItem)["INST_D_NOTE"];
                _OneDicStringObjTempStart["INST_D_VALUE"] = ((RowDic)dg1.SelectedItem)["INST_D_VALUE"];
                _OneDicStringObjTempStart["INST_PAY_PAYMENT_SUM"] = ((RowDic)dg1.SelectedItem)["INST_PAY_PAYMENT_SUM"];
                _OneDicStringObjTempStart["INST_PAY_PAYMENT"] = ((RowDic)dg1.SelectedItem)["INST_PAY_PAYMENT"];
                _OneDicStringObjTempStart["INST_PAY_NUM"] = ((RowDic)dg1.SelectedItem)["INST_PAY_NUM"];
                // A null payment number or invoice number is stored as an empty string, which
                // gives later checks a plain string to compare.
                _InstPayNumTemp = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INST_PAY_NUM"], "");

                _InstPayNumInvTemp = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["INST_PAY_NUM_INV"], "");
                // Clears the voucher and invoice ids from any earlier row before a new service
                // round trip fills them.
                _VchrId = 0;
                _InvId = 0;

                _RowIndexStart = -1;
                _DebitPaymentDif = 0;

                _OneDicStringObjTempStart["INST_PAY_DATE"] = ((RowDic)dg1.SelectedItem)["INST_PAY_DATE"];
            }
        }
#endregion
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            // Export is handed to the virtual collection under the "ToExcel" key. The page itself
            // builds no file.
            _ToolsSearch1.asyncVirtualC.LoadCount("ToExcel");
        }

        /// <summary>
        /// Asks for confirmation, then builds a SQL WHERE fragment from the page's filters and
        /// sends it to the service, which updates visit dates for the matching maintenance rows.
        /// Only a Yes answer (DialogResult true) proceeds; No and Cancel do nothing.
        /// </summary>
        private void FillVisitDate_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    string StmtWhere = "";

                    // Requires at least one fully filled date range (both From and To) or a chosen
                    // account. For example, a visit-date From with no To and no account shows the
                    // message and stops, even though a one-sided bound would otherwise be used
                    // below.
                    if ((dtpMntDOrInvVchrDateFrom.Text.Trim().Length == 0 || dtpMntDOrInvVchrDateTo.Text.Trim().Length == 0) &&
                         (dtpMntDVisitOrInstDDateFrom.Text.Trim().Length == 0 || dtpMntDVisitOrInstDDateTo.Text.Trim().Length == 0) &&
                         (dtpMntDNextPayOrInstDNextPayFrom.Text.Trim().Length == 0 || dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length == 0) &&
                         (ToolsShare.Nvl(_AccId, decimal.Zero) == 0))
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.HaveToSetMntDDatePeriodOrAcc);
                        return;
                    }

                    // Each date pair becomes a closed range when both ends are filled, and a
                    // one-sided bound otherwise. With both ends filled the fragment reads " AND
                    // MNT_D_DATE  >= <from> AND  MNT_D_DATE  <= <to> ", with the values formatted
                    // by Date_To_Char.
                    if (dtpMntDOrInvVchrDateFrom.Text.Trim().Length > 0)
                    {
                        if (dtpMntDOrInvVchrDateTo.Text.Trim().Length > 0)
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} AND {0} <= {2} ", " MNT_D_DATE ", ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateFrom.Text).Trim(),
                                                       ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateTo.Text).Trim());
                        }
                        else
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} ", " MNT_D_DATE ", ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateFrom.Text).Trim());
                        }
                    }
                    else if (dtpMntDOrInvVchrDateTo.Text.Trim().Length > 0)
                    {
                        StmtWhere += string.Format(" AND {0} <= {1} ", " MNT_D_DATE ", ToolsShare.Date_To_Char(dtpMntDOrInvVchrDateTo.Text).Trim());
                    }

                    // Same range logic applied to the next-payment date filter.
                    if (dtpMntDNextPayOrInstDNextPayFrom.Text.Trim().Length > 0)
                    {
                        if (dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length > 0)
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} AND {0} <= {2} ", " MNT_D_NEXT_PAY_DATE ", ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayFrom.Text).Trim(),
                                                      ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayTo.Text).Trim());
                        }
                        else
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} ", " MNT_D_NEXT_PAY_DATE ", ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayFrom.Text).Trim());
                        }
                    }
                    else if (dtpMntDNextPayOrInstDNextPayTo.Text.Trim().Length > 0)
                    {
                        StmtWhere += string.Format(" AND {0} <= {1} ", " MNT_D_NEXT_PAY_DATE ", ToolsShare.Date_To_Char(dtpMntDNextPayOrInstDNextPayTo.Text).Trim());
                    }

                    // Same range logic applied to the visit date filter.
                    if (dtpMntDVisitOrInstDDateFrom.Text.Trim().Length > 0)
                    {
                        if (dtpMntDVisitOrInstDDateTo.Text.Trim().Length > 0)
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} AND {0} <= {2} ", " MNT_D_VISIT_DATE ", ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text).Trim(),
                                                       ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text).Trim());
                        }
                        else
                        {
                            StmtWhere += string.Format(" AND {0} >= {1} ", " MNT_D_VISIT_DATE ", ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateFrom.Text).Trim());
                        }
                    }
                    else if (dtpMntDVisitOrInstDDateTo.Text.Trim().Length > 0)
                    {
                        StmtWhere += string.Format(" AND {0} <= {1} ", " MNT_D_VISIT_DATE ", ToolsShare.Date_To_Char(dtpMntDVisitOrInstDDateTo.Text).Trim());
                    }

                    // These conditions are always appended whatever the filters are. Only rows
                    // with the cancel flag at 1, a zero amount and an empty visit date are sent
                    // for update.
                    StmtWhere += " AND MNT_CNCL_FLAG = 1  ";

                    StmtWhere += " AND MNT_D_AMOUNT = 0  ";
                    StmtWhere += " AND (ISNULL(MNT_D_VISIT_DATE,'')='' )";

                    // The radio buttons add exactly one more condition. The not-visited choice
                    // repeats the empty-visit-date test already appended above. With neither radio
                    // checked, MNT_D_ID <> 0 is appended.
                    if (ToolsShare.Nvl(rdbNotPay.IsChecked, false))
                    {
                        StmtWhere += string.Format(" AND (( {0} - {1}) > 0 )", " MNT_D_AMOUNT ", " MNT_PAY_PAYMENT_SUM ");
                    }
                    else if (ToolsShare.Nvl(rdbNotVisit.IsChecked, false))
                    {
                        StmtWhere += " AND (ISNULL(MNT_D_VISIT_DATE,'')='' )";
                    }
                    else
                    {
                        StmtWhere += string.Format(" AND ({0} <> 0) ", " MNT_D_ID ");
                    }

                    // The account filter is added only when the account number or name box holds
                    // text. It uses _AccId rather than the text itself.
                    if ((txtAccNum.Text.Trim().Length > 0 || txtAccName.Text.Trim().Length > 0))
                    {
                        StmtWhere += string.Format(" AND {0} = {1} ", "ACC_ID ", _AccId);
                    }
                    // The busy indicator stays on until UpdateVisitDateMntPayment_Completed clears
                    // it.
                    MybusyIndicator.BusyContent = RENVAREXMessages.UpdateingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // A new client is created for each call. The completion handler is attached
                    // before the async call starts so the result is not missed.
                    svcMaintenanceClient clientUpdateVisitDate = RenvarexWcfFactory.Create<svcMaintenanceClient>(); ;
                    clientUpdateVisitDate.UpdateVisitDateMntPaymentCompleted += new EventHandler<UpdateVisitDateMntPaymentCompletedEventArgs>(UpdateVisitDateMntPayment_Completed);
                    clientUpdateVisitDate.UpdateVisitDateMntPaymentAsync(StmtWhere);

                }
            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.FillAllVisitDate, Buttons.YesNoCancel);
        }
        /// <summary>
        /// The service reports success by making Tools.IsErrorEntity return "CONTINUE". Any other
        /// string is shown to the user and the grid is left as it was.
        /// </summary>
        private void UpdateVisitDateMntPayment_Completed(object sender, UpdateVisitDateMntPaymentCompletedEventArgs e)
        {
            try
            {
                string Err = Tools.IsErrorEntity(e.Result);
                if (Err != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Err);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // Rebinds the grid so the updated visit dates appear.
            Binding(false);
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Opens the maintenance print report for the selected row in a new browser window. It does
        /// this by posting a temporary form whose action URL carries all report parameters in its
        /// query string.
        /// </summary>
        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The inner Nvl turns a null MNT_ID into zero before the outer one converts it to
            // text.
            string MntId = ToolsShare.Nvl(ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_ID"], decimal.Zero), "");

            // The tick count makes each request URL different, so two clicks never share the same
            // URL.
            StringBuilder str1 = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            str1.AppendFormat("{0}={1}&", "RepScreen", "pgMaintenancePrint");
            str1.AppendFormat("{0}={1}&", "IsToExcel", "0");
            // The id list is comma-terminated; an id of 15 gives "MntIds=15,".
            str1.AppendFormat("{0}={1}&", "MntIds", (MntId + ",").Trim());
            str1.AppendFormat("{0}={1}&", "PeriodOrFourDays", "FourDays");
            str1.AppendFormat("{0}={1}&", "PeriodDays", "4");
            str1.AppendFormat("{0}={1}&", "Type", "Detailed");
            // Drops the trailing "&" left by the last AppendFormat.
            str1.Remove(str1.Length - 1, 1);

            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;
            // The element is a form, not an iframe. POST with target _blank opens the report in a
            // new window, and the form carries no fields of its own.
            HtmlElement ifrm = doc.CreateElement("form");

            ifrm.SetAttribute("action", str1.ToString());
            ifrm.SetAttribute("method", "POST");
            ifrm.SetAttribute("target", "_blank");

            body.AppendChild(ifrm);

            // The action attribute already holds its own string, so clearing the builder does not
            // change the submitted URL.
            str1.Clear();

            ifrm.Invoke("submit");
            // The form is removed right after submit, so repeated clicks do not pile up forms in
            // the page body.
            ifrm.Parent.RemoveChild(ifrm);
        }
        /// <summary>
        /// Starts a voucher (receipt) for the selected row. Maintenance mode opens the receipts
        /// screen directly. Instalment mode first asks the service for the voucher id of the row's
        /// payment number; that result is handled in GetVchrIdInstPayment_Completed.
        /// </summary>
        private void dg1btnAddVchrDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_PageMode == "Mnt")
            {
                // Records the row before OpenPgReceipts, which reads the account from
                // asyncVirtualC at this index.
                _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);

                Dictionary<string, string> dicReceipts = new Dictionary<string, string>();
                dicReceipts.Add("OPEN_NEW_FROM_OTHER_SCREEN", "1");

                // ACTIVE_NEW_BTN is passed only when the voucher type list contains id 8. The
                // break matters because Dictionary.Add throws on a duplicate key.
                foreach (RENVAREX.Entities.OtherEntities.ListOfCombo LOC in _lstVchrTypeId)
                {
                    if (LOC.Id == 8)
                    {
                        dicReceipts.Add("ACTIVE_NEW_BTN", "1");
                        break;
                    }
                }

                OpenPgReceipts(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], decimal.Zero), "0", dicReceipts, "DG");
            }
            else
            {
                // Instalment rows that already have an invoice payment number get no voucher here;
                // the button click then does nothing.
                if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ToolsShare.Nvl(dg1.SelectedIndex, 0)]["INST_PAY_NUM_INV"], "").Trim() == "")
                {
                    // Snapshot first, index second: FillOneDicStringObjTempStart resets
                    // _RowIndexStart to -1.
                    FillOneDicStringObjTempStart();
                    _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);

                    MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    svcMaintenanceClient clientGetVchrIdInstPayment = RenvarexWcfFactory.Create<svcMaintenanceClient>();

                    clientGetVchrIdInstPayment.GetVchrIdInstPaymentCompleted += new EventHandler<GetVchrIdInstPaymentCompletedEventArgs>(GetVchrIdInstPayment_Completed);
                    
                    // Writes a null payment number back into the row as an empty string, so the
                    // row and the service call see the same value.
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "");

                    // Passes the payment number, a zero, and "BTN" to mark that the request came
                    // from the grid button.
                    clientGetVchrIdInstPayment.GetVchrIdInstPaymentAsync(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""), 0, "BTN");

                }
            }
        }
        /// <summary>
        /// Starts an invoice for the selected row. Maintenance mode opens a sales invoice (type
        /// 52). Instalment mode asks the service for the invoice id, but only when the row has no
        /// payment number yet. The voucher button instead checks the invoice payment number.
        /// </summary>
        private void dg1btnAddInvDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_PageMode == "Mnt")
            {
                _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                OpenPgInvoices(52);
            }
            else
            {
                // The rest of this branch mirrors the voucher branch, using INST_PAY_NUM_INV and
                // GetInvIdInstPayment_Completed.
                if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[ToolsShare.Nvl(dg1.SelectedIndex, 0)]["INST_PAY_NUM"], "").Trim() == "")
                {
                    FillOneDicStringObjTempStart();
                    _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);

                    MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                    MybusyIndicator.IsBusy = true;

                    svcMaintenanceClient clientGetInvIdInstPayment = RenvarexWcfFactory.Create<svcMaintenanceClient>();
                    clientGetInvIdInstPayment.GetInvIdInstPaymentCompleted += new EventHandler<GetInvIdInstPaymentCompletedEventArgs>(GetInvIdInstPayment_Completed);
                    
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "");

                    clientGetInvIdInstPayment.GetInvIdInstPaymentAsync(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], ""), "BTN");
                    
                }
            }
        }

        #region Search Student
        /// <summary>
        /// Searches on leaving the box only if the text changed since the last search. The flag is
        /// cleared afterwards so the next focus loss with no edit does nothing.
        /// </summary>
        private void txtAccMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Num", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// The search buttons always search, passing true as the first argument, whereas focus loss
        /// passes false.
        /// </summary>
        private void btnAccMainNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num", "MAIN");
        }
        private void txtAccMainName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "Name", "MAIN");
                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccMainNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name", "MAIN");
        }
        #endregion

        #region "Open Screen Invoices From Grid DataService"
        /// <summary>
        /// Opens the invoices screen for the account of the row at _RowIndexStart, so callers must
        /// set that index first. Type 52 gives the "mnuInvSale" title; any other type, such as 61
        /// from the outward button, gives "mnuInvOutward".
        /// </summary>
        private void OpenPgInvoices(int vchrTypeId)
        {
            string StrTitle = (vchrTypeId == 52 ? "mnuInvSale" : "mnuInvOutward");

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            Dictionary<string, object> dicInv = new Dictionary<string, object>();
            dicInv.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            // A null account id becomes zero, and null name or number becomes an empty string. The
            // name column follows the current language.
            dicInv.Add("ACC_ID", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], decimal.Zero));
            dicInv.Add("ACC_NAME", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart][_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], ""));
            dicInv.Add("ACC_NUM", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NUM"], ""));

            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            Inv.pgInvoices Screen = new Inv.pgInvoices(StrTitle, vchrTypeId, 0, dicInv, 0);

            Screen.Closed += pgInvoices_Closed;
            // Closing the floating window is forwarded to the screen's Event_Closed, so the screen
            // learns when its host window goes away.
            _FloatingWindow1.Closed += Screen.Event_Closed;

            _FloatingWindow1.Width = 900;
            _FloatingWindow1.Height = 500;

            // The screen keeps references to its host window and to the shared host, so it can
            // manage its own window.
            Screen.FloatingWindowHosted = _FloatingWindow1;
            Screen.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);

            _FloatingWindow1.Show();
        }
        #endregion

        #region "Open Screen Receipts From Grid DataService"
        /// <summary>
        /// Hosts a receipts screen for the given account and voucher number in a new floating
        /// window. The type string is stored upper-cased in UserState, so "dg" and "DG" are treated
        /// the same.
        /// </summary>
        private void OpenPgReceipts(decimal accId, string vchrNum, Dictionary<string, string> dic, string type)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            Acc.pgReceipts Screen = null;

            Screen = new Acc.pgReceipts("Receipt", ToolsShare.Nvl(accId, decimal.Zero), vchrNum, decimal.Zero, dic);

            Screen.Closed += pgReceipts_Closed;
            _FloatingWindow1.Closed += Screen.Event_Closed;

            Screen.FloatingWindowHosted = _FloatingWindow1;
            Screen.FloatingWinHst = FloatingWinHst;
            Screen.UserState = type.ToUpper();
            _FloatingWindow1.rootGrid.Children.Add(Screen);

            _FloatingWindow1.Width = 723;
            _FloatingWindow1.Height = 582;

            FloatingWinHst.Add(_FloatingWindow1);
            _FloatingWindow1.Show();
        }
        #endregion

        /// <summary>
        /// Outward invoices exist only in maintenance mode. In instalment mode the button does
        /// nothing.
        /// </summary>
        private void dg1btnAddOutwardDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_PageMode == "Mnt")
            {
                _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                OpenPgInvoices(61);
            }
        }
        /// <summary>
        /// Shows invoice and account details for one maintenance detail row, passing its MNT_D_ID
        /// with the "MNT_D" level. The busy flag raised here is cleared by
        /// pgMntDInvAccDetels_Closed.
        /// </summary>
        private void dg1btnMntDInvAccDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            pgMntDInvAccDetels Screen = new pgMntDInvAccDetels(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_ID"], decimal.Zero), _lstVchrTypeId, "MNT_D");

            Screen.Closed += pgMntDInvAccDetels_Closed;
            _FloatingWindow1.Closed += Screen.Event_Closed;

            Screen.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(Screen);
            _FloatingWindow1.Width = 960;
            _FloatingWindow1.Height = 400;
            Screen.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);
            _FloatingWindow1.Show();
        }
        /// <summary>
        /// Shared close handler for both detail buttons. It only lowers the busy flag raised when
        /// the window opened.
        /// </summary>
        private void pgMntDInvAccDetels_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Same as the detail-row button, but passes the header MNT_ID with the "MNT_M" level.
        /// </summary>
        private void dg1btnMntInvAccDetDGRow_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            _RowIndexStart = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            pgMntDInvAccDetels Screen = new pgMntDInvAccDetels(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_ID"], decimal.Zero), _lstVchrTypeId, "MNT_M");

            Screen.Closed += pgMntDInvAccDetels_Closed;
            _FloatingWindow1.Closed += Screen.Event_Closed;
            
            Screen.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(Screen);

            _FloatingWindow1.Width = 960;
            _FloatingWindow1.Height = 400;
            Screen.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(_FloatingWindow1);
            _FloatingWindow1.Show();
        }

        /// <summary>
        /// Opens the account statement for the selected row, indexing the collection by
        /// dg1.SelectedIndex directly rather than through _RowIndexStart. This window uses a local
        /// variable instead of _FloatingWindow1 and sets no busy flag.
        /// </summary>
        private void dg1btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {

            RENVAREX.Silverlight.Controls.FloatingWindow1 w = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            RENVAREX.Silverlight.Acc.pgRepStatementOfDetailAccounts Scrn = new RENVAREX.Silverlight.Acc.pgRepStatementOfDetailAccounts(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["ACC_ID"], 0)
                , ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex]["ACC_NUM"], "")
                , ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[dg1.SelectedIndex][_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], ""));

            Scrn.OpenScreenFromMainProject += OpenScreenFromMainProject;

            w.rootGrid.Children.Add(Scrn);
            w.Width = 550;
            w.Height = 455;
            Scrn.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(w);

            // Title and icon text are set only for Arabic and English. Any other language keeps
            // the window's defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                w.Title = "الأقساط";
                w.IconText = "الأقساط";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                w.Title = "Instalments";
                w.IconText = "Instalments";
            }

            w.Show();
        }

        /// <summary>
        /// Opens the instalment details screen in "RECEIPTS" mode for the page's chosen account,
        /// with a null _AccId treated as zero.
        /// </summary>
        private void btnReceipts_Click(object sender, RoutedEventArgs e)
        {
            _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            pgInstalmentDDetails Screen = new pgInstalmentDDetails(ToolsShare.Nvl(_AccId, decimal.Zero), "RECEIPTS");

            Screen.Closed += pgInstalmentDDetails_Closed;
            _FloatingWindow1.Closed += Screen.Event_Closed;

            Screen.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(Screen);

            _FloatingWindow1.Width = 650;
            _FloatingWindow1.Height = 500;

            FloatingWinHst.Add(_FloatingWindow1);
            _FloatingWindow1.Show();
        }
        private void pgInstalmentDDetails_Closed(object sender, EventArgs e)
        {
            pgInstalmentDDetails Scrn = sender as pgInstalmentDDetails;
            FillReceiptsAll(Scrn.DialogResult, Scrn.Reval);
        }

    }
}
