/*
 * Holds the descriptive and administrative data of one plant: identity (Guid, name and edition),
 * parties and address, creation and change timestamps, version values, user signature lists and
 * the history log text. Most members are plain properties. Guid and PlantLicensee are created on
 * first read, and NameAndEdition derives a display name. AddToHistory appends one line in the
 * internal code form that PlantHistory converts and PlantHistoryItem parses. CopyDeep duplicates
 * four nested objects, and the static GetUnambiguousNameEdition queries the user registry for an
 * unused edition number of a name.
 */
using FebGui.WinForms;
using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using SelteVel;
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Version = System.Version;

namespace MelmeVik
{
    public class FebDokPlantMetadata
    {
        /// <summary>
        /// Both timestamps start at the moment the object is constructed.
        /// </summary>
        protected DateTime? _CreatedDateTime = DateTime.Now;
        protected DateTime? _LastModifiedDateTime = DateTime.Now;

        private string _MainUserSignature = "";
        /// <summary>
        /// Created with the object, so these lists are non-null unless a caller assigns null
        /// through the setters.
        /// </summary>
        private UsersList _ReadingUsersSignatures = new UsersList();
        private UsersList _EditingUsersSignatures = new UsersList();
        /// <summary>
        /// Starts empty; AddToHistory appends one line per entry, each ending in
        /// Environment.NewLine.
        /// </summary>
        private string _PlantHistory = "";

        private string _Guid;
        private string _Name;
        private int _NameEdition;
        private string _InstallationNumber;
        private string _OrderNumber;
        private string _ProjectName;
        private int _ProjectId;

        /// <summary>
        /// CopyDeep does not replace CreatedBy, so an original and its copy share this instance.
        /// </summary>
        protected OrganizationAndPerson _CreatedBy;
        protected OrganizationAndPerson _LastModifiedBy;

        private string _PlantComments;
        private string _PlantPicture;
        private string _PlantPictureType;

        private OrganizationAndPerson _PlantClient;
        private IAddress _PlantAddress;
        private bool _PlantAddressCadastralInformationFound;

        private OrganizationAndPerson _PlantLicensee;
        private bool _PlantLicenseeAssociationMember;
        private int _PlantLicenseeFeatureOptions;

        protected DateTime? _IsafSentDateTime;
        protected DateTime? _DocSentDateTime;

        private Version _FebDokVersion;
        private Version _FebDokVersionLimit;
        private DateTime? _FebDokVersionDate;
        private bool _IsNetworkDefined;

        /// <summary>
        /// Memberwise clone: every reference member, including the parties, address and user lists,
        /// is shared with the original.
        /// </summary>
        public FebDokPlantMetadata CopyShallow()
        {
            return (FebDokPlantMetadata)this.MemberwiseClone();
        }

        /// <summary>
        /// Starts from a memberwise clone, then gives the copy its own LastModifiedBy, PlantClient,
        /// PlantAddress and PlantLicensee through their CopyDeep methods. CreatedBy, both UsersList
        /// instances and the Version values stay shared. Strings and nullable dates need no
        /// copying.
        /// </summary>
        public FebDokPlantMetadata CopyDeep(bool onlyOneLevel = true)
        {
            FebDokPlantMetadata a = (FebDokPlantMetadata)this.MemberwiseClone();

            if (_LastModifiedBy != null)
            {
                a.LastModifiedBy = _LastModifiedBy.CopyDeep();
            }

            if (_PlantClient != null)
            {
                a.PlantClient = _PlantClient.CopyDeep();
            }

            if (_PlantAddress != null)
            {
                a.PlantAddress = _PlantAddress.CopyDeep();
            }

            // Tests the field instead of the property, so the lazy getter does not create an empty
            // licensee just for copying. A null licensee stays null in the copy until it is read.
            if (_PlantLicensee != null)
            {
                a.PlantLicensee = _PlantLicensee.CopyDeep();
            }

            return a;
        }

