namespace RENVAREX.LNG
{
    /// <summary>
    /// Common captions the screens name as LNG.CLng.
    /// </summary>
    public static class CLng
    {
        public static string sReview { get { return TransStruct.SelectTrans(new TransStruct() { Ar = "استعراض", En = "Review" }, "sReview"); } }
    }
}
