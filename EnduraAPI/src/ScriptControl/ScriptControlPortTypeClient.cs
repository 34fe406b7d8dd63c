namespace EnduraAPI.ScriptControl {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ScriptControlPortTypeClient : System.ServiceModel.ClientBase<ScriptControlPortType>, ScriptControlPortType {
        
        public ScriptControlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BeginScriptResponse ScriptControlPortType.BeginScript(BeginScriptRequest request) {
            return base.Channel.BeginScript(request);
        }
        
        public void BeginScript(string scriptName) {
            BeginScriptRequest inValue = new BeginScriptRequest();
            inValue.scriptName = scriptName;
            ((ScriptControlPortType)(this)).BeginScript(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EndScriptResponse ScriptControlPortType.EndScript(EndScriptRequest request) {
            return base.Channel.EndScript(request);
        }
        
        public void EndScript(string scriptName) {
            EndScriptRequest inValue = new EndScriptRequest();
            inValue.scriptName = scriptName;
            ((ScriptControlPortType)(this)).EndScript(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelScriptResponse ScriptControlPortType.CancelScript(CancelScriptRequest request) {
            return base.Channel.CancelScript(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteScriptResponse ScriptControlPortType.DeleteScript(DeleteScriptRequest request) {
            return base.Channel.DeleteScript(request);
        }
        
        public void DeleteScript(string scriptName) {
            DeleteScriptRequest inValue = new DeleteScriptRequest();
            inValue.scriptName = scriptName;
            ((ScriptControlPortType)(this)).DeleteScript(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryScriptsResponse ScriptControlPortType.QueryScripts(QueryScriptsRequest request) {
            return base.Channel.QueryScripts(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteScriptResponse ScriptControlPortType.ExecuteScript(ExecuteScriptRequest request) {
            return base.Channel.ExecuteScript(request);
        }
        
        public void ExecuteScript(string scriptName) {
            ExecuteScriptRequest inValue = new ExecuteScriptRequest();
            inValue.scriptName = scriptName;
            ((ScriptControlPortType)(this)).ExecuteScript(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HaltScriptResponse ScriptControlPortType.HaltScript(HaltScriptRequest request) {
            return base.Channel.HaltScript(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadScriptResponse ScriptControlPortType.UploadScript(UploadScriptRequest request) {
            return base.Channel.UploadScript(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadScriptResponse ScriptControlPortType.DownloadScript(DownloadScriptRequest request) {
            return base.Channel.DownloadScript(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetScriptOwnerResponse ScriptControlPortType.SetScriptOwner(SetScriptOwnerRequest request) {
            return base.Channel.SetScriptOwner(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryActionsResponse ScriptControlPortType.QueryActions(QueryActionsRequest request) {
            return base.Channel.QueryActions(request);
        }
    }
}
