/*
 * Rebuilds plant supply equipment and installation supply application forms from XML elements.
 * Transformers, generators and UPS units are filled property by property through
 * LoadObjectFromXml. It receives the element, the property's current value and the child tag name,
 * and its result replaces the property. Generator and UPS lists come from a container whose
 * entries each wrap one device definition plus an instance count; each entry gets a fresh device
 * that is handed to a count wrapper and then filled. The ISAF loader fills a given form from
 * organization, person and part-installation helpers plus many scalar fields, and the plant-level
 * entry point creates the form or returns null when its tag is absent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace MelmeVik
{
    public static partial class FebDokPlantXml
    {
        #region Plant
        
        /// <summary>
        /// Loads a transformer into memory from it's XML representation.
        /// </summary>
        /// <param name="input">The transformer XML (an element containing the XML representation of a transformer entity).</param>
        /// <param name="transformer">An optional input transformer or UserTransformer. If provided this transformer will be updated from the XML. If not provided a new transformer will be created and the rest of the provided values will be loaded into it.</param>
        /// <returns>The transformer loaded from XML.</returns>
        public static IUserTransformer LoadTransformerFromXml(XElement input, IUserTransformer transformer = null)
        {
            // Creating a UserTransformer only when none is given lets callers refresh an existing
            // instance in place; whenever a non-null transformer is passed, that same object is
            // the one returned.
            if (transformer == null) transformer = new UserTransformer();
            // The identifier is read from the TransformerGUID tag, whereas LastModified below uses
            // the same tag name as the generator, UPS and ISAF loaders, each reading it from its
            // own element.
            transformer.Guid = LoadObjectFromXml(input, transformer.Guid, "TransformerGUID");

            // Every remaining line follows one pattern: the property's current value and its child
            // tag name go to LoadObjectFromXml and the result is written back. Adding a property
            // means adding one such line, and a misspelt tag string is not caught at compile time.
            transformer.TransformerManufacturer = LoadObjectFromXml(input, transformer.TransformerManufacturer, "TransformerManufacturer");
            transformer.TransformerName = LoadObjectFromXml(input, transformer.TransformerName, "TransformerName");
            transformer.TransformerTypeDesignation = LoadObjectFromXml(input, transformer.TransformerTypeDesignation, "TransformerTypeDesignation");
            transformer.LastModified = LoadObjectFromXml(input, transformer.LastModified, "LastModified");
            transformer.RatedTotalPower = LoadObjectFromXml(input, transformer.RatedTotalPower, "RatedTotalPower");
            transformer.RatedVoltagePrimary = LoadObjectFromXml(input, transformer.RatedVoltagePrimary, "RatedVoltagePrimary");
            transformer.RatedVoltageSecondary = LoadObjectFromXml(input, transformer.RatedVoltageSecondary, "RatedVoltageSecondary");
            transformer.ShortCircuitVoltageR = LoadObjectFromXml(input, transformer.ShortCircuitVoltageR, "ShortCircuitVoltageR");
            transformer.ShortCircuitVoltageX = LoadObjectFromXml(input, transformer.ShortCircuitVoltageX, "ShortCircuitVoltageX");
            // Casting VectorGroup to Enum routes the call to the LoadObjectFromXml overload that
            // accepts System.Enum. The returned value is cast back to VectorGroupEnum, so it must
            // be a boxed VectorGroupEnum or the cast throws InvalidCastException.
            transformer.VectorGroup = (VectorGroupEnum)LoadObjectFromXml(input, (Enum)transformer.VectorGroup, "VectorGroup");
            transformer.R0Rpos = LoadObjectFromXml(input, transformer.R0Rpos, "R0Rpos");
            transformer.X0Xpos = LoadObjectFromXml(input, transformer.X0Xpos, "X0Xpos");
            transformer.MagnetizingCurrent = LoadObjectFromXml(input, transformer.MagnetizingCurrent, "MagnetizingCurrent");
            // Returning the instance lets callers that passed null receive the newly created
            // transformer.
            return transformer;
        }

        /// <summary>
        /// Builds the plant's generator list from the GeneratorsInPlant child, producing one
        /// GeneratorAppliedCount per GeneratorApplied entry in document order; entries describing
        /// the same generator are not merged.
        /// </summary>
        private static List<GeneratorAppliedCount> LoadGeneratorsInPlantFromXml(XElement parentNode)
        {
            List<GeneratorAppliedCount> generators = new List<GeneratorAppliedCount>();
            var GeneratorsInPlant = parentNode.Element("GeneratorsInPlant");
            // A missing container gives an empty list, not null, so callers can iterate the result
            // directly; only the first GeneratorsInPlant child is read, since XContainer.Element
            // returns the first match.
            if (GeneratorsInPlant == null) return generators;
            foreach (var generatorAppliedXml in GeneratorsInPlant.Elements("GeneratorApplied"))
            {
                // A fresh UserGenerator is created for each entry and given to the wrapper before
                // it is loaded, so an entry without a UserGenerator child still yields a wrapper
                // around an unfilled generator.
                IUserGenerator generator = new UserGenerator();
                GeneratorAppliedCount generatorApplied = new GeneratorAppliedCount(generator);

                LoadGeneratorsAppliedFromXml(generatorAppliedXml, generator);

                // The instance count sits on the GeneratorApplied element itself, beside the
                // UserGenerator child, which is why it is read from generatorAppliedXml and not
                // from the generator's element.
                generatorApplied.NoOfInstances = LoadObjectFromXml(generatorAppliedXml, generatorApplied.NoOfInstances, "NoOfInstances");
                generators.Add(generatorApplied);
            }
            return generators;
        }
        /// <summary>
        /// Fills the given generator from the UserGenerator child of one GeneratorApplied entry;
        /// the generator is left untouched when that child is absent.
        /// </summary>
        private static void LoadGeneratorsAppliedFromXml(XElement parentNode, IUserGenerator generator)
        {
            var UserGeneratorXml = parentNode.Element("UserGenerator");
            if (UserGeneratorXml == null)
                return;

            // Because a non-null generator is passed, LoadGeneratorFromXml fills it instead of
            // creating another, so its return value can be ignored here.
            LoadGeneratorFromXml(UserGeneratorXml, generator);
        }
        /// <summary>
        /// Loads a generator into memory from it's XML representation.
        /// </summary>
        /// <param name="input">The generator XML (an element containing the XML representation of a generator entity).</param>
        /// <param name="generator">An optional input generator or UserGenerator. If provided this generator will be updated from the XML. If not provided a new generator will be created and the rest of the provided values will be loaded into it.</param>
        /// <returns>The generator loaded from XML.</returns>
        public static IUserGenerator LoadGeneratorFromXml(XElement input, IUserGenerator generator = null)
        {
            // As with transformers, a new UserGenerator is made only when the caller passed none;
            // on the GeneratorsInPlant path a generator is always supplied.
            if (generator == null) generator = new UserGenerator();
            // Generators are identified by the GeneratorGUID tag.
            generator.Guid = LoadObjectFromXml(input, generator.Guid, "GeneratorGUID");
            generator.GeneratorManufacturer = LoadObjectFromXml(input, generator.GeneratorManufacturer, "GeneratorManufacturer");
            generator.GeneratorName = LoadObjectFromXml(input, generator.GeneratorName, "GeneratorName");
            generator.GeneratorTypeDesignation = LoadObjectFromXml(input, generator.GeneratorTypeDesignation, "GeneratorTypeDesignation");
            generator.LastModified = LoadObjectFromXml(input, generator.LastModified, "LastModified");
            // RatedTotalPower and RatedPower are read from separate tags; neither is computed from
            // the other here.
            generator.RatedTotalPower = LoadObjectFromXml(input, generator.RatedTotalPower, "RatedTotalPower");
            generator.RatedPower = LoadObjectFromXml(input, generator.RatedPower, "RatedPower");
            generator.RatedVoltage = LoadObjectFromXml(input, generator.RatedVoltage, "RatedVoltage");
            generator.SubtransientReactance = LoadObjectFromXml(input, generator.SubtransientReactance, "SubtransientReactance");
            generator.TransientReactance = LoadObjectFromXml(input, generator.TransientReactance, "TransientReactance");
            generator.SyncronousReactance = LoadObjectFromXml(input, generator.SyncronousReactance, "SyncronousReactance");
            generator.ZeroSequenceReactance = LoadObjectFromXml(input, generator.ZeroSequenceReactance, "ZeroSequenceReactance");
            generator.NegativeSequenceReactance = LoadObjectFromXml(input, generator.NegativeSequenceReactance, "NegativeSequenceReactance");
            generator.StatorResistance = LoadObjectFromXml(input, generator.StatorResistance, "StatorResistance");
            generator.SubtransientTimeConstant = LoadObjectFromXml(input, generator.SubtransientTimeConstant, "SubtransientTimeConstant");
            generator.TransientTimeConstant = LoadObjectFromXml(input, generator.TransientTimeConstant, "TransientTimeConstant");
            generator.VoltageRegulator = LoadObjectFromXml(input, generator.VoltageRegulator, "VoltageRegulator");
            generator.GeneratorCurrentAtFullOpening = LoadObjectFromXml(input, generator.GeneratorCurrentAtFullOpening, "GeneratorCurrentAtFullOpening");
            generator.TimeToStartOfRegulator = LoadObjectFromXml(input, generator.TimeToStartOfRegulator, "TimeToStartOfRegulator");
            generator.TimeToFullOpening = LoadObjectFromXml(input, generator.TimeToFullOpening, "TimeToFullOpening");
            return generator;
        }

        /// <summary>
        /// Mirrors the generator list loader for UPS units: it reads UpsApplied entries under the
        /// first UpsInPlant child, wraps each fresh UserUps in an UpsAppliedCount, and returns an
        /// empty list when the container is missing.
        /// </summary>
        private static List<UpsAppliedCount> LoadUpsInPlantFromXml(XElement parentNode)
        {
            List<UpsAppliedCount> upsList = new List<UpsAppliedCount>();
            var UpsInPlant = parentNode.Element("UpsInPlant");
            if (UpsInPlant == null) return upsList;
            foreach (var upsAppliedXml in UpsInPlant.Elements("UpsApplied"))
            {
                // The UPS is handed to the wrapper first and filled afterwards, so an entry
                // lacking a UserUps child still contributes a wrapper with a default UserUps.
                IUserUps ups = new UserUps();
                UpsAppliedCount upsApplied = new UpsAppliedCount(ups);

                LoadUpsAppliedFromXml(upsAppliedXml, ups);

                // NoOfInstances comes from the UpsApplied element, not from the nested UserUps.
                upsApplied.NoOfInstances = LoadObjectFromXml(upsAppliedXml, upsApplied.NoOfInstances, "NoOfInstances");
                upsList.Add(upsApplied);
            }
            return upsList;
        }
        /// <summary>
        /// Fills the given UPS from the UserUps child of one entry and does nothing when that child
        /// is absent.
        /// </summary>
        private static void LoadUpsAppliedFromXml(XElement parentNode, IUserUps ups)
        {
            var UserUpsXml = parentNode.Element("UserUps");
            if (UserUpsXml == null)
                return;

            // The passed UPS is non-null, so LoadUpsFromXml updates it instead of allocating one.
            LoadUpsFromXml(UserUpsXml, ups);
        }
        /// <summary>
        /// Loads an ups into memory from it's XML representation.
        /// </summary>
        /// <param name="input">The ups XML (an element containing the XML representation of a ups entity).</param>
        /// <param name="ups">An optional input ups or UserUps. If provided this ups will be updated from the XML. If not provided a new ups will be created and the rest of the provided values will be loaded into it.</param>
        /// <returns>The ups loaded from XML.</returns>
        public static IUserUps LoadUpsFromXml(XElement input, IUserUps ups = null)
        {
            // A UserUps is created only for callers that pass no UPS; the in-plant path above
            // always supplies one.
            if (ups == null) ups = new UserUps();
            // UPS units are identified by the UpsGUID tag, unlike the plain Guid tag the ISAF
            // loader uses.
            ups.Guid = LoadObjectFromXml(input, ups.Guid, "UpsGUID");
            ups.UpsName = LoadObjectFromXml(input, ups.UpsName, "UpsName");
            ups.UpsManufacturer = LoadObjectFromXml(input, ups.UpsManufacturer, "UpsManufacturer");
            ups.UpsTypeDesignation = LoadObjectFromXml(input, ups.UpsTypeDesignation, "UpsTypeDesignation");
            ups.LastModified = LoadObjectFromXml(input, ups.LastModified, "LastModified");
            ups.RatedTotalPower = LoadObjectFromXml(input, ups.RatedTotalPower, "RatedTotalPower");
            ups.RatedPowerFactor = LoadObjectFromXml(input, ups.RatedPowerFactor, "RatedPowerFactor");
            ups.RatedVoltagePrimary = LoadObjectFromXml(input, ups.RatedVoltagePrimary, "RatedVoltagePrimary");
            ups.RatedVoltageSecondary = LoadObjectFromXml(input, ups.RatedVoltageSecondary, "RatedVoltageSecondary");
            ups.RatedCurrentPrimary = LoadObjectFromXml(input, ups.RatedCurrentPrimary, "RatedCurrentPrimary");
            ups.RatedCurrentSecondary = LoadObjectFromXml(input, ups.RatedCurrentSecondary, "RatedCurrentSecondary");
            ups.NoOfLiveConductorsPrimary = LoadObjectFromXml(input, ups.NoOfLiveConductorsPrimary, "NoOfLiveConductorsPrimary");
            ups.NoOfLiveConductorsSecondary = LoadObjectFromXml(input, ups.NoOfLiveConductorsSecondary, "NoOfLiveConductorsSecondary");
            ups.ShortTimeCurrentMax = LoadObjectFromXml(input, ups.ShortTimeCurrentMax, "ShortTimeCurrentMax");
            ups.LongTimeCurrentMax = LoadObjectFromXml(input, ups.LongTimeCurrentMax, "LongTimeCurrentMax");
            ups.OverloadCurrentMax = LoadObjectFromXml(input, ups.OverloadCurrentMax, "OverloadCurrentMax");
            ups.ShortTimeTimeMax = LoadObjectFromXml(input, ups.ShortTimeTimeMax, "ShortTimeTimeMax");
            ups.LongTimeTimeMax = LoadObjectFromXml(input, ups.LongTimeTimeMax, "LongTimeTimeMax");
            ups.UpsStaticSwitch = LoadObjectFromXml(input, ups.UpsStaticSwitch, "UpsStaticSwitch");
            ups.UpsStaticSwitchInternalProtected = LoadObjectFromXml(input, ups.UpsStaticSwitchInternalProtected, "UpsStaticSwitchInternalProtected");
            ups.LetThroughEnergyMax = LoadObjectFromXml(input, ups.LetThroughEnergyMax, "LetThroughEnergyMax");
            ups.LetThroughCurrentMax = LoadObjectFromXml(input, ups.LetThroughCurrentMax, "LetThroughCurrentMax");
            ups.LetThroughCurrentTimeMax = LoadObjectFromXml(input, ups.LetThroughCurrentTimeMax, "LetThroughCurrentTimeMax");
            // The four internal-transformer settings are separate tags read one after another;
            // none is derived from the others here.
            ups.UpsInternalTransformers = LoadObjectFromXml(input, ups.UpsInternalTransformers, "UpsInternalTransformers");
            ups.UpsInternalInputTransformers = LoadObjectFromXml(input, ups.UpsInternalInputTransformers, "UpsInternalInputTransformers");
            ups.UpsInternalOutputTransformers = LoadObjectFromXml(input, ups.UpsInternalOutputTransformers, "UpsInternalOutputTransformers");
            ups.UpsInternalSwitchTransformers = LoadObjectFromXml(input, ups.UpsInternalSwitchTransformers, "UpsInternalSwitchTransformers");
            return ups;
        }

        #endregion

        #region ISAF
        /// <summary>
        /// Loads an InstallationSupplyApplicationForm from it's XML representation.
        /// </summary>
        /// <param name="Isaf">The ISAF XML element.</param>
        /// <param name="IsafInst">An ISAF ready to be filled in.</param>
        /// <param name="febdokRegisterFile">A value indicating whether the ISAF was designed in the FeBDok register file.</param>
        public static void LoadIsafFromXml(XElement Isaf, IInstallationSupplyApplicationForm IsafInst, bool febdokRegisterFile = false)
        {
            // IsafInst must not be null, or this first assignment throws NullReferenceException.
            // The combined organization-and-person value is loaded first because the address and
            // contact below are taken from it. Its Organization member is read at once, so the
            // helper is relied on to return a non-null object.
            IsafInst.InstallerOrganization = LoadOrganizationPersonFromXml(Isaf, "InstallerOrganization", febdokRegisterFile);
            // Address and contact are taken from the members of the object just loaded, keeping
            // the three installer properties consistent; assigning them before the load would read
            // the form's previous value.
            IsafInst.InstallerAddress = IsafInst.InstallerOrganization.Organization;
            IsafInst.InstallerContact = IsafInst.InstallerOrganization.Person;

            // The utility side repeats the installer pattern with the UtilityOrganization tag, and
            // its address and contact likewise depend on this load happening first.
            IsafInst.UtilityOrganization = LoadOrganizationPersonFromXml(Isaf, "UtilityOrganization", febdokRegisterFile);
            IsafInst.UtilityAddress = IsafInst.UtilityOrganization.Organization;
            IsafInst.UtilityContact = IsafInst.UtilityOrganization.Person;

            // Only when the form is not read from a register file are the installer and utility
            // parties registered with the plant through FebPlant; register-file loads leave the
            // plant untouched and only forward the flag to the helpers.
            if (!febdokRegisterFile)
            {
                // Both calls pass 1 as the second argument, and both run after the two parties are
                // loaded but before any scalar ISAF field is read.
                FebPlant.AddOrganizationAndPersonInPlant(IsafInst.InstallerOrganization, 1);
                FebPlant.AddOrganizationAndPersonInPlant(IsafInst.UtilityOrganization, 1);
            }
            

            // As with VectorGroup, the conductor material goes through the Enum overload and is
            // cast back to ConductorMaterialEnum, so the loaded value must be of that enum type.
            IsafInst.ApplicationBranchFeederConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(Isaf, (Enum)IsafInst.ApplicationBranchFeederConductorMaterial, "ApplicationBranchFeederConductorMaterial");
            IsafInst.ApplicationBranchFeederCsa = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederCsa, "ApplicationBranchFeederCsa");
            IsafInst.ApplicationBranchFeederKind = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederKind, "ApplicationBranchFeederKind");
            IsafInst.ApplicationBranchFeederLaying = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederLaying, "ApplicationBranchFeederLaying");
            IsafInst.ApplicationBranchFeederLengthInHouse = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederLengthInHouse, "ApplicationBranchFeederLengthInHouse");
            IsafInst.ApplicationBranchFeederNoOfLiveConductors = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederNoOfLiveConductors, "ApplicationBranchFeederNoOfLiveConductors");
            IsafInst.ApplicationBranchFeederNoOfParallelCables = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederNoOfParallelCables, "ApplicationBranchFeederNoOfParallelCables");
            IsafInst.ApplicationBranchFeederType = LoadObjectFromXml(Isaf, IsafInst.ApplicationBranchFeederType, "ApplicationBranchFeederType");
            IsafInst.ApplicationComments = LoadObjectFromXml(Isaf, IsafInst.ApplicationComments, "ApplicationComments");
            IsafInst.ApplicationEquipmentStartCurrents = LoadObjectFromXml(Isaf, IsafInst.ApplicationEquipmentStartCurrents, "ApplicationEquipmentStartCurrents");
            IsafInst.ApplicationForConnectionSentSignature = LoadObjectFromXml(Isaf, IsafInst.ApplicationForConnectionSentSignature, "ApplicationForConnectionSentSignature");
            IsafInst.ApplicationForInspectorate = LoadObjectFromXml(Isaf, IsafInst.ApplicationForInspectorate, "ApplicationForInspectorate");
            IsafInst.ApplicationForUtility = LoadObjectFromXml(Isaf, IsafInst.ApplicationForUtility, "ApplicationForUtility");
            IsafInst.ApplicationNoOfPartInstallations = LoadObjectFromXml(Isaf, IsafInst.ApplicationNoOfPartInstallations, "ApplicationNoOfPartInstallations");
            IsafInst.ApplicationOcpdKindExisting = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdKindExisting, "ApplicationOcpdKindExisting");
            IsafInst.ApplicationOcpdKindToBe = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdKindToBe, "ApplicationOcpdKindToBe");
            IsafInst.ApplicationOcpdNoOfLiveConductorsExisting = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdNoOfLiveConductorsExisting, "ApplicationOcpdNoOfLiveConductorsExisting");
            IsafInst.ApplicationOcpdNoOfLiveConductorsToBe = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdNoOfLiveConductorsToBe, "ApplicationOcpdNoOfLiveConductorsToBe");
            IsafInst.ApplicationOcpdRatedCurrentExisting = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdRatedCurrentExisting, "ApplicationOcpdRatedCurrentExisting");
            IsafInst.ApplicationOcpdRatedCurrentToBe = LoadObjectFromXml(Isaf, IsafInst.ApplicationOcpdRatedCurrentToBe, "ApplicationOcpdRatedCurrentToBe");
            IsafInst.ApplicationSentDate = LoadObjectFromXml(Isaf, IsafInst.ApplicationSentDate, "ApplicationSentDate");
            IsafInst.ApplicationSentSignature = LoadObjectFromXml(Isaf, IsafInst.ApplicationSentSignature, "ApplicationSentSignature");
            // The current and the old sent version are read from separate tags, and neither is
            // derived from the other here.
            IsafInst.ApplicationSentVersion = LoadObjectFromXml(Isaf, IsafInst.ApplicationSentVersion, "ApplicationSentVersion");
            IsafInst.ApplicationSentVersionOld = LoadObjectFromXml(Isaf, IsafInst.ApplicationSentVersionOld, "ApplicationSentVersionOld");
            IsafInst.ApplicationSharedContract = LoadObjectFromXml(Isaf, IsafInst.ApplicationSharedContract, "ApplicationSharedContract");
            IsafInst.ApplicationSharedContractComments = LoadObjectFromXml(Isaf, IsafInst.ApplicationSharedContractComments, "ApplicationSharedContractComments");
            IsafInst.ApplicationSpecialConditions = LoadObjectFromXml(Isaf, IsafInst.ApplicationSpecialConditions, "ApplicationSpecialConditions");
            IsafInst.ApplicationSpecialConditionsComments = LoadObjectFromXml(Isaf, IsafInst.ApplicationSpecialConditionsComments, "ApplicationSpecialConditionsComments");
            // The form's identifier uses the plain Guid tag, not an entity-prefixed one like the
            // device loaders.
            IsafInst.Guid = LoadObjectFromXml(Isaf, IsafInst.Guid, "Guid");
            IsafInst.InstallationName = LoadObjectFromXml(Isaf, IsafInst.InstallationName, "InstallationName");
            IsafInst.InstallationNumber = LoadObjectFromXml(Isaf, IsafInst.InstallationNumber, "InstallationNumber");
            IsafInst.InstallerEmailIsaf = LoadObjectFromXml(Isaf, IsafInst.InstallerEmailIsaf, "InstallerEmailIsaf");
            IsafInst.IsafFinished = LoadObjectFromXml(Isaf, IsafInst.IsafFinished, "IsafFinished");
            IsafInst.IsafHandledElectronicly = LoadObjectFromXml(Isaf, IsafInst.IsafHandledElectronicly, "IsafHandledElectronicly");
            IsafInst.IsafInstallationApplicationModification = LoadObjectFromXml(Isaf, IsafInst.IsafInstallationApplicationModification, "IsafInstallationApplicationModification");
            IsafInst.IsafLicenseNumber = LoadObjectFromXml(Isaf, IsafInst.IsafLicenseNumber, "IsafLicenseNumber");
            IsafInst.IsafMeteringWork = LoadObjectFromXml(Isaf, IsafInst.IsafMeteringWork, "IsafMeteringWork");
            IsafInst.IsafNewInstallation = LoadObjectFromXml(Isaf, IsafInst.IsafNewInstallation, "IsafNewInstallation");
            IsafInst.IsafNewPartInstallation = LoadObjectFromXml(Isaf, IsafInst.IsafNewPartInstallation, "IsafNewPartInstallation");
            IsafInst.IsafProtectiveDeviceModification = LoadObjectFromXml(Isaf, IsafInst.IsafProtectiveDeviceModification, "IsafProtectiveDeviceModification");
            IsafInst.IsafTemporaryInstallation = LoadObjectFromXml(Isaf, IsafInst.IsafTemporaryInstallation, "IsafTemporaryInstallation");
            IsafInst.LastModified = LoadObjectFromXml(Isaf, IsafInst.LastModified, "LastModified");
            IsafInst.MeterId = LoadObjectFromXml(Isaf, IsafInst.MeterId, "MeterId");
            IsafInst.NetStation = LoadObjectFromXml(Isaf, IsafInst.NetStation, "NetStation");
            // Part installations are rebuilt by LoadPartInstallationsFromXml from the
            // PartInstallations tag. Unlike the scalar fields, the form's current value is not
            // passed in, and the register-file flag is forwarded.
            IsafInst.PartInstallations = LoadPartInstallationsFromXml(Isaf, "PartInstallations", febdokRegisterFile);
            IsafInst.ReferenceNumber = LoadObjectFromXml(Isaf, IsafInst.ReferenceNumber, "ReferenceNumber");
            IsafInst.UtilityApplicationRecievedDate = LoadObjectFromXml(Isaf, IsafInst.UtilityApplicationRecievedDate, "UtilityApplicationRecievedDate");
            IsafInst.UtilityApplicationStatus = LoadObjectFromXml(Isaf, IsafInst.UtilityApplicationStatus, "UtilityApplicationStatus");
            IsafInst.UtilityAreaId = LoadObjectFromXml(Isaf, IsafInst.UtilityAreaId, "UtilityAreaId");
            IsafInst.UtilityEmailIsaf = LoadObjectFromXml(Isaf, IsafInst.UtilityEmailIsaf, "UtilityEmailIsaf");
            IsafInst.UtilityInstallerId = LoadObjectFromXml(Isaf, IsafInst.UtilityInstallerId, "UtilityInstallerId");
            IsafInst.UtilityReplyApplicationAccepted = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyApplicationAccepted, "UtilityReplyApplicationAccepted");
            IsafInst.UtilityReplyAq = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyAq, "UtilityReplyAq");
            // The utility reply has its own conductor material, loaded through the Enum overload
            // like the application's and independent of it.
            IsafInst.UtilityReplyBranchFeederConductorMaterial = (ConductorMaterialEnum)LoadObjectFromXml(Isaf, (Enum)IsafInst.UtilityReplyBranchFeederConductorMaterial, "UtilityReplyBranchFeederConductorMaterial");
            IsafInst.UtilityReplyBranchFeederConnection = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederConnection, "UtilityReplyBranchFeederConnection");
            IsafInst.UtilityReplyBranchFeederConnectionId = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederConnectionId, "UtilityReplyBranchFeederConnectionId");
            IsafInst.UtilityReplyBranchFeederCsa = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederCsa, "UtilityReplyBranchFeederCsa");
            IsafInst.UtilityReplyBranchFeederKind = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederKind, "UtilityReplyBranchFeederKind");
            IsafInst.UtilityReplyBranchFeederLaying = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederLaying, "UtilityReplyBranchFeederLaying");
            IsafInst.UtilityReplyBranchFeederNoOfLiveConductors = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederNoOfLiveConductors, "UtilityReplyBranchFeederNoOfLiveConductors");
            IsafInst.UtilityReplyBranchFeederNoOfParallelCables = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederNoOfParallelCables, "UtilityReplyBranchFeederNoOfParallelCables");
            IsafInst.UtilityReplyBranchFeederType = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyBranchFeederType, "UtilityReplyBranchFeederType");
            IsafInst.UtilityReplyComments = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyComments, "UtilityReplyComments");
            IsafInst.UtilityReplyEarthingResistanceTT = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyEarthingResistanceTT, "UtilityReplyEarthingResistanceTT");
            // Each fault-current value and its matching Cosphi value are separate tags read in
            // pairs; no value here is computed from another.
            IsafInst.UtilityReplyIj1pMax = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIj1pMax, "UtilityReplyIj1pMax");
            IsafInst.UtilityReplyIj1pMaxCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIj1pMaxCosphi, "UtilityReplyIj1pMaxCosphi");
            IsafInst.UtilityReplyIj1pMin = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIj1pMin, "UtilityReplyIj1pMin");
            IsafInst.UtilityReplyIj1pMinCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIj1pMinCosphi, "UtilityReplyIj1pMinCosphi");
            IsafInst.UtilityReplyIk1pMax = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk1pMax, "UtilityReplyIk1pMax");
            IsafInst.UtilityReplyIk1pMaxCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk1pMaxCosphi, "UtilityReplyIk1pMaxCosphi");
            IsafInst.UtilityReplyIk1pMin = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk1pMin, "UtilityReplyIk1pMin");
            IsafInst.UtilityReplyIk1pMinCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk1pMinCosphi, "UtilityReplyIk1pMinCosphi");
            IsafInst.UtilityReplyIk2pMin = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk2pMin, "UtilityReplyIk2pMin");
            IsafInst.UtilityReplyIk2pMinCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk2pMinCosphi, "UtilityReplyIk2pMinCosphi");
            IsafInst.UtilityReplyIk3pMax = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk3pMax, "UtilityReplyIk3pMax");
            IsafInst.UtilityReplyIk3pMaxCosphi = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyIk3pMaxCosphi, "UtilityReplyIk3pMaxCosphi");
            IsafInst.UtilityReplyLeakageCurrentIT = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyLeakageCurrentIT, "UtilityReplyLeakageCurrentIT");
            IsafInst.UtilityReplyNetSystem = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyNetSystem, "UtilityReplyNetSystem");
            IsafInst.UtilityReplyProtectiveEarthingConnection = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyProtectiveEarthingConnection, "UtilityReplyProtectiveEarthingConnection");
            IsafInst.UtilityReplyScpdLocation = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyScpdLocation, "UtilityReplyScpdLocation");
            IsafInst.UtilityReplyScpdNoOfLiveConductors = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyScpdNoOfLiveConductors, "UtilityReplyScpdNoOfLiveConductors");
            IsafInst.UtilityReplyScpdRatedCurrent = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyScpdRatedCurrent, "UtilityReplyScpdRatedCurrent");
            IsafInst.UtilityReplySentDate = LoadObjectFromXml(Isaf, IsafInst.UtilityReplySentDate, "UtilityReplySentDate");
            IsafInst.UtilityReplySentVersion = LoadObjectFromXml(Isaf, IsafInst.UtilityReplySentVersion, "UtilityReplySentVersion");
            IsafInst.UtilityReplySentVersionOld = LoadObjectFromXml(Isaf, IsafInst.UtilityReplySentVersionOld, "UtilityReplySentVersionOld");
            IsafInst.UtilityReplyShortCircuitProtection = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyShortCircuitProtection, "UtilityReplyShortCircuitProtection");
            IsafInst.UtilityReplySignature = LoadObjectFromXml(Isaf, IsafInst.UtilityReplySignature, "UtilityReplySignature");
            IsafInst.UtilityReplyTransformerSupply = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyTransformerSupply, "UtilityReplyTransformerSupply");
            IsafInst.UtilityReplyVoltageLevel = LoadObjectFromXml(Isaf, IsafInst.UtilityReplyVoltageLevel, "UtilityReplyVoltageLevel");
        }

        /// <summary>
        /// Plant-level entry point: looks up the first child named tagName and returns null when it
        /// is missing. Callers must therefore test for null, unlike with the generator and UPS list
        /// loaders, which return empty lists.
        /// </summary>
        public static IInstallationSupplyApplicationForm LoadIsafForPlantFromXml(XElement parentNode, string tagName, bool febdokRegisterFile = false)
        {
            var Isaf = parentNode.Element(tagName);
            if (Isaf == null)
                return null;

            // A new form is always created, so nothing from an earlier load carries over into the
            // result.
            IInstallationSupplyApplicationForm IsafInst = new InstallationSupplyApplicationForm();

            // The flag is passed on unchanged. When it is false, loading also registers the form's
            // installer and utility with the plant as a side effect.
            LoadIsafFromXml(Isaf, IsafInst, febdokRegisterFile);

            return IsafInst;
        }
        #endregion
    }
}
