/*
 * Holds one specification row of items under a reference as a bindable object. It carries a main
 * set of quantity, packing, weight and amount values, plus four numbered slots, each with a unit
 * id, unit name, dimension, packing and quantity. Every setter follows one pattern: it compares
 * the new value with its private field and only on a difference raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the property's own name. The double-valued getters
 * return ToolsShare.Nvl of the stored value with a fallback of 0, while the id, unit and string
 * getters return their field as stored.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.LGS
{
    /// <summary>
    /// Only PropertyChanged comes through INotifyPropertyChanged; PropertyChanging is a plain
    /// public event on this class, so a listener must hold this type to subscribe to it.
    /// </summary>
    public class LgsRefdItemsSpecs: INotifyPropertyChanged
    {
        /// <summary>
        /// Raised just before a field is overwritten, always with the shared emptychanging
        /// arguments, so handlers learn that some property is about to change but not which one;
        /// the field still holds the old value at that moment.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static instance is shared by every object of this class and every setter, so no
        /// arguments are allocated per change; its PropertyName is string.Empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Each setter calls this before it assigns; with no subscriber it does nothing. Because it
        /// is protected virtual, a subclass can override it to suppress or extend the pre-change
        /// notice.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Invoking the delegate while nobody is subscribed would throw NullReferenceException,
            // so the call is guarded.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Each setter calls this after it assigns, passing its own property name as a string
        /// literal; binding listeners match on PropertyChangedEventArgs.PropertyName, so renaming a
        /// property without updating its literal leaves those listeners unaware of the change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                // A fresh args object is built on every call because the name differs per
                // property, unlike the single shared changing args.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// 费用项ID
        private Nullable<decimal> _LgsItmId;
        /// 费用项辅ID
        private Nullable<decimal> _LgsItmSubId;
        /// 参考ID
        private Nullable<decimal> _LgsRefId;
        /// 规格总价
        private Nullable<double> _LgsRefdItmSpsAmountTotal;
        /// 规格ID
        private decimal _LgsRefdItmSpsId;
        /// 规格净重
        private Nullable<double> _LgsRefdItmSpsNetWeight;
        /// 规格包装
        private Nullable<double> _LgsRefdItmSpsPacking;
        /// 规格数量
        private Nullable<double> _LgsRefdItmSpsQuantity;
        /// 规格毛重
        private Nullable<double> _LgsRefdItmSpsUprightWeight;
        /// 规格计量单位
        private Nullable<decimal> _UnitId;
        /// 规格单位名称1
        private string _LgsRefdItmSpsUnitNum1;
        /// 规格单位名称2
        private string _LgsRefdItmSpsUnitNum2;
        /// 规格单位名称3
        private string _LgsRefdItmSpsUnitNum3;
        /// 规格单位名称4
        private string _LgsRefdItmSpsUnitNum4;
        /// 规格尺寸1
        private string _LgsRefdItmSpsDimension1;
        /// 规格尺寸2
        private string _LgsRefdItmSpsDimension2;
        /// 规格尺寸3
        private string _LgsRefdItmSpsDimension3;
        /// 规格尺寸4
        private string _LgsRefdItmSpsDimension4;
        /// 计量单位1
        private Nullable<decimal> _UnitId1;
        /// 计量单位2
        private Nullable<decimal> _UnitId2;
        /// 计量单位3
        private Nullable<decimal> _UnitId3;
        /// 计量单位4
        private Nullable<decimal> _UnitId4;
        /// 规格包装1
        private Nullable<double> _LgsRefdItmSpsPacking1;
        /// 规格包装2
        private Nullable<double> _LgsRefdItmSpsPacking2;
        /// 规格包装3
        private Nullable<double> _LgsRefdItmSpsPacking3;
        /// 规格包装4
        private Nullable<double> _LgsRefdItmSpsPacking4;
        /// 规格数量1
        private Nullable<double> _LgsRefdItmSpsQuantity1;
        /// 规格数量2
        private Nullable<double> _LgsRefdItmSpsQuantity2;
        /// 规格数量3
        private Nullable<double> _LgsRefdItmSpsQuantity3;
        /// 规格数量4
        private Nullable<double> _LgsRefdItmSpsQuantity4;
        /// <summary>
        /// Nullable ids compare with the lifted != operator: null to null is no change, while null
        /// to 5 or 5 to null is a change, so clearing a set id raises both events.
        /// </summary>
        public Nullable<decimal> Lgs_Itm_Id
        {
            get
            {
                return this._LgsItmId;
            }
            set
            {
                // Skipping equal values keeps listeners from seeing notices for no-op writes; with
                // 5 stored, assigning 5 again raises nothing.
                if ((this._LgsItmId != value))
                {
                    // Changing is raised while the field still holds the old value, and changed
                    // only after the store, so each group of handlers sees the state on its own
                    // side of the write; swapping these lines would hand them the wrong state.
                    this.SendPropertyChanging();
                    this._LgsItmId = value;
                    this.SendPropertyChanged("Lgs_Itm_Id");
                }
            }
        }

        public Nullable<decimal> Lgs_Itm_Sub_Id
        {
            get
            {
                return this._LgsItmSubId;
            }
            set
            {
                if ((this._LgsItmSubId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsItmSubId = value;
                    this.SendPropertyChanged("Lgs_Itm_Sub_Id");
                }
            }
        }

        public Nullable<decimal> Lgs_Ref_Id
        {
            get
            {
                return this._LgsRefId;
            }
            set
            {
                if ((this._LgsRefId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        /// <summary>
        /// The getter returns ToolsShare.Nvl of the stored value with 0 as the second argument, not
        /// the raw field, while the setter compares against the raw field; if those two ever
        /// differ, reading this property and writing the result back counts as a change and raises
        /// both events.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Amount_Total
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsAmountTotal,0);
            }
            set
            {
                // Nullable<double> != treats null and any number as different and a NaN as unequal
                // to itself, so assigning NaN raises both events on every call.
                if ((this._LgsRefdItmSpsAmountTotal != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsAmountTotal = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Amount_Total");
                }
            }
        }

        /// <summary>
        /// This is the one non-nullable property here, so a new object reads 0: assigning 0 to a
        /// fresh instance raises no events, assigning 12 raises changing then changed once, and
        /// assigning 12 again raises nothing.
        /// </summary>
        public decimal Lgs_Refd_Itm_Sps_Id
        {
            get
            {
                return this._LgsRefdItmSpsId;
            }
            set
            {
                if ((this._LgsRefdItmSpsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsId = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Id");
                }
            }
        }

        /// <summary>
        /// Read through the same Nvl call with 0 as the amount total; the net weight is a stored
        /// value and is not derived from any other property in this class.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Net_Weight
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsNetWeight,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsNetWeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsNetWeight = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Net_Weight");
                }
            }
        }

        /// <summary>
        /// The main packing value is its own field; it is not computed from Packing1 to Packing4,
        /// and writing it leaves those slots untouched.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Packing
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsPacking,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsPacking != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsPacking = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Packing");
                }
            }
        }

        /// <summary>
        /// The main quantity is stored as given and is not a sum of Quantity1 to Quantity4; a
        /// caller that wants it to match the slots must set it itself.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Quantity
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsQuantity,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsQuantity = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Quantity");
                }
            }
        }

        /// <summary>
        /// Read through ToolsShare.Nvl with 0 like the other double values; no code here checks it
        /// against the net weight, so any pair of weights is accepted.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Upright_Weight
        {
            get
            {
                return  ToolsShare.Nvl(this._LgsRefdItmSpsUprightWeight,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsUprightWeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsUprightWeight = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Upright_Weight");
                }
            }
        }

        /// <summary>
        /// Returned as stored with no Nvl fallback, so an unset unit reads as null rather than 0.
        /// </summary>
        public Nullable<decimal> Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }

        /// <summary>
        /// String setters use the string != operator, which compares text, so assigning an equal
        /// string built elsewhere raises nothing; null and an empty string differ, so switching
        /// between them raises both events.
        /// </summary>
        public string Lgs_Refd_Itm_Sps_Unit_Num1
        {
            get
            {
                return this._LgsRefdItmSpsUnitNum1;
            }
            set
            {
                if ((this._LgsRefdItmSpsUnitNum1 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsUnitNum1 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num1");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Unit_Num2
        {
            get
            {
                return this._LgsRefdItmSpsUnitNum2;
            }
            set
            {
                if ((this._LgsRefdItmSpsUnitNum2 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsUnitNum2 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num2");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Unit_Num3
        {
            get
            {
                return this._LgsRefdItmSpsUnitNum3;
            }
            set
            {
                if ((this._LgsRefdItmSpsUnitNum3 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsUnitNum3 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num3");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Unit_Num4
        {
            get
            {
                return this._LgsRefdItmSpsUnitNum4;
            }
            set
            {
                if ((this._LgsRefdItmSpsUnitNum4 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsUnitNum4 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num4");
                }
            }
        }

        /// <summary>
        /// Dimension slots hold free text; whatever string is assigned is stored and returned
        /// unchanged, with no parsing or validation here.
        /// </summary>
        public string Lgs_Refd_Itm_Sps_Dimension1
        {
            get
            {
                return this._LgsRefdItmSpsDimension1;
            }
            set
            {
                if ((this._LgsRefdItmSpsDimension1 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsDimension1 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Dimension1");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Dimension2
        {
            get
            {
                return this._LgsRefdItmSpsDimension2;
            }
            set
            {
                if ((this._LgsRefdItmSpsDimension2 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsDimension2 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Dimension2");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Dimension3
        {
            get
            {
                return this._LgsRefdItmSpsDimension3;
            }
            set
            {
                if ((this._LgsRefdItmSpsDimension3 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsDimension3 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Dimension3");
                }
            }
        }

        public string Lgs_Refd_Itm_Sps_Dimension4
        {
            get
            {
                return this._LgsRefdItmSpsDimension4;
            }
            set
            {
                if ((this._LgsRefdItmSpsDimension4 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsDimension4 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Dimension4");
                }
            }
        }

        /// <summary>
        /// Numbered slots are linked only by their suffix: no code here ties Unit_Id1 to Packing1
        /// or Quantity1, so each one is set and notified on its own, one event pair per property.
        /// </summary>
        public Nullable<decimal> Unit_Id1
        {
            get
            {
                return this._UnitId1;
            }
            set
            {
                if ((this._UnitId1 != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId1 = value;
                    this.SendPropertyChanged("Unit_Id1");
                }
            }
        }

        public Nullable<decimal> Unit_Id2
        {
            get
            {
                return this._UnitId2;
            }
            set
            {
                if ((this._UnitId2 != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId2 = value;
                    this.SendPropertyChanged("Unit_Id2");
                }
            }
        }

        public Nullable<decimal> Unit_Id3
        {
            get
            {
                return this._UnitId3;
            }
            set
            {
                if ((this._UnitId3 != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId3 = value;
                    this.SendPropertyChanged("Unit_Id3");
                }
            }
        }

        public Nullable<decimal> Unit_Id4
        {
            get
            {
                return this._UnitId4;
            }
            set
            {
                if ((this._UnitId4 != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId4 = value;
                    this.SendPropertyChanged("Unit_Id4");
                }
            }
        }

        /// <summary>
        /// Numbered packing slots are read through ToolsShare.Nvl with 0, the same as the main
        /// packing value, and each compares its raw field on write.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Packing1
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsPacking1,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsPacking1 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsPacking1 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Packing1");
                }
            }
        }

        public Nullable<double> Lgs_Refd_Itm_Sps_Packing2
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsPacking2,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsPacking2 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsPacking2 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Packing2");
                }
            }
        }

        public Nullable<double> Lgs_Refd_Itm_Sps_Packing3
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsPacking3,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsPacking3 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsPacking3 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Packing3");
                }
            }
        }

        public Nullable<double> Lgs_Refd_Itm_Sps_Packing4
        {
            get
            {
                return  ToolsShare.Nvl(this._LgsRefdItmSpsPacking4,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsPacking4 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsPacking4 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Packing4");
                }
            }
        }

        /// <summary>
        /// Quantity slots do not feed the main quantity or the amount total; changing Quantity1
        /// raises events only for Lgs_Refd_Itm_Sps_Quantity1.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Quantity1
        {
            get
            {
                return ToolsShare.Nvl(this._LgsRefdItmSpsQuantity1,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsQuantity1 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsQuantity1 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Quantity1");
                }
            }
        }

        public Nullable<double> Lgs_Refd_Itm_Sps_Quantity2
        {
            get
            {
                return  ToolsShare.Nvl(this._LgsRefdItmSpsQuantity2,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsQuantity2 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsQuantity2 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Quantity2");
                }
            }
        }

        public Nullable<double> Lgs_Refd_Itm_Sps_Quantity3
        {
            get
            {
                return  ToolsShare.Nvl(this._LgsRefdItmSpsQuantity3,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsQuantity3 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsQuantity3 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Quantity3");
                }
            }
        }

        /// <summary>
        /// This is the last numbered slot; a fifth slot would need its own field, property and
        /// matching name literal for SendPropertyChanged.
        /// </summary>
        public Nullable<double> Lgs_Refd_Itm_Sps_Quantity4
        {
            get
            {
                return  ToolsShare.Nvl(this._LgsRefdItmSpsQuantity4,0);
            }
            set
            {
                if ((this._LgsRefdItmSpsQuantity4 != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdItmSpsQuantity4 = value;
                    this.SendPropertyChanged("Lgs_Refd_Itm_Sps_Quantity4");
                }
            }
        }

    }
}
