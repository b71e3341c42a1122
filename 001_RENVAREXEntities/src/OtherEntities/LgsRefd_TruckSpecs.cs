/*
 * Holds one Lgs_Refd_Trck_Sps record: its own id, the Lgs_Ref_Id it sits under, the Lgs_Trck_Sps
 * id, a quantity, four double? measurements, and a Com group suffixed Warmth with an id and A and
 * E names. All values are nullable and start as null. Each property reads its field and writes it
 * by reference through the inherited SetProperty, with no checks linking one value to another.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class LgsRefd_TruckSpecs : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _LgsRefId;
        private decimal? _LgsRefdTrckSpsId;
        private decimal? _LgsTrckSpsId;
        private double? _LgsRefdTrckSpsQuantity;
        /// <summary>
        /// Length, width, height and loading weight are double? with no unit given in the code, and
        /// nothing ties them together; nothing here rejects a zero or negative value.
        /// </summary>
        private double? _LgsTrckSpsLength;
        private double? _LgsTrckSpsWidth;
        private double? _LgsTrckSpsHeight;
        private double? _LgsTrckSpsLoadingWeight;
        /// <summary>
        /// The Warmth group has the same id plus A and E name shape as the Cln and Lgs_Ld_Unld
        /// groups in LgsRefdTruk_DrvOwnerLd, but no Num field.
        /// </summary>
        private decimal? _ComIdWarmth;
        private string _ComNameAWarmth;
        private string _ComNameEWarmth;

        #endregion

        #region Properties



        public decimal? Lgs_Ref_Id
        {
            get { return _LgsRefId; }
            set
            {
                SetProperty(ref _LgsRefId, value);
            }
        }




        public decimal? Lgs_Refd_Trck_Sps_Id
        {
            get { return _LgsRefdTrckSpsId; }
            set
            {
                SetProperty(ref _LgsRefdTrckSpsId, value);
            }
        }




        public decimal? Lgs_Trck_Sps_Id
        {
            get { return _LgsTrckSpsId; }
            set
            {
                SetProperty(ref _LgsTrckSpsId, value);
            }
        }




        /// <summary>
        /// The quantity is double?, so null means not given, which differs from 0.
        /// </summary>
        public double? Lgs_Refd_Trck_Sps_Quantity
        {
            get { return _LgsRefdTrckSpsQuantity; }
            set
            {
                SetProperty(ref _LgsRefdTrckSpsQuantity, value);
            }
        }




        public double? Lgs_Trck_Sps_Length
        {
            get { return _LgsTrckSpsLength; }
            set
            {
                SetProperty(ref _LgsTrckSpsLength, value);
            }
        }




        public double? Lgs_Trck_Sps_Width
        {
            get { return _LgsTrckSpsWidth; }
            set
            {
                SetProperty(ref _LgsTrckSpsWidth, value);
            }
        }




        public double? Lgs_Trck_Sps_Height
        {
            get { return _LgsTrckSpsHeight; }
            set
            {
                SetProperty(ref _LgsTrckSpsHeight, value);
            }
        }




        /// <summary>
        /// Stored beside the dimensions without being derived from them; setting it changes no
        /// other value here.
        /// </summary>
        public double? Lgs_Trck_Sps_Loading_Weight
        {
            get { return _LgsTrckSpsLoadingWeight; }
            set
            {
                SetProperty(ref _LgsTrckSpsLoadingWeight, value);
            }
        }




        public decimal? Com_Id_Warmth
        {
            get { return _ComIdWarmth; }
            set
            {
                SetProperty(ref _ComIdWarmth, value);
            }
        }




        public string Com_Name_A_Warmth
        {
            get { return _ComNameAWarmth; }
            set
            {
                SetProperty(ref _ComNameAWarmth, value);
            }
        }




        public string Com_Name_E_Warmth
        {
            get { return _ComNameEWarmth; }
            set
            {
                SetProperty(ref _ComNameEWarmth, value);
            }
        }


        #endregion
    }
}
