/*
 * Holds one formula row: Formula_Id, Fam_Ref_Id and Formula_Family_Id as nullable decimals;
 * number, serial and Income_Expense_Flag as nullable ints; and amount, percent and value as plain
 * doubles. Each property reads its field as is and writes through the inherited SetProperty with
 * the property name. No property computes Formula_Value from Formula_Amount and Formula_Percent;
 * each is stored only when it is set.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamFamilyFormula Class
    public class FamFamilyFormula : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _FormulaId;
        /// <summary>
        /// The three doubles are not nullable, so a new object reads 0 for each and null cannot be
        /// assigned; an absent value and a real zero look the same.
        /// </summary>
        private double _FormulaAmount;
        private double _FormulaPercent;
        private double _FormulaValue;
        private int? _FormulaNumber;
        private int? _FormulaSerial;
        private int? _IncomeExpenseFlag;
        private decimal? _FamRefId;
        private decimal? _FormulaFamilyId;
        /// <summary>
        /// Returned without a default, so callers must handle null; the class does not restrict
        /// which int values it holds.
        /// </summary>
        public int? Income_Expense_Flag
        {
            get { return _IncomeExpenseFlag; }
            set
            {
                this.SetProperty(ref _IncomeExpenseFlag, value, "Income_Expense_Flag", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamExpenseTypes.Formula_Id.
        /// </summary>
        public decimal? Formula_Id
        {
            get
            {
                return _FormulaId;
            }

            set
            {
                this.SetProperty(ref _FormulaId, value, "Formula_Id", null);
            }
        }
        public double Formula_Amount
        {
            get { return _FormulaAmount; }
            set
            {
                this.SetProperty(ref _FormulaAmount, value, "Formula_Amount", null);
            }
        }

        public double Formula_Value
        {
            get { return _FormulaValue; }
            set
            {
                this.SetProperty(ref _FormulaValue, value, "Formula_Value", null);
            }
        }

        public double Formula_Percent
        {
            get { return _FormulaPercent; }
            set
            {
                this.SetProperty(ref _FormulaPercent, value, "Formula_Percent", null);
            }
        }
        public int? Formula_Number
        {
            get { return _FormulaNumber; }
            set
            {
                this.SetProperty(ref _FormulaNumber, value, "Formula_Number", null);
            }
        }
        public int? Formula_Serial
        {
            get { return _FormulaSerial; }
            set
            {
                this.SetProperty(ref _FormulaSerial, value, "Formula_Serial", null);
            }
        }
        public decimal? Fam_Ref_Id
        {
            get { return _FamRefId; }
            set
            {
                this.SetProperty(ref _FamRefId, value, "Fam_Ref_Id", null);
            }
        }
        /// <summary>
        /// Formula_Family_Id is separate from Formula_Id and Fam_Ref_Id; nothing sets one from
        /// another.
        /// </summary>
        public decimal? Formula_Family_Id
        {
            get { return _FormulaFamilyId; }
            set
            {
                this.SetProperty(ref _FormulaFamilyId, value, "Formula_Family_Id", null);
            }
        }
        #endregion Properties
    }
    #endregion FamFamilyFormula Class
}
