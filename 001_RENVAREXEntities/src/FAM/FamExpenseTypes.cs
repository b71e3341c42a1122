/*
 * Holds one expense type: an optional decimal id, a name, an int number and an optional formula
 * id. Each is read directly and written through the inherited SetProperty with the property name
 * as a string, and no getter applies a default.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamExpenseTypes Class
    public class FamExpenseTypes : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _ExpenseId;
        private string _ExpenseName;
        private int? _ExpenseNum;
        private decimal? _FormulaId;

        #region PrimaryKey
        public decimal? Expense_Id
        {
            get
            {
                return _ExpenseId;
            }

            set
            {
                this.SetProperty(ref _ExpenseId, value, "Expense_Id", null);
            }
        }
        #endregion PrimaryKey

        #region NonPrimaryKey
        public string Expense_Name
        {
            get { return _ExpenseName; }
            set
            {
                this.SetProperty(ref _ExpenseName, value, "Expense_Name", null);
            }
        }
        /// <summary>
        /// Returned without a Nvl default, unlike Amount on FamFamilyExpenses, so a null stored
        /// here reaches the caller as null.
        /// </summary>
        public int? Expense_Num
        {
            get { return _ExpenseNum; }
            set
            {
                this.SetProperty(ref _ExpenseNum, value, "Expense_Num", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamFamilyFormula.Formula_Id.
        /// </summary>
        public decimal? Formula_Id
        {
            get { return _FormulaId; }
            set
            {
                this.SetProperty(ref _FormulaId, value, "Formula_Id", null);
            }
        }
        #endregion NonPrimaryKey
        #endregion Properties
    }
    #endregion FamExpenseTypes Class
}
