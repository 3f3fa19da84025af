/*
 * Fills an application-form object, its part installations and an optional
 * declaration-of-conformance object by reading fields one after another from a binary stream whose
 * layout depends on the file version. The main reader walks through version-gated sections in a
 * fixed order. It calls the address helper for each organization record and, for files from 3.1.14
 * on, calls the part reader once per part installation. The fields carry no tags, so every read
 * that a version includes must happen even when its value is thrown away, or every later field is
 * misread. After reading, empty organizations become null, the rest pass through
 * CheckAddressAndPersonFromBinaryFile with the shared address and contact lists, and summary
 * values are copied into the declaration.
 */
using System;
using System.Collections.Generic;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using Version = System.Version;

namespace MelmeVik
{
    public partial class PlantFileBinaryReader
    {
        /// <summary>
        /// Læser ISAF-dokumentet fra binær parameterfil.
        /// </summary>
        public static void ReadIsafInstanceFromBinaryFile(FebBinaryReader reader, Version fileVersion, IInstallationSupplyApplicationForm instanceIsaf, IDeclarationOfConformance instanceDoC, FebDokPlant febPlant, List<IAddress> listOfAddresses = null, List<IContactPerson> listOfContactPersons = null)
        {
            // The first part installation is created and put at index 0 before anything is read.
            // Files before 3.1.14, which store part-level fields inline among the form fields,
            // then have a target for them, and the final copy into the declaration can always use
            // PartInstallations[0].
            IInstallationSupplyApplicationFormPartInstallation instanceIsafPart = new InstallationSupplyApplicationFormPartInstallation();
            instanceIsaf.PartInstallations.Add(instanceIsafPart);

            // System.Version compares major, minor and build numerically, so "3.3.02" parses as
            // 3.3.2. A file version of 3.3.10 is greater and reads the installation name here,
            // while 3.3.02 itself does not.
            if (fileVersion > new Version("3.3.02"))
            {
                instanceIsaf.InstallationName = reader.MfcStringRead();
            }

            // The installer block exists only after 3.0.22. The name and licence number are read
            // directly because the address call below is told not to read a name.
            if (fileVersion > new Version("3.0.22"))
            {
                instanceIsaf.InstallerOrganization.Organization.Name = reader.MfcStringRead();
                instanceIsaf.IsafLicenseNumber = reader.MfcStringRead();

                if (fileVersion > new Version("3.0.80") && fileVersion < new Version("3.2.16"))
                {
                    // The value is thrown away. It is read only to move the stream past a field
                    // that files strictly between 3.0.80 and 3.2.16 hold at this position.
                    reader.MfcStringRead(); //Installer EAN
                }

                // In parameter order the flags are: no name, department only after 3.1.15, then
                // country, mobile, e-mail, registration number and phone, with fax by default. The
                // helper reads them in its own fixed order, not in argument order.
                ReadAddressInfoFromBinaryFile(reader, instanceIsaf.InstallerOrganization.Organization, fileVersion, false, fileVersion > new Version("3.1.15"), true, true, true, true, true);

                if (fileVersion >= new Version("3.1.14"))
                {
                    instanceIsaf.InstallerEmailIsaf = reader.MfcStringRead();
                }

                if (fileVersion > new Version("3.2.55"))
                {
                    instanceIsaf.InstallerOrganization.Organization.RegistrationNumberSec = reader.MfcStringRead();
                }
            }

            // The utility address is present in every version: name, department after 3.1.15, then
            // phone and fax, but no country, mobile, e-mail or registration number here. The
            // utility mobile comes later in the stream.
            ReadAddressInfoFromBinaryFile(reader, instanceIsaf.UtilityOrganization.Organization, fileVersion, true, fileVersion > new Version("3.1.15"), false, false, false, false, true);

            if (fileVersion < new Version("3.2.56"))
            {
                // This is a discarded field for files before 3.2.56, read only to keep the stream
                // aligned.
                reader.MfcStringRead(); //Utility EAN
            }

            // From 3.1.14 on, the stream holds the utility e-mail here. Older files hold the first
            // part's owner, installation address, usage and demand at this position instead, which
            // newer files keep in the per-part records read near the end.
            if (fileVersion >= new Version("3.1.14"))
            {
                instanceIsaf.UtilityEmailIsaf = reader.MfcStringRead();
            }
            else
            {
               //Installation
                ReadAddressInfoFromBinaryFile(reader, instanceIsafPart.OwnerOrganization.Organization, fileVersion, true, false, false, false, false, false, true);
                // The owner's contact name follows the owner address, which was read with name,
                // phone and fax only.
                instanceIsafPart.OwnerOrganization.Person.Name = reader.MfcStringRead();
                // The installation address is read into the declaration only when one is supplied.
                // Inside this branch the version is always below 3.1.14, so both the phone and the
                // fax conditions (below 5.5.01) are true.
                if (instanceDoC != null) ReadAddressInfoFromBinaryFile(reader, instanceDoC.Installation.Organization, fileVersion, true, false, false, false, false, false, fileVersion < new Version("5.5.01"), fileVersion < new Version("5.5.01"));
                // The part's street name is copied from the installation address just read, so it
                // is set only when a declaration is supplied.
                if (instanceDoC != null) instanceIsafPart.AddressStreetName = instanceDoC.Installation.Organization.StreetAddress;
                instanceIsafPart.Application = reader.MfcStringRead();
                instanceIsafPart.AddressCadastralUnitNumber = reader.MfcStringRead();
                instanceIsafPart.ExpectedPowerDemand = reader.ReadSingle();
            }

            //DoC
            if (instanceDoC != null)
            {
                instanceDoC.DocNek400 = reader.MfcBoolRead();
                if (fileVersion < new Version("2.2.09"))
                {
                    // Older files store two standard choices as booleans, and each true flag
                    // appends fixed text. The first text ends in two spaces as a separator, so
                    // both true gives "CLC HD 383  IEC 60364". For three-part versions up to
                    // 2.2.08, the later section that overwrites these comments is skipped, so the
                    // text is kept.
                    if (reader.MfcBoolRead()) instanceDoC.DocOtherStandardComments += "CLC HD 383  ";
                    if (reader.MfcBoolRead()) instanceDoC.DocOtherStandardComments += "IEC 60364";
                }
                if (fileVersion < new Version("3.0.22"))
                {
                    // Two obsolete dates come before 3.0.22; they are read and discarded.
                    reader.MfcOleDateTimeRead();
                    reader.MfcOleDateTimeRead();
                }
                instanceDoC.DocTechnicalSpecification = reader.MfcStringRead();
                if (fileVersion < new Version("2.2.09"))
                {
                    reader.MfcStringRead();
                }
                // This date is read and discarded whatever the version; only its place in the
                // stream matters.
                reader.MfcOleDateTimeRead(); //"Production"Date
                if (fileVersion < new Version("3.0.55"))
                {
                    reader.MfcOleDateTimeRead(); //Installation date
                }
            }

            if (fileVersion > new Version("2.2.04"))
            {
                // The string right after the utility contact name is thrown away.
                instanceIsaf.UtilityOrganization.Person.Name = reader.MfcStringRead();
                reader.MfcStringRead();

                instanceIsaf.ApplicationComments = reader.MfcStringRead();

                if (fileVersion > new Version("2.2.05"))
                {
                    // The special-conditions comment exists only after 2.2.05 and comes before the
                    // two booleans, so the booleans shift by one string for 2.2.05 files.
                    instanceIsaf.ApplicationSpecialConditionsComments = reader.MfcStringRead();
                }

                instanceIsaf.ApplicationSharedContract = reader.MfcBoolRead();
                instanceIsaf.ApplicationSpecialConditions = reader.MfcBoolRead();

                if (instanceDoC != null)
                {
                    // For files above 2.2.08 these three flags are read again in the next section,
                    // so the later values win. Both reads must still happen to consume the bytes.
                    instanceDoC.DocNewInstallation = reader.MfcBoolRead();
                    instanceDoC.DocExtension = reader.MfcBoolRead();
                    instanceDoC.DocModifications = reader.MfcBoolRead();
                    if (fileVersion < new Version("2.2.08"))
                    {
                        reader.MfcBoolRead();
                    }
                    if (fileVersion < new Version("3.1.14"))
                    {
                        // Before 3.1.14 the expected start and closing dates sit here. Newer files
                        // carry them in each part record instead.
                        instanceDoC.IwafExpectedStartDate = reader.MfcOleDateTimeRead();
                        instanceIsafPart.ExpectedWorkClosingDate = reader.MfcOleDateTimeRead();
                    }
                    // For files above 2.2.08 this date is overwritten by the one read at the end
                    // of the next section.
                    instanceDoC.DocSentClientDate = reader.MfcOleDateTimeRead();
                }
            }

            if (fileVersion > new Version("2.2.08"))
            {
                if (instanceDoC != null)
                {
                    // The current-demand float is read only when a declaration is supplied, like
                    // the other declaration fields.
                    instanceDoC.IwafCurrentDemand = reader.ReadSingle();
                }
                instanceIsaf.ApplicationSharedContractComments = reader.MfcStringRead();

                if (instanceDoC != null)
                {
                    instanceDoC.DocOtherStandards = reader.MfcBoolRead();
                    instanceDoC.DocNewInstallation = reader.MfcBoolRead();
                    instanceDoC.DocExtension = reader.MfcBoolRead();
                    instanceDoC.DocModifications = reader.MfcBoolRead();
                    instanceDoC.DocAnnex = reader.MfcBoolRead();
                    instanceDoC.DocOtherStandardComments = reader.MfcStringRead();
                    instanceDoC.DocDescription = reader.MfcStringRead();
                    instanceDoC.DocAnnexComments = reader.MfcStringRead();
                    instanceDoC.DocSentClientDate = reader.MfcOleDateTimeRead();
                }
            }

            if (fileVersion > new Version("3.0.20"))
            {
                // The e-mail string is always consumed, but stored only if UtilityAddress already
                // refers to an object. At this point that is whatever the caller set, because the
                // assignment from UtilityOrganization happens only after reading.
                if (instanceIsaf.UtilityAddress != null)
                {
                    instanceIsaf.UtilityAddress.Email = reader.MfcStringRead();
                }
                else
                {
                    reader.MfcStringRead();
                }
                if (fileVersion < new Version("3.1.14"))
                {
                    // Before 3.1.14 the first part owner's e-mail sits between the utility e-mail
                    // and the installer contact name.
                    instanceIsafPart.OwnerOrganization.Organization.Email = reader.MfcStringRead();
                }
                instanceIsaf.InstallerOrganization.Person.Name = reader.MfcStringRead();
            }

            if (fileVersion > new Version("3.0.21"))
            {
                // The section above 3.0.21 holds the main application data and the utility's
                // reply.
                instanceIsaf.UtilityOrganization.Organization.Mobile = reader.MfcStringRead();

                if (fileVersion < new Version("3.1.14"))
                {
                    instanceIsafPart.OwnerOrganization.Organization.Mobile = reader.MfcStringRead();
                    instanceIsafPart.OwnerOrganization.Organization.RegistrationNumber = reader.MfcStringRead();
                }
                // Eight flags come in a fixed order that must match the stream exactly.
                instanceIsaf.IsafMeteringWork = reader.MfcBoolRead();
                instanceIsaf.ApplicationForInspectorate = reader.MfcBoolRead();
                instanceIsaf.IsafProtectiveDeviceModification = reader.MfcBoolRead();
                instanceIsaf.IsafInstallationApplicationModification = reader.MfcBoolRead();
                instanceIsaf.IsafTemporaryInstallation = reader.MfcBoolRead();
                instanceIsaf.ApplicationForUtility = reader.MfcBoolRead();
                instanceIsaf.IsafNewPartInstallation = reader.MfcBoolRead();
                instanceIsaf.IsafNewInstallation = reader.MfcBoolRead();
                // The utility installer id and application status exist only after 4.0.04, ahead
                // of the net station.
                if (fileVersion > new Version("4.0.04"))
                {
                    instanceIsaf.UtilityInstallerId = reader.MfcStringRead();
                    instanceIsaf.UtilityApplicationStatus = reader.MfcStringRead();
                }

                instanceIsaf.NetStation = reader.MfcStringRead();
                instanceIsaf.InstallationNumber = reader.MfcStringRead();
                instanceIsaf.MeterId = reader.MfcStringRead();
                instanceIsaf.ReferenceNumber = reader.MfcStringRead();
                instanceIsaf.UtilityApplicationRecievedDate = reader.MfcOleDateTimeRead();

                // The integers are cast to ConductorMaterialEnum without a check, so an unknown
                // number becomes an enum value with no named member.
                instanceIsaf.ApplicationBranchFeederNoOfLiveConductors = reader.ReadInt32();
                instanceIsaf.ApplicationBranchFeederConductorMaterial = (ConductorMaterialEnum)(reader.ReadInt32());
                instanceIsaf.ApplicationBranchFeederLaying = reader.ReadInt32();
                // Older files interleave the first part's protective-device counts, energy and
                // power demand, and ratings with the form's own values. Newer files keep only the
                // form values here and read part values from the part records.
                if (fileVersion < new Version("3.1.14"))
                {
                    instanceIsafPart.OlpdNoOfLiveConductorsToBe = reader.ReadInt32();
                    instanceIsafPart.OlpdNoOfLiveConductorsExisting = reader.ReadInt32();
                    instanceIsaf.ApplicationBranchFeederKind = reader.ReadInt32();
                    instanceIsaf.ApplicationOcpdNoOfLiveConductorsToBe = reader.ReadInt32();
                    instanceIsaf.ApplicationOcpdNoOfLiveConductorsExisting = reader.ReadInt32();
                    instanceIsaf.ApplicationNoOfPartInstallations = reader.ReadInt32();
                    instanceIsafPart.ExpectedEnergyDemand = reader.ReadSingle();
                    instanceIsafPart.OlpdRatedCurrentToBe = reader.ReadSingle();
                    instanceIsafPart.OlpdRatedCurrentExisting = reader.ReadSingle();
                    instanceIsaf.ApplicationOcpdRatedCurrentToBe = reader.ReadSingle();
                    instanceIsaf.ApplicationOcpdRatedCurrentExisting = reader.ReadSingle();
                    instanceIsaf.ApplicationBranchFeederCsa = reader.ReadSingle();
                    // For files from 3.0.22 to below 3.1.14, this overwrites the power demand read
                    // earlier in the inline owner section.
                    instanceIsafPart.ExpectedPowerDemand = reader.ReadSingle();
                }
                else
                {
                    instanceIsaf.ApplicationBranchFeederKind = reader.ReadInt32();
                    instanceIsaf.ApplicationOcpdNoOfLiveConductorsToBe = reader.ReadInt32();
                    instanceIsaf.ApplicationOcpdNoOfLiveConductorsExisting = reader.ReadInt32();
                    // This count controls how many part records the loop near the end reads.
                    instanceIsaf.ApplicationNoOfPartInstallations = reader.ReadInt32();
                    instanceIsaf.ApplicationOcpdRatedCurrentToBe = reader.ReadSingle();
                    instanceIsaf.ApplicationOcpdRatedCurrentExisting = reader.ReadSingle();
                    instanceIsaf.ApplicationBranchFeederCsa = reader.ReadSingle();
                }

                instanceIsaf.ApplicationBranchFeederType = reader.MfcStringRead();

                instanceIsaf.ApplicationEquipmentStartCurrents = reader.MfcBoolRead();
                instanceIsaf.ApplicationSentDate = reader.MfcOleDateTimeRead();
                // Older files store the first part's expected connecting date right after the
                // application sent date.
                if (fileVersion < new Version("3.1.14"))
                {
                    instanceIsafPart.ExpectedConnectingDate = reader.MfcOleDateTimeRead();
                }

                // The utility reply block is twelve integers followed by three floats; the order
                // must not change.
                instanceIsaf.UtilityReplyBranchFeederNoOfLiveConductors = reader.ReadInt32();
                instanceIsaf.UtilityReplyVoltageLevel = reader.ReadInt32();
                instanceIsaf.UtilityReplyAq = reader.ReadInt32();
                instanceIsaf.UtilityReplyBranchFeederConductorMaterial = (ConductorMaterialEnum)(reader.ReadInt32());
                instanceIsaf.UtilityReplyBranchFeederLaying = reader.ReadInt32();
                instanceIsaf.UtilityReplyApplicationAccepted = reader.ReadInt32();
                instanceIsaf.UtilityReplyNetSystem = reader.ReadInt32();
                instanceIsaf.UtilityReplyBranchFeederKind = reader.ReadInt32();
                instanceIsaf.UtilityReplyScpdLocation = reader.ReadInt32();
                instanceIsaf.UtilityReplyShortCircuitProtection = reader.ReadInt32();
                instanceIsaf.UtilityReplyBranchFeederConnection = reader.ReadInt32();
                instanceIsaf.UtilityReplyScpdNoOfLiveConductors = reader.ReadInt32();
                instanceIsaf.UtilityReplyScpdRatedCurrent = reader.ReadSingle();
                instanceIsaf.UtilityReplyBranchFeederCsa = reader.ReadSingle();
                instanceIsaf.UtilityReplyLeakageCurrentIT = reader.ReadSingle();
                // Short-circuit currents with their power factors, and the earthing resistance,
                // exist only after 3.2.00.
                if (fileVersion > new Version("3.2.00"))
                {
                    instanceIsaf.UtilityReplyIk3pMax = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk3pMaxCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk2pMin = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk2pMinCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk1pMax = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk1pMaxCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk1pMin = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIk1pMinCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIj1pMax = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIj1pMaxCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIj1pMin = reader.ReadSingle();
                    instanceIsaf.UtilityReplyIj1pMinCosphi = reader.ReadSingle();
                    instanceIsaf.UtilityReplyEarthingResistanceTT = reader.ReadSingle();
                }
                instanceIsaf.UtilityReplyBranchFeederConnectionId = reader.MfcStringRead();
                instanceIsaf.UtilityReplyBranchFeederType = reader.MfcStringRead();
                instanceIsaf.UtilityReplyComments = reader.MfcStringRead();
                // From 3.2.56 on, this is an integer code. Older files hold a boolean that is
                // mapped onto the code: true becomes 0 and false becomes 1.
                if (fileVersion > new Version("3.2.55"))
                {
                    instanceIsaf.UtilityReplyProtectiveEarthingConnection = reader.ReadInt32();
                }
                else
                {
                    if (reader.MfcBoolRead()) instanceIsaf.UtilityReplyProtectiveEarthingConnection = 0; else instanceIsaf.UtilityReplyProtectiveEarthingConnection = 1;
                }
                instanceIsaf.UtilityReplySentDate = reader.MfcOleDateTimeRead();
                // Older files store the first part's meter and connection data inline here.
                if (fileVersion < new Version("3.1.14"))
                {
                    instanceIsafPart.MeterReconstruction = reader.ReadInt32();
                    // This is stored as an integer where 0 means mounted: 0 gives true, and 1 or
                    // any other value gives false. Part records from 3.1.14 store a boolean
                    // instead.
                    instanceIsafPart.MeterMounted = reader.ReadInt32() == 0;
                    instanceIsafPart.BranchFeederWork = reader.ReadInt32();
                    instanceIsafPart.MeterCurrentTransformerFrom = reader.ReadSingle();
                    instanceIsafPart.MeterCurrentTransformerTo = reader.ReadSingle();
                    instanceIsafPart.ConnectingAgreedWith = reader.MfcStringRead();
                    instanceIsafPart.MeterIntegratedWithMeterId = reader.MfcStringRead();
                    instanceIsafPart.ConnectionComments = reader.MfcStringRead();
                    instanceIsafPart.MeterLocation = reader.MfcStringRead();
                    instanceIsafPart.MeterId = reader.MfcStringRead();
                    // This boolean is read only to skip it.
                    reader.MfcBoolRead();
                    instanceIsafPart.MeterSealBroken = reader.MfcBoolRead();
                    instanceIsafPart.MeterDemounted = reader.MfcBoolRead();
                    instanceIsafPart.MeterIntegratedWithOtherMeter = reader.MfcBoolRead();
                    instanceIsafPart.MeterNew = reader.MfcBoolRead();
                    instanceIsafPart.MeterTestConnected = reader.MfcBoolRead();
                    instanceIsafPart.MeterCurrentTransformerModified = reader.MfcBoolRead();
                    instanceIsafPart.ConnectionApplicationSentDate = reader.MfcOleDateTimeRead();
                    instanceIsafPart.WantedConnectingDate = reader.MfcOleDateTimeRead();
                    // The customer address carries name, e-mail, phone and fax only. The person
                    // name and registration number follow as separate strings.
                    ReadAddressInfoFromBinaryFile(reader, instanceIsafPart.UtilityCustomerOrganization.Organization, fileVersion, true, false, false, false, true, false, true);
                    instanceIsafPart.UtilityCustomerOrganization.Person.Name = reader.MfcStringRead();
                    instanceIsafPart.UtilityCustomerOrganization.Organization.RegistrationNumber = reader.MfcStringRead();
                    // Older files keep the date of birth as text. Blank or whitespace gives null.
                    // Otherwise Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot parse, which ends the whole read.
                    string val = reader.MfcStringRead();
                    if (string.IsNullOrWhiteSpace(val))
                    {
                        instanceIsafPart.UtilityCustomerOrganization.Person.DateOfBirth = null;
                    }
                    else
                    {
                        instanceIsafPart.UtilityCustomerOrganization.Person.DateOfBirth = Convert.ToDateTime(val);
                    }
                }
            }

            // Installer contact details and the feeder length inside the house exist after 3.0.54.
            if (fileVersion > new Version("3.0.54"))
            {
                instanceIsaf.InstallerOrganization.Person.DirectPhone = reader.MfcStringRead();
                instanceIsaf.InstallerOrganization.Person.MobilePhone = reader.MfcStringRead();
                instanceIsaf.InstallerOrganization.Person.EmailAddress = reader.MfcStringRead();
                instanceIsaf.ApplicationBranchFeederLengthInHouse = reader.ReadSingle();
            }

            // After 3.0.55 a string identifier is read and assigned through the IEntityWithGuid
            // interface.
            if (fileVersion > new Version("3.0.55"))
            {
                ((IEntityWithGuid)instanceIsaf).Guid = reader.MfcStringRead();
            }

            if (fileVersion > new Version("3.0.61"))
            {
                instanceIsaf.IsafHandledElectronicly = reader.ReadInt32();
            }

            // Signatures exist after 3.1.04. The part signature sits inline only for files before
            // 3.1.14.
            if (fileVersion > new Version("3.1.04"))
            {
                instanceIsaf.ApplicationSentSignature = reader.MfcStringRead();
                instanceIsaf.UtilityReplySignature = reader.MfcStringRead();
                if (fileVersion < new Version("3.1.14"))
                {
                    instanceIsafPart.ConnectionApplicationSentSignature = reader.MfcStringRead();
                }
            }

            // Sent versions, parallel cable counts and protective-device kinds exist after 3.2.55.
            if (fileVersion > new Version("3.2.55"))
            {
                instanceIsaf.ApplicationSentVersion = reader.MfcStringRead();
                instanceIsaf.UtilityReplySentVersion = reader.MfcStringRead();
                instanceIsaf.ApplicationSentVersionOld = reader.MfcStringRead();
                instanceIsaf.UtilityReplySentVersionOld = reader.MfcStringRead();
                instanceIsaf.ApplicationBranchFeederNoOfParallelCables = reader.ReadInt32();
                instanceIsaf.UtilityReplyBranchFeederNoOfParallelCables = reader.ReadInt32();
                instanceIsaf.ApplicationOcpdKindToBe = reader.ReadInt32();
                instanceIsaf.ApplicationOcpdKindExisting = reader.ReadInt32();
            }

            if (fileVersion > new Version("3.3.00"))
            {
                instanceIsaf.UtilityAreaId = reader.MfcStringRead();
            }

            // From 3.1.14 on, each part is a separate record after the form fields. The first pass
            // fills the part created at the start, which is already in the list; later passes
            // create a new part, read into it, then add it. A count of 3 leaves three parts in the
            // list, while 0 or a negative count reads nothing and keeps the single empty part.
            if (fileVersion >= new Version("3.1.14"))
            {
                for (int i = 0; i < instanceIsaf.ApplicationNoOfPartInstallations; i++)
                {
                    if (i > 0) instanceIsafPart = new InstallationSupplyApplicationFormPartInstallation();
                    ReadIsafPartInstanceFromBinaryFile(reader, fileVersion, instanceIsafPart, instanceDoC);
                    if (i > 0) instanceIsaf.PartInstallations.Add(instanceIsafPart);
                }
            }
            else if (instanceIsaf.ApplicationNoOfPartInstallations != 1)
            {
                // Older files hold exactly one part inline, so the count is forced to 1. The
                // finishing loop below then visits that part and only that part.
                instanceIsaf.ApplicationNoOfPartInstallations = 1;
            }

            // An empty organization becomes null. Otherwise it goes, with the shared lists,
            // through CheckAddressAndPersonFromBinaryFile before its organization and person are
            // exposed as address and contact.
            if (instanceIsaf.InstallerOrganization.IsEmpty)
            {
                instanceIsaf.InstallerOrganization = null;
            }
            else
            {
                CheckAddressAndPersonFromBinaryFile(instanceIsaf.InstallerOrganization, listOfAddresses, listOfContactPersons);
                instanceIsaf.InstallerAddress = instanceIsaf.InstallerOrganization.Organization;
                instanceIsaf.InstallerContact = instanceIsaf.InstallerOrganization.Person;
            }
            if (instanceIsaf.UtilityOrganization.IsEmpty)
            {
                instanceIsaf.UtilityOrganization = null;
            }
            else
            {
                CheckAddressAndPersonFromBinaryFile(instanceIsaf.UtilityOrganization, listOfAddresses, listOfContactPersons);
                instanceIsaf.UtilityAddress = instanceIsaf.UtilityOrganization.Organization;
                instanceIsaf.UtilityContact = instanceIsaf.UtilityOrganization.Person;
            }
            // Both organizations are passed to the plant even when they were set to null above.
            if (febPlant != null)
            {
                febPlant.AddOrganizationAndPersonInPlant(instanceIsaf.InstallerOrganization);
                febPlant.AddOrganizationAndPersonInPlant(instanceIsaf.UtilityOrganization);
            }

            // The form counts as finished unless a visited part's connection-application sent date
            // equals DateTime.FromOADate(0), the OLE Automation zero date, which is treated as not
            // sent. With a count of 0 the loop does not run and the flag stays true.
            instanceIsaf.IsafFinished = true;
            for (int i = 0; i < instanceIsaf.ApplicationNoOfPartInstallations; i++)
            {
                instanceIsafPart = instanceIsaf.PartInstallations[i];
                if (instanceIsafPart.ConnectionApplicationSentDate == DateTime.FromOADate(0))
                {
                    instanceIsaf.IsafFinished = false; //ISAF ikke færdig
                }
                // Each part's owner and customer organizations get the same empty-to-null and
                // check treatment as the form's organizations.
                if (instanceIsafPart.OwnerOrganization.IsEmpty)
                {
                    instanceIsafPart.OwnerOrganization = null;
                }
                else
                {
                    CheckAddressAndPersonFromBinaryFile(instanceIsafPart.OwnerOrganization, listOfAddresses, listOfContactPersons);
                    instanceIsafPart.OwnerAddress = instanceIsafPart.OwnerOrganization.Organization;
                    instanceIsafPart.OwnerContact = instanceIsafPart.OwnerOrganization.Person;
                }
                if (instanceIsafPart.UtilityCustomerOrganization.IsEmpty)
                {
                    instanceIsafPart.UtilityCustomerOrganization = null;
                }
                else
                {
                    CheckAddressAndPersonFromBinaryFile(instanceIsafPart.UtilityCustomerOrganization, listOfAddresses, listOfContactPersons);
                    instanceIsafPart.UtilityCustomerAddress = instanceIsafPart.UtilityCustomerOrganization.Organization;
                    instanceIsafPart.UtilityCustomerContact = instanceIsafPart.UtilityCustomerOrganization.Person;
                }
                if (febPlant != null)
                {
                    febPlant.AddOrganizationAndPersonInPlant(instanceIsafPart.OwnerOrganization);
                    febPlant.AddOrganizationAndPersonInPlant(instanceIsafPart.UtilityCustomerOrganization);
                }
            }
            // The declaration takes the installer and the utility (as inspectorate) from the form,
            // and the client from the first part's owner. The Id properties are read only after
            // the address and contact assignments above.
            if (instanceDoC != null)
            {
                instanceDoC.InstallerAddress = instanceIsaf.InstallerAddress;
                instanceDoC.InstallerAddressId = instanceIsaf.InstallerAddressId;
                instanceDoC.InstallerContactPerson = instanceIsaf.InstallerContact;
                instanceDoC.InstallerContactPersonId = instanceIsaf.InstallerContactId;
                instanceDoC.InspectorateAddress = instanceIsaf.UtilityAddress;
                instanceDoC.InspectorateAddressId = instanceIsaf.UtilityAddressId;
                instanceDoC.ClientAddress = instanceIsaf.PartInstallations[0].OwnerAddress;
                instanceDoC.ClientAddressId = instanceIsaf.PartInstallations[0].OwnerAddressId;
                instanceDoC.ClientContactPerson = instanceIsaf.PartInstallations[0].OwnerContact;
                instanceDoC.ClientContactPersonId = instanceIsaf.PartInstallations[0].OwnerContactId;

                instanceDoC.SharedContract = instanceIsaf.ApplicationSharedContract;
                instanceDoC.SharedContractComments = instanceIsaf.ApplicationSharedContractComments;
                instanceDoC.SpecialConditions = instanceIsaf.ApplicationSpecialConditions;
                instanceDoC.SpecialConditionsComments = instanceIsaf.ApplicationSpecialConditionsComments;
                instanceDoC.IwafComments = instanceIsaf.ApplicationComments;
                // The end date and power demand come from the first part only, so other parts do
                // not affect the declaration.
                instanceDoC.IwafExpectedEndDate = instanceIsaf.PartInstallations[0].ExpectedWorkClosingDate;
                instanceDoC.IwafPowerDemand = instanceIsaf.PartInstallations[0].ExpectedPowerDemand;
            }
        }

