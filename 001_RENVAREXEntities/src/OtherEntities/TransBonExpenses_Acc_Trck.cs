/*
 * Record that pairs a TransBonExpenses parent reference with an account's Acc_Num and A and E
 * names, a separate _Combined number and names, and a Trns_Trck_Num string. Every property stores
 * its value in a private field and writes it through SetProperty, using its own name as a literal.
 * No property reads another, so each one is set independently and any of them may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.TRNS;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransBonExpenses_Acc_Trck : BaseNotifyPropertyChanged
    {

        #region Parent Object

        /// <summary>
        /// Reference to the owning TransBonExpenses, stored through SetProperty. No check here ties
        /// the account or Trns_Trck values to it.
        /// </summary>
        private TransBonExpenses _TransBonExpenses;
        public TransBonExpenses TransBonExpenses
        {
            get
            {
                return _TransBonExpenses;
            }
            set
            {
                SetProperty(ref _TransBonExpenses, value, "TransBonExpenses");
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
        /// The _Combined values are separate stored fields, not built from Acc_Num or the names
        /// above. Changing one set leaves the other as it was, so the filling code must set both.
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
        private string _TrnsTrckNum;
        public string Trns_Trck_Num
        {
            get
            {
                return _TrnsTrckNum;
            }
            set
            {
                SetProperty(ref _TrnsTrckNum, value, "Trns_Trck_Num");
            }
        }
    }
}
