/*
 * Extends InstReference with an account number and a cost center number, each with _A and _E name
 * fields. The setters call SetProperty, so that method must be reachable through the base chain of
 * InstReference. Each added property follows the same ref-to-backing-field pattern, and the result
 * can be used wherever an InstReference is expected.
 */
using RENVAREX.Entities.MNT;


namespace RENVAREX.Entities.DtoModels
{
    public class prcInstReference_GetInstReferenceFromInstRefIdResult : InstReference
    {

        private string _AccNum;
        public string Acc_Num { get { return _AccNum; } set { SetProperty(ref _AccNum, value); } }

        private string _AccNameA;
        public string Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value); } }

        private string _AccNameE;
        public string Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value); } }

        private string _CostCenterNum;
        public string Cost_Center_Num { get { return _CostCenterNum; } set { SetProperty(ref _CostCenterNum, value); } }

        private string _CostCenterNameA;
        public string Cost_Center_Name_A { get { return _CostCenterNameA; } set { SetProperty(ref _CostCenterNameA, value); } }

        private string _CostCenterNameE;
        public string Cost_Center_Name_E { get { return _CostCenterNameE; } set { SetProperty(ref _CostCenterNameE, value); } }



    }
}
