/*
 * Handles the reply of the FillComboes service call for the invoice page. It checks the reply for
 * a server error, then splits the single collection of ListOfCombo rows by EntityName into the
 * page's lookup lists and binds them to combo boxes and grid columns. Several lists must be
 * non-empty, and if one is missing, setup stops with a message. The lists also feed lookup
 * dictionaries kept in fields (tax percent, user names, store references), and grid columns get
 * converters and number formats. Finally the shared busy counter is decremented, the voucher type
 * combo is selected from the screen type, and HITCommonDic.SpecialSetting values decide row-by-row
 * saving and which serial, expiry and cancel controls show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.ServiceModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        /// <summary>
        /// Runs when the FillComboes call returns. e.Result holds every lookup row in one
        /// collection, each tagged by EntityName, so each section below filters it by one tag. The
        /// order matters: lists are filled and bound first, display paths are set by language,
        /// default selections are made, grid columns are configured, and only then is the voucher
        /// type chosen, because the visibility rules at the end read the selected voucher type's
        /// Other values.
        /// </summary>
        void FillComboes_Completed(object sender,
                               FillComboesCompletedEventArgs e)
        {
            // Only the first row is checked. Tools.IsErrorEntity returns "CONTINUE" when that row
            // is not an error entry; any other string is shown to the user as the message, and the
            // page stops loading.
            try
            {
                string Strr = Tools.IsErrorEntity(e.Result.FirstOrDefault());//pra 1 am7no wahda bas 
                if (Strr != "CONTINUE")
                {
                    // Resets the counter to zero rather than decrementing it, so the busy
                    // indicator is hidden at once whatever other counts were pending.
                    _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(Strr);
                    return;
                }
            }
            catch
            {
                // Reading e.Result throws when the service call failed, because generated async
                // proxies rethrow the call's error there. The catch hides the busy indicator
                // before letting the exception propagate.
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false;
                throw;
            }

            // lstItems is the full reply. Each Where below picks one EntityName tag, and a tag
            // that is absent gives an empty list.
            ObservableCollection<ListOfCombo> lstItems = e.Result;
            // _lstBourse and _lstStoresSetting are only stored in fields here; neither is bound to
            // a control in this method.
            _lstBourse = lstItems.Where(p => p.EntityName == "lstBourse").ToList();

            _lstStoresSetting = lstItems.Where(p => p.EntityName == "lstStoresSetting").ToList();

            _LstInvDrivers = lstItems.Where(p => p.EntityName == "lstInvDriversId").ToList();
            // Drivers are required. With none, HITMessages.MustDirect is shown and the method
            // returns, so none of the later combos, grid columns or visibility rules are set up.
            // The same early exit guards currencies, the tax-on-sales account, guide accounts,
            // cash accounts, tax ids and, for screen type 84, the current-quantity filter.
            if (_LstInvDrivers.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            // SelectedValuePath Id is set with each ItemsSource so that SelectedValue reads and
            // writes the row's Id instead of the row object. The driver default and the voucher
            // type lookup below depend on this.
            cmbInvDrivers.ItemsSource = _LstInvDrivers;
            cmbInvDrivers.SelectedValuePath = "Id";

            _lstCurIds = lstItems.Where(p => p.EntityName == "lstCurIds").ToList();
            if (_lstCurIds.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            // Both currency combos share one list instance, so they offer the same currencies.
            cmbCurId.ItemsSource = _lstCurIds; cmbCurId.SelectedValuePath = "Id";
            cmbCurId2.ItemsSource = _lstCurIds; cmbCurId2.SelectedValuePath = "Id";
            if (_lstCurIds.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }

            if (lstItems.Where(p => p.EntityName == "lstAccIdTaxOnSales").ToList().Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }

            // Only the first lstAccIdTaxOnSales row is used. Its Other["Acc_Id"] becomes
            // _AccIdTaxOnSalesOne, or 0 when the value is null. The count check just above ensures
            // FirstOrDefault returns a row here.
            _AccIdTaxOnSalesOne = ToolsShare.Nvl(lstItems.Where(p => p.EntityName == "lstAccIdTaxOnSales").ToList().FirstOrDefault()
                                            .Other["Acc_Id"], 0m);

            _lstStorIds = lstItems.Where(p => p.EntityName == "lstStorIds").ToList();
            cmbStorId.ItemsSource = _lstStorIds;
            cmbStorId.SelectedValuePath = "Id";

            // lstStorIds2 is a separate tag from lstStorIds, so the second store combo can offer a
            // different set of stores.
            _lstStorIds2 = lstItems.Where(p => p.EntityName == "lstStorIds2").ToList();
            cmbStorId2.ItemsSource = _lstStorIds2; cmbStorId2.SelectedValuePath = "Id";

            _lstComIdInvPriceOptions = lstItems.Where(p => p.EntityName == "lstComIdInvPriceOptions").ToList();
            cmbComIdInvPriceOption.ItemsSource = _lstComIdInvPriceOptions; cmbComIdInvPriceOption.SelectedValuePath = "Id";

            _lstVchrTypeIds = lstItems.Where(p => p.EntityName == "lstVchrTypeIds").ToList();
            cmbVchrTypeId.ItemsSource = _lstVchrTypeIds; cmbVchrTypeId.SelectedValuePath = "Id";

            // The user-name map is recreated on every call. It stays empty unless
            // ShowUserNameAndDateInInvoice is 1.
            _DicUsername = new Dictionary<decimal, string>();
            if (HITCommonDic.SpecialSetting["ShowUserNameAndDateInInvoice"] == 1)
            {
                foreach (ListOfCombo obj in lstItems.Where(p => p.EntityName == "lstLogGroupsUsers").ToList())
                {
                    // Keyed by Num, with null taken as 0. When two rows share a Num, the first one
                    // wins and later ones are skipped, so Add never meets a duplicate key. The
                    // value is NameA for Arabic and NameE otherwise, with null names stored as
                    // empty strings.
                    if (!_DicUsername.ContainsKey(ToolsShare.Nvl(obj.Num, 0m)))
                    {
                        _DicUsername.Add(ToolsShare.Nvl(obj.Num, 0m),
                            (_Lng == RENVAREXLaneguage.Arabic ? (ToolsShare.Nvl(obj.NameA, "")) :
                                                                   ToolsShare.Nvl(obj.NameE, "")));
                    }
                }
            }

            ListOfCombo objListOfCombo = null;
            // These three lists are recreated on each call, so a reload does not keep entries from
            // an earlier screen type. The two return-from lists stay empty unless the screen type
            // is 51 or 53.
            _lstVoucherTypes = new List<ListOfCombo>();
            _lstVchrTypeIdsReturnFrom50 = new List<ListOfCombo>();
            _lstVchrTypeIdsReturnFrom52 = new List<ListOfCombo>();

            // Screen type 51 takes only the return-from-50 list, while 53 takes both the
            // return-from-50 and the return-from-52 lists.
            if (_VchrTypeWindowScreen == 51)
            {
                _lstVchrTypeIdsReturnFrom50 = lstItems.Where(p => p.EntityName == "lstVchrTypeIdsReturnFrom50").ToList();
            }
            else if (_VchrTypeWindowScreen == 53)
            {
                _lstVchrTypeIdsReturnFrom50 = lstItems.Where(p => p.EntityName == "lstVchrTypeIdsReturnFrom50").ToList();
                _lstVchrTypeIdsReturnFrom52 = lstItems.Where(p => p.EntityName == "lstVchrTypeIdsReturnFrom52").ToList();
            }

            // _lstVoucherTypes gets new ListOfCombo copies of the voucher type rows with Id,
            // IdName, NameA, NameE, Num and EntityName set; Other is not copied. Here it is used
            // only to test whether the screen's voucher type is present. cmbVchrTypeId stays bound
            // to the original rows, whose Other values the serial and expiry rules read.
            foreach (var c in lstItems.Where(p => p.EntityName == "lstVchrTypeIds").ToList())
            {
                objListOfCombo = new ListOfCombo();
                objListOfCombo.Id = c.Id;
                objListOfCombo.IdName = c.IdName;
                objListOfCombo.NameA = c.NameA;
                objListOfCombo.NameE = c.NameE;
                objListOfCombo.Num = c.Num;
                objListOfCombo.EntityName = c.EntityName;
                _lstVoucherTypes.Add(objListOfCombo);
            }

            _lstAccIdOutCost = lstItems.Where(p => p.EntityName == "lstAccIdOutCost").ToList();

            _lstAccGuideIdInvs = lstItems.Where(p => p.EntityName == "lstAccGuideIdInvs").ToList();
            if (_lstAccGuideIdInvs.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            cmbAccGuideIdInv.ItemsSource = _lstAccGuideIdInvs;
            cmbAccGuideIdInv.SelectedValuePath = "Id";

            // Cash accounts go into an ObservableCollection instead of a List, so later adds or
            // removes on _obsAccIdCashAccounts show up in the combo without rebinding.
            _obsAccIdCashAccounts = new ObservableCollection<ListOfCombo>(lstItems.Where(p => p.EntityName == "lstAccIdCashAccounts").ToList());
            if (_obsAccIdCashAccounts.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
            cmbAccIdCashAccount.ItemsSource = _obsAccIdCashAccounts;
            cmbAccIdCashAccount.SelectedValuePath = "Id";

            // The current-quantity filter combo is filled only for screen type 84. Every later
            // step that touches cmbCurrentQuantityFilter carries the same check.
            if (_VchrTypeWindowScreen == 84)
            {
                ObservableCollection<ListOfCombo> _obsCombo = new ObservableCollection<ListOfCombo>(lstItems.Where(p => p.EntityName == "lstCurrentQuantity").ToList());
                if (_obsCombo.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }
                cmbCurrentQuantityFilter.ItemsSource = _obsCombo;
                cmbCurrentQuantityFilter.SelectedValuePath = "Id";
            }

            // The branch combo is filled, given a display path and defaulted only when
            // Active_Branch_Sub_Num_Inv is 1. These three guards must stay matched, since
            // cmbBrnchId otherwise has no items to select.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                _lstBrnchIds = lstItems.Where(p => p.EntityName == "lstBrnchIds").ToList();
                cmbBrnchId.ItemsSource = _lstBrnchIds;
                cmbBrnchId.SelectedValuePath = "Id";
            }
            // Salesmen, units and the other unchecked lists may come back empty; they are bound as
            // they are, with no message.
            _lstSalesManIds = lstItems.Where(p => p.EntityName == "lstSalesManIds").ToList();
            cmbSalesManId.ItemsSource = _lstSalesManIds; cmbSalesManId.SelectedValuePath = "Id";

            _lstTaxIds = lstItems.Where(p => p.EntityName == "lstTaxIds").ToList();
            if (_lstTaxIds.Count == 0) { MessageBox.Show(HITMessages.MustDirect); return; }

            // _DicTaxIds maps each tax Id to its Tax_Percent from Other, with a null Id read as 0
            // and a null percent as 0.0. Duplicate Ids keep the first row. Example: rows (Id 1, 5)
            // and (Id 1, 10) give {1: 5}.
            _DicTaxIds = new Dictionary<decimal, double>();
            foreach (ListOfCombo obj in _lstTaxIds)
            {
                if (!_DicTaxIds.ContainsKey(ToolsShare.Nvl(obj.Id, 0m)))
                {
                    _DicTaxIds.Add(ToolsShare.Nvl(obj.Id, 0m), ToolsShare.Nvl(obj.Other["Tax_Percent"], (double)0));
                }
            }
            // The header tax combo and the detail-panel tax combo share _lstTaxIds.
            cmbTaxId.ItemsSource = _lstTaxIds; cmbTaxId.SelectedValuePath = "Id";
            sp1cmbTaxId.ItemsSource = _lstTaxIds; sp1cmbTaxId.SelectedValuePath = "Id";

            _lstUnitIds = lstItems.Where(p => p.EntityName == "lstUnitIds").ToList();
            sp1cmbUnitId.ItemsSource = _lstUnitIds; sp1cmbUnitId.SelectedValuePath = "Id";

            // Detail store combos are filled when Appear_Store is 1, or when
            // AppearStoreJustInSalesInvoice52 is 1 and either the screen or the original voucher
            // type is 52; screen type 84 never gets them. The same condition is repeated for
            // display paths, default selections and grid converters. The copies need to stay
            // identical so that a combo or converter is only set up when its list was filled here.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen != 84)
                {
                    // These are new lists filtered on the same tags as _lstStorIds and
                    // _lstStorIds2, so the header and detail store combos hold separate List
                    // objects over the same rows.
                    _lstSp1StorIds = lstItems.Where(p => p.EntityName == "lstStorIds").ToList();
                    sp1cmbStorIdDetails.ItemsSource = _lstSp1StorIds; sp1cmbStorIdDetails.SelectedValuePath = "Id";

                    _lstSp1StorIds2 = lstItems.Where(p => p.EntityName == "lstStorIds2").ToList();
                    sp1cmbStorIdDetails2.ItemsSource = _lstSp1StorIds2; sp1cmbStorIdDetails2.SelectedValuePath = "Id";
                }
            }

            // The display member follows the language: NameA for Arabic, NameE for English. Any
            // other language value leaves DisplayMemberPath unset. The grid converters below pick
            // NameA for Arabic and NameE for every other value.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbInvDrivers.DisplayMemberPath = "NameA";
                cmbCurId.DisplayMemberPath = "NameA";
                cmbCurId2.DisplayMemberPath = "NameA";
                cmbStorId.DisplayMemberPath = "NameA";
                cmbStorId2.DisplayMemberPath = "NameA";
                cmbComIdInvPriceOption.DisplayMemberPath = "NameA";
                cmbVchrTypeId.DisplayMemberPath = "NameA";
                cmbAccGuideIdInv.DisplayMemberPath = "NameA";
                cmbAccIdCashAccount.DisplayMemberPath = "NameA";
                if (_VchrTypeWindowScreen == 84)
                {
                    cmbCurrentQuantityFilter.DisplayMemberPath = "NameA";
                }
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    cmbBrnchId.DisplayMemberPath = "NameA";
                }
                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbTaxId.DisplayMemberPath = "NameA";
                sp1cmbTaxId.DisplayMemberPath = "NameA";
                sp1cmbUnitId.DisplayMemberPath = "NameA";

                // Same store guard as when the detail store lists were filled, folded into one
                // condition.
                if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                    && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    && _VchrTypeWindowScreen != 84)
                {
                    sp1cmbStorIdDetails.DisplayMemberPath = "NameA";
                    sp1cmbStorIdDetails2.DisplayMemberPath = "NameA";
                }

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbInvDrivers.DisplayMemberPath = "NameE";
                cmbCurId.DisplayMemberPath = "NameE";
                cmbCurId2.DisplayMemberPath = "NameE";
                cmbStorId.DisplayMemberPath = "NameE";
                cmbStorId2.DisplayMemberPath = "NameE";
                cmbComIdInvPriceOption.DisplayMemberPath = "NameE";
                cmbVchrTypeId.DisplayMemberPath = "NameE";
                cmbAccGuideIdInv.DisplayMemberPath = "NameE";
                cmbAccIdCashAccount.DisplayMemberPath = "NameE";
                if (_VchrTypeWindowScreen == 84)
                {
                    cmbCurrentQuantityFilter.DisplayMemberPath = "NameE";
                }
                if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    cmbBrnchId.DisplayMemberPath = "NameE";
                }
                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbTaxId.DisplayMemberPath = "NameE";
                sp1cmbTaxId.DisplayMemberPath = "NameE";
                sp1cmbUnitId.DisplayMemberPath = "NameE";

                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                    && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    if (_VchrTypeWindowScreen != 84)
                    {
                        sp1cmbStorIdDetails.DisplayMemberPath = "NameE";
                        sp1cmbStorIdDetails2.DisplayMemberPath = "NameE";
                    }
                }

            }


            // Setting SelectedValue to 0 selects the driver whose Id is 0 if the list has one; if
            // none matches, no driver is selected.
            cmbInvDrivers.SelectedValue = 0m;

            // The other combos start on their first item, which is the first row of each list in
            // the order the server sent.
            cmbCurId.SelectedIndex = 0;
            cmbCurId2.SelectedIndex = 0;
            cmbStorId2.SelectedIndex = 0;
            cmbComIdInvPriceOption.SelectedIndex = 0;
            cmbAccGuideIdInv.SelectedIndex = 0;
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                cmbBrnchId.SelectedIndex = 0;
            }
            cmbSalesManId.SelectedIndex = 0;
            cmbStorId.SelectedIndex = 0;
            cmbTaxId.SelectedIndex = 0;
            cmbAccIdCashAccount.SelectedIndex = 0;
            if (_VchrTypeWindowScreen == 84)
            {
                cmbCurrentQuantityFilter.SelectedIndex = 0;
            }
            sp1cmbTaxId.SelectedIndex = 0;
            sp1cmbUnitId.SelectedIndex = 0;

            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen != 84)
                {
                    sp1cmbStorIdDetails.SelectedIndex = 0;
                    sp1cmbStorIdDetails2.SelectedIndex = 0;
                }
            }

            // Both exchange rates start at 1 on the invoice accounting object, and the text boxes
            // show those values. A fresh load therefore shows a rate of 1 in each rate field.
            _OneNotRoundedInvoiceAcc.Rate_Amount = new double?(1);
            txtRateAmount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, "");

            _OneNotRoundedInvoiceAcc.Rate_Amount2 = new double?(1);
            txtRateAmount2.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, "");


            #region "Bind Grid"

            #region "1 Header"

            #region "dg1txtCmbItmUnitIds"

            // The unit column binding has no Path, so the converter receives the whole
            // InvoicesD_Items row. It is given the row field Unit_Id, the list key Id, the display
            // field for the language, and _lstUnitIds as the list to look in. OneWay keeps the
            // shown name from being written back to the row.
            RowIDToNameConverter<ListOfCombo, InvoicesD_Items> rowIDToNameConverterUnit = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Unit_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            rowIDToNameConverterUnit.ComboList = _lstUnitIds;
            dg1txtUnitId = Tools.GetColFromColName(dg1, "dg1txtUnitId") as DataGridTextColumn;
            dg1txtUnitId.Binding = new System.Windows.Data.Binding()
            {
                Converter = rowIDToNameConverterUnit,
                Mode = BindingMode.OneWay
            };
            #endregion

            #region "dg1txtCmbInvdStorIdDetails"
            // The store column converter reads _lstSp1StorIds, which is filled only under this
            // same guard, so the two guards have to match.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen != 84)
                {
                    RowIDToNameConverter<ListOfCombo, InvoicesD_Items> rowIDToNameConverterStor = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Stor_Id_Details", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
                    rowIDToNameConverterStor.ComboList = _lstSp1StorIds;
                    dg1txtStorIdDetails = Tools.GetColFromColName(dg1, "dg1txtStorIdDetails") as DataGridTextColumn;
                    dg1txtStorIdDetails.Binding = new System.Windows.Data.Binding()
                    {
                        Converter = rowIDToNameConverterStor,
                        Mode = BindingMode.OneWay
                    };

                    // A second detail store column is bound only when the screen or original
                    // voucher type is 63. It looks up Stor_Id_Details2 in _lstSp1StorIds2.
                    if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {
                        RowIDToNameConverter<ListOfCombo, InvoicesD_Items> rowIDToNameConverterStor2 = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Stor_Id_Details2", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
                        rowIDToNameConverterStor2.ComboList = _lstSp1StorIds2;
                        dg1txtStorIdDetails2 = Tools.GetColFromColName(dg1, "dg1txtStorIdDetails2") as DataGridTextColumn;
                        dg1txtStorIdDetails2.Binding = new System.Windows.Data.Binding()
                        {
                            Converter = rowIDToNameConverterStor2,
                            Mode = BindingMode.OneWay
                        };
                    }
                }
            }
            #endregion

            #region "dg1txtCmbInvdStorIdDetails"

            // This guard is narrower than the detail store one: Appear_Store itself must be 1, and
            // the 52-only setting does not enable it. Inside, either of the two store-reference
            // settings builds _DicRefStore.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 && _VchrTypeWindowScreen != 84)
            {
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1
                    || HITCommonDic.SpecialSetting["GetStoreFromItemsCardInInvoices"] == 1)
                {
                    List<ListOfCombo> lstStoreReferencesRelation = lstItems.Where(p => p.EntityName == "lstStoreReferencesRelation").ToList();
                    // _DicRefStore maps a main store Id to a dictionary of reference Id to sub
                    // store Id. It is seeded with one empty entry per store in _lstStorIds, so
                    // relation rows whose Stor_Id_Main is not in that list are dropped. Example:
                    // with store 1 listed, a row (main 1, ref 7, sub 3) gives _DicRefStore[1][7] =
                    // 3, and a later row (main 1, ref 7, sub 4) is skipped.
                    _DicRefStore = new Dictionary<decimal, Dictionary<decimal, decimal>>();

                    foreach (ListOfCombo obj in _lstStorIds)
                    {
                        if (!_DicRefStore.ContainsKey(ToolsShare.Nvl(obj.Id, 0m)))
                        {
                            _DicRefStore.Add(ToolsShare.Nvl(obj.Id, 0m), new Dictionary<decimal, decimal>());
                        }
                    }

                    foreach (ListOfCombo obj in lstStoreReferencesRelation)
                    {
                        if (_DicRefStore.ContainsKey(ToolsShare.Nvl(obj.Other["Stor_Id_Main"], 0m)))
                        {
                            if (!_DicRefStore[ToolsShare.Nvl(obj.Other["Stor_Id_Main"], 0m)].ContainsKey(ToolsShare.Nvl(obj.Other["Inv_Stor_Ref_Id"], 0m)))
                            {
                                _DicRefStore[ToolsShare.Nvl(obj.Other["Stor_Id_Main"], 0m)].Add(ToolsShare.Nvl(obj.Other["Inv_Stor_Ref_Id"], 0m),
                                                                                          ToolsShare.Nvl(obj.Other["Stor_Id_Sub"], 0m));
                            }
                        }
                    }
                }
            }
            #endregion

            #region "dg1txtCmbInvdTaxIds"

            // The tax column works like the unit column: the row's Tax_Id is looked up in
            // _lstTaxIds.
            RowIDToNameConverter<ListOfCombo, InvoicesD_Items> rowIDToNameConverterTax = new RowIDToNameConverter<ListOfCombo, InvoicesD_Items>("Tax_Id", "Id", (_Lng == RENVAREXLaneguage.Arabic ? "NameA" : "NameE"));
            rowIDToNameConverterTax.ComboList = _lstTaxIds;
            dg1txtTaxId = Tools.GetColFromColName(dg1, "dg1txtTaxId") as DataGridTextColumn;
            dg1txtTaxId.Binding = new System.Windows.Data.Binding()
            {
                Converter = rowIDToNameConverterTax,
                Mode = BindingMode.OneWay
            };
            #endregion

            #region "Bind Total Temp"

            // The columns from here on keep the bindings they already have and only get a
            // StringFormat. Price, cost and quantity columns use their own precision formats from
            // CommonValues, and the rest use the general DigitFormat.
            dg1txtInvdPriceAllTemp = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAllTemp") as DataGridTextColumn;
            dg1txtInvdPriceAllTemp.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdFPriceAllTemp = Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAllTemp") as DataGridTextColumn;
            dg1txtInvdFPriceAllTemp.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdTotalTemp = Tools.GetColFromColName(dg1, "dg1txtInvdTotalTemp") as DataGridTextColumn;
            dg1txtInvdTotalTemp.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdFTotalTemp = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTemp") as DataGridTextColumn;
            dg1txtInvdFTotalTemp.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdDiscountPercentSubTemp = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSubTemp") as DataGridTextColumn;
            dg1txtInvdDiscountPercentSubTemp.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountSubOneTemp = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOneTemp") as DataGridTextColumn;
            dg1txtInvdDiscountSubOneTemp.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountSubTemp = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubTemp") as DataGridTextColumn;
            dg1txtInvdDiscountSubTemp.Binding.StringFormat = CommonValues.DigitFormat;
            #endregion

            #region "Bind Quantity"
            dg1txtInvdQuantityTemp = Tools.GetColFromColName(dg1, "dg1txtInvdQuantityTemp") as DataGridTextColumn;
            dg1txtInvdQuantityTemp.Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtInvdQuantity = Tools.GetColFromColName(dg1, "dg1txtInvdQuantity") as DataGridTextColumn;
            dg1txtInvdQuantity.Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtInvdQuantityCurnt = Tools.GetColFromColName(dg1, "dg1txtInvdQuantityCurnt") as DataGridTextColumn;
            dg1txtInvdQuantityCurnt.Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtInvdBonus = Tools.GetColFromColName(dg1, "dg1txtInvdBonus") as DataGridTextColumn;
            dg1txtInvdBonus.Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtInvdBonusCurnt = Tools.GetColFromColName(dg1, "dg1txtInvdBonusCurnt") as DataGridTextColumn;
            dg1txtInvdBonusCurnt.Binding.StringFormat = CommonValues.QuantDigitFormat;

            dg1txtInvdPriceCurnt = Tools.GetColFromColName(dg1, "dg1txtInvdPriceCurnt") as DataGridTextColumn;
            dg1txtInvdPriceCurnt.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdPriceAllCurnt = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAllCurnt") as DataGridTextColumn;
            dg1txtInvdPriceAllCurnt.Binding.StringFormat = CommonValues.PriceDigitFormat;


            #endregion

            #region "Bind Price"

            dg1txtInvdPacket = Tools.GetColFromColName(dg1, "dg1txtInvdPacket") as DataGridTextColumn;
            dg1txtInvdPacket.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdPrice = Tools.GetColFromColName(dg1, "dg1txtInvdPrice") as DataGridTextColumn;
            dg1txtInvdPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdSalePrice = Tools.GetColFromColName(dg1, "dg1txtInvdSalePrice") as DataGridTextColumn;
            dg1txtInvdSalePrice.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdCustomsPrice = Tools.GetColFromColName(dg1, "dg1txtInvdCustomsPrice") as DataGridTextColumn;
            dg1txtInvdCustomsPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdFCustomsPrice = Tools.GetColFromColName(dg1, "dg1txtInvdFCustomsPrice") as DataGridTextColumn;
            dg1txtInvdFCustomsPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdFPrice = Tools.GetColFromColName(dg1, "dg1txtInvdFPrice") as DataGridTextColumn;
            dg1txtInvdFPrice.Binding.StringFormat = CommonValues.PriceDigitFormat;

            dg1txtInvdPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdPriceAll") as DataGridTextColumn;
            dg1txtInvdPriceAll.Binding.StringFormat = CommonValues.PriceDigitFormat;


            dg1txtInvdFPriceAll = Tools.GetColFromColName(dg1, "dg1txtInvdFPriceAll") as DataGridTextColumn;
            dg1txtInvdFPriceAll.Binding.StringFormat = CommonValues.PriceDigitFormat;



            #endregion

            #region "Bind Cost"

            dg1txtInvdCost = Tools.GetColFromColName(dg1, "dg1txtInvdCost") as DataGridTextColumn;
            dg1txtInvdCost.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdFCost = Tools.GetColFromColName(dg1, "dg1txtInvdFCost") as DataGridTextColumn;
            dg1txtInvdFCost.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdCostEdit = Tools.GetColFromColName(dg1, "dg1txtInvdCostEdit") as DataGridTextColumn;
            dg1txtInvdCostEdit.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdCostEditTotal = Tools.GetColFromColName(dg1, "dg1txtInvdCostEditTotal") as DataGridTextColumn;
            dg1txtInvdCostEditTotal.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdCostEditPercent = Tools.GetColFromColName(dg1, "dg1txtInvdCostEditPercent") as DataGridTextColumn;
            dg1txtInvdCostEditPercent.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdCmsnExpnss = Tools.GetColFromColName(dg1, "dg1txtInvdCmsnExpnss") as DataGridTextColumn;
            dg1txtInvdCmsnExpnss.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFCmsnExpnss = Tools.GetColFromColName(dg1, "dg1txtInvdFCmsnExpnss") as DataGridTextColumn;
            dg1txtInvdFCmsnExpnss.Binding.StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFCostEdit = Tools.GetColFromColName(dg1, "dg1txtInvdFCostEdit") as DataGridTextColumn;
            dg1txtInvdFCostEdit.Binding.StringFormat = CommonValues.CostDigitFormat;

            dg1txtInvdFCostEditTotal = Tools.GetColFromColName(dg1, "dg1txtInvdFCostEditTotal") as DataGridTextColumn;
            dg1txtInvdFCostEditTotal.Binding.StringFormat = CommonValues.CostDigitFormat;




            dg1txtInvdTotalBeforeTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalBeforeTax") as DataGridTextColumn;
            dg1txtInvdTotalBeforeTax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFTotalBeforeTax = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalBeforeTax") as DataGridTextColumn;
            dg1txtInvdFTotalBeforeTax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdTotalTax = Tools.GetColFromColName(dg1, "dg1txtInvdTotalTax") as DataGridTextColumn;
            dg1txtInvdTotalTax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFTotalTax = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalTax") as DataGridTextColumn;
            dg1txtInvdFTotalTax.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountSubOne = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSubOne") as DataGridTextColumn;
            dg1txtInvdDiscountSubOne.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFDiscountSubOne = Tools.GetColFromColName(dg1, "dg1txtInvdFDiscountSubOne") as DataGridTextColumn;
            dg1txtInvdFDiscountSubOne.Binding.StringFormat = CommonValues.DigitFormat;


            dg1txtInvdDiscountPercentSub = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountPercentSub") as DataGridTextColumn;
            dg1txtInvdDiscountPercentSub.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdDiscountSub = Tools.GetColFromColName(dg1, "dg1txtInvdDiscountSub") as DataGridTextColumn;
            dg1txtInvdDiscountSub.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFDiscountSub = Tools.GetColFromColName(dg1, "dg1txtInvdFDiscountSub") as DataGridTextColumn;
            dg1txtInvdFDiscountSub.Binding.StringFormat = CommonValues.DigitFormat;


            dg1txtInvdTotal = Tools.GetColFromColName(dg1, "dg1txtInvdTotal") as DataGridTextColumn;
            dg1txtInvdTotal.Binding.StringFormat = CommonValues.DigitFormat;


            dg1txtInvdFTotal = Tools.GetColFromColName(dg1, "dg1txtInvdFTotal") as DataGridTextColumn;
            dg1txtInvdFTotal.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdTotalCost = Tools.GetColFromColName(dg1, "dg1txtInvdTotalCost") as DataGridTextColumn;
            dg1txtInvdTotalCost.Binding.StringFormat = CommonValues.DigitFormat;

            dg1txtInvdFTotalCost = Tools.GetColFromColName(dg1, "dg1txtInvdFTotalCost") as DataGridTextColumn;
            dg1txtInvdFTotalCost.Binding.StringFormat = CommonValues.DigitFormat;



            dg1txtInvdJoinInvCost = Tools.GetColFromColName(dg1, "dg1txtInvdJoinInvCost") as DataGridTextColumn;
            dg1txtInvdJoinInvCost.Binding.StringFormat = CommonValues.DigitFormat;
            #endregion
            #endregion

            #region "Date Converter "

            // Each date column gets its own DateConverter typed to its grid's row class. With no
            // Path, the converter receives the row, and ConverterParameter names the date field to
            // read, such as Invd_Exp_Date.
            DateConverter<InvoicesD_Items> dc = new DateConverter<InvoicesD_Items>();
            dg1dtpInvdExpDate = Tools.GetColFromColName(dg1, "dg1dtpInvdExpDate") as DataGridTextColumn;
            dg1dtpInvdExpDate.Binding = new System.Windows.Data.Binding() { Converter = dc, ConverterParameter = "Invd_Exp_Date", Mode = BindingMode.OneWay };

            // dg2 rows are Vouchers_VouchersD_Cheques, so its two date columns use converters
            // typed to that class.
            DateConverter<Vouchers_VouchersD_Cheques> dc22 = new DateConverter<Vouchers_VouchersD_Cheques>();
            dg2txtChqDueDate = Tools.GetColFromColName(dg2, "dg2txtChqDueDate") as DataGridTextColumn;
            dg2txtChqDueDate.Binding = new System.Windows.Data.Binding() { Converter = dc22, ConverterParameter = "Chq_Due_Date", Mode = BindingMode.OneWay };

            DateConverter<Vouchers_VouchersD_Cheques> dc11 = new DateConverter<Vouchers_VouchersD_Cheques>();
            dg2txtVchrDate = Tools.GetColFromColName(dg2, "dg2txtVchrDate") as DataGridTextColumn;
            dg2txtVchrDate.Binding = new System.Windows.Data.Binding() { Converter = dc11, ConverterParameter = "Vchr_Date", Mode = BindingMode.OneWay };

            #endregion

            #region "Bind Foreign Currency Columns"

            // The dg2 debit and credit columns, in both foreign and home currency, all use the
            // general DigitFormat.
            dg2txtVchrdFDebit = Tools.GetColFromColName(dg2, "dg2txtVchrdFDebit") as DataGridTextColumn;
            dg2txtVchrdFDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtVchrdFCredit = Tools.GetColFromColName(dg2, "dg2txtVchrdFCredit") as DataGridTextColumn;
            dg2txtVchrdFCredit.Binding.StringFormat = CommonValues.DigitFormat;

            #endregion

            #region "Bind Home Currency Columns"

            dg2txtVchrdDebit = Tools.GetColFromColName(dg2, "dg2txtVchrdDebit") as DataGridTextColumn;
            dg2txtVchrdDebit.Binding.StringFormat = CommonValues.DigitFormat;

            dg2txtVchrdCredit = Tools.GetColFromColName(dg2, "dg2txtVchrdCredit") as DataGridTextColumn;
            dg2txtVchrdCredit.Binding.StringFormat = CommonValues.DigitFormat;

            #endregion

            #endregion

            // The lock covers the busy counter decrement and the voucher type selection. Each
            // completion subtracts one from the counter. The indicator is hidden and _FirstTime
            // set to 1 only when the count reaches zero or below, and it is then clamped back to
            // 0. Example: with two loads pending, the first completion leaves 1 and the page stays
            // busy.
            lock (this) {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    _FirstTime = 1;
                }

                #region "Try SelectedValue With Converter"
                int checkNow43 = 0;
                // checkNow43 becomes 1 if any voucher type Id equals the screen type.
                foreach (ListOfCombo obj in _lstVoucherTypes)
                {
                    if (ToolsShare.Nvl(obj.Id, 0m) == ToolsShare.Nvl(_VchrTypeWindowScreen, 0m))
                    {
                        checkNow43 = 1;
                    }
                }
                if (checkNow43 == 1)
                {
                    cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(_VchrTypeWindowScreen, 0m);
                }
                else
                {
                    // When the screen type is not in the list, the digit 3 is appended to its text
                    // and the result is used as the value. Example: screen type 51 with no Id 51
                    // gives the string 513, read as 513. If no row has that Id either, the combo
                    // is left without a selection.
                    cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(ToolsShare.Nvl(_VchrTypeWindowScreen, "") + "3", 0m);
                }
            }

            #endregion

            // _DoNotSaveEveryOneRow starts from the setting, and the rules below can only force it
            // to 0. The final check reads it after all of them have run.
            _DoNotSaveEveryOneRow = HITCommonDic.SpecialSetting["Do_Not_Save_Every_One_Row"];
            EnableBtnFields(false);

            // Vchr_Type_Store_Effect comes from the Other values of the voucher type row selected
            // above, so SelectedItem is cast to that row. With serial numbers active and a nonzero
            // effect, the sign decides: a negative effect hides only the serials button column,
            // while a positive one forces row-by-row saving off and hides the serial description
            // fields, both Get buttons and the serial description column. With serials inactive or
            // an effect of 0, all of these are hidden.
            if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1 && (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) != 0))
            {
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnSerialsDGHeader")].Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    _DoNotSaveEveryOneRow = 0;

                    sp1spInvItmSerialDesc.Visibility = System.Windows.Visibility.Collapsed;
                    sp1txtInvItmSerialDesc.Visibility = System.Windows.Visibility.Collapsed;
                    btnGet.Visibility = System.Windows.Visibility.Collapsed;
                    btnGetOfflineSerial.Visibility = System.Windows.Visibility.Collapsed;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvItmSerialDesc")].Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                sp1spInvItmSerialDesc.Visibility = System.Windows.Visibility.Collapsed;
                sp1txtInvItmSerialDesc.Visibility = System.Windows.Visibility.Collapsed;
                btnGet.Visibility = System.Windows.Visibility.Collapsed;
                btnGetOfflineSerial.Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvItmSerialDesc")].Visibility = System.Windows.Visibility.Collapsed;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnSerialsDGHeader")].Visibility = System.Windows.Visibility.Collapsed;
            }

            // Screen or original type 52, or screen type 50, forces _DoNotSaveEveryOneRow to 0
            // when Active_Join_Inv_Vchr or ActiveCustomMadWeave is 1. Screen type 62 does the same
            // when Active_Join_Inv_InInv is 1. These rules only lower the value, so their order
            // relative to the serial rule does not change the result.
            if (_VchrTypeWindowScreen == 52
            || _VchrTypeIdOriginal == 52
            || _VchrTypeWindowScreen == 50)
            {
                if (HITCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1 ||
                    HITCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                {
                    _DoNotSaveEveryOneRow = 0;
                }
            }
            else if (_VchrTypeWindowScreen == 62)
            {
                if (HITCommonDic.SpecialSetting["Active_Join_Inv_InInv"] == 1)
                {
                    _DoNotSaveEveryOneRow = 0;
                }
            }

            // Expiry date and PNum fields and grid columns are made visible only when
            // ShowingExpiredDateOnlyInInwardInventory is 1, the selected voucher type has a
            // positive store effect, and its value is neither 53 nor 51. Nothing here hides them
            // in the other cases, so they keep whatever visibility they already had.
            if (HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1
            && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0
            && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) != 53 //Import 53
            && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m) != 51) //Issue Permition 51
            {
                sp1spInvdExpDate.Visibility = System.Windows.Visibility.Visible;
                sp1dtpInvdExpDate.Visibility = System.Windows.Visibility.Visible;

                sp1spInvdPNum.Visibility = System.Windows.Visibility.Visible;
                sp1txtInvdPNum.Visibility = System.Windows.Visibility.Visible;
                sp1spInvdOutQ.Visibility = System.Windows.Visibility.Visible;

                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1dtpInvdExpDate")].Visibility = System.Windows.Visibility.Visible;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdPNum")].Visibility = System.Windows.Visibility.Visible;
            }

            lblSavePackag.Visibility = System.Windows.Visibility.Collapsed;


            // When row-by-row saving is off, whether from the setting or forced by a rule above,
            // the Cancel button is hidden.
            if (_DoNotSaveEveryOneRow == 0)
            {
                btnCancel.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
