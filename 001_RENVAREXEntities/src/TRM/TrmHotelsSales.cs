/*
 * Holds one hotel sale record as nullable fields, each exposed through a property that raises
 * change notifications. Every setter runs the same sequence: compare the incoming value with the
 * raw backing field, and only if they differ raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's own name. The count, cost, price and rate getters pass their
 * field and a zero of the matching type to ToolsShare.Nvl; identifier, date and text getters
 * return the field as stored. Dates are plain strings, so nothing here parses or range-checks
 * them.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// Every field starts as null. Nothing in the class ties From_Date to To_Date or a total to its
    /// unit value, so any such consistency must be kept by whoever fills the object.
    /// </summary>
    public class TrmHotelsSales : INotifyPropertyChanged {
        /// <summary>
        /// Backing fields keep null as its own state. The setters test against these fields, not
        /// against what the getters return, so the zero passed to ToolsShare.Nvl plays no part in
        /// change detection.
        /// </summary>
        private decimal? _AccId;
        private decimal? _ComIdDebitType;
        private decimal? _ComIdHotelSaleType;
        private decimal? _ComIdMeal;
        private decimal? _CountryId;
        /// <summary>
        /// Creation and stay dates are held as strings, so equality is exact text comparison: the
        /// same day written in two formats counts as a change.
        /// </summary>
        private string _CreationDate;
        private decimal? _CtyId;
        private decimal? _CurId;
        private int? _EnabledFlag;
        private decimal? _HotelId;
        private decimal? _HotelRoomId;
        private double? _HotelSaleCost;
        private double? _HotelSaleCostTotal;
        private int? _HotelSaleExtraBed;
        private double? _HotelSaleFCost;
        private double? _HotelSaleFPrice;
        private string _HotelSaleFromDate;
        private decimal? _HotelSaleId;
        private double? _HotelSalePrice;
        private double? _HotelSalePriceTotal;
        private int? _HotelSaleRoomNum;
        private int? _HotelSaleSofa;
        private string _HotelSaleToDate;
        private string _HotelSalesDebitNameA;
        private string _HotelSalesDebitNameE;
        private string _HotelSalesDebitNum;
        private decimal? _HotelViewId;
        private double? _RateAmount;
        private decimal? _SourceId;
        public decimal? Acc_Id {
            get { return this._AccId; }
            set {
                // Lifted decimal comparison is by numeric value, so assigning 5.00m over a stored
                // 5.0m is not a change: no events fire and the old scale is kept. Assigning null
                // over null also fires nothing.
                if ((this._AccId != value)) {
                    // Changing is raised before the write so its handlers can still read the old
                    // value; Changed follows the write so its handlers see the new one.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // The literal must match the public property name exactly, not the field name.
                    // Renaming the property without the string leaves listeners bound to a name
                    // that no longer exists.
                    this.SendPropertyChanged("Acc_Id");
                }

            }

        }
        public decimal? Com_Id_Debit_Type {
            get { return this._ComIdDebitType; }
            set {
                if ((this._ComIdDebitType != value)) {
                    this.SendPropertyChanging();
                    this._ComIdDebitType = value;
                    this.SendPropertyChanged("Com_Id_Debit_Type");
                }

            }

        }
        public decimal? Com_Id_Hotel_Sale_Type {
            get { return this._ComIdHotelSaleType; }
            set {
                if ((this._ComIdHotelSaleType != value)) {
                    this.SendPropertyChanging();
                    this._ComIdHotelSaleType = value;
                    this.SendPropertyChanged("Com_Id_Hotel_Sale_Type");
                }

            }

        }
        public decimal? Com_Id_Meal {
            get { return this._ComIdMeal; }
            set {
                if ((this._ComIdMeal != value)) {
                    this.SendPropertyChanging();
                    this._ComIdMeal = value;
                    this.SendPropertyChanged("Com_Id_Meal");
                }

            }

        }
        public decimal? Country_Id {
            get { return this._CountryId; }
            set {
                if ((this._CountryId != value)) {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }

            }

        }
        public string Creation_Date {
            get { return this._CreationDate; }
            set {
                // String inequality compares contents, so an equal string from another source
                // fires nothing, while null and an empty string count as different values.
                if ((this._CreationDate != value)) {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }

            }

        }
        public decimal? Cty_Id {
            get { return this._CtyId; }
            set {
                if ((this._CtyId != value)) {
                    this.SendPropertyChanging();
                    this._CtyId = value;
                    this.SendPropertyChanged("Cty_Id");
                }

            }

        }
        public decimal? Cur_Id {
            get { return this._CurId; }
            set {
                if ((this._CurId != value)) {
                    this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }

            }

        }
        public int? Enabled_Flag {
            // The getter goes through ToolsShare.Nvl, but the setter still compares the raw field.
            // Assigning 0 while the field is null is therefore a change (null != 0 is true), so
            // both events fire and the field becomes 0.
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set {
                if ((this._EnabledFlag != value)) {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }

            }

        }
        public decimal? Hotel_Id {
            get { return this._HotelId; }
            set {
                if ((this._HotelId != value)) {
                    this.SendPropertyChanging();
                    this._HotelId = value;
                    this.SendPropertyChanged("Hotel_Id");
                }

            }

        }
        public decimal? Hotel_Room_Id {
            get { return this._HotelRoomId; }
            set {
                if ((this._HotelRoomId != value)) {
                    this.SendPropertyChanging();
                    this._HotelRoomId = value;
                    this.SendPropertyChanged("Hotel_Room_Id");
                }

            }

        }
        public double? Hotel_Sale_Cost {
            // For double, NaN != NaN is true, so assigning NaN while NaN is already stored raises
            // both events again on every assignment.
            get { return ToolsShare.Nvl(this._HotelSaleCost, 0d); }
            set {
                if ((this._HotelSaleCost != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleCost = value;
                    this.SendPropertyChanged("Hotel_Sale_Cost");
                }

            }

        }
        public double? Hotel_Sale_Cost_Total {
            // The total is a separate stored field. No setter here recomputes it when
            // Hotel_Sale_Cost or Hotel_Sale_Room_Num changes, so a caller updating either must set
            // this too.
            get { return ToolsShare.Nvl(this._HotelSaleCostTotal, 0d); }
            set {
                if ((this._HotelSaleCostTotal != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleCostTotal = value;
                    this.SendPropertyChanged("Hotel_Sale_Cost_Total");
                }

            }

        }
        public int? Hotel_Sale_Extra_Bed {
            get { return ToolsShare.Nvl(this._HotelSaleExtraBed, 0); }
            set {
                if ((this._HotelSaleExtraBed != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleExtraBed = value;
                    this.SendPropertyChanged("Hotel_Sale_Extra_Bed");
                }

            }

        }
        public double? Hotel_Sale_F_Cost {
            get { return ToolsShare.Nvl(this._HotelSaleFCost, 0d); }
            set {
                if ((this._HotelSaleFCost != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleFCost = value;
                    this.SendPropertyChanged("Hotel_Sale_F_Cost");
                }

            }

        }
        public double? Hotel_Sale_F_Price {
            get { return ToolsShare.Nvl(this._HotelSaleFPrice, 0d); }
            set {
                if ((this._HotelSaleFPrice != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleFPrice = value;
                    this.SendPropertyChanged("Hotel_Sale_F_Price");
                }

            }

        }
        public string Hotel_Sale_From_Date {
            get { return this._HotelSaleFromDate; }
            set {
                if ((this._HotelSaleFromDate != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleFromDate = value;
                    this.SendPropertyChanged("Hotel_Sale_From_Date");
                }

            }

        }
        public decimal? Hotel_Sale_Id {
            // Unlike the amount fields, the identifier is returned raw, so a record not yet saved
            // reads back null rather than a default.
            get { return this._HotelSaleId; }
            set {
                if ((this._HotelSaleId != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleId = value;
                    this.SendPropertyChanged("Hotel_Sale_Id");
                }

            }

        }
        public double? Hotel_Sale_Price {
            get { return ToolsShare.Nvl(this._HotelSalePrice, 0d); }
            set {
                if ((this._HotelSalePrice != value)) {
                    this.SendPropertyChanging();
                    this._HotelSalePrice = value;
                    this.SendPropertyChanged("Hotel_Sale_Price");
                }

            }

        }
        public double? Hotel_Sale_Price_Total {
            // Same rule as the cost total: it is stored as assigned and is never derived from
            // Hotel_Sale_Price or the room count.
            get { return ToolsShare.Nvl(this._HotelSalePriceTotal, 0d); }
            set {
                if ((this._HotelSalePriceTotal != value)) {
                    this.SendPropertyChanging();
                    this._HotelSalePriceTotal = value;
                    this.SendPropertyChanged("Hotel_Sale_Price_Total");
                }

            }

        }
        public int? Hotel_Sale_Room_Num {
            get { return ToolsShare.Nvl(this._HotelSaleRoomNum, 0); }
            set {
                if ((this._HotelSaleRoomNum != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleRoomNum = value;
                    this.SendPropertyChanged("Hotel_Sale_Room_Num");
                }

            }

        }
        public int? Hotel_Sale_Sofa {
            get { return ToolsShare.Nvl(this._HotelSaleSofa, 0); }
            set {
                if ((this._HotelSaleSofa != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleSofa = value;
                    this.SendPropertyChanged("Hotel_Sale_Sofa");
                }

            }

        }
        public string Hotel_Sale_To_Date {
            get { return this._HotelSaleToDate; }
            set {
                if ((this._HotelSaleToDate != value)) {
                    this.SendPropertyChanging();
                    this._HotelSaleToDate = value;
                    this.SendPropertyChanged("Hotel_Sale_To_Date");
                }

            }

        }
        public string Hotel_Sales_Debit_Name_A {
            get { return this._HotelSalesDebitNameA; }
            set {
                if ((this._HotelSalesDebitNameA != value)) {
                    this.SendPropertyChanging();
                    this._HotelSalesDebitNameA = value;
                    this.SendPropertyChanged("Hotel_Sales_Debit_Name_A");
                }

            }

        }
        public string Hotel_Sales_Debit_Name_E {
            get { return this._HotelSalesDebitNameE; }
            set {
                if ((this._HotelSalesDebitNameE != value)) {
                    this.SendPropertyChanging();
                    this._HotelSalesDebitNameE = value;
                    this.SendPropertyChanged("Hotel_Sales_Debit_Name_E");
                }

            }

        }
        public string Hotel_Sales_Debit_Num {
            get { return this._HotelSalesDebitNum; }
            set {
                if ((this._HotelSalesDebitNum != value)) {
                    this.SendPropertyChanging();
                    this._HotelSalesDebitNum = value;
                    this.SendPropertyChanged("Hotel_Sales_Debit_Num");
                }

            }

        }
        public decimal? Hotel_View_Id {
            get { return this._HotelViewId; }
            set {
                if ((this._HotelViewId != value)) {
                    this.SendPropertyChanging();
                    this._HotelViewId = value;
                    this.SendPropertyChanged("Hotel_View_Id");
                }

            }

        }
        public double? Rate_Amount {
            // Read through ToolsShare.Nvl with 0d like the other amounts. The class keeps no link
            // between this value and the F_Cost or F_Price fields.
            get { return ToolsShare.Nvl(this._RateAmount, 0d); }
            set {
                if ((this._RateAmount != value)) {
                    this.SendPropertyChanging();
                    this._RateAmount = value;
                    this.SendPropertyChanged("Rate_Amount");
                }

            }

        }
        public decimal? Source_Id {
            get { return this._SourceId; }
            set {
                if ((this._SourceId != value)) {
                    this.SendPropertyChanging();
                    this._SourceId = value;
                    this.SendPropertyChanged("Source_Id");
                }

            }

        }
        #region INotifyPropertyChanged Members
        /// <summary>
        /// PropertyChanging is a public event of its own; the class declares only
        /// INotifyPropertyChanged, so code that wants the before-change signal must subscribe
        /// through this type directly.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every call passes the one shared args object whose property name is empty, so a handler
        /// cannot tell which property is about to change. Being virtual, a subclass can override it
        /// to intercept every pending write.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging.Invoke(this, _emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built on each call to carry the specific property name. The null
        /// check means nothing is allocated or raised while no one listens.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        /// <summary>
        /// One static instance serves every object and every property. Its PropertyName cannot be
        /// changed after construction, so sharing it across calls is sound.
        /// </summary>
        private static PropertyChangingEventArgs _emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

}
