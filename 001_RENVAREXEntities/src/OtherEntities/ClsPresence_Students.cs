/*
 * Holds one row that ties Std_Id, Tchr_Id, Cls_Id and Cls_Days_Id to an int? Cls_Presence_Flag,
 * with Std_Name_A as text beside the ids. Unlike the other classes here, it declares a constructor
 * that takes the flag. It therefore has no parameterless constructor, and every creation must
 * supply a flag value, which may be null. Properties read their backing fields and write through
 * the inherited SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class ClsPresence_Students : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _ClsPresenceId;
        //--------------------------------------------
        decimal? _StdId;
        //--------------------------------------------
        decimal? _TchrId;
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        decimal? _ClsDaysId;
        //--------------------------------------------
        int? _ClsPresenceFlag;
        //--------------------------------------------
        string _StdNameA;
        //--------------------------------------------
        /*****************************************/

        

        /*****************************************/
        public ClsPresence_Students(int? clsPresenceFlag)
        {
            // Assigning through the property rather than the field sends the initial value through
            // SetProperty like any later change; new ClsPresence_Students(1) starts with flag 1
            // and all other members null.
            Cls_Presence_Flag = clsPresenceFlag;
        }
        /*****************************************/
        

        /*****************************************/
        public decimal? Cls_Presence_Id
        {
            get { return _ClsPresenceId; }
            // Cls_Presence_Id is the row's own id, separate from the four reference ids that
            // follow it.
            set { SetProperty(ref _ClsPresenceId, value, "Cls_Presence_Id"); }
        }
        //--------------------------------------------
        public decimal? Std_Id
        {
            get { return _StdId; }
            set { SetProperty(ref _StdId, value, "Std_Id"); }
        }
        //--------------------------------------------
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set { SetProperty(ref _TchrId, value, "Tchr_Id"); }
        }
        //--------------------------------------------
        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public decimal? Cls_Days_Id
        {
            get { return _ClsDaysId; }
            set { SetProperty(ref _ClsDaysId, value, "Cls_Days_Id"); }
        }
        //--------------------------------------------
        public int? Cls_Presence_Flag
        {
            get { return _ClsPresenceFlag; }
            // The flag is an int?, so any int value, and null, are accepted.
            set { SetProperty(ref _ClsPresenceFlag, value, "Cls_Presence_Flag"); }
        }
        //--------------------------------------------
        public string Std_Name_A
        {
            get { return _StdNameA; }
            // Std_Name_A is held independently of Std_Id, so setting the id does not fill in the
            // name.
            set { SetProperty(ref _StdNameA, value, "Std_Name_A"); }
        }
        //--------------------------------------------
        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/

        /*****************************************/
    }
    //--------------------------------------------
}
