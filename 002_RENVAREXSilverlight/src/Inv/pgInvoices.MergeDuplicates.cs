/*
 * Handles the detail rows of the invoices page: it filters them by current quantity, merges
 * duplicates on the server or locally, recalculates a row after edits, and requests unbilled
 * serial lines from the service. The rows live in _ObsInvoicesDItems, which is bound to dg1. Each
 * path that drops stored rows adds entity, column and value entries to _obsDeletedEntitiesInfo.
 * Service calls use 20-minute send and receive timeouts and set MybusyIndicator busy; the merge
 * completion clears it in a finally block. The LostFocus handlers act only while _TextChangedFlag
 * is set and then reset it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Inv;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page 
    {
        /// <summary>
        /// Asks for confirmation first. On confirmation it replaces the delete list, removes rows
        /// by the sign of their current quantity and, when lblGetInv shows text, asks the service
        /// to delete reflected in/out documents for the current invoice.
        /// </summary>
        private void btnCurrentQuantityExecuteFilter_Click(object sender, RoutedEventArgs e)
        {
             MessageBoxPopUp messageBox = new MessageBoxPopUp();
             messageBox.Closed += (sender1, e1) =>
             {
                 // Only a true DialogResult proceeds; any other close of the popup leaves the rows
                 // and the delete list untouched.
                 if (messageBox.DialogResult == true)
                 {
                     // Must run before the removals below. It zeroes Invd_Id on every row,
                     // including rows about to be removed, and leaves a single delete entry that
                     // covers the whole invoice.
                     this.DeleteInvdItem();

                     // Filter 1 keeps positive quantities, 2 keeps negatives, and 3 keeps only
                     // zero rows. Any other value, including a null selection mapped to 0, removes
                     // nothing. Example: quantities 5, 0, -2 leave 5 for mode 1, -2 for mode 2 and
                     // 0 for mode 3.
                     if (ToolsShare.Nvl(this.cmbCurrentQuantityFilter.SelectedValue, 0) == 1)
                     {
                         Tools.RemoveAllHit<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItems, (s) => s.Invd_Quantity_Curnt <= 0);
                     }
                     else if (ToolsShare.Nvl(this.cmbCurrentQuantityFilter.SelectedValue, 0) == 2)
                     {
                         Tools.RemoveAllHit<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItems, (s) => s.Invd_Quantity_Curnt >= 0);
                     }
                     else if (ToolsShare.Nvl(this.cmbCurrentQuantityFilter.SelectedValue, 0) == 3)
                     {
                         // Mode 3 needs two passes because each RemoveAllHit call takes one
                         // predicate; together they drop every non-zero quantity.
                         Tools.RemoveAllHit<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItems, (s) => s.Invd_Quantity_Curnt > 0);
                         Tools.RemoveAllHit<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItems, (s) => s.Invd_Quantity_Curnt < 0);
                     }

                     RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();

                     // The service call is made only when lblGetInv has text; otherwise the filter
                     // stays purely local. A null invoice id is sent as -1.
                     if (ToolsShare.Nvl(this.lblGetInv.Content, "").Length > 0)
                     {
                         client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
                         client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
                         client.DeleteReflectInOutInvCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.DeleteReflectInOutInvCompletedEventArgs>(DeleteReflectInOutInv_Completed);
                         client.DeleteReflectInOutInvAsync(ToolsShare.Nvl(this._OneInvoiceAcc.Inv_Id, -1));
                         this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                         this.MybusyIndicator.IsBusy = true;
                     }
                 }
             };
             messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.AreYouSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Rebuilds _obsDeletedEntitiesInfo as a single InvInvoicesDAll entry keyed by Inv_Id,
        /// using 0 when the id is null. Clear discards any per-row entries queued earlier, and the
        /// list is created on first use.
        /// </summary>
        private void DeleteInvdItem()
        {
            if (this._obsDeletedEntitiesInfo == null)
            {
                this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            else
            {
                this._obsDeletedEntitiesInfo.Clear();
            }

            foreach (var item in this._ObsInvoicesDItems)
            {
                // Zeroing each row's Invd_Id detaches the rows from their stored ids, since the
                // whole-invoice entry below already covers the stored detail rows.
                item.Invd_Id = 0;
            }

            this._OneDeletedEntityInfo = new DeletedEntityInfo();
            this._OneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
            this._OneDeletedEntityInfo.ColumnName = "Inv_Id";
            this._OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0);
            this._obsDeletedEntitiesInfo.Add(this._OneDeletedEntityInfo);
        }
     
        private void sp1cmbInvAddAmntId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void sp1txtInvdTotalAddAmount_SelectionChanged(object sender, RoutedEventArgs e)
        {
        }

        private void sp1txtInvdFTotalAddAmount_SelectionChanged(object sender, RoutedEventArgs e)
        {
        }

        private void sp1txtInvdFTotalBeforeTax_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only after an edit. It stores the parsed text (0 when it does not convert) in
            // the unrounded row, shows it again in DigitFormat and recalculates with this
            // control's name.
            if (this._TextChangedFlag.Value == true)
            {
                this._OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax = ToolsShare.Nvl(this.sp1txtInvdFTotalBeforeTax.Text, 0d);
                this.sp1txtInvdFTotalBeforeTax.Text = ToolsShare.Nvl(this._OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax, 0d).ToString(CommonValues.DigitFormat);
                this.CalculatDetailWithFormat("sp1txtInvdFTotalBeforeTax");
                // The flag is reset after the recalculation, so leaving the field again without
                // typing does nothing.
                this._TextChangedFlag.Value = false;
            }
        }
      
        private void sp1txtInvdTotalBeforeTax_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            {
                // Same sequence as the foreign-currency field above, but for the local before-tax
                // total, passing its own control name to CalculatDetailWithFormat.
                this._OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax = ToolsShare.Nvl(this.sp1txtInvdTotalBeforeTax.Text, 0d);
                this.sp1txtInvdTotalBeforeTax.Text = ToolsShare.Nvl(this._OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax, 0d).ToString(CommonValues.DigitFormat);
                this.CalculatDetailWithFormat("sp1txtInvdTotalBeforeTax");
                this._TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Screen type 84 gets a three-way prompt. Yes merges on the server with mode 1, No with
        /// mode 2, and Cancel does nothing. Every other screen type gets an OK/Cancel prompt, and
        /// OK merges the rows locally.
        /// </summary>
        private void btnMergeDuplicate_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (this._VchrTypeWindowScreen == 84)
                {
                    if (messageBox.ButtonPressedValue == MessageBoxPopUp.ButtonPressedType.Yes)
                    {
                        this.MergeDuplicate(1);
                    }
                    else if (messageBox.ButtonPressedValue == MessageBoxPopUp.ButtonPressedType.No)
                    {
                        this.MergeDuplicate(2);
                    }
                }
                else
                { 
                    if (messageBox.DialogResult == true)
                    {
                        this.MergeDuplicateItems();
                    }
                }
            };

            // The same screen-type test as in the handler decides which prompt and buttons are
            // shown, so the two must stay in step.
            if (this._VchrTypeWindowScreen == 84)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.YesEqualMergeAccordingToUnity_NoEqualAccordingToStockUnit, Buttons.YesNoCancel);
            }
            else
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MergeDuplicateSure, Buttons.OkCancel);
            }
        }

        /// <summary>
        /// will call Server Side
        /// </summary>
        private void MergeDuplicate(int mode)
        {
            // Copies the current rows into _ObsInvoicesDItemsTmp before the call, so that
            // MergeDuplicate_Completed can find which ids disappeared.
            this._ObsInvoicesDItemsTmp = new ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>();
            Tools.CopyList<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItemsTmp, this._ObsInvoicesDItems);

            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
            client.MergeDuplicateCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.MergeDuplicateCompletedEventArgs>(MergeDuplicate_Completed);
            // The live collection and the mode chosen at the prompt are sent. The busy indicator
            // stays on until the completion handler's finally block.
            client.MergeDuplicateAsync(this._ObsInvoicesDItems,mode);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            this.MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Comes from Server Side
        /// </summary>
        private void MergeDuplicate_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.MergeDuplicateCompletedEventArgs e)
        {
            try
            {
                // Replaces the grid collection with the merged rows from the service. Any
                // pre-merge row whose Invd_Id no longer appears in the result is queued as an
                // InvInvoicesD deletion. Example: old ids 10, 11 and 0 with result ids 10 and 0
                // queue only 11.
                this._ObsInvoicesDItems = e.Result;
                this.FillDicQty();
                foreach (var oldInvDit in this._ObsInvoicesDItemsTmp)
                {
                    bool exists = false;
                    foreach (var newInvDit in this._ObsInvoicesDItems)
                    {
                        // There is no break, but once the flag is true it stays true; the scan is
                        // old count times new count.
                        if (oldInvDit.Invd_Id == newInvDit.Invd_Id)
                            exists = true;
                    }
                    if (exists == false)
                    {
                        this._OneDeletedEntityInfo = new DeletedEntityInfo();
                        this._OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                        this._OneDeletedEntityInfo.ColumnName = "Invd_Id";
                        this._OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(oldInvDit.Invd_Id, 0);
                        // The delete list is created lazily in case no earlier path has built it.
                        if (this._obsDeletedEntitiesInfo == null)
                        {
                            this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                        }

                        this._obsDeletedEntitiesInfo.Add(this._OneDeletedEntityInfo);
                    }
                }
                // Rebinding is needed because _ObsInvoicesDItems now refers to a different
                // collection than the one dg1 was showing.
                this.dg1.ItemsSource = this._ObsInvoicesDItems;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The busy indicator is cleared even when reading e.Result throws.
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Will work on client Side
        /// </summary>
        private void MergeDuplicateItems()
        {
            // An empty grid returns at once, leaving the snapshot, the delete list and the totals
            // as they were.
            if (this._ObsInvoicesDItems.Count == 0)
            {
                return;
            }

            this._ObsInvoicesDItemsTmp = new ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>();
            Tools.CopyList<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(this._ObsInvoicesDItemsTmp, this._ObsInvoicesDItems);

            // Rows are grouped by a '#'-joined key of item, price, unit, packet, tax and
            // sub-discount, with nulls as empty text. Two rows agreeing on all six fields share a
            // key and merge; a difference in any field keeps them apart.
            Dictionary<string, RENVAREX.Entities.OtherEntities.InvoicesD_Items> dicInvoices = new Dictionary<string, RENVAREX.Entities.OtherEntities.InvoicesD_Items>();
            string key = "";

            foreach (RENVAREX.Entities.OtherEntities.InvoicesD_Items iv in this._ObsInvoicesDItemsTmp)
            {
                key = ToolsShare.Nvl(iv.Itm_Id, "") + "#" + ToolsShare.Nvl(iv.Invd_Price_All, "") + "#" + ToolsShare.Nvl(iv.Unit_Id, "") +
                        "#" + ToolsShare.Nvl(iv.Invd_Packet, "") + "#" + ToolsShare.Nvl(iv.Tax_Id, "") + "#" + ToolsShare.Nvl(iv.Invd_Discount_Percent_Sub, "");

                if (dicInvoices.ContainsKey(ToolsShare.Nvl(key, "")))
                {
                    RENVAREX.Entities.OtherEntities.InvoicesD_Items iTmp = dicInvoices[ToolsShare.Nvl(key, "")];
                    // The first row seen for a key is the survivor and keeps its own fields and
                    // Invd_Id. Later rows add only their Invd_Quantity to it. Example: quantities
                    // 2 and 3 give one row of 5.
                    iTmp.Invd_Quantity = iTmp.Invd_Quantity + iv.Invd_Quantity;
                }
                else
                {
                    RENVAREX.Entities.OtherEntities.InvoicesD_Items item = new RENVAREX.Entities.OtherEntities.InvoicesD_Items();
                    // The survivor is a copy, so the snapshot rows keep their original quantities
                    // and ids for the comparison pass below.
                    Tools.CopyEntity<RENVAREX.Entities.OtherEntities.InvoicesD_Items>(item, iv);
                    dicInvoices.Add(ToolsShare.Nvl(key, ""), item);
                }
            }

            // The live collection is rebuilt from the merged rows, and Invd_Serial is renumbered
            // 1, 2, 3 and so on in the dictionary's enumeration order.
            this._ObsInvoicesDItems.Clear();
            int serial = 1;

            foreach (var ivv in dicInvoices)
            {
                ivv.Value.Invd_Serial = serial;
                this._ObsInvoicesDItems.Add(ivv.Value);
                serial += 1;
            }

            // The key is rebuilt the same way, so it is always found, because the first pass
            // inserted every snapshot row. A row is queued when it had a stored id that differs
            // from its group survivor's id. Example: ids 10 and 11 with one key keep 10 and queue
            // 11; rows with id 0 are never queued.
            foreach (var oldInvDit in this._ObsInvoicesDItemsTmp)
            {
                key = ToolsShare.Nvl(oldInvDit.Itm_Id, "") + "#" + ToolsShare.Nvl(oldInvDit.Invd_Price_All, "") + "#" + ToolsShare.Nvl(oldInvDit.Unit_Id, "") +
                        "#" + ToolsShare.Nvl(oldInvDit.Invd_Packet, "") + "#" + ToolsShare.Nvl(oldInvDit.Tax_Id, "") + "#" + ToolsShare.Nvl(oldInvDit.Invd_Discount_Percent_Sub, "");
                if (ToolsShare.Nvl(oldInvDit.Invd_Id, 0) != 0 && ToolsShare.Nvl(dicInvoices[ToolsShare.Nvl(key, "")].Invd_Id, 0) != ToolsShare.Nvl(oldInvDit.Invd_Id, 0))
                {
                    this._OneDeletedEntityInfo = new DeletedEntityInfo();
                    this._OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                    this._OneDeletedEntityInfo.ColumnName = "Invd_Id";
                    this._OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(oldInvDit.Invd_Id, 0);
                    if (this._obsDeletedEntitiesInfo == null)
                    {
                        this._obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                    }

                    this._obsDeletedEntitiesInfo.Add(this._OneDeletedEntityInfo);
                }
            }

            // After merging, the quantity map, the detail totals, the invoice totals and the field
            // enabling are refreshed from the merged rows in that order.
            this.FillDicQty();
            this.CalculatDetailAll("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems, this._obsInvCustomeValues);
            this.CalculatMain("", this._OneNotRoundedInvoiceAcc, this._ObsInvoicesDItems);
            this.EnableFieldUpOnDetRowCount();

            this.dg1.ItemsSource = this._ObsInvoicesDItems;
        }
     
        private void ckbGetPurchasePrice_Checked(object sender, RoutedEventArgs e)
        {
            // Checking this box unchecks the from-item option, so at most one of the two stays
            // checked. It also sets the cost button caption and moves focus to that button.
            this.ckbGetPurchasePriceFomItm.IsChecked = false;
            this.txbbtnGetCostDic.Text = ToolsShare.Nvl(RENVAREXMessages.GetCostDicPurchasePrice, "");
            this.btnGetCostDic.Focus();
        }

        private void ckbGetPurchasePrice_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking restores only the caption. It does not re-check the from-item option.
            this.txbbtnGetCostDic.Text = ToolsShare.Nvl(RENVAREXMessages.GetCostDicAll, "");
        }

        private void txtInvPurchasExp_LostFocus(object sender, RoutedEventArgs e)
        {
            // Expenses are re-summed only after an actual edit to the field.
            if (this._TextChangedFlag.Value == true)
            {
                this.SumExpenses();
                this._TextChangedFlag.Value = false;
            }
        }

        private void ItmTab5_GotFocus(object sender, RoutedEventArgs e)
        {
            // Tab 5 is set up once. UpdateLayout forces the tab's layout before the language
            // controls are filled, and _IsUpdatedTab5 set to 1 makes later focus events skip this.
            if (this._IsUpdatedTab5 == 0)
            {
                this.tabItem5.UpdateLayout();
                this._LangPermSetting.FillLanuagesControls();
                this._IsUpdatedTab5 = 1;
            }
        }

        /// <summary>
        /// Without a voucher date nothing is sent. Otherwise it builds a string dictionary of
        /// request options, queues delete entries for every current row and requests unbilled
        /// serial lines for the 18 months ending at the voucher date.
        /// </summary>
        private void GetInvoice_Click(object sender, RoutedEventArgs e)
        {
            if (this.dtpInvVchrDate.SelectedDate == null)
            {
                return;
            }

            Dictionary<string, string> dicInvoice = new Dictionary<string, string>();

            dicInvoice.Add("VCHR_TYPE_ID", ToolsShare.Nvl(this._VchrTypeWindowScreen, ""));
            dicInvoice.Add("StoreId", ToolsShare.Nvl(this.cmbStorId.SelectedValue, "0"));

            // With price option 326 on the listed screen types, or on screen 89, both branches add
            // the same keys: GetLastPrice, an optional GetLastPriceRegardlessUnit and an AccId.
            // AccId comes from _AccId when it is non-zero; otherwise it comes from the
            // cash-account combo's Acc_Id unless the combo value is -1.
            if (ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 326)
            {
                if (this._VchrTypeWindowScreen == 52 || this._VchrTypeIdOriginal == 52 || this._VchrTypeWindowScreen == 50 || this._VchrTypeWindowScreen == 53 || this._VchrTypeWindowScreen == 55 || this._VchrTypeWindowScreen == 56)
                {
                    dicInvoice.Add("GetLastPrice", "1");
                    if (RENVAREXCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                    {
                        dicInvoice.Add("GetLastPriceRegardlessUnit", "1");
                    }
                    if (this._AccId != 0)
                    {
                        dicInvoice.Add("AccId", this._AccId.ToString());
                    }
                    else
                    {
                        if (ToolsShare.Nvl(this.cmbAccIdCashAccount.SelectedValue, 0) != -1)
                        {
                            dicInvoice.Add("AccId", ToolsShare.Nvl((this.cmbAccIdCashAccount.SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo).Other["Acc_Id"], 0).ToString());
                        }
                    }
                }
                else if (this._VchrTypeWindowScreen == 89)
                {
                    dicInvoice.Add("GetLastPrice", "1");
                    if (RENVAREXCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                    {
                        dicInvoice.Add("GetLastPriceRegardlessUnit", "1");
                    }
                    if (this._AccId != 0)
                    {
                        dicInvoice.Add("AccId", this._AccId.ToString());
                    }
                    else
                    {
                        if (ToolsShare.Nvl(this.cmbAccIdCashAccount.SelectedValue, 0) != -1)
                        {
                            dicInvoice.Add("AccId", ToolsShare.Nvl((this.cmbAccIdCashAccount.SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo).Other["Acc_Id"], 0).ToString());
                        }
                    }
                }
            }

            // A store-effect value of the selected voucher type that is 0, negative or null adds
            // an empty Quantity flag.
            if (ToolsShare.Nvl(((this.cmbVchrTypeId.SelectedItem as ListOfCombo).Other["Vchr_Type_Store_Effect"]), 0) <= 0)
            { 
                dicInvoice.Add("Quantity", "");
            }

            // Price options 115 and 116 are passed as PercentProfit, and 117 to 119 as
            // ItmUnitPrice, with the option id itself as the value. Cost is added with an empty
            // value on this path.
            if (ToolsShare.Nvl(((this.cmbVchrTypeId.SelectedItem as ListOfCombo).Other["Vchr_Type_Store_Effect"]), 0) <= 0
                || this._VchrTypeWindowScreen == 53
                || this._VchrTypeWindowScreen == 51
                )
            {
                if (ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 115
                    || ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 116
                    )
                {
                    dicInvoice.Add("PercentProfit", ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, "0"));
                }

                if (ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 117
                    || ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 118
                    || ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, 0) == 119
                    )
                {
                    dicInvoice.Add("ItmUnitPrice", ToolsShare.Nvl(this.cmbComIdInvPriceOption.SelectedValue, "0"));
                }

                if (!dicInvoice.Keys.Contains("StoreId"))
                {
                    dicInvoice.Add("StoreId", ToolsShare.Nvl(this.cmbStorId.SelectedValue, "0"));
                }

                dicInvoice.Add("Cost", "");
            }

            dicInvoice.Add("Tax", ToolsShare.Nvl(this.cmbTaxId.SelectedValue, "0"));
            dicInvoice.Add("ItemClass", "");

            // Appends to the existing delete list without clearing it. Every row adds an
            // InvInvoicesD entry by Invd_Id, using 0 when null. When Active_Communication is 1, it
            // also adds an InvRevenue entry by Itm_Id.
            foreach (var item in this._ObsInvoicesDItems)
            {
                if (RENVAREXCommonDic.SpecialSetting["Active_Communication"] == 1)
                {
                    this._OneDeletedEntityInfo = new DeletedEntityInfo();
                    this._OneDeletedEntityInfo.EntityName = "InvRevenue";
                    this._OneDeletedEntityInfo.ColumnName = "Itm_Id";
                    this._OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Itm_Id, 0);
                    this._obsDeletedEntitiesInfo.Add(this._OneDeletedEntityInfo);
                }

                this._OneDeletedEntityInfo = new DeletedEntityInfo();
                this._OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                this._OneDeletedEntityInfo.ColumnName = "Invd_Id";
                this._OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, 0);
                this._obsDeletedEntitiesInfo.Add(this._OneDeletedEntityInfo);
            }

            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;

            // SelectedDate is not null here, because the method returns at its start when no date
            // is selected.
            DateTime toDate = Convert.ToDateTime(this.dtpInvVchrDate.SelectedDate);
            // The range is one year and then six months back, with day-of-month clamping. Example:
            // a voucher date of 31 August gives 28 or 29 February of the previous year. Both ends
            // are sent as yyyyMMdd text.
            DateTime fromDate = toDate.AddYears(-1);
            fromDate = fromDate.AddMonths(-6);

            RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient client = RenvarexWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            client.GetNotInvoicedSerialCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetNotInvoicedSerialCompletedEventArgs>(GetNotInvoicedSerial_Completed);
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
            client.GetNotInvoicedSerialAsync(dicInvoice, this._obsDeletedEntitiesInfo, ToolsShare.Nvl(this.cmbStorId.SelectedValue, 0),
                fromDate.ToString("yyyyMMdd"), toDate.ToString("yyyyMMdd"));
        }
      
        private void sp1txtInvdAddAmntPercent_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this._TextChangedFlag.Value == true)
            { 
                // Unlike the before-tax handlers, this one resets the flag before recalculating.
                // It passes an empty field name to CalculatDetailWithFormat.
                this._TextChangedFlag.Value = false;
                this._OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent = ToolsShare.Nvl(this.sp1txtInvdAddAmntPercent.Text, 0d);
                this.sp1txtInvdAddAmntPercent.Text = ToolsShare.Nvl(this._OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent, 0d).ToString(CommonValues.DigitFormat);
                this.CalculatDetailWithFormat("");
            }
        }

        private void txtInvVchrNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
    }
}
