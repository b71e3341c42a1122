/*
 * Carries in one object values whose property names match those of InstInstalment, InstInstalmentD
 * and InstPayment, together with account, cost center and voucher fields. Every setter hands its
 * backing field by ref to the inherited SetProperty along with the new value, so storage and any
 * notification behavior live in BaseNotifyPropertyChanged. The getters return fields unchanged,
 * with no Nvl defaults. Three amounts are plain doubles rather than nullable.
 */
using System;
using RENVAREX.BaseClasses;
using Il8n = System.Globalization;
namespace RENVAREX.Entities.MNT
{
    public class InstInstalmentDPayAll : BaseNotifyPropertyChanged
    {
        #region PropertyChanged

        private decimal? _InstId;
        public decimal? Inst_Id
        {
            get { return this._InstId; }
            // The ref lets SetProperty write the field itself; replacing this with a direct
            // assignment would skip whatever the base class does on set.
            set { this.SetProperty(ref this._InstId, value); }
        }
        private decimal? _InstDId;
        public decimal? Inst_D_Id
        {
            get { return this._InstDId; }
            set { this.SetProperty(ref this._InstDId, value); }
        }

        private Decimal? _AccId;
        public Decimal? Acc_Id
        {
            get { return this._AccId; }
            set { this.SetProperty(ref this._AccId, value); }
        }

        private string _InstNum;
        /// <summary>
        /// Inst_Num is a string here but int? on InstInstalment, so moving a value between the two
        /// needs a parse or ToString.
        /// </summary>
        public string Inst_Num
        {
            get { return this._InstNum; }
            set { this.SetProperty(ref this._InstNum, value); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return this._AccNum; }
            set { this.SetProperty(ref this._AccNum, value); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return this._AccNameA; }
            set { this.SetProperty(ref this._AccNameA, value); }
        }

        private decimal? _CostCenterId;
        public decimal? Cost_Center_Id
        {
            get { return this._CostCenterId; }
            set { this.SetProperty(ref this._CostCenterId, value); }
        }

        private String _InvVchrDate;
        /// <summary>
        /// Dates are strings with no parsing, as in the other entity classes, so any format passes
        /// through.
        /// </summary>
        public String Inv_Vchr_Date
        {
            get { return this._InvVchrDate; }
            set { this.SetProperty(ref this._InvVchrDate, value); }
        }

        private String _InvVchrNum;
        public String Inv_Vchr_Num
        {
            get { return this._InvVchrNum; }
            set { this.SetProperty(ref this._InvVchrNum, value); }
        }

        private decimal? _InvId;
        public decimal? Inv_Id
        {
            get { return this._InvId; }
            set { this.SetProperty(ref this._InvId, value); }
        }

        private String _InstDDate;
        public String Inst_D_Date
        {
            get { return this._InstDDate; }
            set { this.SetProperty(ref this._InstDDate, value); }
        }

        private String _InstDNextPayDate;
        public String Inst_D_Next_Pay_Date
        {
            get { return this._InstDNextPayDate; }
            set { this.SetProperty(ref this._InstDNextPayDate, value); }
        }

        private String _InstNote;
        public String Inst_Note
        {
            get { return this._InstNote; }
            set { this.SetProperty(ref this._InstNote, value); }
        }

        private String _InstDNote;
        public String Inst_D_Note
        {
            get { return this._InstDNote; }
            set { this.SetProperty(ref this._InstDNote, value); }
        }

        /// <summary>
        /// This is a non-nullable double, so a new instance reads 0 and the property can never hold
        /// null. Copying from InstInstalmentD.Inst_D_Value, a double?, needs either its value or a
        /// default.
        /// </summary>
        private double _InstDValue;
        public double Inst_D_Value
        {
            get { return this._InstDValue; }
            set { this.SetProperty(ref this._InstDValue, value); }
        }

        private double _InstPayPaymentSum;
        /// <summary>
        /// Named differently from InstInstalmentD.Pay_Payment_Sum and non-nullable, so code that
        /// copies values by property name will not pair the two.
        /// </summary>
        public double Inst_Pay_Payment_Sum
        {
            get { return this._InstPayPaymentSum; }
            set { this.SetProperty(ref this._InstPayPaymentSum, value); }
        }

        private string _InstPayNum;
        public string Inst_Pay_Num
        {
            get { return this._InstPayNum; }
            set { this.SetProperty(ref this._InstPayNum, value); }
        }

        private string _InstPayNumInv;
        public string Inst_Pay_Num_Inv
        {
            get { return this._InstPayNumInv; }
            set { this.SetProperty(ref this._InstPayNumInv, value); }
        }

        private double _InstPayPayment;
        /// <summary>
        /// Also a plain double, unlike InstPayment.Inst_Pay_Payment, which is double?; a missing
        /// payment shows up here as 0.
        /// </summary>
        public double Inst_Pay_Payment
        {
            get { return this._InstPayPayment; }
            set { this.SetProperty(ref this._InstPayPayment, value); }
        }

        private String _InstPayDate;
        /// <summary>
        /// The payment date is text, like every other date in this class.
        /// </summary>
        public String Inst_Pay_Date
        {
            get { return this._InstPayDate; }
            set { this.SetProperty(ref this._InstPayDate, value); }
        }
        #endregion
    }
}
