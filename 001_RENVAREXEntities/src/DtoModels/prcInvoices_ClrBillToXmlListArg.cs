/*
 * Filter for exporting clearance bills to an XML list: a string date range, an optional bill id,
 * and voucher type ids packed into one string. All setters forward to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_ClrBillToXmlListArg : BaseNotifyPropertyChanged
    {
        private string _DateFrom;
        public string Date_From { get { return _DateFrom; } set { SetProperty(ref _DateFrom, value); } }
        private string _DateTo;
        public string Date_To { get { return _DateTo; } set { SetProperty(ref _DateTo, value); } }
        private decimal? _BlId;
        public decimal? Bl_Id { get { return _BlId; } set { SetProperty(ref _BlId, value); } }
        private string _VchrTypeIds;
        public string Vchr_Type_Ids { get { return _VchrTypeIds; } set { SetProperty(ref _VchrTypeIds, value); } }

    }
}
