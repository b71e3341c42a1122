namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Voucher type numbers under the names pgInvoices compares them with (each name carries its number).
    /// </summary>
    public enum VchrTypes
    {
        coTrEType50DeliveryNote = 50,
        coTrEType51SalesInvoice = 51,
        coTrEType52SalesInvoiceDelivery = 52,
        coTrEType53ReturnSalesInvoice = 53,
        Purchases = 55,
        coTrEType63TransferOrder = 63,
        coTrEType84PurchaseQuotations = 84,
        fPurchases = 167,
        coTrEType178ReturnPurchaseInvoiceDontRepeat = 178,
        coTrEType179ReturnSalesInvoiceOfDailyEcommerce = 179,
    }
}
