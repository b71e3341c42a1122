/*
 * Holds one record linking an employee id to up to three shift ids, with a start date, an end
 * date, an auto-shift flag and a creation date. Each value sits in a nullable field, and every
 * public setter passes it to the inherited SetProperty along with the property name written as a
 * string literal.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrEmpShifts : BaseNotifyPropertyChanged {

      #region Fields

      private string _CreationDate;

      private decimal? _EmpId;

      private decimal? _EmpShiftId;

      private string _EndDate;

      private decimal? _ShiftId;

      private decimal? _ShiftId2;

      private decimal? _ShiftId3;

      /// <summary>
      /// Start_Date and End_Date are plain strings, so nothing here parses them or checks that the
      /// start comes before the end.
      /// </summary>
      private string _StartDate;

      private int? _AutoShiftFlag;

      #endregion

      #region Properties

      public string Creation_Date { get { return _CreationDate; } set { SetProperty<string>(ref _CreationDate, value, "Creation_Date"); } }

      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      public decimal? Emp_Shift_Id { get { return _EmpShiftId; } set { SetProperty<decimal?>(ref _EmpShiftId, value, "Emp_Shift_Id"); } }

      public string End_Date { get { return _EndDate; } set { SetProperty<string>(ref _EndDate, value, "End_Date"); } }

      public decimal? Shift_Id { get { return _ShiftId; } set { SetProperty<decimal?>(ref _ShiftId, value, "Shift_Id"); } }
      /// <summary>
      /// Auto_Shift_Flag is an int? and its getter returns the field directly. It is not wrapped in
      /// ToolsShare.Nvl the way some flags and numbers in the other classes below are.
      /// </summary>
      public int? Auto_Shift_Flag { get { return _AutoShiftFlag; } set { SetProperty<int?>(ref _AutoShiftFlag, value, "Auto_Shift_Flag"); } }

      public decimal? Shift_Id2 { get { return _ShiftId2; } set { SetProperty<decimal?>(ref _ShiftId2, value, "Shift_Id2"); } }

      public decimal? Shift_Id3 { get { return _ShiftId3; } set { SetProperty<decimal?>(ref _ShiftId3, value, "Shift_Id3"); } }

      public string Start_Date { get { return _StartDate; } set { SetProperty<string>(ref _StartDate, value, "Start_Date"); } }
      #endregion
   }
}
