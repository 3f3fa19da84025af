/*
 * Defines the shapes that calls to the BoligmappaApi.asmx service are written in and read back
 * from. Each request message puts a UserAuthentication into the SOAP header and wraps its body
 * members in an element named after the operation. Each response wraps a single Result member. The
 * nested data classes are written element by element in their declared Order. Every type and
 * member uses the same namespace URI, so a change to that string in one place alone makes the
 * elements on the wire stop matching.
 */
namespace ElleRio.BoligMappa {
    using System.ServiceModel;
    using System.Xml.Serialization;

    // The messages and data types of the operations the program calls (IsAvailable,
    // LookupPropertyByAddress, LookupPropertyByMatrikkel, GetPlantByBoligmappaNumber,
    // GetDocumentsByPlantId, SendDocument). The tree has no service description; the members are
    // the ones the client and the program's dialogs use.

    /// <remarks>The SOAP header of every call. Mono writes message headers with the data contract
    /// serializer, so the header carries both kinds of attributes and reads the same either way.</remarks>
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    [System.Runtime.Serialization.DataContract(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class UserAuthentication {
        /// <summary>
        /// The DataMember order mirrors the XmlElement order, so UserName is written before
        /// Password whichever serializer handles the header.
        /// </summary>
        [XmlElement(Order=0), System.Runtime.Serialization.DataMember(Order=0)] public string UserName { get; set; }
        [XmlElement(Order=1), System.Runtime.Serialization.DataMember(Order=1)] public string Password { get; set; }
    }

    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class Address {
        /// <summary>
        /// Once any member of a class has an Order, the XmlSerializer needs one on every element
        /// member of that class. The numbers fix the sequence of the child elements.
        /// </summary>
        [XmlElement(Order=0)] public string StreetName { get; set; }
        [XmlElement(Order=1)] public string HouseNumber { get; set; }
        [XmlElement(Order=2)] public string ZipCode { get; set; }
        [XmlElement(Order=3)] public string City { get; set; }
    }

    /// <remarks>Cadastral numbers: municipality, cadastral unit, property unit, leasehold, section.</remarks>
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class Matrikkel {
        /// <summary>
        /// These are value types, so all five elements are always written; an unset number goes out
        /// as 0. When an element is absent on reading, the field stays 0.
        /// </summary>
        [XmlElement(Order=0)] public int Knr { get; set; }
        [XmlElement(Order=1)] public int Gnr { get; set; }
        [XmlElement(Order=2)] public int Bnr { get; set; }
        [XmlElement(Order=3)] public int Fnr { get; set; }
        [XmlElement(Order=4)] public int Snr { get; set; }
    }

    /// <remarks>A property with its archive number and the plant that holds its documents.</remarks>
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    [XmlInclude(typeof(Plant))]
    public class PropertyPlant {
        /// <summary>
        /// The order numbers count within this class only; Plant restarts its own numbering at 0.
        /// </summary>
        [XmlElement(Order=0)] public long PlantId { get; set; }
        [XmlElement(Order=1)] public string BoligmappaNumber { get; set; }
        [XmlElement(Order=2)] public Address Address { get; set; }
        [XmlElement(Order=3)] public string StreetAddress { get; set; }
        [XmlElement(Order=4)] public Matrikkel Matrikkel { get; set; }
        /// <summary>
        /// Coordinates stay as the text the service sends, so any numeric use has to parse them
        /// itself.
        /// </summary>
        [XmlElement(Order=5)] public string Latitude { get; set; }
        [XmlElement(Order=6)] public string Longitude { get; set; }
        /// <remarks>H (housing), R (regular) or S (section).</remarks>
        [XmlElement(Order=7)] public string PropertyCategory { get; set; }
    }

    /// <remarks>The answer of the property lookups: the property and its owner.</remarks>
    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class Plant : PropertyPlant {
        /// <summary>
        /// These owner fields exist only on Plant. The XmlInclude on PropertyPlant lets the
        /// serializer recognise a Plant where a PropertyPlant is declared.
        /// </summary>
        [XmlElement(Order=0)] public string OwnerFirstName { get; set; }
        [XmlElement(Order=1)] public string OwnerLastName { get; set; }
    }

    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class Document {
        [XmlElement(Order=0)] public long Id { get; set; }
        [XmlElement(Order=1)] public string Title { get; set; }
        [XmlElement(Order=2)] public string FileName { get; set; }
        /// <summary>
        /// Created is a non-nullable DateTime, so a reply without this element leaves it at
        /// DateTime's default rather than null.
        /// </summary>
        [XmlElement(Order=3)] public System.DateTime Created { get; set; }
        [XmlElement(Order=4)] public long FileSize { get; set; }
        [XmlElement(Order=5)] public string OrderNumber { get; set; }
    }

    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class DocumentInput {
        [XmlElement(Order=0)] public string Title { get; set; }
        [XmlElement(Order=1)] public string FileName { get; set; }
        /// <summary>
        /// The file bytes travel inline as base64 text, which makes the message roughly a third
        /// larger than the file.
        /// </summary>
        [XmlElement(Order=2, DataType="base64Binary")] public byte[] FileContent { get; set; }
        [XmlElement(Order=3)] public string OrderNumber { get; set; }
    }

    [XmlType(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
    public class DocumentUploadStatus {
        /// <summary>
        /// Success is false by default, so a reply that omits the element reads as a failure;
        /// DocumentId then stays 0.
        /// </summary>
        [XmlElement(Order=0)] public bool Success { get; set; }
        [XmlElement(Order=1)] public long DocumentId { get; set; }
        [XmlElement(Order=2)] public string Message { get; set; }
    }

    /// <summary>
    /// IsWrapped puts applicationName inside an IsAvailable element in the body, while the
    /// credentials go into the SOAP header.
    /// </summary>
    [MessageContract(WrapperName="IsAvailable", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class IsAvailable {
        [MessageHeader(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public UserAuthentication UserAuthentication;
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public string applicationName;
    }

    [MessageContract(WrapperName="IsAvailableResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class IsAvailable1 {
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public bool IsAvailableResult;
    }

    [MessageContract(WrapperName="LookupPropertyByAddress", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class LookupPropertyByAddressRequest {
        [MessageHeader(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public UserAuthentication UserAuthentication;
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public Address address;
        /// <summary>
        /// municipalityNumber is an int, so it is always sent and goes out as 0 when the caller
        /// leaves it unset.
        /// </summary>
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public int municipalityNumber;
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string applicationName;
    }

    [MessageContract(WrapperName="LookupPropertyByAddressResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class LookupPropertyByAddressResponse {
        /// <summary>
        /// The address lookup can return several plants, so callers pick from the array.
        /// </summary>
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public Plant[] LookupPropertyByAddressResult;
    }

    [MessageContract(WrapperName="LookupPropertyByMatrikkelResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class LookupPropertyByMatrikkelResponse {
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public Plant[] LookupPropertyByMatrikkelResult;
    }

    [MessageContract(WrapperName="GetPlantByBoligmappaNumberResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GetPlantByBoligmappaNumberResponse {
        /// <summary>
        /// This lookup returns at most one plant rather than an array.
        /// </summary>
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public Plant GetPlantByBoligmappaNumberResult;
    }

    [MessageContract(WrapperName="GetDocumentsByPlantId", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GetDocumentsByPlantIdRequest {
        [MessageHeader(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx")]
        public UserAuthentication UserAuthentication;
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public long plantId;
        /// <summary>
        /// Both values are value types and are always written: with no explicit value, plantId goes
        /// out as 0 and includeSubFolders as false.
        /// </summary>
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=1)]
        public bool includeSubFolders;
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=2)]
        public string applicationName;
    }

    [MessageContract(WrapperName="GetDocumentsByPlantIdResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class GetDocumentsByPlantIdResponse {
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public Document[] GetDocumentsByPlantIdResult;
    }

    [MessageContract(WrapperName="SendDocumentResponse", WrapperNamespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", IsWrapped=true)]
    public class SendDocumentResponse {
        /// <summary>
        /// The outcome of an upload arrives as a DocumentUploadStatus, whose Success flag and
        /// Message the caller has to check.
        /// </summary>
        [MessageBodyMember(Namespace="http://webservice.boligmappa.no/BoligmappaApi.asmx", Order=0)]
        public DocumentUploadStatus SendDocumentResult;
    }
}
