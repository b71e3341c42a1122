/*
 * Holds one flat record of Brnch_ values together with Stor_Id and Cost_Center_Id. Every member is
 * nullable or a string, so all of them start at null, and each setter passes its backing field by
 * ref to the inherited SetProperty. No member is derived from another, and nothing checks that
 * Brnch_Num, Brnch_Symb or the ids are set before use.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class GenBranch_CostCenter : BaseNotifyPropertyChanged
    {


        private int? _BrnchDighitLen;
        public int? Brnch_Dighit_Len
        {
            get => _BrnchDighitLen;
            set => SetProperty(ref _BrnchDighitLen, value);
        }
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get => _BrnchId;
            set => SetProperty(ref _BrnchId, value);
        }
        private string _BrnchNameA;
        public string Brnch_Name_A
        {
            get => _BrnchNameA;
            set => SetProperty(ref _BrnchNameA, value);
        }
        private string _BrnchNameE;
        public string Brnch_Name_E
        {
            get => _BrnchNameE;
            set => SetProperty(ref _BrnchNameE, value);
        }
        private int? _BrnchNum;
        public int? Brnch_Num
        {
            get => _BrnchNum;
            set => SetProperty(ref _BrnchNum, value);
        }
        private string _BrnchSymb;
        public string Brnch_Symb
        {
            get => _BrnchSymb;
            set => SetProperty(ref _BrnchSymb, value);
        }
        /// <summary>
        /// Creation_Date is kept as text, and nothing here parses it.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date
        {
            get => _CreationDate;
            set => SetProperty(ref _CreationDate, value);
        }
        /// <summary>
        /// Enabled_Flag is an int?, not a bool, so it accepts any integer or null; the class gives
        /// no meaning of its own to values such as 0, 1 or 2.
        /// </summary>
        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            get => _EnabledFlag;
            set => SetProperty(ref _EnabledFlag, value);
        }
        private decimal? _StorId;
        public decimal? Stor_Id
        {
            get => _StorId;
            set => SetProperty(ref _StorId, value);
        }
        private decimal? _CostCenterId;
        public decimal? Cost_Center_Id
        {
            get => _CostCenterId;
            set => SetProperty(ref _CostCenterId, value);
        }

    }
}
