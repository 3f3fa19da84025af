/*
 * Maps rows of the Orders table to Order entities and back, and builds query criteria over the
 * same columns. GetPropertyMapping is the one table from FE_Order property keys to column names.
 * MapEntityFromReader and GetPropertyFromReader look columns up through PropertyMapping by those
 * keys, while MapEntityToProperties produces key-to-value pairs for writing. GetCriteria is static
 * and needs no instance; it turns optional filter arguments into a conjunction of equality tests.
 * Date values go through ToTheSecond both when filtering and when writing, so a date filter is
 * compared in the same form that was stored.
 */
using System;

using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

using FebUtil.DbInterface;
using FebUtil.Entities;



namespace SolmeRa.Mapping.TableMappers
{
    /// <summary>
    /// Mapper for the Order entity, typed over the concrete Order, the IOrder interface it writes
    /// from, and the FE_Order property keys.
    /// </summary>
    public class Order_Mapper : MapperBase<Order, IOrder, FE_Order>
    {  
        /// <summary>
        /// The table name is plural here, while Project_Mapper uses the singular "Project".
        /// </summary>
        protected override string GetTableName() => "Orders";
        
        /// <summary>
        /// Every argument left null is ignored, each one given adds one equality test, and all
        /// tests are joined with And. For example, GetCriteria(OrderNumber: "A1", AsOffer: true)
        /// yields And of two tests, one on FE_Order.OrderNumber and one on FE_Order.AsOffer.
        /// Matching is exact equality only, with no range or partial match, so a string filter must
        /// equal the stored text.
        /// </summary>
        public static FebUtil.DbInterface.CriteriaBase<FE_Order> GetCriteria(
            int? ID = null,
            string OrderNumber = null,
            string InstallationName = null,
            string InstallationNumber = null,
            int? ClientAddress = null,
            int? ClientContactPerson = null,
            int? InstallationAddress = null,
            DateTime? StartingDate = null,
            DateTime? EndDate = null,
            bool? AsInvoice = null,
            bool? AsOffer = null,
            bool? AsService = null,
			bool? FebdokInstallation = null,
            string Description = null,
            string Comments = null,
            DateTime? ModifiedDate = null,
            string Guid = null)
        {
            // Collects one criterion per supplied argument, in the order the parameters are
            // declared.
            var ands = new List<CriteriaBase<FE_Order>>();
        
            
            // For the nullable value arguments, HasValue rather than a null check decides whether
            // to filter, and the nullable itself is passed on as the value.
            if (ID.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.ID, ID));
            
            
            if (OrderNumber != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.OrderNumber, OrderNumber));
            
            
            if (InstallationName != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.InstallationName, InstallationName));
            
            
            if (InstallationNumber != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.InstallationNumber, InstallationNumber));
            
            
            if (ClientAddress.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.ClientAddress, ClientAddress));
            
            
            if (ClientContactPerson.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.ClientContactPerson, ClientContactPerson));
            
            
            if (InstallationAddress.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.InstallationAddress, InstallationAddress));
            
            
            // The date filter is normalized with ToTheSecond, the same call MapEntityToProperties
            // applies to StartingDate before writing, so the compared value has the same form as
            // the stored one.
            if (StartingDate.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.StartingDate, StartingDate.ToTheSecond()));
            
            
            if (EndDate.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.EndDate, EndDate.ToTheSecond()));
            
            
            if (AsInvoice.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.AsInvoice, AsInvoice));
            
            
            if (AsOffer.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.AsOffer, AsOffer));
            
            
            if (AsService.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.AsService, AsService));
            
			
            if (FebdokInstallation.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.FebdokInstallation, FebdokInstallation));
            
            
            if (Description != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.Description, Description));
            
            
            if (Comments != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.Comments, Comments));
            
            
            // The ModifiedDate argument filters on the LastModified property, whose column
            // GetPropertyMapping names "ModifiedDate".
            if (ModifiedDate.HasValue) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.LastModified, ModifiedDate.ToTheSecond()));
            
            
			if (Guid != null) ands.Add(CriteriaBase<FE_Order>
               .Equals(FE_Order.Guid, Guid));
            
            
            

            // Joins the collected tests; with no arguments at all, the array passed here is empty.
            return CriteriaBase<FE_Order>.And(ands.ToArray());
        }
    

       
        /// <summary>
        /// Reads the ID column first and hands it to createInstanceFromId, leaving creation of the
        /// instance to the caller's function, then copies the remaining columns onto that instance.
        /// Every column is looked up by name through PropertyMapping, and column names appear only
        /// in GetPropertyMapping, so a renamed column needs a change there alone.
        /// </summary>
        public override Order MapEntityFromReader(System.Data.IDataReader reader, Func<int, Order> createInstanceFromId)
        {
            var order = createInstanceFromId(reader.GetInt(PropertyMapping[FE_Order.ID]));
            order.OrderNumber = reader.GetString(PropertyMapping[FE_Order.OrderNumber]);
            order.InstallationName = reader.GetString(PropertyMapping[FE_Order.InstallationName]);
            order.InstallationNumber = reader.GetString(PropertyMapping[FE_Order.InstallationNumber]);
            order.ClientAddress = reader.GetInt(PropertyMapping[FE_Order.ClientAddress]);
            order.ClientContactPerson = reader.GetInt(PropertyMapping[FE_Order.ClientContactPerson]);
            order.InstallationAddress = reader.GetInt(PropertyMapping[FE_Order.InstallationAddress]);
            // StartingDate and EndDate are read as nullable dates, whereas LastModified below is
            // read with GetDateTime and is not nullable here.
            order.StartingDate = reader.GetNullableDateTime(PropertyMapping[FE_Order.StartingDate]);
            order.EndDate = reader.GetNullableDateTime(PropertyMapping[FE_Order.EndDate]);
            order.AsInvoice = reader.GetBool(PropertyMapping[FE_Order.AsInvoice]);
            order.AsOffer = reader.GetBool(PropertyMapping[FE_Order.AsOffer]);
            order.AsService = reader.GetBool(PropertyMapping[FE_Order.AsService]);
            order.FebdokInstallation = reader.GetBool(PropertyMapping[FE_Order.FebdokInstallation]);
            order.Description = reader.GetString(PropertyMapping[FE_Order.Description]);
            order.Comments = reader.GetString(PropertyMapping[FE_Order.Comments]);
            order.LastModified = reader.GetDateTime(PropertyMapping[FE_Order.LastModified]);
            order.Guid = reader.GetString(PropertyMapping[FE_Order.Guid]);
            return order;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it boxed as object. The cases
        /// are grouped by type, and each group uses the same reader call that MapEntityFromReader
        /// uses for those properties.
        /// </summary>
        public override object GetPropertyFromReader(FE_Order prop, System.Data.IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch (prop)
            {
                case FE_Order.OrderNumber:
                case FE_Order.InstallationName:
                case FE_Order.InstallationNumber:
                case FE_Order.Description:
                case FE_Order.Comments:
                case FE_Order.Guid:
                    return reader.GetString(column);

                case FE_Order.AsInvoice:
                case FE_Order.AsOffer:
                case FE_Order.AsService:
                case FE_Order.FebdokInstallation:
                    return reader.GetBool(column);

                case FE_Order.ID:
                case FE_Order.ClientAddress:
                case FE_Order.ClientContactPerson:
                case FE_Order.InstallationAddress:
                    return reader.GetInt(column);

                case FE_Order.StartingDate:
                case FE_Order.EndDate:
                    return reader.GetNullableDateTime(column);

                case FE_Order.LastModified:
                    return reader.GetDateTime(column);

                // Any FE_Order value not listed above throws NotImplementedException. A new
                // property key therefore needs a case here as well as entries in
                // MapEntityFromReader, MapEntityToProperties and GetPropertyMapping.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds the property-to-value pairs used when writing an Order, with one entry per
        /// FE_Order key including ID. The three dates pass through ToTheSecond, matching the
        /// normalization GetCriteria applies to date filters. Each key may appear only once,
        /// because the collection initializer calls Add and a repeated key throws.
        /// </summary>
        protected override Dictionary<FE_Order, object> MapEntityToProperties(IOrder entity)
        {
            var values = new Dictionary<FE_Order, object>()
            {
                {FE_Order.ID, entity.ID},
                {FE_Order.OrderNumber, entity.OrderNumber},
                {FE_Order.InstallationName, entity.InstallationName},
                {FE_Order.InstallationNumber, entity.InstallationNumber},
                {FE_Order.ClientAddress, entity.ClientAddress},
                {FE_Order.ClientContactPerson, entity.ClientContactPerson},
                {FE_Order.InstallationAddress, entity.InstallationAddress},
                {FE_Order.StartingDate, entity.StartingDate.ToTheSecond()},
                {FE_Order.EndDate, entity.EndDate.ToTheSecond()},
                {FE_Order.AsInvoice, entity.AsInvoice},
                {FE_Order.AsOffer, entity.AsOffer},
                {FE_Order.AsService, entity.AsService},
                {FE_Order.FebdokInstallation, entity.FebdokInstallation},
                {FE_Order.Description, entity.Description},
                {FE_Order.Comments, entity.Comments},
                {FE_Order.Guid, entity.Guid},
                {FE_Order.LastModified, entity.LastModified.ToTheSecond()},
            };

            return values;
        }
        /// <summary>
        /// Gives the column name for each property key. Most equal the key's name, but LastModified
        /// maps to "ModifiedDate" and Guid to "GUID".
        /// </summary>
        protected override Dictionary<FE_Order, string> GetPropertyMapping()
        {
            var values = new Dictionary<FE_Order, string>
            {
                {FE_Order.ID, "ID"},
                {FE_Order.OrderNumber, "OrderNumber"},
                {FE_Order.InstallationName, "InstallationName"},
                {FE_Order.InstallationNumber, "InstallationNumber"},
                {FE_Order.ClientAddress, "ClientAddress"},
                {FE_Order.ClientContactPerson, "ClientContactPerson"},
                {FE_Order.InstallationAddress, "InstallationAddress"},
                {FE_Order.StartingDate, "StartingDate"},
                {FE_Order.EndDate, "EndDate"},
                {FE_Order.AsInvoice, "AsInvoice"},
                {FE_Order.AsOffer, "AsOffer"},
                {FE_Order.AsService, "AsService"},
                {FE_Order.FebdokInstallation, "FebdokInstallation"},
                {FE_Order.Description, "Description"},
                {FE_Order.Comments, "Comments"},
                {FE_Order.LastModified, "ModifiedDate"},
                {FE_Order.Guid, "GUID"},
            };

            return values;
        }

        /// <summary>
        /// Names ID as the key property, the same value MapEntityFromReader passes to
        /// createInstanceFromId.
        /// </summary>
        public override FE_Order GetIdProperty()
        {
            return FE_Order.ID;
        }

    }

}
