/*
 * Translates between ContactPerson entities and rows of the ContactPerson table, keyed by the
 * FE_ContactPerson enum, in the same pattern as CheckReport_Mapper. GetCriteria builds
 * And-combined equality filters. MapEntityFromReader and GetPropertyFromReader read columns looked
 * up by enum key, MapEntityToProperties yields enum-keyed values to write, and GetPropertyMapping
 * gives each key its column name. DateOfBirth is the one nullable date, both when read and when
 * written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;
using FebUtil.DbInterface;

namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Uses ContactPerson for reads, IContactPerson for writes and FE_ContactPerson as the field
    /// key.
    /// </summary>
    public class ContactPerson_Mapper : MapperBase<ContactPerson, IContactPerson, FE_ContactPerson>
    {
        /// <summary>
        /// The table name is a literal, not derived from the class name.
        /// </summary>
        protected override string GetTableName() { return "ContactPerson"; }

        /// <summary>
        /// Adds an equality test for each non-null argument and joins them with And; a null
        /// argument leaves its field unfiltered. Parameters are named after the columns, so
        /// PersonName filters Name, EmployeeId filters UserLogin and GUID filters Guid. For
        /// example, GetCriteria(AddressId: 12, ClientAdministrator: true) gives two tests:
        /// AddressId equal to 12 and ClientAdministrator equal to true.
        /// </summary>
        public static CriteriaBase<FE_ContactPerson> GetCriteria(
            int? ID = null,
            int? AddressId = null,
            string PersonName = null,
            string JobTitle = null,
            string Department = null,
            string EmailAddress = null,
            string DirectPhone = null,
            string DirectFax = null,
            string MobilePhone = null,
            DateTime? ModifiedDate = null,
            string EmployeeId = null,
            string GUID = null,
            DateTime? DateOfBirth = null,
            bool? ClientAdministrator = null,
            string SignatureBitmap = null,
            string SignatureBitmapType = null
            )
        {
            List<CriteriaBase<FE_ContactPerson>> retList = new List<CriteriaBase<FE_ContactPerson>>();

            if (ID != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.ID, ID));
            if (AddressId != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.AddressId, AddressId));
            if (PersonName != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Name, PersonName));
            if (JobTitle != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.JobTitle, JobTitle));
            if (Department != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Department, Department));
            if (EmailAddress != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.EmailAddress, EmailAddress));
            if (DirectPhone != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.DirectPhone, DirectPhone));
            if (DirectFax != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.DirectFax, DirectFax));
            if (MobilePhone != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.MobilePhone, MobilePhone));
            // The ModifiedDate argument filters the LastModified field and is converted with
            // ToTheSecond, the same call used on write.
            if (ModifiedDate != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.LastModified, TimeConverter.ToTheSecond(ModifiedDate)));
            if (EmployeeId != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.UserLogin, EmployeeId));
            if (GUID != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.Guid, GUID));
            // DateOfBirth is converted the same way. Because null here means no filter, this
            // method cannot select contacts whose date of birth is null.
            if (DateOfBirth != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.DateOfBirth, TimeConverter.ToTheSecond(DateOfBirth)));
            if (ClientAdministrator != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.ClientAdministrator, ClientAdministrator));
            if (SignatureBitmap != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.SignatureBitmap, SignatureBitmap));
            if (SignatureBitmapType != null) retList.Add(CriteriaBase<FE_ContactPerson>.Equals(FE_ContactPerson.SignatureBitmapType, SignatureBitmapType));

            // An all-null call passes an empty array to And.
            return CriteriaBase<FE_ContactPerson>.And(retList.ToArray());
        }

        /// <summary>
        /// Rebuilds one entity from the current row. The ID goes to createInstanceFromId, which
        /// returns the instance, and the remaining columns are then assigned onto it. AddressId is
        /// read with GetInt, like the ID.
        /// </summary>
        public override ContactPerson MapEntityFromReader(IDataReader reader, Func<Int32, ContactPerson> createInstanceFromId)
        {
            // The ID must be read before anything else, because the instance that receives the
            // other fields only exists after this call.
            ContactPerson entity = createInstanceFromId(DataReaderReader.GetInt(reader, PropertyMapping[FE_ContactPerson.ID]));

            entity.AddressId = DataReaderReader.GetInt(reader, PropertyMapping[FE_ContactPerson.AddressId]);
            entity.Name = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.Name]);
            entity.JobTitle = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.JobTitle]);
            entity.Department = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.Department]);
            entity.EmailAddress = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.EmailAddress]);
            entity.DirectPhone = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.DirectPhone]);
            entity.DirectFax = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.DirectFax]);
            entity.MobilePhone = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.MobilePhone]);
            entity.LastModified = DataReaderReader.GetDateTime(reader, PropertyMapping[FE_ContactPerson.LastModified]);
            entity.UserLogin = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.UserLogin]);
            entity.Guid = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.Guid]);
            // DateOfBirth is the only nullable read in this mapper, while LastModified above uses
            // GetDateTime, so the entity property has to accept a null DateTime.
            entity.DateOfBirth = DataReaderReader.GetNullableDateTime(reader, PropertyMapping[FE_ContactPerson.DateOfBirth]);
            entity.ClientAdministrator = DataReaderReader.GetBool(reader, PropertyMapping[FE_ContactPerson.ClientAdministrator]);
            entity.SignatureBitmap = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.SignatureBitmap]);
            entity.SignatureBitmapType = DataReaderReader.GetString(reader, PropertyMapping[FE_ContactPerson.SignatureBitmapType]);

            return entity;
        }

        /// <summary>
        /// Returns a single field from the current row as object. It chooses the same reader helper
        /// per field as MapEntityFromReader, so DateOfBirth comes back through the nullable reader
        /// here too.
        /// </summary>
        public override object GetPropertyFromReader(FE_ContactPerson prop, IDataReader reader)
        {
            String name = PropertyMapping[prop];
            switch (prop)
            {
                case FE_ContactPerson.Name:
                case FE_ContactPerson.JobTitle:
                case FE_ContactPerson.Department:
                case FE_ContactPerson.EmailAddress:
                case FE_ContactPerson.DirectPhone:
                case FE_ContactPerson.DirectFax:
                case FE_ContactPerson.MobilePhone:
                case FE_ContactPerson.UserLogin:
                case FE_ContactPerson.Guid:
                case FE_ContactPerson.SignatureBitmap:
                case FE_ContactPerson.SignatureBitmapType:
                    return DataReaderReader.GetString(reader, name);
                case FE_ContactPerson.ClientAdministrator:
                    return DataReaderReader.GetBool(reader, name);
                case FE_ContactPerson.ID:
                case FE_ContactPerson.AddressId:
                    return DataReaderReader.GetInt(reader, name);
                case FE_ContactPerson.LastModified:
                    return DataReaderReader.GetDateTime(reader, name);
                // Kept apart from LastModified because DateOfBirth is the nullable date.
                case FE_ContactPerson.DateOfBirth:
                    return DataReaderReader.GetNullableDateTime(reader, name);
            }

            // Reached only for an enum value missing from every case above, which makes an
            // unhandled new field fail at run time.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Produces the enum-keyed values to write, including ID. Both dates go through
        /// ToTheSecond, with DateOfBirth passed as a nullable value. Keys must stay unique, because
        /// the collection initializer uses Add, which throws on a duplicate.
        /// </summary>
        protected override Dictionary<FE_ContactPerson, object> MapEntityToProperties(IContactPerson entity)
        {
            return new Dictionary<FE_ContactPerson, object>
               {
                   {FE_ContactPerson.ID, entity.ID},
                   {FE_ContactPerson.AddressId, entity.AddressId},
                   {FE_ContactPerson.Name, entity.Name},
                   {FE_ContactPerson.JobTitle, entity.JobTitle},
                   {FE_ContactPerson.Department, entity.Department},
                   {FE_ContactPerson.EmailAddress, entity.EmailAddress},
                   {FE_ContactPerson.DirectPhone, entity.DirectPhone},
                   {FE_ContactPerson.DirectFax, entity.DirectFax},
                   {FE_ContactPerson.MobilePhone, entity.MobilePhone},
                   {FE_ContactPerson.LastModified, TimeConverter.ToTheSecond(entity.LastModified)},
                   {FE_ContactPerson.UserLogin, entity.UserLogin},
                   {FE_ContactPerson.Guid, entity.Guid},
                   {FE_ContactPerson.DateOfBirth, TimeConverter.ToTheSecond(entity.DateOfBirth)},
                   {FE_ContactPerson.ClientAdministrator, entity.ClientAdministrator},
                   {FE_ContactPerson.SignatureBitmap, entity.SignatureBitmap},
                   {FE_ContactPerson.SignatureBitmapType, entity.SignatureBitmapType}
               };
        }

        /// <summary>
        /// Gives the column name for each enum value. Unlike CheckReport, most columns carry no
        /// table prefix. The renamed ones are Name as PersonName, UserLogin as EmployeeId, Guid as
        /// GUID and LastModified as ModifiedDate.
        /// </summary>
        protected override Dictionary<FE_ContactPerson, String> GetPropertyMapping()
        {
            return new Dictionary<FE_ContactPerson, string>
            {
                {FE_ContactPerson.ID, "ID"},
                {FE_ContactPerson.AddressId, "AddressId"},
                {FE_ContactPerson.Name, "PersonName"},
                {FE_ContactPerson.JobTitle, "JobTitle"},
                {FE_ContactPerson.Department, "Department"},
                {FE_ContactPerson.EmailAddress, "EmailAddress"},
                {FE_ContactPerson.DirectPhone, "DirectPhone"},
                {FE_ContactPerson.DirectFax, "DirectFax"},
                {FE_ContactPerson.MobilePhone, "MobilePhone"},
                {FE_ContactPerson.LastModified, "ModifiedDate"},
                {FE_ContactPerson.UserLogin, "EmployeeId"},
                {FE_ContactPerson.Guid, "GUID"},
                {FE_ContactPerson.DateOfBirth, "DateOfBirth"},
                {FE_ContactPerson.ClientAdministrator, "ClientAdministrator"},
                {FE_ContactPerson.SignatureBitmap, "SignatureBitmap"},
                {FE_ContactPerson.SignatureBitmapType, "SignatureBitmapType"}
            };
        }

        /// <summary>
        /// ID is the key field and also the value MapEntityFromReader reads first.
        /// </summary>
        public override FE_ContactPerson GetIdProperty()
        {
            return FE_ContactPerson.ID;
        }
    }
}