        /// <summary>
        /// Læser ISAF-dokumentets del-anlæg fra binær parameterfil.
        /// </summary>
        public static void ReadIsafPartInstanceFromBinaryFile(FebBinaryReader reader, Version fileVersion, IInstallationSupplyApplicationFormPartInstallation instanceIsafPart, IDeclarationOfConformance instanceDoC)
        {
            // One part record is read in a fixed order, and the stream must already be positioned
            // just after the form fields or the previous part. The version gates follow the same
            // numbering as the form reader.
            instanceIsafPart.PartInstallationId = reader.MfcStringRead();
            instanceIsafPart.Name = reader.MfcStringRead();

            instanceIsafPart.Application = reader.MfcStringRead();
            // Owner flags: name, department after 3.1.15, no country, then by default phone, fax,
            // mobile, e-mail and registration number.
            ReadAddressInfoFromBinaryFile(reader, instanceIsafPart.OwnerOrganization.Organization, fileVersion, true, fileVersion > new Version("3.1.15"), false);
            instanceIsafPart.OwnerOrganization.Person.Name = reader.MfcStringRead();

            // Customer flags: name, department after 3.1.15, no country, mobile and e-mail, no
            // registration number, and phone and fax by default. The registration number comes
            // separately after the person name.
            ReadAddressInfoFromBinaryFile(reader, instanceIsafPart.UtilityCustomerOrganization.Organization, fileVersion, true, fileVersion > new Version("3.1.15"), false, true, true, false);
            instanceIsafPart.UtilityCustomerOrganization.Person.Name = reader.MfcStringRead();
            instanceIsafPart.UtilityCustomerOrganization.Organization.RegistrationNumber = reader.MfcStringRead();

            // After 3.1.15 the date of birth is an OLE date. Earlier files store text, and blank
            // text leaves DateOfBirth unchanged, unlike the inline reader, which sets it to null.
            // Text that cannot be parsed makes Convert.ToDateTime throw.
            if (fileVersion > new Version("3.1.15"))
            {
                instanceIsafPart.UtilityCustomerOrganization.Person.DateOfBirth = reader.MfcOleDateTimeRead();
            }
            else
            {
                string val = reader.MfcStringRead();
                if (!string.IsNullOrWhiteSpace(val))
                {
                    instanceIsafPart.UtilityCustomerOrganization.Person.DateOfBirth = Convert.ToDateTime(val);
                }
            }

            if (fileVersion > new Version("3.2.00"))
            {
                // The postal code exists only after 3.2.00 and comes before the municipality
                // number.
                instanceIsafPart.AddressPostalCode = reader.MfcStringRead();
            }
            instanceIsafPart.AddressMunicipalityNumber = reader.MfcStringRead();
            instanceIsafPart.AddressStreetNumber = reader.MfcStringRead();
            instanceIsafPart.AddressStreetName = reader.MfcStringRead();
            instanceIsafPart.AddressHouseNumber = reader.MfcStringRead();
            instanceIsafPart.AddressCadastralUnitNumber = reader.MfcStringRead();
            instanceIsafPart.AddressPropertyUnitNumber = reader.MfcStringRead();
            instanceIsafPart.AddressLeaseholdSectionUnitNumber = reader.MfcStringRead();
            instanceIsafPart.AddressStaircaseNumber = reader.MfcStringRead();
            instanceIsafPart.AddressFloorNumber = reader.MfcStringRead();
            instanceIsafPart.AddressApartmentNumber = reader.MfcStringRead();
            instanceIsafPart.AddressSsbNumber = reader.MfcStringRead();
            instanceIsafPart.ExpectedEnergyDemand = reader.ReadSingle();
            instanceIsafPart.ExpectedPowerDemand = reader.ReadSingle();
            instanceIsafPart.OlpdRatedCurrentToBe = reader.ReadSingle();
            instanceIsafPart.OlpdRatedCurrentExisting = reader.ReadSingle();
            instanceIsafPart.MeterReconstruction = reader.ReadInt32();
            instanceIsafPart.BranchFeederWork = reader.ReadInt32();
            instanceIsafPart.MeterCurrentTransformerFrom = reader.ReadSingle();
            instanceIsafPart.MeterCurrentTransformerTo = reader.ReadSingle();
            instanceIsafPart.ConnectingAgreedWith = reader.MfcStringRead();
            instanceIsafPart.MeterIntegratedWithMeterId = reader.MfcStringRead();
            instanceIsafPart.ConnectionComments = reader.MfcStringRead();
            instanceIsafPart.MeterLocation = reader.MfcStringRead();
            instanceIsafPart.MeterId = reader.MfcStringRead();
            instanceIsafPart.ApplicationComments = reader.MfcStringRead();
            instanceIsafPart.UtilityReplyComments = reader.MfcStringRead();
            instanceIsafPart.ConnectionApplicationSentSignature = reader.MfcStringRead();
            // The start date is read only when a declaration is supplied. With several parts, each
            // one overwrites the previous value, so the last part's date remains.
            if (instanceDoC != null)
            {
                instanceDoC.IwafExpectedStartDate = reader.MfcOleDateTimeRead();
            }
            instanceIsafPart.ExpectedWorkClosingDate = reader.MfcOleDateTimeRead();
            instanceIsafPart.WantedConnectingDate = reader.MfcOleDateTimeRead();
            instanceIsafPart.ConnectionApplicationSentDate = reader.MfcOleDateTimeRead();
            // Part records store mounting as a boolean, while older inline data used an integer
            // with 0 meaning mounted.
            instanceIsafPart.MeterMounted = reader.MfcBoolRead();
            instanceIsafPart.MeterSealBroken = reader.MfcBoolRead();
            instanceIsafPart.MeterDemounted = reader.MfcBoolRead();
            instanceIsafPart.MeterIntegratedWithOtherMeter = reader.MfcBoolRead();
            instanceIsafPart.MeterNew = reader.MfcBoolRead();
            instanceIsafPart.MeterTestConnected = reader.MfcBoolRead();
            instanceIsafPart.MeterCurrentTransformerModified = reader.MfcBoolRead();

            if (fileVersion > new Version("3.2.55"))
            {
                instanceIsafPart.OlpdNoOfLiveConductorsToBe = reader.ReadInt32();
                instanceIsafPart.OlpdKindToBe = reader.ReadInt32();
                instanceIsafPart.OlpdNoOfLiveConductorsExisting = reader.ReadInt32();
                instanceIsafPart.OlpdKindExisting = reader.ReadInt32();
                instanceIsafPart.ApplicationMeterId = reader.MfcStringRead();
                instanceIsafPart.ApplicationMeterLocation = reader.MfcStringRead();
                instanceIsafPart.FebDokId = reader.MfcStringRead();
            }

            // The connection-finished versions exist only after 3.2.57.
            if (fileVersion > new Version("3.2.57"))
            {
                instanceIsafPart.ConnectionFinishedVersion = reader.MfcStringRead();
                instanceIsafPart.ConnectionFinishedVersionOld = reader.MfcStringRead();
            }

            // When FebDokId is an empty string, the part installation id is used in its place. A
            // null FebDokId does not equal "" and is left as it is.
            if (instanceIsafPart.FebDokId == "") instanceIsafPart.FebDokId = instanceIsafPart.PartInstallationId;
        }

