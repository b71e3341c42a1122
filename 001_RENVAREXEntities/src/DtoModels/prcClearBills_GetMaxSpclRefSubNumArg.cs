/*
 * Plain argument of branch, year, service reference id and a bill number string; all decimals
 * default to 0.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class prcClearBills_GetMaxSpclRefSubNumArg
    {
        public decimal BrnchId { get; set; }
        public decimal YearId { get; set; }
        public decimal ShipRefIdService { get; set; }
        public string BlNum { get; set; }
    }
}
