/*
 * Holds one row combining Main_Cls_ values (id, number, two names and a creation date) with a
 * single Crs_Id and its Crs_Name_A. A Main_Cls_Id that goes with several courses therefore needs
 * one instance per course. Properties write through the inherited SetProperty with literal names
 * equal to the property names.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class EduMainClasses_Courses : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _MainClsId;
        //--------------------------------------------
        string _MainClsNum;
        //--------------------------------------------
        string _MainClsNameA;
        //--------------------------------------------
        string _MainClsNameE;
        //--------------------------------------------
        string _MainClsCreationDate;
        //--------------------------------------------
        decimal? _CrsId;
        //--------------------------------------------
        string _CrsNameA;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Main_Cls_Id
        {
            get { return _MainClsId; }
            // Main_Cls_Id shares its name and decimal? type with
            // Classes_Courses_Locations_Teachers_Commons, so values pass between the two by plain
            // assignment.
            set { SetProperty(ref _MainClsId, value, "Main_Cls_Id"); }
        }
        //--------------------------------------------
        public string Main_Cls_Num
        {
            get { return _MainClsNum; }
            // Main_Cls_Num is a string, so it keeps leading zeros and is never parsed here.
            set { SetProperty(ref _MainClsNum, value, "Main_Cls_Num"); }
        }
        //--------------------------------------------
        public string Main_Cls_Name_A
        {
            get { return _MainClsNameA; }
            set { SetProperty(ref _MainClsNameA, value, "Main_Cls_Name_A"); }
        }
        //--------------------------------------------
        public string Main_Cls_Name_E
        {
            get { return _MainClsNameE; }
            set { SetProperty(ref _MainClsNameE, value, "Main_Cls_Name_E"); }
        }
        //--------------------------------------------
        public string Main_Cls_Creation_Date
        {
            get { return _MainClsCreationDate; }
            // Main_Cls_Creation_Date is a string, so no date check runs, and sorting compares
            // characters; only text written with fixed-width fields sorts in calendar order.
            set { SetProperty(ref _MainClsCreationDate, value, "Main_Cls_Creation_Date"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id
        {
            get { return _CrsId; }
            // Only one Crs_Id fits per instance, and the Crs_Name_A beside it is not looked up
            // from the id.
            set { SetProperty(ref _CrsId, value, "Crs_Id"); }
        }
        //--------------------------------------------
        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set { SetProperty(ref _CrsNameA, value, "Crs_Name_A"); }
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
