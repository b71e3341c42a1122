/*
 * Wraps a single Bl_Num string, null until set, whose setter goes through the inherited
 * SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClrRefBills : BaseNotifyPropertyChanged
    {
        private string _BlNum;
        public string Bl_Num
        {
            get => _BlNum;
            set => SetProperty(ref _BlNum, value);
        }
    }
}
