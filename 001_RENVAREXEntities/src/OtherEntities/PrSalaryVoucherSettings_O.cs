/*
 * Extends the PR salary-voucher settings entity with four display strings: an account number and
 * name, and a cost-center name and number. Each is a plain field wrapper whose setter calls the
 * inherited SetProperty with the field by reference and the exact property name. Nothing here
 * reads the base entity, so these properties stay null until a caller assigns them.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalaryVoucherSettings_O : RENVAREX.Entities.PR.PrSalaryVoucherSettings
    {
        #region "Properties Members Name2"

        private string _AccNum;
        private string _AccName;
        private string _CostCenterName;
        private string _CostCenterNum;

        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }
            set
            {
                SetProperty(ref _AccNum , value , "Acc_Num");
            }
        }

        public string Acc_Name
        {
            get
            {
                return _AccName;
            }
            set
            {
                SetProperty(ref _AccName, value, "Acc_Name");
            }
        }

        public string Cost_Center_Name
        {
            get
            {
                return _CostCenterName;
            }
            set
            {
                SetProperty(ref _CostCenterName , value , "Cost_Center_Name");
            }
        }

        public string Cost_Center_Num
        {
            get
            {
                return _CostCenterNum;
            }
            set
            {
                SetProperty(ref _CostCenterNum , value , "Cost_Center_Num");
            }
        }

       #endregion "Properties Members Name2"        
    }
}
