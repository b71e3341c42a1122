/*
 * Groups a date range held as strings, a year, a month and a list of VouchersD_Cheques into one
 * object whose setters all go through the inherited SetProperty.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities.Others
{
    /// <summary>
    /// Purpose: Entity class for Arg_Ast_Voucher
    /// </summary>
    public class ArgAstVoucher : BaseNotifyPropertyChanged
    {
        #region EntityProperties

        /// <summary>
        /// Nothing here checks that Vchr_Date_From comes before Vchr_Date_To or that either is a
        /// valid date.
        /// </summary>
        private string _VchrDateFrom;
        public string Vchr_Date_From
        {
            get
            {
                return _VchrDateFrom;
            }
            set
            {
                SetProperty(ref _VchrDateFrom, value);
            }
        }

        private string _VchrDateTo;
        public string Vchr_Date_To
        {
            get
            {
                return _VchrDateTo;
            }
            set
            {
                SetProperty(ref _VchrDateTo, value);
            }
        }

        /// <summary>
        /// Year and Month are non-nullable ints, so an unset value reads as 0 and cannot be told
        /// apart from an explicit 0; no 1 to 12 range is enforced on Month.
        /// </summary>
        private int _Year;
        public int Year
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

        private int _Month;
        public int Month
        {
            get
            {
                return _Month;
            }
            set
            {
                SetProperty(ref _Month, value);
            }
        }

        /// <summary>
        /// The setter runs only when the whole list is replaced; adding or removing items through
        /// the list does not pass through SetProperty, and a plain List raises no change events of
        /// its own.
        /// </summary>
        private List<VouchersD_Cheques> _ListVouchersDCheques;
        public List<VouchersD_Cheques> List_VouchersD_Cheques
        {
            get
            {
                return _ListVouchersDCheques;
            }
            set
            {
                SetProperty(ref _ListVouchersDCheques, value);
            }
        }

        #endregion
    }

}
