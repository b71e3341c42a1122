using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Entities.OtherEntities.Fam

{
    /// <summary>
    /// Purpose: Entity class for FamMonthlyPayments_O where we add new attributes if we need to sum them
    /// </summary>
    public class FamMonthlyPayments_O : FamMonthlyPayments
    {
        #region EntityProperties

        /// <summary>
        /// Adds the national number and full name for display beside each payment row from
        /// FamMonthlyPayments.
        /// </summary>
        private string _NatNum;
        public string Nat_Num
        {
            get
            {
                return _NatNum;
            }
            set
            {
                SetProperty(ref _NatNum, value);
            }
        }
        
        /// <summary>
        /// Full_Name is stored as one string; nothing here builds it from name parts.
        /// </summary>
        private string _FullName;
        public string Full_Name
        {
            get
            {
                return _FullName;
            }
            set
            {
                SetProperty(ref _FullName, value);
            }
        }
    
            #endregion
    }

}
