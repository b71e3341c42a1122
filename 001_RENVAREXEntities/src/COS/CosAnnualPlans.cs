/*
 * Models one annual plan record: its key, name, date range, basic and assisting implementation
 * texts, notes, year and branch. Each is a property whose setter forwards to the inherited
 * SetProperty with a ref to its backing field. Annual_Plan_Id and Branch_Id share name and type
 * with the same properties on CosAnnualExecutPlans.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.COS
{
    public class CosAnnualPlans : BaseNotifyPropertyChanged
    {
        #region Property

        private decimal? _AnnualPlanId;

        public decimal? Annual_Plan_Id
        {
            get { return _AnnualPlanId; }
            set { SetProperty(ref _AnnualPlanId, value); }
        }

        private string _AnnualPlanNameA;

        public string Annual_Plan_Name_A
        {
            get { return _AnnualPlanNameA; }
            set { SetProperty(ref _AnnualPlanNameA, value); }
        }

        /// <summary>
        /// Both ends of the date range are plain strings, so this class enforces no format and no
        /// check that From comes before To.
        /// </summary>
        private string _AnnualPlanDateFrom;

        public string Annual_Plan_Date_From
        {
            get { return _AnnualPlanDateFrom; }
            set { SetProperty(ref _AnnualPlanDateFrom, value); }
        }

        private string _AnnualPlanDateTo;

        public string Annual_Plan_Date_To
        {
            get { return _AnnualPlanDateTo; }
            set { SetProperty(ref _AnnualPlanDateTo, value); }
        }

        private string _AnnualPlanBasicImplement;

        public string Annual_Plan_Basic_Implement
        {
            get { return _AnnualPlanBasicImplement; }
            set { SetProperty(ref _AnnualPlanBasicImplement, value); }
        }

        private string _AnnualPlanAssistImplement;

        public string Annual_Plan_Assist_Implement
        {
            get { return _AnnualPlanAssistImplement; }
            set { SetProperty(ref _AnnualPlanAssistImplement, value); }
        }

        private string _AnnualPlanNotes;

        public string Annual_Plan_Notes
        {
            get { return _AnnualPlanNotes; }
            set { SetProperty(ref _AnnualPlanNotes, value); }
        }

        private int? _AnnualPlanYear;

        public int? Annual_Plan_Year
        {
            // Unlike Annual_Plan_Year on CosAnnualExecutPlans, this getter returns the field as it
            // is, so an unset year reads null here.
            get { return _AnnualPlanYear; }
            set { SetProperty(ref _AnnualPlanYear, value); }
        }

        private decimal? _BranchId;

        public decimal? Branch_Id
        {
            get { return _BranchId; }
            set { SetProperty(ref _BranchId, value); }
        }

        #endregion

        #region Validation


        #endregion
    };
}
