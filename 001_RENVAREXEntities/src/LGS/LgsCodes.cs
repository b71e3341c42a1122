/*
 * Holds one record of nullable ids, two name strings, two report name strings and two integer
 * flags, and reports edits through property-change events. Every setter follows one path: it
 * compares the new value with the backing field, and only when they differ does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property's own name. The
 * serial and visible values are read through ToolsShare.Nvl with 0, so their getters can return
 * something other than the raw field. No state is shared between instances except the one
 * changing-args object.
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
    public class LgsCodes:INotifyPropertyChanged
    {
        #region Fields
        decimal? _AccId;
        
        decimal? _AccIdEx;
        
        decimal? _LgsCodId;
        string _LgsCodNameA;
        
        string _LgsCodNameE;
        int? _LgsCodSerial;
        int? _LgsCodVisible;
        
        decimal? _LgsLdUnldId;
        
        string _LgsRepName;
        
        string _LgsRepNameEx;
        
        decimal? _LgsSrvId;
        
        #endregion
        
        #region Properties

        public decimal? Acc_Id { 
        get
        {
            return _AccId;
        }
        set
        {
            // The lifted != on decimal? treats two nulls as equal and null versus 0 as different,
            // so clearing an id that is already null raises nothing, while going from null to 0
            // raises both events. Decimal equality ignores scale, so changing 1.0 to 1.00 raises
            // nothing.
            if(_AccId != value)
            {
                SendPropertyChanging();
                _AccId = value;
                SendPropertyChanged("Acc_Id");
            }
        }}
        
        public decimal? Acc_Id_Ex { 
        get
        {
            return _AccIdEx;
        }
        set
        {
            if(_AccIdEx != value)
            {
                SendPropertyChanging();
                _AccIdEx = value;
                SendPropertyChanged("Acc_Id_Ex");
            }
        }}
        
        public decimal? Lgs_Cod_Id { 
        get
        {
            return _LgsCodId;
        }
        set
        {
            if(_LgsCodId != value)
            {
                SendPropertyChanging();
                _LgsCodId = value;
                SendPropertyChanged("Lgs_Cod_Id");
            }
        }}
        
        public string Lgs_Cod_Name_A { 
        get
        {
            return _LgsCodNameA;
        }
        set
        {
            // String != compares contents, so assigning an equal string from another instance
            // raises no events, while null and an empty string count as different values.
            if(_LgsCodNameA != value)
            {
                SendPropertyChanging();
                _LgsCodNameA = value;
                SendPropertyChanged("Lgs_Cod_Name_A");
            }
        }}
        
        public string Lgs_Cod_Name_E { 
        get
        {
            return _LgsCodNameE;
        }
        set
        {
            if(_LgsCodNameE != value)
            {
                SendPropertyChanging();
                _LgsCodNameE = value;
                SendPropertyChanged("Lgs_Cod_Name_E");
            }
        }}
        
        public int? Lgs_Cod_Serial { 
        get
        {
            // The getter hands the raw field to ToolsShare.Nvl with 0, but the setter compares
            // against the raw field, not that result: with the field null, assigning null raises
            // no events, while assigning 0 raises both, whatever Nvl returned for null.
            return ToolsShare.Nvl(_LgsCodSerial,0);
        }
        set
        {
            if(_LgsCodSerial != value)
            {
                SendPropertyChanging();
                _LgsCodSerial = value;
                SendPropertyChanged("Lgs_Cod_Serial");
            }
        }}
        
        public int? Lgs_Cod_Visible { 
        get
        {
            // Same pattern as Lgs_Cod_Serial: read through Nvl with 0, compared and stored raw.
            return ToolsShare.Nvl(_LgsCodVisible,0);
        }
        set
        {
            if(_LgsCodVisible != value)
            {
                SendPropertyChanging();
                _LgsCodVisible = value;
                SendPropertyChanged("Lgs_Cod_Visible");
            }
        }}
        
        public decimal? Lgs_Ld_Unld_Id { 
        get
        {
            return _LgsLdUnldId;
        }
        set
        {
            if(_LgsLdUnldId != value)
            {
                SendPropertyChanging();
                _LgsLdUnldId = value;
                SendPropertyChanged("Lgs_Ld_Unld_Id");
            }
        }}
        
        public string Lgs_Rep_Name { 
        get
        {
            return _LgsRepName;
        }
        set
        {
            if(_LgsRepName != value)
            {
                SendPropertyChanging();
                _LgsRepName = value;
                SendPropertyChanged("Lgs_Rep_Name");
            }
        }}
        
        public string Lgs_Rep_Name_Ex { 
        get
        {
            return _LgsRepNameEx;
        }
        set
        {
            if(_LgsRepNameEx != value)
            {
                SendPropertyChanging();
                _LgsRepNameEx = value;
                SendPropertyChanged("Lgs_Rep_Name_Ex");
            }
        }}
        
        public decimal? Lgs_Srv_Id { 
        get
        {
            return _LgsSrvId;
        }
        set
        {
            if(_LgsSrvId != value)
            {
                SendPropertyChanging();
                _LgsSrvId = value;
                SendPropertyChanged("Lgs_Srv_Id");
            }
        }}
        #endregion
        #region Methods
        #endregion
        /// <summary>
        /// PropertyChangingEventArgs is read-only, so one static instance with an empty property
        /// name is reused for every raise on every object; PropertyChanging handlers therefore
        /// cannot tell which property is about to change, and only PropertyChanged carries the
        /// name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by each setter before the field is written, so a handler still reads the old
        /// value; does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the field is written, with the literal property name; that string must
        /// match the public property for name-based bindings to refresh, and a new args object is
        /// built per raise.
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
