/*
 * Holds one Xp entry for an employee: an Xp_Id, two name variants, a location, notes, a from/to
 * date pair and Xp_Num. Each value is stored in a nullable field and assigned through SetProperty
 * with its property name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrExperiences : BaseNotifyPropertyChanged {

      #region Fields

      private decimal? _EmpId;

      private string _XpFromDate;

      private decimal? _XpId;

      private string _XpLocation;

      private string _XpNameA;

      private string _XpNameE;

      private string _XpNotes;

      private int? _XpNum;

      private string _XpToDate;

      #endregion

      #region Properties

      public decimal? Emp_Id { get { return _EmpId; } set { SetProperty<decimal?>(ref _EmpId, value, "Emp_Id"); } }

      /// <summary>
      /// Xp_From_Date and Xp_To_Date are strings with no parsing or range check.
      /// </summary>
      public string Xp_From_Date { get { return _XpFromDate; } set { SetProperty<string>(ref _XpFromDate, value, "Xp_From_Date"); } }

      public decimal? Xp_Id { get { return _XpId; } set { SetProperty<decimal?>(ref _XpId, value, "Xp_Id"); } }

      public string Xp_Location { get { return _XpLocation; } set { SetProperty<string>(ref _XpLocation, value, "Xp_Location"); } }

      public string Xp_Name_A { get { return _XpNameA; } set { SetProperty<string>(ref _XpNameA, value, "Xp_Name_A"); } }

      public string Xp_Name_E { get { return _XpNameE; } set { SetProperty<string>(ref _XpNameE, value, "Xp_Name_E"); } }

      public string Xp_Notes { get { return _XpNotes; } set { SetProperty<string>(ref _XpNotes, value, "Xp_Notes"); } }

      /// <summary>
      /// Only Xp_Num reads through ToolsShare.Nvl, with 0 as the second argument. Its setter does
      /// not call Nvl and stores whatever it is given, null included.
      /// </summary>
      public int? Xp_Num { get { return ToolsShare.Nvl(_XpNum, 0); } set { SetProperty<int?>(ref _XpNum, value, "Xp_Num"); } }

      public string Xp_To_Date { get { return _XpToDate; } set { SetProperty<string>(ref _XpToDate, value, "Xp_To_Date"); } }
      #endregion
   }
}
