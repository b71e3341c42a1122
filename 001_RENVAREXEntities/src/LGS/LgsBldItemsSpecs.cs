/*
 * Holds one row of the LGS_BLD_ITEMS_SPECS table in memory as a bindable object: each private
 * field keeps one column value and each public property reads and writes that field. Every setter
 * follows the same sequence: compare the incoming value with the stored field, and only when they
 * differ raise PropertyChanging, store the value, then raise PropertyChanged with the property's
 * own name. The double? amount, weight, packing and quantity properties return the result of
 * ToolsShare.Nvl with 0d when read. The identifier and text properties return their field
 * unchanged. Apart from the two events, the only shared state is the static argument object used
 * for every PropertyChanging raise.
 */
using System;
using System.ComponentModel;   // Para los eventos.

namespace RENVAREX.Entities.LGS
{

/// <summary>
/// Only PropertyChanged is part of the INotifyPropertyChanged contract declared here;
/// PropertyChanging is an extra public event that callers reach through this concrete type.
/// </summary>
public class LgsBldItemsSpecs : INotifyPropertyChanged
{
    // Tabla LGS_BLD_ITEMS_SPECS.
    //LGS_BL_ID /// PK, asociada al campo HIT_BL_ID en HIT_BLS, para optimizar.
    private decimal? _LgsBlId;
    //LGS_BLD_ITM_SPS_AMOUNT_TOTAL     NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsAmountTotal;
    //LGS_BLD_ITM_SPS_ID
    private decimal _LgsBldItmSpsId;
    //LGS_BLD_ITM_SPS_NET_WEIGHT       NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsNetWeight;
    //LGS_BLD_ITM_SPS_PACKING          NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsPacking;
    //LGS_BLD_ITM_SPS_QUANTITY         NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsQuantity;
    //LGS_BLD_ITM_SPS_UPRIGHT_WEIGHT   NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsUprightWeight;
    //LGS_ITM_ID /// PK, ASOCIADA AL CAMPO HIT_BLD_ITM_ID EN HIT_BLD_ITEMS
    private decimal? _LgsItmId;
    //LGS_ITM_SUB_ID
    private decimal? _LgsItmSubId;
    //UNIT_ID
    private decimal? _UnitId;
    //LGS_BLD_ITM_SPS_UNIT_NUM1        VARCHAR2(40),
    private string _LgsBldItmSpsUnitNum1;
    //LGS_BLD_ITM_SPS_UNIT_NUM2        VARCHAR2(40),
    private string _LgsBldItmSpsUnitNum2;
    //LGS_BLD_ITM_SPS_UNIT_NUM3        VARCHAR2(40),
    private string _LgsBldItmSpsUnitNum3;
    //LGS_BLD_ITM_SPS_UNIT_NUM4        VARCHAR2(40),
    private string _LgsBldItmSpsUnitNum4;
    //LGS_BLD_ITM_SPS_DIMENSION1       VARCHAR2(200),
    private string _LgsBldItmSpsDimension1;
    //LGS_BLD_ITM_SPS_DIMENSION2       VARCHAR2(200),
    private string _LgsBldItmSpsDimension2;
    //LGS_BLD_ITM_SPS_DIMENSION3       VARCHAR2(200),
    private string _LgsBldItmSpsDimension3;
    //LGS_BLD_ITM_SPS_DIMENSION4       VARCHAR2(200),
    private string _LgsBldItmSpsDimension4;
    //UNIT_ID1
    private decimal? _UnitId1;
    //UNIT_ID2
    private decimal? _UnitId2;
    //UNIT_ID3
    private decimal? _UnitId3;
    //UNIT_ID4
    private decimal? _UnitId4;
    //LGS_BLD_ITM_SPS_PACKING1         NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsPacking1;
    //LGS_BLD_ITM_SPS_PACKING2         NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsPacking2;
    //LGS_BLD_ITM_SPS_PACKING3         NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsPacking3;
    //LGS_BLD_ITM_SPS_PACKING4         NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsPacking4;
    //LGS_BLD_ITM_SPS_QUANTITY1        NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsQuantity1;
    //LGS_BLD_ITM_SPS_QUANTITY2        NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsQuantity2;
    //LGS_BLD_ITM_SPS_QUANTITY3        NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsQuantity3;
    //LGS_BLD_ITM_SPS_QUANTITY4        NUMBER, default 0 not null,
    private double?  _LgsBldItmSpsQuantity4;



