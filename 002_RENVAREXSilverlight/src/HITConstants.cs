namespace RENVAREX.Silverlight
{
    /// <summary>
    /// The size the screens give a search window (400 by 400, as the others size theirs).
    /// </summary>
    public static class HITConstants
    {
        public const double winWidth = 400;
        public const double winHeight = 400;
    }
}
