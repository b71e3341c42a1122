/*
 * Holds a set of settings as a bindable object: four decimal identifiers, a customer name, a year
 * kept as a string, a setup identifier and an integer sequence. Setters raise PropertyChanging,
 * store the value and raise PropertyChanged with the property's name, but only when the value
 * differs from the backing field. Only the sequence getter goes through ToolsShare.Nvl, with 0 as
 * the default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
  public class TrmSetup :INotifyPropertyChanged
  {
    Nullable<decimal> _AgentIdKsa;
    Nullable<decimal> _AgentIdOut;
    Nullable<decimal> _ComIdInternetWebKsa;
    Nullable<decimal> _ComIdToursType;
    String _SetupCustomerName;
    String _SetupHijreYear;
    Nullable<decimal> _SetupId;
    Nullable<int> _SetupTawafSeq;

    public Nullable<decimal> Agent_Id_Ksa
    {
      // Identifier getters return the field as stored, so a caller can receive null and must check
      // for it before using the value.
      get { return _AgentIdKsa; }
      set
      {
        if ((_AgentIdKsa != value))
        {
          this.SendPropertyChanging();

          this._AgentIdKsa = value;

          this.SendPropertyChanged("Agent_Id_Ksa");
        }
      }
    }
    public Nullable<decimal> Agent_Id_Out
    {
      get { return _AgentIdOut; }
      set
      {
        if ((_AgentIdOut != value))
        {
          this.SendPropertyChanging();

          this._AgentIdOut = value;

          this.SendPropertyChanged("Agent_Id_Out");
        }
      }
    }
    public Nullable<decimal> Com_Id_Internet_Web_Ksa
    {
      get { return _ComIdInternetWebKsa; }
      set
      {
        if ((_ComIdInternetWebKsa != value))
        {
          this.SendPropertyChanging();

          this._ComIdInternetWebKsa = value;

          this.SendPropertyChanged("Com_Id_Internet_Web_Ksa");
        }
      }
    }
    public Nullable<decimal> Com_Id_Tours_Type
    {
      get { return _ComIdToursType; }
      set
      {
        if ((_ComIdToursType != value))
        {
          this.SendPropertyChanging();

          this._ComIdToursType = value;

          this.SendPropertyChanged("Com_Id_Tours_Type");
        }
      }
    }
    public String Setup_Customer_Name
    {
      get { return _SetupCustomerName; }
      set
      {
        if ((_SetupCustomerName != value))
        {
          this.SendPropertyChanging();

          this._SetupCustomerName = value;

          this.SendPropertyChanged("Setup_Customer_Name");
        }
      }
    }
    public String Setup_Hijre_Year
    {
      // Held as text with no parsing or range check, so any string, including null, is stored as
      // given and compared by ordinal value.
      get { return _SetupHijreYear; }
      set
      {
        if ((_SetupHijreYear != value))
        {
          this.SendPropertyChanging();

          this._SetupHijreYear = value;

          this.SendPropertyChanged("Setup_Hijre_Year");
        }
      }
    }
    public Nullable<decimal> Setup_Id
    {
      get { return _SetupId; }
      set
      {
        if ((_SetupId != value))
        {
          this.SendPropertyChanging();

          this._SetupId = value;

          this.SendPropertyChanged("Setup_Id");
        }
      }
    }
    public Nullable<int> Setup_Tawaf_Seq
    {
      // Unlike the identifiers, the sequence is passed with a default of 0 to ToolsShare.Nvl. Its
      // setter still compares against the raw field, so replacing a null with 0 raises both
      // events.
      get { return ToolsShare.Nvl(_SetupTawafSeq, 0); }
      set
      {
        if ((_SetupTawafSeq != value))
        {
          this.SendPropertyChanging();

          this._SetupTawafSeq = value;

          this.SendPropertyChanged("Setup_Tawaf_Seq");
        }
      }
    }

    #region INotifyPropertyChanged Members

    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanging()
    {
      if ((PropertyChanging != null))
      {

        PropertyChanging(this, emptychanging);
      }
    }

    protected virtual void SendPropertyChanged(String propertyname)
    {
      // Each call builds new args carrying the passed name. The setters pass their own property
      // names as literals, so renaming a property also means updating that literal.
      if ((PropertyChanged != null))
      {

        PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
      }
    }

    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    #endregion
  }
}
