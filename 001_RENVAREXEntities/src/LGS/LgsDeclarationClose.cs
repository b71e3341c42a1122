/*
 * Holds one record of a non-nullable id, two name strings and a nullable number. Each setter
 * compares the new value with its field and, only on a difference, raises PropertyChanging, writes
 * the field, then raises PropertyChanged with the property name.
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
    public class LgsDeclarationClose:INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Non-nullable: defaults to 0 and cannot be cleared to null.
        /// </summary>
        decimal _LgsDecClsId;
        
        string _LgsDecClsNameA;
        
        string _LgsDecClsNameE;
        int? _LgsDecClsNum;
        
        #endregion
        
        #region Properties

        public decimal Lgs_Dec_Cls_Id { 
        get
        {
            return _LgsDecClsId;
        }
        set
        {
            if(_LgsDecClsId != value)
            {
                SendPropertyChanging();
                _LgsDecClsId = value;
                SendPropertyChanged("Lgs_Dec_Cls_Id");
            }
        }}
        
        public string Lgs_Dec_Cls_Name_A { 
        get
        {
            return _LgsDecClsNameA;
        }
        set
        {
            if(_LgsDecClsNameA != value)
            {
                SendPropertyChanging();
                _LgsDecClsNameA = value;
                SendPropertyChanged("Lgs_Dec_Cls_Name_A");
            }
        }}
        
        public string Lgs_Dec_Cls_Name_E { 
        get
        {
            return _LgsDecClsNameE;
        }
        set
        {
            if(_LgsDecClsNameE != value)
            {
                SendPropertyChanging();
                _LgsDecClsNameE = value;
                SendPropertyChanged("Lgs_Dec_Cls_Name_E");
            }
        }}
        
        public int? Lgs_Dec_Cls_Num { 
        get
        {
            // Unlike the number getters in the sibling classes, this one returns the raw field, so
            // a null stored here reaches callers as null.
            return _LgsDecClsNum;
        }
        set
        {
            // Lifted comparison: null to null raises nothing, null to 0 raises both events.
            if(_LgsDecClsNum != value)
            {
                SendPropertyChanging();
                _LgsDecClsNum = value;
                SendPropertyChanged("Lgs_Dec_Cls_Num");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// Shared empty-name args, so PropertyChanging never names the property that is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field write; skipped when there are no subscribers.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the write with the exact property name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
