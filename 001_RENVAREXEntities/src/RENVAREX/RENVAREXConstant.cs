namespace RENVAREX
{
    /// <summary>
    /// Fixed values the screens compare entity fields with.
    /// </summary>
    public static class RENVAREXConstant
    {
        /// <summary>
        /// An item's Itm_Main_Flag: a main item (1) groups sub items (2); only sub items are
        /// bought, sold and collected.
        /// </summary>
        public enum ItmMainFlag
        {
            IsMain = 1,
            IsSub = 2
        }
    }
}
