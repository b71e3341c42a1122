/*
 * Represents a program record as a bindable object. It holds a decimal identifier, a number and
 * two names as strings, day and night counts, from and to dates stored as strings, and three
 * profit amounts for adult, child and infant. Each setter raises PropertyChanging, stores the
 * value and raises PropertyChanged with the property name, but only when the new value differs
 * from the backing field. The counts and profits are read through ToolsShare.Nvl with a zero
 * default.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
  public class TrmPrograms :INotifyPropertyChanged
  {
    Nullable<int> _PrgDays;
    String _PrgFromDate;
    Nullable<decimal> _PrgId;
    String _PrgNameA;
    String _PrgNameE;
    Nullable<int> _PrgNights;
    String _PrgNum;
    Nullable<double> _PrgProfitAdult;
    Nullable<double> _PrgProfitChild;
    Nullable<double> _PrgProfitInfant;
    String _PrgToDate;

    /// <summary>
    /// Days and nights are kept independently; nothing here ties one count to the other or to the
    /// from and to dates.
    /// </summary>
    public Nullable<int> Prg_Days
    {
      get { return ToolsShare.Nvl(_PrgDays, 0); }
      set
      {
        // The comparison is against the stored field, so setting 0 over a null field counts as a
        // change even though the getter passes a zero default to ToolsShare.Nvl.
        if ((_PrgDays != value))
        {
          this.SendPropertyChanging();

          this._PrgDays = value;

          this.SendPropertyChanged("Prg_Days");
        }
      }
    }
    public String Prg_From_Date
    {
      get { return _PrgFromDate; }
      set
      {
        if ((_PrgFromDate != value))
        {
          this.SendPropertyChanging();

          this._PrgFromDate = value;

          this.SendPropertyChanged("Prg_From_Date");
        }
      }
    }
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
    /// <summary>
    /// Setting a name to null or to an empty string counts as a change from any other text, since
    /// string != treats null and empty as different.
    /// </summary>
    public String Prg_Name_A
    {
      get { return _PrgNameA; }
      set
      {
        if ((_PrgNameA != value))
        {
          this.SendPropertyChanging();

          this._PrgNameA = value;

          this.SendPropertyChanged("Prg_Name_A");
        }
      }
    }
    public String Prg_Name_E
    {
      get { return _PrgNameE; }
      set
      {
        if ((_PrgNameE != value))
        {
          this.SendPropertyChanging();

          this._PrgNameE = value;

          this.SendPropertyChanged("Prg_Name_E");
        }
      }
    }
    public Nullable<int> Prg_Nights
    {
      get { return ToolsShare.Nvl(_PrgNights, 0); }
      set
      {
        if ((_PrgNights != value))
        {
          this.SendPropertyChanging();

          this._PrgNights = value;

          this.SendPropertyChanged("Prg_Nights");
        }
      }
    }
    /// <summary>
    /// Kept as a string, so values are compared by ordinal text equality: "007" and "7" differ, and
    /// switching between them raises both events.
    /// </summary>
    public String Prg_Num
    {
      get { return _PrgNum; }
      set
      {
        if ((_PrgNum != value))
        {
          this.SendPropertyChanging();

          this._PrgNum = value;

          this.SendPropertyChanged("Prg_Num");
        }
      }
    }
    /// <summary>
    /// Stored as given, so a negative or very large double is accepted without any range check.
    /// </summary>
    public Nullable<double> Prg_Profit_Adult
    {
      get { return ToolsShare.Nvl(_PrgProfitAdult, 0d); }
      set
      {
        if ((_PrgProfitAdult != value))
        {
          this.SendPropertyChanging();

          this._PrgProfitAdult = value;

          this.SendPropertyChanged("Prg_Profit_Adult");
        }
      }
    }
    public Nullable<double> Prg_Profit_Child
    {
      get { return ToolsShare.Nvl(_PrgProfitChild, 0d); }
      set
      {
        if ((_PrgProfitChild != value))
        {
          this.SendPropertyChanging();

          this._PrgProfitChild = value;

          this.SendPropertyChanged("Prg_Profit_Child");
        }
      }
    }
    public Nullable<double> Prg_Profit_Infant
    {
      get { return ToolsShare.Nvl(_PrgProfitInfant, 0d); }
      set
      {
        if ((_PrgProfitInfant != value))
        {
          this.SendPropertyChanging();

          this._PrgProfitInfant = value;

          this.SendPropertyChanged("Prg_Profit_Infant");
        }
      }
    }
    public String Prg_To_Date
    {
      get { return _PrgToDate; }
      set
      {
        if ((_PrgToDate != value))
        {
          this.SendPropertyChanging();

          this._PrgToDate = value;

          this.SendPropertyChanged("Prg_To_Date");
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
      if ((PropertyChanged != null))
      {

        PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
      }
    }

    /// <summary>
    /// Static, so one args object is created when the class is first used and is shared by every
    /// instance and every property.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    #endregion
  }
}
