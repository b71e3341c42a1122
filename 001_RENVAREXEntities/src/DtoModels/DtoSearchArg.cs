namespace RENVAREX.Entities.DtoModels
{
    public class DtoSearchArg
    {
        /// <summary>
        /// الجدول المراد البحث داخله
        /// </summary>
        public string SearchIn { get; set; }

        /// <summary>
        /// مثلا استعلام 
        /// </summary>
        public string SqlStatment { get; set; }

        /// <summary>
        /// ادخال نصوص البحث
        /// </summary>
        public string WhereStatmen { get; set; }

        /// <summary>
        /// StartIndex and Count page the result: for example 20 and 10 return rows 21 to 30.
        /// </summary>
        public int StartIndex { get; set; }

        public int Count { get; set; }
    }
}
