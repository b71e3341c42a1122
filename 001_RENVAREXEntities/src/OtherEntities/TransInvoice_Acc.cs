/*
 * Links a TransInvoice parent with one account's Acc_Num and A and E names, and with a second
 * _Combined set of number and names. Every property keeps a private field and writes it through
 * SetProperty with its own name. No member reads another, so each value is set independently and
 * may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.TRNS;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransInvoice_Acc : BaseNotifyPropertyChanged
    {

        #region Parent Object

        /// <summary>
        /// Owning TransInvoice. Assigning it does not change or fill any of the account fields
        /// below.
        /// </summary>
        private TransInvoice _TransInvoice;
        public TransInvoice TransInvoice
        {
            get
            {
                return _TransInvoice;
            }
            set
            {
                SetProperty(ref _TransInvoice, value, "TransInvoice");
            }
        }

        #endregion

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
        private string _AccNumCombined;
        /// <summary>
        /// The _Combined number and names are stored, not built from Acc_Num and the names above,
        /// so the filling code must set both sets.
        /// </summary>
        public string Acc_Num_Combined
        {
            get
            {
                return _AccNumCombined;
            }
            set
            {
                SetProperty(ref _AccNumCombined, value, "Acc_Num_Combined");
            }
        }
        private string _AccNameACombined;
        public string Acc_Name_A_Combined
        {
            get
            {
                return _AccNameACombined;
            }
            set
            {
                SetProperty(ref _AccNameACombined, value, "Acc_Name_A_Combined");
            }
        }
        private string _AccNameECombined;
        public string Acc_Name_E_Combined
        {
            get
            {
                return _AccNameECombined;
            }
            set
            {
                SetProperty(ref _AccNameECombined, value, "Acc_Name_E_Combined");
            }
        }
    }
}
