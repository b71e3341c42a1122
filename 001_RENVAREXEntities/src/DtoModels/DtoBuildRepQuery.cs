/*
 * Pairs a query string with a second string named Cm; both start null.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class DtoBuildRepQuery
    {

        public string QueryString { get; set; }

        public string Cm { get; set; }
    }
}
