/*
 * Returns search rows, each a map from column name to value, together with an integer result
 * count.
 */
using System.Collections.Generic;

namespace RENVAREX.Entities.DtoModels
{
    public class DtoSearchResult
    {
        /// <summary>
        /// نتائج البحث
        /// </summary>
        public List<Dictionary<string, object>> SearchItems { get; set; }

        public int ResultCount { get; set; }
    }
}
