/*
 * Describes one item offer row: item, unit, a date range as text, quantity, discount point and
 * discount amount.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvItemsOfferPos
    {
        /// <summary>
        /// Only the offer id is non-nullable; the rest may be null.
        /// </summary>
        public decimal Itm_Ofr_Id { get; set; }
        public decimal? Itm_Id { get; set; }
        public decimal? Unit_Id { get; set; }
        public string Itm_Ofr_Start_Date { get; set; }
        public string Itm_Ofr_End_Date { get; set; }
        public double? Itm_Ofr_Quantity { get; set; }
        public double? Itm_Ofr_Dis_Point { get; set; }
        public double? Itm_Ofr_Dis_Amount { get; set; }
        public string Last_Modified_Date { get; set; }
    }
}
