/*
 * Lookup record pairing a Job_Desc_Id with two name variants. Each setter hands its value and the
 * property name to the inherited SetProperty, so renaming a property means updating its string
 * literal too.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrJobDescriptions : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _JobDescId;

      private string _JobDescNameA;

      private string _JobDescNameE;

      #endregion

      #region Properties

      public decimal? Job_Desc_Id { get { return _JobDescId; } set { SetProperty<decimal?>(ref _JobDescId, value, "Job_Desc_Id"); } }

      public string Job_Desc_Name_A { get { return _JobDescNameA; } set { SetProperty<string>(ref _JobDescNameA, value, "Job_Desc_Name_A"); } }

      public string Job_Desc_Name_E { get { return _JobDescNameE; } set { SetProperty<string>(ref _JobDescNameE, value, "Job_Desc_Name_E"); } }

      #endregion
   }
}
