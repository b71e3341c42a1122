/*
 * Holds one Lgs_Refd_Plt_Sps record: its own id, the Lgs_Ref_Id it sits under, the Lgs_Plt_Sps id
 * with A and E names, and a quantity, each nullable and starting as null. Every property reads its
 * field and writes it by reference through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class LgsRefd_PalletSpecs : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _LgsRefId;
        private decimal? _LgsRefdPltSpsId;
        private decimal? _LgsPltSpsId;
        private string _LgsPltSpsNameA;
        private string _LgsPltSpsNameE;
        /// <summary>
        /// The quantity is double?, so fractional amounts fit, but decimal fractions such as 0.1
        /// are not stored exactly, and sums over many rows can drift in the last digits.
        /// </summary>
        private double? _LgsRefdPltSpsQuantity;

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




        public decimal? Lgs_Refd_Plt_Sps_Id
        {
            get { return _LgsRefdPltSpsId; }
            set
            {
                SetProperty(ref _LgsRefdPltSpsId, value);
            }
        }




        public decimal? Lgs_Plt_Sps_Id
        {
            get { return _LgsPltSpsId; }
            set
            {
                SetProperty(ref _LgsPltSpsId, value);
            }
        }




        public string Lgs_Plt_Sps_Name_A
        {
            get { return _LgsPltSpsNameA; }
            set
            {
                SetProperty(ref _LgsPltSpsNameA, value);
            }
        }




        public string Lgs_Plt_Sps_Name_E
        {
            get { return _LgsPltSpsNameE; }
            set
            {
                SetProperty(ref _LgsPltSpsNameE, value);
            }
        }




        /// <summary>
        /// Null means no quantity was given, which differs from 0.
        /// </summary>
        public double? Lgs_Refd_Plt_Sps_Quantity
        {
            get { return _LgsRefdPltSpsQuantity; }
            set
            {
                SetProperty(ref _LgsRefdPltSpsQuantity, value);
            }
        }


        #endregion
    }
}
