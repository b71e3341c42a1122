/*
 * Holds the values of one instalment detail entry with change notification, using the same scheme
 * as InstInstalment. Each setter compares with its backing field and, only on a difference, raises
 * PropertyChanging, stores, and raises PropertyChanged with the property name. Inst_Id has the
 * same decimal? type as InstInstalment.Inst_Id, but nothing here checks that it matches an
 * existing record. Two getters apply ToolsShare.Nvl with a zero default; the rest return fields as
 * stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class InstInstalmentD : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances and all properties, so PropertyChanging handlers cannot use the
        /// args to tell which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            // Fires before the field is overwritten, so a handler still reads the old value from
            // the sender.
            if (this.PropertyChanging != null) this.PropertyChanging(this, emptychanging);
        }
        /// <summary>
        /// The name passed in is a literal in each setter and must equal the property name for
        /// bindings to pick up the change.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            //check that we also have a PropertyChanged event waiting
            if ((this.PropertyChanged != null)) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        #region PropertyChanged
        private string _CreationDate;
        private string _InstDDate;
        private Nullable<Decimal> _InstDId;
        private string _InstDNextPayDate;
        private string _InstDNote;
        /// <summary>
        /// The flag is an int?; the code gives it no fixed set of values, so any integer, or null,
        /// is accepted.
        /// </summary>
        private Nullable<Int32> _InstDRemFlag;
        private Nullable<Double> _InstDValue;
        private Nullable<Decimal> _InstId;
        private Nullable<Double> _PayPaymentSum;

        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // String != compares contents, so assigning the same text again raises nothing.
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public string Inst_D_Date
        {
            get { return this._InstDDate; }
            set
            {
                if (this._InstDDate != value)
                {
                    this.SendPropertyChanging();
                    this._InstDDate = value;
                    this.SendPropertyChanged("Inst_D_Date");
                }
            }
        }

        public Nullable<Decimal> Inst_D_Id
        {
            get { return this._InstDId; }
            set
            {
                if (this._InstDId != value)
                {
                    this.SendPropertyChanging();
                    this._InstDId = value;
                    this.SendPropertyChanged("Inst_D_Id");
                }
            }
        }

        public string Inst_D_Next_Pay_Date
        {
            get { return this._InstDNextPayDate; }
            set
            {
                if (this._InstDNextPayDate != value)
                {
                    this.SendPropertyChanging();
                    this._InstDNextPayDate = value;
                    this.SendPropertyChanged("Inst_D_Next_Pay_Date");
                }
            }
        }

        public string Inst_D_Note
        {
            get { return this._InstDNote; }
            set
            {
                if (this._InstDNote != value)
                {
                    this.SendPropertyChanging();
                    this._InstDNote = value;
                    this.SendPropertyChanged("Inst_D_Note");
                }
            }
        }

        public Nullable<Int32> Inst_D_Rem_Flag
        {
            // The read goes through ToolsShare.Nvl with 0, while the setter compares the raw
            // field. With the field null, assigning 0 still counts as a change because null != 0.
            get { return ToolsShare.Nvl(this._InstDRemFlag, 0); }
            set
            {
                if (this._InstDRemFlag != value)
                {
                    this.SendPropertyChanging();
                    this._InstDRemFlag = value;
                    this.SendPropertyChanged("Inst_D_Rem_Flag");
                }
            }
        }

        public Nullable<Double> Inst_D_Value
        {
            // Same pattern with 0.0 for the double? value.
            get { return ToolsShare.Nvl(this._InstDValue, 0.0); }
            set
            {
                if (this._InstDValue != value)
                {
                    this.SendPropertyChanging();
                    this._InstDValue = value;
                    this.SendPropertyChanged("Inst_D_Value");
                }
            }
        }

        public Nullable<Decimal> Inst_Id
        {
            get { return this._InstId; }
            set
            {
                if (this._InstId != value)
                {
                    this.SendPropertyChanging();
                    this._InstId = value;
                    this.SendPropertyChanged("Inst_Id");
                }
            }
        }

        public Nullable<Double> Pay_Payment_Sum
        {
            // Pay_Payment_Sum returns the raw double?, unlike Inst_D_Value, so callers that add or
            // compare it must handle null themselves.
            get { return this._PayPaymentSum; }
            set
            {
                // Nothing here keeps Pay_Payment_Sum in step with Inst_D_Value or with any payment
                // objects; it changes only when assigned.
                if (this._PayPaymentSum != value)
                {
                    this.SendPropertyChanging();
                    this._PayPaymentSum = value;
                    this.SendPropertyChanged("Pay_Payment_Sum");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
