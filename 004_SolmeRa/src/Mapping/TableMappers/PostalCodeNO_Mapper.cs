/*
 * Maps rows of the PostalCodeNO table to PostalCodeNO entities and back, and builds equality
 * criteria over its columns. All values are strings apart from the integer ID, so reading, writing
 * and filtering involve no date normalization. GetPropertyMapping supplies the column name behind
 * each FE_PostalCodeNO key, and the reader methods reach columns only through PropertyMapping
 * using those keys.
 */
using System;

using System.Collections.Generic;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;

using FebUtil.DbInterface;
using FebUtil.Entities;



namespace SolmeRa.Mapping.TableMappers
{
    public class PostalCodeNO_Mapper : MapperBase<PostalCodeNO, IPostalCodeNO, FE_PostalCodeNO>
    {  
        protected override string GetTableName() => "PostalCodeNO";
        
        /// <summary>
        /// Each non-null argument adds one exact-equality test, and the tests are joined with And.
        /// For example, GetCriteria(Code: "1000", Category: "G") gives And of a test on Code
        /// followed by a test on Category, in parameter order. A string must match the stored text
        /// exactly.
        /// </summary>
        public static FebUtil.DbInterface.CriteriaBase<FE_PostalCodeNO> GetCriteria(
            int? ID = null,
            string Code = null,
            string PostalCodeName = null,
            string MunicipalityNumber = null,
            string MunicipalityName = null,
            string Category = null)
        {
            var ands = new List<CriteriaBase<FE_PostalCodeNO>>();
        
            
            if (ID.HasValue) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.ID, ID));
            
            
            if (Code != null) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.Code, Code));
            
            
            if (PostalCodeName != null) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.PostalCodeName, PostalCodeName));
            
            
            // The MunicipalityNumber argument filters on the MunicipalityCode property, not on a
            // property of its own name.
            if (MunicipalityNumber != null) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.MunicipalityCode, MunicipalityNumber));
            
            
            if (MunicipalityName != null) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.MunicipalityName, MunicipalityName));
            
            
            if (Category != null) ands.Add(CriteriaBase<FE_PostalCodeNO>
               .Equals(FE_PostalCodeNO.Category, Category));
            
            
            

            // With no arguments, the list stays empty and an empty array is passed to And.
            return CriteriaBase<FE_PostalCodeNO>.And(ands.ToArray());
        }
    

       
        /// <summary>
        /// Creates the instance from the ID column through createInstanceFromId, then copies the
        /// five string columns onto it, each found by name through PropertyMapping.
        /// </summary>
        public override PostalCodeNO MapEntityFromReader(System.Data.IDataReader reader, Func<int, PostalCodeNO> createInstanceFromId)
        {
            var postalCodeNO = createInstanceFromId(reader.GetInt(PropertyMapping[FE_PostalCodeNO.ID]));
            postalCodeNO.Code = reader.GetString(PropertyMapping[FE_PostalCodeNO.Code]);
            postalCodeNO.PostalCodeName = reader.GetString(PropertyMapping[FE_PostalCodeNO.PostalCodeName]);
            postalCodeNO.MunicipalityCode = reader.GetString(PropertyMapping[FE_PostalCodeNO.MunicipalityCode]);
            postalCodeNO.MunicipalityName = reader.GetString(PropertyMapping[FE_PostalCodeNO.MunicipalityName]);
            postalCodeNO.Category = reader.GetString(PropertyMapping[FE_PostalCodeNO.Category]);
            return postalCodeNO;
        }

        /// <summary>
        /// Returns one column of the current row as object: ID as an int and every other listed key
        /// as a string. An unlisted key throws NotImplementedException, so a new key needs a case
        /// here as well as in the other mapping methods.
        /// </summary>
        public override object GetPropertyFromReader(FE_PostalCodeNO prop, System.Data.IDataReader reader)
        {
            var column = PropertyMapping[prop];
            switch (prop)
            {
                case FE_PostalCodeNO.ID:
                    return reader.GetInt(column);

                case FE_PostalCodeNO.Code:
                case FE_PostalCodeNO.PostalCodeName:
                case FE_PostalCodeNO.MunicipalityCode:
                case FE_PostalCodeNO.MunicipalityName:
                case FE_PostalCodeNO.Category:
                    return reader.GetString(column);

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builds the write-side pairs, one per key including ID. The values are passed on
        /// unchanged, since there are no dates to normalize.
        /// </summary>
        protected override Dictionary<FE_PostalCodeNO, object> MapEntityToProperties(IPostalCodeNO entity)
        {
            var values = new Dictionary<FE_PostalCodeNO, object>()
            {
                {FE_PostalCodeNO.ID, entity.ID},
                {FE_PostalCodeNO.Code, entity.Code},
                {FE_PostalCodeNO.PostalCodeName, entity.PostalCodeName},
                {FE_PostalCodeNO.MunicipalityCode, entity.MunicipalityCode},
                {FE_PostalCodeNO.MunicipalityName, entity.MunicipalityName},
                {FE_PostalCodeNO.Category, entity.Category},
            };

            return values;
        }
        /// <summary>
        /// Code maps to the "PostalCode" column; every other key matches its column name.
        /// </summary>
        protected override Dictionary<FE_PostalCodeNO, string> GetPropertyMapping()
        {
            var values = new Dictionary<FE_PostalCodeNO, string>
            {
                {FE_PostalCodeNO.ID, "ID"},
                {FE_PostalCodeNO.Code, "PostalCode"},
                {FE_PostalCodeNO.PostalCodeName, "PostalCodeName"},
                {FE_PostalCodeNO.MunicipalityCode, "MunicipalityCode"},
                {FE_PostalCodeNO.MunicipalityName, "MunicipalityName"},
                {FE_PostalCodeNO.Category, "Category"},
            };

            return values;
        }

        /// <summary>
        /// ID is the key property, the same column MapEntityFromReader reads first to create the
        /// instance.
        /// </summary>
        public override FE_PostalCodeNO GetIdProperty()
        {
            return FE_PostalCodeNO.ID;
        }

    }

}
