/*
 * Sets the visible text of the clearance-bill page's labels, check boxes, buttons, tab headers and
 * data-grid column headers. There are two passes. The first pass branches on the
 * ActivateShipmentGoods special setting and, for shipment screens, on _ScreenPerm; these texts go
 * through TransStruct.SelectTrans. The second pass branches on _Lng and assigns hard-coded Arabic
 * or English strings directly. Because the second pass runs after the first, any control that both
 * passes touch ends up with the language-branch text. Grid headers in dg1, dg2 and dg3 are
 * addressed by column name through Tools.GetColIndexFromColName, not by fixed position.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ComponentModel;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
        /// <summary>
        /// Reads the language in _Lng and the setting dictionary when it runs, so it must run after
        /// those are set and after the named controls and grid columns exist. Running it again
        /// simply overwrites the same properties.
        /// </summary>
        private void LanguageTranslation()
        {
            // The setting is compared with exactly 1. Any other value, such as 0, takes the
            // customs-clearance branch below.
            if (HITCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                // Each call passes an object holding both the Arabic and English text, plus the
                // string "LanguageTranslation" as its second argument. The choice of text is left
                // to TransStruct.SelectTrans.
                lblCustId.Content = TransStruct.SelectTrans(new TransStruct { Ar = "المركز", En = "Center" }, "LanguageTranslation");
                // _ScreenPerm selects which shipment document the page stands for. If it matches
                // none of the three menu keys, lblFrmName is not assigned here and keeps whatever
                // content it already had.
                if (_ScreenPerm == "mnuShipmentBill")
                {
                    lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "فاتورة شحن", En = "Shipment bill" }, "LanguageTranslation");
                }
                else if (_ScreenPerm == "mnuShipmentQuotation")
                {
                    lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "عرض سعر شحن", En = "Shipment Quotation" }, "LanguageTranslation");
                }
                else if (_ScreenPerm == "mnuShipmentDraftBill")
                {
                    lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "مسودة فاتورة", En = "Draft Bill" }, "LanguageTranslation");
                }
                // This value survives only when _Lng is neither Arabic nor English, because both
                // language branches below assign lblClrRefUnloading again.
                lblClrRefUnloading.Content = TransStruct.SelectTrans(new TransStruct { Ar = "دولة التنزيل", En = "Unloading country" }, "LanguageTranslation");
            }
            else
            {
                // Non-shipment mode labels the page as a customs clearance bill. No _ScreenPerm
                // check is made here, so every screen key gets the same title.
                lblCustId.Content = TransStruct.SelectTrans(new TransStruct { Ar = "المركز الجمركي", En = "Customs center" }, "LanguageTranslation");
                lblFrmName.Content = TransStruct.SelectTrans(new TransStruct { Ar = "فاتورة تخليص", En = "Clearance bill" }, "LanguageTranslation");
                // As in the shipment branch, this value is overwritten by either language branch
                // further down.
                lblClrRefUnloading.Content = TransStruct.SelectTrans(new TransStruct { Ar = "مكان التفريغ", En = "Discharge location" }, "LanguageTranslation");
            }
            // Only Arabic and English are handled. For any other _Lng value, none of the
            // assignments below run, and only the three controls from the first pass get text.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                // The Arabic branch sets the header-area labels, the form buttons, the tab headers
                // and the three grids in one block. The text is assigned as plain strings without
                // going through TransStruct.
                lblClrRefPaymentTerm.Content = ("شروط الدفع");
                lblClrRefValidity.Content = ("صلاحية العقد");
                lblClrRefTransitTime.Content = ("مدة النقل");
                lblClrRefCarrier.Content = ("الناقل");
                // lblClrRefLoading is assigned again further down with the same text, so the later
                // assignment has no visible effect.
                lblClrRefLoading.Content = ("دولة التحميل");
                lblClrRefLoadingAddresse.Content = ("عنوان التحميل");
                lblClrRefPod.Content = ("ميناء التفريغ");
                lblClrRefPol.Content = ("ميناء التحميل");
                // This runs after the ActivateShipmentGoods block, so in Arabic this text replaces
                // both earlier choices for lblClrRefUnloading.
                lblClrRefUnloading.Content = ("دولة التنزيل");
                lblShipRefIdIncoterms.Content = ("شروط الشحن");
                lblShipRefIdService.Content = ("نوع الخدمة");
                lblClrRefTarget.Content = ("تسعيرة");
                lblClrRefCost.Content = ("كلفة");
                lblClrRefSelling.Content = ("سعر البيع");
                lblAccIdCashAccount.Content = ("الحساب النقدي");
                lblBrnchId.Content = ("الفرع");
                lblClrRefNum.Content = ("رقم الاشارة");
                lblAccNum.Content = ("رقم الحساب");
                lblClrRefDecNum.Content = ("رقم البيان");
                lblClrRefBillOfLading.Content = ("البوليصة");
                lblClrRefPhone.Content = ("تلفون");
                lblBlNote.Content = ("ملاحظات");
                lblBlNum.Content = ("رقم الفاتورة");
                lblClrRefDate.Content = ("تاريخها");
                lblAccNameA.Content = ("اسم الحساب");
                lblClrRefDecType.Content = ("نوع البيان");
                lblClrRefBillOfLadingSub.Content = ("البوليصة الفرعية");
                lblClrRefForwarder.Content = ("المرسل");
                ckbBlTransFlag.Content = ("مرحل");
                ckbBlIsWithForeignCurrencyFlag.Content = ("بالعملة الاجنبية");
                lblBlIsWithForeignCurrencyFlag.Content = (": العملة/ المعامل");
                lblBlDate.Content = ("التاريخ");
                lblWhFzNumWaiver.Content = ("رقم إخراج حرة تنازل");
                lblBlAttached.Content = ("المرفقات");
                lblWhFzNum.Content = ("رقم إخراج حرة");
                lblWhNum.Content = ("رقم مطالبة");
                lblClrRefDecYear.Content = ("السنه");
                lblClrRefDecDate.Content = ("تاريخه");
                lblClrRefTrucksNum.Content = ("رقم السيارة");
                lblClrRefConsignee.Content = ("المرسل اليه");
                lblClrRefSource.Content = ("المنشأ");
                // ItmTab1 through ItmTab4 are the page's tab headers. ItmTab3 and ItmTab4 are set
                // further down, next to the controls and grids they hold.
                ItmTab1.Header = ("اساسية");
                ItmTab2.Header = ("فرعي");
                lblBlExNet.Content = ("المصاريف");
                lblBlProfitNet.Content = ("الربح");
                lblBlTotal.Content = ("المجموع");
                lblBlNet.Content = ("الاجمالي");
                // btltxtBlNote2 is a text element, so it is set through Text rather than Content
                // like the labels.
                btltxtBlNote2.Text = ("ملاحظات");
                lblClrRefNumOfPackags.Content = ("عدد الطرود");
                lblClrRefWeight.Content = ("الوزن");
                lblClrRefGoodsDscrption.Content = ("وصف البضاعة");
                // Second assignment to lblClrRefLoading in this branch. It carries the same text
                // as the first one.
                lblClrRefLoading.Content = ("دولة التحميل");
                lblClrRefUnloadingAddresse.Content = ("عنوان التنزيل");
                lblClrRefArrivedDate.Content = ("تاريخ الوصول");
                lblClrRefLeftDate.Content = ("تاريخ المغادرة");
                lblClrRefReceiptGoodsDate.Content = ("تاريخ استلام البضائع");
                lblClrRefNumOfContainers.Content = ("عدد الحاويات");
                btlNew.Text = ("جديد");
                btlEdit.Text = ("تعديل");
                btlSave.Text = ("حفظ");
                btlCancel.Text = ("الغاء");
                btlDelete.Text = ("حذف");
                btlSearch.Text = ("بحث");
                btlPrint.Text = ("طباعة");
                btlImgViewer.Text = ("الوثائق");
                txbOpenInv.Text = ("إلى فاتورة");
                // Each dg1 header is found by passing the grid and a column name to
                // Tools.GetColIndexFromColName, and the result is used as the index into Columns.
                // The name strings must match the grid's column names, or the lookup will not
                // reach the intended column.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldSelling")].Header = ("سعر البيع");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Header = ("الكلفة");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")].Header = ("المبلغ");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFAmount")].Header = ("المبلغ اجنبي");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldDiscount")].Header = ("الخصم");
                // In Arabic the description header goes on the dg1txtClrCodNameA column. The
                // English branch sets the dg1txtClrCodNameE column instead, so each language
                // labels its own column.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameA")].Header = ("الوصف");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNote")].Header = ("الملاحظات");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNote2")].Header = ("الملاحظات2");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldRcptNum")].Header = ("رقم الوصل");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldWeight")].Header = ("الوزن");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldBoxs")].Header = ("عدد الطرود");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumExCredit")].Header = ("رقم ح الدافع للمصروف");
                // In the same way, the Arabic branch labels dg1txtAccNameAExCredit, while the
                // English branch labels dg1txtAccNameEExCredit.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Header = ("اسم ح الدافع للمصروف");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Header = ("المصروف");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFExpenses")].Header = ("المصروف اجنبي");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNoteEx")].Header = ("ملاحظات المصروف");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldVchrDateExCredit")].Header = ("تاريخ المصروف");
                // dg1btnClearExpensesDet is a button column, and only its header text is changed
                // here.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClearExpensesDet")].Header = ("تفاصيل");
                // The sp2 labels below belong to the entry panel of the third tab. dg2 holds that
                // tab's rows, and its headers mirror the panel labels one for one.
                ItmTab3.Header = ("فرعي2");
                txbAddRow2.Text = ("اضافة");
                sp2lblGoodsDetContNum.Content = ("رقم الحاوية");
                sp2lblShipRefIdCntType.Content = ("نوع الحاوية");
                sp2lblShipRefIdCntSize.Content = ("حجم الحاوية");
                sp2lblGoodsDetQuantity.Content = ("الكمية");
                sp2lblUnitId.Content = ("الوحدة");
                sp2lblGoodsDetGrossWeight.Content = ("الوزن الاجمالي");
                sp2lblGoodsDetLength.Content = ("الطول");
                sp2lblGoodsDetWidth.Content = ("العرض");
                sp2lblGoodsDetHeight.Content = ("الارتفاع");
                sp2lblGoodsDetCbm.Content = ("CBM");
                sp2lblGoodsDetCw.Content = ("C.W");
                // dg2 starts with its delete and edit button columns, followed by the goods-detail
                // value columns.
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")].Header = ("حذف");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEditDGHeader")].Header = ("تعديل");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetContNum")].Header = ("رقم الحاوية");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntType")].Header = ("نوع الحاوية");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntSize")].Header = ("حجم الحاوية");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetQuantity")].Header = ("الكمية");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtUnitId")].Header = ("الوحدة");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetGrossWeight")].Header = ("الوزن الاجمالي");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetLength")].Header = ("الطول");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetWidth")].Header = ("العرض");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetHeight")].Header = ("الارتفاع");
                // CBM and C.W are written identically in both branches.
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCbm")].Header = ("CBM");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCw")].Header = ("C.W");
                // The fourth tab has a smaller panel, with only the departure and arrival dates
                // for sp3 and dg3.
                ItmTab4.Header = ("فرعي3");
                txbAddRow3.Text = ("اضافة");
                sp3lblVslSchdLeftDate.Content = ("تاريخ المغادرة");
                sp3lblVslSchdArrivedDate.Content = ("تاريخ الوصول");
                // dg3 has its delete and edit button columns plus the two date columns.
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnDelDGHeader")].Header = ("حذف");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnEditDGHeader")].Header = ("تعديل");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtVslSchdLeftDate")].Header = ("تاريخ المغادرة");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtVslSchdArrivedDate")].Header = ("تاريخ الوصول");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                // The English branch covers the same controls as the Arabic branch, but in a
                // different order and with a few extra or repeated assignments. Where a control is
                // assigned twice, the later line is what the user sees.
                lblClrRefPaymentTerm.Content = ("Payment term");
                lblClrRefValidity.Content = ("Validity");
                lblClrRefTransitTime.Content = ("Transit time");
                lblClrRefCarrier.Content = ("Carrier");
                // Overwritten by the assignment to lblClrRefLoading further down in this branch,
                // so English shows the later, shorter text.
                lblClrRefLoading.Content = ("Loading country");
                lblClrRefLoadingAddresse.Content = ("Loading addres");
                lblClrRefPod.Content = ("POD");
                lblClrRefPol.Content = ("POL");
                // Overwritten later in this branch by the assignment to
                // lblClrRefUnloadingAddresse, so this text never stays on screen.
                lblClrRefUnloadingAddresse.Content = ("Unloading addres");


                // The incoterms and service-type labels are set in both branches with no
                // dependence on the ActivateShipmentGoods setting.
                lblShipRefIdIncoterms.Content = ("Incoterms");
                lblShipRefIdService.Content = ("Service type");

                lblClrRefTarget.Content = ("Target");
                lblClrRefCost.Content = ("Cost");
                lblClrRefSelling.Content = ("Selling");
                lblAccIdCashAccount.Content = ("Cash account");
                lblBrnchId.Content = ("Branch");
                lblClrRefNum.Content = ("Ref no");
                lblAccNum.Content = ("Account no");
                lblClrRefDecNum.Content = ("declarat no");
                lblClrRefBillOfLading.Content = ("Bill of lading");
                lblClrRefPhone.Content = ("Phone");
                lblBlNote.Content = ("Note");
                lblBlNum.Content = ("Bill no");
                lblClrRefDate.Content = ("Ref date");
                lblAccNameA.Content = ("Account name");
                lblClrRefDecType.Content = ("declarat type");
                lblClrRefBillOfLadingSub.Content = ("Sub bill of lading");
                lblClrRefForwarder.Content = ("Forwarder");
                // ckbBlTransFlag is a check box, so its caption is set through Content like the
                // labels.
                ckbBlTransFlag.Content = ("Transed");
                lblBlDate.Content = ("Date");
                lblWhFzNumWaiver.Content = ("Free zone waiver no");
                lblBlAttached.Content = ("Attached");
                lblWhFzNum.Content = ("Free zone export no");
                lblWhNum.Content = ("Claim no");
                lblClrRefDecYear.Content = ("Year");
                lblClrRefDecDate.Content = ("Declarat date");
                lblClrRefTrucksNum.Content = ("Truck no");
                lblClrRefConsignee.Content = ("Consignee");
                lblClrRefSource.Content = ("Source");
                ItmTab1.Header = ("Main");
                ItmTab2.Header = ("Sub");
                lblBlExNet.Content = ("Expenses");
                lblBlProfitNet.Content = ("profit");
                lblBlTotal.Content = ("Total");
                lblBlNet.Content = ("Net");
                btltxtBlNote2.Text = ("Note");
                lblClrRefNumOfPackags.Content = ("Packags#");
                lblClrRefWeight.Content = ("Weight");
                lblClrRefGoodsDscrption.Content = ("Goods dscrption");
                // This second lblClrRefLoading assignment is the one left on screen in English.
                lblClrRefLoading.Content = ("Load cntry");
                // As in Arabic, this replaces the text set for lblClrRefUnloading in the
                // ActivateShipmentGoods block.
                lblClrRefUnloading.Content = ("Unload cntry");
                lblClrRefUnloadingAddresse.Content = ("Unload addres");
                lblClrRefArrivedDate.Content = ("Arrived date");
                lblClrRefLeftDate.Content = ("Left date");
                lblClrRefReceiptGoodsDate.Content = ("Receipt goods date");
                lblClrRefNumOfContainers.Content = ("Containers#");
                // The foreign-currency check box and its companion label are set here, near the
                // end of the label block. In the Arabic branch they are set earlier, but the
                // resulting texts do not depend on that order.
                ckbBlIsWithForeignCurrencyFlag.Content = ("With F Currency");
                lblBlIsWithForeignCurrencyFlag.Content = (":Currency/Rate");
                // The form button captions are shorter in English, for example Cncl, Del, Srch and
                // Prnt.
                btlNew.Text = ("New");
                btlEdit.Text = ("Edit");
                btlSave.Text = ("Save");
                btlCancel.Text = ("Cncl");
                btlDelete.Text = ("Del");
                btlSearch.Text = ("Srch");
                btlPrint.Text = ("Prnt");
                btlImgViewer.Text = ("Doc");
                txbOpenInv.Text = ("ToBill");
                // Same name-based header lookup as in the Arabic branch. Only the header strings
                // and the two name-language columns differ.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldSelling")].Header = ("Selling");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldCost")].Header = ("Cost");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldAmount")].Header = ("Amount");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFAmount")].Header = ("Amount F");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldDiscount")].Header = ("Discount");
                // Uses the E-suffixed column name. In English, the A-suffixed description column
                // set by the Arabic branch is not given a header here.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtClrCodNameE")].Header = ("Description");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNote")].Header = ("Note");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNote2")].Header = ("Note2");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldRcptNum")].Header = ("Voucher number");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldWeight")].Header = ("Weight");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldBoxs")].Header = ("Boxs");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumExCredit")].Header = ("Acc expenses credit no");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")].Header = ("Acc expenses credit name");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Header = ("Expenses");
                // dg1txtBldFExpenses receives the same header text as dg1txtBldExpenses in
                // English. In Arabic the two headers differ.
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldFExpenses")].Header = ("Expenses");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNoteEx")].Header = ("Expenses note");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldVchrDateExCredit")].Header = ("Expenses data");
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClearExpensesDet")].Header = ("Details");
                // The tab, panel and dg2 texts from here on follow the same structure as the
                // Arabic branch.
                ItmTab3.Header = ("Sub2");
                txbAddRow2.Text = ("Add");
                sp2lblGoodsDetContNum.Content = ("Container#");
                sp2lblShipRefIdCntType.Content = ("Container code type");
                sp2lblShipRefIdCntSize.Content = ("Container code size");
                sp2lblGoodsDetQuantity.Content = ("Quantity");
                sp2lblUnitId.Content = ("Unit");
                sp2lblGoodsDetGrossWeight.Content = ("Gross weight");
                sp2lblGoodsDetLength.Content = ("Length");
                sp2lblGoodsDetWidth.Content = ("Width");
                sp2lblGoodsDetHeight.Content = ("Height");
                sp2lblGoodsDetCbm.Content = ("CBM");
                sp2lblGoodsDetCw.Content = ("C.W");
                // The dg2 button-column headers reuse the short Del and Edit captions of the form
                // buttons.
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnDelDGHeader")].Header = ("Del");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2btnEditDGHeader")].Header = ("Edit");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetContNum")].Header = ("Container#");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntType")].Header = ("Container code type");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtShipRefIdCntSize")].Header = ("Container code size");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetQuantity")].Header = ("Quantity");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtUnitId")].Header = ("Unit");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetGrossWeight")].Header = ("Gross weight");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetLength")].Header = ("Length");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetWidth")].Header = ("Width");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetHeight")].Header = ("Height");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCbm")].Header = ("CBM");
                dg2.Columns[Tools.GetColIndexFromColName(dg2, "dg2txtGoodsDetCw")].Header = ("C.W");
                // The fourth-tab panel and dg3 close the English branch, matching the last Arabic
                // assignments.
                ItmTab4.Header = ("Sub3");
                txbAddRow3.Text = ("Add");
                sp3lblVslSchdLeftDate.Content = ("Left date");
                sp3lblVslSchdArrivedDate.Content = ("Arrived date");
                // After these four dg3 headers the method returns. There is no fallback language
                // text.
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnDelDGHeader")].Header = ("Del");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3btnEditDGHeader")].Header = ("Edit");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtVslSchdLeftDate")].Header = ("Left date");
                dg3.Columns[Tools.GetColIndexFromColName(dg3, "dg3txtVslSchdArrivedDate")].Header = ("Arrived date");
            }
        }
    }
}
