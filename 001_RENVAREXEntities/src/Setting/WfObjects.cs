/*
 * Holds one WfObjects record of three decimal? ids and raises change notifications. A setter acts
 * only when the value differs from the stored field. It raises PropertyChanging with a shared
 * empty-name args object, stores the value, then raises PropertyChanged with the property's name.
 * All three getters return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    public class WfObjects : INotifyPropertyChanged
    {
        private decimal? _WfObjectId;
        public decimal? Wf_Object_Id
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
        private decimal? _WfObjectPkId;
        public decimal? Wf_Object_Pk_Id
        {
            get
            {
                return this._WfObjectPkId;
            }
            set
            {
                // Null against null counts as equal, so clearing an already null id raises
                // nothing.
                if ((this._WfObjectPkId != value))
                {
                    this.SendPropertyChanging();
                    this._WfObjectPkId = value;
                    this.SendPropertyChanged("Wf_Object_Pk_Id");
                }
            }
        }
        /// <summary>
        /// Wfd_Id carries the same name as the property on WfApprovalHistory.
        /// </summary>
        private decimal? _WfdId;
        public decimal? Wfd_Id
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
        
        #region INotifyPropertyChanging
        /// <summary>
        /// This single static args object means every PropertyChanging notification carries
        /// string.Empty as the property name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfObjects.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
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
