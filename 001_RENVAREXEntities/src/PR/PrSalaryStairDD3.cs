/*
 * Plain stair detail record with non-nullable auto-properties and no change notification, so unset
 * values read as 0 or false.
 */
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// t_Pr_Salary_Stair_DD
    /// </summary>
    public class PrSalaryStairDD3
    {
        public decimal SalaryCodeId { get; set; }

        public bool SalaryDdCheck { get; set; }

        public decimal StairDId { get; set; }

        public decimal StairDdId { get; set; }
    }
}
