namespace RENVAREX.Silverlight.Acc
{
    /// <summary>
    /// Holds the serial of the voucher line a new line is inserted at (pgVouchers' insert-at-position entry).
    /// </summary>
    public class ave
    {
        public int xVchrdSerial;
    }
}
