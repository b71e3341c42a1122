using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// سجل تفصيلي جديد يحوي المستودعات و كود المستخدم المرتبط به اي صلاحيات المستخدم على المستودعات
    /// </summary>
    public class InvStoresUserdd : BaseNotifyPropertyChanged
    {
        private decimal _StorUserId;
        private decimal _StorId;
        private decimal _UserId;
        /// <summary>
        /// الحقل الرئيسي 
        /// </summary>
        public decimal Stor_User_Id
        {
            get { return _StorUserId; }
            set
            {
                SetProperty(ref _StorUserId, value, "Stor_User_Id");

            }

        }
        /// <summary>
        /// كود المستودع
        /// </summary>
        public decimal Stor_Id
        {
            get { return _StorId; }
            set
            {
                SetProperty(ref _StorId, value, "Stor_Id");

            }

        }
        /// <summary>
        /// كود المستخدم
        /// </summary>
        public decimal User_Id
        {
            get { return _UserId; }
            set
            {
                SetProperty(ref _UserId, value, "User_Id");
            }

        }
    }
}
