/*
 * Carries many nullable ids, whole numbers and paired _A/_E name strings in one record that
 * reports edits through PropertyChanging and PropertyChanged. Every setter follows the same order:
 * compare with the backing field, raise PropertyChanging, assign, then raise PropertyChanged with
 * the property's literal name. Getters of the decimal ids and strings return the field as stored.
 * Getters of the int-valued properties instead pass the field and a default of 0 through
 * ToolsShare.Nvl. Nothing links the ids to each other or checks them against the names, so any mix
 * of values can be set.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting {
/// <summary>
/// The class implements only INotifyPropertyChanged even though it also declares a PropertyChanging
/// event. Code that wants the changing notification must reach it through this type rather than
/// through an interface.
/// </summary>
public class WfWorkflowAll : INotifyPropertyChanged
{
    
    /// <summary>
    /// Static and shared by all instances; the empty name means a PropertyChanging handler cannot
    /// tell which of the many properties below is being edited.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _WfId;
    
    private System.Nullable<decimal> _WfMainDId;
    
    /// <summary>
    /// Int-valued fields such as this one keep null as stored; only their getters substitute
    /// through ToolsShare.Nvl, so the field and the reported value may differ.
    /// </summary>
    private System.Nullable<int> _WfMainDNum;
    
    private System.Nullable<decimal> _WfMainId;
    
    private string _WfMainNameA;
    
    private string _WfMainNameE;
    
    private System.Nullable<int> _WfMainNum;
    
    private string _WfNameA;
    
    private string _WfNameE;
    
    private System.Nullable<int> _WfNum;
    
    private System.Nullable<decimal> _WfObjectId;
    
    private System.Nullable<decimal> _WfObjectPkId;
    
    private string _WfTableInfoField;
    
    private System.Nullable<decimal> _WfTableInfoId;
    
    private string _WfTableInfoName;
    
    private string _WfTableInfoTypeNameA;
    
    private string _WfTableInfoTypeNameE;
    
    private System.Nullable<decimal> _WfTypeId;
    
    private string _WfTypeNameA;
    
    private string _WfTypeNameE;
    
    private System.Nullable<int> _WfTypeNum;
    
    private System.Nullable<decimal> _WfUserId;
    
    private string _WfUserNameA;
    
    private string _WfUserNameE;
    
    private System.Nullable<int> _WfUserNum;
    
    private System.Nullable<int> _WfdBudget;
    
    private System.Nullable<decimal> _WfdId;
    
    private string _WfdNameA;
    
    private string _WfdNameE;
    
    private System.Nullable<int> _WfdNum;
    
    public WfWorkflowAll()
    {
    }
    
    /// <summary>
    /// The lifted decimal comparison treats null as equal to null and unequal to any number. It
    /// also compares numerically, so assigning 5.00m while 5.0m is stored raises nothing and keeps
    /// the old 5.0m.
    /// </summary>
    public System.Nullable<decimal> Wf_Id
    {
      get
      {
        return this._WfId;
      }
      set
      {
        if ((this._WfId != value))
        {
          this.SendPropertyChanging();
          this._WfId = value;
          this.SendPropertyChanged("Wf_Id");
        }
      }
    }
    
    public System.Nullable<decimal> Wf_Main_D_Id
    {
      get
      {
        return this._WfMainDId;
      }
      set
      {
        if ((this._WfMainDId != value))
        {
          this.SendPropertyChanging();
          this._WfMainDId = value;
          this.SendPropertyChanged("Wf_Main_D_Id");
        }
      }
    }
    
    public System.Nullable<int> Wf_Main_D_Num
    {
      get
      {
        // The setter below compares against the raw field, not against what this getter returns.
        // Assigning null while the field is already null raises no events, whatever this getter
        // reports for it.
        return ToolsShare.Nvl(this._WfMainDNum, 0);
      }
      set
      {
        // With the field null, assigning 3 counts as a change and raises both events; assigning 3
        // again then raises nothing.
        if ((this._WfMainDNum != value))
        {
          this.SendPropertyChanging();
          this._WfMainDNum = value;
          this.SendPropertyChanged("Wf_Main_D_Num");
        }
      }
    }
    
    public System.Nullable<decimal> Wf_Main_Id
    {
      get
      {
        return this._WfMainId;
      }
      set
      {
        if ((this._WfMainId != value))
        {
          this.SendPropertyChanging();
          this._WfMainId = value;
          this.SendPropertyChanged("Wf_Main_Id");
        }
      }
    }
    
    /// <summary>
    /// String inequality here is an ordinal value comparison, so null and "" differ. Switching
    /// between them raises both events, while assigning an equal string held in a different
    /// instance raises none.
    /// </summary>
    public string Wf_Main_Name_A
    {
      get
      {
        return this._WfMainNameA;
      }
      set
      {
        if ((this._WfMainNameA != value))
        {
          this.SendPropertyChanging();
          this._WfMainNameA = value;
          this.SendPropertyChanged("Wf_Main_Name_A");
        }
      }
    }
    
    public string Wf_Main_Name_E
    {
      get
      {
        return this._WfMainNameE;
      }
      set
      {
        if ((this._WfMainNameE != value))
        {
          this.SendPropertyChanging();
          this._WfMainNameE = value;
          this.SendPropertyChanged("Wf_Main_Name_E");
        }
      }
    }
    
    public System.Nullable<int> Wf_Main_Num
    {
      get
      {
        // Same pattern as Wf_Main_D_Num: the stored value and the default 0 go through
        // ToolsShare.Nvl on every read.
        return ToolsShare.Nvl(this._WfMainNum, 0);
      }
      set
      {
        if ((this._WfMainNum != value))
        {
          this.SendPropertyChanging();
          this._WfMainNum = value;
          this.SendPropertyChanged("Wf_Main_Num");
        }
      }
    }
    
    public string Wf_Name_A
    {
      get
      {
        return this._WfNameA;
      }
      set
      {
        if ((this._WfNameA != value))
        {
          this.SendPropertyChanging();
          this._WfNameA = value;
          this.SendPropertyChanged("Wf_Name_A");
        }
      }
    }
    
    public string Wf_Name_E
    {
      get
      {
        return this._WfNameE;
      }
      set
      {
        if ((this._WfNameE != value))
        {
          this.SendPropertyChanging();
          this._WfNameE = value;
          this.SendPropertyChanged("Wf_Name_E");
        }
      }
    }
    
    /// <summary>
    /// Reads go through ToolsShare.Nvl with 0, like the other int-valued properties here.
    /// </summary>
    public System.Nullable<int> Wf_Num
    {
      get
      {
        return ToolsShare.Nvl(this._WfNum, 0);
      }
      set
      {
        if ((this._WfNum != value))
        {
          this.SendPropertyChanging();
          this._WfNum = value;
          this.SendPropertyChanged("Wf_Num");
        }
      }
    }
    
    public System.Nullable<decimal> Wf_Object_Id
    {
      get
      {
        return this._WfObjectId;
      }
      set
      {
        if ((this._WfObjectId != value))
        {
          this.SendPropertyChanging();
          this._WfObjectId = value;
          this.SendPropertyChanged("Wf_Object_Id");
        }
      }
    }
    
    /// <summary>
    /// Stored independently of Wf_Object_Id and Wf_Table_Info_Id; no setter here updates or checks
    /// another property.
    /// </summary>
    public System.Nullable<decimal> Wf_Object_Pk_Id
    {
      get
      {
        return this._WfObjectPkId;
      }
      set
      {
        if ((this._WfObjectPkId != value))
        {
          this.SendPropertyChanging();
          this._WfObjectPkId = value;
          this.SendPropertyChanged("Wf_Object_Pk_Id");
        }
      }
    }
    
    /// <summary>
    /// A free string with no link to Wf_Table_Info_Id; its content is not validated.
    /// </summary>
    public string Wf_Table_Info_Field
    {
      get
      {
        return this._WfTableInfoField;
      }
      set
      {
        if ((this._WfTableInfoField != value))
        {
          this.SendPropertyChanging();
          this._WfTableInfoField = value;
          this.SendPropertyChanged("Wf_Table_Info_Field");
        }
      }
    }
    
    public System.Nullable<decimal> Wf_Table_Info_Id
    {
      get
      {
        return this._WfTableInfoId;
      }
      set
      {
        if ((this._WfTableInfoId != value))
        {
          this.SendPropertyChanging();
          this._WfTableInfoId = value;
          this.SendPropertyChanged("Wf_Table_Info_Id");
        }
      }
    }
    
    public string Wf_Table_Info_Name
    {
      get
      {
        return this._WfTableInfoName;
      }
      set
      {
        if ((this._WfTableInfoName != value))
        {
          this.SendPropertyChanging();
          this._WfTableInfoName = value;
          this.SendPropertyChanged("Wf_Table_Info_Name");
        }
      }
    }
    
    public string Wf_Table_Info_Type_Name_A
    {
      get
      {
        return this._WfTableInfoTypeNameA;
      }
      set
      {
        if ((this._WfTableInfoTypeNameA != value))
        {
          this.SendPropertyChanging();
          this._WfTableInfoTypeNameA = value;
          this.SendPropertyChanged("Wf_Table_Info_Type_Name_A");
        }
      }
    }
    
    public string Wf_Table_Info_Type_Name_E
    {
      get
      {
        return this._WfTableInfoTypeNameE;
      }
      set
      {
        if ((this._WfTableInfoTypeNameE != value))
        {
          this.SendPropertyChanging();
          this._WfTableInfoTypeNameE = value;
          this.SendPropertyChanged("Wf_Table_Info_Type_Name_E");
        }
      }
    }
    
    /// <summary>
    /// Setting this id leaves Wf_Type_Name_A, Wf_Type_Name_E and Wf_Type_Num untouched, so callers
    /// must assign those separately to keep the record consistent.
    /// </summary>
    public System.Nullable<decimal> Wf_Type_Id
    {
      get
      {
        return this._WfTypeId;
      }
      set
      {
        if ((this._WfTypeId != value))
        {
          this.SendPropertyChanging();
          this._WfTypeId = value;
          this.SendPropertyChanged("Wf_Type_Id");
        }
      }
    }
    
    public string Wf_Type_Name_A
    {
      get
      {
        return this._WfTypeNameA;
      }
      set
      {
        if ((this._WfTypeNameA != value))
        {
          this.SendPropertyChanging();
          this._WfTypeNameA = value;
          this.SendPropertyChanged("Wf_Type_Name_A");
        }
      }
    }
    
    public string Wf_Type_Name_E
    {
      get
      {
        return this._WfTypeNameE;
      }
      set
      {
        if ((this._WfTypeNameE != value))
        {
          this.SendPropertyChanging();
          this._WfTypeNameE = value;
          this.SendPropertyChanged("Wf_Type_Name_E");
        }
      }
    }
    
    public System.Nullable<int> Wf_Type_Num
    {
      get
      {
        return ToolsShare.Nvl(this._WfTypeNum, 0);
      }
      set
      {
        if ((this._WfTypeNum != value))
        {
          this.SendPropertyChanging();
          this._WfTypeNum = value;
          this.SendPropertyChanged("Wf_Type_Num");
        }
      }
    }
    
    /// <summary>
    /// Each property raises its own pair of events. Filling a whole row one property at a time
    /// therefore fires two events per value that actually changes.
    /// </summary>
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
    
    public string Wf_User_Name_A
    {
      get
      {
        return this._WfUserNameA;
      }
      set
      {
        if ((this._WfUserNameA != value))
        {
          this.SendPropertyChanging();
          this._WfUserNameA = value;
          this.SendPropertyChanged("Wf_User_Name_A");
        }
      }
    }
    
    public string Wf_User_Name_E
    {
      get
      {
        return this._WfUserNameE;
      }
      set
      {
        if ((this._WfUserNameE != value))
        {
          this.SendPropertyChanging();
          this._WfUserNameE = value;
          this.SendPropertyChanged("Wf_User_Name_E");
        }
      }
    }
    
    public System.Nullable<int> Wf_User_Num
    {
      get
      {
        return ToolsShare.Nvl(this._WfUserNum, 0);
      }
      set
      {
        if ((this._WfUserNum != value))
        {
          this.SendPropertyChanging();
          this._WfUserNum = value;
          this.SendPropertyChanged("Wf_User_Num");
        }
      }
    }
    
    /// <summary>
    /// Typed int here and read through ToolsShare.Nvl with an int 0. The same-named property in
    /// WfWorkflowsD is a double with a 0D default, so copying between the two needs a conversion.
    /// </summary>
    public System.Nullable<int> Wfd_Budget
    {
      get
      {
        return ToolsShare.Nvl(this._WfdBudget, 0);
      }
      set
      {
        if ((this._WfdBudget != value))
        {
          this.SendPropertyChanging();
          this._WfdBudget = value;
          this.SendPropertyChanged("Wfd_Budget");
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
    
    /// <summary>
    /// Like the other name pairs, the _A and _E variants are independent fields; changing one does
    /// not touch the other.
    /// </summary>
    public string Wfd_Name_A
    {
      get
      {
        return this._WfdNameA;
      }
      set
      {
        if ((this._WfdNameA != value))
        {
          this.SendPropertyChanging();
          this._WfdNameA = value;
          this.SendPropertyChanged("Wfd_Name_A");
        }
      }
    }
    
    public string Wfd_Name_E
    {
      get
      {
        return this._WfdNameE;
      }
      set
      {
        if ((this._WfdNameE != value))
        {
          this.SendPropertyChanging();
          this._WfdNameE = value;
          this.SendPropertyChanged("Wfd_Name_E");
        }
      }
    }
    
    /// <summary>
    /// Last of the int-valued properties routed through ToolsShare.Nvl with 0 on read.
    /// </summary>
    public System.Nullable<int> Wfd_Num
    {
      get
      {
        return ToolsShare.Nvl(this._WfdNum, 0);
      }
      set
      {
        if ((this._WfdNum != value))
        {
          this.SendPropertyChanging();
          this._WfdNum = value;
          this.SendPropertyChanged("Wfd_Num");
        }
      }
    }
    
    /// <summary>
    /// Raised before the field is written, so a handler reading properties sees the old values.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// With no subscribers the check skips the raise, and the setter then only stores the value.
    /// Being virtual, a subclass can replace or suppress this notification for every property at
    /// once.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    /// <summary>
    /// A fresh args object carries the literal name passed by each setter. Renaming a property
    /// without updating its literal leaves listeners that match by name watching a name that never
    /// arrives.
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
