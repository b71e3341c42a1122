/*
 * Holds one record with a non-nullable id, two nullable links, two name strings and several
 * numbers and a date kept as text. Each setter raises PropertyChanging before and PropertyChanged
 * after writing its field, and raises neither when the new value equals the stored one. Every
 * getter returns its raw field; none of these values is parsed or checked, so any string,
 * including null or empty, is accepted.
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
    public class LgsDrivers:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Both nullable links compare with lifted !=, so null to null raises nothing while null to
        /// any number raises both events.
        /// </summary>
        decimal? _ComIdLicense;
        
        decimal? _CountryId;
        
        /// <summary>
        /// The date is kept as a string and compared as text, so two spellings of the same day
        /// count as different values and raise events.
        /// </summary>
        string _LgsDrvExpiryIcnDate;
        /// <summary>
        /// Non-nullable: a new instance starts at 0 and cannot be cleared to null.
        /// </summary>
        decimal _LgsDrvId;
        
        /// <summary>
        /// Numbers kept as text keep leading zeros and spaces, which count when comparing for a
        /// change.
        /// </summary>
        string _LgsDrvLicenseNum;
        
        string _LgsDrvNameA;
        
        string _LgsDrvNameE;
        
        string _LgsDrvNtNum;
        
        string _LgsDrvNum;
        
        #endregion
        
        #region Properties

        public decimal? Com_Id_License { 
        get
        {
            return _ComIdLicense;
        }
        set
        {
            if(_ComIdLicense != value)
            {
                SendPropertyChanging();
                _ComIdLicense = value;
                SendPropertyChanged("Com_Id_License");
            }
        }}
        
        public decimal? Country_Id { 
        get
        {
            return _CountryId;
        }
        set
        {
            if(_CountryId != value)
            {
                SendPropertyChanging();
                _CountryId = value;
                SendPropertyChanged("Country_Id");
            }
        }}
        
        public string Lgs_Drv_Expiry_Icn_Date { 
        get
        {
            return _LgsDrvExpiryIcnDate;
        }
        set
        {
            // Textual comparison: the events fire for any change in characters, even when the
            // meaning is the same.
            if(_LgsDrvExpiryIcnDate != value)
            {
                SendPropertyChanging();
                _LgsDrvExpiryIcnDate = value;
                SendPropertyChanged("Lgs_Drv_Expiry_Icn_Date");
            }
        }}
        
        public decimal Lgs_Drv_Id { 
        get
        {
            return _LgsDrvId;
        }
        set
        {
            if(_LgsDrvId != value)
            {
                SendPropertyChanging();
                _LgsDrvId = value;
                SendPropertyChanged("Lgs_Drv_Id");
            }
        }}
        
        public string Lgs_Drv_License_Num { 
        get
        {
            return _LgsDrvLicenseNum;
        }
        set
        {
            if(_LgsDrvLicenseNum != value)
            {
                SendPropertyChanging();
                _LgsDrvLicenseNum = value;
                SendPropertyChanged("Lgs_Drv_License_Num");
            }
        }}
        
        public string Lgs_Drv_Name_A { 
        get
        {
            return _LgsDrvNameA;
        }
        set
        {
            if(_LgsDrvNameA != value)
            {
                SendPropertyChanging();
                _LgsDrvNameA = value;
                SendPropertyChanged("Lgs_Drv_Name_A");
            }
        }}
        
        public string Lgs_Drv_Name_E { 
        get
        {
            return _LgsDrvNameE;
        }
        set
        {
            if(_LgsDrvNameE != value)
            {
                SendPropertyChanging();
                _LgsDrvNameE = value;
                SendPropertyChanged("Lgs_Drv_Name_E");
            }
        }}
        
        public string Lgs_Drv_Nt_Num { 
        get
        {
            return _LgsDrvNtNum;
        }
        set
        {
            if(_LgsDrvNtNum != value)
            {
                SendPropertyChanging();
                _LgsDrvNtNum = value;
                SendPropertyChanged("Lgs_Drv_Nt_Num");
            }
        }}
        
        public string Lgs_Drv_Num { 
        get
        {
            return _LgsDrvNum;
        }
        set
        {
            if(_LgsDrvNum != value)
            {
                SendPropertyChanging();
                _LgsDrvNum = value;
                SendPropertyChanged("Lgs_Drv_Num");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// One static, read-only args object with an empty name serves every PropertyChanging raise
        /// on every instance, so handlers cannot tell which property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field write so handlers still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the write; the name string must match the property for bindings to refresh.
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
