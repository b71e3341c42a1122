/*
 * Holds one PR_Stair_PerValue row, an identifier plus two names, and routes every property
 * assignment through SetProperty from BaseNotifyPropertyChanged. No getter applies a default, so
 * each returns exactly the stored field.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Stair_PerValue
    /// </summary>
    public class PrStairPervalue : BaseNotifyPropertyChanged
    {
        private Decimal? _PerValueId ;

        /// <summary>
        /// PerValue_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? PerValue_Id
        {
            get { return _PerValueId; }
            set
            {
                // The literal matches the property name exactly, including the PerValue casing.
                SetProperty(ref _PerValueId, value,"PerValue_Id");
            }
        }

        private String _PerValueNameA ;

        /// <summary>
        /// PerValue_Name_A: Varchar(55)
        /// </summary>
        public String PerValue_Name_A
        {
            get { return _PerValueNameA; }
            set
            {
                SetProperty(ref _PerValueNameA, value,"PerValue_Name_A");
            }
        }

        private String _PerValueNameE ;

        /// <summary>
        /// PerValue_Name_E: Varchar(55)
        /// </summary>
        public String PerValue_Name_E
        {
            get { return _PerValueNameE; }
            set
            {
                SetProperty(ref _PerValueNameE, value,"PerValue_Name_E");
            }
        }

    }
}
