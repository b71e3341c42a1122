/*
 * Holds one row tying a Cls_Id to an account (Acc_Id, Acc_Num and two names) with a double?
 * Cls_Acc_Percentage. Each property writes through the inherited SetProperty with a literal name
 * matching the property. Its shape matches CrsAcc_Accounts, with Cls_ member names in place of
 * Crs_ ones.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class ClsAcc_Accounts : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _ClsAccId;
        //--------------------------------------------
        decimal? _ClsId;
        //--------------------------------------------
        double? _ClsAccPercentage;
        //--------------------------------------------
        decimal? _AccId;
        //--------------------------------------------
        string _AccNum;
        //--------------------------------------------
        string _AccNameA;
        //--------------------------------------------
        string _AccNameE;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Cls_Acc_Id
        {
            get { return _ClsAccId; }
            // Cls_Acc_Id is the row's own id; Cls_Id is the value shared with the other types that
            // carry Cls_Id.
            set { SetProperty(ref _ClsAccId, value, "Cls_Acc_Id"); }
        }
        //--------------------------------------------
        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set { SetProperty(ref _ClsId, value, "Cls_Id"); }
        }
        //--------------------------------------------
        public double? Cls_Acc_Percentage
        {
            get { return _ClsAccPercentage; }
            // Percentages on several rows with the same Cls_Id are not checked against any total;
            // 60 and 50 are both stored. As a double?, a value like 33.3 is held only
            // approximately in binary.
            set { SetProperty(ref _ClsAccPercentage, value, "Cls_Acc_Percentage"); }
        }
        //--------------------------------------------
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }
        //--------------------------------------------
        public string Acc_Num
        {
            get { return _AccNum; }
            // Acc_Num, Acc_Name_A and Acc_Name_E are values held on this row; changing Acc_Id does
            // not refresh them.
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }
        //--------------------------------------------
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }
        //--------------------------------------------
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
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
