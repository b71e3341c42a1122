/*
 * Looks up an item for the current invoice detail row and fills the row from the server's answer.
 * Pressing Enter in the serial box starts a serial-number lookup. Three completion handlers take
 * lookup results by item number, by barcode and by serial number. Each one first checks the answer
 * with IsErrorEntity, then sets the shared row state (_ItmId, _ComIdClassification,
 * _OneNotRoundedInvoicesDItems) and the row text boxes. It then asks GetItemDetailsAsync for the
 * rest of the item, and that answer goes to GetItemDetails_Completed. _ItmId must be set before
 * that request, because the request sends it.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.FixStrings;
using DataGrid = System.Windows.Controls.DataGrid;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using MessageBox = System.Windows.MessageBox;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Handles a key in the serial box. It acts only on Enter. Text that is empty or only
        /// whitespace is ignored, because of the Trim before the length check.
        /// </summary>
        void sp1txtInvItmSerialDesc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter || sp1txtInvItmSerialDesc.Text.Trim().Length <= 0) return;
            // Validation is raised on the serial box and on the voucher date first. If the summary
            // then shows any error, the method stops before any service call or busy state.
            sp1txtInvItmSerialDesc.RaiseValidationError();
            dtpInvVchrDate.RaiseValidationErrorDtp();
            if (validationSummary.HasDisplayedErrors)
                return;
            //بحث عما اذا كان هناك صف يحتوي على الرقم المدخل بالليست اليوزر
            if (_ObsInvoicesDItems != null && _ObsInvoicesDItems.Count(c => c.Inv_Itm_Serial_Desc == sp1txtInvItmSerialDesc.Text) > 0)
            {
                // A serial that already sits on a row (an exact, untrimmed match) is not looked up
                // again. Focus goes back with the text selected so the user can type over it.
                sp1txtInvItmSerialDesc.Focus();
                sp1txtInvItmSerialDesc.SelectAll();
                return;
            }
            // The busy indicator goes up here. GetItmSubFromSerialNum_Completed lowers it on each
            // exit where it does not start a new request.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // A new client is made for each lookup, and the completion handler is attached before
            // the async call so the answer is not missed.
            var svcInvoices = HitWcfFactory.Create<svcInvoicesClient>();
            svcInvoices.GetItmSubFromSerialNumCompleted += GetItmSubFromSerialNum_Completed;
            // Picks the store for the lookup. The detail-row store combo is used when Appear_Store
            // is 1, or when AppearStoreJustInSalesInvoice52 is 1 and the screen or original
            // voucher type is 52, but not on screens 84 or 63. Example: Appear_Store 0, the 52
            // setting 1 and screen 52 uses the detail store. Appear_Store 1 on screen 84 uses the
            // header store.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || ((HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))))
            {
                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)//المخالفات والعجوزات
                {
                    // This return stops the header-store call below from also running.
                    svcInvoices.GetItmSubFromSerialNumAsync(sp1txtInvItmSerialDesc.Text.Nvl(""), sp1cmbStorIdDetails.SelectedValue.Nvl(decimal.Zero));
                    return;
                }
            }
            // Fallback for every other case: the lookup uses the header store combo, with 0 when
            // nothing is selected.
            svcInvoices.GetItmSubFromSerialNumAsync(sp1txtInvItmSerialDesc.Text.Nvl(""), cmbStorId.SelectedValue.Nvl(decimal.Zero));
        }
        /// <summary>
        /// Takes the item-number lookup result, a list of matches. Exactly one match fills the row.
        /// Zero or several open the search or just end, depending on a setting.
        /// </summary>
        void GetItmSubFromItmNum_Completed(object sender, GetItmSubFromItmNumCompletedEventArgs e)
        {
            try
            {
                // IsErrorEntity is applied to the first element, or to the default when the list
                // is empty. Any text other than "CONTINUE" is shown to the user after the busy
                // counter and indicator are cleared.
                string message = e.Result.FirstOrDefault().IsErrorEntity();
                if (message != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch
            {
                // If the check throws, the busy state is cleared first so the page is not left
                // locked, and then the exception goes on up.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // Only a single match is used directly. An empty list or several matches go to the
            // else branch.
            if (e.Result.Count == 1)
            {
                //اذا كان سيريال اجباري ولم يكتف المستخدم بادخال رقم انشائي فقط
                if (sp1txtInvItmSerialDesc.Visibility == Visibility.Visible && ((e.Result[0].Com_Id_Classification.Nvl(decimal.Zero) == 308) && sp1txtInvItmSerialDesc.Text.Trim().Length == 0))
                {
                    // btnCancelRow_Click is called with null sender and args to clear the row
                    // being entered. The busy indicator is lowered after it.
                    MessageBox.Show(HITMessages.This_is_serial_item);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                //اريد التحقق مما اذا كان هذا الصنف انجاز مباشر وانه تحركات مخزنية راجعة ام صادرة مباشرة ام لا
                if (e.Result[0].Itm_Collecting_Item_Direct.Nvl(0) == 1 && ((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0) > 0)
                {
                    MessageBox.Show(HITMessages.ItemsCollectDirect);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                // These page fields are read by the details request below, so they must be set
                // before it.
                _ItmId = e.Result[0].Itm_Id;
                _ComIdClassification = e.Result[0].Com_Id_Classification;
                _OneNotRoundedInvoicesDItems.Itm_Num = e.Result[0].Itm_Num.Nvl("");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = e.Result[0].Itm_Num_Orginal.Nvl("");
                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;
                // Only the name field for the current language is filled and shown. The other name
                // field keeps its previous value.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = e.Result[0].Itm_Name_A.Nvl("");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E = e.Result[0].Itm_Name_E.Nvl("");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                }
                // Quantity and dimensions are preset only when ActiveGetItemInfoFromNumDirectly is
                // 0. Otherwise the quantity box shows whatever quantity the row object already
                // holds.
                if (HITCommonDic.SpecialSetting["ActiveGetItemInfoFromNumDirectly"] == 0)
                {
                    // For a balance item, the quantity is read from _ItmNumBalanceTmp. It starts
                    // at _LenBalanceItem, drops the last character and is divided by 1000.
                    // Example: "2012345012507" with _LenBalanceItem 7 takes 13 − 8 = 5 characters,
                    // "01250", giving 1.25.
                    if (e.Result[0].Itm_Balance_Flag == 1 && HITCommonDic.SpecialSetting["Active_Balance_Items"] == 1)
                        _OneNotRoundedInvoicesDItems.Invd_Quantity = _ItmNumBalanceTmp.Substring(_LenBalanceItem, _ItmNumBalanceTmp.Length - (_LenBalanceItem + 1)).Nvl(0d) / 1000d;
                    else if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        // A missing or zero dimension becomes 1 so the product below is not zero.
                        // Example: length 2.5 and width 0 give width 1 and quantity 2.5.
                        _OneNotRoundedInvoicesDItems.Invd_Length = e.Result[0].Itm_Length.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Length.Nvl(0d);
                        _OneNotRoundedInvoicesDItems.Invd_Width = e.Result[0].Itm_Width.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Width.Nvl(0d);
                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                            _OneNotRoundedInvoicesDItems.Invd_Height = e.Result[0].Itm_Height.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Height.Nvl(0d);
                        // The piece count starts at 1 for a dimensional item.
                        _OneNotRoundedInvoicesDItems.Invd_Number = 1;
                        // Quantity is length × width by default. When the height setting is on,
                        // the next line replaces it with length × width × height, so 2, 3 and 4
                        // give 24.
                        _OneNotRoundedInvoicesDItems.Invd_Quantity = _OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d);  // في حالة ادخال الطول في البداية 
                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                            _OneNotRoundedInvoicesDItems.Invd_Quantity = _OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Height.Nvl(0d);
                    }
                    else
                        _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
                    // The boxes show values rounded to 3 decimals, while the row object keeps the
                    // unrounded values.
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        sp1txtInvdLength.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d), 3).ToString();
                        sp1txtInvdWidth.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d), 3).ToString();
                        if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                            sp1txtInvdHeight.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Height.Nvl(0d), 3).ToString();
                        sp1txtInvdNumber.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Number.Nvl(0d), 3).ToString();
                    }

                }
                // This runs in every single-match case, formatting whatever quantity the row now
                // has with QuantDigitFormat.
                sp1txtInvdQuantity.Text = _OneNotRoundedInvoicesDItems.Invd_Quantity.Nvl(0d).ToString(CommonValues.QuantDigitFormat);

                //هذه القاموس بوضع الخيارات لاسترجاع بيانات الصنف
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //اضافة الخيارات الاساسية في حالة استدعاء بيانات الصنف من التيكس بوكس
                Dictionary<string, string> dicGetItemDetailsOption = DicGetOptionToGetItemDetailsBuilder();
                // dic starts as a copy of the base options. The extra marker keys below go only
                // into the copy, and both dictionaries are sent. Dictionary.Add throws if the
                // builder already supplied one of these keys.
                foreach (var item in dicGetItemDetailsOption)
                {
                    dic.Add(item.Key, item.Value);
                }
                // "btnAddRowClick" is an empty-valued marker key, added only when
                // Add_Auto_Row_When_Enter_Num is 1.
                if (HITCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
                    dic.Add("btnAddRowClick", "");
                // "DoNotResetQuantity" is added only when this handler worked out the quantity
                // itself, from the balance code or from dimensions.
                if ((e.Result[0].Itm_Balance_Flag == 1 && HITCommonDic.SpecialSetting["Active_Balance_Items"] == 1) || HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    dic.Add("DoNotResetQuantity", "");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svcInvoices = HitWcfFactory.Create<svcInvoicesClient>();
                _sp1MessageEditValFlage = 1;
                svcInvoices.GetItemDetailsCompleted += GetItemDetails_Completed;
                // This request gets 20-minute send and receive timeouts. The barcode path below
                // keeps the binding defaults.
                svcInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                svcInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                // The unit comes from the matched item. It is 0 when absent, like the item id.
                svcInvoices.GetItemDetailsAsync(_ItmId.Nvl(decimal.Zero), e.Result[0].Unit_Id.Nvl(decimal.Zero), dicGetItemDetailsOption, dic);
            }
            else
            {

                //الخيار الذي يشير الى انه طلما كنت باستدعاء الصنف من التيكس بوكس حتى لا يقوم بعرض الشاشة التي تحتوي على خيارات التحكم كما تعرضلي مستقبلا بوضع هذا الخيار سيكون الفانشكشن المستدعية فقط هي التي تتحكم
                if (HITCommonDic.SpecialSetting["ActiveGetItemInfoFromNumDirectly"] == 1)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                // Otherwise the busy state ends, the item search opens by number, and the invoice
                // is marked as changed.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                SearchItem(false, "Num");
                _ChangInvoicedFlag = 1;
            }
        }
        /// <summary>
        /// Takes the barcode lookup result. It follows the item-number handler, with these
        /// differences: it also stores the barcode unit id, always presets quantity, always sends
        /// DoNotResetQuantity, and sets no timeouts.
        /// </summary>
        void GetItmSubFromBarcode_Completed(object sender, GetItmSubFromBarcodeCompletedEventArgs e)
        {
            try
            {
                // Same error gate as the item-number handler. A non-"CONTINUE" message clears the
                // busy state and is shown.
                string message = e.Result.FirstOrDefault().IsErrorEntity();
                if (message != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch
            {
                // The busy state is cleared before the exception is rethrown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // Only one match fills the row. Zero or several return focus to the item-number box.
            if (e.Result.Count == 1)
            {
                //اذا كان سيريال اجباري ولم يكتف المستخدم بادخال رقم انشائي فقط
                if (sp1txtInvItmSerialDesc.Visibility == Visibility.Visible && ((e.Result[0].Com_Id_Classification.Nvl(decimal.Zero) == 308) && sp1txtInvItmSerialDesc.Text.Trim().Length == 0))
                {
                    // Same serial-required refusal as for item numbers: classification 308 with an
                    // empty serial box clears the row.
                    MessageBox.Show(HITMessages.This_is_serial_item);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                //اريد التحقق مما اذا كان هذا الصنف انجاز مباشر وانه تحركات مخزنية راجعة ام صادرة مباشرة ام لا
                if (e.Result[0].Itm_Collecting_Item_Direct.Nvl(0) == 1 && ((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"].Nvl(0) > 0)
                {
                    // Same direct-collection refusal, based on the selected voucher type's store
                    // effect.
                    MessageBox.Show(HITMessages.ItemsCollectDirect);
                    btnCancelRow_Click(null, null);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                _ItmId = e.Result[0].Itm_Id;
                _ComIdClassification = e.Result[0].Com_Id_Classification;
                // The barcode unit id is recorded here only. The other two handlers leave it
                // unchanged.
                _OneNotRoundedInvoicesDItems.Itm_Unit_Bcd_Id = e.Result[0].Itm_Unit_Bcd_Id.Nvl(decimal.Zero);
                _OneNotRoundedInvoicesDItems.Itm_Num = e.Result[0].Itm_Num.Nvl("");
                _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = e.Result[0].Itm_Num_Orginal.Nvl("");
                sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_A = e.Result[0].Itm_Name_A.Nvl("");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Itm_Name_E = e.Result[0].Itm_Name_E.Nvl("");
                    sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                }
                // Unlike the item-number path, quantity is preset here whatever
                // ActiveGetItemInfoFromNumDirectly says. The balance, dimension and default-1
                // rules are the same.
                if (e.Result[0].Itm_Balance_Flag == 1 && HITCommonDic.SpecialSetting["Active_Balance_Items"] == 1)
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = _ItmNumBalanceTmp.Substring(_LenBalanceItem, _ItmNumBalanceTmp.Length - (_LenBalanceItem + 1)).Nvl(0d) / 1000d;
                else if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    // Zero or missing dimensions default to 1, as in the item-number handler.
                    _OneNotRoundedInvoicesDItems.Invd_Length = e.Result[0].Itm_Length.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Length.Nvl(0d);
                    _OneNotRoundedInvoicesDItems.Invd_Width = e.Result[0].Itm_Width.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Width.Nvl(0d);
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                        _OneNotRoundedInvoicesDItems.Invd_Height = e.Result[0].Itm_Height.Nvl(0d) == 0d ? 1d : e.Result[0].Itm_Height.Nvl(0d);
                    _OneNotRoundedInvoicesDItems.Invd_Number = 1;
                    // Area first. The next line replaces it with volume when the height setting is
                    // on.
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = _OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d);  // في حالة ادخال الطول في البداية 
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                        _OneNotRoundedInvoicesDItems.Invd_Quantity = _OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d) * _OneNotRoundedInvoicesDItems.Invd_Height.Nvl(0d);
                }
                else
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
                // Dimension boxes are rounded to 3 decimals. The row object keeps the full values.
                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 || HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    sp1txtInvdLength.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Length.Nvl(0d), 3).ToString();
                    sp1txtInvdWidth.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Width.Nvl(0d), 3).ToString();
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                        sp1txtInvdHeight.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Height.Nvl(0d), 3).ToString();
                    sp1txtInvdNumber.Text = Math.Round(_OneNotRoundedInvoicesDItems.Invd_Number.Nvl(0d), 3).ToString();
                }
                // The formatted quantity is shown before the details request.
                sp1txtInvdQuantity.Text = _OneNotRoundedInvoicesDItems.Invd_Quantity.Nvl(0d).ToString(CommonValues.QuantDigitFormat);
                //هذه القاموس بوضع الخيارات لاسترجاع بيانات الصنف
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //اضافة الخيارات الاساسية في حالة استدعاء بيانات الصنف من التيكس بوكس
                Dictionary<string, string> dicGetItemDetailsOption = DicGetOptionToGetItemDetailsBuilder();
                // The base options are copied so the extra markers stay out of the base
                // dictionary.
                foreach (var item in dicGetItemDetailsOption)
                {
                    dic.Add(item.Key, item.Value);
                }
                if (HITCommonDic.SpecialSetting["Add_Auto_Row_When_Enter_Num"] == 1)
                    dic.Add("btnAddRowClick", "");
                // The barcode path always asks that the preset quantity not be reset, even when it
                // is just 1.
                dic.Add("DoNotResetQuantity", "");
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var svcInvoices = HitWcfFactory.Create<svcInvoicesClient>();
                _sp1MessageEditValFlage = 1;
                svcInvoices.GetItemDetailsCompleted += GetItemDetails_Completed;
                // No timeout override here. The unit comes from the barcode match.
                svcInvoices.GetItemDetailsAsync(_ItmId.Nvl(decimal.Zero), e.Result[0].Unit_Id.Nvl(decimal.Zero), dicGetItemDetailsOption, dic);
            }
            else
            {
                // A barcode with no match or several matches ends the busy state and selects the
                // item-number text for a new entry.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                sp1txtItmNum.Focus();
                sp1txtItmNum.SelectAll();
            }
        }
        // ReSharper disable once InconsistentNaming
        void GetItmSubFromSerialNum_Completed(object sender, GetItmSubFromSerialNumCompletedEventArgs e)
        {
            // Takes the serial lookup result, a dictionary keyed by column names such as ITM_ID
            // and UNIT_ID.
            try
            {
                // The same CONTINUE gate is applied to the dictionary's first entry.
                string message = e.Result.FirstOrDefault().IsErrorEntity();
                if (message != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(message);
                    return;
                }
            }
            catch
            {
                // The busy state is cleared before the exception is rethrown.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // ITM_ID equal to DataStrings.EmptyCellDic means no item was found for the serial, and
            // the else branch refocuses the box.
            if (e.Result["ITM_ID"].Nvl("") != DataStrings.EmptyCellDic)
            {
                //إذا كانت الكميه موجوده سوف يتم وضع الصنف أو في حالة كان الرقم التسلسلي موجود داخل الليست يوزر في حالة استخداما لمخطط الجاري.
                if (e.Result["STORE_EFFECT_SUM"].Nvl(0d) == 1d ||
                    _obsDeletedEntitiesInfo != null &&
                    _obsDeletedEntitiesInfo.Count(c => c.EntityName == "Inv_Itm_Serial_Desc" && c.ColumnName == sp1txtInvItmSerialDesc.Text.Nvl("")) == 1 &&
                    _ObsInvoicesDItems.Count(c => c.Inv_Itm_Serial_Desc == sp1txtInvItmSerialDesc.Text.Nvl("")) == 0)
                {
                    // Reached when STORE_EFFECT_SUM is 1, or when the serial appears exactly once
                    // in the deleted-entities list under Inv_Itm_Serial_Desc and on no current
                    // row. Since && binds tighter than ||, the last two tests apply only to the
                    // second case. These options start empty, unlike in the other handlers.
                    Dictionary<string, string> dicGetItemDetailsOption = new Dictionary<string, string>();
                    if (_obsInvoicesDItemsPackeg != null)
                    {
                        // While any package row has no serial, a serial can only fill it for the
                        // same item already chosen. A different item is refused and the box
                        // refocused. A matching item adds DoNotResetDiscount.
                        if (_obsInvoicesDItemsPackeg.Count(c => c.Invd_Serial.Nvl(0) == 0) > 0)
                        {
                            if (_ItmId.Nvl(decimal.Zero) != e.Result["ITM_ID"].Nvl(decimal.Zero))
                            {
                                _MybusyIndicatorCount = 0;
                                MybusyIndicator.IsBusy = false;
                                sp1txtInvItmSerialDesc.Focus();
                                sp1txtInvItmSerialDesc.SelectAll();
                                return;
                            }
                            dicGetItemDetailsOption.Add("DoNotResetDiscount", "");
                        }
                    }
                    // Row state is filled from the dictionary keys. Missing values become 0 or
                    // empty strings.
                    _ItmId = e.Result["ITM_ID"].Nvl(decimal.Zero);
                    _ComIdClassification = e.Result["COM_ID_CLASSIFICATION"].Nvl(decimal.Zero);
                    _OneNotRoundedInvoicesDItems.Itm_Num = e.Result["ITM_NUM"].Nvl("");
                    _OneNotRoundedInvoicesDItems.Itm_Num_Orginal = e.Result["ITM_NUM_ORGINAL"].Nvl("");
                    sp1txtItmNum.Text = _OneNotRoundedInvoicesDItems.Itm_Num;
                    sp1txtItmNumOrginal.Text = _OneNotRoundedInvoicesDItems.Itm_Num_Orginal;
                    // Only the name for the current language is set.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_A = e.Result["ITM_NAME_A"].Nvl("");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_A;
                    }
                    else
                    {
                        _OneNotRoundedInvoicesDItems.Itm_Name_E = e.Result["ITM_NAME_E"].Nvl("");
                        sp1txtItmName.Text = _OneNotRoundedInvoicesDItems.Itm_Name_E;
                    }
                    // A serial stands for a single piece, so quantity is fixed at 1 and no
                    // dimension or balance rules apply.
                    _OneNotRoundedInvoicesDItems.Invd_Quantity = 1;
                    sp1txtInvdQuantity.Text = _OneNotRoundedInvoicesDItems.Invd_Quantity.Nvl(0d).ToString(CommonValues.QuantDigitFormat);
                    //اضافة باقي الخيارات في حالة استدعاء بيانات الصنف من التيكس بوكس
                    Dictionary<string, string> dicGetItemDetailsOption2 = DicGetOptionToGetItemDetailsBuilder();
                    foreach (var item in dicGetItemDetailsOption2)
                    {
                        dicGetItemDetailsOption.Add(item.Key, item.Value);
                    }

                    _SaveAfterSerial = true;

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svcInvoices = HitWcfFactory.Create<svcInvoicesClient>();
                    _sp1MessageEditValFlage = 1;
                    svcInvoices.GetItemDetailsCompleted += GetItemDetails_Completed;
                    // The same 20-minute timeouts as the item-number path.
                    svcInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    svcInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    // As in the other handlers, the builder's dictionary is the third argument and
                    // the merged one the fourth.
                    svcInvoices.GetItemDetailsAsync(_ItmId.Nvl(decimal.Zero), e.Result["UNIT_ID"].Nvl(decimal.Zero), dicGetItemDetailsOption2, dicGetItemDetailsOption);
                }
                else
                {
                    // The item exists, but the serial neither has store balance nor is restorable
                    // from a deleted row, so the box is refocused for another serial.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    sp1txtInvItmSerialDesc.Focus();
                    sp1txtInvItmSerialDesc.SelectAll();
                }
            }
            else
            {
                // No item matched the serial, so the box is refocused with its text selected.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                sp1txtInvItmSerialDesc.Focus();
                sp1txtInvItmSerialDesc.SelectAll();
            }
        }

    }
}
