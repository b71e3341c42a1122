/*
 * Flat data carrier for one offer line: offer group, item, unit, quantities, per-unit discount,
 * dates and name, with no change notification.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvOfferSettingsPos
    {
        /// <summary>
        /// xCounT and Serial are the only non-nullable numbers, so they read 0 when not filled.
        /// </summary>
        public int xCounT { get; set; }
        public int? Itm_Type { get; set; }
        public decimal? Offer_Group_Id { get; set; }
        public int Serial { get; set; }
        public string Offer_Start_Date { get; set; }
        public string Offer_End_Date { get; set; }
        public decimal? Itm_Id { get; set; }
        public decimal? Unit_Id { get; set; }
        public double? Quantity { get; set; }
        public double? Current_Quantity { get; set; }
        public double? Quantity_Factor { get; set; }
        public double? Discount_Per_Unit { get; set; }
        public string Offer_Name { get; set; }
    }
}
