/*
 * Reads check-report instances and declarations of conformance from a plant binary file, field by
 * field in the order the stream stores them. Comparisons against the file version decide which
 * fields exist, so every read must stay in step with the file layout. After the declaration is
 * read, its licensee, client, installation and utility parts are matched against the address
 * registry, or against caller-supplied lists, which are extended as new addresses are inserted.
 * Check-report reading copies each stored item record onto the matching item of the report and
 * registers the report's guid and version with the plant when one is given.
 */
using System;
using System.Collections.Generic;

using FebUtil;
using FebUtil.Entities;
using FebUtil.Operations;
using static FebUtil.Operations.FebDa_tabases;
using Version = System.Version;
 

// ReSharper disable CheckNamespace
namespace MelmeVik
// ReSharper restore CheckNamespace
{
    // ---------------------------------------------------------------
    public partial class PlantFileBinaryReader
    {
        // -----------------------------------------------------------
        public static void CheckAddressAndPersonFromBinaryFile(OrganizationAndPerson orgPerson, List<IAddress> listOfAddresses = null, List<IContactPerson> listOfContactPersons = null)
        {

            // Without a list the registry is queried directly through GetAddressId and
            // GetContactPersonId; listOfContactPersons is not used on this path.
            if (listOfAddresses == null)
            {
                orgPerson.Organization.ID = orgPerson.Organization.GetAddressId();
                // An ID of zero or less means the lookup found no stored address, so the
                // organization is inserted as a new registry entry.
                if (orgPerson.Organization.ID <= 0)
                {
                    FebUserReg.Addresses.Insert(orgPerson.Organization);
                }
                // A person is only looked up or stored when it has a non-blank name; otherwise the
                // person data is left untouched.
                if (string.IsNullOrWhiteSpace(orgPerson.Person.Name) == false)
                {
                    orgPerson.Person.ID = orgPerson.Person.GetContactPersonId(orgPerson.Organization.ID);
                    if (orgPerson.Person.ID <= 0)
                    {
                        // The person is tied to the organization's ID before insertion, so the
                        // lookup above and the new entry both refer to the same address.
                        orgPerson.Person.AddressId = orgPerson.Organization.ID;
                        FebUserReg.ContactPersons.Insert(orgPerson.Person);
                    }
                }
            }
            else
            {
                // A null field on the incoming organization acts as a wildcard, and only non-null
                // fields must equal the candidate's. For example, an organization with only Name
                // set to "A" matches the first list entry named "A", whatever its department or
                // zip code. If every compared field is null, the first entry in the list matches.
                var addr = listOfAddresses.Find(item => ((orgPerson.Organization.Name == null || item.Name == orgPerson.Organization.Name) &&
                                                         (orgPerson.Organization.Department == null || item.Department == orgPerson.Organization.Department) &&
                                                         (orgPerson.Organization.StreetAddress == null || item.StreetAddress == orgPerson.Organization.StreetAddress) &&
                                                         (orgPerson.Organization.PostBox == null || item.PostBox == orgPerson.Organization.PostBox) &&
                                                         (orgPerson.Organization.ZipCode == null || item.ZipCode == orgPerson.Organization.ZipCode)));

                if (addr == null)
                {
                    // The new address is inserted and also added to the list, so a later call
                    // during the same read (for example, a client identical to the licensee) finds
                    // it instead of inserting it again.
                    FebUserReg.Addresses.Insert(orgPerson.Organization);
                    listOfAddresses.Add(orgPerson.Organization);
                }
                else
                {
                    // On a match the incoming organization takes the stored entry's ID.
                    orgPerson.Organization.ID = addr.ID;
                }
                if (string.IsNullOrWhiteSpace(orgPerson.Person.Name) == false)
                {
                    IContactPerson con = null;
                    // A person without a guid is never looked up. When a guid is present,
                    // listOfContactPersons must be non-null on this path, because Find is called
                    // on it.
                    if (string.IsNullOrWhiteSpace(orgPerson.Person.Guid) == false)
                    {
                        con = listOfContactPersons.Find(item => (item.Guid == orgPerson.Person.Guid));
                    }
                    // An unmatched guid is cleared to null; a matched one keeps the same guid
                    // value.
                    if (con == null)
                    {
                        orgPerson.Person.Guid = null;
                    }
                    else
                    {
                        orgPerson.Person.Guid = con.Guid;
                    }
                }
            }
        }

        // -----------------------------------------------------------
        private void ReadCheckReportInstanceFromBinaryFile(FebBinaryReader reader, CheckReportInstance instanceCheckReport, Version fileVersion, FebDokPlant febPlant)
        {
            // The three guid/version strings come first in each instance record, before the
            // signature and date.
            instanceCheckReport.CheckReportGuid = reader.MfcStringRead();
            instanceCheckReport.CheckReportInstanceGuid = reader.MfcStringRead();
            instanceCheckReport.CheckReportVersion = reader.MfcStringRead();
            // A blank version is treated as "1.0".
            if (string.IsNullOrWhiteSpace(instanceCheckReport.CheckReportVersion))
            {
                instanceCheckReport.CheckReportVersion = "1.0";
            }
            // Can not have lower that 4.0.14, since the sample return test UDN-version changed from 1.0 to 2.0 at the same time.
            if (fileVersion < new Version("4.0.14"))
            {
                instanceCheckReport.CheckReportVersion = "1.0";
            }

            // For this one report guid, instances below version 2.0 are redirected to the other
            // guid. The version check runs after the two defaults above, so an old file always
            // takes this branch for that guid.
            if (instanceCheckReport.CheckReportGuid == "0E85E8DA-70C3-47C7-A740-9D128F35DEF9" && instanceCheckReport.CheckReportVersion.IsLessThan("2.0"))
            {
                instanceCheckReport.CheckReportGuid = "29BA52CF-4255-450C-954C-1A0AA32B04D8";
            }

            instanceCheckReport.CheckReportSignature = reader.MfcStringRead();
            instanceCheckReport.CheckReportDate = reader.MfcOleDateTimeRead();
            if (febPlant != null)
            {
                if (febPlant.GetCheckReportFromList(instanceCheckReport.CheckReportGuid, instanceCheckReport.CheckReportVersion) == null)
                {
                    var cr = instanceCheckReport.CheckReport;
                }
            }
            else
            {
                var cr = instanceCheckReport.CheckReport;
            }
            // gc is the number of stored item records that follow. Each record is read in full
            // before the search, so records that match no item still advance the reader and keep
            // the stream aligned.
            int gc = reader.ReadInt32();
            for (int gr = 0; gr < gc; gr++)
            {
                string reportInstanceCheckReportItemGuid = reader.MfcStringRead();
                string reportInstanceComment = reader.MfcStringRead();
                int reportInstanceDone = reader.ReadInt32();
                float reportInstanceMeasuredValue = reader.ReadSingle();
                string measuredValueUnit;
                // System.Version compares components numerically, so "4.0.08" is 4.0.8. A 4.0.7
                // file stores a unit string after each measured value, while 4.0.8 and later do
                // not and get an empty unit.
                if (fileVersion < new Version("4.0.08"))
                {
                    measuredValueUnit = reader.MfcStringRead();
                }
                else
                {
                    measuredValueUnit = "";
                }
                // Groups are searched in order for an item whose guid equals the record's guid.
                // The first matching item receives the comment, done flag, measured value and
                // unit, and the search ends there.
                foreach (var reportInstanceGroup in instanceCheckReport.CheckReportGroups)
                {
                    // When a group's own guid equals the record's guid, the search stops. The
                    // record is then applied to no item, and later groups are not examined.
                    if (reportInstanceGroup.CheckReportGroupGuid == reportInstanceCheckReportItemGuid)
                    {
                        // For backward compability
                        break;
                    }
                    bool itemFound = false;
                    foreach (var reportInstanceCheckReportItem in reportInstanceGroup.CheckReportItems)
                    {
                        if (reportInstanceCheckReportItem.CheckReportItemGuid == reportInstanceCheckReportItemGuid)
                        {
                            reportInstanceCheckReportItem.CheckReportItemComment = reportInstanceComment;
                            reportInstanceCheckReportItem.CheckReportItemDone = reportInstanceDone;
                            reportInstanceCheckReportItem.CheckReportItemMeasuredValue = reportInstanceMeasuredValue;
                            reportInstanceCheckReportItem.CheckReportItemMeasuredValueUnit = measuredValueUnit;
                            itemFound = true;
                            break;
                        }
                    }
                    if (itemFound)
                    {
                        break;
                    }
                }

            }
            if (febPlant != null)
            {
                // Registering the guid and version after the items are read lets the plant's
                // GetCheckReportFromList find this report when a later instance is read.
                febPlant.AddCheckReportGuidAndVersionToList(instanceCheckReport.CheckReportGuid, instanceCheckReport.CheckReportVersion);
            }
        }

        // -----------------------------------------------------------
        public static void ReadDoCInstanceFromBinaryFile(FebBinaryReader reader, Version fileVersion, IDeclarationOfConformance instanceDoC, FebDokPlant febPlant, List<IAddress> listOfAddresses = null, List<IContactPerson> listOfContactPersons = null)
        {
            // Every read below is positional: a field read in the wrong order or under the wrong
            // version check shifts all following values.
            instanceDoC.Guid = reader.MfcStringRead();

            instanceDoC.InstallationName = reader.MfcStringRead();
            instanceDoC.FebdokGuid = reader.MfcStringRead();
            instanceDoC.OrderNumber = reader.MfcStringRead();
            instanceDoC.Licensee.Organization.Name = reader.MfcStringRead();
            instanceDoC.DocLicense = reader.MfcStringRead();
            // The boolean flags passed to ReadAddressInfoFromBinaryFile differ per block: the
            // client block passes false in the sixth position, and the installation block passes
            // version-dependent values. Each set must match how that block is laid out in the
            // file.
            ReadAddressInfoFromBinaryFile(reader, instanceDoC.Licensee.Organization, fileVersion,
                false, true, true, true, true, true, true, true);

            // Company logo does not belong to licensee in the binary file header.
            // it belongs to the instance of the FebDok program.
            // So is is set after the ReadAddressInfoFromBinaryFile that supports this header.
            // It is read here from higher versions.
            if (fileVersion > new Version("5.2.70"))
            {
                // The comparison is strict, so a file of exactly version 5.2.70 takes the else
                // branch and reads no logo fields.
                instanceDoC.Licensee.Organization.CompanyLogo = reader.MfcStringRead();
                instanceDoC.Licensee.Organization.CompanyLogoType = reader.MfcStringRead();
            }
            else
            {
                // Will not automatically use the licensee logo.
                // For former plant files before 5.2.70 use main instance if license in this file is the same as instance.
                if (instanceDoC.DocLicense == FebLicenseInfo.LicenseNumber)
                {
                    instanceDoC.Licensee.Organization.CompanyLogo = FebDokInstance.Licensee.Organization.CompanyLogo;
                    instanceDoC.Licensee.Organization.CompanyLogoType = FebDokInstance.Licensee.Organization.CompanyLogoType;
                }
            }

            // V 3.2.55
            if (fileVersion > new Version("3.2.55"))
            {
                instanceDoC.Licensee.Organization.RegistrationNumberSec = reader.MfcStringRead();
            }

            if (fileVersion > new Version("4.0.18"))
            {
                // Files up to and including 4.0.18 have no member flag, and it is set to false for
                // them.
                instanceDoC.DocLicenseMember = reader.MfcBoolRead();
            }
            else
            {
                instanceDoC.DocLicenseMember = false;
            }

            // V 3.2.16
            if (fileVersion < new Version("3.2.16"))
            {
                // This information is only used in old versions.
                reader.MfcStringRead();
            }

            instanceDoC.Licensee.Person.Name = reader.MfcStringRead();


            // Read Utilitys address and person data
            ReadAddressInfoFromBinaryFile(reader, instanceDoC.Utility.Organization, fileVersion,
                true, true, true, true, true, true, true, true);

            // Outdated from V3.2.54
            if (fileVersion < new Version("3.2.56"))
            {
                // Files older than 3.2.56 store a string between the utility address and the
                // utility person name; it is skipped.
                reader.MfcStringRead();
            }
            instanceDoC.Utility.Person.Name = reader.MfcStringRead();

            // Client
            ReadAddressInfoFromBinaryFile(reader, instanceDoC.Client.Organization, fileVersion,
                true, true, true, true, true, false, true, true);

            // The client registration number follows the client person name in every version.
            instanceDoC.Client.Person.Name = reader.MfcStringRead();


            // This is part of Client in all versions
            instanceDoC.Client.Organization.RegistrationNumber = reader.MfcStringRead();

            // Installation
            ReadAddressInfoFromBinaryFile(reader, instanceDoC.Installation.Organization, fileVersion,
                true, (fileVersion < new Version("5.5.01")), true, false, false, false, (fileVersion < new Version("5.5.01")),
                (fileVersion < new Version("5.5.01")));

            // V5.5.01, Moved to client from installation
            instanceDoC.Installation.Organization.Department = "";
            instanceDoC.Installation.Organization.Phone = "";
            instanceDoC.Installation.Organization.Fax = "";

            // A file of exactly 5.5.01 passes false for the version-dependent installation flags
            // above, yet reads no EdokNumber, since that read requires a version strictly greater
            // than 5.5.01.
            if (fileVersion > new Version("5.5.01"))
            {
                // V5.5.xx
                instanceDoC.Installation.Organization.EdokNumber = reader.MfcStringRead();
            }

            if (fileVersion > new Version("3.1.18"))
            {
                instanceDoC.IwafReferenceNumber = reader.MfcStringRead();
            }

            // From here to the sent-to-client date the fields are read unconditionally, in this
            // fixed order, for all file versions.
            instanceDoC.SharedContract = reader.MfcBoolRead();
            instanceDoC.SpecialConditions = reader.MfcBoolRead();
            instanceDoC.IwafNewInstallation = reader.MfcBoolRead();
            instanceDoC.IwafExtension = reader.MfcBoolRead();
            instanceDoC.IwafModifications = reader.MfcBoolRead();
            instanceDoC.IwafCurrentDemand = reader.ReadSingle();
            instanceDoC.IwafPowerDemand = reader.ReadSingle();
            instanceDoC.IwafUtilization = reader.MfcStringRead();
            instanceDoC.SharedContractComments = reader.MfcStringRead();
            instanceDoC.SpecialConditionsComments = reader.MfcStringRead();
            instanceDoC.IwafComments = reader.MfcStringRead();
            instanceDoC.IwafExpectedStartDate = reader.MfcOleDateTimeRead();
            instanceDoC.IwafExpectedEndDate = reader.MfcOleDateTimeRead();
            instanceDoC.IwafSentInspectorateDate = reader.MfcOleDateTimeRead();
            instanceDoC.IwafSentClientDate = reader.MfcOleDateTimeRead();
            instanceDoC.DocNewInstallation = reader.MfcBoolRead();
            instanceDoC.DocExtension = reader.MfcBoolRead();
            instanceDoC.DocModifications = reader.MfcBoolRead();
            instanceDoC.DocNek400 = reader.MfcBoolRead();
            instanceDoC.DocOtherStandards = reader.MfcBoolRead();
            instanceDoC.DocAnnex = reader.MfcBoolRead();
            instanceDoC.DocOtherStandardComments = reader.MfcStringRead();
            instanceDoC.DocAnnexComments = reader.MfcStringRead();
            instanceDoC.DocTechnicalSpecification = reader.MfcStringRead();
            instanceDoC.DocDescription = reader.MfcStringRead();
            instanceDoC.DocSentClientDate = reader.MfcOleDateTimeRead();

            if (fileVersion > new Version("5.0.68"))
            {
                // Older files leave DocNek400Edition at whatever value the instance already had.
                instanceDoC.DocNek400Edition = reader.ReadInt32();
            }


            // Created to address that informatiuon
            // who is installerand client for the person read in DoC file, is now present in both binary
            // and xml file.

            // The term installer (or installerAddress/-ContactPerson) was earlier (s/w 3.2.27) used to describe
            // either the licensee or utility (licensee at the start, when utility where not present). Now for the former
            // plant files, we do the opposite and uses it for person and address that installs the plant. It is calculated here 
            // using the already read licensee and client addresses from the plantfile (f-file).
            // Earlier the licensee where regarded as installer when generating F-files (s/w 3.3.28) naming the tag licensee when 
            // utility where not present, else named utility.

            instanceDoC.InstallerAddress = instanceDoC.Licensee.Organization;
            // The installer is always taken from the licensee, before the licensee is checked
            // against the registry.
            instanceDoC.InstallerContactPerson = instanceDoC.Licensee.Person;

            // +E 3.2.80
            CheckAddressAndPersonFromBinaryFile(instanceDoC.Licensee, listOfAddresses, listOfContactPersons);

            // Set client information to empty (null) if empty in file 
            if (instanceDoC.Client.IsEmpty)
            {
                // An empty client is replaced by null and is not checked, so ClientAddress and
                // ClientContactPerson are not set for it.
                instanceDoC.Client = null;
            }
            else
            {
                CheckAddressAndPersonFromBinaryFile(instanceDoC.Client, listOfAddresses, listOfContactPersons);
                // +E 3.2.56, 3.2.90
                instanceDoC.ClientAddress = instanceDoC.Client.Organization;
                instanceDoC.ClientContactPerson = instanceDoC.Client.Person;
            }

            // Set installation information to empty (null) if empty in file 
            if (instanceDoC.Installation.IsEmpty)
            {
                // An empty installation becomes null and InstallationAddress is left unset. For a
                // non-empty one, only the organization is exposed, with no contact person.
                instanceDoC.Installation = null;
            }
            else
            {
                CheckAddressAndPersonFromBinaryFile(instanceDoC.Installation, listOfAddresses, listOfContactPersons);
                instanceDoC.InstallationAddress = instanceDoC.Installation.Organization;
            }

            // Set utility information to empty (null) if empty in file 
            if (instanceDoC.Utility.IsEmpty)
            {
                // An empty utility becomes null and InspectorateAddress is left unset.
                instanceDoC.Utility = null;
            }
            else
            {
                CheckAddressAndPersonFromBinaryFile(instanceDoC.Utility, listOfAddresses, listOfContactPersons);
                // Inspektorate become Utility in software +E 3.2.56, -E 3.2.90
                instanceDoC.InspectorateAddress = instanceDoC.Utility.Organization;
            }

            if (febPlant != null)
            {
                // Update address and contact person lists in the plant object         

                febPlant.AddOrganizationAndPersonInPlant(instanceDoC.Licensee);
                // Utility, Client and Installation may be null here, after the emptiness checks
                // above, and are still passed to the plant.
                febPlant.AddOrganizationAndPersonInPlant(instanceDoC.Utility);
                febPlant.AddOrganizationAndPersonInPlant(instanceDoC.Client);
                febPlant.AddOrganizationAndPersonInPlant(instanceDoC.Installation);
            }
        }
    }
}
