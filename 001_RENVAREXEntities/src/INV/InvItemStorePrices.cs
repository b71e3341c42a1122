/*
 * Holds a flat set of item, unit, store, department, tax and price values as an object that
 * reports its own changes. Each public property wraps one private backing field. A read returns
 * the field, and a write goes through SetProperty, which comes from BaseNotifyPropertyChanged and
 * receives the field by reference and the property's name as a string literal. The nullable price,
 * packet and default-flag properties are the exception on read: they return what ToolsShare.Nvl
 * gives for the field with a zero fallback argument. No property reads or writes another, so they
 * may be assigned in any order.
 */
using Newtonsoft.Json;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Gets its change notification from BaseNotifyPropertyChanged. Apart from the accessors, this
    /// class adds no events, constructors or methods of its own.
    /// </summary>
    public class InvItemStorePrices : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Within this class only the accessors below touch the backing fields, so every write made
        /// through the public surface passes through SetProperty.
        /// </summary>
        private decimal? _ItmId;
        private string _ItemNum;
        private string _ItemName;
        private string _UnitName;
        private string _StorNameA;
        private string _StorNameE;
        /// <summary>
        /// Exposed as IISP_Id, whose capitalisation differs from this field's. The name string
        /// given to SetProperty follows the property, not the field.
        /// </summary>
        private decimal? _IispId;
        /// <summary>
        /// Nullable here, but the getter passes it through Nvl with 0, so a read does not simply
        /// echo a stored null.
        /// </summary>
        private int? _ItmUnitIsDefault;
        private double? _ItmUnitPacket;
        private double? _ItmUnitPrice1;
        private double? _ItmUnitPrice2;
        private double? _ItmUnitPrice3;
        private double? _ItmUnitPrice4;
        private string _ItmUnitNote;
        private decimal? _UnitId;
        /// <summary>
        /// Kept as plain text. Nothing in this class parses it or checks its format.
        /// </summary>
        private string _LastModifiedDate;
        private string _ItmUnitKey;
        private decimal? _StorId;
        private string _ItmOrderkey;
        private double? _ItmUnitBuyPrice;
        private decimal? _DepartId;
        /// <summary>
        /// This and the other non-nullable doubles (order limits, last purchase price, tax percent,
        /// price before tax) start at 0 and cannot hold null. Their getters return the field
        /// unchanged, with no Nvl wrapper.
        /// </summary>
        private double _InvdCost;
        private double _ItmOrdrLmtQuantityMin;
        private double _ItmOrdrLmtQuantityMax;
        private string _DepartNameA;
        private string _DepartNameE;
        private string _IispType;
        private double _LastPurchasePrice;
        private double _TaxPercent;
        private double _ItmPrice1BeforeTax;
        /// <summary>
        /// A non-nullable decimal, while _UnitId above is nullable, so an unset Itm_Unit_Id reads
        /// as 0 rather than null.
        /// </summary>
        private decimal _ItmUnitId;
        private decimal? _RefCardIdApplication;
        private string _RefCardApplicationNameA;
        private string _RefCardApplicationNameE;
        public string Item_Num
        {
            get
            {
                return _ItemNum;
            }
            set
            {
                // The third argument is the name reported for this property. It is a literal, so
                // renaming the property means editing this string as well.
                this.SetProperty(ref _ItemNum, value, "Item_Num");
            }
        }
        public string Item_Name
        {
            get
            {
                return _ItemName;
            }
            set
            {
                this.SetProperty(ref _ItemName, value, "Item_Name");
            }
        }
        public string Unit_Name
        {
            get
            {
                return _UnitName;
            }
            set
            {
                this.SetProperty(ref _UnitName, value, "Unit_Name");
            }
        }
        public string Stor_Name_A
        {
            get
            {
                return _StorNameA;
            }
            set
            {
                this.SetProperty(ref _StorNameA, value, "Stor_Name_A");
            }
        }
        public string Stor_Name_E
        {
            get
            {
                return _StorNameE;
            }
            set
            {
                this.SetProperty(ref _StorNameE, value, "Stor_Name_E");
            }
        }
        public double Invd_Cost
        {
            get
            {
                return _InvdCost;
            }
            set
            {
                this.SetProperty(ref _InvdCost, value, "Invd_Cost");
            }
        }
        public double Itm_Ordr_Lmt_Quantity_Min
        {
            get
            {
                return _ItmOrdrLmtQuantityMin;
            }
            set
            {
                // Min and max are stored independently. Nothing here keeps Min at or below Max or
                // rejects negative quantities.
                this.SetProperty(ref _ItmOrdrLmtQuantityMin, value, "Itm_Ordr_Lmt_Quantity_Min");
            }
        }
        public double Itm_Ordr_Lmt_Quantity_Max
        {
            get
            {
                return _ItmOrdrLmtQuantityMax;
            }
            set
            {
                this.SetProperty(ref _ItmOrdrLmtQuantityMax, value, "Itm_Ordr_Lmt_Quantity_Max");
            }
        }
        public string Depart_Name_A
        {
            get
            {
                return _DepartNameA;
            }
            set
            {
                this.SetProperty(ref _DepartNameA, value, "Depart_Name_A");
            }
        }
        public string Depart_Name_E
        {
            get
            {
                return _DepartNameE;
            }
            set
            {
                this.SetProperty(ref _DepartNameE, value, "Depart_Name_E");
            }
        }
        public double Last_Purchase_Price
        {
            get
            {
                return _LastPurchasePrice;
            }
            set
            {
                this.SetProperty(ref _LastPurchasePrice, value, "Last_Purchase_Price");
            }
        }
        /// <summary>
        /// Stored exactly as given. This class never applies it to a price and never checks its
        /// range.
        /// </summary>
        public double Tax_Percent
        {
            get
            {
                return _TaxPercent;
            }
            set
            {
                this.SetProperty(ref _TaxPercent, value, "Tax_Percent");
            }
        }
        /// <summary>
        /// Not computed from Itm_Unit_Price1 and Tax_Percent in this class. The three are set
        /// separately and can disagree unless the caller keeps them consistent.
        /// </summary>
        public double Itm_Price1_Before_Tax
        {
            get
            {
                return _ItmPrice1BeforeTax;
            }
            set
            {
                this.SetProperty(ref _ItmPrice1BeforeTax, value, "Itm_Price1_Before_Tax");
            }
        }
        public decimal Itm_Unit_Id
        {
            get
            {
                return _ItmUnitId;
            }
            set
            {
                this.SetProperty(ref _ItmUnitId, value, "Itm_Unit_Id");
            }
        }
        public string Ref_Card_Application_Name_A
        {
            get
            {
                return _RefCardApplicationNameA;
            }
            set
            {
                this.SetProperty(ref _RefCardApplicationNameA, value, "Ref_Card_Application_Name_A");
            }
        }
        public string Ref_Card_Application_Name_E
        {
            get
            {
                return _RefCardApplicationNameE;
            }
            set
            {
                this.SetProperty(ref _RefCardApplicationNameE, value, "Ref_Card_Application_Name_E");
            }
        }
        public string Itm_Orderkey
        {
            get
            {
                return _ItmOrderkey;
            }
            set
            {
                this.SetProperty(ref _ItmOrderkey, value,  "Itm_Orderkey");
            }
        }
        public string Iisp_Type
        {
            get
            {
                return _IispType;
            }
            set
            {
                this.SetProperty(ref _IispType, value,  "Iisp_Type");
            }
        }
        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                this.SetProperty(ref _ItmId, value, "Itm_Id");
            }
        }
        public decimal? IISP_Id
        {
            get
            {
                return _IispId;
            }
            set
            {
                // The literal is "IISP_Id", matching the property's upper-case first segment. A
                // lower-case spelling here would report a name that no property has.
                this.SetProperty(ref _IispId, value, "IISP_Id");
            }
        }

        public int? Itm_Unit_Is_Default
        {
            get
            {
                // Returns ToolsShare.Nvl of the field with 0 as the fallback argument. The setter
                // still stores whatever it is given, including null, so the field and the value
                // read can differ.
                return ToolsShare.Nvl(_ItmUnitIsDefault, 0);
            }
            set
            {
                this.SetProperty(ref _ItmUnitIsDefault, value, "Itm_Unit_Is_Default");
            }
        }
        public double? Itm_Unit_Packet
        {
            get
            {
                // Same Nvl pattern with a double fallback of 0.00. The property type stays
                // double?, so callers keep compiling against a nullable even though reads go
                // through the fallback.
                return ToolsShare.Nvl(_ItmUnitPacket, 0.00);

            }
            set
            {
                this.SetProperty(ref _ItmUnitPacket, value, "Itm_Unit_Packet");
            }
        }
        public double? Itm_Unit_Price1
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice1, 0.00);

            }
            set
            {
                // The raw incoming value is handed to SetProperty. Any comparison made there is
                // against the stored field, not against the Nvl result this getter returns.
                this.SetProperty(ref _ItmUnitPrice1, value, "Itm_Unit_Price1");
             }
        }
        public double? Itm_Unit_Price2
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice2, 0.00);

            }
            set
            {
                this.SetProperty(ref _ItmUnitPrice2, value, "Itm_Unit_Price2");
            }
        }
        public double? Itm_Unit_Price3
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice3, 0.00);

            }
            set
            {
                this.SetProperty(ref _ItmUnitPrice3, value, "Itm_Unit_Price3");
            }
        }
        public double? Itm_Unit_Price4
        {
            get
            {
                return ToolsShare.Nvl(_ItmUnitPrice4, 0.00);

            }
            set
            {
                this.SetProperty(ref _ItmUnitPrice4, value, "Itm_Unit_Price4");
            }
        }
        public string Itm_Unit_Note
        {
            get
            {
                return _ItmUnitNote;
            }
            set
            {
                this.SetProperty(ref _ItmUnitNote, value, "Itm_Unit_Note");
            }
        }
        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                this.SetProperty(ref _UnitId, value, "Unit_Id");
            }
        }
        public string Last_Modified_Date
        {
            get
            {
                return _LastModifiedDate;
            }
            set
            {
                // The timestamp text is stored verbatim, with no conversion to a date type.
                this.SetProperty(ref _LastModifiedDate, value, "Last_Modified_Date");
            }
        }
        public string Itm_Unit_Key
        {
            get
            {
                return _ItmUnitKey;
            }
            set
            {
                this.SetProperty(ref _ItmUnitKey, value, "Itm_Unit_Key");
            }
        }
        public decimal? Stor_Id
        {
            get
            {
                return _StorId;
            }
            set
            {
                this.SetProperty(ref _StorId, value, "Stor_Id");
            }
        }
        public double? Itm_Unit_Buy_Price
        {
            get
            {
                // The buy price follows the same Nvl read fallback as the four sale prices.
                // Last_Purchase_Price, by contrast, is a plain double with no null state at all.
                return ToolsShare.Nvl(_ItmUnitBuyPrice, 0.00);

            }
            set
            {
                this.SetProperty(ref _ItmUnitBuyPrice, value, "Itm_Unit_Buy_Price");
            }
        }
        public decimal? Depart_Id
        {
            get
            {
                return _DepartId;
            }
            set
            {
                this.SetProperty(ref _DepartId, value, "Depart_Id");
            }
        }
        public decimal? Ref_Card_Id_Application
        {
            get
            {
                return _RefCardIdApplication;
            }
            set
            {
                this.SetProperty(ref _RefCardIdApplication, value, "Ref_Card_Id_Application");
            }
        }
    }
}
