using System;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using ElleRio.BoligMappa;
using FebUtil.Operations;

namespace ElleRio
{
    /// <summary>
    /// The document archive as the program uses it: look a property up by address or by cadastral
    /// numbers, find a plant by its archive number, list the documents of a plant and send one.
    /// Init signs in with the user's archive login; the service's address comes from the user's
    /// settings (EdokUrl, for the demo site EdokDemoUrl).
    /// </summary>
    public class FebEdok
    {
        /// <summary>The application name every call carries.</summary>
        public const string ApplicationName = "FebDok";

        /// <summary>The service's own address, used when the settings name none.</summary>
        public const string DefaultServiceUrl = "http://webservice.boligmappa.no/BoligmappaApi.asmx";

        private BoligmappaApiClient _client;
        private UserAuthentication _auth;

        /// <summary>Use the archive's demo site.</summary>
        public bool bEdokDemo { get; set; }

        public string ServiceUrl
        {
            get
            {
                string url = null;
                var key = FebDokKeys.KeyFebDokCurrentUser;
                if (key != null)
                {
                    if (bEdokDemo)
                        url = key.GetValue("EdokDemoUrl") as string;
                    if (string.IsNullOrEmpty(url))
                        url = key.GetValue("EdokUrl") as string;
                }
                return string.IsNullOrEmpty(url) ? DefaultServiceUrl : url;
            }
        }

        /// <summary>
        /// Connects with the login and asks the service whether it answers. False without a login
        /// or when the service cannot be reached.
        /// </summary>
        public bool Init(string login, string password)
        {
            _client = null;
            if (string.IsNullOrEmpty(login))
                return false;
            _auth = new UserAuthentication { UserName = login, Password = password };
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 };
            binding.ReaderQuotas.MaxArrayLength = 64 * 1024 * 1024;
            binding.ReaderQuotas.MaxStringContentLength = 64 * 1024 * 1024;
            var client = new BoligmappaApiClient(binding, new EndpointAddress(ServiceUrl));
            try
            {
                if (!Call(() => client.IsAvailable(_auth, ApplicationName)))
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            _client = client;
            return true;
        }

        public bool IsInitialized
        {
            get { return _client != null; }
        }

        /// <summary>
        /// The street address is split into street name and house number ("Storgata 5A" gives
        /// "Storgata" and "5A"). An empty array when nothing matches.
        /// </summary>
        public Plant[] LookupPropertyByAddress(string streetAddress, string postalCode, string city, string municipalityNumber)
        {
            string street = (streetAddress ?? "").Trim();
            string houseNumber = "";
            int split = street.LastIndexOf(' ');
            if (split > 0 && char.IsDigit(street[split + 1]))
            {
                houseNumber = street.Substring(split + 1);
                street = street.Substring(0, split).Trim();
            }
            var address = new Address { StreetName = street, HouseNumber = houseNumber, ZipCode = postalCode, City = city };
            return Call(() => _client.LookupPropertyByAddress(_auth, address, ToNumber(municipalityNumber), ApplicationName)) ?? new Plant[0];
        }

        /// <summary>
        /// Empty numbers count as 0. An empty array when nothing matches.
        /// </summary>
        public Plant[] LookupPropertyByMatrikkel(string knr, string gnr, string bnr, string fnr, string snr, string unitNumber)
        {
            var matrikkel = new Matrikkel { Knr = ToNumber(knr), Gnr = ToNumber(gnr), Bnr = ToNumber(bnr), Fnr = ToNumber(fnr), Snr = ToNumber(snr) };
            return Call(() => _client.LookupPropertyByMatrikkel(_auth, matrikkel, 0, unitNumber ?? "", ApplicationName)) ?? new Plant[0];
        }

        /// <summary>The plant with this archive number, or null.</summary>
        public Plant GetPlant(string edokNr)
        {
            return Call(() => _client.GetPlantByBoligmappaNumber(_auth, edokNr, ApplicationName));
        }

        public Document[] GetDocuments(long plantId)
        {
            return Call(() => _client.GetDocumentsByPlantId(_auth, plantId, true, ApplicationName)) ?? new Document[0];
        }

        /// <summary>
        /// Sends a file (the installation's documentation as PDF) to the plant.
        /// </summary>
        public DocumentUploadStatus SendDocument(long plantId, string fileName, string title, string orderNr)
        {
            var document = new DocumentInput
            {
                Title = title,
                FileName = Path.GetFileName(fileName),
                FileContent = File.ReadAllBytes(fileName),
                OrderNumber = orderNr,
            };
            return Call(() => _client.SendDocument(_auth, plantId, ApplicationName, document, null));
        }

        /// <summary>
        /// Mono's WCF client may hand the reply to the calling thread's synchronization context,
        /// which a dialog's thread, waiting in the call, never runs; so a call is made on a pool
        /// thread and waited for. Its exception comes back as thrown.
        /// </summary>
        private static T Call<T>(Func<T> call)
        {
            return Task.Run(call).GetAwaiter().GetResult();
        }

        internal static int ToNumber(string text)
        {
            int n;
            return int.TryParse((text ?? "").Trim(), out n) ? n : 0;
        }
    }
}
