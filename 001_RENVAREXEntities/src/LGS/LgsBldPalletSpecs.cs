using System;
using System.ComponentModel;   // Para los eventos.

namespace RENVAREX.Entities.LGS
{

/// <summary>
/// Row of LGS_BLD_PALLET_SPECS. The setter order and event rules are the same as in
/// LgsBldItemsSpecs.
/// </summary>
public class LgsBldPalletSpecs : INotifyPropertyChanged
{
    // Tabla LGS_BLD_PALLET_SPECS.
    //LGS_BL_ID /// PK, asociada al campo HIT_BL_ID en HIT_BLS, para optimizar.
    private decimal? _LgsBlId;
    //LGS_BLD_PLT_SPS_ID
    private decimal _LgsBldPltSpsId;
    //LGS_PLT_SPS_ID
    private decimal? _LgsPltSpsId;
    //LGS_BLD_PLT_SPS_QUANTITY         NUMBER, default 0 not null,
    private double?  _LgsBldPltSpsQuantity;



    // Columnas de LGS_BLD_PALLET_SPECS (sin sufijo)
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



    //LGS_BLD_PLT_SPS_ID
    //NUMBER
    public decimal Lgs_Bld_Plt_Sps_Id
    {
        // Non-nullable key; reads 0 until one is assigned.
        get { return this._LgsBldPltSpsId; }
        set { if (this._LgsBldPltSpsId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldPltSpsId = value;
                 this.SendPropertyChanged("Lgs_Bld_Plt_Sps_Id");
              }
        }
    }



    //LGS_PLT_SPS_ID
    //NUMBER
    public decimal? Lgs_Plt_Sps_Id
    {
        get { return this._LgsPltSpsId; }
        set {
              if (this._LgsPltSpsId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsPltSpsId = value;
                 this.SendPropertyChanged("Lgs_Plt_Sps_Id");
              }
        }
    }



    //LGS_BLD_PLT_SPS_QUANTITY         NUMBER, default 0 not null,
    //NUMBER
    public double? Lgs_Bld_Plt_Sps_Quantity
    {
        // Null quantity reads as 0. The setter compares against the stored null, so setting 0 on
        // an empty record still raises both events.
        get { return ToolsShare.Nvl(this._LgsBldPltSpsQuantity, 0d); }
        set {
              if (this._LgsBldPltSpsQuantity != value)
              {
                 this.SendPropertyChanging();
                 this._LgsBldPltSpsQuantity = value;
                 this.SendPropertyChanged("Lgs_Bld_Plt_Sps_Quantity");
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
