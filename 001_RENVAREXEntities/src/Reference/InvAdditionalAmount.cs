/*
 * Holds one record of dates kept as text, names, a note, integer flags, a non-nullable decimal id
 * and a nullable percentage, each exposed as a property that raises PropertyChanging before and
 * PropertyChanged after a real change. Setters skip both events when the new value equals the
 * backing field. Every nullable-int getter returns ToolsShare.Nvl of its field with 0, whereas
 * Inv_Add_Amnt_Percent returns its nullable decimal as stored, so an unset percentage reads null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvAdditionalAmount : INotifyPropertyChanged
    {
        /// <summary>
        /// One static args instance with an empty name serves every PropertyChanging raise on every
        /// instance of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check covers the no-subscriber case, where the event field is null.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Each raise allocates new args holding the setter's literal property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        private string _CreationDate;

        private System.Nullable<int> _EnabledFlag;

        /// <summary>
        /// A plain decimal, so the id starts at 0 rather than null and cannot be cleared back to an
        /// unset state.
        /// </summary>
        private decimal _InvAddAmntId;

        private string _InvAddAmntKey;

        private string _InvAddAmntNameA;

        private string _InvAddAmntNameE;

        private string _InvAddAmntNote;

        private System.Nullable<int> _InvAddAmntNum;

        private System.Nullable<decimal> _InvAddAmntPercent;

        private System.Nullable<int> _InvAddAmntPriorityFlag;

        private System.Nullable<int> _InvAddAmntType;
        private string _LastModifiedDate;

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                // Creation_Date is text, so this is ordinal string equality, not date equality.
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public decimal Inv_Add_Amnt_Id
        {
            get
            {
                return this._InvAddAmntId;
            }
            set
            {
                // Because the field starts at 0, assigning 0 to a fresh instance raises nothing;
                // assigning 7 raises PropertyChanging, stores 7, then raises PropertyChanged.
                if ((this._InvAddAmntId != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntId = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Id");
                }
            }
        }

        public string Inv_Add_Amnt_Key
        {
            get
            {
                return this._InvAddAmntKey;
            }
            set
            {
                // Key comparison is case-sensitive: going from "a1" to "A1" is reported as a
                // change.
                if ((this._InvAddAmntKey != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntKey = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Key");
                }
            }
        }

        public string Inv_Add_Amnt_Name_A
        {
            get
            {
                return this._InvAddAmntNameA;
            }
            set
            {
                if ((this._InvAddAmntNameA != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntNameA = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Name_A");
                }
            }
        }

        public string Inv_Add_Amnt_Name_E
        {
            get
            {
                return this._InvAddAmntNameE;
            }
            set
            {
                if ((this._InvAddAmntNameE != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntNameE = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Name_E");
                }
            }
        }

        public string Inv_Add_Amnt_Note
        {
            get
            {
                return this._InvAddAmntNote;
            }
            set
            {
                if ((this._InvAddAmntNote != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntNote = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Note");
                }
            }
        }

        public System.Nullable<int> Inv_Add_Amnt_Num
        {
            get
            {
                // The setter below still compares the raw field, so going from null to 0 is
                // reported as a change regardless of what this getter returned for the null field.
                return ToolsShare.Nvl(this._InvAddAmntNum, 0);
            }
            set
            {
                if ((this._InvAddAmntNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntNum = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Num");
                }
            }
        }

        public System.Nullable<decimal> Inv_Add_Amnt_Percent
        {
            get
            {
                // No Nvl here: null and 0 stay distinct for the percentage, and lifted arithmetic
                // on it yields null while it is unset.
                return this._InvAddAmntPercent;
            }
            set
            {
                // Decimal equality ignores scale: with 5 stored, assigning 5.00 raises no events
                // and the field keeps 5.
                if ((this._InvAddAmntPercent != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntPercent = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Percent");
                }
            }
        }

        public System.Nullable<int> Inv_Add_Amnt_Priority_Flag
        {
            get
            {
                // The priority flag and the type below are separate int? fields, each read through
                // Nvl with 0.
                return ToolsShare.Nvl(this._InvAddAmntPriorityFlag, 0);
            }
            set
            {
                if ((this._InvAddAmntPriorityFlag != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntPriorityFlag = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Priority_Flag");
                }
            }
        }

        public System.Nullable<int> Inv_Add_Amnt_Type
        {
            get
            {
                return ToolsShare.Nvl(this._InvAddAmntType, 0);
            }
            set
            {
                if ((this._InvAddAmntType != value))
                {
                    this.SendPropertyChanging();
                    this._InvAddAmntType = value;
                    this.SendPropertyChanged("Inv_Add_Amnt_Type");
                }
            }
        }

        public string Last_Modified_Date
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                // An ordinary string property; nothing in this class updates it when other
                // properties change, so callers set it themselves.
                if ((this._LastModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

    }
}
