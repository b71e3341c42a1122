/*
 * Stores one training entry for an employee: a training id, an _A and an _E name, notes and a
 * from/to date pair. Each value is kept in a nullable backing field and assigned through the
 * inherited SetProperty, with the property's own name passed as a string.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrEmpTraining : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _EmpId;

      private string _TrainDateFrom;

      private string _TrainDateTo;

      private decimal? _TrainId;

      private string _TrainNameA;

      private string _TrainNameE;

      private string _TrainNotes;

      #endregion

      #region Properties

      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      /// <summary>
      /// Both training dates are strings. This class keeps no format rule and no from-before-to
      /// rule, so callers must supply consistent values.
      /// </summary>
      public string Train_Date_From { get { return _TrainDateFrom; } set { SetProperty<string>(ref _TrainDateFrom, value, "Train_Date_From"); } }

      public string Train_Date_To { get { return _TrainDateTo; } set { SetProperty<string>(ref _TrainDateTo, value, "Train_Date_To"); } }

      public decimal? Train_Id { get { return _TrainId; } set { SetProperty<decimal?>(ref _TrainId, value, "Train_Id"); } }

      public string Train_Name_A { get { return _TrainNameA; } set { SetProperty<string>(ref _TrainNameA, value, "Train_Name_A"); } }

      public string Train_Name_E { get { return _TrainNameE; } set { SetProperty<string>(ref _TrainNameE, value, "Train_Name_E"); } }

      public string Train_Notes { get { return _TrainNotes; } set { SetProperty<string>(ref _TrainNotes, value, "Train_Notes"); } }

      #endregion
   }
}
