/*
 * Holds one place setting record: two nullable decimal ids and two text codes. Each setter hands
 * its backing field by ref, with the new value, to SetProperty inherited from
 * BaseNotifyPropertyChanged, so all change handling for this class lives in that base class.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.Reference
{
    public class PlaceSetting:BaseNotifyPropertyChanged  
    {
        private decimal? _PlaceId;

        public decimal? Place_Id
        {
            get { return _PlaceId; }
            set
            {
                // The field goes by ref so that the base method can write the new value into it
                // directly. The property's own setter holds no comparison or event logic.
                SetProperty(ref _PlaceId, value);
            }
        }

        private string _PlaceSttngCntSizeCode;

        public string Place_Sttng_Cnt_Size_Code
        {
            get { return _PlaceSttngCntSizeCode; }
            set
            {
                SetProperty(ref _PlaceSttngCntSizeCode, value);
            }
        }

        private string _PlaceSttngCntTypeCode;

        public string Place_Sttng_Cnt_Type_Code
        {
            get { return _PlaceSttngCntTypeCode; }
            set
            {
                SetProperty(ref _PlaceSttngCntTypeCode, value);
            }
        }

        private decimal? _PlaceSttngId;

        public decimal? Place_Sttng_Id
        {
            get { return _PlaceSttngId; }
            set
            {
                SetProperty(ref _PlaceSttngId, value);
            }
        }


    }
}
