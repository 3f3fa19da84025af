/*
 * Builds the XML the print reports read: the header that opens each document and the master list
 * of documents to print. Every value goes through one of the SavePrintObjectToXml overloads. Each
 * overload adds one child element per value and picks the text form from the value's static type,
 * so a cast at the call decides whether an enum comes out as a number or a name. The header
 * methods read the plant and the title block from FebPlant and PrintDocInfo at the moment they
 * write. A null plant, metadata or title block gives placeholders ("." or -1), not an exception.
 * XmlDocumentGeneral always writes the version block first, then the title block and the project
 * data, each only when asked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Operations;
using MelmeVik;

namespace IxdeDex
{
    /// <summary>
    /// The state and the shared writers of the print XML: the plant and its view, the title block
    /// of the documents, the element and style names the report drawing (SolreRen.CommonItems)
    /// reads, the general header (FEBDOK, DocumentInformation, ProjectData) and the master list.
    /// Text that is empty is written as ".", a number that is missing as -1, as the reports read it.
    /// </summary>
    public partial class FebPrintWriter
    {
        /// <summary>
        /// The view of the plant; it is held for the partial class's other writers, and nothing
        /// here reads it.
        /// </summary>
        public FebPlantView PlantView { get; set; }
        /// <summary>
        /// The source of the project data. It is read through null-conditional access, so a null
        /// plant still writes every element, with "." as the value.
        /// </summary>
        public FebDokPlant FebPlant { get; set; }
        /// <summary>
        /// The title block that XmlDocumentGeneral passes to XmlDocumentInformation. When null, an
        /// empty FebXmlDocInfo is used, so every title field becomes ".".
        /// </summary>
        public FebXmlDocInfo PrintDocInfo { get; set; }

        #region Drawing element, colour and style names
        /// <summary>
        /// These strings are compared as plain text, and several values repeat across groups:
        /// "Solid" is both a line style and a fill style. The element or attribute a value is
        /// written under therefore decides what it means, not the value alone.
        /// </summary>
        public const string XmlNetwork = "Network";
        public const string XmlLine = "Line";
        public const string XmlRectangle = "Rectangle";
        public const string XmlText = "Text";
        public const string XmlCable = "Cable";
        public const string XmlSocketOutlet = "SocketOutlet";
        public const string XmlFixedLoad = "FixedLoad";
        public const string XmlLuminaire = "Luminaire";
        public const string XmlControlCircuit = "ControlCircuit";
        public const string XmlMotor = "Motor";
        public const string XmlGenerator = "Generator";
        public const string XmlDistributedLoad = "DistributedLoad";
        public const string XmlRingCircuit = "RingCircuit";
        public const string XmlDistributionBoard = "DistributionBoard";
        public const string XmlGroupBusbar = "GroupBusbar";
        public const string XmlBranchNode = "BranchNode";
        public const string XmlBusbarTrunking = "BusbarTrunking";
        public const string XmlJunctionBox = "JunctionBox";
        public const string XmlTransformer = "Transformer";
        public const string XmlUps = "UPS";
        public const string XmlUpsSb = "UPS_StaticBypass";
        public const string XmlUpsSbSf = "UPS_StaticBypass_SeparateFeeder";
        public const string XmlFuse = "Fuse";
        public const string XmlCircuitBreaker = "CircuitBreaker";
        public const string XmlMcb = "MCB";
        public const string XmlMcbRcd = "MCBRCD";
        public const string XmlRcd = "RCD";
        public const string XmlRcm = "RCM";
        public const string XmlBimetal = "Bimetal";
        public const string XmlContactor = "Contactor";
        public const string XmlLoadSwitch = "LoadSwitch";
        public const string XmlDisconnector = "Disconnector";
        public const string XmlSwitchDisconnector = "SwitchDisconnector";
        public const string XmlMeter = "Meter";
        public const string XmlSpd = "SPD";
        public const string XmlBellTransformer = "BellTransformer";
        public const string XmlEarthElectrode = "EarthElectrode";
        public const string XmlEquipotentialBonding = "EquipotentialBonding";
        public const string XmlLineConductor = "LineConductor";
        public const string XmlNeutralConductor = "NeutralConductor";

        /// <summary>
        /// Colour names, written as text and not as RGB values.
        /// </summary>
        public const string XmlColourBlack = "Black";
        public const string XmlColourWhite = "White";
        public const string XmlColourRed = "Red";
        public const string XmlColourBlue = "Blue";

        public const string XmlLineStyleSolid = "Solid";
        public const string XmlLineStyleDot = "Dot";
        public const string XmlLineStyleDashDot = "DashDot";

        public const string XmlFillStyleNone = "None";
        public const string XmlFillStyleSolid = "Solid";
        public const string XmlFillStyleDiagonalCross = "DiagonalCross";

        /// <summary>
        /// Horizontal and vertical alignment share no values, so a mixed-up constant yields a name
        /// the other axis does not know.
        /// </summary>
        public const string XmlTextAlignmentLeft = "Left";
        public const string XmlTextAlignmentCenter = "Center";
        public const string XmlTextAlignmentRight = "Right";
        public const string XmlTextVerticalAlignmentTop = "Top";
        public const string XmlTextVerticalAlignmentMiddle = "Middle";
        public const string XmlTextVerticalAlignmentBottom = "Bottom";
        #endregion

        #region SavePrintObjectToXml
        /// <summary>Booleans are written as 1 and 0, as the reports compare them.</summary>
        private void SavePrintObjectToXml(XElement parentNode, bool valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, valueData ? "1" : "0"));
        }

        private void SavePrintObjectToXml(XElement parentNode, int valueData, string tagname)
        {
            // The invariant culture keeps negative numbers such as the -1 placeholder as "-1",
            // whatever the user's culture.
            parentNode.Add(new XElement(tagname, valueData.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>Numbers in the invariant culture (decimal point), which the reports read them with (Convert.ToDouble).</summary>
        private void SavePrintObjectToXml(XElement parentNode, double valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, valueData.ToString(CultureInfo.InvariantCulture)));
        }

        private void SavePrintObjectToXml(XElement parentNode, string valueData, string tagname)
        {
            // Null becomes an empty element, not ".". Callers that want the dot placeholder wrap
            // the text in TextOrDot first.
            parentNode.Add(new XElement(tagname, valueData ?? ""));
        }

        /// <summary>
        /// A date as the culture writes it short, with the time when withTime; no date gives ".".
        /// </summary>
        private void SavePrintObjectToXml(XElement parentNode, DateTime? valueData, string tagname, bool withTime = true)
        {
            // A null date takes the dot path. Otherwise the current culture's short date (and
            // short time) pattern is used, so the text depends on the machine's regional settings,
            // unlike the invariant numbers.
            if (valueData == null)
                parentNode.Add(new XElement(tagname, "."));
            else
                parentNode.Add(new XElement(tagname, withTime
                    ? valueData.Value.ToShortDateString() + " " + valueData.Value.ToShortTimeString()
                    : valueData.Value.ToShortDateString()));
        }

        /// <summary>Any other value (enums, bitmap strings) as LINQ to XML writes it; null gives an empty element.</summary>
        private void SavePrintObjectToXml(XElement parentNode, object valueData, string tagname)
        {
            parentNode.Add(new XElement(tagname, valueData));
        }

        /// <summary>
        /// Only null and "" become "." here. Whitespace is kept as it is, so " " is written as " ",
        /// not as the placeholder.
        /// </summary>
        private static string TextOrDot(string text)
        {
            return string.IsNullOrEmpty(text) ? "." : text;
        }
        #endregion

        /// <summary>
        /// The list of documents to print, one Document row each. The print program reads the rows
        /// as a table with the columns by position: 0 number, 2 orientation (PrintOrientationEnum
        /// value), 4 file, 5 name; so the root holds the rows only.
        /// </summary>
        public XDocument CreateMasterXml(List<FebXmlMasterItem> masterItems)
        {
            XDocument masterDocument = new XDocument();
            // XDocument.Save with a file name encodes the output in this declared encoding.
            // ToString leaves the declaration out.
            masterDocument.Declaration = new XDeclaration("1.0", "ISO-8859-1", "yes");
            XElement root = new XElement("FEBDOK_DocumentXML_Master");
            // An empty list gives a root with no Document rows. The rows keep the list's order,
            // and the print program reads the columns by position.
            foreach (FebXmlMasterItem item in masterItems)
            {
                XElement document = new XElement("Document");
                // The element order inside each row must stay as it is, because the column
                // positions in the summary are counted from it.
                SavePrintObjectToXml(document, item.DocumentNumber, "DocumentNumber");
                // The casts to int select the int overload so the enums are written as their
                // numbers. Without them, the object overload would write the enum's name.
                SavePrintObjectToXml(document, (int)item.PaperSize, "PaperSize");
                SavePrintObjectToXml(document, (int)item.Orientation, "Orientation");
                SavePrintObjectToXml(document, (int)item.PrintLanguage, "PrintLanguage");
                // Unlike DocumentName, the file name is not wrapped in TextOrDot, so a missing
                // name gives an empty element.
                SavePrintObjectToXml(document, item.DocumentFileName, "DocumentFileName");
                SavePrintObjectToXml(document, TextOrDot(item.DocumentName), "DocumentName");
                root.Add(document);
            }
            masterDocument.Add(root);
            return masterDocument;
        }

        /// <summary>
        /// The header every document starts with: the program version (FEBDOK), and, when asked, the
        /// title block (DocumentInformation) and the plant's parties and address (ProjectData).
        /// </summary>
        private void XmlDocumentGeneral(XElement rootNode, bool documentInformation, bool projectData)
        {
            XElement febDok = new XElement("FEBDOK");
            // A null version gives ".". Otherwise three fields are written, as in "2.1.5".
            SavePrintObjectToXml(febDok, FebDokVersionInfo.FebDokVersion == null ? "." : FebDokVersionInfo.FebDokVersion.ToString(3), "FEBDOKVersion");
            // This date uses a fixed pattern, not the culture's short date, so it reads the same
            // on every machine.
            SavePrintObjectToXml(febDok, FebDokVersionInfo.FebDokVersionDate.ToString("dd.MM.yyyy"), "FEBDOKVersionDate");
            rootNode.Add(febDok);

            // The order is fixed: FEBDOK, then DocumentInformation, then ProjectData. Each of the
            // last two is added only when its flag is true.
            if (documentInformation)
            {
                XElement information = new XElement("DocumentInformation");
                XmlDocumentInformation(information, PrintDocInfo);
                rootNode.Add(information);
            }
            if (projectData)
            {
                XElement project = new XElement("ProjectData");
                XmlDocumentProjectData(project);
                rootNode.Add(project);
            }
        }

        private void XmlDocumentInformation(XElement parentNode, FebXmlDocInfo docInfo)
        {
            // Swapping in an empty FebXmlDocInfo lets all eight title fields be written as "."
            // instead of failing on a null.
            docInfo = docInfo ?? new FebXmlDocInfo();
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.Title), "Title");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.SubTitle1), "SubTitle1");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.SubTitle2), "SubTitle2");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.SignHeader), "SignHeader");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.Sign1), "Sign1");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.Sign2), "Sign2");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.Footer1), "Footer1");
            SavePrintObjectToXml(parentNode, TextOrDot(docInfo.Footer2), "Footer2");
        }

        /// <summary>
        /// An organisation and its contact person, every field always written (empty as ".").
        /// </summary>
        private void XmlDocumentOrganizationAndPerson(XElement parentNode, OrganizationAndPerson organizationAndPerson)
        {
            // The null-conditional reads let a missing party, organisation or person still produce
            // all seventeen elements, each as ".". The element count per party is therefore always
            // the same.
            IAddress organization = organizationAndPerson?.Organization;
            IContactPerson person = organizationAndPerson?.Person;
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Name), "Name");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Department), "Department");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.StreetAddress), "StreetAddress");
            // The element names are fixed by the reports. PostBox is written as PostalAddress and
            // City as PostalDistrict.
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.PostBox), "PostalAddress");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.ZipCode), "PostalCode");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.City), "PostalDistrict");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Country), "Country");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Phone), "PhoneNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Fax), "FaxNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.Email), "EmailAddress");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.WebPage), "WebAddress");
            SavePrintObjectToXml(parentNode, TextOrDot(organization?.RegistrationNumber), "OrgNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(person?.Name), "ContactPersonName");
            SavePrintObjectToXml(parentNode, TextOrDot(person?.DirectPhone), "ContactPersonPhoneNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(person?.MobilePhone), "ContactPersonMobileNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(person?.DirectFax), "ContactPersonFaxNumber");
            SavePrintObjectToXml(parentNode, TextOrDot(person?.EmailAddress), "ContactPersonEmailAddress");
        }

        /// <summary>
        /// The plant's contractor (licensee), customer (client) and installation: name, address,
        /// design basis, distribution system and system voltage of the main distribution board.
        /// </summary>
        private void XmlDocumentProjectData(XElement parentNode)
        {
            FebDokPlantMetadata metadata = FebPlant?.PlantMetadata;

            XElement contractor = new XElement("Contractor");
            XmlDocumentOrganizationAndPerson(contractor, metadata?.PlantLicensee);
            // The logo and its type bypass TextOrDot, so a missing logo gives an empty element,
            // not ".".
            SavePrintObjectToXml(contractor, metadata?.PlantLicensee?.Organization?.CompanyLogo, "LogoFile");
            SavePrintObjectToXml(contractor, metadata?.PlantLicensee?.Organization?.CompanyLogoType, "LogoFileType");
            // This uses the bool overload, so missing metadata writes "0" rather than failing.
            SavePrintObjectToXml(contractor, metadata != null && metadata.PlantLicenseeAssociationMember, "NELFOmember");
            parentNode.Add(contractor);

            XElement customer = new XElement("Customer");
            XmlDocumentOrganizationAndPerson(customer, metadata?.PlantClient);
            SavePrintObjectToXml(customer, ".", "ContractorCustomerID");
            parentNode.Add(customer);

            XElement installation = new XElement("Installation");
            IAddress address = metadata?.PlantAddress;
            // The main distribution board is the plant's start board. Its design basis, earthing
            // arrangement and voltage describe the whole installation.
            CircuitDistributor mainBoard = FebPlant?.StartDistributionBoard;
            SavePrintObjectToXml(installation, TextOrDot(metadata?.NameAndEdition), "Name");
            SavePrintObjectToXml(installation, TextOrDot(address?.Name), "AddressName");
            SavePrintObjectToXml(installation, TextOrDot(address?.StreetAddress), "StreetName");
            SavePrintObjectToXml(installation, ".", "StreetNumber");
            SavePrintObjectToXml(installation, ".", "StreetSubNumber");
            SavePrintObjectToXml(installation, TextOrDot(address?.ZipCode), "PostalCode");
            SavePrintObjectToXml(installation, TextOrDot(address?.City), "PostalDistrict");
            SavePrintObjectToXml(installation, TextOrDot(address?.Country), "Country");
            SavePrintObjectToXml(installation, TextOrDot(address?.Phone), "PhoneNumber");
            SavePrintObjectToXml(installation, TextOrDot(address?.EdokNumber), "EdokNumber");
            SavePrintObjectToXml(installation, TextOrDot(metadata?.OrderNumber), "OrderID");
            SavePrintObjectToXml(installation, TextOrDot(metadata?.PlantPicture), "InstallationPictureFile");
            SavePrintObjectToXml(installation, TextOrDot(metadata?.PlantPictureType), "InstallationPictureFileType");
            // Without a main board, every text field gets "." and the voltage gets -1. The int
            // overload writes "-1", the missing-number marker the reports expect.
            if (mainBoard != null)
            {
                SavePrintObjectToXml(installation, DesignBasis.ToText(mainBoard.DesignBasis), "DesignBasis");
                // The upper-casing is culture-invariant, so the country text does not change with
                // the user's culture (for example the Turkish dotted i).
                SavePrintObjectToXml(installation, mainBoard.DesignBasis.Country().ToString().ToUpperInvariant(), "DesignBasisCountry");
                SavePrintObjectToXml(installation, EarthingArrangement.ToText(mainBoard.EarthingArrangement), "DistributionSystem");
                // The voltage is rounded to whole volts with banker's rounding: 230.4 gives 230,
                // 230.5 gives 230 and 231.5 gives 232.
                SavePrintObjectToXml(installation, Math.Round(mainBoard.SystemReferenceVoltage, 0), "SystemVoltage");
            }
            else
            {
                SavePrintObjectToXml(installation, ".", "DesignBasis");
                SavePrintObjectToXml(installation, ".", "DesignBasisCountry");
                SavePrintObjectToXml(installation, ".", "DistributionSystem");
                SavePrintObjectToXml(installation, -1, "SystemVoltage");
            }
            parentNode.Add(installation);
        }
    }
}
