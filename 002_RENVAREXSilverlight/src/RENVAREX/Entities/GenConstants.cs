
namespace RENVAREX.Entities
{
    /// <summary>
    /// Names of the reference schemas a search is sent to (the first part of SearchBasic's table name).
    /// </summary>
    public static class GenConstants
    {
        public const string INV_REF = "INV_REF";
    }
}
