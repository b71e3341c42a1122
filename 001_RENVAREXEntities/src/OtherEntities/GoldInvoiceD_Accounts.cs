/*
 * Holds one detail row that pairs an account (Acc_Id, Acc_Num and two name strings) with
 * gold-invoice detail values: prices, a Kerat, a quantity, several debit and credit sets, a note
 * and a serial. Each property keeps a private backing field. The setter never writes that field
 * itself; it hands the field by reference to the inherited SetProperty, together with the
 * property's name. No member computes anything, so the values are only what code elsewhere puts in
 * and reads back.
 */
using System;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Every property is either nullable or a string, so a new instance has all values null until
    /// something assigns them.
    /// </summary>
    public class GoldInvoiceD_Accounts : BaseNotifyPropertyChanged
    {

        private Nullable<decimal> _AccId;
        /// <summary>
        /// The string given to SetProperty is the public name with underscores (Acc_Id), not the
        /// backing field name (_AccId). If a property is renamed, change this literal with it so
        /// the reported name still matches the property.
        /// </summary>
        public Nullable<decimal> Acc_Id
        {
            get { return this._AccId; }
            set { SetProperty(ref this._AccId, value, "Acc_Id", null); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return this._AccNum; }
            set { SetProperty(ref this._AccNum, value, "Acc_Num", null); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return this._AccNameA; }
            set { SetProperty(ref this._AccNameA, value, "Acc_Name_A", null); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return this._AccNameE; }
            set { SetProperty(ref this._AccNameE, value, "Acc_Name_E", null); }
        }

        private Nullable<decimal> _GldInvdId;
        public Nullable<decimal> Gld_Invd_Id
        {
            get { return this._GldInvdId; }
            set { SetProperty(ref this._GldInvdId, value, "Gld_Invd_Id", null); }
        }

        /// <summary>
        /// Prices are Nullable&lt;double&gt;, while Gld_Invd_Kerat and the ids are
        /// Nullable&lt;decimal&gt;. C# has no implicit conversion between double and decimal, so
        /// arithmetic that mixes Gld_Invd_Price with Gld_Invd_Kerat needs an explicit cast.
        /// </summary>
        private Nullable<double> _GldInvdPrice;
        public Nullable<double> Gld_Invd_Price
        {
            get { return this._GldInvdPrice; }
            set { SetProperty(ref this._GldInvdPrice, value, "Gld_Invd_Price", null); }
        }

        private Nullable<double> _GldInvdFPrice;
        public Nullable<double> Gld_Invd_F_Price
        {
            get { return this._GldInvdFPrice; }
            set { SetProperty(ref this._GldInvdFPrice, value, "Gld_Invd_F_Price", null); }
        }

        private Nullable<decimal> _GldInvdKerat;
        public Nullable<decimal> Gld_Invd_Kerat
        {
            get { return this._GldInvdKerat; }
            set { SetProperty(ref this._GldInvdKerat, value, "Gld_Invd_Kerat", null); }
        }

        /// <summary>
        /// The debit and credit values come in _W, _S, plain and _F sets, and nothing in this class
        /// links them. For example, setting Gld_Invd_Debit_W to 5 leaves Gld_Invd_Debit as it was.
        /// </summary>
        private Nullable<double> _GldInvdDebitW;
        public Nullable<double> Gld_Invd_Debit_W
        {
            get { return this._GldInvdDebitW; }
            set { SetProperty(ref this._GldInvdDebitW, value, "Gld_Invd_Debit_W", null); }
        }

        private Nullable<double> _GldInvdCreditW;
        public Nullable<double> Gld_Invd_Credit_W
        {
            get { return this._GldInvdCreditW; }
            set { SetProperty(ref this._GldInvdCreditW, value, "Gld_Invd_Credit_W", null); }
        }

        private Nullable<double> _GldInvdDebitS;
        public Nullable<double> Gld_Invd_Debit_S
        {
            get { return this._GldInvdDebitS; }
            set { SetProperty(ref this._GldInvdDebitS, value, "Gld_Invd_Debit_S", null); }
        }

        private Nullable<double> _GldInvdCreditS;
        public Nullable<double> Gld_Invd_Credit_S
        {
            get { return this._GldInvdCreditS; }
            set { SetProperty(ref this._GldInvdCreditS, value, "Gld_Invd_Credit_S", null); }
        }

        private Nullable<double> _GldInvdDebit;
        public Nullable<double> Gld_Invd_Debit
        {
            get { return this._GldInvdDebit; }
            set { SetProperty(ref this._GldInvdDebit, value, "Gld_Invd_Debit", null); }
        }

        private Nullable<double> _GldInvdCredit;
        public Nullable<double> Gld_Invd_Credit
        {
            get { return this._GldInvdCredit; }
            set { SetProperty(ref this._GldInvdCredit, value, "Gld_Invd_Credit", null); }
        }

        private Nullable<double> _GldInvdFDebit;
        public Nullable<double> Gld_Invd_F_Debit
        {
            get { return this._GldInvdFDebit; }
            set { SetProperty(ref this._GldInvdFDebit, value, "Gld_Invd_F_Debit", null); }
        }

        /// <summary>
        /// Lifted nullable operators give null when either side is null. For example, Gld_Quantity
        /// 2.0 times a null Gld_Invd_Price yields null, not 0.
        /// </summary>
        private Nullable<double> _GldQuantity;
        public Nullable<double> Gld_Quantity
        {
            get { return this._GldQuantity; }
            set { SetProperty(ref this._GldQuantity, value, "Gld_Quantity", null); }
        }

        private Nullable<double> _GldInvdFCredit;
        public Nullable<double> Gld_Invd_F_Credit
        {
            get { return this._GldInvdFCredit; }
            set { SetProperty(ref this._GldInvdFCredit, value, "Gld_Invd_F_Credit", null); }
        }

        private string _GldInvdNote;
        public string Gld_Invd_Note
        {
            get { return this._GldInvdNote; }
            set { SetProperty(ref this._GldInvdNote, value, "Gld_Invd_Note", null); }
        }

        /// <summary>
        /// The serial is a nullable int, so an unset serial is null rather than 0, and sorting or
        /// comparing by it has to allow for null.
        /// </summary>
        private Nullable<int> _GldInvdSerial;
        public Nullable<int> Gld_Invd_Serial
        {
            get { return this._GldInvdSerial; }
            set { SetProperty(ref this._GldInvdSerial, value, "Gld_Invd_Serial", null); }
        }
    }
}
