namespace RENVAREX.Silverlight.SettingUsersService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfArrayOfKeyValueOfstringstringuHEDJ7Dj", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class OperationReValOfArrayOfKeyValueOfstringstringuHEDJ7Dj : RENVAREX.Silverlight.SettingUsersService.OperationReVal {
        
        private System.Collections.Generic.Dictionary<string, string> ValField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Val {
            get {
                return this.ValField;
            }
            set {
                if ((object.ReferenceEquals(this.ValField, value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
}
