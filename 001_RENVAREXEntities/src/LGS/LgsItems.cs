/*
 * Holds one record: a creation date as text, a non-nullable id, two name strings and a nullable
 * number read through ToolsShare.Nvl with 0. Each setter compares the new value with its raw field
 * and, only on a difference, raises PropertyChanging, writes the field and raises PropertyChanged.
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
    public class LgsItems:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The date is stored and compared as a string and never parsed, so any text is accepted.
        /// </summary>
        string _CreationDate;
        /// <summary>
        /// Non-nullable: starts at 0 and cannot be cleared to null.
        /// </summary>
        decimal _LgsItmId;
        
        string _LgsItmNameA;
        
        string _LgsItmNameE;
        int? _LgsItmNum;
        
        #endregion
        
        #region Properties
        public string Creation_Date { 
        get
        {
            return _CreationDate;
        }
        set
        {
            if(_CreationDate != value)
            {
                SendPropertyChanging();
                _CreationDate = value;
                SendPropertyChanged("Creation_Date");
            }
        }}
        
        public decimal Lgs_Itm_Id { 
        get
        {
            return _LgsItmId;
        }
        set
        {
            if(_LgsItmId != value)
            {
                SendPropertyChanging();
                _LgsItmId = value;
                SendPropertyChanged("Lgs_Itm_Id");
            }
        }}
        
        public string Lgs_Itm_Name_A { 
        get
        {
            return _LgsItmNameA;
        }
        set
        {
            if(_LgsItmNameA != value)
            {
                SendPropertyChanging();
                _LgsItmNameA = value;
                SendPropertyChanged("Lgs_Itm_Name_A");
            }
        }}
        
        public string Lgs_Itm_Name_E { 
        get
        {
            return _LgsItmNameE;
        }
        set
        {
            if(_LgsItmNameE != value)
            {
                SendPropertyChanging();
                _LgsItmNameE = value;
                SendPropertyChanged("Lgs_Itm_Name_E");
            }
        }}
        
        public int? Lgs_Itm_Num { 
        get
        {
            // Read through Nvl with 0 while the setter compares the raw field, so assigning null
            // to a null field raises nothing, while assigning 0 raises both events.
            return ToolsShare.Nvl(_LgsItmNum,0);
        }
        set
        {
            if(_LgsItmNum != value)
            {
                SendPropertyChanging();
                _LgsItmNum = value;
                SendPropertyChanged("Lgs_Itm_Num");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// Shared empty-name args: PropertyChanging handlers cannot tell which property is
        /// changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Called before the write so handlers read the old value.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Called after the write, carrying the property's name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
