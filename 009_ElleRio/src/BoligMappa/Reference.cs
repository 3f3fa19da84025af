namespace ElleRio.BoligMappa {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditJobDocumentChapterThree", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class EditJobDocumentChapterThreeRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.JobDocumentInput jobDocument;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public bool overwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public ElleRio.BoligMappa.ChapterThree inputDoc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string documentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=5)]
        public string orderNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=6)]
        public string applicationName;
        
        public EditJobDocumentChapterThreeRequest() {
        }
        
        public EditJobDocumentChapterThreeRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.JobDocumentInput jobDocument, bool overwrite, ElleRio.BoligMappa.ChapterThree inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.jobDocument = jobDocument;
            this.overwrite = overwrite;
            this.inputDoc = inputDoc;
            this.documentName = documentName;
            this.plantId = plantId;
            this.orderNo = orderNo;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditJobDocumentChapterTwo", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class EditJobDocumentChapterTwoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public ElleRio.BoligMappa.JobDocumentInput jobDocument;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public bool overwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public ElleRio.BoligMappa.ChapterTwo inputDoc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string documentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=5)]
        public string orderNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=6)]
        public string applicationName;
        
        public EditJobDocumentChapterTwoRequest() {
        }
        
        public EditJobDocumentChapterTwoRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, ElleRio.BoligMappa.JobDocumentInput jobDocument, bool overwrite, ElleRio.BoligMappa.ChapterTwo inputDoc, string documentName, long plantId, string orderNo, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.jobDocument = jobDocument;
            this.overwrite = overwrite;
            this.inputDoc = inputDoc;
            this.documentName = documentName;
            this.plantId = plantId;
            this.orderNo = orderNo;
            this.applicationName = applicationName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateJobDocument", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GenerateJobDocumentRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public ElleRio.BoligMappa.UserAuthentication UserAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public int chapterOneDocumentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public ElleRio.BoligMappa.ChapterTwo[] chapterTwo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public ElleRio.BoligMappa.ChapterThree chapterThree;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=3)]
        public string documentName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=4)]
        public long plantId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=5)]
        public string orderNo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=6)]
        public string propertyOwnerEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=7)]
        public string applicationName;
        
        public GenerateJobDocumentRequest() {
        }
        
        public GenerateJobDocumentRequest(ElleRio.BoligMappa.UserAuthentication UserAuthentication, int chapterOneDocumentId, ElleRio.BoligMappa.ChapterTwo[] chapterTwo, ElleRio.BoligMappa.ChapterThree chapterThree, string documentName, long plantId, string orderNo, string propertyOwnerEmail, string applicationName) {
            this.UserAuthentication = UserAuthentication;
            this.chapterOneDocumentId = chapterOneDocumentId;
            this.chapterTwo = chapterTwo;
            this.chapterThree = chapterThree;
            this.documentName = documentName;
            this.plantId = plantId;
            this.orderNo = orderNo;
            this.propertyOwnerEmail = propertyOwnerEmail;
            this.applicationName = applicationName;
        }
    }
}
