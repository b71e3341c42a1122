/*
 * Opens follow-up windows from the invoice screen and handles their results. Search windows are
 * built as column lists plus SQL filter fragments, hosted in a FloatingWindow1, and registered in
 * FloatingWinHst. Their Closed handlers copy the chosen row into _OneNotRoundedInvoicesDItems, the
 * card text boxes or the selected dg1 row. FillDicQty snapshots each saved row's reference ids,
 * and AddDelFromDicQtyAll later compares the rows against that snapshot to queue DeletedEntityInfo
 * entries, so FillDicQty must run first. The remaining handlers open a new pgInvoices for the
 * current account or invoice and keep the busy indicator on until it closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Inv
{ 
    /// <summary>
    /// شاشة فواتير المبيعات والمشتريات والمردودات
    /// </summary>
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// بحث عن طلبيات الحجز الجزئية للمادة المحددة
        /// </summary>
        private void SearchItmOrderReservation(string type)
        {
            // Without a chosen item there is nothing to filter by, so no window opens.
            if (ToolsShare.Nvl(_ItmId, 0m) == 0)
            {
                return;
            }



            // The Closed handler reads INVD_ID, UNIT_ID, INV_VCHR_NUM, INVD_PACKET,
            // INVD_QUANTITY_BY_PACKET and INVD_PRICE_ALL from the chosen row, so these column
            // names must stay in step with it; the zero-width ones are fetched for that handler
            // rather than for display.
            List<SearchColumnInfo> Listcolumns = new List<SearchColumnInfo>() 
         {
            new SearchColumnInfo() {ColNameA="INVD_ID",ColWidth=0},
            new SearchColumnInfo() {ColNameA="RowNo",ColWidth=20},
            new SearchColumnInfo() {ColNameA="UNIT_ID",ColWidth=0},
            new SearchColumnInfo() {ColNameA="INV_VCHR_NUM",ColHeaderA="رقم الفاتورة",ColHeaderE="Invoice no",SearchMode=SearchMode.Number, IsSerchable = true
                , ColWidth=70},
            new SearchColumnInfo() {ColNameA="VCHR_TYPE_NAME_A",ColNameE="VCHR_TYPE_NAME_E",ColHeaderA="نوعها",ColHeaderE="Type"
                , ColWidth=100},
            new SearchColumnInfo() {ColNameA="INVD_QUANTITY_BY_PACKET",ColHeaderA="الكمية المتبقية",ColHeaderE="Remaind quantity",ColWidth=60,ColFormat=CommonValues.QuantDigitFormat},
            new SearchColumnInfo() {ColNameA="UNIT_NAME_A",ColNameE="UNIT_NAME_A",ColHeaderA="الوحدة",ColHeaderE="Unit"
                , ColWidth=100},
            new SearchColumnInfo() {ColNameA="INVD_PACKET",ColHeaderA="التعبئة",ColHeaderE="Packet",ColWidth=60,ColFormat=CommonValues.QuantDigitFormat},
         };

            // ادخال عامود الكلفة إذا تم تفعيل المشروع التابع
            if (RENVAREXCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
            {
                // Both cost columns are added with zero width, and only when the special setting
                // equals 1.
                Listcolumns.Add(new SearchColumnInfo() { ColNameA = "INVD_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 0 });
                Listcolumns.Add(new SearchColumnInfo() { ColNameA = "INVD_F_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 0 });
            }
            // عمود السعر
            Listcolumns.Add(new SearchColumnInfo() { ColNameA = "INVD_PRICE_ALL", ColNameE = "INVD_PRICE_ALL", ColHeaderA = "السعر", ColHeaderE = "Price", ColWidth = 60 });

            // عمود ضريبة
            Listcolumns.Add(new SearchColumnInfo() { ColNameA = "TAX_NAME_A", ColNameE = "TAX_NAME_E", ColHeaderA = "الضريبة%", ColHeaderE = "Tax%", ColWidth = 60 });

            // The host window is created first so the search control can be placed in its rootGrid
            // below.
            FloatingWindow1 frmSearchItmOrderReservation = new FloatingWindow1();

            // شروط اضافية
           string searchConditions =  string.Format(" AND ACC_ID={0}", ToolsShare.Nvl(_AccId,0m));

            // اضافة شرط خاص اختياري للوحدة
            if (type.ToUpper() == "UNIT")
            {
                // The comparison uses ToUpper, so "unit" and "Unit" also add this filter; an empty
                // unit selection becomes UNIT_ID=0.
                searchConditions += string.Format(" AND UNIT_ID={0}", ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m));
            }

            SearchLargeData frmSerch = null;
            // Example: store 3, item 15 and account 7 give " (dbo.INV_INVOICES_D.STOR_ID_DETAILS =
            // 3) AND (dbo.INV_INVOICES_D.ITM_ID = 15) AND ACC_ID=7". An empty store selection
            // falls back to the text "0".
            frmSerch = new SearchLargeData("INV", "ITM_ORDER_RESERVATION", "INVD_ID", Listcolumns,
                string.Format(" (dbo.INV_INVOICES_D.STOR_ID_DETAILS = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1})", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"), _ItmId) + searchConditions);

            // After the search closes, focus goes back to the item name on the card.
            frmSerch.FocusedControlAfterClosed = sp1txtItmName;
            frmSerch.FloatingWindowHosted = frmSearchItmOrderReservation;
            frmSearchItmOrderReservation.rootGrid.Children.Add(frmSerch);
            frmSearchItmOrderReservation.Width = 850;
            frmSearchItmOrderReservation.Height = 400;
            // The window is registered with the shared host list before it is shown.
            FloatingWinHst.Add(frmSearchItmOrderReservation);
            string lStrTitle = RENVAREXMessages.pgSearchExpDate;

            frmSearchItmOrderReservation.Title = lStrTitle;
            // The handler is attached before the call below, so it also runs if the window closes
            // on its own.
            frmSerch.Closed += new EventHandler(frmSearchItmOrderReservation_ClosedExpSearch);
            frmSerch.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// حدث اغلاق نافذة بحث حركات المواد لمعرفة الكمية المتبقية
        /// </summary>
        void frmSearchItmOrderReservation_ClosedExpSearch(object sender, EventArgs e)
        {
            // DialogResult true is the only case that copies values; any other result clears the
            // invoiced link.
            SearchBasic frmSerch = sender as SearchBasic;

            // للتاكد من أن المستخدم حدد سطر ما
            if (frmSerch.DialogResult == true)
            {
                // Values are written to the pending detail item first, and the text boxes are then
                // filled from the same row.
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced = ToolsShare.Nvl(frmSerch.ReValueDic["INVD_ID"], 0m);
                _OneNotRoundedInvoicesDItems.Unit_Id = ToolsShare.Nvl(frmSerch.ReValueDic["UNIT_ID"], 0m);
                _OneNotRoundedInvoicesDItems.Invd_Packet = ToolsShare.Nvl(frmSerch.ReValueDic["INVD_PACKET"], 0.0);
                _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = ToolsShare.Nvl(frmSerch.ReValueDic["INV_VCHR_NUM"], "");
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(frmSerch.ReValueDic["INVD_QUANTITY_BY_PACKET"], 0.0);
                _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(frmSerch.ReValueDic["INVD_PRICE_ALL"], 0.0);

                sp1txtInvdInvoicedVchrNum.Text = ToolsShare.Nvl(frmSerch.ReValueDic["INV_VCHR_NUM"], "");
                // _ComChangeFlag is set to 0 only while the unit combo is assigned from code and
                // is restored to 1 right after; the two lines must stay paired so the flag is not
                // left at 0.
                _ComChangeFlag = 0;
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl(frmSerch.ReValueDic["UNIT_ID"], 0m);
                _ComChangeFlag = 1;
                // The packet box is formatted with CostDigitFormat, while the search column uses
                // QuantDigitFormat.
                sp1txtInvdPacket.Text = ToolsShare.Nvl(frmSerch.ReValueDic["INVD_PACKET"], 0.0).ToString(CommonValues.CostDigitFormat);
                // Quantity and price are read back from the item fields set just above, not from
                // the dictionary.
                sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0).ToString(CommonValues.QuantDigitFormat);
                sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0.0).ToString(CommonValues.PriceDigitFormat);

                // This recalculation runs after all boxes are filled, so it works from the new
                // price, quantity and packet.
                CalculatDetailWithFormat("sp1txtInvdPriceAll");
            }
            else
            {
                // Closing without a choice drops any earlier invoiced reference on the pending
                // item.
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced =  0;
                _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = "";
                sp1txtInvdInvoicedVchrNum.Text = "";
            }

            // Focus returns to the item name whether or not a row was chosen.
            sp1txtItmName.Focus();
        }

        /// <summary>
        /// تعبئة القيم بعد عمل استعلام
        /// </summary>
        private void FillDicQty()
        {
            // Both dictionaries are reused and cleared, so each call leaves a fresh snapshot of
            // the current rows.
            if (xDicQtyMov == null)
            {
                xDicQtyMov = new Dictionary<string, decimal>();
            }
            else
            {
                xDicQtyMov.Clear();
            }

            if (xDicQtyMov176 == null)
            {
                xDicQtyMov176 = new Dictionary<string, decimal>();
            }
            else
            {
                xDicQtyMov176.Clear();
            }


            // Only saved rows (Invd_Id above 0) that carry a reference above 0 are recorded.
            // Example: a row with Invd_Id 40 and Invd_Id_Ref 12 adds "40" -> 12.
            foreach (var Iterator in _ObsInvoicesDItems)
            {
                if (ToolsShare.Nvl(Iterator.Invd_Id_Ref, 0m) > 0 && ToolsShare.Nvl(Iterator.Invd_Id, 0m) > 0)
                {
                    // The key is Invd_Id as text; Dictionary.Add throws on a repeated key, so
                    // Invd_Id must be unique across _ObsInvoicesDItems.
                    xDicQtyMov.Add(ToolsShare.Nvl(Iterator.Invd_Id, ""), ToolsShare.Nvl(Iterator.Invd_Id_Ref, 0m));
                }

                if (ToolsShare.Nvl(Iterator.Invd_Id_Ref_Invoiced, 0m) > 0 && ToolsShare.Nvl(Iterator.Invd_Id, 0m) > 0)
                {
                    xDicQtyMov176.Add(ToolsShare.Nvl(Iterator.Invd_Id, ""), ToolsShare.Nvl(Iterator.Invd_Id_Ref_Invoiced, 0m));
                }
            }
        }

        /// <summary>
        /// Queues a DeletedEntityInfo for every row whose reference differs from the FillDicQty
        /// snapshot. Example: "40" -&gt; 12 was stored and the row now has Invd_Id_Ref 0, so an
        /// "InvInvoicesDOutQty" entry with ColumnData 40 is added. Rows absent from the snapshot,
        /// such as new rows, are skipped.
        /// </summary>
        private void AddDelFromDicQtyAll()
        {
            // The list is only created when null and is never cleared here, so entries add to
            // whatever it already holds.
            if (_obsDeletedEntitiesInfo == null)
            {
                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }

            foreach (var Iterator in _ObsInvoicesDItems)
            {
                if (xDicQtyMov.ContainsKey(ToolsShare.Nvl(Iterator.Invd_Id, "")) && ToolsShare.Nvl(xDicQtyMov[ToolsShare.Nvl(Iterator.Invd_Id, "")], 0m) != ToolsShare.Nvl(Iterator.Invd_Id_Ref, 0m))
                {
                    // A new object is made for each entry so that the list items stay distinct,
                    // even though the field is reused.
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvInvoicesDOutQty";
                    _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(Iterator.Invd_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                }


                // The same check is applied to Invd_Id_Ref_Invoiced against the second snapshot,
                // producing "InvInvoicesDOutQty176" entries.
                if (xDicQtyMov176.ContainsKey(ToolsShare.Nvl(Iterator.Invd_Id, "")) && ToolsShare.Nvl(xDicQtyMov176[ToolsShare.Nvl(Iterator.Invd_Id, "")], 0m) != ToolsShare.Nvl(Iterator.Invd_Id_Ref_Invoiced, 0m))
                {
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvInvoicesDOutQty176";
                    _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(Iterator.Invd_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                }
            }
        }

        private void sp1btnInvdInvoicedCancel_Click(object sender, RoutedEventArgs e)
        {
            // Clears the invoiced link on the pending card item only; rows already in the grid are
            // untouched.
            _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced = 0;
            _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = "";
            sp1txtInvdInvoicedVchrNum.Text = "";
        }

        private void dg1btnInvdInvoicedCancelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Grid buttons do nothing while field editing is disabled.
            if (!_EnableBtnFields)
            {
                return;
            }


            // The change applies to the row at dg1.SelectedIndex, so a row must be selected.
            _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref_Invoiced = 0;
            _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Invoiced_Vchr_Num = "";
        }

        /// <summary>
        /// حدث تفعيل خيار جلب سعر الشراء من المادة
        /// </summary>
        private void ckbGetPurchasePriceFomItm_Checked(object sender, RoutedEventArgs e)
        {
            // The two purchase-price options are kept exclusive: checking this one unchecks the
            // other and relabels the cost button.
            ckbGetPurchasePrice.IsChecked = false;
            txbbtnGetCostDic.Text = ToolsShare.Nvl(RENVAREXMessages.GetPurchasePriceFromItm,"");
            btnGetCostDic.Focus();
        }

        private void ckbGetPurchasePriceFomItm_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking restores the general cost-button label.
            txbbtnGetCostDic.Text = ToolsShare.Nvl(RENVAREXMessages.GetCostDicAll,"");
        }

        #region بحث مع نافذة

        /// <summary>
        /// دالة بحث مع نافذة
        /// </summary>
        private void SearchDg1Notes(int footerType, string type)
        {
         
            // Only INV_FOOTER_NOTE is read by the Closed handler; the id column has zero width.
            List<SearchColumnInfo> Listcolumns = new List<SearchColumnInfo>() 
         {

            new SearchColumnInfo() {ColNameA="INV_FOOTER_ID",ColWidth=0},
            new SearchColumnInfo() {ColNameA="RowNo",ColWidth=20},
            new SearchColumnInfo() {ColNameA="INV_FOOTER_NOTE",ColHeaderA="البيان",ColHeaderE="Footer"
                , ColWidth=480, SearchMode=SearchMode.Text, IsSerchable = true},

         };

            FloatingWindow1 frmSearchDg1Notes = new FloatingWindow1();

            SearchLargeData frmSerch = null;
            // The footer type filters the notes. Example: footerType 8 gives " INV_FOOTER_TYPE
            // =8".
            frmSerch = new SearchLargeData("INV_FOOTER", "ALL", "INV_FOOTER_ID", Listcolumns, " INV_FOOTER_TYPE =" + footerType);
            frmSerch.SearchValue = "";
            // Focus after closing is set only for card ("SP") searches; grid searches leave it
            // unset. A footer type other than 7, 8 or 9 also leaves it unset.
            if (type.ToUpper() == "sp".ToUpper())
            {
                if (footerType == 7)
                {
                    frmSerch.FocusedControlAfterClosed = sp1txtInvdNote;
                }
                else if (footerType == 8)
                {
                    frmSerch.FocusedControlAfterClosed = sp1txtInvdNote2;
                }
                else if (footerType == 9)
                {
                    frmSerch.FocusedControlAfterClosed = sp1txtInvdNote3;
                }
                
            }
            frmSerch.FloatingWindowHosted = frmSearchDg1Notes;
            frmSearchDg1Notes.rootGrid.Children.Add(frmSerch);
            frmSearchDg1Notes.Width = 640;
            frmSearchDg1Notes.Height = 432;
            FloatingWinHst.Add(frmSearchDg1Notes);
            string lStrTitle = "Window ";
            frmSearchDg1Notes.Title = lStrTitle;

            // UserState carries the caller and the footer type, for example "DG1#9", and the
            // Closed handler matches these exact strings. The type is uppercased, so "dg1" still
            // matches.
            frmSerch.UserState = type.ToUpper() + "#" + footerType;
            frmSerch.Closed += new EventHandler(SearchDg1Notes_Closed);
            frmSerch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// حدث إغلاق شاشة بحث ملاحظات الحركة  
        /// </summary>
        void SearchDg1Notes_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSerch = sender as SearchBasic;
            // Nothing is written unless a row was chosen.
            if (frmSerch.DialogResult == true)
            {
                // فاتورة بيع
                if (ToolsShare.Nvl(frmSerch.UserState, "") == "SP#7")
                {
                    sp1txtInvdNote.Text = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");
                }
                else if (ToolsShare.Nvl(frmSerch.UserState, "") == "SP#8")//فاتورة بيع
                {
                    sp1txtInvdNote2.Text = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");
                }
                else if (ToolsShare.Nvl(frmSerch.UserState, "") == "SP#9")//فاتورة بيع
                {
                    sp1txtInvdNote3.Text = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");                
                }

                // The card and grid chains are separate ifs, but a UserState can match only one
                // branch.
                if (ToolsShare.Nvl(frmSerch.UserState, "") == "DG1#7")
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");
                    // The same collection is assigned to ItemsSource again after the note is
                    // written to the selected row.
                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
                else if (ToolsShare.Nvl(frmSerch.UserState, "") == "DG1#8")
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note2 = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");
                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
                else if (ToolsShare.Nvl(frmSerch.UserState, "") == "DG1#9")
                {
                    _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note3 = ToolsShare.Nvl(frmSerch.ReValueDic["INV_FOOTER_NOTE"], "");
                    dg1.ItemsSource = _ObsInvoicesDItems;
                }
            }
        }

        #endregion

        #region الحقول ووضعها في بطاقة

        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void sp1btnInvdNoteSearch_Click(object sender, RoutedEventArgs e)
        {
            // Footer types 7, 8 and 9 fill sp1txtInvdNote, sp1txtInvdNote2 and sp1txtInvdNote3
            // respectively.
            SearchDg1Notes(7, "SP");
        }

        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void sp1btnInvdNoteSearch2_Click(object sender, RoutedEventArgs e)
        {
            SearchDg1Notes(8, "SP");
        }

        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void sp1btnInvdNoteSearch3_Click(object sender, RoutedEventArgs e)
        {
            SearchDg1Notes(9, "SP");
        }

        #endregion

        #region الجدول

        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void dg1btnInvdNoteSearch_Click(object sender, RoutedEventArgs e)
        {
            // Ignored while grid editing is disabled, like the other dg1 buttons.
            if (_EnableBtnFields)
            {
                SearchDg1Notes(7, "DG1");
            }
        }

        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void dg1btnInvdNoteSearch2_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                SearchDg1Notes(8, "DG1");
            }
        }
 
        /// <summary>
        /// حدث الضغط على زر بحث ملاحظات الحركة 
        /// </summary>
        private void dg1btnInvdNoteSearch3_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                SearchDg1Notes(9, "DG1");
            }
        }

        #endregion

        #region بحث الحقل نفسه دون نافذة

        /// <summary>
        /// حدث مغادرة الحقول في البطاقة
        /// </summary>
        private void sp1txtAccNameD2_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only if the text changed, and the flag is then cleared, so leaving
            // the field again without an edit does not search again.
            if (_TextChangedFlag.Value)
            {
                SearchAcc(false, "NameD2");
                _TextChangedFlag.Value = false;
            }
        }
        
        /// <summary>
        /// حدث مغادرة الحقول في البطاقة
        /// </summary>
        private void sp1txtAccNumD2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // Same rule as the name field, searching by account number instead.
                SearchAcc(false, "NumD2");
                _TextChangedFlag.Value = false;
            }
        }

        #endregion

        /// <summary>
        /// حدث الضغط على زر فتح فاتورة جديدة للحساب
        /// </summary>
        private void btnOpenInv_Click(object sender, RoutedEventArgs e)
        {
            // A new invoice is opened only for a chosen account.
            if (ToolsShare.Nvl(_AccId, 0m) == 0)
            {
                return;
            }

            // فتح بانتظار
            MybusyIndicator.BusyContent =  RENVAREXMessages.Process;
            // The busy indicator stays on until the child screen raises Closed, which
            // pgInvoices_Closed handles.
            MybusyIndicator.IsBusy = true;

            Dictionary<string, object> otherArrayList = new Dictionary<string, object>();
            // These keys tell the new screen it was opened from another screen, with -1 as the
            // cash-account value and the account id, name and number prefilled.
            otherArrayList.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            otherArrayList.Add("OPEN_NEW_FROM_OTHER_SCREEN_ACCID_CASH_ACCOUNT", -1);

            //إرسال قيم الحساب لشاشة الفواتير
            otherArrayList.Add("ACC_ID", ToolsShare.Nvl(_AccId, 0m));
            otherArrayList.Add("ACC_NAME", ToolsShare.Nvl(txtAccName.Text, ""));
            otherArrayList.Add("ACC_NUM", ToolsShare.Nvl(txtAccNum.Text, ""));

            // فتح شاشة الفواتير
            FloatingWindow1 frmOpenInv = new FloatingWindow1();
            // The child screen is built with "mnuInvSale" and voucher type 52 and no invoice id
            // (0).
            pgInvoices frm = new pgInvoices("mnuInvSale", 52, 0, otherArrayList, 0);
            frm.Closed += new EventHandler(pgInvoices_Closed);
            // Closing the host window also calls the child screen's Event_Closed.
            frmOpenInv.Closed += frm.Event_Closed;
            frmOpenInv.Width = 925;
            frmOpenInv.Height = 500;
            frm.FloatingWindowHosted = frmOpenInv;
            // The child shares this screen's host list, so windows it opens are tracked together
            // with these.
            frm.FloatingWinHst = this.FloatingWinHst; 
            FloatingWinHst.Add(frmOpenInv);
            frmOpenInv.Show();
        }

        private void pgInvoices_Closed(object sender, EventArgs e)
        {
            // Every child screen opened from this file uses this handler to clear the busy
            // indicator.
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// حدث اختيار التابة
        /// </summary>
        private void tabMain1_GotFocus(object sender, RoutedEventArgs e)
        {
            // The work runs only on the first focus: layout is updated so the tab's controls exist
            // before language texts are applied, and the flag then blocks repeats.
            if (_IsUpdatedMain1 == 0)
            {
                tabMain1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedMain1 = 1;
            }
        }

        /// <summary>
        /// حدث اختيار التابة
        /// </summary>
        private void tabSub1_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same one-time language fill for the sub tab, with its own flag.
            if (_IsUpdatabSub1 == 0)
            {
                tabSub1.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatabSub1 = 1;
            }
        }

        /// <summary>
        /// حدث الضغط على زر فواتير الحسم مدين
        /// </summary>
        private void btnNoticeOfTheDebit_Click(object sender, RoutedEventArgs e)
        {
            // A debit notice needs a saved invoice to refer to.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
            {
                return;
            }

            // When Xml_Flag converts to true, an alert is shown and no screen opens.
            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Xml_Flag, false))
            {
                MessageBoxPopUp frmMessage = new MessageBoxPopUp();
                frmMessage.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveTotalInv, Buttons.Ok);
                return;
            }

            // فتح بانتظار
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            Dictionary<string, object> otherArrayList = new Dictionary<string, object>();
            otherArrayList.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            // The current invoice key is passed as InvKeyPrime for the notice screen.
            otherArrayList.Add("InvKeyPrime", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Key,""));

            // فتح شاشة الفواتير
            FloatingWindow1 frmOpenInv = new FloatingWindow1();
            // Opens as "mnuInvNoticeDebit" with type 178 and the current invoice id.
            pgInvoices frm = new pgInvoices("mnuInvNoticeDebit", 178, ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,0m), otherArrayList, 0);
            frm.Closed += new EventHandler(pgInvoices_Closed);
            frmOpenInv.Closed += frm.Event_Closed;
            frmOpenInv.Width = 925;
            frmOpenInv.Height = 500;
            frm.FloatingWindowHosted = frmOpenInv;
            frm.FloatingWinHst = this.FloatingWinHst;
            FloatingWinHst.Add(frmOpenInv);
            frmOpenInv.Show();
        }

        /// <summary>
        /// حدث الضغط على زر فواتير الحسم دائن
        /// </summary>
        private void btnNoticeOfTheCredit_Click(object sender, RoutedEventArgs e)
        {
            // Same preconditions as the debit notice: a saved invoice and Xml_Flag not set.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
            {
                return;
            }

            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Xml_Flag, false))
            {
                MessageBoxPopUp frmMessage = new MessageBoxPopUp();
                frmMessage.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveTotalInv, Buttons.Ok);
                return;
            }

            // فتح بانتظار
            MybusyIndicator.BusyContent =  RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            Dictionary<string, object> otherArrayList = new Dictionary<string, object>();
            otherArrayList.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            otherArrayList.Add("InvKeyPrime", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Key,""));

            // فتح شاشة الفواتير
            FloatingWindow1 frmOpenInv = new FloatingWindow1();
            // Opens as "mnuInvNoticeCredit" with type 179 and the current invoice id.
            pgInvoices frm = new pgInvoices("mnuInvNoticeCredit", 179, ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,0m), otherArrayList, 0);
            frm.Closed += new EventHandler(pgInvoices_Closed);
            frmOpenInv.Closed += frm.Event_Closed;
            frmOpenInv.Width = 925;
            frmOpenInv.Height = 500;
            frm.FloatingWindowHosted = frmOpenInv;
            frm.FloatingWinHst = this.FloatingWinHst; 
            FloatingWinHst.Add(frmOpenInv);
            frmOpenInv.Show();
        }

        /// <summary>
        /// حدث الضغط على زر مردودات مبيعات
        /// </summary>
        private void btnInvoiceReturn_Click(object sender, RoutedEventArgs e)
        {
            // A return needs a saved invoice to return against.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m) == 0)
            {
                return;
            }

            // The same Xml_Flag check as the notice buttons blocks the return screen.
            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Xml_Flag, false))
            {                
                MessageBoxPopUp frmMessage = new MessageBoxPopUp();
                frmMessage.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveTotalInv,Buttons.Ok);
                return;
            }

            // فتح بانتظار
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            Dictionary<string, object> otherArrayList = new Dictionary<string, object>();
            otherArrayList.Add("OPEN_NEW_FROM_OTHER_SCREEN", 1);
            otherArrayList.Add("InvKeyPrime", ToolsShare.Nvl(_OneInvoiceAcc.Inv_Key,""));

            // فتح شاشة الفواتير
            FloatingWindow1 frmOpenInv = new FloatingWindow1();
            // Defaults to "mnuInvInvPOSReturn" with type 51. If either the current window type or
            // the original voucher type is 52, it uses "mnuInvSaleReturn" with 53 instead; for
            // example, a 52 screen opens a 53 return.
            int VchrTypeWindowScreen = 51;
            string ScreenActivation = "mnuInvInvPOSReturn";
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)
            {
                ScreenActivation = "mnuInvSaleReturn";
                VchrTypeWindowScreen = 53;
            }

            // The return screen gets the current invoice id and InvKeyPrime, and it is hosted and
            // tracked like the other child screens.
            pgInvoices frm = new pgInvoices(ScreenActivation, VchrTypeWindowScreen, ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id,0m), otherArrayList, 0);
            frm.Closed += new EventHandler(pgInvoices_Closed);
            frmOpenInv.Closed += frm.Event_Closed;
            frmOpenInv.Width = 925;
            frmOpenInv.Height = 500;
            frm.FloatingWindowHosted = frmOpenInv;
            frm.FloatingWinHst = this.FloatingWinHst; 
            FloatingWinHst.Add(frmOpenInv);
            frmOpenInv.Show();
        }
        
    }
}
