/*
 * Extends the PR salary-month entity with employee, department, salary-code, salary-type and
 * payment details for one salary line, as bindable properties. Most getters return their backing
 * field as is. Six getters instead return ToolsShare.Nvl of the field with 0.0 or 0: Ot_Rate,
 * Pay_Flag, Salary_Amount, Salary_Amount2, Salary_Month and Salary_Year. Their setters still store
 * the raw value through the inherited SetProperty, so a getter's result and the field's contents
 * can differ. Code that compares or copies these properties sees the getter's result, not the
 * stored field.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalaryMonth_O : RENVAREX.Entities.PR.PrSalaryMonth
    {

        #region "Properties Members Name2"

	    /// <summary>
	    /// Twenty-six fields back twenty-six properties one to one. Ids are decimal?, the amounts
	    /// and the rate are double?, and month, year and pay flag are int?.
	    /// </summary>
	    private decimal? _EmpId;
		private string _EmpName;
		private string _EmpNameA;
		private string _EmpNum;
		private double? _SalaryAmount;
		private double? _SalaryAmount2;
		private decimal? _SalaryCodeId;
		private string _SalaryNameA;
		private string _SalaryNameE;
		private string _SalaryTypeNameA;
		private string _SalaryTypeNameE;
		private string _DepNameA;
		private string _DepNameE;
		private int? _SalaryMonth;
		private decimal? _SalaryMonthId;
		private decimal? _SalaryTransId;
		private decimal? _SalaryTypeId;
		private decimal? _DepId;
		private decimal? _SecId;
		private int? _SalaryYear;
        private int? _PayFlag;
        private string _PayNotes;
        private string _FromRefTable;
        private string _Notes;
        private double? _OtRate;
        private decimal? _CostCenterId;
		
		    /// <summary>
		    /// Emp_Name and Emp_Name_A are separate strings, and neither falls back to the other
		    /// when null.
		    /// </summary>
		    public string Emp_Name
        {
            get
            {
                return _EmpName;
            }
            set
            {
                SetProperty(ref _EmpName , value , "Emp_Name");
            }
        }

        public string Emp_Name_A
        {
            get
            {
                return _EmpNameA;
            }
            set
            {
                SetProperty(ref _EmpNameA , value , "Emp_Name_A");
            }
        }

        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum , value , "Emp_Num");
            }
        }

        public decimal? Cost_Center_Id 
        {
            get
            {
                return _CostCenterId;
            }
            set
            {
                SetProperty(ref _CostCenterId, value, "Cost_Center_Id");
            }
        }
        
        /// <summary>
        /// The getter passes the field and 0.0 to ToolsShare.Nvl, so the declared type stays
        /// double? but reads return that call's result. For example, after Ot_Rate = null the field
        /// holds null, and each read returns ToolsShare.Nvl(null, 0.0).
        /// </summary>
        public double? Ot_Rate
        {
            get
            {
                return ToolsShare.Nvl(_OtRate, 0.0);
            }
            set
            {
                SetProperty(ref _OtRate, value, "Ot_Rate");
            }
        }

        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId , value , "Emp_Id");
            }
        }
       
        /// <summary>
        /// Pay_Flag follows the same pattern with an int default of 0. Setting null stores null,
        /// and the getter reports ToolsShare.Nvl(null, 0).
        /// </summary>
        public int? Pay_Flag
        {
            get
            {
                return ToolsShare.Nvl(_PayFlag, 0);
            }
            set
            {
                SetProperty(ref _PayFlag , value , "Pay_Flag");
            }
        }

        public string Pay_Notes
        {
            get
            {
                return _PayNotes;
            }
            set
            {
                SetProperty(ref _PayNotes , value , "Pay_Notes");
            }
        }

        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                SetProperty(ref _Notes , value , "Notes");
            }
        }



    
        /// <summary>
        /// From_Ref_Table is a free string; nothing in this class checks it against any list of
        /// tables.
        /// </summary>
        public string From_Ref_Table
        {
            get
            {
                return _FromRefTable;
            }
            set
            {
                SetProperty(ref _FromRefTable , value , "From_Ref_Table");
            }
        }

        /// <summary>
        /// Both salary amounts are read through ToolsShare.Nvl with 0.0. Summing Salary_Amount
        /// across rows therefore uses the getter results rather than the raw nullable fields.
        /// </summary>
        public double? Salary_Amount
        {
            get
            {
                return ToolsShare.Nvl(_SalaryAmount, 0.0);
            }
            set
            {
                SetProperty(ref _SalaryAmount , value , "Salary_Amount");
            }
        }

        public double? Salary_Amount2
        {
            get
            {
                return ToolsShare.Nvl(_SalaryAmount2, 0.0);
            }
            set
            {
                SetProperty(ref _SalaryAmount2 , value , "Salary_Amount2");
            }
        }

        public decimal? Salary_Code_Id
        {
            get
            {
                return _SalaryCodeId;
            }
            set
            {
                SetProperty(ref _SalaryCodeId , value , "Salary_Code_Id");
            }
        }

        public string Salary_Name_A
        {
            get
            {
                return _SalaryNameA;
            }
            set
            {
                SetProperty(ref _SalaryNameA , value , "Salary_Name_A");
            }
        }

        public string Salary_Name_E
        {
            get
            {
                return _SalaryNameE;
            }
            set
            {
                SetProperty(ref _SalaryNameE , value , "Salary_Name_E");
            }
        }

        public string Salary_Type_Name_A
        {
            get
            {
                return _SalaryTypeNameA;
            }
            set
            {
                SetProperty(ref _SalaryTypeNameA , value , "Salary_Type_Name_A");
            }
        }

        public string Salary_Type_Name_E
        {
            get
            {
                return _SalaryTypeNameE;
            }
            set
            {
                SetProperty(ref _SalaryTypeNameE , value , "Salary_Type_Name_E");
            }
        }

        public string Dep_Name_A
        {
            get
            {
                return _DepNameA;
            }
            set
            {
                SetProperty(ref _DepNameA , value , "Dep_Name_A");
            }
        }

        public string Dep_Name_E
        {
            get
            {
                return _DepNameE;
            }
            set
            {
                SetProperty(ref _DepNameE , value , "Dep_Name_E");
            }
        }

        /// <summary>
        /// Salary_Month and Salary_Year are int? values read through Nvl with 0. No range check
        /// applies in this class, so a month of 13 or a negative year is stored as given.
        /// </summary>
        public int? Salary_Month
        {
            get
            {
                return ToolsShare.Nvl(_SalaryMonth, 0);
            }
            set
            {
                SetProperty(ref _SalaryMonth , value , "Salary_Month");
            }
        }

        /// <summary>
        /// Salary_Month_Id is a decimal? separate from the int? Salary_Month, and it is returned
        /// unchanged without Nvl.
        /// </summary>
        public decimal? Salary_Month_Id
        {
            get
            {
                return _SalaryMonthId;
            }
            set
            {
                SetProperty(ref _SalaryMonthId , value , "Salary_Month_Id");
            }
        }

        public decimal? Salary_Trans_Id
        {
            get
            {
                return _SalaryTransId;
            }
            set
            {
                SetProperty(ref _SalaryTransId , value , "Salary_Trans_Id");
            }
        }

        /// <summary>
        /// Sec_Id and Dep_Id are independent ids. Setting either one does not change the other or
        /// the Dep_Name_A and Dep_Name_E text.
        /// </summary>
        public decimal? Sec_Id
        {
            get
            {
                return _SecId;
            }
            set
            {
                SetProperty(ref _SecId , value , "Sec_Id");
            }
        }

        public decimal? Dep_Id
        {
            get
            {
                return _DepId;
            }
            set
            {
                SetProperty(ref _DepId , value , "Dep_Id");
            }
        }

        public decimal? Salary_Type_Id
        {
            get
            {
                return _SalaryTypeId;
            }
            set
            {
                SetProperty(ref _SalaryTypeId , value , "Salary_Type_Id");
            }
        }
        
        public int? Salary_Year
        {
            get
            {
                return ToolsShare.Nvl(_SalaryYear, 0);
            }
            set
            {
                SetProperty(ref _SalaryYear , value , "Salary_Year");
            }
        }

        #endregion "Properties Members Name2"

    }
}
