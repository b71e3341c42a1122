/*
 * Holds three nullable values, Fam_Type_Id, Brnch_Id and Year, each set through the inherited
 * SetProperty.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities.Others
{
    /// <summary>
    /// Purpose: Entity class for Arg_Fam_Info_MaxNum
    /// </summary>
    public class ArgFamInfoMaxNum : BaseNotifyPropertyChanged
    {
        #region EntityProperties

        /// <summary>
        /// Both ids are nullable decimals, the same id type used by the other classes here.
        /// </summary>
        private decimal? _FamTypeId;
        public decimal? Fam_Type_Id
        {
            get
            {
                return _FamTypeId;
            }
            set
            {
                SetProperty(ref _FamTypeId, value);
            }
        }
        
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get
            {
                return _BrnchId;
            }
            set
            {
                SetProperty(ref _BrnchId, value);
            }
        }
        
        /// <summary>
        /// Unlike the Year in ArgAstVoucher, this Year is an int?, so an unset year stays null
        /// instead of reading as 0.
        /// </summary>
        private int? _Year;
        public int? Year
        {
            get
            {
                return _Year;
            }
            set
            {
                SetProperty(ref _Year, value);
            }
        }
        #endregion
    }
}
