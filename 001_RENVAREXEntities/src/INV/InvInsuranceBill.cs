/*
 * Holds the insurance details attached to an invoice: ids, bill and card numbers, production and
 * expiry dates as text, and three percentages. The clinic, discount and income-tax percents are
 * read through ToolsShare.Nvl with a 0.0 default. Every other property returns exactly what was
 * stored. Every setter uses the same guarded sequence: compare with the stored field, raise
 * PropertyChanging, store the value, then raise PropertyChanged naming the property.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvInsuranceBill : INotifyPropertyChanged
    {
        /// <summary>
        /// Static and shared, so every PropertyChanging raise from any instance sends this same
        /// empty property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike the percents, this getter applies no default, so an unset value reads back as
        /// null.
        /// </summary>
        private decimal? _ComIdDegree;
        private double? _InsrncBillClncPercent;
        private string _InsrncBillExpiryDate;
        /// <summary>
        /// Non-nullable, so a new instance reports 0; assigning 0 first raises nothing, and any
        /// other value fires both events.
        /// </summary>
        private decimal _InsrncBillId;
        private string _InsrncBillNum;
        private string _InsrncBillPrdctnDate;
        private decimal? _InsrncId;
        private decimal? _InvId;

        public InvInsuranceBill() { }
        /// <summary>
        /// Declaring these fields after the constructor does not change anything: like all fields
        /// here, they start as null before the constructor body runs.
        /// </summary>
        private double? _InsrncBillDisPercent;
        private string _InsrncBillCardNum;
        private double? _InsrncBillIncomeTaxPercent;

        public decimal? Com_Id_Degree
        {
            get { return this._ComIdDegree; }
            set
            {
                if ((this._ComIdDegree != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdDegree = value;
                    this.SendPropertyChanged("Com_Id_Degree");
                }
            }
        }

        public double? Insrnc_Bill_Clnc_Percent
        {
            // Nvl with 0.0 applies only on read; the setter below still compares the raw field, so
            // assigning 0.0 to a null percent fires both events.
            get { return (ToolsShare.Nvl(this._InsrncBillClncPercent, 0.0)); }
            set
            {
                if ((this._InsrncBillClncPercent != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillClncPercent = value;
                    this.SendPropertyChanged("Insrnc_Bill_Clnc_Percent");
                }
            }
        }

        /// <summary>
        /// Plain text, like the production date; nothing compares the two dates or checks their
        /// format.
        /// </summary>
        public string Insrnc_Bill_Expiry_Date
        {
            get { return this._InsrncBillExpiryDate; }
            set
            {
                if ((this._InsrncBillExpiryDate != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillExpiryDate = value;
                    this.SendPropertyChanged("Insrnc_Bill_Expiry_Date");
                }
            }
        }

        public decimal Insrnc_Bill_Id
        {
            get { return this._InsrncBillId; }
            set
            {
                // Decimal comparison by numeric value: 7 and 7.0 are equal, so that assignment
                // raises nothing.
                if ((this._InsrncBillId != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillId = value;
                    this.SendPropertyChanged("Insrnc_Bill_Id");
                }
            }
        }

        public string Insrnc_Bill_Num
        {
            get { return this._InsrncBillNum; }
            set
            {
                if ((this._InsrncBillNum != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillNum = value;
                    this.SendPropertyChanged("Insrnc_Bill_Num");
                }
            }
        }

        public string Insrnc_Bill_Prdctn_Date
        {
            get { return this._InsrncBillPrdctnDate; }
            set
            {
                if ((this._InsrncBillPrdctnDate != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillPrdctnDate = value;
                    this.SendPropertyChanged("Insrnc_Bill_Prdctn_Date");
                }
            }
        }

        public decimal? Insrnc_Id
        {
            get { return (this._InsrncId); }
            set
            {
                if ((this._InsrncId != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncId = value;
                    this.SendPropertyChanged("Insrnc_Id");
                }
            }
        }

        public decimal? Inv_Id
        {
            get { return (this._InvId); }
            set
            {
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        /// <summary>
        /// Read through Nvl with 0.0; no range check happens, so values such as 150 or -5 are
        /// stored and returned as given.
        /// </summary>
        public double? Insrnc_Bill_Dis_Percent
        {
            get { return (ToolsShare.Nvl(this._InsrncBillDisPercent, 0.0)); }
            set
            {
                if ((this._InsrncBillDisPercent != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillDisPercent = value;
                    this.SendPropertyChanged("Insrnc_Bill_Dis_Percent");
                }
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros and separators in the card number are preserved, and
        /// equality depends on the exact characters.
        /// </summary>
        public string Insrnc_Bill_Card_Num
        {
            get { return this._InsrncBillCardNum; }
            set
            {
                if ((this._InsrncBillCardNum != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillCardNum = value;
                    this.SendPropertyChanged("Insrnc_Bill_Card_Num");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other two percents: defaulted on read, raw field compared on write.
        /// Example: field null, set 0.0, events fire once; set 0.0 again, nothing happens.
        /// </summary>
        public double? Insrnc_Bill_Income_Tax_Percent
        {
            get { return (ToolsShare.Nvl(this._InsrncBillIncomeTaxPercent, 0.0)); }
            set
            {
                if ((this._InsrncBillIncomeTaxPercent != value))
                {
                    this.SendPropertyChanging();
                    this._InsrncBillIncomeTaxPercent = value;
                    this.SendPropertyChanged("Insrnc_Bill_Income_Tax_Percent");
                }
            }
        }

        /// <summary>
        /// Invoked before the write, so handlers still read the old value through the property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Invoked after the write with the property's name, so listeners read the new value;
        /// nothing is raised without subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
