/*
 * Reads and writes declaration-of-conformance records through the generic ManagerBase, which
 * queries the database using the mapper supplied here. The FindAll, FindFirst, FullFindAll and
 * LazyFindAll overloads that take optional filters all build one criteria object with
 * DeclarationOfConformance_Mapper.GetCriteria and pass it to a criteria-taking overload. FindAll
 * returns the records as mapped. FullFindAll also resolves their four address links and two
 * contact-person links in batches and attaches them. LazyFindAll instead wraps each record so each
 * link is fetched by id only when it is read. Every link lookup goes through RegisterReference
 * cast to IUserReg, so that object must implement IUserReg or those paths throw.
 */
using SolmeRa.DbUtils.DbAdapters;
using SolmeRa.Mapping.TableMappers;

using FebUtil.Entities;
using FebUtil.Entities.LazyLoading;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.DbInterface.IManager;

using System;
using System.Collections.Generic;
using System.Linq;

namespace SolmeRa.Managers.DbTables
{
    /// <summary>
    /// Manager for one table; most of the storage work is inherited, and this class adds typed
    /// filters, GUID lookups and the eager and lazy loading of linked addresses and contact
    /// persons.
    /// </summary>
    public class DeclarationOfConformance_Manager: ManagerBase<DeclarationOfConformance, IDeclarationOfConformance, FE_DeclarationOfConformance>, IDeclarationOfConformance_Manager
    {
        /// <summary>
        /// The register reference handed to the base is later read back as RegisterReference and
        /// cast to IUserReg to reach the address and contact-person managers.
        /// </summary>
        public DeclarationOfConformance_Manager(IDbAdapter adapter, CommonRegTables registerReference) : base(adapter,registerReference) { }

        /// <summary>
        /// The base class calls this to obtain the mapper that turns rows into entities and fields
        /// into columns for this table.
        /// </summary>
        protected override MapperBase<DeclarationOfConformance, IDeclarationOfConformance, FE_DeclarationOfConformance> CreateMapper() 
        {
            return new DeclarationOfConformance_Mapper();
        }

        /// <summary>
        /// Each argument left null adds no condition, so calling with no arguments matches every
        /// row the criteria allow. The arguments are passed to GetCriteria by position, so a new
        /// column must be added at the same position here and in GetCriteria.
        /// </summary>
        public List<IDeclarationOfConformance> FindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null) 
        {
            return FindAll(
                DeclarationOfConformance_Mapper.GetCriteria(ID, GUID, InstallationName, FebdokGuid, OrderNumber, InstallerAddress, InstallerContactPerson, ClientAddress, ClientContactPerson, InstallationAddress, InspectorateAddress, ForeignLicense, SharedContract, SharedContractComments, SpecialConditions, SpecialConditionsComments, IwafUtilization, IwafNewInstallation, IwafExtension, IwafModifications, IwafCurrentDemand, IwafPowerDemand, IwafComments, IwafExpectedStartDate, IwafExpectedEndDate, IwafSentInspectorateDate, IwafSentClientDate, DocNewInstallation, DocExtension, DocModifications, DocNek400, DocOtherStandards, DocOtherStandardComments, DocAnnex, DocAnnexComments, DocTechnicalSpecification, DocDescription, DocSentClientDate, ModifiedDate, IwafReferenceNumber, RecordDeleted, DocLicense, DocLicenseMember, DocNek400Edition)
            );
        }

        /// <summary>
        /// Uses the same filters as FindAll, but returns a single record through the base
        /// FindFirst, for example the record with a given ID.
        /// </summary>
        public IDeclarationOfConformance FindFirst(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null) 
        {
            return FindFirst(
                DeclarationOfConformance_Mapper.GetCriteria(ID, GUID, InstallationName, FebdokGuid, OrderNumber, InstallerAddress, InstallerContactPerson, ClientAddress, ClientContactPerson, InstallationAddress, InspectorateAddress, ForeignLicense, SharedContract, SharedContractComments, SpecialConditions, SpecialConditionsComments, IwafUtilization, IwafNewInstallation, IwafExtension, IwafModifications, IwafCurrentDemand, IwafPowerDemand, IwafComments, IwafExpectedStartDate, IwafExpectedEndDate, IwafSentInspectorateDate, IwafSentClientDate, DocNewInstallation, DocExtension, DocModifications, DocNek400, DocOtherStandards, DocOtherStandardComments, DocAnnex, DocAnnexComments, DocTechnicalSpecification, DocDescription, DocSentClientDate, ModifiedDate, IwafReferenceNumber, RecordDeleted, DocLicense, DocLicenseMember, DocNek400Edition)
            );
        }

