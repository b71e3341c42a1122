
namespace RENVAREX.Entities
{
    /// <summary>
    /// Search cases of the reference tables (the second part of SearchBasic's table name), as the other
    /// screens send them.
    /// </summary>
    public static class GenTableName
    {
        public const string SOTRES_CARD = "SOTRES";
        public const string STATEMENT_TYPE = "STATEMENT_TYPE";
    }
}
