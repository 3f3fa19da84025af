/*
 * Rebuilds a FebDokPlant from a binary plant blob by reading every field in the order it was
 * written, with the version in the header deciding which fields exist and how old codes are
 * mapped. ReadFromFile fills the plant metadata, reads past old form data, and reads the check
 * reports, declarations and application form. It then sets the design basis, and a metadata-only
 * read stops there. Otherwise it checks license options and reads the network, addresses,
 * component catalogues, supply-side circuits and the start distribution board, then converts older
 * data. Every return closes both the reader and the stream; failures return false and show a
 * message when showMessages is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SelteVel;
using FebGui.WinForms;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.Operations;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        /// <summary>
        /// Returns true when the whole plant was read, or, with getMetadataOnly, when reading
        /// reached the design basis. It returns false when the file version is refused, a license
        /// option is missing or any exception occurs. When the optional lists are null, GUID and
        /// address lookups go to the user and component registries instead. noOptionChecking lets
        /// files from other licensees pass the design-basis, generator-supply and
        /// impedance-earthed-net checks.
        /// </summary>
        public bool ReadFromFile(FebDokPlant febPlant, Stream blobStream, bool getMetadataOnly = false,
            bool showMessages = true, bool noOptionChecking = false, List<IAddress> listOfAddresses = null,
            List<IContactPerson> listOfContactPersons = null, List<ICable> listOfCables = null,
            List<IBusbarTrunking> listOfBts = null, List<IProtectiveDevice> listOfPds = null,
            List<IProtectiveDeviceConversion> listOfPdConvertions = null)
        {
            // Structure number stored only by files newer than 2.0.23 and older than 3.0.75; all
            // other files keep 2. A value of 32 or more later forces design-basis code 6.
            var fileStructureVersion = 2;
            // Set when the version string carries the "feb" marker. Such files store Int32 values
            // in several places where other files store OLE dates, and the flag is handed to the
            // reader as FileExtensionFeb.
            var feb3701 = false;
            // Starts as an empty Version (0.0) until the header is parsed; almost every later
            // branch compares against it, so it must be set before any metadata is read.
            var fileVersion = new Version();
            // Reused for each protective device, cable and busbar trunking read into the overview
            // lists.
            ProtectiveDeviceApplied pd;
            Cable cable;
            BusbarTrunking bts;

            // Working references for the supply-side circuits built for high-voltage and generator
            // networks; circuit is reassigned in each of those loops.
            FebCircuit circuit = null;
            FebObject connectedObject = null;
            CircuitCable circuitCable = null;
            CircuitProtectiveDevice circuitProtectiveDevice = null;
            // Declared outside the try so the catch can close the reader, but only if its
            // construction succeeded.
            FebBinaryReader blobReader = null;
            try
            {
                // Every read goes through this one reader, which advances along the stream; the
                // helper methods receive the same reader and continue from its current position.
                blobReader = new FebBinaryReader(blobStream);
                //===================================
                //Macintosh blob lagres såpass rart at man må gjøre litt ekstra. Alternativ type pr i dag må leses ut som ascii ikke unicode.
                //blob er lagret med .net @MACINTOSH som mfcString Read vil ha som default @PC og det løser ikke dette problemet f.eks. i 2.07.xsdPar=2BX2x1.5
                var mfcString = blobReader.MfcStringRead();
                // A first string that does not start with a digit takes the path below. A null
                // string goes to the else branch.
                if (mfcString != null && !char.IsNumber(mfcString[0]))
                {
                    // Jumps to absolute offset 19 and reads the version string again from there;
                    // if that string is also null, empty or not led by a digit, the file is
                    // refused.
                    blobStream.Position = 19;
                    //Macintosh- lages med feb33b2
                    mfcString = blobReader.MfcStringRead();
                    if (string.IsNullOrEmpty(mfcString) || !char.IsNumber(mfcString[0]))
                    {
                        if (showMessages)
                        {
                            FebMessageBox.ShowTxtId("IDS_VERSION_WRONG", mfcString,
                                FebDokVersionInfo.FebDokVersion.ToString(3));
                        }
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                    // Version parsing throws on a form it cannot parse, which ends in the catch.
                    // This path sets the reader's version but not FileExtensionFeb. It also skips
                    // the version limits checked in the else branch.
                    var FebDokVersion = new Version(mfcString);
                    febPlant.PlantMetadata.FebDokVersion = FebDokVersion;
                    fileVersion = febPlant.PlantMetadata.FebDokVersion;
                    blobReader.FileVersion = fileVersion;
                }
                else
                {
                    // Worked example: for a string such as 3.7.01feb the version is taken from the
                    // text before "feb", giving 3.7.1. The UInt32 that follows is read and
                    // dropped, and no version date is kept.
                    if (mfcString.IndexOf("feb") >= 0)
                    {
                        blobReader.ReadUInt32();
                        febPlant.PlantMetadata.FebDokVersionDate = null;
                        febPlant.PlantMetadata.FebDokVersion = new Version(mfcString.Substring(0, mfcString.IndexOf("feb")));
                        feb3701 = true;
                    }
                    else
                    {
                        // A dash at index 4 refuses the file. For 2.0.14 the character at index 4
                        // is '1', so the string is parsed as a version and an OLE date follows it.
                        // A string shorter than five characters throws here and ends in the catch.
                        if (mfcString[4] == '-')
                        {
                            if (showMessages)
                            {
                                FebMessageBox.ShowTxtId("IDS_VERSION_WRONG", mfcString,
                                    FebDokVersionInfo.FebDokVersion.ToString(3));
                            }
                            blobReader.Close();
                            blobStream.Close();
                            return false;
                        }
                        febPlant.PlantMetadata.FebDokVersion = new Version(mfcString);
                        // The reader's FileVersion is assigned before the date read. It is
                        // assigned again below, together with the feb flag, so every later helper
                        // sees the same version.
                        blobReader.FileVersion = febPlant.PlantMetadata.FebDokVersion;
                        febPlant.PlantMetadata.FebDokVersionDate = blobReader.MfcOleDateTimeRead();
                    }
                    fileVersion = febPlant.PlantMetadata.FebDokVersion;
                    blobReader.FileVersion = fileVersion;
                    blobReader.FileExtensionFeb = feb3701;

                    //Read for example "2.07"

                    if (fileVersion < new Version("2.0.01"))
                    {
                        if (showMessages)
                        {
                            FebMessageBox.ShowTxtId("IDS_VERSION_WRONG", fileVersion.ToString(3),
                                FebDokVersionInfo.FebDokVersion.ToString(3));
                        }
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                    // Strict bounds: files at exactly 2.0.23 or 3.0.75 do not carry the structure
                    // number.
                    if (fileVersion > new Version("2.0.23") && fileVersion < new Version("3.0.75"))
                    {
                        fileStructureVersion = blobReader.ReadInt32();
                    }
                    Version fileVersionCreatedBy;
                    // From 3.0.23 on, the file also stores the version of the program that created
                    // it; older files use their own version in its place.
                    if (fileVersion > new Version("3.0.22"))
                    {
                        mfcString = blobReader.MfcStringRead();
                        fileVersionCreatedBy = new Version(mfcString);
                    }
                    else
                    {
                        fileVersionCreatedBy = fileVersion;
                    }
                    var showMsg = true;

                    // showMsg ends up false, and the file is refused, when the running program is
                    // older than the version compared. From 3.0.00 that is the creator version,
                    // not the layout version. Example: a running 5.4.60 opening a file whose
                    // creator is 5.5.01 is refused, while a file created by 5.4.60 or older
                    // passes.
                    if (fileVersion >= new Version("3.0.00"))
                    {
                        //Dette er tillatt for 7000+, for å kunne åpne versjon 7.02 osv. Denne versjonen kan åpne filer som er skrevet i nyere versjoner.
                        showMsg = !(FebUtil.Operations.FebDokVersionInfo.FebDokVersion < fileVersionCreatedBy);
                    }
                    else
                    {
                        showMsg = !(FebUtil.Operations.FebDokVersionInfo.FebDokVersion < fileVersion);
                    }

                    if (!showMsg)
                    {
                        if (showMessages)
                        {
                            FebMessageBox.ShowTxtId("IDS_VERSION_LOW",
                                FebDokVersionInfo.FebDokVersion.ToString(3), fileVersion.ToString(3));
                        }
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                }

                //Metadata start here
                //Read metadata only if only metadata shall be read

                if (fileVersion > new Version("3.1.17"))
                {
                    febPlant.PlantMetadata.Guid = blobReader.MfcStringRead();
                }
                else if(!getMetadataOnly)
                {
                    febPlant.PlantMetadata.Guid = FebGuid.CreateGuid();
                }else
                {
                    febPlant.PlantMetadata.Guid = "";
                }

                // The licensee object is created only when it is missing; an existing one is
                // overwritten field by field.
                if (febPlant.PlantMetadata.PlantLicensee == null)
                {
                    febPlant.PlantMetadata.PlantLicensee = new OrganizationAndPerson();
                }

                // Licensee fields follow in fixed order, each passed through TrimLength with its
                // own limit: 40 for name, department and address lines, 10 for zip code, 32 for
                // city, 20 for phone numbers, 50 for email and 25 for registration numbers.
                febPlant.PlantMetadata.PlantLicensee.Organization.Name = blobReader.MfcStringRead().TrimLength(40);
                febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber = blobReader.MfcStringRead();
                // A license number longer than 10 characters is replaced with an empty string
                // instead of being kept.
                if (febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber.Length > 10)
                {
                    febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber = ""; 
                    //Ugyldig lisensnr forble avsender
                }
                // This string is dropped. It exists only in files newer than 3.0.80 and older than
                // 3.2.16; PlantMetadata.FebDokVersion holds the same value as fileVersion at this
                // point.
                if (fileVersion > new Version("3.0.80") && febPlant.PlantMetadata.FebDokVersion < new Version("3.2.16"))
                {
                    mfcString = blobReader.MfcStringRead(); //4bp1
                }
                // Department is stored only after 3.1.15; older files get an empty department, not
                // null.
                if (fileVersion > new Version("3.1.15"))
                {
                    febPlant.PlantMetadata.PlantLicensee.Organization.Department = blobReader.MfcStringRead().TrimLength(40);
                }
                else
                {
                    febPlant.PlantMetadata.PlantLicensee.Organization.Department = "";
                }

                febPlant.PlantMetadata.PlantLicensee.Organization.StreetAddress = blobReader.MfcStringRead().TrimLength(40);
                febPlant.PlantMetadata.PlantLicensee.Organization.PostBox = blobReader.MfcStringRead().TrimLength(40);
                febPlant.PlantMetadata.PlantLicensee.Organization.ZipCode = blobReader.MfcStringRead().TrimLength(10);
                febPlant.PlantMetadata.PlantLicensee.Organization.City = blobReader.MfcStringRead().TrimLength(32);
                febPlant.PlantMetadata.PlantLicensee.Organization.Phone = blobReader.MfcStringRead().TrimLength(20);
                febPlant.PlantMetadata.PlantLicensee.Organization.Fax = blobReader.MfcStringRead().TrimLength(20);
                // Contact fields were added over time. Email and RegistrationNumber are stored
                // from 3.0.21, Mobile from 3.0.22, and the second registration number after
                // 3.2.55. Example: a 3.0.21 file has Email but no Mobile.
                if (fileVersion > new Version("3.0.20"))
                {
                    if (fileVersion > new Version("3.0.21"))
                    {
                        febPlant.PlantMetadata.PlantLicensee.Organization.Mobile = blobReader.MfcStringRead().TrimLength(20);
                    }
                    febPlant.PlantMetadata.PlantLicensee.Organization.Email = blobReader.MfcStringRead().TrimLength(50);
                    febPlant.PlantMetadata.PlantLicensee.Organization.RegistrationNumber = blobReader.MfcStringRead().TrimLength(25);
                    if (fileVersion > new Version("3.2.55"))
                    {
                        febPlant.PlantMetadata.PlantLicensee.Organization.RegistrationNumberSec = blobReader.MfcStringRead().TrimLength(25);
                    }
                }
                // Files after 5.2.70 store a logo and its type. An empty logo is filled from the
                // running instance's licensee only when the file's license number equals the
                // running license; otherwise the logo and its type are both cleared.
                if (fileVersion > new Version("5.2.70"))
                {
                    febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogo = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogoType = blobReader.MfcStringRead();
                    if (string.IsNullOrWhiteSpace(febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogo))
                    {
                        if (febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber == FebUtil.Operations.FebLicenseInfo.LicenseNumber)
                        {
                            febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogo = FebDokInstance.Licensee.Organization.CompanyLogo;
                            febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogoType = FebDokInstance.Licensee.Organization.CompanyLogoType;
                        }
                        else
                        {
                            febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogo = "";
                            febPlant.PlantMetadata.PlantLicensee.Organization.CompanyLogoType = "";
                        }
                    }
                }
                // The association-member flag exists after 4.0.18; older files default to false.
                if (fileVersion > new Version("4.0.18"))
                {
                    febPlant.PlantMetadata.PlantLicenseeAssociationMember = blobReader.MfcBoolRead();
                }
                else
                {
                    febPlant.PlantMetadata.PlantLicenseeAssociationMember = false;
                }
                // An all-empty licensee becomes null. Otherwise it goes through
                // CheckAddressAndPersonFromBinaryFile with the same optional lists used for the
                // other addresses, and is then added to the plant.
                if (febPlant.PlantMetadata.PlantLicensee.IsEmpty)
                {
                    febPlant.PlantMetadata.PlantLicensee = null;
                }
                else
                {
                    CheckAddressAndPersonFromBinaryFile(febPlant.PlantMetadata.PlantLicensee, listOfAddresses,
                        listOfContactPersons);
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantLicensee, 1);
                }

                // Files before 2.0.14 carry an extra string ahead of the plant name, which is read
                // and dropped.
                if (fileVersion < new Version("2.0.14"))
                {
                    mfcString = blobReader.MfcStringRead();
                }
                febPlant.PlantMetadata.Name = blobReader.MfcStringRead().TrimLength(40);
                // A blank name is replaced by EmptyName_ followed by the current local date and
                // time in the current culture's format, so the plant always has a name.
                if (string.IsNullOrWhiteSpace(febPlant.PlantMetadata.Name))
                {
                    febPlant.PlantMetadata.Name = "EmptyName_" + DateTime.Now.ToString();
                }

                // Name edition (after 4.0.53) and installation number (from 2.0.05) are optional,
                // so older files leave them at their existing values.
                if (fileVersion > new Version("4.0.53"))
                {
                    febPlant.PlantMetadata.NameEdition = blobReader.ReadInt32();
                }
                if (fileVersion >= new Version("2.0.05"))
                {
                    febPlant.PlantMetadata.InstallationNumber = blobReader.MfcStringRead().TrimLength(20);
                }
                febPlant.PlantMetadata.OrderNumber = blobReader.MfcStringRead().TrimLength(15);
                // Feb-marked files store Int32 values where other files store creation and
                // modification dates, so those two stay unset for them. Each layout ends with
                // values that are read and dropped.
                if (feb3701)
                {
                    blobReader.ReadInt32();
                    blobReader.ReadInt32();
                    febPlant.PlantMetadata.IsafSentDateTime = blobReader.MfcOleDateTimeRead();
                    febPlant.PlantMetadata.DocSentDateTime = blobReader.MfcOleDateTimeRead();
                    blobReader.ReadInt32();
                    blobReader.MfcOleDateTimeRead();
                }
                else
                {
                    febPlant.PlantMetadata.CreatedDateTime = blobReader.MfcOleDateTimeRead();
                    febPlant.PlantMetadata.LastModifiedDateTime = blobReader.MfcOleDateTimeRead();
                    febPlant.PlantMetadata.IsafSentDateTime = blobReader.MfcOleDateTimeRead();
                    febPlant.PlantMetadata.DocSentDateTime = blobReader.MfcOleDateTimeRead();
                    blobReader.MfcOleDateTimeRead();
                }
                // After 5.0.04 the file stores signatures and a history. The history text is
                // converted with ExternalHistoryToInternalHistory right after it is read. Older
                // files get the fixed signature Dummy.
                if (fileVersion > new Version("5.0.04"))
                {
                    febPlant.PlantMetadata.MainUserSignature = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.EditingUsersSignatures = new UsersList(blobReader.MfcStringRead());
                    febPlant.PlantMetadata.ReadingUsersSignatures = new UsersList(blobReader.MfcStringRead());
                    febPlant.PlantMetadata.PlantHistory = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantHistory = PlantHistory.ExternalHistoryToInternalHistory(febPlant.PlantMetadata.PlantHistory);
                }
                else
                {
                    febPlant.PlantMetadata.MainUserSignature = "Dummy";
                }
                // Always set, for any file version, before the network type is known.
                febPlant.PlantMetadata.IsNetworkDefined = true;
                // The following blocks hold form values that this reader does not keep; each value
                // is read only to move past it. Fields sit back to back with no markers, so the
                // number, type and order of reads must match the file exactly. One missing or
                // extra read shifts every field after it. From 4.0.00 a bool says whether the
                // block is present; older files always have it.
                var haveInputValues = fileVersion >= new Version("4.0.00") ? blobReader.MfcBoolRead() : true;
                if (haveInputValues)
                {
                    // The block opens with 28 strings, followed by one extra string from 2.0.14
                    // and, from 2.0.16, a string and seven MFC ints.
                    for (var i = 0; i < 28; i++)
                    {
                        blobReader.MfcStringRead();
                    }

                    if (fileVersion >= new Version("2.0.14"))
                    {
                        blobReader.MfcStringRead();
                    }
                    if (fileVersion >= new Version("2.0.16"))
                    {
                        blobReader.MfcStringRead();
                        for (var i = 0; i < 7; i++)
                        {
                            blobReader.MfcIntRead();
                            }
                    }
                    for (var i = 0; i < 6; i++)
                    {
                        blobReader.MfcBoolRead();
                    }
                    blobReader.MfcIntRead(); //DataProtectionSpecification_Panel
                    blobReader.MfcIntRead(); //DataTimeBetweenTrials_Panel
                    blobReader.ReadSingle(); //DataMaximumSystemVoltage_Panel
                    blobReader.MfcIntRead(); //DatagProtectionIpClass_Panel
                    blobReader.MfcIntRead(); //DatagProtectionIk_Panel
                    blobReader.MfcStringRead(); //DataPollutionDegree_Panel
                    blobReader.ReadSingle(); //DataLowerSurge_Panel
                    blobReader.ReadSingle(); //DataLowerExposion_Panel
                    for (var i = 0; i < 4; i++)
                    {
                        blobReader.MfcStringRead(); //DataSulphurhexafluorideBushings_Panel.DataSulphurhexafluorideBushingsCheckboxText
                    }

                    blobReader.ReadSingle(); //DataLowerPartialDischarge_Panel
                    blobReader.MfcIntRead(); //Acd
                    blobReader.ReadSingle(); // Bcd2_Panel
                    blobReader.MfcIntRead(); //ApplicationStationIfc
                    for (var i = 0; i < 3; i++)
                    {
                        blobReader.ReadSingle();
                    }
                    blobReader.MfcStringRead(); // Bpfe1_Panel.DataMaxPartialDischIn8bp1_Panel
                    blobReader.ReadSingle(); //Bpfe2_Panel.DataPartialDischInSw8bp1_Panel
                    blobReader.ReadSingle(); // Bpfe2_Panel.DataMaxPartialDischInSw8bp1_Panel
                    // Here, as in the metadata dates, feb-marked files hold an Int32 where other
                    // files hold an OLE date.
                    if (feb3701)
                    {
                        blobReader.ReadInt32();
                        blobReader.ReadInt32();
                    }
                    else
                    {
                        blobReader.MfcOleDateTimeRead();
                        blobReader.MfcOleDateTimeRead();
                    }
                    blobReader.MfcStringRead(); //Dimpulsediagnose_Panel, PartialDischargeMeasuremetOn8bp1_Panel.PartialDischargeMeasurement8bp1_Panel.Months
                    for (var i = 0; i < 5; i++)
                    {
                        //GasCapacityOfStation_Panel.Mpa1//Gractionalleakagetestthreegasescheckbox_Radio..11//Imaxseriestestingatbus_Edit..15//Imaxseriestestingatswitchgear_Edit..19//Mheatingcurrentsingear_Edit..23
                        blobReader.ReadSingle();
                    }
                    blobReader.MfcBoolRead(); //Il2tVerification_Check
                    for (var i = 0; i < 3; i++)
                    {
                        blobReader.MfcStringRead(); // GuiceAlservicevoltage_Panel.NameAlservicevoltage_Panel.Letter
                    }
                    blobReader.MfcIntRead(); //GuiceAlservicevoltage_Panel.AlternativeService_Panel
                    blobReader.ReadSingle(); //HalservicevoltageUa_Panel.GuiceAlservicevoltage_Panel
                    for (var i = 0; i < 3; i++)
                    {
                        blobReader.MfcStringRead(); //HalservicevoltageUa_Panel.Letter, in the end of 8bp1, KnRange_Panel.Name, KnRange_Panel 
                    }
                    if (feb3701)
                    {
                        blobReader.ReadInt32();
                    }
                    else
                    {
                        blobReader.MfcOleDateTimeRead();
                    }
                    blobReader.MfcStringRead(); //KnRange_Panel 
                    for (var i = 0; i < 3; i++)
                    {
                        blobReader.MfcOleDateTimeRead();
                    }
                    // Three layouts: feb files have an Int32, other files from 2.0.14 have a date,
                    // and older files have nothing. Two dates then close the block in every case.
                    if (feb3701)
                    {
                        blobReader.ReadInt32();
                    }
                    else if (fileVersion >= new Version("2.0.14"))
                    {
                        blobReader.MfcOleDateTimeRead();
                    }
                    blobReader.MfcOleDateTimeRead();
                    blobReader.MfcOleDateTimeRead();
                }

                // The second form block exists from 2.0.02 and has its own presence flag from
                // 4.0.00. Its layout also changes at 2.0.03, where extra strings appear.
                if (fileVersion >= new Version("2.0.02"))
                {
                    haveInputValues = fileVersion >= new Version("4.0.00") ? blobReader.MfcBoolRead() : true;
                    if (haveInputValues)
                    {
                        blobReader.MfcIntRead(); //DataSulphurhexafluorideSuppliers_e1_Panel
                        blobReader.MfcStringRead(); //  in the end of Associated Documents
                        blobReader.MfcIntRead(); //DataSf6leakage_Panel
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        blobReader.ReadSingle();
                        blobReader.MfcStringRead(); //DataSulphurhexafluorideBushingsPanelText1
                        if (fileVersion >= new Version("2.0.03"))
                        {
                            blobReader.MfcStringRead();
                        }
                        blobReader.MfcStringRead(); // DataSulphurhexafluorideBushingsPanelText5
                        blobReader.ReadSingle(); //DataSulphurhexafluorideFreddensity_Panel
                        blobReader.ReadSingle();
                        blobReader.ReadSingle();
                        blobReader.MfcStringRead();
                        blobReader.MfcIntRead(); //DataLowPartialDischarge_Panel, DataLowPartialDischargePanelText1
                        blobReader.MfcStringRead();
                        if (fileVersion >= new Version("2.0.03"))
                        {
                            blobReader.MfcStringRead();
                        }
                        blobReader.MfcStringRead();
                        blobReader.ReadSingle();
                        blobReader.ReadSingle();
                        blobReader.ReadSingle();
                        blobReader.MfcStringRead(); // in DataLowPartialDischarge_Panel, DataLowPartialDischargePanelText3
                        blobReader.MfcIntRead(); 
                        blobReader.MfcStringRead(); //DataDimensionPanelText1.Value
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead(); //DataDimensionPanelText2.Value
                        blobReader.MfcIntRead(); //DataDimensionPanel 
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        // The same slot holds a single from 2.0.03 and a string in older files, so
                        // the read type must follow the version.
                        if (fileVersion >= new Version("2.0.03"))
                        {
                            blobReader.ReadSingle();
                        }
                        else
                        {
                            blobReader.MfcStringRead();
                        }
                        blobReader.MfcStringRead();
                        blobReader.MfcStringRead();
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead();
                        blobReader.MfcIntRead();
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead();
                        blobReader.MfcStringRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead();
                        blobReader.MfcStringRead();
                        blobReader.ReadSingle();
                        if (fileVersion >= new Version("2.0.03"))
                        {
                            blobReader.MfcStringRead();
                        }
                        blobReader.MfcBoolRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcBoolRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcBoolRead();
                        blobReader.MfcBoolRead();
                        blobReader.MfcStringRead(); 
                        blobReader.MfcStringRead(); // GasSealText
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcBoolRead();
                        blobReader.ReadSingle();
                        blobReader.MfcBoolRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead(); // DataLocationAndDistance_Panel.DataLocationInEnvCategoryAText
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.ReadSingle();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead(); //DataLocationAndDistance_Panel.DataMaxLoadingCurrentBussbarText1
                        blobReader.MfcIntRead();
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead(); // DataLocationAndDistance_Panel.DataMaxLoadingCurrentBussbarText3
                        blobReader.MfcIntRead();
                        blobReader.MfcStringRead();
                        blobReader.MfcStringRead(); //DataLocationAndDistance_Panel.DataMaxLoadingCurrentBussbarText4
                        blobReader.ReadInt32();
                        blobReader.ReadInt32();
                        blobReader.MfcStringRead(); // DataLocationAndDistance_Panel.DataDimensionPanelText5.Text
                        blobReader.ReadInt32();

                    }
                }

                // Only files from 4.0.00 up to, but not including, 5.0.21 have this list. It
                // starts with an Int32 category count, and each category holds its own Int32 count
                // of project entries, all read and dropped. A count of zero or less reads nothing.
                if (fileVersion >= new Version("4.0.00") && fileVersion < new Version("5.0.21"))
                {
                    var catCount = blobReader.ReadInt32();
                    for (var cat = 0; cat < catCount; cat++)
                    {
                        for (var j = 0; j < 9; j++)
                        {
                            blobReader.MfcStringRead();
                        }
                        if (fileVersion > new Version("5.0.20"))
                        {
                            blobReader.MfcStringRead();
                            blobReader.MfcStringRead();
                            blobReader.MfcBoolRead();
                        }
                        blobReader.MfcBoolRead();
                        if (fileVersion > new Version("4.0.13"))
                        {
                            for (var j = 0; j < 7; j++)
                            {
                                blobReader.MfcStringRead();
                            }
                        }

                        var projCount = blobReader.ReadInt32();
                        for (var proj = 0; proj < projCount; proj++)
                        {
                            for (var j = 0; j < 4; j++)
                            {
                                blobReader.MfcStringRead();
                            }
                            if (fileVersion > new Version("4.0.13"))
                            {
                                for (var j = 0; j < 9; j++)
                                {
                                    blobReader.MfcStringRead();
                                }
                                blobReader.MfcBoolRead();
                            }
                            if (fileVersion > new Version("5.0.20"))
                            {
                                for (var j = 0; j < 3; j++)
                                {
                                    blobReader.MfcStringRead();
                                }
                            }
                            for (var j = 0; j < 4; j++)
                            {
                                blobReader.MfcBoolRead();
                            }
                            // The same field is a bool before 4.0.08 and an MFC int from then on.
                            if (fileVersion < new Version("4.0.08"))
                            {
                                blobReader.MfcBoolRead();
                            }
                            else
                            {
                                blobReader.MfcIntRead();
                            }
                            for (var j = 0; j < 8; j++)
                            {
                                blobReader.MfcBoolRead();
                            }

                            blobReader.ReadInt32();
                            if (fileVersion > new Version("4.0.07"))
                            {
                                blobReader.MfcStringRead();
                            }
                            if (fileVersion > new Version("5.0.32"))
                            {
                                blobReader.MfcStringRead();
                            }
                        }
                    }
                }
                // After 4.0.12 the file holds a counted list of check reports, each read by
                // ReadCheckReportInstanceFromBinaryFile and added to the plant. Setting
                // haveInputValues to false skips the single-report case below.
                if (fileVersion > new Version("4.0.12"))
                {
                    var nchCount = blobReader.ReadInt32();
                    for (var nch = 0; nch < nchCount; nch++)
                    {
                        var cri = new CheckReportInstance();
                        ReadCheckReportInstanceFromBinaryFile(blobReader, cri, fileVersion, febPlant);
                        febPlant.CheckReportsInPlant.Add(cri);
                    }
                    haveInputValues = false;
                }
                else if (fileVersion >= new Version("4.0.00"))
                {
                    // Files from 4.0.00 to 4.0.12 hold at most one check report, flagged by this
                    // bool; older files have none.
                    haveInputValues = blobReader.MfcBoolRead();

                }
                else
                {
                    haveInputValues = false;
                }
                if (haveInputValues)
                {
                    var cri = new CheckReportInstance();
                    ReadCheckReportInstanceFromBinaryFile(blobReader, cri, fileVersion, febPlant);
                    febPlant.CheckReportsInPlant.Add(cri);
                }
                // From 2.1 the file holds the declarations of conformity and the application form.
                // After 3.1.17 the declarations are a counted list of their own, followed by the
                // form. Before that, a single declaration is read together with the form.
                if (fileVersion >= new Version("2.1"))
                {
                    if (fileVersion > new Version("3.1.17"))
                    {
                        var fdcCount = blobReader.ReadInt32();
                        for (var nch = 0; nch < fdcCount; nch++)
                        {
                            IDeclarationOfConformance doc = new DeclarationOfConformance();
                            ReadDoCInstanceFromBinaryFile(blobReader, fileVersion, doc, febPlant, listOfAddresses,
                                listOfContactPersons);
                            febPlant.DeclarationOfConformancesInPlant.Add(doc);
                        }
                        febPlant.IsafForPlant = new InstallationSupplyApplicationForm();
                        ReadIsafInstanceFromBinaryFile(blobReader, fileVersion, febPlant.IsafForPlant, null, febPlant,
                            listOfAddresses, listOfContactPersons);
                    }
                    else
                    {
                        febPlant.IsafForPlant = new InstallationSupplyApplicationForm();
                        IDeclarationOfConformance doct = new DeclarationOfConformance();
                        ReadIsafInstanceFromBinaryFile(blobReader, fileVersion, febPlant.IsafForPlant, doct, febPlant,
                            listOfAddresses, listOfContactPersons);
                        // The declaration from an older file is kept only if the form reader marks
                        // it ShallExist. It then receives the plant Guid and, from 3.1.14, the
                        // plant address object as its installation organization.
                        if (doct.ShallExist)
                        {
                            doct.FebdokGuid = febPlant.PlantMetadata.Guid;
                            if (fileVersion >= new Version("3.1.14"))
                            {
                                doct.Installation.Organization = febPlant.PlantMetadata.PlantAddress;
                            }
                            febPlant.DeclarationOfConformancesInPlant.Add(doct);
                        }
                    }
                }
                // jk gathers the design-basis code in whichever numbering the file uses, and the
                // code is then translated to the current numbering below. Files older than 2.2
                // keep 3 unless the structure number is 32 or more.
                var jk = 3;
                if (fileVersion >= new Version("2.2"))
                {
                    // Files from 2.2 to before 3.0.75 store three bools, checked in order, and the
                    // last true one wins (4, 3, 5). A structure number of 32 or more overrides
                    // them with 6. Example: only the third bool true gives 5, which the switch
                    // below maps to 0.
                    if (fileVersion < new Version("3.0.75"))
                    {
                        if (blobReader.MfcBoolRead())
                        {
                            jk = 4;
                        }
                        if (blobReader.MfcBoolRead())
                        {
                            jk = 3;
                        }
                        if (blobReader.MfcBoolRead())
                        {
                            jk = 5;
                        }
                        if (fileStructureVersion >= 32)
                        {
                            jk = 6;
                        }
                        }
                    else
                    {
                        // From 3.0.75 the code is an Int32. Before 3.1.12 it uses a shorter
                        // numbering and is shifted: 0 becomes 1, 1 becomes 3, and 4 becomes 7,
                        // which the switch then maps to 101.
                        jk = blobReader.ReadInt32();

                        if (fileVersion < new Version("3.1.12"))
                        {
                            if (jk == 0)
                            {
                                jk = 1;
                            }
                            else
                            {
                                if (jk < 3) //0,1,2
                                {
                                    jk = jk + 2; //3,4
                                }
                                else //3,4,5
                                {
                                    jk = jk + 3; //6,7,8
                                }
                            }
                        }
                    }
                }
                else if (fileStructureVersion >= 32)
                {
                    jk = 6;
                }

                //V3.7.01 0-3
                // 0: E - 4 kv
                // 1: N - 20 kv
                // 2: M - 30 kv
                // 3: P - genset
                // 4: E/P - 4 kv + genset
                // 5: N/P - 20 kv + genset
                // 6: User Specified
                // 7: NA Generator
                // 8: EU XF
                // 9: NA XF

                // V4.0.00
                // 0: EN415
                // 1: EN415 + Genset
                // 2: NA300
                // 100: User Defined

                // V5.0.55
                // 0: EN415
                // 1: EN415 + Genset
                // 2: NA300
                // 3: NA300 + Genset
                // 100: User Defined - Start
                // 101: User Defined - Transformer
                // 102: User Defined - Genset
                // 201: NA22010
                // 301: NA22011

                if (fileVersion < new Version("4.0.00"))
                {
                    // Codes from files before 4.0.00 are folded into the newer numbering: 0
                    // becomes 2, 1 and 2 become 1, 3 to 5 become 0, and 6 to 9 become 100, 101,
                    // 200 and 201. Any other value passes through unchanged.
                    switch (jk)
                    {
                        case 0: jk = 2; break;

                        case 1:
                        case 2: jk = 1; break;

                        case 3:
                        case 4:
                        case 5: jk = 0; break;

                        case 6: jk = 100; break;
                        case 7: jk = 101; break;
                        case 8: jk = 200; break;
                        case 9: jk = 201; break;
                    }
                }
                else if (fileVersion < new Version("5.0.55"))
                {
                    // Between 4.0.00 and 5.0.55 the codes are grouped by range. For example, 15
                    // becomes 1, 125 becomes 101 and 211 becomes 201. A value the chain does not
                    // match, such as 200, is kept as it is; from 5.0.55 the stored code is used
                    // directly.
                    if (jk < 10) jk = 0;
                    else if (jk < 20) jk = 1;
                    else if (jk < 30) jk = 2;
                    else if (jk < 100) jk = 3;
                    else if (jk < 110) jk = 100;
                    else if (jk < 120) jk = 102;
                    else if (jk < 130) jk = 101;

                    else if (jk == 211) jk = 201;
                    else if (jk == 311) jk = 301;
                }

                // The cast does no range check, so an unmapped code still becomes a
                // DesignBasisEnum value, just one with no named member.
                febPlant.StartDistributionBoard.DesignBasis = (DesignBasisEnum) jk;
                // Metadata-only reads stop here and report success, so the license checks and
                // everything after them are skipped. All fields before this point, including the
                // dropped form blocks, must still be parsed to reach the design basis.
                if (getMetadataOnly)
                {
                    blobReader.Close();
                    blobStream.Close();
                    return true;
                }

                // A plant whose design basis belongs to a country the running license does not
                // cover is refused. This does not apply when the file's license number equals the
                // running license or when noOptionChecking is set.
                if ((DesignBasis.IsDenmark(febPlant.StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisDK)
                    || (DesignBasis.IsFinland(febPlant.StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisFI)
                    || (DesignBasis.IsNorway(febPlant.StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisNO)
                    || (DesignBasis.IsSweden(febPlant.StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisSE)
                    || (DesignBasis.IsUK(febPlant.StartDistributionBoard.DesignBasis) && !FebLicenseInfo.DesignBasisUK))
                {
                    if (febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber && !noOptionChecking)
                    {
                        if (showMessages)
                        {
                            FebMessageBox.ShowTxtId("IDS_VERSION_MISSING_LICENSE",
                                febPlant.StartDistributionBoard.DesignBasis.ToString());
                        }
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                }

                // After 5.0.56 two bools describe EN81346 usage: the first turns it on, and the
                // second picks nested or flat structure. Older files get NoUsage.
                if (fileVersion > new Version("5.0.56"))
                {
                    if (blobReader.MfcBoolRead())
                    {
                        if (blobReader.MfcBoolRead())
                        {
                            febPlant.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.NestedStructure;
                        }
                        else
                        {
                            febPlant.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.FlatStructure;
                        }
                    }
                    else
                    {
                        // With usage off, the second bool is still in the file and must be
                        // consumed to keep the stream aligned.
                        blobReader.MfcBoolRead();
                        febPlant.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.NoUsage;
                    }
                }
                else
                {
                    febPlant.PlantDesignCriteriaData.EN81346Usage = EN81346UsageEnum.NoUsage;
                }

                //V 3.8101
                //Cfactors
                //0 EN61439
                //1 EN4523
                //2 TNB
                //3 EN60909
                //Default EN415 0 and EN61439 NA300 2
                //V 5.0.50
                //0 EN61439
                //1 EN60909
                //2 TNB

                if (fileVersion > new Version("4.0.78"))
                {
                    febPlant.PlantDesignCriteriaData.CfactorsUsage = (CfactorsEnum) blobReader.ReadInt32();
                }
                else
                {
                    if (DesignBasis.IsUK(febPlant.StartDistributionBoard.DesignBasis))
                    {
                        febPlant.PlantDesignCriteriaData.CfactorsUsage = CfactorsEnum.IEC60909_1988;
                    }
                    else
                    {
                        febPlant.PlantDesignCriteriaData.CfactorsUsage = CfactorsEnum.IEC60909_2001;
                    }
                }

                // The UPS method exists only after 5.4.57; older files leave the current value
                // untouched.
                if (fileVersion > new Version("5.4.57"))
                {
                    febPlant.PlantDesignCriteriaData.UpsCalculationMethod = (UpsCalculationMethodEnum) blobReader.ReadInt32();
                }

                // These three methods are set to fixed values for every file version; none of them
                // comes from the stream.
                febPlant.PlantDesignCriteriaData.UpsI2tCalculationMethod = UpsI2tCalculationMethodEnum.OldMethod;
                febPlant.PlantDesignCriteriaData.TransformerCalculationMethod = TransformerCalculationMethodEnum.OldMethod;
                febPlant.PlantDesignCriteriaData.InAmbientTemperatureAdjustment = InAmbientTemperatureAdjustmentEnum.Adjust;

                // Five flags, plus one more after 2.0.34, are read and dropped.
                for (var i = 0; i < 5; i++)
                {
                    var boolean = blobReader.MfcBoolRead(); //Correct for ambient 9 temperature
                }

                if (fileVersion > new Version("2.0.34"))
                {
                    var boolean = blobReader.MfcBoolRead(); //Earthed star point
                }
                //Valgt option 0 - NoNetDefined 1 - HighVoltage 2 - GeneratorSupply 3-LowVoltage 
                //Gikk tilbake og satte den sikkert til noe på et senere tidspunkt.
                if (fileVersion > new Version("5.3.51"))
                {
                    // After 5.3.51 the network option is an Int32. Older files store one bool that
                    // maps to 1 or 0, so generator supply (2) can only come from newer files.
                    jk = blobReader.ReadInt32();
                }
                else
                {
                    if (blobReader.MfcBoolRead())
                    {
                        jk = 1;
                    }
                    else
                    {
                        jk = 0; //I 461 var button fortsatt tilbake til NoNetDefined med waermefeil f.eks. ved å endre Earthed star point ikke kunne endre seg i MFC.
                    }
                }
                // Generator supply sets the generator feature bit on the plant before the license
                // test. The file is then refused if the running license lacks the generator
                // option, unless the license numbers match or noOptionChecking is set.
                if (jk == 2) //GeneratorSupply
                {
                    febPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(febPlant.PlantMetadata.PlantLicenseeFeatureOptions, (int)FeatureOptionsEnum.NetworkDefinedFromGenerator);
                    if (!FebLicenseInfo.OptionGenerator && febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber && !noOptionChecking)
                        {
                            if (showMessages)
                            {
                                FebMessageBox.ShowTxtId("IDS_LICENSE_NOT_SUPPORT_INSTALLATION", FebText.GetRCString("IDS_LICENSE_OPTION_GENERATOR"), "TORLETRA SUPPORT");
                            }

                            blobReader.Close();
                            blobStream.Close();
                            return false;
                        }
                }
                if (jk == 1) //HighVoltage
                {
                    // High voltage gets its own upstream board: IT earthing, reference designation
                    // HVNET, same design basis and plant as the start board. Option values 0, 3
                    // and any other value give a low-voltage network.
                    febPlant.NetworkDefinition = new HighVoltageNetwork();
                    febPlant.HighVoltageDistributionBoard = new DistributionBoard();
                    febPlant.HighVoltageDistributionBoard.FebPlant = febPlant;
                    febPlant.HighVoltageDistributionBoard.DesignBasis = febPlant.StartDistributionBoard.DesignBasis;
                    febPlant.HighVoltageDistributionBoard.EarthingArrangement = EarthingArrangementEnum.IT;
                    febPlant.HighVoltageDistributionBoard.ReferenceDesignation = "HVNET";
                }
                else if (jk == 2)
                {
                    febPlant.NetworkDefinition = new GeneratorSupplyNetwork();
                }
                else
                {
                    febPlant.NetworkDefinition = new LowVoltageNetwork();
                }
                // The network copies the start board's design basis, which was set from jk above.
                febPlant.NetworkDefinition.DesignBasis = febPlant.StartDistributionBoard.DesignBasis;

                // The counter for generated IDs comes straight from the file, so newly generated
                // IDs continue from the stored sequence.
                febPlant.PlantDesignCriteriaData.LastGeneratedIdSequenceNumber = blobReader.ReadInt32();
                var earthingArrangement = blobReader.MfcIntRead();
                // Codes 0 to 5 map to earthing arrangements. Any other value leaves the
                // arrangement the new network object started with.
                switch (earthingArrangement)
                {
                    case 0:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.IT;
                        break;
                    case 1:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TT;
                        break;
                    case 2:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_C;
                        break;
                    case 3:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_C_S;
                        break;
                    case 4:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.TN_S;
                        break;
                    case 5:
                        febPlant.NetworkDefinition.SystemEarthingArrangement = EarthingArrangementEnum.IMP_NET;
                        break;
                }
                // An IMP_NET system needs the impedance-earthed-net option, and the same exceptions
                // apply as for the generator check.
                if (febPlant.NetworkDefinition.SystemEarthingArrangement == EarthingArrangementEnum.IMP_NET)
                {
                    // As with generator supply, the feature bit is recorded on the plant before
                    // the license test runs.
                    febPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(febPlant.PlantMetadata.PlantLicenseeFeatureOptions, (int)FeatureOptionsEnum.SystemEarthingArrangementToDCTPN);
                    if (!FebLicenseInfo.OptionImpedanceEarthedNet && febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber && !noOptionChecking)
                    {
                        if (showMessages)
                        {
                            FebMessageBox.ShowTxtId("IDS_LICENSE_NOT_SUPPORT_INSTALLATION",
                                FebText.GetRCString("IDS_LICENSE_OPTION_IMPEDANCE_EARTHED_NET"), "TORLETRA SUPPORT");
                        }
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                }

                // From 2.0.04 the client and plant address objects are created fresh here,
                // replacing any earlier ones, and the client block follows.
                if (fileVersion >= new Version("2.0.04"))
                {
                    febPlant.PlantMetadata.PlantClient = new OrganizationAndPerson();
                    febPlant.PlantMetadata.PlantClient.Organization = new Address();
                    febPlant.PlantMetadata.PlantClient.Person = new ContactPerson();
                    febPlant.PlantMetadata.PlantAddress = new Address();
                    // An Int32 before the client address is dropped. The version-dependent flags
                    // passed to ReadAddressInfoFromBinaryFile use the same limits (3.1.15, 3.0.20,
                    // 3.0.21) as the licensee fields above.
                    blobReader.ReadInt32();
                    ReadAddressInfoFromBinaryFile(blobReader, febPlant.PlantMetadata.PlantClient.Organization,
                        fileVersion, true, fileVersion > new Version("3.1.15"),
                        false, fileVersion > new Version("3.0.21"), fileVersion > new Version("3.0.20"),
                        fileVersion > new Version("3.0.21"), true, true);
                    // The Mobile and Email values filled by the helper are then exchanged, with
                    // mfcString as the temporary.
                    mfcString = febPlant.PlantMetadata.PlantClient.Organization.Mobile;
                    febPlant.PlantMetadata.PlantClient.Organization.Mobile =
                        febPlant.PlantMetadata.PlantClient.Organization.Email;
                    febPlant.PlantMetadata.PlantClient.Organization.Email = mfcString;
                    febPlant.PlantMetadata.PlantClient.Person.Name = blobReader.MfcStringRead();
                    // One Int32 (two from 2.0.11) sits between the client person and the plant
                    // address; each is read and dropped.
                    if (fileVersion >= new Version("2.0.11"))
                    {
                        blobReader.ReadInt32();
                    }
                    blobReader.ReadInt32();
                    mfcString = blobReader.MfcStringRead();
                    // Plant address texts are cut with Substring and Math.Min: a 55-character name
                    // keeps its first 40 characters, and a 12-character one is kept whole.
                    // Department is stored only in files after 3.1.15 and before 5.2.63.
                    febPlant.PlantMetadata.PlantAddress.Name = mfcString.Substring(0, Math.Min(40, mfcString.Length));
                    if (fileVersion > new Version("3.1.15") && fileVersion < new Version("5.2.63"))
                    {
                        mfcString = blobReader.MfcStringRead();
                        febPlant.PlantMetadata.PlantAddress.Department = mfcString.Substring(0, Math.Min(40, mfcString.Length));
                    }

                }
                // Property name is stored after 5.2.62 and comes before the street address in the
                // stream.
                if (fileVersion > new Version("5.2.62"))
                {
                    mfcString = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.PropertyName = mfcString.Substring(0, Math.Min(40, mfcString.Length));
                }
                mfcString = blobReader.MfcStringRead();

                febPlant.PlantMetadata.PlantAddress.StreetAddress = mfcString.Substring(0, Math.Min(40, mfcString.Length));
                if (fileVersion >= new Version("2.0.04"))
                {
                    mfcString = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.PostBox = mfcString.Substring(0, Math.Min(40, mfcString.Length));
                }
                mfcString = blobReader.MfcStringRead();
                febPlant.PlantMetadata.PlantAddress.ZipCode = mfcString.Substring(0, Math.Min(10, mfcString.Length));
                mfcString = blobReader.MfcStringRead();
                febPlant.PlantMetadata.PlantAddress.City = mfcString.Substring(0,Math.Min(32, mfcString.Length));
                if (fileVersion >= new Version("2.0.04"))
                {
                    mfcString = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.Phone = mfcString.Substring(0, Math.Min(20, mfcString.Length));
                    mfcString = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.Fax = mfcString.Substring(0, Math.Min(20, mfcString.Length));
                }
                // Cadastral numbers and the found flag are stored after 5.2.50; apartment number
                // and plant id follow after 5.2.53.
                if (fileVersion > new Version("5.2.50"))
                {
                    febPlant.PlantMetadata.PlantAddress.MunicipalityNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.CadastralUnitNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.PropertyUnitNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.LeaseholdUnitNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.SectionUnitNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.EdokNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddressCadastralInformationFound = blobReader.MfcBoolRead();
                }
                if (fileVersion > new Version("5.2.53"))
                {
                    febPlant.PlantMetadata.PlantAddress.AppartmentUnitNumber = blobReader.MfcStringRead();
                    febPlant.PlantMetadata.PlantAddress.EdokPlantId = blobReader.MfcStringRead();
                }
                febPlant.PlantMetadata.PlantComments = blobReader.MfcStringRead();
                if (fileVersion >= new Version("4.0.00"))
                {
                    febPlant.PlantMetadata.PlantPicture = blobReader.MfcStringRead();
                }
                // Files up to 5.2.61 store the picture as a file path, with no type. When
                // BitmapService can turn that path into a bitmap string, the string replaces the
                // path and the type becomes the file's extension, which includes its leading dot,
                // for example .png. Otherwise the path is left as it is.
                if (fileVersion > new Version("5.2.61"))
                {
                    febPlant.PlantMetadata.PlantPictureType = blobReader.MfcStringRead();
                }
                else if(!string.IsNullOrWhiteSpace(febPlant.PlantMetadata.PlantPicture))
                {
                    var tempBitmapString = BitmapService.GetBitmapStringForBitmapFile(febPlant.PlantMetadata.PlantPicture);
                    if (!string.IsNullOrWhiteSpace(tempBitmapString))
                    {
                        var file = new FileInfo(febPlant.PlantMetadata.PlantPicture);
                        febPlant.PlantMetadata.PlantPictureType = file.Extension;
                        febPlant.PlantMetadata.PlantPicture = tempBitmapString;
                    }
                }

                // An all-empty client becomes null. Otherwise it is matched through
                // CheckAddressAndPersonFromBinaryFile and added to the plant, like the licensee.
                if (febPlant.PlantMetadata.PlantClient.IsEmpty)
                {
                    febPlant.PlantMetadata.PlantClient = null;
                }
                else
                {
                    CheckAddressAndPersonFromBinaryFile(febPlant.PlantMetadata.PlantClient, listOfAddresses,
                        listOfContactPersons);
                    febPlant.AddOrganizationAndPersonInPlant(febPlant.PlantMetadata.PlantClient, 1);
                }

                // An empty plant address becomes null. With no address list, its ID comes from
                // GetAddressId, and the address is inserted into the user registry when that ID is
                // zero or less. With a list, a matching entry is searched for instead.
                if (febPlant.PlantMetadata.PlantAddress.IsEmpty)
                {
                    febPlant.PlantMetadata.PlantAddress = null;
                }
                else if (listOfAddresses == null)
                {
                    febPlant.PlantMetadata.PlantAddress.ID = FebDokSubClass.GetAddressId(febPlant.PlantMetadata.PlantAddress);
                    if (febPlant.PlantMetadata.PlantAddress.ID <= 0)
                    {
                        FebDa_tabases.FebUserReg.Addresses.Insert(febPlant.PlantMetadata.PlantAddress, true, true);
                    }
                    febPlant.AddOrganizationInPlant(febPlant.PlantMetadata.PlantAddress, 1);
                }
                else
                {
                    // An entry matches when it agrees on name, department, street, post box and
                    // zip code; a null field on the plant address is not compared. Example: with
                    // Name "A" and Department null, any entry named "A" with the same street, post
                    // box and zip matches, whatever its department.
                    var item = listOfAddresses.Find(delegate(IAddress obj)
                    {
                        if ((febPlant.PlantMetadata.PlantAddress.Name != null && obj.Name != febPlant.PlantMetadata.PlantAddress.Name) || (febPlant.PlantMetadata.PlantAddress.Department != null && obj.Department != febPlant.PlantMetadata.PlantAddress.Department) ||
                            (febPlant.PlantMetadata.PlantAddress.StreetAddress != null && obj.StreetAddress != febPlant.PlantMetadata.PlantAddress.StreetAddress) || (febPlant.PlantMetadata.PlantAddress.PostBox != null && obj.PostBox != febPlant.PlantMetadata.PlantAddress.PostBox) ||
                            (febPlant.PlantMetadata.PlantAddress.ZipCode != null && obj.ZipCode != febPlant.PlantMetadata.PlantAddress.ZipCode))
                            {
                                return false;
                            }
                        return true;
                    });
                    // With no match the address is inserted into the registry and added to the
                    // list, so later lookups against the same list find it. With a match the plant
                    // address takes that entry's ID.
                    if (item == null)
                    {
                        FebDa_tabases.FebUserReg.Addresses.Insert(febPlant.PlantMetadata.PlantAddress, true, true);
                        listOfAddresses.Add(febPlant.PlantMetadata.PlantAddress);
                    }
                    else
                    {
                        febPlant.PlantMetadata.PlantAddress.ID = item.ID;
                    }
                }
                // The system voltage also sets the start board's reference voltage. That value is
                // recomputed from the board's own Un after the board is read.
                febPlant.NetworkDefinition.SystemVoltage = blobReader.ReadSingle();
                febPlant.StartDistributionBoard.SystemReferenceVoltage = febPlant.NetworkDefinition.SystemVoltage;
                // The float after the voltage is dropped. The distributor warning level is stored
                // before the total level, which is why it is held in mdouble until both are read.
                blobReader.ReadSingle();
                febPlant.NetworkDefinition.SystemFrequency = blobReader.ReadSingle();
                var mdouble = blobReader.ReadSingle();
                febPlant.PlantDesignCriteriaData.VoltageDropWarningLevelTotal = blobReader.ReadSingle();
                febPlant.PlantDesignCriteriaData.VoltageDropWarningLevelDistributor = mdouble;
                febPlant.PlantDesignCriteriaData.VoltageDropBasedOnAggregatetLoadCurrents = blobReader.MfcBoolRead();
                febPlant.PlantDesignCriteriaData.VoltageDropCalculatedFromDistributor = blobReader.MfcStringRead();

                // If both flags are true, RCM wins; if neither is set, the property keeps its
                // earlier value. The first rated residual current belongs to RCD and, from 2.2.10,
                // the second to RCM. The value that does not match the chosen kind is read and
                // dropped.
                if (blobReader.MfcBoolRead())
                {
                    febPlant.PlantDesignCriteriaData.PlantInsulationMonitoring = InsulationMonitoringEnum.RCD;
                }
                if (blobReader.MfcBoolRead())
                {
                    febPlant.PlantDesignCriteriaData.PlantInsulationMonitoring = InsulationMonitoringEnum.RCM;
                }
                if (febPlant.PlantDesignCriteriaData.PlantInsulationMonitoring == InsulationMonitoringEnum.RCD)
                {
                    febPlant.PlantDesignCriteriaData.PlantInsulationMonitoringRatedResidualIn = blobReader.ReadSingle();
                }
                else
                {
                    blobReader.ReadSingle();
                }
                if (fileVersion >= new Version("2.2.10"))
                {
                    if (febPlant.PlantDesignCriteriaData.PlantInsulationMonitoring == InsulationMonitoringEnum.RCM)
                    {
                        febPlant.PlantDesignCriteriaData.PlantInsulationMonitoringRatedResidualIn =
                            blobReader.ReadSingle();
                    }
                    else
                    {
                        blobReader.ReadSingle();
                    }
                }
                // The stored count is used as a last index, so the loop reads n + 1 transformers:
                // 0 means one transformer and -1 means none.
                var n = blobReader.MfcIntRead();
                for (var i = 0; i <= n; i++)
                {
                    var ctr = new CircuitTransformer();
                    ctr.FebPlant = febPlant;
                    ctr.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                    ReadTransformerFromBinaryFile(blobReader, ctr, febPlant.HighVoltageDistributionBoard, fileVersion,
                        febPlant);
                    // UnPrimary is multiplied by 1000 after reading. HVnetVoltage is scaled by the
                    // same factor near the end.
                    ctr.UnPrimary = ctr.UnPrimary*1000.0;
                    // In a high-voltage network each transformer gets its own circuit on the
                    // high-voltage board. The circuit is named HV0 followed by its 1-based number
                    // (HV01, HV02, and so on), has the transformer as first element and the start
                    // board downstream. These circuits are later matched by index to the
                    // supply-side cables and protective devices.
                    if (febPlant.NetworkDefinition is HighVoltageNetwork)
                    {
                        // Add Circuit
                        circuit = new FebCircuit();
                        circuit.ReferenceDesignation = "HV0" + (i + 1).ToString();
                        circuit.FebPlant = febPlant;
                        circuit.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                        circuit.LiveConductorArrangementOriginal = LiveConductorArrangementEnum.L1_L2_L3;
                        circuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                        circuit.FedFrom = febPlant.HighVoltageDistributionBoard;
                        circuit.FirstConnectedElement = ctr;
                        ctr.ConnectedDownstreamInCircuit = febPlant.StartDistributionBoard;
                        febPlant.HighVoltageDistributionBoard.DbCircuits.Add(circuit);
                    }
                }
                var iByPd = false;
                // From 2.0.0 the file holds three catalogues: protective devices, cables and
                // busbar trunkings. Each uses its count as a last index, as with transformers, and
                // each item is wrapped in a count object in the plant's overview lists.
                if (fileVersion > new Version("2.0.0"))
                {
                    n = blobReader.MfcIntRead();
                    for (var i = 0; i <= n; i++)
                    {
                        pd = new ProtectiveDeviceApplied();

                        ReadProtectiveDeviceFromBinaryFile(blobReader, pd, fileVersion);
                        if (iByPd)
                        {
                            if (pd.Manufacturer == "HAGER")
                            {
                                if (pd.BreakerUnitType == "NB_B")
                                {
                                    pd.BreakerUnitType = "NB";
                                }
                                if (pd.BreakerUnitType == "NB_C")
                                {
                                    pd.BreakerUnitType = "NB";
                                }
                            }
                            var databasePd = pd.GetFromDatabase(true);
                            if (databasePd != null)
                            {
                                pd = databasePd;
                            }
                        }
                        // Each protective device is tied to this plant before it is added to the
                        // overview list.
                        pd.FebPlant = febPlant;
                       
                        febPlant.OverviewLists.ListOfProtectiveDevices.Add(new ProtectiveDeviceAppliedCount(pd));
                    }

                    //#2wsy + #2wsz
                    if (fileVersion < new Version("2.0.20"))
                    {
                        blobReader.MfcReadWordArray();
                    }
                    else if (fileVersion < new Version("3.4.05"))
                    {
                        blobReader.MfcReadDWordArray();
                    }

                    n = blobReader.MfcIntRead();
                    for (var i = 0; i <= n; i++)
                    {
                       
                        cable = new Cable();
                        ReadCableFromBinaryFile(blobReader, cable, fileVersion);
                        // A cable without a Guid gets a new IFC Guid if it is self-defined.
                        // Otherwise the Guid is copied from the cable with the same CableId, found
                        // in listOfCables when given and in the component registry when not. A new
                        // Guid is created when neither has the cable.
                        if(string.IsNullOrWhiteSpace(cable.Guid))
                        {
                            
                            //if Guid not found get it from database
                            if (cable.DefinitionType == DefinitionEnum.SelfDefined)
                            {
                                cable.Guid = FebGuid.CreateIfcGuid();
                            }
                            else
                            {
                                //Check if Guid is in database
                                if (listOfCables == null)
                                {
                                    var dbCable = FebDa_tabases.FebTorletraReg.Cables.FindByCableId(cable.CableId);
                                    if (dbCable == null)
                                    {
                                        //if cable not found in database use the new Guid created for this cable
                                        cable.Guid = FebGuid.CreateIfcGuid();
                                    }
                                    else
                                    {
                                        //If cable found, use the Guid found. Database cable may not have Guid if database version is lower than the feb file version
                                        cable.Guid = dbCable.Guid;
                                    }
                                }
                                else
                                {
                                    var dbCable = listOfCables.Find(item => item.CableId == cable.CableId);
                                    if (dbCable == null)
                                    {
                                        //if Cable not found in database use the new Guid created for this cable
                                        cable.Guid = FebGuid.CreateIfcGuid();
                                    }
                                    else
                                    {
                                        //If Cable found, use the Guid found. Cable in database may not have Guid if database version is lower than the feb file version
                                        cable.Guid = dbCable.Guid;
                                    }
                                }
                            }
                        }
                      // The cable is wrapped in a CableApplied and a count object before it goes
                      // into the overview list.
                      var cableApplied = new CableApplied();
                        cableApplied.CableUsed = cable;
                        febPlant.OverviewLists.ListOfCables.Add(new CableAppliedCount(cableApplied));
                    }
                    if (fileVersion < new Version("2.0.12"))
                    {
                        blobReader.MfcReadWordArray();
                    }
                    else if (fileVersion < new Version("3.4.05"))
                    {
                        blobReader.MfcReadDWordArray();
                    }
                    n = blobReader.MfcIntRead();
                    for (var i = 0; i <= n; i++)
                    {
                        bts = new BusbarTrunking();
                        ReadBtsFromBinaryFile(blobReader, bts, fileVersion);
                        // Busbar trunkings follow the same Guid rules as cables, but are matched
                        // on Manufacturer and BusbarTrunkingId together.
                        if (String.IsNullOrWhiteSpace(bts.Guid))
                        {
                            //if Guid not found get it from database
                            if (bts.DefinitionType == DefinitionEnum.SelfDefined)
                            {
                                bts.Guid = FebGuid.CreateIfcGuid();
                            }
                            else
                            {
                                //Check if Guid is in database
                                if (listOfBts == null)
                                {
                                    var dbBts = FebDa_tabases.FebTorletraReg.BusbarTrunkings.FindFirst(Manufacturer: bts.Manufacturer,
                                        BusbarTrunkingId: bts.BusbarTrunkingId);
                                    if (dbBts == null)
                                    {
                                        //if bts not found in database use the new Guid created for this bts
                                        bts.Guid = FebGuid.CreateIfcGuid();
                                    }
                                    else
                                    {
                                        //If bts found, use the Guid found. Database bts may not have Guid if database version is lower than the feb file version
                                        bts.Guid = dbBts.Guid;
                                    }
                                }
                                else
                                {
                                    var dbBts = listOfBts.Find(item => item.Manufacturer == bts.Manufacturer && item.BusbarTrunkingId == bts.BusbarTrunkingId);
                                    if (dbBts == null)
                                    {
                                        //if bts not found in database use the new Guid created for this bts
                                        bts.Guid = FebGuid.CreateIfcGuid();
                                    }
                                    else
                                    {
                                        //If bts found, use the Guid found. bts in database may not have Guid if database version is lower than the feb file version
                                        bts.Guid = dbBts.Guid;
                                    }
                                }

                            }
                        }
                        var btsApplied = new BtsApplied();
                        btsApplied.BtsUsed = bts;
                        // Correction factors depend on the system frequency read earlier, so that
                        // read must stay ahead of this catalogue.
                        btsApplied.SetCorrectionfactors(febPlant.NetworkDefinition.SystemFrequency);
                        febPlant.OverviewLists.ListOfBTSs.Add(new BtsAppliedCount(btsApplied));
                    }
                    if (fileVersion < new Version("2.0.12"))
                    {
                        blobReader.MfcReadWordArray();
                    }
                    else if (fileVersion < new Version("3.4.05"))
                    {
                        blobReader.MfcReadDWordArray();
                    }
                }
                if (fileVersion > new Version("3.3.15"))
                {
                    // The utility-currents flag exists after 3.3.15 and is set before
                    // ReadNetworkDefinitionFromBinaryFile fills the rest of the network. A string
                    // after 2.2.13 follows and is dropped.
                    febPlant.NetworkDefinition.NetCurrentsByUtility = blobReader.MfcBoolRead();
                }

                ReadNetworkDefinitionFromBinaryFile(blobReader, febPlant.NetworkDefinition, fileVersion, febPlant);
                if (fileVersion > new Version("2.2.13"))
                {
                    blobReader.MfcStringRead();
                }

                // Passed by ref to the generator reader, which can set it; it is reset before the
                // board is read.
                CircuitSPD circuitSpd = null;
                // For generator supply, the generator is read into a new circuit with the
                // generator as first element. The circuit is added to the start board's circuit
                // list before the board itself is read, and the supply code below reaches it as
                // DbCircuits[0].
                if (febPlant.NetworkDefinition is GeneratorSupplyNetwork)
                {
                    var circuitGenerator = new CircuitGenerator();

                    // Add Circuit
                    circuitGenerator.FebPlant = febPlant;
                    circuitGenerator.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                    ReadGeneratorFromBinaryFile(blobReader, circuitGenerator, null, fileVersion, febPlant, ref circuitSpd);
                    circuit = new FebCircuit();
                    circuit.FebPlant = febPlant;
                    circuit.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                    circuit.LiveConductorArrangementOriginal = circuitGenerator.LiveConductorArrangement;
                    circuit.FirstConnectedElement = circuitGenerator;

                    ((GeneratorSupplyNetwork)febPlant.NetworkDefinition).GeneratorSupplyCircuit = circuit;
                    circuitGenerator.DbConnectedTo = febPlant.StartDistributionBoard;
                    febPlant.StartDistributionBoard.DbCircuits.Add(circuit);

                    ((GeneratorSupplyNetwork)febPlant.NetworkDefinition).Description = blobReader.MfcStringRead();
                    ((GeneratorSupplyNetwork)febPlant.NetworkDefinition).DefinedReference = blobReader.MfcStringRead();
                    ((GeneratorSupplyNetwork)febPlant.NetworkDefinition).DateDefined = blobReader.MfcOleDateTimeRead();
                    ((GeneratorSupplyNetwork)febPlant.NetworkDefinition).DataDefined = blobReader.ReadByte() != 0;
                }
                // From 5.1.52 the file lists supply-side cables and then supply-side protective
                // devices. These loops use real counts (i < n). Each entry starts with an Int32: a
                // value above zero means a record follows, and otherwise nothing more is read for
                // that entry.
                if (fileVersion > new Version("5.1.51"))
                {
                    n = blobReader.MfcIntRead();
                    for (var i = 0; i < n; i++)
                    {
                        if (blobReader.ReadInt32() > 0)
                        {
                            circuitCable = new CircuitCable();
                            circuitCable.FebPlant = febPlant;
                            circuitCable.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                            // New empty DistributionBoard and FebCircuit objects are passed as the
                            // parents for the read; the cable's real placement happens just below.
                            ReadCircuitCableFromBinaryFile(blobReader, new DistributionBoard() , new FebCircuit(), circuitCable,
                                febPlant.StartDistributionBoard.NoOfDesignConductors, fileVersion, febPlant, 1);
                            // In a generator network only the first cable is attached, upstream of
                            // the generator. In a high-voltage network cable i goes downstream of
                            // transformer i. Cables beyond the number of high-voltage circuits are
                            // read but not attached.
                            if (febPlant.NetworkDefinition is GeneratorSupplyNetwork && i == 0)
                            {
                                var devCircuit = febPlant.StartDistributionBoard.DbCircuits[0];
                                devCircuit.InsertDeviceUpstreamOfDevice(circuitCable, devCircuit.FirstConnectedElement);
                            }
                            else if (febPlant.NetworkDefinition is HighVoltageNetwork && i < febPlant.HighVoltageDistributionBoard.DbCircuits.Count)
                            {
                                var devCircuit = febPlant.HighVoltageDistributionBoard.DbCircuits[i];
                                devCircuit.InsertDeviceDownstreamOfDevice(circuitCable, devCircuit.FirstConnectedElement);
                            }
                        }
                    }
                    n = blobReader.MfcIntRead();
                    for (var i = 0; i < n; i++)
                    {
                        haveInputValues = blobReader.ReadInt32() > 0;
                        if (haveInputValues)
                        {
                            circuitProtectiveDevice = new CircuitProtectiveDevice();
                            circuitProtectiveDevice.FebPlant = febPlant;
                            circuitProtectiveDevice.DesignBasis = febPlant.NetworkDefinition.DesignBasis;
                            ReadCircuitProtectiveDeviceFromBinaryFile(blobReader, new DistributionBoard(), new FebCircuit(), circuitProtectiveDevice,
                                fileVersion, febPlant);
                            // The device just read is replaced by the matching entry from the
                            // overview list, registered with a three-phase arrangement, so the
                            // circuit and the list share one object.
                            circuitProtectiveDevice.ProtectiveDeviceUsed =
                                febPlant.OverviewLists.AddProtectiveDeviceApplied(
                                    circuitProtectiveDevice.ProtectiveDeviceUsed, LiveConductorArrangementEnum.L1_L2_L3, 3, 1);
                            // On a generator network the first device protects the generator
                            // circuit with the combined function and is placed upstream of the
                            // generator.
                            if (febPlant.NetworkDefinition is GeneratorSupplyNetwork && i == 0)
                            {
                                var devCircuit = febPlant.StartDistributionBoard.DbCircuits[0];
                                devCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                                circuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.Combined;
                                devCircuit.InsertDeviceUpstreamOfDevice(circuitProtectiveDevice, devCircuit.FirstConnectedElement);
                            }
                            else if (febPlant.NetworkDefinition is HighVoltageNetwork && i < febPlant.HighVoltageDistributionBoard.DbCircuits.Count)
                            {
                                var devCircuit = febPlant.HighVoltageDistributionBoard.DbCircuits[i];
                                devCircuit.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;
                                circuitProtectiveDevice.ProtectiveDeviceFunction = CircuitProtectiveDeviceFunctionEnum.ShortCircuit;

                                // On a high-voltage network device i gets the short-circuit
                                // function. If the element after transformer i is a cable
                                // (inserted by the cable loop), the device goes after that cable;
                                // otherwise it goes upstream of the transformer.
                                connectedObject = febPlant.HighVoltageDistributionBoard.DbCircuits[i].FirstConnectedElement.ConnectedDownstreamInCircuit;
                                if (connectedObject is CircuitCable)
                                {
                                    devCircuit.InsertDeviceDownstreamOfDevice(circuitProtectiveDevice, connectedObject);
                                }
                                else
                                {
                                    devCircuit.InsertDeviceUpstreamOfDevice(circuitProtectiveDevice, devCircuit.FirstConnectedElement);
                                }
                            }
                        }
                    }
                }

                // Reset so that the board read alone decides which SPD protects the start board.
                circuitSpd = null;
                ReadDistributionBoardFromBinaryFile(blobReader, febPlant.StartDistributionBoard,
                    null, fileVersion, febPlant, ref circuitSpd);

                febPlant.StartDistributionBoard.ProtectedBySPD = circuitSpd;
                // The reference voltage is derived from the board's Un read from the stream. With
                // a line-and-neutral arrangement, Un is converted by
                // FebMath.LineNeutralToLineLineRatedVoltage; otherwise Un is used as is.
                if (LiveConductorArrangement.IsLineAndN(febPlant.StartDistributionBoard.LiveConductorArrangement))
                {
                    febPlant.StartDistributionBoard.SystemReferenceVoltage =
                        FebMath.LineNeutralToLineLineRatedVoltage(febPlant.StartDistributionBoard.Un);
                }
                else
                {
                    febPlant.StartDistributionBoard.SystemReferenceVoltage = febPlant.StartDistributionBoard.Un;
                }
                // Hands the recomputed reference voltage down to the start board's circuits.
                UpdateCircuitsSystemReferenceVoltage(febPlant.StartDistributionBoard);

                // The generator's Ib takes the start board's Ib, reached through the supply
                // circuit's terminator.
                if (febPlant.NetworkDefinition is GeneratorSupplyNetwork)
                {
                    ((CircuitGenerator)((GeneratorSupplyNetwork)febPlant.NetworkDefinition).GeneratorSupplyCircuit.CircuitTerminator).Ib = febPlant.StartDistributionBoard.Ib;
                }
                // Any generator found anywhere in the read network sets the generator feature bit.
                if (febPlant.StartDistributionBoard.IsGeneratorInNet(true))
                {
                    febPlant.PlantMetadata.PlantLicenseeFeatureOptions = BitOperator.BitSet(febPlant.PlantMetadata.PlantLicenseeFeatureOptions, (int)FeatureOptionsEnum.NetworkDefinedFromGenerator);
                    // This check does not look at noOptionChecking. It refuses the file only when
                    // showMessages is true, and in that case it always shows the message first.
                    if (!FebLicenseInfo.OptionGenerator && febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber != FebLicenseInfo.LicenseNumber && showMessages)
                    {
                        FebMessageBox.ShowTxtId("IDS_LICENSE_NOT_SUPPORT_INSTALLATION", FebText.GetRCString("IDS_LICENSE_OPTION_GENERATOR"), "TORLETRA SUPPORT");
                        blobReader.Close();
                        blobStream.Close();
                        return false;
                    }
                }
                // Junction boxes are checked and empty overview entries removed once the start
                // board and the whole supply side are in place.
                febPlant.StartDistributionBoard.CheckJunctionBoxes();
                febPlant.OverviewLists.RemoveEmptyItems();

                //Replaced by TransformerPrimaryVoltage from 3.4.05 for transformers, but UngAnl is still used by genset networks
                if (fileVersion < new Version("3.4.05"))
                {
                    // For files before 3.4.05 the start board's Un is overwritten with the network
                    // system voltage. This happens after the reference voltage has already been
                    // derived from the board's own Un above.
                    febPlant.StartDistributionBoard.Un = febPlant.NetworkDefinition.SystemVoltage;
                }

                if (fileVersion < new Version("5.2.70"))
                {
                    // Files before 5.2.70 get new identifiers throughout the plant.
                    FebDokIdentifiers.GenerateNewGuids(febPlant);
                }

                // Declarations are sent to the database only for files older than 3.1.17 that
                // carry the running license's own number and hold at least one declaration.
                if (febPlant.PlantMetadata.PlantLicensee.Organization.LicenseNumber == FebLicenseInfo.LicenseNumber && fileVersion < new Version("3.1.17") && febPlant.DeclarationOfConformancesInPlant.Count > 0)
                {
                    febPlant.SendDeclarationOfConformancesToDatabase(false);
                }
                // Protective-device names are converted for all files before 5.0.00. Files before
                // 4.0.04 and files from 4.0.04 on pass a different flag, and both receive the
                // optional device lists.
                if (fileVersion < new Version("4.0.04"))
                {
                    ConvertProtectiveDeviceNamesTo40(febPlant,false, listOfPds, listOfPdConvertions);
                }
                else if (fileVersion < new Version("5.0.00"))
                {
                    ConvertProtectiveDeviceNamesTo40(febPlant, true, listOfPds, listOfPdConvertions);
                }
                // Transformer phase displacement is reset from 0 on the start board before the
                // high-voltage board's value is copied below.
                febPlant.StartDistributionBoard.InitialSetTransformersPhaseDisplacement(0);

                // The high-voltage board becomes the start board's parent, with reference voltage
                // and Un set to 1000 times HVnetVoltage. DbCircuits[0] must exist here; the
                // transformer loop builds one circuit whenever the stored count is 0 or more.
                if (febPlant.NetworkDefinition is HighVoltageNetwork)
                {
                    febPlant.StartDistributionBoard.ParentDistributor = febPlant.HighVoltageDistributionBoard;
                    febPlant.HighVoltageDistributionBoard.SystemReferenceVoltage = 1000 * ((HighVoltageNetwork)febPlant.NetworkDefinition).HVnetVoltage; //Line-Line
                    febPlant.HighVoltageDistributionBoard.Un = febPlant.HighVoltageDistributionBoard.SystemReferenceVoltage; //Line-Line
                    febPlant.StartDistributionBoard.TransformersPhaseDisplacement = febPlant.HighVoltageDistributionBoard.DbCircuits[0].TransformersPhaseDisplacement;
                }
                else
                {
                    febPlant.StartDistributionBoard.ParentDistributor = null;

                    // DataDefined is saved and restored around setting LiveConductorArrangement,
                    // so any change that assignment makes to it is undone.
                    var dataDefined = febPlant.NetworkDefinition.DataDefined;
                    if (febPlant.NetworkDefinition is LowVoltageNetwork)
                    {
                        ((LowVoltageNetwork)febPlant.NetworkDefinition).LiveConductorArrangement = febPlant.StartDistributionBoard.LiveConductorArrangement; 
                    }
                    febPlant.NetworkDefinition.DataDefined = dataDefined;
                }

                //Frequency must allways be correct
                if (!EarthingArrangement.IsDC(febPlant.NetworkDefinition.SystemEarthingArrangement) && febPlant.NetworkDefinition.SystemFrequency <= 0)
                {
                    febPlant.NetworkDefinition.SystemFrequency = 50;
                }

                // Success path: both the reader and the stream are closed before returning true.
                blobReader.Close();
                blobStream.Close();
            }
            catch (Exception ex)
            {
                // Any exception from a read, a parse or a helper ends here. The message is shown
                // if allowed, the reader is closed only if it was created, and the stream is
                // closed before returning false.
                if (showMessages)
                {
                    FebMessageBox.Show(ex.Message, "PlantFileBinaryReader");
                }

                if (blobReader != null)
                {
                    blobReader.Close();
                }
                blobStream.Close();
                return false;
            }
            return true;
        }
    }
}
