/*
 * Holds a pair of values, a double Car_Cmsn_Commission and an int Car_Inv_Num, both nullable, each
 * read from its backing field and written through the inherited SetProperty by reference.
 */
using RENVAREX.BaseClasses;
using System;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class Commission_MaxNum: BaseNotifyPropertyChanged
    {
        private Nullable<double> _CarCmsnCommission;
        /// <summary>
        /// Car_Inv_Num is an int here but a string in CarInv_Acc, so moving a value between the two
        /// classes needs conversion.
        /// </summary>
        private Nullable<int> _CarInvNum;

        public Nullable<double> Car_Cmsn_Commission
        {
            get
            {
                return _CarCmsnCommission;
            }

            set
            {
                SetProperty<Nullable<double>>(ref _CarCmsnCommission, value);
            }
        }
        public Nullable<int> Car_Inv_Num
        {
            get
            {
                return _CarInvNum;
            }

            set
            {
                SetProperty<Nullable<int>>(ref _CarInvNum, value);
            }
        }
    }
}
