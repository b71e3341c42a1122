/*
 * Describes one child of an employee: the child's own key, two names, a birthday as text, a
 * relation key, the employee key and an int flag named Insur_Flag. Only the flag getter goes
 * through ToolsShare.Nvl with 0; the rest return their fields directly. Every setter passes the
 * value to SetProperty with the property's name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpChildren : BaseNotifyPropertyChanged
    {
        #region private Fields



        private string _ChBirthday;

        private decimal? _ChId;

        private string _ChNameA;

        private string _ChNameE;

        private decimal? _EmpId;

        private decimal? _RelationId;

        private int? _InsurFlag;



        #endregion

        #region public Properties
        /// <summary>
        /// The setter forwards a null flag to SetProperty unchanged, so the stored field can be
        /// null even though the getter returns Nvl's result with 0 as the fallback argument.
        /// </summary>
        public int? Insur_Flag
        {
            get
            {
                return ToolsShare.Nvl(_InsurFlag, 0);
            }
            set
            {
                SetProperty(ref _InsurFlag, value, "Insur_Flag");
            }
        }


        /// <summary>
        /// The birthday is a string, so any age or date ordering has to be worked out by the caller
        /// after parsing.
        /// </summary>
        public string Ch_Birthday
        {
            get
            {
                return _ChBirthday;
            }
            set
            {
                SetProperty(ref _ChBirthday, value, "Ch_Birthday");
            }
        }


        public decimal? Ch_Id
        {
            get
            {
                return _ChId;
            }
            set
            {
                SetProperty(ref _ChId, value, "Ch_Id");
            }
        }


        public string Ch_Name_A
        {
            get
            {
                return _ChNameA;
            }
            set
            {
                SetProperty(ref _ChNameA, value, "Ch_Name_A");
            }
        }


        public string Ch_Name_E
        {
            get
            {
                return _ChNameE;
            }
            set
            {
                SetProperty(ref _ChNameE, value, "Ch_Name_E");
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
                SetProperty(ref _EmpId, value, "Emp_Id");
            }
        }


        public decimal? Relation_Id
        {
            get
            {
                return _RelationId;
            }
            set
            {
                SetProperty(ref _RelationId, value, "Relation_Id");
            }
        }
        #endregion

    }

}
