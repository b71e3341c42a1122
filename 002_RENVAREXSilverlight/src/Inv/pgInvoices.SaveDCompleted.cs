/*
 * Handles the server's reply after an invoice detail row is saved, then readies the detail entry
 * panel sp1 for the next row. A reply with an error entity stops the handler at once. A reply with
 * a positive ID either appends the row to _ObsInvoicesDItems or copies it over the grid row being
 * edited, may warn about a negative returned quantity, and clears the panel while keeping selected
 * store and item values that settings ask to keep. Invoice totals are then recalculated. Pending
 * package rows are matched to the saved serial and the next one is loaded, and the busy indicator
 * is always reset before focus moves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;

namespace RENVAREX.Silverlight.Inv
{
  public partial class pgInvoices : Page
  {

    void SaveD_Completed(object sender, SaveDCompletedEventArgs e)
    {
      Dictionary<string, object> _DicReturn;
      try
      {

        // Tools.IsErrorEntity returns "CONTINUE" for a normal reply and otherwise the message to
        // show, so any other value ends the handler with the busy state cleared.
        string strDestError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
        if (strDestError != "CONTINUE")
        {
          _MybusyIndicatorCount = 0;
          MybusyIndicator.IsBusy = false;
          MessageBoxPopUp.Show(strDestError);
          return;
        }

      }
      catch
      {
        // If reading the result throws, the busy indicator is reset before the exception is
        // rethrown, so the page does not stay blocked.
        _MybusyIndicatorCount = 0;
        MybusyIndicator.IsBusy = false;
        throw;
      }

      _DicReturn = e.Result;

      // A missing or null ID becomes 0 through Nvl, and then no row is added or updated. The
      // package handling below still runs.
      if (ToolsShare.Nvl(e.Result["ID"], 0m) > 0)
      {
        // A row index of -1 marks a new row, and any other value is the grid position of an edited
        // row.
        if (ToolsShare.Nvl(_sp1RowIndex, 0) == -1)
        {
          _OneInvoicesDItems.Invd_Id = ToolsShare.Nvl(e.Result["ID"], 0m);
          _ObsInvoicesDItems.Add(_OneInvoicesDItems);
          EnablePrivetFields(true);
          // The first saved row changes the save button's image and caption to the plain Save
          // state and resets _CancelWithNoRows.
          if (_ObsInvoicesDItems.Count == 1)
          {
            _CancelWithNoRows = 0;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.Relative));
            btlSave.Text = RENVAREXMessages.Save;
          }


          try
          {
            // Scrolls the grid to its vertical maximum so the appended row is visible. A scrolling
            // failure is ignored because the row is already saved.
            dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
          }
          catch { }
        }
        else if (ToolsShare.Nvl(_sp1RowIndex, 0) != -1)
        {

          Tools.CopyEntity(_ObsInvoicesDItems[ToolsShare.Nvl(_sp1RowIndex, 0)], _OneInvoicesDItems);
        }

        if (e.Result.ContainsKey("QTY"))
        {
          decimal? Val = 0;
          // Picks the store used in the quantity key. When per-row stores are shown and the screen
          // is not 84 or 63, the detail store combo is used; otherwise the header store cmbStorId
          // is used.
          if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
          {
            if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
            {
              Val = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
            }
            else
            { Val = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m); }
          }
          else
          {
            Val = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);
          }



          if (_sp1RowIndex != -1)
          {
            // The key is rowIndex#itemId#refId#store. The dictionary lookup happens only when QTY
            // is negative, because && stops at the first false test. The alert shows QTY divided
            // by the packet size, so with QTY -12 and packet 6 it reports -2.
            if (ToolsShare.Nvl(e.Result["QTY"], 0d) < 0 && _dicCurrentQtyOnLostFocusBonusQuantity[_sp1RowIndex + "#" + ToolsShare.Nvl(_ItmId, "") + "#" + ToolsShare.Nvl(_InvdIdRef, "") + "#" + ToolsShare.Nvl(Val, "")] != ToolsShare.Nvl(e.Result["QTY"], 0d))
            {
              MessageBoxPopUp Msg = new MessageBoxPopUp();
              Msg.Closed += new EventHandler(Msg_Closed);
              Msg.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.AfterSaveQuantityGreaterThanInStore, ToolsShare.Nvl(e.Result["QTY"], 0d) / _OneNotRoundedInvoicesDItems.Invd_Packet), Buttons.Ok);
            }
          }
          else
          {
            // For a new row the key index is Count - 1, which is the position of the row just
            // appended above.
            if (ToolsShare.Nvl(e.Result["QTY"], 0d) < 0 && _dicCurrentQtyOnLostFocusBonusQuantity[(_ObsInvoicesDItems.Count - 1) + "#" + ToolsShare.Nvl(_ItmId, "") + "#" + ToolsShare.Nvl(_InvdIdRef, "") + "#" + ToolsShare.Nvl(Val, "")] != ToolsShare.Nvl(e.Result["QTY"], 0d))
            {

              MessageBoxPopUp Msg = new MessageBoxPopUp();
              Msg.Closed += new EventHandler(Msg_Closed);
              Msg.Show(RENVAREXMessages.Alert, string.Format(RENVAREXMessages.AfterSaveQuantityGreaterThanInStore, ToolsShare.Nvl(e.Result["QTY"], 0d) / _OneNotRoundedInvoicesDItems.Invd_Packet), Buttons.Ok);
            }
          }
        }
        // Returns the panel to new-row mode for the next entry.
        _sp1RowIndex = -1;

        decimal _TempCmbVall = 0;
        decimal _TempCmbVall2 = 0;
        // Store selections are read before ClearStackPanelFields wipes sp1, so they can be put
        // back afterwards.
        if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
        {
          if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
          {
            _TempCmbVall = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
            _TempCmbVall2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0m);

          }
          else if (_VchrTypeWindowScreen != 84)
          {
            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
            {
              _TempCmbVall2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0m);
            }
          }
        }

        if (RENVAREXCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
        {
          _OneNotRoundedInvoicesDItems.Unit_Id = ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m);
        }

        // The item number, name and unit are restored from _OneNotRoundedInvoicesDItems before
        // Tools.ClearFields empties it further down. Reversing these steps would restore empty
        // values.
        Tools.ClearStackPanelFields(sp1);

        if (RENVAREXCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
        {
          sp1txtItmNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Num, "");
          sp1txtItmNumOrginal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Num_Orginal, "");
          sp1txtItmName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_A, "") : ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Itm_Name_E, "");
          _DoNotCleanItmNumNameFlag = 1;
          sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Unit_Id, 0m);
        }


        if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
        {
          if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
          {

            // _FirstTime is held at 0 while the store combos are set back, so any code that reads
            // it during the restore sees 0.
            _FirstTime = 0;
            sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(_TempCmbVall, 0m);
            sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_TempCmbVall2, 0m);
            _FirstTime = 1;
          }
          else if (_VchrTypeWindowScreen != 84)
          {
            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
            {
              _FirstTime = 0;
              sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(_TempCmbVall2, 0m);
              _FirstTime = 1;
            }
          }
        }

        // Clear Local Variables
        Tools.ClearFields(_OneNotRoundedInvoicesDItems);

        // With DoNotCleanItmNumName on, the cleared row starts with dimensions, number and
        // quantity of 1, both in the entity and in the text boxes.
        if (RENVAREXCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 1)
        {
          _OneNotRoundedInvoicesDItems.Invd_Length = 1;
          _OneNotRoundedInvoicesDItems.Invd_Width = 1;
          _OneNotRoundedInvoicesDItems.Invd_Height = 1;
          _OneNotRoundedInvoicesDItems.Invd_Number = 1;
          _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
          sp1txtInvdLength.Text = (1).ToString();
          sp1txtInvdWidth.Text = (1).ToString();
          sp1txtInvdHeight.Text = (1).ToString();
          sp1txtInvdNumber.Text = (1).ToString();
          sp1txtInvdQuantity.Text = (1).ToString(CommonValues.QuantDigitFormat);
        }

        _InvdId = 0;
        _ComIdItemClass = 0;
        _InvdIdRef = 0;

        // _ItmId and its classification are cleared only when the item is not kept, so a kept item
        // stays linked to the next row.
        if (RENVAREXCommonDic.SpecialSetting["DoNotCleanItmNumName"] == 0)
        {
          _ItmId = 0;
          _ComIdClassification = 0;
        }
        _AccIdD = 0;
        _AccIdD2 = 0;

        _sp1Cost = 0;
        _CurrentQuantity = 0;
        _DiffQuantityBudget = 0;
        _ChangInvoicedFlag = 0;
        _InvdJoinInvCost = 0;
        _obsQuantityMovement.Clear();
        _obsQuantityMovement176.Clear();


        // With customs expenses, CheckCustomsPercent handles recalculation. With only ordinary
        // expenses, each detail is recalculated with the custom values before the main totals.
        // With neither, only the main totals and field states are refreshed.
        if (_Expenses > 0 || _CustomsExpenses > 0)
        {

          if (_CustomsExpenses > 0)
          {
            CheckCustomsPercent();
          }
          else
          {
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
          }

        }
        else
        {
          CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
          EnableFieldUpOnDetRowCount();
        }
        txbAddRow.Text = RENVAREXMessages.btnAddRow;
      }


      // Package rows with serial 0 are still pending. Index Count minus pending count gives the
      // first pending row when pending rows are at the end: with 5 rows and 3 pending it is index
      // 2.
      if (_obsInvoicesDItemsPackeg != null)
      {

        //row with Serial=0 is the details tape we will add to it invd_serail
        if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
        {

          _obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)].Invd_Serial = _OneInvoicesDItems.Invd_Serial;

          if (_DicInvdSerialPackeg == null)
          {
            _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
          }
          // Maps the saved serial to the package's Inv_Id, taken from row 0. Dictionary.Add throws
          // if that serial is already a key.
          _DicInvdSerialPackeg.Add(ToolsShare.Nvl(_OneInvoicesDItems.Invd_Serial, 0), _obsInvoicesDItemsPackeg[0].Inv_Id);

          // After the assignment one fewer row is pending, so with 5 rows and 2 pending the next
          // one loaded is index 3. When none remain, the package is dropped and its label is
          // hidden.
          if (_obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0) > 0)
          {
            FillStackPanel(_obsInvoicesDItemsPackeg[_obsInvoicesDItemsPackeg.Count - _obsInvoicesDItemsPackeg.Count(c => ToolsShare.Nvl(c.Invd_Serial, 0) == 0)]);
          }
          else
          {
            _obsInvoicesDItemsPackeg = null;
            lblSavePackag.Visibility = Visibility.Collapsed;
          }
        }

      }

      // Focus calls run in order and the last one wins. Add Row is the default, the item number
      // takes focus when auto-add is on, and the serial description takes it once when
      // _SaveAfterSerial is set.
      _MybusyIndicatorCount = 0;
      MybusyIndicator.IsBusy = false;
      btnAddRow.Focus();

      if (RENVAREXCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
      {
        sp1txtItmNum.Focus();
      }

      if (_SaveAfterSerial)
      {
        _SaveAfterSerial = false;
        sp1txtInvItmSerialDesc.Focus();
        sp1txtInvItmSerialDesc.SelectAll();
      }

    }
  }
}
