/*
 * Represents a stair degree row with an identifier, two names and a number, where every setter
 * forwards to the inherited SetProperty with the field by reference and the property name.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Stair_Degree
    /// </summary>
    public class PrStairDegree : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The identifier is a Decimal? matching Numeric(2, 0); no range check is made here, so a
        /// value with more than two digits is stored as given.
        /// </summary>
        private Decimal? _StairDegreeId ;

        /// <summary>
        /// Stair_Degree_Id: Numeric(2, 0)
        /// </summary>
        public Decimal? Stair_Degree_Id
        {
            get { return _StairDegreeId; }
            set
            {
                SetProperty(ref _StairDegreeId, value,"Stair_Degree_Id");
            }
        }

        private String _StairDegreeNameA ;

        /// <summary>
        /// Stair_Degree_Name_A: Varchar(55)
        /// </summary>
        public String Stair_Degree_Name_A
        {
            get { return _StairDegreeNameA; }
            set
            {
                SetProperty(ref _StairDegreeNameA, value,"Stair_Degree_Name_A");
            }
        }

        private String _StairDegreeNameE ;

        /// <summary>
        /// Stair_Degree_Name_E: Varchar(55)
        /// </summary>
        public String Stair_Degree_Name_E
        {
            get { return _StairDegreeNameE; }
            set
            {
                SetProperty(ref _StairDegreeNameE, value,"Stair_Degree_Name_E");
            }
        }

        private Int32 _StairDegreeNum ;

        /// <summary>
        /// Stair_Degree_Num: Integer
        /// </summary>
        public Int32 Stair_Degree_Num
        {
            // _StairDegreeNum is a non-nullable Int32 and defaults to 0. Its getter still passes
            // it through ToolsShare.Nvl with 0, whereas Stair_Class_Num returns its field
            // directly.
            get { return ToolsShare .Nvl(_StairDegreeNum,0);}
            set
            {
                SetProperty(ref _StairDegreeNum, value,"Stair_Degree_Num");
            }
        }

    }
}
