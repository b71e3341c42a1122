/*
 * Holds one record of two nullable decimal ids, L_Info_Id and Lid, and six short-named strings,
 * each exposed as a property that reports changes. Every setter compares the new value with its
 * field. Only on a difference does it raise PropertyChanging, assign, then raise PropertyChanged
 * with the property's name. No getter transforms its value, and no default replaces a null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting {
/// <summary>
/// Declares PropertyChanging alongside INotifyPropertyChanged without implementing the changing
/// interface, so listeners need this concrete type to subscribe.
/// </summary>
public class ZloginInfo : INotifyPropertyChanged
{
    
    /// <summary>
    /// Shared across instances; its empty property name leaves PropertyChanging handlers unaware of
    /// which property is changing.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _LInfoId;
    
    private string _La;
    
    private string _Lbd;
    
    private string _Le;
    
    private string _Lfn;
    
    private System.Nullable<decimal> _Lid;
    
    private string _Lln;
    
    private string _Lq;
    
    public ZloginInfo()
    {
    }
    
    public System.Nullable<decimal> L_Info_Id
    {
      get
      {
        return this._LInfoId;
      }
      set
      {
        // Null equals null and differs from any number, so the first assignment of a value to a
        // fresh record always raises both events.
        if ((this._LInfoId != value))
        {
          this.SendPropertyChanging();
          this._LInfoId = value;
          this.SendPropertyChanged("L_Info_Id");
        }
      }
    }
    
    public string La
    {
      get
      {
        return this._La;
      }
      set
      {
        if ((this._La != value))
        {
          this.SendPropertyChanging();
          this._La = value;
          this.SendPropertyChanged("La");
        }
      }
    }
    
    /// <summary>
    /// Kept as a plain string with no parsing or format check; any text is accepted.
    /// </summary>
    public string Lbd
    {
      get
      {
        return this._Lbd;
      }
      set
      {
        if ((this._Lbd != value))
        {
          this.SendPropertyChanging();
          this._Lbd = value;
          this.SendPropertyChanged("Lbd");
        }
      }
    }
    
    public string Le
    {
      get
      {
        return this._Le;
      }
      set
      {
        if ((this._Le != value))
        {
          this.SendPropertyChanging();
          this._Le = value;
          this.SendPropertyChanged("Le");
        }
      }
    }
    
    public string Lfn
    {
      get
      {
        return this._Lfn;
      }
      set
      {
        if ((this._Lfn != value))
        {
          this.SendPropertyChanging();
          this._Lfn = value;
          this.SendPropertyChanged("Lfn");
        }
      }
    }
    
    /// <summary>
    /// Shares only its name and type with Zlogin.Lid; no code here reads or updates the other
    /// class.
    /// </summary>
    public System.Nullable<decimal> Lid
    {
      get
      {
        return this._Lid;
      }
      set
      {
        if ((this._Lid != value))
        {
          this.SendPropertyChanging();
          this._Lid = value;
          this.SendPropertyChanged("Lid");
        }
      }
    }
    
    public string Lln
    {
      get
      {
        return this._Lln;
      }
      set
      {
        if ((this._Lln != value))
        {
          this.SendPropertyChanging();
          this._Lln = value;
          this.SendPropertyChanged("Lln");
        }
      }
    }
    
    public string Lq
    {
      get
      {
        return this._Lq;
      }
      set
      {
        // Assigning an equal string held in a different instance raises nothing, because string
        // inequality compares content.
        if ((this._Lq != value))
        {
          this.SendPropertyChanging();
          this._Lq = value;
          this.SendPropertyChanged("Lq");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Skipped entirely when nothing is subscribed; virtual, so a subclass can change notification
    /// for all eight setters together.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    /// <summary>
    /// Wraps the setter's literal in new args each call; the literal must match the property name
    /// for name-based listeners to react.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
}
}