        /// <summary>
        /// Single inserts default to generating a GUID and stamping the time, unlike
        /// InsertMultiple, whose defaults are both false. The int returned is whatever
        /// Protected_Insert returns.
        /// </summary>
        public int Insert(IDeclarationOfConformance entity, bool autogenerateGuid = true, bool autoTimestamp = true)
        {
          return Protected_Insert(entity, autogenerateGuid, autoTimestamp );
        }

        /// <summary>
        /// By default the stored GUID is left as it is and the timestamp is refreshed. Pass
        /// updateGuid true only when the entity's GUID is meant to replace the stored one.
        /// </summary>
        public void Update(IDeclarationOfConformance entity, bool updateGuid = false, bool autoTimestamp = true)
        {
          Protected_Update(entity, updateGuid, autoTimestamp );
        }

        public IDeclarationOfConformance FindByGuid(string guid)
        {
          // The database filters on GUID first, then FirstOrDefault keeps only a record whose Guid
          // equals the argument under C# ordinal, case-sensitive string equality. The result is
          // null when nothing matches.
          return FindAll(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// The filter overload of the eager loader, which builds the criteria exactly as FindAll
        /// does and returns fully resolved records.
        /// </summary>
        public List<IDeclarationOfConformance> FullFindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null)
        {
            return FullFindAll(
              DeclarationOfConformance_Mapper.GetCriteria(ID, GUID, InstallationName, FebdokGuid, OrderNumber, InstallerAddress, InstallerContactPerson, ClientAddress, ClientContactPerson, InstallationAddress, InspectorateAddress, ForeignLicense, SharedContract, SharedContractComments, SpecialConditions, SpecialConditionsComments, IwafUtilization, IwafNewInstallation, IwafExtension, IwafModifications, IwafCurrentDemand, IwafPowerDemand, IwafComments, IwafExpectedStartDate, IwafExpectedEndDate, IwafSentInspectorateDate, IwafSentClientDate, DocNewInstallation, DocExtension, DocModifications, DocNek400, DocOtherStandards, DocOtherStandardComments, DocAnnex, DocAnnexComments, DocTechnicalSpecification, DocDescription, DocSentClientDate, ModifiedDate, IwafReferenceNumber, RecordDeleted, DocLicense, DocLicenseMember, DocNek400Edition)
            );
        }
        /// <summary>
        /// Returns the matching records with ClientAddress, InspectorateAddress,
        /// InstallationAddress, InstallerAddress and both contact persons filled in, plus the four
        /// OrganizationAndPerson pairs. The work is done in a fixed number of register queries
        /// rather than one per record.
        /// </summary>
        public List<IDeclarationOfConformance> FullFindAll(CriteriaBase<FE_DeclarationOfConformance> criteria)
        {
            List<IDeclarationOfConformance> output = FindAll(criteria);

            // Collects every address id the records point to. Union already removes duplicates, so
            // a list like [5, 0, 5, 9] from the four fields becomes [5, 0, 9].
            List<int> addressIds = output.Select(doc => doc.ClientAddressId).Union(
                                     output.Select(doc => doc.InspectorateAddressId)).Union(
                                     output.Select(doc => doc.InstallationAddressId)).Union(
                                     output.Select(doc => doc.InstallerAddressId)).Distinct().ToList();            
            // An id of 0 means no address is linked. Because the list holds distinct values, this
            // single Remove drops every 0.
            addressIds.Remove(0);

            if (addressIds.Count > 0)
            {
                Dictionary<int, IAddress> addresses;
                // The choice between loading the whole address table once and querying only the
                // ids needed. For example, 12 distinct ids use the filtered query, while 60 ids
                // load every address.
                if (addressIds.Count > 50)
                {
                  addresses = (RegisterReference as IUserReg).Addresses.FindAll().ToDictionary(a => a.ID);
                }
                else
                {
                  // Fetches only the listed ids with the OR-of-ids criterion from the address
                  // criteria helper.
                  addresses = (RegisterReference as IUserReg).Addresses.FindAll(CriteriaBase<FE_Address>.SmartIntRecapOr(FE_Address.ID, addressIds)).ToDictionary(a => a.ID);
                }

                // Maps id 0 to null, so a field with no link resolves to null and falls into the
                // found branch instead of being reset.
                addresses.Add(0, null);

                // A link whose address was not returned is cleared to id 0. For client and
                // installer the matching contact person id is cleared too, so a person is never
                // kept without the address it belongs to.
                foreach (IDeclarationOfConformance doc in output)
                {
                    if (addresses.ContainsKey(doc.ClientAddressId))
                        doc.ClientAddress = addresses[doc.ClientAddressId];
                    else
                    {
                        doc.ClientAddress = null;
                        doc.ClientAddressId = 0;
                        doc.ClientContactPersonId = 0;
                    }

                    if (addresses.ContainsKey(doc.InspectorateAddressId))
                        doc.InspectorateAddress = addresses[doc.InspectorateAddressId];
                    else
                    {
                        doc.InspectorateAddress = null;
                        doc.InspectorateAddressId = 0;
                    }

                    if (addresses.ContainsKey(doc.InstallationAddressId))
                        doc.InstallationAddress = addresses[doc.InstallationAddressId];
                    else
                    {
                        doc.InstallationAddress = null;
                        doc.InstallationAddressId = 0;
                    }
                    if (addresses.ContainsKey(doc.InstallerAddressId))
                        doc.InstallerAddress = addresses[doc.InstallerAddressId];
                    else
                    {
                        doc.InstallerAddress = null;
                        doc.InstallerAddressId = 0;
                        doc.InstallerContactPersonId = 0;
                    }
                }
            }

            // This runs after the address pass, so contact ids cleared there are already 0 and are
            // not fetched. For example, a client address 7 that no longer exists leaves
            // ClientContactPersonId at 0.
            List<int> contactPerons = output.Select(doc => doc.InstallerContactPersonId).Union(output.Select(doc => doc.ClientContactPersonId)).Distinct().ToList();
            contactPerons.Remove(0);

            if (contactPerons.Count > 0)
            {
                Dictionary<int, IContactPerson> people = new Dictionary<int, IContactPerson>();
                // Loads every needed person in one call, keyed by ID for the lookups below.
                // People.Add throws if the same ID comes back twice.
                foreach (IContactPerson person in (RegisterReference as IUserReg).ContactPersons.FindAll(contactPerons))
                {
                    people.Add(person.ID, person);
                }
                // As with addresses, key 0 maps to null so records without a linked person keep id
                // 0 and a null person.
                people.Add(0, null);

                // A person id that was not returned is cleared to 0. The address ids are left as
                // they are.
                foreach (IDeclarationOfConformance doc in output)
                {
                    if (people.ContainsKey(doc.ClientContactPersonId))
                    {
                        doc.ClientContactPerson = people[doc.ClientContactPersonId];
                    }
                    else
                    {
                        doc.ClientContactPerson = null;
                        doc.ClientContactPersonId = 0;
                    }
                    if (people.ContainsKey(doc.InstallerContactPersonId))
                        doc.InstallerContactPerson = people[doc.InstallerContactPersonId];
                    else
                    {
                        doc.InstallerContactPerson = null;
                        doc.InstallerContactPersonId = 0;
                    }
                }
            }

            // The four parties the plant and the printout read, as pairs of the address and person just found
            // (an empty pair where none is linked).
            foreach (IDeclarationOfConformance doc in output)
            {
                // The null checks replace a missing address or person with a new empty object, so
                // readers of these pairs never get a null Organization or Person. Installation and
                // Utility get no Person here.
                doc.Licensee = new OrganizationAndPerson { Organization = doc.InstallerAddress ?? new Address(), Person = doc.InstallerContactPerson ?? new ContactPerson() };
                doc.Client = new OrganizationAndPerson { Organization = doc.ClientAddress ?? new Address(), Person = doc.ClientContactPerson ?? new ContactPerson() };
                doc.Installation = new OrganizationAndPerson { Organization = doc.InstallationAddress ?? new Address() };
                doc.Utility = new OrganizationAndPerson { Organization = doc.InspectorateAddress ?? new Address() };
            }

            return output;
        }

        /// <summary>
        /// The eager version of FindByGuid, which runs the full resolution on the GUID match and
        /// then applies the same exact-equality check.
        /// </summary>
        public IDeclarationOfConformance FullFindByGuid(string guid)
        {
          return FullFindAll(CriteriaBase<FE_DeclarationOfConformance>.Equals(FE_DeclarationOfConformance.Guid, guid)).FirstOrDefault(c => c.Guid == guid);
        }

        /// <summary>
        /// The filter overload of the lazy loader, which builds the criteria exactly as FindAll
        /// does.
        /// </summary>
        public List<IDeclarationOfConformance> LazyFindAll(int? ID = null, string GUID = null, string InstallationName = null, string FebdokGuid = null, string OrderNumber = null, int? InstallerAddress = null, int? InstallerContactPerson = null, int? ClientAddress = null, int? ClientContactPerson = null, int? InstallationAddress = null, int? InspectorateAddress = null, bool? ForeignLicense = null, bool? SharedContract = null, string SharedContractComments = null, bool? SpecialConditions = null, string SpecialConditionsComments = null, string IwafUtilization = null, bool? IwafNewInstallation = null, bool? IwafExtension = null, bool? IwafModifications = null, float? IwafCurrentDemand = null, float? IwafPowerDemand = null, string IwafComments = null, DateTime? IwafExpectedStartDate = null, DateTime? IwafExpectedEndDate = null, DateTime? IwafSentInspectorateDate = null, DateTime? IwafSentClientDate = null, bool? DocNewInstallation = null, bool? DocExtension = null, bool? DocModifications = null, bool? DocNek400 = null, bool? DocOtherStandards = null, string DocOtherStandardComments = null, bool? DocAnnex = null, string DocAnnexComments = null, string DocTechnicalSpecification = null, string DocDescription = null, DateTime? DocSentClientDate = null, DateTime? ModifiedDate = null, string IwafReferenceNumber = null, bool? RecordDeleted = null, string DocLicense = null, bool? DocLicenseMember = null, int? DocNek400Edition = null)
        {
            return LazyFindAll(
              DeclarationOfConformance_Mapper.GetCriteria(ID, GUID, InstallationName, FebdokGuid, OrderNumber, InstallerAddress, InstallerContactPerson, ClientAddress, ClientContactPerson, InstallationAddress, InspectorateAddress, ForeignLicense, SharedContract, SharedContractComments, SpecialConditions, SpecialConditionsComments, IwafUtilization, IwafNewInstallation, IwafExtension, IwafModifications, IwafCurrentDemand, IwafPowerDemand, IwafComments, IwafExpectedStartDate, IwafExpectedEndDate, IwafSentInspectorateDate, IwafSentClientDate, DocNewInstallation, DocExtension, DocModifications, DocNek400, DocOtherStandards, DocOtherStandardComments, DocAnnex, DocAnnexComments, DocTechnicalSpecification, DocDescription, DocSentClientDate, ModifiedDate, IwafReferenceNumber, RecordDeleted, DocLicense, DocLicenseMember, DocNek400Edition)
            );
        }

        /// <summary>
        /// Loads the matching rows once, then wraps each in a lazy entity. No address or contact
        /// person is fetched here; each one is fetched when it is first read through the wrapper.
        /// </summary>
        public List<IDeclarationOfConformance> LazyFindAll(CriteriaBase<FE_DeclarationOfConformance> criteria)
        {
          List<IDeclarationOfConformance> output = new List<IDeclarationOfConformance>();
          foreach (IDeclarationOfConformance d in FindAll(criteria))
          {
            output.Add(MakeLazy(d));
          }
          return output;
        }

        /// <summary>
        /// Each delegate reads the wrapper's id when it is called, not when it is created. Changing
        /// ClientAddressId after wrapping therefore changes which address is fetched. An id of 0
        /// returns null without any query; any other id runs a FindById on the register.
        /// </summary>
        private IDeclarationOfConformance MakeLazy(IDeclarationOfConformance doc)
        {
          DeclarationOfConformance_Lazy output = new DeclarationOfConformance_Lazy(doc);

          output.GetClientAddress = () =>
            (output.ClientAddressId == 0) ? 
                null : 
                (RegisterReference as IUserReg).Addresses.FindById(output.ClientAddressId);

          output.GetInspectorateAddress = () =>
            (output.InspectorateAddressId == 0) ?
                null :
                (RegisterReference as IUserReg).Addresses.FindById(output.InspectorateAddressId);

          output.GetInstallationAddress = () =>
            (output.InstallationAddressId == 0) ?
                null :
                (RegisterReference as IUserReg).Addresses.FindById(output.InstallationAddressId);

          output.GetInstallerAddress = () =>
            (output.InstallerAddressId == 0) ?
                null :
                (RegisterReference as IUserReg).Addresses.FindById(output.InstallerAddressId);

          // Contact persons follow the same rule as addresses: 0 gives null, and any other id is
          // looked up only when the getter is called.
          output.GetClientContactPerson = () =>
            (output.ClientContactPersonId == 0) ?
                null :
                (RegisterReference as IUserReg).ContactPersons.FindById(output.ClientContactPersonId);

          output.GetInstallerContactPerson = () =>
            (output.InstallerContactPersonId == 0) ?
                null :
                (RegisterReference as IUserReg).ContactPersons.FindById(output.InstallerContactPersonId);

        return output;

        }


        /// <summary>
        /// Bulk insert passes false for GUID generation and timestamping unless the caller asks for
        /// them, so entities inserted this way must already carry the values wanted, or true must
        /// be passed.
        /// </summary>
        public void InsertMultiple(IEnumerable<IDeclarationOfConformance> entities, bool autogenerateGuid = false, bool autoTimestamp = false)
        {
          Protected_InsertMultiple(entities, autogenerateGuid, autoTimestamp );
        }

        /// <summary>
        /// Bulk update leaves both the GUID and the timestamp alone by default, unlike the single
        /// Update, which refreshes the timestamp.
        /// </summary>
        public void UpdateMultiple(IEnumerable<IDeclarationOfConformance> entities, bool updateGuid = false, bool autoTimestamp = false)
        {
          Protected_UpdateMultiple(entities, updateGuid, autoTimestamp );
        }
    }
}
