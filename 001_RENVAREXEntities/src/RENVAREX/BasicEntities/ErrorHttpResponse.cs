using System.Collections.Generic;

namespace RENVAREX.BasicEntities
{
    /// <summary>
    /// Used to validate message exception in .Net core web servers. Not legacy
    /// </summary>
    public class ErrorHttpResponse
    {
        public string Title { get; set; }
        public System.Net.HttpStatusCode Status { get; set; }
        public string TraceId { get; set; }

        /// <summary>
        /// Maps each field or key name to its messages; null when the server response carries no
        /// errors.
        /// </summary>
        public Dictionary<string, string[]> Errors { get; set; }
    }
}
