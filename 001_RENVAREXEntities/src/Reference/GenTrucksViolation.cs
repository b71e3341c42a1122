/*
 * Holds one record of five values with per-property change notification: two decimal? ids and
 * three strings for a date, a number and a text. Each setter leaves everything untouched when the
 * new value equals the stored field. On a difference it raises PropertyChanging with shared args
 * that name no property, writes the field, then raises PropertyChanged with the property name. All
 * getters return their fields directly, so reads match what was stored.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenTrucksViolation : INotifyPropertyChanged
    {
        /// <summary>
        /// One static args object for every instance and every PropertyChanging call.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        private decimal? _TrckId;

        public decimal? Trck_Id
        {
            get { return _TrckId; }
            set
            {

                // Lifted decimal? comparison: null against null raises nothing, and 3m against
                // 3.0m is equal.
                if (_TrckId != value)
                {
                    this.SendPropertyChanging();
                    _TrckId = value;
                    this.SendPropertyChanged("Trck_Id");
                }
            }
        }
        /// <summary>
        /// The date is plain text, so the same day written differently counts as a change.
        /// </summary>
        private string _TrkVilDate;

        public string Trk_Vil_Date
        {
            get { return _TrkVilDate; }
            set
            {
                if (_TrkVilDate != value)
                {
                    this.SendPropertyChanging();
                    _TrkVilDate = value;
                    this.SendPropertyChanged("Trk_Vil_Date");
                }
            }
        }
        private decimal? _TrkVilId;

        public decimal? Trk_Vil_Id
        {
            get { return _TrkVilId; }
            set
            {

                // A change from a number to null raises both events, like any other difference.
                if (_TrkVilId != value)
                {
                    this.SendPropertyChanging();
                    _TrkVilId = value;
                    this.SendPropertyChanged("Trk_Vil_Id");
                }
            }
        }
        private string _TrkVilNum;

        public string Trk_Vil_Num
        {
            get { return _TrkVilNum; }
            set
            {
                // Ordinal string comparison; an empty string and null differ.
                if (_TrkVilNum != value)
                {
                    this.SendPropertyChanging();
                    _TrkVilNum = value;
                    this.SendPropertyChanged("Trk_Vil_Num");
                }
            }
        }
        /// <summary>
        /// Free text with no length or content check here.
        /// </summary>
        private string _TrkVilViolation;

        public string Trk_Vil_Violation
        {
            get { return _TrkVilViolation; }
            set
            {
                if (_TrkVilViolation != value)
                {
                    this.SendPropertyChanging();
                    _TrkVilViolation = value;
                    this.SendPropertyChanged("Trk_Vil_Violation");
                }
            }
        }

        /// <summary>
        /// Runs before the field write, so handlers can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Runs after the write, with the name passed by the setter.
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
