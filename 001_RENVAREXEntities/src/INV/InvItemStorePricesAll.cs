/*
 * Holds one store-wide price record: item, store and unit ids, a note, a packet size, one price
 * and modification text. It carries its own property-change plumbing rather than a base class.
 * Each setter compares the incoming value with its backing field. Only when they differ does it
 * raise PropertyChanging, assign, and then raise PropertyChanged with the property's name, so
 * assigning an equal value raises nothing. The packet and price getters read through
 * ToolsShare.Nvl with 0.00, while their setters compare against the raw field.
 */
using System;

using Newtonsoft.Json;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Declares both PropertyChanging and PropertyChanged events, but names only
    /// INotifyPropertyChanged as an interface.
    /// </summary>
    public class InvItemStorePricesAll: INotifyPropertyChanged
    {
        private decimal? _ItmId;
        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                // The nullable comparison is lifted: null against null counts as equal and raises
                // nothing, while null against a number in either direction counts as a change.
                if (_ItmId != value)
                {
                    // PropertyChanging fires before the assignment, so its handlers can still read
                    // the old value through the getter.
                    this.SendPropertyChanging();
                    _ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        private string _LastModifiedDate;
        public string Last_Modified_Date
        {
            get
            {
                return _LastModifiedDate;
            }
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
        /// A non-nullable decimal id. A new instance starts at 0, so assigning 0 to a fresh object
        /// raises no events.
        /// </summary>
        private decimal _PrcStorAllId;
        public decimal Prc_Stor_All_Id
        {
            get
            {
                return _PrcStorAllId;
            }
            set
            {
                if (_PrcStorAllId != value)
                {
                    this.SendPropertyChanging();
                    _PrcStorAllId = value;
                    this.SendPropertyChanged("Prc_Stor_All_Id");
                }
            }
        }
        private string _PrcStorAllNote;
        public string Prc_Stor_All_Note
        {
            get
            {
                return _PrcStorAllNote;
            }
            set
            {
                if (_PrcStorAllNote != value)
                {
                    this.SendPropertyChanging();
                    _PrcStorAllNote = value;
                    this.SendPropertyChanged("Prc_Stor_All_Note");
                }
            }
        }
        private double? _PrcStorAllPacket;
        public double? Prc_Stor_All_Packet
        {
            get
            {
                return ToolsShare.Nvl(_PrcStorAllPacket, 0.00);

            }
            set
            {
                // Compares against the raw field, not the Nvl result the getter returns. Example:
                // with the field null, assigning 0.00 counts as a change and raises both events.
                if (_PrcStorAllPacket != value)
                {
                    this.SendPropertyChanging();
                    _PrcStorAllPacket = value;
                    this.SendPropertyChanged("Prc_Stor_All_Packet");
                }
            }
        }
        private double? _PrcStorAllPrice1;
        public double? Prc_Stor_All_Price1
        {
            get
            {
                return ToolsShare.Nvl(_PrcStorAllPrice1, 0.00);

            }
            set
            {
                if (_PrcStorAllPrice1 != value)
                {
                    this.SendPropertyChanging();
                    _PrcStorAllPrice1 = value;
                    this.SendPropertyChanged("Prc_Stor_All_Price1");
                }
            }
        }
        private decimal? _StorId;
        public decimal? Stor_Id
        {
            get
            {
                return _StorId;
            }
            set
            {
                if (_StorId != value)
                {
                    this.SendPropertyChanging();
                    _StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }
        private decimal? _UnitId;
        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                if (_UnitId != value)
                {
                    this.SendPropertyChanging();
                    _UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }

        /// <summary>
        /// A single args object shared by every instance of this class. Its property name is
        /// String.Empty, so PropertyChanging handlers cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs on each call, carrying the literal name passed
        /// by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));

        }
    }
}
