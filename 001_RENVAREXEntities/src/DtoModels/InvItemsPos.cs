/*
 * Flat item record with names in two forms, class, group, tax, discount and profit percents,
 * flags, a barcode reference, an offer reference and printer settings.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvItemsPos
    {
        public decimal Itm_Id { get; set; }
        public string Itm_Num { get; set; }
        public string Itm_Name_A { get; set; }
        public string Itm_Name_E { get; set; }
        public decimal? Com_Id_Item_Class { get; set; }
        public decimal? Itm_Grp_Id { get; set; }
        public double? Itm_Discount_Percent { get; set; }
        public decimal? Tax_Id { get; set; }
        public double? Itm_Profit_Percent { get; set; }
        public double? Itm_Profit_Percent1 { get; set; }
        public string Last_Modified_Date { get; set; }
        /// <summary>
        /// The flags are nullable ints; no value meanings are set here.
        /// </summary>
        public int? Itm_Balance_Flag { get; set; }
        public int? Itm_Zero_Price_Flag { get; set; }
        public decimal? Itm_Unit_Bcd_Id { get; set; }
        public decimal? Offer_All_Id { get; set; }
        public string Itm_Printers_Num { get; set; }
        /// <summary>
        /// Stored as short?, not int? like the other flags.
        /// </summary>
        public short? Itm_Use_Its_Printer_Only { get; set; }
    }
}
