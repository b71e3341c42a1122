/*
 * Carries two nullable decimal values, Id and IdH, each null until set, with both setters going
 * through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class VoucherSaveReturn : BaseNotifyPropertyChanged
    {

        private decimal? _Id;
        public decimal? Id
        {
            get => _Id;
            set => SetProperty(ref _Id, value);
        }

        private decimal? _IdH;
        public decimal? IdH
        {
            get => _IdH;
            set => SetProperty(ref _IdH, value);
        }

    }
}
