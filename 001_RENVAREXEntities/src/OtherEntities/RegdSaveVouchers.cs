/*
 * A plain data holder for a year id, two registration ids and a date string; its auto-properties
 * raise no change notifications.
 */
namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// RegdSaveVouchers DTO Class
    /// </summary>
    public class RegdSaveVouchers
    {
        public decimal Year_Id {get;set;}
        public decimal Inst_Reg_Id {get;set;}
        public decimal Inst_Regd_Id {get;set ;}
        public string Inst_Reg_Date { get; set; }
    }
}
