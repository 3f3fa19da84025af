#pragma warning disable 1591

namespace ElleRio.BoligMappa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", ConfigurationName="BoligMappa.BoligmappaApi")]
    public interface BoligmappaApi
    {
        
        // Only the operations the program calls are built: the message and data types of the others are
        // not in the tree (no service description). See the README.
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ReportMissingEfoDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReportMissingEfoDocument1 ReportMissingEfoDocuments(ReportMissingEfoDocument request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ReportMissingEfoDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<ReportMissingEfoDocument1> ReportMissingEfoDocumentsAsync(ReportMissingEfoDocument request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDeviceDocumentUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDeviceDocumentUrlResponse GetDeviceDocumentUrl(GetDeviceDocumentUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDeviceDocumentUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDeviceDocumentUrlResponse> GetDeviceDocumentUrlAsync(GetDeviceDocumentUrlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDocument1 DeleteDocuments(DeleteDocument request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteDocument1> DeleteDocumentsAsync(DeleteDocument request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteApartmentTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteApartmentTagsResponse DeleteApartmentTags(DeleteApartmentTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteApartmentTags", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteApartmentTagsResponse> DeleteApartmentTagsAsync(DeleteApartmentTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUser1 DeleteUsers(DeleteUser request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteUser", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteUser1> DeleteUsersAsync(DeleteUser request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByBoligmappaNumber2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByBoligmappaNumber2Response GetDocumentsByBoligmappaNumber2(GetDocumentsByBoligmappaNumber2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByBoligmappaNumber2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumber2Response> GetDocumentsByBoligmappaNumber2Async(GetDocumentsByBoligmappaNumber2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByMatrikkel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByMatrikkelResponse GetDocumentsByMatrikkel(GetDocumentsByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByMatrikkel", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByMatrikkelResponse> GetDocumentsByMatrikkelAsync(GetDocumentsByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByMatrikkel2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByMatrikkel2Response GetDocumentsByMatrikkel2(GetDocumentsByMatrikkel2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByMatrikkel2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByMatrikkel2Response> GetDocumentsByMatrikkel2Async(GetDocumentsByMatrikkel2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByBoligmappaNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByBoligmappaNumberResponse GetDocumentsByBoligmappaNumber(GetDocumentsByBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByBoligmappaNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByBoligmappaNumberResponse> GetDocumentsByBoligmappaNumberAsync(GetDocumentsByBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForHousingCoopShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsForHousingCoopShareResponse GetDocumentsForHousingCoopShare(GetDocumentsForHousingCoopShareRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForHousingCoopShare", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsForHousingCoopShareResponse> GetDocumentsForHousingCoopShareAsync(GetDocumentsForHousingCoopShareRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForHousingCoopShare2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsForHousingCoopShare2Response GetDocumentsForHousingCoopShare2(GetDocumentsForHousingCoopShare2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForHousingCoopShare2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsForHousingCoopShare2Response> GetDocumentsForHousingCoopShare2Async(GetDocumentsForHousingCoopShare2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetBoligmappaNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBoligmappaNumberResponse GetBoligmappaNumber(GetBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetBoligmappaNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBoligmappaNumberResponse> GetBoligmappaNumberAsync(GetBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupMorePropertyDetailsByMatrikkel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupMorePropertyDetailsByMatrikkelResponse LookupMorePropertyDetailsByMatrikkel(LookupMorePropertyDetailsByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupMorePropertyDetailsByMatrikkel", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupMorePropertyDetailsByMatrikkelResponse> LookupMorePropertyDetailsByMatrikkelAsync(LookupMorePropertyDetailsByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRoomsForPropertyResponse GetRoomsForProperty(GetRoomsForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRoomsForPropertyResponse> GetRoomsForPropertyAsync(GetRoomsForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDevicesForPropertyResponse GetDevicesForProperty(GetDevicesForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDevicesForPropertyResponse> GetDevicesForPropertyAsync(GetDevicesForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateDevices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDevicesResponse CreateDevices(CreateDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateDevices", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateDevicesResponse> CreateDevicesAsync(CreateDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddJob1 CreateJob(AddJob request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddJob", ReplyAction="*")]
        System.Threading.Tasks.Task<AddJob1> CreateJobAsync(AddJob request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateMaintenanceTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMaintenanceTasksResponse CreateMaintenanceTasks(CreateMaintenanceTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateMaintenanceTasks", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateMaintenanceTasksResponse> CreateMaintenanceTasksAsync(CreateMaintenanceTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetMaintenanceTasksForProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMaintenanceTasksForPropertyResponse GetMaintenanceTasksForProperty(GetMaintenanceTasksForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetMaintenanceTasksForProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMaintenanceTasksForPropertyResponse> GetMaintenanceTasksForPropertyAsync(GetMaintenanceTasksForPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AuthenticateToFinnIt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateToFinnItResponse AuthenticateToFinnIt(AuthenticateToFinnItRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AuthenticateToFinnIt", ReplyAction="*")]
        System.Threading.Tasks.Task<AuthenticateToFinnItResponse> AuthenticateToFinnItAsync(AuthenticateToFinnItRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CopyDocumentsToProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyDocumentsToProjectResponse CopyDocumentsToProject(CopyDocumentsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CopyDocumentsToProject", ReplyAction="*")]
        System.Threading.Tasks.Task<CopyDocumentsToProjectResponse> CopyDocumentsToProjectAsync(CopyDocumentsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetProfessionalProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProfessionalProfileResponse GetProfessionalProfile(GetProfessionalProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetProfessionalProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProfessionalProfileResponse> GetProfessionalProfileAsync(GetProfessionalProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditUserProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditUserProfileResponse EditUserProfile(EditUserProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditUserProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<EditUserProfileResponse> EditUserProfileAsync(EditUserProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/UpdateCompanyProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCompanyProfileResponse UpdateCompanyProfile(UpdateCompanyProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/UpdateCompanyProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateCompanyProfileResponse> UpdateCompanyProfileAsync(UpdateCompanyProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SetMemberStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetMemberStatusResponse SetMemberStatus(SetMemberStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SetMemberStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<SetMemberStatusResponse> SetMemberStatusAsync(SetMemberStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetTenants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTenantsResponse GetTenants(GetTenantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetTenants", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTenantsResponse> GetTenantsAsync(GetTenantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoomsForTenants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddRoomsForTenants1 AddRoomsForTenant(AddRoomsForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoomsForTenants", ReplyAction="*")]
        System.Threading.Tasks.Task<AddRoomsForTenants1> AddRoomsForTenantAsync(AddRoomsForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForTenants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRoomsForTenants1 GetRoomsForTenant(GetRoomsForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForTenants", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRoomsForTenants1> GetRoomsForTenantAsync(GetRoomsForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateDevicesForTenants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDevicesForTenants1 AddDevicesForTenant(CreateDevicesForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateDevicesForTenants", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateDevicesForTenants1> AddDevicesForTenantAsync(CreateDevicesForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForTenants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDevicesForTenants1 GetDevicesForTenant(GetDevicesForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForTenants", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDevicesForTenants1> GetDevicesForTenantAsync(GetDevicesForTenants request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForTenant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsForTenantResponse GetDocumentsForTenant(GetDocumentsForTenantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsForTenant", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsForTenantResponse> GetDocumentsForTenantAsync(GetDocumentsForTenantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToTenant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentsToTenantResponse SendDocumentsToTenant(SendDocumentsToTenantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToTenant", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentsToTenantResponse> SendDocumentsToTenantAsync(SendDocumentsToTenantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetErrorCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetErrorCodesResponse GetErrorCodes(GetErrorCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetErrorCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<GetErrorCodesResponse> GetErrorCodesAsync(GetErrorCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateProjectResponse CreateProject(CreateProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateProject", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateProjectResponse> CreateProjectAsync(CreateProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditProjectResponse EditProject(EditProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditProject", ReplyAction="*")]
        System.Threading.Tasks.Task<EditProjectResponse> EditProjectAsync(EditProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditProject2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditProject2Response EditProject2(EditProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditProject2", ReplyAction="*")]
        System.Threading.Tasks.Task<EditProject2Response> EditProject2Async(EditProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetCompanies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCompaniesResponse GetCompanies(GetCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetCompanies", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCompaniesResponse> GetCompaniesAsync(GetCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddCompaniesToProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCompaniesToProjectResponse AddCompaniesToProject(AddCompaniesToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddCompaniesToProject", ReplyAction="*")]
        System.Threading.Tasks.Task<AddCompaniesToProjectResponse> AddCompaniesToProjectAsync(AddCompaniesToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetAllProjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllProjectsResponse GetAllProjects(GetAllProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetAllProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllProjectsResponse> GetAllProjectsAsync(GetAllProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentsToProjectResponse SendDocumentsToProject(SendDocumentsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToProject", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentsToProjectResponse> SendDocumentsToProjectAsync(SendDocumentsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToProject2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentsToProject2Response SendDocumentsToProject2(SendDocumentsToProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToProject2", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentsToProject2Response> SendDocumentsToProject2Async(SendDocumentsToProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRoomsForProjectResponse GetRoomsForProject(GetRoomsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetRoomsForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRoomsForProjectResponse> GetRoomsForProjectAsync(GetRoomsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProjectId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByProjectId1 GetDocumentsByProject(GetDocumentsByProjectId request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProjectId", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByProjectId1> GetDocumentsByProjectAsync(GetDocumentsByProjectId request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProject2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByProject2Response GetDocumentsByProject2(GetDocumentsByProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProject2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByProject2Response> GetDocumentsByProject2Async(GetDocumentsByProject2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GenerateProjectSummaryDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GenerateProjectSummaryDocumentResponse GenerateProjectSummaryDocument(GenerateProjectSummaryDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GenerateProjectSummaryDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<GenerateProjectSummaryDocumentResponse> GenerateProjectSummaryDocumentAsync(GenerateProjectSummaryDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateProjectDocumentsToProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociateProjectDocumentsToPropertyResponse AssociateProjectDocumentsToProperty(AssociateProjectDocumentsToPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateProjectDocumentsToProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<AssociateProjectDocumentsToPropertyResponse> AssociateProjectDocumentsToPropertyAsync(AssociateProjectDocumentsToPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateDocumentsToBuilding", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociateDocumentsToBuilding1 AssociateProjectDocumentsToBuilding(AssociateDocumentsToBuilding request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateDocumentsToBuilding", ReplyAction="*")]
        System.Threading.Tasks.Task<AssociateDocumentsToBuilding1> AssociateProjectDocumentsToBuildingAsync(AssociateDocumentsToBuilding request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/RemoveCompaniesFromProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveCompaniesFromProjectResponse RemoveCompaniesFromProject(RemoveCompaniesFromProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/RemoveCompaniesFromProject", ReplyAction="*")]
        System.Threading.Tasks.Task<RemoveCompaniesFromProjectResponse> RemoveCompaniesFromProjectAsync(RemoveCompaniesFromProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ValidateProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidateProjectResponse ValidateProject(ValidateProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ValidateProject", ReplyAction="*")]
        System.Threading.Tasks.Task<ValidateProjectResponse> ValidateProjectAsync(ValidateProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SearchProjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchProjects1 SearchProject(SearchProjects request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SearchProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<SearchProjects1> SearchProjectAsync(SearchProjects request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateAnonymousProjectToBoligmappaNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociateAnonymousProjectToBoligmappaNumberResponse AssociateAnonymousProjectToBoligmappaNumber(AssociateAnonymousProjectToBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AssociateAnonymousProjectToBoligmappaNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<AssociateAnonymousProjectToBoligmappaNumberResponse> AssociateAnonymousProjectToBoligmappaNumberAsync(AssociateAnonymousProjectToBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ChangeProjectStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeProjectStatusResponse ChangeProjectStatus(ChangeProjectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ChangeProjectStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ChangeProjectStatusResponse> ChangeProjectStatusAsync(ChangeProjectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteProjectResponse DeleteProject(DeleteProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/DeleteProject", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteProjectResponse> DeleteProjectAsync(DeleteProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoomsForProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddRoomsForProjectResponse AddRoomsForProject(AddRoomsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoomsForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<AddRoomsForProjectResponse> AddRoomsForProjectAsync(AddRoomsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddApartmentTagsToProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddApartmentTagsToProjectResponse AddApartmentTagsToProject(AddApartmentTagsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddApartmentTagsToProject", ReplyAction="*")]
        System.Threading.Tasks.Task<AddApartmentTagsToProjectResponse> AddApartmentTagsToProjectAsync(AddApartmentTagsToProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetApartmentTagsForProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetApartmentTagsForProjectResponse GetApartmentTagsForProject(GetApartmentTagsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetApartmentTagsForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<GetApartmentTagsForProjectResponse> GetApartmentTagsForProjectAsync(GetApartmentTagsForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDevicesForProjectResponse GetDevicesForProject(GetDevicesForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDevicesForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDevicesForProjectResponse> GetDevicesForProjectAsync(GetDevicesForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddDevicesForProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddDevicesForProjectResponse AddDevicesForProject(AddDevicesForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddDevicesForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<AddDevicesForProjectResponse> AddDevicesForProjectAsync(AddDevicesForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddRoomResponse AddRoom(AddRoomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddRoom", ReplyAction="*")]
        System.Threading.Tasks.Task<AddRoomResponse> AddRoomAsync(AddRoomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertyPlantResponse CreatePropertyPlant(CreatePropertyPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<CreatePropertyPlantResponse> CreatePropertyPlantAsync(CreatePropertyPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetCompanyJobDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCompanyJobDetails1 GetCompaniesWithJobDetails(GetCompanyJobDetails request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetCompanyJobDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCompanyJobDetails1> GetCompaniesWithJobDetailsAsync(GetCompanyJobDetails request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserResponse CreateUser(CreateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateUser", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditUserResponse EditUser(EditUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditUser", ReplyAction="*")]
        System.Threading.Tasks.Task<EditUserResponse> EditUserAsync(EditUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProject3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByProject3Response GetDocumentsByProject3(GetDocumentsByProject3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByProject3", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByProject3Response> GetDocumentsByProject3Async(GetDocumentsByProject3Request request);
        
#endif
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/IsAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsAvailable1 IsAvailable(IsAvailable request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/IsAvailable", ReplyAction="*")]
        System.Threading.Tasks.Task<IsAvailable1> IsAvailableAsync(IsAvailable request);
        
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SetTaskToComplete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTaskToComplete1 SetTaskToDone(SetTaskToComplete request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SetTaskToComplete", ReplyAction="*")]
        System.Threading.Tasks.Task<SetTaskToComplete1> SetTaskToDoneAsync(SetTaskToComplete request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetFranchiseMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFranchiseMembersResponse GetFranchiseMembers(GetFranchiseMembersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetFranchiseMembers", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFranchiseMembersResponse> GetFranchiseMembersAsync(GetFranchiseMembersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetFileTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFileTypesResponse GetFileTypes(GetFileTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetFileTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFileTypesResponse> GetFileTypesAsync(GetFileTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetChapterTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetChapterTagsResponse GetChapterTags(GetChapterTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetChapterTags", ReplyAction="*")]
        System.Threading.Tasks.Task<GetChapterTagsResponse> GetChapterTagsAsync(GetChapterTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByPlantResponse GetDocumentsByPlant(GetDocumentsByPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByPlantResponse> GetDocumentsByPlantAsync(GetDocumentsByPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentByIdResponse GetDocumentById(GetDocumentByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentById", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentByIdResponse> GetDocumentByIdAsync(GetDocumentByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentResponse GetDocument(GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentResponse> GetDocumentAsync(GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendFreeTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendFreeTimeResponse SendFreeTime(SendFreeTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendFreeTime", ReplyAction="*")]
        System.Threading.Tasks.Task<SendFreeTimeResponse> SendFreeTimeAsync(SendFreeTimeRequest request);
        
#endif
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupPropertyByAddressResponse LookupPropertyByAddress(LookupPropertyByAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupPropertyByAddressResponse> LookupPropertyByAddressAsync(LookupPropertyByAddressRequest request);
        
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByAddress2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupPropertyByAddress2Response LookupPropertyByAddress2(LookupPropertyByAddress2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByAddress2", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupPropertyByAddress2Response> LookupPropertyByAddress2Async(LookupPropertyByAddress2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GeneratePropertySummaryDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GeneratePropertySummaryDocumentResponse GeneratePropertySummaryDocument(GeneratePropertySummaryDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GeneratePropertySummaryDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<GeneratePropertySummaryDocumentResponse> GeneratePropertySummaryDocumentAsync(GeneratePropertySummaryDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertiesForBuilding", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupPropertiesForBuildingResponse LookupPropertiesForBuilding(LookupPropertiesForBuildingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertiesForBuilding", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupPropertiesForBuildingResponse> LookupPropertiesForBuildingAsync(LookupPropertiesForBuildingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupMatrikkelsByOrganizationNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupMatrikkelsByOrganizationNumberResponse LookupMatrikkelsByOrganizationNumber(LookupMatrikkelsByOrganizationNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupMatrikkelsByOrganizationNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupMatrikkelsByOrganizationNumberResponse> LookupMatrikkelsByOrganizationNumberAsync(LookupMatrikkelsByOrganizationNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddImageToProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddImageToPropertyResponse AddImageToProperty(AddImageToPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/AddImageToProperty", ReplyAction="*")]
        System.Threading.Tasks.Task<AddImageToPropertyResponse> AddImageToPropertyAsync(AddImageToPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateBuildingPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateBuildingPlantResponse CreateBuildingPlant(CreateBuildingPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreateBuildingPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateBuildingPlantResponse> CreateBuildingPlantAsync(CreateBuildingPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ConnectTenantToBuildingPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ConnectTenantToBuildingPlant1 ConnectTenantToBuilding(ConnectTenantToBuildingPlant request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/ConnectTenantToBuildingPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<ConnectTenantToBuildingPlant1> ConnectTenantToBuildingAsync(ConnectTenantToBuildingPlant request);
        
#endif
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByPlantId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByPlantIdResponse GetDocumentsByPlantId(GetDocumentsByPlantIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetDocumentsByPlantId", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDocumentsByPlantIdResponse> GetDocumentsByPlantIdAsync(GetDocumentsByPlantIdRequest request);
        
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetMyDocumentsByPlantId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMyDocumentsByPlantIdResponse GetMyDocumentsByPlantId(GetMyDocumentsByPlantIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetMyDocumentsByPlantId", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMyDocumentsByPlantIdResponse> GetMyDocumentsByPlantIdAsync(GetMyDocumentsByPlantIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentsResponse SendDocuments(SendDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentsResponse> SendDocumentsAsync(SendDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentsToPlantResponse SendDocumentsToPlant(SendDocumentsToPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocumentsToPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentsToPlantResponse> SendDocumentsToPlantAsync(SendDocumentsToPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditDocumentResponse EditDocument(EditDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<EditDocumentResponse> EditDocumentAsync(EditDocumentRequest request);
        
#endif
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDocumentResponse SendDocument(SendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<SendDocumentResponse> SendDocumentAsync(SendDocumentRequest request);
        
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantForHousingCooperative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertyPlantForHousingCooperativeResponse CreatePropertyPlantForHousingCooperative(CreatePropertyPlantForHousingCooperativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantForHousingCooperative", ReplyAction="*")]
        System.Threading.Tasks.Task<CreatePropertyPlantForHousingCooperativeResponse> CreatePropertyPlantForHousingCooperativeAsync(CreatePropertyPlantForHousingCooperativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantByMatrikkel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertyPlantByMatrikkelResponse CreatePropertyPlantByMatrikkel(CreatePropertyPlantByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantByMatrikkel", ReplyAction="*")]
        System.Threading.Tasks.Task<CreatePropertyPlantByMatrikkelResponse> CreatePropertyPlantByMatrikkelAsync(CreatePropertyPlantByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantByBoligmappaNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertyPlantByBoligmappaNumberResponse CreatePropertyPlantByBoligmappaNumber(CreatePropertyPlantByBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CreatePropertyPlantByBoligmappaNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<CreatePropertyPlantByBoligmappaNumberResponse> CreatePropertyPlantByBoligmappaNumberAsync(CreatePropertyPlantByBoligmappaNumberRequest request);
        
#endif
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetPlantByBoligmappaNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPlantByBoligmappaNumberResponse GetPlantByBoligmappaNumber(GetPlantByBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetPlantByBoligmappaNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPlantByBoligmappaNumberResponse> GetPlantByBoligmappaNumberAsync(GetPlantByBoligmappaNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByMatrikkel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LookupPropertyByMatrikkelResponse LookupPropertyByMatrikkel(LookupPropertyByMatrikkelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/LookupPropertyByMatrikkel", ReplyAction="*")]
        System.Threading.Tasks.Task<LookupPropertyByMatrikkelResponse> LookupPropertyByMatrikkelAsync(LookupPropertyByMatrikkelRequest request);
        
#if BOLIGMAPPA_FULL_API
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetAllPlants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllPlantsResponse GetAllPlants(GetAllPlantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GetAllPlants", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllPlantsResponse> GetAllPlantsAsync(GetAllPlantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendNoteNoPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendNoteNoPlant1 SendNoteToPlant(SendNoteNoPlant request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/SendNoteNoPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<SendNoteNoPlant1> SendNoteToPlantAsync(SendNoteNoPlant request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/MergeDocumentsAndSendToPlant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MergeDocumentsAndSendToPlantResponse MergeDocumentsAndSendToPlant(MergeDocumentsAndSendToPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/MergeDocumentsAndSendToPlant", ReplyAction="*")]
        System.Threading.Tasks.Task<MergeDocumentsAndSendToPlantResponse> MergeDocumentsAndSendToPlantAsync(MergeDocumentsAndSendToPlantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CombineEfoDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CombineEfoDocumentsResponse CombineEfoDocuments(CombineEfoDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/CombineEfoDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<CombineEfoDocumentsResponse> CombineEfoDocumentsAsync(CombineEfoDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GenerateJobDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GenerateJobDocumentResponse GenerateJobDocument(GenerateJobDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/GenerateJobDocument", ReplyAction="*")]
        System.Threading.Tasks.Task<GenerateJobDocumentResponse> GenerateJobDocumentAsync(GenerateJobDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditJobDocumentChapterTwo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditJobDocumentChapterTwoResponse EditJobDocumentChapterTwo(EditJobDocumentChapterTwoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditJobDocumentChapterTwo", ReplyAction="*")]
        System.Threading.Tasks.Task<EditJobDocumentChapterTwoResponse> EditJobDocumentChapterTwoAsync(EditJobDocumentChapterTwoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditJobDocumentChapterThree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditJobDocumentChapterThreeResponse EditJobDocumentChapterThree(EditJobDocumentChapterThreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://webservice.boligmappa.no/BoligmappaApi.asmx/EditJobDocumentChapterThree", ReplyAction="*")]
        System.Threading.Tasks.Task<EditJobDocumentChapterThreeResponse> EditJobDocumentChapterThreeAsync(EditJobDocumentChapterThreeRequest request);
#endif
    }
}
#pragma warning restore 1591
