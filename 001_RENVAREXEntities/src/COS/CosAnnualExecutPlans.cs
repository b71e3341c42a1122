/*
 * Models one annual execution plan record as a set of bindable properties. It holds texts for the
 * name, standard and implementation notes, and nullable decimal keys for the plan, its annual plan
 * and its branch. It also holds a double cost and percent and a nullable year. Every setter passes
 * a ref to its private backing field into the inherited SetProperty, so change handling is left to
 * BaseNotifyPropertyChanged. Annual_Plan_Id has the same name and type as the key on
 * CosAnnualPlans.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.COS
{
    public class CosAnnualExecutPlans : BaseNotifyPropertyChanged
    {
        #region Property

        private string _AnnualExecutPlanAssistImplement;

        public string Annual_Execut_Plan_Assist_Implement
        {
            get { return _AnnualExecutPlanAssistImplement; }
            set { SetProperty(ref _AnnualExecutPlanAssistImplement, value); }
        }

        private string _AnnualExecutPlanBasicImplement;

        public string Annual_Execut_Plan_Basic_Implement
        {
            get { return _AnnualExecutPlanBasicImplement; }
            set { SetProperty(ref _AnnualExecutPlanBasicImplement, value); }
        }

        private decimal? _BranchId;

        public decimal? Branch_Id
        {
            get { return _BranchId; }
            set { SetProperty(ref _BranchId, value); }
        }

        private string _AnnualExecutPlanName;

        public string Annual_Execut_Plan_Name
        {
            get { return _AnnualExecutPlanName; }
            set { SetProperty(ref _AnnualExecutPlanName, value); }
        }

        /// <summary>
        /// Cost, and the percent below, are plain double rather than nullable, so a record whose
        /// values were never assigned reads 0 for both instead of null, unlike the nullable keys.
        /// </summary>
        private double _AnnualExecutPlanCost;

        public double Annual_Execut_Plan_Cost
        {
            get { return _AnnualExecutPlanCost; }
            set { SetProperty(ref _AnnualExecutPlanCost, value); }
        }

        private decimal? _AnnualExecutPlanId;

        public decimal? Annual_Execut_Plan_Id
        {
            get { return _AnnualExecutPlanId; }
            set { SetProperty(ref _AnnualExecutPlanId, value); }
        }

        private decimal? _AnnualPlanId;

        public decimal? Annual_Plan_Id
        {
            get { return _AnnualPlanId; }
            set { SetProperty(ref _AnnualPlanId, value); }
        }

        private string _AnnualExecutPlanStandard;

        public string Annual_Execut_Plan_Standard
        {
            get { return _AnnualExecutPlanStandard; }
            set { SetProperty(ref _AnnualExecutPlanStandard, value); }
        }

        private double _AnnualExecutPlanPercent;

        public double Annual_Execut_Plan_Percent
        {
            get { return _AnnualExecutPlanPercent; }
            set { SetProperty(ref _AnnualExecutPlanPercent, value); }
        }

        private int? _AnnualPlanYear;

        public int? Annual_Plan_Year
        {
            // The getter does not return the field directly but the result of ToolsShare.Nvl with
            // 0 as the second argument, while the setter stores the raw value, including null.
            get { return ToolsShare.Nvl(_AnnualPlanYear, 0); }

            set { SetProperty(ref _AnnualPlanYear, value); }
        }

        #endregion

        #region Validation


        #endregion
    };
}
