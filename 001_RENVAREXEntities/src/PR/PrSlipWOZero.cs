/*
 * Flat salary slip row that carries one bonus and one deduction side by side with their codes,
 * amounts and names, plus employee, department and period. It uses plain auto-properties, so
 * numbers default to 0 and strings to null.
 */
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Note.plsql/PACKAGE/P_R_Salary_Slip
    /// </summary>
   public class PrSlipWOZero
    {
       public decimal Id { get; set; }

       public double Bonus_Amount { get; set; }

       public double Deduct_Amount { get; set; }

       public decimal Emp_Id { get; set; }

       public string Emp_Name_A { get; set; }
       public string Emp_Name_E { get; set; }

       public string Bonus_Name_A { get; set; }
       public string Bonus_Name_E { get; set; }
       public string Deduct_Name_A { get; set; }
       public string Deduct_Name_E { get; set; }

       /// <summary>
       /// The two code ids are independent, so a row can fill the bonus side, the deduction side,
       /// or both.
       /// </summary>
       public decimal Bonus_Salary_Code_Id { get; set; }
       public decimal Deduct_Salary_Code_Id { get; set; }

       public string Emp_Num { get; set; }

       public decimal Dep_Id { get; set; }
       public string Dep_Name_A { get; set; }
       public string Dep_Name_E { get; set; }



       public int Salary_Month { get; set; }
       public int Salary_Year { get; set; }

       public string Tab_Key { get; set; }
    }
}
