/*
 * Holds the values of one instalment record and reports changes to them: counts, amounts, dates
 * kept as strings, identifiers, three phone strings, an address and a position given as latitude
 * and longitude text. Every setter follows the same path. It compares the new value with its
 * backing field and, only if they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's own name. Seven numeric getters pass their field through
 * ToolsShare.Nvl with a zero default, while identifiers and strings come back exactly as stored.
 * The two protected Send methods are the only place this class raises its events, so overriding
 * them changes notification for every property at once.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class InstInstalment : INotifyPropertyChanged
    {
        /// <summary>
        /// One args object is built once and reused for every PropertyChanging raise on every
        /// instance, so a handler cannot learn from the args which property is about to change; it
        /// has to wait for PropertyChanged to get the name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Raises PropertyChanging only when at least one handler is attached. Every setter calls
        /// this before writing its field, so a handler that reads the sender still sees the old
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptychanging);
        }
        /// <summary>
        /// Raises PropertyChanged after the field is written, using the name the setter passes in.
        /// That name is a string literal in each setter, so renaming a property without editing its
        /// literal leaves bindings waiting for a name that never fires.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            //check that we also have a PropertyChanged event waiting
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        #region PropertyChanged
        //متغيرات
        private string _CreationDate;
        /// <summary>
        /// Numeric fields are nullable so a record can hold no value at all; whether a caller sees
        /// that null depends on the getter, since some go through ToolsShare.Nvl and some return
        /// the field directly.
        /// </summary>
        private Nullable<Int32> _InstCount;
        private string _InstDate;
        private Nullable<Double> _InstFirstPayRem;
        private Nullable<Int32> _InstFirstPayRemCount;
        private string _InstFirstPayRemDate;
        private Nullable<Double> _InstFirstPayment;
        private string _InstFirstPaymentDate;
        private Nullable<Decimal> _InstId;
        private Nullable<Int32> _InstNum;
        private Nullable<Decimal> _InstSalesContId;
        private Nullable<Double> _InstTotal;
        private Nullable<Double> _InstValue;
        private Nullable<Decimal> _InvId;
        private string _InstNote;
        private string _InstAccPhone1;
        private string _InstAccPhone2;
        private string _InstAccPhone3;
        private string _InstAccAddress;
        private Nullable<Decimal> _MyAreaId;
        private string _PosLatitude;
        private string _PosLongitude;
        private Nullable<Decimal> _SalesManId;
        private Nullable<Decimal> _InstRegId;
        private Nullable<Decimal> _AccId;

        /// <summary>
        /// Dates here and below are plain strings with no parsing or format check, so any text
        /// assigned is stored and passed on unchanged.
        /// </summary>
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises no events; null against null also counts as equal and stays
                // silent.
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public Nullable<Int32> Inst_Count
        {
            // The getter returns ToolsShare.Nvl of the field with 0 as the default, but the setter
            // below compares against the raw field, so the value read and the value compared are
            // not taken the same way.
            get { return ToolsShare.Nvl(this._InstCount, 0); }
            set
            {
                // Lifted != on int?: with the field null, assigning 0 evaluates null != 0 as true,
                // so both events fire and 0 is stored; assigning 0 again afterwards is silent
                // because 0 != 0 is false.
                if ((this._InstCount != value))
                {
                    this.SendPropertyChanging();
                    this._InstCount = value;
                    this.SendPropertyChanged("Inst_Count");
                }
            }
        }

        public string Inst_Date
        {
            get { return this._InstDate; }
            set
            {
                if ((this._InstDate != value))
                {
                    this.SendPropertyChanging();
                    this._InstDate = value;
                    this.SendPropertyChanged("Inst_Date");
                }
            }
        }

        public Nullable<Double> Inst_First_Pay_Rem
        {
            get
            {
                // Same zero-default read as Inst_Count, here with 0.0 so the default matches the
                // double? type of the field.
                return ToolsShare.Nvl(this._InstFirstPayRem, 0.0);
            }
            set
            {
                // The double? comparison is lifted: null against null is equal and silent, and a
                // number against null always differs. NaN never equals itself, so assigning NaN
                // raises both events on every assignment.
                if ((this._InstFirstPayRem != value))
                {
                    this.SendPropertyChanging();
                    this._InstFirstPayRem = value;
                    this.SendPropertyChanged("Inst_First_Pay_Rem");
                }
            }
        }

        public Nullable<Int32> Inst_First_Pay_Rem_Count
        {
            get { return ToolsShare.Nvl(this._InstFirstPayRemCount, 0); }
            set
            {
                if ((this._InstFirstPayRemCount != value))
                {

                    this.SendPropertyChanging();
                    this._InstFirstPayRemCount = value;
                    this.SendPropertyChanged("Inst_First_Pay_Rem_Count");
                }
            }
        }

        public string Inst_First_Pay_Rem_Date
        {
            get { return this._InstFirstPayRemDate; }
            set
            {
                if ((this._InstFirstPayRemDate != value))
                {
                    this.SendPropertyChanging();
                    this._InstFirstPayRemDate = value;
                    this.SendPropertyChanged("Inst_First_Pay_Rem_Date");

                }
            }
        }

        public Nullable<Double> Inst_First_Payment
        {
            get { return ToolsShare.Nvl(this._InstFirstPayment, 0.0); }
            set
            {
                if ((this._InstFirstPayment != value))
                {
                    this.SendPropertyChanging();
                    this._InstFirstPayment = value;
                    this.SendPropertyChanged("Inst_First_Payment");
                }
            }
        }

        public string Inst_First_Payment_Date
        {
            get { return this._InstFirstPaymentDate; }
            set
            {
                if ((this._InstFirstPaymentDate != value))
                {
                    this.SendPropertyChanging();
                    this._InstFirstPaymentDate = value;
                    this.SendPropertyChanged("Inst_First_Payment_Date");
                }
            }
        }

        /// <summary>
        /// Identifier getters return the raw decimal?, so a null Inst_Id stays null for callers,
        /// unlike the counts and amounts above.
        /// </summary>
        public Nullable<Decimal> Inst_Id
        {
            get { return this._InstId; }
            set
            {
                if ((this._InstId != value))
                {

                    this.SendPropertyChanging();
                    this._InstId = value;
                    this.SendPropertyChanged("Inst_Id");
                }
            }
        }

        /// <summary>
        /// Declared int? here, whereas InstInstalmentDPayAll declares a property of the same name
        /// as string, so copying between the two classes needs a conversion.
        /// </summary>
        public Nullable<Int32> Inst_Num
        {
            get
            {
                return ToolsShare.Nvl(this._InstNum, 0);
            }
            set
            {
                if ((this._InstNum != value))
                {
                    this.SendPropertyChanging();
                    this._InstNum = value;
                    this.SendPropertyChanged("Inst_Num");
                }
            }
        }

        public Nullable<Decimal> Inst_Sales_Cont_Id
        {
            get { return this._InstSalesContId; }
            set
            {
                if ((this._InstSalesContId != value))
                {
                    this.SendPropertyChanging();
                    this._InstSalesContId = value;
                    this.SendPropertyChanged("Inst_Sales_Cont_Id");
                }
            }
        }

        /// <summary>
        /// Inst_Total is not computed from Inst_Value, Inst_Count or the first payment; it is only
        /// stored. No setter in this class updates or notifies for another property, so callers
        /// must keep these values consistent themselves.
        /// </summary>
        public Nullable<Double> Inst_Total
        {
            get
            {
                return ToolsShare.Nvl(this._InstTotal, 0.0);

            }
            set
            {
                if ((this._InstTotal != value))
                {
                    this.SendPropertyChanging();
                    this._InstTotal = value;
                    this.SendPropertyChanged("Inst_Total");
                }
            }
        }

        public Nullable<Double> Inst_Value
        {
            get
            {
                // Amounts are double? while identifiers are decimal?, so arithmetic that mixes an
                // amount with an id needs an explicit cast.
                return ToolsShare.Nvl(this._InstValue, 0.0);
            }
            set
            {
                if ((this._InstValue != value))
                {
                    this.SendPropertyChanging();
                    this._InstValue = value;
                    this.SendPropertyChanged("Inst_Value");
                }
            }
        }

        public Nullable<Decimal> Inv_Id
        {
            get { return this._InvId; }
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

        public string Inst_Note
        {
            get { return this._InstNote; }
            set
            {
                if ((this._InstNote != value))
                {
                    this.SendPropertyChanging();
                    this._InstNote = value;
                    this.SendPropertyChanged("Inst_Note");
                }
            }
        }

        /// <summary>
        /// The three phone slots are independent strings, each raising change under its own name;
        /// none is required, and no format is enforced.
        /// </summary>
        public string Inst_Acc_Phone1
        {
            get { return this._InstAccPhone1; }
            set
            {
                if ((this._InstAccPhone1 != value))
                {
                    this.SendPropertyChanging();
                    this._InstAccPhone1 = value;
                    this.SendPropertyChanged("Inst_Acc_Phone1");
                }
            }
        }

        public string Inst_Acc_Phone2
        {
            get { return this._InstAccPhone2; }
            set
            {
                if ((this._InstAccPhone2 != value))
                {

                    this.SendPropertyChanging();
                    this._InstAccPhone2 = value;
                    this.SendPropertyChanged("Inst_Acc_Phone2");
                }
            }
        }

        public string Inst_Acc_Phone3
        {
            get { return this._InstAccPhone3; }
            set
            {
                if ((this._InstAccPhone3 != value))
                {
                    this.SendPropertyChanging();
                    this._InstAccPhone3 = value;
                    this.SendPropertyChanged("Inst_Acc_Phone3");
                }
            }
        }

        public string Inst_Acc_Address
        {
            get { return this._InstAccAddress; }
            set
            {
                if ((this._InstAccAddress != value))
                {
                    this.SendPropertyChanging();
                    this._InstAccAddress = value;
                    this.SendPropertyChanged("Inst_Acc_Address");

                }
            }
        }

        public Nullable<Decimal> My_Area_Id
        {
            get { return this._MyAreaId; }
            set
            {
                if ((this._MyAreaId != value))
                {
                    this.SendPropertyChanging();
                    this._MyAreaId = value;
                    this.SendPropertyChanged("My_Area_Id");
                }
            }
        }

        /// <summary>
        /// Longitude and latitude are strings, not numbers, so no range or format is checked. The
        /// properties list longitude first while the fields above list latitude first, which has no
        /// effect on behavior.
        /// </summary>
        public string Pos_Longitude
        {
            get { return this._PosLongitude; }
            set
            {
                if ((this._PosLongitude != value))
                {
                    this.SendPropertyChanging();
                    this._PosLongitude = value;
                    this.SendPropertyChanged("Pos_Longitude");
                }
            }
        }

        public string Pos_Latitude
        {
            get { return this._PosLatitude; }
            set
            {
                if ((this._PosLatitude != value))
                {
                    this.SendPropertyChanging();
                    this._PosLatitude = value;
                    this.SendPropertyChanged("Pos_Latitude");

                }
            }
        }

        public Nullable<Decimal> Sales_Man_Id
        {
            get { return this._SalesManId; }
            set
            {
                if ((this._SalesManId != value))
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        public Nullable<Decimal> Inst_Reg_Id
        {
            get { return this._InstRegId; }
            set
            {
                if ((this._InstRegId != value))
                {
                    this.SendPropertyChanging();
                    this._InstRegId = value;
                    this.SendPropertyChanged("Inst_Reg_Id");
                }
            }
        }

        /// <summary>
        /// Acc_Id returns the raw field, so a record with no account reads as null here, not as 0.
        /// </summary>
        public Nullable<Decimal> Acc_Id
        {
            get { return this._AccId; }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// PropertyChanging is an ordinary event on this class, and the class implements only
        /// INotifyPropertyChanged. Code holding the object through that interface can reach
        /// PropertyChanged but needs the concrete type to subscribe to PropertyChanging.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Both events are raised synchronously inside the setter on the calling thread, so a slow
        /// handler delays the return of the assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
