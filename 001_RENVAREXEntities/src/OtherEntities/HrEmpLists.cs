/*
 * Groups an employee's related record lists into one object so they can be passed or bound
 * together: books and punishments, departments, children, vacation balances, thanks books,
 * qualifications, experiences, relatives, training, languages and shifts. Each property is a List
 * of an HR entity type, and its setter hands the backing field to the inherited SetProperty. Only
 * replacing a whole list goes through that setter; calling Add or Remove on a list that is already
 * set never calls it.
 */
using System.Collections.Generic;
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrEmpLists : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// No list is created in this class, so every property is null on a new instance. Reading
        /// Count or calling Add before a list is assigned throws a NullReferenceException. The
        /// element type is the base HrEmpBooksPunishs, so an HrEmpBooksPunishs_O can be stored, but
        /// it must be cast back to reach Book_Type_Name_A.
        /// </summary>
        private List<HrEmpBooksPunishs> _ListHrEmpBooksPunishs;
        public List<HrEmpBooksPunishs> ListHrEmpBooksPunishs
        {
            get { return this._ListHrEmpBooksPunishs; }
            set { SetProperty(ref this._ListHrEmpBooksPunishs, value, "ListHrEmpBooksPunishs", null); }
        }

        /// <summary>
        /// In the same way, List&lt;HrEmpDepartments&gt; accepts HrEmpDepartments_O items, but
        /// reading Dep_Name_A back requires casting each element to HrEmpDepartments_O.
        /// </summary>
        private List<HrEmpDepartments> _ListHrEmpDepartments;
        public List<HrEmpDepartments> ListHrEmpDepartments
        {
            get { return this._ListHrEmpDepartments; }
            set { SetProperty(ref this._ListHrEmpDepartments, value, "ListHrEmpDepartments", null); }
        }

        private List<HrEmpChildren> _ListHrEmpChildren;
        public List<HrEmpChildren> ListHrEmpChildren
        {
            get { return this._ListHrEmpChildren; }
            set { SetProperty(ref this._ListHrEmpChildren, value, "ListHrEmpChildren", null); }
        }

        /// <summary>
        /// The property name and its literal use the plural ListHrVacBalances, while the element
        /// type is HrVacBalance. The literal has to match the property name, not the type name.
        /// </summary>
        private List<HrVacBalance> _ListHrVacBalances;
        public List<HrVacBalance> ListHrVacBalances
        {
            get { return this._ListHrVacBalances; }
            set { SetProperty(ref this._ListHrVacBalances, value, "ListHrVacBalances", null); }
        }

        private List<HrEmpBooksThanks> _ListHrEmpBooksThanks;
        public List<HrEmpBooksThanks> ListHrEmpBooksThanks
        {
            get { return this._ListHrEmpBooksThanks; }
            set { SetProperty(ref this._ListHrEmpBooksThanks, value, "ListHrEmpBooksThanks", null); }
        }

        private List<HrQualifications> _ListHrQualifications;
        public List<HrQualifications> ListHrQualifications
        {
            get { return this._ListHrQualifications; }
            set { SetProperty(ref this._ListHrQualifications, value, "ListHrQualifications", null); }
        }

        private List<HrExperiences> _ListHrExperiences;
        public List<HrExperiences> ListHrExperiences
        {
            get { return this._ListHrExperiences; }
            set { SetProperty(ref this._ListHrExperiences, value, "ListHrExperiences", null); }
        }

        private List<HrEmpRelatives> _ListHrEmpRelatives;
        public List<HrEmpRelatives> ListHrEmpRelatives
        {
            get { return this._ListHrEmpRelatives; }
            set { SetProperty(ref this._ListHrEmpRelatives, value, "ListHrEmpRelatives", null); }
        }

        private List<HrEmpTraining> _ListHrEmpTraining;
        public List<HrEmpTraining> ListHrEmpTraining
        {
            get { return this._ListHrEmpTraining; }
            set { SetProperty(ref this._ListHrEmpTraining, value, "ListHrEmpTraining", null); }
        }

        private List<HrEmpLanguages> _ListHrEmpLanguages;
        public List<HrEmpLanguages> ListHrEmpLanguages
        {
            get { return this._ListHrEmpLanguages; }
            set { SetProperty(ref this._ListHrEmpLanguages, value, "ListHrEmpLanguages", null); }
        }

        private List<HrEmpShifts> _ListHrEmpShifts;
        public List<HrEmpShifts> ListHrEmpShifts
        {
            get { return this._ListHrEmpShifts; }
            set { SetProperty(ref this._ListHrEmpShifts, value, "ListHrEmpShifts", null); }
        }
    }
}
