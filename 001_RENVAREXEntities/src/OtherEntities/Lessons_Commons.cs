/*
 * Holds one row joining a Lsn_Id and its Cls_Id with a Com_Id_Lsn_Day id, a Lsn_Time string and
 * two name strings, Com_Name_A and Com_Name_E. Each property reads its field and writes through
 * the inherited SetProperty with a literal name equal to the property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class Lessons_Commons : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _LsnId;
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        decimal? _ComIdLsnDay;
        //--------------------------------------------
        string _LsnTime;
        //--------------------------------------------
        string _ComNameA;
        //--------------------------------------------
        string _ComNameE;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Lsn_Id
        {
            get { return _LsnId; }
            // Lsn_Id is the row's own id; Cls_Id is the value shared with the other types that
            // carry Cls_Id, so several rows may hold the same Cls_Id.
            set { SetProperty(ref _LsnId, value, "Lsn_Id"); }
        }
        //--------------------------------------------
        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public decimal? Com_Id_Lsn_Day
        {
            get { return _ComIdLsnDay; }
            // Com_Id_Lsn_Day and the two Com_Name strings are set separately, so assigning the id
            // does not fill in either name.
            set { SetProperty(ref _ComIdLsnDay, value, "Com_Id_Lsn_Day"); }
        }
        //--------------------------------------------
        public string Lsn_Time
        {
            get { return _LsnTime; }
            // Lsn_Time is free text, unlike the separate hour and minute ints in
            // Classes_Courses_Locations_Teachers_Commons, so converting between the two forms
            // needs parsing by the caller.
            set { SetProperty(ref _LsnTime, value, "Lsn_Time"); }
        }
        //--------------------------------------------
        public string Com_Name_A
        {
            get { return _ComNameA; }
            set { SetProperty(ref _ComNameA, value, "Com_Name_A"); }
        }
        //--------------------------------------------
        public string Com_Name_E
        {
            get { return _ComNameE; }
            set { SetProperty(ref _ComNameE, value, "Com_Name_E"); }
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
