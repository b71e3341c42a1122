/*
 * Carries a voucher type and number, both as strings.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class Voucher_FirstLoadArg
    {
        public string VoucherType { get; set; }
        public string VoucherNum { get; set; }
    }

}
