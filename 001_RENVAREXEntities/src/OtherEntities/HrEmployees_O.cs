/*
 * Extends the HrEmployees entity with flat lookup values for display: paired _A and _E name
 * variants for department, section, country, area and bank, their number strings, and a salary
 * amount, shift id and boss fields. It also adds eleven ObservableCollection properties of related
 * HR records. Every setter, scalar or collection, passes its field, value and name literal to the
 * inherited SetProperty. Only replacing a whole value or collection goes through that call.
 * Nothing here fills names from numbers, so a caller that loads Dep_Num must set the matching name
 * fields as well.
 */
using System;
using System.Collections.ObjectModel;
using RENVAREX.Entities.HR;


namespace RENVAREX.Entities.OtherEntities
{
    public class HrEmployees_O : RENVAREX.Entities.HR.HrEmployees
    {
        #region SalaryAmount Property

        /// <summary>
        /// Null means no salary figure was loaded, which is different from 0; the setter applies no
        /// rounding or range check.
        /// </summary>
        private Double? _SalaryAmount;
        public Double? Salary_Amount
        {
            get { return _SalaryAmount; }
            set
            {
                SetProperty(ref _SalaryAmount, value, "Salary_Amount");
            }
        }

        #endregion

        #region ShiftId Property

        /// <summary>
        /// This single decimal? id is separate from ListHrEmpShifts further down, and nothing here
        /// keeps the two consistent.
        /// </summary>
        private decimal? _ShiftId;
        public decimal? Shift_Id
        {
            get { return _ShiftId; }
            set
            {
                SetProperty(ref _ShiftId, value, "Shift_Id");
            }
        }

        #endregion

        #region BossNum Property

        /// <summary>
        /// Boss_Num and Boss_Name are independent strings; setting one never updates the other.
        /// </summary>
        private string _BossNum;
        public string Boss_Num
        {
            get { return _BossNum; }
            set
            {
                SetProperty(ref _BossNum, value, "Boss_Num");
            }
        }

        #endregion

        #region BossName Property

        private string _BossName;
        public string Boss_Name
        {
            get { return _BossName; }
            set
            {
                SetProperty(ref _BossName, value, "Boss_Name");
            }
        }

        #endregion

        #region DepNum Property

        /// <summary>
        /// Dep_Num is a string here, so string equality treats "7" and "07" as different values.
        /// </summary>
        private string _DepNum;
        public string Dep_Num
        {
            get { return _DepNum; }
            set
            {
                SetProperty(ref _DepNum, value, "Dep_Num");
            }
        }

        #endregion

        #region DepNameA Property

        /// <summary>
        /// Each _A/_E pair is stored in two unrelated fields, so filling only one leaves the other
        /// null.
        /// </summary>
        private string _DepNameA;
        public string Dep_Name_A
        {
            get { return _DepNameA; }
            set
            {
                SetProperty(ref _DepNameA, value, "Dep_Name_A");
            }
        }

        #endregion

        #region DepNameE Property

        private string _DepNameE;
        public string Dep_Name_E
        {
            get { return _DepNameE; }
            set
            {
                SetProperty(ref _DepNameE, value, "Dep_Name_E");
            }
        }

        #endregion

        #region SecNameA Property

        private string _SecNameA;
        public string Sec_Name_A
        {
            get { return _SecNameA; }
            set
            {
                SetProperty(ref _SecNameA, value, "Sec_Name_A");
            }
        }

        #endregion

        #region SecNameE Property

        private string _SecNameE;
        public string Sec_Name_E
        {
            get { return _SecNameE; }
            set
            {
                SetProperty(ref _SecNameE, value, "Sec_Name_E");
            }
        }

        #endregion

        #region CtyNum Property

        /// <summary>
        /// Country number and names follow the same pattern: three separate strings with no lookup
        /// between them.
        /// </summary>
        private string _CtyNum;
        public string Cty_Num
        {
            get { return _CtyNum; }
            set
            {
                SetProperty(ref _CtyNum, value, "Cty_Num");
            }
        }

        #endregion

        #region CtyNameA Property

        private string _CtyNameA;
        public string Cty_Name_A
        {
            get { return _CtyNameA; }
            set
            {
                SetProperty(ref _CtyNameA, value, "Cty_Name_A");
            }
        }

        #endregion

        #region CtyNameE Property

        private string _CtyNameE;
        public string Cty_Name_E
        {
            get { return _CtyNameE; }
            set
            {
                SetProperty(ref _CtyNameE, value, "Cty_Name_E");
            }
        }

        #endregion

        #region AreaNum Property

        private string _AreaNum;
        public string Area_Num
        {
            get { return _AreaNum; }
            set
            {
                SetProperty(ref _AreaNum, value, "Area_Num");
            }
        }

        #endregion

        #region AreaNameA Property

        private string _AreaNameA;
        public string Area_Name_A
        {
            get { return _AreaNameA; }
            set
            {
                SetProperty(ref _AreaNameA, value, "Area_Name_A");
            }
        }

        #endregion

        #region AreaNameE Property

        private string _AreaNameE;
        public string Area_Name_E
        {
            get { return _AreaNameE; }
            set
            {
                SetProperty(ref _AreaNameE, value, "Area_Name_E");
            }
        }

        #endregion

        #region BankNum Property

        /// <summary>
        /// Like the other numbers in this class, the bank number is text, so any leading zeros are
        /// kept as given.
        /// </summary>
        private string _BankNum;
        public string Bank_Num
        {
            get { return _BankNum; }
            set
            {
                SetProperty(ref _BankNum, value, "Bank_Num");
            }
        }

        #endregion

        #region BankNameA Property

