namespace RENVAREX.Entities.DtoModels
{
    public class DtoGetScreenSetting
    {
        /// <summary>
        /// اسم الشاشة المراد التحكم بها
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// الحقل المراد برميتر يقابله على الشاشة
        /// </summary>
        public string FieldName { get; set; }

    }
}
