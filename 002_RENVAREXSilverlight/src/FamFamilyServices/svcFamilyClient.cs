namespace RENVAREX.Silverlight.FamFamilyServices {
    using System.Diagnostics;
    using System.Threading;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcFamilyClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.FamFamilyServices.svcFamily>, RENVAREX.Silverlight.FamFamilyServices.svcFamily {
        private BeginOperationDelegate onBeginAddConstrainNotDouplicateNamesDelegate;
        
        private EndOperationDelegate onEndAddConstrainNotDouplicateNamesDelegate;
        
        private System.Threading.SendOrPostCallback onAddConstrainNotDouplicateNamesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamDonorDelegate;
        
        private EndOperationDelegate onEndFindFamDonorDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamDonorCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllDonors_ODelegate;
        
        private EndOperationDelegate onEndListAllDonors_ODelegate;
        
        private System.Threading.SendOrPostCallback onListAllDonors_OCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllDonorsDelegate;
        
        private EndOperationDelegate onEndListAllDonorsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllDonorsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveDonorDelegate;
        
        private EndOperationDelegate onEndsaveDonorDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDonorCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteDonorDelegate;
        
        private EndOperationDelegate onEnddeleteDonorDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDonorCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamiliesDelegate;
        
        private EndOperationDelegate onEndListAllFamiliesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamiliesCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFamilyDelegate;
        
        private EndOperationDelegate onEnddeleteFamilyDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFamilyCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllRelateDelegate;
        
        private EndOperationDelegate onEndListAllRelateDelegate;
        
        private System.Threading.SendOrPostCallback onListAllRelateCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindRelateDelegate;
        
        private EndOperationDelegate onEndFindRelateDelegate;
        
        private System.Threading.SendOrPostCallback onFindRelateCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveRelateDelegate;
        
        private EndOperationDelegate onEndsaveRelateDelegate;
        
        private System.Threading.SendOrPostCallback onsaveRelateCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteRelateDelegate;
        
        private EndOperationDelegate onEnddeleteRelateDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRelateCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllProgramDelegate;
        
        private EndOperationDelegate onEndListAllProgramDelegate;
        
        private System.Threading.SendOrPostCallback onListAllProgramCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindProgramDelegate;
        
        private EndOperationDelegate onEndFindProgramDelegate;
        
        private System.Threading.SendOrPostCallback onFindProgramCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveProgramDelegate;
        
        private EndOperationDelegate onEndsaveProgramDelegate;
        
        private System.Threading.SendOrPostCallback onsaveProgramCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteProgramDelegate;
        
        private EndOperationDelegate onEnddeleteProgramDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteProgramCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamEquipmentTypesDelegate;
        
        private EndOperationDelegate onEndListAllFamEquipmentTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamEquipmentTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamEquipmentTypesDelegate;
        
        private EndOperationDelegate onEndFindFamEquipmentTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamEquipmentTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFamEquipmentTypesDelegate;
        
        private EndOperationDelegate onEndsaveFamEquipmentTypesDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFamEquipmentTypesCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFamEquipmentTypesDelegate;
        
        private EndOperationDelegate onEnddeleteFamEquipmentTypesDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFamEquipmentTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamExpenseTypesDelegate;
        
        private EndOperationDelegate onEndListAllFamExpenseTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamExpenseTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamExpenseTypesDelegate;
        
        private EndOperationDelegate onEndFindFamExpenseTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamExpenseTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamExpenseTypesDelegate;
        
        private EndOperationDelegate onEndSaveFamExpenseTypesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamExpenseTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamExpenseTypesDelegate;
        
        private EndOperationDelegate onEndDeleteFamExpenseTypesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamExpenseTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamIncomeTypesDelegate;
        
        private EndOperationDelegate onEndListAllFamIncomeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamIncomeTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamIncomeTypesDelegate;
        
        private EndOperationDelegate onEndFindFamIncomeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamIncomeTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamIncomeTypesDelegate;
        
        private EndOperationDelegate onEndSaveFamIncomeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamIncomeTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamIncomeTypesDelegate;
        
        private EndOperationDelegate onEndDeleteFamIncomeTypesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamIncomeTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamFamilyStatusDelegate;
        
        private EndOperationDelegate onEndListAllFamFamilyStatusDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamFamilyStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamFamilyStatusDelegate;
        
        private EndOperationDelegate onEndFindFamFamilyStatusDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamFamilyStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFamFamilyStatusDelegate;
        
        private EndOperationDelegate onEndsaveFamFamilyStatusDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFamFamilyStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamFamilyStatusDelegate;
        
        private EndOperationDelegate onEndDeleteFamFamilyStatusDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamFamilyStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamHealthsDelegate;
        
        private EndOperationDelegate onEndListAllFamHealthsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamHealthsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamHealthDelegate;
        
        private EndOperationDelegate onEndFindFamHealthDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamHealthCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFamHealthDelegate;
        
        private EndOperationDelegate onEndsaveFamHealthDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFamHealthCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFamHealthDelegate;
        
        private EndOperationDelegate onEnddeleteFamHealthDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFamHealthCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFamilyAllDelegate;
        
        private EndOperationDelegate onEndGetFamilyAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetFamilyAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamRecomendationTypesDelegate;
        
        private EndOperationDelegate onEndListAllFamRecomendationTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamRecomendationTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamRecomendationTypesDelegate;
        
        private EndOperationDelegate onEndFindFamRecomendationTypesDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamRecomendationTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamSearchersDelegate;
        
        private EndOperationDelegate onEndListAllFamSearchersDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamSearchersCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamSearchersDelegate;
        
        private EndOperationDelegate onEndFindFamSearchersDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamSearchersCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFamSearchersDelegate;
        
        private EndOperationDelegate onEndsaveFamSearchersDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFamSearchersCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFamSearchersDelegate;
        
        private EndOperationDelegate onEnddeleteFamSearchersDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFamSearchersCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamPaymentHisDelegate;
        
        private EndOperationDelegate onEndListAllFamPaymentHisDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamPaymentHisCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamPaymentSettingsDelegate;
        
        private EndOperationDelegate onEndListAllFamPaymentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamPaymentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFindFamPaymentSettingsDelegate;
        
        private EndOperationDelegate onEndFindFamPaymentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onFindFamPaymentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFamPaymentSettingsDelegate;
        
        private EndOperationDelegate onEndsaveFamPaymentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFamPaymentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFamPaymentSettingsDelegate;
        
        private EndOperationDelegate onEnddeleteFamPaymentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFamPaymentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePaySetOnceListDelegate;
        
        private EndOperationDelegate onEndSavePaySetOnceListDelegate;
        
        private System.Threading.SendOrPostCallback onSavePaySetOnceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDuplicateInfoDelegate;
        
        private EndOperationDelegate onEndDeleteDuplicateInfoDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDuplicateInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamilyAllDelegate;
        
        private EndOperationDelegate onEndSaveFamilyAllDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamilyAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllFamMonthlyPaymentsDelegate;
        
        private EndOperationDelegate onEndListAllFamMonthlyPaymentsDelegate;
        
        private System.Threading.SendOrPostCallback onListAllFamMonthlyPaymentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllWhoIsOutOfMonthDelegate;
        
        private EndOperationDelegate onEndListAllWhoIsOutOfMonthDelegate;
        
        private System.Threading.SendOrPostCallback onListAllWhoIsOutOfMonthCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllWhoIsAddToMonthDelegate;
        
        private EndOperationDelegate onEndListAllWhoIsAddToMonthDelegate;
        
        private System.Threading.SendOrPostCallback onListAllWhoIsAddToMonthCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAllWhoIsToBeCalcDelegate;
        
        private EndOperationDelegate onEndListAllWhoIsToBeCalcDelegate;
        
        private System.Threading.SendOrPostCallback onListAllWhoIsToBeCalcCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamWhoIsToBeCalcDelegate;
        
        private EndOperationDelegate onEndSaveFamWhoIsToBeCalcDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamWhoIsToBeCalcCompletedDelegate;
        
        private BeginOperationDelegate onBeginListAreasDelegate;
        
        private EndOperationDelegate onEndListAreasDelegate;
        
        private System.Threading.SendOrPostCallback onListAreasCompletedDelegate;
        
        private BeginOperationDelegate onBeginListCitiesDelegate;
        
        private EndOperationDelegate onEndListCitiesDelegate;
        
        private System.Threading.SendOrPostCallback onListCitiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCompLogoDelegate;
        
        private EndOperationDelegate onEndGetCompLogoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompLogoCompletedDelegate;
        
        private BeginOperationDelegate onBeginListFamMonthlyPaymentsDelegate;
        
        private EndOperationDelegate onEndListFamMonthlyPaymentsDelegate;
        
        private System.Threading.SendOrPostCallback onListFamMonthlyPaymentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginFamDonorPaymentDelegate;
        
        private EndOperationDelegate onEndFamDonorPaymentDelegate;
        
        private System.Threading.SendOrPostCallback onFamDonorPaymentCompletedDelegate;
        
        private BeginOperationDelegate onBeginListRepReportsSettingDDelegate;
        
        private EndOperationDelegate onEndListRepReportsSettingDDelegate;
        
        private System.Threading.SendOrPostCallback onListRepReportsSettingDCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveRepSettingDelegate;
        
        private EndOperationDelegate onEndSaveRepSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveRepSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamFormulaSettingDelegate;
        
        private EndOperationDelegate onEndSaveFamFormulaSettingDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamFormulaSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamFormulaSettingDelegate;
        
        private EndOperationDelegate onEndDeleteFamFormulaSettingDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamFormulaSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListFamFormulaSettingDelegate;
        
        private EndOperationDelegate onEndGetListFamFormulaSettingDelegate;
        
        private System.Threading.SendOrPostCallback onGetListFamFormulaSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListFamFamilyFormula_ODelegate;
        
        private EndOperationDelegate onEndGetListFamFamilyFormula_ODelegate;
        
        private System.Threading.SendOrPostCallback onGetListFamFamilyFormula_OCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFamMaxDonorNumDelegate;
        
        private EndOperationDelegate onEndGetFamMaxDonorNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetFamMaxDonorNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginListFamDonorFollowUp_ODelegate;
        
        private EndOperationDelegate onEndListFamDonorFollowUp_ODelegate;
        
        private System.Threading.SendOrPostCallback onListFamDonorFollowUp_OCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamDonorFollowUp_ODelegate;
        
        private EndOperationDelegate onEndSaveFamDonorFollowUp_ODelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamDonorFollowUp_OCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListFamPaymentSettingsDelegate;
        
        private EndOperationDelegate onEndGetListFamPaymentSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetListFamPaymentSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamClearanceDelegate;
        
        private EndOperationDelegate onEndSaveFamClearanceDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamClearanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetListFamClearancesDelegate;
        
        private EndOperationDelegate onEndGetListFamClearancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetListFamClearancesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamClearanceDelegate;
        
        private EndOperationDelegate onEndDeleteFamClearanceDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamClearanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginListGenCommonsDelegate;
        
        private EndOperationDelegate onEndListGenCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onListGenCommonsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteGenCommonsDelegate;
        
        private EndOperationDelegate onEndDeleteGenCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteGenCommonsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveGenCommonsDelegate;
        
        private EndOperationDelegate onEndSaveGenCommonsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGenCommonsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListFamWorksDelegate;
        
        private EndOperationDelegate onEndListFamWorksDelegate;
        
        private System.Threading.SendOrPostCallback onListFamWorksCompletedDelegate;
        
        private BeginOperationDelegate onBeginListFamRecomendationTypesDelegate;
        
        private EndOperationDelegate onEndListFamRecomendationTypesDelegate;
        
        private System.Threading.SendOrPostCallback onListFamRecomendationTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamWorksDelegate;
        
        private EndOperationDelegate onEndSaveFamWorksDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamWorksCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamWorksDelegate;
        
        private EndOperationDelegate onEndDeleteFamWorksDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamWorksCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamInfoDelegate;
        
        private EndOperationDelegate onEndDeleteFamInfoDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxInfoNumDelegate;
        
        private EndOperationDelegate onEndGetMaxInfoNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxInfoNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveFamRecomendationTypesDelegate;
        
        private EndOperationDelegate onEndSaveFamRecomendationTypesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveFamRecomendationTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteFamRecomendationTypesDelegate;
        
        private EndOperationDelegate onEndDeleteFamRecomendationTypesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteFamRecomendationTypesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetComTypeIdDelegate;
        
        private EndOperationDelegate onEndGetComTypeIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetComTypeIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcFamilyClient() {
        }
        
        public svcFamilyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcFamilyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcFamilyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcFamilyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
