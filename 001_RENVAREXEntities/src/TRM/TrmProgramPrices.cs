/*
 * Holds one set of adult, child and infant prices, keyed by two decimal identifiers, as a bindable
 * object that raises change events. Each property setter compares the new value with its backing
 * field. Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. The three price getters pass the stored value and a
 * zero default to ToolsShare.Nvl instead of returning the field directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
  public class TrmProgramPrices :INotifyPropertyChanged
  {
    Nullable<decimal> _PrgId;
    Nullable<double> _PrgPriceAdult;
    Nullable<double> _PrgPriceChild;
    Nullable<decimal> _PrgPriceId;
    Nullable<double> _PrgPriceInfant;

    public Nullable<decimal> Prg_Id
    {
      get { return _PrgId; }
      set
      {
        if ((_PrgId != value))
        {
          this.SendPropertyChanging();

          this._PrgId = value;

          this.SendPropertyChanged("Prg_Id");
        }
      }
    }
    public Nullable<double> Prg_Price_Adult
    {
      get { return ToolsShare.Nvl(_PrgPriceAdult, 0d); }
      set
      {
        // The test uses the raw field, not the getter's result. With the field null, assigning 0
        // makes null != 0 true, so both events fire and 0 is stored. Assigning 0 again compares 0
        // with 0 and raises nothing.
        if ((_PrgPriceAdult != value))
        {
          this.SendPropertyChanging();

          this._PrgPriceAdult = value;

          this.SendPropertyChanged("Prg_Price_Adult");
        }
      }
    }
    public Nullable<double> Prg_Price_Child
    {
      get { return ToolsShare.Nvl(_PrgPriceChild, 0d); }
      set
      {
        if ((_PrgPriceChild != value))
        {
          this.SendPropertyChanging();

          this._PrgPriceChild = value;

          this.SendPropertyChanged("Prg_Price_Child");
        }
      }
    }
    public Nullable<decimal> Prg_Price_Id
    {
      get { return _PrgPriceId; }
      set
      {
        if ((_PrgPriceId != value))
        {
          this.SendPropertyChanging();

          this._PrgPriceId = value;

          this.SendPropertyChanged("Prg_Price_Id");
        }
      }
    }
    public Nullable<double> Prg_Price_Infant
    {
      get { return ToolsShare.Nvl(_PrgPriceInfant, 0d); }
      set
      {
        if ((_PrgPriceInfant != value))
        {
          this.SendPropertyChanging();

          this._PrgPriceInfant = value;

          this.SendPropertyChanged("Prg_Price_Infant");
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

        // The same static args object is passed for every property, so a handler cannot tell from
        // it which property is about to change.
        PropertyChanging(this, emptychanging);
      }
    }

    protected virtual void SendPropertyChanged(String propertyname)
    {
      if ((PropertyChanged != null))
      {

        PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
      }
    }

    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    #endregion
  }
}
