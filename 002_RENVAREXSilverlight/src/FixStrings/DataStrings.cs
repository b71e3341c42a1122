/*
 * Shared string tokens kept in public static fields for other code to read by name; nothing here
 * uses them itself.
 */
namespace RENVAREX.Silverlight.FixStrings
{
    public static class DataStrings
    {
        public static string EmptyCellDic = "#####";
        public static string ReplaceAndChar = "@###@";
        public static string ReplaceEqualChar = "@##@@";
        public static string ReplaceQuestionChar = "@##@#@";
        public static string SearchArabicAndEnglishTogather = "#$$#";
        
    }
    /// <summary>
    /// Shipper name strings, kept apart from the marker tokens above.
    /// </summary>
    public static class CompanyShippers
    {
        public static string CMA = "CMA";
        public static string Maersk = "MAERSK";
    }
}
