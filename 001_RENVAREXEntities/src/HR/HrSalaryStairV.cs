/*
 * Flattens one salary stair row: the stair id and name, its class, degree and year ids each paired
 * with a _Name_A string, and the Stair_Basic amount. Unlike the auto-properties in HrLateSetting,
 * every name field here is also set through SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrSalaryStairV : BaseNotifyPropertyChanged {

      #region Fields

      private double? _StairBasic;

      /// <summary>
      /// Each id and its _Name_A string are set independently, so nothing here keeps a name matched
      /// to its id when one of them changes.
      /// </summary>
      private decimal? _StairClassId;

      private string _StairClassNameA;

      private decimal? _StairDegreeId;

      private string _StairDegreeNameA;

      private decimal? _StairId;

      private string _StairNameA;
      private decimal? _StairYearId;

      private string _StairYearNameA;

      #endregion

      #region Properties

      /// <summary>
      /// Stair_Basic is a double? whose getter passes through ToolsShare.Nvl with 0.0 as the second
      /// argument. The setter stores the value unchanged, null included.
      /// </summary>
      public double? Stair_Basic { get { return ToolsShare.Nvl(_StairBasic, 0.0); } set { SetProperty<double?>(ref _StairBasic, value, "Stair_Basic"); } }

      public decimal? Stair_Class_Id { get { return _StairClassId; } set { SetProperty<decimal?>(ref _StairClassId, value, "Stair_Class_Id"); } }

      public string Stair_Class_Name_A { get { return _StairClassNameA; } set { SetProperty<string>(ref _StairClassNameA, value, "Stair_Class_Name_A"); } }

      public decimal? Stair_Degree_Id { get { return _StairDegreeId; } set { SetProperty<decimal?>(ref _StairDegreeId, value, "Stair_Degree_Id"); } }

      public string Stair_Degree_Name_A { get { return _StairDegreeNameA; } set { SetProperty<string>(ref _StairDegreeNameA, value, "Stair_Degree_Name_A"); } }

      public decimal? Stair_Id { get { return _StairId; } set { SetProperty<decimal?>(ref _StairId, value, "Stair_Id"); } }
      
      public string Stair_Name_A { get { return _StairNameA; } set { SetProperty<string>(ref _StairNameA, value, "Stair_Name_A"); } }

      public decimal? Stair_Year_Id { get { return _StairYearId; } set { SetProperty<decimal?>(ref _StairYearId, value, "Stair_Year_Id"); } }

      public string Stair_Year_Name_A { get { return _StairYearNameA; } set { SetProperty<string>(ref _StairYearNameA, value, "Stair_Year_Name_A"); } }

      #endregion
   }
}
