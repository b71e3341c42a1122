/*
 * Describes a single Hd entry: an id, a date kept as a string, and one name, Hd_Name_A. It has no
 * _E name field, unlike the neighbouring lookup classes.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR {
   public class HrHolyday : BaseNotifyPropertyChanged {

      #region Fields

      private string _HdDate;

      private decimal? _HdId;

      private string _HdNameA;

      #endregion

      #region Properties

      public string Hd_Date { get { return _HdDate; } set { SetProperty<string>(ref _HdDate, value, "Hd_Date"); } }

      public decimal? Hd_Id { get { return _HdId; } set { SetProperty<decimal?>(ref _HdId, value, "Hd_Id"); } }

      public string Hd_Name_A { get { return _HdNameA; } set { SetProperty<string>(ref _HdNameA, value, "Hd_Name_A"); } }

      #endregion
   }
}
