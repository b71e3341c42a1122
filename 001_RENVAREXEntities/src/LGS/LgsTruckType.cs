/*
 * Describes a truck type with a decimal id, two name strings and a number held as text, each
 * behind a property that notifies on change. Setters skip equal values; otherwise they raise
 * PropertyChanging with empty-named shared arguments, store the value, and raise PropertyChanged
 * with the property name. All getters return their fields directly.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.LGS
{
   public class LgsTruckType : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// This is a non-nullable key and defaults to 0 on a new instance.
        /// </summary>
        private decimal _LgsTrukTypeId;

        private string _LgsTrukTypeNameA;

        private string _LgsTrukTypeNameE;

        /// <summary>
        /// This is string-typed, unlike the Nullable&lt;int&gt; numbers in LgsTransferType and
        /// LgsTruckSpecs, so no numeric default applies and null stays null.
        /// </summary>
        private string _LgsTrukTypeNum;

        public decimal Lgs_Truk_Type_Id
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
        
        public string Lgs_Truk_Type_Name_A
        {
            get
            {
                return this._LgsTrukTypeNameA;
            }
            set
            {
                if ((this._LgsTrukTypeNameA != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukTypeNameA = value;
                    this.SendPropertyChanged("Lgs_Truk_Type_Name_A");
                }
            }
        }
        
        public string Lgs_Truk_Type_Name_E
        {
            get
            {
                return this._LgsTrukTypeNameE;
            }
            set
            {
                if ((this._LgsTrukTypeNameE != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukTypeNameE = value;
                    this.SendPropertyChanged("Lgs_Truk_Type_Name_E");
                }
            }
        }
        
        public string Lgs_Truk_Type_Num
        {
            get
            {
                return this._LgsTrukTypeNum;
            }
            set
            {
                // The comparison is textual: "01" and "1" count as different numbers here.
                if ((this._LgsTrukTypeNum != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukTypeNum = value;
                    this.SendPropertyChanged("Lgs_Truk_Type_Num");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The field is not yet written when this is raised, so handlers still see the old
                // value.
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The property name reaches listeners only through this call; the earlier
                // PropertyChanging event carried none.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
 }
