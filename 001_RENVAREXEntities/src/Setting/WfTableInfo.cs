/*
 * Holds one WfTableInfo record of one decimal? id and four strings, and raises change
 * notifications. Each setter compares by value and, only on a difference, raises PropertyChanging
 * with an empty name. It then writes the field and raises PropertyChanged with the property's
 * name. Nothing here validates the strings, and every getter returns its field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    public class WfTableInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Text held as given. Strings compare by content, so an equal copy raises nothing, while
        /// null and empty count as different.
        /// </summary>
        private string _WfTableInfoField;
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
        /// <summary>
        /// Lifted comparison: null to null is silent, and null to any number raises both events.
        /// </summary>
        private decimal? _WfTableInfoId;
        public decimal? Wf_Table_Info_Id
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
        private string _WfTableInfoName;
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
        private string _WfTableInfoTypeNameA;
        /// <summary>
        /// The two type-name properties are independent strings; setting one does not touch the
        /// other.
        /// </summary>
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
        private string _WfTableInfoTypeNameE;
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
        
        #region INotifyPropertyChanging
        /// <summary>
        /// Shared across all instances and properties, so PropertyChanging handlers always see an
        /// empty name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Protected virtual with no parameter, so an override can react before any change but
        /// cannot learn which property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfTableInfo.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A new args object is built for each call, using the exact literal the setter passed;
        /// that literal must match the property name for listeners to react.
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
