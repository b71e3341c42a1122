/*
 * Holds one workflow header as five fields: an id, a number, two name strings and a table-info id.
 * It reports every actual change through PropertyChanging, raised before the assignment, and
 * PropertyChanged, raised after it with the property's name. Only Wf_Num's getter is routed
 * through ToolsShare.Nvl with a default of 0. The other getters return their fields as stored.
 * Setters compare with the backing field first, so assigning an equal value raises nothing.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting {
/// <summary>
/// Declares a PropertyChanging event but implements only INotifyPropertyChanged, so that event is
/// reached through this concrete type.
/// </summary>
public class WfWorkflows : INotifyPropertyChanged
{
    
    /// <summary>
    /// Shared by all instances; its empty name gives PropertyChanging handlers no hint of which
    /// property is changing.
    /// </summary>
    private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    
    private System.Nullable<decimal> _WfId;
    
    private string _WfNameA;
    
    private string _WfNameE;
    
    private System.Nullable<int> _WfNum;
    
    private System.Nullable<decimal> _WfTableInfoId;
    
    public WfWorkflows()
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
        // Decimal comparison is numeric: 1.0m and 1.00m count as equal, so the second assignment
        // is ignored and the stored scale stays 1.0m.
        if ((this._WfId != value))
        {
          this.SendPropertyChanging();
          this._WfId = value;
          this.SendPropertyChanged("Wf_Id");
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
    
    public System.Nullable<int> Wf_Num
    {
      get
      {
        // The setter compares the raw field, so a null field and a later null assignment raise no
        // events, independent of what ToolsShare.Nvl returns here.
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
    
    public System.Nullable<decimal> Wf_Table_Info_Id
    {
      get
      {
        return this._WfTableInfoId;
      }
      // The value is stored as given; nothing checks that the id exists or matches any name.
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
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptychanging);
      }
    }
    
    /// <summary>
    /// A new args object is built per call with the literal name from the setter; that literal must
    /// stay in step with the property name.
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
