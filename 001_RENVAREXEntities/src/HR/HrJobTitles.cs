/*
 * Lookup record holding a Job_Id and two title variants. It follows the same pattern of nullable
 * fields set through SetProperty as the other HR entities in this namespace.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrJobTitles : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _JobId;

      private string _JobTitleA;

      private string _JobTitleE;

      #endregion

      #region Properties

      /// <summary>
      /// Job_Id is a decimal?, matching the id type used across these classes.
      /// </summary>
      public decimal? Job_Id { get { return _JobId; } set { SetProperty<decimal?>(ref _JobId, value, "Job_Id"); } }

      public string Job_Title_A { get { return _JobTitleA; } set { SetProperty<string>(ref _JobTitleA, value, "Job_Title_A"); } }

      public string Job_Title_E { get { return _JobTitleE; } set { SetProperty<string>(ref _JobTitleE, value, "Job_Title_E"); } }

      #endregion
   }
}
