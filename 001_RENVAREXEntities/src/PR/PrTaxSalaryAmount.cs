/*
 * Holds one tax salary amount row: an Amount read back through ToolsShare.Nvl with a 0d default,
 * and a Decimal? Id, both set through the inherited SetProperty.
 */
using System;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Table PR_Tax_Salary_Amounts
    /// </summary>
    public class PrTaxSalaryAmount : BaseNotifyPropertyChanged
    {
        private Double? _Amount ;

        /// <summary>
        /// Amount: Float(10)
        /// </summary>
        public Double? Amount
        {
            get { return ToolsShare .Nvl(_Amount,0d);}
            set
            {
                SetProperty(ref _Amount, value,"Amount");
            }
        }

        /// <summary>
        /// Id is Numeric(3, 0) and stays null until assigned, since its getter applies no default.
        /// </summary>
        private Decimal? _Id ;

        /// <summary>
        /// Id: Numeric(3, 0)
        /// </summary>
        public Decimal? Id
        {
            get { return _Id; }
            set
            {
                SetProperty(ref _Id, value,"Id");
            }
        }

    }
}
