/*
 * Holds one approval type row, pairing an Id with a Vchr_Type_Id, its _A and _E name strings and
 * an Application_Name. It raises change events through the same sequence as GenApprovedSetting:
 * compare, PropertyChanging, store, PropertyChanged. Main_Flag reads through ToolsShare.Nvl with
 * 0, and the other getters return their fields unchanged.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovedTypes : INotifyPropertyChanged
    {

        private string _ApplicationName;
        private decimal _Id;
        /// <summary>
        /// _MainFlag is int?, and the setter stores null as given; only reads go through Nvl.
        /// </summary>
        private int? _MainFlag;
        private decimal? _VchrTypeId;
        private string _VchrTypeNameA;
        private string _VchrTypeNameE;





        public string Application_Name
        {
            get { return this._ApplicationName; }
            set
            {
                if (_ApplicationName != value)
                {
                    SendPropertyChanging();
                    this._ApplicationName = value;
                    SendPropertyChanged("Application_Name");
                }
            }
        }

        public decimal Id
        {
            get { return this._Id; }
            set
            {
                // Decimal != compares by value, so assigning the same Id again, even written as
                // 1.00m instead of 1m, raises no events.
                if (_Id != value)
                {
                    SendPropertyChanging();
                    this._Id = value;
                    SendPropertyChanged("Id");
                }
            }
        }

        public int? Main_Flag
        {
            get { return ToolsShare.Nvl(this._MainFlag, 0); }
            set
            {
                if (_MainFlag != value)
                {
                    SendPropertyChanging();
                    this._MainFlag = value;
                    SendPropertyChanged("Main_Flag");
                }
            }
        }

        public decimal? Vchr_Type_Id
        {
            get { return this._VchrTypeId; }
            set
            {
                if (_VchrTypeId != value)
                {
                    SendPropertyChanging();
                    this._VchrTypeId = value;
                    SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        public string Vchr_Type_Name_A
        {
            get { return this._VchrTypeNameA; }
            set
            {
                if (_VchrTypeNameA != value)
                {
                    SendPropertyChanging();
                    this._VchrTypeNameA = value;
                    SendPropertyChanged("Vchr_Type_Name_A");
                }
            }
        }

        public string Vchr_Type_Name_E
        {
            get { return this._VchrTypeNameE; }
            set
            {
                if (_VchrTypeNameE != value)
                {
                    SendPropertyChanging();
                    this._VchrTypeNameE = value;
                    SendPropertyChanged("Vchr_Type_Name_E");
                }
            }
        }



        /// <summary>
        /// Events start null and stay null until a handler subscribes, which is why the raisers
        /// below check for null before invoking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This object is created once for the type and reused for every instance and property, so
        /// it carries String.Empty instead of a property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        protected virtual void SendPropertyChanging() { if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptychanging); } }
        /// <summary>
        /// Unlike the shared changing args, SendPropertyChanged creates a new args object on each
        /// call, because each one carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname) { if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname)); } }
    }
}
