/*
 * Holds one WfMains record of id, two names and a number, and raises change notifications when a
 * setter receives a different value. Each setter raises PropertyChanging with an empty name,
 * writes the field, then raises PropertyChanged with the property's name. Wf_Main_Num reads
 * through ToolsShare.Nvl with 0, while the other getters return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    public class WfMains : INotifyPropertyChanged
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
                // Lifted comparison: null to null raises nothing, while null to 0 raises both
                // events.
                if ((this._WfMainId != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainId = value;
                    this.SendPropertyChanged("Wf_Main_Id");
                }
            }
        }
        private string _WfMainNameA;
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
        private string _WfMainNameE;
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
        private int? _WfMainNum;
        public int? Wf_Main_Num
        {
            get
            {
                // The setter compares against the raw field, not this Nvl result, so a
                // read-then-write of the same visible value can still raise events when the stored
                // value is null.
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
        
        #region INotifyPropertyChanging
        /// <summary>
        /// One static args object serves all instances, so PropertyChanging handlers always see an
        /// empty property name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfMains.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A new args object is created per call, carrying the name the setter passed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
