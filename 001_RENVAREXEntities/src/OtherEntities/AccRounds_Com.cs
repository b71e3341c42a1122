/*
 * Holds three nullable decimal identifiers and one string as a bindable record. Every setter hands
 * its backing field and the new value to SetProperty, which is inherited from
 * BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccRounds_Com : BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _AccRndId;
        public decimal? Acc_Rnd_Id
        {
            get { return _AccRndId; }
            set { SetProperty(ref _AccRndId, value); }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        private decimal? _ComIdDays;
        public decimal? Com_Id_Days
        {
            get { return _ComIdDays; }
            set { SetProperty(ref _ComIdDays, value); }
        }

        /// <summary>
        /// Com_Id_Days_Name is a string kept beside the decimal Com_Id_Days, and nothing here keeps
        /// the two in step, so each must be set separately.
        /// </summary>
        private string _ComIdDaysName;
        public string Com_Id_Days_Name
        {
            get { return _ComIdDaysName; }
            set { SetProperty(ref _ComIdDaysName, value); }
        }
        #endregion
    }
}
