/*
 * Handles two actions on the invoice page: deleting item rows from the detail grid and moving
 * between stored invoices. Row deletion collects either the selected row or every row in the same
 * package from _DicInvdSerialPackeg. Depending on _DoNotSaveEveryOneRow, it either removes those
 * rows locally and queues DeletedEntityInfo records in _obsDeletedEntitiesInfo, or asks the user
 * to confirm and then calls the invoices service. Navigation builds a ParaNavigationInvoice from
 * the voucher type, the current number and an optional salesman, branch or store filter, then
 * calls the service's Navigation. Navigation_Completed then requests the resulting invoice through
 * GetInvoice.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using System.Collections.Generic;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;





namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        #region "دوال الحذف"

        /// <summary>
        /// حذف السطر الحالي من قائمة الأصناف
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // For voucher types 51, 53, 178 and 179, deletion is silently refused when the
            // selected voucher type is flagged for government-server upload and the matching
            // special setting is on.
            if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53
                || _VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
            {
                // Nvl with a default of 0 means a missing upload flag counts as not flagged, so
                // deletion goes ahead.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1
                    && RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                {
                    return;
                }
            }

            // When _EnableBtnFields is false the click is ignored without any message.
            if (!_EnableBtnFields)
            {
                return;
            }

            ObservableCollection<InvoicesD_Items> xObsInvoicesD_ItemsDel = null;
            var xIsPackeg = false;
            // With serial numbers active, a visible lblSavePackag blocks deletion until the
            // package is cancelled. A sender of type string skips this check, so code can call the
            // handler directly.
            if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1
                && lblSavePackag.Visibility == Visibility.Visible && !(sender is String))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CnclPackagFirst);
                return;
            }

            xObsInvoicesD_ItemsDel = new ObservableCollection<InvoicesD_Items>();

            // If the selected row's Invd_Serial (0 when null) is a key in _DicInvdSerialPackeg,
            // the whole package is deleted. Every key mapped to the same value is collected.
            // Example: with {3→A, 4→A, 5→B}, selecting the row with serial 3 collects the rows
            // with serials 3 and 4.
            if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1 && _DicInvdSerialPackeg != null
                && _DicInvdSerialPackeg.Count(c => c.Key == ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Serial, 0)) > 0)
            {

                var xValue = _DicInvdSerialPackeg[ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Serial, 0)];
                foreach (var item in _DicInvdSerialPackeg.Where(p => p.Value == xValue)
                    .ToDictionary(x => x.Key, x => x.Value))
                {

                    // Each package key is matched back to the grid row carrying that Invd_Serial.
                    xObsInvoicesD_ItemsDel.Add(_ObsInvoicesDItems.Where(p => p.Invd_Serial == item.Key).FirstOrDefault());
                }

                // A copy of the package rows is kept in _obsInvoicesDItemsPackeg. xIsPackeg later
                // picks the package wording and the PACKAG or DEL_PACKAG service modes.
                _obsInvoicesDItemsPackeg = new ObservableCollection<InvoicesD_Items>(xObsInvoicesD_ItemsDel);

                xIsPackeg = true;
            }
            else
            {
                // Otherwise only the selected row is deleted; dg1.SelectedIndex is used directly
                // as an index into _ObsInvoicesDItems.
                xObsInvoicesD_ItemsDel.Add(_ObsInvoicesDItems[dg1.SelectedIndex]);
            }

            // When _DoNotSaveEveryOneRow is 1, rows are removed from the page at once with no
            // prompt and no service call, and their deletions are only queued. The queue is
            // appended to, not cleared, so several deletions accumulate in
            // _obsDeletedEntitiesInfo.
            if (_DoNotSaveEveryOneRow == 1)
            {
                foreach (var item in xObsInvoicesD_ItemsDel)
                {

                    if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 1)
                    {
                        // With communication active, an InvRevenue record keyed by Itm_Id is
                        // queued before the detail record. Null ids become zero through Nvl.
                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvRevenue";
                        _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);

                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    }

                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                    _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, decimal.Zero);

                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    // For rows that already have an Invd_Id, an Inv_Itm_Serial_Desc record is
                    // queued. Its ColumnName holds the row's serial description rather than a
                    // column name. Rows not yet saved (Invd_Id zero) get no such record.
                    if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                    {
                        if (ToolsShare.Nvl(item.Invd_Id, decimal.Zero) != decimal.Zero)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "Inv_Itm_Serial_Desc";
                            _OneDeletedEntityInfo.ColumnName = ToolsShare.Nvl(item.Inv_Itm_Serial_Desc, "");
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, decimal.Zero);

                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }
                        if (_DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(item.Invd_Serial, 0)))
                        {
                            _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(item.Invd_Serial, 0));
                        }
                    }

                    // Quantity-movement entries are linked to a row through Invd_Guid_Key_Temp. An
                    // entry is removed only for rows whose Com_Id_Item_Class is 120.
                    if (_obsQuantityMovement.Count(c => c.Row_Index == item.Invd_Guid_Key_Temp) > 0)
                    {
                        if (item.Com_Id_Item_Class == 120)
                        {
                            var xPos = _obsQuantityMovement.IndexOf(_obsQuantityMovement.Where(p => p.Row_Index == item.Invd_Guid_Key_Temp).SingleOrDefault());
                            _obsQuantityMovement.RemoveAt(xPos);
                        }
                    }

                    if (_DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(item.Invd_Serial, 0)))
                    {
                        _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(item.Invd_Serial, 0));
                    }
                    // The row leaves _ObsInvoicesDItems only after every queue record has been
                    // built from its values.
                    _ObsInvoicesDItems.Remove(item);
                }


                // After removal, the row editor is reset through btnCancelRow_Click and the
                // package label is hidden, then totals are recalculated.
                EnablePrivetFields(true);
                btnCancelRow_Click(null, null);
                lblSavePackag.Visibility = Visibility.Collapsed;

                // With customs expenses, only CheckCustomsPercent is called. With other expenses
                // only, CalculatDetailAll runs over the details and custom values before
                // CalculatMain. Without expenses, only CalculatMain runs. In the last two cases
                // EnableFieldUpOnDetRowCount follows, using the new row count.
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
               
                return;
            }

            // Otherwise deletion goes to the server after confirmation. The dialog offers
            // Yes/No/Cancel, and only Yes (DialogResult true) acts. The rows to delete and
            // xIsPackeg are captured by the closure before the dialog opens.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // Here the queue is created or emptied first, so only this deletion's records
                    // are sent.
                    if (_obsDeletedEntitiesInfo == null)
                    {
                        _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                    }
                    else
                    {
                        _obsDeletedEntitiesInfo.Clear();
                    }

                    foreach (var item in xObsInvoicesD_ItemsDel)
                    {

                        if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 1)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "InvRevenue";
                            _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Itm_Id, decimal.Zero);

                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }

                        // Linked records come before each row's InvInvoicesD record, so per row
                        // the order is revenue, join, design, then detail. The first three appear
                        // only when their setting is on.
                        if (RENVAREXCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "InvJoin";
                            _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, decimal.Zero);

                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }

                        if (RENVAREXCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "InvDesign";
                            _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, decimal.Zero);

                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }

                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, decimal.Zero);

                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    }

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // For a saved invoice (Inv_Saved_Flag 1), SavSavedFlag is called with the
                    // invoice id, 0 and a DEL_PACKAG or DEL_ROW mode; the queued records are not
                    // part of that call. An unsaved invoice sends the queue to Delete with PACKAG
                    // or DET mode.
                    if (_OneInvoiceAcc.Inv_Saved_Flag == 1)
                    {
                        svcInvoicesClient xProxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
                        xProxy.SavSavedFlagCompleted += SavSavedFlag_Completed;
                        xProxy.SavSavedFlagAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero), 0, xIsPackeg ? "DEL_PACKAG" : "DEL_ROW");
                    }
                    else
                    {
                        svcInvoicesClient xProxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
                        xProxy.DeleteCompleted += Delete_Completed;
                        xProxy.DeleteAsync(_obsDeletedEntitiesInfo, null, xIsPackeg ? "PACKAG" : "DET");
                    }
                }
            };
            // The prompt switches to the package wording when a whole package is being removed.
            messageBox.Show(RENVAREXMessages.Alert, (xIsPackeg ? RENVAREXMessages.DelPackag : RENVAREXMessages.DeleteSure), Buttons.YesNoCancel);

        }

        #endregion


        #region "دوال التنقل"

        /// <summary>
        /// طريقة التنقل بين الفواتير
        /// </summary>
        /// <param name="vNavigation">FIRST الأولى , LAST الأخيرة , NEXT التالية , PREVIOUS السابقة</param>
        private void Navigation(string vNavigation)
        {
            // The scroll viewer is enabled briefly so it can scroll back to the scrollbar minimum.
            // Any scrolling error is swallowed, and the previous enabled state is restored
            // afterwards.
            var xIsEnabledsv1 = sv1.IsEnabled;
            sv1.IsEnabled = true;

            try
            {
                sv1.ScrollToPercentSV(
                       ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum
                       );
            }
            catch
            {
            }
            sv1.IsEnabled = xIsEnabledsv1;


            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // xVchrTypeId is used only for the store-numbering lookup, where type 175 is treated
            // as 62 when ActiveTransferredInwardVoucher is on. Every request still sends the
            // combo's own value, with 1 as the default.
            var xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
            if (RENVAREXCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1
                && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
            {
                xVchrTypeId = 62;
            }

            // Only the four direction keywords reach the service. The keyword is sent both as
            // NvValue and as the async user state, which Navigation_Completed reads back.
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                svcInvoicesClient xProxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
                xProxy.NavigationCompleted += Navigation_Completed;

                // At most one filter mode applies, checked in this order: salesman, branch, store.
                if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                {
                    var xSalesManId = "";
                    // The first navigation (_FirstNavigation 0) filters on the selected salesman
                    // only. Later ones send every salesman in the combo as a comma list. Example:
                    // items 4, 7 and 9 build ",4,7,9", and Substring(1) drops the leading comma to
                    // give "4,7,9".
                    if (_FirstNavigation == 0)
                    {
                        xSalesManId = ToolsShare.Nvl(cmbSalesManId.SelectedValue, "");
                        _FirstNavigation = 1;
                    }
                    else
                    {
                        foreach (ListOfCombo item in cmbSalesManId.ItemsSource)
                        {
                            xSalesManId = xSalesManId + "," + ToolsShare.Nvl(item.Id, "");
                        }
                        xSalesManId = xSalesManId.Substring(1);
                    }

                    // A pending salesman change replaces the list with just the selected salesman,
                    // once. The flag is reset, so the next navigation uses the full list again.
                    if (_cmbSalesmanIdChangeFlag != 0)
                    {
                        xSalesManId = ToolsShare.Nvl(cmbSalesManId.SelectedValue, "");
                        _cmbSalesmanIdChangeFlag = 0;
                    }

                    ParaNavigationInvoice xParaNavigationInvoice = new ParaNavigationInvoice()
                                                                          {
                                                                              VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 1),
                                                                              InvNum = txtInvVchrNum.Text,
                                                                              NvValue = vNavigation,
                                                                              SalesManId = xSalesManId,
                                                                              BrnchId = ""
                                                                          };
                    xProxy.NavigationAsync(xParaNavigationInvoice, vNavigation);
                }
                else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    // Same scheme as the salesman filter, using the branch combo and
                    // _cmbBrnchIdChangeFlag.
                    var xBrnchId = "";
                    if (_FirstNavigation == 0)
                    {
                        xBrnchId = ToolsShare.Nvl(cmbBrnchId.SelectedValue, "");
                        _FirstNavigation = 1;
                    }
                    else
                    {
                        foreach (ListOfCombo item in cmbBrnchId.ItemsSource)
                        {
                            xBrnchId = xBrnchId + "," + ToolsShare.Nvl(item.Id, "");
                        }
                        xBrnchId = xBrnchId.Substring(1);
                    }

                    if (_cmbBrnchIdChangeFlag != 0)
                    {
                        xBrnchId = ToolsShare.Nvl(cmbBrnchId.SelectedValue, "");
                        _cmbBrnchIdChangeFlag = 0;
                    }

                    ParaNavigationInvoice xParaNavigationInvoice = new ParaNavigationInvoice()
                                                                          {
                                                                              VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 1),
                                                                              InvNum = txtInvVchrNum.Text,
                                                                              NvValue = vNavigation,
                                                                              SalesManId = "",
                                                                              BrnchId = xBrnchId
                                                                          };
                    xProxy.NavigationAsync(xParaNavigationInvoice, vNavigation);
                }
                else if (RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1
                         && _lstStoresSetting != null
                         && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)
                            && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
                {
                    // This branch applies only when store numbering is on and _lstStoresSetting
                    // has an entry whose Id is the selected store and whose Num is xVchrTypeId. It
                    // then follows the salesman scheme with cmbStorId and _cmbStorIdChangeFlag.
                    var xStorId = "";
                    if (_FirstNavigation == 0)
                    {
                        xStorId = ToolsShare.Nvl(cmbStorId.SelectedValue, "");
                        _FirstNavigation = 1;
                    }
                    else
                    {
                        foreach (ListOfCombo item in cmbStorId.ItemsSource)
                        {
                            xStorId = xStorId + "," + ToolsShare.Nvl(item.Id, "");
                        }
                        xStorId = xStorId.Substring(1);
                    }

                    if (_cmbStorIdChangeFlag != 0)
                    {
                        xStorId = ToolsShare.Nvl(cmbStorId.SelectedValue, "");
                        _cmbStorIdChangeFlag = 0;
                    }

                    // Only this request sets StorId.
                    ParaNavigationInvoice xParaNavigationInvoice = new ParaNavigationInvoice()
                    {
                        VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 1),
                        InvNum = txtInvVchrNum.Text,
                        NvValue = vNavigation,
                        SalesManId = "",
                        BrnchId = "",
                        StorId = xStorId
                    };
                    xProxy.NavigationAsync(xParaNavigationInvoice, vNavigation);
                }
                else
                {
                    // Without a filter mode, the request carries just the voucher type, the number
                    // in txtInvVchrNum and the direction.
                    ParaNavigationInvoice xParaNavigationInvoice = new ParaNavigationInvoice()
                                                                          {
                                                                              VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 1),
                                                                              InvNum = txtInvVchrNum.Text,
                                                                              NvValue = vNavigation,
                                                                              SalesManId = "",
                                                                              BrnchId = ""
                                                                          };
                    xProxy.NavigationAsync(xParaNavigationInvoice, vNavigation);
                }
            }
        }

        /// <summary>
        /// e.Result is the id of the invoice to load. Tools.IsErrorEntity returns "CONTINUE" for a
        /// usable result; any other text is shown as a message, the busy indicator is cleared and
        /// loading stops. An exception also clears the indicator and is then rethrown. On success
        /// GetInvoice is requested, and the indicator stays busy for that load.
        /// </summary>
        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                var xResult = Tools.IsErrorEntity(e.Result);

                if (xResult != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(xResult);
                    return;
                }

            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;

                throw;
            }

            svcInvoicesClient xProxy = RenvarexWcfFactory.Create<svcInvoicesClient>();
            xProxy.GetInvoiceCompleted += GetInvoice_Completed;
            // Send and receive timeouts are raised to 20 minutes for the invoice load.
            xProxy.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            xProxy.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);



            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _FirstTime = 1;
            // When btnLast is collapsed, id -1 is always loaded whatever the result. Otherwise a
            // nonzero result loads that invoice, and zero loads -1 with "LOAD#" plus the
            // direction, for example "LOAD#NEXT".
            if (btnLast.Visibility == Visibility.Collapsed)
            {
                xProxy.GetInvoiceAsync(-1, "LOAD");

            }
            else
            {
                if (e.Result != 0)
                {
                    xProxy.GetInvoiceAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "LOAD");
                }
                else
                {
                    xProxy.GetInvoiceAsync(-1, "LOAD#" + e.UserState.ToString());
                }
            }

        }

        /// <summary>
        /// زر التنقل للأول
        /// </summary>
        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            // Each navigation button passes only its keyword. The starting position comes from the
            // current number in txtInvVchrNum.
            Navigation("FIRST");
        }

        /// <summary>
        /// زر التنقل للسابق
        /// </summary>
        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        /// <summary>
        /// زر التنقل للتالي
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        /// <summary>
        /// زر التنقل للاخير
        /// </summary>
        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }

        #endregion



    }
}
