namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Names of the receipt screens (the vVchrTypeWindow pgReceipts is opened with).
    /// </summary>
    public static class SplashScreenView
    {
        public enum WaitedWindowScreen { Receipt, ReceiptCase, Payment }
    }
}
