/*
 * Defines one late rule tied to a shift and a period. It holds ids for the rule itself and for its
 * type, penalty, number-of-times and equal options, plus a numeric Late_Equal_Value. The id
 * properties use SetProperty. The _Num and _Name_A auto-properties below hold a number and a name
 * beside each id and do not go through SetProperty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR 
{
   public class HrLateSetting : BaseNotifyPropertyChanged 
   {
      #region Fields
      private decimal? _LateEqualId;
      private double? _LateEqualValue;
      private decimal? _LateId;
      private decimal? _LatePenaltyId;
      private decimal? _LateTypeId;
      private decimal? _LateNoOfTimeId;
      private string _LateNameA;
      private decimal? _ShiftId;
      private decimal? _PeriodId;
      #endregion
      #region Properties

      public decimal? Late_Equal_Id         { get { return _LateEqualId; }         set { SetProperty<decimal?>(ref _LateEqualId, value, "Late_Equal_Id"); } }
      /// <summary>
      /// Late_Equal_Value is the only double here and the only getter wrapped in ToolsShare.Nvl,
      /// with 0.0 as the second argument. Its setter stores the value unchanged.
      /// </summary>
      public double?  Late_Equal_Value      { get { return ToolsShare.Nvl(_LateEqualValue, 0.0); } set { SetProperty<double?>(ref _LateEqualValue, value, "Late_Equal_Value"); } }
      public decimal? Late_Id               { get { return _LateId; }              set { SetProperty<decimal?>(ref _LateId, value, "Late_Id"); } }
      public decimal? Late_Penalty_Id       { get { return _LatePenaltyId; }       set { SetProperty<decimal?>(ref _LatePenaltyId, value, "Late_Penalty_Id"); } }
      public decimal? Late_Type_Id          { get { return _LateTypeId; }          set { SetProperty<decimal?>(ref _LateTypeId, value, "Late_Type_Id"); } }
      public decimal? Late_No_Of_Time_Id    { get { return _LateNoOfTimeId; }      set { SetProperty<decimal?>(ref _LateNoOfTimeId, value, "Late_No_Of_Time_Id"); } }

      public string Late_Name_A { get { return _LateNameA; } set { SetProperty<string>(ref _LateNameA, value, "Late_Name_A"); } }

      public decimal? Shift_Id { get { return _ShiftId;} set { SetProperty<decimal?>(ref _ShiftId, value, "Shift_Id"); } }

      public decimal? Period_Id { get { return _PeriodId; } set { SetProperty<decimal?>(ref _PeriodId, value, "Period_Id"); } }

      /// <summary>
      /// From here on every property is an auto-property. Assigning one never calls SetProperty, so
      /// whatever SetProperty does for the properties above is skipped for these.
      /// </summary>
      public String Shift_Name_A { get; set; }

      /// <summary>
      /// Each _Num/_Name_A pair sits beside a matching _Id above. Nothing in this class keeps them
      /// in step when an id changes.
      /// </summary>
      public int? Late_No_Of_Time_Num { get; set; }
      public String Late_No_Of_Time_Name_A { get; set; }

      public int? Period_Num{ get; set; }
      public String Period_Name_A { get; set; }

      public int? Late_Penalty_Num { get; set; }
      public String Late_Penalty_Name_A { get; set; }

      public int? Late_Type_Num { get; set; }
      public string Late_Type_Name_A { get; set; }

      public int? Late_Equal_Num { get; set; }
      public string Late_Equal_Name_A { get; set; }
      #endregion
   }
}
