/*
 * Holds one workflow detail row with nullable ids, a number, a count-like int, a double budget and
 * two name strings. Each setter compares with its backing field and, on a difference, raises
 * PropertyChanging, assigns, then raises PropertyChanged with the property's name. The getters of
 * Wfd_All_Object, Wfd_Num and Wfd_Budget pass the field and a zero default through ToolsShare.Nvl,
 * an int 0 for the first two and 0D for the budget. The ids and names come back exactly as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting {
public class WfWorkflowsD : INotifyPropertyChanged
{
    
    /// <summary>
    /// One static args object with an empty name serves every PropertyChanging raise for all
    /// instances.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _WfId;
    
    private System.Nullable<int> _WfdAllObject;
    
    private System.Nullable<double> _WfdBudget;
    
    private System.Nullable<decimal> _WfdId;
    
    private string _WfdNameA;
    
    private string _WfdNameE;
    
    private System.Nullable<int> _WfdNum;
    
    public WfWorkflowsD()
    {
    }
    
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
    
    /// <summary>
    /// The setter compares against the raw field rather than this getter's result, so the reported
    /// value and the stored one can differ when the field is null.
    /// </summary>
    public System.Nullable<int> Wfd_All_Object
    {
      get
      {
        return ToolsShare.Nvl(this._WfdAllObject, 0);
      }
      set
      {
        if ((this._WfdAllObject != value))
        {
          this.SendPropertyChanging();
          this._WfdAllObject = value;
          this.SendPropertyChanged("Wfd_All_Object");
        }
      }
    }
    
    /// <summary>
    /// The double comparison follows IEEE rules: NaN is unequal even to itself. Assigning
    /// double.NaN while NaN is stored still raises both events each time, while 2.0 assigned over
    /// 2.0 raises none.
    /// </summary>
    public System.Nullable<double> Wfd_Budget
    {
      get
      {
        // The default is written 0D so it matches the double type, unlike the int 0 used by the
        // other Nvl getters.
        return ToolsShare.Nvl(this._WfdBudget, 0D);
      }
      set
      {
        // Null compared with any double, including 0, counts as a change. Moving from null to 0
        // therefore fires both events even if readers saw 0 before and after.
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
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      // When nothing is subscribed, setters only store the value; overriding this virtual method
      // changes the notification for every property.
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    /// <summary>
    /// Each call allocates new args carrying the name literal from the setter, so a renamed
    /// property must have its literal updated too.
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
