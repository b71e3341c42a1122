using System;
using System.Collections.Generic;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Invoice header together with its line items, used as a single unit. Every setter goes
    /// through SetProperty from the base class, so bindings are told of each change made through
    /// the property.
    /// </summary>
    public class InvInvoiceLstInvoiceD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Vchr_Type_Id property.
        //</summary>
        private string _VchrTypeId;
        //<summary>
        //Gets or sets the Vchr_Type_Id value.
        //</summary>
        public string Vchr_Type_Id
        {
            get
            {
                return _VchrTypeId;
            }

            set
            {
                // Almost every field here is a string, even the ones holding amounts, dates, flags
                // and percentages. Any arithmetic or comparison has to parse them first, and each
                // caller has to handle null or empty text.
                SetProperty(ref _VchrTypeId, value);
            }
        }
        //<summary>
        //Storage for the Acc_Guide_Id_Cash_Num property.
        //</summary>
        private string _AccGuideIdCashNum;
        //<summary>
        //Gets or sets the Acc_Guide_Id_Cash_Num value.
        //</summary>
        public string Acc_Guide_Id_Cash_Num
        {
            get
            {
                return _AccGuideIdCashNum;
            }

            set
            {
                SetProperty(ref _AccGuideIdCashNum, value);
            }
        }
        //<summary>
        //Storage for the Acc_Guide_Num property.
        //</summary>
        private string _AccGuideNum;
        //<summary>
        //Gets or sets the Acc_Guide_Num value.
        //</summary>
        public string Acc_Guide_Num
        {
            get
            {
                return _AccGuideNum;
            }

            set
            {
                SetProperty(ref _AccGuideNum, value);
            }
        }
        //<summary>
        //Storage for the Acc_Id property.
        //</summary>
        private string _AccId;
        //<summary>
        //Gets or sets the Acc_Id value.
        //</summary>
        public string Acc_Id
        {
            get
            {
                return _AccId;
            }

            set
            {
                SetProperty(ref _AccId, value);
            }
        }
        //<summary>
        //Storage for the Cln_Id property.
        //</summary>
        private string _ClnId;
        //<summary>
        //Gets or sets the Cln_Id value.
        //</summary>
        public string Cln_Id
        {
            get
            {
                return _ClnId;
            }

            set
            {
                SetProperty(ref _ClnId, value);
            }
        }
        //<summary>
        //Storage for the Acc_Name_A property.
        //</summary>
        private string _AccNameA;
        //<summary>
        //Gets or sets the Acc_Name_A value.
        //</summary>
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }

            set
            {
                SetProperty(ref _AccNameA, value);
            }
        }
        //<summary>
        //Storage for the Acc_Name_E property.
        //</summary>
        private string _AccNameE;
        //<summary>
        //Gets or sets the Acc_Name_E value.
        //</summary>
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }

            set
            {
                SetProperty(ref _AccNameE, value);
            }
        }
        //<summary>
        //Storage for the Acc_Name_A_Desc property.
        //</summary>
        private string _AccNameADesc;
        //<summary>
        //Gets or sets the Acc_Name_A_Desc value.
        //</summary>
        public string Acc_Name_A_Desc
        {
            get
            {
                return _AccNameADesc;
            }

            set
            {
                SetProperty(ref _AccNameADesc, value);
            }
        }
        //<summary>
        //Storage for the Brnch_Num property.
        //</summary>
        private string _BrnchNum;
        //<summary>
        //Gets or sets the Brnch_Num value.
        //</summary>
        public string Brnch_Num
        {
            get
            {
                return _BrnchNum;
            }

            set
            {
                SetProperty(ref _BrnchNum, value);
            }
        }
        //<summary>
        //Storage for the Inv_Is_Tax_Included_Flag property.
        //</summary>
        private string _InvIsTaxIncludedFlag;
        //<summary>
        //Gets or sets the Inv_Is_Tax_Included_Flag value.
        //</summary>
        public string Inv_Is_Tax_Included_Flag
        {
            get
            {
                return _InvIsTaxIncludedFlag;
            }

            set
            {
                // The flag is stored as text and its accepted values are not defined here. Code
                // that reads it has to compare against the same literal strings that the writer
                // uses.
                SetProperty(ref _InvIsTaxIncludedFlag, value);
            }
        }
        //<summary>
        //Storage for the Inv_Is_With_Foreign_Currency_Flag property.
        //</summary>
        private string _InvIsWithForeignCurrencyFlag;
        //<summary>
        //Gets or sets the Inv_Is_With_Foreign_Currency_Flag value.
        //</summary>
        public string Inv_Is_With_Foreign_Currency_Flag
        {
            get
            {
                return _InvIsWithForeignCurrencyFlag;
            }

            set
            {
                SetProperty(ref _InvIsWithForeignCurrencyFlag, value);
            }
        }
        //<summary>
        //Storage for the Inv_Note property.
        //</summary>
        private string _InvNote;
        //<summary>
        //Gets or sets the Inv_Note value.
        //</summary>
        public string Inv_Note
        {
            get
            {
                return _InvNote;
            }

            set
            {
                SetProperty(ref _InvNote, value);
            }
        }
        //<summary>
        //Storage for the Inv_Note2 property.
        //</summary>
        private string _InvNote2;
        //<summary>
        //Gets or sets the Inv_Note2 value.
        //</summary>
        public string Inv_Note2
        {
            get
            {
                return _InvNote2;
            }

            set
            {
                SetProperty(ref _InvNote2, value);
            }
        }
        //<summary>
        //Storage for the Inv_Percent_Discount property.
        //</summary>
        private string _InvPercentDiscount;
        //<summary>
        //Gets or sets the Inv_Percent_Discount value.
        //</summary>
        public string Inv_Percent_Discount
        {
            get
            {
                return _InvPercentDiscount;
            }

            set
            {
                // The percentage is kept as text, so a value like "5" or "5.0" only turns into a
                // number when a caller parses it. Parsing depends on the culture, so a comma
                // decimal separator can fail or give a different number.
                SetProperty(ref _InvPercentDiscount, value);
            }
        }
        //<summary>
        //Storage for the Inv_Purchases_Order_Num property.
        //</summary>
        private string _InvPurchasesOrderNum;
        //<summary>
        //Gets or sets the Inv_Purchases_Order_Num value.
        //</summary>
        public string Inv_Purchases_Order_Num
        {
            get
            {
                return _InvPurchasesOrderNum;
            }

            set
            {
                SetProperty(ref _InvPurchasesOrderNum, value);
            }
        }
        //<summary>
        //Storage for the Inv_Vchr_Date property.
        //</summary>
        private string _InvVchrDate;
        //<summary>
        //Gets or sets the Inv_Vchr_Date value.
        //</summary>
        public string Inv_Vchr_Date
        {
            get
            {
                return _InvVchrDate;
            }

            set
            {
                // The date is held as a string, not a DateTime. Ordering or comparing these values
                // as text only matches calendar order if every writer uses one fixed format.
                SetProperty(ref _InvVchrDate, value);
            }
        }
        //<summary>
        //Storage for the Inv_Vchr_Num property.
        //</summary>
        private string _InvVchrNum;
        //<summary>
        //Gets or sets the Inv_Vchr_Num value.
        //</summary>
        public string Inv_Vchr_Num
        {
            get
            {
                return _InvVchrNum;
            }

            set
            {
                SetProperty(ref _InvVchrNum, value);
            }
        }
        //<summary>
        //Storage for the Stor_Num property.
        //</summary>
        private string _StorNum;
        //<summary>
        //Gets or sets the Stor_Num value.
        //</summary>
        public string Stor_Num
        {
            get
            {
                return _StorNum;
            }

            set
            {
                SetProperty(ref _StorNum, value);
            }
        }
        //<summary>
        //Storage for the Stor_Num2 property.
        //</summary>
        private string _StorNum2;
        //<summary>
        //Gets or sets the Stor_Num2 value.
        //</summary>
        public string Stor_Num2
        {
            get
            {
                return _StorNum2;
            }

            set
            {
                SetProperty(ref _StorNum2, value);
            }
        }
        //<summary>
        //Storage for the Price_Option property.
        //</summary>
        private string _PriceOption;
        //<summary>
        //Gets or sets the Price_Option value.
        //</summary>
        public string Price_Option
        {
            get
            {
                return _PriceOption;
            }

            set
            {
                SetProperty(ref _PriceOption, value);
            }
        }
        //<summary>
        //Storage for the Tax_Num property.
        //</summary>
        private string _TaxNum;
        //<summary>
        //Gets or sets the Tax_Num value.
        //</summary>
        public string Tax_Num
        {
            get
            {
                return _TaxNum;
            }

            set
            {
                SetProperty(ref _TaxNum, value);
            }
        }
        //<summary>
        //Storage for the Creation_User_Date property.
        //</summary>
        private string _CreationUserDate;
        //<summary>
        //Gets or sets the Creation_User_Date value.
        //</summary>
        public string Creation_User_Date
        {
            get
            {
                return _CreationUserDate;
            }

            set
            {
                SetProperty(ref _CreationUserDate, value);
            }
        }
        //<summary>
        //Storage for the Creation_User property.
        //</summary>
        private string _CreationUser;
        //<summary>
        //Gets or sets the Creation_User value.
        //</summary>
        public string Creation_User
        {
            get
            {
                return _CreationUser;
            }

            set
            {
                SetProperty(ref _CreationUser, value);
            }
        }
        //<summary>
        //Storage for the Inv_Id_Off property.
        //</summary>
        private Nullable<decimal> _InvIdOff;
        //<summary>
        //Gets or sets the Inv_Id_Off value.
        //</summary>
        public Nullable<decimal> Inv_Id_Off
        {
            get
            {
                return _InvIdOff;
            }

            set
            {
                // This id is a nullable decimal, unlike the string ids above. Null means no value
                // has been set, and callers must check HasValue before using it.
                SetProperty(ref _InvIdOff, value);
            }
        }
        //<summary>
        //Storage for the Csh_Box_Id property.
        //</summary>
        private Nullable<decimal> _CshBoxId;
        //<summary>
        //Gets or sets the Csh_Box_Id value.
        //</summary>
        public Nullable<decimal> Csh_Box_Id
        {
            get
            {
                return _CshBoxId;
            }

            set
            {
                SetProperty(ref _CshBoxId, value);
            }
        }
        //<summary>
        //Storage for the Csh_Box_Key property.
        //</summary>
        private string _CshBoxKey;
        //<summary>
        //Gets or sets the Csh_Box_Key value.
        //</summary>
        public string Csh_Box_Key
        {
            get
            {
                return _CshBoxKey;
            }

            set
            {
                SetProperty(ref _CshBoxKey, value);
            }
        }
        //<summary>
        //Storage for the Inv_Visa_Amount property.
        //</summary>
        private string _InvVisaAmount;
        //<summary>
        //Gets or sets the Inv_Visa_Amount value.
        //</summary>
        public string Inv_Visa_Amount
        {
            get
            {
                return _InvVisaAmount;
            }

            set
            {
                // The card and delivery amounts are strings. Adding them up means parsing each
                // one, and a null or empty value has to be treated as zero or skipped by the
                // caller.
                SetProperty(ref _InvVisaAmount, value);
            }
        }
        //<summary>
        //Storage for the Inv_Master_Amount property.
        //</summary>
        private string _InvMasterAmount;
        //<summary>
        //Gets or sets the Inv_Master_Amount value.
        //</summary>
        public string Inv_Master_Amount
        {
            get
            {
                return _InvMasterAmount;
            }

            set
            {
                SetProperty(ref _InvMasterAmount, value);
            }
        }
        //<summary>
        //Storage for the Inv_Delivery_Amount property.
        //</summary>
        private string _InvDeliveryAmount;
        //<summary>
        //Gets or sets the Inv_Delivery_Amount value.
        //</summary>
        public string Inv_Delivery_Amount
        {
            get
            {
                return _InvDeliveryAmount;
            }

            set
            {
                SetProperty(ref _InvDeliveryAmount, value);
            }
        }
        //<summary>
        //Storage for the LstInvoiceD property.
        //</summary>
        private List<LstInvoiceD> _LstInvoiceD = new List<LstInvoiceD>();
        //<summary>
        //Gets or sets the LstInvoiceD value.
        //</summary>
        public List<LstInvoiceD> LstInvoiceD
        {
            get
            {
                return _LstInvoiceD;
            }

            set
            {
                // Replacing the whole list raises a change notification for this property. Adding
                // or removing items in place raises nothing, because List<T> does not report
                // changes to its contents.
                SetProperty(ref _LstInvoiceD, value);
            }
        }
    }
}
