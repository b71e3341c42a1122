/*
 * Holds one payment entry with change notification, built the same way as InstInstalment. Each
 * setter compares with its backing field and, only on a difference, raises PropertyChanging,
 * writes, and raises PropertyChanged with the property name. The entry carries its own ids, a
 * detail id of the same type as InstInstalmentD.Inst_D_Id, invoice and voucher references, a
 * number and a date as strings, and an amount. Inst_Pay_Payment is the only getter that goes
 * through ToolsShare.Nvl; the others return what is stored.
 */
using System;
using RENVAREX.BaseClasses;
using Il8n = System.Globalization;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class InstPayment : INotifyPropertyChanged
    {
        /// <summary>
        /// One static args object serves every instance and property, so PropertyChanging handlers
        /// cannot tell from it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Raised before the field changes; without a handler attached, nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null) this.PropertyChanging(this, emptychanging);
        }
        /// <summary>
        /// Raised after the write with the literal each setter passes; a literal that differs from
        /// the property name would notify bindings of the wrong name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            //check that we also have a PropertyChanged event waiting
            if ((this.PropertyChanged != null)) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        #region PropertyChanged
        private string _CreationDate;
        private Nullable<Decimal> _InstDId;
        private string _InstPayDate;
        private Nullable<Decimal> _InstPayId;
        private string _InstPayNum;
        private Nullable<Double> _InstPayPayment;
        private Nullable<Decimal> _VchrId;
        private Nullable<Decimal> _InvId;
        private string _InstPayNumInv;
        private Nullable<Decimal> _InstPayIdOn;
        /// <summary>
        /// _VchrKey is text while _VchrId is a decimal?; they are set separately, and nothing ties
        /// one to the other.
        /// </summary>
        private string _VchrKey;

        public string Vchr_Key
        {
            get { return this._VchrKey; }
            set
            {
                // String != compares contents, so reassigning equal text raises no events, and
                // null to null is also silent.
                if (this._VchrKey != value)
                {
                    this.SendPropertyChanging();
                    this._VchrKey = value;
                    this.SendPropertyChanged("Vchr_Key");
                }
            }
        }

        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        /// <summary>
        /// Same decimal? type as InstInstalmentD.Inst_D_Id; no check here confirms that the detail
        /// exists.
        /// </summary>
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

        /// <summary>
        /// Same type as Inst_Pay_Id, but the class sets no relation between the two, and either may
        /// be null.
        /// </summary>
        public Nullable<Decimal> Inst_Pay_Id_On
        {
            get { return this._InstPayIdOn; }
            set
            {
                if (this._InstPayIdOn != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayIdOn = value;
                    this.SendPropertyChanged("Inst_Pay_Id_On");
                }
            }
        }

        public string Inst_Pay_Date
        {
            get { return this._InstPayDate; }
            set
            {
                if (this._InstPayDate != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayDate = value;
                    this.SendPropertyChanged("Inst_Pay_Date");
                }
            }
        }

        public Nullable<Decimal> Inst_Pay_Id
        {
            get { return this._InstPayId; }
            set
            {
                if (this._InstPayId != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayId = value;
                    this.SendPropertyChanged("Inst_Pay_Id");
                }
            }
        }

        public string Inst_Pay_Num
        {
            get { return this._InstPayNum; }
            set
            {
                if (this._InstPayNum != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayNum = value;
                    this.SendPropertyChanged("Inst_Pay_Num");
                }
            }
        }

        public Nullable<Double> Inst_Pay_Payment
        {
            // Read through ToolsShare.Nvl with 0.0; the setter below still compares the raw field.
            get { return ToolsShare.Nvl(this._InstPayPayment, 0.0); }
            set
            {
                // Lifted comparison on double?: with the field null, assigning 0.0 gives null !=
                // 0.0, so both events fire and 0.0 is stored. NaN never equals itself, so it
                // raises events on every assignment.
                if (this._InstPayPayment != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayPayment = value;
                    this.SendPropertyChanged("Inst_Pay_Payment");
                }
            }
        }

        public Nullable<Decimal> Vchr_Id
        {
            get { return this._VchrId; }
            set
            {
                if (this._VchrId != value)
                {
                    this.SendPropertyChanging();
                    this._VchrId = value;
                    this.SendPropertyChanged("Vchr_Id");
                }
            }
        }

        public Nullable<Decimal> Inv_Id
        {
            get { return this._InvId; }
            set
            {
                if (this._InvId != value)
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        /// <summary>
        /// Inst_Pay_Num_Inv and Inst_Pay_Num are separate strings; setting one never updates or
        /// notifies for the other.
        /// </summary>
        public string Inst_Pay_Num_Inv
        {
            get { return this._InstPayNumInv; }
            set
            {
                if (this._InstPayNumInv != value)
                {
                    this.SendPropertyChanging();
                    this._InstPayNumInv = value;
                    this.SendPropertyChanged("Inst_Pay_Num_Inv");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Reachable only through this concrete type, since the class implements
        /// INotifyPropertyChanged alone.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Handlers run synchronously inside the setter, after the new value is already stored.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

    }
}
