/*
 * Holds one approval setting row and reports its own changes by implementing
 * INotifyPropertyChanged directly instead of deriving from BaseNotifyPropertyChanged; it also
 * declares a PropertyChanging event. Each setter compares the new value with the backing field.
 * Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property name. Approved_Level and Max_Level read through ToolsShare.Nvl
 * with 0, and the other getters return their fields as stored.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovedSetting : INotifyPropertyChanged
    {

        private int? _ApprovedLevel;
        private int? _MaxLevel;
        private decimal _ApprovedSetId;
        private decimal? _UserId;
        private string _UserName;
        private decimal _ApprovedTypeId;
        private string _ApplicationName;
        private decimal? _VchrTypeId;





        public string Application_Name
        {
            get { return this._ApplicationName; }
            set
            {
                // String != compares content, so assigning an equal string from another source
                // raises no events; going from null to null is also no change.
                if (_ApplicationName != value)
                {
                    SendPropertyChanging();
                    this._ApplicationName = value;
                    SendPropertyChanged("Application_Name");
                }
            }
        }

        public decimal? Vchr_Type_Id
        {
            get { return this._VchrTypeId; }
            set
            {
                // For decimal?, != is lifted. Null against null is equal, null against any number
                // differs, and two numbers compare by value, so 1.0m and 1.00m count as equal.
                if (_VchrTypeId != value)
                {
                    SendPropertyChanging();
                    this._VchrTypeId = value;
                    SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        public decimal Approved_Type_Id
        {
            get { return this._ApprovedTypeId; }
            set
            {
                if (_ApprovedTypeId != value)
                {
                    SendPropertyChanging();
                    this._ApprovedTypeId = value;
                    SendPropertyChanged("Approved_Type_Id");
                }
            }
        }

        public int? Approved_Level
        {
            get { return ToolsShare.Nvl(this._ApprovedLevel, 0); }
            set
            {
                // The check compares against the raw field, not the Nvl result the getter returns.
                // So assigning 0 while the field is null counts as a change and raises both
                // events, whereas assigning null again raises none.
                if (_ApprovedLevel != value)
                {
                    SendPropertyChanging();
                    this._ApprovedLevel = value;
                    SendPropertyChanged("Approved_Level");
                }
            }
        }

        public int? Max_Level
        {
            get { return ToolsShare.Nvl(this._MaxLevel, 0); }
            set
            {
                if (_MaxLevel != value)
                {
                    SendPropertyChanging();
                    this._MaxLevel = value;
                    SendPropertyChanged("Max_Level");
                }
            }
        }

        public decimal Approved_Set_Id
        {
            get { return this._ApprovedSetId; }
            set
            {
                if (_ApprovedSetId != value)
                {
                    SendPropertyChanging();
                    this._ApprovedSetId = value;
                    SendPropertyChanged("Approved_Set_Id");
                }
            }
        }

        public decimal? User_Id
        {
            get { return this._UserId; }
            set
            {
                if (_UserId != value)
                {
                    SendPropertyChanging();
                    this._UserId = value;
                    SendPropertyChanged("User_Id");
                }
            }
        }

        public string User_Name
        {
            get { return this._UserName; }
            set
            {
                if (_UserName != value)
                {
                    SendPropertyChanging();
                    this._UserName = value;
                    SendPropertyChanged("User_Name");
                }
            }
        }



        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One PropertyChangingEventArgs with an empty name is shared by every instance and every
        /// property. PropertyChanging listeners therefore learn that something will change, but not
        /// which property.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Both raisers are protected virtual, so a subclass can override them to intercept or
        /// suppress notifications. With no subscribers, the null check makes raising do nothing.
        /// </summary>
        protected virtual void SendPropertyChanging() { if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptychanging); } }
        protected virtual void SendPropertyChanged(String propertyname) { if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname)); } }
    }
}
