namespace RENVAREX.Silverlight
{
    /// <summary>
    /// Kinds the screens pass to one another as numbers.
    /// </summary>
    public static class HITENM
    {
        /// <summary>
        /// Note kinds pgInvFooterNote loads and saves; a clearance bill's statement (BL mode) is kind 10.
        /// </summary>
        public enum InvnFooterTyp { HLNNoteFoot = 10 }
    }
}
