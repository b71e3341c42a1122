/*
 * Holds one unit definition for an item: ids, barcode, default and not-active flags, packet size,
 * four sale prices, a buy price, a note, a key and modification text. Each setter raises
 * PropertyChanging with a shared empty-name argument, stores the value and raises PropertyChanged
 * with the property name. All three steps are skipped when the value equals the current field. The
 * two int flags read through ToolsShare.Nvl with 0, and the packet and price values with 0.00.
 * Every other getter returns its field unchanged.
 */
using System;

using Newtonsoft.Json;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsUnits: INotifyPropertyChanged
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
                // For decimal?, two nulls compare equal, but null against 0 is a change. So
                // clearing or first setting an id always notifies.
                if (_ItmId != value)
                {
                    this.SendPropertyChanging();
                    _ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        private string _ItmUnitBarcode;
        /// <summary>
        /// Stored as given. No format, length or uniqueness check is made here.
        /// </summary>
        public string Itm_Unit_Barcode
        {
            get
            {
                return _ItmUnitBarcode;
            }
            set
            {
                if (_ItmUnitBarcode != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBarcode = value;
                    this.SendPropertyChanged("Itm_Unit_Barcode");
                }
            }
        }
        private decimal? _ItmUnitId;
        /// <summary>
        /// Nullable here, whereas InvItemStorePrices exposes a non-nullable decimal Itm_Unit_Id.
        /// Code copying between the two has to decide what a null becomes.
        /// </summary>
        public decimal? Itm_Unit_Id
        {
            get
            {
                return _ItmUnitId;
            }
            set
            {
                if (_ItmUnitId != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitId = value;
                    this.SendPropertyChanged("Itm_Unit_Id");
                }
            }
        }
        private int? _ItmUnitIsDefault;
        public int? Itm_Unit_Is_Default
        {
            get
            {
                // The default flag reads through Nvl with 0 as the fallback. The setter still
                // stores and compares the raw nullable value.
                return ToolsShare.Nvl(_ItmUnitIsDefault, 0);
            }
            set
            {
                // Example: with the field null, assigning 0 compares 0 with null, finds them
                // different, and raises both events, whatever the getter returned before.
                if (_ItmUnitIsDefault != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitIsDefault = value;
                    this.SendPropertyChanged("Itm_Unit_Is_Default");
                }
            }
        }
        private double? _ItmUnitPacket;
        public double? Itm_Unit_Packet
        {
            get
            {
                // The packet and the four prices use a double fallback of 0.00 rather than the int
                // 0 used for the flags.
                return ToolsShare.Nvl(_ItmUnitPacket, 0.00);

            }
            set
            {
                if (_ItmUnitPacket != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitPacket = value;
                    this.SendPropertyChanged("Itm_Unit_Packet");
                }
            }
        }
        private double? _ItmUnitPrice1;
        public double? Itm_Unit_Price1
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice1, 0.00);

            }
            set
            {
                // With double values, NaN != NaN is true. Assigning NaN when the field already
                // holds NaN therefore raises both events again.
                if (_ItmUnitPrice1 != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitPrice1 = value;
                    this.SendPropertyChanged("Itm_Unit_Price1");
                }
            }
        }
        private double? _ItmUnitPrice2;
        public double? Itm_Unit_Price2
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice2, 0.00);

            }
            set
            {
                if (_ItmUnitPrice2 != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitPrice2 = value;
                    this.SendPropertyChanged("Itm_Unit_Price2");
                }
            }
        }
        private double? _ItmUnitPrice3;
        public double? Itm_Unit_Price3
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice3, 0.00);

            }
            set
            {
                if (_ItmUnitPrice3 != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitPrice3 = value;
                    this.SendPropertyChanged("Itm_Unit_Price3");
                }
            }
        }
        private double? _ItmUnitPrice4;
        public double? Itm_Unit_Price4
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice4, 0.00);

            }
            set
            {
                if (_ItmUnitPrice4 != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitPrice4 = value;
                    this.SendPropertyChanged("Itm_Unit_Price4");
                }
            }
        }
        private string _ItmUnitNote;
        public string Itm_Unit_Note
        {
            get
            {
                return _ItmUnitNote;
            }
            set
            {
                if (_ItmUnitNote != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitNote = value;
                    this.SendPropertyChanged("Itm_Unit_Note");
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
        private string _ItmUnitKey;
        public string Itm_Unit_Key
        {
            get
            {
                return _ItmUnitKey;
            }
            set
            {
                if (_ItmUnitKey != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitKey = value;
                    this.SendPropertyChanged("Itm_Unit_Key");
                }
            }
        }
        private double? _ItmUnitBuyPrice;
        public double? Itm_Unit_Buy_Price
        {
            get
            {
                // Gets the same 0.00 read fallback as the sale prices above.
                return ToolsShare.Nvl(_ItmUnitBuyPrice, 0.00);

            }
            set
            {
                if (_ItmUnitBuyPrice != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBuyPrice = value;
                    this.SendPropertyChanged("Itm_Unit_Buy_Price");
                }
            }
        }
        private int? _ItmUnitNotActive;
        public int? Itm_Unit_Not_Active
        {
            get
            {
                // The not-active flag is another int? read through Nvl with 0. Nothing here ties
                // it to the default flag, so one unit may have both set.
                return ToolsShare.Nvl(_ItmUnitNotActive, 0);
            }
            set
            {
                if (_ItmUnitNotActive != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitNotActive = value;
                    this.SendPropertyChanged("Itm_Unit_Not_Active");
                }
            }
        }

        /// <summary>
        /// Shared across all instances. Only the PropertyChanged arguments carry a real property
        /// name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers before raising. With none attached, a setter only compares and
        /// assigns.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));

        }
    }
}
