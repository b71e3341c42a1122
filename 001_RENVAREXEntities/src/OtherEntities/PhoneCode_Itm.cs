/*
 * Pairs a phone code with an item as a bindable row. Each setter hands its backing field, the
 * value and the property name string to the inherited SetProperty, and each getter returns its
 * field as stored.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class PhoneCode_Itm : BaseNotifyPropertyChanged
    {
        private string _CreationDate; public string Creation_Date { set { SetProperty(ref _CreationDate,value,  "Creation_Date"); } get { return _CreationDate; } }
        private string _PhCodDesc; public string Ph_Cod_Desc { set { SetProperty(ref _PhCodDesc,value,  "Ph_Cod_Desc"); } get { return _PhCodDesc; } }
        /// <summary>
        /// Both ids are decimal? and start as null, so an instance read before they are set reports
        /// no code and no item rather than zero.
        /// </summary>
        private decimal? _PhCodId; public decimal? Ph_Cod_Id { set { SetProperty(ref _PhCodId,value,  "Ph_Cod_Id"); } get { return _PhCodId; } }
        private decimal? _ItmId; public decimal? Itm_Id { set { SetProperty(ref _ItmId,value,  "Itm_Id"); } get { return _ItmId; } }
        private string _ItmNum; public string Itm_Num { set { SetProperty(ref _ItmNum,value,  "Itm_Num"); } get { return _ItmNum; } }
        private string _ItmNameA; public string Itm_Name_A { set { SetProperty(ref _ItmNameA,value,  "Itm_Name_A"); } get { return _ItmNameA; } }
        private string _ItmNameE; public string Itm_Name_E { set { SetProperty(ref _ItmNameE,value,  "Itm_Name_E"); } get { return _ItmNameE; } }
    }
}
