/*
 * Holds one record of four values, a decimal? id and three strings, and tells listeners about each
 * real change. Each setter compares the new value with its backing field, and only when they
 * differ it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. Handlers of the first event therefore still read the old value, and handlers of
 * the second read the new one.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenStatementType : INotifyPropertyChanged
    {
        /// <summary>
        /// One static args object is shared by all instances and passed to each PropertyChanging
        /// handler; it holds String.Empty rather than a property name, so those handlers cannot
        /// tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        private decimal? _StatId;

        public decimal? Stat_Id
        {
            get { return _StatId; }
            set
            {

                // Lifted comparison on decimal?: null against null is equal and raises nothing,
                // and null against a number is a change. A stored 5.00m against a new 5.0m is
                // equal, because decimal equality ignores trailing zeros.
                if (_StatId != value)
                {
                    this.SendPropertyChanging();
                    _StatId = value;
                    // Handlers receive this literal as the property name, so it must match the
                    // property exactly; renaming the property without changing the text breaks
                    // listeners that match on the name.
                    this.SendPropertyChanged("Stat_Id");
                }
            }
        }
        private string _StatNameA;

        public string Stat_Name_A
        {
            get { return _StatNameA; }
            set
            {
                // String != compares text ordinally, so a value that differs only in letter case
                // counts as a change, and null and an empty string also count as different.
                if (_StatNameA != value)
                {
                    this.SendPropertyChanging();
                    _StatNameA = value;
                    this.SendPropertyChanged("Stat_Name_A");
                }
            }
        }
        private string _StatNameE;

        public string Stat_Name_E
        {
            get { return _StatNameE; }
            set
            {
                if (_StatNameE != value)
                {
                    this.SendPropertyChanging();
                    _StatNameE = value;
                    this.SendPropertyChanged("Stat_Name_E");
                }
            }
        }
        private string _StatNum;

        public string Stat_Num
        {
            get { return _StatNum; }
            set
            {
                if (_StatNum != value)
                {
                    this.SendPropertyChanging();
                    _StatNum = value;
                    this.SendPropertyChanged("Stat_Num");
                }
            }
        }

        /// <summary>
        /// Nothing is raised when no handler is attached. The method is protected virtual, so a
        /// derived class can change how all four setters announce a change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Unlike the shared changing args, a new args object is built on each call, so each
        /// notification carries its own property name.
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
