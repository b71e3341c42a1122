/*
 * Holds one truck record with dimensions and weight as nullable doubles, a number kept as a
 * string, several nullable decimal values and a non-nullable decimal key. Two of the nullable
 * decimals share names with keys in LgsTruckType and LgsTruckSpecs. Every property setter ignores
 * equal values; otherwise it raises PropertyChanging, stores the value and raises PropertyChanged
 * with the property's name. The height, length, weight and width getters route their field through
 * ToolsShare.Nvl with 0d, while all setters store exactly what they receive.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.LGS
{
    public class LgsTruck : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// This is nullable, so a truck can exist without a value here. The getter returns null in
        /// that case.
        /// </summary>
        private System.Nullable<decimal> _AccId;

        private System.Nullable<decimal> _ClnId;

        private string _LgsTrukConsolidator;

        private System.Nullable<double> _LgsTrukHeight;

        /// <summary>
        /// The record key is a plain decimal and reads 0 until set.
        /// </summary>
        private decimal _LgsTrukId;

        private System.Nullable<double> _LgsTrukLength;

        private string _LgsTrukNote;

        /// <summary>
        /// The number is kept as a string, so comparison is textual: "007" and "7" count as
        /// different values and switching between them raises events.
        /// </summary>
        private string _LgsTrukNum;

        /// <summary>
        /// This shares its name with the non-nullable key Lgs_Truk_Type_Id in LgsTruckType, but
        /// here it is nullable, so a truck may hold no value.
        /// </summary>
        private System.Nullable<decimal> _LgsTrukTypeId;

        private System.Nullable<double> _LgsTrukWeight;

        private System.Nullable<double> _LgsTrukWidth;

        /// <summary>
        /// This shares its name with the plain-decimal key in LgsTruckSpecs, but here it is
        /// nullable and returned without any default.
        /// </summary>
        private System.Nullable<decimal> _LgsTrckSpsId;

        private System.Nullable<decimal> _LgsOwnerId;

        public System.Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // This uses a lifted decimal comparison, so clearing a set value to null raises
                // both events.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Cln_Id
        {
            get
            {
                return this._ClnId;
            }
            set
            {
                if ((this._ClnId != value))
                {
                    this.SendPropertyChanging();
                    this._ClnId = value;
                    this.SendPropertyChanged("Cln_Id");
                }
            }
        }
        
        public string Lgs_Truk_Consolidator
        {
            get
            {
                return this._LgsTrukConsolidator;
            }
            set
            {
                // The comparison is textual, with null distinct from an empty string.
                if ((this._LgsTrukConsolidator != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukConsolidator = value;
                    this.SendPropertyChanged("Lgs_Truk_Consolidator");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Truk_Height
        {
            get
            {
                // Height, length, weight and width all read through ToolsShare.Nvl with 0d. Their
                // setters store the raw argument, so a stored null is not replaced by the default.
                return ToolsShare.Nvl( this._LgsTrukHeight,0d);
            }
            set
            {
                // The check reads the raw field rather than the getter, so storing null a second
                // time raises nothing.
                if ((this._LgsTrukHeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukHeight = value;
                    this.SendPropertyChanged("Lgs_Truk_Height");
                }
            }
        }
        
        public decimal Lgs_Truk_Id
        {
            get
            {
                return this._LgsTrukId;
            }
            set
            {
                // Example: on a new truck the key is 0. Setting it to 12 raises PropertyChanging,
                // stores 12 and raises PropertyChanged("Lgs_Truk_Id"). Setting 0 before anything
                // else raises nothing.
                if ((this._LgsTrukId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukId = value;
                    this.SendPropertyChanged("Lgs_Truk_Id");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Truk_Length
        {
            get
            {
                return ToolsShare.Nvl( this._LgsTrukLength,0d);
            }
            set
            {
                if ((this._LgsTrukLength != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukLength = value;
                    this.SendPropertyChanged("Lgs_Truk_Length");
                }
            }
        }
        
        public string Lgs_Truk_Note
        {
            get
            {
                return this._LgsTrukNote;
            }
            set
            {
                if ((this._LgsTrukNote != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukNote = value;
                    this.SendPropertyChanged("Lgs_Truk_Note");
                }
            }
        }
        
        public string Lgs_Truk_Num
        {
            get
            {
                return this._LgsTrukNum;
            }
            set
            {
                // Assigning the same text again is skipped, so listeners see one notification per
                // distinct value.
                if ((this._LgsTrukNum != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukNum = value;
                    this.SendPropertyChanged("Lgs_Truk_Num");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Truk_Type_Id
        {
            get
            {
                return this._LgsTrukTypeId;
            }
            set
            {
                if ((this._LgsTrukTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukTypeId = value;
                    this.SendPropertyChanged("Lgs_Truk_Type_Id");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Truk_Weight
        {
            get
            {
                // The getter goes through ToolsShare.Nvl with 0d, the same as the other measures.
                return ToolsShare.Nvl(this._LgsTrukWeight, 0d);
            }
            set
            {
                if ((this._LgsTrukWeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukWeight = value;
                    this.SendPropertyChanged("Lgs_Truk_Weight");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Truk_Width
        {
            get
            {
                return ToolsShare.Nvl(this._LgsTrukWidth, 0d);
            }
            set
            {
                if ((this._LgsTrukWidth != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukWidth = value;
                    this.SendPropertyChanged("Lgs_Truk_Width");
                }
            }
        }

        public System.Nullable<decimal> Lgs_Owner_Id
        {
            get
            {
                return this._LgsOwnerId;
            }
            set
            {
                // The property order here does not follow the field order; each setter touches
                // only its own field and name.
                if ((this._LgsOwnerId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerId = value;
                    this.SendPropertyChanged("Lgs_Owner_Id");
                }
            }
        }
        
        public System.Nullable<decimal> Lgs_Trck_Sps_Id
        {
            get
            {
                return this._LgsTrckSpsId;
            }
            set
            {
                // This notifies under "Lgs_Trck_Sps_Id", matching the property name exactly.
                if ((this._LgsTrckSpsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsId = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Id");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is called from every setter just before the field is overwritten, so handlers can
        /// still read the previous value through the getters.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // This reuses the static args with an empty name for every property of every truck
                // instance.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The name comes from each setter's literal; listeners that filter by name react
                // only when it matches a property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
         }
 }
