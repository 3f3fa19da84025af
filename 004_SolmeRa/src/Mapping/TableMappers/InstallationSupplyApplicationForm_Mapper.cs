/*
 * Moves installation supply application forms between a database table and entity objects, one
 * column per property, and builds equality filters over the same columns. Each property has an
 * FE_InstallationSupplyApplicationForm key, and GetPropertyMapping pairs every key with a column
 * name. The reading methods never spell a column name themselves; they index PropertyMapping with
 * a key, so the key names a property and the mapping names its column. A whole row is read through
 * MapEntityFromReader and a single value through GetPropertyFromReader, while
 * MapEntityToProperties turns an entity into key-to-value pairs for writing. Enum columns travel
 * as integers, and dates pass through TimeConverter.ToTheSecond both when written and when used in
 * filters.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities;
using FebUtil.DbInterface;
using SolmeRa.DbUtils.Helpers;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Gives MapperBase the table-specific parts for one record type: the concrete class built when
    /// reading, the interface accepted when writing, and the key enum that names each column. Each
    /// of the 93 properties appears once in each of five places: the GetCriteria parameters and
    /// their conditions, the assignments in MapEntityFromReader, the cases of the
    /// GetPropertyFromReader switch, the pairs in MapEntityToProperties and the names in
    /// GetPropertyMapping. A new property has to be added to all five, or the path that lacks it
    /// will not read, write or filter it.
    /// </summary>
    public class InstallationSupplyApplicationForm_Mapper : MapperBase<InstallationSupplyApplicationForm, IInstallationSupplyApplicationForm, FE_InstallationSupplyApplicationForm>
    {
        /// <summary>
        /// Supplies the table name through an override of a MapperBase hook; nothing in this class
        /// calls it. It is a plain literal, so renaming the table changes only this string, while
        /// column names live separately in GetPropertyMapping.
        /// </summary>
        protected override string GetTableName()
        {
            return "InstallationSupplyApplicationForm";
        }

        /// <summary>
        /// Builds one AND-combined equality filter from the arguments that are supplied. Every
        /// parameter defaults to null, and a null argument adds no condition. The parameter names
        /// follow the column names rather than the key names: Installer filters the
        /// InstallerAddressId key, which GetPropertyMapping ties to column "Installer", and
        /// ModifiedDate filters LastModified. Because the method is static it needs no mapper
        /// instance. With named arguments, GetCriteria(ReferenceNumber: "R1", IsafFinished: false)
        /// adds exactly two conditions, one on ReferenceNumber and one on IsafFinished, and And
        /// then joins them.
        /// </summary>
        public static CriteriaBase<FE_InstallationSupplyApplicationForm> GetCriteria(
            int? ID = null,
            string GUID = null,
            int? IsafHandledElectronicly = null,
            DateTime? ModifiedDate = null,
            string IsafLicenseNumber = null,
            string InstallationName = null,
            string InstallationNumber = null,
            string ReferenceNumber = null,
            string NetStation = null,
            string MeterId = null,
            int? Installer = null,
            int? InstallerContactPerson = null,
            string InstallerEmailIsaf = null,
            int? Utility = null,
            int? UtilityContactPerson = null,
            string UtilityEmailIsaf = null,
            string UtilityApplicationStatus = null,
            string UtilityInstallerId = null,
            string UtilityAreaId = null,
            bool? ApplicationForUtility = null,
            bool? ApplicationForInspectorate = null,
            bool? IsafProtectiveDeviceModification = null,
            bool? IsafInstallationApplicationModification = null,
            bool? IsafTemporaryInstallation = null,
            bool? IsafNewPartInstallation = null,
            bool? IsafNewInstallation = null,
            bool? IsafMeteringWork = null,
            int? ApplicationBranchFeederKind = null,
            string ApplicationBranchFeederType = null,
            int? ApplicationBranchFeederNoOfParallelCables = null,
            int? ApplicationBranchFeederNoOfLiveConductors = null,
            float? ApplicationBranchFeederCsa = null,
            ConductorMaterialEnum? ApplicationBranchFeederConductorMaterial = null,
            int? ApplicationBranchFeederLaying = null,
            float? ApplicationBranchFeederLengthInHouse = null,
            int? ApplicationOcpdKindExisting = null,
            int? ApplicationOcpdNoOfLiveConductorsExisting = null,
            float? ApplicationOcpdRatedCurrentExisting = null,
            int? ApplicationOcpdKindToBe = null,
            int? ApplicationOcpdNoOfLiveConductorsToBe = null,
            float? ApplicationOcpdRatedCurrentToBe = null,
            int? ApplicationNoOfPartInstallations = null,
            bool? ApplicationEquipmentStartCurrents = null,
            string ApplicationComments = null,
            bool? ApplicationSharedContract = null,
            string ApplicationSharedContractComments = null,
            bool? ApplicationSpecialConditions = null,
            string ApplicationSpecialConditionsComments = null,
            DateTime? ApplicationSentDate = null,
            string ApplicationSentVersion = null,
            string ApplicationSentVersionOld = null,
            string ApplicationSentSignature = null,
            DateTime? UtilityApplicationRecievedDate = null,
            int? UtilityReplyNetSystem = null,
            int? UtilityReplyVoltageLevel = null,
            bool? UtilityReplyTransformerSupply = null,
            int? UtilityReplyAq = null,
            int? UtilityReplyBranchFeederKind = null,
            string UtilityReplyBranchFeederType = null,
            int? UtilityReplyBranchFeederNoOfParallelCables = null,
            int? UtilityReplyBranchFeederNoOfLiveConductors = null,
            float? UtilityReplyBranchFeederCsa = null,
            ConductorMaterialEnum? UtilityReplyBranchFeederConductorMaterial = null,
            int? UtilityReplyBranchFeederLaying = null,
            int? UtilityReplyBranchFeederConnection = null,
            string UtilityReplyBranchFeederConnectionId = null,
            int? UtilityReplyScpdLocation = null,
            int? UtilityReplyScpdNoOfLiveConductors = null,
            float? UtilityReplyScpdRatedCurrent = null,
            int? UtilityReplyProtectiveEarthingConnection = null,
            int? UtilityReplyShortCircuitProtection = null,
            float? UtilityReplyIk3pMax = null,
            float? UtilityReplyIk3pMaxCosphi = null,
            float? UtilityReplyIk2pMin = null,
            float? UtilityReplyIk2pMinCosphi = null,
            float? UtilityReplyIk1pMax = null,
            float? UtilityReplyIk1pMaxCosphi = null,
            float? UtilityReplyIk1pMin = null,
            float? UtilityReplyIk1pMinCosphi = null,
            float? UtilityReplyIj1pMax = null,
            float? UtilityReplyIj1pMaxCosphi = null,
            float? UtilityReplyIj1pMin = null,
            float? UtilityReplyIj1pMinCosphi = null,
            float? UtilityReplyLeakageCurrentIT = null,
            float? UtilityReplyEarthingResistanceTT = null,
            string UtilityReplyComments = null,
            int? UtilityReplyApplicationAccepted = null,
            DateTime? UtilityReplySentDate = null,
            string UtilityReplySentVersion = null,
            string UtilityReplySentVersionOld = null,
            string UtilityReplySignature = null,
            string ApplicationForConnectionSentSignature = null,
            bool? IsafFinished = null)
        {
            // Collects conditions in parameter order; the list becomes an array only when it is
            // handed to And. The number of conditions therefore equals the number of non-null
            // arguments, anywhere from zero to 93.
            var criterias = new List<CriteriaBase<FE_InstallationSupplyApplicationForm>>();
            // Value-type parameters are tested with HasValue, so an ID of 0 still adds a filter
            // and only a null ID is skipped. The nullable itself is passed on rather than
            // ID.Value; the guard has already confirmed that it holds a value.
            if (ID.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ID, ID));
            // Reference-type arguments are tested against null only. Any non-null string, even one
            // of length zero, still adds a condition. Note that this parameter is GUID in upper
            // case while the key is Guid, matching the "GUID" column.
            if (GUID != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.Guid, GUID));
            // In every part of this mapper IsafHandledElectronicly is an integer, not a bool: it
            // is filtered here as int?, read with GetInt in MapEntityFromReader and listed among
            // the integer cases of GetPropertyFromReader. A caller therefore passes a number, not
            // true or false.
            if (IsafHandledElectronicly.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafHandledElectronicly, IsafHandledElectronicly));
            // The date goes through TimeConverter.ToTheSecond before comparison.
            // MapEntityToProperties applies the same conversion to LastModified when writing, so a
            // filter value and a written value are converted the same way. If only one side of
            // that pair were changed, equality filters on this date could stop matching rows
            // written by this mapper.
            if (ModifiedDate.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            if (IsafLicenseNumber != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafLicenseNumber, IsafLicenseNumber));
            // InstallationName, InstallationNumber, ReferenceNumber, NetStation and MeterId are
            // matched by exact equality through CriteriaBase.Equals. This method builds no partial
            // or pattern match, so a search on part of a name needs a criterion built elsewhere.
            if (InstallationName != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.InstallationName, InstallationName));
            if (InstallationNumber != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.InstallationNumber, InstallationNumber));
            if (ReferenceNumber != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ReferenceNumber, ReferenceNumber));
            if (NetStation != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.NetStation, NetStation));
            if (MeterId != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.MeterId, MeterId));
            // Installer and InstallerContactPerson take the integer values stored in the
            // "Installer" and "InstallerContactPerson" columns. The entity exposes those values as
            // InstallerAddressId and InstallerContactId, so a caller holding an entity passes
            // entity.InstallerAddressId as Installer to find forms of the same installer.
            if (Installer.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.InstallerAddressId, Installer));
            if (InstallerContactPerson.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.InstallerContactId, InstallerContactPerson));
            // InstallerEmailIsaf and UtilityEmailIsaf are plain strings compared for equality. Any
            // difference in case or surrounding spaces is left to how the database compares text;
            // this method does not normalise the value.
            if (InstallerEmailIsaf != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.InstallerEmailIsaf, InstallerEmailIsaf));
            // The utility side mirrors the installer pair: Utility filters the UtilityAddressId
            // key (column "Utility"), and UtilityContactPerson filters UtilityContactId (column
            // "UtilityContactPerson"). Both are int?, the same type GetInt reads for these
            // columns.
            if (Utility.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityAddressId, Utility));
            if (UtilityContactPerson.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityContactId, UtilityContactPerson));
            if (UtilityEmailIsaf != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityEmailIsaf, UtilityEmailIsaf));
            // UtilityApplicationStatus is a string, not an integer code. A status filter therefore
            // has to carry the exact stored text.
            if (UtilityApplicationStatus != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityApplicationStatus, UtilityApplicationStatus));
            // UtilityInstallerId and UtilityAreaId are strings even though their names end in Id.
            // They are not the integer identifiers used by the Installer and Utility filters, and
            // the two kinds must not be confused when filtering.
            if (UtilityInstallerId != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityInstallerId, UtilityInstallerId));
            if (UtilityAreaId != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityAreaId, UtilityAreaId));
            // Nullable bool filters have three states. Null leaves the column unconstrained, and
            // true or false each add a condition. For example, ApplicationForUtility: false keeps
            // only rows whose flag equals false; it does not mean that the flag should be ignored.
            if (ApplicationForUtility.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationForUtility, ApplicationForUtility));
            if (ApplicationForInspectorate.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationForInspectorate, ApplicationForInspectorate));
            // The six Isaf flags from IsafProtectiveDeviceModification to IsafMeteringWork are
            // independent filters joined by And. Passing IsafNewInstallation: true together with
            // IsafTemporaryInstallation: true matches only rows where both are set, not rows where
            // either is set.
            if (IsafProtectiveDeviceModification.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafProtectiveDeviceModification, IsafProtectiveDeviceModification));
            if (IsafInstallationApplicationModification.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafInstallationApplicationModification, IsafInstallationApplicationModification));
            if (IsafTemporaryInstallation.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafTemporaryInstallation, IsafTemporaryInstallation));
            if (IsafNewPartInstallation.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafNewPartInstallation, IsafNewPartInstallation));
            if (IsafNewInstallation.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafNewInstallation, IsafNewInstallation));
            if (IsafMeteringWork.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafMeteringWork, IsafMeteringWork));
            // Kind, laying and similar coded fields are raw integers in this class. Unlike the
            // conductor material filter, no enum is involved, so a caller passes the stored number
            // directly.
            if (ApplicationBranchFeederKind.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederKind, ApplicationBranchFeederKind));
            // ApplicationBranchFeederType is text, while the neighbouring
            // ApplicationBranchFeederKind is an integer. Both describe the applied branch feeder
            // but are stored and filtered with different types.
            if (ApplicationBranchFeederType != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederType, ApplicationBranchFeederType));
            if (ApplicationBranchFeederNoOfParallelCables.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfParallelCables, ApplicationBranchFeederNoOfParallelCables));
            if (ApplicationBranchFeederNoOfLiveConductors.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfLiveConductors, ApplicationBranchFeederNoOfLiveConductors));
            // The cross-section is a float? and is compared by plain equality, so the argument
            // must equal the stored float value exactly for the row to match.
            if (ApplicationBranchFeederCsa.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederCsa, ApplicationBranchFeederCsa));
            // The enum value is handed to Equals as it is. The column itself holds the integer
            // form: MapEntityToProperties writes it with an (int) cast, and both readers cast the
            // stored integer back to ConductorMaterialEnum.
            if (ApplicationBranchFeederConductorMaterial.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederConductorMaterial, ApplicationBranchFeederConductorMaterial));
            if (ApplicationBranchFeederLaying.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLaying, ApplicationBranchFeederLaying));
            // ApplicationBranchFeederLengthInHouse is a float? like the cross-section. It is the
            // only length among the branch feeder fields and has no counterpart in the utility
            // reply section of this method.
            if (ApplicationBranchFeederLengthInHouse.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLengthInHouse, ApplicationBranchFeederLengthInHouse));
            // The overcurrent device fields form two triples, Existing and ToBe, each holding a
            // kind, a live conductor count and a rated current. All six are separate filters, so
            // constraining both the existing and the planned device means passing arguments for
            // both triples.
            if (ApplicationOcpdKindExisting.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdKindExisting, ApplicationOcpdKindExisting));
            if (ApplicationOcpdNoOfLiveConductorsExisting.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsExisting, ApplicationOcpdNoOfLiveConductorsExisting));
            // Rated currents are floats, while the kind and conductor counts beside them are
            // integers. This split holds in the filter, in MapEntityFromReader and in the switch
            // of GetPropertyFromReader.
            if (ApplicationOcpdRatedCurrentExisting.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentExisting, ApplicationOcpdRatedCurrentExisting));
            if (ApplicationOcpdKindToBe.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdKindToBe, ApplicationOcpdKindToBe));
            if (ApplicationOcpdNoOfLiveConductorsToBe.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsToBe, ApplicationOcpdNoOfLiveConductorsToBe));
            if (ApplicationOcpdRatedCurrentToBe.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentToBe, ApplicationOcpdRatedCurrentToBe));
            // ApplicationNoOfPartInstallations is an integer count compared by equality. A filter
            // of 0 is a real condition that matches rows storing 0, because only null is skipped.
            if (ApplicationNoOfPartInstallations.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationNoOfPartInstallations, ApplicationNoOfPartInstallations));
            if (ApplicationEquipmentStartCurrents.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationEquipmentStartCurrents, ApplicationEquipmentStartCurrents));
            // The free-text comment columns are compared for equality like any other string.
            // Filtering on them only finds rows whose whole comment matches the argument.
            if (ApplicationComments != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationComments, ApplicationComments));
            // ApplicationSharedContract and ApplicationSharedContractComments are separate
            // filters. Giving the flag alone puts no condition on the text, and giving the text
            // alone puts no condition on the flag.
            if (ApplicationSharedContract.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSharedContract, ApplicationSharedContract));
            if (ApplicationSharedContractComments != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSharedContractComments, ApplicationSharedContractComments));
            // Special conditions follow the same flag-plus-text pattern as the shared contract.
            // The bool and its comments column are filtered independently.
            if (ApplicationSpecialConditions.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSpecialConditions, ApplicationSpecialConditions));
            if (ApplicationSpecialConditionsComments != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSpecialConditionsComments, ApplicationSpecialConditionsComments));
            // ApplicationSentDate is converted with ToTheSecond like every date filter here. A
            // null argument means that no condition is added, so this method cannot select rows
            // whose sent date is empty; that needs a criterion built another way.
            if (ApplicationSentDate.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSentDate, TimeConverter.ToTheSecond(ApplicationSentDate)));
            // ApplicationSentVersion and ApplicationSentVersionOld are separate string columns. A
            // filter on one leaves the other free.
            if (ApplicationSentVersion != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSentVersion, ApplicationSentVersion));
            if (ApplicationSentVersionOld != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSentVersionOld, ApplicationSentVersionOld));
            // Signatures are stored as strings and matched whole. This method does no check beyond
            // equality.
            if (ApplicationSentSignature != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationSentSignature, ApplicationSentSignature));
            // The received date of the utility is the third date filter, and like the others it
            // goes through ToTheSecond. The column name is spelled UtilityApplicationRecievedDate
            // in the key and in GetPropertyMapping, and the parameter uses the same spelling.
            if (UtilityApplicationRecievedDate.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate, TimeConverter.ToTheSecond(UtilityApplicationRecievedDate)));
            // The utility reply section starts here. Net system, voltage level and the other coded
            // reply fields are integers compared as raw numbers.
            if (UtilityReplyNetSystem.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyNetSystem, UtilityReplyNetSystem));
            if (UtilityReplyVoltageLevel.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyVoltageLevel, UtilityReplyVoltageLevel));
            // UtilityReplyTransformerSupply is the only bool among the utility reply fields. Its
            // filter has the same three states as the application flags.
            if (UtilityReplyTransformerSupply.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyTransformerSupply, UtilityReplyTransformerSupply));
            if (UtilityReplyAq.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyAq, UtilityReplyAq));
            // The reply branch feeder fields mirror the application ones: kind, type, parallel
            // cables, live conductors, cross-section, material and laying. They add Connection, an
            // integer, and ConnectionId, a string, and they have no length-in-house field.
            if (UtilityReplyBranchFeederKind.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederKind, UtilityReplyBranchFeederKind));
            if (UtilityReplyBranchFeederType != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederType, UtilityReplyBranchFeederType));
            if (UtilityReplyBranchFeederNoOfParallelCables.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfParallelCables, UtilityReplyBranchFeederNoOfParallelCables));
            if (UtilityReplyBranchFeederNoOfLiveConductors.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfLiveConductors, UtilityReplyBranchFeederNoOfLiveConductors));
            if (UtilityReplyBranchFeederCsa.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederCsa, UtilityReplyBranchFeederCsa));
            // The reply conductor material is a second ConductorMaterialEnum? filter. It is
            // handled exactly like the application one, so both material columns hold the integer
            // form of the same enum.
            if (UtilityReplyBranchFeederConductorMaterial.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConductorMaterial, UtilityReplyBranchFeederConductorMaterial));
            if (UtilityReplyBranchFeederLaying.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederLaying, UtilityReplyBranchFeederLaying));
            if (UtilityReplyBranchFeederConnection.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnection, UtilityReplyBranchFeederConnection));
            if (UtilityReplyBranchFeederConnectionId != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnectionId, UtilityReplyBranchFeederConnectionId));
            // The Scpd fields give a location and live conductor count as integers and a rated
            // current as a float. They have no Existing or ToBe split, unlike the overcurrent
            // device fields of the application.
            if (UtilityReplyScpdLocation.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyScpdLocation, UtilityReplyScpdLocation));
            if (UtilityReplyScpdNoOfLiveConductors.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyScpdNoOfLiveConductors, UtilityReplyScpdNoOfLiveConductors));
            if (UtilityReplyScpdRatedCurrent.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyScpdRatedCurrent, UtilityReplyScpdRatedCurrent));
            // Protective earthing connection and short-circuit protection are integer codes,
            // placed in the integer group of GetPropertyFromReader.
            if (UtilityReplyProtectiveEarthingConnection.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyProtectiveEarthingConnection, UtilityReplyProtectiveEarthingConnection));
            if (UtilityReplyShortCircuitProtection.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyShortCircuitProtection, UtilityReplyShortCircuitProtection));
            // Each Ik and Ij value has a companion Cosphi column. All sixteen are floats and are
            // filtered one by one, so a value and its Cosphi are never tied together by this
            // method.
            if (UtilityReplyIk3pMax.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMax, UtilityReplyIk3pMax));
            if (UtilityReplyIk3pMaxCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMaxCosphi, UtilityReplyIk3pMaxCosphi));
            if (UtilityReplyIk2pMin.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMin, UtilityReplyIk2pMin));
            if (UtilityReplyIk2pMinCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMinCosphi, UtilityReplyIk2pMinCosphi));
            if (UtilityReplyIk1pMax.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMax, UtilityReplyIk1pMax));
            if (UtilityReplyIk1pMaxCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMaxCosphi, UtilityReplyIk1pMaxCosphi));
            if (UtilityReplyIk1pMin.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMin, UtilityReplyIk1pMin));
            if (UtilityReplyIk1pMinCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMinCosphi, UtilityReplyIk1pMinCosphi));
            if (UtilityReplyIj1pMax.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMax, UtilityReplyIj1pMax));
            if (UtilityReplyIj1pMaxCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMaxCosphi, UtilityReplyIj1pMaxCosphi));
            if (UtilityReplyIj1pMin.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMin, UtilityReplyIj1pMin));
            if (UtilityReplyIj1pMinCosphi.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMinCosphi, UtilityReplyIj1pMinCosphi));
            // The leakage current and earthing resistance are the last floats in the reply. Both
            // are plain float? equality filters.
            if (UtilityReplyLeakageCurrentIT.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyLeakageCurrentIT, UtilityReplyLeakageCurrentIT));
            if (UtilityReplyEarthingResistanceTT.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyEarthingResistanceTT, UtilityReplyEarthingResistanceTT));
            // UtilityReplyComments is free text matched whole, the counterpart of
            // ApplicationComments on the reply side.
            if (UtilityReplyComments != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyComments, UtilityReplyComments));
            // UtilityReplyApplicationAccepted is an int?, not a bool, in the filter, in the
            // readers and in the switch. A caller must pass the stored number rather than true or
            // false.
            if (UtilityReplyApplicationAccepted.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, UtilityReplyApplicationAccepted));
            // The reply sent date is the fourth and last date filter, converted with ToTheSecond
            // like the others so that it compares against values written by MapEntityToProperties.
            if (UtilityReplySentDate.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplySentDate, TimeConverter.ToTheSecond(UtilityReplySentDate)));
            // The reply has its own version and old-version strings, separate from the application
            // ones, and its signature is a separate column from ApplicationSentSignature.
            if (UtilityReplySentVersion != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplySentVersion, UtilityReplySentVersion));
            if (UtilityReplySentVersionOld != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplySentVersionOld, UtilityReplySentVersionOld));
            if (UtilityReplySignature != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.UtilityReplySignature, UtilityReplySignature));
            // ApplicationForConnectionSentSignature comes after the reply fields in every list in
            // this class, although its name belongs to the application side. Only its position in
            // the parameter list matters to callers.
            if (ApplicationForConnectionSentSignature != null) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.ApplicationForConnectionSentSignature, ApplicationForConnectionSentSignature));
            // IsafFinished is the last parameter. Callers that pass arguments by position depend
            // on this order, so a new parameter added anywhere except at the end shifts every
            // positional argument after it.
            if (IsafFinished.HasValue) criterias.Add(CriteriaBase<FE_InstallationSupplyApplicationForm>.Equals(FE_InstallationSupplyApplicationForm.IsafFinished, IsafFinished));
            // And receives all collected conditions at once. If no argument is supplied the array
            // is empty, and the result is whatever And returns for an empty set.
            return CriteriaBase<FE_InstallationSupplyApplicationForm>.And(criterias.ToArray());
        }

        /// <summary>
        /// Builds a whole entity from the row where the reader currently stands. Nothing here calls
        /// Read, so the caller must position the reader first. The object comes from
        /// createInstanceFromId rather than from a constructor, so the caller decides how an ID
        /// becomes an instance, and this method then overwrites each of its 93 mapped properties
        /// from the row.
        /// </summary>
        public override InstallationSupplyApplicationForm MapEntityFromReader(IDataReader reader, Func<int, InstallationSupplyApplicationForm> createInstanceFromId)
        {
            // ID is read first because it is needed to obtain the instance, and every later line
            // writes onto that same object. Its column name comes from PropertyMapping through the
            // ID key, which GetPropertyMapping pairs with "ID".
            var instance = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ID]));
            // The Guid property is filled from the "GUID" column. The lookup by key, not the
            // property name, decides which column is read.
            instance.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.Guid]);
            // GetInt matches the int? type that GetCriteria uses for this field, so a value read
            // here can be passed back as a filter unchanged.
            instance.IsafHandledElectronicly = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafHandledElectronicly]);
            // LastModified is read with GetDateTime, the non-nullable reader. The other three
            // dates below use GetNullableDateTime.
            instance.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.LastModified]);
            // The run of strings that follows is read with GetString. How an empty column turns
            // into a string is decided inside DataReaderReader.
            instance.IsafLicenseNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafLicenseNumber]);
            instance.InstallationName = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.InstallationName]);
            instance.InstallationNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.InstallationNumber]);
            instance.ReferenceNumber = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ReferenceNumber]);
            instance.NetStation = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.NetStation]);
            instance.MeterId = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.MeterId]);
            // The columns "Installer" and "InstallerContactPerson" fill InstallerAddressId and
            // InstallerContactId. Because the renaming lives only in the mapping dictionary, this
            // line uses the entity names.
            instance.InstallerAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.InstallerAddressId]);
            instance.InstallerContactId = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.InstallerContactId]);
            instance.InstallerEmailIsaf = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.InstallerEmailIsaf]);
            // The utility address and contact identifiers are read as integers, the same type as
            // the Utility and UtilityContactPerson filters.
            instance.UtilityAddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityAddressId]);
            instance.UtilityContactId = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityContactId]);
            instance.UtilityEmailIsaf = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityEmailIsaf]);
            instance.UtilityApplicationStatus = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityApplicationStatus]);
            instance.UtilityInstallerId = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityInstallerId]);
            instance.UtilityAreaId = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityAreaId]);
            // GetBool reads the thirteen flag columns spread through this method. The flags begin
            // with the two application targets, which are independent of each other, so both can
            // be true on one form.
            instance.ApplicationForUtility = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationForUtility]);
            instance.ApplicationForInspectorate = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationForInspectorate]);
            instance.IsafProtectiveDeviceModification = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafProtectiveDeviceModification]);
            instance.IsafInstallationApplicationModification = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafInstallationApplicationModification]);
            instance.IsafTemporaryInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafTemporaryInstallation]);
            instance.IsafNewPartInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafNewPartInstallation]);
            instance.IsafNewInstallation = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafNewInstallation]);
            instance.IsafMeteringWork = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafMeteringWork]);
            // The integer codes of the branch feeder (kind, parallel cables, live conductors and,
            // below, laying) are read as plain numbers and are not converted to enums.
            instance.ApplicationBranchFeederKind = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederKind]);
            instance.ApplicationBranchFeederType = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederType]);
            instance.ApplicationBranchFeederNoOfParallelCables = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfParallelCables]);
            instance.ApplicationBranchFeederNoOfLiveConductors = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfLiveConductors]);
            // Cross-section and length are read with GetFloat. The same reader serves all twenty
            // float properties, including every rated current and short-circuit value below.
            instance.ApplicationBranchFeederCsa = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederCsa]);
            // The stored integer is cast straight to ConductorMaterialEnum. A C# enum cast does
            // not check its value, so an integer with no named member still becomes an enum value
            // instead of raising an error. Example: a stored 2 becomes (ConductorMaterialEnum)2,
            // and MapEntityToProperties later writes it back as 2.
            instance.ApplicationBranchFeederConductorMaterial = (ConductorMaterialEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederConductorMaterial]);
            instance.ApplicationBranchFeederLaying = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLaying]);
            instance.ApplicationBranchFeederLengthInHouse = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLengthInHouse]);
            // The Existing triple of the overcurrent device is read as two integers and one float,
            // in the same order that GetCriteria uses for its filters.
            instance.ApplicationOcpdKindExisting = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdKindExisting]);
            instance.ApplicationOcpdNoOfLiveConductorsExisting = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsExisting]);
            instance.ApplicationOcpdRatedCurrentExisting = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentExisting]);
            // The ToBe triple repeats the Existing pattern column for column. Each value is stored
            // on its own property, so the two devices never share a value.
            instance.ApplicationOcpdKindToBe = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdKindToBe]);
            instance.ApplicationOcpdNoOfLiveConductorsToBe = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsToBe]);
            instance.ApplicationOcpdRatedCurrentToBe = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentToBe]);
            // The count of part installations is an integer; it sits between the overcurrent
            // device fields and the contract flags in every list in this class.
            instance.ApplicationNoOfPartInstallations = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationNoOfPartInstallations]);
            instance.ApplicationEquipmentStartCurrents = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationEquipmentStartCurrents]);
            instance.ApplicationComments = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationComments]);
            instance.ApplicationSharedContract = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSharedContract]);
            instance.ApplicationSharedContractComments = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSharedContractComments]);
            instance.ApplicationSpecialConditions = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSpecialConditions]);
            instance.ApplicationSpecialConditionsComments = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSpecialConditionsComments]);
            // ApplicationSentDate is read with GetNullableDateTime, as are the received date and
            // the reply sent date below. Only LastModified uses the non-nullable reader in this
            // method.
            instance.ApplicationSentDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSentDate]);
            instance.ApplicationSentVersion = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSentVersion]);
            instance.ApplicationSentVersionOld = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSentVersionOld]);
            instance.ApplicationSentSignature = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationSentSignature]);
            // The received date goes through the nullable reader like the application sent date.
            // It marks where the utility reply fields begin in the row order.
            instance.UtilityApplicationRecievedDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate]);
            instance.UtilityReplyNetSystem = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyNetSystem]);
            instance.UtilityReplyVoltageLevel = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyVoltageLevel]);
            // UtilityReplyTransformerSupply is the only flag read in the reply block; the reply
            // fields around it are integers.
            instance.UtilityReplyTransformerSupply = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyTransformerSupply]);
            instance.UtilityReplyAq = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyAq]);
            instance.UtilityReplyBranchFeederKind = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederKind]);
            instance.UtilityReplyBranchFeederType = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederType]);
            instance.UtilityReplyBranchFeederNoOfParallelCables = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfParallelCables]);
            instance.UtilityReplyBranchFeederNoOfLiveConductors = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfLiveConductors]);
            instance.UtilityReplyBranchFeederCsa = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederCsa]);
            // The reply conductor material uses the same unchecked enum cast as the application
            // material, so both round-trip through their integer column in the same way.
            instance.UtilityReplyBranchFeederConductorMaterial = (ConductorMaterialEnum)DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConductorMaterial]);
            instance.UtilityReplyBranchFeederLaying = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederLaying]);
            // Connection is an integer code and ConnectionId beside it is a string. These two
            // fields exist only on the reply branch feeder.
            instance.UtilityReplyBranchFeederConnection = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnection]);
            instance.UtilityReplyBranchFeederConnectionId = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnectionId]);
            // The Scpd values are read as two integers and a float, matching their int? and float?
            // filters in GetCriteria.
            instance.UtilityReplyScpdLocation = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyScpdLocation]);
            instance.UtilityReplyScpdNoOfLiveConductors = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyScpdNoOfLiveConductors]);
            instance.UtilityReplyScpdRatedCurrent = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyScpdRatedCurrent]);
            instance.UtilityReplyProtectiveEarthingConnection = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyProtectiveEarthingConnection]);
            instance.UtilityReplyShortCircuitProtection = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyShortCircuitProtection]);
            // The eight Ik values and their Cosphi companions are read one by one with GetFloat.
            // Each pair is stored on two independent properties of the instance.
            instance.UtilityReplyIk3pMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMax]);
            instance.UtilityReplyIk3pMaxCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMaxCosphi]);
            instance.UtilityReplyIk2pMin = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMin]);
            instance.UtilityReplyIk2pMinCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMinCosphi]);
            instance.UtilityReplyIk1pMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMax]);
            instance.UtilityReplyIk1pMaxCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMaxCosphi]);
            instance.UtilityReplyIk1pMin = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMin]);
            instance.UtilityReplyIk1pMinCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMinCosphi]);
            // The Ij values follow the same value-and-Cosphi pattern as the Ik ones, for a maximum
            // and a minimum.
            instance.UtilityReplyIj1pMax = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMax]);
            instance.UtilityReplyIj1pMaxCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMaxCosphi]);
            instance.UtilityReplyIj1pMin = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMin]);
            instance.UtilityReplyIj1pMinCosphi = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMinCosphi]);
            // The leakage current and earthing resistance close the float block of the reply.
            instance.UtilityReplyLeakageCurrentIT = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyLeakageCurrentIT]);
            instance.UtilityReplyEarthingResistanceTT = DataReaderReader.GetFloat(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyEarthingResistanceTT]);
            instance.UtilityReplyComments = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyComments]);
            // The acceptance value of the reply is read as an integer, consistent with its int?
            // filter and its place among the integer cases of the switch.
            instance.UtilityReplyApplicationAccepted = DataReaderReader.GetInt(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted]);
            // The reply sent date is the last nullable date read. Like the other two, it stays
            // unconverted on reading; ToTheSecond is applied only in filters and on writing.
            instance.UtilityReplySentDate = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplySentDate]);
            instance.UtilityReplySentVersion = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplySentVersion]);
            instance.UtilityReplySentVersionOld = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplySentVersionOld]);
            instance.UtilityReplySignature = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.UtilityReplySignature]);
            // The signature sent with the connection application is read last but one, in the same
            // position it has in GetCriteria and MapEntityToProperties.
            instance.ApplicationForConnectionSentSignature = DataReaderReader.GetString(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.ApplicationForConnectionSentSignature]);
            // IsafFinished is the last flag read. After this line every mapped property of the
            // instance has been set from the row.
            instance.IsafFinished = DataReaderReader.GetBool(reader, PropertyMapping[FE_InstallationSupplyApplicationForm.IsafFinished]);
            // The object returned is the one that createInstanceFromId supplied, now filled in;
            // this method makes no copy of it.
            return instance;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it as object. The switch groups
        /// keys by column type, so each group shares one DataReaderReader call. The caller receives
        /// a boxed integer, string, bool, float, ConductorMaterialEnum or nullable date result, and
        /// must unbox it with the exact type that the group's reader returns.
        /// </summary>
        public override object GetPropertyFromReader(FE_InstallationSupplyApplicationForm prop, IDataReader reader)
        {
            // The column name is looked up once, before the switch, and every case uses it. The
            // key is used twice: here to find the column, and in the switch to choose the reader.
            string propName = this.PropertyMapping[prop];
            // There is no default branch. A key without a case leaves the switch and reaches the
            // throw below.
            switch (prop)
            {
                // Integer group: 28 keys, covering ID, the address and contact identifiers, every
                // coded kind, laying and location field, every conductor and cable count, and the
                // two integer flags IsafHandledElectronicly and UtilityReplyApplicationAccepted.
                case FE_InstallationSupplyApplicationForm.ID:
                case FE_InstallationSupplyApplicationForm.IsafHandledElectronicly:
                case FE_InstallationSupplyApplicationForm.InstallerAddressId:
                case FE_InstallationSupplyApplicationForm.InstallerContactId:
                case FE_InstallationSupplyApplicationForm.UtilityAddressId:
                case FE_InstallationSupplyApplicationForm.UtilityContactId:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederKind:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfParallelCables:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfLiveConductors:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLaying:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdKindExisting:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsExisting:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdKindToBe:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsToBe:
                case FE_InstallationSupplyApplicationForm.ApplicationNoOfPartInstallations:
                case FE_InstallationSupplyApplicationForm.UtilityReplyNetSystem:
                case FE_InstallationSupplyApplicationForm.UtilityReplyVoltageLevel:
                case FE_InstallationSupplyApplicationForm.UtilityReplyAq:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederKind:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfParallelCables:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfLiveConductors:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederLaying:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnection:
                case FE_InstallationSupplyApplicationForm.UtilityReplyScpdLocation:
                case FE_InstallationSupplyApplicationForm.UtilityReplyScpdNoOfLiveConductors:
                case FE_InstallationSupplyApplicationForm.UtilityReplyProtectiveEarthingConnection:
                case FE_InstallationSupplyApplicationForm.UtilityReplyShortCircuitProtection:
                case FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted:
                   // The result of GetInt comes back boxed, so a caller that expects an int must
                   // unbox it as that type.
                   return DataReaderReader.GetInt(reader, propName);
                // String group: 26 keys, including Guid, the UtilityInstallerId and UtilityAreaId
                // strings, every comment, version and signature, and both branch feeder type
                // fields.
                case FE_InstallationSupplyApplicationForm.Guid:
                case FE_InstallationSupplyApplicationForm.IsafLicenseNumber:
                case FE_InstallationSupplyApplicationForm.InstallationName:
                case FE_InstallationSupplyApplicationForm.InstallationNumber:
                case FE_InstallationSupplyApplicationForm.ReferenceNumber:
                case FE_InstallationSupplyApplicationForm.NetStation:
                case FE_InstallationSupplyApplicationForm.MeterId:
                case FE_InstallationSupplyApplicationForm.InstallerEmailIsaf:
                case FE_InstallationSupplyApplicationForm.UtilityEmailIsaf:
                case FE_InstallationSupplyApplicationForm.UtilityApplicationStatus:
                case FE_InstallationSupplyApplicationForm.UtilityInstallerId:
                case FE_InstallationSupplyApplicationForm.UtilityAreaId:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederType:
                case FE_InstallationSupplyApplicationForm.ApplicationComments:
                case FE_InstallationSupplyApplicationForm.ApplicationSharedContractComments:
                case FE_InstallationSupplyApplicationForm.ApplicationSpecialConditionsComments:
                case FE_InstallationSupplyApplicationForm.ApplicationSentVersion:
                case FE_InstallationSupplyApplicationForm.ApplicationSentVersionOld:
                case FE_InstallationSupplyApplicationForm.ApplicationSentSignature:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederType:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnectionId:
                case FE_InstallationSupplyApplicationForm.UtilityReplyComments:
                case FE_InstallationSupplyApplicationForm.UtilityReplySentVersion:
                case FE_InstallationSupplyApplicationForm.UtilityReplySentVersionOld:
                case FE_InstallationSupplyApplicationForm.UtilityReplySignature:
                case FE_InstallationSupplyApplicationForm.ApplicationForConnectionSentSignature:
                   return DataReaderReader.GetString(reader, propName);
                // Bool group: 13 keys. These are the same flags that MapEntityFromReader reads
                // with GetBool.
                case FE_InstallationSupplyApplicationForm.ApplicationForUtility:
                case FE_InstallationSupplyApplicationForm.ApplicationForInspectorate:
                case FE_InstallationSupplyApplicationForm.IsafProtectiveDeviceModification:
                case FE_InstallationSupplyApplicationForm.IsafInstallationApplicationModification:
                case FE_InstallationSupplyApplicationForm.IsafTemporaryInstallation:
                case FE_InstallationSupplyApplicationForm.IsafNewPartInstallation:
                case FE_InstallationSupplyApplicationForm.IsafNewInstallation:
                case FE_InstallationSupplyApplicationForm.IsafMeteringWork:
                case FE_InstallationSupplyApplicationForm.ApplicationEquipmentStartCurrents:
                case FE_InstallationSupplyApplicationForm.ApplicationSharedContract:
                case FE_InstallationSupplyApplicationForm.ApplicationSpecialConditions:
                case FE_InstallationSupplyApplicationForm.UtilityReplyTransformerSupply:
                case FE_InstallationSupplyApplicationForm.IsafFinished:
                   return DataReaderReader.GetBool(reader, propName);
                // Float group: 20 keys, namely cross-sections, the in-house length, every rated
                // current, the Ik and Ij values with their Cosphi companions, the leakage current
                // and the earthing resistance.
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederCsa:
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLengthInHouse:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentExisting:
                case FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentToBe:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederCsa:
                case FE_InstallationSupplyApplicationForm.UtilityReplyScpdRatedCurrent:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMax:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMaxCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMin:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMinCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMax:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMaxCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMin:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMinCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMax:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMaxCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMin:
                case FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMinCosphi:
                case FE_InstallationSupplyApplicationForm.UtilityReplyLeakageCurrentIT:
                case FE_InstallationSupplyApplicationForm.UtilityReplyEarthingResistanceTT:
                   return DataReaderReader.GetFloat(reader, propName);
                // The two material columns are cast to ConductorMaterialEnum before boxing, so the
                // boxed object has the enum type rather than int. A caller can unbox it directly
                // to ConductorMaterialEnum.
                case FE_InstallationSupplyApplicationForm.ApplicationBranchFeederConductorMaterial:
                case FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConductorMaterial:
                    return (ConductorMaterialEnum)DataReaderReader.GetInt(reader, propName);
                // The four date keys share GetNullableDateTime in this switch, and the value it
                // returns is boxed like the other results.
                case FE_InstallationSupplyApplicationForm.LastModified:
                case FE_InstallationSupplyApplicationForm.ApplicationSentDate:
                case FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate:
                case FE_InstallationSupplyApplicationForm.UtilityReplySentDate:
                   return DataReaderReader.GetNullableDateTime(reader, propName);
            }
            // Reached only for a key that has no case above. Each key needs a case added here when
            // a property is added, or reading that property alone through this method throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Turns an entity into key-to-value pairs for writing. It accepts the interface, so any
        /// implementation of IInstallationSupplyApplicationForm can be written. Enums become int by
        /// a cast, the four dates pass through TimeConverter.ToTheSecond, and every other value is
        /// taken from its property as it is and boxed. Example: an entity whose
        /// ApplicationBranchFeederConductorMaterial is (ConductorMaterialEnum)2 gives the pair
        /// ApplicationBranchFeederConductorMaterial with the value 2.
        /// </summary>
        protected override Dictionary<FE_InstallationSupplyApplicationForm, object> MapEntityToProperties(IInstallationSupplyApplicationForm entity)
        {
            // A collection initializer calls Add for each entry, so a key listed twice compiles
            // but throws ArgumentException when the method runs. The ID entry is included, so the
            // result carries the identifier together with the data.
            return new Dictionary<FE_InstallationSupplyApplicationForm, object>
            {
                { FE_InstallationSupplyApplicationForm.ID, entity.ID },
                { FE_InstallationSupplyApplicationForm.Guid, entity.Guid },
                { FE_InstallationSupplyApplicationForm.IsafHandledElectronicly, entity.IsafHandledElectronicly },
                { FE_InstallationSupplyApplicationForm.LastModified, TimeConverter.ToTheSecond(entity.LastModified) },
                { FE_InstallationSupplyApplicationForm.IsafLicenseNumber, entity.IsafLicenseNumber },
                { FE_InstallationSupplyApplicationForm.InstallationName, entity.InstallationName },
                { FE_InstallationSupplyApplicationForm.InstallationNumber, entity.InstallationNumber },
                { FE_InstallationSupplyApplicationForm.ReferenceNumber, entity.ReferenceNumber },
                { FE_InstallationSupplyApplicationForm.NetStation, entity.NetStation },
                { FE_InstallationSupplyApplicationForm.MeterId, entity.MeterId },
                { FE_InstallationSupplyApplicationForm.InstallerAddressId, entity.InstallerAddressId },
                { FE_InstallationSupplyApplicationForm.InstallerContactId, entity.InstallerContactId },
                { FE_InstallationSupplyApplicationForm.InstallerEmailIsaf, entity.InstallerEmailIsaf },
                { FE_InstallationSupplyApplicationForm.UtilityAddressId, entity.UtilityAddressId },
                { FE_InstallationSupplyApplicationForm.UtilityContactId, entity.UtilityContactId },
                { FE_InstallationSupplyApplicationForm.UtilityEmailIsaf, entity.UtilityEmailIsaf },
                { FE_InstallationSupplyApplicationForm.UtilityApplicationStatus, entity.UtilityApplicationStatus },
                { FE_InstallationSupplyApplicationForm.UtilityInstallerId, entity.UtilityInstallerId },
                { FE_InstallationSupplyApplicationForm.UtilityAreaId, entity.UtilityAreaId },
                { FE_InstallationSupplyApplicationForm.ApplicationForUtility, entity.ApplicationForUtility },
                { FE_InstallationSupplyApplicationForm.ApplicationForInspectorate, entity.ApplicationForInspectorate },
                { FE_InstallationSupplyApplicationForm.IsafProtectiveDeviceModification, entity.IsafProtectiveDeviceModification },
                { FE_InstallationSupplyApplicationForm.IsafInstallationApplicationModification, entity.IsafInstallationApplicationModification },
                { FE_InstallationSupplyApplicationForm.IsafTemporaryInstallation, entity.IsafTemporaryInstallation },
                { FE_InstallationSupplyApplicationForm.IsafNewPartInstallation, entity.IsafNewPartInstallation },
                { FE_InstallationSupplyApplicationForm.IsafNewInstallation, entity.IsafNewInstallation },
                { FE_InstallationSupplyApplicationForm.IsafMeteringWork, entity.IsafMeteringWork },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederKind, entity.ApplicationBranchFeederKind },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederType, entity.ApplicationBranchFeederType },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfParallelCables, entity.ApplicationBranchFeederNoOfParallelCables },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfLiveConductors, entity.ApplicationBranchFeederNoOfLiveConductors },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederCsa, entity.ApplicationBranchFeederCsa },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederConductorMaterial, (int)entity.ApplicationBranchFeederConductorMaterial },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLaying, entity.ApplicationBranchFeederLaying },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLengthInHouse, entity.ApplicationBranchFeederLengthInHouse },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdKindExisting, entity.ApplicationOcpdKindExisting },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsExisting, entity.ApplicationOcpdNoOfLiveConductorsExisting },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentExisting, entity.ApplicationOcpdRatedCurrentExisting },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdKindToBe, entity.ApplicationOcpdKindToBe },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsToBe, entity.ApplicationOcpdNoOfLiveConductorsToBe },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentToBe, entity.ApplicationOcpdRatedCurrentToBe },
                { FE_InstallationSupplyApplicationForm.ApplicationNoOfPartInstallations, entity.ApplicationNoOfPartInstallations },
                { FE_InstallationSupplyApplicationForm.ApplicationEquipmentStartCurrents, entity.ApplicationEquipmentStartCurrents },
                { FE_InstallationSupplyApplicationForm.ApplicationComments, entity.ApplicationComments },
                { FE_InstallationSupplyApplicationForm.ApplicationSharedContract, entity.ApplicationSharedContract },
                { FE_InstallationSupplyApplicationForm.ApplicationSharedContractComments, entity.ApplicationSharedContractComments },
                { FE_InstallationSupplyApplicationForm.ApplicationSpecialConditions, entity.ApplicationSpecialConditions },
                { FE_InstallationSupplyApplicationForm.ApplicationSpecialConditionsComments, entity.ApplicationSpecialConditionsComments },
                { FE_InstallationSupplyApplicationForm.ApplicationSentDate, TimeConverter.ToTheSecond(entity.ApplicationSentDate) },
                { FE_InstallationSupplyApplicationForm.ApplicationSentVersion, entity.ApplicationSentVersion },
                { FE_InstallationSupplyApplicationForm.ApplicationSentVersionOld, entity.ApplicationSentVersionOld },
                { FE_InstallationSupplyApplicationForm.ApplicationSentSignature, entity.ApplicationSentSignature },
                { FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate, TimeConverter.ToTheSecond(entity.UtilityApplicationRecievedDate) },
                { FE_InstallationSupplyApplicationForm.UtilityReplyNetSystem, entity.UtilityReplyNetSystem },
                { FE_InstallationSupplyApplicationForm.UtilityReplyVoltageLevel, entity.UtilityReplyVoltageLevel },
                { FE_InstallationSupplyApplicationForm.UtilityReplyTransformerSupply, entity.UtilityReplyTransformerSupply },
                { FE_InstallationSupplyApplicationForm.UtilityReplyAq, entity.UtilityReplyAq },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederKind, entity.UtilityReplyBranchFeederKind },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederType, entity.UtilityReplyBranchFeederType },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfParallelCables, entity.UtilityReplyBranchFeederNoOfParallelCables },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfLiveConductors, entity.UtilityReplyBranchFeederNoOfLiveConductors },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederCsa, entity.UtilityReplyBranchFeederCsa },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConductorMaterial, (int)entity.UtilityReplyBranchFeederConductorMaterial },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederLaying, entity.UtilityReplyBranchFeederLaying },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnection, entity.UtilityReplyBranchFeederConnection },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnectionId, entity.UtilityReplyBranchFeederConnectionId },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdLocation, entity.UtilityReplyScpdLocation },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdNoOfLiveConductors, entity.UtilityReplyScpdNoOfLiveConductors },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdRatedCurrent, entity.UtilityReplyScpdRatedCurrent },
                { FE_InstallationSupplyApplicationForm.UtilityReplyProtectiveEarthingConnection, entity.UtilityReplyProtectiveEarthingConnection },
                { FE_InstallationSupplyApplicationForm.UtilityReplyShortCircuitProtection, entity.UtilityReplyShortCircuitProtection },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMax, entity.UtilityReplyIk3pMax },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMaxCosphi, entity.UtilityReplyIk3pMaxCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMin, entity.UtilityReplyIk2pMin },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMinCosphi, entity.UtilityReplyIk2pMinCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMax, entity.UtilityReplyIk1pMax },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMaxCosphi, entity.UtilityReplyIk1pMaxCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMin, entity.UtilityReplyIk1pMin },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMinCosphi, entity.UtilityReplyIk1pMinCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMax, entity.UtilityReplyIj1pMax },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMaxCosphi, entity.UtilityReplyIj1pMaxCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMin, entity.UtilityReplyIj1pMin },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMinCosphi, entity.UtilityReplyIj1pMinCosphi },
                { FE_InstallationSupplyApplicationForm.UtilityReplyLeakageCurrentIT, entity.UtilityReplyLeakageCurrentIT },
                { FE_InstallationSupplyApplicationForm.UtilityReplyEarthingResistanceTT, entity.UtilityReplyEarthingResistanceTT },
                { FE_InstallationSupplyApplicationForm.UtilityReplyComments, entity.UtilityReplyComments },
                { FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, entity.UtilityReplyApplicationAccepted },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentDate, TimeConverter.ToTheSecond(entity.UtilityReplySentDate) },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentVersion, entity.UtilityReplySentVersion },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentVersionOld, entity.UtilityReplySentVersionOld },
                { FE_InstallationSupplyApplicationForm.UtilityReplySignature, entity.UtilityReplySignature },
                { FE_InstallationSupplyApplicationForm.ApplicationForConnectionSentSignature, entity.ApplicationForConnectionSentSignature },
                { FE_InstallationSupplyApplicationForm.IsafFinished, entity.IsafFinished },
            };
        }

        /// <summary>
        /// Pairs each key with its column name. Most column names are the key name itself. The six
        /// exceptions are Guid with "GUID", LastModified with "ModifiedDate", InstallerAddressId
        /// with "Installer", InstallerContactId with "InstallerContactPerson", UtilityAddressId
        /// with "Utility" and UtilityContactId with "UtilityContactPerson".
        /// </summary>
        protected override Dictionary<FE_InstallationSupplyApplicationForm, string> GetPropertyMapping()
        {
            // Apart from the table name, these strings are the only column-name literals in the
            // file, because the readers index PropertyMapping by key. The GetCriteria parameter
            // names copy the column names, but they are only parameter names and do not select
            // columns.
            return new Dictionary<FE_InstallationSupplyApplicationForm, string>
            {
                { FE_InstallationSupplyApplicationForm.ID, "ID" },
                { FE_InstallationSupplyApplicationForm.Guid, "GUID" },
                { FE_InstallationSupplyApplicationForm.IsafHandledElectronicly, "IsafHandledElectronicly" },
                { FE_InstallationSupplyApplicationForm.LastModified, "ModifiedDate" },
                { FE_InstallationSupplyApplicationForm.IsafLicenseNumber, "IsafLicenseNumber" },
                { FE_InstallationSupplyApplicationForm.InstallationName, "InstallationName" },
                { FE_InstallationSupplyApplicationForm.InstallationNumber, "InstallationNumber" },
                { FE_InstallationSupplyApplicationForm.ReferenceNumber, "ReferenceNumber" },
                { FE_InstallationSupplyApplicationForm.NetStation, "NetStation" },
                { FE_InstallationSupplyApplicationForm.MeterId, "MeterId" },
                { FE_InstallationSupplyApplicationForm.InstallerAddressId, "Installer" },
                { FE_InstallationSupplyApplicationForm.InstallerContactId, "InstallerContactPerson" },
                { FE_InstallationSupplyApplicationForm.InstallerEmailIsaf, "InstallerEmailIsaf" },
                { FE_InstallationSupplyApplicationForm.UtilityAddressId, "Utility" },
                { FE_InstallationSupplyApplicationForm.UtilityContactId, "UtilityContactPerson" },
                { FE_InstallationSupplyApplicationForm.UtilityEmailIsaf, "UtilityEmailIsaf" },
                { FE_InstallationSupplyApplicationForm.UtilityApplicationStatus, "UtilityApplicationStatus" },
                { FE_InstallationSupplyApplicationForm.UtilityInstallerId, "UtilityInstallerId" },
                { FE_InstallationSupplyApplicationForm.UtilityAreaId, "UtilityAreaId" },
                { FE_InstallationSupplyApplicationForm.ApplicationForUtility, "ApplicationForUtility" },
                { FE_InstallationSupplyApplicationForm.ApplicationForInspectorate, "ApplicationForInspectorate" },
                { FE_InstallationSupplyApplicationForm.IsafProtectiveDeviceModification, "IsafProtectiveDeviceModification" },
                { FE_InstallationSupplyApplicationForm.IsafInstallationApplicationModification, "IsafInstallationApplicationModification" },
                { FE_InstallationSupplyApplicationForm.IsafTemporaryInstallation, "IsafTemporaryInstallation" },
                { FE_InstallationSupplyApplicationForm.IsafNewPartInstallation, "IsafNewPartInstallation" },
                { FE_InstallationSupplyApplicationForm.IsafNewInstallation, "IsafNewInstallation" },
                { FE_InstallationSupplyApplicationForm.IsafMeteringWork, "IsafMeteringWork" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederKind, "ApplicationBranchFeederKind" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederType, "ApplicationBranchFeederType" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfParallelCables, "ApplicationBranchFeederNoOfParallelCables" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederNoOfLiveConductors, "ApplicationBranchFeederNoOfLiveConductors" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederCsa, "ApplicationBranchFeederCsa" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederConductorMaterial, "ApplicationBranchFeederConductorMaterial" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLaying, "ApplicationBranchFeederLaying" },
                { FE_InstallationSupplyApplicationForm.ApplicationBranchFeederLengthInHouse, "ApplicationBranchFeederLengthInHouse" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdKindExisting, "ApplicationOcpdKindExisting" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsExisting, "ApplicationOcpdNoOfLiveConductorsExisting" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentExisting, "ApplicationOcpdRatedCurrentExisting" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdKindToBe, "ApplicationOcpdKindToBe" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdNoOfLiveConductorsToBe, "ApplicationOcpdNoOfLiveConductorsToBe" },
                { FE_InstallationSupplyApplicationForm.ApplicationOcpdRatedCurrentToBe, "ApplicationOcpdRatedCurrentToBe" },
                { FE_InstallationSupplyApplicationForm.ApplicationNoOfPartInstallations, "ApplicationNoOfPartInstallations" },
                { FE_InstallationSupplyApplicationForm.ApplicationEquipmentStartCurrents, "ApplicationEquipmentStartCurrents" },
                { FE_InstallationSupplyApplicationForm.ApplicationComments, "ApplicationComments" },
                { FE_InstallationSupplyApplicationForm.ApplicationSharedContract, "ApplicationSharedContract" },
                { FE_InstallationSupplyApplicationForm.ApplicationSharedContractComments, "ApplicationSharedContractComments" },
                { FE_InstallationSupplyApplicationForm.ApplicationSpecialConditions, "ApplicationSpecialConditions" },
                { FE_InstallationSupplyApplicationForm.ApplicationSpecialConditionsComments, "ApplicationSpecialConditionsComments" },
                { FE_InstallationSupplyApplicationForm.ApplicationSentDate, "ApplicationSentDate" },
                { FE_InstallationSupplyApplicationForm.ApplicationSentVersion, "ApplicationSentVersion" },
                { FE_InstallationSupplyApplicationForm.ApplicationSentVersionOld, "ApplicationSentVersionOld" },
                { FE_InstallationSupplyApplicationForm.ApplicationSentSignature, "ApplicationSentSignature" },
                { FE_InstallationSupplyApplicationForm.UtilityApplicationRecievedDate, "UtilityApplicationRecievedDate" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyNetSystem, "UtilityReplyNetSystem" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyVoltageLevel, "UtilityReplyVoltageLevel" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyTransformerSupply, "UtilityReplyTransformerSupply" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyAq, "UtilityReplyAq" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederKind, "UtilityReplyBranchFeederKind" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederType, "UtilityReplyBranchFeederType" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfParallelCables, "UtilityReplyBranchFeederNoOfParallelCables" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederNoOfLiveConductors, "UtilityReplyBranchFeederNoOfLiveConductors" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederCsa, "UtilityReplyBranchFeederCsa" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConductorMaterial, "UtilityReplyBranchFeederConductorMaterial" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederLaying, "UtilityReplyBranchFeederLaying" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnection, "UtilityReplyBranchFeederConnection" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyBranchFeederConnectionId, "UtilityReplyBranchFeederConnectionId" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdLocation, "UtilityReplyScpdLocation" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdNoOfLiveConductors, "UtilityReplyScpdNoOfLiveConductors" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyScpdRatedCurrent, "UtilityReplyScpdRatedCurrent" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyProtectiveEarthingConnection, "UtilityReplyProtectiveEarthingConnection" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyShortCircuitProtection, "UtilityReplyShortCircuitProtection" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMax, "UtilityReplyIk3pMax" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk3pMaxCosphi, "UtilityReplyIk3pMaxCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMin, "UtilityReplyIk2pMin" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk2pMinCosphi, "UtilityReplyIk2pMinCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMax, "UtilityReplyIk1pMax" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMaxCosphi, "UtilityReplyIk1pMaxCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMin, "UtilityReplyIk1pMin" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIk1pMinCosphi, "UtilityReplyIk1pMinCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMax, "UtilityReplyIj1pMax" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMaxCosphi, "UtilityReplyIj1pMaxCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMin, "UtilityReplyIj1pMin" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyIj1pMinCosphi, "UtilityReplyIj1pMinCosphi" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyLeakageCurrentIT, "UtilityReplyLeakageCurrentIT" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyEarthingResistanceTT, "UtilityReplyEarthingResistanceTT" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyComments, "UtilityReplyComments" },
                { FE_InstallationSupplyApplicationForm.UtilityReplyApplicationAccepted, "UtilityReplyApplicationAccepted" },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentDate, "UtilityReplySentDate" },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentVersion, "UtilityReplySentVersion" },
                { FE_InstallationSupplyApplicationForm.UtilityReplySentVersionOld, "UtilityReplySentVersionOld" },
                { FE_InstallationSupplyApplicationForm.UtilityReplySignature, "UtilityReplySignature" },
                { FE_InstallationSupplyApplicationForm.ApplicationForConnectionSentSignature, "ApplicationForConnectionSentSignature" },
                { FE_InstallationSupplyApplicationForm.IsafFinished, "IsafFinished" },
            };
        }

        /// <summary>
        /// Names ID as the key that identifies a row. It is the same key that MapEntityFromReader
        /// reads first and passes to createInstanceFromId, and the one that the ID parameter of
        /// GetCriteria filters on.
        /// </summary>
        public override FE_InstallationSupplyApplicationForm GetIdProperty()
        {
            return FE_InstallationSupplyApplicationForm.ID;
        }
    }
}
