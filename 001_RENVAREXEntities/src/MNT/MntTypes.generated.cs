/*
 * Holds one record as a mutable object that raises PropertyChanging and then PropertyChanged
 * whenever a backed property receives a different value. Each setter follows the same sequence:
 * compare, notify, store, notify. Mnt_Type_Main_Flag returns its field through ToolsShare.Nvl with
 * 0. MntTypeReference is a plain auto-property that raises no notifications.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.MNT
{
  public class MntTypes : INotifyPropertyChanged
{
    private string _CreationDate;
    public string Creation_Date
    {
        get
        {
        return _CreationDate;
        }
        set
        {
            if (_CreationDate != value)
            {
                this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
            }
        }
    }
    
    private decimal? _MntId;
    /// <summary>
    /// Unlike the bill record's key, this id is nullable, so a new instance holds null. Assigning
    /// null to it raises nothing.
    /// </summary>
    public decimal? Mnt_Id
    {
        get
        {
        return _MntId;
        }
        set
        {
            if (_MntId != value)
            {
                this.SendPropertyChanging();
                    _MntId = value;
                    this.SendPropertyChanged("Mnt_Id");
            }
        }
    }
    
    private decimal? _MntTypeId;
    public decimal? Mnt_Type_Id
    {
        get
        {
        return _MntTypeId;
        }
        set
        {
            if (_MntTypeId != value)
            {
                this.SendPropertyChanging();
                    _MntTypeId = value;
                    this.SendPropertyChanged("Mnt_Type_Id");
            }
        }
    }
    
    private decimal? _MntTypePeriod;
    public decimal? Mnt_Type_Period
    {
        get
        {
        return _MntTypePeriod;
        }
        set
        {
            if (_MntTypePeriod != value)
            {
                this.SendPropertyChanging();
                    _MntTypePeriod = value;
                    this.SendPropertyChanged("Mnt_Type_Period");
            }
        }
    }
    
    private decimal? _MntTypeRefId;
    public decimal? Mnt_Type_Ref_Id
    {
        get
        {
        return _MntTypeRefId;
        }
        set
        {
            if (_MntTypeRefId != value)
            {
                this.SendPropertyChanging();
                    _MntTypeRefId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Id");
            }
        }
    }
    
    private int? _MntTypeMainFlag;
    public int? Mnt_Type_Main_Flag
    {
        get
        {
             // The setter compares against the raw field, not against this Nvl result, so
             // assigning 0 over null still raises both events.
             return ToolsShare.Nvl(_MntTypeMainFlag, 0);
        }
        set
        {
            if (_MntTypeMainFlag != value)
            {
                this.SendPropertyChanging();
                    _MntTypeMainFlag = value;
                    this.SendPropertyChanged("Mnt_Type_Main_Flag");
            }
        }
    }
    
    /// <summary>
    /// Assigning this property bypasses SendPropertyChanging and SendPropertyChanged. Listeners are
    /// not told when the related object is replaced.
    /// </summary>
    public MntTypeReference MntTypeReference { get; set; }
    
    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void SendPropertyChanging()
    {
        if ((PropertyChanging != null))
        {
            // Every changing notification reuses the static emptychanging arguments with an empty
            // property name.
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
    /// This static instance is shared across all instances of this type and is separate from the
    /// one in the bill record.
    /// </summary>
    private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
}
}
