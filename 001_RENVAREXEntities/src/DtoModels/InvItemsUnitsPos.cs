/*
 * Gives an item unit's packet size and four separate price levels, all nullable doubles.
 */
namespace RENVAREX.Entities.DtoModels
{
    public class InvItemsUnitsPos
    {
        public decimal Itm_Unit_Id { get; set; }
        public decimal? Itm_Id { get; set; }
        public decimal? Unit_Id { get; set; }
        public double? Itm_Unit_Packet { get; set; }
        public double? Itm_Unit_Price1 { get; set; }
        public double? Itm_Unit_Price2 { get; set; }
        public double? Itm_Unit_Price3 { get; set; }
        public double? Itm_Unit_Price4 { get; set; }
        /// <summary>
        /// The modification date is text, as in the other item records.
        /// </summary>
        public string Last_Modified_Date { get; set; }
    }
}
