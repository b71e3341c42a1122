/*
 * Holds one WfMainsD record with two ids, a number and Wf_Main_Id, which is also a property name
 * on WfMains, and raises change notifications. A setter acts only when the new value differs from
 * the stored field. It then raises PropertyChanging with an empty name, stores the value, and
 * raises PropertyChanged with the property's name. Wf_Main_D_Num reads through ToolsShare.Nvl with
 * 0.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    public class WfMainsD : INotifyPropertyChanged
    {
        private decimal? _WfId;
        public decimal? Wf_Id
        {
            get
            {
                return this._WfId;
            }
            set
            {
                // Lifted decimal? comparison: null to null is silent, and 1.0 over a stored 1 is
                // also silent because decimal equality ignores scale.
                if ((this._WfId != value))
                {
                    this.SendPropertyChanging();
                    this._WfId = value;
                    this.SendPropertyChanged("Wf_Id");
                }
            }
        }
        private decimal? _WfMainDId;
        public decimal? Wf_Main_D_Id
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
        private int? _WfMainDNum;
        public int? Wf_Main_D_Num
        {
            get
            {
                // The getter applies Nvl, while the setter checks the raw field; this gap matters
                // when the stored value is null.
                return ToolsShare.Nvl(this._WfMainDNum, 0);
            }
            set
            {
                if ((this._WfMainDNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainDNum = value;
                    this.SendPropertyChanged("Wf_Main_D_Num");
                }
            }
        }
        private decimal? _WfMainId;
        public decimal? Wf_Main_Id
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
        
        #region INotifyPropertyChanging
        /// <summary>
        /// Shared by all instances, so handlers get an empty PropertyName and cannot tell which
        /// property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfMainsD.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            // With no subscribers the call does nothing; the field was already written by the
            // setter.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
