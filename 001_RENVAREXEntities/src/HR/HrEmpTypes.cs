/*
 * Lookup record for an employee type: an id, two name variants and notes. Each is a nullable field
 * exposed through a property whose setter calls SetProperty with the matching name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrEmpTypes : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _EmpTypeId;

      private string _EmpTypeNameA;

      private string _EmpTypeNameE;

      private string _EmpTypeNotes;

      #endregion

      #region Properties

      /// <summary>
      /// Emp_Type_Id is a decimal? like the other ids in these classes, so it stays null until a
      /// value is assigned.
      /// </summary>
      public decimal? Emp_Type_Id { get { return _EmpTypeId; } set { SetProperty<decimal?>(ref _EmpTypeId, value, "Emp_Type_Id"); } }

      public string Emp_Type_Name_A { get { return _EmpTypeNameA; } set { SetProperty<string>(ref _EmpTypeNameA, value, "Emp_Type_Name_A"); } }

      public string Emp_Type_Name_E { get { return _EmpTypeNameE; } set { SetProperty<string>(ref _EmpTypeNameE, value, "Emp_Type_Name_E"); } }

      public string Emp_Type_Notes { get { return _EmpTypeNotes; } set { SetProperty<string>(ref _EmpTypeNotes, value, "Emp_Type_Notes"); } }

      #endregion
   }
}