    // Columnas de LGS_BLD_ITEMS_SPECS (sin sufijo)
    //LGS_BL_ID /// PK, asociada al campo HIT_BL_ID en HIT_BLS, para optimizar.
    //NUMBER
    public decimal? Lgs_Bl_Id
    {
        // Identifier getters like this one return the nullable field as stored, so a row that was
        // never given a value reads back as null, unlike the numeric measure properties further
        // down.
        get { return this._LgsBlId; }
        set {
              // The lifted != on decimal? treats two nulls as equal and treats null and any number
              // as different, so assigning null to a null field raises nothing, while assigning 0
              // to a null field raises both events.
              if (this._LgsBlId != value)
              {
                 // Raised before the field is written, so PropertyChanging handlers that read this
                 // property still get the old value.
                 this.SendPropertyChanging();
                 this._LgsBlId = value;
                 // This literal must match the property name exactly; if the property is renamed
                 // and the string is not, listeners filtering on the name stop seeing updates.
                 this.SendPropertyChanged("Lgs_Bl_Id");
              }
        }
    }



    //LGS_BLD_ITM_SPS_AMOUNT_TOTAL     NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Amount_Total
    {
        // The getter passes the field and 0d to ToolsShare.Nvl and returns that call's result, so
        // what readers see is not necessarily the raw field the setter compares against.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsAmountTotal, 0d); }
        set {
              // The comparison uses the raw field, not the getter's result: with the field null,
              // setting 0d counts as a change and raises both events, whatever the getter was
              // returning before.
              if (this._LgsBldItmSpsAmountTotal != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsAmountTotal = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Amount_Total");
              }
        }
    }



    //LGS_BLD_ITM_SPS_ID
    //NUMBER
    public decimal Lgs_Bld_Itm_Sps_Id
    {
        // This is the only non-nullable decimal in the class, so a new instance starts at 0m and
        // assigning 0 to a fresh object raises no events; every other id starts as null.
        get { return this._LgsBldItmSpsId; }
        set { if (this._LgsBldItmSpsId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsId = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Id");
              }
        }
    }



    //LGS_BLD_ITM_SPS_NET_WEIGHT       NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Net_Weight
    {
        // Net weight reads through the same ToolsShare.Nvl call with 0d as the amount total, so
        // the getter and the stored field can disagree in the same way when the field is null.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsNetWeight, 0d); }
        set {
              if (this._LgsBldItmSpsNetWeight != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsNetWeight = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Net_Weight");
              }
        }
    }



    //LGS_BLD_ITM_SPS_PACKING          NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Packing
    {
        // The base packing value has no number suffix and is kept separately from the four
        // numbered packing slots below; nothing in this class keeps them in step.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsPacking, 0d); }
        set {
              if (this._LgsBldItmSpsPacking != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsPacking = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Packing");
              }
        }
    }



    //LGS_BLD_ITM_SPS_QUANTITY         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Quantity
    {
        // The base quantity is read through ToolsShare.Nvl with 0d, like each double? measure in
        // this class, and is independent of Quantity1 to Quantity4.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsQuantity, 0d); }
        set {
              if (this._LgsBldItmSpsQuantity != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsQuantity = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Quantity");
              }
        }
    }



    //LGS_BLD_ITM_SPS_UPRIGHT_WEIGHT   NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Upright_Weight
    {
        // Upright weight follows the same pattern as net weight; the setter stores any double,
        // including negative values or NaN, because no range is checked.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsUprightWeight, 0d); }
        set {
              if (this._LgsBldItmSpsUprightWeight != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsUprightWeight = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Upright_Weight");
              }
        }
    }



    //LGS_ITM_ID /// PK, ASOCIADA AL CAMPO HIT_BLD_ITM_ID EN HIT_BLD_ITEMS
    //NUMBER
    public decimal? Lgs_Itm_Id
    {
        // Read and written as a plain nullable decimal; null is a valid stored state and is
        // returned as is.
        get { return this._LgsItmId; }
        set {
              if (this._LgsItmId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsItmId = value;
                 this.SendPropertyChanged("Lgs_Itm_Id");
              }
        }
    }



    //LGS_ITM_SUB_ID
    //NUMBER
    public decimal? Lgs_Itm_Sub_Id
    {
        // Handled like Lgs_Itm_Id, with no link enforced between the two values inside this class.
        get { return this._LgsItmSubId; }
        set {
              if (this._LgsItmSubId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsItmSubId = value;
                 this.SendPropertyChanged("Lgs_Itm_Sub_Id");
              }
        }
    }



    //UNIT_ID
    //NUMBER
    public decimal? Unit_Id
    {
        // Unit_Id sits beside the numbered Unit_Id1 to Unit_Id4 properties, and each one is stored
        // and notified on its own.
        get { return this._UnitId; }
        set {
              if (this._UnitId != value)
              {
                 this.SendPropertyChanging();
                 this._UnitId = value;
                 this.SendPropertyChanged("Unit_Id");
              }
        }
    }



