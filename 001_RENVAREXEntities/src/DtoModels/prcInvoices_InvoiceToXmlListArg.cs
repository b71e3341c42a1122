/*
 * Filter for exporting an invoice list to XML: a string date range, an optional invoice id, and
 * voucher type ids packed into one string. Each setter forwards to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_InvoiceToXmlListArg : BaseNotifyPropertyChanged
    {
        private string _DateFrom;
        public string Date_From { get { return _DateFrom; } set { SetProperty(ref _DateFrom, value); } }

        private string _DateTo;
        public string Date_To { get { return _DateTo; } set { SetProperty(ref _DateTo, value); } }


        private decimal? _InvId;
        public decimal? Inv_Id { get { return _InvId; } set { SetProperty(ref _InvId, value); } }

        private string _VchrTypeIds;
        public string Vchr_Type_Ids { get { return _VchrTypeIds; } set { SetProperty(ref _VchrTypeIds, value); } }


    }
}
