/*
 * Wraps a single string, Acc_Num, whose setter passes through the inherited SetProperty of
 * BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class AccTrip : BaseNotifyPropertyChanged
    {
        #region Properties
        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value); }
        }
        #endregion
    }
}
