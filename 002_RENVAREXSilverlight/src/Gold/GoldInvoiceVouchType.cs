namespace RENVAREX.Silverlight.Gold
{
    /// <summary>
    /// The voucher types of the gold invoices card, with the values its pieces name beside each case.
    /// </summary>
    public enum GoldInvoiceVouchType
    {
        Transfers = 903,
        SellingAndBuying = 904,
        DebitSale = 9001,
        CashSale = 9002,
        DebitBuy = 9011,
        CashBuy = 9012,
    }
}
