namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The voucher type numbers pgInvoices is opened with (the vVoucherTypes argument and
    /// _VchrTypeWindowScreen), under the names its layout branches use. The numbers are the ones the
    /// screens that open pgInvoices pass with each menu item (mnuInvSale 52, mnuInvInvPOS 50, ...).
    /// </summary>
    public static class VoucherTypes
    {
        public const int ViewInvoices = 0;
        public const int SalePOS = 50;
        public const int SaleReturnPOS = 51;
        public const int Sale = 52;
        public const int SaleReturn = 53;
        public const int Purchase = 55;
        public const int PurchaseReturn = 56;
        public const int OpnngBalnc = 59;
        public const int Outward = 61;
        public const int Inward = 62;
        public const int OutwardInward = 63;
        public const int InvoicePhon = 68;
        public const int JoinOutInv = 69;
        public const int offer = 80;
        public const int placeAnOrder = 81;
        public const int OrderOffer = 82;
        public const int offerTemporary = 83;
        public const int OutCurentStor = 84;
        public const int OrderOfferToZero = 90;
        public const int Offer167 = 167;
        public const int SaleOrderReservation = 176;
        public const int NoticeOfTheDebit = 178;
        public const int NoticeOfTheCredit = 179;
        public const int InvoicePos = 181;
        public const int InvoicePosReturn = 182;
    }
}
