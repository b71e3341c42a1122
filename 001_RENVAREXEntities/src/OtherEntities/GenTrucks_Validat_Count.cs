/*
 * Describes one truck record as a bindable entity. It holds identifiers, dimensions and weights,
 * registration, insurance and ownership text, two nullable ints Valid24H and Valid6D, and stop and
 * not-block flags. Every property is a thin wrapper that returns its backing field and writes
 * through the inherited SetProperty, passing the field by reference and the property's own name as
 * a string. Nothing is computed, validated or cross-checked between properties. A row can
 * therefore hold, for example, a Trck_Not_Block_Flag with a null Trck_Not_Block_Date, and no rule
 * between them is enforced in this class.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class GenTrucks_Validat_Count : BaseNotifyPropertyChanged
    {
        #region "Properties Members Name2"

        /// <summary>
        /// Numeric types differ by field: length, width and weight are decimal?, while size, height
        /// and the two other weights are double?. Arithmetic across the two groups therefore needs
        /// an explicit cast in C#, since decimal and double do not convert implicitly.
        /// </summary>
        private decimal? _ComIdTruckType;
        private decimal? _TrckId;
        private decimal? _TrckLength;
        private string _TrckNum;
        /// <summary>
        /// The flags and the manufacture year are int? rather than bool, so any integer or null can
        /// be stored. The class does not restrict flags to 0 or 1.
        /// </summary>
        private int? _TrckStopFlag;
        private decimal? _TrckWeight;
        private decimal? _TrckWidth;
        private int? _Valid24H;
        private int? _Valid6D;
        /// <summary>
        /// The license, insurance and not-block dates are kept as strings. Their format is whatever
        /// the caller supplies, and no parsing or date comparison happens here.
        /// </summary>
        private string _TrckLicenseDate;
        private string _TrckModel;
        private int? _TrckMnfcturYear;
        private double? _TrckSize;
        private double? _TrckHight;
        private double? _TrckUprightWeight;
        private double? _TrckTrckWeight;
        private string _TrckInsuranceDate;
        private string _TrckInsuranceType;
        private string _TrckRoof;
        private string _TrckDoor;
        private string _TrckFloor;
        private string _TrckOwner;
        private string _TrckOwnerPhone;
        private string _TrckNotBlockDate;
        private int? _TrckNotBlockFlag;

        
        /// <summary>
        /// The getter reads only the field, so the value changes only when SetProperty writes it
        /// through the ref. The literal name string equals the property name for all 25 properties
        /// in this class, and must stay equal when renaming.
        /// </summary>
        public decimal? Com_Id_Truck_Type
        {
            get
            {
                return _ComIdTruckType;
            }
            set
            {
                SetProperty(ref  _ComIdTruckType , value , "Com_Id_Truck_Type");
            }
        }

        public decimal? Trck_Id
        {
            get
            {
                return _TrckId;
            }
            set
            {
                SetProperty(ref  _TrckId , value , "Trck_Id");
            }
        }

        public decimal? Trck_Length
        {
            get
            {
                return _TrckLength;
            }
            set
            {
                SetProperty(ref  _TrckLength , value , "Trck_Length");
            }
        }

        /// <summary>
        /// Trck_Num is a string, so truck numbers keep leading zeros or letters exactly as given.
        /// </summary>
        public string Trck_Num
        {
            get
            {
                return _TrckNum;
            }
            set
            {
                SetProperty(ref _TrckNum , value , "Trck_Num");
            }
        }

        public int? Trck_Stop_Flag
        {
            get
            {
                return _TrckStopFlag;
            }
            set
            {
                SetProperty(ref _TrckStopFlag , value , "Trck_Stop_Flag");
            }
        }

        public decimal? Trck_Weight
        {
            get
            {
                return _TrckWeight;
            }
            set
            {
                SetProperty(ref _TrckWeight , value , "Trck_Weight");
            }
        }

        public decimal? Trck_Width
        {
            get
            {
                return _TrckWidth;
            }
            set
            {
                SetProperty(ref _TrckWidth , value , "Trck_Width");
            }
        }

        /// <summary>
        /// Valid24H and Valid6D are plain nullable ints with no relation enforced between them or
        /// with any date field.
        /// </summary>
        public int? Valid24H
        {
            get
            {
                return _Valid24H;
            }
            set
            {
                SetProperty(ref _Valid24H , value , "Valid24H");
            }
        }

        public int? Valid6D
        {
            get
            {
                return _Valid6D;
            }
            set
            {
                SetProperty(ref _Valid6D , value , "Valid6D");
            }
        }

        public string Trck_License_Date
        {
            get
            {
                return _TrckLicenseDate;
            }
            set
            {
                SetProperty(ref _TrckLicenseDate , value , "Trck_License_Date");
            }
        }

        public string Trck_Model
        {
            get
            {
                return _TrckModel;
            }
            set
            {
                SetProperty(ref _TrckModel , value , "Trck_Model");
            }
        }

        public int? Trck_Mnfctur_Year
        {
            get
            {
                return _TrckMnfcturYear;
            }
            set
            {
                SetProperty(ref _TrckMnfcturYear , value , "Trck_Mnfctur_Year");
            }
        }

        public double? Trck_Size
        {
            get
            {
                return _TrckSize;
            }
            set
            {
                SetProperty(ref _TrckSize , value , "Trck_Size");
            }
        }

        /// <summary>
        /// Trck_Hight keeps this spelling in both the property and its name string. Renaming it
        /// must change both, plus anything that binds to or maps by this name.
        /// </summary>
        public double? Trck_Hight
        {
            get
            {
                return _TrckHight;
            }
            set
            {
                SetProperty(ref _TrckHight , value , "Trck_Hight");
            }
        }

        public double? Trck_Upright_Weight
        {
            get
            {
                return _TrckUprightWeight;
            }
            set
            {
                SetProperty(ref _TrckUprightWeight , value , "Trck_Upright_Weight");
            }
        }

        /// <summary>
        /// Trck_Trck_Weight and Trck_Upright_Weight are separate double? values beside the decimal?
        /// Trck_Weight, and none of the three is derived from the others.
        /// </summary>
        public double? Trck_Trck_Weight
        {
            get
            {
                return _TrckTrckWeight;
            }
            set
            {
                SetProperty(ref _TrckTrckWeight , value , "Trck_Trck_Weight");
            }
        }

        public string Trck_Insurance_Date
        {
            get
            {
                return _TrckInsuranceDate;
            }
            set
            {
                SetProperty(ref _TrckInsuranceDate , value , "Trck_Insurance_Date");
            }
        }

        public string Trck_Insurance_Type
        {
            get
            {
                return _TrckInsuranceType;
            }
            set
            {
                SetProperty(ref _TrckInsuranceType , value , "Trck_Insurance_Type");
            }
        }

        public string Trck_Roof
        {
            get
            {
                return _TrckRoof;
            }
            set
            {
                SetProperty(ref _TrckRoof , value , "Trck_Roof");
            }
        }

        public string Trck_Door
        {
            get
            {
                return _TrckDoor;
            }
            set
            {
                SetProperty(ref _TrckDoor , value , "Trck_Door");
            }
        }

        public string Trck_Floor
        {
            get
            {
                return _TrckFloor;
            }
            set
            {
                SetProperty(ref _TrckFloor , value , "Trck_Floor");
            }
        }

        public string Trck_Owner
        {
            get
            {
                return _TrckOwner;
            }
            set
            {
                SetProperty(ref _TrckOwner , value , "Trck_Owner");
            }
        }

        public string Trck_Owner_Phone
        {
            get
            {
                return _TrckOwnerPhone;
            }
            set
            {
                SetProperty(ref _TrckOwnerPhone , value , "Trck_Owner_Phone");
            }
        }

        /// <summary>
        /// Trck_Not_Block_Date and Trck_Not_Block_Flag are stored independently; setting one does
        /// not clear or update the other.
        /// </summary>
        public string Trck_Not_Block_Date
        {
            get
            {
                return _TrckNotBlockDate;
            }
            set
            {
                SetProperty(ref _TrckNotBlockDate , value , "Trck_Not_Block_Date");
            }
        }

        public int? Trck_Not_Block_Flag
        {
            get
            {
                return _TrckNotBlockFlag;
            }
            set
            {
                SetProperty(ref _TrckNotBlockFlag , value , "Trck_Not_Block_Flag");
            }
        }
        #endregion "Properties Members Name2"        
    }
}
