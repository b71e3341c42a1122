/*
 * Keeps one row of LGS_CODE_EXPENSES in memory as a bindable object: a nullable Acc_Id, a
 * non-nullable decimal key and three text columns. Each setter compares the value with its field
 * and, only when they differ, raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property's name. Every getter returns its field as stored, with no default
 * substitution.
 */
using System;
using System.ComponentModel;   // Para los eventos.

namespace RENVAREX.Entities.LGS
{

/// <summary>
/// Only PropertyChanged belongs to the INotifyPropertyChanged contract declared here;
/// PropertyChanging is reached through the concrete type.
/// </summary>
public class LgsCodeExpenses : INotifyPropertyChanged
{
    // Tabla LGS_CODE_EXPENSES.
    //ACC_ID
    private decimal? _AccId;
    //LGS_COD_EXP_ID
    private decimal _LgsCodExpId;
    //LGS_COD_EXP_NAME_A               VARCHAR2(40) not null,
    private string _LgsCodExpNameA;
    //LGS_COD_EXP_NAME_E               VARCHAR2(40) not null,
    private string _LgsCodExpNameE;
    //LGS_COD_EXP_NUM                  VARCHAR2(40) not null,
    private string _LgsCodExpNum;



    // Columnas de LGS_CODE_EXPENSES (sin sufijo)
    //ACC_ID
    //NUMBER
    public decimal? Acc_Id
    {
        get { return this._AccId; }
        set {
              // Lifted decimal? comparison: null to null is silent, while null to any number
              // raises both events.
              if (this._AccId != value)
              {
                 this.SendPropertyChanging();
                 this._AccId = value;
                 this.SendPropertyChanged("Acc_Id");
              }
        }
    }



    //LGS_COD_EXP_ID
    //NUMBER
    public decimal Lgs_Cod_Exp_Id
    {
        // Starts at 0m on a new object, so assigning 0 before any other value raises no events.
        get { return this._LgsCodExpId; }
        set { if (this._LgsCodExpId != value)
              {
                 this.SendPropertyChanging();
                 this._LgsCodExpId = value;
                 this.SendPropertyChanged("Lgs_Cod_Exp_Id");
              }
        }
    }



    //LGS_COD_EXP_NAME_A               VARCHAR2(40) not null,
    //VARCHAR2(40)
    public string Lgs_Cod_Exp_Name_A
    {
        get { return this._LgsCodExpNameA; }
        // The column notes mark these as not null, but the setter accepts null, and switching
        // between null and an empty string raises both events.
        set { if (this._LgsCodExpNameA != value)
              {
                 this.SendPropertyChanging();
                 this._LgsCodExpNameA = value;
                 this.SendPropertyChanged("Lgs_Cod_Exp_Name_A");
              }
        }
    }



    //LGS_COD_EXP_NAME_E               VARCHAR2(40) not null,
    //VARCHAR2(40)
    public string Lgs_Cod_Exp_Name_E
    {
        get { return this._LgsCodExpNameE; }
        set { if (this._LgsCodExpNameE != value)
              {
                 this.SendPropertyChanging();
                 this._LgsCodExpNameE = value;
                 this.SendPropertyChanged("Lgs_Cod_Exp_Name_E");
              }
        }
    }



    //LGS_COD_EXP_NUM                  VARCHAR2(40) not null,
    //VARCHAR2(40)
    public string Lgs_Cod_Exp_Num
    {
        get { return this._LgsCodExpNum; }
        set { if (this._LgsCodExpNum != value)
              {
                 this.SendPropertyChanging();
                 this._LgsCodExpNum = value;
                 this.SendPropertyChanged("Lgs_Cod_Exp_Num");
              }
        }
    }


   // Eventos de ciclo de vida
   public event PropertyChangingEventHandler PropertyChanging;
   public event PropertyChangedEventHandler PropertyChanged;

   /// <summary>
   /// Overridable hook that all five setters call before writing their field.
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
   
   /// <summary>
   /// A single static argument object with an empty property name, reused for every
   /// PropertyChanging raise by any instance.
   /// </summary>
   private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

}
}
