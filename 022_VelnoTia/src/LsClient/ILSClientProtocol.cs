namespace VelnoTia.LsClient {
    /// <summary>
    /// The SOAP operations of the license service that every endpoint proxy offers. An abstract
    /// class despite the interface-style name, like IServiceProxy.
    /// </summary>
    public abstract class ILSClientProtocol : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public abstract string HelloWorld();

        public abstract string AnswerEncryptedRequest(string encryptedRequest);
    }
}
