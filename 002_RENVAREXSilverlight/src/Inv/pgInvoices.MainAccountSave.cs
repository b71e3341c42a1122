/*
 * Builds and sends the save of an invoice together with its main-reference voucher lines.
 * SaveMainAccRef collects the account ids from _ObsAccVouchersDMainAccRef and asks the vouchers
 * service for their order keys. GetAccOrderkeyFromAccId_Completed uses that reply to add a pair of
 * mirrored lines for each matching credited line. It then gathers option flags from SpecialSetting
 * and calls SaveMAsync, choosing store ids by screen type. The lines, invoice and store fields
 * must be filled before SaveMainAccRef runs. CalculateCost_Completed shares _MybusyIndicatorCount
 * with the save path and turns the busy indicator off when the count reaches zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Browser;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using System.Linq.Expressions;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.AccVouchersService;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        /// <summary>
        /// Properties
        /// </summary>
        //25/6/2015 إتمام قيد المرتجع لمورد من الفاتوره في حالة موردين منفصلين عن العملاء

        private void SaveMainAccRef()
        {

            //24/5/2015 إتمام قيد المرتجع لمورد
            //21/7/2015 ترحيل المضاف من الاعدادات
            if (_ObsAccVouchersDMainAccRef != null && _ObsAccVouchersDMainAccRef.Count > 0)
            {
                //تحضير قائمة الحسابات الرئيسية
                string _StrAcc = "";
                // Builds a comma-separated list of account ids, one per line of
                // _ObsAccVouchersDMainAccRef in collection order, keeping duplicates. When the
                // collection is null or empty nothing happens: no lookup is sent, so
                // GetAccOrderkeyFromAccId_Completed never runs and this path issues no save.
                if (_ObsAccVouchersDMainAccRef != null && _ObsAccVouchersDMainAccRef.Count > 0)
                {
                    foreach (RENVAREX.Entities.ACC.AccVouchersD _AccVouchersD in _ObsAccVouchersDMainAccRef)
                    {
                        // Each id goes through ToolsShare.Nvl with a decimal 0 default and gets a
                        // comma in front, so ids 5, 9 and 12 give ",5,9,12".
                        _StrAcc = _StrAcc + "," + ToolsShare.Nvl(_AccVouchersD.Acc_Id, (decimal)(0));
                    }

                }
                // Drops the leading comma, giving "5,9,12". The outer check guarantees at least
                // one line, so the string always has a character for Substring(1) to skip.
                _StrAcc = _StrAcc.Substring(1);

                //jump to Server Async
                svcVouchersClient _svcVouchersClient = HitWcfFactory.Create<svcVouchersClient>();
                // The handler is attached before the async call. The voucher lines stay untouched
                // until the reply arrives, and the reply handler then starts the invoice save.
                _svcVouchersClient.GetAccOrderkeyFromAccIdCompleted += new EventHandler<GetAccOrderkeyFromAccIdCompletedEventArgs>(GetAccOrderkeyFromAccId_Completed);
                _svcVouchersClient.GetAccOrderkeyFromAccIdAsync(_StrAcc);
                return;
            }
        }
        /// <summary>
        /// Second step of the save: turns the order-key reply into extra voucher lines, then
        /// gathers option flags and sends the invoice through SaveMAsync, whose result goes to
        /// SaveM_Completed.
        /// </summary>
        private void GetAccOrderkeyFromAccId_Completed(object sender, GetAccOrderkeyFromAccIdCompletedEventArgs e)
        {
            // An error entity in the reply stops the chain: the busy indicator is cleared, the
            // message is shown and no invoice save is sent. If the check itself throws, the
            // indicator is still cleared before the exception is rethrown.
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result);
                if (_Result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch { MybusyIndicator.IsBusy = false; throw; }


            // A null reply skips line generation but still falls through to the save below.
            if ((e.Result != null))
            {
                // _Dic1 is indexed by each credited line's account id. The indexer throws
                // KeyNotFoundException for a credited line whose id has no entry in the reply.
                Dictionary<String, Object> _Dic1 = e.Result;
                int _Serial = 0;
                Decimal _MaxSerial = _ObsAccVouchersDMainAccRef.Count;
                RENVAREX.Entities.ACC.AccVouchersD _FirstAccVouchersD_Debit = null;
                // New lines are buffered here and appended only after the loop, because adding to
                // _ObsAccVouchersDMainAccRef while enumerating it would throw
                // InvalidOperationException.
                ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> _ObsAccVouchersDToSave = new ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>();
                foreach (RENVAREX.Entities.ACC.AccVouchersD _Item1 in _ObsAccVouchersDMainAccRef)
                {
                    //10/8/2015 تم اضافة الشرط إن كان المبلغ الدائن أكبر من صفر لأنه في دور جديد قد يأتي قيد مزدوج إجباري به صفر
                    if (_Item1.Vchrd_Credit > 0)
                    {
                        // Every configured main-reference entry is tested, so one source line can
                        // yield several pairs. With order key "1203" and entries whose main keys
                        // are "12" and "120", both prefixes match and two pairs are added.
                        foreach (GenAccMainRefAccounts _Item99 in _obsGenAccMainRefAccounts)
                        {
                            if (ToolsShare.Nvl(_Dic1[ToolsShare.Nvl(_Item1.Acc_Id, "")], "").StartsWith(_Item99.Acc_Orderkey_Main) == true)
                            {
                                //اعتماد مسلسل غير مكرر
                                if (_Serial == 0) { _Serial = Tools.GetMaxSerial(_ObsAccVouchersDMainAccRef, "Vchrd_Serial"); }
                                else { _Serial++; }
                                //بيان المدين
                                _FirstAccVouchersD_Debit = new RENVAREX.Entities.ACC.AccVouchersD();
                                // Serial trace: if GetMaxSerial returns 5 at the first match, this
                                // pair gets serials 5 and 6. The next match increments to 7 and 8,
                                // so serials stay consecutive across all added pairs.
                                _FirstAccVouchersD_Debit.Vchrd_Id = 0;
                                _FirstAccVouchersD_Debit.Vchr_Id = _Item1.Vchr_Id;
                                _FirstAccVouchersD_Debit.Vchrd_Out_Of_Cost = _Item1.Vchrd_Out_Of_Cost;
                                _FirstAccVouchersD_Debit.Vchrd_Customs_Value_Flag = _Item1.Vchrd_Customs_Value_Flag;
                                _FirstAccVouchersD_Debit.Vchrd_Serial = _Serial;
                                // The first line of the pair is posted to the entry's
                                // Acc_Id_Main_Ref_Credit and copies the source amounts unchanged.
                                // A source line with credit 100 and debit 0 gives this line credit
                                // 100 and debit 0.
                                _FirstAccVouchersD_Debit.Acc_Id = _Item99.Acc_Id_Main_Ref_Credit;//11/8/2015 تم استبدالها بالمدين
                                _FirstAccVouchersD_Debit.Cost_Center_Id = _Item1.Cost_Center_Id;
                                _FirstAccVouchersD_Debit.Cur_Id = _Item1.Cur_Id;
                                _FirstAccVouchersD_Debit.Rate_Amount = _Item1.Rate_Amount;
                                // Vchrd_F_Debit is assigned twice, and the value left is the
                                // source's foreign-currency debit. Vchrd_F_Credit two lines down
                                // likewise ends with the source's foreign-currency credit.
                                _FirstAccVouchersD_Debit.Vchrd_F_Debit = _Item1.Vchrd_Debit;
                                _FirstAccVouchersD_Debit.Vchrd_F_Debit = _Item1.Vchrd_F_Debit;//28/7/2015 بيان القيمة بالعملة الدخيلة
                                _FirstAccVouchersD_Debit.Vchrd_F_Credit = _Item1.Vchrd_Credit;
                                _FirstAccVouchersD_Debit.Vchrd_F_Credit = _Item1.Vchrd_F_Credit;//28/7/2015 بيان القيمة بالعملة الدخيلة
                                _FirstAccVouchersD_Debit.Vchrd_Debit = _Item1.Vchrd_Debit;
                                _FirstAccVouchersD_Debit.Vchrd_Credit = _Item1.Vchrd_Credit;
                                _FirstAccVouchersD_Debit.Vchrd_Note = _Item1.Vchrd_Note;
                                // The flag follows the line's own amounts. This first line copies
                                // the source amounts, so it usually gets "C" and its mirror gets
                                // "D". When either amount is null, no flag is
                                // set at all.
                                if (_Item1.Vchrd_Debit >= _Item1.Vchrd_Credit && _Item1.Vchrd_Debit != null && _Item1.Vchrd_Credit != null)
                                {
                                    _FirstAccVouchersD_Debit.Vchrd_Credit_Debit_Flag = "D";
                                }
                                else if (_Item1.Vchrd_Debit < _Item1.Vchrd_Credit && _Item1.Vchrd_Debit != null && _Item1.Vchrd_Credit != null)
                                {
                                    _FirstAccVouchersD_Debit.Vchrd_Credit_Debit_Flag = "C";
                                }
                                _FirstAccVouchersD_Debit.Creation_Date = _Item1.Creation_Date;
                                // Both lines of the pair are enabled with flag 1 and take their
                                // Creation_Date from the source line.
                                _FirstAccVouchersD_Debit.Enabled_Flag = 1;
                                _ObsAccVouchersDToSave.Add(_FirstAccVouchersD_Debit);

                                //بيان الدائن
                                _Serial++;
                                // The variable is reused, but a fresh object is created. The first
                                // line, already added to the buffer, is left as it was.
                                _FirstAccVouchersD_Debit = new RENVAREX.Entities.ACC.AccVouchersD();
                                _FirstAccVouchersD_Debit.Vchrd_Id = 0;
                                _FirstAccVouchersD_Debit.Vchr_Id = _Item1.Vchr_Id;
                                _FirstAccVouchersD_Debit.Vchrd_Out_Of_Cost = _Item1.Vchrd_Out_Of_Cost;
                                _FirstAccVouchersD_Debit.Vchrd_Customs_Value_Flag = _Item1.Vchrd_Customs_Value_Flag;
                                _FirstAccVouchersD_Debit.Vchrd_Serial = _Serial;
                                // The mirror line goes to Acc_Id_Main_Ref_Debit with debit and
                                // credit swapped. The credit 100, debit 0 source gives debit 100,
                                // credit 0 here, so the two lines offset each other.
                                _FirstAccVouchersD_Debit.Acc_Id = _Item99.Acc_Id_Main_Ref_Debit;//11/8/2015 تم استبدالها بالمدين
                                _FirstAccVouchersD_Debit.Cost_Center_Id = _Item1.Cost_Center_Id;
                                _FirstAccVouchersD_Debit.Cur_Id = _Item1.Cur_Id;
                                _FirstAccVouchersD_Debit.Rate_Amount = _Item1.Rate_Amount;
                                // The foreign-currency amounts are swapped the same way: the value
                                // kept in Vchrd_F_Debit is the source's Vchrd_F_Credit, and the
                                // reverse for Vchrd_F_Credit.
                                _FirstAccVouchersD_Debit.Vchrd_F_Debit = _Item1.Vchrd_Credit;
                                _FirstAccVouchersD_Debit.Vchrd_F_Debit = _Item1.Vchrd_F_Credit;//28/7/2015 بيان القيمة بالعملة الدخيلة
                                _FirstAccVouchersD_Debit.Vchrd_F_Credit = _Item1.Vchrd_Debit;
                                _FirstAccVouchersD_Debit.Vchrd_F_Credit = _Item1.Vchrd_F_Debit;//28/7/2015 بيان القيمة بالعملة الدخيلة
                                _FirstAccVouchersD_Debit.Vchrd_Debit = _Item1.Vchrd_Credit;
                                _FirstAccVouchersD_Debit.Vchrd_Credit = _Item1.Vchrd_Debit;
                                _FirstAccVouchersD_Debit.Vchrd_Note = _Item1.Vchrd_Note;
                                // Comparing source credit to source debit is the same as comparing
                                // this line's own debit to its own credit. For credit 100, debit 0
                                // the flag is "D". When either source amount is null, neither
                                // branch runs and the flag stays unset.
                                if (_Item1.Vchrd_Credit >= _Item1.Vchrd_Debit && _Item1.Vchrd_Debit != null && _Item1.Vchrd_Credit != null)
                                {
                                    _FirstAccVouchersD_Debit.Vchrd_Credit_Debit_Flag = "D";
                                }
                                else if (_Item1.Vchrd_Credit < _Item1.Vchrd_Debit && _Item1.Vchrd_Debit != null && _Item1.Vchrd_Credit != null)
                                {
                                    _FirstAccVouchersD_Debit.Vchrd_Credit_Debit_Flag = "C";
                                }
                                _FirstAccVouchersD_Debit.Creation_Date = _Item1.Creation_Date;
                                _FirstAccVouchersD_Debit.Enabled_Flag = 1;
                                _ObsAccVouchersDToSave.Add(_FirstAccVouchersD_Debit);

                            }
                        }
                    }
                }
                // After this, SaveMAsync below receives the original lines plus every generated
                // pair in one collection.
                foreach (RENVAREX.Entities.ACC.AccVouchersD _Item1 in _ObsAccVouchersDToSave)
                {
                    _ObsAccVouchersDMainAccRef.Add(_Item1);
                }
            }
            //===========================================================
            Dictionary<String, Object> _DicTemp1 = null;
            // _DicTemp1 stays null unless at least one option applies. Each block creates it only
            // when needed, so the save gets null rather than an empty dictionary when no option is
            // active. Each key is added by a single block, so Add never meets a duplicate.
            if (_DicInvOption != null && _DicInvOption.ContainsKey("INVD_ID_OTHER_SCREEDN"))
            {
                _DicTemp1 = new Dictionary<string, object>();
                // The other-screen invoice line id is copied from _DicInvOption through Nvl with a
                // decimal 0 default.
                _DicTemp1.Add("INVD_ID_OTHER_SCREEDN", ToolsShare.Nvl(_DicInvOption["INVD_ID_OTHER_SCREEDN"], (decimal)(0)));
            }
            // Each option is read from HITCommonDic.SpecialSetting, and only a value equal to 1
            // switches it on.
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("EXP_DATE", 1);
            }
            //25/8/2013 حساب التكلفة حسب التاريخ
            if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("CAL_COST_TYPE", "EXP_COST");
            }
            //9/9/2012 لتحديث كمية الداخل من خارج المنشأة عند ترحيل فاتورة مشتريات
            if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("In_OutInWord_Auto_Fill_Price62", 1);
            }
            if (HITCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("CONTINUOUS_STOCK", 1);
            }
            //15/10/2014 تحسين الإعداد السابق
            //11/10/2014 ترحيل القيد عند ترحيل الفاتورة
            if (HITCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("ACTIVE_AUTO_VOUCHER", 1);
            }
            //15/8/2014 تجميع مبالغ المستحقات
            if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("COLLECT_DIRECT", 1);
            }
            if (HITCommonDic.SpecialSetting["Cal_Bonus_In_Cost"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("Cal_Bonus_In_Cost", 1);
            }
            //29/8/2017 معادلة الواقع مع تحليلي التكاليف 
            if (HITCommonDic.SpecialSetting["Cost_Center_Just_Guid_Account_INV"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("Cost_Center_Just_Guid_Account_INV", 1);
            }
            //13/10/2016  الزام سنتر إجباري في التحاليل 
            if (HITCommonDic.SpecialSetting["Cost_Center_Just_Account_INV"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("Cost_Center_Just_Account_INV", 1);
            }
            if (HITCommonDic.SpecialSetting["ActiveBourse"] == 1)
            {
                if (_DicTemp1 == null) { _DicTemp1 = new Dictionary<string, object>(); }
                _DicTemp1.Add("ActiveBourse", 1);
            }
            //===========================================================
            _MybusyIndicatorCount = _MybusyIndicatorCount + 1;

            // The busy counter was raised just before this call, and the reply is handled by
            // SaveM_Completed. The binding's send and receive timeouts are then raised to twenty
            // minutes before any SaveMAsync call is made.
            svcInvoicesClient _svcInvoicesClient = HitWcfFactory.Create<svcInvoicesClient>(); _svcInvoicesClient.SaveMCompleted += SaveM_Completed;//28/8/2014 تم استبدالها بالدالة الجديدة
            //******أدناه لزيادة زمن الانتظار*****//
            _svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            _svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            // When _DoNotSaveEveryOneRow is 1, the calls pass 1 as the flag argument. The else
            // branch passes 0, clears _obsQuantityMovement first and sends null instead of the
            // option dictionary. In both branches, any case not caught below, including window
            // screen 84 or a hidden store, falls through to the last call, which sends both store
            // combo values with an Nvl default of 0.
            if (_DoNotSaveEveryOneRow == 1)
            {
                // First case: the store is shown (Appear_Store, or AppearStoreJustInSalesInvoice52
                // with window or original type 52) and the window screen is neither 84 nor 63.
                // Both store ids are sent as -1. Only the window screen is tested against 63 here,
                // so an invoice whose original type is 63 but whose window screen is not still
                // takes this case.
                if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))) &&
                    (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)//فاتورة المقاصة لا نلجأ إلى هذا لأنها تحتاج مخزنين
                    )
                {//23/10/2012 تعديل الدالة لتعطي القدرة في نقل الكميات الداخلة من المخزن الأول
                    //فاتورة النقل تحتات مخزنين +لذلك لا نلجأ إلى حفظ السريع
                    _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, decimal.MinusOne, decimal.MinusOne, ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 1, _DicTemp1, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
                    return;
                }
                else if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))) &&
                (_VchrTypeWindowScreen != 84))//فاتورة المقاصة لا نلجأ إلى هذا لأنها تحتاج مخزنين
                {
                    //فاتورة النقل تحتات مخزنين +لذلك لا نلجأ إلى حفظ السريع
                    if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {//23/10/2012 تعديل الدالة لتعطي القدرة في نقل الكميات الداخلة من المخزن الأول
                        // Reached only when the store is shown and the window screen is 63, since
                        // every other screen except 84 was taken above. The first store id is -1,
                        // the second comes from cmbStorId2, and the option dictionary is null.
                        _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, decimal.MinusOne, ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)(0)), ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 1, null, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
                        return;
                    }
                }
                //وغير ذلك تطبق الإضافة السريعة
                _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)(0)), ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)(0)), ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 1, _DicTemp1, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
            }
            else
            {
                // Clearing the movements here means this branch always sends an empty
                // quantity-movement list, whatever was gathered earlier.
                _obsQuantityMovement.Clear();
                // Same case selection as in the branch above, but with flag 0 and a null option
                // dictionary in every call.
                if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))) &&
                (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)//<<<=== فاتورة المقاصة لا نلجأ إلى هذا لأنها تحتاج مخزنين
                )
                {//23/10/2012 تعديل الدالة لتعطي القدرة في نقل الكميات الداخلة من المخزن الأول
                    //فاتورة النقل تحتات مخزنين +لذلك لا نلجأ إلى حفظ السريع
                    //بغض النظر إن كان هناك فئات بيع وشراء
                    _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, decimal.MinusOne, decimal.MinusOne, ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 0, null, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
                    return;
                }
                else if ((HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))) &&
                (_VchrTypeWindowScreen != 84))//فاتورة المقاصة لا نلجأ إلى هذا لأنها تحتاج مخزنين
                {
                    //23/10/2012 تعديل الدالة لتعطي القدرة في نقل الكميات الداخلة من المخزن الأول
                    //فاتورة النقل تحتات مخزنين +لذلك لا نلجأ إلى حفظ السريع
                    if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {
                        // In this branch the screen 63 case sends the first store from cmbStorId
                        // and -1 for the second, the reverse of the branch above.
                        _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)(0)), decimal.MinusOne, ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 0, null, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
                        return;
                    }
                }
                //وغير ذلك تطبق الإضافة السريعة
                _svcInvoicesClient.SaveMAsync(_InvoiceMainAccRef, _ObsInvInvoicesDMainAccRef, _obsQuantityMovement, _CostCalculatFlagMainAccRef, _ObsAccVouchersDMainAccRef, null, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)(0)), ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)(0)), ToolsShare.Nvl(((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], (int)(0)), 0, null, _InOutInWordAutoFillPriceMainAccRef, _UserStateMainAccRef.ToUpper(), _obsQuantityMovement176);
            }
        }
        /// <summary>
        /// Handles a cost-calculation reply. Only the first element of the result is checked for an
        /// error entity.
        /// </summary>
        void CalculateCost_Completed(object sender, CalculateCostCompletedEventArgs e)//28/8/2014 دالة جديدة
        {
            try
            {
                string _Result = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Result != "CONTINUE")
                {
                    // On an error the counter is reset to 0 instead of decremented. The indicator
                    // goes off even if other requests are still outstanding.
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(_Result);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // A successful reply decrements the counter under a lock on the page. The indicator
            // turns off only once the count is 0 or less, and a negative count is clamped back to
            // 0. Example: with a count of 2, the first reply leaves 1 and the indicator stays on;
            // the second leaves 0 and clears it.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount <= 0)
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

    }
}
