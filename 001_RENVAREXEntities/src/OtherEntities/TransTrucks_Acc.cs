/*
 * Pairs an account's Acc_Num and A and E names, each written through SetProperty, with a
 * TransTrucks reference.
 */
using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class TransTrucks_Acc : BaseNotifyPropertyChanged
    {

        private string _AccNum;
        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }
            set
            {
                SetProperty(ref _AccNum, value, "Acc_Num");
            }
        }
        private string _AccNameA;
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }
            set
            {
                SetProperty(ref _AccNameA, value, "Acc_Name_A");
            }
        }
        private string _AccNameE;
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }
            set
            {
                SetProperty(ref _AccNameE, value, "Acc_Name_E");
            }
        }
        /// <summary>
        /// This is an auto-property, so unlike the account fields above its setter does not go
        /// through SetProperty. Assigning it calls no base-class code.
        /// </summary>
        public RENVAREX.Entities.TRNS.TransTrucks TransTrucks { get; set; }
    }
}
