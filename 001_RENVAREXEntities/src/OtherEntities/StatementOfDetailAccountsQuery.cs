/*
 * Represents one line of a detailed account statement as a bindable object. It combines voucher
 * fields, debit and credit amounts with balances, and an invoice line's quantity, prices and
 * total. Each setter passes the backing field, the value and the property name to the inherited
 * SetProperty. The class stores values only and derives none.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class StatementOfDetailAccountsQuery : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The voucher id and type id are decimal?, the same id type used across these row classes.
        /// </summary>
        private decimal? _VchrId;public decimal? Vchr_Id { set { SetProperty(ref _VchrId, value, "Vchr_Id"); } get { return _VchrId; } }
        private decimal? _VchrTypeId;public decimal? Vchr_Type_Id {set { SetProperty(ref _VchrTypeId,value,  "Vchr_Type_Id"); } get { return _VchrTypeId; } }
        private string _VchrNum;public string Vchr_Num {
            set { SetProperty(ref _VchrNum,value,  "Vchr_Num"); }
            get { return _VchrNum; }
        }
        private string _VchrTypeNameA;
        public string Vchr_Type_Name_A
        {
            set { SetProperty(ref _VchrTypeNameA, value, "Vchr_Type_Name_A"); }
            get { return _VchrTypeNameA; }
        }
        private string _VchrTypeNameE;
        public string Vchr_Type_Name_E
        {
            set { SetProperty(ref _VchrTypeNameE, value, "Vchr_Type_Name_E"); }
            get { return _VchrTypeNameE; }
        }

        private string _VchrDate;public string Vchr_Date {
            set { SetProperty(ref _VchrDate,value,  "Vchr_Date"); }
            get { return _VchrDate; } }

        private string _VchrdNote;public string Vchrd_Note {set { SetProperty(ref _VchrdNote,value,  "Vchrd_Note"); } get { return _VchrdNote; } }
        private double? _VchrdDebit;public double? Vchrd_Debit {set { SetProperty(ref _VchrdDebit,value,  "Vchrd_Debit"); } get { return _VchrdDebit; } }
        private double? _VchrdCredit;public double? Vchrd_Credit {set { SetProperty(ref _VchrdCredit,value,  "Vchrd_Credit"); } get { return _VchrdCredit; } }
        private double? _DebitBalance;public double? Debit_Balance { set { SetProperty(ref _DebitBalance, value, "Debit_Balance"); } get { return _DebitBalance; } }
        private double? _CreditBalance; public double? Credit_Balance { set { SetProperty(ref _CreditBalance, value, "Credit_Balance"); } get { return _CreditBalance; } }
        /// <summary>
        /// Debit_Credit_Balance is a string carried beside the numeric Debit_Balance and
        /// Credit_Balance, and nothing here ties its text to those numbers.
        /// </summary>
        private string _DebitCreditBalance; public string Debit_Credit_Balance { set { SetProperty(ref _DebitCreditBalance, value, "Debit_Credit_Balance"); } get { return _DebitCreditBalance; } }
        /// <summary>
        /// Invd_Quantity is a string while the price and total fields are double?, so multiplying
        /// quantity by price needs a parse first. A quantity text that is not numeric would fail at
        /// that parse, not here.
        /// </summary>
        private string _InvdQuantity; public string Invd_Quantity { set { SetProperty(ref _InvdQuantity, value, "Invd_Quantity"); } get { return _InvdQuantity; } }
        private double? _InvdPriceAll; public double? Invd_Price_All { set { SetProperty(ref _InvdPriceAll, value, "Invd_Price_All"); } get { return _InvdPriceAll; } }
        private double? _InvdPrice; public double? Invd_Price { set { SetProperty(ref _InvdPrice, value, "Invd_Price"); } get { return _InvdPrice; } }
        private double? _InvdTotal; public double? Invd_Total { set { SetProperty(ref _InvdTotal, value, "Invd_Total"); } get { return _InvdTotal; } }
        /// <summary>
        /// Vchrd_Serial is int? and starts null; nothing in this class ties it to any ordering.
        /// </summary>
        private int? _VchrdSerial; public int? Vchrd_Serial { set { SetProperty(ref _VchrdSerial, value, "Vchrd_Serial"); } get { return _VchrdSerial; } }
    }
}
