/*
 * Holds one relative row for an employee as change-notifying properties. Each property has a
 * private backing field and a setter that passes the field, the new value and the property's own
 * name as a literal string to SetProperty from BaseNotifyPropertyChanged. Only Insur_Flag reads
 * through ToolsShare.Nvl.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.HR
{
    public class HrEmpRelatives : BaseNotifyPropertyChanged
    {

        private decimal? _EmpId;

        private string _RelBirthday;

        private decimal? _RelId;

        private string _RelNameA;

        private string _RelNameE;

        private decimal? _RelativeId;

        /// <summary>
        /// The getter passes the field and an int 0 to ToolsShare.Nvl, while the setter stores the
        /// raw value, null included. A value read back can therefore differ from the one just
        /// written.
        /// </summary>
        private int? _InsurFlag;
        public int? Insur_Flag
        {
            get { return ToolsShare.Nvl(_InsurFlag,(int)0); }
            set { SetProperty(ref _InsurFlag, value, "Insur_Flag"); }
        }
        /// <summary>
        /// Same name and decimal? type as HrEmployees.Emp_Id, so the two can be compared without
        /// conversion.
        /// </summary>
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }


        public string Rel_Birthday
        {
            get { return _RelBirthday; }
            set { SetProperty(ref _RelBirthday, value, "Rel_Birthday"); }
        }

        public decimal? Rel_Id
        {
            get { return _RelId; }
            set { SetProperty(ref _RelId, value, "Rel_Id"); }
        }

        public string Rel_Name_A
        {
            get { return _RelNameA; }
            set { SetProperty(ref _RelNameA, value, "Rel_Name_A"); }
        }

        public string Rel_Name_E
        {
            get { return _RelNameE; }
            set { SetProperty(ref _RelNameE, value, "Rel_Name_E"); }
        }

        public decimal? Relative_Id
        {
            get { return _RelativeId; }
            set { SetProperty(ref _RelativeId, value, "Relative_Id"); }
        }



    }
}
