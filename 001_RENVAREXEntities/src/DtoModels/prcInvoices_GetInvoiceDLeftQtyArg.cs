/*
 * Five non-nullable decimals naming invoice and detail ids for a left-quantity lookup, each 0 when
 * unset.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_GetInvoiceDLeftQtyArg
    {
        public decimal InvIdReturnFrom { get; set; }
        public decimal InvIdOut { get; set; }
        public decimal InvdIdReturnFrom { get; set; }
        public decimal m_Inv_Num_Return_From { get; set; }
        public decimal m_Invd_Id_Ignore_Qty { get; set; }

    }
}
