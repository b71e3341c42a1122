using System;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// One row of an invoice list shown to the user. The ids and total are nullable, so a row can
    /// be built with any of them left unset.
    /// </summary>
    public class InvInvoiceShowList : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Inv_Id property.
        //</summary>
        private Nullable<decimal> _InvId;
        //<summary>
        //Gets or sets the Inv_Id value.
        //</summary>
        public Nullable<decimal> Inv_Id
        {
            get
            {
                return _InvId;
            }

            set
            {
                SetProperty(ref _InvId, value);
            }
        }
        //<summary>
        //Storage for the Vchr_Type_Id property.
        //</summary>
        private Nullable<decimal> _VchrTypeId;
        //<summary>
        //Gets or sets the Vchr_Type_Id value.
        //</summary>
        public Nullable<decimal> Vchr_Type_Id
        {
            get
            {
                return _VchrTypeId;
            }

            set
            {
                // Here Vchr_Type_Id is a nullable decimal, while the header class keeps it as a
                // string. Moving a value between the two types needs a conversion.
                SetProperty(ref _VchrTypeId, value);
            }
        }
        //<summary>
        //Storage for the Vchr_Type_Name_A property.
        //</summary>
        private string _VchrTypeNameA;
        //<summary>
        //Gets or sets the Vchr_Type_Name_A value.
        //</summary>
        public string Vchr_Type_Name_A
        {
            get
            {
                return _VchrTypeNameA;
            }

            set
            {
                SetProperty(ref _VchrTypeNameA, value);
            }
        }
        //<summary>
        //Storage for the Vchr_Type_Name_E property.
        //</summary>
        private string _VchrTypeNameE;
        //<summary>
        //Gets or sets the Vchr_Type_Name_E value.
        //</summary>
        public string Vchr_Type_Name_E
        {
            get
            {
                return _VchrTypeNameE;
            }

            set
            {
                SetProperty(ref _VchrTypeNameE, value);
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
        //Storage for the Inv_Total property.
        //</summary>
        private Nullable<double> _InvTotal;
        //<summary>
        //Gets or sets the Inv_Total value.
        //</summary>
        public Nullable<double> Inv_Total
        {
            get
            {
                return _InvTotal;
            }

            set
            {
                // The total is a double, so decimal amounts can pick up binary rounding. For
                // example, 0.1 + 0.2 gives 0.30000000000000004, which must be rounded before
                // display or comparison.
                SetProperty(ref _InvTotal, value);
            }
        }
    }
}
