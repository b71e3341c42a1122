/*
 * Describes a stair class row with an identifier and two names; it has the same first three
 * properties as PrStairClasss but no number property. Each setter passes its field by reference,
 * the value and the property name to the inherited SetProperty.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Stair_Classes
    /// </summary>
    public class PrStairClassse : BaseNotifyPropertyChanged
    {
        private Decimal? _StairClassId ;

        /// <summary>
        /// Stair_Class_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Stair_Class_Id
        {
            get { return _StairClassId; }
            set
            {
                SetProperty(ref _StairClassId, value,"Stair_Class_Id");
            }
        }

        private String _StairClassNameA ;

        /// <summary>
        /// Stair_Class_Name_A: Varchar(55)
        /// </summary>
        public String Stair_Class_Name_A
        {
            get { return _StairClassNameA; }
            set
            {
                // The _A and _E names are stored and announced independently of each other.
                SetProperty(ref _StairClassNameA, value,"Stair_Class_Name_A");
            }
        }

        private String _StairClassNameE ;

        /// <summary>
        /// Stair_Class_Name_E: Varchar(55)
        /// </summary>
        public String Stair_Class_Name_E
        {
            get { return _StairClassNameE; }
            set
            {
                SetProperty(ref _StairClassNameE, value,"Stair_Class_Name_E");
            }
        }

    }
}
