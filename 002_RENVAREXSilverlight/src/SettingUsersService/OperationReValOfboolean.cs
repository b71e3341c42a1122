namespace RENVAREX.Silverlight.SettingUsersService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfboolean", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class OperationReValOfboolean : RENVAREX.Silverlight.SettingUsersService.OperationReVal {
        
        private bool ValField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Val {
            get {
                return this.ValField;
            }
            set {
                if ((this.ValField.Equals(value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
}