    //LGS_BLD_ITM_SPS_UNIT_NUM1        VARCHAR2(40),
    //VARCHAR2(40)
    public string Lgs_Bld_Itm_Sps_Unit_Num1
    {
        get { return this._LgsBldItmSpsUnitNum1; }
        // String != compares content, so assigning an equal string built elsewhere raises nothing,
        // while switching between null and an empty string counts as a change and raises both
        // events.
        set { if (this._LgsBldItmSpsUnitNum1 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsUnitNum1 = value;
                 // The setter stores text of any length; the VARCHAR2(40) size in the column note
                 // is not checked here.
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Unit_Num1");
              }
        }
    }



    //LGS_BLD_ITM_SPS_UNIT_NUM2        VARCHAR2(40),
    //VARCHAR2(40)
    public string Lgs_Bld_Itm_Sps_Unit_Num2
    {
        // Same content-based comparison as Unit_Num1; each numbered slot notifies only under its
        // own name.
        get { return this._LgsBldItmSpsUnitNum2; }
        set { if (this._LgsBldItmSpsUnitNum2 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsUnitNum2 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Unit_Num2");
              }
        }
    }



    //LGS_BLD_ITM_SPS_UNIT_NUM3        VARCHAR2(40),
    //VARCHAR2(40)
    public string Lgs_Bld_Itm_Sps_Unit_Num3
    {
        // Independent third text slot with the same null, empty and equal-string behaviour as the
        // other Unit_Num properties.
        get { return this._LgsBldItmSpsUnitNum3; }
        set { if (this._LgsBldItmSpsUnitNum3 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsUnitNum3 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Unit_Num3");
              }
        }
    }



    //LGS_BLD_ITM_SPS_UNIT_NUM4        VARCHAR2(40),
    //VARCHAR2(40)
    public string Lgs_Bld_Itm_Sps_Unit_Num4
    {
        // Last of the four Unit_Num text slots; no property in this class combines or validates
        // them together.
        get { return this._LgsBldItmSpsUnitNum4; }
        set { if (this._LgsBldItmSpsUnitNum4 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsUnitNum4 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Unit_Num4");
              }
        }
    }



    //LGS_BLD_ITM_SPS_DIMENSION1       VARCHAR2(200),
    //VARCHAR2(200)
    public string Lgs_Bld_Itm_Sps_Dimension1
    {
        // Dimension text follows the same comparison rules as the Unit_Num slots; the
        // VARCHAR2(200) size in the column note is not enforced by the setter.
        get { return this._LgsBldItmSpsDimension1; }
        set { if (this._LgsBldItmSpsDimension1 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsDimension1 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Dimension1");
              }
        }
    }



    //LGS_BLD_ITM_SPS_DIMENSION2       VARCHAR2(200),
    //VARCHAR2(200)
    public string Lgs_Bld_Itm_Sps_Dimension2
    {
        // Second dimension slot, stored and notified independently of the first.
        get { return this._LgsBldItmSpsDimension2; }
        set { if (this._LgsBldItmSpsDimension2 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsDimension2 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Dimension2");
              }
        }
    }



    //LGS_BLD_ITM_SPS_DIMENSION3       VARCHAR2(200),
    //VARCHAR2(200)
    public string Lgs_Bld_Itm_Sps_Dimension3
    {
        // Third dimension slot, with the same behaviour as the other Dimension properties.
        get { return this._LgsBldItmSpsDimension3; }
        set { if (this._LgsBldItmSpsDimension3 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsDimension3 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Dimension3");
              }
        }
    }



    //LGS_BLD_ITM_SPS_DIMENSION4       VARCHAR2(200),
    //VARCHAR2(200)
    public string Lgs_Bld_Itm_Sps_Dimension4
    {
        // Fourth dimension slot; a null written here is kept and returned as null, because text
        // getters apply no default.
        get { return this._LgsBldItmSpsDimension4; }
        set { if (this._LgsBldItmSpsDimension4 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsDimension4 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Dimension4");
              }
        }
    }



    //UNIT_ID1
    //NUMBER
    public decimal? Unit_Id1
    {
        // Unit_Id1 to Unit_Id4 are separate nullable ids; this class does not tie them to the
        // Unit_Num, Packing or Quantity slot with the same number, so callers must keep those
        // slots consistent.
        get { return this._UnitId1; }
        set {
              if (this._UnitId1 != value)
              {
                 this.SendPropertyChanging();
                 this._UnitId1 = value;
                 this.SendPropertyChanged("Unit_Id1");
              }
        }
    }



    //UNIT_ID2
    //NUMBER
    public decimal? Unit_Id2
    {
        get { return this._UnitId2; }
        set {
              if (this._UnitId2 != value)
              {
                 this.SendPropertyChanging();
                 this._UnitId2 = value;
                 this.SendPropertyChanged("Unit_Id2");
              }
        }
    }



