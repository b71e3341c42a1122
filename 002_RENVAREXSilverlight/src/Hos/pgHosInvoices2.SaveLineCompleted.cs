/*
 * Handles the server reply after one invoice detail line is saved. An error or rejected result
 * clears the busy state and shows a message. A positive ID puts the line into the grid collection,
 * may warn about stock, then clears the entry panel and recalculates totals. After that, a pending
 * package hands the saved serial to its next unsaved line and loads the following one into the
 * panel.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
#region RENVAREX.Silverlight


#endregion

#region RENVAREX.Entities.Silver

using RENVAREX.Entities.OtherEntities;

#endregion

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2
    {
        #region HosInvoices2
        private void SaveD_Completed(object sender, HosInvoices2Service.SaveDCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // Any value other than "CONTINUE" is treated as an error message to show.
            String Msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (Msg != "CONTINUE")
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(Msg);
                return;
            }

            Dictionary<String, Object> Result = e.Result;

            // An ID above zero means the line was stored; otherwise the grid update and reset are
            // skipped, but package handling below still runs.
            if (ToolsShare.Nvl(e.Result["ID"],Convert.ToDecimal(0)) > 0)
            {
                // -1 marks a new row; any other value is the index of the edited row, which is
                // replaced in place.
                if (ToolsShare.Nvl(_sp1RowIndex,0) == -1)
                {//new row
                    _OneInvoicesDItems.Invd_Id = ToolsShare.Nvl(e.Result["ID"], Convert.ToDecimal(0));
                    _obsInvoicesDItems.Add(_OneInvoicesDItems);
                    EnablePrivetFields(true);
                    // On the first row the save button switches to its saved image and label, and
                    // _CancelWithNoRows is cleared.
                    if (_obsInvoicesDItems.Count == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
                        btlSave.Text = "حفظ";
                    }
                    try
                    {
                        // Scroll failures are ignored so they cannot stop the save flow.
                        dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }
                else if (ToolsShare.Nvl(_sp1RowIndex,0) != -1)
                {
                    _obsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex,0)] = _OneInvoicesDItems;
                }


                // The warning appears only when the returned QTY is negative and differs from the
                // current quantity plus the movement for this item, reference, store and temp key.
                // The shown amount is QTY divided by the packet size, e.g. -12 over 6 gives -2.
                if (Result.Keys.Contains("QTY") &&
                        ToolsShare.Nvl(Result["QTY"], 0.0) < 0 &&
                        _CurrentQuantity + ToolsShare.Nvl(GetQtyMovement(_ItmId,
                                                                    _InvdIdRef,
                                                                    ToolsShare.Nvl(_OneInvoicesDItems.Stor_Id_Details, (decimal)0),
                                                                    _OneInvoicesDItems.Invd_Guid_Key_Temp), 0.0) != ToolsShare.Nvl(Result["QTY"], 0.0))
                {
                    MessageBoxPopUp mMsg = new MessageBoxPopUp();
                    mMsg.Closed += new System.EventHandler(Msg_Closed);
                    mMsg.Show(RENVAREXMessages.Alert
                             , String.Format(RENVAREXMessages.AfterSaveQuantityGreaterThanInStore, ToolsShare.Nvl(Result["QTY"], 0.0) / _OneNotRoundedInvoicesDItems.Invd_Packet)
                             , Buttons.Ok);
                }

                // Clearing the row index and panel state makes the next add start a new row.
                _sp1RowIndex = -1;
                Tools.ClearStackPanelFields(sp1);
                Tools.ClearFields(_OneNotRoundedInvoicesDItems);
                _InvdId = 0;
                _InvdIdRef = 0;
                _ItmId = 0;
                _sp1Cost = 0;
                _CurrentQuantity = 0;
                _obsQuantityMovement.Clear();
                CalculatMain("");
                txbAddRow.Text = RENVAREXMessages.btnAddRow;
            }

            if (_obsInvoicesDItemsPackeg != null)
            {
                if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
                {
                    // Count minus the unsaved count gives the index of the first serial-zero line
                    // when saved lines come first, e.g. 5 lines with 3 unsaved gives index 2.
                    _obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)].Invd_Serial = _OneInvoicesDItems.Invd_Serial;
                    if (_DicInvdSerialPackeg == null)
                    {
                        _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
                    }
                    // Dictionary.Add throws if this serial is already a key.
                    _DicInvdSerialPackeg.Add(ToolsShare.Nvl(_OneInvoicesDItems.Invd_Serial, 0), _obsInvoicesDItemsPackeg[0].Inv_Id);

                    // The count is taken again after the assignment; if unsaved lines remain, the
                    // next is loaded for saving, else the package is dropped.
                    if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
                    {
                        FillStackPanel(_obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)]);
                    }
                    else
                    {
                        _obsInvoicesDItemsPackeg = null;
                    }
                }
            }
            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
            btnAddRow.Focus();
        }
        #endregion
    }
}
