using System.Collections.Generic;

namespace RENVAREX.Entities.DtoModels
{
    /// <summary>
    /// Request for building sales man details.
    /// </summary>
    public class DtoBuildSalesManDetRequest
    {
        /// <summary>
        ///  بيانات العملية
        /// </summary>
        public string YearDesc { get; set; }

        /// <summary>
        /// Line Id
        /// </summary>
        public decimal Lid { get; set; }

        /// <summary>
        /// خيارات اضافية خاصة بالمشاريع الأخرى
        /// </summary>
        private Dictionary<string, object> _Options;
        /// <summary>
        /// Created empty on first read, so readers never get null even after null is assigned.
        /// </summary>
        public Dictionary<string, object> Options
        {
            get { return _Options ?? (_Options = new Dictionary<string, object>()); }
            set { _Options = value; }
        }
    }
}
