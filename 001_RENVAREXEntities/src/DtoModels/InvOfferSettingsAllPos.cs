/*
 * Defines an all-items offer by a barcode range and a date range, both as text, plus a quantity
 * and a total.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvOfferSettingsAllPos
    {
        public decimal? Offer_All_Id { get; set; }
        public string Offer_All_From_Barcode { get; set; }
        public string Offer_All_To_Barcode { get; set; }
        public string Offer_All_From_Date { get; set; }
        public string Offer_All_To_Date { get; set; }
        public double? Offer_All_Quantity { get; set; }
        public double? Offer_All_Total { get; set; }
    }
}
