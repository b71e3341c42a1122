/*
 * Holds one Lgs_Refd_Cnt_Sps record: its own id, the Lgs_Ref_Id it sits under, the Lgs_Cnt_Sps id
 * with A and E names, and a quantity, each nullable and starting as null. Every property reads its
 * field and writes it by reference through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class LgsRefd_ContainerSpecs : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _LgsRefId;
        private decimal? _LgsRefdCntSpsId;
        private decimal? _LgsCntSpsId;
        private string _LgsCntSpsNameA;
        private string _LgsCntSpsNameE;
        /// <summary>
        /// The quantity is double?, so fractional amounts fit, but decimal fractions such as 0.1
        /// are not stored exactly, and sums over many rows can drift in the last digits.
        /// </summary>
        private double? _LgsRefdCntSpsQuantity;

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




        public decimal? Lgs_Refd_Cnt_Sps_Id
        {
            get { return _LgsRefdCntSpsId; }
            set
            {
                SetProperty(ref _LgsRefdCntSpsId, value);
            }
        }




        public decimal? Lgs_Cnt_Sps_Id
        {
            get { return _LgsCntSpsId; }
            set
            {
                SetProperty(ref _LgsCntSpsId, value);
            }
        }




        public string Lgs_Cnt_Sps_Name_A
        {
            get { return _LgsCntSpsNameA; }
            set
            {
                SetProperty(ref _LgsCntSpsNameA, value);
            }
        }




        public string Lgs_Cnt_Sps_Name_E
        {
            get { return _LgsCntSpsNameE; }
            set
            {
                SetProperty(ref _LgsCntSpsNameE, value);
            }
        }




        /// <summary>
        /// Null means no quantity was given, which differs from 0.
        /// </summary>
        public double? Lgs_Refd_Cnt_Sps_Quantity
        {
            get { return _LgsRefdCntSpsQuantity; }
            set
            {
                SetProperty(ref _LgsRefdCntSpsQuantity, value);
            }
        }


        #endregion
    }
}
