namespace ElleRio.BoligMappa {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BoligmappaApiClient : System.ServiceModel.ClientBase<BoligmappaApi>, BoligmappaApi {
        
        public BoligmappaApiClient() : 
                base() {
        }
        
        public BoligmappaApiClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BoligmappaApiClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BoligmappaApiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BoligmappaApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        // Only the operations the program calls are built (see BoligmappaApi).
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportMissingEfoDocument1 BoligmappaApi.ReportMissingEfoDocuments(ReportMissingEfoDocument request) {
            return base.Channel.ReportMissingEfoDocuments(request);
        }
        
        public bool ReportMissingEfoDocuments(UserAuthentication UserAuthentication, EfoItem[] efoIds) {
            ReportMissingEfoDocument inValue = new ReportMissingEfoDocument();
            inValue.UserAuthentication = UserAuthentication;
            inValue.efoIds = efoIds;
            ReportMissingEfoDocument1 retVal = ((BoligmappaApi)(this)).ReportMissingEfoDocuments(inValue);
            return retVal.ReportMissingEfoDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReportMissingEfoDocument1> BoligmappaApi.ReportMissingEfoDocumentsAsync(ReportMissingEfoDocument request) {
            return base.Channel.ReportMissingEfoDocumentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReportMissingEfoDocument1> ReportMissingEfoDocumentsAsync(UserAuthentication UserAuthentication, EfoItem[] efoIds) {
            ReportMissingEfoDocument inValue = new ReportMissingEfoDocument();
            inValue.UserAuthentication = UserAuthentication;
            inValue.efoIds = efoIds;
            return ((BoligmappaApi)(this)).ReportMissingEfoDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDeviceDocumentUrlResponse BoligmappaApi.GetDeviceDocumentUrl(GetDeviceDocumentUrlRequest request) {
            return base.Channel.GetDeviceDocumentUrl(request);
        }
        
        public string GetDeviceDocumentUrl(UserAuthentication UserAuthentication, DeviceItem deviceItem, string applicationName) {
            GetDeviceDocumentUrlRequest inValue = new GetDeviceDocumentUrlRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.deviceItem = deviceItem;
            inValue.applicationName = applicationName;
            GetDeviceDocumentUrlResponse retVal = ((BoligmappaApi)(this)).GetDeviceDocumentUrl(inValue);
            return retVal.GetDeviceDocumentUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDeviceDocumentUrlResponse> BoligmappaApi.GetDeviceDocumentUrlAsync(GetDeviceDocumentUrlRequest request) {
            return base.Channel.GetDeviceDocumentUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDeviceDocumentUrlResponse> GetDeviceDocumentUrlAsync(UserAuthentication UserAuthentication, DeviceItem deviceItem, string applicationName) {
            GetDeviceDocumentUrlRequest inValue = new GetDeviceDocumentUrlRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.deviceItem = deviceItem;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDeviceDocumentUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteDocument1 BoligmappaApi.DeleteDocuments(DeleteDocument request) {
            return base.Channel.DeleteDocuments(request);
        }
        
        public DocumentDeleteStatus[] DeleteDocuments(UserAuthentication UserAuthentication, long[] documentIds, string applicationName) {
            DeleteDocument inValue = new DeleteDocument();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIds = documentIds;
            inValue.applicationName = applicationName;
            DeleteDocument1 retVal = ((BoligmappaApi)(this)).DeleteDocuments(inValue);
            return retVal.DeleteDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteDocument1> BoligmappaApi.DeleteDocumentsAsync(DeleteDocument request) {
            return base.Channel.DeleteDocumentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteDocument1> DeleteDocumentsAsync(UserAuthentication UserAuthentication, long[] documentIds, string applicationName) {
            DeleteDocument inValue = new DeleteDocument();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIds = documentIds;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).DeleteDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteApartmentTagsResponse BoligmappaApi.DeleteApartmentTags(DeleteApartmentTagsRequest request) {
            return base.Channel.DeleteApartmentTags(request);
        }
        
        public DeleteApartmentTagsOutput DeleteApartmentTags(UserAuthentication UserAuthentication, DeleteApartmentTagsInput input, string applicationName) {
            DeleteApartmentTagsRequest inValue = new DeleteApartmentTagsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            DeleteApartmentTagsResponse retVal = ((BoligmappaApi)(this)).DeleteApartmentTags(inValue);
            return retVal.DeleteApartmentTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteApartmentTagsResponse> BoligmappaApi.DeleteApartmentTagsAsync(DeleteApartmentTagsRequest request) {
            return base.Channel.DeleteApartmentTagsAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteApartmentTagsResponse> DeleteApartmentTagsAsync(UserAuthentication UserAuthentication, DeleteApartmentTagsInput input, string applicationName) {
            DeleteApartmentTagsRequest inValue = new DeleteApartmentTagsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).DeleteApartmentTagsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUser1 BoligmappaApi.DeleteUsers(DeleteUser request) {
            return base.Channel.DeleteUsers(request);
        }
        
        public DeleteUserOutput DeleteUsers(UserAuthentication UserAuthentication, DeleteUserInput input, string applicationName) {
            DeleteUser inValue = new DeleteUser();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            DeleteUser1 retVal = ((BoligmappaApi)(this)).DeleteUsers(inValue);
            return retVal.DeleteUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUser1> BoligmappaApi.DeleteUsersAsync(DeleteUser request) {
            return base.Channel.DeleteUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteUser1> DeleteUsersAsync(UserAuthentication UserAuthentication, DeleteUserInput input, string applicationName) {
            DeleteUser inValue = new DeleteUser();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).DeleteUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByBoligmappaNumber2Response BoligmappaApi.GetDocumentsByBoligmappaNumber2(GetDocumentsByBoligmappaNumber2Request request) {
            return base.Channel.GetDocumentsByBoligmappaNumber2(request);
        }
        
        public GetDocumentsByBoligmappaNumberOutput GetDocumentsByBoligmappaNumber2(UserAuthentication UserAuthentication, GetDocumentsByBoligmappaNumberInput input, string applicationName) {
            GetDocumentsByBoligmappaNumber2Request inValue = new GetDocumentsByBoligmappaNumber2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsByBoligmappaNumber2Response retVal = ((BoligmappaApi)(this)).GetDocumentsByBoligmappaNumber2(inValue);
            return retVal.GetDocumentsByBoligmappaNumber2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumber2Response> BoligmappaApi.GetDocumentsByBoligmappaNumber2Async(GetDocumentsByBoligmappaNumber2Request request) {
            return base.Channel.GetDocumentsByBoligmappaNumber2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumber2Response> GetDocumentsByBoligmappaNumber2Async(UserAuthentication UserAuthentication, GetDocumentsByBoligmappaNumberInput input, string applicationName) {
            GetDocumentsByBoligmappaNumber2Request inValue = new GetDocumentsByBoligmappaNumber2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByBoligmappaNumber2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByMatrikkelResponse BoligmappaApi.GetDocumentsByMatrikkel(GetDocumentsByMatrikkelRequest request) {
            return base.Channel.GetDocumentsByMatrikkel(request);
        }
        
        public AuditorDocument[] GetDocumentsByMatrikkel(UserAuthentication UserAuthentication, Matrikkel matrikkel, string applicationName) {
            GetDocumentsByMatrikkelRequest inValue = new GetDocumentsByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            GetDocumentsByMatrikkelResponse retVal = ((BoligmappaApi)(this)).GetDocumentsByMatrikkel(inValue);
            return retVal.GetDocumentsByMatrikkelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByMatrikkelResponse> BoligmappaApi.GetDocumentsByMatrikkelAsync(GetDocumentsByMatrikkelRequest request) {
            return base.Channel.GetDocumentsByMatrikkelAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByMatrikkelResponse> GetDocumentsByMatrikkelAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, string applicationName) {
            GetDocumentsByMatrikkelRequest inValue = new GetDocumentsByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByMatrikkelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByMatrikkel2Response BoligmappaApi.GetDocumentsByMatrikkel2(GetDocumentsByMatrikkel2Request request) {
            return base.Channel.GetDocumentsByMatrikkel2(request);
        }
        
        public GetDocumentsByMatrikkelOutput GetDocumentsByMatrikkel2(UserAuthentication UserAuthentication, GetDocumentsByMatrikkelInput input, string applicationName) {
            GetDocumentsByMatrikkel2Request inValue = new GetDocumentsByMatrikkel2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsByMatrikkel2Response retVal = ((BoligmappaApi)(this)).GetDocumentsByMatrikkel2(inValue);
            return retVal.GetDocumentsByMatrikkel2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByMatrikkel2Response> BoligmappaApi.GetDocumentsByMatrikkel2Async(GetDocumentsByMatrikkel2Request request) {
            return base.Channel.GetDocumentsByMatrikkel2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByMatrikkel2Response> GetDocumentsByMatrikkel2Async(UserAuthentication UserAuthentication, GetDocumentsByMatrikkelInput input, string applicationName) {
            GetDocumentsByMatrikkel2Request inValue = new GetDocumentsByMatrikkel2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByMatrikkel2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByBoligmappaNumberResponse BoligmappaApi.GetDocumentsByBoligmappaNumber(GetDocumentsByBoligmappaNumberRequest request) {
            return base.Channel.GetDocumentsByBoligmappaNumber(request);
        }
        
        public AuditorDocument[] GetDocumentsByBoligmappaNumber(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetDocumentsByBoligmappaNumberRequest inValue = new GetDocumentsByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            GetDocumentsByBoligmappaNumberResponse retVal = ((BoligmappaApi)(this)).GetDocumentsByBoligmappaNumber(inValue);
            return retVal.GetDocumentsByBoligmappaNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumberResponse> BoligmappaApi.GetDocumentsByBoligmappaNumberAsync(GetDocumentsByBoligmappaNumberRequest request) {
            return base.Channel.GetDocumentsByBoligmappaNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumberResponse> GetDocumentsByBoligmappaNumberAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetDocumentsByBoligmappaNumberRequest inValue = new GetDocumentsByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByBoligmappaNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsForHousingCoopShareResponse BoligmappaApi.GetDocumentsForHousingCoopShare(GetDocumentsForHousingCoopShareRequest request) {
            return base.Channel.GetDocumentsForHousingCoopShare(request);
        }
        
        public AuditorDocument[] GetDocumentsForHousingCoopShare(UserAuthentication UserAuthentication, int organizationNumber, int shareNumber, string applicationName) {
            GetDocumentsForHousingCoopShareRequest inValue = new GetDocumentsForHousingCoopShareRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.organizationNumber = organizationNumber;
            inValue.shareNumber = shareNumber;
            inValue.applicationName = applicationName;
            GetDocumentsForHousingCoopShareResponse retVal = ((BoligmappaApi)(this)).GetDocumentsForHousingCoopShare(inValue);
            return retVal.GetDocumentsForHousingCoopShareResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsForHousingCoopShareResponse> BoligmappaApi.GetDocumentsForHousingCoopShareAsync(GetDocumentsForHousingCoopShareRequest request) {
            return base.Channel.GetDocumentsForHousingCoopShareAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsForHousingCoopShareResponse> GetDocumentsForHousingCoopShareAsync(UserAuthentication UserAuthentication, int organizationNumber, int shareNumber, string applicationName) {
            GetDocumentsForHousingCoopShareRequest inValue = new GetDocumentsForHousingCoopShareRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.organizationNumber = organizationNumber;
            inValue.shareNumber = shareNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsForHousingCoopShareAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsForHousingCoopShare2Response BoligmappaApi.GetDocumentsForHousingCoopShare2(GetDocumentsForHousingCoopShare2Request request) {
            return base.Channel.GetDocumentsForHousingCoopShare2(request);
        }
        
        public GetDocumentsForHousingCoopShareOutput GetDocumentsForHousingCoopShare2(UserAuthentication UserAuthentication, GetDocumentsForHousingCoopShareInput input, string applicationName) {
            GetDocumentsForHousingCoopShare2Request inValue = new GetDocumentsForHousingCoopShare2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsForHousingCoopShare2Response retVal = ((BoligmappaApi)(this)).GetDocumentsForHousingCoopShare2(inValue);
            return retVal.GetDocumentsForHousingCoopShare2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsForHousingCoopShare2Response> BoligmappaApi.GetDocumentsForHousingCoopShare2Async(GetDocumentsForHousingCoopShare2Request request) {
            return base.Channel.GetDocumentsForHousingCoopShare2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsForHousingCoopShare2Response> GetDocumentsForHousingCoopShare2Async(UserAuthentication UserAuthentication, GetDocumentsForHousingCoopShareInput input, string applicationName) {
            GetDocumentsForHousingCoopShare2Request inValue = new GetDocumentsForHousingCoopShare2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsForHousingCoopShare2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBoligmappaNumberResponse BoligmappaApi.GetBoligmappaNumber(GetBoligmappaNumberRequest request) {
            return base.Channel.GetBoligmappaNumber(request);
        }
        
        public string GetBoligmappaNumber(UserAuthentication UserAuthentication, Matrikkel matrikkel, HousingCoopInputModel housingCoopInputModel, string applicationName) {
            GetBoligmappaNumberRequest inValue = new GetBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.housingCoopInputModel = housingCoopInputModel;
            inValue.applicationName = applicationName;
            GetBoligmappaNumberResponse retVal = ((BoligmappaApi)(this)).GetBoligmappaNumber(inValue);
            return retVal.GetBoligmappaNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetBoligmappaNumberResponse> BoligmappaApi.GetBoligmappaNumberAsync(GetBoligmappaNumberRequest request) {
            return base.Channel.GetBoligmappaNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetBoligmappaNumberResponse> GetBoligmappaNumberAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, HousingCoopInputModel housingCoopInputModel, string applicationName) {
            GetBoligmappaNumberRequest inValue = new GetBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.housingCoopInputModel = housingCoopInputModel;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetBoligmappaNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupMorePropertyDetailsByMatrikkelResponse BoligmappaApi.LookupMorePropertyDetailsByMatrikkel(LookupMorePropertyDetailsByMatrikkelRequest request) {
            return base.Channel.LookupMorePropertyDetailsByMatrikkel(request);
        }
        
        public PropertyAndBuildingInfo LookupMorePropertyDetailsByMatrikkel(UserAuthentication UserAuthentication, Matrikkel matrikkel, long buildingNumber, string applicationName) {
            LookupMorePropertyDetailsByMatrikkelRequest inValue = new LookupMorePropertyDetailsByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.buildingNumber = buildingNumber;
            inValue.applicationName = applicationName;
            LookupMorePropertyDetailsByMatrikkelResponse retVal = ((BoligmappaApi)(this)).LookupMorePropertyDetailsByMatrikkel(inValue);
            return retVal.LookupMorePropertyDetailsByMatrikkelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupMorePropertyDetailsByMatrikkelResponse> BoligmappaApi.LookupMorePropertyDetailsByMatrikkelAsync(LookupMorePropertyDetailsByMatrikkelRequest request) {
            return base.Channel.LookupMorePropertyDetailsByMatrikkelAsync(request);
        }
        
        public System.Threading.Tasks.Task<LookupMorePropertyDetailsByMatrikkelResponse> LookupMorePropertyDetailsByMatrikkelAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, long buildingNumber, string applicationName) {
            LookupMorePropertyDetailsByMatrikkelRequest inValue = new LookupMorePropertyDetailsByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.buildingNumber = buildingNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupMorePropertyDetailsByMatrikkelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRoomsForPropertyResponse BoligmappaApi.GetRoomsForProperty(GetRoomsForPropertyRequest request) {
            return base.Channel.GetRoomsForProperty(request);
        }
        
        public Room[] GetRoomsForProperty(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetRoomsForPropertyRequest inValue = new GetRoomsForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            GetRoomsForPropertyResponse retVal = ((BoligmappaApi)(this)).GetRoomsForProperty(inValue);
            return retVal.GetRoomsForPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRoomsForPropertyResponse> BoligmappaApi.GetRoomsForPropertyAsync(GetRoomsForPropertyRequest request) {
            return base.Channel.GetRoomsForPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRoomsForPropertyResponse> GetRoomsForPropertyAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetRoomsForPropertyRequest inValue = new GetRoomsForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetRoomsForPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDevicesForPropertyResponse BoligmappaApi.GetDevicesForProperty(GetDevicesForPropertyRequest request) {
            return base.Channel.GetDevicesForProperty(request);
        }
        
        public Device[] GetDevicesForProperty(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetDevicesForPropertyRequest inValue = new GetDevicesForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            GetDevicesForPropertyResponse retVal = ((BoligmappaApi)(this)).GetDevicesForProperty(inValue);
            return retVal.GetDevicesForPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDevicesForPropertyResponse> BoligmappaApi.GetDevicesForPropertyAsync(GetDevicesForPropertyRequest request) {
            return base.Channel.GetDevicesForPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDevicesForPropertyResponse> GetDevicesForPropertyAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetDevicesForPropertyRequest inValue = new GetDevicesForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDevicesForPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDevicesResponse BoligmappaApi.CreateDevices(CreateDevicesRequest request) {
            return base.Channel.CreateDevices(request);
        }
        
        public DeviceCreateStatus[] CreateDevices(UserAuthentication UserAuthentication, long plantId, DeviceInput[] devices, string applicationName) {
            CreateDevicesRequest inValue = new CreateDevicesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.devices = devices;
            inValue.applicationName = applicationName;
            CreateDevicesResponse retVal = ((BoligmappaApi)(this)).CreateDevices(inValue);
            return retVal.CreateDevicesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateDevicesResponse> BoligmappaApi.CreateDevicesAsync(CreateDevicesRequest request) {
            return base.Channel.CreateDevicesAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateDevicesResponse> CreateDevicesAsync(UserAuthentication UserAuthentication, long plantId, DeviceInput[] devices, string applicationName) {
            CreateDevicesRequest inValue = new CreateDevicesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.devices = devices;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateDevicesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddJob1 BoligmappaApi.CreateJob(AddJob request) {
            return base.Channel.CreateJob(request);
        }
        
        public JobCreateStatus CreateJob(UserAuthentication UserAuthentication, long plantId, Job job, int chapterOneDocumentId, File[] workDocuments, File[] productDocuments, DeviceInput[] devices, string documentName, string applicationName) {
            AddJob inValue = new AddJob();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.job = job;
            inValue.chapterOneDocumentId = chapterOneDocumentId;
            inValue.workDocuments = workDocuments;
            inValue.productDocuments = productDocuments;
            inValue.devices = devices;
            inValue.documentName = documentName;
            inValue.applicationName = applicationName;
            AddJob1 retVal = ((BoligmappaApi)(this)).CreateJob(inValue);
            return retVal.AddJobResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddJob1> BoligmappaApi.CreateJobAsync(AddJob request) {
            return base.Channel.CreateJobAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddJob1> CreateJobAsync(UserAuthentication UserAuthentication, long plantId, Job job, int chapterOneDocumentId, File[] workDocuments, File[] productDocuments, DeviceInput[] devices, string documentName, string applicationName) {
            AddJob inValue = new AddJob();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.job = job;
            inValue.chapterOneDocumentId = chapterOneDocumentId;
            inValue.workDocuments = workDocuments;
            inValue.productDocuments = productDocuments;
            inValue.devices = devices;
            inValue.documentName = documentName;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateJobAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateMaintenanceTasksResponse BoligmappaApi.CreateMaintenanceTasks(CreateMaintenanceTasksRequest request) {
            return base.Channel.CreateMaintenanceTasks(request);
        }
        
        public MaintenanceTaskCreateStatus[] CreateMaintenanceTasks(UserAuthentication UserAuthentication, long plantId, TaskInput[] maintenanceTasks, string applicationName) {
            CreateMaintenanceTasksRequest inValue = new CreateMaintenanceTasksRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.maintenanceTasks = maintenanceTasks;
            inValue.applicationName = applicationName;
            CreateMaintenanceTasksResponse retVal = ((BoligmappaApi)(this)).CreateMaintenanceTasks(inValue);
            return retVal.CreateMaintenanceTasksResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateMaintenanceTasksResponse> BoligmappaApi.CreateMaintenanceTasksAsync(CreateMaintenanceTasksRequest request) {
            return base.Channel.CreateMaintenanceTasksAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateMaintenanceTasksResponse> CreateMaintenanceTasksAsync(UserAuthentication UserAuthentication, long plantId, TaskInput[] maintenanceTasks, string applicationName) {
            CreateMaintenanceTasksRequest inValue = new CreateMaintenanceTasksRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.maintenanceTasks = maintenanceTasks;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateMaintenanceTasksAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaintenanceTasksForPropertyResponse BoligmappaApi.GetMaintenanceTasksForProperty(GetMaintenanceTasksForPropertyRequest request) {
            return base.Channel.GetMaintenanceTasksForProperty(request);
        }
        
        public MaintenanceTask[] GetMaintenanceTasksForProperty(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetMaintenanceTasksForPropertyRequest inValue = new GetMaintenanceTasksForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            GetMaintenanceTasksForPropertyResponse retVal = ((BoligmappaApi)(this)).GetMaintenanceTasksForProperty(inValue);
            return retVal.GetMaintenanceTasksForPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMaintenanceTasksForPropertyResponse> BoligmappaApi.GetMaintenanceTasksForPropertyAsync(GetMaintenanceTasksForPropertyRequest request) {
            return base.Channel.GetMaintenanceTasksForPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMaintenanceTasksForPropertyResponse> GetMaintenanceTasksForPropertyAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetMaintenanceTasksForPropertyRequest inValue = new GetMaintenanceTasksForPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetMaintenanceTasksForPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateToFinnItResponse BoligmappaApi.AuthenticateToFinnIt(AuthenticateToFinnItRequest request) {
            return base.Channel.AuthenticateToFinnIt(request);
        }
        
        public AuthenticateToFinnItOutput AuthenticateToFinnIt(UserAuthentication UserAuthentication, AuthenticateToFinnItInput input, string applicationName) {
            AuthenticateToFinnItRequest inValue = new AuthenticateToFinnItRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AuthenticateToFinnItResponse retVal = ((BoligmappaApi)(this)).AuthenticateToFinnIt(inValue);
            return retVal.AuthenticateToFinnItResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AuthenticateToFinnItResponse> BoligmappaApi.AuthenticateToFinnItAsync(AuthenticateToFinnItRequest request) {
            return base.Channel.AuthenticateToFinnItAsync(request);
        }
        
        public System.Threading.Tasks.Task<AuthenticateToFinnItResponse> AuthenticateToFinnItAsync(UserAuthentication UserAuthentication, AuthenticateToFinnItInput input, string applicationName) {
            AuthenticateToFinnItRequest inValue = new AuthenticateToFinnItRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AuthenticateToFinnItAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CopyDocumentsToProjectResponse BoligmappaApi.CopyDocumentsToProject(CopyDocumentsToProjectRequest request) {
            return base.Channel.CopyDocumentsToProject(request);
        }
        
        public CopyDocumentsToProjectOutput CopyDocumentsToProject(UserAuthentication UserAuthentication, CopyDocumentsToProjectInput input, string applicationName) {
            CopyDocumentsToProjectRequest inValue = new CopyDocumentsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            CopyDocumentsToProjectResponse retVal = ((BoligmappaApi)(this)).CopyDocumentsToProject(inValue);
            return retVal.CopyDocumentsToProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CopyDocumentsToProjectResponse> BoligmappaApi.CopyDocumentsToProjectAsync(CopyDocumentsToProjectRequest request) {
            return base.Channel.CopyDocumentsToProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyDocumentsToProjectResponse> CopyDocumentsToProjectAsync(UserAuthentication UserAuthentication, CopyDocumentsToProjectInput input, string applicationName) {
            CopyDocumentsToProjectRequest inValue = new CopyDocumentsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CopyDocumentsToProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProfessionalProfileResponse BoligmappaApi.GetProfessionalProfile(GetProfessionalProfileRequest request) {
            return base.Channel.GetProfessionalProfile(request);
        }
        
        public GetProfessionalProfileOutput GetProfessionalProfile(UserAuthentication UserAuthentication, GetProfessionalProfileInput input, string applicationName) {
            GetProfessionalProfileRequest inValue = new GetProfessionalProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetProfessionalProfileResponse retVal = ((BoligmappaApi)(this)).GetProfessionalProfile(inValue);
            return retVal.GetProfessionalProfileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProfessionalProfileResponse> BoligmappaApi.GetProfessionalProfileAsync(GetProfessionalProfileRequest request) {
            return base.Channel.GetProfessionalProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProfessionalProfileResponse> GetProfessionalProfileAsync(UserAuthentication UserAuthentication, GetProfessionalProfileInput input, string applicationName) {
            GetProfessionalProfileRequest inValue = new GetProfessionalProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetProfessionalProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditUserProfileResponse BoligmappaApi.EditUserProfile(EditUserProfileRequest request) {
            return base.Channel.EditUserProfile(request);
        }
        
        public EditUserProfileOutput EditUserProfile(UserAuthentication UserAuthentication, EditUserProfileInput input, string applicationName) {
            EditUserProfileRequest inValue = new EditUserProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            EditUserProfileResponse retVal = ((BoligmappaApi)(this)).EditUserProfile(inValue);
            return retVal.EditUserProfileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditUserProfileResponse> BoligmappaApi.EditUserProfileAsync(EditUserProfileRequest request) {
            return base.Channel.EditUserProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditUserProfileResponse> EditUserProfileAsync(UserAuthentication UserAuthentication, EditUserProfileInput input, string applicationName) {
            EditUserProfileRequest inValue = new EditUserProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditUserProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCompanyProfileResponse BoligmappaApi.UpdateCompanyProfile(UpdateCompanyProfileRequest request) {
            return base.Channel.UpdateCompanyProfile(request);
        }
        
        public UpdateCompanyProfileOutput UpdateCompanyProfile(UserAuthentication UserAuthentication, UpdateCompanyProfileInput input, string applicationName) {
            UpdateCompanyProfileRequest inValue = new UpdateCompanyProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            UpdateCompanyProfileResponse retVal = ((BoligmappaApi)(this)).UpdateCompanyProfile(inValue);
            return retVal.UpdateCompanyProfileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateCompanyProfileResponse> BoligmappaApi.UpdateCompanyProfileAsync(UpdateCompanyProfileRequest request) {
            return base.Channel.UpdateCompanyProfileAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateCompanyProfileResponse> UpdateCompanyProfileAsync(UserAuthentication UserAuthentication, UpdateCompanyProfileInput input, string applicationName) {
            UpdateCompanyProfileRequest inValue = new UpdateCompanyProfileRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).UpdateCompanyProfileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMemberStatusResponse BoligmappaApi.SetMemberStatus(SetMemberStatusRequest request) {
            return base.Channel.SetMemberStatus(request);
        }
        
        public SetMemberStatusOutput SetMemberStatus(UserAuthentication UserAuthentication, SetMemberStatusInput input, string applicationName) {
            SetMemberStatusRequest inValue = new SetMemberStatusRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            SetMemberStatusResponse retVal = ((BoligmappaApi)(this)).SetMemberStatus(inValue);
            return retVal.SetMemberStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetMemberStatusResponse> BoligmappaApi.SetMemberStatusAsync(SetMemberStatusRequest request) {
            return base.Channel.SetMemberStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetMemberStatusResponse> SetMemberStatusAsync(UserAuthentication UserAuthentication, SetMemberStatusInput input, string applicationName) {
            SetMemberStatusRequest inValue = new SetMemberStatusRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SetMemberStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTenantsResponse BoligmappaApi.GetTenants(GetTenantsRequest request) {
            return base.Channel.GetTenants(request);
        }
        
        public GetTenantsOutput GetTenants(UserAuthentication UserAuthentication, GetTenantsInput input, string applicationName) {
            GetTenantsRequest inValue = new GetTenantsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetTenantsResponse retVal = ((BoligmappaApi)(this)).GetTenants(inValue);
            return retVal.GetTenantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTenantsResponse> BoligmappaApi.GetTenantsAsync(GetTenantsRequest request) {
            return base.Channel.GetTenantsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTenantsResponse> GetTenantsAsync(UserAuthentication UserAuthentication, GetTenantsInput input, string applicationName) {
            GetTenantsRequest inValue = new GetTenantsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetTenantsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddRoomsForTenants1 BoligmappaApi.AddRoomsForTenant(AddRoomsForTenants request) {
            return base.Channel.AddRoomsForTenant(request);
        }
        
        public AddRoomsForTenantOutput AddRoomsForTenant(UserAuthentication UserAuthentication, AddRoomsForTenantInput input, string applicationName) {
            AddRoomsForTenants inValue = new AddRoomsForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AddRoomsForTenants1 retVal = ((BoligmappaApi)(this)).AddRoomsForTenant(inValue);
            return retVal.AddRoomsForTenantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddRoomsForTenants1> BoligmappaApi.AddRoomsForTenantAsync(AddRoomsForTenants request) {
            return base.Channel.AddRoomsForTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddRoomsForTenants1> AddRoomsForTenantAsync(UserAuthentication UserAuthentication, AddRoomsForTenantInput input, string applicationName) {
            AddRoomsForTenants inValue = new AddRoomsForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddRoomsForTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRoomsForTenants1 BoligmappaApi.GetRoomsForTenant(GetRoomsForTenants request) {
            return base.Channel.GetRoomsForTenant(request);
        }
        
        public GetRoomsForTenantOutput GetRoomsForTenant(UserAuthentication UserAuthentication, GetRoomsForTenantInput input, string applicationName) {
            GetRoomsForTenants inValue = new GetRoomsForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetRoomsForTenants1 retVal = ((BoligmappaApi)(this)).GetRoomsForTenant(inValue);
            return retVal.GetRoomsForTenantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRoomsForTenants1> BoligmappaApi.GetRoomsForTenantAsync(GetRoomsForTenants request) {
            return base.Channel.GetRoomsForTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRoomsForTenants1> GetRoomsForTenantAsync(UserAuthentication UserAuthentication, GetRoomsForTenantInput input, string applicationName) {
            GetRoomsForTenants inValue = new GetRoomsForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetRoomsForTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDevicesForTenants1 BoligmappaApi.AddDevicesForTenant(CreateDevicesForTenants request) {
            return base.Channel.AddDevicesForTenant(request);
        }
        
        public DeviceCreateStatus[] AddDevicesForTenant(UserAuthentication UserAuthentication, AddDevicesForTenantInput input, string applicationName) {
            CreateDevicesForTenants inValue = new CreateDevicesForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            CreateDevicesForTenants1 retVal = ((BoligmappaApi)(this)).AddDevicesForTenant(inValue);
            return retVal.CreateDevicesForTenantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateDevicesForTenants1> BoligmappaApi.AddDevicesForTenantAsync(CreateDevicesForTenants request) {
            return base.Channel.AddDevicesForTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateDevicesForTenants1> AddDevicesForTenantAsync(UserAuthentication UserAuthentication, AddDevicesForTenantInput input, string applicationName) {
            CreateDevicesForTenants inValue = new CreateDevicesForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddDevicesForTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDevicesForTenants1 BoligmappaApi.GetDevicesForTenant(GetDevicesForTenants request) {
            return base.Channel.GetDevicesForTenant(request);
        }
        
        public GetDevicesForTenantOutput GetDevicesForTenant(UserAuthentication UserAuthentication, GetDevicesForTenantInput input, string applicationName) {
            GetDevicesForTenants inValue = new GetDevicesForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDevicesForTenants1 retVal = ((BoligmappaApi)(this)).GetDevicesForTenant(inValue);
            return retVal.GetDevicesForTenantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDevicesForTenants1> BoligmappaApi.GetDevicesForTenantAsync(GetDevicesForTenants request) {
            return base.Channel.GetDevicesForTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDevicesForTenants1> GetDevicesForTenantAsync(UserAuthentication UserAuthentication, GetDevicesForTenantInput input, string applicationName) {
            GetDevicesForTenants inValue = new GetDevicesForTenants();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDevicesForTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsForTenantResponse BoligmappaApi.GetDocumentsForTenant(GetDocumentsForTenantRequest request) {
            return base.Channel.GetDocumentsForTenant(request);
        }
        
        public GetDocumentsForTenantOutput GetDocumentsForTenant(UserAuthentication UserAuthentication, GetDocumentsForTenantInput input, string applicationName) {
            GetDocumentsForTenantRequest inValue = new GetDocumentsForTenantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsForTenantResponse retVal = ((BoligmappaApi)(this)).GetDocumentsForTenant(inValue);
            return retVal.GetDocumentsForTenantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsForTenantResponse> BoligmappaApi.GetDocumentsForTenantAsync(GetDocumentsForTenantRequest request) {
            return base.Channel.GetDocumentsForTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsForTenantResponse> GetDocumentsForTenantAsync(UserAuthentication UserAuthentication, GetDocumentsForTenantInput input, string applicationName) {
            GetDocumentsForTenantRequest inValue = new GetDocumentsForTenantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsForTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentsToTenantResponse BoligmappaApi.SendDocumentsToTenant(SendDocumentsToTenantRequest request) {
            return base.Channel.SendDocumentsToTenant(request);
        }
        
        public SendDocumentsToTenantOutput SendDocumentsToTenant(UserAuthentication UserAuthentication, SendDocumentsToTenantInput input, string applicationName) {
            SendDocumentsToTenantRequest inValue = new SendDocumentsToTenantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            SendDocumentsToTenantResponse retVal = ((BoligmappaApi)(this)).SendDocumentsToTenant(inValue);
            return retVal.SendDocumentsToTenantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentsToTenantResponse> BoligmappaApi.SendDocumentsToTenantAsync(SendDocumentsToTenantRequest request) {
            return base.Channel.SendDocumentsToTenantAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentsToTenantResponse> SendDocumentsToTenantAsync(UserAuthentication UserAuthentication, SendDocumentsToTenantInput input, string applicationName) {
            SendDocumentsToTenantRequest inValue = new SendDocumentsToTenantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendDocumentsToTenantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetErrorCodesResponse BoligmappaApi.GetErrorCodes(GetErrorCodesRequest request) {
            return base.Channel.GetErrorCodes(request);
        }
        
        public BoligmappaErrorCode[] GetErrorCodes(UserAuthentication UserAuthentication, string errorCode, string applicationName) {
            GetErrorCodesRequest inValue = new GetErrorCodesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.errorCode = errorCode;
            inValue.applicationName = applicationName;
            GetErrorCodesResponse retVal = ((BoligmappaApi)(this)).GetErrorCodes(inValue);
            return retVal.GetErrorCodesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetErrorCodesResponse> BoligmappaApi.GetErrorCodesAsync(GetErrorCodesRequest request) {
            return base.Channel.GetErrorCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetErrorCodesResponse> GetErrorCodesAsync(UserAuthentication UserAuthentication, string errorCode, string applicationName) {
            GetErrorCodesRequest inValue = new GetErrorCodesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.errorCode = errorCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetErrorCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateProjectResponse BoligmappaApi.CreateProject(CreateProjectRequest request) {
            return base.Channel.CreateProject(request);
        }
        
        public Project CreateProject(UserAuthentication UserAuthentication, string boligmappaNumber, string projectName, string projectDescription, string contactPersonName, string contactNumber, string contactEmailAddress, string applicationName) {
            CreateProjectRequest inValue = new CreateProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.projectName = projectName;
            inValue.projectDescription = projectDescription;
            inValue.contactPersonName = contactPersonName;
            inValue.contactNumber = contactNumber;
            inValue.contactEmailAddress = contactEmailAddress;
            inValue.applicationName = applicationName;
            CreateProjectResponse retVal = ((BoligmappaApi)(this)).CreateProject(inValue);
            return retVal.CreateProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateProjectResponse> BoligmappaApi.CreateProjectAsync(CreateProjectRequest request) {
            return base.Channel.CreateProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateProjectResponse> CreateProjectAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string projectName, string projectDescription, string contactPersonName, string contactNumber, string contactEmailAddress, string applicationName) {
            CreateProjectRequest inValue = new CreateProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.projectName = projectName;
            inValue.projectDescription = projectDescription;
            inValue.contactPersonName = contactPersonName;
            inValue.contactNumber = contactNumber;
            inValue.contactEmailAddress = contactEmailAddress;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditProjectResponse BoligmappaApi.EditProject(EditProjectRequest request) {
            return base.Channel.EditProject(request);
        }
        
        public Project EditProject(UserAuthentication UserAuthentication, long projectId, string projectName, string projectDescription, string contactPersonName, string contactNumber, string contactEmailAddress, string applicationName) {
            EditProjectRequest inValue = new EditProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectName = projectName;
            inValue.projectDescription = projectDescription;
            inValue.contactPersonName = contactPersonName;
            inValue.contactNumber = contactNumber;
            inValue.contactEmailAddress = contactEmailAddress;
            inValue.applicationName = applicationName;
            EditProjectResponse retVal = ((BoligmappaApi)(this)).EditProject(inValue);
            return retVal.EditProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditProjectResponse> BoligmappaApi.EditProjectAsync(EditProjectRequest request) {
            return base.Channel.EditProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditProjectResponse> EditProjectAsync(UserAuthentication UserAuthentication, long projectId, string projectName, string projectDescription, string contactPersonName, string contactNumber, string contactEmailAddress, string applicationName) {
            EditProjectRequest inValue = new EditProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectName = projectName;
            inValue.projectDescription = projectDescription;
            inValue.contactPersonName = contactPersonName;
            inValue.contactNumber = contactNumber;
            inValue.contactEmailAddress = contactEmailAddress;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditProject2Response BoligmappaApi.EditProject2(EditProject2Request request) {
            return base.Channel.EditProject2(request);
        }
        
        public Project EditProject2(UserAuthentication UserAuthentication, EditProjectInput input, string applicationName) {
            EditProject2Request inValue = new EditProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            EditProject2Response retVal = ((BoligmappaApi)(this)).EditProject2(inValue);
            return retVal.EditProject2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditProject2Response> BoligmappaApi.EditProject2Async(EditProject2Request request) {
            return base.Channel.EditProject2Async(request);
        }
        
        public System.Threading.Tasks.Task<EditProject2Response> EditProject2Async(UserAuthentication UserAuthentication, EditProjectInput input, string applicationName) {
            EditProject2Request inValue = new EditProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditProject2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompaniesResponse BoligmappaApi.GetCompanies(GetCompaniesRequest request) {
            return base.Channel.GetCompanies(request);
        }
        
        public Company[] GetCompanies(UserAuthentication UserAuthentication, int organizationNumber, bool onlyActiveBoligmappaCompanies, string applicationName) {
            GetCompaniesRequest inValue = new GetCompaniesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.organizationNumber = organizationNumber;
            inValue.onlyActiveBoligmappaCompanies = onlyActiveBoligmappaCompanies;
            inValue.applicationName = applicationName;
            GetCompaniesResponse retVal = ((BoligmappaApi)(this)).GetCompanies(inValue);
            return retVal.GetCompaniesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCompaniesResponse> BoligmappaApi.GetCompaniesAsync(GetCompaniesRequest request) {
            return base.Channel.GetCompaniesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCompaniesResponse> GetCompaniesAsync(UserAuthentication UserAuthentication, int organizationNumber, bool onlyActiveBoligmappaCompanies, string applicationName) {
            GetCompaniesRequest inValue = new GetCompaniesRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.organizationNumber = organizationNumber;
            inValue.onlyActiveBoligmappaCompanies = onlyActiveBoligmappaCompanies;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetCompaniesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCompaniesToProjectResponse BoligmappaApi.AddCompaniesToProject(AddCompaniesToProjectRequest request) {
            return base.Channel.AddCompaniesToProject(request);
        }
        
        public AddCompanyToProjectStatus[] AddCompaniesToProject(UserAuthentication UserAuthentication, long projectId, CompanyInput[] companies, string applicationName) {
            AddCompaniesToProjectRequest inValue = new AddCompaniesToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.companies = companies;
            inValue.applicationName = applicationName;
            AddCompaniesToProjectResponse retVal = ((BoligmappaApi)(this)).AddCompaniesToProject(inValue);
            return retVal.AddCompaniesToProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddCompaniesToProjectResponse> BoligmappaApi.AddCompaniesToProjectAsync(AddCompaniesToProjectRequest request) {
            return base.Channel.AddCompaniesToProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddCompaniesToProjectResponse> AddCompaniesToProjectAsync(UserAuthentication UserAuthentication, long projectId, CompanyInput[] companies, string applicationName) {
            AddCompaniesToProjectRequest inValue = new AddCompaniesToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.companies = companies;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddCompaniesToProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllProjectsResponse BoligmappaApi.GetAllProjects(GetAllProjectsRequest request) {
            return base.Channel.GetAllProjects(request);
        }
        
        public Project[] GetAllProjects(UserAuthentication UserAuthentication, string applicationName) {
            GetAllProjectsRequest inValue = new GetAllProjectsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            GetAllProjectsResponse retVal = ((BoligmappaApi)(this)).GetAllProjects(inValue);
            return retVal.GetAllProjectsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllProjectsResponse> BoligmappaApi.GetAllProjectsAsync(GetAllProjectsRequest request) {
            return base.Channel.GetAllProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllProjectsResponse> GetAllProjectsAsync(UserAuthentication UserAuthentication, string applicationName) {
            GetAllProjectsRequest inValue = new GetAllProjectsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetAllProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentsToProjectResponse BoligmappaApi.SendDocumentsToProject(SendDocumentsToProjectRequest request) {
            return base.Channel.SendDocumentsToProject(request);
        }
        
        public DocumentUploadStatus[] SendDocumentsToProject(UserAuthentication UserAuthentication, DocumentInput[] documents, long projectId, string projectCode, string applicationName) {
            SendDocumentsToProjectRequest inValue = new SendDocumentsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documents = documents;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            SendDocumentsToProjectResponse retVal = ((BoligmappaApi)(this)).SendDocumentsToProject(inValue);
            return retVal.SendDocumentsToProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentsToProjectResponse> BoligmappaApi.SendDocumentsToProjectAsync(SendDocumentsToProjectRequest request) {
            return base.Channel.SendDocumentsToProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentsToProjectResponse> SendDocumentsToProjectAsync(UserAuthentication UserAuthentication, DocumentInput[] documents, long projectId, string projectCode, string applicationName) {
            SendDocumentsToProjectRequest inValue = new SendDocumentsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documents = documents;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendDocumentsToProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentsToProject2Response BoligmappaApi.SendDocumentsToProject2(SendDocumentsToProject2Request request) {
            return base.Channel.SendDocumentsToProject2(request);
        }
        
        public SendDocumentsToProjectOutput SendDocumentsToProject2(UserAuthentication UserAuthentication, SendDocumentsToProjectInput input, string applicationName) {
            SendDocumentsToProject2Request inValue = new SendDocumentsToProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            SendDocumentsToProject2Response retVal = ((BoligmappaApi)(this)).SendDocumentsToProject2(inValue);
            return retVal.SendDocumentsToProject2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentsToProject2Response> BoligmappaApi.SendDocumentsToProject2Async(SendDocumentsToProject2Request request) {
            return base.Channel.SendDocumentsToProject2Async(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentsToProject2Response> SendDocumentsToProject2Async(UserAuthentication UserAuthentication, SendDocumentsToProjectInput input, string applicationName) {
            SendDocumentsToProject2Request inValue = new SendDocumentsToProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendDocumentsToProject2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRoomsForProjectResponse BoligmappaApi.GetRoomsForProject(GetRoomsForProjectRequest request) {
            return base.Channel.GetRoomsForProject(request);
        }
        
        public GetRoomsForProjectDetails[] GetRoomsForProject(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            GetRoomsForProjectRequest inValue = new GetRoomsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            GetRoomsForProjectResponse retVal = ((BoligmappaApi)(this)).GetRoomsForProject(inValue);
            return retVal.GetRoomsForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRoomsForProjectResponse> BoligmappaApi.GetRoomsForProjectAsync(GetRoomsForProjectRequest request) {
            return base.Channel.GetRoomsForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRoomsForProjectResponse> GetRoomsForProjectAsync(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            GetRoomsForProjectRequest inValue = new GetRoomsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetRoomsForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByProjectId1 BoligmappaApi.GetDocumentsByProject(GetDocumentsByProjectId request) {
            return base.Channel.GetDocumentsByProject(request);
        }
        
        public ProjectDocument[] GetDocumentsByProject(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            GetDocumentsByProjectId inValue = new GetDocumentsByProjectId();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            GetDocumentsByProjectId1 retVal = ((BoligmappaApi)(this)).GetDocumentsByProject(inValue);
            return retVal.GetDocumentsByProjectIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByProjectId1> BoligmappaApi.GetDocumentsByProjectAsync(GetDocumentsByProjectId request) {
            return base.Channel.GetDocumentsByProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByProjectId1> GetDocumentsByProjectAsync(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            GetDocumentsByProjectId inValue = new GetDocumentsByProjectId();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByProject2Response BoligmappaApi.GetDocumentsByProject2(GetDocumentsByProject2Request request) {
            return base.Channel.GetDocumentsByProject2(request);
        }
        
        public GetDocumentsByProjectOutput GetDocumentsByProject2(UserAuthentication UserAuthentication, GetDocumentsByProjectInput input, string applicationName) {
            GetDocumentsByProject2Request inValue = new GetDocumentsByProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsByProject2Response retVal = ((BoligmappaApi)(this)).GetDocumentsByProject2(inValue);
            return retVal.GetDocumentsByProject2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByProject2Response> BoligmappaApi.GetDocumentsByProject2Async(GetDocumentsByProject2Request request) {
            return base.Channel.GetDocumentsByProject2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByProject2Response> GetDocumentsByProject2Async(UserAuthentication UserAuthentication, GetDocumentsByProjectInput input, string applicationName) {
            GetDocumentsByProject2Request inValue = new GetDocumentsByProject2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByProject2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateProjectSummaryDocumentResponse BoligmappaApi.GenerateProjectSummaryDocument(GenerateProjectSummaryDocumentRequest request) {
            return base.Channel.GenerateProjectSummaryDocument(request);
        }
        
        public GenerateProjectSummaryDocumentOutput GenerateProjectSummaryDocument(UserAuthentication UserAuthentication, GenerateProjectSummaryDocumentInput input, string applicationName) {
            GenerateProjectSummaryDocumentRequest inValue = new GenerateProjectSummaryDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GenerateProjectSummaryDocumentResponse retVal = ((BoligmappaApi)(this)).GenerateProjectSummaryDocument(inValue);
            return retVal.GenerateProjectSummaryDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GenerateProjectSummaryDocumentResponse> BoligmappaApi.GenerateProjectSummaryDocumentAsync(GenerateProjectSummaryDocumentRequest request) {
            return base.Channel.GenerateProjectSummaryDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GenerateProjectSummaryDocumentResponse> GenerateProjectSummaryDocumentAsync(UserAuthentication UserAuthentication, GenerateProjectSummaryDocumentInput input, string applicationName) {
            GenerateProjectSummaryDocumentRequest inValue = new GenerateProjectSummaryDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GenerateProjectSummaryDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssociateProjectDocumentsToPropertyResponse BoligmappaApi.AssociateProjectDocumentsToProperty(AssociateProjectDocumentsToPropertyRequest request) {
            return base.Channel.AssociateProjectDocumentsToProperty(request);
        }
        
        public DocumentAssociationStatus[] AssociateProjectDocumentsToProperty(UserAuthentication UserAuthentication, long[] documentIdList, Property buildingProperty, string applicationName) {
            AssociateProjectDocumentsToPropertyRequest inValue = new AssociateProjectDocumentsToPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIdList = documentIdList;
            inValue.buildingProperty = buildingProperty;
            inValue.applicationName = applicationName;
            AssociateProjectDocumentsToPropertyResponse retVal = ((BoligmappaApi)(this)).AssociateProjectDocumentsToProperty(inValue);
            return retVal.AssociateProjectDocumentsToPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssociateProjectDocumentsToPropertyResponse> BoligmappaApi.AssociateProjectDocumentsToPropertyAsync(AssociateProjectDocumentsToPropertyRequest request) {
            return base.Channel.AssociateProjectDocumentsToPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<AssociateProjectDocumentsToPropertyResponse> AssociateProjectDocumentsToPropertyAsync(UserAuthentication UserAuthentication, long[] documentIdList, Property buildingProperty, string applicationName) {
            AssociateProjectDocumentsToPropertyRequest inValue = new AssociateProjectDocumentsToPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIdList = documentIdList;
            inValue.buildingProperty = buildingProperty;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AssociateProjectDocumentsToPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssociateDocumentsToBuilding1 BoligmappaApi.AssociateProjectDocumentsToBuilding(AssociateDocumentsToBuilding request) {
            return base.Channel.AssociateProjectDocumentsToBuilding(request);
        }
        
        public DocumentAssociationStatus[] AssociateProjectDocumentsToBuilding(UserAuthentication UserAuthentication, long[] documentIdList, string boligmappaNumber, string applicationName) {
            AssociateDocumentsToBuilding inValue = new AssociateDocumentsToBuilding();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIdList = documentIdList;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            AssociateDocumentsToBuilding1 retVal = ((BoligmappaApi)(this)).AssociateProjectDocumentsToBuilding(inValue);
            return retVal.AssociateDocumentsToBuildingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssociateDocumentsToBuilding1> BoligmappaApi.AssociateProjectDocumentsToBuildingAsync(AssociateDocumentsToBuilding request) {
            return base.Channel.AssociateProjectDocumentsToBuildingAsync(request);
        }
        
        public System.Threading.Tasks.Task<AssociateDocumentsToBuilding1> AssociateProjectDocumentsToBuildingAsync(UserAuthentication UserAuthentication, long[] documentIdList, string boligmappaNumber, string applicationName) {
            AssociateDocumentsToBuilding inValue = new AssociateDocumentsToBuilding();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentIdList = documentIdList;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AssociateProjectDocumentsToBuildingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveCompaniesFromProjectResponse BoligmappaApi.RemoveCompaniesFromProject(RemoveCompaniesFromProjectRequest request) {
            return base.Channel.RemoveCompaniesFromProject(request);
        }
        
        public CompanyRemovalStatus[] RemoveCompaniesFromProject(UserAuthentication UserAuthentication, CompanyToBeRemoved[] companiesToBeRemoved, long projectId, string applicationName) {
            RemoveCompaniesFromProjectRequest inValue = new RemoveCompaniesFromProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.companiesToBeRemoved = companiesToBeRemoved;
            inValue.projectId = projectId;
            inValue.applicationName = applicationName;
            RemoveCompaniesFromProjectResponse retVal = ((BoligmappaApi)(this)).RemoveCompaniesFromProject(inValue);
            return retVal.RemoveCompaniesFromProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RemoveCompaniesFromProjectResponse> BoligmappaApi.RemoveCompaniesFromProjectAsync(RemoveCompaniesFromProjectRequest request) {
            return base.Channel.RemoveCompaniesFromProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<RemoveCompaniesFromProjectResponse> RemoveCompaniesFromProjectAsync(UserAuthentication UserAuthentication, CompanyToBeRemoved[] companiesToBeRemoved, long projectId, string applicationName) {
            RemoveCompaniesFromProjectRequest inValue = new RemoveCompaniesFromProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.companiesToBeRemoved = companiesToBeRemoved;
            inValue.projectId = projectId;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).RemoveCompaniesFromProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateProjectResponse BoligmappaApi.ValidateProject(ValidateProjectRequest request) {
            return base.Channel.ValidateProject(request);
        }
        
        public Project ValidateProject(UserAuthentication UserAuthentication, string projectCode, string applicationName) {
            ValidateProjectRequest inValue = new ValidateProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            ValidateProjectResponse retVal = ((BoligmappaApi)(this)).ValidateProject(inValue);
            return retVal.ValidateProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValidateProjectResponse> BoligmappaApi.ValidateProjectAsync(ValidateProjectRequest request) {
            return base.Channel.ValidateProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValidateProjectResponse> ValidateProjectAsync(UserAuthentication UserAuthentication, string projectCode, string applicationName) {
            ValidateProjectRequest inValue = new ValidateProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).ValidateProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchProjects1 BoligmappaApi.SearchProject(SearchProjects request) {
            return base.Channel.SearchProject(request);
        }
        
        public SearchProjectOutput SearchProject(UserAuthentication UserAuthentication, SearchProjectInput input, string applicationName) {
            SearchProjects inValue = new SearchProjects();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            SearchProjects1 retVal = ((BoligmappaApi)(this)).SearchProject(inValue);
            return retVal.SearchProjectsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SearchProjects1> BoligmappaApi.SearchProjectAsync(SearchProjects request) {
            return base.Channel.SearchProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<SearchProjects1> SearchProjectAsync(UserAuthentication UserAuthentication, SearchProjectInput input, string applicationName) {
            SearchProjects inValue = new SearchProjects();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SearchProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssociateAnonymousProjectToBoligmappaNumberResponse BoligmappaApi.AssociateAnonymousProjectToBoligmappaNumber(AssociateAnonymousProjectToBoligmappaNumberRequest request) {
            return base.Channel.AssociateAnonymousProjectToBoligmappaNumber(request);
        }
        
        public Project AssociateAnonymousProjectToBoligmappaNumber(UserAuthentication UserAuthentication, string projectCode, long projectId, string boligmappaNumber, string applicationName) {
            AssociateAnonymousProjectToBoligmappaNumberRequest inValue = new AssociateAnonymousProjectToBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectCode = projectCode;
            inValue.projectId = projectId;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            AssociateAnonymousProjectToBoligmappaNumberResponse retVal = ((BoligmappaApi)(this)).AssociateAnonymousProjectToBoligmappaNumber(inValue);
            return retVal.AssociateAnonymousProjectToBoligmappaNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AssociateAnonymousProjectToBoligmappaNumberResponse> BoligmappaApi.AssociateAnonymousProjectToBoligmappaNumberAsync(AssociateAnonymousProjectToBoligmappaNumberRequest request) {
            return base.Channel.AssociateAnonymousProjectToBoligmappaNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<AssociateAnonymousProjectToBoligmappaNumberResponse> AssociateAnonymousProjectToBoligmappaNumberAsync(UserAuthentication UserAuthentication, string projectCode, long projectId, string boligmappaNumber, string applicationName) {
            AssociateAnonymousProjectToBoligmappaNumberRequest inValue = new AssociateAnonymousProjectToBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectCode = projectCode;
            inValue.projectId = projectId;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AssociateAnonymousProjectToBoligmappaNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeProjectStatusResponse BoligmappaApi.ChangeProjectStatus(ChangeProjectStatusRequest request) {
            return base.Channel.ChangeProjectStatus(request);
        }
        
        public Project ChangeProjectStatus(UserAuthentication UserAuthentication, long projectId, string projectCode, int projectStatusId, string applicationName) {
            ChangeProjectStatusRequest inValue = new ChangeProjectStatusRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.projectStatusId = projectStatusId;
            inValue.applicationName = applicationName;
            ChangeProjectStatusResponse retVal = ((BoligmappaApi)(this)).ChangeProjectStatus(inValue);
            return retVal.ChangeProjectStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ChangeProjectStatusResponse> BoligmappaApi.ChangeProjectStatusAsync(ChangeProjectStatusRequest request) {
            return base.Channel.ChangeProjectStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChangeProjectStatusResponse> ChangeProjectStatusAsync(UserAuthentication UserAuthentication, long projectId, string projectCode, int projectStatusId, string applicationName) {
            ChangeProjectStatusRequest inValue = new ChangeProjectStatusRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.projectStatusId = projectStatusId;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).ChangeProjectStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProjectResponse BoligmappaApi.DeleteProject(DeleteProjectRequest request) {
            return base.Channel.DeleteProject(request);
        }
        
        public bool DeleteProject(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            DeleteProjectRequest inValue = new DeleteProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            DeleteProjectResponse retVal = ((BoligmappaApi)(this)).DeleteProject(inValue);
            return retVal.DeleteProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteProjectResponse> BoligmappaApi.DeleteProjectAsync(DeleteProjectRequest request) {
            return base.Channel.DeleteProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteProjectResponse> DeleteProjectAsync(UserAuthentication UserAuthentication, long projectId, string projectCode, string applicationName) {
            DeleteProjectRequest inValue = new DeleteProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.projectId = projectId;
            inValue.projectCode = projectCode;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).DeleteProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddRoomsForProjectResponse BoligmappaApi.AddRoomsForProject(AddRoomsForProjectRequest request) {
            return base.Channel.AddRoomsForProject(request);
        }
        
        public AddRoomsForProjectOutput AddRoomsForProject(UserAuthentication UserAuthentication, AddRoomsForProjectInput input, string applicationName) {
            AddRoomsForProjectRequest inValue = new AddRoomsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AddRoomsForProjectResponse retVal = ((BoligmappaApi)(this)).AddRoomsForProject(inValue);
            return retVal.AddRoomsForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddRoomsForProjectResponse> BoligmappaApi.AddRoomsForProjectAsync(AddRoomsForProjectRequest request) {
            return base.Channel.AddRoomsForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddRoomsForProjectResponse> AddRoomsForProjectAsync(UserAuthentication UserAuthentication, AddRoomsForProjectInput input, string applicationName) {
            AddRoomsForProjectRequest inValue = new AddRoomsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddRoomsForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddApartmentTagsToProjectResponse BoligmappaApi.AddApartmentTagsToProject(AddApartmentTagsToProjectRequest request) {
            return base.Channel.AddApartmentTagsToProject(request);
        }
        
        public AddApartmentTagsToProjectOutput AddApartmentTagsToProject(UserAuthentication UserAuthentication, AddApartmentTagsToProjectInput input, string applicationName) {
            AddApartmentTagsToProjectRequest inValue = new AddApartmentTagsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AddApartmentTagsToProjectResponse retVal = ((BoligmappaApi)(this)).AddApartmentTagsToProject(inValue);
            return retVal.AddApartmentTagsToProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddApartmentTagsToProjectResponse> BoligmappaApi.AddApartmentTagsToProjectAsync(AddApartmentTagsToProjectRequest request) {
            return base.Channel.AddApartmentTagsToProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddApartmentTagsToProjectResponse> AddApartmentTagsToProjectAsync(UserAuthentication UserAuthentication, AddApartmentTagsToProjectInput input, string applicationName) {
            AddApartmentTagsToProjectRequest inValue = new AddApartmentTagsToProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddApartmentTagsToProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetApartmentTagsForProjectResponse BoligmappaApi.GetApartmentTagsForProject(GetApartmentTagsForProjectRequest request) {
            return base.Channel.GetApartmentTagsForProject(request);
        }
        
        public GetApartmentTagsForProjectOutput GetApartmentTagsForProject(UserAuthentication UserAuthentication, GetApartmentTagsForProjectInput input, string applicationName) {
            GetApartmentTagsForProjectRequest inValue = new GetApartmentTagsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetApartmentTagsForProjectResponse retVal = ((BoligmappaApi)(this)).GetApartmentTagsForProject(inValue);
            return retVal.GetApartmentTagsForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetApartmentTagsForProjectResponse> BoligmappaApi.GetApartmentTagsForProjectAsync(GetApartmentTagsForProjectRequest request) {
            return base.Channel.GetApartmentTagsForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetApartmentTagsForProjectResponse> GetApartmentTagsForProjectAsync(UserAuthentication UserAuthentication, GetApartmentTagsForProjectInput input, string applicationName) {
            GetApartmentTagsForProjectRequest inValue = new GetApartmentTagsForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetApartmentTagsForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDevicesForProjectResponse BoligmappaApi.GetDevicesForProject(GetDevicesForProjectRequest request) {
            return base.Channel.GetDevicesForProject(request);
        }
        
        public GetDevicesForProjectOutput GetDevicesForProject(UserAuthentication UserAuthentication, GetDevicesForProjectInput input, string applicationName) {
            GetDevicesForProjectRequest inValue = new GetDevicesForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDevicesForProjectResponse retVal = ((BoligmappaApi)(this)).GetDevicesForProject(inValue);
            return retVal.GetDevicesForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDevicesForProjectResponse> BoligmappaApi.GetDevicesForProjectAsync(GetDevicesForProjectRequest request) {
            return base.Channel.GetDevicesForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDevicesForProjectResponse> GetDevicesForProjectAsync(UserAuthentication UserAuthentication, GetDevicesForProjectInput input, string applicationName) {
            GetDevicesForProjectRequest inValue = new GetDevicesForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDevicesForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDevicesForProjectResponse BoligmappaApi.AddDevicesForProject(AddDevicesForProjectRequest request) {
            return base.Channel.AddDevicesForProject(request);
        }
        
        public AddDevicesForProjectOutput AddDevicesForProject(UserAuthentication UserAuthentication, AddDevicesForProjectInput input, string applicationName) {
            AddDevicesForProjectRequest inValue = new AddDevicesForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AddDevicesForProjectResponse retVal = ((BoligmappaApi)(this)).AddDevicesForProject(inValue);
            return retVal.AddDevicesForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddDevicesForProjectResponse> BoligmappaApi.AddDevicesForProjectAsync(AddDevicesForProjectRequest request) {
            return base.Channel.AddDevicesForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddDevicesForProjectResponse> AddDevicesForProjectAsync(UserAuthentication UserAuthentication, AddDevicesForProjectInput input, string applicationName) {
            AddDevicesForProjectRequest inValue = new AddDevicesForProjectRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddDevicesForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddRoomResponse BoligmappaApi.AddRoom(AddRoomRequest request) {
            return base.Channel.AddRoom(request);
        }
        
        public long AddRoom(UserAuthentication UserAuthentication, long plantId, int roomTypeId, string roomName, string applicationName) {
            AddRoomRequest inValue = new AddRoomRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.roomTypeId = roomTypeId;
            inValue.roomName = roomName;
            inValue.applicationName = applicationName;
            AddRoomResponse retVal = ((BoligmappaApi)(this)).AddRoom(inValue);
            return retVal.AddRoomResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddRoomResponse> BoligmappaApi.AddRoomAsync(AddRoomRequest request) {
            return base.Channel.AddRoomAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddRoomResponse> AddRoomAsync(UserAuthentication UserAuthentication, long plantId, int roomTypeId, string roomName, string applicationName) {
            AddRoomRequest inValue = new AddRoomRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.roomTypeId = roomTypeId;
            inValue.roomName = roomName;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddRoomAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreatePropertyPlantResponse BoligmappaApi.CreatePropertyPlant(CreatePropertyPlantRequest request) {
            return base.Channel.CreatePropertyPlant(request);
        }
        
        public CreatePropertyPlantOutput CreatePropertyPlant(UserAuthentication UserAuthentication, CreatePropertyPlantInput input, string applicationName) {
            CreatePropertyPlantRequest inValue = new CreatePropertyPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            CreatePropertyPlantResponse retVal = ((BoligmappaApi)(this)).CreatePropertyPlant(inValue);
            return retVal.CreatePropertyPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreatePropertyPlantResponse> BoligmappaApi.CreatePropertyPlantAsync(CreatePropertyPlantRequest request) {
            return base.Channel.CreatePropertyPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreatePropertyPlantResponse> CreatePropertyPlantAsync(UserAuthentication UserAuthentication, CreatePropertyPlantInput input, string applicationName) {
            CreatePropertyPlantRequest inValue = new CreatePropertyPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreatePropertyPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompanyJobDetails1 BoligmappaApi.GetCompaniesWithJobDetails(GetCompanyJobDetails request) {
            return base.Channel.GetCompaniesWithJobDetails(request);
        }
        
        public GetCompaniesWithJobDetailsOutput GetCompaniesWithJobDetails(UserAuthentication UserAuthentication, GetCompaniesWithJobDetailsInput input, string applicationName) {
            GetCompanyJobDetails inValue = new GetCompanyJobDetails();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetCompanyJobDetails1 retVal = ((BoligmappaApi)(this)).GetCompaniesWithJobDetails(inValue);
            return retVal.GetCompanyJobDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCompanyJobDetails1> BoligmappaApi.GetCompaniesWithJobDetailsAsync(GetCompanyJobDetails request) {
            return base.Channel.GetCompaniesWithJobDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCompanyJobDetails1> GetCompaniesWithJobDetailsAsync(UserAuthentication UserAuthentication, GetCompaniesWithJobDetailsInput input, string applicationName) {
            GetCompanyJobDetails inValue = new GetCompanyJobDetails();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetCompaniesWithJobDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserResponse BoligmappaApi.CreateUser(CreateUserRequest request) {
            return base.Channel.CreateUser(request);
        }
        
        public CreateUserOutput CreateUser(UserAuthentication UserAuthentication, UserInput input, string applicationName) {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            CreateUserResponse retVal = ((BoligmappaApi)(this)).CreateUser(inValue);
            return retVal.CreateUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUserResponse> BoligmappaApi.CreateUserAsync(CreateUserRequest request) {
            return base.Channel.CreateUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(UserAuthentication UserAuthentication, UserInput input, string applicationName) {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditUserResponse BoligmappaApi.EditUser(EditUserRequest request) {
            return base.Channel.EditUser(request);
        }
        
        public EditUserOutput EditUser(UserAuthentication UserAuthentication, EditUserInput input, string applicationName) {
            EditUserRequest inValue = new EditUserRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            EditUserResponse retVal = ((BoligmappaApi)(this)).EditUser(inValue);
            return retVal.EditUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditUserResponse> BoligmappaApi.EditUserAsync(EditUserRequest request) {
            return base.Channel.EditUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditUserResponse> EditUserAsync(UserAuthentication UserAuthentication, EditUserInput input, string applicationName) {
            EditUserRequest inValue = new EditUserRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByProject3Response BoligmappaApi.GetDocumentsByProject3(GetDocumentsByProject3Request request) {
            return base.Channel.GetDocumentsByProject3(request);
        }
        
        public GetDocumentsByProject3Output GetDocumentsByProject3(UserAuthentication UserAuthentication, GetDocumentsByProjectInput input, string applicationName) {
            GetDocumentsByProject3Request inValue = new GetDocumentsByProject3Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsByProject3Response retVal = ((BoligmappaApi)(this)).GetDocumentsByProject3(inValue);
            return retVal.GetDocumentsByProject3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByProject3Response> BoligmappaApi.GetDocumentsByProject3Async(GetDocumentsByProject3Request request) {
            return base.Channel.GetDocumentsByProject3Async(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByProject3Response> GetDocumentsByProject3Async(UserAuthentication UserAuthentication, GetDocumentsByProjectInput input, string applicationName) {
            GetDocumentsByProject3Request inValue = new GetDocumentsByProject3Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByProject3Async(inValue);
        }
        
#endif
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsAvailable1 BoligmappaApi.IsAvailable(IsAvailable request) {
            return base.Channel.IsAvailable(request);
        }
        
        public bool IsAvailable(UserAuthentication UserAuthentication, string applicationName) {
            IsAvailable inValue = new IsAvailable();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            IsAvailable1 retVal = ((BoligmappaApi)(this)).IsAvailable(inValue);
            return retVal.IsAvailableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<IsAvailable1> BoligmappaApi.IsAvailableAsync(IsAvailable request) {
            return base.Channel.IsAvailableAsync(request);
        }
        
        public System.Threading.Tasks.Task<IsAvailable1> IsAvailableAsync(UserAuthentication UserAuthentication, string applicationName) {
            IsAvailable inValue = new IsAvailable();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).IsAvailableAsync(inValue);
        }
        
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTaskToComplete1 BoligmappaApi.SetTaskToDone(SetTaskToComplete request) {
            return base.Channel.SetTaskToDone(request);
        }
        
        public MaintenanceTask SetTaskToDone(UserAuthentication UserAuthentication, long plantId, long taskId, string applicationName) {
            SetTaskToComplete inValue = new SetTaskToComplete();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.taskId = taskId;
            inValue.applicationName = applicationName;
            SetTaskToComplete1 retVal = ((BoligmappaApi)(this)).SetTaskToDone(inValue);
            return retVal.SetTaskToCompleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetTaskToComplete1> BoligmappaApi.SetTaskToDoneAsync(SetTaskToComplete request) {
            return base.Channel.SetTaskToDoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetTaskToComplete1> SetTaskToDoneAsync(UserAuthentication UserAuthentication, long plantId, long taskId, string applicationName) {
            SetTaskToComplete inValue = new SetTaskToComplete();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.taskId = taskId;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SetTaskToDoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFranchiseMembersResponse BoligmappaApi.GetFranchiseMembers(GetFranchiseMembersRequest request) {
            return base.Channel.GetFranchiseMembers(request);
        }
        
        public GetFranchiseMembersOutput GetFranchiseMembers(UserAuthentication UserAuthentication, GetFranchiseMembersInput Input, string applicationName) {
            GetFranchiseMembersRequest inValue = new GetFranchiseMembersRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.Input = Input;
            inValue.applicationName = applicationName;
            GetFranchiseMembersResponse retVal = ((BoligmappaApi)(this)).GetFranchiseMembers(inValue);
            return retVal.GetFranchiseMembersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFranchiseMembersResponse> BoligmappaApi.GetFranchiseMembersAsync(GetFranchiseMembersRequest request) {
            return base.Channel.GetFranchiseMembersAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFranchiseMembersResponse> GetFranchiseMembersAsync(UserAuthentication UserAuthentication, GetFranchiseMembersInput Input, string applicationName) {
            GetFranchiseMembersRequest inValue = new GetFranchiseMembersRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.Input = Input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetFranchiseMembersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileTypesResponse BoligmappaApi.GetFileTypes(GetFileTypesRequest request) {
            return base.Channel.GetFileTypes(request);
        }
        
        public FileTypeModel[] GetFileTypes(UserAuthentication UserAuthentication) {
            GetFileTypesRequest inValue = new GetFileTypesRequest();
            inValue.UserAuthentication = UserAuthentication;
            GetFileTypesResponse retVal = ((BoligmappaApi)(this)).GetFileTypes(inValue);
            return retVal.GetFileTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFileTypesResponse> BoligmappaApi.GetFileTypesAsync(GetFileTypesRequest request) {
            return base.Channel.GetFileTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFileTypesResponse> GetFileTypesAsync(UserAuthentication UserAuthentication) {
            GetFileTypesRequest inValue = new GetFileTypesRequest();
            inValue.UserAuthentication = UserAuthentication;
            return ((BoligmappaApi)(this)).GetFileTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChapterTagsResponse BoligmappaApi.GetChapterTags(GetChapterTagsRequest request) {
            return base.Channel.GetChapterTags(request);
        }
        
        public ChapterTagOutput[] GetChapterTags(UserAuthentication UserAuthentication, ChapterTagInput chapterTagInput) {
            GetChapterTagsRequest inValue = new GetChapterTagsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.chapterTagInput = chapterTagInput;
            GetChapterTagsResponse retVal = ((BoligmappaApi)(this)).GetChapterTags(inValue);
            return retVal.GetChapterTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetChapterTagsResponse> BoligmappaApi.GetChapterTagsAsync(GetChapterTagsRequest request) {
            return base.Channel.GetChapterTagsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetChapterTagsResponse> GetChapterTagsAsync(UserAuthentication UserAuthentication, ChapterTagInput chapterTagInput) {
            GetChapterTagsRequest inValue = new GetChapterTagsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.chapterTagInput = chapterTagInput;
            return ((BoligmappaApi)(this)).GetChapterTagsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByPlantResponse BoligmappaApi.GetDocumentsByPlant(GetDocumentsByPlantRequest request) {
            return base.Channel.GetDocumentsByPlant(request);
        }
        
        public GetDocumentsByPlantOutput GetDocumentsByPlant(UserAuthentication UserAuthentication, GetDocumentsByPlantInput input, string applicationName) {
            GetDocumentsByPlantRequest inValue = new GetDocumentsByPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentsByPlantResponse retVal = ((BoligmappaApi)(this)).GetDocumentsByPlant(inValue);
            return retVal.GetDocumentsByPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByPlantResponse> BoligmappaApi.GetDocumentsByPlantAsync(GetDocumentsByPlantRequest request) {
            return base.Channel.GetDocumentsByPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByPlantResponse> GetDocumentsByPlantAsync(UserAuthentication UserAuthentication, GetDocumentsByPlantInput input, string applicationName) {
            GetDocumentsByPlantRequest inValue = new GetDocumentsByPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentByIdResponse BoligmappaApi.GetDocumentById(GetDocumentByIdRequest request) {
            return base.Channel.GetDocumentById(request);
        }
        
        public Document GetDocumentById(UserAuthentication UserAuthentication, long documentId, string applicationName) {
            GetDocumentByIdRequest inValue = new GetDocumentByIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentId = documentId;
            inValue.applicationName = applicationName;
            GetDocumentByIdResponse retVal = ((BoligmappaApi)(this)).GetDocumentById(inValue);
            return retVal.GetDocumentByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentByIdResponse> BoligmappaApi.GetDocumentByIdAsync(GetDocumentByIdRequest request) {
            return base.Channel.GetDocumentByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentByIdResponse> GetDocumentByIdAsync(UserAuthentication UserAuthentication, long documentId, string applicationName) {
            GetDocumentByIdRequest inValue = new GetDocumentByIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.documentId = documentId;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentResponse BoligmappaApi.GetDocument(GetDocumentRequest request) {
            return base.Channel.GetDocument(request);
        }
        
        public GetDocumentOutput GetDocument(UserAuthentication UserAuthentication, GetDocumentInput input, string applicationName) {
            GetDocumentRequest inValue = new GetDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetDocumentResponse retVal = ((BoligmappaApi)(this)).GetDocument(inValue);
            return retVal.GetDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentResponse> BoligmappaApi.GetDocumentAsync(GetDocumentRequest request) {
            return base.Channel.GetDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentResponse> GetDocumentAsync(UserAuthentication UserAuthentication, GetDocumentInput input, string applicationName) {
            GetDocumentRequest inValue = new GetDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFreeTimeResponse BoligmappaApi.SendFreeTime(SendFreeTimeRequest request) {
            return base.Channel.SendFreeTime(request);
        }
        
        public bool SendFreeTime(UserAuthentication UserAuthentication, ProfessionalAvailability[] availability, string applicationName) {
            SendFreeTimeRequest inValue = new SendFreeTimeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.availability = availability;
            inValue.applicationName = applicationName;
            SendFreeTimeResponse retVal = ((BoligmappaApi)(this)).SendFreeTime(inValue);
            return retVal.SendFreeTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendFreeTimeResponse> BoligmappaApi.SendFreeTimeAsync(SendFreeTimeRequest request) {
            return base.Channel.SendFreeTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendFreeTimeResponse> SendFreeTimeAsync(UserAuthentication UserAuthentication, ProfessionalAvailability[] availability, string applicationName) {
            SendFreeTimeRequest inValue = new SendFreeTimeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.availability = availability;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendFreeTimeAsync(inValue);
        }
        
#endif
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupPropertyByAddressResponse BoligmappaApi.LookupPropertyByAddress(LookupPropertyByAddressRequest request) {
            return base.Channel.LookupPropertyByAddress(request);
        }
        
        public Plant[] LookupPropertyByAddress(UserAuthentication UserAuthentication, Address address, int municipalityNumber, string applicationName) {
            LookupPropertyByAddressRequest inValue = new LookupPropertyByAddressRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.address = address;
            inValue.municipalityNumber = municipalityNumber;
            inValue.applicationName = applicationName;
            LookupPropertyByAddressResponse retVal = ((BoligmappaApi)(this)).LookupPropertyByAddress(inValue);
            return retVal.LookupPropertyByAddressResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupPropertyByAddressResponse> BoligmappaApi.LookupPropertyByAddressAsync(LookupPropertyByAddressRequest request) {
            return base.Channel.LookupPropertyByAddressAsync(request);
        }
        
        public System.Threading.Tasks.Task<LookupPropertyByAddressResponse> LookupPropertyByAddressAsync(UserAuthentication UserAuthentication, Address address, int municipalityNumber, string applicationName) {
            LookupPropertyByAddressRequest inValue = new LookupPropertyByAddressRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.address = address;
            inValue.municipalityNumber = municipalityNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupPropertyByAddressAsync(inValue);
        }
        
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupPropertyByAddress2Response BoligmappaApi.LookupPropertyByAddress2(LookupPropertyByAddress2Request request) {
            return base.Channel.LookupPropertyByAddress2(request);
        }
        
        public LookupPropertyByAddressOutput LookupPropertyByAddress2(UserAuthentication UserAuthentication, LookupPropertyByAddressInput input, string applicationName) {
            LookupPropertyByAddress2Request inValue = new LookupPropertyByAddress2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            LookupPropertyByAddress2Response retVal = ((BoligmappaApi)(this)).LookupPropertyByAddress2(inValue);
            return retVal.LookupPropertyByAddress2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupPropertyByAddress2Response> BoligmappaApi.LookupPropertyByAddress2Async(LookupPropertyByAddress2Request request) {
            return base.Channel.LookupPropertyByAddress2Async(request);
        }
        
        public System.Threading.Tasks.Task<LookupPropertyByAddress2Response> LookupPropertyByAddress2Async(UserAuthentication UserAuthentication, LookupPropertyByAddressInput input, string applicationName) {
            LookupPropertyByAddress2Request inValue = new LookupPropertyByAddress2Request();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupPropertyByAddress2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GeneratePropertySummaryDocumentResponse BoligmappaApi.GeneratePropertySummaryDocument(GeneratePropertySummaryDocumentRequest request) {
            return base.Channel.GeneratePropertySummaryDocument(request);
        }
        
        public GeneratePropertySummaryDocumentOutput GeneratePropertySummaryDocument(UserAuthentication UserAuthentication, GeneratePropertySummaryDocumentInput input, string applicationName) {
            GeneratePropertySummaryDocumentRequest inValue = new GeneratePropertySummaryDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GeneratePropertySummaryDocumentResponse retVal = ((BoligmappaApi)(this)).GeneratePropertySummaryDocument(inValue);
            return retVal.GeneratePropertySummaryDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GeneratePropertySummaryDocumentResponse> BoligmappaApi.GeneratePropertySummaryDocumentAsync(GeneratePropertySummaryDocumentRequest request) {
            return base.Channel.GeneratePropertySummaryDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GeneratePropertySummaryDocumentResponse> GeneratePropertySummaryDocumentAsync(UserAuthentication UserAuthentication, GeneratePropertySummaryDocumentInput input, string applicationName) {
            GeneratePropertySummaryDocumentRequest inValue = new GeneratePropertySummaryDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GeneratePropertySummaryDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupPropertiesForBuildingResponse BoligmappaApi.LookupPropertiesForBuilding(LookupPropertiesForBuildingRequest request) {
            return base.Channel.LookupPropertiesForBuilding(request);
        }
        
        public Property[] LookupPropertiesForBuilding(UserAuthentication UserAuthentication, string boligmappaNumber, BuildingInput buildingInput, string applicationName) {
            LookupPropertiesForBuildingRequest inValue = new LookupPropertiesForBuildingRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.buildingInput = buildingInput;
            inValue.applicationName = applicationName;
            LookupPropertiesForBuildingResponse retVal = ((BoligmappaApi)(this)).LookupPropertiesForBuilding(inValue);
            return retVal.LookupPropertiesForBuildingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupPropertiesForBuildingResponse> BoligmappaApi.LookupPropertiesForBuildingAsync(LookupPropertiesForBuildingRequest request) {
            return base.Channel.LookupPropertiesForBuildingAsync(request);
        }
        
        public System.Threading.Tasks.Task<LookupPropertiesForBuildingResponse> LookupPropertiesForBuildingAsync(UserAuthentication UserAuthentication, string boligmappaNumber, BuildingInput buildingInput, string applicationName) {
            LookupPropertiesForBuildingRequest inValue = new LookupPropertiesForBuildingRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.buildingInput = buildingInput;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupPropertiesForBuildingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupMatrikkelsByOrganizationNumberResponse BoligmappaApi.LookupMatrikkelsByOrganizationNumber(LookupMatrikkelsByOrganizationNumberRequest request) {
            return base.Channel.LookupMatrikkelsByOrganizationNumber(request);
        }
        
        public LookupMatrikkelsByOrganizationNumberOutput LookupMatrikkelsByOrganizationNumber(UserAuthentication UserAuthentication, LookupMatrikkelsByOrganizationNumberInput input, string applicationName) {
            LookupMatrikkelsByOrganizationNumberRequest inValue = new LookupMatrikkelsByOrganizationNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            LookupMatrikkelsByOrganizationNumberResponse retVal = ((BoligmappaApi)(this)).LookupMatrikkelsByOrganizationNumber(inValue);
            return retVal.LookupMatrikkelsByOrganizationNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupMatrikkelsByOrganizationNumberResponse> BoligmappaApi.LookupMatrikkelsByOrganizationNumberAsync(LookupMatrikkelsByOrganizationNumberRequest request) {
            return base.Channel.LookupMatrikkelsByOrganizationNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<LookupMatrikkelsByOrganizationNumberResponse> LookupMatrikkelsByOrganizationNumberAsync(UserAuthentication UserAuthentication, LookupMatrikkelsByOrganizationNumberInput input, string applicationName) {
            LookupMatrikkelsByOrganizationNumberRequest inValue = new LookupMatrikkelsByOrganizationNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupMatrikkelsByOrganizationNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddImageToPropertyResponse BoligmappaApi.AddImageToProperty(AddImageToPropertyRequest request) {
            return base.Channel.AddImageToProperty(request);
        }
        
        public AddImageToPropertyOutput[] AddImageToProperty(UserAuthentication UserAuthentication, AddImageToPropertyInput input, string applicationName) {
            AddImageToPropertyRequest inValue = new AddImageToPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            AddImageToPropertyResponse retVal = ((BoligmappaApi)(this)).AddImageToProperty(inValue);
            return retVal.AddImageToPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AddImageToPropertyResponse> BoligmappaApi.AddImageToPropertyAsync(AddImageToPropertyRequest request) {
            return base.Channel.AddImageToPropertyAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddImageToPropertyResponse> AddImageToPropertyAsync(UserAuthentication UserAuthentication, AddImageToPropertyInput input, string applicationName) {
            AddImageToPropertyRequest inValue = new AddImageToPropertyRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).AddImageToPropertyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateBuildingPlantResponse BoligmappaApi.CreateBuildingPlant(CreateBuildingPlantRequest request) {
            return base.Channel.CreateBuildingPlant(request);
        }
        
        public BuildingPlant CreateBuildingPlant(UserAuthentication UserAuthentication, BuildingInput building, Matrikkel matrikkel, string applicationName) {
            CreateBuildingPlantRequest inValue = new CreateBuildingPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.building = building;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            CreateBuildingPlantResponse retVal = ((BoligmappaApi)(this)).CreateBuildingPlant(inValue);
            return retVal.CreateBuildingPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateBuildingPlantResponse> BoligmappaApi.CreateBuildingPlantAsync(CreateBuildingPlantRequest request) {
            return base.Channel.CreateBuildingPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateBuildingPlantResponse> CreateBuildingPlantAsync(UserAuthentication UserAuthentication, BuildingInput building, Matrikkel matrikkel, string applicationName) {
            CreateBuildingPlantRequest inValue = new CreateBuildingPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.building = building;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreateBuildingPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConnectTenantToBuildingPlant1 BoligmappaApi.ConnectTenantToBuilding(ConnectTenantToBuildingPlant request) {
            return base.Channel.ConnectTenantToBuilding(request);
        }
        
        public ConnectTenantToBuildingOutput ConnectTenantToBuilding(UserAuthentication UserAuthentication, ConnectTenantToBuildingInput input, string applicationName) {
            ConnectTenantToBuildingPlant inValue = new ConnectTenantToBuildingPlant();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            ConnectTenantToBuildingPlant1 retVal = ((BoligmappaApi)(this)).ConnectTenantToBuilding(inValue);
            return retVal.ConnectTenantToBuildingPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConnectTenantToBuildingPlant1> BoligmappaApi.ConnectTenantToBuildingAsync(ConnectTenantToBuildingPlant request) {
            return base.Channel.ConnectTenantToBuildingAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConnectTenantToBuildingPlant1> ConnectTenantToBuildingAsync(UserAuthentication UserAuthentication, ConnectTenantToBuildingInput input, string applicationName) {
            ConnectTenantToBuildingPlant inValue = new ConnectTenantToBuildingPlant();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).ConnectTenantToBuildingAsync(inValue);
        }
        
#endif
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsByPlantIdResponse BoligmappaApi.GetDocumentsByPlantId(GetDocumentsByPlantIdRequest request) {
            return base.Channel.GetDocumentsByPlantId(request);
        }
        
        public Document[] GetDocumentsByPlantId(UserAuthentication UserAuthentication, long plantId, bool includeSubFolders, string applicationName) {
            GetDocumentsByPlantIdRequest inValue = new GetDocumentsByPlantIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.includeSubFolders = includeSubFolders;
            inValue.applicationName = applicationName;
            GetDocumentsByPlantIdResponse retVal = ((BoligmappaApi)(this)).GetDocumentsByPlantId(inValue);
            return retVal.GetDocumentsByPlantIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDocumentsByPlantIdResponse> BoligmappaApi.GetDocumentsByPlantIdAsync(GetDocumentsByPlantIdRequest request) {
            return base.Channel.GetDocumentsByPlantIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetDocumentsByPlantIdResponse> GetDocumentsByPlantIdAsync(UserAuthentication UserAuthentication, long plantId, bool includeSubFolders, string applicationName) {
            GetDocumentsByPlantIdRequest inValue = new GetDocumentsByPlantIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.includeSubFolders = includeSubFolders;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetDocumentsByPlantIdAsync(inValue);
        }
        
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMyDocumentsByPlantIdResponse BoligmappaApi.GetMyDocumentsByPlantId(GetMyDocumentsByPlantIdRequest request) {
            return base.Channel.GetMyDocumentsByPlantId(request);
        }
        
        public GetMyDocumentsByPlantIdOutput GetMyDocumentsByPlantId(UserAuthentication UserAuthentication, GetMyDocumentsByPlantIdInput input, string applicationName) {
            GetMyDocumentsByPlantIdRequest inValue = new GetMyDocumentsByPlantIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            GetMyDocumentsByPlantIdResponse retVal = ((BoligmappaApi)(this)).GetMyDocumentsByPlantId(inValue);
            return retVal.GetMyDocumentsByPlantIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMyDocumentsByPlantIdResponse> BoligmappaApi.GetMyDocumentsByPlantIdAsync(GetMyDocumentsByPlantIdRequest request) {
            return base.Channel.GetMyDocumentsByPlantIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMyDocumentsByPlantIdResponse> GetMyDocumentsByPlantIdAsync(UserAuthentication UserAuthentication, GetMyDocumentsByPlantIdInput input, string applicationName) {
            GetMyDocumentsByPlantIdRequest inValue = new GetMyDocumentsByPlantIdRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetMyDocumentsByPlantIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentsResponse BoligmappaApi.SendDocuments(SendDocumentsRequest request) {
            return base.Channel.SendDocuments(request);
        }
        
        public SendDocumentsReturnModel SendDocuments(UserAuthentication UserAuthentication, long plantId, string applicationName, DocumentInput[] documents, string propertyOwnerEmail) {
            SendDocumentsRequest inValue = new SendDocumentsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.applicationName = applicationName;
            inValue.documents = documents;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            SendDocumentsResponse retVal = ((BoligmappaApi)(this)).SendDocuments(inValue);
            return retVal.SendDocumentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentsResponse> BoligmappaApi.SendDocumentsAsync(SendDocumentsRequest request) {
            return base.Channel.SendDocumentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentsResponse> SendDocumentsAsync(UserAuthentication UserAuthentication, long plantId, string applicationName, DocumentInput[] documents, string propertyOwnerEmail) {
            SendDocumentsRequest inValue = new SendDocumentsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.applicationName = applicationName;
            inValue.documents = documents;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            return ((BoligmappaApi)(this)).SendDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentsToPlantResponse BoligmappaApi.SendDocumentsToPlant(SendDocumentsToPlantRequest request) {
            return base.Channel.SendDocumentsToPlant(request);
        }
        
        public SendDocumentsToPlantOutput SendDocumentsToPlant(UserAuthentication UserAuthentication, SendDocumentsToPlantInput input, string applicationName) {
            SendDocumentsToPlantRequest inValue = new SendDocumentsToPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            SendDocumentsToPlantResponse retVal = ((BoligmappaApi)(this)).SendDocumentsToPlant(inValue);
            return retVal.SendDocumentsToPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentsToPlantResponse> BoligmappaApi.SendDocumentsToPlantAsync(SendDocumentsToPlantRequest request) {
            return base.Channel.SendDocumentsToPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentsToPlantResponse> SendDocumentsToPlantAsync(UserAuthentication UserAuthentication, SendDocumentsToPlantInput input, string applicationName) {
            SendDocumentsToPlantRequest inValue = new SendDocumentsToPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendDocumentsToPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditDocumentResponse BoligmappaApi.EditDocument(EditDocumentRequest request) {
            return base.Channel.EditDocument(request);
        }
        
        public EditDocumentOutput EditDocument(UserAuthentication UserAuthentication, EditDocumentInput input, string applicationName) {
            EditDocumentRequest inValue = new EditDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            EditDocumentResponse retVal = ((BoligmappaApi)(this)).EditDocument(inValue);
            return retVal.EditDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditDocumentResponse> BoligmappaApi.EditDocumentAsync(EditDocumentRequest request) {
            return base.Channel.EditDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditDocumentResponse> EditDocumentAsync(UserAuthentication UserAuthentication, EditDocumentInput input, string applicationName) {
            EditDocumentRequest inValue = new EditDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.input = input;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditDocumentAsync(inValue);
        }
        
#endif
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendDocumentResponse BoligmappaApi.SendDocument(SendDocumentRequest request) {
            return base.Channel.SendDocument(request);
        }
        
        public DocumentUploadStatus SendDocument(UserAuthentication UserAuthentication, long plantId, string applicationName, DocumentInput document, string propertyOwnerEmail) {
            SendDocumentRequest inValue = new SendDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.applicationName = applicationName;
            inValue.document = document;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            SendDocumentResponse retVal = ((BoligmappaApi)(this)).SendDocument(inValue);
            return retVal.SendDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendDocumentResponse> BoligmappaApi.SendDocumentAsync(SendDocumentRequest request) {
            return base.Channel.SendDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendDocumentResponse> SendDocumentAsync(UserAuthentication UserAuthentication, long plantId, string applicationName, DocumentInput document, string propertyOwnerEmail) {
            SendDocumentRequest inValue = new SendDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.applicationName = applicationName;
            inValue.document = document;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            return ((BoligmappaApi)(this)).SendDocumentAsync(inValue);
        }
        
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreatePropertyPlantForHousingCooperativeResponse BoligmappaApi.CreatePropertyPlantForHousingCooperative(CreatePropertyPlantForHousingCooperativeRequest request) {
            return base.Channel.CreatePropertyPlantForHousingCooperative(request);
        }
        
        public PropertyPlant CreatePropertyPlantForHousingCooperative(UserAuthentication UserAuthentication, Matrikkel matrikkel, Address address, string unitNumber, BuildingInput building, string applicationName) {
            CreatePropertyPlantForHousingCooperativeRequest inValue = new CreatePropertyPlantForHousingCooperativeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.address = address;
            inValue.unitNumber = unitNumber;
            inValue.building = building;
            inValue.applicationName = applicationName;
            CreatePropertyPlantForHousingCooperativeResponse retVal = ((BoligmappaApi)(this)).CreatePropertyPlantForHousingCooperative(inValue);
            return retVal.CreatePropertyPlantForHousingCooperativeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreatePropertyPlantForHousingCooperativeResponse> BoligmappaApi.CreatePropertyPlantForHousingCooperativeAsync(CreatePropertyPlantForHousingCooperativeRequest request) {
            return base.Channel.CreatePropertyPlantForHousingCooperativeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreatePropertyPlantForHousingCooperativeResponse> CreatePropertyPlantForHousingCooperativeAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, Address address, string unitNumber, BuildingInput building, string applicationName) {
            CreatePropertyPlantForHousingCooperativeRequest inValue = new CreatePropertyPlantForHousingCooperativeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.address = address;
            inValue.unitNumber = unitNumber;
            inValue.building = building;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreatePropertyPlantForHousingCooperativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreatePropertyPlantByMatrikkelResponse BoligmappaApi.CreatePropertyPlantByMatrikkel(CreatePropertyPlantByMatrikkelRequest request) {
            return base.Channel.CreatePropertyPlantByMatrikkel(request);
        }
        
        public PropertyPlant CreatePropertyPlantByMatrikkel(UserAuthentication UserAuthentication, Matrikkel matrikkel, string applicationName) {
            CreatePropertyPlantByMatrikkelRequest inValue = new CreatePropertyPlantByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            CreatePropertyPlantByMatrikkelResponse retVal = ((BoligmappaApi)(this)).CreatePropertyPlantByMatrikkel(inValue);
            return retVal.CreatePropertyPlantByMatrikkelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreatePropertyPlantByMatrikkelResponse> BoligmappaApi.CreatePropertyPlantByMatrikkelAsync(CreatePropertyPlantByMatrikkelRequest request) {
            return base.Channel.CreatePropertyPlantByMatrikkelAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreatePropertyPlantByMatrikkelResponse> CreatePropertyPlantByMatrikkelAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, string applicationName) {
            CreatePropertyPlantByMatrikkelRequest inValue = new CreatePropertyPlantByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreatePropertyPlantByMatrikkelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreatePropertyPlantByBoligmappaNumberResponse BoligmappaApi.CreatePropertyPlantByBoligmappaNumber(CreatePropertyPlantByBoligmappaNumberRequest request) {
            return base.Channel.CreatePropertyPlantByBoligmappaNumber(request);
        }
        
        public PropertyPlant CreatePropertyPlantByBoligmappaNumber(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            CreatePropertyPlantByBoligmappaNumberRequest inValue = new CreatePropertyPlantByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            CreatePropertyPlantByBoligmappaNumberResponse retVal = ((BoligmappaApi)(this)).CreatePropertyPlantByBoligmappaNumber(inValue);
            return retVal.CreatePropertyPlantByBoligmappaNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreatePropertyPlantByBoligmappaNumberResponse> BoligmappaApi.CreatePropertyPlantByBoligmappaNumberAsync(CreatePropertyPlantByBoligmappaNumberRequest request) {
            return base.Channel.CreatePropertyPlantByBoligmappaNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreatePropertyPlantByBoligmappaNumberResponse> CreatePropertyPlantByBoligmappaNumberAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            CreatePropertyPlantByBoligmappaNumberRequest inValue = new CreatePropertyPlantByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CreatePropertyPlantByBoligmappaNumberAsync(inValue);
        }
        
#endif
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPlantByBoligmappaNumberResponse BoligmappaApi.GetPlantByBoligmappaNumber(GetPlantByBoligmappaNumberRequest request) {
            return base.Channel.GetPlantByBoligmappaNumber(request);
        }
        
        public Plant GetPlantByBoligmappaNumber(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetPlantByBoligmappaNumberRequest inValue = new GetPlantByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            GetPlantByBoligmappaNumberResponse retVal = ((BoligmappaApi)(this)).GetPlantByBoligmappaNumber(inValue);
            return retVal.GetPlantByBoligmappaNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPlantByBoligmappaNumberResponse> BoligmappaApi.GetPlantByBoligmappaNumberAsync(GetPlantByBoligmappaNumberRequest request) {
            return base.Channel.GetPlantByBoligmappaNumberAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPlantByBoligmappaNumberResponse> GetPlantByBoligmappaNumberAsync(UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            GetPlantByBoligmappaNumberRequest inValue = new GetPlantByBoligmappaNumberRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.boligmappaNumber = boligmappaNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetPlantByBoligmappaNumberAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LookupPropertyByMatrikkelResponse BoligmappaApi.LookupPropertyByMatrikkel(LookupPropertyByMatrikkelRequest request) {
            return base.Channel.LookupPropertyByMatrikkel(request);
        }
        
        public Plant[] LookupPropertyByMatrikkel(UserAuthentication UserAuthentication, Matrikkel matrikkel, int shareNumber, string unitNumber, string applicationName) {
            LookupPropertyByMatrikkelRequest inValue = new LookupPropertyByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.shareNumber = shareNumber;
            inValue.unitNumber = unitNumber;
            inValue.applicationName = applicationName;
            LookupPropertyByMatrikkelResponse retVal = ((BoligmappaApi)(this)).LookupPropertyByMatrikkel(inValue);
            return retVal.LookupPropertyByMatrikkelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LookupPropertyByMatrikkelResponse> BoligmappaApi.LookupPropertyByMatrikkelAsync(LookupPropertyByMatrikkelRequest request) {
            return base.Channel.LookupPropertyByMatrikkelAsync(request);
        }
        
        public System.Threading.Tasks.Task<LookupPropertyByMatrikkelResponse> LookupPropertyByMatrikkelAsync(UserAuthentication UserAuthentication, Matrikkel matrikkel, int shareNumber, string unitNumber, string applicationName) {
            LookupPropertyByMatrikkelRequest inValue = new LookupPropertyByMatrikkelRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.matrikkel = matrikkel;
            inValue.shareNumber = shareNumber;
            inValue.unitNumber = unitNumber;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).LookupPropertyByMatrikkelAsync(inValue);
        }
        
#if BOLIGMAPPA_FULL_API
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllPlantsResponse BoligmappaApi.GetAllPlants(GetAllPlantsRequest request) {
            return base.Channel.GetAllPlants(request);
        }
        
        public Plant[] GetAllPlants(UserAuthentication UserAuthentication, string applicationName) {
            GetAllPlantsRequest inValue = new GetAllPlantsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            GetAllPlantsResponse retVal = ((BoligmappaApi)(this)).GetAllPlants(inValue);
            return retVal.GetAllPlantsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllPlantsResponse> BoligmappaApi.GetAllPlantsAsync(GetAllPlantsRequest request) {
            return base.Channel.GetAllPlantsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllPlantsResponse> GetAllPlantsAsync(UserAuthentication UserAuthentication, string applicationName) {
            GetAllPlantsRequest inValue = new GetAllPlantsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GetAllPlantsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendNoteNoPlant1 BoligmappaApi.SendNoteToPlant(SendNoteNoPlant request) {
            return base.Channel.SendNoteToPlant(request);
        }
        
        public Note SendNoteToPlant(UserAuthentication UserAuthentication, long plantId, string jobDescription, System.DateTime jobStartDate, System.DateTime jobEndDate, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            SendNoteNoPlant inValue = new SendNoteNoPlant();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.jobDescription = jobDescription;
            inValue.jobStartDate = jobStartDate;
            inValue.jobEndDate = jobEndDate;
            inValue.fileName = fileName;
            inValue.orderNumber = orderNumber;
            inValue.showInBoligmappa = showInBoligmappa;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            SendNoteNoPlant1 retVal = ((BoligmappaApi)(this)).SendNoteToPlant(inValue);
            return retVal.SendNoteNoPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendNoteNoPlant1> BoligmappaApi.SendNoteToPlantAsync(SendNoteNoPlant request) {
            return base.Channel.SendNoteToPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendNoteNoPlant1> SendNoteToPlantAsync(UserAuthentication UserAuthentication, long plantId, string jobDescription, System.DateTime jobStartDate, System.DateTime jobEndDate, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            SendNoteNoPlant inValue = new SendNoteNoPlant();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.jobDescription = jobDescription;
            inValue.jobStartDate = jobStartDate;
            inValue.jobEndDate = jobEndDate;
            inValue.fileName = fileName;
            inValue.orderNumber = orderNumber;
            inValue.showInBoligmappa = showInBoligmappa;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).SendNoteToPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeDocumentsAndSendToPlantResponse BoligmappaApi.MergeDocumentsAndSendToPlant(MergeDocumentsAndSendToPlantRequest request) {
            return base.Channel.MergeDocumentsAndSendToPlant(request);
        }
        
        public MergedDocument MergeDocumentsAndSendToPlant(UserAuthentication UserAuthentication, long plantId, File[] documents, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            MergeDocumentsAndSendToPlantRequest inValue = new MergeDocumentsAndSendToPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.documents = documents;
            inValue.fileName = fileName;
            inValue.orderNumber = orderNumber;
            inValue.showInBoligmappa = showInBoligmappa;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            MergeDocumentsAndSendToPlantResponse retVal = ((BoligmappaApi)(this)).MergeDocumentsAndSendToPlant(inValue);
            return retVal.MergeDocumentsAndSendToPlantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MergeDocumentsAndSendToPlantResponse> BoligmappaApi.MergeDocumentsAndSendToPlantAsync(MergeDocumentsAndSendToPlantRequest request) {
            return base.Channel.MergeDocumentsAndSendToPlantAsync(request);
        }
        
        public System.Threading.Tasks.Task<MergeDocumentsAndSendToPlantResponse> MergeDocumentsAndSendToPlantAsync(UserAuthentication UserAuthentication, long plantId, File[] documents, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            MergeDocumentsAndSendToPlantRequest inValue = new MergeDocumentsAndSendToPlantRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.plantId = plantId;
            inValue.documents = documents;
            inValue.fileName = fileName;
            inValue.orderNumber = orderNumber;
            inValue.showInBoligmappa = showInBoligmappa;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).MergeDocumentsAndSendToPlantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CombineEfoDocumentsResponse BoligmappaApi.CombineEfoDocuments(CombineEfoDocumentsRequest request) {
            return base.Channel.CombineEfoDocuments(request);
        }
        
        public EfoDocument CombineEfoDocuments(UserAuthentication UserAuthentication, EfoItem[] efoItems, string documentName, string applicationName) {
            CombineEfoDocumentsRequest inValue = new CombineEfoDocumentsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.efoItems = efoItems;
            inValue.documentName = documentName;
            inValue.applicationName = applicationName;
            CombineEfoDocumentsResponse retVal = ((BoligmappaApi)(this)).CombineEfoDocuments(inValue);
            return retVal.CombineEfoDocumentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CombineEfoDocumentsResponse> BoligmappaApi.CombineEfoDocumentsAsync(CombineEfoDocumentsRequest request) {
            return base.Channel.CombineEfoDocumentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<CombineEfoDocumentsResponse> CombineEfoDocumentsAsync(UserAuthentication UserAuthentication, EfoItem[] efoItems, string documentName, string applicationName) {
            CombineEfoDocumentsRequest inValue = new CombineEfoDocumentsRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.efoItems = efoItems;
            inValue.documentName = documentName;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).CombineEfoDocumentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateJobDocumentResponse BoligmappaApi.GenerateJobDocument(GenerateJobDocumentRequest request) {
            return base.Channel.GenerateJobDocument(request);
        }
        
        public JobDocument GenerateJobDocument(UserAuthentication UserAuthentication, int chapterOneDocumentId, ChapterTwo[] chapterTwo, ChapterThree chapterThree, string documentName, long plantId, string orderNo, string propertyOwnerEmail, string applicationName) {
            GenerateJobDocumentRequest inValue = new GenerateJobDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.chapterOneDocumentId = chapterOneDocumentId;
            inValue.chapterTwo = chapterTwo;
            inValue.chapterThree = chapterThree;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            GenerateJobDocumentResponse retVal = ((BoligmappaApi)(this)).GenerateJobDocument(inValue);
            return retVal.GenerateJobDocumentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GenerateJobDocumentResponse> BoligmappaApi.GenerateJobDocumentAsync(GenerateJobDocumentRequest request) {
            return base.Channel.GenerateJobDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GenerateJobDocumentResponse> GenerateJobDocumentAsync(UserAuthentication UserAuthentication, int chapterOneDocumentId, ChapterTwo[] chapterTwo, ChapterThree chapterThree, string documentName, long plantId, string orderNo, string propertyOwnerEmail, string applicationName) {
            GenerateJobDocumentRequest inValue = new GenerateJobDocumentRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.chapterOneDocumentId = chapterOneDocumentId;
            inValue.chapterTwo = chapterTwo;
            inValue.chapterThree = chapterThree;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.propertyOwnerEmail = propertyOwnerEmail;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).GenerateJobDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobDocumentChapterTwoResponse BoligmappaApi.EditJobDocumentChapterTwo(EditJobDocumentChapterTwoRequest request) {
            return base.Channel.EditJobDocumentChapterTwo(request);
        }
        
        public JobDocument EditJobDocumentChapterTwo(UserAuthentication UserAuthentication, JobDocumentInput jobDocument, bool overwrite, ChapterTwo inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            EditJobDocumentChapterTwoRequest inValue = new EditJobDocumentChapterTwoRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.jobDocument = jobDocument;
            inValue.overwrite = overwrite;
            inValue.inputDoc = inputDoc;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.applicationName = applicationName;
            EditJobDocumentChapterTwoResponse retVal = ((BoligmappaApi)(this)).EditJobDocumentChapterTwo(inValue);
            return retVal.EditJobDocumentChapterTwoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditJobDocumentChapterTwoResponse> BoligmappaApi.EditJobDocumentChapterTwoAsync(EditJobDocumentChapterTwoRequest request) {
            return base.Channel.EditJobDocumentChapterTwoAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditJobDocumentChapterTwoResponse> EditJobDocumentChapterTwoAsync(UserAuthentication UserAuthentication, JobDocumentInput jobDocument, bool overwrite, ChapterTwo inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            EditJobDocumentChapterTwoRequest inValue = new EditJobDocumentChapterTwoRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.jobDocument = jobDocument;
            inValue.overwrite = overwrite;
            inValue.inputDoc = inputDoc;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditJobDocumentChapterTwoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobDocumentChapterThreeResponse BoligmappaApi.EditJobDocumentChapterThree(EditJobDocumentChapterThreeRequest request) {
            return base.Channel.EditJobDocumentChapterThree(request);
        }
        
        public JobDocument EditJobDocumentChapterThree(UserAuthentication UserAuthentication, JobDocumentInput jobDocument, bool overwrite, ChapterThree inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            EditJobDocumentChapterThreeRequest inValue = new EditJobDocumentChapterThreeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.jobDocument = jobDocument;
            inValue.overwrite = overwrite;
            inValue.inputDoc = inputDoc;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.applicationName = applicationName;
            EditJobDocumentChapterThreeResponse retVal = ((BoligmappaApi)(this)).EditJobDocumentChapterThree(inValue);
            return retVal.EditJobDocumentChapterThreeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EditJobDocumentChapterThreeResponse> BoligmappaApi.EditJobDocumentChapterThreeAsync(EditJobDocumentChapterThreeRequest request) {
            return base.Channel.EditJobDocumentChapterThreeAsync(request);
        }
        
        public System.Threading.Tasks.Task<EditJobDocumentChapterThreeResponse> EditJobDocumentChapterThreeAsync(UserAuthentication UserAuthentication, JobDocumentInput jobDocument, bool overwrite, ChapterThree inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            EditJobDocumentChapterThreeRequest inValue = new EditJobDocumentChapterThreeRequest();
            inValue.UserAuthentication = UserAuthentication;
            inValue.jobDocument = jobDocument;
            inValue.overwrite = overwrite;
            inValue.inputDoc = inputDoc;
            inValue.documentName = documentName;
            inValue.plantId = plantId;
            inValue.orderNo = orderNo;
            inValue.applicationName = applicationName;
            return ((BoligmappaApi)(this)).EditJobDocumentChapterThreeAsync(inValue);
        }
#endif
    }
}
