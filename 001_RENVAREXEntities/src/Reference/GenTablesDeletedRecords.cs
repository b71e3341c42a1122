/*
 * Holds one record of four values, a text date, two decimal? ids and a table name string, with
 * change notification for each property. Each setter raises nothing when the new value equals its
 * backing field. Otherwise it raises PropertyChanging with a shared args object that names no
 * property, stores the value, and then raises PropertyChanged with the property's name. The two
 * events come through protected virtual helpers that do nothing while no handler is attached.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenTablesDeletedRecords : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Plain text; the setter compares strings, so the same moment written in two formats
        /// counts as a change.
        /// </summary>
        private string _LastModifiedDate;

        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                if (_LastModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    _LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }
        /// <summary>
        /// Nullable comparison: replacing null with 0 is a change, and so is replacing 0 with null.
        /// </summary>
        private decimal? _TabDelRecId;

        public decimal? Tab_Del_Rec_Id
        {
            get { return _TabDelRecId; }
            set
            {

                if (_TabDelRecId != value)
                {
                    this.SendPropertyChanging();
                    _TabDelRecId = value;
                    this.SendPropertyChanged("Tab_Del_Rec_Id");
                }
            }
        }
        /// <summary>
        /// Compared with decimal equality, so 12.0m and 12m are the same value and setting one over
        /// the other raises nothing.
        /// </summary>
        private decimal? _TabDelRecRecordsId;

        public decimal? Tab_Del_Rec_Records_Id
        {
            get { return _TabDelRecRecordsId; }
            set
            {

                if (_TabDelRecRecordsId != value)
                {
                    this.SendPropertyChanging();
                    _TabDelRecRecordsId = value;
                    this.SendPropertyChanged("Tab_Del_Rec_Records_Id");
                }
            }
        }
        /// <summary>
        /// Table name kept as given; a name that differs only in case is a different value for the
        /// setter.
        /// </summary>
        private string _TabDelRecTableName;

        public string Tab_Del_Rec_Table_Name
        {
            get { return _TabDelRecTableName; }
            set
            {
                if (_TabDelRecTableName != value)
                {
                    this.SendPropertyChanging();
                    _TabDelRecTableName = value;
                    this.SendPropertyChanged("Tab_Del_Rec_Table_Name");
                }
            }
        }

        /// <summary>
        /// The shared empty-name args mean a handler cannot tell which of the four properties
        /// triggered it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// A new args object per call carries the exact property name passed by the setter.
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
