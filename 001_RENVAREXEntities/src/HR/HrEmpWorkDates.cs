/*
 * Records one start/end date pair for an employee under its own Emp_Work_Date_Id, and every setter
 * passes through SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrEmpWorkDates : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _EmpId;

      private decimal? _EmpWorkDateId;

      private string _EndDate;

      private string _StartDate;

      #endregion

      #region Properties

      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      public decimal? Emp_Work_Date_Id { get { return _EmpWorkDateId; } set { SetProperty<decimal?>(ref _EmpWorkDateId, value, "Emp_Work_Date_Id"); } }

      /// <summary>
      /// End_Date is an unchecked string. A null or empty value passes straight through, and no
      /// ordering against Start_Date is enforced.
      /// </summary>
      public string End_Date { get { return _EndDate; } set { SetProperty<string>(ref _EndDate, value, "End_Date"); } }

      public string Start_Date { get { return _StartDate; } set { SetProperty<string>(ref _StartDate, value, "Start_Date"); } }

      #endregion
   }
}
