
namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// Column names of the stores table as the store searches read them.
    /// </summary>
    public static class GenStoresCardsCols
    {
        public const string STOR_ID = "STOR_ID";
        public const string STOR_NUM = "STOR_NUM";
        public const string STOR_NAME_A = "STOR_NAME_A";
        public const string STOR_NAME_E = "STOR_NAME_E";
    }
}
