/*
 * Filter for listing drafts by user and voucher type. The property is named VchrType_Id here but
 * Vchr_Type_Id in prcApprovedDraft_ApprovedArg.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class prcApprovedDraft_GetListDraftApprovedArg : BaseNotifyPropertyChanged
    {
        private decimal? _UserId;
        private decimal? _VchrTypeId;
        public decimal? User_Id { get { return _UserId; } set { SetProperty(ref _UserId, value); } }
        public decimal? VchrType_Id { get { return _VchrTypeId; } set { SetProperty(ref _VchrTypeId, value); } }
    }
}
