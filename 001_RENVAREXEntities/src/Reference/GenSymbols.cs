/*
 * Holds a record of eight values and raises change notifications one property at a time: a text
 * date, three int? values, a decimal? id and three more strings. Each setter checks the new value
 * against the raw backing field, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property name, so a handler of the first event sees the previous value.
 * The three int? getters do not return their field directly; they pass it, with 0, to
 * ToolsShare.Nvl and return that result.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenSymbols : INotifyPropertyChanged
    {
        /// <summary>
        /// A static instance shared by all GenSymbols objects; it names no property, so
        /// PropertyChanging handlers learn only that something on the sender is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The date is kept as a string and never parsed here, so any textual difference, including
        /// a different format for the same day, counts as a change.
        /// </summary>
        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }
        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // The value comes from ToolsShare.Nvl with the field and 0, so what callers read can
            // differ from the stored value that the setter compares against.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {

                // The comparison uses the raw field, not the getter's result. When the field is
                // null, assigning any non-null value counts as a change and raises both events,
                // whatever the getter reported before.
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        private string _SymDescription;

        public string Sym_Description
        {
            get { return _SymDescription; }
            set
            {
                if (_SymDescription != value)
                {
                    this.SendPropertyChanging();
                    _SymDescription = value;
                    this.SendPropertyChanged("Sym_Description");
                }
            }
        }
        private int? _SymFlag;

        public int? Sym_Flag
        {
            // Read the same way as Enabled_Flag, through ToolsShare.Nvl with 0 as the second
            // argument.
            get { return ToolsShare.Nvl(_SymFlag, 0); }
            set
            {

                // int? lifted comparison: a stored 3 against a new 3 raises nothing, while a
                // stored 3 against null raises both events.
                if (_SymFlag != value)
                {
                    this.SendPropertyChanging();
                    _SymFlag = value;
                    this.SendPropertyChanged("Sym_Flag");
                }
            }
        }
        private decimal? _SymId;

        public decimal? Sym_Id
        {
            get { return _SymId; }
            set
            {

                // A stored 7.00m against a new 7m counts as equal under decimal equality, so no
                // event is raised.
                if (_SymId != value)
                {
                    this.SendPropertyChanging();
                    _SymId = value;
                    this.SendPropertyChanged("Sym_Id");
                }
            }
        }
        private string _SymNameA;

        public string Sym_Name_A
        {
            get { return _SymNameA; }
            set
            {
                // Ordinal text comparison: a null name replaced by an empty string still counts as
                // a change.
                if (_SymNameA != value)
                {
                    this.SendPropertyChanging();
                    _SymNameA = value;
                    this.SendPropertyChanged("Sym_Name_A");
                }
            }
        }
        private string _SymNameE;

        public string Sym_Name_E
        {
            get { return _SymNameE; }
            set
            {
                if (_SymNameE != value)
                {
                    this.SendPropertyChanging();
                    _SymNameE = value;
                    this.SendPropertyChanged("Sym_Name_E");
                }
            }
        }
        private int? _SymSerial;

        public int? Sym_Serial
        {
            // Also read through ToolsShare.Nvl with 0, so what callers read need not match the
            // value stored by the setter below.
            get { return ToolsShare.Nvl(_SymSerial, 0); }
            set
            {

                if (_SymSerial != value)
                {
                    this.SendPropertyChanging();
                    _SymSerial = value;
                    this.SendPropertyChanged("Sym_Serial");
                }
            }
        }

        /// <summary>
        /// Called before the field is written, so a handler that reads the property gets the old
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Called after the field is written, with the name of the property the setter owns.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
