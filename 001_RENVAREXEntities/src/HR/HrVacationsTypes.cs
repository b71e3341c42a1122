/*
 * Holds one HrVacationsTypes row: a Vac_Type_Id, its Vac_Type_Name, an Enabled_Flag and a
 * Creation_Date, each behind a setter that calls SetProperty with its own name. Only Enabled_Flag
 * reads through ToolsShare.Nvl with 0, while the id and name are returned raw.
 */
#region

using System;
using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrVacationsTypes : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Creation_Date is a non-nullable DateTime, so it holds default(DateTime) until assigned.
        /// </summary>
        private DateTime _CreationDate;
        private int? _EnabledFlag;
        private decimal? _VacTypeId;
        private string _VacTypeName;
        /// <summary>
        /// Creation_Date
        /// </summary>
        public DateTime Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref _CreationDate, value, "Creation_Date"); }
        }
        /// <summary>
        /// Enabled_Flag
        /// </summary>
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set { SetProperty(ref _EnabledFlag, value, "Enabled_Flag"); }
        }
        /// <summary>
        /// Vac_Type_Id
        /// </summary>
        public decimal? Vac_Type_Id
        {
            get { return _VacTypeId; }
            set { SetProperty(ref _VacTypeId, value, "Vac_Type_Id"); }
        }
        /// <summary>
        /// Vac_Type_Name
        /// </summary>
        public string Vac_Type_Name
        {
            // Vac_Type_Name is stored as given, and nothing here ties it to a particular
            // Vac_Type_Id value.
            get { return _VacTypeName; }
            set { SetProperty(ref _VacTypeName, value, "Vac_Type_Name"); }
        }
    }
}
