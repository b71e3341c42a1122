/*
 * Holds one record with a non-nullable id, nullable links and the date and number kept as text.
 * Each setter compares the new value with its field and, only on a difference, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. Getters
 * return raw fields with no fallback, so unset nullable links read as null.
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
    public class LgsExpenses:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The nullable decimal links use lifted !=: null to null raises nothing, null to 0 raises
        /// both events, and 2.0 to 2.00 raises nothing because decimal equality ignores scale.
        /// </summary>
        decimal? _ClnId;
        /// <summary>
        /// Non-nullable: a new instance starts at 0 and cannot be cleared to null.
        /// </summary>
        decimal _LgsExpId;
        
        decimal? _YearId;
        /// <summary>
        /// Date and number are stored as text and compared as strings, so formatting differences
        /// count as changes.
        /// </summary>
        string _LgsExpDate;
        string _LgsExpNum;
        
        decimal? _LgsRefdTrukId;
        decimal? _LgsRefId;
        
        /// <summary>
        /// Another nullable link with the same comparison rules as the other ids.
        /// </summary>
        decimal? _VchrTypeId;
        
        #endregion
        
        #region Properties
        public decimal? Cln_Id { 
        get
        {
            return _ClnId;
        }
        set
        {
            if(_ClnId != value)
            {
                SendPropertyChanging();
                _ClnId = value;
                SendPropertyChanged("Cln_Id");
            }
        }}
        
        public decimal Lgs_Exp_Id { 
        get
        {
            return _LgsExpId;
        }
        set
        {
            if(_LgsExpId != value)
            {
                SendPropertyChanging();
                _LgsExpId = value;
                SendPropertyChanged("Lgs_Exp_Id");
            }
        }}
        
        public decimal? Year_Id { 
        get
        {
            return _YearId;
        }
        set
        {
            if(_YearId != value)
            {
                SendPropertyChanging();
                _YearId = value;
                SendPropertyChanged("Year_Id");
            }
        }}
        
        public string Lgs_Exp_Date { 
        get
        {
            return _LgsExpDate;
        }
        set
        {
            if(_LgsExpDate != value)
            {
                SendPropertyChanging();
                _LgsExpDate = value;
                SendPropertyChanged("Lgs_Exp_Date");
            }
        }}
        
        public string Lgs_Exp_Num { 
        get
        {
            return _LgsExpNum;
        }
        set
        {
            if(_LgsExpNum != value)
            {
                SendPropertyChanging();
                _LgsExpNum = value;
                SendPropertyChanged("Lgs_Exp_Num");
            }
        }}
        
        public decimal? Lgs_Refd_Truk_Id { 
        get
        {
            return _LgsRefdTrukId;
        }
        set
        {
            if(_LgsRefdTrukId != value)
            {
                SendPropertyChanging();
                _LgsRefdTrukId = value;
                SendPropertyChanged("Lgs_Refd_Truk_Id");
            }
        }}
        
        public decimal? Lgs_Ref_Id { 
        get
        {
            return _LgsRefId;
        }
        set
        {
            if(_LgsRefId != value)
            {
                SendPropertyChanging();
                _LgsRefId = value;
                SendPropertyChanged("Lgs_Ref_Id");
            }
        }}
        
        public decimal? Vchr_Type_Id { 
        get
        {
            return _VchrTypeId;
        }
        set
        {
            if(_VchrTypeId != value)
            {
                SendPropertyChanging();
                _VchrTypeId = value;
                SendPropertyChanged("Vchr_Type_Id");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// Shared static args with an empty name, so PropertyChanging handlers cannot tell which
        /// property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field write so handlers read the old value; does nothing without
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write; a fresh args object carries the property name.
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
