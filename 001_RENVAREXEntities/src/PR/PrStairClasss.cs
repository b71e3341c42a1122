/*
 * Holds a stair class row with an identifier, two names and a number. Every setter hands its
 * change handling to SetProperty, inherited from BaseNotifyPropertyChanged, passing the backing
 * field by reference, the new value and the property name as a string literal.
 */
using System;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Stair_Classs
    /// </summary>
    public class PrStairClasss : BaseNotifyPropertyChanged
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
                // The name is a hand-written literal, so renaming the property leaves this string
                // unchanged unless it is edited too.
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

        /// <summary>
        /// Stair_Class_Num is a non-nullable Int32, so a new instance starts at 0 rather than null,
        /// unlike the Decimal? identifier.
        /// </summary>
        private Int32 _StairClassNum ;

        /// <summary>
        /// Stair_Class_Num: Integer
        /// </summary>
        public Int32 Stair_Class_Num
        {
            get { return _StairClassNum; }
            set
            {
                SetProperty(ref _StairClassNum, value,"Stair_Class_Num");
            }
        }

    }
}
