namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Decimal constants the setting screens compare ids with and default them to.
    /// </summary>
    public static class B
    {
        public const decimal Zero = 0m;

        public const decimal One = 1m;
    }
}
