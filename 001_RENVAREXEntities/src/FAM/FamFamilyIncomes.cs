/*
 * Holds one income entry of an int amount, three nullable decimal ids and notes. It is laid out
 * like FamFamilyExpenses, with Income_Id and Fam_Income_Id in place of Expense_Id and
 * Fam_Expense_Id. Each setter calls the inherited SetProperty with the property name, and only
 * Amount reads through ToolsShare.Nvl with 0.
 */
namespace RENVAREX.Entities.FAM
{
    #region FamFamilyIncomes Class
    public class FamFamilyIncomes : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Properties
        private int? _Amount;
        private decimal? _FamIncomeId;
        private decimal? _FamRefId;
        private decimal? _IncomeId;
        private string _Notes;

        public int? Amount
        {
            // Holds whole numbers only, as FamFamilyExpenses.Amount does, while FamFamilies.Income
            // is a decimal?; moving that value here needs an explicit cast that drops the
            // fraction.
            get { return ToolsShare.Nvl(_Amount, 0); }
            set
            {
                this.SetProperty(ref _Amount, value, "Amount", null);
            }
        }
        public decimal? Fam_Income_Id
        {
            get { return _FamIncomeId; }
            set
            {
                this.SetProperty(ref _FamIncomeId, value, "Fam_Income_Id", null);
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
        public decimal? Income_Id
        {
            get { return _IncomeId; }
            set
            {
                this.SetProperty(ref _IncomeId, value, "Income_Id", null);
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
    #endregion FamFamilyIncomes Class
}
