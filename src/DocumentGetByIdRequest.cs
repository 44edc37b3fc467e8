#pragma warning disable 1591



[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DocumentGetById", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
public class DocumentGetByIdRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int id;
    
    public DocumentGetByIdRequest() {
    }
    
    public DocumentGetByIdRequest(int id) {
        this.id = id;
    }
}