    //UNIT_ID3
    //NUMBER
    public decimal? Unit_Id3
    {
        get { return this._UnitId3; }
        set {
              if (this._UnitId3 != value)
              {
                 this.SendPropertyChanging();
                 this._UnitId3 = value;
                 this.SendPropertyChanged("Unit_Id3");
              }
        }
    }



    //UNIT_ID4
    //NUMBER
    public decimal? Unit_Id4
    {
        get { return this._UnitId4; }
        set {
              if (this._UnitId4 != value)
              {
                 this.SendPropertyChanging();
                 this._UnitId4 = value;
                 this.SendPropertyChanged("Unit_Id4");
              }
        }
    }



    //LGS_BLD_ITM_SPS_PACKING1         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Packing1
    {
        // Numbered packing slots read through ToolsShare.Nvl with 0d, like the base packing, while
        // their setters compare the raw nullable field.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsPacking1, 0d); }
        set {
              if (this._LgsBldItmSpsPacking1 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsPacking1 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Packing1");
              }
        }
    }



    //LGS_BLD_ITM_SPS_PACKING2         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Packing2
    {
        // Second packing slot; a null field and a later assignment of 0d still differ under the
        // lifted comparison and raise both events.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsPacking2, 0d); }
        set {
              if (this._LgsBldItmSpsPacking2 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsPacking2 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Packing2");
              }
        }
    }



    //LGS_BLD_ITM_SPS_PACKING3         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Packing3
    {
        get { return ToolsShare.Nvl(this._LgsBldItmSpsPacking3, 0d); }
        set {
              if (this._LgsBldItmSpsPacking3 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsPacking3 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Packing3");
              }
        }
    }



    //LGS_BLD_ITM_SPS_PACKING4         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Packing4
    {
        // Fourth packing slot, read and written the same way as the other three.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsPacking4, 0d); }
        set {
              if (this._LgsBldItmSpsPacking4 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsPacking4 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Packing4");
              }
        }
    }



    //LGS_BLD_ITM_SPS_QUANTITY1        NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Quantity1
    {
        // Numbered quantity slots mirror the numbered packing slots: getter through ToolsShare.Nvl
        // with 0d, setter against the raw field.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsQuantity1, 0d); }
        set {
              if (this._LgsBldItmSpsQuantity1 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsQuantity1 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Quantity1");
              }
        }
    }



    //LGS_BLD_ITM_SPS_QUANTITY2        NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Quantity2
    {
        get { return ToolsShare.Nvl(this._LgsBldItmSpsQuantity2, 0d); }
        set {
              if (this._LgsBldItmSpsQuantity2 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsQuantity2 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Quantity2");
              }
        }
    }



    //LGS_BLD_ITM_SPS_QUANTITY3        NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Quantity3
    {
        // Third quantity slot; each numbered quantity notifies under its own name only.
        get { return ToolsShare.Nvl(this._LgsBldItmSpsQuantity3, 0d); }
        set {
              if (this._LgsBldItmSpsQuantity3 != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsQuantity3 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Quantity3");
              }
        }
    }



    //LGS_BLD_ITM_SPS_QUANTITY4        NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Itm_Sps_Quantity4
    {
        get { return ToolsShare.Nvl(this._LgsBldItmSpsQuantity4, 0d); }
        set {
              // Every setter in this class ends with this same guard, so reassigning the current
              // value is always silent.
              if (this._LgsBldItmSpsQuantity4 != value)
              {
                 // The order Changing, store, Changed is what lets handlers see the old value
                 // first and the new value second; moving the assignment would break that.
                 this.SendPropertyChanging();
                 this._LgsBldItmSpsQuantity4 = value;
                 this.SendPropertyChanged("Lgs_Bld_Itm_Sps_Quantity4");
              }
        }
    }


   // Eventos de ciclo de vida
   public event PropertyChangingEventHandler PropertyChanging;
   /// <summary>
   /// With no subscribers, setters still store values, because both Send methods skip the raise
   /// when the event is null.
   /// </summary>
   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Virtual, so a derived class can override it and affect notification for every property at
   /// once, since each setter calls it.
   /// </summary>
   protected virtual void SendPropertyChanging()
   {
      // The null check avoids invoking an event that has no handlers, which would throw
      // NullReferenceException.
      if (this.PropertyChanging != null)
         this.PropertyChanging(this, emptychanging);
   }
   /// <summary>
   /// Builds a new PropertyChangedEventArgs on each call, carrying the name the setter passed,
   /// unlike the changing notification, which reuses one shared object.
   /// </summary>
   protected virtual void SendPropertyChanged(String propertyname)
   {
      if (this.PropertyChanged != null)
         this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
   }
   
   /// <summary>
   /// Static, so one instance is shared by all objects of this class and every PropertyChanging
   /// raise; its empty name means handlers cannot tell from the arguments which property is about
   /// to change.
   /// </summary>
   private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

}
}