    /// <summary>
    /// One address record is read in a fixed order: optional name and department; street, post box,
    /// zip code and city always; then optional country, phone, fax, mobile, e-mail and registration
    /// number. Phone and fax are read before mobile even though they are declared last. A false
    /// flag skips that read and leaves the property unchanged, so the flags must match what the
    /// file stored.
    /// </summary>
    public static void ReadAddressInfoFromBinaryFile(FebBinaryReader reader, IAddress address, Version fileVersion, bool readName = true,
          bool readDepartment = true, bool readCountry = true, bool readMobile = true, bool readEmail = true, bool readRegistrationNumber = true, bool readPhone = true, bool readFax = true)
        {
            string val;

            if (readName)
            {
                val = reader.MfcStringRead();
                // Each value is cut to a fixed maximum; Math.Min keeps shorter strings whole. A
                // 45-character name keeps its first 40 characters, and a 12-character one is
                // stored as is.
                address.Name = val.Substring(0, Math.Min(40, val.Length));
            }
            if (readDepartment)
            {
                val = reader.MfcStringRead();
                address.Department = val.Substring(0, Math.Min(40, val.Length));
            }
            // Street, post box, zip code and city are present in every record, with limits of 40,
            // 40, 10 and 32 characters.
            val = reader.MfcStringRead();
            address.StreetAddress = val.Substring(0, Math.Min(40, val.Length));
            val = reader.MfcStringRead();
            address.PostBox = val.Substring(0, Math.Min(40, val.Length));
            val = reader.MfcStringRead();
            address.ZipCode = val.Substring(0, Math.Min(10, val.Length));
            val = reader.MfcStringRead();
            address.City = val.Substring(0, Math.Min(32, val.Length));
            if (readCountry)
            {
                val = reader.MfcStringRead();
                address.Country = val.Substring(0, Math.Min(25, val.Length));
            }
            if (readPhone)
            {
                val = reader.MfcStringRead();
                address.Phone = val.Substring(0, Math.Min(20, val.Length));
            }
            if (readFax)
            {
                val = reader.MfcStringRead();
                address.Fax = val.Substring(0, Math.Min(20, val.Length));
            }
            if (readMobile)
            {
                val = reader.MfcStringRead();
                address.Mobile = val.Substring(0, Math.Min(20, val.Length));
            }
            if (readEmail)
            {
                val = reader.MfcStringRead();
                // E-mail allows 50 characters, the longest limit here; phone, fax and mobile allow
                // 20 each.
                address.Email = val.Substring(0, Math.Min(50, val.Length));
            }
            if (readRegistrationNumber)
            {
                val = reader.MfcStringRead();
                address.RegistrationNumber = val.Substring(0, Math.Min(25, val.Length));
            }
        }
    }
}
