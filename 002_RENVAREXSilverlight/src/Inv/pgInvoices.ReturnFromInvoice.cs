/*
 * Handles an invoice raised as a return against an earlier source invoice. It picks the source,
 * loads it, copies its header settings and checks that entered quantities stay within what the
 * source still has left. A source is chosen through btnSearchInvReturnFrom_Click.
 * ChangedInvNumReturnFrom then asks before discarding existing rows, FillInvNumReturnFrom queues
 * deletions and empties the grid, and GetInvoiceAsync fetches the source and fills the page. Both
 * quantity checks compare row quantities with GetInvoiceDLeftQtyAsync results keyed by Invd_Key.
 * All methods share page state: _ObsInvoicesDItems bound to dg1, _OneInvoiceAcc,
 * _InvNumReturnFromOld, _obsDeletedEntitiesInfo, and _OneNotRoundedInvoicesDItems, which the sp1
 * handlers write into.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.Linq;
using System.Threading.Tasks;
#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Checks every row of dg1 against the left quantities of the source invoice and returns
        /// true when no row asks for more. A null row collection gives false. An empty source
        /// number box or a checked approved box skips the check and gives true. On failure it shows
        /// one alert naming the offending items and, once that alert is closed, puts the user back
        /// into the last row for editing.
        /// </summary>
        private async Task<bool> IsDg1QtyLesOrEqualInvdReQty()
        {
            // Returned only for the null-collection case; every other path returns the result of
            // the error count at the end.
            bool flag = false;
            if (_ObsInvoicesDItems == null)
                return flag;
            // Collects the Itm_Num of each row whose quantity is above what is left, so all
            // offending items are reported in a single alert instead of one per row.
            List<string> lstErrorSKU = new List<string>();
            Dictionary<string, double> dicReQtys;
            // يجب ادخال رقم الفاتورة وليست معتمده لغاية الان
            if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0 && ToolsShare.Nvl(ckbInvRapproved.IsChecked, false) == false)
            { 
                // نجمع الكميات المطلوبة اذا كانت الفاتورة رقمين صالح
                prcInvoices_GetInvoiceDLeftQtyArg arg = new prcInvoices_GetInvoiceDLeftQtyArg();
                // The source number box must hold a whole number at this point, since
                // Convert.ToInt32 throws on other text; the same text is later parsed as decimal
                // by GetInvoiceAsync.
                arg.m_Inv_Num_Return_From = Convert.ToInt32(txtInvPurchasesOrderNum.Text);

                // نجب الكميات المتبقية المعتمدة
                dicReQtys = await GetInvoiceDLeftQtyAsync(arg);
                // نبحث عن اصناف الفاتورة   
                ObservableCollection<InvoicesD_Items> obsInvoicesDFilterItems = _ObsInvoicesDItems;                               
                // A null row quantity counts as 0 and a null left quantity as 0. A row of 3
                // against a left quantity of 2 is listed, while 2 against 2 passes because only a
                // strictly greater quantity fails. Each row's Invd_Key is looked up in dicReQtys.
                foreach (InvoicesD_Items invItem in obsInvoicesDFilterItems)
                {
                    // نفحص الكمية المتبقية بعد تكليل الضريب يجب ان تكون اكبر او تساوي الباقي
                    if (ToolsShare.Nvl(invItem.Invd_Quantity, decimal.Zero) >
                        Convert.ToDecimal(ToolsShare.Nvl(dicReQtys[invItem.Invd_Key], 0)))
                    {
                        lstErrorSKU.Add(invItem.Itm_Num);
                    }
                }
            }
            // وجود اخطاء ؟
            if (lstErrorSKU.Count > 0)
            {
                // Builds a pipe-delimited list for the alert text; items A1 and B2 give |A1|B2|,
                // with a pipe before the first and after the last item.
                string str = "|";
                foreach (string sk in lstErrorSKU)
                {
                    str += sk + "|";
                }
                MessageBoxPopUp infoWin = new MessageBoxPopUp();
                infoWin.Show(HITMessages.Alert, HITMessages.mwNotAvailablesInBackOrderArg(str), Buttons.Ok);
                // Runs after the alert is closed, whatever button was used: dg1 gets focus again
                // and the user is led back into the grid.
                infoWin.Closed += delegate
                {
                    dg1.Focus();
                    // The last-row selection is guarded because Count - 1 would be -1 on an empty
                    // collection.
                    if (_ObsInvoicesDItems.Count > 0)
                    {

                        Tools.SelectRowItemInDataGrid(dg1, _ObsInvoicesDItems.Count - 1);
                        // The handler moves the grid by one cell through
                        // Tools.FnNavigateCellInDataGrid and opens the cell for editing; BeginEdit
                        // is skipped when no row is selected.
                        dg1.CurrentCellChanged += delegate
                        {
                            Tools.FnNavigateCellInDataGrid(dg1, 1);
                            if (dg1.SelectedIndex > -1)
                            {
                                dg1.BeginEdit();
                            }
                        };
                    }
                };
            }
            // True when no item was listed, which includes the case where the check was skipped
            // because there is no source number or the invoice is approved.
            return lstErrorSKU.Count == 0;
        }

        // ادخال كمية صنف والبيانات الخاصة
        private async Task<bool> IsItemQtyLesOrEqualInvdReQty(string colType, InvoicesD_Items
            invoicesD_Items, int rowIndex)
        {
            // Checks one edited row after a change in column colType. The cell content of the
            // current column is fetched for the row at rowIndex. When that content is null, or
            // colType is not the quantity column, nothing is checked and the method returns true.
            DependencyObject dependency = dg1.Columns[dg1.CurrentColumn.DisplayIndex].GetCellContent(_ObsInvoicesDItems[rowIndex]);
            if (dependency != null)
            {
                switch (colType)
                {

                    case "dg1txtInvdQty":
                        // The quantity cell content is cast to a Grid whose children should hold a
                        // ValidationSummary; without one the method returns false and no quantity
                        // is checked.
                        ValidationSummary error1 = Tools.GetValidationSummaryControl((dependency as Grid).Children);
                        if (error1 == null)
                        {
                            return false;
                        }
                        // Same condition as the whole-grid check: a source number is filled in and
                        // the invoice is not yet approved.
                        if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Length > 0 && ToolsShare.Nvl(ckbInvRapproved.IsChecked, false) == false)
                        {
                            // Sends the row's own Invd_Id as m_Invd_Id_Ignore_Qty, or -1 when the
                            // row has no Invd_Id yet, together with the source number as
                            // m_Inv_Num_Return_From.
                            int num = invoicesD_Items.Invd_Id == null ? -1 : Convert.ToInt32(invoicesD_Items.Invd_Id);
                            Dictionary<string, double> dictionary = await GetInvoiceDLeftQtyAsync(new prcInvoices_GetInvoiceDLeftQtyArg()
                            {
                                m_Inv_Num_Return_From = Convert.ToInt32(txtInvPurchasesOrderNum.Text),
                                m_Invd_Id_Ignore_Qty = num
                            });
                            // A quantity above what is left adds NotAvailablesInBackOrder to the
                            // cell's ValidationSummary. The outcome is visible only there, because
                            // the method still returns true after adding it.
                            if (ToolsShare.Nvl(invoicesD_Items.Invd_Quantity, decimal.Zero) > Convert.ToDecimal(ToolsShare.Nvl(dictionary[invoicesD_Items.Invd_Key], 0d)))
                            {
                                error1.Errors.Add(new ValidationSummaryItem(HITMessages.NotAvailablesInBackOrder, null, ValidationSummaryItemType.ObjectError, null, null));
                                break;
                            }
                            break;
                        }
                        break;

                }
            }
            // True means the check ran or was not needed, not that the quantity fits; callers must
            // read the ValidationSummary for that.
            return true;
        }

        /// <summary>
        /// Opens the invoice search for the source document. Screen 51 searches type 50 with
        /// _lstVchrTypeIdsReturnFrom50. Screen 53 searches type 50 when ckbSearchPOS is checked and
        /// type 52 with _lstVchrTypeIdsReturnFrom52 otherwise. Any other screen type does nothing.
        /// </summary>
        private void btnSearchInvReturnFrom_Click(object sender, RoutedEventArgs e)
        {
            if(_VchrTypeWindowScreen == 51)
                SearchInv("InvReturnFrom", 50, "", this._lstVchrTypeIdsReturnFrom50);
            else if (_VchrTypeWindowScreen == 53)
            {
                // مباشر
                if (ToolsShare.Nvl(ckbSearchPOS.IsChecked, false))
                    SearchInv("InvReturnFrom", 50, "", this._lstVchrTypeIdsReturnFrom50);
                else
                    SearchInv("InvReturnFrom", 52, "", this._lstVchrTypeIdsReturnFrom52);
            }
        }

        // تنبيهات عند اي تغيير في بيانات الادخال في الاصناف
        private void ChangedInvNumReturnFrom(decimal newInvId, string newInvVchrNum, decimal vchrTypeIdReturnFrom)
        {

            // With rows already in the grid, a new source would discard them, so the user is asked
            // first; an empty grid switches to the new source straight away.
            if (_ObsInvoicesDItems.Count > 0)
            {
                MessageBoxPopUp wmConfirm1 = new MessageBoxPopUp();
                wmConfirm1.Closed += new EventHandler(delegate(object sender1, EventArgs e1)
                {
                    // On Yes, FillInvNumReturnFrom clears the rows and stores newInvId in
                    // Inv_Id_Return_From, which GetInvoiceAsync then reads. The two calls
                    // therefore must stay in this order.
                    if (wmConfirm1.DialogResult == true)
                    {
                        FillInvNumReturnFrom(newInvId, newInvVchrNum, vchrTypeIdReturnFrom);


                        // GetInvoiceAsync is started but not awaited, so this handler finishes
                        // before the source invoice arrives and fills the page.
                        GetInvoiceAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id_Return_From, decimal.Zero));
                    }
                    else
                    {
                        // نعيد رقم قيدها القديم
                        txtInvPurchasesOrderNum.Text = _InvNumReturnFromOld;
                        // On No, the box gets back the last accepted source number and the return
                        // fields are set again from _EnableBtnFields, so the page looks as it did
                        // before the search.
                        EnableRetunrFields(_EnableBtnFields);
                    }
                });
                wmConfirm1.Show(HITMessages.Alert, HITMessages.AllDgWillByEmptying, Buttons.YesNo);
            }
            else
            {

                // Empty grid: the same fill-then-load order as the confirmed branch, without
                // asking.
                FillInvNumReturnFrom(newInvId, newInvVchrNum, vchrTypeIdReturnFrom);

                GetInvoiceAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id_Return_From, decimal.Zero));
            }


        }

        // اعادة تعبئة بعد اختيار قيد جديد
        private void FillInvNumReturnFrom(decimal newInvId, string newInvVchrNum, decimal vchrTypeIdReturnFrom)
        {

            // حذف الارصدة وحذف الدي جي دي
            foreach (InvoicesD_Items iInvd in _ObsInvoicesDItems)
            {
                // Only rows with a non-zero Invd_Id are saved rows. For each of them, deletion
                // records are queued in _obsDeletedEntitiesInfo. Unsaved rows queue nothing and
                // simply vanish when the collection is cleared below.
                if (ToolsShare.Nvl(iInvd.Invd_Id, decimal.Zero) != decimal.Zero)
                {
                    // يجب تحدث بعملية لاحقة اصلاح الارصدة 
                    if (HITCommonDic.SpecialSetting["Active_Communication"] == 1)
                    {
                        // With Active_Communication set to 1, an InvRevenue record keyed by the
                        // row's Itm_Id is queued as well.
                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvRevenue";
                        _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(iInvd.Itm_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    }                    
                    // Every saved row queues its InvInvoicesD record by Invd_Id.
                    // _OneDeletedEntityInfo is re-created before each Add, so each queued entry is
                    // a separate object even though the field is reused.
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                    _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(iInvd.Invd_Id, decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    
                    // حذف اي سيريل تحت الصنف في التفاصيل
                    if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                    {
                        // With serial numbers on, an Inv_Itm_Serial_Desc record is queued whose
                        // ColumnName holds the row's Inv_Itm_Serial_Desc text instead of a column
                        // name, with the Invd_Id as ColumnData.
                        if (ToolsShare.Nvl(iInvd.Invd_Id, decimal.Zero) != decimal.Zero)
                        {
                            _OneDeletedEntityInfo = new DeletedEntityInfo();
                            _OneDeletedEntityInfo.EntityName = "Inv_Itm_Serial_Desc";
                            _OneDeletedEntityInfo.ColumnName = ToolsShare.Nvl(iInvd.Inv_Itm_Serial_Desc, "");
                            _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(iInvd.Invd_Id, decimal.Zero);
                            _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                        }
                        // حذف ايضا من تتبع الباتيش والصلاحية
                        if (_DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(iInvd.Invd_Serial, 0)))
                            _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(iInvd.Invd_Serial, 0));
                    }

                    // Quantity movements are tied to a row through Invd_Guid_Key_Temp, not through
                    // Invd_Id.
                    if (_obsQuantityMovement.Count(c => c.Row_Index == iInvd.Invd_Guid_Key_Temp) > 0)
                    {
                        // Only items whose Com_Id_Item_Class is 120 lose their movement entry.
                        // SingleOrDefault expects at most one entry per key and throws if two
                        // share it.
                        if (iInvd.Com_Id_Item_Class == 120)
                        {
                            int i = _obsQuantityMovement.IndexOf(_obsQuantityMovement.Where(p =>
                                p.Row_Index == iInvd.Invd_Guid_Key_Temp).SingleOrDefault());
                            _obsQuantityMovement.RemoveAt(i);
                        }
                    }
                    // حذف ايضا من تتبع الباتيش والصلاحية
                    if (_DicInvdSerialPackeg != null && _DicInvdSerialPackeg.ContainsKey(ToolsShare.Nvl(iInvd.Invd_Serial, 0)))
                        _DicInvdSerialPackeg.Remove(ToolsShare.Nvl(iInvd.Invd_Serial, 0));
                }
            }
            // نفرغ الدي جي
            if (_ObsInvoicesDItems == null)
                _ObsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
            else
                _ObsInvoicesDItems.Clear();
                                    
            // Rebinding and recalculating on the now empty collection brings the totals and the
            // net back to the values of an invoice with no rows.
            dg1.ItemsSource = _ObsInvoicesDItems;
            ShowForeignFields(ckbInvIsWithForeignCurrencyFlag.IsChecked.Value);
            // تحديث الاجماليات والصافي
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
            EnableFieldUpOnDetRowCount();
            // The new source is stored only after the grid has been cleared, and GetInvoiceAsync
            // reads Inv_Id_Return_From right after this method.
            _OneInvoiceAcc.Inv_Id_Return_From = newInvId;
            _OneInvoiceAcc.Vchr_Type_Id_Return_From = vchrTypeIdReturnFrom;
            txtInvPurchasesOrderNum.Text = newInvVchrNum;
            // _InvNumReturnFromOld keeps the accepted number, so a declined change in
            // ChangedInvNumReturnFrom can put it back into the box.
            _InvNumReturnFromOld = ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "");
            EnableRetunrFields(_EnableBtnFields);
        }

        #region دوال خاصة بالحصول على حركة فاتورة للقيام بالارجاع منها

        /// <summary>
        /// Get Invoice Entity From WebService
        /// </summary>
        /// <returns></returns>
        private async Task GetInvoiceAsync(decimal invId)
        {            
            // The source invoice comes from svcInvoices.GetInvoice, called the way GetInvoiceDLeftQty
            // calls its operation.
            var proxy = Utilities.RenvarexWcfFactory.CreateChannel<InvInvoicesService.svcInvoicesClient, InvInvoicesService.svcInvoices>();
            // Wraps the Begin/End pair of GetInvoice into a Task and waits for the invoice with id
            // invId; an id of 0 is sent as it is.
            Invoice_Acc inv = await Task.Factory.FromAsync<decimal, Invoice_Acc>(proxy.BeginGetInvoice, proxy.EndGetInvoice, invId, TaskCreationOptions.None);
            // Everything below runs only when Tools.IsErrorEntity answers CONTINUE; any other
            // answer leaves the page unchanged.
            if (Tools.IsErrorEntity(inv) == "CONTINUE")
            {
                // A null result leaves the screen unchanged.
                                
                if (inv != null)
                {
                    // نفرغ الدي جي
                    if (_ObsInvoicesDItems == null)
                        _ObsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
                    else
                        _ObsInvoicesDItems.Clear();
                    
                    // The grid collection is cleared first, so FillInvoiceFromNonReturenInvoice
                    // fills an empty collection with the source rows.
                    FillInvoiceFromNonReturenInvoice(inv, true);
                    EnableFieldUpOnDetRowCount();
                    // Null ids from the source become 0, and the screen-specific source number
                    // fields are set only when both ids are positive.
                    _OneInvoiceAcc.Inv_Id_Return_From = ToolsShare.Nvl(inv.Inv_Id, decimal.Zero);
                    _OneInvoiceAcc.Vchr_Type_Id_Return_From = ToolsShare.Nvl(inv.Vchr_Type_Id, decimal.Zero);
                    if (_OneInvoiceAcc.Inv_Id_Return_From > 0 && _OneInvoiceAcc.Vchr_Type_Id_Return_From > 0)
                    {
                        _InvNumReturnFromOld = ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "");

                        // تعبئة الحقل حسب المصدر للتقارير
                        if (_VchrTypeWindowScreen == 51)
                        {
                            // Screen 51 stores the source number in Inv_Purchases_Order_Num after
                            // a round trip through decimal, so 007 is stored as 7. Screen 53
                            // stores it in Inv_Num_Return_From as a decimal. Each case clears the
                            // other field, and other screens set neither.
                            _OneInvoiceAcc.Inv_Purchases_Order_Num = Convert.ToDecimal(txtInvPurchasesOrderNum.Text).ToString();
                            _OneInvoiceAcc.Inv_Num_Return_From = null;
                        }
                        else if (_VchrTypeWindowScreen == 53)
                        {
                            _OneInvoiceAcc.Inv_Purchases_Order_Num = null;
                            _OneInvoiceAcc.Inv_Num_Return_From = Convert.ToDecimal(txtInvPurchasesOrderNum.Text);
                        }

                        EnableRetunrFields(_EnableBtnFields);
                    }
                    
                    // إعدادات حركة الازن هي نفس إعدادات حركة المصدر
                    if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 50)
                    {
                        // Source types 50, 54, 57, 97, 100 and 103 share one pattern. DoneClosed
                        // is read from SingleInv for a paired type, and the source's period and
                        // dates are copied only when it equals 1. Otherwise Period_Time_Id becomes
                        // 1 and both dates are cleared. Edition_Num is 1 either way. For type 50
                        // the pair is 55 on screen 51 and 56 on every other screen.
                        int num = SingleInv(_VchrTypeWindowScreen == 51 ? 55 : 56).DoneClosed;
                        if (num != 1)
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        // The point-of-sale number and Drs_Id are copied whatever DoneClosed was.
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // Each combo's new value is converted to the runtime type of its current
                        // SelectedValue, or to int when nothing is selected, so it has the same
                        // type as the value it replaces. A null source id becomes 0. For example,
                        // a combo holding a decimal value receives decimal 5 for a source branch
                        // of 5.
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;                        
                        // ======================================
                    }
                    // إعدادات حركة الخصم مكتسب هي نفس إعدادات الفاتورة المرجع
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 52)
                    {
                        // Types 52, 56 and 99 copy entry id, salesman, period and both dates
                        // straight from the source without any DoneClosed check. A source type
                        // that no branch names copies no header field and leaves the currency
                        // combo as it was.
                        _OneInvoiceAcc.Inv_Entry_Id = inv.Inv_Entry_Id;
                        _OneInvoiceAcc.Sales_Man_Id = inv.Sales_Man_Id;
                        _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                        mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                        mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                        _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                        
                    }
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 54)
                    {
                        // Type 54 pairs with SingleInv(57) and otherwise follows the same
                        // DoneClosed rule and combo conversion as type 50.
                        int num = SingleInv(57).DoneClosed;
                        if (num != 1)
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // إعدادات الفاتورة بيع
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 56)
                    {
                        // Same copying as the type 52 branch.
                        _OneInvoiceAcc.Inv_Entry_Id = inv.Inv_Entry_Id;
                        _OneInvoiceAcc.Sales_Man_Id = inv.Sales_Man_Id;
                        _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                        mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                        mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                        _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // إعدادات حركة مرتجع إذن اضافة لمستودع
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 57)
                    {
                        // Type 57 pairs with SingleInv(54), the reverse of the type 54 branch.
                        int num = SingleInv(54).DoneClosed;
                        if (num != 1)
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // إعدادات حركة مردود المبيعات
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 58)
                    {
                        // Types 58 and 102 copy entry id, salesman and period, but always clear
                        // both dates.
                        _OneInvoiceAcc.Inv_Entry_Id = inv.Inv_Entry_Id;
                        _OneInvoiceAcc.Sales_Man_Id = inv.Sales_Man_Id;
                        _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                        mtxInvDateInfo.TheDate = null;
                        mtxInvEntryDateM.TheDate = null;
                        _OneInvoiceAcc.Inv_Date_D = null;
                        _OneInvoiceAcc.Inv_Entry_Date_M = null;
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // إعدادات حركة الشراء محلي
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 97)
                    {
                        // Type 97 pairs with SingleInv(98).
                        int num = SingleInv(98).DoneClosed;
                        if (num != 1)
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // إعدادات حركة خصم مكتسب محلي
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 99)
                    {
                        // Same copying as the type 52 and 56 branches.
                        _OneInvoiceAcc.Inv_Entry_Id = inv.Inv_Entry_Id;
                        _OneInvoiceAcc.Sales_Man_Id = inv.Sales_Man_Id;
                        _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                        mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                        mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                        _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // الفاتورة الواحدة بيع كاش محلي
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 100)
                    {
                        // Type 100 pairs with SingleInv(101).
                        int num = SingleInv(101).DoneClosed;

                        if (num != 1)
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // مردود فاتورة بيع كاش محلي - حركة 101
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 102)
                    {
                        // Same as the type 58 branch: dates are cleared even though the period is
                        // copied.
                        _OneInvoiceAcc.Inv_Entry_Id = inv.Inv_Entry_Id;
                        _OneInvoiceAcc.Sales_Man_Id = inv.Sales_Man_Id;
                        _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                        mtxInvDateInfo.TheDate = null;
                        mtxInvEntryDateM.TheDate = null;
                        _OneInvoiceAcc.Inv_Date_D = null;
                        _OneInvoiceAcc.Inv_Entry_Date_M = null;
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================
                    }
                    // مرتجع فاتورة بيع كاش محلي - حركة 101
                    else if (_OneInvoiceAcc.Vchr_Type_Id_Return_From == 103)
                    {                        
                        // Type 103 uses the same pairing with 101 as type 100.
                        int num = SingleInv(101).DoneClosed;

                        if (num != 1)
                        {
                           _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = 1;
                            mtxInvDateInfo.TheDate = null;
                            mtxInvEntryDateM.TheDate = null;
                            _OneInvoiceAcc.Inv_Date_D = null;
                            _OneInvoiceAcc.Inv_Entry_Date_M = null;

                        }
                        else
                        {
                            _OneInvoiceAcc.Edition_Num = 1;
                            _OneInvoiceAcc.Period_Time_Id = inv.Period_Time_Id;
                            mtxInvDateInfo.TheDate = inv.Inv_Date_D;
                            mtxInvEntryDateM.TheDate = inv.Inv_Entry_Date_M;
                            _OneInvoiceAcc.Inv_Date_D = inv.Inv_Date_D;
                            _OneInvoiceAcc.Inv_Entry_Date_M = inv.Inv_Entry_Date_M;
                        }
                        _OneInvoiceAcc.Inv_Pos_No = inv.Inv_Pos_No;
                        _OneInvoiceAcc.Drs_Id = inv.Drs_Id;
                        var type1 = Drs_Branch_Id1.SelectedValue != null ? Drs_Branch_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Branch_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Branch_Id ?? 0, type1, null);

                        var type2 = Drs_Treasury_Id1.SelectedValue != null ? Drs_Treasury_Id1.SelectedValue.GetType() : typeof(int);
                        Drs_Treasury_Id1.SelectedValue = Convert.ChangeType(inv.Drs_Treasury_Id ?? 0, type2, null);

                        // هذه ممنوع تغيرها من المرجع ============
                        cmbCom_Id_Curr1.IsEnabled = false;
                        // ======================================

                    }

                    // حالة الاتصال تحسب العداد إذا من خارج الشركة
                    if (ToolsShare.Nvl(AppRun.MainCodeEntity.InsideCompanyFlag, false) == false
                        && _OneInvoiceAcc.Vchr_Type_Id_Return_From == 50)
                        _OneInvoiceAcc.Inv_Num_Outside_Sale_Invoices = inv.Inv_Vchr_Num;
                    else if(ToolsShare.Nvl(AppRun.MainCodeEntity.InsideCompanyFlag, false) == false
                        && _OneInvoiceAcc.Vchr_Type_Id_Return_From == 54)
                        _OneInvoiceAcc.Inv_Num_Outside_Sale_Invoices = inv.Inv_Vchr_Num;

                    // Before this, when InsideCompanyFlag is false or null and the source type is
                    // 50 or 54, Inv_Num_Outside_Sale_Invoices takes the source's Inv_Vchr_Num. A
                    // newly constructed InvoicesD_Items then replaces
                    // _OneNotRoundedInvoicesDItems, and the sp1 handlers write into it.
                    _OneNotRoundedInvoicesDItems = null;
                    _OneNotRoundedInvoicesDItems = new InvoicesD_Items();

                }
            }
        }

        /// <summary>
        /// إرجاع الكميات التي قيد الفاتورة
        /// </summary>
        /// <param name="arg"></param>
        private async Task<Dictionary<string, double>> GetInvoiceDLeftQtyAsync(prcInvoices_GetInvoiceDLeftQtyArg arg)
        {
            // Returns left quantities keyed by Invd_Key, which both quantity checks compare with
            // row quantities. The initial empty dictionary is replaced by the awaited result.
            Dictionary<string, double> dic = new Dictionary<string, double>();

            // svcInvoices.GetInvoiceDLeftQty runs the procedure; GetInvoiceDLeftQty shows an error
            // reply and then gives an empty dictionary.
            dic = await GetInvoiceDLeftQty(arg);
            return dic;
        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking a cell in the header or summation checkbox column flips that flag on the
            // selected row between 0 and 1. Nothing happens while _EnableBtnFields is false or no
            // column is current.
            if (_EnableBtnFields)
            {
                if (dg1.CurrentColumn != null)
                {
                    int selectedIndex = dg1.SelectedIndex;
                    // The column is identified by its Name, and an unnamed column gives an empty
                    // string that matches neither case.
                    string currentColumn = ToolsShare.Nvl(dg1.CurrentColumn.GetValue(NameProperty), "");
                    if (dg1.SelectedItem != null && currentColumn == "dg1ckbInvdAsHeader")
                    {
                        // A null flag counts as unset, so the first click on a fresh row sets it
                        // to 1.
                        if (ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_As_Header, false))
                        {
                            _ObsInvoicesDItems[selectedIndex].Invd_As_Header = 0;
                        }
                        else
                        {
                             _ObsInvoicesDItems[selectedIndex].Invd_As_Header = 1;
                        }

                        // Reassigning ItemsSource makes the grid show the changed flag; returning
                        // here means one click changes at most one flag.
                        dg1.ItemsSource = _ObsInvoicesDItems;
                        return;
                    }
                    if (dg1.SelectedItem != null && currentColumn == "dg1ckbInvdAsSummation")
                    {
                        if (ToolsShare.Nvl(_ObsInvoicesDItems[dg1.SelectedIndex].Invd_As_Summation, false))
                        {
                            _ObsInvoicesDItems[selectedIndex].Invd_As_Summation = 0;
                        }
                        else
                        {
                            _ObsInvoicesDItems[selectedIndex].Invd_As_Summation = 1;
                        }

                        dg1.ItemsSource = _ObsInvoicesDItems;
                        return;
                    }
                }
            }
        }

        private void btnReSerial_Click(object sender, RoutedEventArgs e)
        {
            // While _EnableBtnFields is true, rows are sorted by Invd_Order and renumbered 10, 20,
            // 30 in that order. Orders 5, 3 and 40 become 10 for the row that had 3, 20 for 5 and
            // 30 for 40, so gaps of 10 remain between neighbours.
            if (_EnableBtnFields)
            {
                _ObsInvoicesDItems = Tools.ToObservableCollection(from c in _ObsInvoicesDItems
                                                                  orderby c.Invd_Order
                                                                  select c);
                int nOrder = 10;
                foreach (InvoicesD_Items item in _ObsInvoicesDItems)
                {
                    item.Invd_Order = nOrder;
                    nOrder += 10;
                }
                // The sorted collection now stands in _ObsInvoicesDItems, so the grid must be
                // bound to it again.
                dg1.ItemsSource = _ObsInvoicesDItems;
            }
        }

        private void ReSerial()
        {
            // Gives every row a new Invd_Serial above the current highest one, following
            // Invd_Order, so no new serial repeats an existing one. Serials 2, 7 and null give a
            // maximum of 7 and new serials 8, 9 and 10. When no serial exceeds 1, numbering starts
            // at 2.
            _ObsInvoicesDItems = Tools.ToObservableCollection(from c in _ObsInvoicesDItems
                                                              orderby c.Invd_Order
                                                              select c);
            // نعيد الترقيم
            int nOrder = 1;
            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {
                if (ToolsShare.Nvl(item.Invd_Serial, 0) > nOrder)
                {
                    nOrder = ToolsShare.Nvl(item.Invd_Serial, 0);
                }
            }
            // Second pass: each row in sorted order takes the next number after the maximum found
            // by the first pass.
            foreach (InvoicesD_Items item in _ObsInvoicesDItems)
            {
                nOrder += 1;
                item.Invd_Serial = nOrder;
            }
            // Rebinding is needed because _ObsInvoicesDItems now refers to the sorted collection.
            dg1.ItemsSource = _ObsInvoicesDItems;
        }

        // في اي تغيير في التفاصيل المحسوبة

        private void sp1txtInvdOrder_LostFocus(object sender, RoutedEventArgs e)
        {
            // The sp1 editors write straight into _OneNotRoundedInvoicesDItems, which
            // GetInvoiceAsync replaces with a new object; a null order text gives 0.
            _OneNotRoundedInvoicesDItems.Invd_Order = ToolsShare.Nvl(sp1txtInvdOrder.Text, 0);
        }

        private void sp1txtInvdOrderDesc_LostFocus(object sender, RoutedEventArgs e)
        {
            // A null description text is stored as an empty string.
            _OneNotRoundedInvoicesDItems.Invd_Order_Desc = ToolsShare.Nvl(sp1txtInvdOrderDesc.Text, "");
        }

        /// <summary>
        /// Checkbox states are stored as 1 and 0, the same values dg1_MouseLeftButtonUp writes on
        /// grid rows.
        /// </summary>
        private void sp1ckbInvdAsHeader_Checked(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_As_Header = 1;
        }

        private void sp1ckbInvdAsHeader_Unchecked(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_As_Header = 0;
        }

        private void sp1ckbInvdAsSummation_Checked(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_As_Summation = 1;
        }

        private void sp1ckbInvdAsSummation_Unchecked(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_As_Summation = 0;
        }

        // استيراد
        private async void btn_Xml_Click(object sender, RoutedEventArgs e)
        {
            // Hands the import to UploadInvoiceXml; the handler is async but awaits nothing
            // itself.
            UploadInvoiceXml();
        }
        #endregion
    }
}
