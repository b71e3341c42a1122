/*
 * Represents a transfer type as an id, two name strings and an optional integer number, with
 * change notification on each property. All four setters share one sequence: compare, raise
 * PropertyChanging, assign, raise PropertyChanged. The two protected virtual helpers at the end
 * are the only places in this class where either event is raised.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.LGS
{
    public class LgsTransferType : INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// This is non-nullable, so it reads 0 until assigned, and assigning 0 first raises no
        /// events.
        /// </summary>
        private decimal _LgsTrnsId;

        private string _LgsTrnsNameA;

        private string _LgsTrnsNameE;

        /// <summary>
        /// The getter returns this field as is, with no ToolsShare.Nvl call, so an unset number
        /// reads as null.
        /// </summary>
        private System.Nullable<int> _LgsTrnsNum;

        public decimal Lgs_Trns_Id
        {
            get
            {
                return this._LgsTrnsId;
            }
            set
            {
                if ((this._LgsTrnsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrnsId = value;
                    this.SendPropertyChanged("Lgs_Trns_Id");
                }
            }
        }

        public string Lgs_Trns_Name_A
        {
            get
            {
                return this._LgsTrnsNameA;
            }
            set
            {
                // String inequality is by value: an identical name raises nothing, while a
                // different casing counts as a change.
                if ((this._LgsTrnsNameA != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrnsNameA = value;
                    this.SendPropertyChanged("Lgs_Trns_Name_A");
                }
            }
        }
        public string Lgs_Trns_Name_E
        {
            get
            {
                return this._LgsTrnsNameE;
            }
            set
            {
                if ((this._LgsTrnsNameE != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrnsNameE = value;
                    this.SendPropertyChanged("Lgs_Trns_Name_E");
                }
            }
        }
        
        public System.Nullable<int> Lgs_Trns_Num
        {
            get
            {
                return this._LgsTrnsNum;
            }
            set
            {
                // This is a lifted Nullable<int> comparison: 4 to 4 is skipped, and 4 to null
                // notifies.
                if ((this._LgsTrnsNum != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrnsNum = value;
                    this.SendPropertyChanged("Lgs_Trns_Num");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // This passes the static emptychanging instance, so no arguments object is
                // allocated per change, but the event never names the property.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Fresh arguments are created here that carry the name supplied by the setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
 }
