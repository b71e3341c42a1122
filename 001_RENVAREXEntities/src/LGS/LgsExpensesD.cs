/*
 * Holds one detail row: a non-nullable own id, two nullable links, an amount as double? and a
 * note. Each setter raises PropertyChanging before and PropertyChanged after writing its field,
 * and raises neither when the value is unchanged. The amount is read through ToolsShare.Nvl with
 * 0d but stored and compared raw.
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
    public class LgsExpensesD:INotifyPropertyChanged
    {
        #region Fields
        
        /// <summary>
        /// Nullable links compare with lifted !=, so null to null raises nothing and null to 0
        /// raises both events.
        /// </summary>
        decimal? _LgsCodExpId;
        
        decimal? _LgsExpId;
        
        /// <summary>
        /// The amount is a double, so decimal-style values such as 0.1 are held only approximately.
        /// </summary>
        double? _LgsExpdAmount;
        decimal _LgsExpdId;
        
        string _LgsExpdNote;
        
        #endregion
        
        #region Properties

        public decimal? Lgs_Cod_Exp_Id { 
        get
        {
            return _LgsCodExpId;
        }
        set
        {
            if(_LgsCodExpId != value)
            {
                SendPropertyChanging();
                _LgsCodExpId = value;
                SendPropertyChanged("Lgs_Cod_Exp_Id");
            }
        }}
        
        public decimal? Lgs_Exp_Id { 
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
        
        public double? Lgs_Expd_Amount { 
        get
        {
            // 0d matches the double type of the field; the setter compares the raw field, not this
            // result, so assigning null to a null field raises nothing.
            return ToolsShare.Nvl(_LgsExpdAmount,0d);
        }
        set
        {
            // For double? the lifted != is true when both sides are NaN, so assigning NaN raises
            // both events every time, even when NaN is already stored.
            if(_LgsExpdAmount != value)
            {
                SendPropertyChanging();
                _LgsExpdAmount = value;
                SendPropertyChanged("Lgs_Expd_Amount");
            }
        }}
        
        public decimal Lgs_Expd_Id { 
        get
        {
            return _LgsExpdId;
        }
        set
        {
            if(_LgsExpdId != value)
            {
                SendPropertyChanging();
                _LgsExpdId = value;
                SendPropertyChanged("Lgs_Expd_Id");
            }
        }}
        
        public string Lgs_Expd_Note { 
        get
        {
            return _LgsExpdNote;
        }
        set
        {
            if(_LgsExpdNote != value)
            {
                SendPropertyChanging();
                _LgsExpdNote = value;
                SendPropertyChanged("Lgs_Expd_Note");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// One static, read-only args object with an empty name is reused for all PropertyChanging
        /// raises, so the changing property is never named.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field write; skipped when nothing is subscribed.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the write with the property's exact name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
