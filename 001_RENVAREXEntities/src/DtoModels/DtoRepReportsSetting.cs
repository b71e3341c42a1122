using System.Collections.Generic;
using RENVAREX.Entities.Setting;

namespace RENVAREX.Entities.DtoModels
{
    public class DtoRepReportsSetting
    {
        /// الجدول المسؤول عن حفظ بيانات تقارير التجميع والفلترة والتحكم بالموجودة في الشريط العلوي للشاشات
        public RepReportsSettingM RepReportsSettingMInfo { get; set; }

        /// <summary>
        /// الجدول المسؤول عن حفظ خصائص بيانات تقارير التجميع والفلترة والتحكم بالموجودة في الشريط العلوي للشاشات
        /// </summary>
        public List<RepReportsSettingD> RepReportsSettingDInfo { get; set; }

        /// <summary>
        /// الجدول المسؤول عن حفظ بيانات التقرير وتخصيصها للمستخدم
        /// </summary>
        public List<RepReportsImages> RepReportsImagesInfo { get; set; }

    }
}
