using System;
using System.ComponentModel;   // Para los eventos.

namespace RENVAREX.Entities.LGS
{

/// <summary>
/// Row of LGS_BLD_TRUCK_SPECS. The setter order and event rules are the same as in
/// LgsBldItemsSpecs.
/// </summary>
public class LgsBldTruckSpecs : INotifyPropertyChanged
{
    // Tabla LGS_BLD_TRUCK_SPECS.
    //LGS_BL_ID /// PK, asociada al campo HIT_BL_ID en HIT_BLS, para optimizar.
    private decimal? _LgsBlId;
    //LGS_BLD_TRCK_SPS_ID
    private decimal _LgsBldTrckSpsId;
    //LGS_TRCK_SPS_ID
    private decimal? _LgsTrckSpsId;
    //LGS_BLD_TRCK_SPS_QUANTITY        NUMBER, default 0 not null,
    private double?  _LgsBldTrckSpsQuantity;



    // Columnas de LGS_BLD_TRUCK_SPECS (sin sufijo)
    //LGS_BL_ID /// PK, asociada al campo HIT_BL_ID en HIT_BLS, para optimizar.
    //NUMBER
    public decimal? Lgs_Bl_Id
    {
        get { return this._LgsBlId; }
        set {
              if (this._LgsBlId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBlId = value;
                 this.SendPropertyChanged("Lgs_Bl_Id");
              }
        }
    }



    //LGS_BLD_TRCK_SPS_ID
    //NUMBER
    public decimal Lgs_Bld_Trck_Sps_Id
    {
        // Non-nullable key; reads 0 until one is assigned.
        get { return this._LgsBldTrckSpsId; }
        set { if (this._LgsBldTrckSpsId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldTrckSpsId = value;
                 this.SendPropertyChanged("Lgs_Bld_Trck_Sps_Id");
              }
        }
    }



    //LGS_TRCK_SPS_ID
    //NUMBER
    public decimal? Lgs_Trck_Sps_Id
    {
        get { return this._LgsTrckSpsId; }
        set {
              if (this._LgsTrckSpsId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsTrckSpsId = value;
                 this.SendPropertyChanged("Lgs_Trck_Sps_Id");
              }
        }
    }



    //LGS_BLD_TRCK_SPS_QUANTITY        NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Trck_Sps_Quantity
    {
        // Null quantity reads as 0. The setter compares against the stored null, so setting 0 on
        // an empty record still raises both events.
        get { return ToolsShare.Nvl(this._LgsBldTrckSpsQuantity, 0d); }
        set {
              if (this._LgsBldTrckSpsQuantity != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldTrckSpsQuantity = value;
                 this.SendPropertyChanged("Lgs_Bld_Trck_Sps_Quantity");
              }
        }
    }


   // Eventos de ciclo de vida
   public event PropertyChangingEventHandler PropertyChanging;
   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Sends an empty property name; only PropertyChanged identifies the property.
   /// </summary>
   protected virtual void SendPropertyChanging()
   {
      if (this.PropertyChanging != null)
         this.PropertyChanging(this, emptychanging);
   }
   protected virtual void SendPropertyChanged(String propertyname)
   {
      if (this.PropertyChanged != null)
         this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
   }
   
   private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

}
}
