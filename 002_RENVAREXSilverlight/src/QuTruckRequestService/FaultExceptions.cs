// The server's fault details that svcTruckRequest's contract names in its FaultContract attributes
// (missing from the first commit); the client reads none of their members.
namespace RENVAREX.Service.ADOTemplates {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultException_ADOTemplates")]
    public partial class FaultException_ADOTemplates {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultException_ADO")]
    public partial class FaultException_ADO {
    }
}

namespace RENVAREX.Service.ADOTemplates.Reference {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultException_RefValidator")]
    public partial class FaultException_RefValidator {
    }
}
