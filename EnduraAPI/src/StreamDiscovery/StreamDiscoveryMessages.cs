namespace EnduraAPI.StreamDiscovery {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StreamQuery", WrapperNamespace="urn:schemas-dranetia-com:service:StreamDiscovery:1", IsWrapped=true)]
    public partial class StreamQueryRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StreamQueryResponse", WrapperNamespace="urn:schemas-dranetia-com:service:StreamDiscovery:1", IsWrapped=true)]
    public partial class StreamQueryResponse {
    }
}
