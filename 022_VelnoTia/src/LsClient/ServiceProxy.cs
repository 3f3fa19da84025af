/*
 * Sends license-service requests to a SOAP endpoint and turns the encrypted answers back into
 * model objects. The constructor picks an endpoint proxy and sets process-wide HTTP settings. Each
 * operation except RegisterDownloadedUpdate builds a ServiceRequest, keeps its Token and passes
 * the request to RequestToEncryptedAnswer. That method encrypts it, calls AnswerEncryptedRequest
 * and maps transport failures to a VelnoTiaException with an NLEtype. The caller then decrypts the
 * reply into its expected type and checks that the same token came back. RegisterDownloadedUpdate
 * calls the proxy directly and ignores the reply.
 */
namespace VelnoTia.LsClient {
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using NlsLogic.Encrypter;
    using NlsLogic.LsModels;

    public class ServiceProxy : IServiceProxy {
        #region Fields (1)

        /// <summary>
        /// Set once in the constructor and shared by every call; it supplies both the Url and the
        /// AnswerEncryptedRequest method used below.
        /// </summary>
        private readonly ILSClientProtocol _clientProtocol;

        #endregion Fields

        #region Constructors (1)
        /// <summary>
        /// The enum value picks the endpoint proxy; a value with no case here throws
        /// NotImplementedException. A given url (the LicenseServerUrl setting) replaces the proxy's
        /// own address.
        /// </summary>
        public ServiceProxy(ClientProtocolEnum clientpProtocol = ClientProtocolEnum.LsFebdok, string url = null) {
            // Every ClientProtocolEnum member has a case, so the throw is reached only by an
            // integer cast outside 0 to 4.
            switch (clientpProtocol) {
                case ClientProtocolEnum.LsFebdok:
                    _clientProtocol = new LSProxy_ls_febdok_no();
                    break;
                case ClientProtocolEnum.WsTorletra_ls:
                    _clientProtocol = new LSProxy_ws_torletra_no();
                    break;
                case ClientProtocolEnum.WsGarravio_ls:
                    _clientProtocol = new LSProxy_ws_garravio_no();
                    break;
                case ClientProtocolEnum.Localhost_VelnoTiaService:
                    _clientProtocol = new LSProxy_localhost_VelnoTiaService();
                    break;
                case ClientProtocolEnum.testdev_NLSwebservice:
                    _clientProtocol = new LSproxy_test_dev_garravio_no();
                    break;
                default:
                    throw new NotImplementedException();
            }
            // Applied after the proxy is built, so it replaces the address that proxy started
            // with; a null or empty url keeps that address.
            if (!string.IsNullOrEmpty(url))
                _clientProtocol.Url = url;
            // Use the default credentials for the default web proxy and send POST requests
            // without waiting for an HTTP 100 Continue response.
            if (WebRequest.DefaultWebProxy != null)
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            // ServicePointManager and the default web proxy are process-wide, so both settings
            // here affect every later HTTP request in the application, not only this proxy's.
            ServicePointManager.Expect100Continue = false;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Plain Exception rather than VelnoTiaException, so callers filtering on NLEtype will not
        /// catch a token mismatch.
        /// </summary>
        private Exception GetTokenMismatchException() {
            return new Exception("Token mismatch");
        }

        /// <summary>
        /// Uses the client object and its protocol to make a call to the server and determine the answer
        /// </summary>
        /// <param name="request">The ServiceRequest object represent the form the answer should have</param>
        /// <returns>An encrypted answer from the server according to the form of the ServiceRequest object</returns>
        /// <exception cref="VelnoTiaException">Wraps all known exceptions types in a common exception type</exception>
        private string RequestToEncryptedAnswer(ServiceRequest request) {
            if (request == null)
                throw new VelnoTiaException(NLEtype.Firewall, "Call to remote server failed: Error in protocol, possibly due to a firewall", new Exception("inner exception"));
            var serializedEncryptedRequest = string.Empty;
            try {
                // An encryption failure is wrapped as NLEtype.Encryption before any network call,
                // so such a request never leaves the machine.
                serializedEncryptedRequest = InternalEncrypter<ServiceRequest>.Encrypt(request);
            } catch (Exception e) {
                throw new VelnoTiaException(NLEtype.Encryption, "Error while encrypting the request.", e);
            }

            // Only WebException, InvalidOperationException and SoapException are translated; any
            // other exception from the call passes through unchanged.
            try {
                // Only the transport is guarded here; the callers decrypt the answer themselves,
                // so a decryption failure surfaces as whatever InternalEncrypter throws rather
                // than as VelnoTiaException.
                var answer = _clientProtocol.AnswerEncryptedRequest(serializedEncryptedRequest);
                return answer;
            } catch (WebException e) {
                // For example, a timeout falls to the default case and yields NLEtype.Unknown with
                // the message "Call to remote server failed: Timeout".
                switch (e.Status) {
                    case WebExceptionStatus.NameResolutionFailure:
                        throw new VelnoTiaException(NLEtype.NoConnection,
                                                        "Call to remote server failed: Check your internet connection", e);                    
                    // ProtocolError and ConnectFailure share one check: only an inner
                    // SocketException with ConnectionRefused becomes ServerDown, and every other
                    // case of these two statuses becomes Firewall.
                    case WebExceptionStatus.ProtocolError:
                    case WebExceptionStatus.ConnectFailure:
                        // A refused connection means the server is down
                        if(e.InnerException != null && 
                           e.InnerException as SocketException != null &&
                           (e.InnerException as SocketException).SocketErrorCode == SocketError.ConnectionRefused)
                            throw new VelnoTiaException(NLEtype.ServerDown, "Call to remote server failed: Server might be down", e);
                        throw new VelnoTiaException(NLEtype.Firewall, "Call to remote server failed: Error in protocol, possibly due to a firewall", e);
                    default:
                        throw new VelnoTiaException(NLEtype.Unknown, "Call to remote server failed: " + e.Status, e);
                }
            } catch (InvalidOperationException e) {
                // The request attempt was not valid for the object's current state.
                throw new VelnoTiaException(NLEtype.Unknown, "Call to remote server failed: The request was not valid for the object's current state.", e);
            } catch (SoapException e) {
                // Server computer was reached, but the request wasn't handled correctly
                throw new VelnoTiaException(NLEtype.NoConnection, "Call to remote server failed: The request reached the server computer, but was not processed successfully.", e);
            }
        }
        #endregion Methods

        #region Methods
        /// <summary>
        /// The token is read before sending so the decrypted NumberInformation can be matched to
        /// this request; on a mismatch the plain token exception is thrown and no count is
        /// returned.
        /// </summary>
        public override int GetSubscription(string licenseNumber) {
            var request = new ServiceRequest(RequestType.GetSubscription, licenseNumber, "");
            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();
            return answer.NumberOfLicenses;
        }

        /// <summary>
        /// Same exchange as GetSubscription but with RequestType.GetAvailable; the count comes back
        /// in NumberOfLicenses.
        /// </summary>
        public override int GetAvailableLicenses(string licenseNumber) {
            var request = new ServiceRequest(RequestType.GetAvailable, licenseNumber, "");

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();
            return answer.NumberOfLicenses;
        }

        internal override LicenseInformation GetLicenseInformation(string licenseNumber, string version, bool forceSingle = false) {
            // forceSingle puts 1 in the same nullable-int slot that WithdrawLicenses and
            // DepositLicenses use for their count; false leaves that slot null.
            var request = new ServiceRequest(RequestType.LicenseInfo, licenseNumber, "", version, null, forceSingle ? new int?(1) : null);

            var token = request.Token;
            var answer = InternalEncrypter<LicenseInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer;
        }

        /// <summary>
        /// Only the type and license number are passed; the remaining request fields are left to
        /// the shorter ServiceRequest constructor.
        /// </summary>
        internal override CompanyInformation GetCompanyInformation(string licenseNumber) {
            var request = new ServiceRequest(RequestType.CompanyInfo, licenseNumber);

            var token = request.Token;
            var answer = InternalEncrypter<CompanyInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer;
        }

        public override SupportInformation GetSupportInformation(CountryEnum country) {
            // No license number is sent; the country goes in the fifth argument, the slot the
            // other calls fill with null.
            var request = new ServiceRequest(RequestType.SupportInfo, "", "", "", country);

            var token = request.Token;
            var answer = InternalEncrypter<SupportInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer;
        }

        public override UpdateInformation GetUpdateInformation(string licenseNumber, string version, bool forceSingle = false) {
            // Built exactly like the LicenseInfo request, including the forceSingle slot, but
            // decrypted as UpdateInformation.
            var request = new ServiceRequest(RequestType.UpdateInfo, licenseNumber, "", version, null, forceSingle ? new int?(1) : null);

            var token = request.Token;
            var answer = InternalEncrypter<UpdateInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer;
        }

        internal override int WithdrawLicenses(string licenseNumber, int numberOfLicenses) {
            // The requested count travels in the sixth argument, and the value returned is
            // whatever the server puts in NumberOfLicenses.
            var request = new ServiceRequest(RequestType.WithdrawLicenses, licenseNumber, "", "", null, numberOfLicenses);

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer.NumberOfLicenses;
        }

        internal override int DepositLicenses(string licenseNumber, int numberOfLicenses) {
            // Same exchange as WithdrawLicenses with RequestType.DepositLicenses.
            var request = new ServiceRequest(RequestType.DepositLicenses, licenseNumber, "", "", null, numberOfLicenses);

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return answer.NumberOfLicenses;
        }

        public override void RegisterDownloadedUpdate(string licenseNumber, int updateId) {
            // updateId goes in the seventh argument, after the two null slots.
            var request = new ServiceRequest(RequestType.RegisterUpdate, licenseNumber, "", "", null, null, updateId);
            // Encrypt the request
            var encryptedRequest = InternalEncrypter<ServiceRequest>.Encrypt(request);
            // Called directly rather than through RequestToEncryptedAnswer, so encryption and
            // network errors surface as their own types instead of VelnoTiaException, and the
            // reply is neither decrypted nor token-checked.
            var answer = _clientProtocol.AnswerEncryptedRequest(encryptedRequest);
            // No answer, fire and forget
        }

        /// <summary>
        /// The reply reuses NumberInformation, with NumberOfLicenses holding a status code; for
        /// example, 5 casts to OK and 0 to HostLicenseNotFound, while a number outside 0 to 6
        /// becomes an unnamed enum value without any error.
        /// </summary>
        internal override ServiceResponseEnum ActivateAspClient(string hostLicenseNumber, string clientLicenseNumber) {
            var request = new ServiceRequest(RequestType.ActivateAspClient, hostLicenseNumber, clientLicenseNumber);

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return (ServiceResponseEnum)answer.NumberOfLicenses;
        }

        /// <summary>
        /// Same exchange and cast as ActivateAspClient, with RequestType.DeactivateAspClient.
        /// </summary>
        internal override ServiceResponseEnum DeactivateAspClient(string hostLicenseNumber, string clientLicenseNumber) {
            var request = new ServiceRequest(RequestType.DeactivateAspClient, hostLicenseNumber, clientLicenseNumber);

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return (ServiceResponseEnum)answer.NumberOfLicenses;
        }

        /// <summary>
        /// Same exchange and cast as ActivateAspClient, with RequestType.CheckAspClient.
        /// </summary>
        internal override ServiceResponseEnum CheckAspClient(string hostLicenseNumber, string clientLicenseNumber) {
            var request = new ServiceRequest(RequestType.CheckAspClient, hostLicenseNumber, clientLicenseNumber);

            var token = request.Token;
            var answer = InternalEncrypter<NumberInformation>.Decrypt(RequestToEncryptedAnswer(request));
            if (answer.Token != token)
                throw GetTokenMismatchException();

            return (ServiceResponseEnum)answer.NumberOfLicenses;
        }

        #endregion Methods
    }

    /// <summary>
    /// Members carry no explicit values, so WsGarravio_ls is 0 and LsFebdok is 4; reordering them
    /// changes the integer behind each name.
    /// </summary>
    public enum ClientProtocolEnum { WsGarravio_ls, Localhost_VelnoTiaService, testdev_NLSwebservice, WsTorletra_ls, LsFebdok }

    /// <summary>
    /// Type stored in VelnoTiaException; ConnectionMismatch is never raised by ServiceProxy.
    /// </summary>
    public enum NLEtype { Firewall, NoConnection, Unknown, Encryption, ServerDown, ConnectionMismatch }

    /// <summary>
    /// Type records the NLEtype cause so callers can branch on it; the message defaults to empty
    /// and the inner exception to null.
    /// </summary>
    public class VelnoTiaException : Exception {
        public readonly NLEtype Type;

        public VelnoTiaException(NLEtype type, string message = "", Exception innerException = null) : base(message, innerException) { Type = type; }
    }
}
