/*
 * Holds one WfTypes record: a type id, two names, a number and Wf_Main_Id, which is also a
 * property name on WfMains. A setter acts only when the value differs from the stored field. It
 * raises PropertyChanging with an empty name, stores the value, then raises PropertyChanged with
 * the property's name. Wf_Type_Num reads through ToolsShare.Nvl with 0, and the other getters
 * return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    public class WfTypes : INotifyPropertyChanged
    {
        private decimal? _WfMainId;
        public decimal? Wf_Main_Id
        {
            get
            {
                return this._WfMainId;
            }
            set
            {
                // Lifted decimal? comparison: assigning null over null raises nothing, while null
                // to 0 raises both events.
                if ((this._WfMainId != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainId = value;
                    this.SendPropertyChanged("Wf_Main_Id");
                }
            }
        }
        private decimal? _WfTypeId;
        public decimal? Wf_Type_Id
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
        private string _WfTypeNameA;
        public string Wf_Type_Name_A
        {
            get
            {
                return this._WfTypeNameA;
            }
            set
            {
                // Content comparison: equal text raises nothing, while null and empty count as
                // different.
                if ((this._WfTypeNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfTypeNameA = value;
                    this.SendPropertyChanged("Wf_Type_Name_A");
                }
            }
        }
        private string _WfTypeNameE;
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
        private int? _WfTypeNum;
        public int? Wf_Type_Num
        {
            get
            {
                // The getter returns Nvl(field, 0), but the setter compares against the raw field,
                // so writing back a read value can raise events when the field holds null.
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
        
        #region INotifyPropertyChanging
        /// <summary>
        /// A single static instance, so handlers receive string.Empty as PropertyName on every
        /// change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfTypes.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // Skipped when nobody has subscribed; the setter has already stored the new value
            // either way.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
