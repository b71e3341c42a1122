/*
 * Holds one expense entry: an int amount, three nullable decimal ids and notes. Each is written
 * through the inherited SetProperty with the property name as a string, and only Amount reads
 * through ToolsShare.Nvl with 0.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamFamilyExpenses Class
    public class FamFamilyExpenses : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private int? _Amount;
        private decimal? _ExpenseId;
        private decimal? _FamExpenseId;
        private decimal? _FamRefId;
        private string _Notes;

        public int? Amount
        {
            // An int?, so fractional amounts cannot be held; assigning a decimal needs an explicit
            // cast that truncates toward zero, so 12.75 becomes 12.
            get { return ToolsShare.Nvl(_Amount, 0); }
            set
            {
                this.SetProperty(ref _Amount, value, "Amount", null);
            }
        }
        /// <summary>
        /// Has the same name and type as FamExpenseTypes.Expense_Id.
        /// </summary>
        public decimal? Expense_Id
        {
            get { return _ExpenseId; }
            set
            {
                this.SetProperty(ref _ExpenseId, value, "Expense_Id", null);
            }
        }
        public decimal? Fam_Expense_Id
        {
            get { return _FamExpenseId; }
            set
            {
                this.SetProperty(ref _FamExpenseId, value, "Fam_Expense_Id", null);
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

        public string Notes
        {
            get { return _Notes; }
            set
            {
                this.SetProperty(ref _Notes, value, "Notes", null);
            }
        }
        #endregion Properties
    }
    #endregion FamFamilyExpenses Class
}
