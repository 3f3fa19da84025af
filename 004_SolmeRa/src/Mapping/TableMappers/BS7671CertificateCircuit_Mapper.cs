/*
 * Maps rows of the BS7671CertificatesCircuits table to BS7671CertificateCircuit entities and back,
 * using the FE_BS7671CertificateCircuit enum as the shared key for every column.
 * GetPropertyMapping pairs each enum value with a column name. MapEntityFromReader and
 * GetPropertyFromReader look up the column through PropertyMapping by that same enum key and read
 * it with a type-specific DataReaderReader getter. MapEntityToProperties goes the other way,
 * turning an entity into enum-keyed values. GetCriteria builds an AND filter from whichever
 * optional arguments are set. The criteria parameters, reader calls, switch cases, property
 * dictionary and column list all enumerate the same 32 properties, so adding or retyping a column
 * means changing each of them in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SolmeRa.DbUtils.Helpers;
using SolmeRa.GenericMapping.DbTables;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Entities.BaseClasses;

namespace SolmeRa.Mapping.TableMappers
{
  /// <summary>
  /// Mapper for circuit rows. The three type arguments are the concrete entity that reading
  /// produces, the interface that writing accepts, and the enum whose values name the properties.
  /// </summary>
  public class BS7671CertificateCircuit_Mapper : MapperBase<BS7671CertificateCircuit, IBS7671CertificateCircuit, FE_BS7671CertificateCircuit> {
        /// <summary>
        /// Table that the column names in GetPropertyMapping are expected to belong to.
        /// </summary>
        protected override string GetTableName()
        {
            return "BS7671CertificatesCircuits";
        }

        /// <summary>
        /// Builds a filter with one equality test for each argument that is not null, joined by
        /// And. A null argument means "do not filter on this column", so this method cannot ask for
        /// a column that is NULL. For example, GetCriteria(DBoardID: 5, SortingOrder: 2) adds two
        /// Equals criteria, for DBoardID = 5 and SortingOrder = 2, and returns their And. Parameter
        /// names follow the column names from GetPropertyMapping rather than the enum names, and
        /// each parameter's type matches the getter the reader methods use for that column.
        /// </summary>
        public static CriteriaBase<FE_BS7671CertificateCircuit> GetCriteria(Int32? ID = null, Int32? DBoardID = null, String DistributionBoard_GUID = null, Int16? SortingOrder = null, Boolean? UsedInFebDokProject = null, String Circ_GUID = null, String Circ_Col1 = null, String Circ_Col2 = null, Int16? Circ_Col3 = null, String Circ_Col4 = null, float? Circ_Col5 = null, float? Circ_Col6 = null, String Circ_Col7 = null, float? Circ_Col8 = null, float? Circ_Col9 = null, float? Test_Col10 = null, float? Test_Col11 = null, float? Test_Col12 = null, float? Test_Col13 = null, float? Test_Col14 = null, float? Test_Col15 = null, String Test_Col16 = null, float? Test_Col17 = null, float? Test_Col18 = null, String Test_Col19 = null, String Test_Col20 = null, String Circ_Col21 = null, float? Circ_Col22 = null, float? Circ_Col23 = null, float? Circ_Col24 = null, float? Test_Col25 = null, float? Test_Col26 = null)
        {
            // Collects the criteria in parameter order. And receives them as an array at the end,
            // so an empty call passes an empty array.
            var criterias = new List<CriteriaBase<FE_BS7671CertificateCircuit>>();
            if (ID != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.ID, ID));
            }
            if (DBoardID != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.DBoardID, DBoardID));
            }
            if (DistributionBoard_GUID != null)
            {
                // The DistributionBoard_GUID argument filters on the DBoardGuid enum value. That
                // enum value maps back to the DistributionBoard_GUID column in GetPropertyMapping.
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.DBoardGuid, DistributionBoard_GUID));
            }
            if (SortingOrder != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.SortingOrder, SortingOrder));
            }
            if (UsedInFebDokProject != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.UsedInFebDokProject, UsedInFebDokProject));
            }
            if (Circ_GUID != null)
            {
                // The Circ_GUID argument filters on Circ_Guid. This is the same enum value whose
                // column is read into the entity's Guid property and written from
                // IEntityWithGuid.Guid.
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Guid, Circ_GUID));
            }
            if (Circ_Col1 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col1, Circ_Col1));
            }
            if (Circ_Col2 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col2, Circ_Col2));
            }
            // Circ_Col3 is the only numbered column typed Int16?. This matches the GetInt16 read
            // used for it in both reader methods.
            if (Circ_Col3 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col3, Circ_Col3));
            }
            if (Circ_Col4 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col4, Circ_Col4));
            }
            // Circ_Col5 starts the float? parameters. Each one is compared with Equals against the
            // value exactly as passed.
            if (Circ_Col5 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col5, Circ_Col5));
            }
            if (Circ_Col6 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col6, Circ_Col6));
            }
            if (Circ_Col7 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col7, Circ_Col7));
            }
            if (Circ_Col8 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col8, Circ_Col8));
            }
            if (Circ_Col9 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col9, Circ_Col9));
            }
            if (Test_Col10 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col10, Test_Col10));
            }
            if (Test_Col11 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col11, Test_Col11));
            }
            if (Test_Col12 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col12, Test_Col12));
            }
            if (Test_Col13 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col13, Test_Col13));
            }
            if (Test_Col14 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col14, Test_Col14));
            }
            if (Test_Col15 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col15, Test_Col15));
            }
            // Test_Col16, Test_Col19 and Test_Col20 are the string-typed test columns among
            // otherwise float-typed Test_Col parameters. Each keeps the type its reader getter
            // uses.
            if (Test_Col16 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col16, Test_Col16));
            }
            if (Test_Col17 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col17, Test_Col17));
            }
            if (Test_Col18 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col18, Test_Col18));
            }
            if (Test_Col19 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col19, Test_Col19));
            }
            if (Test_Col20 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col20, Test_Col20));
            }
            // Circ_Col21 to Circ_Col24 come after the Test_Col20 parameter. They follow the
            // declaration order of the parameters, not numbering by prefix.
            if (Circ_Col21 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col21, Circ_Col21));
            }
            if (Circ_Col22 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col22, Circ_Col22));
            }
            if (Circ_Col23 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col23, Circ_Col23));
            }
            if (Circ_Col24 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Circ_Col24, Circ_Col24));
            }
            if (Test_Col25 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col25, Test_Col25));
            }
            if (Test_Col26 != null)
            {
                criterias.Add(CriteriaBase<FE_BS7671CertificateCircuit>.Equals(FE_BS7671CertificateCircuit.Test_Col26, Test_Col26));
            }
            // Every collected criterion must hold. Unset arguments contributed nothing, so they do
            // not narrow the result.
            return CriteriaBase<FE_BS7671CertificateCircuit>.And(criterias.ToArray());
        }

        /// <summary>
        /// Builds one entity from the current row of the reader, so the reader must already be
        /// positioned on a row. The ID column is read first and handed to createInstanceFromId,
        /// which lets the caller decide how the instance for that id is obtained. The remaining
        /// columns are then assigned onto it one by one and the same instance is returned.
        /// </summary>
        public override BS7671CertificateCircuit MapEntityFromReader(IDataReader reader, Func<int, BS7671CertificateCircuit> createInstanceFromId)
        {
            // ID has to be read before anything else, because the factory needs it to produce the
            // entity that the later assignments fill in.
            var entity = createInstanceFromId(DataReaderReader.GetInt(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.ID]));
            entity.DBoardID = DataReaderReader.GetInt(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.DBoardID]);
            // DBoardGuid is read from the column mapped to DistributionBoard_GUID. PropertyMapping
            // is indexed by the enum value, not by the column text.
            entity.DBoardGuid = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.DBoardGuid]);
            // SortingOrder uses GetInt16, the same getter as in GetPropertyFromReader and matching
            // the Int16? filter parameter.
            entity.SortingOrder = DataReaderReader.GetInt16(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.SortingOrder]);
            // UsedInFebDokProject is the only boolean property and is read with GetBool.
            entity.UsedInFebDokProject = DataReaderReader.GetBool(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.UsedInFebDokProject]);
            // The Circ_Guid column fills the entity's Guid property. MapEntityToProperties writes
            // the same property back under Circ_Guid through IEntityWithGuid.
            entity.Guid = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Guid]);
            entity.Circ_Col1 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col1]);
            entity.Circ_Col2 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col2]);
            // Circ_Col3 is read as Int16, while its neighbours are strings and floats. Each getter
            // here must agree with the matching case in GetPropertyFromReader, or a
            // single-property read and a full-row read would return different types.
            entity.Circ_Col3 = DataReaderReader.GetInt16(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col3]);
            entity.Circ_Col4 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col4]);
            entity.Circ_Col5 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col5]);
            entity.Circ_Col6 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col6]);
            entity.Circ_Col7 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col7]);
            entity.Circ_Col8 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col8]);
            entity.Circ_Col9 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col9]);
            // Test columns are mostly floats. Test_Col16, Test_Col19 and Test_Col20 below are read
            // as strings.
            entity.Test_Col10 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col10]);
            entity.Test_Col11 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col11]);
            entity.Test_Col12 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col12]);
            entity.Test_Col13 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col13]);
            entity.Test_Col14 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col14]);
            entity.Test_Col15 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col15]);
            entity.Test_Col16 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col16]);
            entity.Test_Col17 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col17]);
            entity.Test_Col18 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col18]);
            entity.Test_Col19 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col19]);
            entity.Test_Col20 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col20]);
            // The assignments follow the enum listing order, so Circ_Col21 to Circ_Col24 come
            // after Test_Col20. The order does not affect the result, since each property is set
            // independently.
            entity.Circ_Col21 = DataReaderReader.GetString(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col21]);
            entity.Circ_Col22 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col22]);
            entity.Circ_Col23 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col23]);
            entity.Circ_Col24 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Circ_Col24]);
            entity.Test_Col25 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col25]);
            entity.Test_Col26 = DataReaderReader.GetFloat(reader, this.PropertyMapping[FE_BS7671CertificateCircuit.Test_Col26]);
            // Every mapped column other than ID has been assigned at this point. ID was consumed
            // by the factory instead.
            return entity;
        }

        /// <summary>
        /// Reads a single property from the current row and returns it boxed as object. It uses the
        /// same column lookup and the same getter as MapEntityFromReader for that property. Callers
        /// must cast the result to the type that getter produces, for example Int16 for
        /// SortingOrder or Circ_Col3.
        /// </summary>
        public override object GetPropertyFromReader(FE_BS7671CertificateCircuit prop, IDataReader reader)
        {
            Object res;
            // The column is resolved once before the switch, and whichever case runs reads that
            // column.
            var select = this.PropertyMapping[prop];
            switch (prop) {
                // ID and DBoardID share GetInt. DBoardGuid, Circ_Guid and the string columns share
                // GetString.
                case FE_BS7671CertificateCircuit.ID : res = DataReaderReader.GetInt(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.DBoardID : res = DataReaderReader.GetInt(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.DBoardGuid : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.SortingOrder : res = DataReaderReader.GetInt16(reader,select);
                    break;
                // UsedInFebDokProject is returned as the value from GetBool, boxed into object
                // like every other case.
                case FE_BS7671CertificateCircuit.UsedInFebDokProject : res = DataReaderReader.GetBool(reader,select);
                    break;
                // Circ_Guid is read here under its own enum value. In MapEntityFromReader the same
                // column lands in the entity's Guid property.
                case FE_BS7671CertificateCircuit.Circ_Guid : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col1 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col2 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col3 : res = DataReaderReader.GetInt16(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col4 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col5 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col6 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col7 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col8 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col9 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col10 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col11 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col12 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col13 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col14 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col15 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col16 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col17 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col18 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col19 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col20 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col21 : res = DataReaderReader.GetString(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col22 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col23 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Circ_Col24 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col25 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                case FE_BS7671CertificateCircuit.Test_Col26 : res = DataReaderReader.GetFloat(reader,select);
                    break;
                // This branch is reached by any enum value without a case above, such as a member
                // added to FE_BS7671CertificateCircuit without extending this switch.
                default:
                    throw new NotImplementedException();
            }
            return res;
        }

        /// <summary>
        /// Turns an entity into a dictionary keyed by the same enum values that GetPropertyMapping
        /// names, one entry per property. Values are boxed as object, so a null string or nullable
        /// stays null in the dictionary. ID and Guid are read through casts to IEntityWithId and
        /// IEntityWithGuid. An entity passed here that does not implement those interfaces makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected override Dictionary<FE_BS7671CertificateCircuit, Object> MapEntityToProperties(IBS7671CertificateCircuit entity)
        {
            return new Dictionary<FE_BS7671CertificateCircuit, Object>()
            {
                {FE_BS7671CertificateCircuit.ID, ((IEntityWithId)entity).ID}, 
                {FE_BS7671CertificateCircuit.DBoardID, entity.DBoardID}, 
                {FE_BS7671CertificateCircuit.DBoardGuid, entity.DBoardGuid}, 
                {FE_BS7671CertificateCircuit.SortingOrder, entity.SortingOrder}, 
                {FE_BS7671CertificateCircuit.UsedInFebDokProject, entity.UsedInFebDokProject}, 
                {FE_BS7671CertificateCircuit.Circ_Guid, ((IEntityWithGuid)entity).Guid}, 
                {FE_BS7671CertificateCircuit.Circ_Col1, entity.Circ_Col1}, 
                {FE_BS7671CertificateCircuit.Circ_Col2, entity.Circ_Col2}, 
                {FE_BS7671CertificateCircuit.Circ_Col3, entity.Circ_Col3}, 
                {FE_BS7671CertificateCircuit.Circ_Col4, entity.Circ_Col4}, 
                {FE_BS7671CertificateCircuit.Circ_Col5, entity.Circ_Col5}, 
                {FE_BS7671CertificateCircuit.Circ_Col6, entity.Circ_Col6}, 
                {FE_BS7671CertificateCircuit.Circ_Col7, entity.Circ_Col7}, 
                {FE_BS7671CertificateCircuit.Circ_Col8, entity.Circ_Col8}, 
                {FE_BS7671CertificateCircuit.Circ_Col9, entity.Circ_Col9}, 
                {FE_BS7671CertificateCircuit.Test_Col10, entity.Test_Col10}, 
                {FE_BS7671CertificateCircuit.Test_Col11, entity.Test_Col11}, 
                {FE_BS7671CertificateCircuit.Test_Col12, entity.Test_Col12}, 
                {FE_BS7671CertificateCircuit.Test_Col13, entity.Test_Col13}, 
                {FE_BS7671CertificateCircuit.Test_Col14, entity.Test_Col14}, 
                {FE_BS7671CertificateCircuit.Test_Col15, entity.Test_Col15}, 
                {FE_BS7671CertificateCircuit.Test_Col16, entity.Test_Col16}, 
                {FE_BS7671CertificateCircuit.Test_Col17, entity.Test_Col17}, 
                {FE_BS7671CertificateCircuit.Test_Col18, entity.Test_Col18}, 
                {FE_BS7671CertificateCircuit.Test_Col19, entity.Test_Col19}, 
                {FE_BS7671CertificateCircuit.Test_Col20, entity.Test_Col20}, 
                {FE_BS7671CertificateCircuit.Circ_Col21, entity.Circ_Col21}, 
                {FE_BS7671CertificateCircuit.Circ_Col22, entity.Circ_Col22}, 
                {FE_BS7671CertificateCircuit.Circ_Col23, entity.Circ_Col23}, 
                {FE_BS7671CertificateCircuit.Circ_Col24, entity.Circ_Col24}, 
                {FE_BS7671CertificateCircuit.Test_Col25, entity.Test_Col25}, 
                {FE_BS7671CertificateCircuit.Test_Col26, entity.Test_Col26}
            }; 
        }

        /// <summary>
        /// Pairs each enum value with its column name. Two names differ from the enum: DBoardGuid
        /// maps to DistributionBoard_GUID, and Circ_Guid maps to Circ_GUID, which differs only in
        /// case. All other columns carry the enum name unchanged, for example Test_Col26 to
        /// "Test_Col26".
        /// </summary>
        protected override Dictionary<FE_BS7671CertificateCircuit, String> GetPropertyMapping()
        {
            return new Dictionary<FE_BS7671CertificateCircuit, String>
            {
                {FE_BS7671CertificateCircuit.ID, "ID"}, 
                {FE_BS7671CertificateCircuit.DBoardID, "DBoardID"}, 
                {FE_BS7671CertificateCircuit.DBoardGuid, "DistributionBoard_GUID"}, 
                {FE_BS7671CertificateCircuit.SortingOrder, "SortingOrder"}, 
                {FE_BS7671CertificateCircuit.UsedInFebDokProject, "UsedInFebDokProject"}, 
                {FE_BS7671CertificateCircuit.Circ_Guid, "Circ_GUID"}, 
                {FE_BS7671CertificateCircuit.Circ_Col1, "Circ_Col1"}, 
                {FE_BS7671CertificateCircuit.Circ_Col2, "Circ_Col2"}, 
                {FE_BS7671CertificateCircuit.Circ_Col3, "Circ_Col3"}, 
                {FE_BS7671CertificateCircuit.Circ_Col4, "Circ_Col4"}, 
                {FE_BS7671CertificateCircuit.Circ_Col5, "Circ_Col5"}, 
                {FE_BS7671CertificateCircuit.Circ_Col6, "Circ_Col6"}, 
                {FE_BS7671CertificateCircuit.Circ_Col7, "Circ_Col7"}, 
                {FE_BS7671CertificateCircuit.Circ_Col8, "Circ_Col8"}, 
                {FE_BS7671CertificateCircuit.Circ_Col9, "Circ_Col9"}, 
                {FE_BS7671CertificateCircuit.Test_Col10, "Test_Col10"}, 
                {FE_BS7671CertificateCircuit.Test_Col11, "Test_Col11"}, 
                {FE_BS7671CertificateCircuit.Test_Col12, "Test_Col12"}, 
                {FE_BS7671CertificateCircuit.Test_Col13, "Test_Col13"}, 
                {FE_BS7671CertificateCircuit.Test_Col14, "Test_Col14"}, 
                {FE_BS7671CertificateCircuit.Test_Col15, "Test_Col15"}, 
                {FE_BS7671CertificateCircuit.Test_Col16, "Test_Col16"}, 
                {FE_BS7671CertificateCircuit.Test_Col17, "Test_Col17"}, 
                {FE_BS7671CertificateCircuit.Test_Col18, "Test_Col18"}, 
                {FE_BS7671CertificateCircuit.Test_Col19, "Test_Col19"}, 
                {FE_BS7671CertificateCircuit.Test_Col20, "Test_Col20"}, 
                {FE_BS7671CertificateCircuit.Circ_Col21, "Circ_Col21"}, 
                {FE_BS7671CertificateCircuit.Circ_Col22, "Circ_Col22"}, 
                {FE_BS7671CertificateCircuit.Circ_Col23, "Circ_Col23"}, 
                {FE_BS7671CertificateCircuit.Circ_Col24, "Circ_Col24"}, 
                {FE_BS7671CertificateCircuit.Test_Col25, "Test_Col25"}, 
                {FE_BS7671CertificateCircuit.Test_Col26, "Test_Col26"}
            };
        }

        /// <summary>
        /// Names the enum value that identifies a row. It is the same value MapEntityFromReader
        /// reads first to obtain the entity from createInstanceFromId.
        /// </summary>
        public override FE_BS7671CertificateCircuit GetIdProperty()
        {
            return FE_BS7671CertificateCircuit.ID;
        }
    }
}
