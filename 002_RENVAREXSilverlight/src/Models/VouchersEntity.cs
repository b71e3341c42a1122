/*
 * Holds voucher settings as plain auto-properties with no logic or change notification.
 * EnableBtnFields defaults to false; all other members start null.
 */
namespace RENVAREX.Silverlight.Models
{
    public class VouchersEntity 
    {
        public int? Voucher_Types { get; set; }
        public decimal? Vchr_Type_Id_Original { get; set; }
        public string Voucher_Expense { get; set; }
        public decimal? Vchr_Id { get; set; }
        public decimal? H_Id { get; set; }
        public decimal? Call_Type { get; set; }
        public bool EnableBtnFields { get; set; }
        public string Only_View_Edit_Flag { get; set; }


    }
}
