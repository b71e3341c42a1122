/*
 * Ties one item id to an all-items offer; only Itm_Id is non-nullable.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvOfferSettingsAllDPos
    {
        public decimal? Offer_All_D_Id { get; set; }
        public decimal? Offer_All_Id { get; set; }
        public decimal Itm_Id { get; set; }
    }
}
