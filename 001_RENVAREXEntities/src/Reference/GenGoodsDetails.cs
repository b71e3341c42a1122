/*
 * Holds thirteen values as a change-notifying object: each public property wraps one private
 * field. Each setter raises PropertyChanging, stores the value, then raises PropertyChanged with
 * the property's own name. Nothing fires when the new value equals the stored one under C#'s !=
 * for that type. The seven Double? properties pass their field through ToolsShare.Nvl with 0.0 on
 * read, while the decimal, decimal? and string properties return the field as stored. Apart from
 * the fields, the class holds only the two events and one static event-args object shared by every
 * instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.Reference
{
    public class GenGoodsDetails : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start as null, or 0 for the non-nullable _GoodsDetId, and are written
        /// only by the matching setters below.
        /// </summary>
        private decimal? _ClrRefId;
        private Double? _GoodsDetCbm;
        private Double? _GoodsDetCw;
        private Double? _GoodsDetGrossWeight;
        private Double? _GoodsDetHeight;
        private decimal _GoodsDetId;
        private Double? _GoodsDetLength;
        private Double? _GoodsDetQuantity;
        private Double? _GoodsDetWidth;
        private decimal? _UnitId;
        private decimal? _ShipRefIdCntType;
        private decimal? _ShipRefIdCntSize;
        private string _GoodsDetContNum;


        public decimal? Clr_Ref_Id
        {
            get
            {
                return this._ClrRefId;
            }
            set
            {
                // Lifted != on decimal? treats two nulls as equal and null against any number as
                // unequal. With the field null, setting null raises nothing, setting 3 raises both
                // events, and setting 3 again raises nothing.
                if ((this._ClrRefId != value))
                {
                    // PropertyChanging fires before the store, so a listener still reads the old
                    // value. The name string passed to PropertyChanged is not tied to the property
                    // by the compiler, so a rename must update it by hand.
                    this.SendPropertyChanging();
                    this._ClrRefId = value;
                    this.SendPropertyChanged("Clr_Ref_Id");
                }
            }
        }

        public Double? Goods_Det_Cbm
        {
            get
            {
                // The getter hands the field and 0.0 to ToolsShare.Nvl. The setter's test below
                // compares against the raw field, so the Nvl result plays no part in deciding
                // whether events fire.
                return ToolsShare.Nvl(this._GoodsDetCbm, 0.0);
            }
            set
            {
                // On Double? a NaN never equals itself under !=, so assigning double.NaN again
                // raises both events every time.
                if ((this._GoodsDetCbm != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetCbm = value;
                    this.SendPropertyChanged("Goods_Det_Cbm");
                }
            }
        }


        public Double? Goods_Det_Cw
        {
            get
            {
                return ToolsShare.Nvl(this._GoodsDetCw, 0.0);
            }
            set
            {
                if ((this._GoodsDetCw != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetCw = value;
                    this.SendPropertyChanged("Goods_Det_Cw");
                }
            }
        }


        public Double? Goods_Det_Gross_Weight
        {
            get
            {
                return ToolsShare.Nvl(this._GoodsDetGrossWeight, 0.0);
            }
            set
            {
                if ((this._GoodsDetGrossWeight != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetGrossWeight = value;
                    this.SendPropertyChanged("Goods_Det_Gross_Weight");
                }
            }
        }


        public Double? Goods_Det_Height
        {
            get
            {
                return ToolsShare.Nvl(this._GoodsDetHeight, 0.0);
            }
            set
            {
                if ((this._GoodsDetHeight != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetHeight = value;
                    this.SendPropertyChanged("Goods_Det_Height");
                }
            }
        }


        /// <summary>
        /// Unlike the other numeric properties this one is non-nullable, so a new instance reports
        /// 0 until it is set.
        /// </summary>
        public decimal Goods_Det_Id
        {
            get
            {
                return this._GoodsDetId;
            }
            set
            {
                if ((this._GoodsDetId != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetId = value;
                    this.SendPropertyChanged("Goods_Det_Id");
                }
            }
        }


        public Double? Goods_Det_Length
        {
            get
            {
                // Same Nvl read with 0.0 as in Goods_Det_Cbm. A null stored here and a null stored
                // in Goods_Det_Width reach readers the same way.
                return ToolsShare.Nvl(this._GoodsDetLength, 0.0);
            }
            set
            {
                if ((this._GoodsDetLength != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetLength = value;
                    this.SendPropertyChanged("Goods_Det_Length");
                }
            }
        }


        public Double? Goods_Det_Quantity
        {
            get
            {
                return ToolsShare.Nvl(this._GoodsDetQuantity, 0.0);
            }
            set
            {
                if ((this._GoodsDetQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetQuantity = value;
                    this.SendPropertyChanged("Goods_Det_Quantity");
                }
            }
        }


        public Double? Goods_Det_Width
        {
            get
            {
                return ToolsShare.Nvl(this._GoodsDetWidth, 0.0);
            }
            set
            {
                if ((this._GoodsDetWidth != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetWidth = value;
                    this.SendPropertyChanged("Goods_Det_Width");
                }
            }
        }


        public decimal? Unit_Id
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


        public decimal? Ship_Ref_Id_Cnt_Type
        {
            get
            {
                return this._ShipRefIdCntType;
            }
            set
            {
                if ((this._ShipRefIdCntType != value))
                {
                    this.SendPropertyChanging();
                    this._ShipRefIdCntType = value;
                    this.SendPropertyChanged("Ship_Ref_Id_Cnt_Type");
                }
            }
        }


        public decimal? Ship_Ref_Id_Cnt_Size
        {
            get
            {
                return this._ShipRefIdCntSize;
            }
            set
            {
                if ((this._ShipRefIdCntSize != value))
                {
                    this.SendPropertyChanging();
                    this._ShipRefIdCntSize = value;
                    this.SendPropertyChanged("Ship_Ref_Id_Cnt_Size");
                }
            }
        }


        public string Goods_Det_Cont_Num
        {
            get
            {
                return this._GoodsDetContNum;
            }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere raises
                // no events. Going from null to the empty string counts as a change and raises
                // both.
                if ((this._GoodsDetContNum != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsDetContNum = value;
                    this.SendPropertyChanged("Goods_Det_Cont_Num");
                }
            }
        }

        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises PropertyChanging with the shared emptychanging args, whose property name is
        /// String.Empty. A handler therefore cannot tell from the args which property is about to
        /// change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null; this check keeps every setter from
            // throwing in that case.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds a new PropertyChangedEventArgs on each call, carrying the name the setter passed.
        /// It runs after the field is written, so handlers reading the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        /// <summary>
        /// One static instance serves every PropertyChanging raise in every GenGoodsDetails object,
        /// so no args object is allocated per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
