/*
 * Pairs a company id with a year id; both default to zero.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class GtUserCompaniesArg
    {
        public decimal CompanyId { get; set; }
        public decimal YearId { get; set; }
    }
}