        public string Guid
        {
            get
            {
                // Generated on first read and then kept; assigning null makes the next read
                // generate a new one. A clone taken before the first read generates its own,
                // different Guid when read.
                if (_Guid == null)
                {
                    _Guid = FebGuid.CreateIfcGuid();
                }
                return _Guid;
            }
            set
            {
                _Guid = value;
            }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int NameEdition
        {
            get { return _NameEdition; }
            set { _NameEdition = value; }
        }

        public string NameAndEdition
        {
            get 
            {
                // Editions above 0 are padded to at least three digits. Name X with edition 7
                // gives X_Vs007, and with 1234 gives X_Vs1234. An edition of 0 or below returns
                // the bare name.
                if (_NameEdition > 0)
                {
                    return $"{_Name}_Vs{_NameEdition:d3}" ;
                }
                else
                {
                    return Name;
                }
            }
        }

        public string InstallationNumber
        {
            get { return _InstallationNumber; }
            set { _InstallationNumber = value; }
        }

        public string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        public int ProjectId
        {
            get { return _ProjectId; }
            set { _ProjectId = value; }
        }

        public OrganizationAndPerson CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        public OrganizationAndPerson LastModifiedBy
        {
            get { return _LastModifiedBy; }
            set { _LastModifiedBy = value; }
        }

        public DateTime? CreatedDateTime
        {
            get { return _CreatedDateTime; }
            set { _CreatedDateTime = value; }
        }

        public DateTime? LastModifiedDateTime
        {
            get { return _LastModifiedDateTime; }
            set { _LastModifiedDateTime = value; }
        }

        public string PlantComments
        {
            get { return _PlantComments; }
            set { _PlantComments = value; }
        }

        public string PlantPicture
        {
            get { return _PlantPicture; }
            set { _PlantPicture = value; }
        }

        public string PlantPictureType
        {
            get { return _PlantPictureType; }
            set { _PlantPictureType = value; }
        }

        public OrganizationAndPerson PlantClient
        {
            get { return _PlantClient; }
            set { _PlantClient = value; }
        }

        public IAddress PlantAddress
        {
            get { return _PlantAddress; }
            set { _PlantAddress = value; }
        }

        public bool PlantAddressCadastralInformationFound
        {
            get { return _PlantAddressCadastralInformationFound; }
            set { _PlantAddressCadastralInformationFound = value; }
        }

        public OrganizationAndPerson PlantLicensee
        {
            get
            {
                // Created on demand, so this getter never returns null, even after null was
                // assigned.
                if (_PlantLicensee == null)
                {
                    _PlantLicensee = new OrganizationAndPerson();
                }
                return _PlantLicensee;
            }
            set { _PlantLicensee = value; }
        }

        public bool PlantLicenseeAssociationMember
        {
            get { return _PlantLicenseeAssociationMember; }
            set { _PlantLicenseeAssociationMember = value; }
        }

        public int PlantLicenseeFeatureOptions
        {
            get { return _PlantLicenseeFeatureOptions; }
            set { _PlantLicenseeFeatureOptions = value; }
        }

        public DateTime? IsafSentDateTime
        {
            get { return _IsafSentDateTime; }
            set { _IsafSentDateTime = value; }
        }

        public DateTime? DocSentDateTime
        {
            get { return _DocSentDateTime; }
            set { _DocSentDateTime = value; }
        }

        public Version FebDokVersion
        {
            get { return _FebDokVersion; }
            set { _FebDokVersion = value; }
        }

        public Version FebDokVersionLimit
        {
            get { return _FebDokVersionLimit; }
            set { _FebDokVersionLimit = value; }
        }

        public DateTime? FebDokVersionDate
        {
            get { return _FebDokVersionDate; }
            set { _FebDokVersionDate = value; }
        }

        public string MainUserSignature
        {
            get { return _MainUserSignature; }
            set { _MainUserSignature = value; }
        }

        public UsersList ReadingUsersSignatures
        {
            get { return _ReadingUsersSignatures; }
            set { _ReadingUsersSignatures = value; }
        }

        public UsersList EditingUsersSignatures
        {
            get { return _EditingUsersSignatures; }
            set { _EditingUsersSignatures = value; }
        }

        public string PlantHistory
        {
            get { return _PlantHistory; }
            set { _PlantHistory = value; }
        }

        public bool IsNetworkDefined
        {
            get { return _IsNetworkDefined; }
            set { _IsNetworkDefined = value; }
        }

        /// <summary>
        /// Appends one entry: user, colon, tab, timestamp, tab, action code, optionally two spaces
        /// and the extra text, then a newline. ParseHistoryString expects exactly this layout. The
        /// returned value is the same timestamp written into the entry, so the caller can reuse it.
        /// </summary>
        public DateTime AddToHistory(PlantHistoryEnum operation, string additionalInfo = null)
        {
            DateTime dt = DateTime.Now;

            PlantHistory = $"{PlantHistory}{FebDokInstance.FebDokUser}:\t";
            // Uses the default DateTime.ToString, so the text follows the current culture, which
            // is the culture ParseHistoryString parses it back with.
            PlantHistory = $"{PlantHistory}{dt.ToString()}\t";
            PlantHistory += operation.ToCode();

            // A null extra text adds nothing, while an empty one still adds the two spaces.
            if (additionalInfo != null)
                PlantHistory = $"{PlantHistory}  {additionalInfo}";

            PlantHistory += Environment.NewLine;

            return dt;
        }

        /// <summary>
        /// this method checks the user registry if there is already an installation with this name
        /// and edition number and returns an edition number that is not yet used for this name.
        /// </summary>
        public static int GetUnambiguousNameEdition(string name, int nameEdition)
        {
            IFebdokInstallation ii = null;
            int nameEd = 0;

            // If no installation with this name exists at all, 0 is returned whatever edition was
            // requested.
            ii = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: name);
            if (ii == null)
            {
                return nameEd;
            }

            // Otherwise the search starts at the requested edition and counts up until it finds a
            // free one. With editions 1 and 2 taken, a request for 1 probes 1, 2 and 3 and returns
            // 3; a request for 5 returns 5 if it is free. Lower editions are never tried, and each
            // probe is one registry query.
            nameEd = nameEdition;
            ii = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: name, InstallationEdition: nameEd);
            while (ii != null)
            {
                nameEd++;
                ii = FebDa_tabases.FebUserReg.FebdokInstallations.FindFirst(InstallationName: name, InstallationEdition: nameEd);
            }

            return nameEd;
        }
    }
}
