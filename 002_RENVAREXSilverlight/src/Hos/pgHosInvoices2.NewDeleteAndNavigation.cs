/*
 * Handles the invoice page's new, row-delete, record navigation and save-or-cancel buttons, all
 * through asynchronous calls to svcHosInvoices2Client. New resets the page state, remembers the
 * shown invoice in _OldInvId and asks for the next voucher number. Row deletion either queues
 * DeletedEntityInfo records and removes the row at once, or confirms and calls the service, with
 * Delete_Completed finishing the local cleanup by user state. Navigation first asks the service
 * for a neighbouring invoice id and only then requests that invoice. The busy indicator,
 * _obsDeletedEntitiesInfo, _obsQuantityMovement and _DicInvdSerialPackeg are shared across these
 * handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Linq;
using System.ServiceModel;
using System.Windows.Browser;


using System.Collections.Generic;
using System.Collections.ObjectModel;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;

using RENVAREX.Silverlight.InvGetInvoicesService;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using System.Windows.Controls.Primitives;

using System.Xml.Linq;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        #region Public Functions

        /// <summary>
        /// Gathers the voucher reference numbers and invoice ids from the results into two
        /// comma-separated strings and stores them in _AttachedNo under keys built from 1 and 2.
        /// </summary>
        private void GetInvoice_Completed(object sender, InvGetInvoicesService.GetInvoiceCompletedEventArgs e)
        {
            // Only the first result is checked for an error entity; "CONTINUE" is the marker for
            // no error, and anything else is shown as the message.
            string xErrMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());

            if (xErrMsg != "CONTINUE")
            {
                // Resets the busy counter as well as the indicator so the page is not left blocked
                // after an error.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;

                MessageBoxPopUp.Show(xErrMsg);

                return;
            }


            // إعداد قيم خاصة
            //
            int xAccDetail = 0;
            string xAccDetailStr = "";
            string xAccDetailSerialStr = "";

            // Cleared before refilling so that an empty result leaves no entries from a previously
            // loaded invoice.
            _AttachedNo.Clear();
            if (e.Result.Count > 0)
            {
                foreach (Invoices_GetInvoices c in e.Result)
                {
                    // Each value is prefixed with a comma, so the leading one must be stripped
                    // afterwards.
                    xAccDetailStr = xAccDetailStr + "," + c.Inv_Vchr_Num_Ref;
                    xAccDetailSerialStr = xAccDetailSerialStr + "," + c.Inv_Id;
                }
            }

            if (xAccDetailStr.Length > 0)
            {
                // For references 10 and 12 the string builds up as ",10,12" and Substring(1) turns
                // it into "10,12"; with no results the string stays empty and this branch is
                // skipped.
                xAccDetailStr = xAccDetailStr.Substring(1);
                xAccDetail = 1;
                _AttachedNo.Add(xAccDetail.Nvl(""), xAccDetailStr);
            }

            if (xAccDetailSerialStr.Length > 0)
            {
                xAccDetailSerialStr = xAccDetailSerialStr.Substring(1);
                xAccDetail = 2;
                _AttachedNo.Add(xAccDetail.Nvl(""), xAccDetailSerialStr);
            }

        }

        /// <summary>
        /// Resets every collection, field and helper object for a blank invoice, then asks the
        /// service for the next voucher number of the selected voucher type.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            _dicCurrentQtyOnLostFocusBonusQuantity.Clear();

            if (_OneInvoiceAcc != null)
            {
                // Keeps the id of the invoice being replaced so btnSave_Click can reload it if the
                // new entry is cancelled.
                _OldInvId = _OneInvoiceAcc.Inv_Id.Nvl(0m);

                _OneInvoiceAcc = null;
                _OneInvD = null;
                _OneInvoicesDItems = null;
                _OneDeletedEntityInfo = null;
            }
            else
            {
                _OldInvId = 0;
            }

            if (_obsVouchersD == null)
            {
                _obsVouchersD = new ObservableCollection<Vouchers_VouchersD_Cheques>();
            }
            else
            {
                if (_obsVouchersD.Count > 0) { _obsVouchersD.Clear(); }
            }

            if (_obsInvoicesDItems == null)
            {
                _obsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
            }
            else
            {
                if (_obsInvoicesDItems.Count > 0) { _obsInvoicesDItems.Clear(); }
            }

            // _OneInvoiceAcc is null at this point on both paths above, so a fresh Invoice_Acc is
            // created.
            if (_OneInvoiceAcc == null)
            {
                _OneInvoiceAcc = new Invoice_Acc();
            }
            else
            {
                Tools.ClearFields<Invoice_Acc>(_OneInvoiceAcc);
            }

            if (_obsInvoicesDItemsPackeg != null)
            {
                _obsInvoicesDItemsPackeg.Clear();
            }

            if (_DicInvdSerialPackeg != null)
            {
                _DicInvdSerialPackeg.Clear();
            }


            Tools.ClearStackPanelFields(sp1);
            Tools.ClearFields<InvoicesD_Items>(_OneNotRoundedInvoicesDItems);

            // The unrounded copy is cleared and then given currency 0 and rate 1, because the
            // generic clear would otherwise leave those fields at their cleared values.
            Tools.ClearFields<Invoice_Acc>(_OneNotRoundedInvoiceAcc);
            _OneNotRoundedInvoiceAcc.Cur_Id = 0;
            _OneNotRoundedInvoiceAcc.Rate_Amount = 1;

            _sp1Cost = 0;
            _CurrentQuantity = 0;

            _obsQuantityMovement.Clear();

            _InvGetFromVchrDate = "";
            _InvGetToVchrDate = "";
            _AttachedNo.Clear();

            EnableBtnFields(true);
            ClearFields();

            // The reply arrives asynchronously in GetMaxInvVchrNum_Completed, so the focus and
            // selection below happen before the number is filled in.
            svcHosInvoices2Client xSvcNewVchr = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
            xSvcNewVchr.GetMaxInvVchrNumCompleted += new EventHandler<GetMaxInvVchrNumCompletedEventArgs>(GetMaxInvVchrNum_Completed);

            xSvcNewVchr.GetMaxInvVchrNumAsync(cmbVchrTypeId.SelectedValue.Nvl(0));


            txtInvVchrNum.Focus();
            txtInvVchrNum.SelectAll();

            // In mode 0 the save button turns into a cancel button; btnSave_Click checks
            // _CancelWithNoRows to undo the new entry.
            if (_DoNotSaveEveryOneRow == 0)
            {
                _CancelWithNoRows = 1;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.Relative));
                btlSave.Text = "إلغاء";
            }

            if (_DoNotSaveEveryOneRow == 1)
            {

                // In mode 1 deletions are queued locally, so the queue must start empty for the
                // new invoice.
                if (_obsDeletedEntitiesInfo == null)
                {
                    _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                }
                else
                {
                    _obsDeletedEntitiesInfo.Clear();
                }
            }

        }

        /// <summary>
        /// Deletes the selected grid row, and only when fields are editable; it acts on
        /// dg1.SelectedIndex, so a row must be selected.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                ObservableCollection<InvoicesD_Items> xObsInvoicesD_ItemsDel = null;
                // xIsPackeg stays false here, so the service modes used are "DEL_ROW" and "DET"
                // and the prompt is DeleteSure.
                Boolean xIsPackeg = false;
                xObsInvoicesD_ItemsDel = new ObservableCollection<InvoicesD_Items>();
                xObsInvoicesD_ItemsDel.Add(_obsInvoicesDItems[dg1.SelectedIndex]);

                // Mode 1 removes the row locally and records what must be deleted later; nothing
                // is sent to the service here.
                if (_DoNotSaveEveryOneRow == 1)
                {


                    foreach (InvoicesD_Items C1 in xObsInvoicesD_ItemsDel)
                    {
                        // An extra InvRevenue record keyed by item id is queued only when the
                        // Active_Communication setting is 1.
                        if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 1)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "InvRevenue";
                            _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                            _OneDeletedEntityInfo.ColumnData = C1.Itm_Id.Nvl(0m);
                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }

                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                        _OneDeletedEntityInfo.ColumnData = C1.Invd_Id.Nvl(0m);
                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                        // Serial records are queued only for rows already stored (Invd_Id
                        // non-zero), and ColumnName carries the row's serial description rather
                        // than a column name.
                        if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                        {
                            if (C1.Invd_Id.Nvl(0m) != 0)
                            {
                                _OneDeletedEntityInfo = new DeletedEntityInfo();
                                _OneDeletedEntityInfo.EntityName = "Inv_Itm_Serial_Desc";
                                _OneDeletedEntityInfo.ColumnName = C1.Inv_Itm_Serial_Desc.Nvl("");
                                _OneDeletedEntityInfo.ColumnData = C1.Invd_Id.Nvl(0m);
                                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                            }

                            if (_DicInvdSerialPackeg != null)
                            {
                                if (_DicInvdSerialPackeg.ContainsKey(C1.Invd_Serial.Nvl(0)))
                                {
                                    _DicInvdSerialPackeg.Remove(C1.Invd_Serial.Nvl(0));
                                }
                            }

                        }

                        // A stored row with no movement entry gets one holding its full quantity;
                        // for quantity 5, bonus 1 and packet 12, Qtx and Cu_Qtx are (5 + 1) * 12 =
                        // 72.
                        if (_obsQuantityMovement.Where<Invoice_Quantity_Movement>(c => c.Row_Index == C1.Invd_Guid_Key_Temp).Count() == 0 &&
                            C1.Invd_Id.Nvl(0m) != 0)
                        {
                            _Invoice_Quantity_Movement = new Invoice_Quantity_Movement();
                            _Invoice_Quantity_Movement.Itm_Id = C1.Itm_Id.Nvl(0m);
                            _Invoice_Quantity_Movement.Invd_Id = C1.Invd_Id.Nvl(0m);
                            _Invoice_Quantity_Movement.Invd_Id_Ref = C1.Invd_Id_Ref.Nvl(0m);
                            _Invoice_Quantity_Movement.Row_Index = C1.Invd_Guid_Key_Temp;

                            _Invoice_Quantity_Movement.Qtx = (C1.Invd_Quantity.Nvl(0d) + C1.Invd_Bonus.Nvl(0d)) * C1.Invd_Packet.Nvl(0d);
                            _Invoice_Quantity_Movement.Cu_Qtx = (C1.Invd_Quantity.Nvl(0d) + C1.Invd_Bonus.Nvl(0d)) * C1.Invd_Packet.Nvl(0d);

                            _obsQuantityMovement.Add(_Invoice_Quantity_Movement);
                        }

                        // Stored rows keep their entry with Cu_Qtx set to 0 while Qtx keeps the
                        // old quantity, and unsaved rows lose their entry. SingleOrDefault throws
                        // if two entries share a row key.
                        if (_obsQuantityMovement.Where<Invoice_Quantity_Movement>(c => c.Row_Index == C1.Invd_Guid_Key_Temp).Count() > 0)
                        {
                            Int32 ixQtyMoveEdit = _obsQuantityMovement.IndexOf(_obsQuantityMovement.Where<Invoice_Quantity_Movement>(p => p.Row_Index == C1.Invd_Guid_Key_Temp).SingleOrDefault());
                            if (_obsQuantityMovement[ixQtyMoveEdit].Invd_Id.Nvl(0m) != 0)
                            {
                                _obsQuantityMovement[ixQtyMoveEdit].Row_Index = C1.Invd_Guid_Key_Temp;
                                _obsQuantityMovement[ixQtyMoveEdit].Cu_Qtx = 0;
                            }
                            else
                            {
                                _obsQuantityMovement.RemoveAt(ixQtyMoveEdit);
                            }
                        }

                        // The package serial is removed whatever the Active_Serial_Number setting,
                        // unlike the check above.
                        if (_DicInvdSerialPackeg != null)
                        {
                            if (_DicInvdSerialPackeg.ContainsKey(C1.Invd_Serial.Nvl(0)))
                            {
                                _DicInvdSerialPackeg.Remove(C1.Invd_Serial.Nvl(0));
                            }
                        }

                        _obsInvoicesDItems.Remove(C1);
                    }

                    // After removal the row editor is reset and totals are recalculated, so the
                    // order of these three calls follows the row's removal.
                    EnablePrivetFields(true);
                    btnCancelRow_Click(null, null);

                    CalculatMain("");

                }
                else
                {
                    // Mode 0 deletes through the service at once, but only after the user answers
                    // Yes; No or Cancel leaves the row and the queue unchanged.
                    MessageBoxPopUp xMessageBox = new MessageBoxPopUp();
                    xMessageBox.Closed += (sender1, e1) =>
                    {
                        if (xMessageBox.DialogResult == true)
                        {
                            if (_obsDeletedEntitiesInfo == null)
                            {
                                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                            }
                            else
                            {
                                // The queue is rebuilt for just this row, because Delete_Completed
                                // clears it again on both success and error.
                                _obsDeletedEntitiesInfo.Clear();
                            }

                            foreach (InvoicesD_Items C1 in xObsInvoicesD_ItemsDel)
                            {
                                if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 1)
                                {
                                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                                    _OneDeletedEntityInfo.EntityName = "InvRevenue";
                                    _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                                    _OneDeletedEntityInfo.ColumnData = C1.Itm_Id.Nvl(0m);
                                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                                }

                                _OneDeletedEntityInfo = new DeletedEntityInfo();
                                _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                                _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                                _OneDeletedEntityInfo.ColumnData = C1.Invd_Id.Nvl(0m);
                                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                            }
                            MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                            MybusyIndicator.IsBusy = true;

                            // For an invoice with Inv_Saved_Flag 1 the row is not deleted
                            // directly; SavSavedFlagAsync is called with flag 0 and mode
                            // "DEL_ROW", and its reply is handled in svcInv_SavSavedFlagCompleted.
                            if (_OneInvoiceAcc.Inv_Saved_Flag == 1)
                            {
                                svcHosInvoices2Client xSvcClient = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
                                xSvcClient.SavSavedFlagCompleted += new EventHandler<SavSavedFlagCompletedEventArgs>(svcInv_SavSavedFlagCompleted);
                                xSvcClient.SavSavedFlagAsync(_OneInvoiceAcc.Inv_Id.Nvl(0m), 0, (xIsPackeg ? "DEL_PACKAG" : "DEL_ROW"));
                            }
                            else
                            {
                                svcHosInvoices2Client xSvcClient = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
                                xSvcClient.DeleteCompleted += new EventHandler<HosInvoices2Service.DeleteCompletedEventArgs>(Delete_Completed);
                                // The last argument is the user state, so "DET" comes back in
                                // Delete_Completed, which then removes the row at
                                // dg1.SelectedIndex; the selection must not change while the call
                                // runs.
                                xSvcClient.DeleteAsync(_obsDeletedEntitiesInfo, (decimal?)null, (xIsPackeg ? "PACKAG" : "DET"));
                            }
                        }
                    };                   
                    xMessageBox.Show(RENVAREXMessages.Alert, xIsPackeg ? RENVAREXMessages.DelPackag : RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);                    
                }
            }

        }

        /// <summary>
        /// Scrolls the form back to its start and asks the service for the invoice id in the given
        /// direction, relative to the current voucher type and number.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            // sv1 is enabled only long enough to scroll, then its previous enabled state is
            // restored; any error from the scroll is ignored.
            Boolean xSvEnable = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
            sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }

            sv1.IsEnabled = xSvEnable;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Only FIRST, PREVIOUS, NEXT and LAST send a request.
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                svcHosInvoices2Client xSvcInv = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
                xSvcInv.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                // The direction is passed again as the user state so Navigation_Completed can
                // reuse it when no id is found.
                xSvcInv.NavigationAsync(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0), txtInvVchrNum.Text, vNavigation, "", vNavigation);
            }
        }

        /// <summary>
        /// Receives the invoice id chosen by the service and, on success, requests that invoice in
        /// "LOAD" mode.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            string xErrMsg = Tools.IsErrorEntity(e.Result);

            if (xErrMsg != "CONTINUE")
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;

                MessageBoxPopUp.Show(xErrMsg);

                return;
            }

            svcHosInvoices2Client xSvcInv = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
            xSvcInv.GetInvoiceCompleted += new EventHandler<HosInvoices2Service.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // _FirstTime is set to 1 before the invoice request is sent.
            _FirstTime = 1;

            // A non-zero result is the id to load.
            if (e.Result != 0)
            {
                xSvcInv.GetInvoiceAsync(e.Result.Nvl(0m), "LOAD");
            }
            else
            {
                // With result 0, id -1 is sent and the direction is appended to the mode, so NEXT
                // gives "LOAD#NEXT".
                xSvcInv.GetInvoiceAsync(-1, "LOAD" + "#" + e.UserState.ToString());
            }

        }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }

        /// <summary>
        /// Finishes a service delete according to the user state it was started with: "DET" for one
        /// row, "PACKAG" for package rows, "MAIN" for the whole invoice.
        /// </summary>
        public void Delete_Completed(object sender, HosInvoices2Service.DeleteCompletedEventArgs e)
        {
            string xErrMsg = Tools.IsErrorEntity(e.Result);

            if (xErrMsg != "CONTINUE")
            {
                // On error the queued deletions are dropped, so a retry starts from a rebuilt
                // queue.
                _obsDeletedEntitiesInfo.Clear();

                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(xErrMsg);
                return;
            }

            if (e.UserState.Nvl("") == "DET")
            {
                // The movement entries are cleared because the stored rows have already been
                // deleted on the server.
                _obsQuantityMovement.Clear();

                if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    if (_DicInvdSerialPackeg != null)
                    {
                        if (_DicInvdSerialPackeg.ContainsKey(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Serial.Nvl(0)))
                        {
                            _DicInvdSerialPackeg.Remove(_obsInvoicesDItems[dg1.SelectedIndex].Invd_Serial.Nvl(0));
                        }
                    }
                }

                // The row is looked up by the grid's current selection, which must still be the
                // row that was deleted.
                _obsInvoicesDItems.Remove(_obsInvoicesDItems[dg1.SelectedIndex]);

                EnablePrivetFields(true);
                btnCancelRow_Click(null, null);
                CalculatMain("");
                _obsDeletedEntitiesInfo.Clear();

            }
            else if (e.UserState.Nvl("") == "PACKAG")
            {
                _obsQuantityMovement.Clear();

                // Every package row with a non-zero serial has its serial removed from the
                // dictionary and its matching row removed from the grid; rows with serial 0 are
                // left alone.
                foreach (InvoicesD_Items Item in _obsInvoicesDItemsPackeg)
                {
                    if (Item.Invd_Serial.Nvl(0) != 0)
                    {
                        if (_DicInvdSerialPackeg != null)
                        {
                            if (_DicInvdSerialPackeg.ContainsKey(Item.Invd_Serial.Nvl(0)))
                            {
                                _DicInvdSerialPackeg.Remove(Item.Invd_Serial.Nvl(0));
                            }
                        }

                        _obsInvoicesDItems.Remove(_obsInvoicesDItems.Where<InvoicesD_Items>(p => p.Invd_Serial == Item.Invd_Serial).FirstOrDefault());
                    }
                }

                // The package list is set to null rather than cleared, so later code must treat it
                // as possibly null.
                _obsInvoicesDItemsPackeg = null;


                EnablePrivetFields(true);
                btnCancelRow_Click(null, null);
                CalculatMain("");
                _obsDeletedEntitiesInfo.Clear();

            }
            else if (e.UserState.Nvl("") == "MAIN")
            {

                // After the whole invoice is deleted the page is emptied and the previous invoice
                // is loaded through Navigation.
                if (_OneInvoiceAcc != null)
                {
                    _obsInvoicesDItems.Clear();

                    Tools.ClearFields<Invoice_Acc>(_OneInvoiceAcc);
                    _obsVouchersD.Clear();
                    _obsDeletedEntitiesInfo.Clear();

                    Navigation("PREVIOUS");
                }
            }

            // Reached by all three states and by any other state value, so the busy indicator is
            // always released on success.
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Either cancels a new entry started in mode 0 or validates the patient fields and passes
        /// the invoice on to SaveM.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The cancel path runs only when btnNew_Click switched the button into cancel mode and
            // rows are saved one by one.
            if (_CancelWithNoRows == 1 && _DoNotSaveEveryOneRow == 0)
            {
                // When a previous invoice existed it is reloaded; with _OldInvId 0 the page is
                // just cleared.
                if (_OldInvId != 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcHosInvoices2Client xSvcInv = RenvarexWcfFactory.Create<svcHosInvoices2Client>();
                    xSvcInv.GetInvoiceCompleted += new EventHandler<HosInvoices2Service.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);

                    xSvcInv.GetInvoiceAsync(_OldInvId.Nvl(-1m), "LOAD");
                }

                Tools.ClearStackPanelFields(sp1);
                Tools.ClearFields<InvoicesD_Items>(_OneNotRoundedInvoicesDItems);

                _sp1Cost = 0;
                _CurrentQuantity = 0;

                _obsQuantityMovement.Clear();

                if (_obsInvoicesDItemsPackeg != null)
                {
                    _obsInvoicesDItemsPackeg.Clear();
                }

                if (_DicInvdSerialPackeg != null)
                {
                    _DicInvdSerialPackeg.Clear();
                }


                // Edit fields are disabled and the button goes back to its save image and text,
                // ending cancel mode.
                FieldsFormat();
                EnableBtnFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                btlSave.Text = "حفظ";

                return;
            }

            // A cash account value of -1 makes the patient number and name required, except for
            // window screens 61, 62, 63, 68 and 83.
            if (cmbAccIdCashAccount.SelectedValue.Nvl(0m) == -1)
            {
                if (_VchrTypeWindowScreen != 61 &&
                     _VchrTypeWindowScreen != 68 &&
                     _VchrTypeWindowScreen != 62 &&
                     _VchrTypeWindowScreen != 63 &&
                     _VchrTypeWindowScreen != 83)
                {
                    txtPatientNum.RaiseValidationError();
                    txtPatientName.RaiseValidationError();
                }
            }
            else
            {
                txtPatientNum.ClearValidationError();
                txtPatientName.ClearValidationError();
            }

            // Any validation error shown stops the save here, including errors raised just above.
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            SaveM("");
        }

        #endregion
    }
}
