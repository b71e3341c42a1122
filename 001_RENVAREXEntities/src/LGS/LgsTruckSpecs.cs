/*
 * Models a truck specification made of an id, two names, an integer number, four physical measures
 * as nullable doubles, and one further nullable decimal value. Property setters are the only
 * writers of their fields. Around each real change they raise PropertyChanging before the write
 * and PropertyChanged after it, using the property's name. The number and the four measures are
 * read through ToolsShare.Nvl, with the int 0 for the number and 0d for the doubles, so those
 * getters are not plain field reads.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.LGS
{
     public class LgsTruckSpecs : INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance carries an empty name and is reused for every PropertyChanging
        /// raised by any spec object.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// The plain decimal key starts at 0, so setting 0 on a new object produces no events.
        /// </summary>
        private decimal _LgsTrckSpsId;

        private string _LgsTrckSpsNameA;

        private string _LgsTrckSpsNameE;

        /// <summary>
        /// This is stored as Nullable&lt;int&gt;. The getter supplies a fallback through
        /// ToolsShare.Nvl, but the setter keeps null as given.
        /// </summary>
        private System.Nullable<int> _LgsTrckSpsNum;

        private System.Nullable<double> _LgsTrckSpsLength;

        private System.Nullable<double> _LgsTrckSpsWidth;

        private System.Nullable<double> _LgsTrckSpsHeight;

        private System.Nullable<double> _LgsTrckSpsLoadingWeight;

        private System.Nullable<decimal> _ComIdWarmth;

        public decimal Lgs_Trck_Sps_Id
        {
            get
            {
                return this._LgsTrckSpsId;
            }
            set
            {
                if ((this._LgsTrckSpsId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsId = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Id");
                }
            }
        }
        
        public string Lgs_Trck_Sps_Name_A
        {
            get
            {
                return this._LgsTrckSpsNameA;
            }
            set
            {
                if ((this._LgsTrckSpsNameA != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsNameA = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Name_A");
                }
            }
        }
        
        public string Lgs_Trck_Sps_Name_E
        {
            get
            {
                return this._LgsTrckSpsNameE;
            }
            set
            {
                if ((this._LgsTrckSpsNameE != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsNameE = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Name_E");
                }
            }
        }

        public System.Nullable<int> Lgs_Trck_Sps_Num
        {
            get
            {
                // The fallback is the int 0 to match Nullable<int>, whereas the double measures
                // below use 0d.
                return ToolsShare.Nvl(this._LgsTrckSpsNum, 0);
            }
            set
            {
                // Example: with the field null, assigning 0 counts as a change because null != 0,
                // so both events are raised and 0 is stored. A second assignment of 0 is skipped.
                if ((this._LgsTrckSpsNum != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsNum = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Num");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Trck_Sps_Length
        {
            get
            {
                // Length, width, height and loading weight share this pattern: the getter goes
                // through ToolsShare.Nvl with 0d, and the setter compares and stores the raw
                // nullable value.
                return ToolsShare.Nvl(this._LgsTrckSpsLength, 0d);
            }
            set
            {
                if ((this._LgsTrckSpsLength != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsLength = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Length");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Trck_Sps_Width
        {
            get
            {
                return ToolsShare.Nvl(this._LgsTrckSpsWidth, 0d);
            }
            set
            {
                // NaN never equals itself here, so assigning NaN notifies every time.
                if ((this._LgsTrckSpsWidth != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsWidth = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Width");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Trck_Sps_Height
        {
            get
            {
                return ToolsShare.Nvl(this._LgsTrckSpsHeight, 0d);
            }
            set
            {
                if ((this._LgsTrckSpsHeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsHeight = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Height");
                }
            }
        }
        
        public System.Nullable<double> Lgs_Trck_Sps_Loading_Weight
        {
            get
            {
                // Loading weight is read the same way as the three dimensions, with 0d as the
                // fallback argument.
                return ToolsShare.Nvl(this._LgsTrckSpsLoadingWeight, 0d);
            }
            set
            {
                if ((this._LgsTrckSpsLoadingWeight != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrckSpsLoadingWeight = value;
                    this.SendPropertyChanged("Lgs_Trck_Sps_Loading_Weight");
                }
            }
        }
        
        public System.Nullable<decimal> Com_Id_Warmth
        {
            get
            {
                return this._ComIdWarmth;
            }
            set
            {
                // This is a lifted decimal comparison: null to null is skipped, and any switch
                // between null and a number notifies.
                if ((this._ComIdWarmth != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdWarmth = value;
                    this.SendPropertyChanged("Com_Id_Warmth");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is virtual, so subclasses can change how the pre-change notification is raised for
        /// every property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Each call allocates new arguments naming the changed property. Nothing is raised if
        /// PropertyChanged has no handlers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
     }
 }
