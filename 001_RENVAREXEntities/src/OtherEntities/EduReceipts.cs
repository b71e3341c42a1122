/*
 * Holds one row with a decimal? Vchr_Id, string Vchr_Num and Vchr_Date, and a double? Amount, each
 * written through the inherited SetProperty with a literal name equal to the property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    //--------------------------------------------
    public class EduReceipts : BaseNotifyPropertyChanged
    {
        /*****************************************/
        //--------------------------------------------
        decimal? _VchrId;
        //--------------------------------------------
        string _VchrNum;
        //--------------------------------------------
        string _VchrDate;
        //--------------------------------------------
        double? _Amount;
        //--------------------------------------------
        /*****************************************/


        /*****************************************/
        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            // Vchr_Id is the only decimal member here, and it is null until assigned.
            set { SetProperty(ref _VchrId, value, "Vchr_Id"); }
        }
        //--------------------------------------------
        public string Vchr_Num
        {
            get { return _VchrNum; }
            // Vchr_Num and Vchr_Date are strings, so nothing here parses or validates them.
            set { SetProperty(ref _VchrNum, value, "Vchr_Num"); }
        }
        //--------------------------------------------
        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty(ref _VchrDate, value, "Vchr_Date"); }
        }
        //--------------------------------------------
        public double? Amount
        {
            get { return _Amount; }
            // Amount is double?, so Enumerable.Sum over a set of receipts skips null values: 10.5,
            // null and 4.5 give 15.
            set { SetProperty(ref _Amount, value, "Amount"); }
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
