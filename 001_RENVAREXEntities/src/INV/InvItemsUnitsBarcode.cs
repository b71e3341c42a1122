/*
 * Holds one barcode entry for an item unit: ids, barcode text, a note, a key, modification text,
 * and default and not-active flags. Each setter compares the new value with its field. On a
 * difference it raises PropertyChanging, assigns, then raises PropertyChanged with the property
 * name. An equal value changes nothing and raises nothing. The two int flags are read through
 * ToolsShare.Nvl with 0, and all other getters return their field directly.
 */
using System;

using Newtonsoft.Json;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemsUnitsBarcode: INotifyPropertyChanged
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
                if (_ItmId != value)
                {
                    this.SendPropertyChanging();
                    _ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        private string _ItmUnitBcdBarcode;
        public string Itm_Unit_Bcd_Barcode
        {
            get
            {
                return _ItmUnitBcdBarcode;
            }
            set
            {
                // Barcode text is compared with ordinal string equality, so values that differ
                // only in letter case or surrounding spaces count as changes.
                if (_ItmUnitBcdBarcode != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdBarcode = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Barcode");
                }
            }
        }
        private decimal? _ItmUnitBcdId;
        public decimal? Itm_Unit_Bcd_Id
        {
            get
            {
                return _ItmUnitBcdId;
            }
            set
            {
                if (_ItmUnitBcdId != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdId = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }
        private string _ItmUnitBcdNote;
        public string Itm_Unit_Bcd_Note
        {
            get
            {
                return _ItmUnitBcdNote;
            }
            set
            {
                if (_ItmUnitBcdNote != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdNote = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Note");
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
        private int? _ItmUnitBcdDefaultFlag;
        public int? Itm_Unit_Bcd_Default_Flag
        {
            get
            {
                // Reads through Nvl with 0 as the fallback. Instances keep no link to one another,
                // so this class does not enforce any rule of one default barcode per unit.
                return ToolsShare.Nvl(_ItmUnitBcdDefaultFlag, 0);
            }
            set
            {
                // The check uses the raw field. With the field null, assigning 0 still raises both
                // events, even though a read goes through the Nvl fallback.
                if (_ItmUnitBcdDefaultFlag != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdDefaultFlag = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Default_Flag");
                }
            }
        }
        private string _ItmUnitBcdKey;
        public string Itm_Unit_Bcd_Key
        {
            get
            {
                return _ItmUnitBcdKey;
            }
            set
            {
                if (_ItmUnitBcdKey != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdKey = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Key");
                }
            }
        }
        private int? _ItmUnitBcdNotActive;
        public int? Itm_Unit_Bcd_Not_Active
        {
            get
            {
                // The not-active flag has the same 0 fallback on read. Like the default flag, it
                // is an unconstrained int? when written.
                return ToolsShare.Nvl(_ItmUnitBcdNotActive, 0);
            }
            set
            {
                if (_ItmUnitBcdNotActive != value)
                {
                    this.SendPropertyChanging();
                    _ItmUnitBcdNotActive = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Not_Active");
                }
            }
        }

        /// <summary>
        /// Allocated once for the class and reused for every PropertyChanging raise, each carrying
        /// an empty property name.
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
        /// Creates new arguments per call. The name comes from a literal in each setter, so it must
        /// match the property's exact spelling for listeners that filter by name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));

        }
    }
}
