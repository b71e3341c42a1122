/*
 * Stores one row that reports changes. It combines Drop_Serial_Id, an account's id, number and A
 * and E names, a Drop_Serial_Num, a date kept as text, and Sales_Man_Id. Setters store through
 * SetProperty with the property name. Nothing here validates a value or looks one up from another.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvDropSerials_Accounts : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties

        decimal? _DropSerialId;
        public decimal? Drop_Serial_Id
        {
            get { return _DropSerialId; }
            set { SetProperty(ref _DropSerialId, value, "Drop_Serial_Id"); }
        }
        
        /// <summary>
        /// The account id and the account number and names are separate fields, so changing Acc_Id
        /// leaves them as they were.
        /// </summary>
        decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        
        string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }
        
        string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }
        
        string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }
        
        /// <summary>
        /// Drop_Serial_Num is text held separately from Drop_Serial_Id. The class does not keep the
        /// two consistent.
        /// </summary>
        string _DropSerialNum;
        public string Drop_Serial_Num
        {
            get { return _DropSerialNum; }
            set { SetProperty(ref _DropSerialNum, value, "Drop_Serial_Num"); }
        }
        
        /// <summary>
        /// The date is plain text with no parsing. String comparison orders two dates correctly
        /// only when both share a fixed-width, year-first format.
        /// </summary>
        string _DropSerialDate;
        public string Drop_Serial_Date
        {
            get { return _DropSerialDate; }
            set { SetProperty(ref _DropSerialDate, value, "Drop_Serial_Date"); }
        }
        
        /// <summary>
        /// This is a nullable id, so it is null until assigned. Nothing here requires it to be set.
        /// </summary>
        decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }
        #endregion

    }
}
