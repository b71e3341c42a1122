/*
 * Holds one record made of a non-nullable id, two name strings and a number kept as text. Each
 * setter raises PropertyChanging before and PropertyChanged after writing its field, and raises
 * neither when the new value equals the stored one.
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
    public class LgsConsolidator:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Non-nullable, so a new instance starts at 0 and can never be cleared to null; 0 is
        /// indistinguishable from an id that was never set.
        /// </summary>
        decimal _LgsCnsdrId;
        
        string _LgsCnsdrNameA;
        
        string _LgsCnsdrNameE;
        string _LgsCnsdrNum;
        
        #endregion
        
        #region Properties

        public decimal Lgs_Cnsdr_Id { 
        get
        {
            return _LgsCnsdrId;
        }
        set
        {
            if(_LgsCnsdrId != value)
            {
                SendPropertyChanging();
                _LgsCnsdrId = value;
                SendPropertyChanged("Lgs_Cnsdr_Id");
            }
        }}
        
        public string Lgs_Cnsdr_Name_A { 
        get
        {
            return _LgsCnsdrNameA;
        }
        set
        {
            if(_LgsCnsdrNameA != value)
            {
                SendPropertyChanging();
                _LgsCnsdrNameA = value;
                SendPropertyChanged("Lgs_Cnsdr_Name_A");
            }
        }}
        
        public string Lgs_Cnsdr_Name_E { 
        get
        {
            return _LgsCnsdrNameE;
        }
        set
        {
            if(_LgsCnsdrNameE != value)
            {
                SendPropertyChanging();
                _LgsCnsdrNameE = value;
                SendPropertyChanged("Lgs_Cnsdr_Name_E");
            }
        }}
        
        public string Lgs_Cnsdr_Num { 
        get
        {
            return _LgsCnsdrNum;
        }
        set
        {
            // The number is text, so leading zeros and spaces are kept: going from "7" to "07"
            // counts as a change and raises both events.
            if(_LgsCnsdrNum != value)
            {
                SendPropertyChanging();
                _LgsCnsdrNum = value;
                SendPropertyChanged("Lgs_Cnsdr_Num");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// Shared empty-name args: PropertyChanging handlers learn only that something on this
        /// object is changing, not which property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field write so handlers see the old value; skipped when nothing is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write with the property's exact name string.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
