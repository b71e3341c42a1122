/*
 * Holds one record of company id, a creation date kept as a string, an enabled flag, a decimal Lid
 * and several short-named strings, including L_Wcf_Token. It reports each change through
 * PropertyChanging and PropertyChanged. Every setter skips equal values. Otherwise it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. Only
 * Enabled_Flag's getter goes through ToolsShare.Nvl with 0. The decimal and string properties come
 * back exactly as stored, and none is validated or transformed.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting {
/// <summary>
/// Implements only INotifyPropertyChanged; its PropertyChanging event is available solely through
/// this concrete type.
/// </summary>
public class Zlogin : INotifyPropertyChanged
{
    
    /// <summary>
    /// The empty name means PropertyChanging handlers learn that something changed but not which
    /// property.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _CompanyId;
    
    private string _CreationDate;
    
    private System.Nullable<int> _EnabledFlag;
    
    private System.Nullable<decimal> _Lid;
    
    private string _Lp;
    
    private string _Ls;
    
    private string _Lsc;
    
    private string _Lt;
    
    private string _Lu;
    
    private string _LWcfToken;
    
    public Zlogin()
    {
    }
    
    public System.Nullable<decimal> Company_Id
    {
      get
      {
        return this._CompanyId;
      }
      set
      {
        // Numeric decimal comparison: replacing 7m with 7.00m is treated as no change and keeps
        // the original scale.
        if ((this._CompanyId != value))
        {
          this.SendPropertyChanging();
          this._CompanyId = value;
          this.SendPropertyChanged("Company_Id");
        }
      }
    }
    
    /// <summary>
    /// Stored as a plain string, so no date parsing or format check happens here. Two strings
    /// naming the same instant in different formats still count as a change.
    /// </summary>
    public string Creation_Date
    {
      get
      {
        return this._CreationDate;
      }
      set
      {
        if ((this._CreationDate != value))
        {
          this.SendPropertyChanging();
          this._CreationDate = value;
          this.SendPropertyChanged("Creation_Date");
        }
      }
    }
    
    public System.Nullable<int> Enabled_Flag
    {
      get
      {
        // The flag is an int, not a bool, read through ToolsShare.Nvl with 0. Any integer can be
        // stored, and the setter compares the raw field, not this getter's result.
        return ToolsShare.Nvl(this._EnabledFlag, 0);
      }
      set
      {
        if ((this._EnabledFlag != value))
        {
          this.SendPropertyChanging();
          this._EnabledFlag = value;
          this.SendPropertyChanged("Enabled_Flag");
        }
      }
    }
    
    /// <summary>
    /// Nullable decimal with the same name and type as ZloginInfo.Lid, but nothing in either class
    /// ties the two values together.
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
    
    public string Lp
    {
      get
      {
        return this._Lp;
      }
      set
      {
        // Ordinal string inequality: null and "" are different values, so switching between them
        // raises both events.
        if ((this._Lp != value))
        {
          this.SendPropertyChanging();
          this._Lp = value;
          this.SendPropertyChanged("Lp");
        }
      }
    }
    
    public string Ls
    {
      get
      {
        return this._Ls;
      }
      set
      {
        if ((this._Ls != value))
        {
          this.SendPropertyChanging();
          this._Ls = value;
          this.SendPropertyChanged("Ls");
        }
      }
    }
    
    public string Lsc
    {
      get
      {
        return this._Lsc;
      }
      set
      {
        if ((this._Lsc != value))
        {
          this.SendPropertyChanging();
          this._Lsc = value;
          this.SendPropertyChanged("Lsc");
        }
      }
    }
    
    public string Lt
    {
      get
      {
        return this._Lt;
      }
      set
      {
        if ((this._Lt != value))
        {
          this.SendPropertyChanging();
          this._Lt = value;
          this.SendPropertyChanged("Lt");
        }
      }
    }
    
    public string Lu
    {
      get
      {
        return this._Lu;
      }
      set
      {
        if ((this._Lu != value))
        {
          this.SendPropertyChanging();
          this._Lu = value;
          this.SendPropertyChanged("Lu");
        }
      }
    }
    
    /// <summary>
    /// Held as a plain string like the other short-named text fields; assigning it fires the same
    /// event pair and nothing else.
    /// </summary>
    public string L_Wcf_Token
    {
      get
      {
        return this._LWcfToken;
      }
      set
      {
        if ((this._LWcfToken != value))
        {
          this.SendPropertyChanging();
          this._LWcfToken = value;
          this.SendPropertyChanged("L_Wcf_Token");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// With no subscriber this returns without raising; being virtual, a subclass can change the
    /// behaviour for every setter at once.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    /// <summary>
    /// Builds new args per call from the literal the setter passes, so renaming a property means
    /// updating its literal too.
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
