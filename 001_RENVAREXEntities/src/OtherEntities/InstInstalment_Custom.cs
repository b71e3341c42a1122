/*
 * Holds one instalment-related record as a flat set of bindable properties: counts, amounts and
 * dates for the instalment and its first payment, three phones and an address, a position pair,
 * salesman and area ids with area names, plus three whole related objects. Every setter passes its
 * backing field by reference, the new value and the property's own name as a string to SetProperty
 * from BaseNotifyPropertyChanged, so any change handling lives in that base class. No property
 * computes from another. Each value is only what a caller last assigned, and every member starts
 * as null.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Entities.MNT;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstInstalment_Custom : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Dates are kept as strings, not DateTime, so this class does no parsing or format
        /// checking. Creation_Date, Inst_Date, Inst_First_Pay_Rem_Date and Inst_First_Payment_Date
        /// hold whatever text a caller supplies, and any comparison or ordering must parse them
        /// first.
        /// </summary>
        private string _CreationDate;       
        public string Creation_Date
        {
            get { return _CreationDate; }
            // The literal passed to SetProperty must stay equal to the property name. Renaming the
            // property without also changing the string would pass a name that no longer matches.
            // The same pairing holds for every setter in this class.
            set { this.SetProperty(ref this._CreationDate , value , "Creation_Date");  }
        }
        private int? _InstCount;       
        public int? Inst_Count
        {
            get { return _InstCount; }
            set { this.SetProperty(ref this._InstCount , value , "Inst_Count");  }
        }
        private string _InstDate;       
        public string Inst_Date
        {
            get { return _InstDate; }
            set { this.SetProperty(ref this._InstDate , value , "Inst_Date");  }
        }
        /// <summary>
        /// Amounts use double? while ids such as Inst_Id and Inst_Sales_Cont_Id use decimal?, so
        /// sums of these amounts carry binary floating-point rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004 rather than 0.3.
        /// </summary>
        private double? _InstFirstPayRem;       
        public double? Inst_First_Pay_Rem
        {
            get { return _InstFirstPayRem; }
            set { this.SetProperty(ref this._InstFirstPayRem , value , "Inst_First_Pay_Rem");  }
        }
        private int? _InstFirstPayRemCount;       
        public int? Inst_First_Pay_Rem_Count
        {
            get { return _InstFirstPayRemCount; }
            set { this.SetProperty(ref this._InstFirstPayRemCount , value , "Inst_First_Pay_Rem_Count");  }
        }
        private string _InstFirstPayRemDate;       
        public string Inst_First_Pay_Rem_Date
        {
            get { return _InstFirstPayRemDate; }
            set { this.SetProperty(ref this._InstFirstPayRemDate , value , "Inst_First_Pay_Rem_Date");  }
        }
        private double? _InstFirstPayment;       
        public double? Inst_First_Payment
        {
            get { return _InstFirstPayment; }
            set { this.SetProperty(ref this._InstFirstPayment , value , "Inst_First_Payment");  }
        }
        private string _InstFirstPaymentDate;       
        public string Inst_First_Payment_Date
        {
            get { return _InstFirstPaymentDate; }
            set { this.SetProperty(ref this._InstFirstPaymentDate , value , "Inst_First_Payment_Date");  }
        }
        /// <summary>
        /// Because the id is nullable, an unset id reads as null rather than 0. Code that tests for
        /// a missing record should check HasValue instead of comparing with zero.
        /// </summary>
        private decimal? _InstId;       
        public decimal? Inst_Id
        {
            get { return _InstId; }
            set { this.SetProperty(ref this._InstId , value , "Inst_Id");  }
        }
        private int? _InstNum;       
        public int? Inst_Num
        {
            get { return _InstNum; }
            set { this.SetProperty(ref this._InstNum , value , "Inst_Num");  }
        }
        private decimal? _InstSalesContId;       
        public decimal? Inst_Sales_Cont_Id
        {
            get { return _InstSalesContId; }
            set { this.SetProperty(ref this._InstSalesContId , value , "Inst_Sales_Cont_Id");  }
        }
        /// <summary>
        /// Inst_Total and Inst_Value are independent stored values. Nothing here derives the total
        /// from Inst_Value and Inst_Count or keeps the two in agreement, so whoever fills the
        /// object must set both.
        /// </summary>
        private double? _InstTotal;       
        public double? Inst_Total
        {
            get { return _InstTotal; }
            set { this.SetProperty(ref this._InstTotal , value , "Inst_Total");  }
        }
        private double? _InstValue;       
        public double? Inst_Value
        {
            get { return _InstValue; }
            set { this.SetProperty(ref this._InstValue , value , "Inst_Value");  }
        }
        private decimal? _VchrTypeId;       
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { this.SetProperty(ref this._VchrTypeId , value , "Vchr_Type_Id");  }
        }
        private string _InstNote;       
        public string Inst_Note
        {
            get { return _InstNote; }
            set { this.SetProperty(ref this._InstNote , value , "Inst_Note");  }
        }
        /// <summary>
        /// The three phone slots and the address are separate strings with no format or length rule
        /// here. An empty slot may be null or an empty string, depending on what the caller
        /// assigned.
        /// </summary>
        private string _InstAccPhone1;       
        public string Inst_Acc_Phone1
        {
            get { return _InstAccPhone1; }
            set { this.SetProperty(ref this._InstAccPhone1 , value , "Inst_Acc_Phone1");  }
        }
        private string _InstAccPhone2;       
        public string Inst_Acc_Phone2
        {
            get { return _InstAccPhone2; }
            set { this.SetProperty(ref this._InstAccPhone2 , value , "Inst_Acc_Phone2");  }
        }
        private string _InstAccPhone3;       
        public string Inst_Acc_Phone3
        {
            get { return _InstAccPhone3; }
            set { this.SetProperty(ref this._InstAccPhone3 , value , "Inst_Acc_Phone3");  }
        }
        private string _InstAccAddress;       
        public string Inst_Acc_Address
        {
            get { return _InstAccAddress; }
            set { this.SetProperty(ref this._InstAccAddress , value , "Inst_Acc_Address");  }
        }
        /// <summary>
        /// Latitude and longitude are strings, so any numeric use needs parsing first. A null or
        /// empty value has to be handled before that parse.
        /// </summary>
        private string _PosLatitude;       
        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { this.SetProperty(ref this._PosLatitude , value , "Pos_Latitude");  }
        }
        private string _PosLongitude;       
        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { this.SetProperty(ref this._PosLongitude , value , "Pos_Longitude");  }
        }
        private decimal? _SalesManId;       
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { this.SetProperty(ref this._SalesManId , value , "Sales_Man_Id");  }
        }
        private decimal? _MyAreaId;       
        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { this.SetProperty(ref this._MyAreaId , value , "My_Area_Id");  }
        }
        /// <summary>
        /// The area names come as an _A and _E pair alongside My_Area_Id. The id and the names are
        /// set separately and are not kept in sync here.
        /// </summary>
        private string _MyAreaNameA;       
        public string My_Area_Name_A
        {
            get { return _MyAreaNameA; }
            set { this.SetProperty(ref this._MyAreaNameA , value , "My_Area_Name_A");  }
        }
        private string _MyAreaNameE;       
        public string My_Area_Name_E
        {
            get { return _MyAreaNameE; }
            set { this.SetProperty(ref this._MyAreaNameE , value , "My_Area_Name_E");  }
        }

        /// <summary>
        /// Unlike the scalar fields above, these three properties hold whole related objects by
        /// reference. They start as null, so code that reads members through them must check for
        /// null first.
        /// </summary>
        private Invoice_Mnt _InvoiceMnt;
        public Invoice_Mnt Invoice_Mnt
        {
            get { return _InvoiceMnt; }
            set { this.SetProperty(ref this._InvoiceMnt, value, "Invoice_Mnt"); }
        }

        private Inst_Cont _InstCont;
        public Inst_Cont Inst_Cont
        {
            get { return _InstCont; }
            set { this.SetProperty(ref this._InstCont, value, "Inst_Cont"); }
        }

        private Registration_Acc _RegistrationAcc;
        public Registration_Acc Registration_Acc
        {
            get { return _RegistrationAcc; }
            set { this.SetProperty(ref this._RegistrationAcc, value, "Registration_Acc"); }
        }
    }

}
