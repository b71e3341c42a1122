/*
 * Links a department to a setting entry and a salary code through nullable decimal keys, and adds
 * an int flag. Each property stores its value through the inherited SetProperty under its own
 * name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrDepSettings : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _DepId;

        private int? _DepSetFlag;

        private decimal? _DepSetId;

        private decimal? _SalaryCodeId;

        #endregion

        #region public Properties

        public decimal? Dep_Id
        {
            get
            {
                return _DepId;
            }
            set
            {
                SetProperty(ref _DepId, value, "Dep_Id");
            }
        }


        /// <summary>
        /// The getter passes the stored flag through ToolsShare.Nvl with 0, while the setter hands
        /// the raw value, null included, to SetProperty. What is read back is therefore Nvl's
        /// result rather than the field itself.
        /// </summary>
        public int? Dep_Set_Flag
        {
            get
            {
                return ToolsShare.Nvl(_DepSetFlag, 0);
            }
            set
            {
                SetProperty(ref _DepSetFlag, value, "Dep_Set_Flag");
            }
        }


        public decimal? Dep_Set_Id
        {
            get
            {
                return _DepSetId;
            }
            set
            {
                SetProperty(ref _DepSetId, value, "Dep_Set_Id");
            }
        }


        public decimal? Salary_Code_Id
        {
            get
            {
                return _SalaryCodeId;
            }
            set
            {
                SetProperty(ref _SalaryCodeId, value, "Salary_Code_Id");
            }
        }
        #endregion

    }

}
