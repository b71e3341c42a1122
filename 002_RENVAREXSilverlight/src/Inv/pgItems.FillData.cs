/*
 * Loads one inventory item record into the pgItems editing page and controls which of its detail
 * fields are shown. FillData copies each entity property into the page's private fields and input
 * controls, replacing nulls with defaults through ToolsShare.Nvl. It then starts an asynchronous
 * GetRowOfItm service request keyed by _ItmMainId. FillMainData fills the main-item fields from an
 * entity; when _ItmMainIdScreen is nonzero it accepts only a main item whose order key begins with
 * _ItmOrderkeyScreen. VisibilityMyFields applies one visibility value to the detail controls, with
 * HITCommonDic.SpecialSetting switches able to override it group by group, and Each_Tick stops
 * myDispatcherTimer on its first tick.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {

        /// <summary>
        /// Copies the item entity onto the page: ids and keys go into private fields, and the rest
        /// goes into text boxes, combos, radio buttons and check boxes. Null numbers become 0 and
        /// null strings become empty. The method ends by firing a service call, so its work is only
        /// partly done when it returns.
        /// </summary>
        private void FillData(RENVAREX.Entities.OtherEntities.InvItemsEntity vItm)
        {

            // The loaded ids are copied into _OldItmId and _ItmMainIdFirstEditValue as well. Those
            // copies keep the loaded values if _ItmId or _ItmMainId are changed later on the page.
            _ItmId = ToolsShare.Nvl(vItm.Itm_Id, 0);
            _OldItmId = _ItmId;
            _ItmMainIdFirstEditValue = ToolsShare.Nvl(vItm.Itm_Main_Id, 0);

            txtItmNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
            txtItmNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
            txtItmNameE.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
            txtItmNumOrginal.Text = ToolsShare.Nvl(vItm.Itm_Num_Orginal, "");
            // Creation_Date passes through Tools.Char_To_Date before display, and a null result
            // shows as an empty date.
            dtpItmDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vItm.Creation_Date), "");
            // The label shows the item number and the name for the current language on two lines.
            // A language that is neither Arabic nor English leaves the label as it was.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameA.Text;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lblItemDesc.Content = txtItmNum.Text + "\n" + txtItmNameE.Text;
            }
            // _ItmMainId must be set before GetTreeViewItemMainItem runs on the next lines. The
            // service request at the end of the method also reads it.
            _ItmMainId = ToolsShare.Nvl(vItm.Itm_Main_Id, 0);
            _OldItmMainId = _ItmMainId;
            GetTreeViewItemMainItem();

            _ItmLevel = ToolsShare.Nvl(vItm.Itm_Level, 0);
            _ItmOrderkey = ToolsShare.Nvl(vItm.Itm_Orderkey, "");

            // Only flag values 1 and 2 are handled. A null, 0 or any other value leaves both radio
            // buttons, _CurrentMainFlag and _CorrectMainFlag as the previously loaded item left
            // them.
            if (ToolsShare.Nvl(vItm.Itm_Main_Flag, 0) == 1)
            {
                rdbItmMainFlagM.IsChecked = true;
                rdbItmMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vItm.Itm_Main_Flag, 0) == 2)
            {
                rdbItmMainFlagM.IsChecked = false;
                rdbItmMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }


            // Only the first four characters of the cancel date are shown. A value of ten
            // characters keeps its first four. A null value, or one of four characters or fewer,
            // shows as empty.
            txtItmCanceledDate.Text = ToolsShare.Nvl(vItm.Itm_Canceled_Date, "").Length > 4 ? ToolsShare.Nvl(vItm.Itm_Canceled_Date, "").Substring(0, 4) : "";
            // Only a stored 1 checks the box. Null, 0 and any other value clear it. The same
            // pattern is repeated for the collecting, balance, POS and Android flags below.
            if (ToolsShare.Nvl(vItm.Itm_Canceled_Flag, 0) == 1)
            {
                ckbItmCanceledFlag.IsChecked = true;
            }
            else
            {
                ckbItmCanceledFlag.IsChecked = false;
            }

            // A null id selects the value 0 in each combo.
            cmbComIdItemClass.SelectedValue = ToolsShare.Nvl(vItm.Com_Id_Item_Class, 0);
            cmbUnitId.SelectedValue = ToolsShare.Nvl(vItm.Unit_Id, 0);

            _ItmGrpId = ToolsShare.Nvl(vItm.Itm_Grp_Id, 0);
            // Scans the whole group list for the item's group id and shows the Arabic or English
            // group name. If no entry matches, the text box keeps its previous content. If several
            // entries match, the last one wins.
            foreach (RENVAREX.Entities.OtherEntities.ListOfCombo vReq in _lstGroup)
            {
                if (ToolsShare.Nvl(vReq.Id, 0) == ToolsShare.Nvl(_ItmGrpId, 0))
                {
                    txtItmGrpNameA.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(vReq.NameA, "") : ToolsShare.Nvl(vReq.NameE, "");
                }
            }

            // With the storing-unit setting on, the storing-unit combo shows the stored value.
            // With it off, the combo mirrors the item's main unit instead.
            if (HITCommonDic.SpecialSetting["Active_Storing_Unit"] == 1)
            {
                cmbUnitIdStor.SelectedValue = ToolsShare.Nvl(vItm.Unit_Id_Stor, 0);
            }
            else
            {
                cmbUnitIdStor.SelectedValue = ToolsShare.Nvl(vItm.Unit_Id, 0);
            }

            cmbTaxId.SelectedValue = ToolsShare.Nvl(vItm.Tax_Id, 0);

            // Percentages are formatted with CommonValues.DigitFormat, so a null shows as zero in
            // that format rather than as an empty box.
            txtItmAddAmntPercent.Text = ToolsShare.Nvl(vItm.Itm_Add_Amnt_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtItmDiscountPercent.Text = ToolsShare.Nvl(vItm.Itm_Discount_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent.Text = ToolsShare.Nvl(vItm.Itm_Profit_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtItmProfitPercent1.Text = ToolsShare.Nvl(vItm.Itm_Profit_Percent1, 0.0).ToString(CommonValues.DigitFormat);

            cmbBrndId.SelectedValue = ToolsShare.Nvl(vItm.Brnd_Id, 0);
            cmbCountryId.SelectedValue = ToolsShare.Nvl(vItm.Country_Id, 0);
            cmbItmPrint.SelectedValue = ToolsShare.Nvl(vItm.Itm_Print, 0);

            txtItmOrderLimit.Text = ToolsShare.Nvl(vItm.Itm_Order_Limit, 0.0).ToString(CommonValues.DigitFormat);
            txtItmPrintersNum.Text = ToolsShare.Nvl(vItm.Itm_Printers_Num, "");

            cmbStorId.SelectedValue = ToolsShare.Nvl(vItm.Stor_Id, 0);
            cmbInvStorRefId.SelectedValue = ToolsShare.Nvl(vItm.Inv_Stor_Ref_Id, 0);

            // NvlIntToBool maps the integer flag to a check state and falls back to unchecked for
            // null.
            ckbItmSpecialSearchFlag.IsChecked = ToolsShare.NvlIntToBool(vItm.Itm_Special_Search_Flag, false);
            ckbItmUseItsPrinterOnly.IsChecked = ToolsShare.NvlIntToBool(vItm.Itm_Use_Its_Printer_Only, false);

            if (ToolsShare.Nvl(vItm.Itm_Collecting_Item, 0) == 1)
            {
                ckbItmCollectingItem.IsChecked = true;
            }
            else
            {
                ckbItmCollectingItem.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Collecting_Item_Direct, 0) == 1)
            {
                ckbItmCollectingItemDirect.IsChecked = true;
            }
            else
            {
                ckbItmCollectingItemDirect.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Balance_Flag, 0) == 1)
            {
                ckbItmBalanceFlag.IsChecked = true;
            }
            else
            {
                ckbItmBalanceFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Stop_Pos_Flag, 0) == 1)
            {
                ckbItmStopPosFlag.IsChecked = true;
            }
            else
            {
                ckbItmStopPosFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Show_In_Pos_Flag, 0) == 1)
            {
                ckbItmShowInPosFlag.IsChecked = true;
            }
            else
            {
                ckbItmShowInPosFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Stop_Android_Flag, 0) == 1)
            {
                ckbItmStopAndroidFlag.IsChecked = true;
            }
            else
            {
                ckbItmStopAndroidFlag.IsChecked = false;
            }

            if (ToolsShare.Nvl(vItm.Itm_Show_In_Android_Flag, 0) == 1)
            {
                ckbItmShowInAndroidFlag.IsChecked = true;
            }
            else
            {
                ckbItmShowInAndroidFlag.IsChecked = false;
            }


            ckbItmZeroPriceFlag.IsChecked = ToolsShare.NvlIntToBool(vItm.Itm_Zero_Price_Flag, false);
            ckbItmStop.IsChecked = ToolsShare.NvlIntToBool(vItm.Itm_Stop, false);
            ckbItmWholesaleOffer.IsChecked = ToolsShare.NvlIntToBool(vItm.Itm_Wholesale_Offer, false);




            // The purchase voucher type combo follows the same rule as the other combos: a null id
            // selects 0.
            cmbVchrTypeIdPurchaseVia.SelectedValue = ToolsShare.Nvl(vItm.Vchr_Type_Id_Purchase_Via, 0);

            txtItmShelf.Text = ToolsShare.Nvl(vItm.Itm_Shelf, "");
            txtItmNote.Text = ToolsShare.Nvl(vItm.Itm_Note, "");
            txtItmDesc1.Text = ToolsShare.Nvl(vItm.Itm_Desc1, "");
            txtItmDesc2.Text = ToolsShare.Nvl(vItm.Itm_Desc2, "");
            txtItmDesc3.Text = ToolsShare.Nvl(vItm.Itm_Desc3, "");

            // Length, width, height, lost percent and face count are all shown through the same
            // digit format, so a null appears as zero.
            txtItmLength.Text = ToolsShare.Nvl(vItm.Itm_Length, 0.0).ToString(CommonValues.DigitFormat);
            txtItmWidth.Text = ToolsShare.Nvl(vItm.Itm_Width, 0.0).ToString(CommonValues.DigitFormat);
            txtItmHeight.Text = ToolsShare.Nvl(vItm.Itm_Height, 0.0).ToString(CommonValues.DigitFormat);
            txtItmItmLostPercent.Text = ToolsShare.Nvl(vItm.Itm_Itm_Lost_Percent, 0.0).ToString(CommonValues.DigitFormat);
            txtItmItmFaceNum.Text = ToolsShare.Nvl(vItm.Itm_Itm_Face_Num, 0.0).ToString(CommonValues.DigitFormat);
            cmbComIdCutterType.SelectedValue = ToolsShare.Nvl(vItm.Com_Id_Cutter_Type, 0);

            cmbComIdItemLevel.SelectedValue = ToolsShare.Nvl(vItm.Com_Id_Item_Level, 0);

            // A missing classification (null or 0) is replaced by 310. The value is written back
            // into vItm, so the caller's entity object is changed too, not just the combo.
            if (ToolsShare.Nvl(vItm.Com_Id_Classification, 0) == 0)
            {
                vItm.Com_Id_Classification = 310;
            }
            cmbComIdClassification.SelectedValue = ToolsShare.Nvl(vItm.Com_Id_Classification, 0);


            // Enabled_Flag defaults to 1 when null, unlike the other numeric fields, which default
            // to 0. Creation_Date is kept as its raw string here.
            _EnabledFlag = ToolsShare.Nvl(vItm.Enabled_Flag, 1);
            _CreationDate = ToolsShare.Nvl(vItm.Creation_Date, "");




            // A new service client is created and subscribed on every call. The reply is handled
            // later by GetRowOfItm_Completed on its own thread of events, so anything that handler
            // sets is not yet in place when FillData returns.
            RENVAREX.Silverlight.InvItemsService.svcItemsClient svcItems = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.InvItemsService.svcItemsClient>();
            svcItems.GetRowOfItmCompleted += new EventHandler<RENVAREX.Silverlight.InvItemsService.GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
            svcItems.GetRowOfItmAsync(_ItmMainId, "ItmMainNum", "ItmMainNum");
        }

        /// <summary>
        /// Loads a main item's id, number, name and order key into the main-item fields. The name
        /// always goes into txtItmMainNameA, whichever language is active.
        /// </summary>
        private void FillMainData(RENVAREX.Entities.OtherEntities.InvItemsEntity vItm)
        {

            // With no screen-level main item set, any entity passed in is accepted as the main
            // item.
            if (_ItmMainIdScreen == 0)
            {
                _ItmMainId = ToolsShare.Nvl(vItm.Itm_Id, 0);
                _OldItmMainId = _ItmMainId;

                txtItmMainNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
                }
                _OrderKeyMain = ToolsShare.Nvl(vItm.Itm_Orderkey, "");

            }
            else if (_ItmMainIdScreen != 0)
            {
                // The ordinal prefix test keeps the main item inside the branch chosen on screen.
                // For example, with _ItmOrderkeyScreen "01", an item keyed "0103" is accepted,
                // while one keyed "0203" is rejected and the fields are cleared.
                if (ToolsShare.Nvl(vItm.Itm_Orderkey, "").StartsWith(_ItmOrderkeyScreen, StringComparison.Ordinal))
                {
                    _ItmMainId = ToolsShare.Nvl(vItm.Itm_Id, 0);
                    _OldItmMainId = _ItmMainId;

                    txtItmMainNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
                    }
                    _OrderKeyMain = ToolsShare.Nvl(vItm.Itm_Orderkey, "");
                }
                else
                {
                    // A rejected item clears the id, the order key and both text boxes.
                    // _OldItmMainId keeps its previous value here.
                    _ItmMainId = 0;
                    _OrderKeyMain = "";

                    txtItmMainNum.Text = "";
                    txtItmMainNameA.Text = "";
                }
            }

        }

        /// <summary>
        /// Sets the detail controls to vValue one group at a time. Several SpecialSetting switches
        /// force a group to Collapsed or leave it untouched instead.
        /// </summary>
        private void VisibilityMyFields(Visibility vValue)
        {
            lblComIdItemClass.Visibility = vValue;
            cmbComIdItemClass.Visibility = vValue;

            lblUnitId.Visibility = vValue;
            cmbUnitId.Visibility = vValue;

            // When the storing-unit setting is 0, its label and combo stay collapsed whatever
            // vValue is.
            if (HITCommonDic.SpecialSetting["Active_Storing_Unit"] == 0)
            {
                lblUnitIdStor.Visibility = Visibility.Collapsed;
                cmbUnitIdStor.Visibility = Visibility.Collapsed;
            }
            else
            {
                lblUnitIdStor.Visibility = vValue;
                cmbUnitIdStor.Visibility = vValue;
            }

            // The additional-amount field changes only when one of the two invoice settings is on.
            // Otherwise its visibility is not touched here at all.
            if ((HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1 || HITCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1))
            {
                lblItmAddAmntPercent.Visibility = vValue;
                txtItmAddAmntPercent.Visibility = vValue;
            }

            lblItmGrp.Visibility = vValue;
            txtItmGrpNameA.Visibility = vValue;
            btnSearchItmGrpNameA.Visibility = vValue;

            lblTaxId.Visibility = vValue;
            cmbTaxId.Visibility = vValue;

            ckbItmCanceledFlag.Visibility = vValue;
            txtItmCanceledDate.Visibility = vValue;

            lblItmDiscountPercent.Visibility = vValue;
            txtItmDiscountPercent.Visibility = vValue;

            lblItmProfitPercent.Visibility = vValue;
            txtItmProfitPercent.Visibility = vValue;

            lblItmProfitPercent1.Visibility = vValue;
            txtItmProfitPercent1.Visibility = vValue;


            lblBrndId.Visibility = vValue;
            cmbBrndId.Visibility = vValue;

            lblCountryId.Visibility = vValue;
            cmbCountryId.Visibility = vValue;

            btnDocuments.Visibility = vValue;

            ckbItmSpecialSearchFlag.Visibility = vValue;
            ckbItmUseItsPrinterOnly.Visibility = vValue;

            lblComIdClassification.Visibility = vValue;
            cmbComIdClassification.Visibility = vValue;

            lblItmOrderLimit.Visibility = vValue;
            txtItmOrderLimit.Visibility = vValue;

            lblItmPrint.Visibility = vValue;
            txtItmPrintersNum.Visibility = vValue;

            ckbItmCollectingItem.Visibility = vValue;
            ckbItmCollectingItemDirect.Visibility = vValue;

            ckbItmBalanceFlag.Visibility = vValue;
            ckbItmStopPosFlag.Visibility = vValue;
            // When the setting is on, this check box is shown inversely: it is collapsed when
            // vValue is Visible and visible for any other value. When the setting is off, it is
            // always collapsed. The Android check box below follows the same rule under its own
            // setting.
            if (HITCommonDic.SpecialSetting["POS_ItmShowInPosAndroidFlag"] == 1)
            {
                if (vValue == Visibility.Visible)
                {
                    ckbItmShowInPosFlag.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ckbItmShowInPosFlag.Visibility = Visibility.Visible;
                }
            }
            else
            {
                ckbItmShowInPosFlag.Visibility = Visibility.Collapsed;
            }


            if (HITCommonDic.SpecialSetting["XC_ItmShowInPosAndroidFlag"] == 1)
            {
                if (vValue == Visibility.Visible)
                {
                    ckbItmShowInAndroidFlag.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ckbItmShowInAndroidFlag.Visibility = Visibility.Visible;
                }
            }
            else
            {
                ckbItmShowInAndroidFlag.Visibility = Visibility.Collapsed;
            }

            // The zero-price, stop and wholesale check boxes simply follow vValue, with no setting
            // involved.
            ckbItmZeroPriceFlag.Visibility = vValue;
            ckbItmStop.Visibility = vValue;
            ckbItmWholesaleOffer.Visibility = vValue;

            lblVchrTypeIdPurchaseVia.Visibility = vValue;
            cmbVchrTypeIdPurchaseVia.Visibility = vValue;


            ckbItmStopAndroidFlag.Visibility = vValue;

            lblItmShelf.Visibility = vValue;
            txtItmShelf.Visibility = vValue;

            lblItmNote.Visibility = vValue;
            txtItmNote.Visibility = vValue;

            lblItmDesc1.Visibility = vValue;
            txtItmDesc1.Visibility = vValue;

            lblItmDesc2.Visibility = vValue;
            txtItmDesc2.Visibility = vValue;

            lblItmDesc3.Visibility = vValue;
            txtItmDesc3.Visibility = vValue;

            // Length and width appear when either dimension setting is 1. Height appears only with
            // the height-count setting. With both settings off, all three are collapsed.
            if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
            {
                lblItmLength.Visibility = vValue;
                txtItmLength.Visibility = vValue;

                lblItmWidth.Visibility = vValue;
                txtItmWidth.Visibility = vValue;

                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    lblItmHeight.Visibility = vValue;
                    txtItmHeight.Visibility = vValue;
                }
            }
            else
            {
                lblItmLength.Visibility = Visibility.Collapsed;
                txtItmLength.Visibility = Visibility.Collapsed;

                lblItmWidth.Visibility = Visibility.Collapsed;
                txtItmWidth.Visibility = Visibility.Collapsed;

                lblItmHeight.Visibility = Visibility.Collapsed;
                txtItmHeight.Visibility = Visibility.Collapsed;
            }


            // The weave block runs after the dimension block, so turning this setting on shows
            // width again even when both dimension settings are 0.
            if (HITCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
            {
                lblItmItmLostPercent.Visibility = vValue;
                txtItmItmLostPercent.Visibility = vValue;

                lblItmItmFaceNum.Visibility = vValue;
                txtItmItmFaceNum.Visibility = vValue;

                lblComIdCutterType.Visibility = vValue;
                cmbComIdCutterType.Visibility = vValue;

                lblItmWidth.Visibility = vValue;
                txtItmWidth.Visibility = vValue;
            }
            else
            {
                lblItmItmLostPercent.Visibility = Visibility.Collapsed;
                txtItmItmLostPercent.Visibility = Visibility.Collapsed;

                lblItmItmFaceNum.Visibility = Visibility.Collapsed;
                txtItmItmFaceNum.Visibility = Visibility.Collapsed;

                lblComIdCutterType.Visibility = Visibility.Collapsed;
                cmbComIdCutterType.Visibility = Visibility.Collapsed;

                // Collapses width and height again when both dimension settings are 0. This
                // repeats the earlier result for this branch.
                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 0 && HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 0)
                {
                    lblItmWidth.Visibility = Visibility.Collapsed;
                    txtItmWidth.Visibility = Visibility.Collapsed;

                    lblItmHeight.Visibility = Visibility.Collapsed;
                    txtItmHeight.Visibility = Visibility.Collapsed;
                }

                // The store and store-reference pairs are mutually exclusive, and the setting
                // decides which one follows vValue. Both pairs are set only when the weave setting
                // is off; with it on, their visibility is left unchanged.
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    lblInvStorRefId.Visibility = vValue;
                    cmbInvStorRefId.Visibility = vValue;

                    lblStorId.Visibility = Visibility.Collapsed;
                    cmbStorId.Visibility = Visibility.Collapsed;
                }
                else
                {
                    lblStorId.Visibility = vValue;
                    cmbStorId.Visibility = vValue;

                    lblInvStorRefId.Visibility = Visibility.Collapsed;
                    cmbInvStorRefId.Visibility = Visibility.Collapsed;
                }
            }


            // The row button, the grid and its scroll viewer, and tabs 2 to 10 all follow vValue
            // with no setting override.
            btnAddRow.Visibility = vValue;
            sv1.Visibility = vValue;
            dg1.Visibility = vValue;
            ItmTab2.Visibility = vValue;
            ItmTab3.Visibility = vValue;
            ItmTab4.Visibility = vValue;
            ItmTab5.Visibility = vValue;
            ItmTab6.Visibility = vValue;
            ItmTab7.Visibility = vValue;
            ItmTab8.Visibility = vValue;
            ItmTab9.Visibility = vValue;
            ItmTab10.Visibility = vValue;

        }

        /// <summary>
        /// Stops myDispatcherTimer on its first tick, so each Start of that timer produces exactly
        /// one tick.
        /// </summary>
        public void Each_Tick(Object o, EventArgs sender)
        {
            // Stop the timer
            myDispatcherTimer.Stop();
        }
    }
}
