/*
 * Holds one additional-item record as a set of mostly nullable values. Each value is exposed
 * through a property whose setter raises change notifications only when the new value differs from
 * the stored one. Every setter follows the same order: raise PropertyChanging, assign the backing
 * field, then raise PropertyChanged with the property's own name. Handlers of the first event
 * therefore still read the old value, and handlers of the second read the new one. The price and
 * quantity getters pass their field through ToolsShare.Nvl with 0d, while the other getters return
 * the field as stored.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.INV
{
     public class InvAdditionalItems : INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one instance is shared by every object and every property of this class. Its
        /// property name is String.Empty, so a PropertyChanging subscriber cannot tell from the
        /// arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private string _AddItmAdjective;

        private System.Nullable<decimal> _AddItmId;

        private System.Nullable<double> _AddItmPrice;

        private System.Nullable<double> _AddItmQuantity;

        private System.Nullable<decimal> _ComIdAdditionalType;

        private System.Nullable<decimal> _ItmId;

        private System.Nullable<decimal> _ItmMainId;

        private System.Nullable<decimal> _UnitId;

        private string _AddItmAdjectiveE;

        public string Add_Itm_Adjective
        {
            get
            {
                return this._AddItmAdjective;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string from
                // another source raises no events. Null and String.Empty count as different, so
                // switching between them raises both events.
                if ((this._AddItmAdjective != value))
                {
                    this.SendPropertyChanging();
                    this._AddItmAdjective = value;
                    this.SendPropertyChanged("Add_Itm_Adjective");
                }
            }
        }
        
        public System.Nullable<decimal> Add_Itm_Id
        {
            get
            {
                return this._AddItmId;
            }
            set
            {
                // This is a lifted comparison on Nullable<decimal>: null against null is equal and
                // raises nothing, while null against 0 is a change. Example: a fresh instance
                // holds null, so setting 3 raises PropertyChanging, stores 3 and raises
                // PropertyChanged("Add_Itm_Id"). Setting 3 again does nothing.
                if ((this._AddItmId != value))
                {
                    this.SendPropertyChanging();
                    this._AddItmId = value;
                    this.SendPropertyChanged("Add_Itm_Id");
                }
            }
        }
        
        public System.Nullable<double> Add_Itm_Price
        {
            get
            {
                // The getter's result passes through ToolsShare.Nvl with 0d, but the setter below
                // tests and stores the raw field. What is read back and what the change test sees
                // are therefore not the same expression.
                return ToolsShare.Nvl(this._AddItmPrice, 0d);
            }
            set
            {
                // For Nullable<double>, NaN != NaN is true, so assigning NaN repeatedly raises
                // both events on every assignment.
                if ((this._AddItmPrice != value))
                {
                    this.SendPropertyChanging();
                    this._AddItmPrice = value;
                    this.SendPropertyChanged("Add_Itm_Price");
                }
            }
        }
        
        public System.Nullable<double> Add_Itm_Quantity
        {
            get
            {
                // This uses the same ToolsShare.Nvl read as the price; the setter stores the
                // incoming value unchanged, including null.
                return ToolsShare.Nvl(this._AddItmQuantity, 0d);
            }
            set
            {
                if ((this._AddItmQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._AddItmQuantity = value;
                    this.SendPropertyChanged("Add_Itm_Quantity");
                }
            }
        }
        
        public System.Nullable<decimal> Com_Id_Additional_Type
        {
            get
            {
                return this._ComIdAdditionalType;
            }
            set
            {
                if ((this._ComIdAdditionalType != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdAdditionalType = value;
                    this.SendPropertyChanged("Com_Id_Additional_Type");
                }
            }
        }
        
        public System.Nullable<decimal> Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Itm_Main_Id
        {
            get
            {
                return this._ItmMainId;
            }
            set
            {
                if ((this._ItmMainId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmMainId = value;
                    this.SendPropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }
        
        public string Add_Itm_Adjective_E
        {
            get
            {
                return this._AddItmAdjectiveE;
            }
            set
            {
                if ((this._AddItmAdjectiveE != value))
                {
                    this.SendPropertyChanging();
                    this._AddItmAdjectiveE = value;
                    // The literal passed here is the only link between the event and this
                    // property. Listeners that filter on PropertyName must see exactly
                    // "Add_Itm_Adjective_E" to react.
                    this.SendPropertyChanged("Add_Itm_Adjective_E");
                }
            }
        }


        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is virtual, so a subclass can replace or extend the notification step. Every setter
        /// calls it before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Nothing happens when no handler is attached, so setters behave the same with or
            // without subscribers apart from the events.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is built on every call, unlike the single shared
                // empty-named args used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
     }
 }
