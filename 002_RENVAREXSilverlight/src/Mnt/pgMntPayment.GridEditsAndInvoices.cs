/*
 * Edits the dg1 payment grid, whose rows live in the virtual collection
 * _ToolsSearch1.asyncVirtualC, in two modes: "Mnt" and every other _PageMode value, which uses the
 * INST_ columns. The _StartInput1 flag links the handlers. Typing or deleting in an editable
 * column sets it to 1. Ending a cell edit then normalizes that cell in row _RowIndexStart, and for
 * the INST_ voucher and invoice number columns it starts a lookup on the maintenance service.
 * Ending the row edit with the flag set asks for confirmation and saves through the same service,
 * while ClearVal and ClearDg1 roll the row back and reset the per-edit fields on refusal or failed
 * validation. An invoice lookup either fills the payment with the remaining amount or opens an
 * invoice page in a floating window, whose close handler writes the chosen invoice back and
 * reopens the payment cell for editing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntPayment : Page
    {
        /// <summary>
        /// Runs for each row the grid materializes. It loads the row's data, numbers the header and
        /// colours rows that already carry a payment sum.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            // Asks the virtual collection to load the row at this index, because the indexer reads
            // below need its fields present.
            _ToolsSearch1.asyncVirtualC.LoadRow(index);
            // Headers are 1-based, so the row at index 0 shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;

            // Only rows for which Tools.IsLoadingOrDeleted gives 0 are checked, and the
            // payment-sum column read depends on the mode: MNT_PAY_PAYMENT_SUM in "Mnt",
            // INST_PAY_PAYMENT_SUM otherwise.
            if (Tools.IsLoadingOrDeleted(_ToolsSearch1.asyncVirtualC[index]) == 0)
            {
                // A missing sum counts as 0, so only a non-zero sum, such as 150, turns the row
                // yellow.
                if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[index][_PageMode == "Mnt" ? "MNT_PAY_PAYMENT_SUM" : "INST_PAY_PAYMENT_SUM"], 0d) != 0)
                {
                    e.Row.Background = new SolidColorBrush(Colors.Yellow);
                    return;
                }
            }

            // The DataGrid reuses row containers while scrolling, so the background must be reset
            // here or a recycled yellow row would keep its colour.
            e.Row.Background = null;
        }

        /// <summary>
        /// Same row loading and 1-based header numbering as dg1, but against _ToolsSearch2 and with
        /// no colouring.
        /// </summary>
        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            _ToolsSearch2.asyncVirtualC.LoadRow(index);
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        private void dg1_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace and Delete edit the cell without raising TextInputStart, so they go
            // through the same column check. The null sender and args are not read by that
            // handler.
            if (e.Key == Key.Back || e.Key == Key.Delete) //delete
            {
                dg1_TextInputStart(null, null);
            }
        }

        /// <summary>
        /// Sets _StartInput1 to 1 only when the current column is one of the editable ones for the
        /// mode: ten MNT_ columns in "Mnt", five INST_ columns otherwise. Once the flag is 1 it
        /// stays 1 until ClearVal resets it. Typing in any other column leaves it at 0, so the cell
        /// and row edit-end handlers then do nothing.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_StartInput1 != 1)
            {
                if (_PageMode == "Mnt")
                {
                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_AMOUNT")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_VISIT_DATE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NEXT_PAY_DATE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_PAYMENT")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_DATE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_DATE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NOTE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NOTE2")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_NUM")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_NUM_INV")
                    {
                        _StartInput1 = 1;
                        return;
                    }
                }
                else
                {
                    // Any _PageMode other than "Mnt" reaches this list of instalment columns.
                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_PAYMENT")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "INST_D_NEXT_PAY_DATE")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_NUM")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_NUM_INV")
                    {
                        _StartInput1 = 1;
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "INST_D_NOTE")
                    {
                        _StartInput1 = 1;
                        return;
                    }
                }



            }
        }

        /// <summary>
        /// Saves the edited row only when an editable column was typed in and no other operation
        /// holds the busy indicator. Each save is confirmed through a Yes/No popup, and the service
        /// call is made from the popup's Closed handler.
        /// </summary>
        private void dg1_RowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            if (_StartInput1 == 1 && MybusyIndicator.IsBusy == false)
            {
                if (_PageMode == "Mnt")
                {
                    // When validation fails in "Mnt" mode, the row is restored from its snapshot
                    // and nothing is sent.
                    if ((IsValidateSave() == false))
                    {
                        ClearVal();
                        return;
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    // The indicator stays on after a Yes answer, because neither Yes branch below
                    // turns it off.
                    MybusyIndicator.IsBusy = true;


                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += new EventHandler((System.Object sender1, EventArgs e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            lock (this)
                            {
                                RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient clnt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                                // The send and receive timeouts are raised to ten minutes (0 h, 10
                                // min, 0 s) for this save.
                                clnt.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
                                clnt.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 0);

                                // A non-null _MntPayment is saved as a payment. Otherwise
                                // _MntMaintenanceD is sent as an update tagged "Payment".
                                if (_MntPayment != null)
                                {
                                    clnt.SaveDMntPaymentCompleted += SaveDMntPayment_Completed;
                                    clnt.SaveDMntPaymentAsync(_MntPayment);
                                }
                                else
                                {
                                    clnt.MaintenanceDUpdateCompleted += MaintenanceDUpdate_Completed;
                                    clnt.MaintenanceDUpdateAsync(_MntMaintenanceD, "Payment");
                                }
                            }
                        }
                        else
                        {
                            // A No answer drops the busy indicator and rolls the row back to its
                            // snapshot.
                            MybusyIndicator.IsBusy = false;

                            ClearVal();
                            return;
                        }
                    });
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveSure, Buttons.YesNo);
                }
                else
                {
                    // In instalment mode a failed validation also clears the voucher and payment
                    // cells of every row through ClearDg1, and turns the indicator off.
                    if ((IsValidateSave() == false))
                    {
                        ClearVal();
                        ClearDg1();
                        MybusyIndicator.IsBusy = false;
                        return;
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;


                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Closed += new EventHandler((System.Object sender1, EventArgs e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            lock (this)
                            {
                                if (_InstPayment != null)
                                {
                                    // A voucher number with no resolved Vchr_Id, or an invoice
                                    // number with no resolved Inv_Id, resets the row state and the
                                    // busy indicator. SaveDInstPaymentAsync below is then not
                                    // called.
                                    if ((ToolsShare.Nvl(_InstPayment.Inst_Pay_Num, "").Trim().Length > 0 && ToolsShare.Nvl(_InstPayment.Vchr_Id, 0m) == 0m) || (ToolsShare.Nvl(_InstPayment.Inst_Pay_Num_Inv, "").Trim().Length > 0 && ToolsShare.Nvl(_InstPayment.Inv_Id, 0) == 0))
                                    {
                                        ClearVal();
                                        ClearDg1();
                                        MybusyIndicator.IsBusy = false;
                                        return;
                                    }
                                }

                                // The completion handler is attached before the async call, so the
                                // order against the timeout settings does not matter. Only the
                                // attach-before-call order is required.
                                RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient clnt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                                clnt.SaveDInstPaymentCompleted += SaveDInstPayment_Completed;
                                clnt.Endpoint.Binding.SendTimeout = new TimeSpan(0, 10, 0);
                                clnt.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                                // The payment and the instalment detail are sent together in one
                                // call.
                                clnt.SaveDInstPaymentAsync(_InstPayment, _InstInstalmentD);
                            }


                        }
                        else
                        {
                            // Refusing the save in instalment mode resets the row, clears every
                            // row's voucher fields and turns the indicator off.
                            ClearVal();
                            ClearDg1();
                            MybusyIndicator.IsBusy = false;
                            return;
                        }

                    });
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.SaveSure, Buttons.YesNo);
                }
            }
        }

        /// <summary>
        /// Undoes the current edit. The snapshot row is written back at _RowIndexStart and
        /// FireCollectionReset makes the grid redraw. Only after that are the snapshot and the
        /// index cleared: reversing the order would write null at index -1.
        /// </summary>
        private void ClearVal()
        {
            _ToolsSearch1.asyncVirtualC[_RowIndexStart] = _OneDicStringObjTempStart;
            _ToolsSearch1.asyncVirtualC.FireCollectionReset();

            _OneDicStringObjTempStart = null;
            _InstPayNumTemp = "";
            _InstPayNumInvTemp = "";
            _MntPayNumTemp = "";
            _MntPayNumInvTemp = "";
            _VchrId = 0;
            _InvId = 0;
            _VchrNum = "";
            _RowIndexStart = -1;
            _DebitPaymentDif = 0;
            // Resetting the flag to 0 stops the edit-end handlers from acting until new input in
            // an editable column sets it again.
            _StartInput1 = 0;
        }

        /// <summary>
        /// Resets VCHR_ID to 0 and empties INST_PAY_PAYMENT and INST_PAY_NUM on every row in the
        /// collection, not only the edited one.
        /// </summary>
        private void ClearDg1()
        {
            foreach (RowDic r in _ToolsSearch1.asyncVirtualC)
            {
                r.Dic["VCHR_ID"] = 0;
                r.Dic["INST_PAY_PAYMENT"] = "";
                r.Dic["INST_PAY_NUM"] = "";					
            }


            // Setting ItemsSource to null and then back forces the grid to rebind and show the
            // cleared values.
            dg1.ItemsSource = null;
            dg1.ItemsSource = _ToolsSearch1.asyncVirtualC;
        }

        /// <summary>
        /// Normalizes the value just entered in the current column. It always writes to row
        /// _RowIndexStart, not to a row taken from the event args. Each branch returns, except
        /// those whose validation passes, which fall through to later column checks that cannot
        /// match.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput1 == 1)
            {
                if (_PageMode == "Mnt")
                {
                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_AMOUNT")
                    {
                        // Amount text is converted to a double (missing becomes 0) and written
                        // back as a string in CommonValues.DigitFormat.
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_AMOUNT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_AMOUNT"], 0d).ToString(CommonValues.DigitFormat);
                        return;
                    }


                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_VISIT_DATE")
                    {
                        // Dates are passed through Tools.Date_To_Char_To_Date so the cell holds
                        // the form that the converter produces.
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"], ""));

                        // When no next-pay date exists yet, it is filled with the new visit date.
                        if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], "").Trim().Length == 0)
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"] = _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"];
                            return;
                        }

                        // Both dates are compared through ToolsShare.Date_To_Char, with a missing
                        // value counting as 0. A next-pay date earlier than the new visit date is
                        // moved up to the visit date.
                        if (ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], "")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"], "")), 0))
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"] = _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"];
                            return;
                        }
                    }

                    // Editing the next-pay date works the other way: an empty value, or one
                    // earlier than the visit date, reverts to the value saved in the row snapshot.
                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NEXT_PAY_DATE")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], ""));

                        if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], "").Trim().Length == 0)
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"] = _OneDicStringObjTempStart["MNT_D_NEXT_PAY_DATE"];
                            return;
                        }   

                        if (ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"], "")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_VISIT_DATE"], "")), 0))
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_NEXT_PAY_DATE"] = _OneDicStringObjTempStart["MNT_D_NEXT_PAY_DATE"];
                            return;
                        }
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_PAYMENT")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_PAYMENT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_PAYMENT"], 0d).ToString(CommonValues.DigitFormat);
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_PAY_DATE")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_PAY_DATE"], ""));
                        return;
                    }

                    if (dg1.CurrentColumn.SortMemberPath == "MNT_D_DATE")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"], ""));
                        return;
                    }
                }
                else
                {
                    // Instalment payment amounts are reformatted with DigitFormat, the same way as
                    // in "Mnt" mode.
                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_PAYMENT")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"], 0d).ToString(CommonValues.DigitFormat);
                        return;
                    }

                    // An empty next-pay date, or one earlier than the instalment's INST_D_DATE,
                    // reverts to the snapshot value.
                    if (dg1.CurrentColumn.SortMemberPath == "INST_D_NEXT_PAY_DATE")
                    {
                        _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"] = Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"], ""));

                        if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"], "").Trim().Length == 0)
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"] = _OneDicStringObjTempStart["INST_D_NEXT_PAY_DATE"];
                            return;
                        }

                        if (ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"], "")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_DATE"], "")), 0))
                        {
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_NEXT_PAY_DATE"] = _OneDicStringObjTempStart["INST_D_NEXT_PAY_DATE"];
                            return;
                        }

                    }

                    // The voucher lookup runs only when the number differs from the last one
                    // handled, kept in _InstPayNumTemp. Entering "15" and then ending the edit
                    // again with "15" queries once.
                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_NUM")
                    {
                        if (ToolsShare.Nvl(_InstPayNumTemp, "") != ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""))
                        {
                            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                            MybusyIndicator.IsBusy = true;

                            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient clnt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                            clnt.GetVchrIdInstPaymentCompleted += GetVchrIdInstPayment_Completed;

                            // A null cell is written back as an empty string before it is sent to
                            // the service.
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "");

                            // "TXT" is passed as the user state, marking the lookup as coming from
                            // typed input rather than a button.
                            clnt.GetVchrIdInstPaymentAsync(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], ""), 0, "TXT");
                        }

                        // The temp value is updated even when no lookup ran, so the next
                        // comparison uses the latest cell value.
                        _InstPayNumTemp = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "");

                        return;
                    }

                    // Same change-detection and lookup as the voucher number, but for the invoice
                    // number through GetInvIdInstPaymentAsync.
                    if (dg1.CurrentColumn.SortMemberPath == "INST_PAY_NUM_INV")
                    {
                        if (ToolsShare.Nvl(_InstPayNumInvTemp, "") != ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], ""))
                        {
                            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
                            MybusyIndicator.IsBusy = true;

                            RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient clnt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                            clnt.GetInvIdInstPaymentCompleted += GetInvIdInstPayment_Completed;

                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "");

                            clnt.GetInvIdInstPaymentAsync(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], ""), "TXT");
                        }

                        _InstPayNumInvTemp = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "");
                    }
                }
            }
        }







        /// <summary>
        /// Some errors are shown as a message and end the call. Any exception from the error check
        /// stops the busy indicator and ends the call.
        /// </summary>
        private void GetInvIdInstPayment_Completed(object sender, RENVAREX.Silverlight.MntMaintenanceService.GetInvIdInstPaymentCompletedEventArgs e)
        {
            // Tools.IsErrorEntity returns "CONTINUE" when the result carries no error. Any other
            // value is the text shown to the user.
            try
            {
                string s = Tools.IsErrorEntity(e.Result);
                if (s != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(s);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; return; }


            // A null result only turns the indicator off, in the final else.
            if (e.Result != null)
            {
                // A typed invoice number is dropped when the row already holds a voucher number
                // other than "0". In that case INST_PAY_NUM_INV is emptied and nothing else
                // changes.
                if (ToolsShare.Nvl(e.UserState, "") == "TXT" && ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM"], "").Trim(), "0") != "0")
                {
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = "";
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                // An INV_ID of 0 means no invoice was found for the number.
                if (ToolsShare.Nvl(e.Result["INV_ID"], 0m) == 0m)
                {
                    // The row's remaining amount is INST_D_VALUE minus INST_PAY_PAYMENT_SUM, with
                    // missing values as 0. For example, 1000 - 400 = 600 is above 0, so an invoice
                    // can still be taken. 1000 - 1000 = 0 only turns the indicator off.
                    if (ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_D_VALUE"], 0d) - ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT_SUM"], 0d) > 0)
                    {
                        //"لا يوجد فاتورة بهذا الرقم"
                        if (ToolsShare.Nvl(e.UserState, "") == "TXT" && ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "").Trim() != "")
                        {
                            // When the number was typed and matched nothing, the cell is cleared
                            // and a message is shown instead of opening the invoice page.
                            _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = "";

                            MessageBoxPopUp.Show(RENVAREXMessages.NoInvoiceForThisNum);
                            MybusyIndicator.IsBusy = false;
                            return;
                        }


                        // The dictionary stays empty for typed lookups. For "BTN" lookups it
                        // carries the row's account, name and cost centre so the invoice page
                        // opens prefilled.
                        Dictionary<string, object> lstTemp = new Dictionary<string, object>();
                        if (ToolsShare.Nvl(e.UserState, "") == "BTN")//The user from button not by typing value
                        {
                            lstTemp.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
                            lstTemp.Add("ACC_ID", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_ID"], 0m));
                            // The account name column is chosen by language: ACC_NAME_A for
                            // Arabic, ACC_NAME_E otherwise.
                            lstTemp.Add("ACC_NAME", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart][_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], ""));
                            lstTemp.Add("ACC_NUM", ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["ACC_NUM"], ""));
                            lstTemp.Add("COST_CENTER_ID", ToolsShare.Nvl(ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["COST_CENTER_ID"], 0m), ""));
                        }

                        _FloatingWindow1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // INV_ID is always 0 on this path, since the branch requires it. The busy
                        // indicator stays on while the window is open and is turned off by
                        // pgInvoices_Closed.
                        Inv.pgInvoices newChild = new Inv.pgInvoices("mnuInvSale", 52, ToolsShare.Nvl(e.Result["INV_ID"], 0m), lstTemp, 0);
                        newChild.Closed += new EventHandler(pgInvoices_Closed);

                        //Closed window
                        _FloatingWindow1.Closed += new EventHandler(newChild.Event_Closed);

                        _FloatingWindow1.Width = 900;
                        _FloatingWindow1.Height = 500;
                        newChild.FloatingWindowHosted = _FloatingWindow1;
                        newChild.FloatingWinHst = FloatingWinHst;
                        // The window is registered with FloatingWinHst before Show, and the page
                        // receives the same host.
                        FloatingWinHst.Add(_FloatingWindow1);
                        _FloatingWindow1.Show();
                    }
                    else
                    {
                        MybusyIndicator.IsBusy = false;
                    }


                    return;
                }

                // The invoice is accepted only when DEBIT_PAYMENT_DIF is not the empty-cell
                // marker, VCHR_DATE is not the literal "#####", and DEBIT_PAYMENT_DIF is non-zero.
                // Any other result shows a message and restores the row snapshot.
                if (!(ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], "") != RENVAREX.Silverlight.FixStrings.DataStrings.EmptyCellDic && ToolsShare.Nvl(e.Result["VCHR_DATE"], "") != "#####" && ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0d) != 0))//  ' القيد غير مؤوثر أو تم دفع المبلغ
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.VoucherOrInvoiceAmountHadPaid);
                    ClearVal();
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                else//موثر الى الان وقيمته متبقية
                {

                    // An accepted invoice fills the payment date from VCHR_DATE and keeps INV_ID
                    // and the remaining amount for the save. A DEBIT_PAYMENT_DIF of 250 puts 250
                    // into INST_PAY_PAYMENT, stored as a number rather than as formatted text.
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = Tools.Char_To_Date(ToolsShare.Nvl(e.Result["VCHR_DATE"], ""));
                    _InvId = ToolsShare.Nvl(e.Result["INV_ID"], 0m);
                    _DebitPaymentDif = ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0d);
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(e.Result["DEBIT_PAYMENT_DIF"], 0d);
                    lblLastInvNum.Content = "رقم الفاتورة الاخيرة:" + ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"], "");

                }

                MybusyIndicator.IsBusy = false;

                // Setting the flag to 1 makes the next row edit end run the save, even though the
                // prefilled amount was not typed.
                _StartInput1 = 1;
                // The thread pauses 300 ms before the grid moves to the payment column and opens
                // it for editing.
                System.Threading.Thread.Sleep(300);

                // The current column is found by name through Tools.GetColIndexFromColName, so the
                // edit lands on INST_PAY_PAYMENT wherever that column sits.
                dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "INST_PAY_PAYMENT")];
                dg1.Focus();
                dg1.BeginEdit();
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Handles the close of the invoice page opened from this page. The sender is cast to
        /// pgInvoices, and its Result and DicReVal say whether and which invoice was chosen.
        /// </summary>
        private void pgInvoices_Closed(object sender, EventArgs e)
        {
            Inv.pgInvoices ss = sender as Inv.pgInvoices;

            if (_PageMode == "Mnt")
            {
                // In "Mnt" mode a confirmed invoice is linked to the row's MNT_D_ID, with
                // VCHR_TYPE_ID as the link type, and saved asynchronously.
                if (ToolsShare.Nvl(ss.Result, false) && ss.DicReVal != null)
                {
                    RENVAREX.Entities.MNT.MntMaintenanceDInvAcc _MntMaintenanceDInvAcc = new RENVAREX.Entities.MNT.MntMaintenanceDInvAcc();
                    _MntMaintenanceDInvAcc.Inv_Id = ToolsShare.Nvl(ss.DicReVal["INV_ID"], 0m);
                    _MntMaintenanceDInvAcc.Mnt_D_Id = ToolsShare.Nvl(_ToolsSearch1.asyncVirtualC[_RowIndexStart]["MNT_D_ID"], 0m);
                    _MntMaintenanceDInvAcc.Mnt_D_Inv_Acc_Type = ToolsShare.Nvl(ss.DicReVal["VCHR_TYPE_ID"], "");

                    // _MybusyIndicatorCount is incremented before the save is sent.
                    _MybusyIndicatorCount++;
                    RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient clnt = RenvarexWcfFactory.Create<RENVAREX.Silverlight.MntMaintenanceService.svcMaintenanceClient>();
                    clnt.SaveMntMaintenanceDInvAccCompleted += SaveMntMaintenanceDInvAcc_Completed;
                    clnt.SaveMntMaintenanceDInvAccAsync(_MntMaintenanceDInvAcc);

                    lblLastInvNum.Content = "رقم الفاتورة الاخيرة:" + ToolsShare.Nvl(ss.DicReVal["INV_VCHR_NUM"], "");
                }

                // The indicator is turned off even when a save was just sent, and the "Mnt" path
                // neither sets _StartInput1 nor reopens a cell.
                MybusyIndicator.IsBusy = false;

                _FloatingWindow1 = null;


                // The edit index is taken again from the grid's current selection, which replaces
                // the row index used before the window opened.
                _RowIndexStart = dg1.SelectedIndex;
                return;
            }


            // In instalment mode a cancelled page (Result not true) leaves the row as it was. A
            // confirmed page writes its values, or blanks them when no values were returned.
            if (ToolsShare.Nvl(ss.Result, false))
            {
                if (ss.DicReVal != null)
                {
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = Tools.Char_To_Date(ToolsShare.Nvl(ss.DicReVal["VCHR_DATE"], ""));
                    _InvId = ToolsShare.Nvl(ss.DicReVal["INV_ID"], 0m);
                    // INST_PAY_PAYMENT and _DebitPaymentDif both receive the invoice's remaining
                    // amount, the same way as after a direct lookup.
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = ToolsShare.Nvl(ss.DicReVal["DEBIT_PAYMENT_DIF"], 0d);
                    _DebitPaymentDif = ToolsShare.Nvl(ss.DicReVal["DEBIT_PAYMENT_DIF"], 0d);
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = ToolsShare.Nvl(ss.DicReVal["INV_VCHR_NUM"], "");
                    lblLastInvNum.Content = "رقم الفاتورة الاخيرة:" + ToolsShare.Nvl(ss.DicReVal["INV_VCHR_NUM"], "");

                }
                else
                {
                    // With no values returned, _InvId becomes 0 and the invoice number is emptied
                    // too, so the save check does not see an invoice number without an id.
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_DATE"] = "";
                    _InvId = 0m;
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_PAYMENT"] = "";
                    _DebitPaymentDif = 0;
                    _ToolsSearch1.asyncVirtualC[_RowIndexStart]["INST_PAY_NUM_INV"] = "";
                }
            }

            MybusyIndicator.IsBusy = false;
            _FloatingWindow1 = null;

            // As in "Mnt" mode, the edit index is re-read from the selection. The flag is then set
            // so the following row edit end saves.
            _RowIndexStart = dg1.SelectedIndex;
            _StartInput1 = 1;

            // Same 300 ms pause and jump into the INST_PAY_PAYMENT cell as after a direct invoice
            // lookup.
            System.Threading.Thread.Sleep(300);
            dg1.CurrentColumn = dg1.Columns[Tools.GetColIndexFromColName(dg1, "INST_PAY_PAYMENT")];
            dg1.Focus();
            dg1.BeginEdit();
        }

    }
}
