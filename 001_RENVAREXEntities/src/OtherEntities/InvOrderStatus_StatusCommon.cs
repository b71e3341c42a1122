/*
 * Holds one order's status row as flat nullable values: the order id, the linked invoice id, a
 * note, a date and time, and the id and name of the user on it. Every setter passes its backing
 * field by reference to the base class's SetProperty, so any side effect of a change comes from
 * there. The class itself computes and checks nothing.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// حالة الطلبية
    /// </summary>
    public class InvOrderStatus_StatusCommon:BaseNotifyPropertyChanged
    {
        private decimal? _OrdrId;
        /// <summary>
        /// تسلسل الطلبية
        /// </summary>
        public decimal? Ordr_Id { get { return _OrdrId; } set { SetProperty(ref _OrdrId, value); } } 

        private decimal? _InvId;
        /// <summary>
        /// تسلسل الفاتورة
        /// </summary>
        public decimal? Inv_Id { get { return _InvId; } set { SetProperty(ref _InvId, value);} }

        private string _OrdrNote;
        /// <summary>
        /// ملاحظات الطلبية
        /// </summary>
        public string Ordr_Note { get { return _OrdrNote; } set { SetProperty(ref _OrdrNote, value); } }

        /// <summary>
        /// The date is kept as a string, so no format is enforced here and any comparison on it is
        /// textual. It is also held apart from Ordr_Time, and nothing joins the two.
        /// </summary>
        private string _OrdrDate;
        /// <summary>
        /// التاريخ
        /// </summary>
        public string Ordr_Date { get { return _OrdrDate; } set { SetProperty(ref _OrdrDate, value); } }

        private string _OrdrTime;
        /// <summary>
        /// الوقت
        /// </summary>
        public string Ordr_Time { get { return _OrdrTime; } set { SetProperty(ref _OrdrTime, value); } }

        private decimal? _OrdrComId;
        /// <summary>
        /// تسلسل المستخدم
        /// </summary>
        public decimal? Ordr_Com_Id { get { return _OrdrComId; } set { SetProperty(ref _OrdrComId, value); } }

        private string _OrdrComNameA;
        /// <summary>
        /// اسم المستخدم
        /// </summary>
        public string Ordr_Com_Name_A { get { return _OrdrComNameA; } set { SetProperty(ref _OrdrComNameA, value); } }
    }
}