        private string _BankNameA;
        public string Bank_Name_A
        {
            get { return _BankNameA; }
            set
            {
                SetProperty(ref _BankNameA, value, "Bank_Name_A");
            }
        }

        #endregion

        #region BankNameE Property

        private string _BankNameE;
        public string Bank_Name_E
        {
            get { return _BankNameE; }
            set
            {
                SetProperty(ref _BankNameE, value, "Bank_Name_E");
            }
        }

        #endregion

        #region ListHrEmpDepartments Property

        /// <summary>
        /// Assigning a new collection replaces the reference through SetProperty. Adding or
        /// removing items in the current collection does not call this setter; ObservableCollection
        /// reports those changes through its own CollectionChanged event.
        /// </summary>
        private ObservableCollection<HrEmpDepartments> _ListHrEmpDepartments;
        public ObservableCollection<HrEmpDepartments> ListHrEmpDepartments
        {
            get { return _ListHrEmpDepartments; }
            set { SetProperty(ref _ListHrEmpDepartments, value, "ListHrEmpDepartments"); }
        }

        #endregion
        #region ListHrEmpChildren Property

        /// <summary>
        /// The field starts null, and nothing here creates an empty collection, so readers must
        /// check for null before enumerating.
        /// </summary>
        private ObservableCollection<HrEmpChildren> _ListHrEmpChildren;
        public ObservableCollection<HrEmpChildren> ListHrEmpChildren
        {
            get { return _ListHrEmpChildren; }
            set { SetProperty(ref _ListHrEmpChildren, value, "ListHrEmpChildren"); }
        }

        #endregion
        #region ListHrVacBalances Property

        /// <summary>
        /// Holds HrVacBalance records as they were assigned; no balance is computed from vacation
        /// data in this class.
        /// </summary>
        private ObservableCollection<HrVacBalance> _ListHrVacBalances;
        public ObservableCollection<HrVacBalance> ListHrVacBalances
        {
            get { return _ListHrVacBalances; }
            set { SetProperty(ref _ListHrVacBalances, value, "ListHrVacBalances"); }
        }

        #endregion
        #region ListHrEmpBooksThanks Property

        /// <summary>
        /// ListHrEmpBooksThanks and ListHrEmpBooksPunishs, which follows, are separate lists of
        /// different element types.
        /// </summary>
        private ObservableCollection<HrEmpBooksThanks> _ListHrEmpBooksThanks;
        public ObservableCollection<HrEmpBooksThanks> ListHrEmpBooksThanks
        {
            get { return _ListHrEmpBooksThanks; }
            set { SetProperty(ref _ListHrEmpBooksThanks, value, "ListHrEmpBooksThanks"); }
        }

        #endregion
        #region ListHrEmpBooksPunishs Property

        private ObservableCollection<HrEmpBooksPunishs> _ListHrEmpBooksPunishs;
        public ObservableCollection<HrEmpBooksPunishs> ListHrEmpBooksPunishs
        {
            get { return _ListHrEmpBooksPunishs; }
            set { SetProperty(ref _ListHrEmpBooksPunishs, value, "ListHrEmpBooksPunishs"); }
        }

        #endregion
        #region ListHrQualifications Property

        /// <summary>
        /// Like the other lists, this one is only stored; its order and contents are whatever the
        /// caller supplied.
        /// </summary>
        private ObservableCollection<HrQualifications> _ListHrQualifications;
        public ObservableCollection<HrQualifications> ListHrQualifications
        {
            get { return _ListHrQualifications; }
            set { SetProperty(ref _ListHrQualifications, value, "ListHrQualifications"); }
        }

        #endregion
        #region ListHrExperiences Property

        private ObservableCollection<HrExperiences> _ListHrExperiences;
        public ObservableCollection<HrExperiences> ListHrExperiences
        {
            get { return _ListHrExperiences; }
            set { SetProperty(ref _ListHrExperiences, value, "ListHrExperiences"); }
        }

        #endregion
        #region ListHrEmpRelatives Property

        private ObservableCollection<HrEmpRelatives> _ListHrEmpRelatives;
        public ObservableCollection<HrEmpRelatives> ListHrEmpRelatives
        {
            get { return _ListHrEmpRelatives; }
            set { SetProperty(ref _ListHrEmpRelatives, value, "ListHrEmpRelatives"); }
        }

        #endregion
        #region ListHrEmpTraining Property

        private ObservableCollection<HrEmpTraining> _ListHrEmpTraining;
        public ObservableCollection<HrEmpTraining> ListHrEmpTraining
        {
            get { return _ListHrEmpTraining; }
            set { SetProperty(ref _ListHrEmpTraining, value, "ListHrEmpTraining"); }
        }

        #endregion
        #region ListHrEmpLanguages Property

        private ObservableCollection<HrEmpLanguages> _ListHrEmpLanguages;
        public ObservableCollection<HrEmpLanguages> ListHrEmpLanguages
        {
            get { return _ListHrEmpLanguages; }
            set { SetProperty(ref _ListHrEmpLanguages, value, "ListHrEmpLanguages"); }
        }

        #endregion

        #region ListHrEmpShifts Property

        /// <summary>
        /// The element type is the base HrEmpShifts, so HrEmpShifts_O instances can be added too,
        /// but they come back typed as the base class.
        /// </summary>
        private ObservableCollection<HrEmpShifts> _ListHrEmpShifts;
        public ObservableCollection<HrEmpShifts> ListHrEmpShifts
        {
            get { return _ListHrEmpShifts; }
            set { SetProperty(ref _ListHrEmpShifts, value, "ListHrEmpShifts"); }
        }

        #endregion



    }
}
