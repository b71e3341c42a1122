/*
 * Holds one truck-specification line attached to a bill as nullable values, each setter passing
 * its field by ref and its underscored property name to SetProperty from
 * BaseNotifyPropertyChanged. Dimensions, quantity and loading weight are stored side by side with
 * no computed volume or capacity. The Warmth group pairs an id with two names that are set
 * independently.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// A new instance has every field null; no constructor fills defaults.
    /// </summary>
    public class LgsBld_TruckSpecs : BaseNotifyPropertyChanged
    {

        private decimal? _LgsBlId;
        private decimal? _LgsBldTrckSpsId;
        private decimal? _LgsTrckSpsId;
        /// <summary>
        /// Quantity and the four measurements are double?, so callers combining them must handle
        /// null; for example, length 2.5 times a null width gives null under lifted arithmetic.
        /// </summary>
        private double? _LgsBldTrckSpsQuantity;
        private double? _LgsTrckSpsLength;
        private double? _LgsTrckSpsWidth;
        private double? _LgsTrckSpsHeight;
        private double? _LgsTrckSpsLoadingWeight;
        /// <summary>
        /// Com_Id_Warmth is decimal? while its names are strings; changing the id leaves
        /// Com_Name_A_Warmth and Com_Name_E_Warmth as they were.
        /// </summary>
        private decimal? _ComIdWarmth;
        private string _ComNameAWarmth;
        private string _ComNameEWarmth;

        public decimal? Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set { SetProperty(ref _LgsBlId, value, "Lgs_Bl_Id"); }
        }

        /// <summary>
        /// Lgs_Bld_Trck_Sps_Id and Lgs_Trck_Sps_Id are distinct fields; nothing checks that one
        /// matches the other.
        /// </summary>
        public decimal? Lgs_Bld_Trck_Sps_Id
        {
            get { return _LgsBldTrckSpsId; }
            set { SetProperty(ref _LgsBldTrckSpsId, value, "Lgs_Bld_Trck_Sps_Id"); }
        }

        public decimal? Lgs_Trck_Sps_Id
        {
            get { return _LgsTrckSpsId; }
            set { SetProperty(ref _LgsTrckSpsId, value, "Lgs_Trck_Sps_Id"); }
        }

        public double? Lgs_Bld_Trck_Sps_Quantity
        {
            get { return _LgsBldTrckSpsQuantity; }
            set { SetProperty(ref _LgsBldTrckSpsQuantity, value, "Lgs_Bld_Trck_Sps_Quantity"); }
        }

        public double? Lgs_Trck_Sps_Length
        {
            get { return _LgsTrckSpsLength; }
            set { SetProperty(ref _LgsTrckSpsLength, value, "Lgs_Trck_Sps_Length"); }
        }

        public double? Lgs_Trck_Sps_Width
        {
            get { return _LgsTrckSpsWidth; }
            set { SetProperty(ref _LgsTrckSpsWidth, value, "Lgs_Trck_Sps_Width"); }
        }

        public double? Lgs_Trck_Sps_Height
        {
            get { return _LgsTrckSpsHeight; }
            set { SetProperty(ref _LgsTrckSpsHeight, value, "Lgs_Trck_Sps_Height"); }
        }

        /// <summary>
        /// No limit is checked on Lgs_Trck_Sps_Loading_Weight; zero, negative and null values are
        /// all stored.
        /// </summary>
        public double? Lgs_Trck_Sps_Loading_Weight
        {
            get { return _LgsTrckSpsLoadingWeight; }
            set { SetProperty(ref _LgsTrckSpsLoadingWeight, value, "Lgs_Trck_Sps_Loading_Weight"); }
        }

        public decimal? Com_Id_Warmth
        {
            get { return _ComIdWarmth; }
            set { SetProperty(ref _ComIdWarmth, value, "Com_Id_Warmth"); }
        }

        public string Com_Name_A_Warmth
        {
            get { return _ComNameAWarmth; }
            set { SetProperty(ref _ComNameAWarmth, value, "Com_Name_A_Warmth"); }
        }

        public string Com_Name_E_Warmth
        {
            get { return _ComNameEWarmth; }
            set { SetProperty(ref _ComNameEWarmth, value, "Com_Name_E_Warmth"); }
        }

    }
}
