/*
 * Holds one record of a non-nullable id, two name strings and a nullable number, raising
 * PropertyChanging before and PropertyChanged after any setter that actually changes its field.
 * The number is read through ToolsShare.Nvl with 0 but stored and compared raw.
 */
using System;
using System.ComponentModel;
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.LGS
{
    public class LgsContainerSpecs:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Starts at 0 on a new instance and cannot hold null.
        /// </summary>
        decimal _LgsCntSpsId;
        
        string _LgsCntSpsNameA;
        
        string _LgsCntSpsNameE;
        int? _LgsCntSpsNum;
        
        #endregion
        
        #region Properties

        public decimal Lgs_Cnt_Sps_Id { 
        get
        {
            return _LgsCntSpsId;
        }
        set
        {
            if(_LgsCntSpsId != value)
            {
                SendPropertyChanging();
                _LgsCntSpsId = value;
                SendPropertyChanged("Lgs_Cnt_Sps_Id");
            }
        }}
        
        public string Lgs_Cnt_Sps_Name_A { 
        get
        {
            return _LgsCntSpsNameA;
        }
        set
        {
            if(_LgsCntSpsNameA != value)
            {
                SendPropertyChanging();
                _LgsCntSpsNameA = value;
                SendPropertyChanged("Lgs_Cnt_Sps_Name_A");
            }
        }}
        
        public string Lgs_Cnt_Sps_Name_E { 
        get
        {
            return _LgsCntSpsNameE;
        }
        set
        {
            if(_LgsCntSpsNameE != value)
            {
                SendPropertyChanging();
                _LgsCntSpsNameE = value;
                SendPropertyChanged("Lgs_Cnt_Sps_Name_E");
            }
        }}
        
        public int? Lgs_Cnt_Sps_Num { 
        get
        {
            // The setter compares against the raw field, not this Nvl result, so assigning null to
            // a null field raises nothing, while assigning 0 to it raises both events.
            return ToolsShare.Nvl(_LgsCntSpsNum,0);
        }
        set
        {
            if(_LgsCntSpsNum != value)
            {
                SendPropertyChanging();
                _LgsCntSpsNum = value;
                SendPropertyChanged("Lgs_Cnt_Sps_Num");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// One static, read-only args object with an empty name serves every PropertyChanging
        /// raise, so handlers cannot tell which property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Invoked before the setter writes, so handlers read the old value.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Invoked after the write, carrying the property's name for bindings.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
