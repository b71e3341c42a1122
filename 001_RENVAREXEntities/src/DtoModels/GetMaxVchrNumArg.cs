/*
 * Gathers voucher type, year, an Active_Monthly_Daily_Num value, a number length and a starting
 * number as one argument object, with every assignment routed through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class GetMaxVchrNumArg : BaseNotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The numeric fields are not nullable, so unset ones read as 0; a Vchr_Num_Len of 0 cannot
        /// be told apart from an unset one.
        /// </summary>
        int _VchrTypeId;
        decimal _YearId;
        int _ActiveMonthlyDailyNum;
        int _VchrNumLen;
        /// <summary>
        /// The starting number is text and stays null until assigned.
        /// </summary>
        string _StartVchrNum;
        #endregion // Fields

        #region Constructors
        #endregion // Constructors

        #region Properties
        public int Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        public decimal Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        public int Active_Monthly_Daily_Num
        {
            get { return _ActiveMonthlyDailyNum; }
            set { SetProperty(ref _ActiveMonthlyDailyNum, value, "Active_Monthly_Daily_Num"); }
        }

        public int Vchr_Num_Len
        {
            get { return _VchrNumLen; }
            set { SetProperty(ref _VchrNumLen, value, "Vchr_Num_Len"); }
        }

        public string Start_Vchr_Num
        {
            get { return _StartVchrNum; }
            set { SetProperty(ref _StartVchrNum, value, "Start_Vchr_Num"); }
        }

        #endregion // Properties

        #region Methods
        #endregion // Methods
    }
}
