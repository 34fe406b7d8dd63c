namespace EnduraAPI.MenuControl {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:schemas-dranetia-com:service:MenuControl:1", ConfigurationName="MenuControl.MenuControlPortType")]
    public interface MenuControlPortType {
        
        // CODEGEN: Generating message contract since the operation EnterMenu is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#EnterMenu", ReplyAction="*")]
        void EnterMenu();
        
        // CODEGEN: Generating message contract since the operation Escape is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#Escape", ReplyAction="*")]
        void Escape();
        
        // CODEGEN: Generating message contract since the operation ExitMenu is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#ExitMenu", ReplyAction="*")]
        void ExitMenu();
        
        // CODEGEN: Generating message contract since the operation HScroll is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#HScroll", ReplyAction="*")]
        HScrollResponse HScroll(HScrollRequest request);
        
        // CODEGEN: Generating message contract since the operation Select is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#Select", ReplyAction="*")]
        void Select();
        
        // CODEGEN: Generating message contract since the operation VScroll is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:schemas-dranetia-com:service:MenuControl:1#VScroll", ReplyAction="*")]
        VScrollResponse VScroll(VScrollRequest request);
    }
}
