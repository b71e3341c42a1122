/*
 * Describes one transport entry as a bindable object. It holds decimal identifiers, a day number,
 * from and to places and dates kept as plain strings, a telephone, a note, and two double amounts.
 * Every setter follows the same sequence: compare with the backing field and, when different,
 * raise PropertyChanging, assign, then raise PropertyChanged with the property's name. The day and
 * both amounts are read through ToolsShare.Nvl with a zero default, while the other properties
 * return their fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
  public class TrmProgramTransportations :INotifyPropertyChanged
  {
    Nullable<decimal> _CarId;
    Nullable<decimal> _CurId;
    Nullable<decimal> _DriverId;
    Nullable<decimal> _PrgId;
    Nullable<int> _PrgTranDay;
    String _PrgTranFrom;
    String _PrgTranFromDate;
    Nullable<decimal> _PrgTranId;
    String _PrgTranNote;
    Nullable<double> _PrgTranPrice;
    String _PrgTranTel;
    String _PrgTranTo;
    String _PrgTranToDate;
    Nullable<double> _RateAmount;

    public Nullable<decimal> Car_Id
    {
      get { return _CarId; }
      set
      {
        if ((_CarId != value))
        {
          this.SendPropertyChanging();

          this._CarId = value;

          this.SendPropertyChanged("Car_Id");
        }
      }
    }
    public Nullable<decimal> Cur_Id
    {
      get { return _CurId; }
      set
      {
        if ((_CurId != value))
        {
          this.SendPropertyChanging();

          this._CurId = value;

          this.SendPropertyChanged("Cur_Id");
        }
      }
    }
    public Nullable<decimal> Driver_Id
    {
      get { return _DriverId; }
      set
      {
        if ((_DriverId != value))
        {
          this.SendPropertyChanging();

          this._DriverId = value;

          this.SendPropertyChanged("Driver_Id");
        }
      }
    }
    /// <summary>
    /// This has the same name and type as TrmPrograms.Prg_Id. No link between the two is enforced
    /// here, so any matching is up to callers.
    /// </summary>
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
    public Nullable<int> Prg_Tran_Day
    {
      // The default passed to ToolsShare.Nvl here is the int 0, while the double amounts below
      // pass 0d to match their field types.
      get { return ToolsShare.Nvl(_PrgTranDay, 0); }
      set
      {
        if ((_PrgTranDay != value))
        {
          this.SendPropertyChanging();

          this._PrgTranDay = value;

          this.SendPropertyChanged("Prg_Tran_Day");
        }
      }
    }
    public String Prg_Tran_From
    {
      get { return _PrgTranFrom; }
      set
      {
        if ((_PrgTranFrom != value))
        {
          this.SendPropertyChanging();

          this._PrgTranFrom = value;

          this.SendPropertyChanged("Prg_Tran_From");
        }
      }
    }
    public String Prg_Tran_From_Date
    {
      get { return _PrgTranFromDate; }
      set
      {
        // Dates are compared as strings by ordinal value equality. The same date written in
        // another format, for example with a different separator, counts as a change and raises
        // both events, and nothing here parses or checks the text.
        if ((_PrgTranFromDate != value))
        {
          this.SendPropertyChanging();

          this._PrgTranFromDate = value;

          this.SendPropertyChanged("Prg_Tran_From_Date");
        }
      }
    }
    public Nullable<decimal> Prg_Tran_Id
    {
      get { return _PrgTranId; }
      set
      {
        if ((_PrgTranId != value))
        {
          this.SendPropertyChanging();

          this._PrgTranId = value;

          this.SendPropertyChanged("Prg_Tran_Id");
        }
      }
    }
    public String Prg_Tran_Note
    {
      get { return _PrgTranNote; }
      set
      {
        if ((_PrgTranNote != value))
        {
          this.SendPropertyChanging();

          this._PrgTranNote = value;

          this.SendPropertyChanged("Prg_Tran_Note");
        }
      }
    }
    public Nullable<double> Prg_Tran_Price
    {
      get { return ToolsShare.Nvl(_PrgTranPrice, 0d); }
      set
      {
        // For a double, NaN != NaN is true, so assigning NaN while the field already holds NaN
        // still raises both events each time. Null compared with null is equal and raises nothing.
        if ((_PrgTranPrice != value))
        {
          this.SendPropertyChanging();

          this._PrgTranPrice = value;

          this.SendPropertyChanged("Prg_Tran_Price");
        }
      }
    }
    public String Prg_Tran_Tel
    {
      get { return _PrgTranTel; }
      set
      {
        if ((_PrgTranTel != value))
        {
          this.SendPropertyChanging();

          this._PrgTranTel = value;

          this.SendPropertyChanged("Prg_Tran_Tel");
        }
      }
    }
    public String Prg_Tran_To
    {
      get { return _PrgTranTo; }
      set
      {
        if ((_PrgTranTo != value))
        {
          this.SendPropertyChanging();

          this._PrgTranTo = value;

          this.SendPropertyChanged("Prg_Tran_To");
        }
      }
    }
    public String Prg_Tran_To_Date
    {
      get { return _PrgTranToDate; }
      set
      {
        if ((_PrgTranToDate != value))
        {
          this.SendPropertyChanging();

          this._PrgTranToDate = value;

          this.SendPropertyChanged("Prg_Tran_To_Date");
        }
      }
    }
    public Nullable<double> Rate_Amount
    {
      get { return ToolsShare.Nvl(_RateAmount, 0d); }
      set
      {
        if ((_RateAmount != value))
        {
          this.SendPropertyChanging();

          this._RateAmount = value;

          this.SendPropertyChanged("Rate_Amount");
        }
      }
    }

    #region INotifyPropertyChanged Members

    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised before the field is assigned, so a handler that reads the property still sees the old
    /// value. PropertyChanged comes after, when the getter returns the new one.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((PropertyChanging != null))
      {

        PropertyChanging(this, emptychanging);
      }
    }

    /// <summary>
    /// Protected and virtual so a derived class can change how notifications are sent. When no
    /// handler is subscribed, nothing is raised.
    /// </summary>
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
