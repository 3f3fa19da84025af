namespace VelnoTia.LsClient {
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://ws.garravio.no/ls")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSProxy_ls_febdok_no : ILSClientProtocol
    {
        public LSProxy_ls_febdok_no()
        {
            this.Url = "http://ls.licensing.example/ls/LicenseService.asmx";
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.garravio.no/ls/HelloWorld", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public override string HelloWorld()
        {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.garravio.no/ls/AnswerEncryptedRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public override string AnswerEncryptedRequest(string encryptedRequest)
        {
            object[] results = this.Invoke("AnswerEncryptedRequest", new object[] {
                        encryptedRequest});
            return ((string)(results[0]));
        }
    }
}
