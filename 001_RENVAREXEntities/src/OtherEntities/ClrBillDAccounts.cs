/*
 * Stores the values of one detail row: several account ids, the credit-side account's number and
 * names, and a set of amounts, counts and notes. It uses the same pattern as the other entity
 * classes: private backing fields, getters that return them, and setters that pass the field by
 * reference with the property name to SetProperty from BaseNotifyPropertyChanged. Bl_Id and the
 * Clr_Cod_ fields have the same names and types as properties in ClrBillAccounts and
 * ClrCodAccounts. Matching rows by those values is left to the calling code.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Each property is independent. The class computes no totals and validates no values.
    /// </summary>
    public class ClrBillDAccounts : BaseNotifyPropertyChanged
    {
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        /// <summary>
        /// Acc_Id, Acc_Id_Ex and Acc_Id_Ex_Credit are three separate ids. Only the Ex_Credit one
        /// has number and name fields beside it here, and nothing keeps those in step with the id.
        /// </summary>
        private decimal? _AccIdEx;
        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }

        private decimal? _AccIdExCredit;
        public decimal? Acc_Id_Ex_Credit
        {
            get { return _AccIdExCredit; }
            set { SetProperty(ref _AccIdExCredit, value, "Acc_Id_Ex_Credit"); }
        }

        private string _AccNumExCredit;
        public string Acc_Num_Ex_Credit
        {
            get { return _AccNumExCredit; }
            set { SetProperty(ref _AccNumExCredit, value, "Acc_Num_Ex_Credit"); }
        }

        private string _AccNameAExCredit;
        public string Acc_Name_A_Ex_Credit
        {
            get { return _AccNameAExCredit; }
            set { SetProperty(ref _AccNameAExCredit, value, "Acc_Name_A_Ex_Credit"); }
        }

        private string _AccNameEExCredit;
        public string Acc_Name_E_Ex_Credit
        {
            get { return _AccNameEExCredit; }
            set { SetProperty(ref _AccNameEExCredit, value, "Acc_Name_E_Ex_Credit"); }
        }

        private decimal? _BlId;
        public decimal? Bl_Id
        {
            get { return _BlId; }
            set { SetProperty(ref _BlId, value, "Bl_Id"); }
        }

        /// <summary>
        /// Amount, discount, expenses and cost are stored side by side with no derived net. For
        /// example, an amount of 50 and a discount of 5 do not produce 45 anywhere in this class.
        /// </summary>
        private double? _BldAmount;
        public double? Bld_Amount
        {
            get { return _BldAmount; }
            set { SetProperty(ref _BldAmount, value, "Bld_Amount"); }
        }

        private double? _BldDiscount;
        public double? Bld_Discount
        {
            get { return _BldDiscount; }
            set { SetProperty(ref _BldDiscount, value, "Bld_Discount"); }
        }

        private double? _BldBoxs;
        public double? Bld_Boxs
        {
            get { return _BldBoxs; }
            set { SetProperty(ref _BldBoxs, value, "Bld_Boxs"); }
        }

        private double? _BldExpenses;
        public double? Bld_Expenses
        {
            get { return _BldExpenses; }
            set { SetProperty(ref _BldExpenses, value, "Bld_Expenses"); }
        }

        /// <summary>
        /// Bld_Id identifies the detail row itself, while Bl_Id above holds the value shared with
        /// the header class; the two are unrelated numbers here.
        /// </summary>
        private decimal? _BldId;
        public decimal? Bld_Id
        {
            get { return _BldId; }
            set { SetProperty(ref _BldId, value, "Bld_Id"); }
        }

        private string _BldNote;
        public string Bld_Note
        {
            get { return _BldNote; }
            set { SetProperty(ref _BldNote, value, "Bld_Note"); }
        }

        private string _BldNote2;
        public string Bld_Note2
        {
            get { return _BldNote2; }
            set { SetProperty(ref _BldNote2, value, "Bld_Note2"); }
        }

        /// <summary>
        /// Bld_Serial is an int? with no uniqueness check, so two rows may carry the same serial,
        /// and null is allowed.
        /// </summary>
        private int? _BldSerial;
        public int? Bld_Serial
        {
            get { return _BldSerial; }
            set { SetProperty(ref _BldSerial, value, "Bld_Serial"); }
        }

        /// <summary>
        /// The credit-side voucher date is text and is never parsed here, so any string is
        /// accepted.
        /// </summary>
        private string _BldVchrDateExCredit;
        public string Bld_Vchr_Date_Ex_Credit
        {
            get { return _BldVchrDateExCredit; }
            set { SetProperty(ref _BldVchrDateExCredit, value, "Bld_Vchr_Date_Ex_Credit"); }
        }

        /// <summary>
        /// Weight is a double? here but a string in ClrBillAccounts, so comparing the two needs a
        /// parse on the header side.
        /// </summary>
        private double? _BldWeight;
        public double? Bld_Weight
        {
            get { return _BldWeight; }
            set { SetProperty(ref _BldWeight, value, "Bld_Weight"); }
        }

        private string _BldNoteEx;
        public string Bld_Note_Ex
        {
            get { return _BldNoteEx; }
            set { SetProperty(ref _BldNoteEx, value, "Bld_Note_Ex"); }
        }

        private string _BldRcptNum;
        public string Bld_Rcpt_Num
        {
            get { return _BldRcptNum; }
            set { SetProperty(ref _BldRcptNum, value, "Bld_Rcpt_Num"); }
        }

        private double? _BldCost;
        public double? Bld_Cost
        {
            get { return _BldCost; }
            set { SetProperty(ref _BldCost, value, "Bld_Cost"); }
        }

        private double? _BldSelling;
        public double? Bld_Selling
        {
            get { return _BldSelling; }
            set { SetProperty(ref _BldSelling, value, "Bld_Selling"); }
        }

        /// <summary>
        /// The Bld_F_ amounts are a second independent set. Changing Bld_Amount does not change
        /// Bld_F_Amount, and the reverse holds too.
        /// </summary>
        private double? _BldFAmount;
        public double? Bld_F_Amount
        {
            get { return _BldFAmount; }
            set { SetProperty(ref _BldFAmount, value, "Bld_F_Amount"); }
        }

        private double? _BldFDiscount;
        public double? Bld_F_Discount
        {
            get { return _BldFDiscount; }
            set { SetProperty(ref _BldFDiscount, value, "Bld_F_Discount"); }
        }

        private double? _BldFCost;
        public double? Bld_F_Cost
        {
            get { return _BldFCost; }
            set { SetProperty(ref _BldFCost, value, "Bld_F_Cost"); }
        }

        /// <summary>
        /// The Clr_Cod_ fields share names and types with ClrCodAccounts, so a row here can be
        /// matched to one there by Clr_Cod_Id. The names are copies set by the caller and are not
        /// looked up.
        /// </summary>
        private decimal? _ClrCodId;
        public decimal? Clr_Cod_Id
        {
            get { return _ClrCodId; }
            set { SetProperty(ref _ClrCodId, value, "Clr_Cod_Id"); }
        }

        private int? _ClrCodSerial;
        public int? Clr_Cod_Serial
        {
            get { return _ClrCodSerial; }
            set { SetProperty(ref _ClrCodSerial, value, "Clr_Cod_Serial"); }
        }

        private string _ClrCodNameA;
        public string Clr_Cod_Name_A
        {
            get { return _ClrCodNameA; }
            set { SetProperty(ref _ClrCodNameA, value, "Clr_Cod_Name_A"); }
        }

        private string _ClrCodNameE;
        public string Clr_Cod_Name_E
        {
            get { return _ClrCodNameE; }
            set { SetProperty(ref _ClrCodNameE, value, "Clr_Cod_Name_E"); }
        }

        private double? _BldFExpenses;
        public double? Bld_F_Expenses
        {
            get { return _BldFExpenses; }
            set { SetProperty(ref _BldFExpenses, value, "Bld_F_Expenses"); }
        }
    }
}
