/*
 * Holds one record of three values, a code string, a decimal? id and a name, and raises change
 * notifications for them. Each setter returns without raising anything when the new value equals
 * the stored field. Otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenVesselAgent : INotifyPropertyChanged
    {
        /// <summary>
        /// Static args with no property name, shared by all instances.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        private string _VslCod;

        public string Vsl_Cod
        {
            get { return _VslCod; }
            set
            {
                // Ordinal comparison: a code differing only in case or spacing counts as a change.
                if (_VslCod != value)
                {
                    this.SendPropertyChanging();
                    _VslCod = value;
                    this.SendPropertyChanged("Vsl_Cod");
                }
            }
        }
        private decimal? _VslId;

        public decimal? Vsl_Id
        {
            get { return _VslId; }
            set
            {

                // Lifted decimal? comparison: null to a number, or a number to null, raises both
                // events.
                if (_VslId != value)
                {
                    this.SendPropertyChanging();
                    _VslId = value;
                    this.SendPropertyChanged("Vsl_Id");
                }
            }
        }
        private string _VslName;

        public string Vsl_Name
        {
            get { return _VslName; }
            set
            {
                if (_VslName != value)
                {
                    this.SendPropertyChanging();
                    _VslName = value;
                    this.SendPropertyChanged("Vsl_Name");
                }
            }
        }

        /// <summary>
        /// No-op without handlers; otherwise handlers see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Builds new args each call so each notification names its property.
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
