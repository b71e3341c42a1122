/*
 * Holds a decimal id, a name and a table name, with no change notices.
 */
namespace RENVAREX.Entities.Reference
{
    public class ComboEntity
    {
        public decimal id { set; get; }
        public string nameA { set; get; }
        public string tableName { set; get; }
    }
}
