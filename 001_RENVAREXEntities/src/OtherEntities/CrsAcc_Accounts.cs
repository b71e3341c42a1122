/*
 * Holds one row tying a Crs_Id to an account (Acc_Id, Acc_Num and two names) with a double?
 * Crs_Acc_Percentage, mirroring ClsAcc_Accounts with Crs_ members in place of Cls_ ones.
 * Properties read their fields and write through the inherited SetProperty with a literal name
 * equal to the property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class CrsAcc_Accounts : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _CrsAccId;
        //--------------------------------------------
        decimal? _CrsId;
        //--------------------------------------------
        double? _CrsAccPercentage;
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
        public decimal? Crs_Acc_Id
        {
            get { return _CrsAccId; }
            // Crs_Acc_Id is the row's own id, separate from the Crs_Id it carries.
            set { SetProperty(ref _CrsAccId, value, "Crs_Acc_Id"); }
        }
        //--------------------------------------------
        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set { SetProperty(ref _CrsId, value, "Crs_Id"); }
        }
        //--------------------------------------------
        public double? Crs_Acc_Percentage
        {
            get { return _CrsAccPercentage; }
            // Nothing keeps the percentages for one Crs_Id within 0 to 100 or makes them sum to
            // 100; three rows of 40 are stored as given, for a total of 120.
            set { SetProperty(ref _CrsAccPercentage, value, "Crs_Acc_Percentage"); }
        }
        //--------------------------------------------
        public decimal? Acc_Id
        {
            get { return _AccId; }
            // Acc_Id and the Acc_Num and name strings are set independently, so a new Acc_Id
            // leaves the old text in place until those members are reassigned.
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }
        //--------------------------------------------
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }
        //--------------------------------------------
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            // Acc_Name_A and Acc_Name_E are kept side by side; either may be null while the other
            // is set.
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
