namespace ElleRio.BoligMappa {
    using System.ServiceModel;
    
    
    // Only the requests of the operations the program calls are built (see BoligmappaApi).
#if BOLIGMAPPA_FULL_API
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendDocumentsToPlant", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class SendDocumentsToPlantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.SendDocumentsToPlantInput input;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        public SendDocumentsToPlantRequest() {
        }
        
        public SendDocumentsToPlantRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.SendDocumentsToPlantInput input, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.input = input;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditDocument", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class EditDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.EditDocumentInput input;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        public EditDocumentRequest() {
        }
        
        public EditDocumentRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.EditDocumentInput input, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.input = input;
            this.applicationName = applicationName;
        }
    }

#endif
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendDocument", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class SendDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public ElleRio.BoligMappa.DocumentInput document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string propertyOwnerEmail;
        
        public SendDocumentRequest() {
        }
        
        public SendDocumentRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, long plantId, string applicationName, ElleRio.BoligMappa.DocumentInput document, string propertyOwnerEmail) {
            this.UserAuthentication = UserAuthentication;
            this.plantId = plantId;
            this.applicationName = applicationName;
            this.document = document;
            this.propertyOwnerEmail = propertyOwnerEmail;
        }
    }

#if BOLIGMAPPA_FULL_API
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertyPlantForHousingCooperative", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class CreatePropertyPlantForHousingCooperativeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.Matrikkel matrikkel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public ElleRio.BoligMappa.Address address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string unitNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public ElleRio.BoligMappa.BuildingInput building;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public string applicationName;
        
        public CreatePropertyPlantForHousingCooperativeRequest() {
        }
        
        public CreatePropertyPlantForHousingCooperativeRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.Matrikkel matrikkel, ElleRio.BoligMappa.Address address, string unitNumber, ElleRio.BoligMappa.BuildingInput building, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.matrikkel = matrikkel;
            this.address = address;
            this.unitNumber = unitNumber;
            this.building = building;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertyPlantByMatrikkel", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class CreatePropertyPlantByMatrikkelRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.Matrikkel matrikkel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        public CreatePropertyPlantByMatrikkelRequest() {
        }
        
        public CreatePropertyPlantByMatrikkelRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.Matrikkel matrikkel, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.matrikkel = matrikkel;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreatePropertyPlantByBoligmappaNumber", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class CreatePropertyPlantByBoligmappaNumberRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public string boligmappaNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        public CreatePropertyPlantByBoligmappaNumberRequest() {
        }
        
        public CreatePropertyPlantByBoligmappaNumberRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.boligmappaNumber = boligmappaNumber;
            this.applicationName = applicationName;
        }
    }

#endif
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlantByBoligmappaNumber", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GetPlantByBoligmappaNumberRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public string boligmappaNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string applicationName;
        
        public GetPlantByBoligmappaNumberRequest() {
        }
        
        public GetPlantByBoligmappaNumberRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, string boligmappaNumber, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.boligmappaNumber = boligmappaNumber;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LookupPropertyByMatrikkel", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class LookupPropertyByMatrikkelRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.Matrikkel matrikkel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public int shareNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string unitNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string applicationName;
        
        public LookupPropertyByMatrikkelRequest() {
        }
        
        public LookupPropertyByMatrikkelRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.Matrikkel matrikkel, int shareNumber, string unitNumber, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.matrikkel = matrikkel;
            this.shareNumber = shareNumber;
            this.unitNumber = unitNumber;
            this.applicationName = applicationName;
        }
    }

#if BOLIGMAPPA_FULL_API
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllPlants", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GetAllPlantsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public string applicationName;
        
        public GetAllPlantsRequest() {
        }
        
        public GetAllPlantsRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.applicationName = applicationName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendNoteNoPlant", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class SendNoteNoPlant {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string jobDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public System.DateTime jobStartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public System.DateTime jobEndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=5)]
        public string orderNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=6)]
        public bool showInBoligmappa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=7)]
        public string propertyOwnerEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=8)]
        public string applicationName;
        
        public SendNoteNoPlant() {
        }
        
        public SendNoteNoPlant(ElleRio.BoligMappa.UserAuthentication UserAuthentication, long plantId, string jobDescription, System.DateTime jobStartDate, System.DateTime jobEndDate, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.plantId = plantId;
            this.jobDescription = jobDescription;
            this.jobStartDate = jobStartDate;
            this.jobEndDate = jobEndDate;
            this.fileName = fileName;
            this.orderNumber = orderNumber;
            this.showInBoligmappa = showInBoligmappa;
            this.propertyOwnerEmail = propertyOwnerEmail;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeDocumentsAndSendToPlant", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class MergeDocumentsAndSendToPlantRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public ElleRio.BoligMappa.File[] documents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string orderNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public bool showInBoligmappa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=5)]
        public string propertyOwnerEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=6)]
        public string applicationName;
        
        public MergeDocumentsAndSendToPlantRequest() {
        }
        
        public MergeDocumentsAndSendToPlantRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, long plantId, ElleRio.BoligMappa.File[] documents, string fileName, string orderNumber, bool showInBoligmappa, string propertyOwnerEmail, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.plantId = plantId;
            this.documents = documents;
            this.fileName = fileName;
            this.orderNumber = orderNumber;
            this.showInBoligmappa = showInBoligmappa;
            this.propertyOwnerEmail = propertyOwnerEmail;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CombineEfoDocuments", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class CombineEfoDocumentsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.EfoItem[] efoItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public string documentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string applicationName;
        
        public CombineEfoDocumentsRequest() {
        }
        
        public CombineEfoDocumentsRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.EfoItem[] efoItems, string documentName, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.efoItems = efoItems;
            this.documentName = documentName;
            this.applicationName = applicationName;
        }
    }
#endif
}
