/*
 * Models a stair year row with an identifier and names in two fields, and raises notifications
 * through the inherited SetProperty on each assignment. Getters return the fields unchanged, so an
 * unset name reads as null.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Stair_Years
    /// </summary>
    public class PrStairYear : BaseNotifyPropertyChanged
    {
        private Decimal? _StairYearId ;

        /// <summary>
        /// Stair_Year_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Stair_Year_Id
        {
            get { return _StairYearId; }
            set
            {
                SetProperty(ref _StairYearId, value,"Stair_Year_Id");
            }
        }

        private String _StairYearNameA ;

        /// <summary>
        /// Stair_Year_Name_A: Varchar(55)
        /// </summary>
        public String Stair_Year_Name_A
        {
            get { return _StairYearNameA; }
            set
            {
                // The field is passed by reference so SetProperty can write the new value into it
                // directly.
                SetProperty(ref _StairYearNameA, value,"Stair_Year_Name_A");
            }
        }

        private String _StairYearNameE ;

        /// <summary>
        /// Stair_Year_Name_E: Varchar(55)
        /// </summary>
        public String Stair_Year_Name_E
        {
            get { return _StairYearNameE; }
            set
            {
                SetProperty(ref _StairYearNameE, value,"Stair_Year_Name_E");
            }
        }

    }
}
