/*
 * Links an item and unit to one barcode text, with a note and a modification date held as text.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvItemsUnitsBarcodePos
    {
        public decimal Itm_Unit_Bcd_Id { get; set; }
        public decimal? Itm_Id { get; set; }
        public decimal? Unit_Id { get; set; }
        public string Itm_Unit_Bcd_Barcode { get; set; }
        public string Itm_Unit_Bcd_Note { get; set; }
        public string Last_Modified_Date { get; set; }
    }
}
