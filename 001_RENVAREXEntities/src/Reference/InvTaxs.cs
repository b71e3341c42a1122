/*
 * Holds one tax record: ids, names, a note, a percentage, several int flags, and date and key
 * text. It raises change events on every effective edit. Each setter compares the new value with
 * its backing field and, only if they differ, raises PropertyChanging, stores the value and raises
 * PropertyChanged with the property name. Int and double properties read through ToolsShare.Nvl
 * with a zero default, while decimal and string properties return the raw field. The two protected
 * helpers are the single place where events leave the object.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class InvTaxs : INotifyPropertyChanged
    {
        string _CreationDate;
        int? _EnabledFlag;
        int? _TaxFreeFlag;
        decimal? _TaxId;
        string _TaxNameA;
        string _TaxNameE;
        string _TaxNote;
        int? _TaxNum;
        double? _TaxPercent;
        int? _TaxPriorityFlag;
        int? _TaxType;
        string _LastModifiedDate;
        string _TaxKey;
        int? _TaxNotActive;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Dates are kept as plain strings, so comparison is by exact text. The same date
                // written in two formats counts as a change and raises both events.
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = (string)value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }
        public int? Enabled_Flag
        {
            // The getter passes the field with a zero default to ToolsShare.Nvl, but the setter
            // still compares the raw field. Writing 0 where nothing was stored therefore raises
            // both events.
            get { return ToolsShare.Nvl(_EnabledFlag, (int)0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = (int?)value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        public int? Tax_Free_Flag
        {
            get { return ToolsShare.Nvl(_TaxFreeFlag, (int)0); }
            set
            {
                if (_TaxFreeFlag != value)
                {
                    SendPropertyChanging();
                    _TaxFreeFlag = (int?)value;
                    SendPropertyChanged("Tax_Free_Flag");
                }
            }
        }
        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set
            {
                // Decimal comparison ignores scale. With 15m stored, assigning 15.0m compares
                // equal and nothing fires.
                if (_TaxId != value)
                {
                    SendPropertyChanging();
                    _TaxId = (decimal?)value;
                    SendPropertyChanged("Tax_Id");
                }
            }
        }
        public string Tax_Name_A
        {
            get { return _TaxNameA; }
            set
            {
                if (_TaxNameA != value)
                {
                    SendPropertyChanging();
                    _TaxNameA = (string)value;
                    SendPropertyChanged("Tax_Name_A");
                }
            }
        }
        public string Tax_Name_E
        {
            get { return _TaxNameE; }
            set
            {
                if (_TaxNameE != value)
                {
                    SendPropertyChanging();
                    _TaxNameE = (string)value;
                    SendPropertyChanged("Tax_Name_E");
                }
            }
        }
        public string Tax_Note
        {
            get { return _TaxNote; }
            set
            {
                if (_TaxNote != value)
                {
                    SendPropertyChanging();
                    _TaxNote = (string)value;
                    SendPropertyChanged("Tax_Note");
                }
            }
        }
        public int? Tax_Num
        {
            get { return ToolsShare.Nvl(_TaxNum, (int)0); }
            set
            {
                if (_TaxNum != value)
                {
                    SendPropertyChanging();
                    _TaxNum = (int?)value;
                    SendPropertyChanged("Tax_Num");
                }
            }
        }
        public double? Tax_Percent
        {
            // The getter hands the field and a 0.0 default to ToolsShare.Nvl. Stored values such
            // as 0.1 are binary approximations of the decimal figure.
            get { return ToolsShare.Nvl(_TaxPercent, (double)0); }
            set
            {
                // Lifted double comparison treats NaN as unequal to itself, so assigning NaN over
                // a stored NaN raises both events every time.
                if (_TaxPercent != value)
                {
                    SendPropertyChanging();
                    _TaxPercent = (double?)value;
                    SendPropertyChanged("Tax_Percent");
                }
            }
        }
        public int? Tax_Priority_Flag
        {
            get { return ToolsShare.Nvl(_TaxPriorityFlag, (int)0); }
            set
            {
                if (_TaxPriorityFlag != value)
                {
                    SendPropertyChanging();
                    _TaxPriorityFlag = (int?)value;
                    SendPropertyChanged("Tax_Priority_Flag");
                }
            }
        }
        public int? Tax_Type
        {
            get { return ToolsShare.Nvl(_TaxType, (int)0); }
            set
            {
                if (_TaxType != value)
                {
                    SendPropertyChanging();
                    _TaxType = (int?)value;
                    SendPropertyChanged("Tax_Type");
                }
            }
        }
        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                if (_LastModifiedDate != value)
                {
                    SendPropertyChanging();
                    _LastModifiedDate = (string)value;
                    SendPropertyChanged("Last_Modified_Date");
                }
            }
        }
        public string Tax_Key
        {
            get { return _TaxKey; }
            set
            {
                // String != is ordinal and case-sensitive, so changing only the letter case of the
                // key raises both events.
                if (_TaxKey != value)
                {
                    SendPropertyChanging();
                    _TaxKey = (string)value;
                    SendPropertyChanged("Tax_Key");
                }
            }
        }
        public int? Tax_Not_Active
        {
            // Tax_Not_Active and Enabled_Flag are separate fields. Neither setter touches the
            // other, so any combination of the two can be stored.
            get { return ToolsShare.Nvl(_TaxNotActive, (int)0); }
            set
            {
                if (_TaxNotActive != value)
                {
                    SendPropertyChanging();
                    _TaxNotActive = (int?)value;
                    SendPropertyChanged("Tax_Not_Active");
                }
            }
        }
        /// <summary>
        /// Declared as a public event, while the class declaration lists only
        /// INotifyPropertyChanged. Listeners therefore reach it through this type directly.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This static instance is reused by all objects. Its empty name means PropertyChanging
        /// listeners cannot tell which property is changing.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Every setter runs this before the field write, so handlers see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Creates new args on each call with the setter's name, for example "Tax_Percent", which
        /// is the same text as the public property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
