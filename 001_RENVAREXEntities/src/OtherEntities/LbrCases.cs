/*
 * Holds one flat record as bindable properties. Each setter passes its backing field, the new
 * value and a hand-written property name to SetProperty from BaseNotifyPropertyChanged. The fields
 * form three groups: the Lbr_ entries with their amount and Com_Id_Case, a first account block,
 * and a second account block with the suffix 2 and the same four members. Nothing here computes,
 * validates or links one value to another. Every field is nullable or a reference, so a new
 * instance reads null everywhere until it is filled.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class LbrCases : BaseNotifyPropertyChanged
    {
        #region Fields

        private decimal? _LbrId;
        /// <summary>
        /// The date is kept as a string, so this class does no parsing or format check; it holds
        /// whatever text the filler supplies.
        /// </summary>
        private string _LbrDate;

        private string _LbrNote;
        private string _LbrType;
        /// <summary>
        /// The amount is double? while the ids are decimal?, so an amount converted from a decimal
        /// source can pick up binary floating-point rounding.
        /// </summary>
        private double? _LbrAmount;
        private decimal? _ComIdCase;

        private decimal? _AccId;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        /// <summary>
        /// This second account block mirrors the first field for field but has its own storage.
        /// Setting one block never changes the other.
        /// </summary>
        private decimal? _AccId2;
        private string _AccNum2;
        private string _AccNameA2;
        private string _AccNameE2;

        #endregion Fields



        #region Properties

        public decimal? Lbr_Id
        {
            get { return _LbrId; }
            set
            {
                // The third argument is a string literal, not nameof, so renaming the property
                // means editing this string by hand to keep the two identical.
                SetProperty(ref _LbrId, value, "Lbr_Id");
            }
        }

        public string Lbr_Date
        {
            get { return _LbrDate; }
            set
            {
                SetProperty(ref _LbrDate, value, "Lbr_Date");
            }
        }

        public string Lbr_Note
        {
            get { return _LbrNote; }
            set
            {
                SetProperty(ref _LbrNote, value, "Lbr_Note");
            }
        }
        public string Lbr_Type
        {
            get { return _LbrType; }
            set
            {
                SetProperty(ref _LbrType, value, "Lbr_Type");
            }
        }

        public double? Lbr_Amount
        {
            get { return _LbrAmount; }
            set
            {
                SetProperty(ref _LbrAmount, value, "Lbr_Amount");
            }
        }

        public decimal? Com_Id_Case
        {
            get { return _ComIdCase; }
            set
            {
                SetProperty(ref _ComIdCase, value, "Com_Id_Case");
            }
        }




        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                SetProperty(ref _AccId, value, "Acc_Id");
            }
        }
        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                SetProperty(ref _AccNum, value, "Acc_Num");
            }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                SetProperty(ref _AccNameA, value, "Acc_Name_A");
            }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                SetProperty(ref _AccNameE, value, "Acc_Name_E");
            }
        }

        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set
            {
                SetProperty(ref _AccId2, value, "Acc_Id2");
            }
        }
        public string Acc_Num2
        {
            get { return _AccNum2; }
            set
            {
                SetProperty(ref _AccNum2, value, "Acc_Num2");
            }
        }

        public string Acc_Name_A2
        {
            get { return _AccNameA2; }
            set
            {
                SetProperty(ref _AccNameA2, value, "Acc_Name_A2");
            }
        }

        public string Acc_Name_E2
        {
            get { return _AccNameE2; }
            set
            {
                SetProperty(ref _AccNameE2, value, "Acc_Name_E2");
            }
        }




        #endregion Properties

    }
}
