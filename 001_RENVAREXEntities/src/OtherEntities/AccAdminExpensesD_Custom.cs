/*
 * Holds one detail line: its own id, a parent id, a code id, an amount and a total, a note, a
 * creation date, a tax id with two tax names, and a nested AccAdminExpensesCode_Custom carrying
 * the code's names. Each setter passes its field by ref to the inherited SetProperty, and no value
 * is derived from another.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccAdminExpensesD_Custom:BaseNotifyPropertyChanged
    {
        private decimal? _AccAdminExpCodId;
        public decimal? Acc_Admin_Exp_Cod_Id
        {
            get { return _AccAdminExpCodId; }
            set { SetProperty(ref  _AccAdminExpCodId, value); }
        }

        private double? _AccAdminExpDAmount;
        public double? Acc_Admin_Exp_D_Amount
        {
            get { return _AccAdminExpDAmount; }
            set { SetProperty(ref  _AccAdminExpDAmount, value); }
        }

        private decimal? _AccAdminExpDId;
        public decimal? Acc_Admin_Exp_D_Id
        {
            get { return _AccAdminExpDId; }
            set { SetProperty(ref  _AccAdminExpDId, value); }
        }

        private string _AccAdminExpDNote;
        public string Acc_Admin_Exp_D_Note
        {
            get { return _AccAdminExpDNote; }
            set { SetProperty(ref  _AccAdminExpDNote, value); }
        }

        /// <summary>
        /// The total is stored, not computed, so setting the amount to 100 leaves the total at
        /// whatever it held, and the caller must fill both.
        /// </summary>
        private double? _AccAdminExpDTotal;
        public double? Acc_Admin_Exp_D_Total
        {
            get { return _AccAdminExpDTotal; }
            set { SetProperty(ref  _AccAdminExpDTotal, value); }
        }

        private decimal? _AccAdminExpId;
        public decimal? Acc_Admin_Exp_Id
        {
            get { return _AccAdminExpId; }
            set { SetProperty(ref  _AccAdminExpId, value); }
        }

        private string _CreationDate;
        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref  _CreationDate, value); }
        }

        private decimal? _LawComIdTax;
        public decimal? Law_Com_Id_Tax
        {
            get { return _LawComIdTax; }
            set { SetProperty(ref  _LawComIdTax, value); }
        }

        private string _LawComNameA;
        public string Law_Com_Name_A
        {
            get { return _LawComNameA; }
            set { SetProperty(ref  _LawComNameA, value); }
        }

        private string _LawComNameE;
        public string Law_Com_Name_E
        {
            get { return _LawComNameE; }
            set { SetProperty(ref  _LawComNameE, value); }
        }

        /// <summary>
        /// The nested code object is held by reference and is replaced only when a new instance is
        /// assigned. Its names are never matched against Acc_Admin_Exp_Cod_Id, and edits to the
        /// nested object's own properties do not pass through this setter.
        /// </summary>
        private AccAdminExpensesCode_Custom _AccAdminExpensesCodeCustom;
        public AccAdminExpensesCode_Custom AccAdminExpensesCode_Custom
        {
            get { return _AccAdminExpensesCodeCustom; }
            set { SetProperty(ref  _AccAdminExpensesCodeCustom, value); }
        }
    }
}
