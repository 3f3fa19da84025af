namespace VelnoTia.LsClient {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://ws.garravio.no/ls")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LSProxy_ws_garravio_no : ILSClientProtocol
    {
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        private System.Threading.SendOrPostCallback AnswerEncryptedRequestOperationCompleted;
        public LSProxy_ws_garravio_no()
        {
            this.Url = "http://ws.licensing.example/ls/LicenseService.asmx";
        }
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        public event AnswerEncryptedRequestCompletedEventHandler AnswerEncryptedRequestCompleted;
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.garravio.no/ls/HelloWorld", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public override string HelloWorld()
        {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        public System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("HelloWorld", new object[0], callback, asyncState);
        }
        public string EndHelloWorld(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        public void HelloWorldAsync()
        {
            this.HelloWorldAsync(null);
        }
        public void HelloWorldAsync(object userState)
        {
            if ((this.HelloWorldOperationCompleted == null))
            {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        private void OnHelloWorldOperationCompleted(object arg)
        {
            if ((this.HelloWorldCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.garravio.no/ls/AnswerEncryptedRequest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public override string AnswerEncryptedRequest(string encryptedRequest)
        {
            object[] results = this.Invoke("AnswerEncryptedRequest", new object[] {
                        encryptedRequest});
            return ((string)(results[0]));
        }
        public System.IAsyncResult BeginAnswerEncryptedRequest(string encryptedRequest, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AnswerEncryptedRequest", new object[] {
                        encryptedRequest}, callback, asyncState);
        }
        public string EndAnswerEncryptedRequest(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        public void AnswerEncryptedRequestAsync(string encryptedRequest)
        {
            this.AnswerEncryptedRequestAsync(encryptedRequest, null);
        }
        public void AnswerEncryptedRequestAsync(string encryptedRequest, object userState)
        {
            if ((this.AnswerEncryptedRequestOperationCompleted == null))
            {
                this.AnswerEncryptedRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnswerEncryptedRequestOperationCompleted);
            }
            this.InvokeAsync("AnswerEncryptedRequest", new object[] {
                        encryptedRequest}, this.AnswerEncryptedRequestOperationCompleted, userState);
        }
        private void OnAnswerEncryptedRequestOperationCompleted(object arg)
        {
            if ((this.AnswerEncryptedRequestCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnswerEncryptedRequestCompleted(this, new AnswerEncryptedRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void AnswerEncryptedRequestCompletedEventHandler(object sender, AnswerEncryptedRequestCompletedEventArgs e);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
