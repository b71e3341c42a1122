namespace RENVAREX.BasicEntities
{
    /// <summary>
    /// Contain a simple error type, status, code, category and message.
    /// </summary>
    public class InfWorErr
    {
        /// <summary>
        /// Error type
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// Operation Status
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// Error code
        /// </summary>
        public string EINV_CODE { get; set; }
        /// <summary>
        /// Error category
        /// </summary>
        public string EINV_CATEGORY { get; set; }
        /// <summary>
        /// Error message
        /// </summary>
        public string EINV_MESSAGE { get; set; }
    }
}
