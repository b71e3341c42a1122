/*
 * Carries one row of nullable values through properties that each pass their field by reference,
 * the new value, their name literal and a null to the inherited SetProperty, with no calculation
 * in the class.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccExpd_Acc : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -
        private decimal? _AccExpdId;
        private decimal? _AccExpId;
        /// <summary>
        /// Three double? amounts are held side by side. No getter derives Acc_Expd_F_Amount from
        /// Acc_Expd_Amount and Acc_Expd_Amount_Add, so each keeps whatever was last assigned,
        /// including null; a caller summing them works in binary floating point.
        /// </summary>
        private double? _AccExpdAmount;
        private double? _AccExpdAmountAdd;
        private double? _AccExpdFAmount;
        /// <summary>
        /// Free text with no length or content check; null and the empty string are both stored as
        /// given.
        /// </summary>
        private string _AccExpdNote;
        /// <summary>
        /// Two parallel groups, suffixed 1 and 2, each hold an id, a number and two names. Setters
        /// touch only their own field, so the groups never update each other or themselves.
        /// </summary>
        private decimal? _AccId1;
        private string _AccNum1;
        private string _AccNameA1;
        private string _AccNameE1;
        private decimal? _AccId2;
        private string _AccNum2;
        private string _AccNameA2;
        private string _AccNameE2;
        #endregion

        public decimal? Acc_Expd_Id
        {
            get { return _AccExpdId; }
            set { SetProperty(ref _AccExpdId, value, "Acc_Expd_Id", null); }
        }

        /// <summary>
        /// Acc_Exp_Id is a separate decimal? beside Acc_Expd_Id. Nothing here ties one to the other
        /// or checks that either is set.
        /// </summary>
        public decimal? Acc_Exp_Id
        {
            get { return _AccExpId; }
            set { SetProperty(ref _AccExpId, value, "Acc_Exp_Id", null); }
        }

        public double? Acc_Expd_Amount
        {
            get { return _AccExpdAmount; }
            set { SetProperty(ref _AccExpdAmount, value, "Acc_Expd_Amount", null); }
        }

        public double? Acc_Expd_Amount_Add
        {
            get { return _AccExpdAmountAdd; }
            set { SetProperty(ref _AccExpdAmountAdd, value, "Acc_Expd_Amount_Add", null); }
        }

        public double? Acc_Expd_F_Amount
        {
            get { return _AccExpdFAmount; }
            set { SetProperty(ref _AccExpdFAmount, value, "Acc_Expd_F_Amount", null); }
        }

        public string Acc_Expd_Note
        {
            get { return _AccExpdNote; }
            set { SetProperty(ref _AccExpdNote, value, "Acc_Expd_Note", null); }
        }

        public decimal? Acc_Id1
        {
            get { return _AccId1; }
            set { SetProperty(ref _AccId1, value, "Acc_Id1", null); }
        }

        public string Acc_Num1
        {
            get { return _AccNum1; }
            set { SetProperty(ref _AccNum1, value, "Acc_Num1", null); }
        }

        public string Acc_Name_A1
        {
            get { return _AccNameA1; }
            set { SetProperty(ref _AccNameA1, value, "Acc_Name_A1", null); }
        }

        public string Acc_Name_E1
        {
            get { return _AccNameE1; }
            set { SetProperty(ref _AccNameE1, value, "Acc_Name_E1", null); }
        }

        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set { SetProperty(ref _AccId2, value, "Acc_Id2", null); }
        }

        public string Acc_Num2
        {
            get { return _AccNum2; }
            set { SetProperty(ref _AccNum2, value, "Acc_Num2", null); }
        }

        public string Acc_Name_A2
        {
            get { return _AccNameA2; }
            set { SetProperty(ref _AccNameA2, value, "Acc_Name_A2", null); }
        }

        public string Acc_Name_E2
        {
            get { return _AccNameE2; }
            set { SetProperty(ref _AccNameE2, value, "Acc_Name_E2", null); }
        }
        #endregion
    }
}
