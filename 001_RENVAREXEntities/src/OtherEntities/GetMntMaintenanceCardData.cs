/*
 * Carries the filter for fetching maintenance card data: an area id, a sales man id, a date range
 * and a delete-old-visits flag.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;

namespace RENVAREX.Entities.OtherEntities
{
    public class GetMntMaintenanceCardData: BaseNotifyPropertyChanged
    {
        private decimal? _MyAreaId;
        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { this.SetProperty(ref _MyAreaId, value, "My_Area_Id"); }
        }

        private decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { this.SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }

        /// <summary>
        /// Both dates are plain strings, so neither their format nor a From-before-To order is
        /// checked here; the text is passed on as stored.
        /// </summary>
        private string _DateFrom;
        public string Date_From
        {
            get { return _DateFrom; }
            set { this.SetProperty(ref _DateFrom, value, "Date_From"); }
        }

        private string _DateTo;
        public string Date_To
        {
            get { return _DateTo; }
            set { this.SetProperty(ref _DateTo, value, "Date_To"); }
        }

        /// <summary>
        /// The flag is a string rather than a bool, so any text is accepted; this class does not
        /// fix its allowed values.
        /// </summary>
        private string _DeleteOldVisitsFlag;
        public string Delete_Old_Visits_Flag
        {
            get { return _DeleteOldVisitsFlag; }
            set { this.SetProperty(ref _DeleteOldVisitsFlag, value, "Delete_Old_Visits_Flag"); }
        }
    }
}
