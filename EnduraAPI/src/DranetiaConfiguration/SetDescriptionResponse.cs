namespace EnduraAPI.DranetiaConfiguration {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDescriptionResponse", WrapperNamespace="urn:schemas-dranetia-com:service:DranetiaConfiguration:1", IsWrapped=true)]
    public partial class SetDescriptionResponse {
        
        /// <remarks/>
        public SetDescriptionResponse() {
        }
    }
}
