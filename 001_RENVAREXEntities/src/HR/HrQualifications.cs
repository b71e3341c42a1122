/*
 * Links Emp_Id with a Q_Id and a Qf_Id, plus notes and a from/to date pair. Every setter goes
 * through SetProperty with its own property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrQualifications : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _EmpId;

      private string _QFromDate;

      private decimal? _QId;

      private string _QNotes;

      private string _QToDate;

      private decimal? _QfId;

      #endregion

      #region Properties

      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      /// <summary>
      /// Q_From_Date and Q_To_Date are strings, so this class does no date parsing, format check or
      /// ordering check.
      /// </summary>
      public string Q_From_Date { get { return _QFromDate; } set { SetProperty<string>(ref _QFromDate, value, "Q_From_Date"); } }

      public decimal? Q_Id { get { return _QId; } set { SetProperty<decimal?>(ref _QId, value, "Q_Id"); } }

      public string Q_Notes { get { return _QNotes; } set { SetProperty<string>(ref _QNotes, value, "Q_Notes"); } }

      public string Q_To_Date { get { return _QToDate; } set { SetProperty<string>(ref _QToDate, value, "Q_To_Date"); } }

      public decimal? Qf_Id { get { return _QfId; } set { SetProperty<decimal?>(ref _QfId, value, "Qf_Id"); } }

      #endregion
   }
}
