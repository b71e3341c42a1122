/*
 * Holds free-text Rep_Notes for one employee in one month and year, identified by its own Id.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrRepNotes : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _Id;
      private string _RepNotes;
      private decimal? _EmpId;
      private int? _RepMonth;
      private int?  _RepYear;

      #endregion

      #region Properties

      public decimal? Id { get { return _Id; } set { SetProperty<decimal?>(ref _Id, value, "Id"); } }
      /// <summary>
      /// The month and year getters wrap their fields in ToolsShare.Nvl with 0 as the second
      /// argument. The setters accept any int? with no range check, so a month of 13 or a negative
      /// year is stored as given.
      /// </summary>
      public int? Rep_Month { get { return ToolsShare.Nvl(_RepMonth, 0); } set { SetProperty<int?>(ref _RepMonth, value, "Rep_Month"); } }
      public int? Rep_Year { get { return ToolsShare.Nvl(_RepYear, 0); } set { SetProperty<int?>(ref _RepYear, value, "Rep_Year"); } }
      public string Rep_Notes { get { return _RepNotes; } set { SetProperty<string>(ref _RepNotes, value, "Rep_Notes"); } }
      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      #endregion
   }
}
