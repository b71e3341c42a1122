/*
 * Holds one bill record as a mutable object that tells listeners about edits through the
 * PropertyChanging and PropertyChanged events. Each property has its own private backing field.
 * Each setter compares the incoming value with that field. Only when they differ does it raise
 * PropertyChanging, store the value, and then raise PropertyChanged with the property's own name.
 * Several numeric getters return the field passed through ToolsShare.Nvl with a zero argument,
 * while their setters still compare against the raw field. No validation or cross-property logic
 * exists, so every value is stored exactly as assigned.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.LGS
{
  /// <summary>
  /// Neither Equals nor GetHashCode is overridden, so equality is by reference: two instances
  /// holding the same Lgs_Bl_Id are still distinct objects.
  /// </summary>
  public class LgsBills : INotifyPropertyChanged
{
    private decimal? _AccGuideIdCashAcc;
    public decimal? Acc_Guide_Id_Cash_Acc
    {
        get
        {
        return _AccGuideIdCashAcc;
        }
        set
        {
            // The lifted != on decimal? treats null to null as equal, so nothing is raised. Null
            // to 0 counts as a change and raises both events.
            if (_AccGuideIdCashAcc != value)
            {
                // Changing is raised before the store, so a handler running at this point still
                // sees the old field value in place.
                this.SendPropertyChanging();
                    _AccGuideIdCashAcc = value;
                    // This literal must match the property name exactly. A listener that filters
                    // on the name misses the change if the two drift apart.
                    this.SendPropertyChanged("Acc_Guide_Id_Cash_Acc");
            }
        }
    }
    
    private decimal? _BrnchId;
    public decimal? Brnch_Id
    {
        get
        {
        return _BrnchId;
        }
        set
        {
            if (_BrnchId != value)
            {
                this.SendPropertyChanging();
                    _BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
            }
        }
    }
    
    private string _LgsBlAttached;
    public string Lgs_Bl_Attached
    {
        get
        {
        return _LgsBlAttached;
        }
        set
        {
            // String != compares contents, so assigning an equal string raises no events. Null and
            // "" are different values, so switching between them raises both.
            if (_LgsBlAttached != value)
            {
                this.SendPropertyChanging();
                    _LgsBlAttached = value;
                    this.SendPropertyChanged("Lgs_Bl_Attached");
            }
        }
    }
    
    private int? _LgsBlCurFlag;
    public int? Lgs_Bl_Cur_Flag
    {
        get
        {
             // The getter returns ToolsShare.Nvl(field, 0) rather than the field itself. The
             // setter compares against the raw field, so assigning 0 over a stored null still
             // raises both events, because null != 0 for int?.
             return ToolsShare.Nvl(_LgsBlCurFlag, 0);
        }
        set
        {
            if (_LgsBlCurFlag != value)
            {
                this.SendPropertyChanging();
                    _LgsBlCurFlag = value;
                    this.SendPropertyChanged("Lgs_Bl_Cur_Flag");
            }
        }
    }
    
    private string _LgsBlDate;
    /// <summary>
    /// The date is kept as text. Nothing here parses it or checks its format, so any string is
    /// accepted and stored unchanged.
    /// </summary>
    public string Lgs_Bl_Date
    {
        get
        {
        return _LgsBlDate;
        }
        set
        {
            if (_LgsBlDate != value)
            {
                this.SendPropertyChanging();
                    _LgsBlDate = value;
                    this.SendPropertyChanged("Lgs_Bl_Date");
            }
        }
    }
    
    private double? _LgsBlDiscount;
    public double? Lgs_Bl_Discount
    {
        get
        {
             // The literal 0d keeps the fallback typed as double to match the field. As with the
             // int flags, the setter compares against the raw field, not this returned value.
             return ToolsShare.Nvl(_LgsBlDiscount, 0d);
        }
        set
        {
            // Double? comparison follows IEEE rules, so a NaN field never equals a NaN value.
            // Assigning NaN again therefore raises both events every time.
            if (_LgsBlDiscount != value)
            {
                this.SendPropertyChanging();
                    _LgsBlDiscount = value;
                    this.SendPropertyChanged("Lgs_Bl_Discount");
            }
        }
    }
    
    private double? _LgsBlExNet;
    public double? Lgs_Bl_Ex_Net
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlExNet, 0d);
        }
        set
        {
            if (_LgsBlExNet != value)
            {
                this.SendPropertyChanging();
                    _LgsBlExNet = value;
                    this.SendPropertyChanged("Lgs_Bl_Ex_Net");
            }
        }
    }
    
    private string _LgsBlFooterNote1;
    public string Lgs_Bl_Footer_Note1
    {
        get
        {
        return _LgsBlFooterNote1;
        }
        set
        {
            if (_LgsBlFooterNote1 != value)
            {
                this.SendPropertyChanging();
                    _LgsBlFooterNote1 = value;
                    this.SendPropertyChanged("Lgs_Bl_Footer_Note1");
            }
        }
    }
    
    private decimal _LgsBlId;
    /// <summary>
    /// This field is a non-nullable decimal, so a new instance already holds 0. Assigning 0 to a
    /// fresh object raises no events, and assigning any other value does.
    /// </summary>
    public decimal Lgs_Bl_Id
    {
        get
        {
        return _LgsBlId;
        }
        set
        {
            // Plain decimal comparison ignores scale, so 1.0m and 1.00m compare equal and the
            // second assignment is skipped.
            if (_LgsBlId != value)
            {
                this.SendPropertyChanging();
                    _LgsBlId = value;
                    this.SendPropertyChanged("Lgs_Bl_Id");
            }
        }
    }
    
    private decimal? _LgsBlIdRef;
    public decimal? Lgs_Bl_Id_Ref
    {
        get
        {
        return _LgsBlIdRef;
        }
        set
        {
            if (_LgsBlIdRef != value)
            {
                this.SendPropertyChanging();
                    _LgsBlIdRef = value;
                    this.SendPropertyChanged("Lgs_Bl_Id_Ref");
            }
        }
    }
    
    private string _LgsBlInCare;
    public string Lgs_Bl_In_Care
    {
        get
        {
        return _LgsBlInCare;
        }
        set
        {
            if (_LgsBlInCare != value)
            {
                this.SendPropertyChanging();
                    _LgsBlInCare = value;
                    this.SendPropertyChanged("Lgs_Bl_In_Care");
            }
        }
    }
    
    private double? _LgsBlNet;
    /// <summary>
    /// Net, total, price and discount are stored independently. No property here derives one from
    /// the others, so callers must keep them consistent.
    /// </summary>
    public double? Lgs_Bl_Net
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlNet, 0d);
        }
        set
        {
            if (_LgsBlNet != value)
            {
                this.SendPropertyChanging();
                    _LgsBlNet = value;
                    this.SendPropertyChanged("Lgs_Bl_Net");
            }
        }
    }
    
    private string _LgsBlNote;
    public string Lgs_Bl_Note
    {
        get
        {
        return _LgsBlNote;
        }
        set
        {
            if (_LgsBlNote != value)
            {
                this.SendPropertyChanging();
                    _LgsBlNote = value;
                    this.SendPropertyChanged("Lgs_Bl_Note");
            }
        }
    }
    
    private string _LgsBlNum;
    public string Lgs_Bl_Num
    {
        get
        {
        return _LgsBlNum;
        }
        set
        {
            if (_LgsBlNum != value)
            {
                this.SendPropertyChanging();
                    _LgsBlNum = value;
                    this.SendPropertyChanged("Lgs_Bl_Num");
            }
        }
    }
    
    private string _LgsBlPhone;
    public string Lgs_Bl_Phone
    {
        get
        {
        return _LgsBlPhone;
        }
        set
        {
            if (_LgsBlPhone != value)
            {
                this.SendPropertyChanging();
                    _LgsBlPhone = value;
                    this.SendPropertyChanged("Lgs_Bl_Phone");
            }
        }
    }
    
    private double? _LgsBlPrice;
    public double? Lgs_Bl_Price
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlPrice, 0d);
        }
        set
        {
            if (_LgsBlPrice != value)
            {
                this.SendPropertyChanging();
                    _LgsBlPrice = value;
                    this.SendPropertyChanged("Lgs_Bl_Price");
            }
        }
    }
    
    private int? _LgsBlSubNum;
    /// <summary>
    /// The getter passes this field through ToolsShare.Nvl with 0. The setter compares against the
    /// raw int? field, so null and 0 are seen as different values.
    /// </summary>
    public int? Lgs_Bl_Sub_Num
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlSubNum, 0);
        }
        set
        {
            if (_LgsBlSubNum != value)
            {
                this.SendPropertyChanging();
                    _LgsBlSubNum = value;
                    this.SendPropertyChanged("Lgs_Bl_Sub_Num");
            }
        }
    }
    
    private double? _LgsBlTotal;
    public double? Lgs_Bl_Total
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlTotal, 0d);
        }
        set
        {
            if (_LgsBlTotal != value)
            {
                this.SendPropertyChanging();
                    _LgsBlTotal = value;
                    this.SendPropertyChanged("Lgs_Bl_Total");
            }
        }
    }
    
    private int? _LgsBlTransFlag;
    /// <summary>
    /// This flag follows the same Nvl-in-getter, raw-compare-in-setter pattern as the other int?
    /// flags.
    /// </summary>
    public int? Lgs_Bl_Trans_Flag
    {
        get
        {
             return ToolsShare.Nvl(_LgsBlTransFlag, 0);
        }
        set
        {
            if (_LgsBlTransFlag != value)
            {
                this.SendPropertyChanging();
                    _LgsBlTransFlag = value;
                    this.SendPropertyChanged("Lgs_Bl_Trans_Flag");
            }
        }
    }
    
    private string _LgsBlType;
    public string Lgs_Bl_Type
    {
        get
        {
        return _LgsBlType;
        }
        set
        {
            if (_LgsBlType != value)
            {
                this.SendPropertyChanging();
                    _LgsBlType = value;
                    this.SendPropertyChanged("Lgs_Bl_Type");
            }
        }
    }
    
    private decimal? _LgsRefId;
    public decimal? Lgs_Ref_Id
    {
        get
        {
        return _LgsRefId;
        }
        set
        {
            if (_LgsRefId != value)
            {
                this.SendPropertyChanging();
                    _LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
            }
        }
    }
    
    private decimal? _YearId;
    public decimal? Year_Id
    {
        get
        {
        return _YearId;
        }
        set
        {
            if (_YearId != value)
            {
                this.SendPropertyChanging();
                    _YearId = value;
                    this.SendPropertyChanged("Year_Id");
            }
        }
    }
    
    private string _LastModifiedDate;
    /// <summary>
    /// Nothing in this class updates the audit fields when other properties change. Callers must
    /// set them themselves, as plain strings.
    /// </summary>
    public string Last_Modified_Date
    {
        get
        {
        return _LastModifiedDate;
        }
        set
        {
            if (_LastModifiedDate != value)
            {
                this.SendPropertyChanging();
                    _LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
            }
        }
    }
    
    private string _LastModifiedUser;
    public string Last_Modified_User
    {
        get
        {
        return _LastModifiedUser;
        }
        set
        {
            if (_LastModifiedUser != value)
            {
                this.SendPropertyChanging();
                    _LastModifiedUser = value;
                    this.SendPropertyChanged("Last_Modified_User");
            }
        }
    }
    
    private string _CreationUserDate;
    public string Creation_User_Date
    {
        get
        {
        return _CreationUserDate;
        }
        set
        {
            if (_CreationUserDate != value)
            {
                this.SendPropertyChanging();
                    _CreationUserDate = value;
                    this.SendPropertyChanged("Creation_User_Date");
            }
        }
    }
    
    private string _CreationUser;
    public string Creation_User
    {
        get
        {
        return _CreationUser;
        }
        set
        {
            if (_CreationUser != value)
            {
                this.SendPropertyChanging();
                    _CreationUser = value;
                    this.SendPropertyChanged("Creation_User");
            }
        }
    }
    
    private string _LgsBlSource;
    public string Lgs_Bl_Source
    {
        get
        {
        return _LgsBlSource;
        }
        set
        {
            if (_LgsBlSource != value)
            {
                this.SendPropertyChanging();
                    _LgsBlSource = value;
                    this.SendPropertyChanged("Lgs_Bl_Source");
            }
        }
    }
    
    private decimal? _LgsLdUnldIdLd;
    public decimal? Lgs_Ld_Unld_Id_Ld
    {
        get
        {
        return _LgsLdUnldIdLd;
        }
        set
        {
            if (_LgsLdUnldIdLd != value)
            {
                this.SendPropertyChanging();
                    _LgsLdUnldIdLd = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Ld");
            }
        }
    }
    
    private decimal? _LgsLdUnldIdUnld;
    public decimal? Lgs_Ld_Unld_Id_Unld
    {
        get
        {
        return _LgsLdUnldIdUnld;
        }
        set
        {
            if (_LgsLdUnldIdUnld != value)
            {
                this.SendPropertyChanging();
                    _LgsLdUnldIdUnld = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Unld");
            }
        }
    }
    
    private decimal? _LgsTrnsId;
    public decimal? Lgs_Trns_Id
    {
        get
        {
        return _LgsTrnsId;
        }
        set
        {
            if (_LgsTrnsId != value)
            {
                this.SendPropertyChanging();
                    _LgsTrnsId = value;
                    this.SendPropertyChanged("Lgs_Trns_Id");
            }
        }
    }
    
    private string _LgsBlLetterhead;
    public string Lgs_Bl_Letterhead
    {
        get
        {
        return _LgsBlLetterhead;
        }
        set
        {
            if (_LgsBlLetterhead != value)
            {
                this.SendPropertyChanging();
                    _LgsBlLetterhead = value;
                    this.SendPropertyChanged("Lgs_Bl_Letterhead");
            }
        }
    }
    
    private decimal? _ClnIdClient;
    public decimal? Cln_Id_Client
    {
        get
        {
        return _ClnIdClient;
        }
        set
        {
            if (_ClnIdClient != value)
            {
                this.SendPropertyChanging();
                    _ClnIdClient = value;
                    this.SendPropertyChanged("Cln_Id_Client");
            }
        }
    }
    
    private decimal? _ClnIdForwarder;
    public decimal? Cln_Id_Forwarder
    {
        get
        {
        return _ClnIdForwarder;
        }
        set
        {
            if (_ClnIdForwarder != value)
            {
                this.SendPropertyChanging();
                    _ClnIdForwarder = value;
                    this.SendPropertyChanged("Cln_Id_Forwarder");
            }
        }
    }
    
    private decimal? _ClnIdConsignee;
    public decimal? Cln_Id_Consignee
    {
        get
        {
        return _ClnIdConsignee;
        }
        set
        {
            if (_ClnIdConsignee != value)
            {
                this.SendPropertyChanging();
                    _ClnIdConsignee = value;
                    this.SendPropertyChanged("Cln_Id_Consignee");
            }
        }
    }
    
    /// <summary>
    /// Both events are raised only from setters, and only when a value actually changes.
    /// Subscribers are never notified of the initial defaults.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Every call passes the shared emptychanging arguments, so each PropertyChanging notification
    /// carries an empty property name. Handlers cannot tell from the arguments which property is
    /// about to change.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        // With no subscribers the method does nothing, so a setter then only compares and stores.
        if ((PropertyChanging != null))
        {
            PropertyChanging(this, emptychanging);
        }
    }
    
    /// <summary>
    /// A new PropertyChangedEventArgs is created only when there is at least one subscriber. It
    /// carries the name literal supplied by the calling setter.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyname)
    {
        if ((PropertyChanged != null))
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
    }
    /// <summary>
    /// A single static instance is shared by all objects of this type and reused for every changing
    /// notification. It is initialized with the type, so it exists before any setter can run.
    /// </summary>
    private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
}
}
