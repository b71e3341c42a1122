/*
 * Groups voucher type, year, branch and salesman identifiers as one argument object; every value
 * is nullable, unlike the non-nullable ones in GetMaxVchrNumArg, so null marks an unset value.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class GetMaxVchrSubNumArg : BaseNotifyPropertyChanged
    {
        #region Fields
        decimal? _BrnchId;
        decimal? _SalesManId;
        int? _VchrTypeId;
        decimal? _YearId;
        #endregion // Fields

        #region Constructors
        #endregion // Constructors

        #region Properties
        /// <summary>
        /// Vchr_Type_Id is int? here while the other three are decimal?, so callers must convert to
        /// match.
        /// </summary>
        public int? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }

        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }
        #endregion // Properties

        #region Methods
        #endregion // Methods
    }
}
