/*
 * Holds three nullable decimal ids as a record that announces its changes. Each setter compares
 * the new value with its backing field. Only when they differ does it raise PropertyChanging,
 * store the value, then raise PropertyChanged with the property's name. Handlers of the first
 * event therefore still read the old value, and handlers of the second read the new one. The
 * constructor is empty, so every id starts as null.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Setting {
public class WfUsers : INotifyPropertyChanged
{
    
    /// <summary>
    /// One shared args object with an empty property name is reused for every PropertyChanging
    /// raise, so that event never says which property is about to change.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _LogUserId;
    
    private System.Nullable<decimal> _WfUserId;
    
    private System.Nullable<decimal> _WfdId;
    
    public WfUsers()
    {
    }
    
    public System.Nullable<decimal> Log_User_Id
    {
      get
      {
        return this._LogUserId;
      }
      set
      {
        if ((this._LogUserId != value))
        {
          this.SendPropertyChanging();
          this._LogUserId = value;
          this.SendPropertyChanged("Log_User_Id");
        }
      }
    }
    
    public System.Nullable<decimal> Wf_User_Id
    {
      get
      {
        return this._WfUserId;
      }
      set
      {
        if ((this._WfUserId != value))
        {
          this.SendPropertyChanging();
          this._WfUserId = value;
          this.SendPropertyChanged("Wf_User_Id");
        }
      }
    }
    
    public System.Nullable<decimal> Wfd_Id
    {
      get
      {
        return this._WfdId;
      }
      set
      {
        if ((this._WfdId != value))
        {
          this.SendPropertyChanging();
          this._WfdId = value;
          this.SendPropertyChanged("Wfd_Id");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
}
}
