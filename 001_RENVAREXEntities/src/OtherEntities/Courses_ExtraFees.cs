/*
 * Holds one row linking a Crs_Id to an Extra_Fees_Id with that entry's Extra_Fees_Name_A and
 * double? Extra_Fees_Price. Properties read their fields and write through the inherited
 * SetProperty with a literal name equal to the property name. No total across several rows is kept
 * here.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class Courses_ExtraFees : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _CrsExtraId;
        //--------------------------------------------
        decimal? _CrsId;
        //--------------------------------------------
        decimal? _ExtraFeesId;
        //--------------------------------------------
        string _ExtraFeesNameA;
        //--------------------------------------------
        double? _ExtraFeesPrice;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Crs_Extra_Id
        {
            get { return _CrsExtraId; }
            // Crs_Extra_Id is this row's own id; Crs_Id and Extra_Fees_Id are the two values it
            // joins.
            set { SetProperty(ref _CrsExtraId, value, "Crs_Extra_Id"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set { SetProperty(ref _CrsId, value, "Crs_Id"); }
        }
        //--------------------------------------------
        public decimal? Extra_Fees_Id
        {
            get { return _ExtraFeesId; }
            set { SetProperty(ref _ExtraFeesId, value, "Extra_Fees_Id"); }
        }
        //--------------------------------------------
        public string Extra_Fees_Name_A
        {
            get { return _ExtraFeesNameA; }
            set { SetProperty(ref _ExtraFeesNameA, value, "Extra_Fees_Name_A"); }
        }
        //--------------------------------------------
        public double? Extra_Fees_Price
        {
            get { return _ExtraFeesPrice; }
            // Extra_Fees_Price is double? while Crs_Price in Classes_Courses_Locations is
            // decimal?, so adding them needs a cast, for example Crs_Price +
            // (decimal?)Extra_Fees_Price; a null on either side makes the sum null.
            set { SetProperty(ref _ExtraFeesPrice, value, "Extra_Fees_Price"); }
        }
        //--------------------------------------------
        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/
    }
    //--------------------------------------------
}
