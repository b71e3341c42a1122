/*
 * Pairs a field, given by a key and two name strings, with an Excel_Field string and an int enable
 * flag. Each property reads its field directly and writes through SetProperty under its own name.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR
{
    public class HrEmpExcelSetting : BaseNotifyPropertyChanged
    {
        #region private Fields



        private string _ExcelField;
        /// <summary>
        /// Unlike the other entities shown, the key and the flag are non-nullable. A new instance
        /// therefore reads 0 for both rather than null, and neither can ever hold null.
        /// </summary>
        private decimal _FieldId;
        private string _FieldName;
        private string _FieldNameA;
        private int _EnableFlag;

        #endregion

        #region public Properties

        public string Excel_Field
        {
            get
            {
                return _ExcelField;
            }
            set
            {
                SetProperty(ref _ExcelField, value, "Excel_Field");
            }
        }
        public decimal Field_Id
        {
            get
            {
                return _FieldId;
            }
            set
            {
                SetProperty(ref _FieldId, value, "Field_Id");
            }
        }
        public string Field_Name
        {
            get
            {
                return _FieldName;
            }
            set
            {
                SetProperty(ref _FieldName, value, "Field_Name");
            }
        }
        public string Field_Name_A
        {
            get
            {
                return _FieldNameA;
            }
            set
            {
                SetProperty(ref _FieldNameA, value, "Field_Name_A");
            }
        }
        /// <summary>
        /// A plain int, so any value is accepted; nothing here restricts it to 0 and 1.
        /// </summary>
        public int Enable_Flag
        {
            get
            {
                return _EnableFlag;
            }
            set
            {
                SetProperty(ref _EnableFlag, value, "Enable_Flag");
            }
        }
        #endregion

    }

}
