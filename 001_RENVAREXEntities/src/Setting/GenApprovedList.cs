/*
 * Row type for the approved list, made only of auto-properties, with no base class, no change
 * notification and no defaults beyond the language's own. Amounts such as Tax, Discount, Total,
 * Debit and Credit are strings, so summing them needs parsing first; Date is a string as well.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenApprovedList
    {

        public decimal Id { get; set; }
        public decimal TypeId { get; set; }
        public decimal YearId { get; set; }
        public string TypeName { get; set; }
        public string Num { get; set; }
        public string Date { get; set; }
        public bool ApprovedFlag { get; set; }
        public int ApprovedLevel { get; set; }
        public int MaxLevel { get; set; }
        public string AccNameA { get; set; }
        public string Tax { get; set; }
        public string TotalBeforDiscount { get; set; }
        public string Discount { get; set; }
        public string TotalAfterDiscount { get; set; }
        public string Total { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
        public string Notes { get; set; }
        public string ApplicationName { get; set; }




    }
}
