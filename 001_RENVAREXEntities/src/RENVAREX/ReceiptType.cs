namespace RENVAREX
{
    /// <summary>
    /// The voucher type a receipts screen opens in, by name ("Receipt").
    /// </summary>
    public enum ReceiptType
    {
        Receipt
    }
}
