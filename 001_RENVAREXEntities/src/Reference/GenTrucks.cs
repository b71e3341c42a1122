/*
 * Holds a large record of many properties and raises change notifications for each one: decimal?
 * ids and sizes, int? flags and a year, double? measures and text dates, names and notes. Each
 * setter compares the new value with its raw backing field and returns quietly when they are
 * equal. Otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged with
 * the property name, so handlers see the old value first and the new one after. The int? and
 * double? getters return ToolsShare.Nvl of the field with 0 or 0d. The decimal? and string getters
 * return the field directly, so reads and stored values can differ for the first group only.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenTrucks : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared static args with no property name, handed to each PropertyChanging handler of
        /// every GenTrucks instance.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raw decimal? storage; the getter returns it as is, so null stays visible to callers.
        /// </summary>
        private decimal? _ComIdTruckType;

        public decimal? Com_Id_Truck_Type
        {
            get { return _ComIdTruckType; }
            set
            {

                // decimal? lifted inequality: 4.50m against 4.5m is equal and raises nothing, and
                // null against 0m is a change.
                if (_ComIdTruckType != value)
                {
                    this.SendPropertyChanging();
                    _ComIdTruckType = value;
                    this.SendPropertyChanged("Com_Id_Truck_Type");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other decimal? ids: returned unchanged, and compared with lifted
        /// decimal equality in the setter.
        /// </summary>
        private decimal? _AccId;

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {

                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    _AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        /// <summary>
        /// Free text compared ordinally; a trailing space makes a value different and raises both
        /// events.
        /// </summary>
        private string _TrckEdition;

        public string Trck_Edition
        {
            get { return _TrckEdition; }
            set
            {
                if (_TrckEdition != value)
                {
                    this.SendPropertyChanging();
                    _TrckEdition = value;
                    this.SendPropertyChanged("Trck_Edition");
                }
            }
        }
        /// <summary>
        /// The property name Trck_Id also appears on GenTrucksPayment and GenTrucksViolation;
        /// handlers on each class receive only that class's own notifications.
        /// </summary>
        private decimal? _TrckId;

        public decimal? Trck_Id
        {
            get { return _TrckId; }
            set
            {

                if (_TrckId != value)
                {
                    this.SendPropertyChanging();
                    _TrckId = value;
                    this.SendPropertyChanged("Trck_Id");
                }
            }
        }
        /// <summary>
        /// Stored exactly as assigned, with no rounding or unit handling here.
        /// </summary>
        private decimal? _TrckLength;

        public decimal? Trck_Length
        {
            get { return _TrckLength; }
            set
            {

                if (_TrckLength != value)
                {
                    this.SendPropertyChanging();
                    _TrckLength = value;
                    this.SendPropertyChanged("Trck_Length");
                }
            }
        }
        /// <summary>
        /// Date held as a string; the setter sees only text, so reformatting an unchanged date
        /// still raises both events.
        /// </summary>
        private string _TrckLicenseDate;

        public string Trck_License_Date
        {
            get { return _TrckLicenseDate; }
            set
            {
                if (_TrckLicenseDate != value)
                {
                    this.SendPropertyChanging();
                    _TrckLicenseDate = value;
                    this.SendPropertyChanged("Trck_License_Date");
                }
            }
        }
        private int? _TrckMnfcturYear;

        public int? Trck_Mnfctur_Year
        {
            // Read through ToolsShare.Nvl with 0, unlike the decimal? properties, which return
            // their field directly.
            get { return ToolsShare.Nvl(_TrckMnfcturYear, 0); }
            set
            {

                // Compared against the stored field: with a null field, assigning any year value
                // counts as a change regardless of what the getter showed.
                if (_TrckMnfcturYear != value)
                {
                    this.SendPropertyChanging();
                    _TrckMnfcturYear = value;
                    this.SendPropertyChanged("Trck_Mnfctur_Year");
                }
            }
        }
        private string _TrckModel;

        public string Trck_Model
        {
            get { return _TrckModel; }
            set
            {
                // Model text compared ordinally and case sensitively.
                if (_TrckModel != value)
                {
                    this.SendPropertyChanging();
                    _TrckModel = value;
                    this.SendPropertyChanged("Trck_Model");
                }
            }
        }
        /// <summary>
        /// Note text; replacing null with an empty string counts as a change.
        /// </summary>
        private string _TrckNote;

        public string Trck_Note
        {
            get { return _TrckNote; }
            set
            {
                if (_TrckNote != value)
                {
                    this.SendPropertyChanging();
                    _TrckNote = value;
                    this.SendPropertyChanged("Trck_Note");
                }
            }
        }
        /// <summary>
        /// Stored as text rather than a number, so leading zeros are kept and count in comparisons.
        /// </summary>
        private string _TrckNum;

        public string Trck_Num
        {
            get { return _TrckNum; }
            set
            {
                if (_TrckNum != value)
                {
                    this.SendPropertyChanging();
                    _TrckNum = value;
                    this.SendPropertyChanged("Trck_Num");
                }
            }
        }
        private double? _TrckSize;

        public double? Trck_Size
        {
            // The getter passes 0d rather than 0, so ToolsShare.Nvl gets a double to match the
            // property type.
            get { return ToolsShare.Nvl(_TrckSize, 0d); }
            set
            {

                // double? lifted inequality: NaN never equals NaN, so assigning NaN over a stored
                // NaN raises both events each time.
                if (_TrckSize != value)
                {
                    this.SendPropertyChanging();
                    _TrckSize = value;
                    this.SendPropertyChanged("Trck_Size");
                }
            }
        }
        private int? _TrckStopFlag;

        public int? Trck_Stop_Flag
        {
            // Flag read through ToolsShare.Nvl with 0; the setter still stores null when given
            // null.
            get { return ToolsShare.Nvl(_TrckStopFlag, 0); }
            set
            {

                if (_TrckStopFlag != value)
                {
                    this.SendPropertyChanging();
                    _TrckStopFlag = value;
                    this.SendPropertyChanged("Trck_Stop_Flag");
                }
            }
        }
        /// <summary>
        /// decimal? weight, returned raw, unlike the double? weight properties further down, which
        /// go through ToolsShare.Nvl.
        /// </summary>
        private decimal? _TrckWeight;

        public decimal? Trck_Weight
        {
            get { return _TrckWeight; }
            set
            {

                if (_TrckWeight != value)
                {
                    this.SendPropertyChanging();
                    _TrckWeight = value;
                    this.SendPropertyChanged("Trck_Weight");
                }
            }
        }
        /// <summary>
        /// Compared with decimal equality, so 2.0m and 2.00m are treated as the same width.
        /// </summary>
        private decimal? _TrckWidth;

        public decimal? Trck_Width
        {
            get { return _TrckWidth; }
            set
            {

                if (_TrckWidth != value)
                {
                    this.SendPropertyChanging();
                    _TrckWidth = value;
                    this.SendPropertyChanged("Trck_Width");
                }
            }
        }

        private double? _TrckHight;

        public double? Trck_Hight
        {
            // Read through ToolsShare.Nvl with 0d; the property is spelled Trck_Hight, and the
            // changed event uses that same spelling.
            get { return ToolsShare.Nvl(_TrckHight, 0d); }
            set
            {

                if (_TrckHight != value)
                {
                    this.SendPropertyChanging();
                    _TrckHight = value;
                    this.SendPropertyChanged("Trck_Hight");
                }
            }
        }
        private double? _TrckUprightWeight;

        public double? Trck_Upright_Weight
        {
            // double?, not decimal?, so values such as 0.1 are binary approximations, and equality
            // in the setter is exact to the bit.
            get { return ToolsShare.Nvl(_TrckUprightWeight, 0d); }
            set
            {

                if (_TrckUprightWeight != value)
                {
                    this.SendPropertyChanging();
                    _TrckUprightWeight = value;
                    this.SendPropertyChanged("Trck_Upright_Weight");
                }
            }
        }
        private double? _TrckTrckWeight;

        public double? Trck_Trck_Weight
        {
            // Same Nvl read as the other double? measures; the property name repeats Trck twice,
            // and its notification must use that same name.
            get { return ToolsShare.Nvl(_TrckTrckWeight, 0d); }
            set
            {

                if (_TrckTrckWeight != value)
                {
                    this.SendPropertyChanging();
                    _TrckTrckWeight = value;
                    this.SendPropertyChanged("Trck_Trck_Weight");
                }
            }
        }


        /// <summary>
        /// Text date, compared as a string like the license date.
        /// </summary>
        private string _TrckInsuranceDate;

        public string Trck_Insurance_Date
        {
            get { return _TrckInsuranceDate; }
            set
            {
                if (_TrckInsuranceDate != value)
                {
                    this.SendPropertyChanging();
                    _TrckInsuranceDate = value;
                    this.SendPropertyChanged("Trck_Insurance_Date");
                }
            }
        }
        private string _TrckInsuranceType;

        public string Trck_Insurance_Type
        {
            get { return _TrckInsuranceType; }
            set
            {
                // Text compared ordinally; no list of allowed values is checked here.
                if (_TrckInsuranceType != value)
                {
                    this.SendPropertyChanging();
                    _TrckInsuranceType = value;
                    this.SendPropertyChanged("Trck_Insurance_Type");
                }
            }
        }
        private string _TrckRoof;

        public string Trck_Roof
        {
            get { return _TrckRoof; }
            set
            {
                // Text compared ordinally; no list of allowed values is checked here.
                if (_TrckRoof != value)
                {
                    this.SendPropertyChanging();
                    _TrckRoof = value;
                    this.SendPropertyChanged("Trck_Roof");
                }
            }
        }
        private string _TrckDoor;

        public string Trck_Door
        {
            get { return _TrckDoor; }
            set
            {
                // Text compared ordinally; no list of allowed values is checked here.
                if (_TrckDoor != value)
                {
                    this.SendPropertyChanging();
                    _TrckDoor = value;
                    this.SendPropertyChanged("Trck_Door");
                }
            }
        }
        private string _TrckFloor;

        public string Trck_Floor
        {
            get { return _TrckFloor; }
            set
            {
                // Text compared ordinally; no list of allowed values is checked here.
                if (_TrckFloor != value)
                {
                    this.SendPropertyChanging();
                    _TrckFloor = value;
                    this.SendPropertyChanged("Trck_Floor");
                }
            }
        }
        /// <summary>
        /// Kept as a string, so formatting characters are kept, and two spellings of one number
        /// differ.
        /// </summary>
        private string _TrckOwnerPhone;

        public string Trck_Owner_Phone
        {
            get { return _TrckOwnerPhone; }
            set
            {
                if (_TrckOwnerPhone != value)
                {
                    this.SendPropertyChanging();
                    _TrckOwnerPhone = value;
                    this.SendPropertyChanged("Trck_Owner_Phone");
                }
            }
        }
        private string _TrckOwner;

        public string Trck_Owner
        {
            get { return _TrckOwner; }
            set
            {
                // Name text; a value differing only in case raises both events.
                if (_TrckOwner != value)
                {
                    this.SendPropertyChanging();
                    _TrckOwner = value;
                    this.SendPropertyChanged("Trck_Owner");
                }
            }
        }

        private int? _TrckNotBlockFlag;

        public int? Trck_Not_Block_Flag
        {
            // Read through ToolsShare.Nvl with 0, like the other int? flags.
            get { return ToolsShare.Nvl(_TrckNotBlockFlag, 0); }
            set
            {

                if (_TrckNotBlockFlag != value)
                {
                    this.SendPropertyChanging();
                    _TrckNotBlockFlag = value;
                    this.SendPropertyChanged("Trck_Not_Block_Flag");
                }
            }
        }
        private string _TrckNotBlockDate;

        /// <summary>
        /// Text date stored alongside the flag above; this class does not tie the two together, so
        /// each changes independently.
        /// </summary>
        public string Trck_Not_Block_Date
        {
            get { return _TrckNotBlockDate; }
            set
            {
                if (_TrckNotBlockDate != value)
                {
                    this.SendPropertyChanging();
                    _TrckNotBlockDate = value;
                    this.SendPropertyChanged("Trck_Not_Block_Date");
                }
            }
        }

        /// <summary>
        /// Raised before the field write in each setter; a handler that throws stops the write and
        /// the changed event.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Raised after the write; a handler that throws here leaves the new value already stored.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
